/*
 * Serves the menu page: each load checks the session cookies with Seguridad, rebuilds an Identidad
 * from their decrypted values and extends the cookies' expiry. It then applies any language change
 * requested through gl and runs Localize so LangCode is set. Next it turns the m query code into
 * the status flags the page shows, and loads the general and user menu tables in that language. A
 * disabled configuration sends the user to Error.aspx, and a failed session check to
 * Inicio.aspx?m=3. Any exception is logged to LogGenie and the database, stored in Memoria.Error
 * and redirected to Inicio.aspx?m=1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

using Seven.DSS.Globals;
using Seven.DSS.Objects;
using Seven.DSS.Business;
using System.Reflection;

namespace Seven.DSS
{
    public partial class Menu : System.Web.UI.Page
    {

        #region globales

        #region Idioma
        /// <summary>
        /// Culture code used for the menu queries; Localize replaces it with the configured default
        /// or the cookie value.
        /// </summary>
        public String LangCode = "es-NI";
        #endregion

        #region Control Formulario
        /// <summary>
        /// Reset to false on every authenticated load.
        /// </summary>
        public Boolean Editando = false;
        #endregion

        #region mensajes
        /// <summary>
        /// Status flags set from the m query code on each load; codes 1, 2 and 3 set the matching
        /// success flag.
        /// </summary>
        public Boolean CorrectoIns = false;
        public Boolean CorrectoMod = false;
        public Boolean CorrectoEli = false;
        /// <summary>
        /// Filled from Memoria.Error for m codes 5, 6 and 7.
        /// </summary>
        public String ErrorMsg = "";
        #endregion

        /// <summary>
        /// General menu, loaded with both leading arguments of Get_Menu_JQ set to 0.
        /// </summary>
        public DataTable MenuP;

        /// <summary>
        /// Menu of the signed-in user, loaded with 1 and the user id iden.U.
        /// </summary>
        public DataTable MenuUser;

        #endregion

        #region Eventos

        /// <summary>
        /// Función que se va a ejecutar al cargar el evento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Any exception in the load, including a non-numeric query value or cookie, is caught
            // below and ends in a redirect to Inicio.aspx?m=1.
            try
            {
                #region Verificación de Sesión
                #region Recuperación de Cookies

                // Missing cookies leave empty strings, which are passed as they are to
                // VerificarSesion.
                String Uid = String.Empty, Uname = String.Empty, Udat = String.Empty, Uip = String.Empty;

                //Recuperar Cookies
                if (Request.Cookies[Parametros.COOKIE_USR] != null)
                {
                    Uid = Request.Cookies[Parametros.COOKIE_USR].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null)
                {
                    Uname = Request.Cookies[Parametros.COOKIE_NOM].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null)
                {
                    Udat = Request.Cookies[Parametros.COOKIE_DAT].Value;
                }

                #endregion

                // The client address is encrypted with Enigma before the session check, while the
                // cookie values are passed still encrypted, as read.
                Uip = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                // Only a value of 1 lets the page run; anything else redirects to Error.aspx?m=1.
                int Activo = Seguridad.CargarConfiguracionManagement();

                if (Activo == 1)
                {
                    if (Seguridad.VerificarSesion(Uid, Uname, 1, Udat, Uip))
                    {

                        // The cookies hold encrypted text; the user id and Udat must decrypt to
                        // integers, or int.Parse throws into the catch below.
                        Identidad iden = new Identidad(int.Parse(Enigma.Desencriptar(Uid)), Enigma.Desencriptar(Uname), int.Parse(Enigma.Desencriptar(Udat)), Request.ServerVariables["REMOTE_ADDR"]);

                        // Writing the same values back with a new expiry from TiempoSesion extends
                        // the session on every load that passes the check.
                        Response.Cookies[Parametros.COOKIE_USR].Value = Uid;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Uname;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Udat;
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seven.DSS.Business.Seguridad.TiempoSesion();

                        //Localizacion
                        if (!String.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            try
                            {
                                // A non-numeric gl is ignored and the page loads in the current
                                // language.
                                int id_gl = int.Parse(Request.QueryString["gl"]);

                                // SetLanguage issues a redirect without ending the response, so
                                // the rest of this load still runs.
                                SetLanguage(id_gl);
                            }
                            catch { }
                        }

                        // Must run before the menus are loaded, because both queries use LangCode.
                        Localize();

                        #region Control Interfaz
                        //Variables Globales
                        Editando = false;
                        // Flags are cleared first so that only the code in m can set them.
                        CorrectoIns = false;
                        CorrectoMod = false;
                        CorrectoEli = false;
                        ErrorMsg = "";

                        //Mensajes de página
                        if (!String.IsNullOrEmpty(Request.QueryString["m"]))
                        {
                            // Codes 1, 2 and 3 mark a delete, update or insert as done; for
                            // example, m=2 sets only CorrectoMod.
                            if (int.Parse(Request.QueryString["m"]) == 1)
                            {
                                CorrectoEli = true;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 2)
                            {
                                //Update correcto
                                CorrectoMod = true;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 3)
                            {
                                //Insert correcto
                                CorrectoIns = true;
                            }

                            // Codes 5, 6 and 7 report the failed operation and take the message
                            // held in Memoria.Error; any other number leaves all flags false and
                            // no message.
                            if (int.Parse(Request.QueryString["m"]) == 5)
                            {
                                //Delete Incorrecto
                                CorrectoEli = false;
                                ErrorMsg = Memoria.Error;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 6)
                            {
                                //Update Incorrecto
                                CorrectoMod = false;
                                ErrorMsg = Memoria.Error;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 7)
                            {
                                //Insert Incorrecto
                                CorrectoIns = false;
                                ErrorMsg = Memoria.Error;
                            }


                        }


                        #endregion


                        MenuP = new DataTable();
                        MenuUser = new DataTable();

                        // Both queries take LangCode and the Identidad built above.
                        MenuP = MenuTactil.Get_Menu_JQ(0, 0, LangCode, iden);
                        MenuUser = MenuTactil.Get_Menu_JQ(1, iden.U, LangCode, iden);


                    }
                    else
                    {
                        // A failed session check sends the user back to Inicio.aspx with m=3.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    //Suspender uso
                    Response.Redirect("Error.aspx?m=1", false);
                }

                #endregion

            }
            catch (Exception Ex)
            {

                // The message is kept in Memoria.Error, the same place this page reads for m codes
                // 5 to 7.
                Memoria.Error = Ex.Message;

                String l_Trace_nom_metodo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String l_Trace_Add = String.Format(MssgTrace.Trace_Message_Error, l_Trace_nom_metodo, Ex);

                // The error is written to LogGenie and then to the database through
                // Logica.DataBaseLogError.
                LogGenie.ErrorLogSave(Ex.Message,
                        (int)ErrorLevels.Error,
                         l_Trace_Add,
                         System.Diagnostics.TraceEventType.Error);

                //Guardar excepcion
                Seven.DSS.Globals.Excepcion obj_exc = new Seven.DSS.Globals.Excepcion
                {

                    EventID = 0,
                    Priority = (int)Seven.DSS.Globals.ErrorLevels.Error,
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

                // A failure of the database log is swallowed so the redirect below still happens.
                try
                {
                    Seven.DSS.Business.Logica obj_log = new Seven.DSS.Business.Logica();
                    obj_log.DataBaseLogError(obj_exc);
                }
                catch
                {

                }

                Response.Redirect("Inicio.aspx?m=1", false);
            }
        }

        #endregion

        #region Metodos

        #region Localización

        /// <summary>
        /// Stores the language that Parametros.GetLanguage maps from Language in the language
        /// cookie and redirects to the page without any query string, so gl and m are both dropped.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie cookLang = new HttpCookie(Parametros.COOKIE_LAN);
            cookLang.Value = Parametros.GetLanguage(Language);
            this.Response.SetCookie(cookLang);

            string urlActual = HttpContext.Current.Request.Url.ToString();
            if (urlActual.Contains("?"))
                urlActual = urlActual.Substring(0, urlActual.IndexOf("?"));

            Response.Redirect(urlActual, false);
        }

        /// <summary>
        /// Procedimiento para actualizar el lenguaje en la interfaz
        /// </summary>
        public void Localize()
        {

            // Sets only LangCode and leaves the thread cultures unchanged.
            try
            {
                HttpCookie cookLang = Request.Cookies[Parametros.COOKIE_LAN];

                // A missing DefaultLang setting throws here; the catch logs it, and LangCode keeps
                // its earlier value.
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // With no language cookie, cookLang is null, and the swallowed exception
                    // leaves the configured default in place.
                    LangCode = cookLang.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception Ex)
            {
                String l_Trace_nom_metodo = System.Reflection.MethodBase.GetCurrentMethod().Name;
                String l_Trace_Add = String.Format(MssgTrace.Trace_Message_Error, l_Trace_nom_metodo, Ex);

                LogGenie.ErrorLogSave(Ex.Message,
                        (int)ErrorLevels.Error,
                         l_Trace_Add,
                         System.Diagnostics.TraceEventType.Error);

                //Guardar excepcion
                Seven.DSS.Globals.Excepcion obj_exc = new Seven.DSS.Globals.Excepcion
                {

                    EventID = 0,
                    Priority = (int)Seven.DSS.Globals.ErrorLevels.Error,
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

                try
                {
                    Seven.DSS.Business.Logica obj_log = new Seven.DSS.Business.Logica();
                    // A database logging failure is swallowed here.
                    obj_log.DataBaseLogError(obj_exc);
                }
                catch
                {

                }
            }
        }

        #endregion

        #endregion
    }
}
