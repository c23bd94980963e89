/*
 * Shows every complaint row, with its id, time text and message, in a repeater. The repeater is
 * bound on the first load only.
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
    public partial class complaintbox : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                displaycomplaint();
            }
        }

        private void displaycomplaint()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    // applyon holds the time text that the complaint page writes in dd-MMM-yyyy
                    // HH:mm form.
                    SqlCommand cmd = new SqlCommand("select id,applyon,message from complaintbox order by applyon desc", cn);
                    cn.Open();
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    Repeater1.DataSource = dt;
                    // No explicit Close here. The using block disposes the connection, which
                    // closes it.
                    Repeater1.DataBind();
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
