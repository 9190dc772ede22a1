/*
 * Controls access to the inventory listing report page and loads the data its markup needs.
 * Page_Load reads three encrypted session cookies, checks the management configuration and the
 * user's role for this report through Business.Seguridad, and redirects away if either check
 * fails. When the session passes, it extends the cookie expiry, applies any language switch from
 * the gl query value, sets LangCode through Localize, computes AccoIDX from the user's cache, and
 * switches the inventory database if the op query value asks for it. It then fills the public
 * fields the markup reads: the database select HTML and the group and family tables. Any exception
 * is logged to the trace log and the database, and the user is redirected to the start page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;

namespace Seven.DSS
{

    public partial class RPTInvListados : System.Web.UI.Page
    {
        /// <summary>
        /// Culture code read by the markup. Localize overwrites it with the DefaultLang setting and
        /// then with the language cookie, so this initial value remains only if reading DefaultLang
        /// throws.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// HTML of the inventory database select, built by BDInv after the session is verified. It
        /// stays an empty string when the session or configuration check fails.
        /// </summary>
        public string cbDatosInv = "";
        /// <summary>
        /// Article group rows for the report filters. This stays null unless the verified path
        /// reaches the loading step at the end of Page_Load.
        /// </summary>
        public DataTable ListaGrupos;
        /// <summary>
        /// Article family rows. They are loaded right after ListaGrupos and stay null in the same
        /// cases.
        /// </summary>
        public DataTable ListaFamilia;
        /// <summary>
        /// Number passed to the markup: 3, minus one for each of IdDatosACC, IdDatosFRONT and
        /// IdDatosINV that is zero in the user's cache.
        /// </summary>
        public int AccoIDX;

        /// <summary>
        /// The error branches call Response.Redirect with false, which does not end the response,
        /// so control falls through to the end of the method rather than stopping at the redirect.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing cookie leaves its value as an empty string, and that empty string is
                // what VerificarSesion receives.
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
                // The client address is encrypted for the session check, while Identidad below
                // gets the plain address.
                RawAdr = Globals.Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                // The role check runs only when CargarConfiguracionManagement returns 1. Any other
                // result sends the user to Error.aspx?m=1.
                if (Business.Seguridad.CargarConfiguracionManagement() == 1)
                {
                    //Evalua la sesion del usuario
                    //"RoleCode 100206 -> RPT Inv Listados"
                    //Evalua la sesion del usuario
                    if (Business.Seguridad.VerificarSesion(RawUsr, RawNom, 100206, RawSec, RawAdr) == true)
                    {
                        // The user and third cookie values are decrypted and parsed as integers.
                        // If parsing fails, the outer catch logs the error and redirects to
                        // Inicio.aspx?m=1.
                        Objects.Identidad Identidad = new Objects.Identidad(int.Parse(Globals.Enigma.Desencriptar(RawUsr)), Globals.Enigma.Desencriptar(RawNom), int.Parse(Globals.Enigma.Desencriptar(RawSec)), Request.ServerVariables["REMOTE_ADDR"]);
                        //Cache
                        Objects.Cache Cache = Objects.MainCache.GetCache(int.Parse(Globals.Enigma.Desencriptar(RawUsr)));
                        //Cache
                        //Actualizo Cookie
                        Response.Cookies[Globals.Parametros.COOKIE_USR].Value = RawUsr;
                        Response.Cookies[Globals.Parametros.COOKIE_NOM].Value = RawNom;
                        Response.Cookies[Globals.Parametros.COOKIE_DAT].Value = RawSec;
                        // Every verified request writes the three cookies back unchanged with a
                        // new expiry from TiempoSesion, so the session window moves forward as the
                        // page is used.
                        Response.Cookies[Globals.Parametros.COOKIE_USR].Expires = Business.Seguridad.TiempoSesion();
                        Response.Cookies[Globals.Parametros.COOKIE_NOM].Expires = Business.Seguridad.TiempoSesion();
                        Response.Cookies[Globals.Parametros.COOKIE_DAT].Expires = Business.Seguridad.TiempoSesion();
                        //Actualizo Cookie	
                        //Language
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // A non-numeric gl makes int.Parse throw, and the empty catch
                                // ignores it, so the page stays in its current language and no
                                // redirect is queued.
                                int _language = int.Parse(Request.QueryString["gl"]);
                                // SetLanguage queues a redirect without ending the response, so
                                // control returns here and the rest of Page_Load still runs for
                                // this request.
                                this.SetLanguage(_language);
                            }
                            catch
                            {
                            }
                        }
                        // This must run before anything that reads LangCode.
                        Localize();
                        //Language

                        AccoIDX = 3;
                        // Example: IdDatosACC 0, IdDatosFRONT 5 and IdDatosINV 0 give 3 − 1 − 1 =
                        // 1. All three zero give 0.
                        if (Cache.IdDatosACC == 0)
                            AccoIDX--;

                        if (Cache.IdDatosFRONT == 0)
                            AccoIDX--;

                        if (Cache.IdDatosINV == 0)
                            AccoIDX--;

                        if (AccoIDX < 0)
                            AccoIDX = 0;

                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                // A numeric op replaces DatosINV on the user's cache object. A
                                // non-numeric op throws and is ignored, so DatosINV keeps the
                                // value it already had.
                                Cache.DatosINV = int.Parse(Request.QueryString["op"]);

                            }
                            catch
                            {

                            }

                        }

                        // Zero means no inventory database is selected, so no switch is tried.
                        if (Cache.DatosINV != 0)
                        {
                            try
                            {
                                // Choose the data base
                                if (Business.Seguridad.CambiarBaseDatos(3, Cache.DatosINV, Identidad) != 1)
                                {
                                    // If CambiarBaseDatos returns anything other than 1, the
                                    // selection is cleared to 0. If it throws instead, the
                                    // exception is swallowed and DatosINV keeps the value set
                                    // above.
                                    Cache.DatosINV = 0;
                                }
                            }
                            catch
                            {

                            }

                        }




                        // The client script call CargarBaseDatos(); and an empty string go to
                        // BDInv together with the verified identity. The returned HTML is placed
                        // in the page as it is.
                        this.cbDatosInv = Business.HTMLSelects.BDInv("CargarBaseDatos();", "", Identidad);
                        ListaGrupos = new System.Data.DataTable();
                        ListaFamilia = new System.Data.DataTable();
                        // The empty tables created just above are replaced by whatever these
                        // identity-based calls return.
                        ListaGrupos = Business.HTMLSelects.Get_ArticuloGrupoCombo_JQ_INV(Identidad);
                        ListaFamilia = Business.HTMLSelects.Get_ArticuloFamiliaCombo_JQ_INV(Identidad);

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
                // The message is kept in Globals.Memoria.Error. The trace entry is then tagged
                // with the current method name, which is Page_Load here.
                Globals.Memoria.Error = Ex.Message;

                string _source = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string Message = string.Format(Globals.MssgTrace.Trace_Message_Error, _source, Ex);
                Globals.LogGenie.ErrorLogSave(Ex.Message, Globals.Constantes.ERROR_PRIORITY, Message, System.Diagnostics.TraceEventType.Error);

                // The database log write has its own try block, so a failure there cannot stop the
                // redirect that follows.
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
            // CommandTimeout is measured in seconds, so the select run by the DSS1 data source can
            // take up to 2000 seconds, about 33 minutes, before it times out.
            e.Command.CommandTimeout = 2000;
        }

        /// <summary>
        /// Puts the code returned by GetLanguage into the COOKIE_LAN cookie, then redirects to the
        /// current URL with its query string removed.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie _language = new HttpCookie(Globals.Parametros.COOKIE_LAN);
            _language.Value = Globals.Parametros.GetLanguage(Language);
            Response.SetCookie(_language);

            //Kill Params
            string _url = System.Web.HttpContext.Current.Request.Url.ToString();
            // Cutting at the first ? removes gl, so the redirected request does not trigger
            // another switch; op and any other values are dropped as well. Example:
            // RPTInvListados.aspx?gl=2&op=4 becomes RPTInvListados.aspx.
            if (_url.Contains("?"))
            {
                _url = _url.Substring(0, _url.IndexOf("?"));
            }
            //Kill Params

            Response.Redirect(_url, false);

        }

        /// <summary>
        /// Sets LangCode in two steps: first the DefaultLang app setting, then the language
        /// cookie's value on top of it.
        /// </summary>
        public void Localize()
        {
            try
            {

                HttpCookie _language = Request.Cookies[Globals.Parametros.COOKIE_LAN];
                // If DefaultLang is missing, ToString on null throws. The outer catch logs it, and
                // LangCode keeps its earlier value.
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // If the request has no language cookie, _language is null and this line
                    // throws. The empty catch then leaves the DefaultLang value from the line
                    // above.
                    LangCode = _language.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception Ex)
            {
                // Errors here are logged but not rethrown, so Page_Load continues with LangCode as
                // it stood.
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
