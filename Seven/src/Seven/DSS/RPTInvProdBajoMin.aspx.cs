/*
 * Code-behind for an inventory report page that needs no dates or lookup tables. Page_Load checks
 * the three encrypted identity cookies with Seguridad and, only if the session is valid, builds an
 * Identidad and renews the cookies. It then applies the language through SetLanguage and Localize
 * and counts the non-zero cache ids into AccoIDX. Finally it may switch the inventory database
 * before filling cbDatosInv. Any exception is logged through LogGenie and the database, and the
 * user is redirected to Inicio.aspx with m=1. DSS1_Selecting raises the timeout of a SqlDataSource
 * query.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.DSS.Objects;

namespace Seven.DSS
{
    public partial class RPTInvProdBajoMin : System.Web.UI.Page
    {
        #region Variables Publicas
        /// <summary>
        /// Localize sets this from the DefaultLang setting or the language cookie.
        /// </summary>
        public String LangCode = "es-NI";
        /// <summary>
        /// Filled by HTMLSelects.BDInv, or left empty if loading does not reach that call.
        /// </summary>
        public String cbDatosInv = "";
        /// <summary>
        /// Count of non-zero values among IdDatosACC, IdDatosFRONT and IdDatosINV, from 0 to 3.
        /// </summary>
        public Int32 AccoIDX;
        #endregion
        #region Events
        /// <summary>
        ///     Metodo Principal
        /// </summary>
        /// <param name="sender">Control que llama esta rutina</param>
        /// <param name="e">Parametros Adicionales</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {

                // An absent cookie leaves its variable empty, and VerificarSesion receives it that
                // way.
                String Usr_Id = "";
                String Usr_Nombre = "";
                String Usr_Datos = "";
                String UsrIP = "";

                if (Request.Cookies[Parametros.COOKIE_USR] != null)
                {
                    Usr_Id = Request.Cookies[Parametros.COOKIE_USR].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null)
                {
                    Usr_Nombre = Request.Cookies[Parametros.COOKIE_NOM].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null)
                {
                    Usr_Datos = Request.Cookies[Parametros.COOKIE_DAT].Value;
                }
                // Encrypted for the session check. The plain address goes to Identidad.
                UsrIP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                // A configuration result other than 1 redirects to Error.aspx with m=1.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // The numeric argument differs between the report pages. A failed check
                    // redirects to Inicio.aspx with m=3.
                    if (Seguridad.VerificarSesion(Usr_Id, Usr_Nombre, 100209, Usr_Datos, UsrIP))
                    {
                        // The cookies are decrypted here again. A value that is not an integer
                        // after decryption throws into the outer catch.
                        Identidad IdUsr = new Identidad(Int32.Parse(Enigma.Desencriptar(Usr_Id)), Enigma.Desencriptar(Usr_Nombre), Int32.Parse(Enigma.Desencriptar(Usr_Datos)), Request.ServerVariables["REMOTE_ADDR"].ToString());
                        Cache objCache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(Usr_Id)));

                        // Writing the values back with a new Expires from Seguridad.TiempoSesion
                        // renews the identity cookies on each successful check.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usr_Id;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Usr_Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Usr_Datos;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        // A non-integer gl is ignored. A valid one sets the cookie and queues a
                        // redirect that does not stop this method.
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                Int32 Lang = Int32.Parse(Request.QueryString["gl"]);
                                SetLanguage(Lang);
                            }
                            catch { }
                        }
                        Localize();
                        //
                        // Control de Menus
                        //
                        AccoIDX = 3;
                        // Every zero id subtracts one from 3. For example, IdDatosACC 2,
                        // IdDatosFRONT 0 and IdDatosINV 7 give 2.
                        if (objCache.IdDatosACC == 0) { AccoIDX = AccoIDX - 1; }
                        if (objCache.IdDatosFRONT == 0) { AccoIDX = AccoIDX - 1; }
                        if (objCache.IdDatosINV == 0) { AccoIDX = AccoIDX - 1; }
                        if (AccoIDX < 0) { AccoIDX = 0; }
                        //
                        // Control de la Base de Datos
                        //
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                // A value that fails to parse keeps whatever DatosINV the cache
                                // held.
                                objCache.DatosINV = Int32.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }
                        // Only a non-zero selection is switched. A result other than 1 sets it
                        // back to 0, and an exception leaves it unchanged.
                        if (objCache.DatosINV != 0)
                        {
                            try
                            {
                                if (Seguridad.CambiarBaseDatos(3, objCache.DatosINV, IdUsr) != 1)
                                {
                                    objCache.DatosINV = 0;
                                }
                            }
                            catch { }
                        }
                        //
                        // Cargar Objetos
                        //
                        cbDatosInv = Seven.DSS.Business.HTMLSelects.BDInv("CargarBaseDatos();", "", IdUsr);
                    }
                    else
                    {
                        // Redirect with false lets the request finish normally rather than
                        // throwing ThreadAbortException into the catch below.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else Response.Redirect("Error.aspx?m=1", false);
            }
            catch (Exception ex)
            {
                // Logs the error through Memoria.Error, LogGenie and a database entry. The
                // database step may fail silently without stopping the redirect.
                Memoria.Error = ex.Message;
                string CurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                string message = String.Format(MssgTrace.Trace_Message_Error, CurrentMethod, ex.ToString());
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, message, System.Diagnostics.TraceEventType.Error);
                try
                {
                    Excepcion logentryex = new Excepcion();
                    logentryex.EventID = 0;
                    logentryex.Priority = Constantes.ERROR_PRIORITY;
                    logentryex.Severity = System.Diagnostics.TraceEventType.Error;
                    logentryex.Title = ex.Message;
                    logentryex.Timestamp = System.DateTime.Now;
                    logentryex.MachineName = System.Environment.MachineName;
                    logentryex.AppDomainName = System.Environment.UserDomainName;
                    logentryex.ProcessID = String.Empty;
                    logentryex.ProcessName = System.Environment.CommandLine;
                    logentryex.ThreadName = String.Empty;
                    logentryex.Message = ex.ToString();
                    Logica Log = new Logica();
                    Log.DataBaseLogError(logentryex);
                }
                catch { }
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }
        /// <summary>
        /// Handler for a SqlDataSource Selecting event. The timeout is in seconds, so 2000 gives
        /// about 33 minutes.
        /// </summary>
        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            //Set your command timeout value here
            e.Command.CommandTimeout = 2000;
        }
        #endregion
        #region Language

        /// <summary>
        /// Configura el Lenguaje por Default
        /// <param name="Language">Lenguaje por default</param>
        /// </summary>
        public void SetLanguage(Int32 Language)
        {
            // Writes the language cookie, then redirects to the current URL without its query
            // string. Anything from the first ? on is removed, so gl and op are dropped.
            HttpCookie LangCookie = new HttpCookie(Parametros.COOKIE_LAN);
            LangCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(LangCookie);
            string builtUrl = System.Web.HttpContext.Current.Request.Url.ToString();
            if (builtUrl.Contains("?"))
            {
                builtUrl = builtUrl.Substring(0, builtUrl.IndexOf("?"));
            }
            // Because the response is not ended, Page_Load continues after SetLanguage returns.
            Response.Redirect(builtUrl, false);
        }

        /// <summary>
        /// Muestra el Lenguaje Default para la Pagina
        /// </summary>
        public void Localize()
        {
            try
            {
                // Try to find out the last language used in the session
                HttpCookie LangCookie = Request.Cookies[Parametros.COOKIE_LAN];
                // An unset DefaultLang throws here. LangCode then keeps its initial value and the
                // error is logged below.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // A missing cookie makes LangCookie null. The exception is swallowed, so
                    // LangCode stays at the config default.
                    LangCode = LangCookie.Value;
                }
                catch (System.Exception)
                {
                }
            }
            catch (System.Exception ex)
            {
                // Logs like Page_Load but does not redirect.
                string CurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                string message = string.Format(MssgTrace.Trace_Message_Error, CurrentMethod, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, message, System.Diagnostics.TraceEventType.Error);
                try
                {
                    Excepcion logentryex = new Excepcion();
                    logentryex.EventID = 0;
                    logentryex.Priority = Constantes.ERROR_PRIORITY;
                    logentryex.Severity = System.Diagnostics.TraceEventType.Error;
                    logentryex.Title = ex.Message;
                    logentryex.Timestamp = System.DateTime.Now;
                    logentryex.MachineName = System.Environment.MachineName;
                    logentryex.AppDomainName = System.Environment.UserDomainName;
                    logentryex.ProcessID = String.Empty;
                    logentryex.ProcessName = System.Environment.CommandLine;
                    logentryex.ThreadName = String.Empty;
                    logentryex.Message = ex.ToString();
                    Logica Log = new Logica();
                    Log.DataBaseLogError(logentryex);
                }
                catch { }
            }
        }
        #endregion
    }
}
