using Seven.DSS.Objects;
using System.Data;
using System.Globalization;

namespace Seven.DSS.Business
{
    /// <summary>
    /// Result of an operation: Bingo (1) is success, as returned by Seguridad.CambiarBaseDatos.
    /// </summary>
    public enum Action
    {
        Bingo = 1
    }

    public class Hiddens
    {
        /// <summary>
        /// One hidden input per front desk currency, hidTasa{id_mone}, holding its rate; the page script
        /// CargarTasa() reads the one that cbMoneda selects.
        /// </summary>
        public static string Monedas(Identidad iden)
        {
            string html = "";

            foreach (DataRow DR in Logica.GetMonedasCombo(iden).Rows)
            {
                int id = int.Parse(DR["id_mone"].ToString());
                html += "<input type=\"hidden\" id=\"hidTasa" + id + "\" name=\"hidTasa" + id + "\" value=\"" + Logica.ConsultarTasaMonedaFront(id, iden).ToString(CultureInfo.InvariantCulture) + "\" />";
            }

            return html;
        }
    }
}
