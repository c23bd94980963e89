namespace _SOLSAREL.web
{
    public partial class leavestatus
    {
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
    }
}
