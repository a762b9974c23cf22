/*
 * Edits one profile: it builds its controls in code at OnInit, loads the scrips into a DataTable
 * with CreateTable and binds it with InitialiseProfilePage. ValidateSubmit checks the result, and
 * SaveProfile writes it through Profile.Save. The scrip list round-trips in hidScripList:
 * InitialiseProfilePage writes it from the table, and on a postback CreateTable rebuilds the table
 * from the posted value by looking up each token and segment again. SetUserObject and
 * SetProfileDetails must be called first, because CreateTable, ValidateSubmit and Save read the
 * user, id and name they store.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using FT.GenericBL;
using FT.TradingBL;
using FT.TradingBL.QuoteManagement;
using FTWebControl;

namespace ASP
{
    /// <summary>
    /// The profile editor (ProfileUCTab.ascx): the profile's name, the grid of its scrips, and their list,
    /// which travels between browser and server as "token~segId|..." in a hidden field.
    /// </summary>
    public class usercontrols_profileuctab_ascx : UserControl
    {
        public usercontrols_profileuctab_ascx()
        {
            AppRelativeVirtualPath = "~/UserControls/ProfileUCTab.ascx";
        }

        protected TextBox txtProfileName;
        protected FTWebButton btnSaveProfile;
        protected HiddenField hidScripList;
        protected GridView profGrid;

        /// <summary>
        /// Stays "" unless SetProfileDetails sets it; Profile treats "" as "-1", a new profile.
        /// </summary>
        string strProfileId = String.Empty;
        string strProfileName = String.Empty;
        /// <summary>
        /// Backing field of IsMobileDevice, read by the row handler to choose the Delete link or
        /// the Remove link.
        /// </summary>
        bool bIsMobileDevice;
        User objUser;
        /// <summary>
        /// The table InitialiseProfilePage last bound. It is null before that call, and
        /// ValidateSubmit and SaveProfile() both need it.
        /// </summary>
        DataTable dtScrips;

        /// <summary>On a phone the page shows its add links and messages, and the control its button that names a new profile.</summary>
        public bool IsMobileDevice
        {
            get { return bIsMobileDevice; }
            // The setter touches btnSaveProfile and two controls of the naming container. It must
            // therefore run after OnInit, inside a container that holds MobileProfLink and
            // lblRemoveMsg.
            set
            {
                bIsMobileDevice = value;
                btnSaveProfile.Visible = value;
                NamingContainer.FindControl("MobileProfLink").Visible = value;
                NamingContainer.FindControl("lblRemoveMsg").Visible = value;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            txtProfileName = new TextBox();
            txtProfileName.ID = "txtProfileName";
            btnSaveProfile = new FTWebButton();
            btnSaveProfile.ID = "btnSaveProfile";
            btnSaveProfile.Text = "Save";
            btnSaveProfile.CssClass = "btn1";
            // The click handler is attached once here, while the grid's row handler waits for
            // RegisterRowEvent.
            btnSaveProfile.Click += btnSaveProfile_Click;
            hidScripList = new HiddenField();
            hidScripList.ID = "hidScripList";
            profGrid = new GridView();
            profGrid.ID = "profGrid";
            profGrid.AutoGenerateColumns = false;
            // An empty profile still shows the grid's header row.
            profGrid.ShowHeaderWhenEmpty = true;
            BoundField bfExchange = new BoundField();
            // The table's columns are named by Constants values, so DataField uses the same
            // ToString.
            bfExchange.DataField = Constants.EXCHANGENAME.ToString();
            bfExchange.HeaderText = "Exchange";
            profGrid.Columns.Add(bfExchange);
            // Template cells 1 and 2 stay empty unless the row handler fills them.
            profGrid.Columns.Add(new TemplateField { HeaderText = "Scrip" });
            profGrid.Columns.Add(new TemplateField());

            Controls.Add(new LiteralControl("<div class=\"profName\">Profile Name "));
            Controls.Add(txtProfileName);
            Controls.Add(btnSaveProfile);
            Controls.Add(new LiteralControl("</div>"));
            Controls.Add(hidScripList);
            Controls.Add(profGrid);
        }

        public void SetProfileDetails(string strProfileId, string strProfileName, string strTemplateName)
        {
            this.strProfileId = strProfileId;
            this.strProfileName = strProfileName;
        }

        public void SetUserObject(User objUser)
        {
            this.objUser = objUser;
        }

        /// <summary>Each row carries its token and segment, its description and a remove link.</summary>
        public void RegisterRowEvent()
        {
            // Removing the handler before adding it keeps one handler when this is called more
            // than once.
            profGrid.RowDataBound -= profGrid_RowDataBound;
            profGrid.RowDataBound += profGrid_RowDataBound;
        }

        void profGrid_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType != DataControlRowType.DataRow)
            {
                return;
            }
            // DataItem exists only during binding. It is a row of the table CreateTable built.
            DataRow drRow = ((DataRowView)e.Row.DataItem).Row;
            string strToken = drRow[Constants.TOKENNO.ToString()].ToString();
            string strSegId = drRow["SegId"].ToString();
            e.Row.Attributes["tkn"] = strToken;
            e.Row.Attributes["sid"] = strSegId;
            // The description is HTML-encoded because cell Text is written out raw.
            e.Row.Cells[1].Text = HttpUtility.HtmlEncode(Scrip.FromRow(drRow).SecurityDesc);
            if (bIsMobileDevice)
            {
                string strUrl = ResolveUrl("~/Tablet/CreateProfileTablet.aspx?Type=Delete&tkn=" + strToken + "&sId=" + strSegId
                                           + "&PId=" + strProfileId + "&PName=" + HttpUtility.UrlEncode(strProfileName));
                e.Row.Cells[2].Text = "<a href=\"" + HttpUtility.HtmlAttributeEncode(strUrl) + "\">Delete</a>";
            }
            else
            {
                // The browser removes the row. If RemoveProfileRow returns false, the "#" link is
                // not followed.
                e.Row.Cells[2].Text = "<a href=\"#\" onclick=\"return RemoveProfileRow(this);\">Remove</a>";
            }
        }

        /// <summary>
        /// The profile's scrips as a table of the Constants columns and SegId: on a postback from the posted list,
        /// else from the saved profile.
        /// </summary>
        public DataTable CreateTable()
        {
            // One column for each Constants value in declaration order, then SegId. The positional
            // Rows.Add below must follow that order, with the segment id last.
            DataTable dtTable = new DataTable();
            foreach (Constants objColumn in Enum.GetValues(typeof(Constants)))
            {
                dtTable.Columns.Add(objColumn.ToString());
            }
            dtTable.Columns.Add("SegId");
            try
            {
                Collection<Scrip> objScrips = new Collection<Scrip>();
                // A postback takes the list the browser posted; a first visit reads the saved
                // profile.
                if (Page.IsPostBack)
                {
                    // For example, "7~1|9~2" gives two items. RemoveEmptyEntries makes "" give
                    // none, so an empty field means an empty profile.
                    foreach (string strItem in hidScripList.Value.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] arrItem = strItem.Split('~');
                        Scrip objSearch = new Scrip();
                        objSearch.TokenNo = Convert.ToInt32(arrItem[0]);
                        objSearch.MarketSegmentId = Convert.ToInt32(arrItem[1]);
                        // Each pair is looked up again. A null result drops the pair, and of
                        // several matches only the first is kept.
                        Collection<Scrip> objFound = Scrip.GetLookupFromDb(objUser.UserInfo.OMConString, objSearch);
                        if (objFound != null)
                        {
                            objScrips.Add(objFound[0]);
                        }
                    }
                }
                else
                {
                    // Profile loads the stored scrips, or none when the id is "" or "-1".
                    objScrips = new Profile(objUser.UserInfo.OCProfileDBConString, strProfileId, strProfileName, objUser.UserCode).ScripList;
                }
                foreach (Scrip objScrip in objScrips)
                {
                    dtTable.Rows.Add(objScrip.TokenNo, objScrip.ExchangeName, objScrip.InstrumentName, objScrip.Symbol, objScrip.Series,
                                     objScrip.ExpiryDate, objScrip.StrikePrice, objScrip.OptionType, objScrip.MarketLot, objScrip.PriceTick,
                                     objScrip.DecimalLocator, objScrip.MarketSegmentId);
                }
            }
            catch (Exception objException)
            {
                ErrorLog.WriteLog("ProfileUC", "CreateTable", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);
                // The error is logged and then rethrown, so the page still sees the failure.
                throw;
            }
            return dtTable;
        }

        /// <summary>Shows the table in the grid, the profile's name and the scrip list.</summary>
        public void InitialiseProfilePage(DataTable dtProfile)
        {
            dtScrips = dtProfile;
            profGrid.DataSource = dtProfile;
            profGrid.DataBind();
            // The name is set only on the first load, so a name the user edited survives
            // postbacks.
            if (!Page.IsPostBack)
            {
                txtProfileName.Text = strProfileName;
            }
            // The hidden field is rewritten from the table so it matches the grid. For example,
            // two rows give "7~1|9~2".
            hidScripList.Value = String.Join("|", dtProfile.Rows.Cast<DataRow>().Select(r => r[Constants.TOKENNO.ToString()] + "~" + r["SegId"]));
        }

        /// <summary>"" when the profile may be saved, else the message.</summary>
        public string ValidateSubmit()
        {
            // The checks run in order: empty name, name taken by another of the user's profiles,
            // no scrips, too many scrips. The first failure's message is returned.
            string strName = txtProfileName.Text.Trim();
            if (strName.Length == 0)
            {
                return MsgManager.GetMsgCodeValue("PR2");
            }
            foreach (DataRow drProfile in objUser.ProfileList.Rows)
            {
                // A match on this profile's own id is allowed, so saving under an unchanged name
                // passes. The comparison is exact and case-sensitive.
                if (drProfile["ProfileName"].ToString() == strName && drProfile["ProfileId"].ToString() != strProfileId)
                {
                    return MsgManager.GetMsgCodeValue("PR3");
                }
            }
            if (dtScrips.Rows.Count == 0)
            {
                return MsgManager.GetMsgCodeValue("PR4");
            }
            if (dtScrips.Rows.Count > ConfigManager.SCRIPS_PERPROFILE_COUNT)
            {
                // The limit is appended to the message. For example, with a limit of 20, a table
                // of 21 rows fails.
                return MsgManager.GetMsgCodeValue("PR7") + ConfigManager.SCRIPS_PERPROFILE_COUNT;
            }
            return String.Empty;
        }

        /// <summary>Saves the name and the grid's scrips: "0", or the message code.</summary>
        public string SaveProfile()
        {
            // Each row of the bound table becomes a Scrip again through Scrip.FromRow, in grid
            // order.
            return Save(txtProfileName.Text.Trim(), new Collection<Scrip>(dtScrips.Rows.Cast<DataRow>().Select(Scrip.FromRow).ToList()));
        }

        public string SaveProfile(Collection<Scrip> objScrips)
        {
            // Uses the name given to SetProfileDetails, not the text box, with a list built by the
            // caller.
            return Save(strProfileName, objScrips);
        }

        string Save(string strName, Collection<Scrip> objScrips)
        {
            // For an existing id the constructor loads the stored scrips, which the next line
            // replaces with the list to save.
            Profile objProfile = new Profile(objUser.UserInfo.OCProfileDBConString, strProfileId, strName, objUser.UserCode);
            objProfile.ScripList = objScrips;
            if (objProfile.Save(objUser.UserInfo.OCProfileDBConString) != 0)
            {
                // Any failure of Profile.Save, including a profile that is not this user's, yields
                // "PR1".
                return "PR1";
            }
            // The user's profile list is refreshed so later duplicate-name checks include this
            // save.
            objUser.ProfileList = objUser.GetProfileList();
            return "0";
        }

        /// <summary>The phone's new profile: its name waits in the session for its first scrip.</summary>
        void btnSaveProfile_Click(object sender, EventArgs e)
        {
            // Only stores the trimmed name in the session under "ProfileName"; nothing is written
            // to the database here.
            Session["ProfileName"] = txtProfileName.Text.Trim();
        }
    }
}
