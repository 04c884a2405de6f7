/*
 * Checks a user name and password against the configured ASP.NET membership provider and answers
 * with the plain text "true" or "false".
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;

namespace LightSwitchApplication.Web
{
    public class ValidateUser : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            string authenticated = "false";
            // Request.Params reads the query string, form fields, cookies and server variables, so
            // either GET or POST works.
            string un = context.Request.Params["UserName"];
            string pw = context.Request.Params["Password"];

            if (Membership.ValidateUser(un, pw))
            {
                authenticated = "true";
            }
            
            context.Response.ContentType = "text/plain";
            context.Response.Write(authenticated);
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
