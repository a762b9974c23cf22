<%@ Page Language="C#" Inherits="Tablet_ProfilesTablet" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Profiles</title>
</head>
<body>
    <form id="frmProfilesTablet" runat="server">
        <h3>Profiles</h3>
        <asp:RadioButtonList ID="rblProfiles" runat="server" />
        <asp:Button ID="btnNew" runat="server" Text="New" OnClick="btnNew_Click" />
        <asp:Button ID="btnModify" runat="server" Text="Modify" OnClick="btnModify_Click" />
    </form>
</body>
</html>
