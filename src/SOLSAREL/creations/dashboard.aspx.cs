/*
 * On the first request, shows the session UserID and today's date at UTC+5:30, independent of the
 * server's time zone, formatted with the pattern dd MMM yyyy.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace _SOLSAREL.creations
{
    public partial class dashboard : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                Label1.Text = Convert.ToString(Session["UserID"]);
                datedisplay();
            }

        }

        private void datedisplay()
        {
            DateTime utc = System.DateTime.UtcNow;
            var dateTimeInIST = utc.AddHours(5.5);
            date.Text = dateTimeInIST.ToString("dd MMM yyyy");
        }
    }
}
