using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using FT.TradingBL;

namespace FT
{
    /// <summary>
    /// Base of the site's pages: the folders of its scripts and images, no page without a signed-in user, and nothing more
    /// of a page whose request Server.Transfer handed to another (Mono's Response.End does not always stop it).
    /// </summary>
    public class BasePage : Page
    {
        bool bTransferred;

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
            BasePage objSourcePage = Context.PreviousHandler as BasePage;
            if (objSourcePage != null)
            {
                objSourcePage.bTransferred = true;
            }
            if (SessionManager.GetLoggedinUser == null)
            {
                Response.Redirect(ConfigurationManager.AppSettings["SignInUrl"], true);
            }
            base.OnPreInit(e);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (!bTransferred)
            {
                base.Render(writer);
            }
        }
    }
}
