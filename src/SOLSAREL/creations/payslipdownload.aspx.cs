/*
 * Code-behind whose load handler is empty; the page runs no server-side logic here.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient; 

namespace _SOLSAREL.creations
{
    public partial class payslipdownload : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

    }
}
