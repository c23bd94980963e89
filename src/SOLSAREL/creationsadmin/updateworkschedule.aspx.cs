/*
 * Edits one mbschedule row chosen by the ID query-string value. Page_Load parses that ID on every
 * request. On the first load, BindTextBoxvalues copies the row's columns into labels and text
 * boxes; on the update click, the edited boxes are written back to the same row. Reading goes
 * through the connection field, and the update uses its own local connection.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace _SOLSAREL.creationsadmin
{
    public partial class updateworkschedule : System.Web.UI.Page
    {
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString);
        SqlCommand cmd;
        int ID;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Parsed on every request, postbacks included, because btnUpdate_Click needs ID too. A
            // missing ID throws on ToString, a non-numeric one throws in ToInt32, and Page_Load
            // has no catch.
            ID = Convert.ToInt32(Request.QueryString["ID"].ToString());
            // Binding only on the first load keeps the user's edits; rebinding on a postback would
            // overwrite the boxes before the click handler reads them.
            if (!IsPostBack)
            {
                BindTextBoxvalues();
            }
            

        }



        private void BindTextBoxvalues()
        {
            // ID is an int, so the appended text is always a number; Fill opens and closes the
            // field connection by itself.
            cmd = new SqlCommand("select * from mbschedule where ID=" + ID, con);
            DataTable dt = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            sda.Fill(dt);

            // Columns are read by position 1 to 11, so mbschedule's column order must stay fixed;
            // with no matching row, Rows[0] throws.
            lblName.Text = dt.Rows[0][1].ToString();
            lblDate.Text = dt.Rows[0][2].ToString();
            txtshot.Text = dt.Rows[0][3].ToString();
            txtScene.Text = dt.Rows[0][4].ToString();
            txtFrames.Text = dt.Rows[0][5].ToString();
            txtStatus.Text = dt.Rows[0][6].ToString();
            txtFrom.Text = dt.Rows[0][7].ToString();
            // Column 7 fills both the editable start box and a label, so the stored start value
            // stays visible while the box is edited.
            lblstarted.Text = dt.Rows[0][7].ToString();
            txtTo.Text = dt.Rows[0][8].ToString();
            txtApp1.Text = dt.Rows[0][9].ToString();
            txtNote.Text = dt.Rows[0][10].ToString();
            txtApp2.Text = dt.Rows[0][11].ToString();

        }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    // The local con and cmd hide the fields of the same name; ID in the WHERE
                    // clause is the one parsed in Page_Load.
                    SqlCommand cmd = new SqlCommand("update mbschedule set  sshots=@shot, sscene=@scene, sframes = @frames, shotstatus=@status, startedon = @from, completedon=@to, approval1 = @app1, note= @note, approval2 = @app2 where ID =" + ID, con);
                    cmd.Parameters.AddWithValue("@shot", txtshot.Text);
                    cmd.Parameters.AddWithValue("@scene", txtScene.Text);
                    cmd.Parameters.AddWithValue("@frames", txtFrames.Text);
                    cmd.Parameters.AddWithValue("@status", txtStatus.Text);
                    cmd.Parameters.AddWithValue("@from", txtFrom.Text);
                    cmd.Parameters.AddWithValue("@to", txtTo.Text);
                    cmd.Parameters.AddWithValue("@app1", txtApp1.Text);
                    cmd.Parameters.AddWithValue("@note", txtNote.Text);
                    cmd.Parameters.AddWithValue("@app2", txtApp2.Text);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    lblmsg.Text = "Updated Successfully";
                    lblmsg.ForeColor = Color.Green;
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
