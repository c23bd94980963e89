/*
 * Deletes the mbschedule row whose id comes from the ID query string, then redirects to
 * allworkschedule.aspx; it acts on the first request only.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient; 
using System.Configuration;

namespace _SOLSAREL.creationsadmin
{
    public partial class deleteschedule : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                deleteid();
            }
        }
        private void deleteid()
        {
            // A missing ID makes ToString throw, and a non-numeric one makes Convert.ToInt32
            // throw; there is no catch here, so either one fails the request.
            int id = Convert.ToInt32(Request.QueryString["ID"].ToString());
            using (SqlConnection mycon = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
            {
                using (SqlCommand mycmd = new SqlCommand("delete from mbschedule where id=@id",mycon))
                {
                    
                    // The id is passed as an int parameter, so only a value that parsed as an
                    // integer reaches the database.
                    mycmd.Parameters.AddWithValue("@id",id);
                    mycon.Open();
                    mycmd.ExecuteNonQuery();
                    mycon.Close();
                    Response.Write("<script>alert('Delete Data from: ')</script>" + id);
                    Response.Redirect("allworkschedule.aspx");
                }

            }
        }
    }
}
