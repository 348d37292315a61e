using System;
using System.Text;

namespace CalraVo.Services.Framework
{
  /// <summary>
  /// Converts version-stamp byte arrays to and from text and compares them.
  /// </summary>
  public class ConversionHelper
  {
    /// <summary>
    /// Pads each byte to three digits, so {1, 20, 255} becomes "001,020,255".
    /// </summary>
    public static string ByteArrayToString(byte[] bytes)
    {
      StringBuilder temp = new StringBuilder();
      for (int i = 0; i < bytes.Length; i++)
      {
        if (i > 0)
          temp.Append(",");
        temp.Append(string.Format("{0:000}", bytes.GetValue(i)));
      }
      return temp.ToString();
    }

    // Used exclusively when building an audit delete log
    public static string ByteArrayToDeleteLogString(byte[] bytes)
    {
      StringBuilder temp = new StringBuilder();
      for (int i = 0; i < bytes.Length; i++)
      {
        if (i > 0)
          temp.Append(",");
        temp.Append(string.Format("{0:0}", bytes.GetValue(i)));
      }
      return temp.ToString();
    }

    /// <summary>
    /// Reads the comma form back; an empty input gives an empty array, anything else an eight-byte
    /// array with unfilled bytes left at zero.
    /// </summary>
    public static byte[] StringToByteArray(string strValue)
    {
      if (string.IsNullOrEmpty(strValue))
        return new byte[0];

      byte[] bytes = new byte[8];
      string[] byteArray = new string[8];

      try
      {
        // More than eight parts throws IndexOutOfRangeException, and a part outside 0 to 255
        // throws OverflowException.
        byteArray = strValue.Split(",".ToCharArray());

        for (int i = 0; i < byteArray.GetLength(0); i++)
        {
          bytes[i] = Convert.ToByte(byteArray.GetValue(i));
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      return bytes;
    }

    // Convert the byteArray to a HEX character string.
    public static string ByteArrayToHexString(byte[] bytes)
    {
      StringBuilder temp = new StringBuilder();
      temp.Append("0x");
      foreach (byte b in bytes)
      {
        temp.Append(b.ToString("X2"));
      }
      return temp.ToString();
    }

    /// <summary>
    /// True when, scanning left to right, the first byte that differs is larger in bytes1 than
    /// in bytes2.
    /// </summary>
    public static bool oplockGreaterThan(byte[] bytes1, byte[] bytes2)
    {
      bool gtresult = false;

      // bytes1 - from the app definition (provided by client)
      // bytes2 - from the database definition (which may be further on)

      if ((bytes1.Length != 8) || (bytes2.Length != 8) || (bytes1.Length != bytes2.Length))
        throw new Exception("Byte arrays are not oplock length.");

      int i = 0;
      int val1;
      int val2;
      foreach (byte b in bytes2)
      {
        val1 = Convert.ToInt16(bytes1[i]);
        val2 = Convert.ToInt16(bytes2[i]);

        if (val1 > val2)
        {
          gtresult = true;
          break;
        }
        if (val1 < val2)
          break;
        i++;
      }
      return gtresult;
    }
  }
}
