/*
 * Page whose load handler does nothing, so no server-side state is prepared for its markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Imaging;
using System.Security.AccessControl;
using Seven.DSS.Objects;
using Seven.DSS.Business;
using Seven.DSS.Globals;

namespace Seven.DSS
{
    public partial class Contenidos : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
