namespace CalraVo.Services.Framework
{
    /// <summary>
    /// The token conversions as extension methods on the token string.
    /// </summary>
    public static class StringExtensions
    {
        public static byte[] StringToByteArray(this string value)
        {
            return ConversionHelper.StringToByteArray(value);
        }
    }
}
