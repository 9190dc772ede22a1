// Stand-in for the third-party captcha control (namespace CaptchaUltimateCustomControl), which is not served here.
// It shows a random code as text in a styled span and checks the typed answer; the code is kept in the Session.
using System;
using System.Security.Cryptography;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CaptchaUltimateCustomControl
{
    public class CaptchaControl : WebControl
    {
        private const string Letras = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        public CaptchaControl() : base(HtmlTextWriterTag.Span)
        {
            CssClass = "captcha";
            Style["font-family"] = "monospace";
            Style["letter-spacing"] = "4px";
        }

        private string Clave { get { return "Captcha_" + UniqueID; } }

        /// <summary>True when the answer matches the code shown last; each code serves for one check only.</summary>
        public bool Validate(string answer)
        {
            string codigo = Context.Session[Clave] as string;
            Context.Session.Remove(Clave);
            return codigo != null && answer != null && string.Equals(codigo, answer.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            byte[] azar = new byte[5];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(azar);
            char[] codigo = new char[azar.Length];
            for (int i = 0; i < azar.Length; i++)
                codigo[i] = Letras[azar[i] % Letras.Length];
            Context.Session[Clave] = new string(codigo);
            writer.Write(new string(codigo));
        }
    }
}
