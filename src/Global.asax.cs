/*
 * Registers the navigation routes at startup and sends bad URLs back to the Dashboard state. Every
 * other application and session event handler is empty.
 */
using System;
using System.Web;
using System.Web.Routing;

using Navigation;

namespace MileageStats.Web
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            StateInfoConfig.AddStateRoutes(RouteTable.Routes);
        }

        protected void Session_Start(object sender, EventArgs e)
        {
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            // The UrlException may arrive wrapped, so the inner exception is checked first when
            // there is one.
            var error = Server.GetLastError().InnerException ?? Server.GetLastError();

            // Any other error falls through to the default error handling.
            if (error is UrlException)
                StateController.Navigate("Dashboard");
        }

        protected void Session_End(object sender, EventArgs e)
        {
        }

        protected void Application_End(object sender, EventArgs e)
        {
        }
    }
}
