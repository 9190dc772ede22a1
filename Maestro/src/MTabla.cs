/*
 * Builds an HTML data table from a DataTable and a set of properties: callers set Datos, the
 * headers, widths, flags and link templates, then call Generar. Generar writes an optional header
 * row, then one row per data row with an optional checkbox, the data cells and up to three icon
 * link cells (Observa, Edita, Elimina). After the rows comes an optional pager table whose arrows
 * call a page script function with a page number and the Consulta text. Link templates have
 * $PRIMARIA replaced by the row's key value and $ITERADOR by the row's zero-based index.
 */
using System;
using System.Data;
using System.Web;

namespace Maestro
{
    public class MTabla
    {
        public MTabla()
        {
        }

        private DataTable _Datos = new DataTable();

        public DataTable Datos
        {
            get { return _Datos; }
            set { _Datos = value; }
        }

        private String _Nombre="";

        /// <summary>
        /// Zero-based index of the key column; its value fills each row's hidden input when Imprime
        /// is on and replaces $PRIMARIA in the link templates.
        /// </summary>
        private int _IDXPrimaria;

        public int IDXPrimaria
        {
            get { return _IDXPrimaria; }
            set { _IDXPrimaria = value; }
        }
        /// <summary>
        /// When false, the key column is still read for the links, but no cell is written for it.
        /// </summary>
        private bool _MostrarPrimaria;

        public bool MostrarPrimaria
        {
            get { return _MostrarPrimaria; }
            set { _MostrarPrimaria = value; }
        }
        /// <summary>
        /// Observa starts false, while Edita, Elimina and Imprime below start true, so a new table
        /// shows a checkbox column and edit and delete links but no view link.
        /// </summary>
        private bool _Observa;
        /// <summary>
        /// Header texts and percent widths are paired by index; only as many headers are drawn as
        /// the shorter of the two arrays holds.
        /// </summary>
        private String[] _NombreCols = new String[] { "" };
        private int[] _AnchoCols = new int[1];
        private String[] _BotonesExtra = new String[] { "" };
        private bool _Edita = true;
        private bool _Elimina = true;
        private bool _Imprime = true;

        
        public String[] NombreCols
        {
            get { return _NombreCols; }
            set { _NombreCols = value; }
        }

        public int[] AnchoCols
        {
            get { return _AnchoCols; }
            set { _AnchoCols = value; }
        }

        public String[] BotonesExtra
        {
            get { return _BotonesExtra; }
            set { _BotonesExtra = value; }
        }

        public bool Observa
        {
            get { return _Observa; }
            set { _Observa = value; }
        }

        public bool Edita
        {
            get { return _Edita; }
            set { _Edita = value; }
        }

        public bool Elimina
        {
            get { return _Elimina; }
            set { _Elimina = value; }
        }

        public bool Imprime
        {
            get { return _Imprime; }
            set { _Imprime = value; }
        }

        private String _ObservaLink = "";

        public String ObservaLink
        {
            get { return _ObservaLink; }
            set { _ObservaLink = value; }
        }

        private String _EditaLink = "";

        public String EditaLink
        {
            get { return _EditaLink; }
            set { _EditaLink = value; }
        }

        private String _EliminaLink = "";

        public String EliminaLink
        {
            get { return _EliminaLink; }
            set { _EliminaLink = value; }
        }
        
        /// <summary>
        /// Query text passed back to the page script by every pager link; Generar replaces a null
        /// or empty value with a single space, so reading it afterwards returns " ".
        /// </summary>
        private String _Consulta = "";

        public String Consulta
        {
            get { return _Consulta; }
            set { _Consulta = value; }
        }

        private int _Pagina = 1;

        public int Pagina
        {
            get { return _Pagina; }
            set { _Pagina = value; }
        }

        /// <summary>
        /// Total page count; it is shown after the slash and serves as the last-page target and the
        /// upper bound for the next-page target.
        /// </summary>
        private int _MaxPags = 1;

        public int MaxPags
        {
            get { return _MaxPags; }
            set { _MaxPags = value; }
        }

        public String Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private bool _Paginacion = true;

        public bool Paginacion
        {
            get { return _Paginacion; }
            set { _Paginacion = value; }
        }

        private String _EstiloCSSCeldasTD = "";

        public String EstiloCSSCeldasTD
        {
            get { return _EstiloCSSCeldasTD; }
            set { _EstiloCSSCeldasTD = value; }
        }

        private bool _MostrarEncabezado = true;

