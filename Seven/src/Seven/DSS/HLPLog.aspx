<%@ Page Language="C#" MasterPageFile="~/ModelDMZ.Master" Inherits="Seven.DSS.HLPLog" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2>Hoja de registro</h2>
    <p>La hoja de registro lista los cambios que usted hizo en el conjunto de datos activo: configuración, impresoras y
        preferencias. Elija el rango de fechas y pulse Ver; cada fila muestra la fecha, la opción usada y una observación con el
        usuario y la dirección desde la que trabajó.</p>
    <p><a href="Contenidos.aspx">Volver a la ayuda</a></p>
</asp:Content>
