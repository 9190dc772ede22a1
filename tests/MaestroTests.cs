/*
 * Unit tests for the HTML builders in Maestro, run on a small in-memory currency table instead of
 * a database. HTMLSelect.Generar is checked for option values, labels and the selected entry.
 * MTabla.Generar is checked for the pager links around the current page and for how the text in
 * its query is escaped.
 */
using System.Data;
using Maestro;
using Xunit;

namespace Seven.Tests
{
    public class MaestroTests
    {
        /// <summary>
        /// Column order matters: index 0 is the code, 1 the integer id and 2 the description, and
        /// the tests pass index 1 as the primary column.
        /// </summary>
        static DataTable Monedas()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("cod_mone");
            dt.Columns.Add("id_mone", typeof(int));
            dt.Columns.Add("desc_mone");
            dt.Rows.Add("USD", 1, "Dolar");
            dt.Rows.Add("NIO", 2, "Cordoba");
            return dt;
        }

        [Fact]
        public void GenerarSelectsTheChosenIdByTheNamedColumn()
        {
            // Expected output takes the value from column 1 and joins the other columns with " - "
            // for the label. SELECTED goes on the row whose id is 2, the value passed after the
            // onchange script.
            string html = HTMLSelect.Generar(Monedas(), 1, false, "cbMoneda", "CargarTasa()", 2, 150);

            Assert.StartsWith("<select name=\"cbMoneda\" id=\"cbMoneda\" onchange=\"CargarTasa()\" style=\"width: 150px;\">", html);
            Assert.Contains("<option value=\"1\"  >USD - Dolar </option>", html);
            Assert.Contains("<option value=\"2\" SELECTED >NIO - Cordoba </option>", html);
            Assert.EndsWith("</select>", html);
        }

        [Fact]
        public void GenerarShowsThePrimaryColumnWhenAsked()
        {
            // Passing true adds the primary column to the label, and 0 matches no id, so no option
            // is selected.
            string html = HTMLSelect.Generar(Monedas(), 1, true, "cb", "", 0, 10);

            Assert.Contains(">USD - 1 - Dolar </option>", html);
            Assert.DoesNotContain("SELECTED", html);
        }

        [Fact]
        public void MTablaPagerLinksPointAroundTheAskedPage()
        {
            MTabla tabla = new MTabla { Datos = Monedas(), IDXPrimaria = 1, Nombre = "tbl", Pagina = 3, MaxPags = 5, Consulta = "it's" };
            string html = tabla.Generar();

            Assert.Contains("<input type=\"hidden\" id=\"chtbl1\" name=\"chtbl1\" value=\"2\"/>", html);
            Assert.DoesNotContain(">1</td>", html);
            Assert.Contains("onclick=\"pagina(2, '", html);
            Assert.Contains("onclick=\"pagina(4, '", html);
            Assert.Contains("onclick=\"pagina(5, '", html);
            Assert.Contains("value=\"3\" /> /&nbsp;&nbsp;5", html);
            Assert.Contains("it\\u0027s", html);
        }

        [Fact]
        public void MTablaPagerStaysInsideTheFirstAndLastPage()
        {
            // With one page in all, the pager must offer neither a previous nor a next link, so
            // page numbers 0 and 2 never appear.
            MTabla tabla = new MTabla { Datos = Monedas(), Pagina = 1, MaxPags = 1, Paginacion = true };
            string html = tabla.Generar();

            Assert.DoesNotContain("pagina(0,", html);
            Assert.DoesNotContain("pagina(2,", html);
        }
    }
}
