/*
 * Controls access to the security log query page and loads its operator and module selects.
 * Page_Load verifies the encrypted cookie session for this page's role, extends the cookie expiry,
 * handles a gl language switch, and calls Localize. It then sets AccoIDX from the ACC and FRONT
 * database ids in the user's cache and builds the two select HTML strings the markup reads. It
 * does not use the op value or switch databases. A failed check redirects away, and an exception
 * is logged to the trace and the database before redirecting to Inicio.aspx?m=1.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace Seven.DSS
{

    public partial class RPTManBitacoraSeguridad : System.Web.UI.Page
    {
        /// <summary>
        /// Culture code for the markup. Localize overwrites it from DefaultLang and then from the
        /// language cookie.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// Operator select HTML from Business.HTMLSelects.Operadores. It is empty if either check
        /// fails.
        /// </summary>
        public string cbOperador = "";
        /// <summary>
        /// Module select HTML from Business.HTMLSelects.Modulos. It is empty if either check fails.
        /// </summary>
        public string cbModulo = "";
        public DateTime fecha_hotelera;
        /// <summary>
        /// Number for the markup: 5, minus one for each of IdDatosACC and IdDatosFRONT that is
        /// zero, so it ends between 3 and 5.
        /// </summary>
        public int AccoIDX;

        /// <summary>
        /// Redirects pass false, so the response is not ended, and control reaches the end of the
        /// method after each redirect.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing cookie leaves an empty string, which is passed to VerificarSesion.
                string RawUsr = "";
                string RawNom = "";
                string RawSec = "";
                string RawAdr = "";

                if (Request.Cookies[Globals.Parametros.COOKIE_USR] != null)
                {
                    RawUsr = Request.Cookies[Globals.Parametros.COOKIE_USR].Value;
                }
                if (Request.Cookies[Globals.Parametros.COOKIE_NOM] != null)
                {
                    RawNom = Request.Cookies[Globals.Parametros.COOKIE_NOM].Value;
                }
                if (Request.Cookies[Globals.Parametros.COOKIE_DAT] != null)
                {
                    RawSec = Request.Cookies[Globals.Parametros.COOKIE_DAT].Value;
                }
                // Only the copy of the address sent to the session check is encrypted. Identidad
                // receives it in plain form.
                RawAdr = Globals.Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                if (Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    //Evalua la sesion del usuario
                    //"RoleCode 100602 -> Consulta Bitacora"
                    //Evalua la sesion del usuario
                    if (Business.Seguridad.VerificarSesion(RawUsr, RawNom, 100602, RawSec, RawAdr) == true)
                    {
                        // A non-integer decrypted user or third cookie value makes int.Parse
                        // throw, and the outer catch redirects to Inicio.aspx?m=1.
                        Objects.Identidad Identidad = new Objects.Identidad(int.Parse(Globals.Enigma.Desencriptar(RawUsr)), Globals.Enigma.Desencriptar(RawNom), int.Parse(Globals.Enigma.Desencriptar(RawSec)), Request.ServerVariables["REMOTE_ADDR"]);
                        //Cache
                        Objects.Cache Cache = Objects.MainCache.GetCache(int.Parse(Globals.Enigma.Desencriptar(RawUsr)));
                        //Cache
                        //Actualizo Cookie
                        Response.Cookies[Globals.Parametros.COOKIE_USR].Value = RawUsr;
                        Response.Cookies[Globals.Parametros.COOKIE_NOM].Value = RawNom;
                        Response.Cookies[Globals.Parametros.COOKIE_DAT].Value = RawSec;
                        // Each verified request re-sends the cookies with a new expiry from
                        // TiempoSesion, which extends the session.
                        Response.Cookies[Globals.Parametros.COOKIE_USR].Expires = Business.Seguridad.TiempoSesion();
                        Response.Cookies[Globals.Parametros.COOKIE_NOM].Expires = Business.Seguridad.TiempoSesion();
                        Response.Cookies[Globals.Parametros.COOKIE_DAT].Expires = Business.Seguridad.TiempoSesion();
                        //Actualizo Cookie	
                        //Language
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // Non-numeric gl values are dropped by the empty catch, and no
                                // redirect is queued.
                                int _language = int.Parse(Request.QueryString["gl"]);
                                // SetLanguage's redirect does not end the response, so the selects
                                // below are still built for this request.
                                this.SetLanguage(_language);
                            }
                            catch
                            {
                            }
                        }
                        // This runs before the selects are built, so LangCode is already set for
                        // this request.
                        Localize();
                        //Language

                        //ACC Config
                        AccoIDX = 5;
                        // Example: only IdDatosFRONT zero gives 5 − 1 = 4. Both zero give 3.
                        if (Cache.IdDatosACC == 0)
                            AccoIDX--;

                        if (Cache.IdDatosFRONT == 0)
                            AccoIDX--;

                        if (AccoIDX < 0)
                            AccoIDX = 0;
                        //ACC Config


                        //Load Operador
                        this.cbOperador = Business.HTMLSelects.Operadores("", 0, "", 250);
                        //Load Operador
                        //Load Modulo
                        this.cbModulo = Business.HTMLSelects.Modulos("GetAplicaciones();", 0, "", 250);
                        //Load Modulo

                    }
                    else
                    {
                        //Genera Error
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }

                }
                else
                {
                    //Genera Error
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception Ex)
            {
                // Stores the message in Globals.Memoria.Error, then logs a trace entry tagged
                // Page_Load.
                Globals.Memoria.Error = Ex.Message;

                string _source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string Message = string.Format(Globals.MssgTrace.Trace_Message_Error, _source, Ex);
                Globals.LogGenie.ErrorLogSave(Ex.Message, Globals.Constantes.ERROR_PRIORITY, Message, System.Diagnostics.TraceEventType.Error);
                // A failure while writing the database log is swallowed, so the redirect below
                // still happens.
                try
                {
                    Globals.Excepcion Registro = new Globals.Excepcion()
                    {
                        EventID = 0,
                        Priority = Globals.Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = Ex.Message,
                        Timestamp = System.DateTime.Now,
                        MachineName = System.Environment.MachineName,
                        AppDomainName = System.Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = System.Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = Ex.ToString()
                    };
                    //Save log error on database
                    Business.Logica Log = new Business.Logica();
                    Log.DataBaseLogError(Registro);
                    //Save log error on database
                }
                catch
                {
                }

                //Genera Error
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The timeout is in seconds, so the DSS1 select may run up to 2000 seconds, about 33
            // minutes.
            e.Command.CommandTimeout = 2000;
        }

        /// <summary>
        /// Saves the language code from GetLanguage in COOKIE_LAN and redirects to the current
        /// address without its query string.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie _language = new HttpCookie(Globals.Parametros.COOKIE_LAN);
            _language.Value = Globals.Parametros.GetLanguage(Language);
            Response.SetCookie(_language);

            //Kill Params
            string _url = System.Web.HttpContext.Current.Request.Url.ToString();
            // Truncating at the first ? drops gl, so the reloaded page does not switch the
            // language again. Example: RPTManBitacoraSeguridad.aspx?gl=1 becomes
            // RPTManBitacoraSeguridad.aspx.
            if (_url.Contains("?"))
            {
                _url = _url.Substring(0, _url.IndexOf("?"));
            }
            //Kill Params

            Response.Redirect(_url, false);

        }

        /// <summary>
        /// Sets LangCode to DefaultLang, then to the language cookie's value when the request has
        /// that cookie.
        /// </summary>
        public void Localize()
        {
            try
            {

                HttpCookie _language = Request.Cookies[Globals.Parametros.COOKIE_LAN];
                // A missing DefaultLang makes ToString throw on null. The outer catch logs it, and
                // LangCode is left as it was.
                this.LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // Without the language cookie, _language is null and this throws. The empty
                    // catch keeps the default.
                    this.LangCode = _language.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception Ex)
            {
                // The error is logged and not rethrown, so Page_Load continues building the
                // selects.
                string _source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string Message = string.Format(Globals.MssgTrace.Trace_Message_Error, _source, Ex);
                Globals.LogGenie.ErrorLogSave(Ex.Message, Globals.Constantes.ERROR_PRIORITY, Message, System.Diagnostics.TraceEventType.Error);
                try
                {
                    Globals.Excepcion Registro = new Globals.Excepcion()
                    {
                        EventID = 0,
                        Priority = Globals.Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = Ex.Message,
                        Timestamp = System.DateTime.Now,
                        MachineName = System.Environment.MachineName,
                        AppDomainName = System.Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = System.Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = Ex.ToString()
                    };
                    //Save log error on database
                    Business.Logica Log = new Business.Logica();
                    Log.DataBaseLogError(Registro);
                    //Save log error on database
                }
                catch
                {
                }
            }
        }

    }
}
