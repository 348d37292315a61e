/*
 * Binds a fixed integer to an Action<int>, so a handler taking an object can call back with that
 * value; Handle ignores its argument.
 */
using System;
using Welsator.Infrastructure.Progress;

class IntActionInvoker {
    private Action<int> mCallback;
    private int mColor;

    public IntActionInvoker( int color, Action<int> callback ) {
        mColor = color;

        mCallback = callback;
    }

    public void Handle( object param ) {
        mCallback( mColor );
    }
}
