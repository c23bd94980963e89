namespace _SOLSAREL.head
{
    public partial class Head
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.WebControls.Label userName;
        protected global::System.Web.UI.WebControls.Label lblleave;
        protected global::System.Web.UI.WebControls.Label lblreq;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    }
}
