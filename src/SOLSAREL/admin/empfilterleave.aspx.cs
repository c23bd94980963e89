/*
 * Lists one employee's approved leave for a chosen month. The employee list is bound once on first
 * load. The submit button queries leavedb by username, leave-start month and status Approved, then
 * binds the rows to the repeater, showing Error in the label if anything throws.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace _SOLSAREL.admin
{
    public partial class empfilterleave : System.Web.UI.Page
    {
        string DBCall = ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Binding only on the first load keeps the user's selection across postbacks.
                DropDownList1.DataBind();
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["dbconnection"].ConnectionString))
                {
                    // month() returns 1 to 12, so dropDate values must be month numbers; the year
                    // is not checked, so a value of 3 matches March of every year.
                    SqlCommand cmd = new SqlCommand("select * from leavedb where username=@name and month(leavefrom)=@from and status='Approved'", con);
                    // The username parameter is the selected item's display text, not its value.
                    cmd.Parameters.AddWithValue("@name", DropDownList1.SelectedItem.ToString());
                    cmd.Parameters.AddWithValue("@from", dropDate.SelectedValue);
                    con.Open();
                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);
                    Repeater1.DataSource = dt;
                    Repeater1.DataBind();
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
                lblMsg.Text = "Error";
            }
        }
    }
}
