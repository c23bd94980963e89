/*
 * Replaces the signed-in user's password in the login table with its PasswordHash.Hash value, then
 * clears both boxes and shows the success panel. The first load of the page hides that panel.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient; 
using System.Configuration;

namespace _SOLSAREL.creations
{
    public partial class changepassword : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                success.Visible = false;
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // IsValid reflects the required and compare validators, so the update runs only when
            // both boxes are filled and match, even if client-side checks were skipped.
            if (!Page.IsValid)
            {
                return;
            }
            try
            {
                using (SqlConnection mycon = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    SqlCommand mycmd = new SqlCommand("update login set password=@password where username=@username", mycon);
                    mycmd.Parameters.AddWithValue("@password", PasswordHash.Hash(txtPassword.Text));
                    // A missing session value makes ToString throw, which the catch logs; a
                    // username with no login row updates nothing yet still shows success.
                    mycmd.Parameters.AddWithValue("@username", Session["UserID"].ToString());
                    mycon.Open();
                    mycmd.ExecuteNonQuery();
                    mycon.Close();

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