        public bool MostrarEncabezado
        {
            get { return _MostrarEncabezado; }
            set { _MostrarEncabezado = value; }
        }

        /// <summary>
        /// When false, only the rows and the pager are written, without the outer table tags.
        /// </summary>
        private bool _EtiquetasTable = true;

        public bool EtiquetasTable
        {
            get { return _EtiquetasTable; }
            set { _EtiquetasTable = value; }
        }

        /// <summary>
        /// Suffix added to the script function name in the pager links, e.g. "Det" makes them call
        /// paginaDet(...).
        /// </summary>
        private String _PaginacionNombreExtra = "";

        public String PaginacionNombreExtra
        {
            get { return _PaginacionNombreExtra; }
            set { _PaginacionNombreExtra = value; }
        }

        private String _VerImagen = "img/magnifier.png";

        public String VerImagen
        {
            get { return _VerImagen; }
            set { _VerImagen = value; }
        }

        private String _EditarImagen = "img/pencil24.png";

        public String EditarImagen
        {
            get { return _EditarImagen; }
            set { _EditarImagen = value; }
        }

        private String _EliminarImagen = "img/cross24.png";

        public String EliminarImagen
        {
            get { return _EliminarImagen; }
            set { _EliminarImagen = value; }
        }

        /// <summary>
        /// Encodes a value first for a JavaScript string literal and then for an HTML attribute,
        /// because it is placed between single quotes inside an onclick attribute.
        /// </summary>
        private static string CadenaJs(string valor)
        {
            return HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(valor));
        }

