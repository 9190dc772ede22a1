/*
 * Turns each row of a DataTable into an HTML option whose value is the key column and whose text
 * joins the row's cells with " - ". Generar and Generar2 wrap the options in a select element that
 * has the given name and id, the onchange script and a pixel width. GenerarOptions returns only
 * the options, for use inside a select built elsewhere.
 */
using System.Collections.Generic;
using System.Data;

namespace Maestro
{
    public class HTMLSelect
    {
        public static string Generar(DataTable datos, int idxPrimaria, bool mostrarPrimaria, string Nombre, string sellink, long IdElegir, int ancho)
        {
            string html = "<select name=\"" + Nombre + "\" id=\"" + Nombre + "\" onchange=\"" + sellink + "\" style=\"width: " + ancho + "px;\">";

            foreach(DataRow row in datos.Rows)
            {
                string sel = "";
                // The key cell is parsed as a long from its string form, so a non-numeric or
                // DBNull key throws FormatException; a key equal to IdElegir marks that option
                // SELECTED.
                if (long.Parse(row[idxPrimaria].ToString()) == IdElegir)
                    sel = "SELECTED";

                html += "<option value=\"" + row[idxPrimaria] + "\" " + sel + " >";

                // Each shown cell is followed by " - ", and the key cell is skipped unless
                // mostrarPrimaria is true, e.g. row (5, "Red", "Blue") with idxPrimaria 0 and
                // mostrarPrimaria false appends "Red - Blue - ".
                for (int i = 0; i < row.ItemArray.Length; i++)
                {
                    if (i == idxPrimaria)
                    {
                        if (mostrarPrimaria)
                            html += row[i] + " - ";
                    }
                    else
                        html += row[i] + " - ";
                }

                // Drops the last two characters, so "Red - Blue - " becomes "Red - Blue " with a
                // single trailing space.
                html = html.Remove(html.Length - 2);

                html += "</option>";                
            }

            html += "</select>";

            return html;
        }

        /// <summary>
        /// Produces the same markup as Generar from the same arguments.
        /// </summary>
        public static string Generar2(DataTable datos, int idxPrimaria, bool mostrarPrimaria, string Nombre, string sellink, long IdElegir, int ancho)
        {
            string html = "<select name=\"" + Nombre + "\" id=\"" + Nombre + "\" onchange=\"" + sellink + "\" style=\"width: " + ancho + "px;\">";

            foreach (DataRow row in datos.Rows)
            {
                string sel = "";
                if (long.Parse(row[idxPrimaria].ToString()) == IdElegir)
                    sel = "SELECTED";

                html += "<option value=\"" + row[idxPrimaria] + "\" " + sel + " >";

                for (int i = 0; i < row.ItemArray.Length; i++)
                {
                    if (i == idxPrimaria)
                    {
                        if (mostrarPrimaria)
                            html += row[i] + " - ";
                    }
                    else
                        html += row[i] + " - ";
                }

                html = html.Remove(html.Length - 2);

                html += "</option>";
            }

            html += "</select>";

            return html;
        }

        /// <summary>
        /// Uses the same selection and text rules as Generar but adds no select wrapper, so an
        /// empty table yields an empty string.
        /// </summary>
        public static string GenerarOptions(DataTable datos, int idxPrimaria, bool mostrarPrimaria, string Nombre, string sellink, long IdElegir, int ancho)
        {
            string html = "";

            foreach (DataRow row in datos.Rows)
            {
                string sel = "";
                if (long.Parse(row[idxPrimaria].ToString()) == IdElegir)
                    sel = "SELECTED";

                html += "<option value=\"" + row[idxPrimaria] + "\" " + sel + " >";

                for (int i = 0; i < row.ItemArray.Length; i++)
                {
                    if (i == idxPrimaria)
                    {
                        if (mostrarPrimaria)
                            html += row[i] + " - ";
                    }
                    else
                        html += row[i] + " - ";
                }

                html = html.Remove(html.Length - 2);

                html += "</option>";
            }

            return html;
        }
    }
}
