<%@ Page Language="C#" MasterPageFile="~/ModelINV.Master" Inherits="Seven.DSS.RPTInvEstado" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script src="js/inv.js"></script>
    <script>var AccoIDX = <%= AccoIDX %>; $(ConsultarEstadoInv);</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.TIT("Inventario") %></h2>
    <p><%= cbDatosInv %></p>
    <p><%= L.LBL("LblGENAno") %> <%= cbEjercicio %> <button type="submit"><%= L.LBL("LblGENVer") %></button></p>
    <div id="EstadoInv"></div>
</asp:Content>
