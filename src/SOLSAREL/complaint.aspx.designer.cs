namespace _SOLSAREL
{
    public partial class complaintpage
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label datenow;
        protected global::System.Web.UI.WebControls.Label lblIP;
        protected global::System.Web.UI.WebControls.TextBox message;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
    }
}
