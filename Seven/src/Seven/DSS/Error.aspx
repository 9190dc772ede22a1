<%@ Page Language="C#" Inherits="Seven.DSS.Error" %>
<!DOCTYPE html>
<html lang="<%= LangCode %>">
<head runat="server" id="Head1">
    <meta charset="utf-8" />
    <title>Seven DSS</title>
    <link rel="stylesheet" href="css/seven.css" />
</head>
<body>
    <div id="SevenCabecera"><b>Seven DSS</b> &middot; <a href="Login.aspx"><%= L.LBL("LblGENLogin") %></a></div>
    <div style="padding: 8px;">
        <h2><%= L.LBL("LblGENSystemError") %></h2>
        <p class="SevenMsgError"><%= ErrorMsg %></p>
    </div>
</body>
</html>
