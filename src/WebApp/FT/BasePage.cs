using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using FT.TradingBL;

namespace FT
{
    /// <summary>
    /// Base of the site's pages: the folders of its scripts and images, and no page without a signed-in user.
    /// </summary>
    public class BasePage : Page
    {
        public static string JSFolder
        {
            get { return VirtualPathUtility.ToAbsolute("~/JS/"); }
        }

        public static string IMAGESFolder
        {
            get { return VirtualPathUtility.ToAbsolute("~/Images/"); }
        }

        protected override void OnPreInit(EventArgs e)
        {
            if (SessionManager.GetLoggedinUser == null)
            {
                Response.Redirect(ConfigurationManager.AppSettings["SignInUrl"], true);
            }
            base.OnPreInit(e);
        }
    }
}
