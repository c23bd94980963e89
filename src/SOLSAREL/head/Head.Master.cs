/*
 * Master page for the head section. It lets a request go on only when the session holds a user
 * name, shows that name, and fills two labels with the number of leave rows still marked
 * Processing. Without a session user the count query never runs and the request goes to the login
 * page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace _SOLSAREL.head
{
    public partial class Head : System.Web.UI.MasterPage
    {
        /// <summary>
        /// Read when the master is created. A missing "dbconnection" entry gives null, so reading
        /// ConnectionString throws at that point.
        /// </summary>
        private string DBCall = System.Configuration.ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["UserID"] != null)
            {
                userName.Text = Session["UserID"].ToString();
                // This runs on every request, postbacks included, so the pending counts are always
                // fresh.
                reqleaves();

            }
            else
            {
                Response.Redirect("~/login.aspx");
            }
        }

        private void reqleaves()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(DBCall))
                {
                    // Every matching row is loaded and only the row count is used. Both labels get
                    // the same number: three Processing rows show 3 in each.
                    SqlCommand cmd = new SqlCommand("select * from leavedb where status='Processing'", cn);
                    cn.Open();
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    sda.Fill(ds);
                    lblleave.Text = ds.Tables[0].Rows.Count.ToString();
                    lblreq.Text = ds.Tables[0].Rows.Count.ToString();
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                Response.Write("Error");
            }
        }
    }
}
