namespace _SOLSAREL.head
{
    public partial class dashboard
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Label date;
    }
}
