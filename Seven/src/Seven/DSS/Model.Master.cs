/*
 * Five ASP.NET master pages share one request pipeline: Page_Load first calls Localize, which sets
 * LangCodeMaster from the DefaultLang app setting and then from the language cookie. It then
 * checks a session built from the user, name and data cookies plus the caller's address. For a
 * valid session, ModelINV, ModelACC, ModelFDK and Model save any accordion settings posted by the
 * form, then build two accordion markup strings, Acco and AccoUsr, through Logica.GetAccordion. A
 * failed session redirects to Login.aspx?m=3 and a failed management configuration to
 * Error.aspx?m=1. Model checks the mode cookie only after a valid session, and ModelDMZ only
 * localizes and checks the mode cookie.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Seven.DSS.Globals;
using Seven.DSS.Business;
using Seven.DSS.Objects;

namespace Seven.DSS 
{
    /// <summary>
    /// Master page whose public fields are filled during Page_Load; Acco, AccoUsr and
    /// HayOpcionesUsr keep their initial values unless both the configuration check and the session
    /// check pass.
    /// </summary>
    public class ModelINV : System.Web.UI.MasterPage
    {
        /// <summary>
        /// Culture code passed to both GetAccordion calls; "es-ES" survives only when Localize
        /// cannot read the DefaultLang setting, otherwise the setting or the language cookie
        /// replaces it.
        /// </summary>
        public string LangCodeMaster = "es-ES";
        /// <summary>
        /// Accordion markup requested for user 0, with the $HAYOPCIONES$ marker removed whether or
        /// not it was present.
        /// </summary>
        public string Acco = "";
        /// <summary>
        /// Accordion markup for the signed-in user (IdenUser.U), with SevenMenuAccordionPrimer
        /// renamed so its name differs from the one in Acco.
        /// </summary>
        public string AccoUsr = "";
        /// <summary>
        /// True only when the user's accordion markup carried the $HAYOPCIONES$ marker before it
        /// was stripped.
        /// </summary>
        public bool HayOpcionesUsr = false;

        /// <summary>
        /// Fields for controls declared in the master markup; ASP.NET assigns them by matching
        /// control ID, so an ID and its field must be renamed together.
        /// </summary>
        protected System.Web.UI.WebControls.ContentPlaceHolder cpHeader;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.ContentPlaceHolder cpPrincipal;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Localize runs first so LangCodeMaster is settled before the GetAccordion calls below
            // read it.
            Localize();
            // This block only checks that the mode cookie holds an integer. A missing cookie makes
            // the indexer return null and throw, a value like "abc" throws FormatException, and
            // "99999999999" throws OverflowException; each case falls into the catch, which writes
            // "0" with a one-year expiry so the next request parses.
            try
            {
                int mod = int.Parse(Request.Cookies[Parametros.COOKIE_MOD].Value);
            }
            catch 
            {
                Response.Cookies[Parametros.COOKIE_MOD].Value = "0";
                Response.Cookies[Parametros.COOKIE_MOD].Expires = DateTime.Now.AddYears(1);
            }
            // A missing cookie leaves its variable as an empty string, so VerificarSesion gets an
            // empty string instead of a null reference.
            string USR = "";
            string NOM = "";
            string DAT = "";
            string DIR = "";
            if (Request.Cookies[Parametros.COOKIE_USR] != null)
            {
                USR = Request.Cookies[Parametros.COOKIE_USR].Value;
            }
            if (Request.Cookies[Parametros.COOKIE_NOM] != null)
            {
                NOM = Request.Cookies[Parametros.COOKIE_NOM].Value;
            }
            if (Request.Cookies[Parametros.COOKIE_DAT] != null)
            {
                DAT = Request.Cookies[Parametros.COOKIE_DAT].Value;
            }
            // The caller's address goes to the session check through Enigma.Encriptar, while the
            // Identidad below receives the raw address.
            DIR = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

            if (Seguridad.CargarConfiguracionManagement() == 1)
            {
                if (Seguridad.VerificarSesion(USR, NOM, 1, DAT, DIR))
                {
                    // The cookie values are run through Enigma.Desencriptar again and the user and
                    // data values parsed as integers; no catch surrounds this block, so a parse
                    // exception leaves Page_Load.
                    Identidad IdenUser = new Identidad(int.Parse(Enigma.Desencriptar(USR)),Enigma.Desencriptar(NOM),int.Parse(Enigma.Desencriptar(DAT)),Request.ServerVariables["REMOTE_ADDR"]);

                    //Configuraciones desde el control de ASPAccordions
                    System.Collections.Specialized.NameValueCollection forms = this.Request.Form;
                    // Posted accordion settings arrive as numbered fields hidAccoN, selAccoN and
                    // cbAccoN. The loop starts at 0 and stops at the first empty hidAcco, so with
                    // hidAcco0, hidAcco1 and hidAcco3 posted only indexes 0 and 1 are saved.
                    if (!String.IsNullOrEmpty(forms["hidAcco0"]))
                    {
                        for (int i = 0; !String.IsNullOrEmpty(forms["hidAcco" + i]); i++)
                        {
                            int AcID = int.Parse(forms["hidAcco" + i]);
                            // Every non-empty hidAccoN needs a numeric selAccoN beside it; a
                            // missing field makes int.Parse throw ArgumentNullException and a
                            // non-numeric one FormatException.
                            int AcIND = int.Parse(forms["selAcco" + i]);
                            int AcVIS = 0;
                            // A browser posts a checkbox only when it is checked, so the field's
                            // presence alone means visible (1) and its absence 0; the posted value
                            // is not read.
                            if (!String.IsNullOrEmpty(forms["cbAcco" + i]))
                            {
                                AcVIS = 1;
                            }

                            // Settings are written before GetAccordion runs below, so the markup
                            // built in this same request already reflects them.
                            Logica.PutAccordionUser(IdenUser.U, AcID, AcIND, AcVIS, IdenUser);
                        }
                    }
                    //Cargar Accordion
                    Acco = Logica.GetAccordion(0, 0, LangCodeMaster, IdenUser).Replace("$HAYOPCIONES$", "");
                    // Unlike Acco, which is built for user 0 and just loses its marker, this call
                    // asks for IdenUser.U; Replace renames every occurrence, including inside
                    // longer names, so SevenMenuAccordionPrimerX would become
                    // SevenMenuAccordionPrimerUserX.
                    AccoUsr = Logica.GetAccordion(0, IdenUser.U, LangCodeMaster, IdenUser).Replace("SevenMenuAccordionPrimer", "SevenMenuAccordionPrimerUser");
                    // The marker is tested after the rename, which cannot alter it because the two
                    // strings do not overlap.
                    if (AccoUsr.Contains("$HAYOPCIONES$"))
                    {
                        HayOpcionesUsr = true;
                        AccoUsr = AccoUsr.Replace("$HAYOPCIONES$", "");
                    }
                }
                else
                {
                    // endResponse true stops the request here, so no later part of the page
                    // lifecycle runs for an invalid session.
                    Response.Redirect("Login.aspx?m=3", true);
                }
            }
            else
            {
                // endResponse false lets the page lifecycle continue after the redirect is queued,
                // with the public fields left at their initial values.
                Response.Redirect("Error.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Picks the culture in three layers: field initializer, then the DefaultLang app setting,
        /// then the language cookie. With setting "es-ES" and cookie "en-US" the result is "en-US".
        /// Without the cookie, lang is null, the inner catch swallows the NullReferenceException
        /// and the setting's value stays. Without the setting, ToString throws before the cookie is
        /// read, so the initializer value stays and the error is logged.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie lang = Request.Cookies[Parametros.COOKIE_LAN];
                LangCodeMaster = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    LangCodeMaster = lang.Value;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception Ex)
            {
                // The failure goes to LogGenie first and then to a database record through Logica;
                // an exception from the database write is swallowed so it does not leave Localize.
                string nameMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string TraceMessage = String.Format(MssgTrace.Trace_Message_Error, nameMethod, Ex);
                LogGenie.ErrorLogSave(Ex.Message, Constantes.ERROR_PRIORITY, TraceMessage, System.Diagnostics.TraceEventType.Error);
                try
                {
                    // Title holds only the exception message, while Message holds Ex.ToString(),
                    // which adds the exception type and stack trace.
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

    /// <summary>
    /// Same fields and request flow as ModelINV: the mode cookie is checked before the session, and
    /// the redirect targets are the same.
    /// </summary>
    public class ModelACC : System.Web.UI.MasterPage
    {
        public string LangCodeMaster = "es-ES";
        public string Acco = "";
        public string AccoUsr = "";
        public bool HayOpcionesUsr = false;

        protected System.Web.UI.WebControls.ContentPlaceHolder cpHeader;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.ContentPlaceHolder cpPrincipal;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Called first so the culture is settled before the accordions are built.
            Localize();
            try
            {
                // A missing, non-numeric or overflowing mode cookie is reset to "0" for one year;
                // the parsed number itself is not kept.
                int mod = int.Parse(Request.Cookies[Parametros.COOKIE_MOD].Value);
            }
            catch
            {
                Response.Cookies[Parametros.COOKIE_MOD].Value = "0";
                Response.Cookies[Parametros.COOKIE_MOD].Expires = DateTime.Now.AddYears(1);
            }
            string USR = "";
            string NOM = "";
            string DAT = "";
            string DIR = "";
            if (Request.Cookies[Parametros.COOKIE_USR] != null)
            {
                USR = Request.Cookies[Parametros.COOKIE_USR].Value;
            }
            if (Request.Cookies[Parametros.COOKIE_NOM] != null)
            {
                NOM = Request.Cookies[Parametros.COOKIE_NOM].Value;
            }
            if (Request.Cookies[Parametros.COOKIE_DAT] != null)
            {
                DAT = Request.Cookies[Parametros.COOKIE_DAT].Value;
            }
            DIR = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

            // Only a return value of exactly 1 leads on to the session check; any other value
            // redirects to Error.aspx?m=1.
            if (Seguridad.CargarConfiguracionManagement() == 1)
            {
                if (Seguridad.VerificarSesion(USR, NOM, 1, DAT, DIR))
                {
                    Identidad IdenUser = new Identidad(int.Parse(Enigma.Desencriptar(USR)), Enigma.Desencriptar(NOM), int.Parse(Enigma.Desencriptar(DAT)), Request.ServerVariables["REMOTE_ADDR"]);

                    //Configuraciones desde el control de ASPAccordions
                    System.Collections.Specialized.NameValueCollection forms = this.Request.Form;
                    if (!String.IsNullOrEmpty(forms["hidAcco0"]))
                    {
                        // Reads triples of fields from index 0 until the first empty hidAcco,
                        // saving each before the accordions are built.
                        for (int i = 0; !String.IsNullOrEmpty(forms["hidAcco" + i]); i++)
                        {
                            int AcID = int.Parse(forms["hidAcco" + i]);
                            int AcIND = int.Parse(forms["selAcco" + i]);
                            int AcVIS = 0;
                            if (!String.IsNullOrEmpty(forms["cbAcco" + i]))
                            {
                                AcVIS = 1;
                            }

                            Logica.PutAccordionUser(IdenUser.U, AcID, AcIND, AcVIS, IdenUser);
                        }
                    }
                    //Cargar Accordion
                    Acco = Logica.GetAccordion(0, 0, LangCodeMaster, IdenUser).Replace("$HAYOPCIONES$", "");
                    // The user accordion gets the renamed SevenMenuAccordionPrimerUser name; its
                    // $HAYOPCIONES$ marker decides HayOpcionesUsr below.
                    AccoUsr = Logica.GetAccordion(0, IdenUser.U, LangCodeMaster, IdenUser).Replace("SevenMenuAccordionPrimer", "SevenMenuAccordionPrimerUser");
                    if (AccoUsr.Contains("$HAYOPCIONES$"))
                    {
                        HayOpcionesUsr = true;
                        AccoUsr = AccoUsr.Replace("$HAYOPCIONES$", "");
                    }
                }
                else
                {
                    // Ends the response at once; the accordion fields stay empty.
                    Response.Redirect("Login.aspx?m=3", true);
                }
            }
            else
            {
                Response.Redirect("Error.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Sets LangCodeMaster from the DefaultLang setting and then from the language cookie if
        /// one is present; a missing setting keeps "es-ES" and is logged.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie lang = Request.Cookies[Parametros.COOKIE_LAN];
                LangCodeMaster = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    LangCodeMaster = lang.Value;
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

    /// <summary>
    /// Same fields and request flow as ModelINV: the mode cookie is checked before the session, and
    /// the redirect targets are the same.
    /// </summary>
    public class ModelFDK : System.Web.UI.MasterPage
    {
        public string LangCodeMaster = "es-ES";
        public string Acco = "";
        public string AccoUsr = "";
        public bool HayOpcionesUsr = false;

        protected System.Web.UI.WebControls.ContentPlaceHolder cpHeader;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.ContentPlaceHolder cpPrincipal;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs before the session check so the culture used by GetAccordion is already set.
            Localize();
            try
            {
                // Any exception while reading the mode cookie rewrites it as "0" with a one-year
                // expiry.
                int mod = int.Parse(Request.Cookies[Parametros.COOKIE_MOD].Value);
            }
            catch
            {
                Response.Cookies[Parametros.COOKIE_MOD].Value = "0";
                Response.Cookies[Parametros.COOKIE_MOD].Expires = DateTime.Now.AddYears(1);
            }


            string USR = "";
            string NOM = "";
            string DAT = "";
            string DIR = "";

            if (Request.Cookies[Parametros.COOKIE_USR] != null)
            {
                USR = Request.Cookies[Parametros.COOKIE_USR].Value;
            }
            if (Request.Cookies[Parametros.COOKIE_NOM] != null)
            {
                NOM = Request.Cookies[Parametros.COOKIE_NOM].Value;
            }
            if (Request.Cookies[Parametros.COOKIE_DAT] != null)
            {
                DAT = Request.Cookies[Parametros.COOKIE_DAT].Value;
            }
            DIR = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

            if (Seguridad.CargarConfiguracionManagement() == 1)
            {
                // On success the encrypted cookie values are parsed into Identidad; on failure the
                // browser goes to Login.aspx?m=3 and the response ends.
                if (Seguridad.VerificarSesion(USR, NOM, 1, DAT, DIR))
                {
                    Identidad IdenUser = new Identidad(int.Parse(Enigma.Desencriptar(USR)), Enigma.Desencriptar(NOM), int.Parse(Enigma.Desencriptar(DAT)), Request.ServerVariables["REMOTE_ADDR"]);

                    //Configuraciones desde el control de ASPAccordions
                    System.Collections.Specialized.NameValueCollection forms = this.Request.Form;
                    if (!String.IsNullOrEmpty(forms["hidAcco0"]))
                    {
                        // Stops at the first missing hidAcco index; each pass needs a numeric
                        // selAcco for that index.
                        for (int i = 0; !String.IsNullOrEmpty(forms["hidAcco" + i]); i++)
                        {
                            int AcID = int.Parse(forms["hidAcco" + i]);
                            int AcIND = int.Parse(forms["selAcco" + i]);
                            int AcVIS = 0;
                            if (!String.IsNullOrEmpty(forms["cbAcco" + i]))
                            {
                                AcVIS = 1;
                            }

                            Logica.PutAccordionUser(IdenUser.U, AcID, AcIND, AcVIS, IdenUser);
                        }
                    }
                    //Cargar Accordion
                    Acco = Logica.GetAccordion(0, 0, LangCodeMaster, IdenUser).Replace("$HAYOPCIONES$", "");
                    // Built after the posted settings are saved, so this request's markup shows
                    // them.
                    AccoUsr = Logica.GetAccordion(0, IdenUser.U, LangCodeMaster, IdenUser).Replace("SevenMenuAccordionPrimer", "SevenMenuAccordionPrimerUser");
                    if (AccoUsr.Contains("$HAYOPCIONES$"))
                    {
                        HayOpcionesUsr = true;
                        AccoUsr = AccoUsr.Replace("$HAYOPCIONES$", "");
                    }
                }
                else
                {
                    Response.Redirect("Login.aspx?m=3", true);
                }
            }
            else
            {
                // Redirect without ending the response; the page lifecycle continues with empty
                // accordion fields.
                Response.Redirect("Error.aspx?m=1", false);
            }
            
        }

        /// <summary>
        /// Default from the DefaultLang setting, replaced by the language cookie when present;
        /// failures to read the setting are logged twice and otherwise ignored.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie lang = Request.Cookies[Parametros.COOKIE_LAN];
                LangCodeMaster = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    LangCodeMaster = lang.Value;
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

    /// <summary>
    /// Differs from the other session-checking masters in two ways: LangCodeMaster starts as
    /// "es-NI", and the mode cookie is checked only after a valid session. A visitor sent to the
    /// login or error page therefore keeps whatever mode cookie they sent.
    /// </summary>
    public class Model : System.Web.UI.MasterPage
    {
        /// <summary>
        /// Kept only when the DefaultLang setting cannot be read.
        /// </summary>
        public string LangCodeMaster = "es-NI";
        public string Acco = "";
        public string AccoUsr = "";
        public bool HayOpcionesUsr = false;

        protected System.Web.UI.WebControls.ContentPlaceHolder cpHeader;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.ContentPlaceHolder cpPrincipal;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Localize runs before any cookie or session work so GetAccordion receives the final
            // culture.
            Localize();
            string USR="";
            string NOM="";
            string DAT="";
            string DIR = "";
            if (Request.Cookies[Parametros.COOKIE_USR] != null)
            {
                USR = Request.Cookies[Parametros.COOKIE_USR].Value;
            }
            if (Request.Cookies[Parametros.COOKIE_NOM] != null)
            {
                NOM = Request.Cookies[Parametros.COOKIE_NOM].Value;
            }
            if (Request.Cookies[Parametros.COOKIE_DAT] != null)
            {
                DAT = Request.Cookies[Parametros.COOKIE_DAT].Value;
            }
            DIR = Enigma.Encriptar(Request.ServerVariables["REMOTE_ADDR"]);

            if (Seguridad.CargarConfiguracionManagement() == 1)
            {
                // A failed check redirects to Login.aspx?m=3 before the mode cookie is ever
                // examined.
                if (Seguridad.VerificarSesion(USR, NOM, 1, DAT, DIR))
                {
                    Identidad IdenUser = new Identidad(int.Parse(Enigma.Desencriptar(USR)), Enigma.Desencriptar(NOM), int.Parse(Enigma.Desencriptar(DAT)), Request.ServerVariables["REMOTE_ADDR"]);

                    //Configuraciones desde el control de ASPAccordions
                    System.Collections.Specialized.NameValueCollection forms = this.Request.Form;
                    if (!String.IsNullOrEmpty(forms["hidAcco0"]))
                    {
                        // Walks hidAcco0, hidAcco1, and so on until one is empty, saving each
                        // setting through PutAccordionUser.
                        for (int i = 0; !String.IsNullOrEmpty(forms["hidAcco" + i]); i++)
                        {
                            int AcID = int.Parse(forms["hidAcco" + i]);
                            int AcIND = int.Parse(forms["selAcco" + i]);
                            int AcVIS = 0;
                            if (!String.IsNullOrEmpty(forms["cbAcco" + i]))
                            {
                                AcVIS = 1;
                            }

                            Logica.PutAccordionUser(IdenUser.U, AcID, AcIND, AcVIS, IdenUser);
                        }
                    }
                    //Cargar Accordion
                    Acco = Logica.GetAccordion(0, 0, LangCodeMaster, IdenUser).Replace("$HAYOPCIONES$", "");
                    // Second accordion for IdenUser.U, renamed to SevenMenuAccordionPrimerUser so
                    // it differs from Acco's markup.
                    AccoUsr = Logica.GetAccordion(0, IdenUser.U, LangCodeMaster, IdenUser).Replace("SevenMenuAccordionPrimer", "SevenMenuAccordionPrimerUser");
                    if (AccoUsr.Contains("$HAYOPCIONES$"))
                    {
                        HayOpcionesUsr = true;
                        AccoUsr = AccoUsr.Replace("$HAYOPCIONES$", "");
                    }

                    // Runs after the accordions are built and only on a valid session; a missing
                    // or non-integer mode cookie is reset to "0" for one year.
                    try
                    {
                        int mod = int.Parse(Request.Cookies[Parametros.COOKIE_MOD].Value);
                    }
                    catch
                    {
                        Response.Cookies[Parametros.COOKIE_MOD].Value = "0";
                        Response.Cookies[Parametros.COOKIE_MOD].Expires = DateTime.Now.AddYears(1);
                    }


                }
                else
                {
                    Response.Redirect("Login.aspx?m=3", true);
                }
            }
            else
            {
                Response.Redirect("Error.aspx?m=1", false);
            }
        }

        /// <summary>
        /// Default comes from the DefaultLang setting and is then replaced by the language cookie
        /// if one exists.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie lang = Request.Cookies[Parametros.COOKIE_LAN];
                LangCodeMaster = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    LangCodeMaster = lang.Value;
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

    /// <summary>
    /// Master with no session or accordion work: Page_Load only localizes and checks the mode
    /// cookie, so it renders for visitors without session cookies.
    /// </summary>
    public class ModelDMZ : System.Web.UI.MasterPage
    {
        public string LangCodeMaster = "es-ES";
        /// <summary>
        /// Starts from the value in its initializer and is not changed within this class.
        /// </summary>
        public DateTime FechaHotelera = new DateTime(2000,1,1);
        /// <summary>
        /// Not set to true anywhere in this class.
        /// </summary>
        public bool HayOpcionesUsr = false;

        protected System.Web.UI.WebControls.ContentPlaceHolder cpHeader;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.ContentPlaceHolder cpPrincipal;
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // Fills LangCodeMaster, the only localization this master does.
            Localize();
            try
            {
                // A missing or non-integer mode cookie is rewritten as "0" with a one-year expiry.
                int mod = int.Parse(Request.Cookies[Parametros.COOKIE_MOD].Value);
            }
            catch
            {
                Response.Cookies[Parametros.COOKIE_MOD].Value = "0";
                Response.Cookies[Parametros.COOKIE_MOD].Expires = DateTime.Now.AddYears(1);
            }

        }

        /// <summary>
        /// Applies the DefaultLang setting and then the language cookie; a failed setting read
        /// keeps "es-ES" and is logged.
        /// </summary>
        public void Localize()
        {
            try
            {
                HttpCookie lang = Request.Cookies[Parametros.COOKIE_LAN];
                LangCodeMaster = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    LangCodeMaster = lang.Value;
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
