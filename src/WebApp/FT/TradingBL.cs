/*
 * Business types of the trading screens. GetLookupFromDb turns the fields set on a search scrip
 * into a parameterised query for SqlHelper and maps each row through FromRow. FromRow derives the
 * segment group, exchange name and description from the static Segments table. AllowedExchInst
 * walks the same table to produce the segment and instrument pairs a user may see. The signed-in
 * User lives in the session, and its connection strings direct its profile queries.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using FT.GenericBL;

namespace FT.TradingBL
{
    /// <summary>The columns of a profile's scrip table (the segment column is "SegId").</summary>
    public enum Constants
    {
        /// <summary>
        /// Each member's ToString() is used as a column name in FromRow, so renaming a member
        /// changes the column that is read.
        /// </summary>
        TOKENNO, EXCHANGENAME, INSTRUMENTNAME, SYMBOL, SERIES, EXPIRYDATE, STRIKEPRICE, OPTIONTYPE, MARKETLOT, PRICETICK, DECIMAL_LOCATOR
    }

    public class ConfigManager
    {
        public static int SCRIPS_PERPROFILE_COUNT
        {
            // A missing key gives 0 through Convert.ToInt32(null); a non-numeric value throws
            // FormatException.
            get { return Convert.ToInt32(ConfigurationManager.AppSettings["SCRIPS_PERPROFILE_COUNT"]); }
        }
    }

    public class SessionManager
    {
        /// <summary>The signed-in user kept in the session; null when nobody is signed in.</summary>
        public static User GetLoggedinUser
        {
            // Null also when the handler has no session state, which BasePage treats as nobody
            // signed in. The cast throws if something other than a User is stored under the key.
            get { return HttpContext.Current.Session == null ? null : (User)HttpContext.Current.Session["LoggedinUser"]; }
            set { HttpContext.Current.Session["LoggedinUser"] = value; }
        }
    }

    public class UserInfo
    {
        public string OMConString { get; set; }
        public string OCProfileDBConString { get; set; }
    }

    public class User
    {
        public string UserCode { get; set; }
        public UserInfo UserInfo { get; set; }
        /// <summary>
        /// A table held on the user; GetProfileList queries afresh and does not set it, so the two
        /// can differ.
        /// </summary>
        public DataTable ProfileList { get; set; }
        public List<int> ExchangesAllowed { get; set; }
        public List<int> LoginAllowed { get; set; }
        public List<string> LstMCXSXFIMInstruments { get; set; }

        /// <summary>The user's profiles and the predefined ones: ProfileId, ProfileName, TemplateName.</summary>
        public DataTable GetProfileList()
        {
            // Rows with a null UserCode are the predefined profiles shared by every user; ordering
            // by ProfileId keeps the list stable between loads.
            return SqlHelper.GetTable(UserInfo.OCProfileDBConString,
                "SELECT ProfileId, ProfileName, TemplateName FROM Profile WHERE UserCode = @p0 OR UserCode IS NULL ORDER BY ProfileId", UserCode);
        }
    }

    public class Scrip
    {
        public int TokenNo { get; set; }
        public string ExchangeName { get; set; }
        /// <summary>
        /// The raw SegId of the row; MapMarketSegmentId below holds its group (1 to 4, or 0 when
        /// unknown).
        /// </summary>
        public int MarketSegmentId { get; set; }
        public int MapMarketSegmentId { get; set; }
        public string InstrumentName { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string ExpiryDate { get; set; }
        public string StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string MarketLot { get; set; }
        public string PriceTick { get; set; }
        public string DecimalLocator { get; set; }
        public string SecurityDesc { get; set; }

        /// <summary>
        /// The scrip master's rows that match what the search scrip sets: token and segment exactly,
        /// symbol by prefix, instrument exactly. Null when none matches.
        /// </summary>
        public static Collection<Scrip> GetLookupFromDb(string strConString, Scrip objSearch)
        {
            // "1 = 1" lets every filter below begin with AND; a search scrip with nothing set
            // returns the whole table.
            string strSql = "SELECT * FROM Scrip WHERE 1 = 1";
            List<object> lstParams = new List<object>();
            // A token of 0 or less, like a segment of 0 or less below, means the field was not
            // set.
            if (objSearch.TokenNo > 0)
            {
                // The name is taken from lstParams.Count before the Add, so the names run @p0, @p1
                // and so on to match SqlHelper's positional binding; a search by symbol and
                // instrument gets @p0 for the symbol and @p1 for the instrument.
                strSql += " AND TOKENNO = @p" + lstParams.Count;
                lstParams.Add(objSearch.TokenNo);
            }
            if (objSearch.MarketSegmentId > 0)
            {
                strSql += " AND SegId = @p" + lstParams.Count;
                lstParams.Add(objSearch.MarketSegmentId);
            }
            if (!String.IsNullOrEmpty(objSearch.Symbol))
            {
                // SQLite's || appends the wildcard to the bound value, so "NIF" becomes LIKE
                // 'NIF%'; a % or _ inside the symbol also acts as a wildcard.
                strSql += " AND SYMBOL LIKE @p" + lstParams.Count + " || '%'";
                lstParams.Add(objSearch.Symbol);
            }
            if (!String.IsNullOrEmpty(objSearch.InstrumentName))
            {
                strSql += " AND INSTRUMENTNAME = @p" + lstParams.Count;
                lstParams.Add(objSearch.InstrumentName);
            }
            DataTable dtScrips = SqlHelper.GetTable(strConString, strSql + " ORDER BY SYMBOL, SegId, TOKENNO", lstParams.ToArray());
            if (dtScrips.Rows.Count == 0)
            {
                // Null rather than an empty collection, so callers must test for null.
                return null;
            }
            return new Collection<Scrip>(dtScrips.Rows.Cast<DataRow>().Select(FromRow).ToList());
        }

        /// <summary>A scrip from a row of the scrip master or of a profile's scrip table.</summary>
        internal static Scrip FromRow(DataRow drRow)
        {
            Scrip objScrip = new Scrip();
            // Convert.ToInt32 throws on a DBNull token or segment, while the text columns below go
            // through ToString, which turns DBNull into "".
            objScrip.TokenNo = Convert.ToInt32(drRow[Constants.TOKENNO.ToString()]);
            objScrip.MarketSegmentId = Convert.ToInt32(drRow["SegId"]);
            objScrip.MapMarketSegmentId = CommonMethods.ConvertToMappedSegmentId(objScrip.MarketSegmentId.ToString());
            objScrip.ExchangeName = CommonMethods.GetExchangeName(objScrip.MarketSegmentId);
            objScrip.InstrumentName = drRow[Constants.INSTRUMENTNAME.ToString()].ToString();
            objScrip.Symbol = drRow[Constants.SYMBOL.ToString()].ToString();
            objScrip.Series = drRow[Constants.SERIES.ToString()].ToString();
            objScrip.ExpiryDate = drRow[Constants.EXPIRYDATE.ToString()].ToString();
            objScrip.StrikePrice = drRow[Constants.STRIKEPRICE.ToString()].ToString();
            objScrip.OptionType = drRow[Constants.OPTIONTYPE.ToString()].ToString();
            objScrip.MarketLot = drRow[Constants.MARKETLOT.ToString()].ToString();
            objScrip.PriceTick = drRow[Constants.PRICETICK.ToString()].ToString();
            objScrip.DecimalLocator = drRow[Constants.DECIMAL_LOCATOR.ToString()].ToString();
            // Must come last, because FormatScripDesc reads the symbol, series, expiry, strike and
            // option type set above.
            objScrip.SecurityDesc = CommonMethods.FormatScripDesc(objScrip);
            return objScrip;
        }
    }

    public class CommonMethods
    {
        internal class Segment
        {
            public int SegId;
            public string ExchangeName;
            public int Group;
            public string[] Instruments;

            public Segment(int nSegId, string strExchangeName, int nGroup, string strInstruments)
            {
                SegId = nSegId;
                ExchangeName = strExchangeName;
                Group = nGroup;
                // A single instrument without commas, such as "EQ", gives a one-element array.
                Instruments = strInstruments.Split(',');
            }
        }

        /// <summary>
        /// Named because AllowedExchInst applies the FIM filter to this segment alone.
        /// </summary>
        const int MCXSX_SEGMENTID = 5;

        /// <summary>The market segments. Groups: 1 equity, 2 F&amp;O, 3 currency, 4 commodity.</summary>
        internal static readonly Segment[] Segments =
        {
            new Segment(1, "NSE", 1, "EQ"),
            new Segment(2, "BSE", 1, "EQ"),
            new Segment(3, "NSE F&O", 2, "FUTIDX,FUTSTK,OPTIDX,OPTSTK"),
            new Segment(4, "NSE CDS", 3, "FUTCUR,OPTCUR"),
            new Segment(MCXSX_SEGMENTID, "MCX-SX", 3, "FUTCUR,OPTCUR,FUTIRD"),
            new Segment(6, "MCX", 4, "FUTCOM")
        };

        static Segment GetSegment(int nSegId)
        {
            // Null for an id that is not in the table; both callers below map that to a default.
            return Segments.FirstOrDefault(s => s.SegId == nSegId);
        }

        public static string GetExchangeName(int nSegId)
        {
            Segment objSegment = GetSegment(nSegId);
            // An unknown segment gives an empty exchange name rather than null.
            return objSegment == null ? String.Empty : objSegment.ExchangeName;
        }

        /// <summary>The segment group of a market segment id; 0 for an unknown one.</summary>
        public static int ConvertToMappedSegmentId(string strSegId)
        {
            Segment objSegment = GetSegment(Convert.ToInt32(strSegId));
            // SegId 4 (NSE CDS) gives group 3, and an id missing from the table, such as 9, gives
            // 0. Convert.ToInt32 throws on non-numeric text.
            return objSegment == null ? 0 : objSegment.Group;
        }

        /// <summary>The symbol, then the series or the expiry, strike price and option type where set.</summary>
        public static string FormatScripDesc(Scrip objScrip)
        {
            string strDesc = objScrip.Symbol;
            // Empty parts are skipped, so no double spaces appear; symbol "ABC" with series "EQ"
            // and the other parts empty gives "ABC EQ".
            foreach (string strPart in new[] { objScrip.Series, objScrip.ExpiryDate, objScrip.StrikePrice, objScrip.OptionType })
            {
                if (!String.IsNullOrEmpty(strPart))
                {
                    strDesc += " " + strPart;
                }
            }
            return strDesc;
        }

        /// <summary>
        /// "segId~instrument|" for each segment of the chosen groups in lstExchanges and each of its instruments;
        /// with bMCXSXFIM, only the user's FIM instruments on MCX-SX. bSpread would add spread contracts: the table has none.
        /// </summary>
        public static string AllowedExchInst(bool bEquity, bool bFAO, bool bCurrency, bool bCommodity, List<int> lstExchanges,
                                             List<string> lstMCXSXFIMInstruments, bool bMCXSXFIM, bool bSpread)
        {
            // Index 0 is a placeholder so that group numbers 1 to 4 index the array directly; a
            // Segment with a group above 4 would throw IndexOutOfRangeException here.
            bool[] arrGroups = { false, bEquity, bFAO, bCurrency, bCommodity };
            string strAllowed = String.Empty;
            foreach (Segment objSegment in Segments)
            {
                // A segment passes only when its group was chosen and its id is in lstExchanges;
                // lstExchanges must not be null.
                if (!arrGroups[objSegment.Group] || !lstExchanges.Contains(objSegment.SegId))
                {
                    continue;
                }
                foreach (string strInstrument in objSegment.Instruments)
                {
                    // The filter touches MCX-SX alone. With bMCXSXFIM, currency chosen and 5 in
                    // the list, a FIM list of ["FUTIRD"] yields only "5~FUTIRD|" for that segment.
                    // The list must be non-null whenever this check is reached.
                    if (bMCXSXFIM && objSegment.SegId == MCXSX_SEGMENTID && !lstMCXSXFIMInstruments.Contains(strInstrument))
                    {
                        continue;
                    }
                    // Each pair ends with "|", including the last. Equity with exchanges [1, 2]
                    // gives "1~EQ|2~EQ|", and nothing allowed gives "".
                    strAllowed += objSegment.SegId + "~" + strInstrument + "|";
                }
            }
            return strAllowed;
        }

        /// <summary>As AllowedExchInst, over the segments that the user may trade in (order entry).</summary>
        public static string AllowedExchInstForOE(bool bEquity, bool bFAO, bool bCurrency, bool bCommodity, List<int> lstLoginAllowed,
                                                  List<string> lstMCXSXFIMInstruments, bool bMCXSXFIM)
        {
            // The user's trading segments stand in for the exchange list, and bSpread is passed as
            // false.
            return AllowedExchInst(bEquity, bFAO, bCurrency, bCommodity, lstLoginAllowed, lstMCXSXFIMInstruments, bMCXSXFIM, false);
        }
    }
}
