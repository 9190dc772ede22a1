/*
 * Master page code that, on each load, sets LangCodeMaster from the language cookie, makes sure
 * the mode cookie holds a number and checks the session cookies with Seguridad. For a valid
 * session it first saves any accordion settings posted in indexed form fields. It then builds the
 * general and user accordion markup in LangCodeMaster, so the markup reflects what was just saved.
 * An invalid session ends the response with a redirect to Login.aspx?m=3, and a disabled
 * configuration redirects to Error.aspx?m=1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Seven.DSS.Globals;
using System.Reflection;
using Seven.DSS.Objects;
using Seven.DSS.Business;

namespace Seven.DSS
{
    public partial class ModelMAN : System.Web.UI.MasterPage
    {
        #region Globals
        /// <summary>
        /// Default until Localize sets it from configuration or the language cookie.
        /// </summary>
        public String LangCodeMaster = "es-ES";
        /// <summary>
        /// True only when the user's accordion markup contained the $HAYOPCIONES$ marker.
        /// </summary>
        public bool HayOpcionesUsr = false;
        /// <summary>
        /// Markup for the general accordion and for the user's accordion, built on each
        /// authenticated load.
        /// </summary>
        public String Acco = "";
        public String AccoUsr = "";
        #endregion

        #region Eventos

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs first so LangCodeMaster is ready for GetAccordion.
            Localize();

            try
            {
                // The value is parsed only to test it; a missing cookie or a non-numeric value
                // resets it to 0 for a year.
                int.Parse(Request.Cookies[Parametros.COOKIE_MOD].Value);
            }
            catch
            {
                Response.Cookies[Parametros.COOKIE_MOD].Value = "0";
                Response.Cookies[Parametros.COOKIE_MOD].Expires = DateTime.Now.AddYears(1);
            }

            #region Verificación de Sesión
            #region Recuperación de Cookies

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

            // The client address is encrypted before the session check; the cookie values go in as
            // read.
            Uip = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

            int Activo = Seguridad.CargarConfiguracionManagement();

            if (Activo == 1)
            {
                if (Seguridad.VerificarSesion(Uid, Uname, 1, Udat, Uip))
                {
                    
                    // The user id and Udat must decrypt to integers; Page_Load has no catch, so a
                    // parse failure propagates.
                    Identidad iden = new Identidad(int.Parse(Enigma.Desencriptar(Uid)), Enigma.Desencriptar(Uname), int.Parse(Enigma.Desencriptar(Udat)), Request.ServerVariables["REMOTE_ADDR"]);
                   
                    System.Collections.Specialized.NameValueCollection Controles = Request.Form;
                    if (!string.IsNullOrEmpty(Controles["hidAcco0"]))
                    {
                        // Reads rows hidAcco0, hidAcco1 and so on until the first missing index;
                        // each row needs an integer in the selAcco field with the same index.
                        for (int i = 0; !String.IsNullOrEmpty(Controles["hidAcco" + i]); i++)
                        {
                            //hidden
                            int aco = int.Parse(Controles["hidAcco" + i]);

                            //valor
                            int vac = int.Parse(Controles["selAcco" + i]);

                            //checkbox
                            int cba = 0;
                            // A browser posts a checkbox only when it is checked, so the presence
                            // of cbAcco means 1.
                            if (!String.IsNullOrEmpty(Controles["cbAcco" + i]))
                                cba = 1;

                            // Saved before GetAccordion below, so the rebuilt markup uses the new
                            // settings.
                            Seven.DSS.Business.Logica.PutAccordionUser(iden.U, aco, vac, cba, iden);
                        }
                    }

                    #region Accordion
                    // User id 0 yields the general accordion; its marker is removed without
                    // setting any flag.
                    Acco = Seven.DSS.Business.Logica.GetAccordion(0, 0, LangCodeMaster, iden).Replace("$HAYOPCIONES$", "");
                    // Renaming SevenMenuAccordionPrimer to SevenMenuAccordionPrimerUser gives the
                    // user accordion markup its own name.
                    AccoUsr = Seven.DSS.Business.Logica.GetAccordion(0, iden.U, LangCodeMaster, iden).Replace("SevenMenuAccordionPrimer", "SevenMenuAccordionPrimerUser");
                    if (AccoUsr.Contains("$HAYOPCIONES$"))
                    {
                        HayOpcionesUsr = true;
                        AccoUsr = AccoUsr.Replace("$HAYOPCIONES$", "");
                    }
                    #endregion

                }
                else
                {
                    // endResponse true stops the page here instead of running the rest of the
                    // request.
                    Response.Redirect("Login.aspx?m=3",true);
                }
            }
            else
            {
                //Suspender uso
                Response.Redirect("Error.aspx?m=1", false);
            }

            #endregion
        }
        #endregion

        #region Metodos

        #region Localización

        /// <summary>
        /// Procedimiento para actualizar el lenguaje en la interfaz
        /// </summary>
        public void Localize()
        {

            try
            {
                HttpCookie cookLang = Request.Cookies[Parametros.COOKIE_LAN];

                LangCodeMaster = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    LangCodeMaster = cookLang.Value;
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
