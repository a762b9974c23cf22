// Stand-in for the sign-in service, which is not rebuilt here. Mapped at /SignIn.aspx in web.config:
//   /SignIn.aspx?UserCode=U1&Exchanges=1,2&LoginAllowed=1&MCXSX=FUTCUR
// builds the User (connection strings from web.config), keeps it in the session and goes to the profile list.
// Without a UserCode it shows a form that asks for these values. It checks no password.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using FT.GenericBL;
using FT.TradingBL;

public class SignIn : IHttpHandler, IRequiresSessionState
{
    public bool IsReusable
    {
        get { return true; }
    }

    public void ProcessRequest(HttpContext context)
    {
        string strUserCode = context.Request.QueryString["UserCode"];
        if (String.IsNullOrEmpty(strUserCode))
        {
            context.Response.Write("<html><body><form method=\"get\">User <input name=\"UserCode\" /> Exchanges <input name=\"Exchanges\" value=\"1,2,3,4,5,6\" />"
                                   + " LoginAllowed <input name=\"LoginAllowed\" value=\"1,2,3,4,5,6\" /> MCX-SX <input name=\"MCXSX\" value=\"FUTCUR\" />"
                                   + " <input type=\"submit\" value=\"Sign in\" /></form></body></html>");
            return;
        }
        User objUser = new User();
        objUser.UserCode = strUserCode;
        objUser.UserInfo = new UserInfo();
        objUser.UserInfo.OMConString = ConfigurationManager.ConnectionStrings["OMConString"].ConnectionString;
        objUser.UserInfo.OCProfileDBConString = ConfigurationManager.ConnectionStrings["OCProfileDBConString"].ConnectionString;
        objUser.ExchangesAllowed = Ids(context.Request.QueryString["Exchanges"]);
        objUser.LoginAllowed = Ids(context.Request.QueryString["LoginAllowed"]);
        objUser.LstMCXSXFIMInstruments = (context.Request.QueryString["MCXSX"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        objUser.ProfileList = objUser.GetProfileList();
        SessionManager.GetLoggedinUser = objUser;
        context.Response.Redirect(Utility.IsMobileDevice() ? "~/LBS/ProfileMainM.aspx" : "~/Tablet/ProfilesTablet.aspx");
    }

    static List<int> Ids(string strIds)
    {
        return (strIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => Convert.ToInt32(s)).ToList();
    }
}
