/*
 * Builds HTML strings for a small two-row table: Generar puts a text input holding IdManual above
 * a div, and GenerarDesc fills that div with a hidden input carrying ID followed by Desc in bold
 * italics.
 */
using System;

namespace Maestro
{
    public class Hidden
    {
        public static string Generar(int ID, string Desc, String Nombre, String IdManual, String NomElemento)
        {
            // The input id and name, the onblur function and the div id all come from NomElemento,
            // e.g. "Cli" gives txtIdManCli, verDescCliMan() and DescCliMan.
            return "<table><tr><td><input type=\"text\" id=\"txtIdMan" + NomElemento + "\" name=\"txtIdMan" + NomElemento + "\" value=\"" + IdManual + "\" onblur=\"verDesc" + NomElemento + "Man()\" /><br /></td></tr><tr><td><div id=\"Desc" + NomElemento + "Man\">" + GenerarDesc(ID, Desc, Nombre) + "</div></td></tr></table>";
        }


        public static string GenerarDesc(int ID, string Desc, String Nombre)
        {
            return "<input type=\"hidden\" name=\"" + Nombre + "\" id=\"" + Nombre + "\" value=\"" + ID + "\" /><b><i>" + Desc + "</b></i>";
        }
    }
}
