/*
 * Sets up a permissions report page. Page_Load checks the session against
 * Parametros.MENU_RPT_MAN_01, renews the session cookies, applies an optional gl language change,
 * and builds the user and module combos into public fields. Unlike the front-office pages here, it
 * ignores op and d and counts four data settings from the user's cache into AccoIDX. A failed
 * configuration load redirects to Error.aspx?m=1, a failed session check to Inicio.aspx?m=3, and
 * an exception is logged to LogGenie and the database before redirecting to Inicio.aspx?m=1.
 * SetLanguage writes the language cookie that Localize reads into LangCode.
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
    public class RPTManPermisos : System.Web.UI.Page
    {
        /// <summary>
        /// Set in Page_Load from the four IdDatos values on the user's cache.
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
                // Missing cookies leave empty strings, and those empty strings are what the
                // session check receives.
                if (Request.Cookies[Parametros.COOKIE_USR] != null) { cIDU = Request.Cookies[Parametros.COOKIE_USR].Value; }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null) { cIDN = Request.Cookies[Parametros.COOKIE_NOM].Value; }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null) { cIDS = Request.Cookies[Parametros.COOKIE_DAT].Value; }
                // The encoded remote address makes the session check depend on where the request
                // comes from.
                cCID = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);
                if (Seguridad.CargarConfiguracionManagement() == (int)Enumeraciones.CodigoError.CONSULTA_OK)
                {
                    if (Seguridad.VerificarSesion(cIDU, cIDN, Parametros.MENU_RPT_MAN_01, cIDS, cCID))
                    {
                        // A cookie that does not decode to an int throws into the outer catch,
                        // which logs it and redirects to Inicio.aspx?m=1.
                        Identidad oIdentidad = new Identidad(int.Parse(Enigma.Desencriptar(cIDU)), Enigma.Desencriptar(cIDN), int.Parse(Enigma.Desencriptar(cIDS)), Request.ServerVariables["REMOTE_ADDR"]);
                        Cache oCache = MainCache.GetCache(Int32.Parse(Enigma.Desencriptar(cIDU)));
                        // Resending the cookies with the expiry from Seguridad.TiempoSesion renews
                        // them each time the session check passes.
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
                                // A non-numeric gl fails to parse, and the empty catch skips the
                                // language change.
                                var LangNumber = int.Parse(Request.QueryString["gl"]);
                                // The redirect does not end the response, so the combos are still
                                // built in this request.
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

                        // Starts at 5 and loses one for each of IdDatosACC, IdDatosFRONT,
                        // IdDatosINV and IdDatosPOS that is zero, so it ranges from 5 down to 1;
                        // for example, only POS unset gives 4.
                        AccoIDX = 5;
                        if (oCache.IdDatosACC == 0)
                        {
                            AccoIDX--;
                        }

                        if (oCache.IdDatosFRONT == 0)
                        {
                            AccoIDX--;
                        }

                        if (oCache.IdDatosINV == 0)
                        {
                            AccoIDX--;
                        }

                        if (oCache.IdDatosPOS == 0)
                        {
                            AccoIDX--;
                        }

                        if (AccoIDX < 0)
                        {
                            AccoIDX = 0;
                        }

                        // Combo Usuarios
                        cbUsuario = HTMLSelects.Usuarios("", 0, "", oIdentidad);

                        // Combo Modulos
                        cbModulo = HTMLSelects.Modulos("cargarAplicaciones($('#cbModulo').val());", 0, "", oIdentidad);
                    }
                    else
                    {
                        // false keeps the response going instead of ending it, so no abort
                        // exception reaches the catch.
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
                // Memoria.Error gets the short message, and LogGenie gets the formatted trace.
                Memoria.Error = ex.Message;
                String MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String Message = String.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, (int)Enumeraciones.Categorias.Interfases, Message, System.Diagnostics.TraceEventType.Error);
                // The database log has its own catch, so a failure there still lets the redirect
                // to Inicio.aspx?m=1 run.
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

        #region localization

        //
        // Language managment
        //
        public void SetLanguage(int Language)
        {
            // The cookie value comes from Parametros.GetLanguage, and no Expires is set.
            var myCookie = new HttpCookie(Parametros.COOKIE_LAN)
            {
                Value = Parametros.GetLanguage(Language)
            };
            Response.SetCookie(myCookie);

            // Cutting at the first ? drops gl, so the redirected request does not trigger
            // SetLanguage again.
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
                // A missing DefaultLang setting throws; the outer catch logs it and LangCode stays
                // as it was.
                LangCode = ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // With no language cookie this throws, and the empty catch keeps the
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
        /// Both hold HTML from HTMLSelects and stay empty unless the session check passes.
        /// </summary>
        public string cbUsuario = "";
        public string cbModulo = "";
    }
}
