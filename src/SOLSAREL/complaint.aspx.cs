/*
 * Lets a visitor store a free-text message in the complaint table, stamped with the time shown on
 * the page. Each load writes the current time into a label and shows the client address. The time
 * is UTC shifted by a fixed five and a half hours. The submit handler then inserts that label's
 * text and the message as one row.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;

namespace _SOLSAREL
{
    public partial class complaintpage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Page_Load runs on the submit postback before the click handler, so the stored time
            // is the submit time. For example, 14:00 UTC becomes 19:30.
            DateTime utcDate = DateTime.UtcNow;
            var timezoneNow = utcDate.AddHours(5.5);
            datenow.Text = timezoneNow.ToString("dd-MMM-yyyy HH:mm");
            // A forwarded-for header is preferred over the direct remote address when present. It
            // may list several addresses, and the whole value is shown as it is.
            string ipAddress = Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            if (String.IsNullOrEmpty(ipAddress))
            {
                ipAddress = Request.ServerVariables["REMOTE_ADDR"];
            }
            lblIP.Text = ipAddress;
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    // The insert names no columns, so the two values fill the table's columns in
                    // their declared order.
                    SqlCommand cmd = new SqlCommand("insert into complaintbox values(@applyon,@message)", cn);
                    cmd.Parameters.AddWithValue("@applyon", datenow.Text);
                    cmd.Parameters.AddWithValue("@message", message.Text);
                    cn.Open();
                    cmd.ExecuteNonQuery();
                    cn.Close();
                    // The box is cleared only after a successful insert. On failure the text
                    // stays, and only "Error" is written.
                    message.Text = "";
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
