/*
 * Prepares a front-office report page. Page_Load checks the session against
 * Parametros.MENU_RPT_CONS_06, renews the session cookies, applies the gl and op query values and
 * builds the database combo. It also keeps the user's cached FrontInicio and FrontFin before the
 * hotel date from Logica.ConsultarFechaHotelera. A failed configuration load redirects to
 * Error.aspx?m=1, a failed session check to Inicio.aspx?m=3, and any exception is logged to
 * LogGenie and the database before redirecting to Inicio.aspx?m=1. SetLanguage writes the language
 * cookie that Localize later reads into LangCode.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Seven.DSS.Globals;
using Seven.DSS.Business;
using Seven.DSS.Objects;
using System.Configuration;
using System.Security.Cryptography;


namespace Seven.DSS
{
    public class RPTFrontNoShows : System.Web.UI.Page
    {
        /// <summary>
        /// Starts at 2 and loses one for each of IdDatosACC and IdDatosFRONT that is zero; for
        /// example, ACC unset and FRONT set gives 1.
        /// </summary>
        public int AccoIDX;
        public string RPTPago = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                //Obtener los valores de las cookies
                string cIDU = "";
                string cIDN = "";
                string cIDS = "";
                string cCID = "";
                // An absent cookie contributes the empty string to the session check rather than
                // null.
                if (Request.Cookies[Parametros.COOKIE_USR] != null) { cIDU = Request.Cookies[Parametros.COOKIE_USR].Value; }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) { cIDN = Request.Cookies[Parametros.COOKIE_NOM].Value; }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) { cIDS = Request.Cookies[Parametros.COOKIE_DAT].Value; }
                // The encoded remote address ties the session check to the address the request
                // comes from.
                cCID = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                if (Seguridad.CargarConfiguracionManagement() == (int)Enumeraciones.CodigoError.CONSULTA_OK)
                {
                    if (Seguridad.VerificarSesion(cIDU, cIDN, Parametros.MENU_RPT_CONS_06, cIDS, cCID))
                    {
                        // Reached only after VerificarSesion passes. A cookie value that does not
                        // decode to an int throws to the outer catch and ends in the
                        // Inicio.aspx?m=1 redirect.
                        Identidad oIdentidad = new Identidad(int.Parse(Enigma.Desencriptar(cIDU)), Enigma.Desencriptar(cIDN), int.Parse(Enigma.Desencriptar(cIDS)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache oCache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(cIDU)));
                        DateTime mfecha_hotelera;
                        // Re-sending the cookies with the expiry from Seguridad.TiempoSesion
                        // renews them on each verified load; the Response.Cookies indexer creates
                        // any cookie that is missing.
                        Response.Cookies[Parametros.COOKIE_USR].Value = cIDU;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = cIDN;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = cIDS;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        //
                        //Obtener el lenguaje solicitado
                        //
                        if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                var LangNumber = int.Parse(Request.QueryString["gl"]);
                                // The redirect does not end the response, so the clamping of the
                                // report dates below still runs before the browser follows it.
                                SetLanguage(LangNumber);
                            }
                            catch
                            {
                            }
                        }
                        //
                        //Obtener el idioma asignado a la cookie
                        //
                        Localize();

                        AccoIDX = 2;
                        if (oCache.IdDatosACC == 0)
                        {
                            AccoIDX--;
                        }

                        if (oCache.IdDatosFRONT == 0)
                        {
                            AccoIDX--;
                        }

                        if (AccoIDX < 0)
                        {
                            AccoIDX = 0;
                        }

                        if (!string.IsNullOrEmpty(Request.QueryString["op"]))
                        {
                            try
                            {
                                // Stores op on the user's cache object; non-numeric text leaves
                                // the earlier value in place.
                                oCache.DatosFDK = int.Parse(Request.QueryString["op"]);
                            }
                            catch
                            {
                            }
                        }

                        if(oCache.DatosFDK != 0)
                        {
                            try
                            {
                                // A result other than UPDATE_OK clears DatosFDK to 0. An exception
                                // leaves DatosFDK as it was.
                                if(Seguridad.CambiarBaseDatos((int)Enumeraciones.Modulo.FRONT, oCache.DatosFDK, oIdentidad) != (int)Enumeraciones.CodigoError.UPDATE_OK)
                                {
                                    oCache.DatosFDK = 0;
                                }
                            }
                            catch
                            {

                            }
                        }

                        //
                        // Ejecutar reporte
                        //
                        cbDatosFront = HTMLSelects.BDFront("CargarBaseDatos();", "", oIdentidad);
                        // Read after the database switch above, so the date comes from whatever
                        // CambiarBaseDatos left selected for this identity.
                        mfecha_hotelera = Logica.ConsultarFechaHotelera(oIdentidad);
                        // A cached start or end on or after the hotel date D is moved to D-1,
                        // while earlier dates are left alone. For example, a start of D-5 and an
                        // end of D+2 become D-5 and D-1, and both at D become D-1 and D-1.
                        if (oCache.FrontInicio >= mfecha_hotelera)
                        {
                            oCache.FrontInicio = mfecha_hotelera.AddDays(-1);
                        }
                        if (oCache.FrontFin >= mfecha_hotelera)
                        {
                            oCache.FrontFin = mfecha_hotelera.AddDays(-1);
                        }
                    }
                    else
                    {
                        // The second argument, false, lets the response continue instead of ending
                        // it, so no abort exception reaches the catch.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception ex)
            {
                // Memoria.Error gets the short message, and the formatted trace goes to LogGenie
                // before the database log.
                Memoria.Error = ex.Message;
                String MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String Message = String.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, (int)Enumeraciones.Categorias.Interfases, Message, System.Diagnostics.TraceEventType.Error);
                // The database log is isolated so its own failure still lets the redirect to
                // Inicio.aspx?m=1 run.
                try
                {
                    Excepcion oError = new Excepcion();
                    oError.EventID = (int)Enumeraciones.Evento.Error;
                    oError.Priority = (int)Enumeraciones.Categorias.Interfases;
                    oError.Severity = System.Diagnostics.TraceEventType.Error;
                    oError.Title = ex.Message;
                    oError.Timestamp = DateTime.Now;
                    oError.MachineName = Environment.MachineName;
                    oError.AppDomainName = Environment.UserDomainName;
                    oError.ProcessID = string.Empty;
                    oError.ProcessName = Environment.CommandLine;
                    oError.ThreadName = string.Empty;
                    oError.Message = ex.ToString();
                    Logica oLogica = new Logica();
                    oLogica.DataBaseLogError(oError);
                }
                catch
                {
                }
                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        protected void DSS1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // CommandTimeout is in seconds, so the data source's select may run for up to 2000
            // seconds.
            e.Command.CommandTimeout = 2000;
        }

        #region localization

        //
        // Language managment
        //
        public void SetLanguage(int Language)
        {
            // Holds the code that Parametros.GetLanguage maps from the number; the cookie gets no
            // Expires here.
            var myCookie = new HttpCookie(Parametros.COOKIE_LAN)
            {
                Value = Parametros.GetLanguage(Language)
            };
            Response.SetCookie(myCookie);

            // The query string is cut at the first ?, so the redirected request loses gl, op and
            // any other parameters.
            string url = System.Web.HttpContext.Current.Request.Url.ToString();
            if (url.Contains("?"))
            {
                url = url.Substring(0, url.IndexOf("?"));
            }
            Response.Redirect(url, false);
        }

        //
        // Localization
        //
        public string LangCode = "es-NI";
        public void Localize()
        {
            try
            {
                var setCookie = Request.Cookies[Parametros.COOKIE_LAN];
                // A missing DefaultLang makes ToString throw; the outer catch logs it and LangCode
                // keeps its prior value.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // Throws when there is no language cookie, and the empty catch keeps the
                    // DefaultLang value.
                    LangCode = setCookie.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                String MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String Message = String.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, (int)Enumeraciones.Categorias.Interfases, Message, System.Diagnostics.TraceEventType.Error);
                try
                {
                    Excepcion oError = new Excepcion();
                    oError.EventID = (int)Enumeraciones.Evento.Error;
                    oError.Priority = (int)Enumeraciones.Categorias.Interfases;
                    oError.Severity = System.Diagnostics.TraceEventType.Error;
                    oError.Title = ex.Message;
                    oError.Timestamp = DateTime.Now;
                    oError.MachineName = Environment.MachineName;
                    oError.AppDomainName = Environment.UserDomainName;
                    oError.ProcessID = string.Empty;
                    oError.ProcessName = Environment.CommandLine;
                    oError.ThreadName = string.Empty;
                    oError.Message = ex.ToString();
                    Logica oLogica = new Logica();
                    oLogica.DataBaseLogError(oError);
                }
                catch
                {
                }
            }
        }
        #endregion


        /// <summary>
        /// Holds the HTML of the database combo; it stays empty when the page redirects or throws
        /// before the combo is built.
        /// </summary>
        public string cbDatosFront = "";
    }
}
