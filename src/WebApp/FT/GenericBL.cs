/*
 * Shared helpers for the pages. It sniffs the device from the User-Agent header, builds stylesheet
 * link markup and reads a config flag. It appends errors to a log file under a lock. It looks up
 * message and display texts in XML files that are loaded on first use and then cached in static
 * fields. It runs SQLite queries whose values are bound by position as @p0, @p1 and so on, and
 * returns the rows as a DataTable.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Xml.Linq;
using Mono.Data.Sqlite;

namespace FT.GenericBL
{
    public class Utility
    {
        static string UserAgent
        {
            // A request without a User-Agent header gives an empty string, so the Contains checks
            // below return false instead of throwing.
            get { return HttpContext.Current.Request.UserAgent ?? String.Empty; }
        }

        /// <summary>A phone: an iPhone, or Android with "Mobile".</summary>
        public static bool IsMobileDevice()
        {
            // Android phones carry "Mobile" in the agent string and Android tablets do not, so
            // this check and IsTabletDevice count an Android agent as exactly one of the two.
            return UserAgent.Contains("iPhone") || (UserAgent.Contains("Android") && UserAgent.Contains("Mobile"));
        }

        /// <summary>A tablet: an iPad, or Android without "Mobile".</summary>
        public static bool IsTabletDevice()
        {
            return UserAgent.Contains("iPad") || (UserAgent.Contains("Android") && !UserAgent.Contains("Mobile"));
        }

        public static string IncludeCSS(string strName)
        {
            // The name is given without its extension; "site" becomes ~/CSS/site.css, resolved to
            // an absolute path such as /app/CSS/site.css when the application runs under /app.
            return "<link href=\"" + VirtualPathUtility.ToAbsolute("~/CSS/" + strName + ".css") + "\" rel=\"stylesheet\" type=\"text/css\" />";
        }
    }

    public class GenericConfigManager
    {
        public static bool EXCEPTION_STACKTRACE_STATUS
        {
            // Convert.ToBoolean turns a missing key (null) into false, and throws FormatException
            // for any text other than "true" or "false" in any case.
            get { return Convert.ToBoolean(ConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]); }
        }
    }

    public class ErrorLog
    {
        /// <summary>
        /// Serialises appends from concurrent requests so that two errors written at once neither
        /// interleave nor collide on the file.
        /// </summary>
        static readonly object objLock = new object();

        /// <summary>Appends a dated line to App_Data/ErrorLog.txt; a request that Server.Transfer ends is no error.</summary>
        public static void WriteLog(string strSource, string strMethod, bool bStackTrace, Exception objException)
        {
            // Response.Redirect(url, true), Response.End and Server.Transfer end a request by
            // aborting its thread, so the catch blocks that call this would otherwise log each of
            // them.
            if (objException is ThreadAbortException)
            {
                return;
            }
            string strLine = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strSource + " " + strMethod + ": "
                             + objException.GetType().Name + ": " + objException.Message + Environment.NewLine;
            // The stack trace goes on its own line after the message line, controlled by the
            // caller's flag.
            if (bStackTrace)
            {
                strLine += objException.StackTrace + Environment.NewLine;
            }
            lock (objLock)
            {
                File.AppendAllText(HostingEnvironment.MapPath("~/App_Data/ErrorLog.txt"), strLine);
            }
        }
    }

    public class MsgManager
    {
        /// <summary>
        /// Loaded once per app domain on first use, so later edits to the file take effect only
        /// after a restart.
        /// </summary>
        static XDocument objMessages;

        /// <summary>The message of a code from App_Data/msgconfig.xml; the code itself where the file has none.</summary>
        public static string GetMsgCodeValue(string strCode)
        {
            if (objMessages == null)
            {
                objMessages = XDocument.Load(HostingEnvironment.MapPath("~/App_Data/msgconfig.xml"));
            }
            // With duplicate codes the first msg element in the file wins.
            XElement objMsg = objMessages.Root.Elements("msg").FirstOrDefault(m => (string)m.Attribute("code") == strCode);
            return objMsg == null ? strCode : objMsg.Value;
        }
    }

    public class ResourceManager
    {
        static XDocument objNames;

        /// <summary>The display text of a name for the current UI culture (else English) from App_Data/names.xml; else the name.</summary>
        public static string GetCultureSpecificNames(string strName)
        {
            if (objNames == null)
            {
                objNames = XDocument.Load(HostingEnvironment.MapPath("~/App_Data/names.xml"));
            }
            // With a German UI culture "de", the lookup tries lang="de", then lang="en", and
            // finally falls back to the key itself.
            string strLang = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            var objTexts = objNames.Root.Elements("name").Where(n => (string)n.Attribute("key") == strName);
            XElement objText = objTexts.FirstOrDefault(n => (string)n.Attribute("lang") == strLang)
                               ?? objTexts.FirstOrDefault(n => (string)n.Attribute("lang") == "en");
            return objText == null ? strName : objText.Value;
        }
    }

    /// <summary>SQLite access for the business classes (SQL Server cannot be had here).</summary>
    class SqlHelper
    {
        public static SqliteCommand Command(SqliteConnection objCon, string strSql, params object[] arrParams)
        {
            SqliteCommand objCmd = new SqliteCommand(strSql, objCon);
            for (int nCnt = 0; nCnt < arrParams.Length; nCnt++)
            {
                objCmd.Parameters.AddWithValue("@p" + nCnt, arrParams[nCnt]);
            }
            return objCmd;
        }

        public static DataTable GetTable(string strConString, string strSql, params object[] arrParams)
        {
            DataTable dtResult = new DataTable();
            // Fill opens the closed connection and closes it again, and the using block disposes
            // it even when the query throws.
            using (SqliteConnection objCon = new SqliteConnection(strConString))
            {
                new SqliteDataAdapter(Command(objCon, strSql, arrParams)).Fill(dtResult);
            }
            return dtResult;
        }
    }
}
