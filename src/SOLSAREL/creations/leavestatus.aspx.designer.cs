namespace _SOLSAREL.creations
{
    public partial class leavestatus
    {
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
    }
}
