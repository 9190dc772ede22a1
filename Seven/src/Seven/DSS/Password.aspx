<%@ Page Language="C#" MasterPageFile="~/Model.Master" Inherits="Seven.DSS.Password" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("LblGENChangePass") %></h2>
    <% if (CorrectoIns) { %><p><b><%= L.LBL("LblGENMSG_SavedData") %></b></p><% } %>
    <% if (ErrorMsg != "") { %><p class="SevenMsgError"><%= ErrorMsg %></p><% } %>
    <table>
        <tr><td><%= L.LBL("LblGENCurrentPass") %></td><td><input type="password" name="txtPassAct" /></td></tr>
        <tr><td><%= L.LBL("LblGENNewPass") %></td><td><input type="password" name="txtPass1" /></td></tr>
        <tr><td><%= L.LBL("LblGENRepeatPass") %></td><td><input type="password" name="txtPass2" /></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENSave") %></button></td></tr>
    </table>
</asp:Content>
