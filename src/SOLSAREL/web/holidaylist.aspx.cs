/*
 * Page whose load handler is empty, so its code-behind binds no data.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _SOLSAREL.web
{
    public partial class holidaylist : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
