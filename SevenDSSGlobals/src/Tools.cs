using System.Drawing.Printing;
using System.Net;

namespace Seven.DSS.Printing
{
    public static class Tools
    {
        /// <summary>
        /// Select of the printers installed on this server. Callers copy it renaming cbImpresora
        /// and SetImpresora.
        /// </summary>
        public static string ImpresorasCombo()
        {
            string html = "<select id=\"cbImpresora\" name=\"cbImpresora\" onchange=\"SetImpresora(this.value);\">";
            try
            {
                foreach (string impresora in PrinterSettings.InstalledPrinters)
                    html += "<option value=\"" + WebUtility.HtmlEncode(impresora) + "\">" + WebUtility.HtmlEncode(impresora) + "</option>";
            }
            catch
            {
                // Sin servicio de impresión en el servidor la lista queda vacía.
            }
            return html + "</select>";
        }
    }
}
