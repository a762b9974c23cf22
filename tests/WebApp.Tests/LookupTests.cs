/*
 * Checks the scrip lookup through Site, which signs a fresh user in and keeps its cookies and last
 * page. Each test either searches on first load through the quoteSymbol query value or posts the
 * lookup form through Go. It then reads the grid rows as token~segment strings in page order, the
 * error label, the CONST_EX_ALLOWED script value or the links.
 */
using Xunit;

namespace WebApp.Tests;

/// <summary>Jobs 3 and 10: the symbol lookup, on a tablet and for a phone's profile.</summary>
public class LookupTests
{
    const string Page = "/Tablet/CreateProfileTablet.aspx";

    /// <summary>
    /// Post resends the current page's hidden and text inputs, so any selection held in hidden
    /// fields carries into this search. The result is the grid's rows, which is empty when nothing
    /// matches.
    /// </summary>
    static string[] Go(Site objSite, string strSymbol, string strMarket, string strInstrument) => objSite.Post(
        "LookupUC$txtSymbol", strSymbol, "LookupUC$DDLMarket", strMarket, "LookupUC$DDLInstrument", strInstrument, "LookupUC$btnGo", "Go")
        .Rows("LookupUC_gvLookup").ToArray();

    [Fact]
    public void QuoteSymbolListsTheMatchingScripsWithExchangeAndDescription()
    {
        var objSite = new Site().Get(Page + "?quoteSymbol=infy");
        Assert.Equal(new[] { "1594~1", "500209~2", "35001~3", "35004~3" }, objSite.Rows("LookupUC_gvLookup"));
        Assert.Contains("<td>NSE F&amp;O</td><td>INFY 24DEC2026 1900.00 PE</td>", objSite.Html);
        Assert.Contains("ProfilesTablet.aspx", objSite.Links());
    }

    [Fact]
    public void GoSearchesTheChosenMarketAndKeepsTheSelection()
    {
        var objSite = new Site().Get(Page);
        Assert.Equal(new[] { "500209~2" }, Go(objSite, "inf", "2", "EQ"));
        Assert.Equal(new[] { "35001~3" }, Go(objSite, "INF", "3", "FUTSTK"));

        // This post sends no button field, so it only sets the two pipe-separated hidden lists.
        // The next search shows 35001 checked, and a search whose rows lack the selected tokens
        // shows no check.
        objSite.Post("hidSelToken", "35001|1594", "hidSelSegId", "3|1");
        Assert.Equal(new[] { "35001~3" }, Go(objSite, "INF", "3", "FUTSTK"));
        Assert.Contains("checked=\"checked\"", objSite.Html);
        Go(objSite, "TCS", "1", "EQ");
        Assert.DoesNotContain("checked=\"checked\"", objSite.Html);
    }

    [Fact]
    public void NoMatchShowsAMessageUntilASearchFindsScrips()
    {
        var objSite = new Site().Get(Page + "?quoteSymbol=zzz");
        Assert.Equal("No scrip matches the search.", objSite.Text("LookupUC_lblErrMsg"));
        Assert.Empty(objSite.Rows("LookupUC_gvLookup"));

        objSite = new Site("Mozilla/5.0 (X11; Linux x86_64)").Get(Page);
        Assert.Empty(Go(objSite, "zz", "1", "EQ"));
        Assert.Equal("No scrip matches the search.", objSite.Text("LookupUC_lblErrMsg"));
        Assert.Equal(new[] { "1594~1" }, Go(objSite, "in", "1", "EQ"));
        Assert.Equal("", objSite.Text("LookupUC_lblErrMsg"));
    }

    [Theory]
    [InlineData("4,5,6", "", "4~FUTCUR|4~OPTCUR|5~FUTCUR|6~FUTCOM")]
    [InlineData("1,2", "?Module=OE", "3~FUTIDX|3~FUTSTK|3~OPTIDX|3~OPTSTK")]
    public void TheLookupAllowsOnlyTheUsersSegmentsAndMCXSXInstruments(string strExchanges, string strQuery, string strAllowed)
    {
        // The sign-in gets exchanges 4,5,6 or 1,2, login segment 3 and MCXSX FUTCUR. The expected
        // values are segment~instrument pairs joined by |.
        var objSite = new Site(strExchanges: strExchanges, strLoginAllowed: "3", strMCXSX: "FUTCUR").Get(Page + strQuery);
        Assert.Equal(strAllowed, objSite.Script("CONST_EX_ALLOWED"));
    }

    [Fact]
    public void APhonesProfileLookupFixesTheMarketAndLinksEachResultBack()
    {
        // A phone agent opens the phone lookup with ReqMktSeg=1 and a Desc value packing the
        // profile id and name. NSE is offered and segment 3 is not, and each row links back to the
        // profile page with Type=ADD.
        var objSite = new Site(Site.Phone).Get("/LBS/LookupM.aspx?ReqPageId=Profile&ReqMktSeg=1&Desc=ProfileId=5|ProfileName=Tech&quoteSymbol=tcs");
        Assert.Contains("<option value=\"1\">NSE</option>", objSite.Html);
        Assert.DoesNotContain("<option value=\"3\">", objSite.Html);
        Assert.Contains("/Tablet/CreateProfileTablet.aspx?Type=ADD&tkn=11536&sId=1&PId=5&PName=Tech", objSite.Links());
        Assert.Contains("<span>Symbol Lookup</span>", objSite.Html);
        Assert.Contains("ProfileMainM.aspx", objSite.Links());

        // Post sets DDLMarket to 2 whatever options the page listed, and the ADD link then carries
        // sId=2.
        Go(objSite, "T", "2", "EQ");
        Assert.Contains("/Tablet/CreateProfileTablet.aspx?Type=ADD&tkn=532540&sId=2&PId=5&PName=Tech", objSite.Links());

        // The same address on a tablet agent gives SelectScrip checkboxes instead of ADD links.
        objSite = new Site(Site.Tablet).Get("/LBS/LookupM.aspx?ReqPageId=Profile&ReqMktSeg=1&Desc=ProfileId=5|ProfileName=Tech&quoteSymbol=tcs");
        Assert.DoesNotContain(objSite.Links(), l => l.Contains("Type=ADD"));
        Assert.Contains("<td><input type=\"checkbox\" onclick=\"SelectScrip(this);\" /></td><td>NSE</td>", objSite.Html);
    }

    [Fact]
    public void TheLoginAllowedErrorIsShownEncoded()
    {
        // The LOGINALLOWEDERROR value comes back HTML-encoded in the error label, and market 1 is
        // not offered with ReqMktSeg=3.
        var objSite = new Site(Site.Tablet).Get(Page + "?ReqMktSeg=3&LOGINALLOWEDERROR=<b>x</b>");
        Assert.Contains("id=\"LookupUC_lblErrMsg\">&lt;b&gt;x&lt;/b&gt;</span>", objSite.Html);
        Assert.DoesNotContain("<option value=\"1\">", objSite.Html);
    }
}
