/*
 * Serves the page where a user views their configuration and chooses printers. Page_Load checks
 * the session from three encrypted cookies and renews them, then applies a language change from
 * gl. It reads m to set one of the insert, update or delete flags, or an error message. It then
 * loads the configuration for the current identity into elemento and builds four printer lists
 * from one HTML string. Failures are logged through LogGenie and to the database and redirect to
 * Inicio.aspx or Error.aspx with a code in m.
 */
#region USING DIRECTIVES

using System;
using System.Configuration;
using System.Reflection;
using System.Diagnostics;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Net.Mail;
using System.Net;
using System.Xml.XPath;

using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;
using Seven.DSS.Printing;

#endregion

namespace Seven.DSS
{
    public partial class ConfiguracionUsuario : System.Web.UI.Page
    {

        #region DECLARACIONES
        /// <summary>
        /// Fallback culture until Localize reads the DefaultLang setting and the language cookie.
        /// </summary>
        public string LangCode = "es-NI";
        public bool Editando = false;
        /// <summary>
        /// Only CorrectoEli has an initializer; the other two start false by default, and Page_Load
        /// clears all three again before reading m.
        /// </summary>
        public bool CorrectoIns, CorrectoMod, CorrectoEli = false;
        public string ErrorMsg = "";
        /// <summary>
        /// Placeholder with id 0 and empty strings until Page_Load replaces it with the stored
        /// configuration.
        /// </summary>
        public ConfigUsuario elemento = new ConfigUsuario(0, "", "", "", "");
        /// <summary>
        /// HTML for the printer list from Tools.ImpresorasCombo; the other three fields hold copies
        /// with renamed identifiers.
        /// </summary>
        public string cbImpresora = "";
        public string cbImpresoraCheq = "";
        public string cbImpresoraFact = "";
        public string cbImpresoraRec = "";
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                string Cookie_USR = "";
                string Cookie_NOM = "";
                string Cookie_DAT = "";

