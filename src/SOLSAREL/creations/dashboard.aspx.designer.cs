namespace _SOLSAREL.creations
{
    public partial class dashboard
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Label date;
    }
}
