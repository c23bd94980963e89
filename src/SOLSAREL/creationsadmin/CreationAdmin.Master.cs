/*
 * Admin master page: each request, postbacks included, puts the session UserID in the userName
 * label, or redirects to the login page if it is missing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _SOLSAREL.creationsadmin
{
    public partial class CreationAdmin : System.Web.UI.MasterPage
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
