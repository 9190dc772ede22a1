namespace Seven.DSS
{
    public partial class ModelMAN
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder cpHeader;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder cpPrincipal;
    }
}
