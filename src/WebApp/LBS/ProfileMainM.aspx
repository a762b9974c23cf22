<%@ Page Language="C#" Inherits="FT.BasePage" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="FT.TradingBL" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <meta name="viewport" content="width=device-width, initial-scale=1.0" />
    <title>Profiles</title>
</head>
<body>
    <h3>Profiles</h3>
    <% foreach (DataRow drProfile in SessionManager.GetLoggedinUser.GetProfileList().Rows) { %>
    <div><a href="<%: ResolveUrl("~/Tablet/CreateProfileTablet.aspx?PName=" + HttpUtility.UrlEncode(drProfile["ProfileName"].ToString()) + "&PId=" + drProfile["ProfileId"]) %>"><%: drProfile["ProfileName"] %></a></div>
    <% } %>
    <div><a href="<%: ResolveUrl("~/Tablet/CreateProfileTablet.aspx?Mode=N") %>">New</a></div>
</body>
</html>
