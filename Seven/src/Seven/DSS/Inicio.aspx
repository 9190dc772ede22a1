<%@ Page Language="C#" MasterPageFile="Model.Master" Inherits="Seven.DSS.Principal" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.LBL("LblGENInicio") %></h2>
    <% if (MensajeError != "") { %><p class="SevenMsgError"><%= MensajeError %></p><% } %>
</asp:Content>
