namespace GARVEREL.Global
{
    /// <summary>Reads numbers typed into text boxes; text that is not a number reads as 0.</summary>
    static class DataConvertion
    {
        public static int ToInt(string text)
        {
            int value;
            int.TryParse(text, out value);
            return value;
        }

        public static decimal ToDecimal(string text)
        {
            decimal value;
            decimal.TryParse(text, out value);
            return value;
        }
    }
}
