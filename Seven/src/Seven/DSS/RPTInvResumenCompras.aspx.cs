/*
 * Prepares a purchases-summary report page. It checks the encrypted session cookies against the
 * encrypted client address, renews the cookies, and then sets the fields the markup reads.
 * Page_Load may switch the language through SetLanguage, then calls Localize, then works out
 * AccoIDX and the inventory database selection on the user's cache object, and last formats the
 * business date according to LangCode. Failures are written to LogGenie and to the database log
 * before a redirect to Inicio.aspx?m=1.
 */
using Seven.DSS.Business;
using Seven.DSS.Globals;
using Seven.DSS.Objects;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Seven.DSS
{
    public partial class RPTInvResumenCompras : System.Web.UI.Page
    {
        /// <summary>
        /// Starting value, overwritten by Localize from configuration and then from the language
        /// cookie.
        /// </summary>
        public string LangCode = "es-NI";

        public DateTime fecha_hotelera;
        public string fecha_hotel;
        /// <summary>
        /// Day-first or month-first text of fecha_hotelera and of the first day of its month,
        /// chosen by LangCode.
        /// </summary>
        public string fecha_hotel_ini;

        /// <summary>
        /// Markup string returned by HTMLSelects.BDInv for this user's identity.
        /// </summary>
        public string cbDatosInv = "";
        /// <summary>
        /// Counts which of the three cache ids are non-zero, so it is always between 0 and 3.
        /// </summary>
        public int AccoIDX;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {

                string _TokenUser = "";
                string _UserName = "";
                string _Key = "";
                string _Token = "";
                // Missing cookies give empty strings, so the session check below simply fails
                // instead of hitting a null.
                if (Request.Cookies[Parametros.COOKIE_USR] != null) { _TokenUser = Request.Cookies[Parametros.COOKIE_USR].Value; }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) { _UserName = Request.Cookies[Parametros.COOKIE_NOM].Value; }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) { _Key = Request.Cookies[Parametros.COOKIE_DAT].Value; }
                _Token = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                int ManagementConfi = Seguridad.CargarConfiguracionManagement();
                if (ManagementConfi == 1)
                {
                    // The constant argument here is specific to this page; the other pages in this
                    // document pass different values.
                    if (Seguridad.VerificarSesion(_TokenUser, _UserName, 100214, _Key, _Token)) //Verifica la Sesion y la cookie
                    {
                        // Decrypting and parsing the cookies can throw on tampered or malformed
                        // values, and that ends in the outer catch.
                        Identidad managementIdentidad = new Identidad(int.Parse(Enigma.Desencriptar(_TokenUser)), Enigma.Desencriptar(_UserName), int.Parse(Enigma.Desencriptar(_Key)), Request.ServerVariables["REMOTE_ADDR"]);
                        // Cache object for this user id, read for the ids below and written
                        // through DatosINV.
                        Cache _Cache = MainCache.GetCache(int.Parse(Enigma.Desencriptar(_TokenUser)));
                        Response.Cookies[Parametros.COOKIE_USR].Value = _TokenUser;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = _UserName;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = _Key;
                        // Every authorized request pushes the expiry of all three cookies forward
                        // by the same TiempoSesion value.
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                int _Idioma = int.Parse(Request.QueryString["gl"]);
                                // Queues a redirect but does not stop this method, so the
                                // remaining steps still run on this request.
                                SetLanguage(_Idioma);
                            }
                            catch { }
                        }

                        // Must come before the date formatting, which reads LangCode.
                        Localize();

                        // For example, ACC 0, FRONT 0 and INV 7 give 3 - 2 = 1.
                        AccoIDX = 3;
                        if (_Cache.IdDatosACC == 0) { AccoIDX -= 1; }
                        if (_Cache.IdDatosFRONT == 0) { AccoIDX -= 1; }
                        if (_Cache.IdDatosINV == 0) { AccoIDX -= 1; }
                        if (AccoIDX < 0) { AccoIDX = 0; }

                        // A numeric op replaces the stored DatosINV; a non-numeric op is ignored
                        // and the earlier choice stays.
                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                _Cache.DatosINV = int.Parse(Request.QueryString["op"]);
                            }
                            catch { }
                        }


                        if (_Cache.DatosINV != 0)
                        {
                            try
                            {
                                // Only a return of 1 keeps the choice, and any other return clears
                                // it to 0. An exception leaves it unchanged.
                                if (Seguridad.CambiarBaseDatos(3, _Cache.DatosINV, managementIdentidad) != 1) { _Cache.DatosINV = 0; }
                            }
                            catch { }
                        }

                        cbDatosInv = HTMLSelects.BDInv("CargarBaseDatos();", "", managementIdentidad);

                        fecha_hotelera = Logica.GetFechaDia(managementIdentidad);

                        // Any code other than exactly en-US is treated as day-first. The literal
                        // 01 fixes the day, so month 03 gives 01/03/yyyy as the start value.
                        if(LangCode.ToString() != "en-US")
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
                        // Redirect without ending the response; no further code runs after it in
                        // this method.
                        Response.Redirect("Inicio.aspx?m=3", false); // 3: Usuario no autorizado
                    }
                }
                else
                {
                    Response.Redirect("Error.aspx?m=1", false); // Error.aspx?m=1: Error al cargar la configuración (en "web.config")
                }

            }
            catch (Exception exc1)
            {
                // Memoria.Error is where the result-message pages read the last failure text.
                Memoria.Error = exc1.Message;
                string _Method = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string _Trace = string.Format(MssgTrace.Trace_Message_Error, _Method, exc1);
                LogGenie.ErrorLogSave(exc1.Message, Constantes.ERROR_PRIORITY, _Trace, System.Diagnostics.TraceEventType.Error);
                try
                {
                    Excepcion _Excepcion = new Excepcion
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = exc1.Message,
                        Timestamp = DateTime.Now,
                        MachineName = System.Environment.MachineName,
                        AppDomainName = System.Environment.UserDomainName,
                        ProcessID = "",
                        ProcessName = System.Environment.CommandLine,
                        ThreadName = "",
                        Message = exc1.ToString()
                    };
                    Logica _Logica = new Logica();
                    // Any failure of the database log is swallowed so that the redirect still
                    // happens.
                    _Logica.DataBaseLogError(_Excepcion);
                }
                catch { }
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // CommandTimeout is in seconds, so the select may run for up to 2000 seconds.
            e.Command.CommandTimeout = 2000;
        }

        /// <summary>
        /// Parametros.GetLanguage maps the numeric code to the stored cookie value. The redirect
        /// drops the whole query string, including gl and op.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie _Cookie_Language = new HttpCookie(Parametros.COOKIE_LAN)
            {
                Value = Parametros.GetLanguage(Language)
            };
            Response.SetCookie(_Cookie_Language);
            string PageURL = HttpContext.Current.Request.Url.ToString();
            // Keeps only the text before the first '?'; a URL without one is used unchanged.
            if (PageURL.Contains("?")) { PageURL = PageURL.Substring(0, PageURL.IndexOf("?")); }
            Response.Redirect(PageURL, false);
        }

        public void Localize()
        {
            try
            {
                HttpCookie _Cookie_Language = Request.Cookies[Parametros.COOKIE_LAN];
                // Configuration first, then the cookie, so the cookie wins when it is present.
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // With no cookie this throws NullReferenceException, which is caught so the
                    // configured value is kept.
                    LangCode = _Cookie_Language.Value;
                }
                catch (Exception) { }
            }
            catch (Exception exc1)
            {
                // Logged without a redirect, so Page_Load goes on with whatever LangCode held
                // before.
                string _Method = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string _Trace = string.Format(MssgTrace.Trace_Message_Error, _Method, exc1);
                LogGenie.ErrorLogSave(exc1.Message, Constantes.ERROR_PRIORITY, _Trace, System.Diagnostics.TraceEventType.Error);
                try
                {
                    Excepcion _Excepcion = new Excepcion
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = System.Diagnostics.TraceEventType.Error,
                        Title = exc1.Message,
                        Timestamp = DateTime.Now,
                        MachineName = System.Environment.MachineName,
                        AppDomainName = System.Environment.UserDomainName,
                        ProcessID = "",
                        ProcessName = System.Environment.CommandLine,
                        ThreadName = "",
                        Message = exc1.ToString()
                    };
                    Logica _Logica = new Logica();
                    _Logica.DataBaseLogError(_Excepcion);
                }
                catch { }
            }
        }

    }
}
