/*
 * Lists every leave row whose status is Approved in a repeater, ordered by id descending. The
 * query runs only on the first load, so postbacks do not query again.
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
    public partial class approveleaves : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                displayapproveleave();
            }
        }

        private void displayapproveleave()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {

                    // The order is by id, not by the leave dates, so rows appear in reverse id
                    // order.
                    SqlCommand cmd = new SqlCommand("select * from leavedb where status='Approved' order by id desc", cn);
                    cn.Open();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // The adapter finds the connection already open and leaves it open. Close, and
                    // then disposal at the end of the using block, release it.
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
