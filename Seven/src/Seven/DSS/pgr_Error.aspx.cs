/*
 * Shows an error message handed over by another page through Memoria.Error, after settling the
 * display language. Page_Load first honours a numeric gl query value by storing the language
 * cookie and redirecting to the same address without its query string. It then calls Localize to
 * pick the culture from the configured default or that cookie, and finally copies Memoria.Error
 * into ErrorMsg. No session or permission check runs, and a failure is logged to the trace log and
 * the database without any redirect.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Seven.DSS.Business;
using System.Diagnostics;
using System.Reflection;
using Seven.DSS.Globals;
using Microsoft.Win32;

namespace Seven.DSS
{
    public partial class Error : System.Web.UI.Page
    {
        /// <summary>
        /// Starts as "es-NI" and is replaced by Localize with the configured default or the
        /// language cookie value.
        /// </summary>
        public string LangCode = "es-NI";
        /// <summary>
        /// Of these four flags only CorrectoIns is assigned in this class, and only to false, so
        /// every flag stays false here.
        /// </summary>
        public bool Editando = false;
        public bool CorrectoIns = false;
        public bool CorrectoMod = false;
        public bool CorrectoEli = false;
        /// <summary>
        /// Stays empty until Page_Load reaches its last step; if anything before that throws, the
        /// page keeps the empty string.
        /// </summary>
        public string ErrorMsg = "";
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        /// <summary>
        /// Needs no login, so it can show errors raised before or during the session check.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // The result is not used.
                string ss = Enigma.Encriptar("0");
                if (!string.IsNullOrEmpty(Request.QueryString["gl"]))
                {

                    try
                    {
                        // A non-numeric gl throws here and the empty catch drops it, so the page
                        // goes on in the current language.
                        int GetActualLanguage = int.Parse(Request.QueryString["gl"]);
                        SetLanguage(GetActualLanguage);
                    }
                    catch
                    {

                    }
                }
                // Runs even after SetLanguage has queued its redirect, because that redirect does
                // not end the request.
                Localize();
                CorrectoIns = false;
                // Shows the message the failing page stored in Memoria.Error before redirecting
                // here.
                ErrorMsg = Memoria.Error;
            }
            catch (Exception ex)
            {
                // No redirect here, unlike the other pages, so a failure on the error page cannot
                // loop back to itself.
                Memoria.Error = ex.Message;
                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string tracemsg = string.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, tracemsg, TraceEventType.Error);
                // Database logging sits in its own try so that a failure while logging cannot
                // escape the catch block.
                try
                {
                    Excepcion excepcion = new Excepcion
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = TraceEventType.Error,
                        Title = ex.Message,
                        Timestamp = DateTime.Now,
                        MachineName = Environment.MachineName,
                        AppDomainName = Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = ex.ToString()
                    };
                    Logica BackLayer = new Logica();
                    BackLayer.DataBaseLogError(excepcion);
                }
                catch (Exception ex2) { }                
            }
        }
        /// <summary>
        /// Maps the number through Parametros.GetLanguage to the value stored in the language
        /// cookie, then reloads this page.
        /// </summary>
        public void SetLanguage(int Language)
        {
            // No Expires is set, so the browser keeps this cookie only for its current session.
            HttpCookie LanguageCookie = new HttpCookie(Parametros.COOKIE_LAN);
            LanguageCookie.Value = Parametros.GetLanguage(Language);
            Response.SetCookie(LanguageCookie);
            // Only the query string is dropped; the error page then loses any m value it was
            // given.
            string actualpage = HttpContext.Current.Request.Url.ToString();
            if (actualpage.Contains("?"))
            {
                // Cuts at the first question mark, so Error.aspx?gl=2&m=1 becomes Error.aspx.
                actualpage = actualpage.Substring(0, actualpage.IndexOf("?"));
            }
            Response.Redirect(actualpage, false);
        }

        public void Localize()
        {
            try
            {
                HttpCookie LanguageCookie = Request.Cookies[Parametros.COOKIE_LAN];
                // A missing DefaultLang key makes ToString throw; the outer catch logs it and
                // LangCode keeps "es-NI".
                LangCode = System.Configuration.ConfigurationManager.AppSettings["DefaultLang"].ToString();
                try
                {
                    // With no language cookie this dereference throws and is ignored, keeping the
                    // configured default.
                    LangCode = LanguageCookie.Value;
                }
                catch (Exception ex)
                {

                }
            }
            catch (Exception ex)
            {
                // Logged to the trace log first and then to the database; neither path rethrows.
                string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                string tracemsg = string.Format(MssgTrace.Trace_Message_Error, MethodName, ex);
                LogGenie.ErrorLogSave(ex.Message, Constantes.ERROR_PRIORITY, tracemsg, TraceEventType.Error);
                try
                {
                    Excepcion e = new Excepcion
                    {
                        EventID = 0,
                        Priority = Constantes.ERROR_PRIORITY,
                        Severity = TraceEventType.Error,
                        Title = ex.Message,
                        Timestamp = DateTime.Now,
                        MachineName = Environment.MachineName,
                        AppDomainName = Environment.UserDomainName,
                        ProcessID = string.Empty,
                        ProcessName = Environment.CommandLine,
                        ThreadName = string.Empty,
                        Message = ex.ToString()
                    };
                    Logica BackLayer = new Logica();
                    BackLayer.DataBaseLogError(e);
                }
                catch (Exception ex2) { }
            }
        }
    }
}
