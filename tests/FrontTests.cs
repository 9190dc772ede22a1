/*
 * Drives the front-desk report pages and service operations through one logged-in HttpClient and
 * checks their output against the seeded rows. Report tests post URL-encoded filter fields through
 * Informe, which cuts the report table out of the returned page, then compare row counts with
 * Filas or whole tables with Distintos. Grid tests call Operacion and read the jqGrid "records"
 * count with Registros. All dates are built relative to today, so each assertion holds only while
 * the seed rows fall inside the same relative windows.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Seven.Tests;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Front desk (FRONT) pages over HTTP as admin on data set 1, against stubs/SqlServer/SEVEN_FRONT.sql, whose rows
    /// lie around the hotel date (the day the catalog is built).
    /// </summary>
    public class FrontTests
    {
        /// <summary>
        /// Static, so it is fixed when the type is first used; the yyyy-MM-dd form is what every
        /// date field here is sent in.
        /// </summary>
        static readonly string Hoy = DateTime.Today.ToString("yyyy-MM-dd");
        /// <summary>
        /// Ninety days before Hoy; together with Hoy it bounds the quarter that most reports below
        /// are asked for.
        /// </summary>
        static readonly string Hace90 = DateTime.Today.AddDays(-90).ToString("yyyy-MM-dd");

        /// <summary>
        /// Holds the session cookies set by the constructor's login; Operacion passes it on as
        /// well, so page posts and service calls share one session.
        /// </summary>
        readonly CookieContainer galletas = new CookieContainer();
        readonly HttpClient cliente;

        public FrontTests()
        {
            // xUnit builds a new instance for each test, so every test logs in afresh before any
            // request is sent.
            cliente = SitioTests.Cliente(galletas);
            SitioTests.Entrar(cliente, "admin", "admin123", 1);
        }

        /// <summary>Posts the page's filters (form fields a=1&amp;b=2); answers its report table.</summary>
        string Informe(string pagina, string campos)
        {
            // Blocks on Result and reads the body whatever the status code, so an error page
            // reaches the table check below and becomes the failure message there.
            string html = cliente.PostAsync(pagina, new StringContent(campos, Encoding.UTF8, "application/x-www-form-urlencoded")).Result.Content.ReadAsStringAsync().Result;
            // Singleline lets .*? span line breaks, and the lazy match takes only the first
            // informe table up to its first closing tag.
            Match tabla = Regex.Match(html, "<table class=\"informe\">.*?</table>", RegexOptions.Singleline);
            Assert.True(tabla.Success, html);
            return tabla.Value;
        }

        static int Filas(string tabla)
        {
            // Counts rows by the literal "<tr><td>" sequence, so rows without a td cell straight
            // after tr, such as heading rows or rows with attributes, are not counted.
            return Regex.Matches(tabla, "<tr><td>").Count;
        }

        /// <summary>Calls a service operation of the session; answers its "d".</summary>
        string Operacion(string op, string parametros)
        {
            // Inicio.aspx is passed as the page the operation is called from; the answer is
            // whatever SitioTests.Operacion returns.
            return SitioTests.Operacion(cliente, galletas, op, "Inicio.aspx", parametros);
        }

        static int Registros(string rejilla)
        {
            // Takes the first "records" number in the grid JSON, e.g. "records":7 gives 7; when it
            // is missing the whole grid text becomes the failure message.
            Match m = Regex.Match(rejilla, "\"records\":(\\d+)");
            Assert.True(m.Success, rejilla);
            return int.Parse(m.Groups[1].Value);
        }

        static void Distintos(string a, string b)
        {
            // Both reports must have rows first, so a difference can never come from two empty
            // tables.
            Assert.True(Filas(a) > 0 && Filas(b) > 0);
            // Compares the full markup, so any changed cell, total or row order counts as
            // different.
            Assert.NotEqual(a, b);
        }

        [Fact]
        public void EstadoChangesWithTheRoomTypeAndTheCurrency()
        {
            string campos = "txtFecIni=" + Hace90 + "&txtFecFin=" + Hoy + "&cbMoneda=1";

            string todas = Informe("RPTFrontEstado.aspx", campos);
            // The cbFil_ flag switches the room-type filter on and cbTipoHabi picks the type; 3 is
            // the id the room-type grid test pairs with code SUI.
            string suites = Informe("RPTFrontEstado.aspx", campos + "&cbFil_id_thab=1&cbTipoHabi=3");
            // Same range in another currency: the last assertion expects the same rows with
            // different contents, so currency changes amounts, not which rows appear.
            string euros = Informe("RPTFrontEstado.aspx", "txtFecIni=" + Hace90 + "&txtFecFin=" + Hoy + "&cbMoneda=3");

            Distintos(todas, suites);
            Distintos(todas, euros);
            Assert.Equal(Filas(todas), Filas(euros));
        }

        [Fact]
        public void ExplotacionGroupsByTheChosenOrder()
        {
            // The order value is left open so the three calls differ only in what is appended.
            string campos = "txtFecIni=" + Hace90 + "&txtFecFin=" + Hoy + "&cbMoneda=1&cbExplotacionOrden=";

            string agencias = Informe("RPTFrontExplotacion.aspx", campos + "1");
            string mercados = Informe("RPTFrontExplotacion.aspx", campos + "2");
            // With cbFil_directos=1 the order-1 report narrows to one row, while without it the
            // same order lists a "Directo" row among several.
            string directos = Informe("RPTFrontExplotacion.aspx", campos + "1&cbFil_directos=1");

            Assert.Contains("<td>Directo</td>", agencias);
            Assert.Contains("<td>Nacional</td>", mercados);
            Assert.Equal(1, Filas(directos));
            Assert.True(Filas(agencias) > 1);
        }

        [Fact]
        public void DailyChangesWithTheDateAndTheCurrency()
        {
            string ayer = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");

            // Yesterday in two currencies, then a day ninety days back in the first currency, so
            // each comparison changes a single field.
            string dolares = Informe("RPTFrontDaily.aspx", "txtFecha=" + ayer + "&cbMoneda=1");
            string cordobas = Informe("RPTFrontDaily.aspx", "txtFecha=" + ayer + "&cbMoneda=2");
            string antes = Informe("RPTFrontDaily.aspx", "txtFecha=" + Hace90 + "&cbMoneda=1");

            // The seed gives exactly three report rows for yesterday.
            Assert.Equal(3, Filas(dolares));
            Distintos(dolares, cordobas);
            Distintos(dolares, antes);
        }

        [Fact]
        public void DailyAnnualChangesWithTheYear()
        {
            int ano = DateTime.Today.Year;

            // txtFechaPronost and cbUsuario stay the same in both calls, so only txtAno differs;
            // the current year must give 12 rows.
            string este = Informe("RPTFrontDailyAnnual.aspx", "txtAno=" + ano + "&txtFechaPronost=" + Hoy + "&cbMoneda=1&cbUsuario=0");
            string anterior = Informe("RPTFrontDailyAnnual.aspx", "txtAno=" + (ano - 1) + "&txtFechaPronost=" + Hoy + "&cbMoneda=1&cbUsuario=0");

            Assert.Equal(12, Filas(este));
            Distintos(este, anterior);
        }

        [Fact]
        public void ReRoListsTheArrivalsOfTheDates()
        {
            // Twenty days back to today against a window ending ninety days back; the two ranges
            // do not overlap.
            string recientes = Informe("RPTFrontReRo.aspx", "txtFecIni=" + DateTime.Today.AddDays(-20).ToString("yyyy-MM-dd") + "&txtFecFin=" + Hoy);
            string antiguas = Informe("RPTFrontReRo.aspx", "txtFecIni=" + DateTime.Today.AddDays(-120).ToString("yyyy-MM-dd") + "&txtFecFin=" + Hace90);

            Distintos(recientes, antiguas);
        }

        [Fact]
        public void TheChartCarriesTheSeriesOfTheYearCurrencyAndUser()
        {
            // The chart takes its settings in the query: f today's date, y the year, d the
            // currency and o the user, appended per call below.
            string url = "CHARTFrontDailyAnnual.aspx?f=" + Hoy + "&y=";

            string dolares = cliente.GetStringAsync(url + DateTime.Today.Year + "&d=1&o=0").Result;
            string cordobas = cliente.GetStringAsync(url + DateTime.Today.Year + "&d=2&o=2").Result;
            string anterior = cliente.GetStringAsync(url + (DateTime.Today.Year - 1) + "&d=1&o=0").Result;
            // Extracts the line1 array, which must start with an 'Ene' point, up to its closing
            // "];"; no match gives an empty string.
            Func<string, string> linea = html => Regex.Match(html, @"var line1 = \[\['Ene', \d+\].*?\];").Value;

            Assert.Contains("title: '" + DateTime.Today.Year + " (USD) - Todos'", dolares);
            Assert.Contains("title: '" + DateTime.Today.Year + " (NIO) - jlopez'", cordobas);
            // A third series must be present as well.
            Assert.Contains("var line3 = [['Ene', ", dolares);
            // Checks the first series exists at all before comparing it with the other charts.
            Assert.NotEqual("", linea(dolares));
            Assert.NotEqual(linea(dolares), linea(cordobas));
            Assert.NotEqual(linea(dolares), linea(anterior));
        }

        [Fact]
        public void TheRateFollowsTheCurrency()
        {
            // The rate comes back as the operation's text answer, compared character for
            // character.
            Assert.Equal("36.62", Operacion("ConsultarTasaMonedaFront", "IdMoneda=2"));
            Assert.Equal("0.92", Operacion("ConsultarTasaMonedaFront", "IdMoneda=3"));
        }

        [Fact]
        public void TheRoomTypeGridsListTheActiveRoomTypes()
        {
            // One grid uses the code as id and only cell, the other the numeric id with id and
            // code as cells.
            string codigos = Operacion("GetTipoHabitacionesCodigoJQGrid", "LangCode=es-NI");
            string ids = Operacion("GetTipoHabitacionesIDCodigoJQGrid", "LangCode=es-NI");

            Assert.Contains("\"records\":3", codigos);
            Assert.Contains("{\"id\":\"SUI\",\"cell\":[\"SUI\"]}", codigos);
            Assert.Contains("{\"id\":\"3\",\"cell\":[\"3\",\"SUI\"]}", ids);
            // A type code that must be left out of the listing.
            Assert.DoesNotContain("CAB", ids);
        }

        [Fact]
        public void ThePaymentTypeGridListsTheActivePaymentTypes()
        {
            string tipos = Operacion("GetTipoCobrosCodigoJQGrid", "LangCode=es-NI");

            // Five payment types, one of them EFU, with CHQ absent.
            Assert.Contains("\"records\":5", tipos);
            Assert.Contains("{\"id\":\"EFU\",\"cell\":[\"EFU\"]}", tipos);
            Assert.DoesNotContain("CHQ", tipos);
        }

        [Fact]
        public void BookingListsTheReservationsBookedOrArrivingInTheDates()
        {
            // Thirty days back to today; cbTipo is appended per call, 0 and 1 giving the two lists
            // that must differ.
            string campos = "txtFecIni=" + DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd") + "&txtFecFin=" + Hoy + "&cbTipo=";

            string reservadas = Informe("RPTFrontBooking.aspx", campos + "0");
            string llegadas = Informe("RPTFrontBooking.aspx", campos + "1");

            Distintos(reservadas, llegadas);
        }

        [Fact]
        public void NoShowsListsTheNoShowsOfTheDates()
        {
            string ano = Informe("RPTFrontNoShows.aspx", "txtFecIni=" + DateTime.Today.AddDays(-365).ToString("yyyy-MM-dd") + "&txtFecFin=" + Hoy);
            string trimestre = Informe("RPTFrontNoShows.aspx", "txtFecIni=" + Hace90 + "&txtFecFin=" + Hoy);

            Distintos(ano, trimestre);
            // A year holds more no-show rows than the last quarter, and no row may carry
            // "Registrada".
            Assert.True(Filas(ano) > Filas(trimestre));
            Assert.DoesNotContain("Registrada", ano);
        }

        [Fact]
        public void PlazosPrepagosFiltersByAgencyAndAddsThePending()
        {
            // cbModo, cbMercado and cbContrato stay 0 in all three calls; only cbEmpresa and the
            // pending boxes vary.
            string campos = "cbModo=0&txtFecIni=" + Hace90 + "&txtFecFin=" + Hoy + "&cbMercado=0&cbContrato=0";

            string todas = Informe("RPTFrontPlazosPrepagos.aspx", campos + "&cbEmpresa=0");
            string agencia = Informe("RPTFrontPlazosPrepagos.aspx", campos + "&cbEmpresa=2");
            // chkPend and chkPendHist add rows to the unfiltered list, so pendientes must have
            // strictly more rows than todas.
            string pendientes = Informe("RPTFrontPlazosPrepagos.aspx", campos + "&cbEmpresa=0&chkPend=1&chkPendHist=1");

            Distintos(todas, agencia);
            Assert.True(Filas(todas) > Filas(agencia));
            Assert.True(Filas(pendientes) > Filas(todas));
        }

        [Fact]
        public void HistFoliosChangesWithTheCompanyAndTheCurrency()
        {
            // A year back to today for every call.
            string campos = "txtFecIni=" + DateTime.Today.AddDays(-365).ToString("yyyy-MM-dd") + "&txtFecFin=" + Hoy;

            string central = Informe("RPTFrontHistFolios.aspx", campos + "&cbACCEmpresa=1&cbMoneda=1");
            string playa = Informe("RPTFrontHistFolios.aspx", campos + "&cbACCEmpresa=2&cbMoneda=1");
            // The NIO run passes the same rate that ConsultarTasaMonedaFront returns for
            // IdMoneda=2 in the rate test.
            string cordobas = Informe("RPTFrontHistFolios.aspx", campos + "&cbACCEmpresa=1&cbMoneda=2&txtTasa=36.62");
            string porMoneda = Informe("RPTFrontHistFolios.aspx", campos + "&cbACCEmpresa=1&cbMoneda=1&chkAgrupMone=1");

            Distintos(central, playa);
            Assert.Contains("<td>USD</td>", central);
            Assert.Contains("<td>NIO</td>", cordobas);
            // Currency changes the currency cell and amounts, not the number of rows.
            Assert.Equal(Filas(central), Filas(cordobas));
            // chkAgrupMone=1 adds rows, so the grouped report is strictly longer than central.
            Assert.True(Filas(porMoneda) > Filas(central));
        }

        [Fact]
        public void TheRoomHistoryReportFollowsItsFilters()
        {
            // An empty body posts no filters, giving every row.
            string todas = Informe("RPTFrontHistClieHab.aspx", "");
            string suites = Informe("RPTFrontHistClieHab.aspx", "cbFil_id_thab=1&cbTipoHabi=3");
            string estandar = Informe("RPTFrontHistClieHab.aspx", "cbFil_id_thab=1&cbTipoHabi=1");

            Distintos(suites, estandar);
            // Strictly more than suites and standard together, so the seed has rooms of other
            // types too.
            Assert.True(Filas(todas) > Filas(suites) + Filas(estandar));
        }

        [Fact]
        public void TheRoomHistoryGridFollowsItsFilters()
        {
            // Each filter is a pair: Fil_x set to 1 switches it on and vFil_x gives its value;
            // every filter string ends in & so LangCode joins cleanly.
            Func<string, string> rejilla = p => Operacion("GetHISTHabitaciones", p + "LangCode=es-NI");

            string suites = rejilla("Fil_id_thab=1&vFil_id_thab=3&");
            string estandar = rejilla("Fil_id_thab=1&vFil_id_thab=1&");
            // Flag 0 with a value present: the value must be ignored, so todas counts more than
            // both filtered grids together.
            string todas = rejilla("Fil_id_thab=0&vFil_id_thab=3&");

            Assert.NotEqual(suites, estandar);
            Assert.True(Registros(todas) > Registros(suites) + Registros(estandar));
        }

        [Fact]
        public void TheGuestHistoryGridFollowsItsFilters()
        {
            Func<string, string> rejilla = p => Operacion("GetHISTClientes", p + "LangCode=es-NI");

            // Nationality ids 2 and 5; a seeded surname must appear in one grid and not the other.
            string estadounidenses = rejilla("Fil_id_naci=1&vFil_id_naci=2&");
            string alemanes = rejilla("Fil_id_naci=1&vFil_id_naci=5&");
            string todos = rejilla("Fil_id_naci=0&vFil_id_naci=5&");

            Assert.Contains("Smith", estadounidenses);
            Assert.Contains("Müller", alemanes);
            Assert.DoesNotContain("Smith", alemanes);
            Assert.True(Registros(todos) > Registros(estadounidenses) + Registros(alemanes));
        }

        [Fact]
        public void TheRepeatGuestGridFollowsItsFilters()
        {
            Func<string, string> rejilla = p => Operacion("GetHISTRepitentes", p + "LangCode=es-NI");
            // A date filter takes two values, vFil_fecha_ent and vFil_fecha_ent2, here the last
            // 180 days.
            string fechas = "Fil_fecha_ent=1&vFil_fecha_ent=" + DateTime.Today.AddDays(-180).ToString("yyyy-MM-dd") + "&vFil_fecha_ent2=" + Hoy + "&";

            // A higher vFil_estancias value must give fewer records, but still some, than a lower
            // one.
            string dos = rejilla("Fil_estancias=1&vFil_estancias=2&");
            string seis = rejilla("Fil_estancias=1&vFil_estancias=6&");
            string semestre = rejilla(fechas);
            string sinFiltro = rejilla("Fil_estancias=0&vFil_estancias=6&");

            Assert.True(Registros(dos) > Registros(seis) && Registros(seis) > 0);
            // The 180-day window must leave out some repeat guests that the unfiltered grid lists.
            Assert.True(Registros(sinFiltro) > Registros(semestre));
        }

        [Fact]
        public void TheExternalFolioGridFollowsItsFilters()
        {
            Func<string, string> rejilla = p => Operacion("GetHISTFoliosExternos", p + "LangCode=es-NI");

            // Range filter with ends vFil_id_tarj and vFil_id_tarj2, 1 to 3 here, giving 3 of the
            // 7 records.
            string rango = rejilla("Fil_id_tarj=1&vFil_id_tarj=1&vFil_id_tarj2=3&");
            // A name filter on "Banco" matches exactly one record, folio FE-1003.
            string banco = rejilla("Fil_nombre=1&vFil_nombre=Banco&");
            string todos = rejilla("Fil_id_tarj=0&vFil_id_tarj=1&vFil_id_tarj2=3&");

            Assert.Equal(3, Registros(rango));
            Assert.Equal(1, Registros(banco));
            Assert.Contains("FE-1003", banco);
            Assert.Equal(7, Registros(todos));
        }
    }
}
