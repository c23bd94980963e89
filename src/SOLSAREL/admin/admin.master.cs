/*
 * Master page for the admin pages that runs on every request, postbacks included. When
 * Session["UserID"] is set, it shows that user's name and fills two labels with the number of
 * leave rows whose status is Processing. Otherwise it sends the browser to the login page.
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
    public partial class admin : System.Web.UI.MasterPage
    {
        string DBCall = ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Because this check runs on postbacks too, a session that expires mid-use redirects
            // on the next click.
            if (this.Session["UserID"] != null)
            {
                userName.Text = this.Session["UserID"].ToString();
                reqleaves();
            }
            else
            {
                this.Response.Redirect("~/login.aspx");
            }
        }
        /// <summary>
        /// Counts by filling a DataSet with the whole result rather than using count(*); both
        /// labels get the same figure, so 3 pending rows shows 3 in each.
        /// </summary>
        private void reqleaves()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(DBCall))
                {
                    SqlCommand cmd = new SqlCommand("select * from leavedb where status='Processing'", con);
                    con.Open();
                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    ad.Fill(ds);
                    lblleave.Text = ds.Tables[0].Rows.Count.ToString();
                    lblreq.Text = ds.Tables[0].Rows.Count.ToString();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                this.Response.Write("Error");
            }
        }
    }
}