        public String Generar()
        {
            String html = "";

            if (EtiquetasTable)
                html += "<table style=\"border-spacing: 0px; border-collapse: collapse;\" width=\"100%\">\n";

            //INICIO DE ENCABEZADO

            int sizeTemp = 0;
            // The header count is the shorter length of NombreCols and AnchoCols, so any extra
            // names or widths are ignored rather than indexed past the end.
            if (NombreCols.Length <= AnchoCols.Length)
                sizeTemp = NombreCols.Length;
            else
                sizeTemp = AnchoCols.Length;

            if (MostrarEncabezado)
            {
                html += "<tr>\n";

                // The header checkbox passes every element named Nombre, which are the per-row
                // checkboxes, to marcarElementos.
                if (Imprime)
                    html += "<th class=\"ui-state-default\"><input type=\"checkbox\" name=\"ch\" onclick=\"marcarElementos(document.getElementsByName('" + Nombre + "'))\" /></th>";

                for (int i = 0; i < sizeTemp; i++)
                {
                    html += "<th class=\"ui-state-default\" width=\"" + AnchoCols[i] + "%\">" + NombreCols[i] + "</th>\n";
                }

                if (Observa)
                    html += "<th class=\"ui-state-default\"></th>";

                if (Edita)
                    html += "<th class=\"ui-state-default\"></th>";

                if (Elimina)
                    html += "<th class=\"ui-state-default\"></th>";
            }

            html += "</tr>\n";

            //FIN DE ENCABEZADO

            //INICIO DE CONTENIDO

            //AUXILIARES
            int cCols = 0; //CURRENT COLUMNS
            int cCont = 0; //CURRENT CONTROLS
            String currentPrimaria = "";

            // Extra style attribute added to every body cell; it stays empty when
            // EstiloCSSCeldasTD is blank.
            string add = "";

            if (!string.IsNullOrEmpty(EstiloCSSCeldasTD))
                add = "style=\"" + EstiloCSSCeldasTD + "\"";

            foreach (DataRow row in Datos.Rows)
            {
                html += "<tr>\n";

                // The hidden input's id and name are "ch" + Nombre + row index, e.g. chLista0 and
                // chLista1, and its value is the row's key, attribute-encoded.
                if (Imprime)
                    html += "<td class=\"ui-widget-content\" " + add + "><input type=\"checkbox\" name=\"" + Nombre + "\" /><input type=\"hidden\" id=\"ch" + Nombre + cCont + "\" name=\"ch" + Nombre + cCont + "\" value=\"" + HttpUtility.HtmlAttributeEncode(row[IDXPrimaria].ToString()) + "\"/></td>\n";
                
                // cCols counts the columns within the current row so that the key column can be
                // recognised, and it is reset after each row.
                foreach (DataColumn col in Datos.Columns)
                {
                    // The key value is captured while scanning the columns, before any link is
                    // built, so the links below use the current row's key.
                    if (cCols == IDXPrimaria)
                        currentPrimaria = row[col].ToString();

                    // Cell text is inserted with $ITERADOR replaced by the row index, so a cell
                    // can hold markup that refers to its own row; on row 2, $ITERADOR becomes 2.
                    if (!(cCols == IDXPrimaria) || MostrarPrimaria)
                        html += "<td class=\"ui-widget-content\" " + add + ">" + row[col].ToString().Replace("$ITERADOR", cCont.ToString()) + "</td>\n";

                    cCols++;
                }

                // $PRIMARIA is replaced first and $ITERADOR second, e.g.
                // "ver($PRIMARIA,$ITERADOR)" on row 0 with key 17 gives "ver(17,0)".
                if (Observa)
                    html += "<td class=\"ui-widget-content\" " + add + ">\n<a href=\"#\" onclick=\"" + ObservaLink.Replace("$PRIMARIA", currentPrimaria).Replace("$ITERADOR", cCont.ToString()) + "\">\n<img src=\"" + VerImagen + "\" alt=\"Editar\" />\n</a>\n</td>\n";

                if (Edita)
                    html += "<td class=\"ui-widget-content\" " + add + ">\n<a href=\"#\" onclick=\"" + EditaLink.Replace("$PRIMARIA", currentPrimaria).Replace("$ITERADOR", cCont.ToString()) + "\">\n<img src=\"" + EditarImagen + "\" alt=\"Editar\" />\n</a>\n</td>\n";

                if (Elimina)
                {
                    html += "<td class=\"ui-widget-content\" " + add + ">\n<a href=\"#\" onclick=\"" + EliminaLink.Replace("$PRIMARIA", currentPrimaria).Replace("$ITERADOR", cCont.ToString()) + "\">\n<img src=\"" + EliminarImagen + "\" alt=\"Eliminar\" />\n</a>\n</td>\n";
                    html += "</tr>\n";
                }

                cCols = 0;
                cCont++;
            }
            html += "</tr>";

            if (EtiquetasTable)
                html += "</table>\n";

            //FIN DE CONTENIDO

            //PAGINACION

            if (String.IsNullOrEmpty(Consulta))
                Consulta = " ";

            // Consulta was set to a single space if it was blank, so every pager call receives a
            // non-empty quoted string.
            string consultaJs = CadenaJs(Consulta);

            if (MaxPags == 1)
                MaxPags = 1;

            // The previous-page target is held at 1 or more and the next-page target at MaxPags or
            // less: page 1 of 4 gives previous 1 and next 2, and page 4 of 4 gives previous 3 and
            // next 4.
            int pPagina = 1;//PAGINA ANTERIOR
            if (Pagina > 1)
                pPagina = Pagina - 1;

            int sPagina = MaxPags;//PAGINA SUPERIOR
            if (Pagina < MaxPags)
                sPagina = Pagina + 1;

            // The page box calls paginaEnter with the typed value, the query and MaxPags on each
            // key press, while the four arrows call the suffixed pagina function with the first,
            // previous, next and last page.
            if (Paginacion)
                html += "<table width=\"100%\" class=\"ui-state-default\" align=\"center\" style=\"text-decoration: none; border-spacing: 0px; white-space: nowrap; font-size: 11pt;\"><tr><td width=\"50%\"></td><td><a href=\"#\" onclick=\"pagina" + PaginacionNombreExtra + "(1, '" + consultaJs + "');\"><img src=\"img/arrow-stop-180.png\" alt=\"\" /></a></td><td><a href=\"#\" onclick=\"pagina" + PaginacionNombreExtra + "(" + pPagina + ", '" + consultaJs + "');\"><img src=\"img/arrow-180.png\" alt=\"\" /></a></td><td>LblGENPage <input type=\"textbox\" style=\"width: 40px; text-align: center;\" onkeypress=\"paginaEnter(event, this.value, '" + consultaJs + "', " + MaxPags + ");\" value=\"" + Pagina + "\" /> /&nbsp;&nbsp;" + MaxPags + "</td><td><a href=\"#\" onclick=\"pagina" + PaginacionNombreExtra + "(" + sPagina + ", '" + consultaJs + "');\"><img src=\"img/arrow2.png\" alt=\"\" /></a></td><td><a href=\"#\" onclick=\"pagina" + PaginacionNombreExtra + "(" + MaxPags + ", '" + consultaJs + "');\"><img src=\"img/arrow-stop.png\" alt=\"\" /></a></td><td width=\"50%\"></td></tr></table>";

            return html;
        }
        
    }
}
