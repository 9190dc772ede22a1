/*
 * Code-behind for an inventory report page that also loads three lookup tables. Page_Load verifies
 * the encrypted identity cookies through Seguridad and, on success, builds an Identidad that every
 * later lookup uses. It then renews the cookies, applies the language, computes AccoIDX and may
 * switch the inventory database. After that it formats the date strings and fills cbDatosInv,
 * ListaTMov, ListaAlmacen and ListaSeccion from HTMLSelects. SetLanguage writes the language
 * cookie from a gl query value, and Localize reads a cookie into LangCode before the dates are
 * formatted. Exceptions are logged to LogGenie and the database, followed by a redirect to
 * Inicio.aspx with m=1.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.DSS.Objects;

namespace Seven.DSS
{
    public partial class RPTInvDuplicado : System.Web.UI.Page
    {
        #region Variables Publicas
        /// <summary>
        /// Replaced in Localize by the DefaultLang setting or the cookie value. The date strings
        /// are month-first only for the exact value en-US.
        /// </summary>
        public String LangCode = "es-NI";
        /// <summary>
        /// Filled from HTMLSelects.Get_TipoMovimiento_DLOCombo_JQ. Like the other two tables, it
        /// stays null when the session check fails.
        /// </summary>
        public DataTable ListaTMov;
        public DateTime fecha_hotelera;
        /// <summary>
        /// Derived from fecha_hotelera using the order chosen by LangCode.
        /// </summary>
        public String fecha_hotel;
        /// <summary>
        /// fecha_hotelera with its day replaced by 01.
        /// </summary>
        public String fecha_hotel_ini;
        /// <summary>
        /// String returned by HTMLSelects.BDInv, or empty if loading stopped before that call.
        /// </summary>
        public String cbDatosInv = "";
        public DataTable ListaAlmacen;
        public DataTable ListaSeccion;
        /// <summary>
        /// How many of the three cache ids are non-zero, between 0 and 3.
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

                // Each stays empty if its cookie is absent, and is passed to VerificarSesion that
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
                // Only this encrypted form of the address goes to the session check. Identidad
                // gets the raw address.
                UsrIP = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                // Any result but 1 redirects to Error.aspx with m=1 before the cookies are
                // examined.
                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    // The numeric argument differs between the report pages. A rejected session
                    // redirects to Inicio.aspx with m=3.
                    if (Seguridad.VerificarSesion(Usr_Id, Usr_Nombre, 100207, Usr_Datos, UsrIP))
                    {
                        // Each cookie is decrypted again. An identity cookie that does not yield
                        // an integer throws and is handled by the outer catch.
                        Identidad IdUsr = new Identidad(Int32.Parse(Enigma.Desencriptar(Usr_Id)), Enigma.Desencriptar(Usr_Nombre), Int32.Parse(Enigma.Desencriptar(Usr_Datos)), Request.ServerVariables["REMOTE_ADDR"].ToString());
                        Cache objCache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(Usr_Id)));

                        // Re-sending the unchanged values with a fresh Expires from
                        // Seguridad.TiempoSesion extends the three identity cookies.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usr_Id;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Usr_Nombre;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Usr_Datos;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        // Parse errors for gl are swallowed. A valid value triggers SetLanguage,
                        // whose redirect does not stop this method.
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                Int32 Lang = Int32.Parse(Request.QueryString["gl"]);
                                SetLanguage(Lang);
                            }
                            catch { }
                        }
                        // Runs before the dates are formatted because that formatting depends on
                        // LangCode.
                        Localize();
                        //
                        // Control de Menus
                        //
                        AccoIDX = 3;
                        // Starting at 3, every zero id subtracts one. For example, only IdDatosINV
                        // non-zero gives 3 - 2 = 1.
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
                                // If op is not an integer, the value already in the cache stays.
                                objCache.DatosINV = Int32.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }
                        // CambiarBaseDatos is only called for a non-zero selection. A result other
                        // than 1 resets the selection to 0, and an exception leaves it as it was.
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
                        // Day-first unless LangCode is exactly en-US. The / becomes the current
                        // culture's date separator and 01 is literal. The 15th of March gives
                        // 15/03 plus the year, and the start string 01/03 plus the year.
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
                        // TIPO DE MOVIMIENTO
                        ListaTMov = new DataTable();
                        ListaAlmacen = new DataTable();
                        ListaSeccion = new DataTable();

                        // Cargar Listas
                        ListaTMov = Seven.DSS.Business.HTMLSelects.Get_TipoMovimiento_DLOCombo_JQ(IdUsr);
                        // Each list comes from HTMLSelects with the same identity used for
                        // cbDatosInv.
                        ListaAlmacen = HTMLSelects.Get_AlmacenCombo(IdUsr);
                        ListaSeccion = HTMLSelects.Get_SeccionCombo(IdUsr);
                    }
                    else
                    {
                        // false keeps Redirect from throwing ThreadAbortException, which the catch
                        // below would treat as an error.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else Response.Redirect("Error.aspx?m=1", false);
            }
            catch (Exception ex)
            {
                // Logs through Memoria.Error and LogGenie before trying the database log. If the
                // database log fails, the failure is ignored so the redirect below still happens.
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
                // Error exits go to Inicio.aspx with m=1, while a failed session check uses m=3.
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }
        /// <summary>
        /// Selecting handler for a SqlDataSource. The timeout is in seconds, so 2000 allows roughly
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
            // The cookie holds Parametros.GetLanguage's code for the number. The URL is cut at the
            // first ?, so for example RPT.aspx?gl=1 becomes RPT.aspx and gl is not sent on the
            // next request.
            HttpCookie LangCookie = new HttpCookie(Parametros.COOKIE_LAN);
            LangCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(LangCookie);
            string builtUrl = System.Web.HttpContext.Current.Request.Url.ToString();
            if (builtUrl.Contains("?"))
            {
                builtUrl = builtUrl.Substring(0, builtUrl.IndexOf("?"));
            }
            // The response is not ended here, so Page_Load keeps running after the call.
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
                // If DefaultLang is not configured, this throws. The outer catch logs it and
                // LangCode keeps its earlier value.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // A request without the language cookie makes LangCookie null. The resulting
                    // exception is swallowed, so the config default stays.
                    LangCode = LangCookie.Value;
                }
                catch (System.Exception)
                {
                }
            }
            catch (System.Exception ex)
            {
                // Same two-step logging as Page_Load, without a redirect.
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
