/*
 * Shows the signed-in user's own leave requests on the first load only, at most 30, with the
 * latest start date first. Errors are logged and reported with a script alert.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace _SOLSAREL.admin
{
    public partial class leavestatus : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                displayleavestatus();
            }

        }
        private void displayleavestatus()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    // top 30 caps the list, so requests beyond the 30 latest start dates are not
                    // shown.
                    SqlCommand cmd = new SqlCommand("select top 30 * from leavedb where username=@username order by leavefrom desc", con);
                    // Convert.ToString turns a missing session value into an empty string instead
                    // of throwing.
                    cmd.Parameters.AddWithValue("@username", Convert.ToString(Session["UserID"]));
                    con.Open();
                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);
                    Repeater1.DataSource = dt;
                    Repeater1.DataBind();
                    con.Close();
                }

            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                Response.Write("<script>alert('Error:')</script>");
            }
        }

    }
}
