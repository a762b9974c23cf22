/*
 * Builds the menu bar at run time from literal markup and a hyperlink, choosing the profile page
 * by device. Text comes from names.xml, and any failure is logged, which can leave the menu partly
 * built.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using FT.GenericBL;

namespace ASP
{
    /// <summary>The menu bar of a phone or tablet (PageMenuMUC.ascx): the page's title and a link to the device's profile list.</summary>
    public class usercontrols_pagemenumuc_ascx : UserControl
    {
        public usercontrols_pagemenumuc_ascx()
        {
            // Gives the control the path against which the hyperlink's "~" URL is resolved.
            AppRelativeVirtualPath = "~/UserControls/PageMenuMUC.ascx";
        }

        public void CreatePageMenu(string strPageName)
        {
            try
            {
                Visible = true;
                // Encoded because the title is text from names.xml or the raw page name.
                Controls.Add(new LiteralControl("<div class=\"pageMenu\"><span>"
                                                + HttpUtility.HtmlEncode(ResourceManager.GetCultureSpecificNames(strPageName)) + "</span> "));
                HyperLink hlkProfiles = new HyperLink();
                // Phones go to the LBS list; tablets and every other agent go to the tablet page.
                hlkProfiles.NavigateUrl = Utility.IsMobileDevice() ? "~/LBS/ProfileMainM.aspx" : "~/Tablet/ProfilesTablet.aspx";
                hlkProfiles.Text = ResourceManager.GetCultureSpecificNames("Profiles");
                Controls.Add(hlkProfiles);
                Controls.Add(new LiteralControl("</div>"));
            }
            catch (Exception objException)
            {
                ErrorLog.WriteLog("PageMenuMUC", "CreatePageMenu", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);
            }
        }
    }
}
