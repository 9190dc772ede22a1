/*
 * Checks the accounting pages end to end over HTTP, from a client created and logged in for each
 * test. Report tests post URL-encoded form filters to a page, cut out its table with class
 * "informe" and assert on exact HTML fragments or row counts. Operation tests go through
 * SitioTests.Operacion with this test's cookie container, and the chart test reads the script text
 * of the chart page. Most tests compare two filter sets and require the outputs to differ, so a
 * filter the server ignores makes them fail.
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
    /// The accounting reports, their service operations and the income-statement chart, over HTTP as admin on
    /// data set 1 (accounting catalog stubs/SqlServer/SEVEN_ACC.sql: companies 1 and 2, years 1 = 2024 and
    /// 2 = 2025, period id = year * 100 + month, currencies 1 USD (the books'), 2 NIO, 3 EUR).
    /// </summary>
    public class AccTests
    {
        /// <summary>
        /// This container is shared by the client and by every Operacion call, so both work from
        /// the same cookies.
        /// </summary>
        readonly CookieContainer galletas = new CookieContainer();
        readonly HttpClient cliente;

        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own client and its
        /// own call to Entrar.
        /// </summary>
        public AccTests()
        {
            cliente = SitioTests.Cliente(galletas);
            SitioTests.Entrar(cliente, "admin", "admin123", 1);
        }

        /// <summary>Posts the filters to the report page; answers the report's table.</summary>
        string Informe(string pagina, string filtros)
        {
            // The response status is not checked; a page without the table makes Match return an
            // empty Value, so Contains assertions then fail and Filas gives 0.
            string html = cliente.PostAsync(pagina, new StringContent(filtros, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded"))
                .Result.Content.ReadAsStringAsync().Result;
            // The lazy match with Singleline stops at the first closing table tag, so any inner
            // table would cut the report short.
            return Regex.Match(html, "<table class=\"informe\">.*?</table>", RegexOptions.Singleline).Value;
        }

        string Operacion(string op, string parametros)
        {
            return SitioTests.Operacion(cliente, galletas, op, "RPTAccEstRes.aspx", parametros);
        }

        static int Filas(string tabla)
        {
            // Only rows whose tr tag has no attributes and whose first cell is a td are counted,
            // so header rows built from th cells are left out.
            return Regex.Matches(tabla, "<tr><td>").Count;
        }

        [Fact]
        public void TheModuleStatusCountsTheVouchersOfTheChosenCompanyAndYear()
        {
            string a = Informe("RPTAccEstado.aspx", "cbEmpresa=1&cbEjercicio=2");
            string b = Informe("RPTAccEstado.aspx", "cbEmpresa=2&cbEjercicio=1");

            Assert.Contains("<td>Recepci&#243;n</td><td>1</td>", a);
            Assert.Contains("<td>Contabilidad</td><td>5</td>", a);
            Assert.Contains("<td>Contabilidad</td><td>3</td>", b);
        }

        [Fact]
        public void TheIncomeStatementFollowsCompanyPeriodAndCurrency()
        {
            // The first two requests differ only in cbModo, and the third changes the currency,
            // the rate and cbTipo.
            string marzo = Informe("RPTAccEstRes.aspx", "cbEmpresa=1&cbEjercicio=2&cbPeriodo=203&cbModo=1&cbMoneda=1&hidTasa=1&cbTipo=2");
            string acumulado = Informe("RPTAccEstRes.aspx", "cbEmpresa=1&cbEjercicio=2&cbPeriodo=203&cbModo=2&cbMoneda=1&hidTasa=1&cbTipo=2");
            string cordobas = Informe("RPTAccEstRes.aspx", "cbEmpresa=1&cbEjercicio=2&cbPeriodo=203&cbModo=1&cbMoneda=2&hidTasa=36.6243&cbTipo=1");

            Assert.Contains("<td>4101</td><td>Ingresos por alojamiento</td>", marzo);
            Assert.Contains("Utilidad neta", marzo);
            Assert.NotEqual(marzo, acumulado);
            // The converted report must have exactly four data rows.
            Assert.Equal(4, Filas(cordobas));
        }

        [Fact]
        public void TheBalanceSheetBalancesAtTheChosenPeriod()
        {
            string junio = Informe("RPTAccBalGen.aspx", "cbEmpresa=1&cbEjercicio=2&cbPeriodo=206&cbMoneda=1&hidTasa=1&cbTipo=1");
            string diciembre = Informe("RPTAccBalGen.aspx", "cbEmpresa=1&cbEjercicio=2&cbPeriodo=212&cbMoneda=1&hidTasa=1&cbTipo=1");

            var saldos = new List<double>();
            // The fourth cell of each Activo, Pasivo and Capital row is captured; InvariantCulture
            // is used because the numbers are written with a dot as the decimal separator.
            foreach (Match m in Regex.Matches(junio, "<td>(Activo|Pasivo|Capital)</td><td></td><td>\\w+</td><td>([-0-9.]+)</td>"))
                saldos.Add(double.Parse(m.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture));
            // The indexes follow the order in which the rows appear, so saldos[0] is whichever of
            // the three rows comes first.
            Assert.Equal(3, saldos.Count);
            // With 1000.00, 600.00 and 399.98, for example, the difference is 0.02, which falls
            // within the allowed ±0.05 for rounding.
            Assert.InRange(saldos[0] - saldos[1] - saldos[2], -0.05, 0.05);
            Assert.NotEqual(junio, diciembre);
        }

        [Fact]
        public void TheRatiosFollowTheCompany()
        {
            string a = Informe("RPTAccRatios.aspx", "cbEmpresa=1&cbEjercicio=1&cbPeriodo=112&cbMoneda=1&hidTasa=1");
            string b = Informe("RPTAccRatios.aspx", "cbEmpresa=2&cbEjercicio=1&cbPeriodo=112&cbMoneda=1&hidTasa=1");

            Assert.Equal(7, Filas(a));
            Assert.Contains("Liquidez corriente", a);
            Assert.NotEqual(a, b);
        }

        [Fact]
        public void TheTrialBalanceShowsThePeriodOrTheYearToIt()
        {
            string periodo = Informe("RPTAccBalCom.aspx", "cbEmpresa=1&cbEjercicio=2&cbPeriodo=203&cbModo=1&cbMoneda=1&hidTasa=1&cbTipo=2");
            string acumulado = Informe("RPTAccBalCom.aspx", "cbEmpresa=1&cbEjercicio=2&cbPeriodo=203&cbModo=2&cbMoneda=1&hidTasa=1&cbTipo=2");

            Assert.Contains("<td>1101</td><td>Caja general</td>", periodo);
            Assert.NotEqual(periodo, acumulado);
        }

        [Fact]
        public void TheAgeingShowsReceivablesOrPayablesAndOneAccount()
        {
            string cobrar = Informe("RPTAccCuXEd.aspx", "cbEmpresa=1&cbEjercicio=2&cbPeriodo=206&cbMoneda=1&hidTasa=1&cbCobrar=1&txtCuenta=&cbTipo=1");
            string pagar = Informe("RPTAccCuXEd.aspx", "cbEmpresa=1&cbEjercicio=2&cbPeriodo=206&cbMoneda=1&hidTasa=1&cbCobrar=0&txtCuenta=&cbTipo=1");
            // A filled txtCuenta with cbTipo=2 limits the report to that one account, so a sibling
            // account must not appear.
            string cuenta = Informe("RPTAccCuXEd.aspx", "cbEmpresa=1&cbEjercicio=2&cbPeriodo=206&cbMoneda=1&hidTasa=1&cbCobrar=1&txtCuenta=1105-01&cbTipo=2");

            Assert.Contains("<td>1105-01</td>", cobrar);
            Assert.DoesNotContain("<td>2101-01</td>", cobrar);
            Assert.Contains("<td>2101-01</td>", pagar);
            Assert.Contains("<td>FAC-202506-01</td>", cuenta);
            Assert.DoesNotContain("<td>1105-02</td>", cuenta);
        }

        [Fact]
        public void TheAccountStatementFollowsTheAccountAndTheDates()
        {
            string banco = Informe("RPTAccExtrCuentas.aspx", "cbEmpresa=1&cbEjercicio=2&IdSubElementCTA=3&txtFecIni=2025-03-01&txtFecFin=2025-03-31");
            string caja = Informe("RPTAccExtrCuentas.aspx", "cbEmpresa=1&cbEjercicio=2&IdSubElementCTA=1&txtFecIni=2025-03-01&txtFecFin=2025-03-31");

            Assert.Contains("Saldo anterior", banco);
            Assert.Contains("Cobros a clientes, marzo 2025", banco);
            Assert.DoesNotContain("febrero", banco);
            Assert.Contains("Ventas de alimentos y bebidas, marzo 2025", caja);
        }

        [Fact]
        public void ThePeriodListFollowsTheYear()
        {
            // IdPeriodo carries the year id while the options carry period ids, so 103 is March of
            // year 1 and 203 must be absent.
            string y2024 = Operacion("ConsultarPeriodosCombo", "IdPeriodo=1&Elegir=103");
            string y2025 = Operacion("ConsultarPeriodosComboTodo", "IdPeriodo=2&Elegir=0");

            Assert.Contains("<option value=\"103\" SELECTED >Marzo", y2024);
            Assert.DoesNotContain("value=\"203\"", y2024);
            Assert.Contains("<option value=\"0\" SELECTED >[Todos]", y2025);
            Assert.Contains("value=\"212\"", y2025);
        }

        [Fact]
        public void TheRateFollowsTheCurrencyAndCompany()
        {
            // The rates are compared as exact strings, so their formatting (six decimals, and a
            // plain 1 for the books' currency) is part of what is checked.
            Assert.Equal("1", Operacion("ConsultarTasaMonedaAcc", "IdEmpresa=1&IdMoneda=1"));
            Assert.Equal("0.027304", Operacion("ConsultarTasaMonedaAcc", "IdEmpresa=1&IdMoneda=2"));
            Assert.Equal("0.027397", Operacion("ConsultarTasaMonedaAcc", "IdEmpresa=2&IdMoneda=2"));
        }

        [Fact]
        public void TheAccountPickersPageAndFilter()
        {
            // %20 sends a single space as the search text; only the page number differs between
            // the first two calls.
            string p1 = Operacion("ConsultarPlanCuentasCuXEd", "Pagina=1&Consulta=%20&Dominio=0&PorCobrar=1&Empresa=1");
            string p2 = Operacion("ConsultarPlanCuentasCuXEd", "Pagina=2&Consulta=%20&Dominio=0&PorCobrar=1&Empresa=1");
            string maya = Operacion("ConsultarPlanCuentasCuXEd", "Pagina=1&Consulta=Maya&Dominio=0&PorCobrar=1&Empresa=1");
            string bancos = Operacion("ConsultarPlanCuentasExtracto", "Pagina=1&Consulta=%20&Dominio=0&CuentaEsp=0&Empresa=1&LibroBancos=1");

            Assert.Contains("Ver('1105-01');", p1);
            Assert.Contains("Ver('1105-06');", p2);
            Assert.DoesNotContain("1105-01", p2);
            Assert.Contains("Ver('1105-02');", maya);
            // A MatchCollection is enumerable, so Single asserts that the Maya search lists
            // exactly one account.
            Assert.Single(Regex.Matches(maya, "Ver\\('"));
            Assert.Equal(3, Regex.Matches(bancos, "LibroBancos\\(\\);").Count);
            Assert.Contains("$('#IdSubElementCTA').val(2);", bancos);
        }

        [Fact]
        public void TheChartCarriesTheYearsSeriesAndTheComparison()
        {
            string solo = cliente.GetStringAsync("CHARTAccEstRes.aspx?b=1&e=2&k=1&m=1&t=1").Result;
            string compara = cliente.GetStringAsync("CHARTAccEstRes.aspx?b=1&e=2&k=2&m=1&t=1&com=1&bc=2&ec=1").Result;

            // The pattern requires exactly twelve pairs, from Enero through ten more months to
            // Diciembre, each with an optional minus sign and digits only.
            Assert.Matches("var line1 = \\[\\['Enero', -?\\d+\\],(\\['\\w+', -?\\d+\\],){10}\\['Diciembre', -?\\d+\\]\\];", solo);
            Assert.Contains(" 2025 (USD)'", solo);
            Assert.DoesNotContain("var lineCOM1", solo);
            Assert.Contains("var lineCOM1 = [['Enero', ", compara);
            Assert.Contains(" 2024 (USD)'", compara);
            // Without Singleline, ".*" stops at the end of the line, so only the first line of
            // each line2 declaration is compared.
            Assert.NotEqual(Regex.Match(solo, "var line2 = .*").Value, Regex.Match(compara, "var line2 = .*").Value);
        }
    }
}
