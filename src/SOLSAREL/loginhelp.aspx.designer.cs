namespace _SOLSAREL
{
    public partial class loginhelp
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
