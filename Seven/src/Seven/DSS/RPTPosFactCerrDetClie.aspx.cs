/*
 * Serves a report page that validates the session from three cookies, then prepares the language,
 * sidebar index and point-of-sale database before building option strings. Page_Load drives
 * everything: Seguridad checks the cookie values, they are decoded into an Identidad, written back
 * with a new expiry, and used to fetch the user's Cache object. SetLanguage and Localize share the
 * language cookie: SetLanguage writes it and redirects, and Localize reads it into LangCode. Any
 * exception in Page_Load is logged to LogGenie and to the database, then the user is sent to
 * Inicio.aspx?m=1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;

using Microsoft.Reporting.WebForms;

using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Printing;
using Seven.DSS.Business;

namespace Seven.DSS
{
    public partial class RPTPosFactCerrDetClie : System.Web.UI.Page
    {
        /// <summary>
        /// Fallback code that Localize overwrites with the DefaultLang setting or the language
        /// cookie; it survives only if reading DefaultLang throws.
        /// </summary>
        public string LangCode = "es-NI";
        public string RPTPago = "";

        /// <summary>
        /// Filled by HTMLSelects and Hiddens near the end of Page_Load, so they stay empty when the
        /// session check fails or an exception occurs first.
        /// </summary>
        public string cbDatosPos = "";
        public string cbPOS = "";
        public string cbMoneda = "";
        public string hidMonedas = "";
        /// <summary>
        /// Number of the four data areas (ACC, FRONT, INV, POS) whose Id is nonzero in the user's
        /// Cache, from 0 to 4.
        /// </summary>
        public int AccoIDX;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                string Usr = "";
                string Nom = "";
                string Cod = "";
                string IP = "";

                // A missing cookie leaves its value empty, and that empty value still goes to
                // VerificarSesion.
                if (Request.Cookies[Parametros.COOKIE_USR] != null) Usr = Request.Cookies[Parametros.COOKIE_USR].Value;
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) Nom = Request.Cookies[Parametros.COOKIE_NOM].Value;
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) Cod = Request.Cookies[Parametros.COOKIE_DAT].Value;

                // The client address is encoded with Enigma.Encriptar for the session check, while
                // Identidad below gets the plain address.
                IP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                // Configuration must load before any session work; otherwise the user goes to
                // Error.aspx?m=1.
                if (Seguridad.CargarConfiguracionManagement() == Seven.DSS.Globals.Constantes.PROCESO_TERMINADO_OK)
                {
                    Identidad ID;

                    if (Seguridad.VerificarSesion(Usr, Nom, 100301, Cod, IP))
                    {
                        // Usr and Cod are decoded and parsed as int; a value that does not parse
                        // falls to the outer catch, which logs it and redirects to
                        // Inicio.aspx?m=1.
                        ID = new Identidad(int.Parse(Enigma.Desencriptar(Usr)), Enigma.Desencriptar(Nom), int.Parse(Enigma.Desencriptar(Cod)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache obj = MainCache.GetCache(int.Parse(Enigma.Desencriptar(Usr)));

                        // Writing the same values back with a fresh expiry from TiempoSesion
                        // extends the session on every verified request.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usr;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nom;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Cod;

                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        //--Se cambia el idioma cuando viene desde el menu
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            // A non-numeric gl is ignored. A valid one sets the cookie and
                            // redirects with endResponse false, so the rest of Page_Load still
                            // runs on this request.
                            try
                            {
                                int li_gl = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(li_gl);
                            }
                            catch { }
                        }

                        Localize();
                        // Starts at 4 and drops one for each zero Id; for example, zero ACC and
                        // INV Ids leave 2.
                        AccoIDX = 4;
                        if (obj.IdDatosACC == 0)
                            AccoIDX--;
                        if (obj.IdDatosFRONT == 0)
                            AccoIDX--;
                        if (obj.IdDatosINV == 0)
                            AccoIDX--;
                        if (obj.IdDatosPOS == 0)
                            AccoIDX--;

                        if (AccoIDX < 0)
                            AccoIDX = 0;

                        //--Se cambia de base de datos cuando viene desde el menu
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            // An op that is not an int is ignored, and the DatosPOS already on the
                            // Cache object stays in effect.
                            try
                            {
                                obj.DatosPOS = int.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }

                        // A nonzero DatosPOS is passed to CambiarBaseDatos with area 4; a non-OK
                        // result resets it to 0, while an exception leaves it unchanged.
                        if (obj.DatosPOS != 0)
                        {
                            try
                            {
                                if (Seguridad.CambiarBaseDatos(4, obj.DatosPOS, ID) != Constantes.PROCESO_TERMINADO_OK)
                                    obj.DatosPOS = 0;
                            }
                            catch { }
                        }

                        cbDatosPos = HTMLSelects.BDPos("CargarBaseDatos();", "", ID);
                        cbPOS = HTMLSelects.POS("", 0, "", ID);
                        cbMoneda = HTMLSelects.MonedasCombo("CargarTasa()", 0, 50, ID);
                        hidMonedas = Hiddens.Monedas(ID);
                    }
                    else
                        Response.Redirect("Inicio.aspx?m=3", false);
                }
                else
                    Response.Redirect("Error.aspx?m=1", false);
            }
            catch (Exception ex)
            {
                // The database log has its own try, so if writing it fails the redirect below
                // still happens.
                Memoria.Error = ex.Message;
                string strMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string ls_mssg = string.Format(MssgTrace.Trace_Message_Error, strMethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, ls_mssg, System.Diagnostics.TraceEventType.Error);

                try
                {
                    Excepcion exc = new Excepcion();
                    exc.EventID = 0;
                    exc.Priority = Constantes.ERROR_PRIORITY;
                    exc.Severity = System.Diagnostics.TraceEventType.Error;
                    exc.Title = ex.Message;
                    exc.Timestamp = DateTime.Now;
                    exc.MachineName = Environment.MachineName;
                    exc.AppDomainName = Environment.UserDomainName;
                    exc.ProcessID = string.Empty;
                    exc.ProcessName = Environment.CommandLine;
                    exc.ThreadName = string.Empty;
                    exc.Message = ex.ToString();

                    Logica logica = new Logica();
                    logica.DataBaseLogError(exc);
                }
                catch { }

                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Sets the select command timeout to 2000 seconds for the data source raising this event.
        /// </summary>
        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.CommandTimeout = 2000;
        }

        /// <summary>
        /// Stores the code from Parametros.GetLanguage in the language cookie and redirects to the
        /// current URL without its query string, so gl and op are not applied again on the reload.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie aCookie = new HttpCookie(Parametros.COOKIE_LAN);
            aCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(aCookie);

            string lsRedirect = System.Web.HttpContext.Current.Request.Url.ToString();
            if (lsRedirect.Contains("?"))
                lsRedirect = lsRedirect.Substring(0, lsRedirect.IndexOf("?"));

            Response.Redirect(lsRedirect, false);
        }

        public void Localize()
        {
            try
            {
                // With no language cookie, aCookie is null and reading Value throws; the inner
                // catch then keeps the DefaultLang value.
                System.Web.HttpCookie aCookie = Request.Cookies[Parametros.COOKIE_LAN];
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();

                try
                {
                    LangCode = aCookie.Value;
                }
                catch (Exception) { }
            }
            catch (Exception ex)
            {
                // Reached when DefaultLang is absent from AppSettings; LangCode keeps its earlier
                // value, and the error is logged as in Page_Load.
                string strMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string ls_mssg = string.Format(MssgTrace.Trace_Message_Error, strMethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, ls_mssg, System.Diagnostics.TraceEventType.Error);

                try
                {
                    Excepcion exc = new Excepcion();
                    exc.EventID = 0;
                    exc.Priority = Constantes.ERROR_PRIORITY;
                    exc.Severity = System.Diagnostics.TraceEventType.Error;
                    exc.Title = ex.Message;
                    exc.Timestamp = DateTime.Now;
                    exc.MachineName = Environment.MachineName;
                    exc.AppDomainName = Environment.UserDomainName;
                    exc.ProcessID = string.Empty;
                    exc.ProcessName = Environment.CommandLine;
                    exc.ThreadName = string.Empty;
                    exc.Message = ex.ToString();

                    Logica logica = new Logica();
                    logica.DataBaseLogError(exc);
                }
                catch { }
            }
        }
    }
}
