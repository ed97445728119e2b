namespace CommonLib.Extensions
{
    public static class CharExtensions
    {
        /// <summary>Das Zeichen als Zeichenkette.</summary>
        public static string Str(this char c)
        {
            return c.ToString();
        }
    }
}
