namespace _SOLSAREL.head
{
    public partial class requestleaves
    {
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
    }
}
