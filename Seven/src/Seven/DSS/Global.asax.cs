/*
 * Sets the culture of every request from the language cookie. If the cookie is absent, it falls
 * back to the DefaultLang application setting. The other application and session event handlers
 * here are empty.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace Seven.DSS {
    public class Global : System.Web.HttpApplication {
        protected void Application_Start(Object sender, EventArgs e) {
        }
        protected void Session_Start(Object sender, EventArgs e) {
        }
        protected void Application_BeginRequest(Object sender, EventArgs e) {
            HttpCookie LangCookie = Request.Cookies[Globals.Parametros.COOKIE_LAN];
            String DefaultLang = ConfigurationManager.AppSettings["DefaultLang"].ToString();
            try {
                // Reading Value throws when the cookie is absent, and the empty catch then keeps
                // the configured default.
                DefaultLang = LangCookie.Value;
            } catch (Exception) { }
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(DefaultLang);
            // The UI culture takes the name as given. CreateSpecificCulture turns a neutral name
            // into a specific culture, which number and date formatting need.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(DefaultLang);
        }
        protected void Application_AuthenticateRequest(Object sender, EventArgs e) {
        }
        protected void Application_Error(Object sender, EventArgs e) {
        }
        protected void Session_End(Object sender, EventArgs e) {
        }
        protected void Application_End(Object sender, EventArgs e) {
        }
    }
}
