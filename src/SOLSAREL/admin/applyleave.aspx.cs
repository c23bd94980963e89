/*
 * Lets the signed-in user submit a leave request, with the start date deciding the leave type.
 * When the start lies less than 24 hours after the server's current time, the type list and its
 * validator are turned off and the row is stored as LOWP; otherwise the chosen type is stored.
 * Each request goes into leavedb with status Processing and the apply time captured on first load.
 * An HTML notification mail is then sent and the browser moves to the leave status page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Mail;
using System.Net;

namespace _SOLSAREL.admin
{
    public partial class applyleave : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Everything here runs on the first request only, so the apply time in HiddenField1 is
            // when the form was opened, not when it was submitted.
            if (!Page.IsPostBack)
            {
                if (Session["UserID"] != null)
                {
                    username.Text = Session["UserID"].ToString();
                }
                else
                {
                    Response.Redirect("~/login.aspx");
                }

                DateTime utcDate = DateTime.UtcNow;
                // Adds 5.5 hours to UTC, so 20:00 UTC becomes 01:30 the next day; this shifted
                // text is what gets stored as the apply time.
                DateTime date = utcDate.AddHours(5.50);
                HiddenField1.Value = date.ToString("dd-MMM-yyyy HH:mm");
            }

        }

        protected void leaveFrom_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Measured against server local time, not the shifted time above. If it is now
                // 09:00, a start of 08:00 tomorrow is 23 hours away, under 24, so LOWP applies;
                // any past date gives negative hours and lands here too. Unparseable text throws
                // into the catch.
                if (Convert.ToDateTime(leaveFrom.Text).Subtract(DateTime.Now).TotalHours < 24)
                {
                    lblmsg.Text = "Your leave will consider as LOWP (Loss of Pay).";
                    lblmsg.ForeColor = Color.Red;
                    // Disabling the validator along with the list lets the form post without a
                    // type.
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
                using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {

                    // The same 24-hour test is repeated at submit time, and its result alone picks
                    // the stored type: the literal LOWP or the list's selection.
                    if (Convert.ToDateTime(leaveFrom.Text).Subtract(DateTime.Now).TotalHours < 24)
                    {
                        // Nine positional values, so their order must match leavedb's columns;
                        // status Processing is the value the admin master page and requestleaves
                        // look for.
                        SqlCommand cmd = new SqlCommand("insert into leavedb values(@username,@leavefrom,@leaveto,@leavetype,@days,@reason,@report,@status,@applyon)", con);
                        cmd.Parameters.AddWithValue("@username", username.Text);
                        cmd.Parameters.AddWithValue("@leavefrom", leaveFrom.Text);
                        cmd.Parameters.AddWithValue("@leaveto", leaveTo.Text);
                        cmd.Parameters.AddWithValue("@leavetype", "LOWP");
                        cmd.Parameters.AddWithValue("@days", days.SelectedItem.ToString());
                        cmd.Parameters.AddWithValue("@reason", reason.Text);
                        cmd.Parameters.AddWithValue("@report", report.SelectedItem.ToString());
                        cmd.Parameters.AddWithValue("@status", "Processing");
                        cmd.Parameters.AddWithValue("@applyon", HiddenField1.Value);
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                        // The mail is sent after the insert, so a mail failure leaves the row
                        // saved, skips the redirect and ends in the error alert.
                        leavenotify();
                        Response.Redirect("leavestatus.aspx");


                    }
                    else
                    {
                        // Same insert as above, except that the leave type comes from the type
                        // list's display text.
                        SqlCommand cmd = new SqlCommand("insert into leavedb values(@username,@leavefrom,@leaveto,@leavetype,@days,@reason,@report,@status,@applyon)", con);
                        cmd.Parameters.AddWithValue("@username", username.Text);
                        cmd.Parameters.AddWithValue("@leavefrom", leaveFrom.Text);
                        cmd.Parameters.AddWithValue("@leaveto", leaveTo.Text);
                        cmd.Parameters.AddWithValue("@leavetype", type.SelectedItem.ToString());
                        cmd.Parameters.AddWithValue("@days", days.SelectedItem.ToString());
                        cmd.Parameters.AddWithValue("@reason", reason.Text);
                        cmd.Parameters.AddWithValue("@report", report.SelectedItem.ToString());
                        cmd.Parameters.AddWithValue("@status", "Processing");
                        cmd.Parameters.AddWithValue("@applyon", HiddenField1.Value);
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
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
        /// Builds the notification from the current form values; the recipient and sender are
        /// fixed, and only the body changes with the request.
        /// </summary>
        private void leavenotify()
        {


            MailMessage message = new MailMessage();
            message.To.Add("hr@company.example");
            message.From = new System.Net.Mail.MailAddress("noreply@company.example");
            message.Subject = "Staff Portal Employee Leave Notification";
            message.Body = message.Body + "<b>Employee Name:</b> " + username.Text + "<br><br><b>Leave From:</b> " + leaveFrom.Text + "<br><br><b> Leave To:</b> " + leaveTo.Text;
            message.Body = message.Body + "<br><br><b>Reason for Leave:</b> " + reason.Text;
            // IsBodyHtml makes the <b> and <br> tags in the body render as formatting rather than
            // text.
            message.IsBodyHtml = true;
            // The parameterless SmtpClient takes its host and port from the application's mail
            // configuration; credentials are attached before both objects go to LeaveMail.Send.
            SmtpClient smtp = new SmtpClient();

            System.Net.NetworkCredential networkCredential = new NetworkCredential("SMTP_USERNAME", "SMTP_PASSWORD");
            smtp.Credentials = networkCredential;
            LeaveMail.Send(smtp, message);
        }
    }
}
