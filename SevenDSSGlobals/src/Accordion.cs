using System;
using System.Data;
using System.Text;

namespace Seven.DSS.Globals
{
    /// <summary>
    /// Menu HTML from the rows of Access.GetAccordion (columns id_opc, Padre, Icono, Descripcion,
    /// Direccion, orden, activo; ordered by orden). A row with Padre 0 heads a section; the other
    /// rows are options of the section above them.
    /// </summary>
    public static class Accordion
    {
        /// <summary>
        /// Modo 0: the menu, one link per active option. Modo 1: the edit form over every option
        /// of Opciones, with per row i (from 0, no gaps) hidAcco{i} = id_opc, selAcco{i} = order
        /// and cbAcco{i} = visible, taken from the same option in OpcionesUsuario when it is
        /// there. Starts with $HAYOPCIONES$ when there is at least one option.
        /// </summary>
        public static string Generar(int Modo, DataTable Opciones, DataTable OpcionesUsuario)
        {
            int total = 0;
            foreach (DataRow r in Opciones.Rows)
                if (Convert.ToInt32(r["Padre"]) != 0)
                    total++;

            StringBuilder html = new StringBuilder("<div id=\"SevenMenuAccordionPrimer\">\n");
            string cierre = Modo == 0 ? "</div>\n" : "</table></div>\n";
            bool abierto = false;
            int i = 0;
            foreach (DataRow r in Opciones.Rows)
            {
                if (Modo == 0 && !Convert.ToBoolean(r["activo"]))
                    continue;
                bool cabecera = Convert.ToInt32(r["Padre"]) == 0;
                if (cabecera || !abierto)
                {
                    if (abierto)
                        html.Append(cierre);
                    html.Append("<h3>" + (cabecera ? "<img src=\"img/" + r["Icono"] + "\" /> " + r["Descripcion"] : "") + "</h3>\n<div>" + (Modo == 0 ? "" : "<table>") + "\n");
                    abierto = true;
                    if (cabecera)
                        continue;
                }
                if (Modo == 0)
                {
                    html.Append("<a href=\"" + r["Direccion"] + "\"><img src=\"img/" + r["Icono"] + "\" /> " + r["Descripcion"] + "</a><br />\n");
                }
                else
                {
                    DataRow u = null;
                    foreach (DataRow x in OpcionesUsuario.Rows)
                        if (Convert.ToInt32(x["id_opc"]) == Convert.ToInt32(r["id_opc"]))
                            u = x;
                    int orden = Convert.ToInt32((u ?? r)["orden"]);
                    bool visible = u != null && Convert.ToBoolean(u["activo"]);
                    html.Append("<tr><td><input type=\"hidden\" name=\"hidAcco" + i + "\" id=\"hidAcco" + i + "\" value=\"" + r["id_opc"] + "\" />"
                        + "<input type=\"checkbox\" name=\"cbAcco" + i + "\" id=\"cbAcco" + i + "\" value=\"1\"" + (visible ? " checked=\"checked\"" : "") + " /></td>"
                        + "<td><img src=\"img/" + r["Icono"] + "\" /></td><td>" + r["Descripcion"] + "</td>"
                        + "<td><select name=\"selAcco" + i + "\" id=\"selAcco" + i + "\">");
                    for (int o = 1; o <= Math.Max(total, orden); o++)
                        html.Append("<option value=\"" + o + "\"" + (o == orden ? " selected=\"selected\"" : "") + ">" + o + "</option>");
                    html.Append("</select></td></tr>\n");
                }
                i++;
            }
            if (abierto)
                html.Append(cierre);
            html.Append("</div>\n");
            return (i > 0 ? "$HAYOPCIONES$" : "") + html;
        }
    }
}
