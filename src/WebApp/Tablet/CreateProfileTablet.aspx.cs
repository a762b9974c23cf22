/*
 * Backs a tablet and mobile page that combines profile editing with a symbol lookup, where a
 * profile is a saved list of scrips the user follows. Page_Load runs two independent blocks, each
 * wrapped in its own try. The first resolves which profile is being edited from the previous page,
 * the query string or Session["data"], applies mobile add and delete requests, and then rebuilds
 * the ProfileUC grid. The second configures LookupUC from query string values and restores
 * selected scrips from hidden fields. AddScrip, RemoveScrip and ScripList exchange data through
 * the dtProfile table and ProfileUC, and the button handlers save or leave the page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Data;
using System.Collections.ObjectModel;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FT.GenericBL;
using FT.TradingBL;
using FT.TradingBL.QuoteManagement;
using FT;

public partial class Tablet_CreateProfileTablet : FT.BasePage
{
    string strProfName = String.Empty;
    string strTempName = String.Empty;
    string strProfileId = String.Empty;
    string strTokenId = String.Empty;
    string strSegId = String.Empty;
    /// <summary>
    /// Column name in dtProfile that holds the market segment id; RemoveScrip and ScripList both
    /// index rows by it.
    /// </summary>
    string strSegmentId = "SegId";
    protected string strExAllowed = String.Empty;
    protected string strOrderType = String.Empty;
    public string strQuoteSymbol = String.Empty;
    protected string strCSS = String.Empty;
    /// <summary>
    /// Grid rows built by ProfileUC.CreateTable; Page_Load must fill it before RemoveScrip or
    /// ScripList are called, since both read it directly.
    /// </summary>
    DataTable dtProfile;

    /// <summary>
    /// Filled from the previous page, from Session["data"] or from the PName query value, then
    /// passed to ProfileUC and to the lookup links.
    /// </summary>
    public string ProfileName
    {
        get { return strProfName; }
        set { strProfName = value; }
    }

    public string TemplateName
    {
        get { return strTempName; }
        set { strTempName = value; }
    }

    public string ProfileId
    {
        get { return strProfileId; }
        set { strProfileId = value; }
    }

    /// <summary>
    /// Recomputed at the start of each Page_Load block and read later by AddScrip to decide whether
    /// to transfer after a save.
    /// </summary>
    bool IsMobileRequest, IsTabletRequest;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            IsMobileRequest = Utility.IsMobileDevice();
            IsTabletRequest = Utility.IsTabletDevice();

            //Put user code to initialize the page
            strCSS = Utility.IncludeCSS("Grid");

            ProfileUC.IsMobileDevice = IsMobileRequest;

            if (IsMobileRequest)
            {
                // On mobile the page's own save, preview and back buttons are hidden; saving is
                // done through ProfileUC's controls instead.
                PMUC1.CreatePageMenu("Profile");

                btnPreview.Visible = false;
                btnSave.Visible = false;
                btnBack.Visible = false;

                lblRemoveMsg.Text = "";

                //Querystring for Module Screen - 
                //has Profile Name and Profile Id as querystring
                //To dissabled Save Options
                if (Request.QueryString.Count > 0)
                {
                    // Any query string hides the control's save button; only Mode=N turns it back
                    // on, together with hiding the grid, so a new profile can be named before
                    // scrips are added.
                    ProfileUC.FindControl("btnSaveProfile").Visible = false;
                    if (Request.QueryString["PName"] != null)
                    {
                        ProfileName = Request.QueryString["PName"].ToString();
                    }

                    if (Request.QueryString["PId"] != null)
                    {
                        ProfileId = Request.QueryString["PId"].ToString();
                    }

                    if (Request.QueryString["Mode"] == "N")
                    {
                        ProfileUC.FindControl("profGrid").Visible = false;
                        ProfileUC.FindControl("btnSaveProfile").Visible = true;
                    }

                    // Profile id "100" shows message PR9 and hides all four add links; the return
                    // leaves Page_Load entirely, so neither the profile grid setup nor the second
                    // lookup block runs for that request.
                    if (ProfileId == "100")
                    {
                        lblRemoveMsg.Text = MsgManager.GetMsgCodeValue("PR9");
                        hlkAddCom.Visible = false;
                        hlkAddCurr.Visible = false;
                        hlkAddFAO.Visible = false;
                        hlkAddEQ.Visible = false;
                        return;
                    }
                }


                //Code to Handle with Mobile Device
                //Querystring for Adding a new Scrip - type - ADD, tkn, sId
                //Querystring for Deleting a Scrip - type - Delete, tkn, sId
                if (Request.QueryString["Type"] != null)
                {
                    // Delete only records the token and segment here; the removal itself happens
                    // further down, and only on a first request.
                    if (Request.QueryString["Type"] == "Delete")
                    {
                        strTokenId = Request.QueryString["tkn"].ToString();
                        strSegId = Request.QueryString["sId"].ToString();
                    }
                    if (Request.QueryString["Type"] == "ADD")
                    {
                        strTokenId = Request.QueryString["tkn"].ToString();
                        strSegId = Request.QueryString["sId"].ToString();
                        // When no profile name came from the query string, the name kept in
                        // session is used, and an empty id becomes "-1" before the scrip is added.
                        if (ProfileName.ToString() == "")
                        {
                            strProfName = this.Session["ProfileName"].ToString();
                        }
                        if (strProfileId.ToString() == "" || strProfileId == null)
                        {
                            strProfileId = "-1";
                        }
                        AddScrip(strTokenId, strSegId, strProfileId,strProfName);
                    }
                }
                // Called after the add attempt so the links carry whatever ProfileId and
                // ProfileName hold at this point.
                ShowLinks();
            }
            else
            {

                hlkAddCom.Visible = false;
                hlkAddCurr.Visible = false;
                hlkAddFAO.Visible = false;
                hlkAddEQ.Visible = false;
                lblRemoveMsg.Visible = false;
            }

            //post back from profiles.aspx to this page
            if (Page.PreviousPage != null)
            {
                // Each value from the previous page replaces the current one only when it is
                // non-empty, then all three are stored together so later postbacks, which have no
                // PreviousPage, can restore them.
                if (PreviousPage.ProfileId.Length > 0)
                {
                    ProfileId = PreviousPage.ProfileId;
                }
                if (PreviousPage.ProfileName.Length > 0)
                {
                    ProfileName = PreviousPage.ProfileName;
                }
                if (PreviousPage.TempName.Length > 0)
                {
                    TemplateName = PreviousPage.TempName;
                }
                // Stored as "id|name|template"; for example id 12, name Banks and template T1 give
                // "12|Banks|T1", which the branch below splits back into three parts by position.
                Session["data"] = ProfileId + "|" + ProfileName + "|" + TemplateName;
            }

            else if (Session["data"] != null)
            {
                string[] strProfileDetails = Session["data"].ToString().Split('|');
                ProfileId = strProfileDetails[0];
                ProfileName = strProfileDetails[1];
                TemplateName = strProfileDetails[2];
            }

            // Exposes the per-profile scrip limit to the page markup so the same limit AddScrip
            // enforces is available on the client.
            hidMaxScrips.Value = ConfigManager.SCRIPS_PERPROFILE_COUNT.ToString();

            ProfileUC.SetProfileDetails(ProfileId, ProfileName, strTempName);
            ProfileUC.SetUserObject(SessionManager.GetLoggedinUser);

            if (!IsPostBack && IsMobileRequest)
            {

                // The delete runs only on the first request so a postback cannot repeat it. With a
                // single row the profile is not changed and message PR4 is shown instead.
                if (Request.QueryString["Type"] == "Delete")
                {
                    Collection<Scrip> objscrips = new Collection<FT.TradingBL.Scrip>();
                    dtProfile = ProfileUC.CreateTable();
                    if (dtProfile.Rows.Count == 1)
                    {
                        lblRemoveMsg.Text = MsgManager.GetMsgCodeValue("PR4");
                    }
                    else
                    {
                        RemoveScrip(strTokenId, strSegId);

                        // The remaining rows are turned back into Scrip objects and saved through
                        // ProfileUC, then the table is cleared before being reloaded.
                        objscrips = ScripList();
                        ProfileUC.SaveProfile(objscrips);
                        dtProfile.Rows.Clear();
                        ProfileUC.InitialiseProfilePage(dtProfile);
                    }
                }
            }

            // Runs on every request that gets this far, so after a delete the grid is built a
            // second time from the saved state.
            ProfileUC.RegisterRowEvent();
            dtProfile = ProfileUC.CreateTable();
            ProfileUC.InitialiseProfilePage(dtProfile);
        }

        catch (Exception objException)
        {
            ErrorLog.WriteLog("CreateProfile.aspx", "PageLoad", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);
        }

        try
        {
            IsMobileRequest = Utility.IsMobileDevice();
            IsTabletRequest = Utility.IsTabletDevice();
            
            
            // Replaces the "Grid" value set in the first block, so when both blocks run the page
            // renders with the MarketWatch stylesheet.
            strCSS = Utility.IncludeCSS("MarketWatch");
            LookupUC.IsMobileDevice = IsMobileRequest;

            if (IsMobileRequest || IsTabletRequest)
            {

                if (Request.QueryString["ReqPageId"] != null)
                {
                    LookupUC.RequestingPage = Request.QueryString["ReqPageId"].ToString();
                    // The requesting page id goes to the lookup control and is also kept in
                    // session.
                    Session["ReqPageName"] = Request.QueryString["ReqPageId"].ToString();
                }

                if (Request.QueryString["Desc"] != null)
                {
                    LookupUC.RequestingPageDetails = Request.QueryString["Desc"].ToString();
                }

                if (Request.QueryString["ReqMktSeg"] != null)
                {
                    strOrderType = Request.QueryString["ReqMktSeg"].ToString();
                    LookupUC.RequestMarketSegment = strOrderType;
                    // Kept in ViewState so the market segment survives postbacks, when ReqMktSeg
                    // may be absent; the error branch below reads it back.
                    ViewState.Add("MarketType", strOrderType);
                }

                Label lblErrMsg = (Label)LookupUC.FindControl("lblErrMsg");


                // The presence test uses Request, which covers more than the query string, but the
                // text is read from the query string and HTML-encoded before it is placed in the
                // label.
                if (Request["LOGINALLOWEDERROR"] != null)
                {
                    lblErrMsg.Text = HttpUtility.HtmlEncode(Request.QueryString["LOGINALLOWEDERROR"].ToString());

                    LookupUC.RequestMarketSegment = ViewState["MarketType"].ToString();
                }
                else
                {
                    lblErrMsg.Text = string.Empty;
                }
                PMUC.CreatePageMenu("SymbolLookup");
            }

            LookupUC.RegisterEvents();

            SetAllowedExchange();

            // Exchange and instrument lists are filled and quotes fetched only on the first
            // request; later postbacks keep what the controls already hold.
            if (!Page.IsPostBack)
            {
                LookupUC.PopulateExchInst();
                LookupUC.DisplayControls();
                if (Request.QueryString.Count > 0 && Request.QueryString["quoteSymbol"] != null)
                {
                    // The symbol is upper-cased before lookup, so for example "infy" is searched
                    // as "INFY".
                    strQuoteSymbol = Request.QueryString["quoteSymbol"].ToString().ToUpper();
                    LookupUC.GetQuotes(strQuoteSymbol);
                }
            }

            // Both hidden fields hold '|'-joined values written on the client; they are split and
            // handed to the lookup control only when both are non-empty.
            if (hidSelToken.Value.Length > 0 && hidSelSegId.Value.Length > 0)
            {
                string[] tokens = hidSelToken.Value.Split("|".ToCharArray());
                string[] segIds = hidSelSegId.Value.Split("|".ToCharArray());
                LookupUC.SetSelScripList(tokens, segIds);
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("Lookup.cs", "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }


    #region Add A New Scrip

    /// <summary>
    /// To Add a new Entry to a Profile
    /// </summary>
    ///    
    public void AddScrip(String strToken, String strMktSegmentId, String strProfileId,String strProfName)
    {
        // Flow: load the profile, check the size limit, look the scrip up in the database, reject
        // duplicates and a clashing session name, then save and refresh the user's profile list.
        // Each rejection sets lblRemoveMsg and returns without saving.
        try
        {
            User objUser = SessionManager.GetLoggedinUser;

            Profile objProfile = new Profile(objUser.UserInfo.OCProfileDBConString,
                                    strProfileId, strProfName, objUser.UserCode);

            Collection<Scrip> objScripList = objProfile.ScripList;


            // The check is done before the lookup. With a limit of 50 and 50 scrips already
            // stored, 51 > 50, so PR7 is shown followed by the limit.
            if (objScripList.Count + 1 > ConfigManager.SCRIPS_PERPROFILE_COUNT)
            {
                //To fetch the error message from msgconfig
                //PR7 error code and message => you cannot create a profile with more than the allowed number of scrips
                lblRemoveMsg.Text = MsgManager.GetMsgCodeValue("PR7") +
                                    ConfigManager.SCRIPS_PERPROFILE_COUNT.ToString();
                return;
            }

            // Token and segment are parsed with Convert.ToInt32, so non-numeric tkn or sId values
            // throw and end in the catch block.
            Scrip objSearchScrip = new Scrip();
            objSearchScrip.TokenNo = Convert.ToInt32(strToken);
            objSearchScrip.MarketSegmentId = Convert.ToInt32(strMktSegmentId);
            Scrip objNewScrip = null;

            Collection<Scrip> objScrips = FT.TradingBL.Scrip.GetLookupFromDb(objUser.UserInfo.OMConString, objSearchScrip);
            if (objScrips != null)
            {
                // Only the first row returned by the lookup is used.
                objNewScrip = objScrips[0];
            }

            if (objNewScrip != null)
            {
                //To check whether the Scrip with Same Token is repeated 
                //Security Token
                for (int nCnt = 0; nCnt < objScripList.Count; nCnt++)
                {
                    // The stored token is compared with the page's strTokenId field, which
                    // Page_Load set from the tkn query value just before calling this method; both
                    // token and segment must match for PR6.
                    if (objScripList[nCnt].TokenNo.ToString() == strTokenId)
                    {
                        if (objScripList[nCnt].MarketSegmentId.ToString() == strMktSegmentId)
                        {

                            //PR6 - error message if user tries to add a duplicate scrip.
                            //you have already in the profile
                            lblRemoveMsg.Text = MsgManager.GetMsgCodeValue("PR6");
                            return;
                        }
                    }
                }
                objScripList.Add(objNewScrip);
                objProfile.ScripList = objScripList;


                // If a profile name is pending in session and it equals any name in the user's
                // current profile list, the save is refused.
                if (this.Session["Profilename"] != null)
                {
                    for (int cnt = 0; cnt < SessionManager.GetLoggedinUser.ProfileList.Rows.Count; cnt++)
                    {
                        if (SessionManager.GetLoggedinUser.ProfileList.Rows[cnt]["ProfileName"].ToString() == this.Session["Profilename"].ToString())
                        {
                            lblRemoveMsg.Text = "Profile Name already exisits";
                            return;
                        }

                    }
                }
                
                //Save the profile
                if (objProfile.Save(objUser.UserInfo.OCProfileDBConString) == 0)
                {
                    SessionManager.GetLoggedinUser.ProfileList = SessionManager.GetLoggedinUser.GetProfileList();
                    if (IsMobileRequest)
                    {
                        Session.Remove("ProfileName");
                        Server.Transfer("~/LBS/ProfileMainM.aspx");
                    }


                }
                else
                {
                    lblRemoveMsg.Text = MsgManager.GetMsgCodeValue("PR1");
                }
            }
        }

        catch (Exception objException)
        {
            ErrorLog.WriteLog("CreateProfile.aspx", "AddScrip", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);
        }
    }

    #endregion



    #region Show Links
    /// <summary>
    /// To Show Link Under Profile 
    /// Contains 4 links for different Market Segements
    /// EQUITY | F&O | COMMODITY | CURRENCY
    /// </summary>
    public void ShowLinks()
    {
        try
        {

            // Builds a value such as "ProfileId=12|ProfileName=Blue+Chips"; only the name is
            // URL-encoded, which turns its space into '+'.
            string param = "ProfileId=" + ProfileId + "|";
            param += "ProfileName=" + HttpUtility.UrlEncode(ProfileName);

            // Segment codes used by the four links: 1 equity, 2 F&O, 3 currency, 4 commodity.
            hlkAddEQ.NavigateUrl = "~/LBS/LookupM.aspx?ReqPageId=Profile" + "&ReqMktSeg=1" + "&Desc=" + param;
            hlkAddFAO.NavigateUrl = "~/LBS/LookupM.aspx?ReqPageId=Profile" + "&ReqMktSeg=2" + "&Desc=" + param;
            hlkAddCom.NavigateUrl = "~/LBS/LookupM.aspx?ReqPageId=Profile" + "&ReqMktSeg=4" + "&Desc=" + param;
            hlkAddCurr.NavigateUrl = "~/LBS/LookupM.aspx?ReqPageId=Profile" + "&ReqMktSeg=3" + "&Desc=" + param;
        }
        catch (Exception objException)
        {
            ErrorLog.WriteLog("Profile.aspx", "ShowLinks", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);

        }
    }
    #endregion

    #region Remove Scrip
    /// <summary>
    /// Querystring for Deleting a Scrip - type - Delete, tkn, sId
    /// </summary>
    public void RemoveScrip(String strToken, String strSegId)
    {
        try
        {
            //To remove the scrip seected for deletion
            int nCnt = dtProfile.Rows.Count;
            // With a single row this loop body never runs. The first row matching both segment and
            // token is removed, and the method returns at once, so the foreach never continues
            // over a collection it has just changed.
            for (int i = 1; i < nCnt; i++)
            {
                foreach (DataRow drRow in dtProfile.Rows)
                {
                    if (drRow[strSegmentId].ToString() == strSegId)
                    {
                        // The token is compared with the strTokenId field rather than the strToken
                        // argument; Page_Load passes the same value as both.
                        if (drRow[Constants.TOKENNO.ToString()].ToString() == strTokenId)
                        {
                            dtProfile.Rows.Remove(drRow);
                            return;
                        }
                    }
                }
            }
        }
        catch (Exception objException)
        {
            ErrorLog.WriteLog("Profile.aspx", "RemoveScrip", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);
        }
    }
    #endregion



    /// <summary>
    /// To display the Scrips in the Profiles List
    /// Used to do operations connected with profiles like save etc.
    /// </summary>
    public Collection<Scrip> ScripList()
    {
        Collection<Scrip> objScripList = new Collection<Scrip>();
        Scrip objScrip = null;

        try
        {
            for (int nCnt = 0; nCnt < dtProfile.Rows.Count; nCnt++)
            {
                // Maps each dtProfile row into a Scrip that ProfileUC.SaveProfile can store. Any
                // conversion failure discards the whole list and returns null rather than a
                // partial list.
                objScrip = new Scrip(); //always create new scrip object so that in case of failure the old values will not 
                //come for new scrip.
                objScrip.TokenNo = Convert.ToInt32(dtProfile.Rows[nCnt][Constants.TOKENNO.ToString()]);
                objScrip.ExchangeName = dtProfile.Rows[nCnt][Constants.EXCHANGENAME.ToString()].ToString();
                objScrip.MarketSegmentId = Convert.ToInt32(dtProfile.Rows[nCnt][strSegmentId].ToString());
                // The mapped segment id is derived from the same SegId column through
                // CommonMethods.
                objScrip.MapMarketSegmentId = Convert.ToInt32(CommonMethods.ConvertToMappedSegmentId(dtProfile.Rows[nCnt][strSegmentId].ToString()));
                objScrip.InstrumentName = dtProfile.Rows[nCnt][Constants.INSTRUMENTNAME.ToString()].ToString();
                objScrip.Symbol = dtProfile.Rows[nCnt][Constants.SYMBOL.ToString()].ToString();
                objScrip.Series = dtProfile.Rows[nCnt][Constants.SERIES.ToString()].ToString();
                objScrip.ExpiryDate = dtProfile.Rows[nCnt][Constants.EXPIRYDATE.ToString()].ToString();
                objScrip.StrikePrice = dtProfile.Rows[nCnt][Constants.STRIKEPRICE.ToString()].ToString();
                objScrip.OptionType = dtProfile.Rows[nCnt][Constants.OPTIONTYPE.ToString()].ToString();
                objScrip.MarketLot = dtProfile.Rows[nCnt][Constants.MARKETLOT.ToString()].ToString();
                objScrip.PriceTick = dtProfile.Rows[nCnt][Constants.PRICETICK.ToString()].ToString();                
                objScrip.DecimalLocator = dtProfile.Rows[nCnt][Constants.DECIMAL_LOCATOR.ToString()].ToString();
                // The description is built only after all other fields are set, because it is
                // formed from the finished Scrip.
                objScrip.SecurityDesc = CommonMethods.FormatScripDesc(objScrip);
                // Overwrites the exchange name read from the row, so the stored name always
                // follows the segment id.
                objScrip.ExchangeName = CommonMethods.GetExchangeName(objScrip.MarketSegmentId);

                objScripList.Add(objScrip);
            }
        }
        catch (Exception objException)
        {
            objScripList = null;
            ErrorLog.WriteLog("CreateProfile", "ScripList", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);
        }
        return objScripList;
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The custom validator is run explicitly, which raises cvScripProfile_ServerValidate
            // before IsValid is read.
            cvScripProfile.Validate();

            if (cvScripProfile.IsValid == true)
            {
                // SaveProfile returns "0" on success; any other value is a message code looked up
                // for display.
                String strResult = ProfileUC.SaveProfile();
                if (strResult == "0")
                {
                    // preserveForm is false, so the target page does not receive this request's
                    // form and query string values.
                    Server.Transfer("ProfilesTablet.aspx?loadMkt=1", false);

                }
                else
                {
                    lblStatus.Text = MsgManager.GetMsgCodeValue(strResult);//"Failed To save profile"
                }
            }
            else
            {
                // When validation fails the grid is rebuilt from the control's current rows so the
                // user's entries are shown again with the error.
                ProfileUC.RegisterRowEvent();
                DataTable dtProfile;
                dtProfile = ProfileUC.CreateTable();
                ProfileUC.InitialiseProfilePage(dtProfile);
            }
        }

        catch (Exception objException)
        {
            ErrorLog.WriteLog("Profile.aspx", "SaveClick", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);

        }

    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        try
        {
            //Server.Transfer Args clearContentFlag - if true does clearing of controls, if false then no clearing of controls

            Server.Transfer("ProfilesTablet.aspx", true);
        }

        catch (Exception objException)
        {
            ErrorLog.WriteLog("CreateProfile.aspx", "BackClick", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);

        }

    }

    protected void cvScripProfile_ServerValidate(object source, ServerValidateEventArgs args)
    {
        try
        {
            // ValidateSubmit returns an empty string when the profile is acceptable and otherwise
            // the message to show.
            String ErrMsg = ProfileUC.ValidateSubmit();
            if (ErrMsg.Length > 0)
            {
                cvScripProfile.ErrorMessage = ErrMsg;
                // The message goes to the validation summary only; the validator's own inline text
                // is blanked.
                vsProfile.DataBind();
                cvScripProfile.Text = "";
                args.IsValid = false;
            }
            else
            {
                args.IsValid = true;
            }
        }
        catch (Exception objException)
        {
            ErrorLog.WriteLog("CreateProfile", "cvScripProfile_ServerValidate", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);
        }
    }

    protected void btnBack_Click1(object sender, EventArgs e)
    {
        Server.Transfer("ProfilesTablet.aspx", false);
    }
    /// <summary>
    /// The logged-in user is cached on the first SetAllowedExchange call during a request.
    /// </summary>
    User objUser;
    /// <summary>
    /// Sets strExAllowed, the '|'-separated list of exchanges and instruments the markup reads,
    /// from the logged-in user's permissions.
    /// </summary>
    private void SetAllowedExchange()
    {
        try
        {
            if (objUser == null)
            {
                objUser = SessionManager.GetLoggedinUser;
            }

            // For Module=OE the list is built from the user's login permissions; otherwise it is
            // built from the exchanges the user is allowed.
            if (Request["Module"] != null && Request.QueryString["Module"] == "OE")
            {
                if (Request.QueryString["Module"] == "OE")
                {
                    strExAllowed = CommonMethods.AllowedExchInstForOE(true, true, true, true, objUser.LoginAllowed, objUser.LstMCXSXFIMInstruments, true);
                }
            }
            else
            {
                strExAllowed = CommonMethods.AllowedExchInst(true, true, true, true, objUser.ExchangesAllowed, objUser.LstMCXSXFIMInstruments, true, false);
            }
            // A single trailing separator is trimmed, so "X|Y|" becomes "X|Y"; an empty result is
            // left unchanged.
            if (strExAllowed.Length > 0 && strExAllowed.EndsWith("|"))
            {
                strExAllowed = strExAllowed.Substring(0, strExAllowed.Length - 1);
            }
        }
        catch (Exception objExp)
        {
            ErrorLog.WriteLog("OrderEntryUC", "PopulateDataonPageLoad", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objExp);
        }
    }

   
}
