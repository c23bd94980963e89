namespace _SOLSAREL.head
{
    public partial class approveleaves
    {
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
    }
}
