namespace ASP
{
    /// <summary>The tablet's popup header (PopupHeaderTablet.ascx): the page keeps it hidden.</summary>
    public class usercontrols_popupheadertablet_ascx : System.Web.UI.UserControl
    {
    }
}
