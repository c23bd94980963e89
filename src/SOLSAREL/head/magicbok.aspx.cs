/*
 * Review page for mbschedule. Nothing is listed until btnSearch_Click binds all rows ordered by
 * sshots. Each row's approve or reject button sends its CommandArgument to updateapproval. That
 * method writes 'Approved' or 'Rejected' into approval2 for the row with that id, then rebinds the
 * list by calling the search handler.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data; 
using System.Data.SqlClient; 
using System.Configuration;

namespace _SOLSAREL.head
{
    public partial class magicbok : System.Web.UI.Page
    {
        /// <summary>
        /// Empty load handler: the list stays empty until the search button is pressed.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection mycon = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    SqlCommand mycmd = new SqlCommand("select * from mbschedule order by sshots asc ", mycon);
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
                lblMsg.Text = "Error";
            }
        }

        protected void btnApprove_Click(object sender, EventArgs e)
        {
            // The cast assumes a Button raised the event, and its CommandArgument must hold the
            // numeric row id that updateapproval converts.
            updateapproval(((Button)sender).CommandArgument, "Approved");
        }

        protected void btnReject_Click(object sender, EventArgs e)
        {
            updateapproval(((Button)sender).CommandArgument, "Rejected");
        }

        private void updateapproval(string id, string approval)
        {
            try
            {
                using (SqlConnection mycon = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    SqlCommand mycmd = new SqlCommand("update mbschedule set approval2=@approval where id=@id", mycon);
                    mycmd.Parameters.AddWithValue("@approval", approval);
                    // A non-numeric id throws FormatException into the catch; a null id converts
                    // to 0.
                    mycmd.Parameters.AddWithValue("@id", Convert.ToInt32(id));
                    mycon.Open();
                    mycmd.ExecuteNonQuery();
                    mycon.Close();
                }
                // Calling the search handler after the update rebinds Repeater1, so the new
                // approval2 value shows without a separate reload.
                btnSearch_Click(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                lblMsg.Text = "Error";
            }
        }
    }
}
