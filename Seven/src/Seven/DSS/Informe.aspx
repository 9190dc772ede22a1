<%@ Page Language="C#" MasterPageFile="~/Model.Master" Inherits="Seven.DSS.Informe" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <h2><%= Titulo %></h2>
    <% if (MensajeError != "") { %><p class="SevenMsgError"><%= MensajeError %></p><% } %>
    <% if (DirectPrintMsg != "") { %><p><%= DirectPrintMsg %></p><% } %>
    <%= cbImpresora %>
    <rsweb:ReportViewer ID="rpvReporte" runat="server" />
</asp:Content>
