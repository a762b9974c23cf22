/*
 * Drives the profile pages end to end in headless Chromium. The constructor signs in through
 * SignIn.aspx as a user named after the process id. The test creates a profile from the scrips
 * found for "tcs" and checks the preview and the saved rows in SeqNo order. It then modifies the
 * profile, removes one scrip and checks what remains. Site supplies the base URL and the values a
 * query returns.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using Xunit;

namespace WebApp.Tests;

/// <summary>The profile editor's browser part, in headless Chromium.</summary>
public class BrowserTests : IDisposable
{
    readonly ChromeDriver objDriver;
    /// <summary>
    /// The user code differs per process, and the query filters on UserCode, so rows saved by other
    /// runs do not mix in.
    /// </summary>
    readonly string strUser = "B" + Environment.ProcessId;

    public BrowserTests()
    {
        var objOptions = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
        objOptions.AddArguments("--headless", "--no-sandbox", "--disable-gpu", "--disable-quic", "--no-first-run",
                                "--disable-background-networking", "--disable-component-update", "--disable-sync");
        objDriver = new ChromeDriver(ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver"), objOptions);
        // Every FindElement retries for up to 10 seconds, which covers elements of a page still
        // loading.
        objDriver.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(10);
        objDriver.Navigate().GoToUrl(Site.Url + $"/SignIn.aspx?UserCode={strUser}&Exchanges=1,2&LoginAllowed=1&MCXSX=FUTCUR");
    }

    public void Dispose() => objDriver.Quit();

    IWebElement Id(string strId) => objDriver.FindElement(By.Id(strId));

    /// <summary>Clicks a button that posts the page, and waits for the next page.
    /// Once the old page goes, Chromium reports its button as stale, or as a node outside the document.</summary>
    void Submit(string strId)
    {
        IWebElement btnSubmit = Id(strId);
        btnSubmit.Click();
        try
        {
            // Polls every 100 ms for at most 10 seconds. Once the page is replaced, reading
            // Enabled throws, and the catch below ends the wait.
            for (int i = 0; i < 100 && btnSubmit.Enabled; i++)
            {
                Thread.Sleep(100);
            }
        }
        catch (WebDriverException)
        {
        }
    }

    List<string> Texts(string strCss) => objDriver.FindElements(By.CssSelector(strCss)).Select(e => e.Text).ToList();

    [Fact]
    public void LookedUpScripsAreAddedPreviewedRemovedAndSaved()
    {
        Submit("btnNew");
        Assert.Equal(new[] { "NSE", "BSE" }, Texts("#LookupUC_DDLMarket option"));
        objDriver.Navigate().GoToUrl(Site.Url + "/Tablet/CreateProfileTablet.aspx?quoteSymbol=tcs");
        foreach (IWebElement chkSel in objDriver.FindElements(By.CssSelector("#LookupUC_gvLookup input[type=checkbox]")))
        {
            chkSel.Click();
        }
        Id("LookupUC_btnAddToProfile").Click();
        Id("ProfileUC_txtProfileName").SendKeys("Tech");

        Id("btnPreview").Click();
        // Skip(1) drops the preview's header row.
        Assert.Equal(new[] { "1 NSE TCS EQ", "2 BSE TCS A" }, Texts("#divPreview tr").Skip(1));

        Submit("btnSave");
        Assert.Contains("Tech", Texts("#rblProfiles label"));
        // Ordering by SeqNo makes the list follow the order in which the scrips were added.
        string strScrips = $"SELECT s.TOKENNO || '~' || s.SegId FROM ProfileScrip s JOIN Profile p USING (ProfileId) WHERE p.UserCode = '{strUser}' ORDER BY s.SeqNo";
        Assert.Equal(new[] { "11536~1", "532540~2" }, Site.Db(strScrips));

        objDriver.FindElement(By.XPath("//label[text()='Tech']")).Click();
        Submit("btnModify");
        // Removes the first row in the browser; the save that follows must leave only the second
        // scrip.
        objDriver.FindElement(By.LinkText("Remove")).Click();
        Submit("btnSave");
        Assert.Equal(new[] { "532540~2" }, Site.Db(strScrips));
    }
}
