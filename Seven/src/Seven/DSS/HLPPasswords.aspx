<%@ Page Language="C#" MasterPageFile="~/ModelDMZ.Master" Inherits="Seven.DSS.HLPPasswords" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2>Contraseñas</h2>
    <p>Para cambiar su contraseña abra Cambiar la contraseña en la cabecera. Escriba la contraseña actual y dos veces la nueva,
        y guarde. Si la actual no es correcta o las dos nuevas no coinciden, el cambio no se hace y se muestra el motivo.</p>
    <p><a href="Contenidos.aspx">Volver a la ayuda</a></p>
</asp:Content>
