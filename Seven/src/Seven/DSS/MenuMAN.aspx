<%@ Page Language="C#" MasterPageFile="~/ModelMAN.Master" Inherits="Seven.DSS.Menu" %>
<asp:Content ContentPlaceHolderID="cpHeader" runat="server">
    <script>
        // Los botones del menú táctil abren su página.
        function Pagina(Direccion) { if (Direccion) location.href = Direccion; }
        $(function () { $('#MenuTactil').tabs(); });
    </script>
</asp:Content>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2><%= L.LBL("LblGENMenuTactil") %></h2>
    <% if (ErrorMsg != "") { %><p class="SevenMsgError"><%= ErrorMsg %></p><% } %>
    <% if (MenuP != null) { %>
    <%-- Cada sección (nivel 1) es una pestaña; sus botones (nivel 3) van en su div (nivel 2). El menú del usuario no trae secciones: va en la pestaña M0. --%>
    <div id="MenuTactil" style="overflow: hidden;">
        <ul>
            <% foreach (System.Data.DataRow r in MenuP.Rows) if (r["nivel"].ToString() == "1") { %><%= r["descripcion"] %><% } %>
            <% if (MenuUser.Rows.Count > 1) { %><%= Utils.GetMenuOption("<li><a href=\"#M0\"><table><tr><td><img src=\"img/user.png\" /></td><td class=\"CLogo\"></td><td>", "1") %><% } %>
        </ul>
        <% foreach (System.Data.DataRow r in MenuP.Rows) { %><%= r["nivel"].ToString() == "1" ? "" : r["descripcion"] %><% } %>
        <% if (MenuUser.Rows.Count > 1) { %><div id="M0"><% foreach (System.Data.DataRow r in MenuUser.Rows) { %><%= Utils.GetMenuOption(r["descripcion"].ToString(), r["nivel"].ToString()) %><% } %><% } %>
    </div>
    <% } %>
</asp:Content>
