<%@ Page Language="C#" MasterPageFile="ModelDMZ.Master" Inherits="Seven.DSS.Login" %>
<%@ Register Assembly="CaptchaUltimateCustomControl" Namespace="CaptchaUltimateCustomControl" TagPrefix="cc" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script>$(function () { mostrarAjaxDatos($('#cbJuegos').val()); });</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.LBL("LblGENLogin") %></h2>
    <% if (MensajeError != "") { %><p class="SevenMsgError"><%= MensajeError %></p><% } %>
    <table>
        <tr><td><%= L.LBL("LblINVREBJuegoDatos") %></td><td><%= cbJuegos %></td></tr>
        <tr><td><%= L.LBL("LblGENDatos") %></td><td><select name="cbDatos" id="cbDatos" style="width: 180px;"></select></td></tr>
        <tr><td><%= L.LBL("LblGENUser") %></td><td><input type="text" name="txtUsuario" /></td></tr>
        <tr><td><%= L.LBL("LblGENPassword") %></td><td><input type="password" name="txtPassword" /></td></tr>
        <% if (Memoria.CAPTCHA) { %>
        <tr><td><%= L.LBL("LblGENCAPTCHAWarning") %></td><td><cc:CaptchaControl ID="ccCaptcha" runat="server" /><br /><input type="text" name="txtCaptcha" /></td></tr>
        <% } %>
        <tr><td></td><td><button type="submit"><%= L.LBL("LblGENLogin") %></button></td></tr>
    </table>
</asp:Content>
