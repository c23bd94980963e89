/*
 * Lets the signed-in user set a new password. It returns early if the validators fail. Otherwise
 * it updates the login row named by Session["UserID"] with a hash of the new password and shows
 * the success block.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;

namespace _SOLSAREL.web
{
    public partial class changepassword : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // The success block starts hidden and appears only after an update runs without an
                // exception.
                success.Visible = false;
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid)
            {
                return;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("update login set password=@password where username=@username", cn);
                    // This is the same hash used at account creation, so login's Verify accepts
                    // the new password.
                    cmd.Parameters.AddWithValue("@password", PasswordHash.Hash(txtPassword.Text));
                    // Throws if the session has no UserID. The catch logs it and shows an alert,
                    // and no row changes.
                    cmd.Parameters.AddWithValue("@username",Session["UserID"].ToString());
                    cn.Open();
                    cmd.ExecuteNonQuery();
                    cn.Close();
                    txtPassword.Text = "";
                    txtCpassword.Text = "";
                    success.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                Response.Write("<script>alert('Error:')</script>");
            }
        }
    }
}
