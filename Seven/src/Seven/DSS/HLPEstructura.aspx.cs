/*
 * Page with an empty load handler; no server-side setup runs.
 */
using System;
using Seven.DSS.Globals;

namespace Seven.DSS
{
    public partial class HLPEstructura : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
