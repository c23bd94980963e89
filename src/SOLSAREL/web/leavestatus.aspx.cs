/*
 * Shows the signed-in user's own leave rows in a repeater, at most 30, with the latest leave start
 * first. The repeater is bound only on the first load.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;

namespace _SOLSAREL.web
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
                using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    // top 30 applies after the sort, so the 30 rows with the latest leavefrom
                    // values are kept and older ones are left out.
                    SqlCommand cmd = new SqlCommand("select top 30 * from leavedb where username=@username order by leavefrom desc", cn);
                    // Convert.ToString gives an empty string when the session has no UserID. The
                    // query then compares that empty string like any other name.
                    cmd.Parameters.AddWithValue("@username", Convert.ToString(Session["UserID"]));
                    cn.Open();
                    SqlDataAdapter da=new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    Repeater1.DataSource = dt;
                    Repeater1.DataBind();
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
