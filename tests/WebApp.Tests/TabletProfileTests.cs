/*
 * Drives the tablet profile pages with Site: sign-in lands on the profile list, btnNew and
 * btnModify (with rblProfiles holding a profile id) open the editor, and btnSave or btnBack post
 * it back. The editor's scrips travel in the hidden ProfileUC$hidScripList as token~segment pairs
 * joined by |. The tests therefore post that field directly and read the outcome from the grid,
 * the validation summary and the database.
 */
using System.Net;
using Xunit;

namespace WebApp.Tests;

/// <summary>Jobs 1, 2, 5 and 6: sign-in, the profile list, and opening, saving and cancelling on a tablet.</summary>
public class TabletProfileTests
{
    const string Name = "ProfileUC$txtProfileName", List = "ProfileUC$hidScripList";

    [Fact]
    public void SigningInShowsTheUsersProfileList()
    {
        // User code U1 owns Banks, and its list also shows Nifty Leaders; a fresh user's list has
        // no Banks.
        var objSite = new Site(strUserCode: "U1");
        Assert.EndsWith("/Tablet/ProfilesTablet.aspx", objSite.Address.AbsolutePath);
        Assert.Contains(">Banks</label>", objSite.Html);
        Assert.Contains(">Nifty Leaders</label>", objSite.Html);
        Assert.DoesNotContain(">Banks</label>", new Site().Html);
    }

    [Fact]
    public async Task APageWithoutASignedInUserSendsToTheSignIn()
    {
        // A plain HttpClient carries no cookies and follows the redirect, so RequestUri is the
        // sign-in page's address.
        var objResponse = await new HttpClient().GetAsync(Site.Url + "/Tablet/CreateProfileTablet.aspx");
        Assert.Equal("/SignIn.aspx", objResponse.RequestMessage.RequestUri.AbsolutePath);
        Assert.Contains("name=\"UserCode\"", await objResponse.Content.ReadAsStringAsync());
    }

    [Fact]
    public void NewOpensTheEditorWithTheLookupTheAllowedExchangesAndTheLimit()
    {
        // With exchanges 1 and 2 the market list still has MCX, but only 1~EQ|2~EQ are allowed.
        // The limit of 5 is held in hidMaxScrips.
        var objSite = new Site(strExchanges: "1,2").Post("btnNew", "New");
        Assert.Contains("<option value=\"6\">MCX</option>", objSite.Html);
        Assert.Equal("1~EQ|2~EQ", objSite.Script("CONST_EX_ALLOWED"));
        Assert.Equal("5", objSite.Value("hidMaxScrips"));
        Assert.Contains("#divPreview {", objSite.Html);
        Assert.Contains("HidePopUpHeader('Create/Modify Profile')", objSite.Html);
        Assert.Empty(objSite.Rows("ProfileUC_profGrid"));
        Assert.DoesNotContain("ProfileUC_btnSaveProfile", objSite.Html);
    }

    [Fact]
    public void ModifyShowsTheProfileAndALaterRequestKeepsIt()
    {
        var objSite = new Site(strUserCode: "U1").Post("rblProfiles", "101", "btnModify", "Modify");
        Assert.Equal("Banks", objSite.Value("ProfileUC_txtProfileName"));
        Assert.Equal(new[] { "3045~1", "4963~1" }, objSite.Rows("ProfileUC_profGrid"));
        Assert.Equal("3045~1|4963~1", objSite.Value("ProfileUC_hidScripList"));

        // A later plain GET still shows Banks and its scrips, so the open profile is kept between
        // requests.
        objSite.Get("/Tablet/CreateProfileTablet.aspx");
        Assert.Equal("Banks", objSite.Value("ProfileUC_txtProfileName"));
        Assert.Equal(new[] { "3045~1", "4963~1" }, objSite.Rows("ProfileUC_profGrid"));
    }

    [Fact]
    public void SaveStoresANewProfileInTheGridsOrderAndEachSaveLandsOnTheListAlone()
    {
        var objSite = new Site().Post("btnNew", "New");
        // Twenty save-and-modify rounds run here, and each save must land on the list alone. The
        // stored order follows the posted list, with 11536 before 1594.
        for (int i = 0; i < 20; i++)
        {
            objSite.LoadScripts().Post(Name, "Tech", List, "11536~1|1594~1", "btnSave", "Save");
            Assert.Contains(">Tech</label>", objSite.Html);
            objSite.AssertAlone();
            objSite.Post("rblProfiles", objSite.ProfileId("Tech"), "btnModify", "Modify");
        }
        Assert.Equal(new[] { "11536~1", "1594~1" }, objSite.Scrips("Tech"));
    }

