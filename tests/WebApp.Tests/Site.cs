using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebApp.Tests;

/// <summary>One visitor of the running site: its cookies, its user agent and the last page it got.</summary>
public class Site
{
    public const string Phone = "Mozilla/5.0 (iPhone; CPU iPhone OS 17_0 like Mac OS X) Mobile/15E148";
    public const string Tablet = "Mozilla/5.0 (iPad; CPU OS 17_0 like Mac OS X)";
    public static readonly string Url = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080";
    /// <summary>
    /// Process id plus this counter keeps generated user codes apart within a run and between runs.
    /// </summary>
    static int nUser;

    readonly HttpClient objClient;
    public string Html { get; private set; }
    public Uri Address { get; private set; }
    public string UserCode { get; }

    /// <summary>Signs a new user in through the sign-in stand-in.</summary>
    public Site(string strAgent = Tablet, string strExchanges = "1,2,3,4,5,6", string strLoginAllowed = "1,2", string strMCXSX = "FUTCUR",
                string strUserCode = null)
    {
        // The cookie container keeps the session between requests; HttpClient follows redirects,
        // and Take records the final address.
        objClient = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Url) };
        objClient.DefaultRequestHeaders.UserAgent.ParseAdd(strAgent);
        UserCode = strUserCode ?? "T" + Environment.ProcessId + "_" + Interlocked.Increment(ref nUser);
        Get($"/SignIn.aspx?UserCode={UserCode}&Exchanges={strExchanges}&LoginAllowed={strLoginAllowed}&MCXSX={strMCXSX}");
    }

    public Site Get(string strPath) => Take(objClient.GetAsync(strPath).Result);

    /// <summary>Posts the page's form back as the browser would: its hidden and text fields, changed by strFields.</summary>
    public Site Post(params string[] strFields)
    {
        var dicFields = new Dictionary<string, string>();
        // Only hidden and text inputs are carried over; buttons, radios and selects reach the
        // server only when named in strFields, which is how a test picks the clicked button.
        foreach (Match m in Regex.Matches(Html, "<input ([^>]*)>"))
        {
            string strType = Attr(m.Value, "type"), strName = Attr(m.Value, "name");
            if (strName != null && (strType == "hidden" || strType == "text"))
            {
                // An input without a value attribute posts "".
                dicFields[strName] = Attr(m.Value, "value") ?? "";
            }
        }
        // strFields is name, value pairs; a later pair replaces an earlier one or the page's own
        // value, and an odd count throws.
        for (int i = 0; i < strFields.Length; i += 2)
        {
            dicFields[strFields[i]] = strFields[i + 1];
        }
        // The first form's action is resolved against the current address.
        var uriAction = new Uri(Address, Attr(Regex.Match(Html, "<form [^>]*>").Value, "action"));
        return Take(objClient.PostAsync(uriAction, new FormUrlEncodedContent(dicFields)).Result);
    }

    /// <summary>Fetches the page's scripts as a browser does; some that the page names are not shipped.</summary>
    public Site LoadScripts()
    {
        foreach (Match m in Regex.Matches(Html, "<script [^>]*src=[^>]*>"))
        {
            // The status is not checked, since some named scripts are missing; the body is
            // discarded.
            objClient.GetAsync(new Uri(Address, Attr(m.Value, "src"))).Result.Dispose();
        }
        return this;
    }

    /// <summary>Asserts that the page came alone: nothing more of the page that handed its request over to it.</summary>
    public void AssertAlone()
    {
        Assert.DoesNotContain("frmCreateProfileTablet", Html);
        // Exactly one "<html" means one document in the response.
        Assert.Single(Regex.Matches(Html, "<html"));
    }

    /// <summary>Follows the first link whose address contains strPart.</summary>
    public Site Follow(string strPart) => Get(new Uri(Address, Links().First(l => l.Contains(strPart))).PathAndQuery);

    /// <summary>
    /// Links come in document order.
    /// </summary>
    public List<string> Links() =>
        Regex.Matches(Html, "href=\"([^\"]*)\"").Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();

    /// <summary>The text of the element with that id.</summary>
    public string Text(string strId) => WebUtility.HtmlDecode(Regex.Match(Html, $"id=\"{strId}\"[^>]*>(.*?)</", RegexOptions.Singleline).Groups[1].Value).Trim();

    /// <summary>"token~segId" of each row of a grid, in order.</summary>
    public List<string> Rows(string strGridId)
    {
        // The lazy match stops at the first "</table>" after the grid; rows need tkn then sid, one
        // space apart.
        string strGrid = Regex.Match(Html, $"<table[^>]*id=\"{strGridId}\".*?</table>", RegexOptions.Singleline).Value;
        return Regex.Matches(strGrid, "tkn=\"(\\d+)\" sid=\"(\\d+)\"").Select(m => m.Groups[1].Value + "~" + m.Groups[2].Value).ToList();
    }

    /// <summary>The value of the input with that id.</summary>
    public string Value(string strId) => Attr(Regex.Match(Html, $"<input [^>]*id=\"{strId}\"[^>]*>").Value, "value");

    /// <summary>
    /// Reads a script assignment written as name = '...'; "" when absent.
    /// </summary>
    public string Script(string strName) => Regex.Match(Html, strName + " = '([^']*)'").Groups[1].Value;

    /// <summary>"token~segId" of each scrip of a profile, in order.</summary>
    public List<string> Scrips(string strProfileName) => Db(
        $"SELECT s.TOKENNO || '~' || s.SegId FROM ProfileScrip s JOIN Profile p USING (ProfileId) WHERE p.UserCode = '{UserCode}' AND p.ProfileName = '{strProfileName}' ORDER BY s.SeqNo");

    /// <summary>
    /// Single throws unless the user has exactly one profile of that name.
    /// </summary>
    public string ProfileId(string strProfileName) =>
        Db($"SELECT ProfileId FROM Profile WHERE UserCode = '{UserCode}' AND ProfileName = '{strProfileName}'").Single();

    public static List<string> Db(string strSql)
    {
        // Runs the sqlite3 shell on the site's database: one line per row, columns joined by '|',
        // so "Nifty Leaders|2". An empty result gives an empty list.
        var objProcess = Process.Start(new ProcessStartInfo("sqlite3", new[] { Path.Combine(WebRoot, "App_Data", "OCProfile.db"), strSql })
                                       { RedirectStandardOutput = true });
        // Output is read to the end before waiting, so a full pipe cannot stall the child.
        string strOut = objProcess.StandardOutput.ReadToEnd();
        objProcess.WaitForExit();
        return strOut.Split('\n', StringSplitOptions.RemoveEmptyEntries).ToList();
    }

    public static string WebRoot
    {
        get
        {
            var objDir = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test binaries to the folder holding src/WebApp; at the file-system
            // root Parent is null and the loop throws.
            while (!Directory.Exists(Path.Combine(objDir.FullName, "src", "WebApp")))
            {
                objDir = objDir.Parent;
            }
            return Path.Combine(objDir.FullName, "src", "WebApp");
        }
    }

    Site Take(HttpResponseMessage objResponse)
    {
        // Every response, after redirects, must be 200.
        Assert.Equal(HttpStatusCode.OK, objResponse.StatusCode);
        Html = objResponse.Content.ReadAsStringAsync().Result;
        Address = objResponse.RequestMessage.RequestUri;
        return this;
    }

    static string Attr(string strTag, string strName)
    {
        // \b keeps "id" from matching inside "sid"; only double-quoted values are read, and a
        // missing attribute gives null.
        Match m = Regex.Match(strTag, $"\\b{strName}=\"([^\"]*)\"");
        return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
    }
}
