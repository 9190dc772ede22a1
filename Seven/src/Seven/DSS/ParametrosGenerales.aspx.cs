/*
 * Code-behind for the general settings page: each request checks the session from the user, name
 * and data cookies, extends their expiry, applies an optional language switch and turns the m
 * query value into status flags or ErrorMsg. It then loads the stored configuration into elemento,
 * builds the paper combo and four printer combos, and writes the four printer names back when the
 * printer form is posted. An exception is logged, kept in Memoria.Error and answered with a
 * redirect. Query codes 5, 6, 7 and 10 read that kept message back into ErrorMsg.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Seven.DSS.Globals;
using Seven.DSS.Business;
using Seven.DSS.Objects;
using Seven.DSS.Printing;

namespace Seven.DSS
{
    /// <summary>
    /// Page state set by Page_Load; the three Correcto flags and ErrorMsg come only from the m
    /// query value.
    /// </summary>
    public class ParametrosGenerales : System.Web.UI.Page
    {
        public string LangCode = "es-NI";
        public bool Editando = false;
        public string ErrorMsg = "";
        /// <summary>
        /// Set from m: 3 sets CorrectoIns, 2 sets CorrectoMod and 1 sets CorrectoEli.
        /// </summary>
        public bool CorrectoIns = false;
        public bool CorrectoMod = false;
        public bool CorrectoEli = false;

        //elementos
        public Config elemento;

        //Combo JQGrid
        public string cbPapelesJQ = "";

        //Combo para Impresoras
        public string cbImpresora = "";
        /// <summary>
        /// Copies of cbImpresora with the element name and the SetImpresora call suffixed, one per
        /// printer use.
        /// </summary>
        public string cbImpresoraCheq = "";
        public string cbImpresoraFact = "";
        public string cbImpresoraRec = "";

        public System.Data.DataTable CuentasFDK;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Chooses the redirect after an exception: true sends to Inicio.aspx?m=1, false back
            // to this page with m=10 so ErrorMsg shows Memoria.Error.
            bool RedirigirAInicio=true;
            try
            {
                string Usr = "";
                string Nom = "";
                string Dat = "";
                string Dir = "";
                if (Request.Cookies[Parametros.COOKIE_USR] != null)
                {
                    Usr = Request.Cookies[Parametros.COOKIE_USR].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_NOM] != null)
                {
                    Nom = Request.Cookies[Parametros.COOKIE_NOM].Value;
                }
                if (Request.Cookies[Parametros.COOKIE_DAT] != null)
                {
                    Dat = Request.Cookies[Parametros.COOKIE_DAT].Value;
                }
                Dir = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

                if (Seguridad.CargarConfiguracionManagement() == 1)
                {
                    if (Seguridad.VerificarSesion(Usr, Nom, 100500, Dat, Dir))
                    {
                        Identidad IdenUser = new Identidad(int.Parse(Enigma.Desencriptar(Usr)), Enigma.Desencriptar(Nom), int.Parse(Enigma.Desencriptar(Dat)), Request.ServerVariables["REMOTE_ADDR"]);
                        //Se actualiza las cookies
                        Response.Cookies[Parametros.COOKIE_USR].Value = Usr;
                        Response.Cookies[Parametros.COOKIE_NOM].Value = Nom;
                        Response.Cookies[Parametros.COOKIE_DAT].Value = Dat;
                        // Rewriting the same three values with a fresh expiry from
                        // Seguridad.TiempoSesion extends the session on every page load that
                        // passes the check.
                        Response.Cookies[Parametros.COOKIE_USR].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_NOM].Expires = Seguridad.TiempoSesion();
                        Response.Cookies[Parametros.COOKIE_DAT].Expires = Seguridad.TiempoSesion();

                        //Idioma
                        if (!String.IsNullOrEmpty(Request.QueryString["gl"]))
                        {
                            // A non-numeric gl is ignored by the empty catch. A valid one makes
                            // SetLanguage send the cookie and redirect without ending the
                            // response, so the rest of Page_Load still runs in this request.
                            try
                            {
                                int gl = int.Parse(Request.QueryString["gl"]);
                                SetLanguage(gl);
                            }
                            catch
                            {
                            }
                        }
                        Localize();

                        //Verificar de Donde viene y posteo
                        Editando = false;
                        CorrectoIns = false;
                        CorrectoMod = false;
                        CorrectoEli = false;
                        ErrorMsg = "";
                        // m is parsed again for each comparison. A non-numeric m throws
                        // FormatException into the outer catch and its redirect. A value with no
                        // branch, such as 4, leaves all flags false and ErrorMsg empty.
                        if (!String.IsNullOrEmpty(Request.QueryString["m"]))
                        {
                            if (int.Parse(Request.QueryString["m"]) == 1)
                            {
                                CorrectoEli = true;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 2)
                            {
                                CorrectoMod = true;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 3)
                            {
                                CorrectoIns = true;
                            }
                            // Codes 5 to 7 and 10 show the message the catch below kept in
                            // Memoria.Error on an earlier request.
                            if (int.Parse(Request.QueryString["m"]) == 5)
                            {
                                CorrectoEli = false;
                                ErrorMsg = Memoria.Error;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 6)
                            {
                                CorrectoMod = false;
                                ErrorMsg = Memoria.Error;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 7)
                            {
                                CorrectoIns = false;
                                ErrorMsg = Memoria.Error;
                            }
                            if (int.Parse(Request.QueryString["m"]) == 10)
                            {
                                ErrorMsg = Memoria.Error;
                            }
                        }
                        //Cargar Información del Negocio
                        elemento = Logica.GetConfiguracion(IdenUser);

                        //Cargar Info en Cbs
                        cbPapelesJQ = jqGridGenie.DataTableToJQGridCombo(HTMLSelects.PapelesJQGrid());


                        //Cargar ComboBoxES
                        cbImpresora = Tools.ImpresorasCombo();
                        // Each copy renames both the element and its handler, so cbImpresora
                        // becomes cbImpresoraCheq and SetImpresora becomes SetImpresoraCheq,
                        // giving the four combos on one page distinct names.
                        cbImpresoraCheq = cbImpresora.Replace("cbImpresora", "cbImpresoraCheq").Replace("SetImpresora", "SetImpresoraCheq");
                        cbImpresoraFact = cbImpresora.Replace("cbImpresora", "cbImpresoraFact").Replace("SetImpresora", "SetImpresoraFact");
                        cbImpresoraRec = cbImpresora.Replace("cbImpresora", "cbImpresoraRec").Replace("SetImpresora", "SetImpresoraRec");

                        //OTROS GUARDADOS
                        System.Collections.Specialized.NameValueCollection forms = this.Request.Form;
                        // The save is triggered by txtImpresoraSys alone; the other three fields
                        // are copied as posted, and a field missing from the form reads as null.
                        // Because elemento was loaded first, this response already shows the
                        // values just posted.
                        if (!String.IsNullOrEmpty(forms["txtImpresoraSys"]))
                        {
                            elemento.impresora_sys = forms["txtImpresoraSys"];
                            elemento.impresora_sys_cheq = forms["txtImpresoraSysCheq"];
                            elemento.impresora_sys_fact = forms["txtImpresoraSysFact"];
                            elemento.impresora_sys_rec = forms["txtImpresoraSysRec"];
                            Logica.PutConfigImpresoras(elemento, IdenUser);
                        }
                    }
                    else
                    {
                        // A failed session goes to Inicio.aspx?m=3, not to the login page the
                        // master pages use.
                        Response.Redirect("Inicio.aspx?m=3", false);
                    }
                }
                else
                {
                    Response.Redirect("Error.aspx?m=1", false);
                }
            }
            catch (Exception Ex)
            {
                // Kept so that the m=5, 6, 7 or 10 branches can show it after the redirect below.
                Memoria.Error = Ex.Message;
                string nameMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string TraceMessage = String.Format(MssgTrace.Trace_Message_Error, nameMethod, Ex);
                LogGenie.ErrorLogSave(Ex.Message, Constantes.ERROR_PRIORITY, TraceMessage, System.Diagnostics.TraceEventType.Error);
                try
                {
                            Excepcion exc = new Excepcion
                            {
                                EventID = 0,
                                Priority = Constantes.ERROR_PRIORITY,
                                Severity = System.Diagnostics.TraceEventType.Error,
                                Title = Ex.Message,
                                Timestamp = DateTime.Now,
                                MachineName = System.Environment.MachineName,
                                AppDomainName = System.Environment.UserDomainName,
                                ProcessID = String.Empty,
                                ProcessName = System.Environment.CommandLine,
                                ThreadName = String.Empty,
                                Message = Ex.ToString()
                            };

                            Logica log = new Logica();
                            log.DataBaseLogError(exc);
                }
                catch
                {
                }

                if (!RedirigirAInicio)
                {
                    Response.Redirect("ParametrosGenerales.aspx?m=10", false);
                }
                else
                {
                    Response.Redirect("Inicio.aspx?m=1", false);
                }
            }
        }

        /// <summary>
        /// Puts the code from Parametros.GetLanguage into the language cookie and redirects to the
        /// current URL without its query string, so .../ParametrosGenerales.aspx?gl=2&amp;m=3
        /// becomes .../ParametrosGenerales.aspx and any m status code is lost.
        /// </summary>
        public void SetLanguage(int Language)
        {
            HttpCookie lang = new HttpCookie(Parametros.COOKIE_LAN);
            lang.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(lang);
            string url = HttpContext.Current.Request.Url.ToString();
            if (url.Contains("?"))
            {
                url = url.Substring(0, url.IndexOf("?"));
            }
            Response.Redirect(url, false);
        }

        /// <summary>
        /// Same layering as the master pages but into LangCode, which starts as "es-NI": the
        /// DefaultLang setting first, then the language cookie if present; a failed setting read
        /// keeps "es-NI" and is logged.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie lang = Request.Cookies[Parametros.COOKIE_LAN];
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    LangCode = lang.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception Ex)
            {
                string nameMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string TraceMessage = String.Format(MssgTrace.Trace_Message_Error, nameMethod, Ex);
                LogGenie.ErrorLogSave(Ex.Message, Constantes.ERROR_PRIORITY, TraceMessage, System.Diagnostics.TraceEventType.Error);
                try
                {
                            Excepcion exc = new Excepcion
                            {
                                EventID = 0,
                                Priority = Constantes.ERROR_PRIORITY,
                                Severity = System.Diagnostics.TraceEventType.Error,
                                Title = Ex.Message,
                                Timestamp = DateTime.Now,
                                MachineName = System.Environment.MachineName,
                                AppDomainName = System.Environment.UserDomainName,
                                ProcessID = String.Empty,
                                ProcessName = System.Environment.CommandLine,
                                ThreadName = String.Empty,
                                Message = Ex.ToString()
                            };

                            Logica log = new Logica();
                            log.DataBaseLogError(exc);
                }
                catch
                {
                }
            }
        }
    }
}
