/*
 * On first load, clears and abandons the session. On a timer tick it clears it again, marks the
 * response as not cacheable, signs out of forms authentication and redirects to the login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _SOLSAREL
{
    public partial class signout : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Clear removes the values at once. Abandon ends the session when this request
                // completes.
                Session.Clear();
                Session.Abandon();
            }
        }

        /// <summary>
        /// A tick arrives as a postback, so Page_Load skips its clearing and this handler repeats
        /// it.
        /// </summary>
        protected void Timer1_Tick(object sender, EventArgs e)
        {
            Session.Clear();
            Session.Abandon();
            // These headers tell browsers and proxies not to keep the response, so going back does
            // not show a stored copy.
            Response.Cache.SetExpires(DateTime.UtcNow.AddMinutes(-1));
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            try
            {
                Session.Abandon();
                FormsAuthentication.SignOut();
                Response.Cache.SetCacheability(HttpCacheability.NoCache);
                Response.Buffer = true;
                Response.ExpiresAbsolute = DateTime.Now.AddDays(-1d);
                Response.Expires = -1000;
                Response.CacheControl = "no-cache";
            }
            catch (Exception ex1)
            {
                // Any failure here is written to the page as its message, and the redirect below
                // still runs.
                Response.Write(ex1.Message);
            }
            Response.Redirect("login.aspx");
        }
    }
}
