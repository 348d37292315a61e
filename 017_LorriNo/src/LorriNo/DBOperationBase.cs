/*
 * Derived operations call ProgressUpdateInternal to pass status text to any ProgressUpdate
 * subscribers.
 */
namespace LorriNo
{
    public class DBOperationBase
    {
        public delegate void ProgressUpdateHandler(string msg);
        public event ProgressUpdateHandler ProgressUpdate;

        protected void ProgressUpdateInternal(string msg)
        {
            // With no subscribers the event is null, and invoking it would throw.
            if (ProgressUpdate != null)
                ProgressUpdate(  msg);
        }
    }
}
