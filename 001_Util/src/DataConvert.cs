namespace Util
{
    public static class DataConvert
    {
        /// <summary>
        /// The number in the text, 0 when it does not parse.
        /// </summary>
        public static int ToInt(string str)
        {
            int result;
            return int.TryParse(str, out result) ? result : 0;
        }
    }
}
