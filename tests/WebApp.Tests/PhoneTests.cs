/*
 * Drives the profile page's phone mode, where every change arrives in the query string. Mode=N
 * opens the name form, and Type=ADD and Type=Delete change a profile's scrips through tkn, sId,
 * PId and PName, with refusals shown in lblRemoveMsg. WithProfile builds a profile named Mine that
 * way, and the tests check results both in the page and in the database through Site.Db.
 */
using Xunit;

namespace WebApp.Tests;

/// <summary>Jobs 7, 8 and 9: the page's phone mode, driven by its query string.</summary>
public class PhoneTests
{
    const string Page = "/Tablet/CreateProfileTablet.aspx";

    /// <summary>
    /// While Mine has no stored scrips, PId and PName go empty, so the first ADD takes the
    /// new-profile path. After that, ProfileId is read with Single, which throws unless exactly one
    /// row matches. For example, "1594~1" gives tkn=1594 and sId=1.
    /// </summary>
    static Site WithProfile(params string[] strScrips)
    {
        var objSite = new Site(Site.Phone).Get(Page + "?Mode=N").Post("ProfileUC$txtProfileName", "Mine", "ProfileUC$btnSaveProfile", "Save");
        foreach (string strScrip in strScrips)
        {
            string[] arrScrip = strScrip.Split('~');
            string strId = objSite.Scrips("Mine").Count == 0 ? "" : objSite.ProfileId("Mine");
            objSite.Get($"{Page}?Type=ADD&tkn={arrScrip[0]}&sId={arrScrip[1]}&PId={strId}&PName={(strId == "" ? "" : "Mine")}");
        }
        return objSite;
    }

    [Fact]
    public void ANewProfileGetsItsFirstScripThroughTheLookupAndIsListed()
    {
        var objSite = new Site(Site.Phone);
        // Sign-in with a phone agent ends on the phone profile list; Address is the final address
        // after redirects.
        Assert.EndsWith("/LBS/ProfileMainM.aspx", objSite.Address.AbsolutePath);
        objSite.Follow("Mode=N");
        Assert.DoesNotContain("id=\"ProfileUC_profGrid\"", objSite.Html);
        objSite.Post("ProfileUC$txtProfileName", "Mine", "ProfileUC$btnSaveProfile", "Save");
        objSite.Follow("ReqMktSeg=1");
        objSite.Post("LookupUC$txtSymbol", "INFY", "LookupUC$DDLMarket", "1", "LookupUC$DDLInstrument", "EQ", "LookupUC$btnGo", "Go");
        // LoadScripts fetches the lookup page's scripts before the ADD link is followed.
        // AssertAlone then checks that the answer holds one html page and none of the tablet form.
        objSite.LoadScripts().Follow("Type=ADD");
        Assert.Contains(">Mine</a>", objSite.Html);
        objSite.AssertAlone();
        Assert.Equal(new[] { "1594~1" }, objSite.Scrips("Mine"));
    }

    [Fact]
    public void AProfileShowsItsScripsAndFourAddLinks()
    {
        var objSite = WithProfile("1594~1");
        string strId = objSite.ProfileId("Mine");
        objSite.Get($"{Page}?PName=Mine&PId={strId}");
        Assert.Equal(new[] { "1594~1" }, objSite.Rows("ProfileUC_profGrid"));
        foreach (string strSegment in new[] { "1", "2", "3", "4" })
        {
            Assert.Contains($"../LBS/LookupM.aspx?ReqPageId=Profile&ReqMktSeg={strSegment}&Desc=ProfileId={strId}|ProfileName=Mine", objSite.Links());
        }
        Assert.Contains("<span>Profile</span>", objSite.Html);
    }

    [Fact]
    public void DeleteRemovesAScripButNotTheLast()
    {
        var objSite = WithProfile("1594~1", "11536~1");
        objSite.Get($"{Page}?PName=Mine&PId={objSite.ProfileId("Mine")}").Follow("Type=Delete&tkn=1594");
        Assert.Equal(new[] { "11536~1" }, objSite.Scrips("Mine"));
        Assert.Equal(new[] { "11536~1" }, objSite.Rows("ProfileUC_profGrid"));

        // Deleting the only scrip left is refused, and the row stays.
        objSite.Follow("Type=Delete&tkn=11536");
        Assert.Equal("A profile must have at least one scrip.", objSite.Text("lblRemoveMsg"));
        Assert.Equal(new[] { "11536~1" }, objSite.Scrips("Mine"));
    }

    [Fact]
    public void AddRefusesARepeatAndMoreThanTheLimit()
    {
        var objSite = WithProfile("1594~1");
        objSite.Get($"{Page}?Type=ADD&tkn=1594&sId=1&PId={objSite.ProfileId("Mine")}&PName=Mine");
        Assert.Equal("This scrip is already in the profile.", objSite.Text("lblRemoveMsg"));

        // Five scrips fill the profile, so the sixth is refused and the count stays 5.
        objSite = WithProfile("1594~1", "11536~1", "2885~1", "3045~1", "1333~1");
        objSite.Get($"{Page}?Type=ADD&tkn=4963&sId=1&PId={objSite.ProfileId("Mine")}&PName=Mine");
        Assert.Equal("A profile cannot have more scrips than 5", objSite.Text("lblRemoveMsg"));
        Assert.Equal(5, objSite.Scrips("Mine").Count);
    }

    [Fact]
    public void ANewProfileCannotTakeANameTheUserHas()
    {
        // A second Mine is saved through Mode=N, and the ADD with empty ids that follows is
        // refused. The database still holds one Mine.
        var objSite = WithProfile("1594~1").Get(Page + "?Mode=N").Post("ProfileUC$txtProfileName", "Mine", "ProfileUC$btnSaveProfile", "Save");
        objSite.Get(Page + "?Type=ADD&tkn=11536&sId=1&PId=&PName=");
        Assert.Equal("Profile Name already exisits", objSite.Text("lblRemoveMsg"));
        Assert.Equal(new[] { "Mine" }, Site.Db($"SELECT ProfileName FROM Profile WHERE UserCode = '{objSite.UserCode}'"));
    }

    [Fact]
    public void ThePredefinedProfileCannotBeChanged()
    {
        // Profile 100 is the predefined one, so its delete is refused. The page offers no lookup
        // links, and the profile's two scrips stay.
        var objSite = new Site(Site.Phone).Get(Page + "?PName=Nifty+Leaders&PId=100&Type=Delete&tkn=2885&sId=1");
        Assert.Equal("The predefined profile cannot be changed.", objSite.Text("lblRemoveMsg"));
        Assert.DoesNotContain(objSite.Links(), l => l.Contains("LookupM.aspx"));
        Assert.Equal("2", Site.Db("SELECT COUNT(*) FROM ProfileScrip WHERE ProfileId = 100").Single());
    }
}
