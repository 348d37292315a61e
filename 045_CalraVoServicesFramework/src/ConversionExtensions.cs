namespace CalraVo.Services.Framework
{
    /// <summary>
    /// The token conversions of ConversionHelper as extension methods.
    /// </summary>
    public static class ConversionExtensions
    {
        public static byte[] StringToByteArray(this string value)
        {
            return ConversionHelper.StringToByteArray(value);
        }

        public static string ByteArrayToString(this byte[] bytes)
        {
            return ConversionHelper.ByteArrayToString(bytes);
        }
    }
}
