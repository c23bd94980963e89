namespace _SOLSAREL.head
{
    public partial class magicbok
    {
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
    }
}
