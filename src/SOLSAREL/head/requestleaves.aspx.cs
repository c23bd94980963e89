/*
 * Approver queue for leave requests. The first request lists up to 30 leavedb rows whose status is
 * 'Processing', highest id first. Approve and cancel buttons read the row id from CommandArgument,
 * set that row's status to 'Approved' or 'Cancel', and redirect back here. The reloaded list then
 * no longer contains the handled row.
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
    public partial class requestleaves : System.Web.UI.Page
    {


        /// <summary>
        /// Read in the field initializer, so each page instance looks up the connection string when
        /// it is constructed, before Page_Load and outside every catch below.
        /// </summary>
        string dbcall = ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                displayreqleave();
            }
        }

        private void displayreqleave()
        {
            try
            {
                using (SqlConnection mycon = new SqlConnection(dbcall))
                {
                    SqlCommand mycmd = new SqlCommand("select top 30 * from leavedb where status='Processing' order by id desc", mycon);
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
                Response.Write("Error");
            }
        }

        protected void btnApprove_Click(object sender, EventArgs e)
        {
            // These handlers have no catch: a non-numeric CommandArgument or a database error
            // fails the whole request.
            int ID = Convert.ToInt32(((Button)sender).CommandArgument);


            using (SqlConnection mycon = new SqlConnection(dbcall))
            {
                using (SqlCommand mycmd = new SqlCommand("update leavedb set status=@status  where id=@id", mycon))
                {
                    mycmd.CommandType = CommandType.Text;
                    mycmd.Parameters.AddWithValue("@id", ID);
                    mycmd.Parameters.AddWithValue("@status", "Approved");
                    mycmd.Connection = mycon;
                    mycon.Open();
                    mycmd.ExecuteNonQuery();
                    mycon.Close();
                }
                // Redirecting instead of rebinding makes the next request a fresh GET, so
                // IsPostBack is false and displayreqleave reloads the queue.
                Response.Redirect("requestleaves.aspx");

            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            int ID = Convert.ToInt32(((Button)sender).CommandArgument);


            using (SqlConnection mycon = new SqlConnection(dbcall))
            {
                using (SqlCommand mycmd = new SqlCommand("update leavedb set status=@status  where id=@id", mycon))
                {
                    mycmd.CommandType = CommandType.Text;
                    mycmd.Parameters.AddWithValue("@id", ID);
                    // Any status other than 'Processing' removes the row from the queue that
                    // displayreqleave shows.
                    mycmd.Parameters.AddWithValue("@status", "Cancel");
                    mycmd.Connection = mycon;
                    mycon.Open();
                    mycmd.ExecuteNonQuery();
                    mycon.Close();
                }
                Response.Redirect("requestleaves.aspx");

            }
        }
    }
}
