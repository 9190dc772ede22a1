<%@ Page Language="C#" MasterPageFile="~/Model.Master" Inherits="Seven.DSS.Configuracion" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script>$(function () { $('#cbTCTA').val('<%= elemento.AccCuentaEsp %>'); });</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.LBL("LblGENConfiguracion") %></h2>
    <% if (CorrectoIns) { %><p><b><%= L.LBL("LblGENMSG_SavedData") %></b></p><% } %>
    <% if (ErrorMsg != "") { %><p class="SevenMsgError"><%= ErrorMsg %></p><% } %>
    <table>
        <tr><td><%= L.LBL("LblGENUseCAPTCHA") %></td><td>
            <label><input type="radio" name="rbCaptcha" value="1" <%= elemento.Captcha ? "checked" : "" %> /><%= L.LBL("LblGENYes") %></label>
            <label><input type="radio" name="rbCaptcha" value="0" <%= elemento.Captcha ? "" : "checked" %> /><%= L.LBL("LblGENNo") %></label></td></tr>
        <tr><td><%= L.LBL("LblDSSConfAccCuenta") %></td><td><%= cbTCTA %></td></tr>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENSave") %></button></td></tr>
    </table>
</asp:Content>
