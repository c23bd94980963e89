namespace _SOLSAREL.head
{
    public partial class complaintbox
    {
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
    }
}
