/*
 * Application class with an empty start handler, so no setup code runs when the application
 * starts.
 */
using System;
using System.Web;
using System.Web.SessionState;

namespace _SOLSAREL
{
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {

        }
    }
}
