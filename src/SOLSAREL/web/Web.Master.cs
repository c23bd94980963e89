/*
 * Master page for the web section. On every request, postbacks included, it shows the session's
 * user name. If Session["UserID"] is null it redirects to the login page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _SOLSAREL.web
{
    public partial class Web : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["UserID"] != null)
            {
                userName.Text = Session["UserID"].ToString();

            }
            else
            {
                Response.Redirect("~/login.aspx");
            }
        }
    }
}
