/*
 * Holds a managed copy of text taken from a wide pointer, a char array, an ANSI pointer or an
 * existing string, and offers static helpers that convert between strings and ANSI or wide
 * pointers. The base constructor has already created the native object before any constructor body
 * here runs, so each constructor releases it through Dispose2 when its null check throws. Null
 * pointers given to the From helpers yield an empty string rather than an error.
 */
using System;
using System.Text;
using System.Threading;

internal partial class NativeString : NativeResourceBase
{
    protected string text;

    #region Constructors
    public unsafe NativeString(char* value)
    {
        // constructed stays false if anything throws before the end of the try, so the finally
        // releases the base's native object; a throwing constructor returns no instance the caller
        // could Dispose.
        bool constructed = false;
        try
        {
            if (value == null)
            {
                throw new Exception("You need to pass a non-null __wchar_t*");
            }

            text = new string(value);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                base.Dispose2(true);
            }
        }
    }

    /// <summary>
    /// The array is copied into a new string, so later changes to the array do not affect text.
    /// </summary>
    public NativeString(char[] value)
    {
        bool constructed = false;
        try
        {
            if (value == null)
            {
                throw new Exception("You need to pass a non-null Char array");
            }

            text = new string(value);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                base.Dispose2(true);
            }
        }
    }

    public unsafe NativeString(sbyte* value)
    {
        bool constructed = false;
        try
        {
            if (value == null)
            {
                throw new Exception("You need to pass a non-null char*");
            }

            text = new string(value);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                base.Dispose2(true);
            }
        }
    }

    public NativeString(string value)
    {
        text = value;
        bool constructed = false;
        try
        {
            if (text == null)
            {
                throw new Exception("You need to pass a non-null String");
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                base.Dispose2(true);
            }
        }
    }
    #endregion

    #region Marshalling
    public static unsafe sbyte* ToAnsiPointer(string value)
    {
        // Uses the ANSI code page of the current thread's culture, so the result depends on the
        // culture of the calling thread.
        Encoding encoding = Encoding.GetEncoding(Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage);
        return ToAnsiPointer(value, encoding);
    }

    public static unsafe string FromAnsiPointerWithEncoding(sbyte* value, Encoding encoding)
    {
        string result;
        if (value == null)
        {
            result = string.Empty;
        }
        else
        {
            // The length comes from Module1.GetAnsiStringLength, and that many bytes from offset 0
            // are decoded with the given encoding.
            result = new string(value, 0, (int)Module1.GetAnsiStringLength(value), encoding);
        }
        return result;
    }

    public static unsafe string FromWidePointer(char* value)
    {
        string result;
        if (value == null)
        {
            result = string.Empty;
        }
        else
        {
            result = new string(value);
        }
        return result;
    }

    public static unsafe string FromAnsiPointer(sbyte* value)
    {
        // Uses the same culture-based code page as ToAnsiPointer, so conversions in both
        // directions on one thread use one encoding.
        Encoding encoding = Encoding.GetEncoding(Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage);
        return FromAnsiPointerWithEncoding(value, encoding);
    }
    #endregion

    #region Overrides
    public override string ToString()
    {
        return this.text;
    }
    #endregion

    #region Properties
    public string GetText()
    {
        return this.text;
    }

    /// <summary>
    /// Returns a new array on each read, so writing to it never changes text.
    /// </summary>
    public char[] Data
    {
        get
        {
            return this.text.ToCharArray();
        }
    }
    #endregion
}
