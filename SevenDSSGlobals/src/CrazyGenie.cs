using System.Text.RegularExpressions;

namespace Seven.DSS.Globals
{
    public static class CrazyGenie
    {
        /// <summary>
        /// Strips the JSON wrapping of an error text (keys, braces and quotes), leaving the values,
        /// so the first word is the resource key: {"ERR":"ERRX detalle"} gives ERRX detalle.
        /// </summary>
        public static string JSONPurifier(string Texto)
        {
            return Regex.Replace(Texto, "\"[^\"]*\"\\s*:", "").Replace("{", "").Replace("}", "").Replace("\"", "").Trim();
        }
    }
}
