/*
 * Exercises the general pages through logged-in HttpClients and, for the password change, reads
 * the stored value straight from the management database. Sesion opens a separate cookie container
 * each time, Enviar posts form fields, and Texto reads the body of the final response after any
 * redirect, whose address RequestMessage.RequestUri gives. The password, configuration and printer
 * tests write to the same data that later logins and pages read. The captcha test restores its
 * setting in a finally block so other logins are not met by the captcha.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.Tests;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The general pages over HTTP against the started site (./test.sh), logged in with the helpers of
    /// SitioTests: password, log, configuration, user printers, general parameters, touch menu. Seed as
    /// stubs/SqlServer/SEVEN_MAN.sql and SEVEN_DSS.sql give it; cajero/cajero1 is there for the password change.
    /// </summary>
    public class GeneralTests
    {
        /// <summary>
        /// Each session gets its own container, so sessions never share cookies; it logs into data
        /// set 1.
        /// </summary>
        static HttpClient Sesion(CookieContainer galletas, string usuario, string clave)
        {
            HttpClient cliente = SitioTests.Cliente(galletas);
            SitioTests.Entrar(cliente, usuario, clave, 1);
            return cliente;
        }

        static HttpResponseMessage Enviar(HttpClient cliente, string pagina, Dictionary<string, string> campos)
        {
            // FormUrlEncodedContent escapes the values, so spaces and accents are sent encoded.
            return cliente.PostAsync(pagina, new FormUrlEncodedContent(campos)).Result;
        }

        static string Texto(HttpResponseMessage r)
        {
            return r.Content.ReadAsStringAsync().Result;
        }

        static string ClaveGuardada(int IdOperador)
        {
            // Loads the management settings first, since CONEXION_MAN builds its string from them;
            // the call must answer 1.
            Assert.Equal(1, Seguridad.CargarConfiguracionManagement());
            using (SqlConnection cn = new SqlConnection(Configuracion.CONEXION_MAN()))
            {
                SqlCommand cm = new SqlCommand("SELECT password FROM Operador WHERE id_oper = @Id", cn);
                cm.Parameters.AddWithValue("@Id", IdOperador);
                cn.Open();
                // Returns the column as text so it can be compared with the PassED form of a
                // password.
                return cm.ExecuteScalar().ToString();
            }
        }

        [Fact]
        public void PasswordChangesTheStoredPasswordAndRefusesTwoDifferentNewOnes()
        {
            HttpClient cliente = Sesion(new CookieContainer(), "cajero", "cajero1");

            string distintas = Texto(Enviar(cliente, "Password.aspx", new Dictionary<string, string> {
                { "txtPassAct", "cajero1" }, { "txtPass1", "nueva22" }, { "txtPass2", "nueva33" } }));
            // Two different new passwords: the page answers "no coinciden" and operator 3 keeps
            // the PassED form of the old password.
            Assert.Contains("no coinciden", distintas);
            Assert.Equal(Seven.DSS.Data.Seguridad.PassED("cajero1"), ClaveGuardada(3));

            HttpResponseMessage r = Enviar(cliente, "Password.aspx", new Dictionary<string, string> {
                { "txtPassAct", "cajero1" }, { "txtPass1", "nueva22" }, { "txtPass2", "nueva22" } });
            // A successful change redirects to Password.aspx?m=3, whose page shows "Datos
            // guardados".
            Assert.Equal("/Password.aspx?m=3", r.RequestMessage.RequestUri.PathAndQuery);
            Assert.Contains("Datos guardados", Texto(r));
            Assert.Equal(Seven.DSS.Data.Seguridad.PassED("nueva22"), ClaveGuardada(3));
            // A fresh session logging in with the new password must land on Inicio.aspx; the
            // change is not undone, so a rerun needs the seed reloaded.
            Assert.EndsWith("/Inicio.aspx", SitioTests.Entrar(SitioTests.Cliente(new CookieContainer()), "cajero", "nueva22", 1).RequestMessage.RequestUri.AbsolutePath);
        }

        [Fact]
        public void TheLogShowsTheConfigurationChangeOfTodayOnly()
        {
            CookieContainer galletas = new CookieContainer();
            HttpClient cliente = Sesion(galletas, "admin", "admin123");
            // Saving the configuration puts a save entry in today's log; the values match the
            // restore at the end of the captcha test.
            Enviar(cliente, "Configuracion.aspx", new Dictionary<string, string> { { "rbCaptcha", "0" }, { "cbTCTA", "1" } });
            string hoy = DateTime.Today.ToString("yyyy-MM-dd");

            // ConsultarLogSheet takes Inicio, Final and Pagina; both ends are today, so only
            // today's entries count.
            string deHoy = SitioTests.Operacion(cliente, galletas, "ConsultarLogSheet", "Log.aspx", "Inicio=" + hoy + "&Final=" + hoy + "&Pagina=1");
            // A fixed earlier day whose seeded log holds a user-configuration entry but not the
            // save made above.
            string deEnero = SitioTests.Operacion(cliente, galletas, "ConsultarLogSheet", "Log.aspx", "Inicio=2026-01-05&Final=2026-01-05&Pagina=1");

            Assert.Contains("Guardar la configuración", deHoy);
            // Each entry names the user and the caller's address.
            Assert.Contains("[admin @ 127.0.0.1]", deHoy);
            Assert.DoesNotContain("Guardar la configuración", deEnero);
            Assert.Contains("Configuración del usuario", deEnero);
        }

        [Fact]
        public void TheCaptchaSettingIsSavedAndTheLoginAsksForIt()
        {
            CookieContainer galletas = new CookieContainer();
            HttpClient cliente = Sesion(galletas, "admin", "admin123");
            try
            {
                HttpResponseMessage r = Enviar(cliente, "Configuracion.aspx", new Dictionary<string, string> { { "rbCaptcha", "1" }, { "cbTCTA", "2" } });
                // The redirect to ?m=3 and the checked captcha radio show that the setting was
                // stored.
                Assert.Equal("/Configuracion.aspx?m=3", r.RequestMessage.RequestUri.PathAndQuery);
                Assert.Contains("name=\"rbCaptcha\" value=\"1\" checked", Texto(r));

                CookieContainer otras = new CookieContainer();
                HttpClient otro = SitioTests.Cliente(otras);
                // A second, not logged-in session now sees the captcha on the login page.
                Assert.Contains("class=\"captcha\"", otro.GetStringAsync("Login.aspx").Result);
                // Posting user and password without a captcha answer must not log in, checked by
                // the absence of the USR cookie below.
                Enviar(otro, "Login.aspx", new Dictionary<string, string> { { "cbDatos", "1" }, { "txtUsuario", "admin" }, { "txtPassword", "admin123" } });
                Assert.Null(otras.GetCookies(cliente.BaseAddress)["USR"]);
                // The SitioTests login from that same session still reaches Inicio.aspx.
                Assert.EndsWith("/Inicio.aspx", SitioTests.Entrar(otro, "admin", "admin123", 1).RequestMessage.RequestUri.AbsolutePath);
            }
            finally
            {
                // Runs even when an assertion above fails, switching the captcha back off for
                // every later login.
                Enviar(cliente, "Configuracion.aspx", new Dictionary<string, string> { { "rbCaptcha", "0" }, { "cbTCTA", "1" } });
            }
            Assert.DoesNotContain("class=\"captcha\"", cliente.GetStringAsync("Login.aspx").Result);
        }

        [Fact]
        public void TheUsersPrintersAreSavedAndShownAgain()
        {
            CookieContainer galletas = new CookieContainer();
            HttpClient cliente = Sesion(galletas, "admin", "admin123");

            // The printer names are URL-encoded (%20 for spaces); the operation answers the id of
            // the saved row, "1" here.
            string id = SitioTests.Operacion(cliente, galletas, "PutConfiguracionUsuario", "ConfiguracionUsuario.aspx",
                "impresora=Laser%20Recepcion&impresora_cheq=Cheques%201&impresora_fact=Facturas%202&impresora_rec=Recibos%203&LangCode=es-NI");
            // Reloading the page must show the decoded names in the four text inputs.
            string pagina = cliente.GetStringAsync("ConfiguracionUsuario.aspx").Result;

            Assert.Equal("1", id);
            Assert.Contains("id=\"txtImpresora\" value=\"Laser Recepcion\"", pagina);
            Assert.Contains("id=\"txtImpresoraCheq\" value=\"Cheques 1\"", pagina);
            Assert.Contains("id=\"txtImpresoraFact\" value=\"Facturas 2\"", pagina);
            Assert.Contains("id=\"txtImpresoraRec\" value=\"Recibos 3\"", pagina);
        }

        [Fact]
        public void ASystemPrinterAndARepositoryPrinterAreSavedAndListed()
        {
            CookieContainer galletas = new CookieContainer();
            HttpClient cliente = Sesion(galletas, "admin", "admin123");

            // The posted page must show the system printers, and a later GET checks they were
            // stored, not just echoed back.
            string pagina = Texto(Enviar(cliente, "ParametrosGenerales.aspx", new Dictionary<string, string> {
                { "txtImpresoraSys", "Sistema Central" }, { "txtImpresoraSysCheq", "Cheques Central" }, { "txtImpresoraSysFact", "Facturas Central" }, { "txtImpresoraSysRec", "Recibos Central" } }));
            // id_repo=0 adds a repository printer; the answer is its new id, 16 on this seed.
            string id = SitioTests.Operacion(cliente, galletas, "PutImpresoras", "ParametrosGenerales.aspx",
                "id_repo=0&descripcion=Vales%20de%20bar&tipo_impresora=2&id_papel=4&Eliminado=0&LangCode=es-NI");
            string lista = SitioTests.Operacion(cliente, galletas, "GetImpresoras", "ParametrosGenerales.aspx", "LangCode=es-NI");

            Assert.Contains("value=\"Sistema Central\"", pagina);
            Assert.Contains("value=\"Cheques Central\"", cliente.GetStringAsync("ParametrosGenerales.aspx").Result);
            Assert.Equal("16", id);
            // The grid row holds id, description, type, paper and Eliminado, the last shown as
            // "False".
            Assert.Contains("{\"id\":\"16\",\"cell\":[\"16\",\"Vales de bar\",\"2\",\"4\",\"False\"]}", lista);
            // A "Factura" entry is listed beside the new row.
            Assert.Contains("\"Factura\"", lista);
        }

        [Fact]
        public void TheTouchMenuListsItsOptions()
        {
            // The menu must have a tab linking #M1, a section M0 and options that open report
            // pages through Pagina.
            string pagina = Sesion(new CookieContainer(), "admin", "admin123").GetStringAsync("MenuMAN.aspx").Result;

            Assert.Contains("<li><a href=\"#M1\">", pagina);
            Assert.Contains("onclick=\"Pagina('RPTAccEstado.aspx');\"", pagina);
            Assert.Contains("<div id=\"M0\">", pagina);
        }
    }
}
