/*
 * Binds the user's profiles to a radio list and sends New or Modify to the editor by
 * Server.Transfer. The three backing fields are filled only by Modify, just before the transfer,
 * so they hold values only for the transferred request, and New transfers with all three empty.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using FT.GenericBL;
using FT.TradingBL;

/// <summary>
/// The signed-in user's profiles. New and Modify hand the chosen profile to CreateProfileTablet.aspx,
/// which reads it from PreviousPage.
/// </summary>
public partial class Tablet_ProfilesTablet : FT.BasePage
{
    protected RadioButtonList rblProfiles;

    string strProfileId = String.Empty;
    string strProfileName = String.Empty;
    string strTempName = String.Empty;

    public string ProfileId
    {
        get { return strProfileId; }
    }

    public string ProfileName
    {
        get { return strProfileName; }
    }

    public string TempName
    {
        get { return strTempName; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            //a page that transfers here (New, Save, Cancel of CreateProfileTablet.aspx) gets the list afresh
            if (!IsPostBack || PreviousPage != null)
            {
                // Binds a freshly queried table each time it runs rather than the session's
                // ProfileList, so profiles added or renamed by the editor appear.
                rblProfiles.DataSource = SessionManager.GetLoggedinUser.GetProfileList();
                rblProfiles.DataTextField = "ProfileName";
                rblProfiles.DataValueField = "ProfileId";
                rblProfiles.DataBind();
            }
        }
        catch (Exception objException)
        {
            ErrorLog.WriteLog("ProfilesTablet.aspx", "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);
        }
    }

    protected void btnNew_Click(object sender, EventArgs e)
    {
        // preserveForm false keeps this page's form fields from reaching the target, which reads
        // the public properties instead.
        Server.Transfer("CreateProfileTablet.aspx", false);
    }

    protected void btnModify_Click(object sender, EventArgs e)
    {
        if (rblProfiles.SelectedItem == null)
        {
            return;
        }
        // The template name comes from the session's ProfileList, not the freshly bound list; a
        // profile missing there gets an empty TempName. Convert.ToInt32 keeps the filter
        // expression numeric.
        DataRow[] arrRows = SessionManager.GetLoggedinUser.ProfileList.Select("ProfileId = " + Convert.ToInt32(rblProfiles.SelectedValue));
        strProfileId = rblProfiles.SelectedValue;
        strProfileName = rblProfiles.SelectedItem.Text;
        strTempName = arrRows.Length > 0 ? arrRows[0]["TemplateName"].ToString() : String.Empty;
        Server.Transfer("CreateProfileTablet.aspx", false);
    }
}
