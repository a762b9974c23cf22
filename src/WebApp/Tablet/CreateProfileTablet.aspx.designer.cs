//------------------------------------------------------------------------------
// The designer part of CreateProfileTablet.aspx: its controls, as the precompiled page creates them.
//------------------------------------------------------------------------------

public partial class Tablet_CreateProfileTablet : System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.HtmlControls.HtmlForm frmCreateProfileTablet;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidSelToken;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidSelSegId;
    protected global::ASP.usercontrols_lookupuctablet_ascx LookupUC;
    protected global::ASP.usercontrols_pagemenumuc_ascx PMUC;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidMaxScrips;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidPageName;
    protected global::ASP.usercontrols_popupheadertablet_ascx PopupHeader1;
    protected global::FTWebControl.FTWebLabel lblRemoveMsg;
    protected global::ASP.usercontrols_profileuctab_ascx ProfileUC;
    protected global::FTWebControl.FTWebLabel lblStatus;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl MobileProfLink;
    protected global::System.Web.UI.WebControls.HyperLink hlkAddEQ;
    protected global::System.Web.UI.WebControls.HyperLink hlkAddFAO;
    protected global::System.Web.UI.WebControls.HyperLink hlkAddCom;
    protected global::System.Web.UI.WebControls.HyperLink hlkAddCurr;
    protected global::ASP.usercontrols_pagemenumuc_ascx PMUC1;
    protected global::FTWebControl.FTWebButton btnPreview;
    protected global::FTWebControl.FTWebButton btnSave;
    protected global::FTWebControl.FTWebButton btnBack;
    protected global::System.Web.UI.WebControls.CustomValidator cvScripProfile;
    protected global::System.Web.UI.WebControls.ValidationSummary vsProfile;

    public new global::Tablet_ProfilesTablet PreviousPage
    {
        get { return (global::Tablet_ProfilesTablet)base.PreviousPage; }
    }
}
