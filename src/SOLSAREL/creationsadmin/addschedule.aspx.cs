/*
 * Admin form that adds a work row to mbschedule. A text change in the shot box runs
 * txtShot_TextChanged, which counts existing rows with that shot. It reports the shot as taken and
 * clears the box, or reports it as available. Submitting inserts the chosen name, date and shot,
 * with every other column set to 'Nil', and reports the outcome in lblmessage.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data; 
using System.Data.SqlClient; 
using System.Configuration;

namespace _SOLSAREL.creationsadmin
{
    public partial class addschedule : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler has no catch, so a database failure here is not logged and surfaces as an
        /// unhandled error.
        /// </summary>
        protected void txtShot_TextChanged(object sender, EventArgs e)
        {
            using (SqlConnection mycon=new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
            {
                SqlCommand mycmd = new SqlCommand("select count(*) from mbschedule where sshots=@shot", mycon);
                mycmd.Parameters.AddWithValue("@shot",txtShot.Text);
                DataSet myds = new DataSet();
                SqlDataAdapter myda = new SqlDataAdapter(mycmd);
                myda.Fill(myds);
                // A count(*) query without grouping always yields one row, so this test passes
                // whenever the query succeeds.
                if (myds.Tables [0].Rows.Count > 0)
                {
                    // Example: if two rows already have shot S01, the count is 2, the label turns
                    // red and the box is emptied; a count of 0 shows the shot in green as
                    // available.
                    if (Convert.ToInt32(myds.Tables[0].Rows[0][0].ToString()) >0)
                    {
                        Label1.Text = "Already Exsits Shot: " + txtShot.Text;
                        Label1.ForeColor = System.Drawing.Color.Red;
                        txtShot.Text = "";
                    }
                    else
                    {
                        Label1.Text = "Available Shot: " + txtShot.Text;
                        Label1.ForeColor = System.Drawing.Color.Green;
                    }

                }

            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection mycon = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    // No column list is given, so the eleven values must line up with mbschedule's
                    // column order.
                    SqlCommand mycmd = new SqlCommand("insert into mbschedule values(@name,@date,@shot,@scene,@status,@frame,@from,@to,@approve1,@note,@approve2)", mycon);
                    mycmd.Parameters.AddWithValue("@name", dropName.SelectedItem.ToString());
                    mycmd.Parameters.AddWithValue("@date", txtDate.Text);
                    mycmd.Parameters.AddWithValue("@shot", txtShot.Text);
                    mycmd.Parameters.AddWithValue("@scene", "Nil");
                    mycmd.Parameters.AddWithValue("@status","Nil");
                    mycmd.Parameters.AddWithValue("@frame", "Nil");
                    mycmd.Parameters.AddWithValue("@from", "Nil");
                    mycmd.Parameters.AddWithValue("@to", "Nil");
                    mycmd.Parameters.AddWithValue("@approve1", "Nil");
                    mycmd.Parameters.AddWithValue("@note", "Nil");
                    mycmd.Parameters.AddWithValue("@approve2", "Nil");
                   
                    mycon.Open();
                    mycmd.ExecuteNonQuery();
                    mycon.Close();

                    lblmessage.Text = "Successfully Schedule Added...";
                    lblmessage.ForeColor = System.Drawing.Color.Green;
                    // Only the shot is cleared after a successful insert; the name and date stay
                    // as they are for the next entry.
                    txtShot.Text = "";
                    

                }


            }
            catch (Exception ex)
            {

                ErrorLog.Write(ex);
                lblmessage.Text = "Error";
                lblmessage.ForeColor = System.Drawing.Color.Red;
            }
        }
    }
}