    [Fact]
    public void SavingAModifiedProfileRenamesItAndReplacesItsScrips()
    {
        var objSite = new Site().Post("btnNew", "New").Post(Name, "Tech", List, "11536~1|1594~1", "btnSave", "Save");
        objSite.Post("rblProfiles", objSite.ProfileId("Tech"), "btnModify", "Modify");
        objSite.Post(Name, "IT", List, "1594~1|2885~1|11536~1", "btnSave", "Save");
        Assert.Empty(objSite.Scrips("Tech"));
        Assert.Equal(new[] { "1594~1", "2885~1", "11536~1" }, objSite.Scrips("IT"));
    }

    [Fact]
    public void AScripMasterFailureDuringAnEditLeavesTheProfilesScripsToTheSave()
    {
        var objSite = new Site().Post("btnNew", "New").Post(Name, "Tech", List, "11536~1|1594~1", "btnSave", "Save");
        objSite.Post("rblProfiles", objSite.ProfileId("Tech"), "btnModify", "Modify");
        // Moving OM.db aside makes the lookup search fail during the edit. The finally block moves
        // it back with overwrite even if the post's status assert throws, and the save still
        // stores the posted list plus 2885.
        string strOM = Path.Combine(Site.WebRoot, "App_Data", "OM.db");
        File.Move(strOM, strOM + ".keep");
        try
        {
            objSite.Post("LookupUC$txtSymbol", "TCS", "LookupUC$btnGo", "Go");
        }
        finally
        {
            File.Move(strOM + ".keep", strOM, true);
        }
        objSite.Post(List, objSite.Value("ProfileUC_hidScripList") + "|2885~1", "btnSave", "Save");
        Assert.Equal(new[] { "11536~1", "1594~1", "2885~1" }, objSite.Scrips("Tech"));
    }

    [Theory]
    [InlineData("", "1594~1", "Please enter a profile name.")]
    [InlineData("Nifty Leaders", "1594~1", "A profile with this name already exists.")]
    [InlineData("Tech", "", "A profile must have at least one scrip.")]
    [InlineData("Tech", "1594~1|11536~1|2885~1|3045~1|1333~1|4963~1", "A profile cannot have more scrips than 5")]
    public void AnInvalidProfileShowsItsMessageAndSavesNothing(string strName, string strList, string strMessage)
    {
        var objSite = new Site().Post("btnNew", "New").Post(Name, strName, List, strList, "btnSave", "Save");
        // Text stops at the first closing tag, so the summary's text ends with <ul><li> and the
        // first message. No case saves anything, and the grid keeps the posted scrips, or shows
        // none for an empty list.
        Assert.EndsWith("<ul><li>" + strMessage, objSite.Text("vsProfile"));
        Assert.Equal(strList.Split('|', StringSplitOptions.RemoveEmptyEntries), objSite.Rows("ProfileUC_profGrid"));
        Assert.Empty(Site.Db($"SELECT * FROM Profile WHERE UserCode = '{objSite.UserCode}'"));
    }

    [Fact]
    public void AFailedSaveShowsItsMessage()
    {
        // Modifying predefined profile 100 and saving it as Mine fails. The sqlite3 output "Nifty
        // Leaders|2" shows the name and both scrips unchanged.
        var objSite = new Site().Post("rblProfiles", "100", "btnModify", "Modify");
        objSite.Post(Name, "Mine", List, "1594~1", "btnSave", "Save");
        Assert.Equal("Failed to save the profile.", objSite.Text("lblStatus"));
        Assert.Equal(new[] { "Nifty Leaders|2" }, Site.Db("SELECT ProfileName, COUNT(*) FROM Profile JOIN ProfileScrip USING (ProfileId) WHERE ProfileId = 100"));
    }

    [Fact]
    public void CancelGoesBackToTheListAndSavesNothing()
    {
        // Cancel returns to the list with rblProfiles, and no profile is stored.
        var objSite = new Site().Post("btnNew", "New").Post(Name, "Tech", List, "1594~1", "btnBack", "Cancel");
        Assert.Contains("id=\"rblProfiles\"", objSite.Html);
        Assert.Empty(Site.Db($"SELECT * FROM Profile WHERE UserCode = '{objSite.UserCode}'"));
    }
}
