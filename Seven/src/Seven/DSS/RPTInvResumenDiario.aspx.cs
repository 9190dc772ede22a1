/*
 * Code-behind for an inventory report page whose date string is set one day before the date from
 * Logica.GetFechaDia. Page_Load validates the encrypted identity cookies with Seguridad, then
 * builds an Identidad and refreshes the cookies. It then applies the language, derives AccoIDX
 * from the cache ids, may switch the inventory database and fills cbDatosInv. Last, it formats
 * fecha_hotel in the order LangCode selects. SetLanguage and Localize pass the language through a
 * cookie into LangCode. Errors are logged to LogGenie and the database, and the user is then
 * redirected to Inicio.aspx with m=1.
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
    public partial class RPTInvResumenDiario : System.Web.UI.Page
    {
        #region Variables Publicas
        /// <summary>
        /// Replaced in Localize by the DefaultLang setting or the language cookie. Only en-US gives
        /// month-first dates.
        /// </summary>
        public String LangCode = "es-NI";
        /// <summary>
        /// Holds the date from Logica.GetFechaDia moved back one day.
        /// </summary>
        public DateTime fecha_hotelera;
        public String fecha_hotel;
        /// <summary>
        /// String returned by HTMLSelects.BDInv, or empty if loading stops earlier.
        /// </summary>
        public String cbDatosInv = "";
        /// <summary>
        /// Number of non-zero ids among IdDatosACC, IdDatosFRONT and IdDatosINV, from 0 to 3.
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

                // Missing cookies leave these empty, and they go to VerificarSesion as empty
                // strings.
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
                // The session check gets the encrypted address, while Identidad below gets the
                // plain one.
                UsrIP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                // If this does not return 1, the page redirects to Error.aspx with m=1 without
                // checking the session.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // The numeric argument differs between the report pages. A failed check
                    // redirects to Inicio.aspx with m=3.
                    if (Seguridad.VerificarSesion(Usr_Id, Usr_Nombre, 100210, Usr_Datos, UsrIP))
                    {
                        // Builds the identity from freshly decrypted cookies. A non-integer result
                        // throws into the catch at the bottom.
                        Identidad IdUsr = new Identidad(Int32.Parse(Enigma.Desencriptar(Usr_Id)), Enigma.Desencriptar(Usr_Nombre), Int32.Parse(Enigma.Desencriptar(Usr_Datos)), Request.ServerVariables["REMOTE_ADDR"].ToString());
                        Cache objCache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(Usr_Id)));

                        // Re-sends the cookie values with Expires from Seguridad.TiempoSesion, so
                        // each verified request renews them.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usr_Id;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Usr_Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Usr_Datos;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        // A gl that is not an integer is ignored. A valid one calls SetLanguage,
                        // whose redirect lets this method continue.
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                Int32 Lang = Int32.Parse(Request.QueryString["gl"]);
                                SetLanguage(Lang);
                            }
                            catch { }
                        }
                        // Must precede the date formatting, which chooses its order from LangCode.
                        Localize();
                        //
                        // Control de Menus
                        //
                        AccoIDX = 3;
                        // Each zero id takes one from the starting 3. For example, all three ids
                        // zero give 0.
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
                                // A failed parse keeps the DatosINV already in the cache.
                                objCache.DatosINV = Int32.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }
                        // A zero selection is not switched. If CambiarBaseDatos does not return 1
                        // the selection becomes 0, and an exception leaves it unchanged.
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
                        // AddDays handles month and year ends, so a date on the 1st of March
                        // becomes the last day of February.
                        fecha_hotelera = fecha_hotelera.AddDays(-1);
                        // Day-first for every LangCode except exactly en-US. The / is replaced by
                        // the culture's date separator, so the 15th of March becomes 15/03 plus
                        // the year.
                        if (LangCode.ToString() != "en-US")
                        {
                            fecha_hotel = fecha_hotelera.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            fecha_hotel = fecha_hotelera.ToString("MM/dd/yyyy");
                        }
                    }
                    else
                    {
                        // false keeps Redirect from raising ThreadAbortException, which the catch
                        // below would log as an error.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else Response.Redirect("Error.aspx?m=1", false);
            }
            catch (Exception ex)
            {
                // Records the message in Memoria.Error and LogGenie, then attempts a database log
                // entry whose failure is ignored so the redirect still runs.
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
                // Errors redirect with m=1, while a failed session check uses m=3.
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }
        /// <summary>
        /// Selecting handler for a SqlDataSource. CommandTimeout counts seconds, so 2000 is about
        /// 33 minutes.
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
            // Saves the code from Parametros.GetLanguage in a cookie. It then redirects to the URL
            // up to the first ?, for example RPT.aspx?gl=1&op=2 to RPT.aspx.
            HttpCookie LangCookie = new HttpCookie(Parametros.COOKIE_LAN);
            LangCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(LangCookie);
            string builtUrl = System.Web.HttpContext.Current.Request.Url.ToString();
            if (builtUrl.Contains("?"))
            {
                builtUrl = builtUrl.Substring(0, builtUrl.IndexOf("?"));
            }
            // The response is not ended, so Page_Load carries on after this call.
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
                // Throws when DefaultLang is missing. LangCode then keeps its earlier value and
                // the outer catch logs it.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // Without a language cookie LangCookie is null. The resulting exception is
                    // swallowed, keeping the DefaultLang value.
                    LangCode = LangCookie.Value;
                }
                catch (System.Exception)
                {
                }
            }
            catch (System.Exception ex)
            {
                // Logs the error both ways but does not redirect, so the page still loads.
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
