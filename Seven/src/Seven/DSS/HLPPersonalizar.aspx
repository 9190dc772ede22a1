<%@ Page Language="C#" MasterPageFile="~/ModelDMZ.Master" Inherits="Seven.DSS.HLPPersonalizar" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2>Personalizar el menú</h2>
    <p>Con el botón Personalizar mi menú, bajo el menú general, se abre la lista de todas las opciones. Marque las que quiere
        tener a mano, elija su orden y guarde: aparecen en la sección Mi menú de cada página. Cancelar deja el menú como estaba.</p>
    <p><a href="Contenidos.aspx">Volver a la ayuda</a></p>
</asp:Content>
