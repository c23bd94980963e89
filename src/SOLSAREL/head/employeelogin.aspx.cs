/*
 * Lists login rows and lets the head reset an employee's password by id. The first load shows all
 * logins. Three buttons rebind the same repeater with all logins, only "Web World" logins, or only
 * "Creations" logins. The update handler hashes the new password, writes it to the row with the
 * typed id, and uses the affected-row count to report whether that id existed.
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

namespace _SOLSAREL.head
{
    public partial class employeelogin : System.Web.UI.Page
    {
        /// <summary>
        /// Shared by the three list handlers and the update handler. Each opens its own connection
        /// from it.
        /// </summary>
        private string DBCall = System.Configuration.ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                allemp();
            }
        }

        /// <summary>
        /// Called only on the first load. btnAll_Click runs the same query so the full list can
        /// come back after a department filter.
        /// </summary>
        private void allemp()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(DBCall))
                {
                    SqlCommand cmd = new SqlCommand("select * from login", cn);
                    cn.Open();
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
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

        /// <summary>
        /// Rebinds the repeater with all logins, replacing whatever filter was shown.
        /// </summary>
        protected void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(DBCall))
                {
                    SqlCommand cmd = new SqlCommand("select * from login", cn);
                    cn.Open();
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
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

        protected void btnWeb_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(DBCall))
                {
                    // The filter matches the stored department text exactly, so it must equal the
                    // text saved from the add page's drop-down, e.g. "Web World".
                    SqlCommand cmd = new SqlCommand("select * from login where department='Web World'", cn);
                    cn.Open();
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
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

        /// <summary>
        /// Same as the web filter but for "Creations". Only the department literal differs.
        /// </summary>
        protected void btnCreations_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(DBCall))
                {
                    SqlCommand cmd = new SqlCommand("select * from login where department='Creations'", cn);
                    cn.Open();
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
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

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            // Stops before any database work when the required or compare validators fail, e.g.
            // when the two password boxes differ.
            if (!Page.IsValid)
            {
                return;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(DBCall))
                {
                    SqlCommand cmd = new SqlCommand("update login set password=@password where id=@id", cn);
                    // Hashed the same way as on creation, so PasswordHash.Verify at login accepts
                    // the new password.
                    cmd.Parameters.AddWithValue("@password", PasswordHash.Hash(txtPassword.Text));
                    cmd.Parameters.AddWithValue("@id", txtId.Text);
                    cn.Open();
                    // ExecuteNonQuery returns how many rows changed: 1 when one login has this id,
                    // 0 when none does.
                    int updated = cmd.ExecuteNonQuery();
                    cn.Close();
                    // The id is copied before the boxes are cleared so the message can still name
                    // it, e.g. "Successfully Updated - 12" or "No employee with ID - 12".
                    string updatedId = txtId.Text;
                    txtId.Text = "";
                    txtPassword.Text = "";
                    txtCfmpassword.Text = "";
                    lblMsg.Text = updated > 0 ? "Successfully Updated - "+updatedId : "No employee with ID - " + updatedId;
                    lblMsg.ForeColor = updated > 0 ? Color.Green : Color.Red;
                }
            }
            catch (Exception ex)
            {
                // Unlike the list handlers, failures here are shown in red in lblMsg rather than
                // written to the response.
                ErrorLog.Write(ex);
                lblMsg.Text = "Error";
                lblMsg.ForeColor = Color.Red;
            }
        }
    }
}
