/*
 * Checks the inventory reports end to end over HTTP. Each test opens a fresh logged-in session
 * with Sesion, which also visits the first INV data set so that later requests start from it.
 * Report pages are posted as form bodies, and Informe cuts out the report table so two results can
 * be compared. Picker grids and the status table go through SitioTests.Operacion with the same
 * cookie container. Each test compares two responses from one session, so the order of requests
 * matters: a later request sees whatever data set or year an earlier one chose.
 */
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Seven.Tests;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The inventory (INV) reports over HTTP against the started site (./test.sh), as admin on data set 1,
    /// whose INV data sets are 14 (SEVEN_INV, the first) and 15 (SEVEN_INV2): stubs/SqlServer/SEVEN_INV*.sql.
    /// </summary>
    public class InvTests
    {
        /// <summary>Logs admin in on the first INV data set (the choice of ?op= stays in the user's cache).</summary>
        static HttpClient Sesion(CookieContainer galletas)
        {
            // The cookie container carries the login to later requests, so callers that also use
            // SitioTests.Operacion must pass the same container they gave here.
            HttpClient cliente = SitioTests.Cliente(galletas);
            SitioTests.Entrar(cliente, "admin", "admin123", 1);
            // Waiting on this GET before returning puts the data set choice in place before the
            // test's first request; the response itself is never read.
            cliente.GetAsync("RPTInvSubmay.aspx?op=14").Wait();
            return cliente;
        }

        /// <summary>Posts the page's form; answers the report the viewer shows ("" when none).</summary>
        static string Informe(HttpClient cliente, string pagina, string formulario)
        {
            HttpResponseMessage r = cliente.PostAsync(pagina, new StringContent(formulario, Encoding.UTF8, "application/x-www-form-urlencoded")).Result;
            // The lazy .*? with Singleline matches across line breaks but stops at the first
            // closing table tag; Match.Value is the empty string when the page holds no report
            // table.
            return Regex.Match(r.Content.ReadAsStringAsync().Result, "<table class=\"informe\">.*?</table>", RegexOptions.Singleline).Value;
        }

        /// <summary>
        /// Shared date range for the pages that take Fecha_Desde and Fecha_Hasta; their second
        /// filter set appends one extra field, so only that field differs between the two posts.
        /// </summary>
        const string Fechas = "Fecha_Desde=2024-01-01&Fecha_Hasta=2025-03-15";

        /// <summary>
        /// Each row gives a page and two form bodies that must both yield data rows yet differ; an
        /// empty string posts no fields at all.
        /// </summary>
        [Theory]
        [InlineData("RPTInvSubmay.aspx", "", "Fecha=2024-11-30")]
        [InlineData("RPTInvSubmayor.aspx", "radio=0&FDesde=2025-01-01&FHasta=2025-03-15", "radio=1&FHasta=2025-03-15")]
        [InlineData("RPTInvConsumos.aspx", "FecIni=2024-01-01&FecFin=2024-12-31", "FecIni=2025-01-01&FecFin=2025-12-31")]
        [InlineData("RPTInvConsumosO.aspx", "radio=0", "radio=1&resumengf=1")]
        [InlineData("RPTInvArtiPrecDif.aspx", "radio=0", "radio=1")]
        [InlineData("RPTInvListados.aspx", "", "Lista_Grupo=2&OP_Valorado=1")]
        [InlineData("RPTInvDuplicado.aspx", "catem=0", "catem=1")]
        [InlineData("RPTInvNoConsumidos.aspx", "Fecha_Desde=2025-01-01", "Fecha_Desde=2025-03-01")]
        [InlineData("RPTInvProdBajoMin.aspx", "", "Tipo_Seleccion=1&Lista_Seccion=2")]
        [InlineData("RPTInvResumenDiario.aspx", "Fecha_Hasta=2025-03-10", "Fecha_Hasta=2025-02-28")]
        [InlineData("RPTInvCuadreCuentas.aspx", "Fecha_Desde=2025-03-01&Fecha_Hasta=2025-03-15", "Fecha_Desde=2024-11-01&Fecha_Hasta=2024-12-31")]
        [InlineData("Reportes_ConsumosArticulos.aspx", Fechas, Fechas + "&Codigo_Desde=20000")]
        [InlineData("RPTInvResumenCompras.aspx", Fechas, Fechas + "&importe=15000")]
        [InlineData("RPTInvResumenSecciones.aspx", Fechas, Fechas + "&Lista_Seccion=2")]
        [InlineData("Reportes_ExistenciasProveedores.aspx", Fechas, Fechas + "&Tipo_Operacion=1")]
        [InlineData("Reportes_ExtractoProveedores.aspx", Fechas, Fechas + "&OrdenadoPor=1")]
        [InlineData("Reportes_ResumenConsecutivos.aspx", Fechas, Fechas + "&Pendientes=1")]
        public void EachReportShowsOtherRowsForOtherFilters(string pagina, string filtros, string otros)
        {
            HttpClient cliente = Sesion(new CookieContainer());

            string informe = Informe(cliente, pagina, filtros), otro = Informe(cliente, pagina, otros);

            // Without these checks, a missing table ("") compared against a real one would still
            // pass the NotEqual assertion.
            Assert.Contains("<td>", informe);
            Assert.Contains("<td>", otro);
            Assert.NotEqual(informe, otro);
        }

        [Fact]
        public void TheStatusTableFollowsTheChosenYear()
        {
            CookieContainer galletas = new CookieContainer();
            HttpClient cliente = Sesion(galletas);

            // The year is posted first and the operation call carries no year, so the two status
            // tables can differ only through the year kept from the preceding post; swapping the
            // order would query with the earlier year.
            cliente.PostAsync("RPTInvEstado.aspx", new StringContent("cbEjercicio=2024", Encoding.UTF8, "application/x-www-form-urlencoded")).Wait();
            string estado2024 = SitioTests.Operacion(cliente, galletas, "ConsultarEstadoInv", "RPTInvEstado.aspx", "LangCode=es-NI");
            cliente.PostAsync("RPTInvEstado.aspx", new StringContent("cbEjercicio=2025", Encoding.UTF8, "application/x-www-form-urlencoded")).Wait();
            string estado2025 = SitioTests.Operacion(cliente, galletas, "ConsultarEstadoInv", "RPTInvEstado.aspx", "LangCode=es-NI");

            // ">Compra<" matches a cell whose whole text is Compra, so the 2024 table must have
            // the plain purchase entry while the consignment entry appears only in 2025.
            Assert.Contains(">Compra<", estado2024);
            Assert.DoesNotContain("Compra en consignación", estado2024);
            Assert.Contains("Compra en consignación", estado2025);
        }

        /// <summary>
        /// Rows with 14 keep the second call on the session's data set and change only the filter;
        /// rows with 15 post equal filters, so the difference must come from switching to the
        /// second data set through ?op=15.
        /// </summary>
        [Theory]
        [InlineData("GetAlmacenGrid", "Eliminado=0", "Eliminado=1", 14)]
        [InlineData("GetSeccionGrid", "Eliminado=0", "Eliminado=1", 14)]
        [InlineData("GetSeccion_SubmayorGrid", "Eliminado=0", "Eliminado=1", 14)]
        [InlineData("GetArticulosGrid_INV", "ArtBusqueda=10&Opcion=codigo", "ArtBusqueda=Ron&Opcion=descripcion", 14)]
        [InlineData("GetProveedor", "LangCode=es-NI", "LangCode=es-NI", 15)]
        [InlineData("GetMonReferencia", "LangCode=es-NI", "LangCode=es-NI", 15)]
        public void EachPickerGridListsAndFiltersItsRows(string op, string filtro, string otro, int datos)
        {
            CookieContainer galletas = new CookieContainer();
            HttpClient cliente = Sesion(galletas);

            string filas = SitioTests.Operacion(cliente, galletas, op, "RPTInvSubmay.aspx", filtro);
            string otras = SitioTests.Operacion(cliente, galletas, op, "RPTInvSubmay.aspx?op=" + datos, otro);

            // The pattern needs a digit from 1 to 9 right after "records":, so "records":12 passes
            // and "records":0 fails; each grid must therefore report at least one row.
            Assert.Matches("\"records\":[1-9]", filas);
            Assert.Matches("\"records\":[1-9]", otras);
            Assert.NotEqual(filas, otras);
        }

        [Fact]
        public void SwitchingTheInvDataSetChangesAReport()
        {
            HttpClient cliente = Sesion(new CookieContainer());

            // The empty form body posts no filter, so the warehouse names can differ only through
            // the ?op data set in the URL.
            string central = Informe(cliente, "RPTInvSubmay.aspx?op=14", "");
            string playa = Informe(cliente, "RPTInvSubmay.aspx?op=15", "");

            Assert.Contains("Bodega central", central);
            Assert.Contains("Bodega playa", playa);
            Assert.DoesNotContain("Bodega central", playa);
        }
    }
}
