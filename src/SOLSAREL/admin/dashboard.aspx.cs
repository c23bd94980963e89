/*
 * Shows the session user's name and the current date, shifted 5.5 hours from UTC, on the first
 * load only; Convert.ToString leaves the name blank when no user is in the session.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _SOLSAREL.admin
{
    public partial class dashboard : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                Label1.Text = Convert.ToString(Session["UserID"]);

                datedisplay();
            }

        }
        private void datedisplay()
        {
            DateTime utcDate = DateTime.UtcNow;
            DateTime date = utcDate.AddHours(5.50);
            this.date.Text = date.ToString("dd MMM yyyy");
        }
    }
}
