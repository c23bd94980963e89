/*
 * Lets a signed-in user file a leave request. The first load checks the session and stores the
 * opening time in a hidden field. Picking a start date warns about short notice and turns off the
 * type list. Submitting inserts a Processing row, with type LOWP when the start is under 24 hours
 * away, then sends a notification mail and redirects to the status page. The 24-hour test runs
 * again at submit, so the stored type follows the date actually sent.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;
using System.Net;
using System.Net.Mail;

namespace _SOLSAREL.web
{
    public partial class applyleave : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                if (Session["UserID"] != null)
                {
                    username.Text = Session["UserID"].ToString();

                }
                else
                {
                    // Redirect ends the response, so the time stamp below is not set for requests
                    // without a session.
                    Response.Redirect("~/login.aspx");
                }
                DateTime utcDate = DateTime.UtcNow;
                var timezoneNow = utcDate.AddHours(5.5);
                // This is set only on the first load and travels back in the hidden field. The
                // stored apply time is therefore when the form was opened, not when it was
                // submitted.
                HiddenField1.Value = timezoneNow.ToString("dd-MMM-yyyy HH:mm");
            }
        }

        protected void leaveFrom_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDateTime parses with the server culture and compares with server local
                // time, not the shifted time. A date-only value means midnight: picked at 10:00
                // the day before, it is 14 hours away, so it counts as short notice. An
                // unparseable date goes to the catch.
                if (Convert.ToDateTime(leaveFrom.Text).Subtract(DateTime.Now).TotalHours < 24)
                {
                    lblmsg.Text = "Your leave will consider as LOWP (Loss of Pay).";
                    lblmsg.ForeColor = System.Drawing.Color.Red;
                    // Turning off the type list and its validator lets the form submit without a
                    // type, since LOWP is stored for this case.
                    type.Enabled = false;
                    RequiredFieldValidator6.Enabled=false;
                }
                else
                {
                    // Re-enabling both restores the normal type rule when the date changes to one
                    // far enough ahead.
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
                using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    // The same under-24-hours test as the TextChanged handler, so both branches
                    // agree with the warning shown.
                    if (Convert.ToDateTime(leaveFrom.Text).Subtract(DateTime.Now).TotalHours < 24)
                    {
                        // The insert names no columns, so the nine values must follow the leave
                        // table's column order.
                        SqlCommand cmd = new SqlCommand("insert into leavedb values(@username,@leavefrom,@leaveto,@leavetype,@days,@reason,@report,@status,@applyon)", cn);
                        cmd.Parameters.AddWithValue("@username", username.Text);
                        cmd.Parameters.AddWithValue("@leavefrom", leaveFrom.Text);
                        cmd.Parameters.AddWithValue("@leaveto", leaveTo.Text);
                        // A fixed LOWP replaces the type list's value for short-notice leave.
                        cmd.Parameters.AddWithValue("@leavetype", "LOWP");
                        cmd.Parameters.AddWithValue("@days", days.SelectedItem.ToString());
                        cmd.Parameters.AddWithValue("@reason", reason.Text);
                        cmd.Parameters.AddWithValue("@report", report.SelectedItem.ToString());
                        // New requests always start as Processing, the status the head master page
                        // counts.
                        cmd.Parameters.AddWithValue("@status", "Processing");
                        cmd.Parameters.AddWithValue("@applyon", HiddenField1.Value);
                        cn.Open();
                        cmd.ExecuteNonQuery();
                        cn.Close();
                        // Mail is sent after the insert. If sending throws, the row is already
                        // stored and the catch shows an alert instead of redirecting.
                        leavenotify();
                        Response.Redirect("leavestatus.aspx");
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand("insert into leavedb values(@username,@leavefrom,@leaveto,@leavetype,@days,@reason,@report,@status,@applyon)", cn);
                        cmd.Parameters.AddWithValue("@username", username.Text);
                        cmd.Parameters.AddWithValue("@leavefrom", leaveFrom.Text);
                        cmd.Parameters.AddWithValue("@leaveto", leaveTo.Text);
                        // Only the normal-notice branch takes the type from the list. Everything
                        // else matches the short-notice insert.
                        cmd.Parameters.AddWithValue("@leavetype", type.SelectedItem.ToString());
                        cmd.Parameters.AddWithValue("@days", days.SelectedItem.ToString());
                        cmd.Parameters.AddWithValue("@reason", reason.Text);
                        cmd.Parameters.AddWithValue("@report", report.SelectedItem.ToString());
                        cmd.Parameters.AddWithValue("@status", "Processing");
                        cmd.Parameters.AddWithValue("@applyon", HiddenField1.Value);
                        cn.Open();
                        cmd.ExecuteNonQuery();
                        cn.Close();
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
        /// Builds an HTML mail with the user name, dates and reason, and passes it with an SMTP
        /// client to LeaveMail.Send. Host and port are not set on the client, so the default
        /// constructor takes them from the mail settings in configuration.
        /// </summary>
        private void leavenotify()
        {

            MailMessage mm = new MailMessage();
            mm.To.Add("leave.manager@company.example");
            mm.From = new MailAddress("notifications@company.example");
            mm.Subject = "My Raldatix Employee Leave Notification";
            // Each value follows a bold caption, with blank lines between fields. IsBodyHtml below
            // makes these tags render.
            mm.Body = "<b>Employee Name:</b> " + username.Text + "<br><br><b>Leave From:</b> " + leaveFrom.Text + "<br><br><b> Leave To:</b> " + leaveTo.Text;
            mm.Body = mm.Body + "<br><br><b>Reason for Leave:</b> " + reason.Text;
            mm.IsBodyHtml = true;
            SmtpClient smtp = new SmtpClient();
            NetworkCredential NetworkCred = new NetworkCredential("SMTP_USERNAME", "SMTP_PASSWORD"); 
            smtp.Credentials = NetworkCred;
            LeaveMail.Send(smtp, mm);
        }
    }
}
