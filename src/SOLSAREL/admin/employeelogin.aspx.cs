/*
 * Admin view of the login table with a password reset. The repeater shows every login row on first
 * load and from the All button; the two department buttons show one department's rows instead.
 * Each handler opens its own connection and rebinds the repeater. Once the page validators pass,
 * the update button stores a hash of the new password for the row whose id was typed. The
 * affected-row count then shows whether such a row existed.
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

namespace _SOLSAREL.admin
{
    public partial class employeelogin : System.Web.UI.Page
    {
        string DBCall = ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                allemp();
            }
        }

        /// <summary>
        /// Runs the same query as btnAll_Click but is called only on the first load.
        /// </summary>
        private void allemp()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(DBCall))
                {
                    SqlCommand cmd = new SqlCommand("select * from login", con);
                    con.Open();
                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);
                    Repeater1.DataSource = dt;
                    Repeater1.DataBind();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                Response.Write("Error");
            }
        }

        protected void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(DBCall))
                {
                    SqlCommand cmd = new SqlCommand("select * from login", con);
                    con.Open();
                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);
                    Repeater1.DataSource = dt;
                    Repeater1.DataBind();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                Response.Write("Error");
            }
        }

        protected void btnWeb_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(DBCall))
                {
                    // The department literal must equal the stored department text exactly, or no
                    // rows come back.
                    SqlCommand cmd = new SqlCommand("select * from login where department='Web World'", con);
                    con.Open();
                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);
                    Repeater1.DataSource = dt;
                    Repeater1.DataBind();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                Response.Write("Error");
            }
        }

        protected void btnCreations_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(DBCall))
                {
                    // Same as btnWeb_Click, with a different department literal.
                    SqlCommand cmd = new SqlCommand("select * from login where department='Creations'", con);
                    con.Open();
                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);
                    Repeater1.DataSource = dt;
                    Repeater1.DataBind();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                Response.Write("Error");
            }
        }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            // Returns before any database work when any validator on the page fails.
            if (!Page.IsValid)
            {
                return;
            }
            try
            {
                using (SqlConnection con = new SqlConnection(DBCall))
                {
                    // Kept in a local because txtId is cleared before the message that quotes the
                    // id is built.
                    string id = txtId.Text;
                    SqlCommand cmd = new SqlCommand("update login set password=@password where id=@id", con);
                    cmd.Parameters.AddWithValue("@password", PasswordHash.Hash(txtPassword.Text));
                    cmd.Parameters.AddWithValue("@id", txtId.Text);
                    con.Open();
                    // ExecuteNonQuery returns the number of rows changed, and that picks the
                    // message. If id 7 matches a row, the label reads "Successfully Updated - 7"
                    // in green; with no match it reads "No employee with ID - 7" in red.
                    int updated = cmd.ExecuteNonQuery();
                    con.Close();
                    // The inputs are cleared whichever message follows.
                    txtId.Text = "";
                    txtPassword.Text = "";
                    txtCfmpassword.Text = "";
                    lblMsg.Text = updated > 0 ? "Successfully Updated - " + id : "No employee with ID - " + id;
                    lblMsg.ForeColor = updated > 0 ? Color.Green : Color.Red;

                }


            }
            catch (Exception ex)
            {
                // Any failure in connecting or running the update ends here, and the label shows
                // Error in red.
                ErrorLog.Write(ex);
                lblMsg.Text = "Error";
                lblMsg.ForeColor = Color.Red;

            }

        }
    }
}
