/*
 * Reads a profile's scrips from ProfileScrip in SeqNo order and writes a profile back to the
 * database in one transaction. A new profile gets a Profile row and takes that row's id from
 * last_insert_rowid. An existing one is renamed only where both its id and the user code match,
 * and its scrip rows are then deleted. In both cases ScripList is then inserted with its list
 * positions as SeqNo. The id stays "-1" until a Save commits. After that the instance holds the
 * new id, so saving the same object again updates instead of inserting.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using FT.GenericBL;
using Mono.Data.Sqlite;

namespace FT.TradingBL.QuoteManagement
{
    /// <summary>
    /// A user's named market-watch list of scrips, kept in the profile database.
    /// </summary>
    public class Profile
    {
        /// <summary>
        /// "-1" marks a profile not yet in the database. The constructor and Save both test for
        /// exactly this string.
        /// </summary>
        string strProfileId = "-1";
        string strProfileName = String.Empty;
        string strUserCode = String.Empty;
        /// <summary>
        /// Empty until the constructor loads an existing profile or ScripList replaces it. Save
        /// writes whatever this list holds.
        /// </summary>
        Collection<Scrip> objScripList = new Collection<Scrip>();

        /// <summary>The profile of that id with its scrips in order; "-1" (or "") is a new, empty profile.</summary>
        public Profile(string strConString, string strProfileId, string strProfileName, string strUserCode)
        {
            this.strProfileId = String.IsNullOrEmpty(strProfileId) ? "-1" : strProfileId;
            this.strProfileName = strProfileName;
            this.strUserCode = strUserCode;
            // Only an existing profile queries the database; for "-1" the list stays empty. The id
            // must be numeric for the Convert.ToInt32 below.
            if (this.strProfileId != "-1")
            {
                DataTable dtScrips = SqlHelper.GetTable(strConString,
                    "SELECT * FROM ProfileScrip WHERE ProfileId = @p0 ORDER BY SeqNo", Convert.ToInt32(this.strProfileId));
                // Each row becomes a Scrip through Scrip.FromRow, and the list keeps the SeqNo
                // order of the query.
                objScripList = new Collection<Scrip>(dtScrips.Rows.Cast<DataRow>().Select(Scrip.FromRow).ToList());
            }
        }

        public Collection<Scrip> ScripList
        {
            get { return objScripList; }
            // The setter replaces the whole list, and Save writes the new list's order as SeqNo 0,
            // 1, 2 and so on.
            set { objScripList = value; }
        }

        /// <summary>
        /// Inserts a new profile, or renames the user's existing one; then replaces its scrips with ScripList in order.
        /// 0 on success, else 1 (also for a profile that is not the user's).
        /// </summary>
        public int Save(string strConString)
        {
            try
            {
                using (SqliteConnection objCon = new SqliteConnection(strConString))
                {
                    objCon.Open();
                    // The insert or rename, the delete and the re-inserts commit together. A
                    // return or exception before Commit disposes the transaction uncommitted, so
                    // none of them is kept.
                    using (SqliteTransaction objTran = objCon.BeginTransaction())
                    {
                        long nProfileId;
                        if (strProfileId == "-1")
                        {
                            SqlHelper.Command(objCon, "INSERT INTO Profile (ProfileName, UserCode) VALUES (@p0, @p1)", strProfileName, strUserCode).ExecuteNonQuery();
                            // SQLite returns the id of the row just inserted on this connection as
                            // a 64-bit integer, hence the cast to long.
                            nProfileId = (long)SqlHelper.Command(objCon, "SELECT last_insert_rowid()").ExecuteScalar();
                        }
                        else
                        {
                            nProfileId = Convert.ToInt64(strProfileId);
                            // UserCode is part of the condition, so another user's profile id
                            // matches no row. Zero rows returns 1 before any scrip is deleted.
                            if (SqlHelper.Command(objCon, "UPDATE Profile SET ProfileName = @p0 WHERE ProfileId = @p1 AND UserCode = @p2",
                                                  strProfileName, nProfileId, strUserCode).ExecuteNonQuery() == 0)
                            {
                                return 1;
                            }
                            // Deleting every row and re-inserting makes the stored list exactly
                            // ScripList, removals and reordering included.
                            SqlHelper.Command(objCon, "DELETE FROM ProfileScrip WHERE ProfileId = @p0", nProfileId).ExecuteNonQuery();
                        }
                        // nCnt is stored as SeqNo, so the constructor's ORDER BY SeqNo gives back
                        // this order. For example, three scrips are stored as 0, 1 and 2.
                        for (int nCnt = 0; nCnt < objScripList.Count; nCnt++)
                        {
                            Scrip objScrip = objScripList[nCnt];
                            // The insert is positional, so these thirteen values must follow the
                            // column order of ProfileScrip.
                            SqlHelper.Command(objCon, "INSERT INTO ProfileScrip VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                                nProfileId, nCnt, objScrip.TokenNo, objScrip.MarketSegmentId, objScrip.InstrumentName, objScrip.Symbol, objScrip.Series,
                                objScrip.ExpiryDate, objScrip.StrikePrice, objScrip.OptionType, objScrip.MarketLot, objScrip.PriceTick,
                                objScrip.DecimalLocator).ExecuteNonQuery();
                        }
                        objTran.Commit();
                        // The id changes only after the commit, so a failed save of a new profile
                        // leaves it at "-1".
                        strProfileId = nProfileId.ToString();
                    }
                }
                return 0;
            }
            catch (Exception objException)
            {
                // Any exception, from opening the connection to a conversion, is logged and turned
                // into 1; callers see only the code.
                ErrorLog.WriteLog("Profile", "Save", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, objException);
                return 1;
            }
        }
    }
}