                if (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR] != null)
                { Cookie_USR = (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Value); }
                if (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM] != null)
                { Cookie_NOM = (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Value); }
                if (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT] != null)
                { Cookie_DAT = (Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Value); }

                string IPAddress = Seven.DSS.Globals.Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                if (Seven.DSS.Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // 100502 is the access code passed for this page; the identity is only built
                    // after this check succeeds.
                    if (Seven.DSS.Business.Seguridad.VerificarSesion(Cookie_USR, Cookie_NOM, 100502, Cookie_DAT, IPAddress))
                    {

                        Identidad I = new Identidad(int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(Cookie_USR)),
                        Seven.DSS.Globals.Enigma.Desencriptar(Cookie_NOM),
                        int.Parse(Seven.DSS.Globals.Enigma.Desencriptar(Cookie_DAT)),
                        Request.ServerVariables["REMOTE_ADDR"]);

                        // Writing the cookies back with a fresh expiry from TiempoSesion extends
                        // the session on each load.
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Value = Cookie_USR;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Value = Cookie_NOM;
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Value = Cookie_DAT;

                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Seven.DSS.Globals.Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        // A non-numeric gl is swallowed. SetLanguage redirects without ending the
                        // response, so the load continues.
                        if (!String.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                int lang = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(lang);
                            }
                            catch { }
                        }
                        Localize();
                        Editando = false;
                        CorrectoIns = false;
                        CorrectoMod = false;
                        CorrectoEli = false;
                        ErrorMsg = "";


                        // Codes 1, 2 and 3 report a successful delete, update and insert; 5, 6 and
                        // 7 show the message kept in Memoria.Error. Any other number sets nothing.
                        // A non-numeric m throws into the outer catch and redirects with code 1.
                        if (!String.IsNullOrEmpty(Request.QueryString["m"]))
                        {
                            if (int.Parse(Request.QueryString["m"]) == 1) { CorrectoEli = true; }
                            if (int.Parse(Request.QueryString["m"]) == 2) { CorrectoMod = true; }
                            if (int.Parse(Request.QueryString["m"]) == 3) { CorrectoIns = true; }
                            if (int.Parse(Request.QueryString["m"]) == 5) {CorrectoEli = false; ErrorMsg = Seven.DSS.Globals.Memoria.Error;}
                            if (int.Parse(Request.QueryString["m"]) == 6) { CorrectoMod = false; ErrorMsg = Seven.DSS.Globals.Memoria.Error; }
                            if (int.Parse(Request.QueryString["m"]) == 7) { CorrectoIns = false; ErrorMsg = Seven.DSS.Globals.Memoria.Error; }
                        }

                        elemento = Logica.GetConfiguracionUsuario(I);

                        cbImpresora = Tools.ImpresorasCombo();
                        // Each copy is made from the original cbImpresora, not from a previous
                        // copy, so no name is renamed twice. Replace changes every occurrence; for
                        // example, "cbImpresora" and "SetImpresora(" become "cbImpresoraCheq" and
                        // "SetImpresoraCheq(".
                        cbImpresoraCheq = cbImpresora.Replace("cbImpresora", "cbImpresoraCheq").Replace("SetImpresora", "SetImpresoraCheq");
                        cbImpresoraFact = cbImpresora.Replace("cbImpresora", "cbImpresoraFact").Replace("SetImpresora", "SetImpresoraFact");
                        cbImpresoraRec = cbImpresora.Replace("cbImpresora", "cbImpresoraRec").Replace("SetImpresora", "SetImpresoraRec");

                    }
                    else
                    {
                        // A session that fails verification goes to Inicio.aspx with code 3.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    // SI NO HAY CONEXION REDIRECCIONAMS AL USUARIO A LA PAGINA PRINCIPAL CON ERROR.
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception X)
            {
                // Any exception, including a cookie value that int.Parse rejects, is kept in
                // Memoria.Error, logged twice and redirected with code 1.
                Seven.DSS.Globals.Memoria.Error = X.Message;

                MethodBase M = MethodInfo.GetCurrentMethod();

                string ChainTrace = String.Format(MssgTrace.Trace_Message_Error, M.Name, X.ToString());
                LogGenie.ErrorLogSave(X.Message, Constantes.ERROR_PRIORITY, ChainTrace, TraceEventType.Error);

                try
                {
                    // INICIALIZANDO LAS PROPIEDADES DE LA EXCEPCION
                    Excepcion EP = new Excepcion();
                    EP.EventID = 0;
                    EP.Priority = Constantes.ERROR_PRIORITY;
                    EP.Severity = TraceEventType.Error;
                    EP.Title = X.Message;
                    EP.Timestamp = DateTime.Now;
                    EP.MachineName = Environment.MachineName;
                    EP.AppDomainName = Environment.UserDomainName;
                    EP.ProcessID = string.Empty;
                    EP.ProcessName = Environment.CommandLine;
                    EP.ThreadName = string.Empty;
                    EP.Message = X.ToString();
                    // The database log is best effort; its failure is ignored so the redirect
                    // still happens.
                    Logica SP = new Logica();
                    SP.DataBaseLogError(EP);
                }
                catch
                { }

                Response.Redirect("Inicio.aspx?m=1", false);
            }

        }


        /// <summary>
        /// Stores the chosen language in the language cookie and redirects to the current URL
        /// without its query string, so gl is not applied again on the next load.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie cook = new HttpCookie(Parametros.COOKIE_LAN, Parametros.GetLanguage(Language));
            Response.SetCookie(cook);
            string redirect = System.Web.HttpContext.Current.Request.Url.ToString();
            if (redirect.Contains("?")) { redirect = redirect.Substring(0, redirect.IndexOf("?")); }
            Response.Redirect(redirect, false);
        }

        /// <summary>
        /// Starts from the DefaultLang setting and takes the cookie value when a cookie exists; a
        /// missing cookie throws inside and is swallowed. A missing setting is logged without a
        /// redirect, and LangCode keeps "es-NI".
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie Cookie_LAN = Request.Cookies[Seven.DSS.Globals.Parametros.COOKIE_LAN];
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try { LangCode = Cookie_LAN.Value; }
                catch (Exception) { }

            }
            catch (Exception X)
            {
                MethodBase M = MethodInfo.GetCurrentMethod();

                string ChainTrace = String.Format(MssgTrace.Trace_Message_Error, M.Name, X.ToString());
                LogGenie.ErrorLogSave(X.Message, Constantes.ERROR_PRIORITY, ChainTrace, TraceEventType.Error);

                try
                {
                    // INICIALIZANDO LAS PROPIEDADES DE LA EXCEPCION
                    Excepcion EP = new Excepcion();
                    EP.EventID = 0;
                    EP.Priority = Constantes.ERROR_PRIORITY;
                    EP.Severity = TraceEventType.Error;
                    EP.Title = X.Message;
                    EP.Timestamp = DateTime.Now;
                    EP.MachineName = Environment.MachineName;
                    EP.AppDomainName = Environment.UserDomainName;
                    EP.ProcessID = string.Empty;
                    EP.ProcessName = Environment.CommandLine;
                    EP.ThreadName = string.Empty;
                    EP.Message = X.ToString();
                    Logica SP = new Logica();
                    SP.DataBaseLogError(EP);
                }
                catch
                { }
            }
        }
    }
}
