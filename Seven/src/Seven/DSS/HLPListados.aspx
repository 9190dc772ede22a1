<%@ Page Language="C#" MasterPageFile="~/ModelDMZ.Master" Inherits="Seven.DSS.HLPListados" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2>Listados y selectores</h2>
    <p>Algunos filtros se eligen de una lista: el botón junto al campo abre una ventana con la tabla de almacenes, secciones,
        artículos o cuentas. Un clic sobre una fila la pasa al campo; donde se admiten varias, márquelas y cierre la ventana.</p>
    <p>Las tablas largas se leen por páginas con las flechas del pie o escribiendo el número de página y pulsando Intro.</p>
    <p><a href="Contenidos.aspx">Volver a la ayuda</a></p>
</asp:Content>
