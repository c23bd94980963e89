/*
 * Leave request form for the signed-in user under the admin area. The first load shows the session
 * UserID and stores the current UTC+5:30 time in a hidden field. A new start date less than 24
 * hours away is flagged as loss of pay, and the type list is disabled. Applying re-checks that
 * rule and inserts a 'Processing' leavedb row with 'LOWP' or the chosen type. It then mails a
 * notice through leavenotify and redirects to leavestatus.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient; 
using System.Configuration;

using System.Net;
using System.Net.Mail;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace _SOLSAREL.creationsadmin
{
    public partial class applyleave : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                if (Session["UserID"] != null)
                {
                    username.Text = Session["UserID"].ToString();

                }
                else
                {
                    Response.Redirect("~/login.aspx");
                }

                // UTC plus 5.5 hours yields UTC+5:30 regardless of the server zone; for example
                // 19:45 UTC becomes 01:15 the next day. The value stays in the hidden field across
                // postbacks and is later saved as applyon, so it marks when the form was first
                // opened.
                DateTime utc = System.DateTime.UtcNow;
                var dateTimeInIST = utc.AddHours(5.5);
                HiddenField1.Value = dateTimeInIST.ToString("dd-MMM-yyyy HH:mm");
            }

        }

        protected void leaveFrom_TextChanged(object sender, EventArgs e)
        {
            try
            {

                // Convert.ToDateTime uses the server culture, and a bare date means midnight. At
                // 10:00 today a start of tomorrow is 14 hours away, below 24, so the loss-of-pay
                // branch runs. Unparseable text throws into the catch.
                if (Convert.ToDateTime(leaveFrom.Text).Subtract(DateTime.Now).TotalHours < 24)
                {
                    lblmsg.Text = "Your leave will consider as LOWP (Loss of Pay).";
                    lblmsg.ForeColor = System.Drawing.Color.Red;
                    // Disabling both the type list and its required validator lets the form post
                    // without a type, and btnApply then stores 'LOWP' instead.
                    type.Enabled = false;
                    RequiredFieldValidator6.Enabled = false;

                }
                else
                {
                    lblmsg.Text = "";
                    type.Enabled = true;
                    RequiredFieldValidator6.Enabled = true;
                }
            }
            catch (Exception ex)
            {

                ErrorLog.Write(ex);
                lblmsg.Text = "Error";
            }
        }

        protected void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection mycon = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    // The rule is checked again at submit time with the current clock, so the
                    // stored type depends on this result, not on what the label showed earlier.
                    if (Convert.ToDateTime(leaveFrom.Text).Subtract(DateTime.Now).TotalHours < 24)
                    {
                        // Without a column list, the nine values must follow leavedb's column
                        // order.
                        SqlCommand mycmd = new SqlCommand("insert into leavedb values(@username,@leavefrom,@leaveto,@leavetype,@days,@reason,@report,@status,@applyon)", mycon);
                        mycmd.Parameters.AddWithValue("@username", username.Text);
                        mycmd.Parameters.AddWithValue("@leavefrom", leaveFrom.Text);
                        mycmd.Parameters.AddWithValue("@leaveto", leaveTo.Text);
                        mycmd.Parameters.AddWithValue("@leavetype","LOWP");
                        // SelectedItem.ToString returns the item's text; if nothing is selected,
                        // SelectedItem is null and the catch handles the exception.
                        mycmd.Parameters.AddWithValue("@days", days.SelectedItem.ToString());
                        mycmd.Parameters.AddWithValue("@reason", reason.Text);
                        mycmd.Parameters.AddWithValue("@report", report.SelectedItem.ToString());
                        mycmd.Parameters.AddWithValue("@status", "Processing");
                        mycmd.Parameters.AddWithValue("@applyon",HiddenField1.Value);

                        mycon.Open();
                        mycmd.ExecuteNonQuery();
                        mycon.Close();

                        // The row is already saved when the mail is sent, so a mail error keeps
                        // the request but skips the redirect and shows the error alert.
                        leavenotify();

                        Response.Redirect("leavestatus.aspx");
                    }
                    else
                    {
                        SqlCommand mycmd = new SqlCommand("insert into leavedb values(@username,@leavefrom,@leaveto,@leavetype,@days,@reason,@report,@status,@applyon)", mycon);
                        mycmd.Parameters.AddWithValue("@username", username.Text);
                        mycmd.Parameters.AddWithValue("@leavefrom", leaveFrom.Text);
                        mycmd.Parameters.AddWithValue("@leaveto", leaveTo.Text);
                        mycmd.Parameters.AddWithValue("@leavetype", type.SelectedItem.ToString());
                        mycmd.Parameters.AddWithValue("@days", days.SelectedItem.ToString());
                        mycmd.Parameters.AddWithValue("@reason", reason.Text);
                        mycmd.Parameters.AddWithValue("@report", report.SelectedItem.ToString());
                        mycmd.Parameters.AddWithValue("@status", "Processing");
                        mycmd.Parameters.AddWithValue("@applyon",HiddenField1.Value);

                        mycon.Open();
                        mycmd.ExecuteNonQuery();
                        mycon.Close();

                        leavenotify();

                        Response.Redirect("leavestatus.aspx");

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                Response.Write("<script>alert('Error')</script>");
            }
        }
        /// <summary>
        /// Composes an HTML notice from the form's current values and passes it, with an SmtpClient
        /// holding a NetworkCredential, to LeaveMail.Send. The parameterless SmtpClient reads its
        /// host and port from configuration.
        /// </summary>
        private void leavenotify()
        {
            MailMessage mail = new MailMessage();
            mail.To.Add("leave.approver@mail.example");
            mail.From = new MailAddress("leave.notify@mail.example");
            mail.Subject = "My Raldatix Employee Leave Notification";

            // Body is null at first, and concatenation treats null as empty, so this line sets the
            // opening text.
            mail.Body +=  "<b>Employee Name:</b> " + username.Text + "<br><br><b>Leave From:</b> " + leaveFrom.Text + "<br><br><b> Leave To:</b> " + leaveTo.Text;
            mail.Body += "<br><br><b>Reason for Leave:</b> " + reason.Text;

            mail.IsBodyHtml = true;

            SmtpClient smtp = new SmtpClient();
            NetworkCredential NetworkCred = new NetworkCredential("SMTP_USERNAME", "SMTP_PASSWORD");
            smtp.Credentials = NetworkCred;
            LeaveMail.Send(smtp, mail);
        }
    }
}
