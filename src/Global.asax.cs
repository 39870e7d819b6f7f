/*
 * Application class whose start handler runs no setup code.
 */
using System;

namespace GetToken
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            
        }
    }
}
