<%@ Page Language="C#" MasterPageFile="~/ModelDMZ.Master" Inherits="Seven.DSS.HLPEstructura" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2>Cómo está organizado el sistema</h2>
    <p>La cabecera muestra la fecha, el enlace al inicio, el cambio de contraseña y el idioma. A la izquierda está el menú,
        dividido en secciones: General, Contabilidad, Recepción, Inventario, Punto de venta y Administración. El contenido de la
        página elegida ocupa el resto de la pantalla.</p>
    <p>Cada informe trabaja sobre la base de datos del módulo que su conjunto de datos tiene enlazada; donde hay varias, una lista
        al principio del informe permite cambiarla.</p>
    <p><a href="Contenidos.aspx">Volver a la ayuda</a></p>
</asp:Content>
