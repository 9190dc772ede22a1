<%@ Page Language="C#" MasterPageFile="~/Model.Master" Inherits="Seven.DSS.Acerca" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2>Acerca de Seven DSS</h2>
    <% if (MensajeError != "") { %><p class="SevenMsgError"><%= MensajeError %></p><% } %>
    <p>Seven DSS es el sistema de apoyo a las decisiones del hotel: reúne en informes y gráficos los datos de contabilidad,
        recepción, inventario y punto de venta, y la administración de usuarios y permisos.</p>
    <p>Versión <%= typeof(Seven.DSS.Acerca).Assembly.GetName().Version %>. <a href="Contenidos.aspx">Ayuda</a></p>
</asp:Content>
