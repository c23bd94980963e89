namespace _SOLSAREL.creations
{
    public partial class animation
    {
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
    }
}
