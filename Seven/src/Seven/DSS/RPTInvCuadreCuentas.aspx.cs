/*
 * Code-behind for an inventory report page. Page_Load reads three encrypted identity cookies and
 * checks the session with Seguridad. Only after that check passes does it build an Identidad,
 * renew the cookies, and apply the language. It then counts the non-zero data ids into AccoIDX,
 * switches the inventory database, and fills cbDatosInv and two date strings. SetLanguage and
 * Localize share the language cookie and LangCode: a gl query value writes the cookie, and
 * Localize reads a cookie back into LangCode. Exceptions in Page_Load are logged through LogGenie
 * and the database, and then the user is sent to Inicio.aspx with m=1.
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
    public partial class RPTInvCuadreCuentas : System.Web.UI.Page
    {
        #region Variables Publicas
        /// <summary>
        /// Localize overwrites this with the DefaultLang setting or the language cookie. Only the
        /// exact value en-US switches the date strings to month-first order.
        /// </summary>
        public String LangCode = "es-NI";
        /// <summary>
        /// Value returned by Logica.GetFechaDia for this identity. Both strings below are formatted
        /// from it.
        /// </summary>
        public DateTime fecha_hotelera;
        public String fecha_hotel;
        /// <summary>
        /// Same month and year as fecha_hotel, with the day fixed to 01.
        /// </summary>
        public String fecha_hotel_ini;
        /// <summary>
        /// Receives the string from HTMLSelects.BDInv. It stays empty if the session check fails or
        /// an exception is thrown before that call.
        /// </summary>
        public String cbDatosInv = "";
        /// <summary>
        /// Number of non-zero ids among IdDatosACC, IdDatosFRONT and IdDatosINV, so it ranges from
        /// 0 to 3.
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

                // A missing cookie leaves its variable as an empty string, and that empty string
                // is passed to VerificarSesion unchanged.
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
                // The session check receives the client address encrypted, while Identidad below
                // receives it in plain form.
                UsrIP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                // A result other than 1 skips the session check and redirects to Error.aspx with
                // m=1.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // The numeric argument differs between the report pages. A failed check
                    // redirects to Inicio.aspx with m=3.
                    if (Seguridad.VerificarSesion(Usr_Id, Usr_Nombre, 100211, Usr_Datos, UsrIP))
                    {
                        // Decrypts the cookies again to build the identity. A value that does not
                        // decrypt to an integer throws here and ends in the catch block at the
                        // bottom.
                        Identidad IdUsr = new Identidad(Int32.Parse(Enigma.Desencriptar(Usr_Id)), Enigma.Desencriptar(Usr_Nombre), Int32.Parse(Enigma.Desencriptar(Usr_Datos)), Request.ServerVariables["REMOTE_ADDR"].ToString());
                        Cache objCache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(Usr_Id)));

                        // Writing the same values back with a new Expires from
                        // Seguridad.TiempoSesion renews the three identity cookies on each
                        // verified request.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usr_Id;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Usr_Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Usr_Datos;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        // A gl value that is not an integer is dropped by the empty catch. A valid
                        // one sets the cookie and queues a redirect, but execution continues
                        // below.
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                Int32 Lang = Int32.Parse(Request.QueryString["gl"]);
                                SetLanguage(Lang);
                            }
                            catch { }
                        }
                        // Must run before the date formatting, which branches on LangCode.
                        Localize();
                        //
                        // Control de Menus
                        //
                        AccoIDX = 3;
                        // Each zero id lowers the count by one. For example, IdDatosACC 0,
                        // IdDatosFRONT 5 and IdDatosINV 0 give 3 - 2 = 1.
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
                                // An op value that fails to parse leaves DatosINV as the cache
                                // already held it.
                                objCache.DatosINV = Int32.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }
                        // Zero means no database switch is attempted. If CambiarBaseDatos does not
                        // return 1, the selection is reset to 0. An exception from it leaves
                        // DatosINV unchanged.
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

                        // Get Fecha hotelera
                        fecha_hotelera = Logica.GetFechaDia(IdUsr);
                        // Any LangCode other than exactly en-US gets day-first order. The / in
                        // these custom formats is the culture's date separator and 01 is copied
                        // literally. So the 15th of March gives 15/03 plus the year, with a start
                        // of 01/03.
                        if (LangCode.ToString() != "en-US")
                        {
                            fecha_hotel = fecha_hotelera.ToString("dd/MM/yyyy");

                            fecha_hotel_ini = fecha_hotelera.ToString("01/MM/yyyy");
                        }
                        else
                        {
                            fecha_hotel = fecha_hotelera.ToString("MM/dd/yyyy");

                            fecha_hotel_ini = fecha_hotelera.ToString("MM/01/yyyy");
                        }
                    }
                    else
                    {
                        // Passing false stops Redirect from ending the request with a
                        // ThreadAbortException, which the catch below would otherwise log as a
                        // failure.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else Response.Redirect("Error.aspx?m=1", false);
            }
            catch (Exception ex)
            {
                // Logs the message to Memoria.Error and LogGenie first. The database entry is
                // attempted separately, and a failure there is swallowed so the redirect still
                // runs.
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
        /// Handler for a SqlDataSource Selecting event. CommandTimeout is in seconds, so 2000 lets
        /// a query run for about 33 minutes.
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
            // Stores the code from Parametros.GetLanguage in a cookie, then redirects to the
            // current URL cut at the first ?. For example, page.aspx?gl=2&op=1 becomes page.aspx,
            // so neither parameter is sent again.
            HttpCookie LangCookie = new HttpCookie(Parametros.COOKIE_LAN);
            LangCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(LangCookie);
            string builtUrl = System.Web.HttpContext.Current.Request.Url.ToString();
            if (builtUrl.Contains("?"))
            {
                builtUrl = builtUrl.Substring(0, builtUrl.IndexOf("?"));
            }
            // With false the response is not ended, so Page_Load goes on to Localize and the rest
            // after this call.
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
                // A missing DefaultLang setting throws here. LangCode then keeps its previous
                // value and the outer catch logs the error.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // With no language cookie in the request, LangCookie is null and this throws.
                    // The empty catch then keeps the DefaultLang value.
                    LangCode = LangCookie.Value;
                }
                catch (System.Exception)
                {
                }
            }
            catch (System.Exception ex)
            {
                // Logs like Page_Load does but does not redirect, so page loading continues with
                // the earlier LangCode.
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
