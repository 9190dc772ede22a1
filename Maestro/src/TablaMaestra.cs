/*
 * Static form of the table builder in MTabla that takes every setting as a parameter. It writes a
 * SevenTabla-class table with an optional checkbox column and the header cells. Then it writes one
 * row per DataTable row, with HTML-encoded cell text and optional link cells filled from $PRIMARIA
 * templates. Last comes an optional pager whose arrows call pagina with a page number and the
 * encoded query.
 */
using System;
using System.Data;
using System.Web;

namespace Maestro
{
    public class TablaMaestra
    {
        public TablaMaestra()
        {
        }

        /// <summary>
        /// Applies JavaScript-string encoding and then HTML-attribute encoding, matching the
        /// single-quoted spot inside onclick where the query is placed.
        /// </summary>
        private static string CadenaJs(string valor)
        {
            return HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(valor));
        }

        /// <summary>
        /// pagina is the current 1-based page and maxpags the total page count; nombre names the
        /// row checkboxes and prefixes the hidden key inputs.
        /// </summary>
        public static String Generar(DataTable datos, int idxPrimaria, bool mostrarPrimaria,String[] nombreCols, int[] anchoCols, String[] btnExtra, bool observa, bool edita, bool elimina, bool imprime, String verlink, String edlink, String elilink, String consulta, int pagina, int maxpags, String nombre, bool paginacion)
        {
            String html = "";

            html += "<table class=\"SevenTabla\" width=\"100%\">\n<tr>\n";

            // Only as many header cells are written as the shorter of nombreCols and anchoCols
            // holds, each name paired with the percent width at the same index.
            int sizeTemp = 0;
            if (nombreCols.Length <= anchoCols.Length)
                sizeTemp = nombreCols.Length;
            else
                sizeTemp = anchoCols.Length;

            if (imprime)
                html += "<th><input type=\"checkbox\" name=\"ch\" onclick=\"marcarElementos(document.getElementsByName('" + nombre + "'))\" /></th>";

            for (int i = 0; i < sizeTemp;i++)
            {
                html += "<th width=\"" + anchoCols[i] + "%\">" + nombreCols[i] + "</th>\n";
            }

            if (observa)
                html += "<th></th>";

            if (edita)
                html += "<th></th>";

            if (elimina)
                html += "<th></th>";

            html += "</tr>\n";

            int columnas = 0;

            int cCont = 0; //CURRENT CONTROLS

            // idprimaria holds the key of the row being written; it is set during the column scan,
            // before the link cells read it.
            String idprimaria="";
            foreach (DataRow row in datos.Rows)
            {
                html += "<tr>\n";

                if (imprime)
                    html += "<td><input type=\"checkbox\" name=\"" + nombre + "\" /><input type=\"hidden\" id=\"ch" + nombre + cCont + "\" name=\"ch" + nombre + cCont + "\" value=\"" + HttpUtility.HtmlAttributeEncode(row[idxPrimaria].ToString()) + "\"/></td>\n";
                foreach (DataColumn col in datos.Columns)
                {
                    if (columnas == idxPrimaria)
                        idprimaria = row[col].ToString();
                    // Non-key columns are always shown, and the key column only when
                    // mostrarPrimaria is true; cell text is HTML-encoded here, so markup in the
                    // data appears as text.
                    if (!(columnas == idxPrimaria)| mostrarPrimaria)
                        html += "<td>" + HttpUtility.HtmlEncode(row[col].ToString()) + "</td>\n";
                    columnas++;
                }

                // Only $PRIMARIA is substituted here and the icon paths are fixed, e.g.
                // "ver($PRIMARIA)" with key 9 gives "ver(9)".
                if (observa)
                    html += "<td>\n<a href=\"#\" onclick=\"" + verlink.Replace("$PRIMARIA", idprimaria) + "\">\n<img src=\"img/magnifier.png\" alt=\"Editar\" />\n</a>\n</td>\n";

                if (edita)
                    html += "<td>\n<a href=\"#\" onclick=\"" + edlink.Replace("$PRIMARIA", idprimaria) + "\">\n<img src=\"img/pencil24.png\" alt=\"Editar\" />\n</a>\n</td>\n";

                if (elimina)
                {
                    html += "<td>\n<a href=\"#\" onclick=\"" + elilink.Replace("$PRIMARIA", idprimaria) + "\">\n<img src=\"img/cross24.png\" alt=\"Eliminar\" />\n</a>\n</td>\n";
                    html += "</tr>\n";
                }
            
                columnas = 0;
                cCont++;
            }
            html += "</tr></table>\n<br />";

            //INICIO DE PAGINACION

            if (String.IsNullOrEmpty(consulta))
                consulta = " ";

            string consultaJs = CadenaJs(consulta);

            if (maxpags == 1)
                maxpags = 1;

            // The previous and next targets stay between 1 and maxpags, e.g. page 3 of 3 gives
            // previous 2 and next 3.
            int pPagina = 1;//PAGINA ANTERIOR
            if (pagina > 1)
                pPagina = pagina - 1;

            int sPagina = maxpags;//PAGINA SUPERIOR
            if (pagina < maxpags)
                sPagina = pagina + 1;

            // The label reads "Página pagina/maxpags", and the pager calls plain pagina with no
            // name suffix and offers no page-entry box.
            if (paginacion)
                html += "<table align=\"center\" style=\"text-decoration: none;\"><tr><td><a href=\"#\" onclick=\"pagina(1, '" + consultaJs + "');\"><img src=\"img/arrow-stop-180.png\" alt=\"\" /></a></td><td><a href=\"#\" onclick=\"pagina(" + pPagina + ", '" + consultaJs + "');\"><img src=\"img/arrow-180.png\" alt=\"\" /></a></td><td>Página " + pagina + "/" + maxpags + "</td><td><a href=\"#\" onclick=\"pagina(" + sPagina + ", '" + consultaJs + "');\"><img src=\"img/arrow2.png\" alt=\"\" /></a></td><td><a href=\"#\" onclick=\"pagina(" + maxpags + ", '" + consultaJs + "');\"><img src=\"img/arrow-stop.png\" alt=\"\" /></a></td></tr></table>";

            //FIN DE PAGINACION
            return html;
        }

        
    }
}
