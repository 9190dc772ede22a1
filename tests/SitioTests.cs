/*
 * Drives the running site over HTTP, with one HttpClient and one CookieContainer standing for each
 * browser. Entrar reads the captcha from the login page and posts the login form. The cookies the
 * site sets (USR, NOM, DAT, LAN) stay in the container and are read back by name. Operacion calls
 * Maestro.svc operations, passing those cookies as query values together with the SevenI token
 * taken from a rendered page. Tests check where redirects end, which cookies exist, the menu and
 * report markup, the language switch and how the service refuses a request. ErroresAnotados counts
 * the database's Log rows through SeguridadTests.Valor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using Seven.DSS.Business;
using Tests;
using Xunit;

namespace Seven.Tests
{
    /// <summary>
    /// Over HTTP against the started site (./test.sh): log in, session, menu, language, service.
    /// Operators and data sets as stubs/SqlServer/SEVEN_MAN.sql seeds them: admin may use data sets
    /// 1 and 2, consulta only 1.
    /// </summary>
    public class SitioTests
    {
        /// <summary>
        /// The trailing slash matters, because relative paths such as "Login.aspx" resolve under
        /// the base address only when it ends in "/".
        /// </summary>
        static readonly string Sitio = Environment.GetEnvironmentVariable("SEVEN_URL") ?? "http://127.0.0.1:8080/";

        [DataContract]
        class Respuesta { [DataMember] public string d = ""; }

        internal static HttpClient Cliente(CookieContainer galletas)
        {
            // Redirects are followed by default, so a response is the final page, and
            // RequestMessage.RequestUri shows where it ended.
            return new HttpClient(new HttpClientHandler { CookieContainer = galletas }) { BaseAddress = new Uri(Sitio) };
        }

        static string Galleta(CookieContainer galletas, string nombre)
        {
            Cookie c = galletas.GetCookies(new Uri(Sitio))[nombre];
            // The result is null when the site set no cookie of that name for the site root.
            return c == null ? null : c.Value;
        }

        /// <summary>Posts the login form (with the captcha shown, when there is one); answers the page reached.</summary>
        internal static HttpResponseMessage Entrar(HttpClient cliente, string usuario, string clave, int datos)
        {
            // The GET stores a new code in the session, so the POST that follows must go through
            // the same client. When no captcha is shown, the match fails and the field is posted
            // empty.
            Match captcha = Regex.Match(cliente.GetStringAsync("Login.aspx").Result, "class=\"captcha\"[^>]*>([A-Z0-9]+)<");
            return cliente.PostAsync("Login.aspx", new FormUrlEncodedContent(new Dictionary<string, string> {
                { "cbDatos", datos.ToString() }, { "txtUsuario", usuario }, { "txtPassword", clave }, { "txtCaptcha", captcha.Groups[1].Value } })).Result;
        }

        /// <summary>Calls a service operation with the session cookies and the address the page renders.</summary>
        internal static string Operacion(HttpClient cliente, CookieContainer galletas, string op, string pagina, string parametros)
        {
            // This captures the value of the page's SevenI script variable, or an empty string
            // when the page renders none (as Login.aspx does without a session).
            string I = Regex.Match(cliente.GetStringAsync(pagina).Result, "SevenI = '([^']*)'").Groups[1].Value;
            // An empty parameter (?U=) brings Mono's service host down, so a missing cookie is left out.
            string url = "Maestro.svc/" + op + "?" + parametros + "&I=" + I;
            // Query names U, N and D map to the USR, NOM and DAT cookies, and their values are
            // appended exactly as stored.
            foreach (string[] p in new[] { new[] { "U", "USR" }, new[] { "N", "NOM" }, new[] { "D", "DAT" } })
                if (Galleta(galletas, p[1]) != null)
                    url += "&" + p[0] + "=" + Galleta(galletas, p[1]);
            using (Stream s = cliente.GetStreamAsync(url).Result)
                return ((Respuesta)new DataContractJsonSerializer(typeof(Respuesta)).ReadObject(s)).d;
        }

        static string MiMenu(string pagina)
        {
            int i = pagina.IndexOf("id=\"SevenAccoUsr\"");
            // The slice runs from the operator's menu to the content area, and is empty when there
            // is no menu.
            return i < 0 ? "" : pagina.Substring(i, pagina.IndexOf("id=\"SevenContenido\"") - i);
        }

        [Fact]
        public void LoginSetsTheCookiesAndInicioShowsTheMenu()
        {
            CookieContainer galletas = new CookieContainer();
            HttpResponseMessage r = Entrar(Cliente(galletas), "admin", "admin123", 1);
            string pagina = r.Content.ReadAsStringAsync().Result;

            // A good login redirects to Inicio.aspx and leaves the three identity cookies set.
            Assert.EndsWith("/Inicio.aspx", r.RequestMessage.RequestUri.AbsolutePath);
            Assert.NotNull(Galleta(galletas, "USR"));
            Assert.NotNull(Galleta(galletas, "NOM"));
            Assert.NotNull(Galleta(galletas, "DAT"));
            Assert.Contains("<a href=\"Inicio.aspx\"><img", pagina);
            // The operator's own menu must hold at least one link.
            Assert.Contains("<a href=", MiMenu(pagina));
        }

        [Fact]
        public void AWrongPasswordAndAForbiddenDataSetAreRefused()
        {
            CookieContainer galletas = new CookieContainer();
            HttpClient cliente = Cliente(galletas);

            // Both attempts share one container, so the final check covers both failures.
            string mala = Entrar(cliente, "admin", "otra", 1).Content.ReadAsStringAsync().Result;
            string prohibido = Entrar(cliente, "consulta", "consulta1", 2).Content.ReadAsStringAsync().Result;

            Assert.Contains("Usuario o contraseña incorrectos", mala);
            Assert.Contains("no tiene acceso a ese conjunto de datos", prohibido);
            // A refused login sets no USR cookie.
            Assert.Null(Galleta(galletas, "USR"));
        }

        [Fact]
        public void APageWithoutTheCookiesGoesToTheLogin()
        {
            HttpResponseMessage r = Cliente(new CookieContainer()).GetAsync("Inicio.aspx").Result;

            // With no cookies, the site redirects to the login page with m=3, which shows the
            // unauthorised message.
            Assert.Equal("/Login.aspx?m=3", r.RequestMessage.RequestUri.PathAndQuery);
            Assert.Contains("Usuario no autorizado", r.Content.ReadAsStringAsync().Result);

            // A report page sends it there too, and writes no error to the log.
            int antes = ErroresAnotados();
            r = Cliente(new CookieContainer()).GetAsync("RPTInvConsumos.aspx").Result;
            Assert.Equal("/Login.aspx?m=3", r.RequestMessage.RequestUri.PathAndQuery);
            // The number of Log rows must not change, so the redirect is not treated as an error.
            Assert.Equal(antes, ErroresAnotados());
        }

        static int ErroresAnotados()
        {
            // This class has no constructor that loads the management configuration, so it is
            // loaded here before CONEXION_MAN is used.
            Assert.Equal(1, Seguridad.CargarConfiguracionManagement());
            // Counts the Log rows, the table where LogGenie.ErrorLogSave(Excepcion) inserts
            // records.
            return (int)SeguridadTests.Valor("SELECT COUNT(*) FROM Log", null);
        }

        [Fact]
        public void CustomisingTheMenuHidesAnOptionOnTheNextPage()
        {
            CookieContainer galletas = new CookieContainer();
            HttpClient cliente = Cliente(galletas);
            Entrar(cliente, "consulta", "consulta1", 1);

            // The form of "customise my menu": every option, hidAcco/selAcco/cbAcco per row.
            string form = Operacion(cliente, galletas, "GetAccordionForm", "Inicio.aspx", "LangCode=es-NI&SubDir=0");
            // Groups: 1 is the row index, 2 the option id, 3 the option text and 4 the selected
            // order. Without RegexOptions.Singleline, .*? does not cross line breaks, so each row
            // must render on one line.
            MatchCollection filas = Regex.Matches(form, "name=\"hidAcco(\\d+)\" id=\"hidAcco\\d+\" value=\"(\\d+)\".*?<td>([^<]+)</td>.*?selected=\"selected\">(\\d+)<");
            // At least two rows are needed: row 0 gets hidden and row 1 is checked as still
            // visible.
            Assert.True(filas.Count > 1);
            var campos = new Dictionary<string, string>();
            foreach (Match f in filas)
            {
                campos["hidAcco" + f.Groups[1].Value] = f.Groups[2].Value;
                campos["selAcco" + f.Groups[1].Value] = f.Groups[4].Value;
                // A checkbox left out of a form post counts as unchecked, so only row 0 ends up
                // hidden.
                if (f.Groups[1].Value != "0")
                    campos["cbAcco" + f.Groups[1].Value] = "1";
            }
            // The post saves the choice, and the next GET must render the menu without it.
            cliente.PostAsync("Inicio.aspx", new FormUrlEncodedContent(campos)).Wait();
            string menu = MiMenu(cliente.GetStringAsync("Inicio.aspx").Result);
            string tactil = cliente.GetStringAsync("MenuMAN.aspx").Result;
            // Only the touch menu from its first panel on is compared. If that div is missing,
            // Substring throws and the test fails.
            tactil = tactil.Substring(tactil.IndexOf("<div id=\"M0\">"));

            // The side menu renders an option as "> text</a>" and the touch menu as ">text</td>",
            // so each is checked in its own form.
            Assert.DoesNotContain("> " + filas[0].Groups[3].Value + "</a>", menu);
            Assert.Contains("> " + filas[1].Groups[3].Value + "</a>", menu);
            Assert.DoesNotContain(">" + filas[0].Groups[3].Value + "</td>", tactil);
            Assert.Contains(">" + filas[1].Groups[3].Value + "</td>", tactil);
        }

        [Theory]
        [InlineData("RPTInvResumenSecciones.aspx")]
        [InlineData("RPTManPermisos.aspx")]
        public void AReportPageSendsAUserWithoutItsPermissionAwayWithNothingElse(string pagina)
        {
            CookieContainer galletas = new CookieContainer();
            Entrar(Cliente(galletas), "consulta", "consulta1", 1);
            // Turning redirects off lets the 302 and its body be seen directly.
            HttpClient cliente = new HttpClient(new HttpClientHandler { CookieContainer = galletas, AllowAutoRedirect = false }) { BaseAddress = new Uri(Sitio) };

            // This posts a report request; the page must refuse it before producing any rows.
            HttpResponseMessage r = cliente.PostAsync(pagina, new StringContent("cbUsuario=0", Encoding.UTF8, "application/x-www-form-urlencoded")).Result;

            Assert.Equal(HttpStatusCode.Found, r.StatusCode);
            // Location may be absolute, so the comparison starts at "/Inicio".
            Assert.Equal("/Inicio.aspx?m=3", r.Headers.Location.OriginalString.Substring(r.Headers.Location.OriginalString.IndexOf("/Inicio")));
            Assert.DoesNotContain("<td>", r.Content.ReadAsStringAsync().Result);
        }

        [Theory]
        [InlineData(2, "en-US", "Customize my menu", "/> Change password</a>")]
        [InlineData(4, "pt-BR", "Personalizar meu menu", "/> Alterar a senha</a>")]
        public void TheLanguageSwitchShowsTheTextsAndTheDatesInThatLanguage(int idioma, string cultura, string etiqueta, string opcion)
        {
            CookieContainer galletas = new CookieContainer();
            HttpClient cliente = Cliente(galletas);
            Entrar(cliente, "admin", "admin123", 1);

            // gl goes through Parametros.GetLanguage: 2 gives en-US and 4 gives pt-BR.
            HttpResponseMessage r = cliente.GetAsync("Inicio.aspx?gl=" + idioma).Result;
            // Decoding turns encoded accents back into text so the labels can be compared.
            string pagina = WebUtility.HtmlDecode(r.Content.ReadAsStringAsync().Result);

            // The site answers by redirecting to Inicio.aspx with no query, after saving the
            // culture in the LAN cookie.
            Assert.Equal("/Inicio.aspx", r.RequestMessage.RequestUri.PathAndQuery);
            Assert.Equal(cultura, Galleta(galletas, "LAN"));
            Assert.Contains("<html lang=\"" + cultura + "\">", pagina);
            // Today's date must appear in that culture's long date pattern ("D").
            Assert.Contains(DateTime.Today.ToString("D", new System.Globalization.CultureInfo(cultura)), pagina);
            Assert.Contains(etiqueta, pagina);
            Assert.Contains(opcion, pagina);
        }

        [Fact]
        public void AServiceOperationAnswersWithTheCookiesAndRefusesWithout()
        {
            CookieContainer galletas = new CookieContainer();
            HttpClient cliente = Cliente(galletas);
            Entrar(cliente, "admin", "admin123", 1);
            CookieContainer ninguna = new CookieContainer();

            string con = Operacion(cliente, galletas, "GetAccordion", "Inicio.aspx", "LangCode=es-NI&SubDir=0");
            // The client has no cookies, so U, N and D are left out and SevenI is taken from the
            // login page.
            string sin = Operacion(Cliente(ninguna), ninguna, "GetAccordion", "Login.aspx", "LangCode=es-NI&SubDir=0");

            Assert.Contains("<a href=\"Inicio.aspx\">", con);
            Assert.DoesNotContain("<a href=", sin);
            Assert.Contains("SevenMsgError", sin);
            // The refusal comes back as error markup inside d, not as an HTTP error.
            Assert.Contains("La sesión del usuario no es válida", sin);
        }
    }
}
