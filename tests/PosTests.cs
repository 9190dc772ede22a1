/*
 * Exercises the point-of-sale and management reports over HTTP, checking that each filter changes
 * which seeded rows come back. xUnit builds a new PosTests for every test, so each test gets its
 * own cookie container and a fresh login from the constructor. Report pages are posted through
 * Informe, which also requires a data row. Grids and combos go through SitioTests.Operacion with
 * the same cookies.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Seven.Tests;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The point-of-sale and management reports over HTTP against the started site (./test.sh), as admin in data set 1
    /// (SitioTests' helpers); rows as stubs/SqlServer/SEVEN_POS.sql and SEVEN_MAN.sql seed them.
    /// </summary>
    public class PosTests
    {
        /// <summary>
        /// Shared with the SitioTests.Operacion calls, so they run in the same logged-in session as
        /// the report posts.
        /// </summary>
        readonly CookieContainer galletas = new CookieContainer();
        readonly HttpClient cliente;

        public PosTests()
        {
            cliente = SitioTests.Cliente(galletas);
            SitioTests.Entrar(cliente, "admin", "admin123", 1);
        }

        /// <summary>Posts the filters to the report page; answers the report's table.</summary>
        string Informe(string pagina, Dictionary<string, string> filtros)
        {
            // FormUrlEncodedContent encodes the values, so entries such as dates with slashes or
            // text with spaces reach the page intact.
            string html = cliente.PostAsync(pagina, new FormUrlEncodedContent(filtros)).Result.Content.ReadAsStringAsync().Result;
            string tabla = Regex.Match(html, "<table class=\"informe\">.*?</table>", RegexOptions.Singleline).Value;
            // Failing here rather than in each test means every later DoesNotContain check runs
            // against a real table and cannot pass merely because the page returned none.
            Assert.Contains("<td>", tabla);
            return tabla;
        }

        [Fact]
        public void BestSellersFollowThePointOfSaleAndFamily()
        {
            // Point of sale 2 with family 1 is set against point of sale 0 with family 2; the
            // asserts expect a drink only in the first result and a dish only in the second.
            string bar = Informe("RPTPosVentas.aspx", new Dictionary<string, string> { { "cbPOS", "2" }, { "cbFamiPOS", "1" }, { "PosTipoInforme", "2" } });
            string comidas = Informe("RPTPosVentas.aspx", new Dictionary<string, string> { { "cbPOS", "0" }, { "cbFamiPOS", "2" }, { "PosTipoInforme", "2" } });

            Assert.Contains("<td>Mojito</td>", bar);
            Assert.DoesNotContain("Filete de res", bar);
            Assert.Contains("<td>Filete de res</td>", comidas);
            Assert.NotEqual(bar, comidas);
        }

        [Fact]
        public void TheHistoryGroupsAsChosenWithinTheDates()
        {
            // One dictionary is reused and only boton changes between posts, so the three tables
            // differ only in grouping: by the asserted rows, families at 0, waiters at 6 and
            // accounts at 9.
            var filtros = new Dictionary<string, string> { { "boton", "0" }, { "fecha", "1" }, { "fechad", "01/12/2026" }, { "fechah", "05/12/2026" } };
            string familias = Informe("RPTPosVentasO.aspx", filtros);
            filtros["boton"] = "6";
            string saloneros = Informe("RPTPosVentasO.aspx", filtros);
            filtros["boton"] = "9";
            string cuentas = Informe("RPTPosVentasO.aspx", filtros);

            Assert.Contains("<td>Bebidas</td>", familias);
            Assert.Contains("<td>Carlos Ruiz</td>", saloneros);
            Assert.Contains("<td>Ingresos por bebidas</td>", cuentas);
        }

        [Fact]
        public void ClosedInvoicesFollowThePointOfSaleAndRate()
        {
            // The rate scales the amounts: the 13.9 seen at rate 1 becomes 13.9 × 36.62 = 509.018,
            // which is expected as 509.02 at rate 36.62.
            string dolares = Informe("RPTPosFactCerrDetClie.aspx", new Dictionary<string, string> { { "cbPOS", "3" }, { "txtTasa", "1" } });
            string cordobas = Informe("RPTPosFactCerrDetClie.aspx", new Dictionary<string, string> { { "cbPOS", "3" }, { "txtTasa", "36.62" } });
            string bar = Informe("RPTPosFactCerrDetClie.aspx", new Dictionary<string, string> { { "cbPOS", "2" }, { "txtTasa", "1" } });

            Assert.Contains("<td>C-3001</td>", dolares);
            Assert.Contains("<td>13.9</td>", dolares);
            Assert.Contains("<td>509.02</td>", cordobas);
            Assert.Contains("<td>B-2001</td>", bar);
            // The invoice from point of sale 3 must not show up in point of sale 2's list.
            Assert.DoesNotContain("C-3001", bar);
        }

        [Fact]
        public void TheArticleGridFindsWhatIsSearched()
        {
            // Searching the description for cerv must match the beer and leave out other articles
            // such as the mojito.
            string grid = SitioTests.Operacion(cliente, galletas, "GetArticulosGrid_POS", "RPTPosVentasO.aspx", "ArtBusqueda=cerv&Opcion=descripcion&LangCode=es-NI");

            Assert.Contains("Cerveza nacional", grid);
            Assert.DoesNotContain("Mojito", grid);
        }

        [Fact]
        public void PermissionsFollowTheUserAndModule()
        {
            // User 2 with module 3 and application 0 is set against user 1 with module 5 and
            // application 7; each result must hold only its own module's entries.
            string consulta = Informe("RPTManPermisos.aspx", new Dictionary<string, string> { { "cbUsuario", "2" }, { "cbModulo", "3" }, { "cbAplicacion", "0" } });
            string admin = Informe("RPTManPermisos.aspx", new Dictionary<string, string> { { "cbUsuario", "1" }, { "cbModulo", "5" }, { "cbAplicacion", "7" } });

            Assert.Contains("<td>Ventas de punto de venta</td>", consulta);
            Assert.DoesNotContain("admin", consulta);
            Assert.Contains("<td>Permisos de usuarios</td>", admin);
            Assert.DoesNotContain("Ventas de punto de venta", admin);
        }

        [Fact]
        public void TheApplicationListFollowsTheModule()
        {
            // The two pages take the module under different field names, IdModulo and id_modulo,
            // and the options combo is keyed by application id, so each call must use its own
            // page's field names.
            string pos = SitioTests.Operacion(cliente, galletas, "ConsultarAplicacionesCombo", "RPTManPermisos.aspx", "IdModulo=3&Elegir=0");
            string dss = SitioTests.Operacion(cliente, galletas, "GetAplicacionesCombo", "RPTManBitacoraSeguridad.aspx", "id_modulo=5&LangCode=es-NI");
            string opciones = SitioTests.Operacion(cliente, galletas, "GetOpcionesCombo", "RPTManBitacoraSeguridad.aspx", "id_app=7&LangCode=es-NI");

            Assert.Contains("Informes de punto de venta", pos);
            Assert.DoesNotContain("Administración", pos);
            Assert.Contains("Administración", dss);
            Assert.DoesNotContain("Informes de punto de venta", dss);
            Assert.Contains("Bitácora de seguridad", opciones);
        }

        [Fact]
        public void TheSecurityLogFollowsOperatorAndModule()
        {
            string consulta = Informe("RPTManBitacoraSeguridad.aspx", new Dictionary<string, string> { { "cbOperador", "2" }, { "cbModulo", "3" } });
            // Operator 1 with module 0 plus a text filter; the result must include the permissions
            // access entry yet contain nothing with the word consulta.
            string admin = Informe("RPTManBitacoraSeguridad.aspx", new Dictionary<string, string> { { "cbOperador", "1" }, { "cbModulo", "0" }, { "filtro", "permisos" } });

            Assert.Contains("Acceso a ventas de punto de venta", consulta);
            Assert.DoesNotContain("estado de resultados", consulta);
            Assert.Contains("Acceso a permisos de usuarios", admin);
            Assert.DoesNotContain("consulta", admin);
        }
    }
}
