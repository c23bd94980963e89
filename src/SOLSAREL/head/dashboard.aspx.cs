/*
 * On first load, shows the session's user name and today's date. The date is computed as UTC plus
 * five and a half hours.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _SOLSAREL.head
{
    public partial class dashboard : System.Web.UI.Page
    {
        private string DBCall = System.Configuration.ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Convert.ToString turns a missing session value into an empty string instead of
                // throwing.
                Label1.Text = Convert.ToString(Session["UserID"]);
                datedisplay();
            }
        }

        private void datedisplay()
        {
            DateTime utcDate = DateTime.UtcNow;
            var timezoneNow = utcDate.AddHours(5.5);
            // The shift can change the day: 20:00 UTC becomes 01:30, so the next day's date is
            // shown.
            date.Text = timezoneNow.ToString("dd MMM yyyy");
        }
    }
}
