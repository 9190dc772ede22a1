using System;
using System.Globalization;

namespace Seven.DSS.Globals
{
    public static class DateParser
    {
        /// <summary>
        /// Date sent by the log page: dd/MM/yyyy (date picker) or yyyy-MM-dd. Throws on anything
        /// else, and the caller keeps today.
        /// </summary>
        public static DateTime GetDate(string Fecha)
        {
            return DateTime.ParseExact(Fecha, new string[] { "dd/MM/yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }
    }
}
