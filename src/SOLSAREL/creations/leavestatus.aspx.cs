using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data; 
using System.Data.SqlClient; 
using System.Configuration;

namespace _SOLSAREL.creations
{
    public partial class leavestatus : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                displayleavestatus();
            }
        }

        /// <summary>
        /// Binds at most 30 leave rows for the signed-in user, latest leavefrom first.
        /// </summary>
        private void displayleavestatus()
        {
            try
            {
                using (SqlConnection mycon = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    SqlCommand mycmd = new SqlCommand("select top 30 * from leavedb where username=@username order by leavefrom desc", mycon);
                    // Convert.ToString does not throw when the session entry is missing, unlike
                    // the ToString calls on other pages.
                    mycmd.Parameters.AddWithValue("@username", Convert.ToString(Session["UserID"]));
                    mycon.Open();
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(mycmd);
                    DataTable dataTable = new DataTable();
                    dataAdapter.Fill(dataTable);
                    Repeater1.DataSource = dataTable;
                    Repeater1.DataBind();
                    mycon.Close();
                }

            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                // The text is written straight into the response, ahead of the page markup.
                Response.Write("Error");
            }
        }
    }
}
