/*
 * Turns the menu rows returned by Logica.GetMenu into a two-column table of HTML fragments whose
 * rows, read in order, form a tabbed touch menu. A row with Padre equal to 0 opens a section: a
 * tab link plus a container div, both tagged with a running section number. Every other row
 * becomes a button inside the section opened most recently. The nivel column marks each fragment
 * as 1 (tab), 2 (container open or close) or 3 (button). A closing div is written before each new
 * section and once more at the end, so sections never nest.
 */
#region Using
using System;
using System.Data;
using Seven.DSS.Objects;
using Seven.DSS.Globals;
#endregion

namespace Seven.DSS.Business
{
    public class MenuTactil
    {
        #region Submenu
        /// <summary>
        /// Relies on input order: a button is attached to whatever section was opened last, so
        /// child rows must follow their parent row. Example with op 0 and rows A (Padre 0), B, C, D
        /// (Padre 0): tab #M1, div M1, buttons B and C with id 1, closing div, tab #M2, div M2,
        /// closing div. With no input rows the result holds only the final closing div.
        /// </summary>
        public static DataTable Get_Menu_JQ(int op,int user, string LangCode, Seven.DSS.Objects.Identidad iden)
        {
            DataTable Datos = Logica.GetMenu(op, user, LangCode, iden);
            DataTable Menu = new DataTable();
            Menu.Columns.Add(new DataColumn("descripcion"));
            Menu.Columns.Add(new DataColumn("nivel"));
            DataRow filaMenu = Menu.NewRow();
            // nSubMenus is the number the next section will get. It starts at 1 and grows after
            // each section, so the section just opened is nSubMenus - 1.
            int nSubMenus = 1;
            int menuActual = 1;
            #region Crear estructura de Menu
            foreach (DataRow drw in Datos.Rows)
            {
                
                // op is also passed to Logica.GetMenu, and any nonzero value takes the second
                // branch below.
                if (op == 0)
                {

                    if (Convert.ToInt32(drw["Padre"]) == 0)
                    {
                        
                        // Skipped for the first section, since no container is open yet to close.
                        if (Menu.Rows.Count != 0)
                        {
                            filaMenu = Menu.NewRow();
                            filaMenu["descripcion"] = "</div>";
                            filaMenu["nivel"] = "2";
                            Menu.Rows.Add(filaMenu);
                        }
                        filaMenu = Menu.NewRow();
                        filaMenu["descripcion"] = "<li><a href=\"#M" + nSubMenus.ToString() + "\"><table><tr><td><img src=\"img/" + drw["Icono"] + "\" /></td><td class=\"CLogo\"></td><td>" + drw["Descripcion"] + "</td></tr></table></a></li>";
                        filaMenu["nivel"] = "1";
                        Menu.Rows.Add(filaMenu);
                        filaMenu = Menu.NewRow();
                        filaMenu["descripcion"] = "<div id=\"M" + nSubMenus.ToString() + "\"><table id=\"SubMenu" + nSubMenus.ToString() + "\"><tr></tr></table>";
                        filaMenu["nivel"] = "2";
                        Menu.Rows.Add(filaMenu);
                        nSubMenus++;
                    }
                    else
                    {
                        // Every button in a section carries that section's number as its id.
                        menuActual = nSubMenus - 1;
                        filaMenu = Menu.NewRow();
                        filaMenu["descripcion"] = "<button type=\"button\" id=\"" + menuActual.ToString() + "\" class=\"SubMenubutton\" onclick=\"Pagina('" + drw["Direccion"] + "');\"><table><tr><td><img src=\"img/" + drw["Icono"] + "\" /></td><td style=\"padding-left: 5px;\">" + drw["Descripcion"] +"</td></tr></table></button>";
                        filaMenu["nivel"] = "3";
                        Menu.Rows.Add(filaMenu);
                    }
                }
                else
                {
                    nSubMenus = 0;
                    menuActual=0;
                    
                    if (Convert.ToInt32(drw["Padre"]) == 0)// es maestro madre
                    {
                        #region
                        if (Menu.Rows.Count != 0)
                        {
                            filaMenu = Menu.NewRow();
                            filaMenu["descripcion"] = "</div>";
                            filaMenu["nivel"] = "2";
                            Menu.Rows.Add(filaMenu);
                        }
                        filaMenu = Menu.NewRow();
                        filaMenu["descripcion"] = "<li><a href=\"#M" + nSubMenus.ToString() + "\"><table><tr><td><img src=\"img/" + drw["Icono"] + "\" /></td><td class=\"CLogo\"></td><td>";
                        filaMenu["nivel"] = "1";
                        Menu.Rows.Add(filaMenu);
                        filaMenu = Menu.NewRow();
                        filaMenu["descripcion"] = "<div id=\"M" + nSubMenus.ToString() + "\"><table id=\"SubMenu" + nSubMenus.ToString() + "\"><tr></tr></table>";
                        filaMenu["nivel"] = "2";
                        Menu.Rows.Add(filaMenu);
                        nSubMenus++;
                        #endregion
                    }
                    else
                    {
                        menuActual = nSubMenus - 1;
                        filaMenu = Menu.NewRow();
                        filaMenu["descripcion"] = "<button type=\"button\" id=\"" + menuActual.ToString() + "\" class=\"SubMenubutton\" onclick=\"Pagina('" + drw["Direccion"] + "');\"><table><tr><td><img src=\"img/" + drw["Icono"] + "\" /></td><td style=\"padding-left: 5px;\">" + drw["Descripcion"] + "</td></tr></table></button>";
                        filaMenu["nivel"] = "3";
                        Menu.Rows.Add(filaMenu);
                    }
                }
            }
            // Closes the last section's container. It is added unconditionally, even when no
            // section was opened.
            filaMenu = Menu.NewRow();
            filaMenu["descripcion"] = "</div>";
            filaMenu["nivel"] = "2";
            Menu.Rows.Add(filaMenu);
            #endregion
            return Menu;
        }
        #endregion
        
    }
}
