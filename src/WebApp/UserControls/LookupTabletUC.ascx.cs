/*
 * Builds the symbol-lookup control in code at OnInit and fills its market and instrument lists
 * from CommonMethods.Segments. It binds to gvLookup the scrips that Scrip.GetLookupFromDb finds,
 * either for the Go button's search or for a symbol passed to GetQuotes. Nothing in the class sets
 * IsMobileDevice, RequestingPage, RequestingPageDetails, RequestMarketSegment or the selection
 * given to SetSelScripList; these shape the output from outside. At OnPreRender each bound row's
 * first cell becomes a check box, kept checked for selected scrips, or, for a phone's profile, an
 * Add link back to CreateProfileTablet.aspx.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using FT.GenericBL;
using FT.TradingBL;
using FTWebControl;

namespace ASP
{
    /// <summary>
    /// The symbol lookup (LookupUCTablet.ascx): market, instrument and symbol, and the matching scrips. On a tablet the
    /// results are selected and added to the profile in the browser; for a phone's profile each links back to it.
    /// </summary>
    public class usercontrols_lookupuctablet_ascx : UserControl
    {
        public usercontrols_lookupuctablet_ascx()
        {
            // Set in the constructor so the control knows its .ascx path before the page adds it.
            AppRelativeVirtualPath = "~/UserControls/LookupUCTablet.ascx";
        }

        protected DropDownList DDLMarket;
        protected DropDownList DDLInstrument;
        protected TextBox txtSymbol;
        protected FTWebButton btnGo;
        protected Label lblErrMsg;
        protected GridView gvLookup;
        protected HtmlInputButton btnAddToProfile;

        /// <summary>
        /// The selection is held as two parallel arrays: index i of each names one scrip. Both
        /// start empty, so no box is checked until SetSelScripList is called.
        /// </summary>
        string[] arrSelTokens = new string[0];
        string[] arrSelSegIds = new string[0];

        public bool IsMobileDevice { get; set; }
        public string RequestingPage { get; set; }
        public string RequestingPageDetails { get; set; }
        public string RequestMarketSegment { get; set; }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The children are created in OnInit so they exist before view state and posted values
            // load. Their IDs must stay fixed, because the client IDs the browser uses, such as
            // LookupUC_DDLMarket, are built from them.
            DDLMarket = new DropDownList();
            DDLMarket.ID = "DDLMarket";
            DDLInstrument = new DropDownList();
            DDLInstrument.ID = "DDLInstrument";
            txtSymbol = new TextBox();
            txtSymbol.ID = "txtSymbol";
            btnGo = new FTWebButton();
            btnGo.ID = "btnGo";
            btnGo.Text = "Go";
            btnGo.CssClass = "btn1";
            lblErrMsg = new Label();
            lblErrMsg.ID = "lblErrMsg";
            // With view state off, an error message shows only on the request that set it.
            lblErrMsg.EnableViewState = false;
            gvLookup = new GridView();
            gvLookup.ID = "gvLookup";
            gvLookup.AutoGenerateColumns = false;
            // OnPreRender reads these two keys for each row, so every bound item must have TokenNo
            // and MarketSegmentId.
            gvLookup.DataKeyNames = new[] { "TokenNo", "MarketSegmentId" };
            // This empty template column is cell 0, which OnPreRender fills with a check box or
            // link.
            gvLookup.Columns.Add(new TemplateField());
            gvLookup.Columns.Add(new BoundField { DataField = "ExchangeName", HeaderText = "Exchange" });
            gvLookup.Columns.Add(new BoundField { DataField = "SecurityDesc", HeaderText = "Scrip" });
            btnAddToProfile = new HtmlInputButton();
            btnAddToProfile.ID = "btnAddToProfile";
            btnAddToProfile.Value = "Add to Profile";
            // An HtmlInputButton does not post the form; adding the selection runs only in the
            // browser's AddSelectedToProfile.
            btnAddToProfile.Attributes["onclick"] = "AddSelectedToProfile();";

            Controls.Add(DDLMarket);
            Controls.Add(DDLInstrument);
            Controls.Add(txtSymbol);
            Controls.Add(btnGo);
            // Controls render in the order they are added, so the message sits in its own div
            // between the search and the grid.
            Controls.Add(new LiteralControl("<div>"));
            Controls.Add(lblErrMsg);
            Controls.Add(new LiteralControl("</div>"));
            Controls.Add(gvLookup);
            Controls.Add(btnAddToProfile);
        }

        public void RegisterEvents()
        {
            // Removing the handler before adding it keeps exactly one handler, however often this
            // is called.
            btnGo.Click -= btnGo_Click;
            btnGo.Click += btnGo_Click;
        }

        /// <summary>The market list (only the requested segment group's markets, if one is requested) and their instruments.</summary>
        public void PopulateExchInst()
        {
            // Null or "" means no filter (0). For example, "2" keeps only segments whose Group is
            // 2. A non-numeric value throws here.
            int nGroup = String.IsNullOrEmpty(RequestMarketSegment) ? 0 : Convert.ToInt32(RequestMarketSegment);
            DDLMarket.Items.Clear();
            DDLInstrument.Items.Clear();
            foreach (CommonMethods.Segment objSegment in CommonMethods.Segments.Where(s => nGroup == 0 || s.Group == nGroup))
            {
                DDLMarket.Items.Add(new ListItem(objSegment.ExchangeName, objSegment.SegId.ToString()));
                // An instrument offered by several markets is listed once, at the place where it
                // first appears.
                foreach (string strInstrument in objSegment.Instruments.Where(i => DDLInstrument.Items.FindByValue(i) == null))
                {
                    DDLInstrument.Items.Add(strInstrument);
                }
            }
        }

        /// <summary>Adding selected results to the profile happens in the tablet's browser only.</summary>
        public void DisplayControls()
        {
            btnAddToProfile.Visible = !IsMobileDevice;
        }

        /// <summary>Shows the scrips whose symbol starts with strSymbol.</summary>
        public void GetQuotes(string strSymbol)
        {
            // Only Symbol is set, so every other field of the search keeps the default of a new
            // Scrip.
            Scrip objSearch = new Scrip();
            objSearch.Symbol = strSymbol;
            ShowQuotes(objSearch);
        }

        /// <summary>Keeps these results selected (the browser's selection, carried across postbacks).</summary>
        public void SetSelScripList(string[] arrTokens, string[] arrSegIds)
        {
            // The arrays are kept as given. OnPreRender pairs them by index, up to the shorter
            // one's length.
            arrSelTokens = arrTokens;
            arrSelSegIds = arrSegIds;
        }

        void btnGo_Click(object sender, EventArgs e)
        {
            Scrip objSearch = new Scrip();
            // The typed symbol is trimmed and upper-cased, so " tcs " searches for "TCS". The
            // market and instrument come from the selected list items.
            objSearch.Symbol = txtSymbol.Text.Trim().ToUpper();
            objSearch.MarketSegmentId = Convert.ToInt32(DDLMarket.SelectedValue);
            objSearch.InstrumentName = DDLInstrument.SelectedValue;
            ShowQuotes(objSearch);
        }

        void ShowQuotes(Scrip objSearch)
        {
            try
            {
                // A null result means nothing matched: the message is set, and binding null
                // empties the grid.
                Collection<Scrip> objScrips = Scrip.GetLookupFromDb(SessionManager.GetLoggedinUser.UserInfo.OMConString, objSearch);
                if (objScrips == null)
                {
                    lblErrMsg.Text = MsgManager.GetMsgCodeValue("LK1");
                }
                // The grid is bound even when the result is null, which clears rows from an
                // earlier search.
                gvLookup.DataSource = objScrips;
                gvLookup.DataBind();
            }
            catch (Exception objException)
            {
                // On any failure the error is logged, a message is shown and the grid is emptied.
                ErrorLog.WriteLog("LookupUC", "ShowQuotes", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);
                lblErrMsg.Text = MsgManager.GetMsgCodeValue("LK2");
                gvLookup.DataSource = null;
                gvLookup.DataBind();
            }
        }

        /// <summary>Each result row: its token and segment, and a check box (kept checked when selected) or, for a phone's profile, an add link.</summary>
        protected override void OnPreRender(EventArgs e)
        {
            // OnPreRender runs after the click handlers, so rows bound by btnGo_Click are already
            // in gvLookup.Rows here.
            base.OnPreRender(e);
            string strProfileId = String.Empty;
            string strProfileName = String.Empty;
            // RequestingPageDetails is a list of key=value parts separated by "|". For example,
            // "ProfileId=7|ProfileName=Tech" gives "7" and "Tech". Other parts are ignored, and a
            // missing key leaves "".
            foreach (string strPart in (RequestingPageDetails ?? String.Empty).Split('|'))
            {
                if (strPart.StartsWith("ProfileId="))
                {
                    strProfileId = strPart.Substring("ProfileId=".Length);
                }
                else if (strPart.StartsWith("ProfileName="))
                {
                    strProfileName = strPart.Substring("ProfileName=".Length);
                }
            }
            foreach (GridViewRow objRow in gvLookup.Rows)
            {
                string strToken = gvLookup.DataKeys[objRow.RowIndex]["TokenNo"].ToString();
                string strSegId = gvLookup.DataKeys[objRow.RowIndex]["MarketSegmentId"].ToString();
                // The tkn and sid attributes let the browser's script read each row's scrip.
                objRow.Attributes["tkn"] = strToken;
                objRow.Attributes["sid"] = strSegId;
                if (RequestingPage == "Profile" && IsMobileDevice)
                {
                    // The profile name is URL-encoded inside the query. The whole URL is then
                    // HTML-attribute-encoded, because Text is written out raw and "&" must appear
                    // as "&amp;" in the attribute.
                    string strUrl = ResolveUrl("~/Tablet/CreateProfileTablet.aspx?Type=ADD&tkn=" + strToken + "&sId=" + strSegId
                                               + "&PId=" + strProfileId + "&PName=" + HttpUtility.UrlEncode(strProfileName));
                    objRow.Cells[0].Text = "<a href=\"" + HttpUtility.HtmlAttributeEncode(strUrl) + "\">Add</a>";
                }
                else
                {
                    // A row is checked only when token and segment match at the same index. For
                    // example, tokens ["7","9"] with segments ["1","2"] check the row 9/2 through
                    // index 1, but not a row 9/1.
                    bool bSelected = Enumerable.Range(0, Math.Min(arrSelTokens.Length, arrSelSegIds.Length))
                                               .Any(i => arrSelTokens[i] == strToken && arrSelSegIds[i] == strSegId);
                    objRow.Cells[0].Text = "<input type=\"checkbox\" onclick=\"SelectScrip(this);\"" + (bSelected ? " checked=\"checked\"" : "") + " />";
                }
            }
        }
    }
}
