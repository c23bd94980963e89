/*
 * Lets an admin create a login record. While the username box changes, a count query reports
 * whether the name is taken; the submit button inserts the username, a hashed password and the
 * chosen department. Both handlers open their own connection from the "dbconnection" string held
 * in a field. Both log any exception through ErrorLog and write a bare "Error" to the response.
 * The success element starts hidden and appears only after an insert completes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Web.Security;
using System.Data;
using System.Data.SqlClient;

namespace _SOLSAREL.admin
{
    public partial class addemp : System.Web.UI.Page
    {
        string dbcall = ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Set only on the first request, so the element stays hidden until btnSubmit_Click
                // reveals it.
                success.Visible = false;
            }
        }

        protected void txtUsername_TextChanged(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(dbcall))
                {
                    SqlCommand cmd = new SqlCommand("select count(*) from login where username=@username", con);
                    cmd.Parameters.AddWithValue("@username", txtUsername.Text);
                    DataSet ds = new DataSet();
                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                    ad.Fill(ds);
                    // count(*) always yields exactly one row, so this test passes whenever the
                    // query ran; the real decision is the number in that row's first cell.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Any count above zero means the username already exists: a count of 1
                        // shows the red message, a count of 0 shows the green one.
                        if (Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) > 0)
                        {
                            Label1.ForeColor = System.Drawing.Color.Red;
                            Label1.Text = txtUsername.Text + "  Name Already Exist. Try New One..!!!";
                            // The message is built before clearing, so it still quotes the
                            // rejected name; the box is then emptied so a new name must be typed.
                            txtUsername.Text = "";
                        }
                        else
                        {
                            Label1.ForeColor = System.Drawing.Color.Green;
                            Label1.Text = txtUsername.Text + "  Name Available";
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                Response.Write("Error");
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(dbcall))
                {
                    // Values are positional, so they must follow the login table's column order,
                    // with any other column filled by the database.
                    SqlCommand cmd = new SqlCommand("insert into login values(@username,@password,@department)", con);
                    cmd.Parameters.AddWithValue("@username", txtUsername.Text);
                    // The stored value is the PasswordHash.Hash output, not the typed text.
                    cmd.Parameters.AddWithValue("@password", PasswordHash.Hash(txtPassword.Text));
                    // SelectedItem.ToString() gives the item's display text, so the department is
                    // stored as shown in the list.
                    cmd.Parameters.AddWithValue("@department", drpDepartment.SelectedItem.ToString());
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    // Clearing the inputs and Label1 after the insert leaves the success element
                    // as the only feedback.
                    txtUsername.Text = "";
                    txtPassword.Text = "";
                    success.Visible = true;
                    Label1.Text = "";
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
