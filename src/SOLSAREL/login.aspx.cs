/*
 * Checks a user name and password against the login table and sends the user to a dashboard chosen
 * by the stored department. On success it stores the user name in Session["UserID"], which the
 * master pages and the password and leave pages read to identify the user.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;

namespace _SOLSAREL
{
    public partial class login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            
            try
            {
                using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    // The query returns department in column 0 and the stored hash in column 1;
                    // the indexes below rely on this order. Only the first matching row is read.
                    SqlCommand cmd = new SqlCommand("select department,password from login where username=@UserName", cn);
                    cmd.Parameters.AddWithValue("@UserName", txtUsername.Text);
                    cn.Open();
                    SqlDataReader dr = cmd.ExecuteReader();

                    // An unknown name and a wrong password produce the same message. The stored
                    // hash is checked with PasswordHash.Verify against the text the user typed.
                    if (!dr.Read() || !PasswordHash.Verify(txtPassword.Text, dr[1].ToString()))
                    {
                        Label1.Text = "Invalid Details....!!";
                    }
                    else
                    {
                        // Each known department text picks a folder. A correct login with any
                        // other department sets no session, shows no message and stays on this
                        // page.
                        if (dr[0].ToString() == "Creations")
                        {
                            // The session is set before redirecting because Redirect ends the
                            // response.
                            Session["UserID"] = txtUsername.Text;
                            // Paths are relative to this page. User "u1" in Creations goes to
                            // creations/dashboard.aspx?a=u1.
                            Response.Redirect("creations/dashboard.aspx?a=" + txtUsername.Text);
                        }
                        else if (dr[0].ToString() == "Web World")
                        {
                            Session["UserID"] = txtUsername.Text;
                            Response.Redirect("web/dashboard.aspx?a=" + txtUsername.Text);
                        }
                        else if (dr[0].ToString() == "Head")
                        {
                            Session["UserID"] = txtUsername.Text;
                            Response.Redirect("head/dashboard.aspx?a=" + txtUsername.Text);
                        }
                        else if (dr[0].ToString() == "Admin")
                        {
                            Session["UserID"] = txtUsername.Text;
                            Response.Redirect("admin/dashboard.aspx?a=" + txtUsername.Text);
                        }
                        else if (dr[0].ToString() == "Admin Creations")
                        {
                            Session["UserID"] = txtUsername.Text;
                            Response.Redirect("creationsadmin/dashboard.aspx?a=" + txtUsername.Text);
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
    }
}
