using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Script.Serialization;

namespace Seven.DSS.Globals
{
    /// <summary>
    /// DataTable to the formats that jqGrid reads.
    /// </summary>
    public static class jqGridGenie
    {
        /// <summary>
        /// jqGrid's default JSON reader format, one page with every row:
        /// {"total":1,"page":1,"records":n,"rows":[{"id":first column,"cell":[every column as text]}]}.
        /// </summary>
        public static string DataTableToJQGridJSON(DataTable dt)
        {
            List<object> filas = new List<object>();
            foreach (DataRow r in dt.Rows)
            {
                string[] celdas = new string[dt.Columns.Count];
                for (int i = 0; i < celdas.Length; i++)
                    celdas[i] = Convert.ToString(r[i]);
                filas.Add(new { id = celdas.Length > 0 ? celdas[0] : "", cell = celdas });
            }
            JavaScriptSerializer js = new JavaScriptSerializer();
            js.MaxJsonLength = int.MaxValue;
            return js.Serialize(new { total = 1, page = 1, records = dt.Rows.Count, rows = filas });
        }

        /// <summary>
        /// jqGrid select values "id:text;id:text" from the first two columns.
        /// </summary>
        public static string DataTableToJQGridCombo(DataTable dt)
        {
            List<string> pares = new List<string>();
            foreach (DataRow r in dt.Rows)
                pares.Add(r[0] + ":" + r[1]);
            return String.Join(";", pares);
        }
    }
}
