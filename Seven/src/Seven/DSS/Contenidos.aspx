<%@ Page Language="C#" MasterPageFile="~/ModelDMZ.Master" Inherits="Seven.DSS.Contenidos" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2>Ayuda de Seven DSS</h2>
    <ol>
        <li><a href="HLPLogin.aspx">Iniciar la sesión</a></li>
        <li><a href="HLPEstructura.aspx">Cómo está organizado el sistema</a></li>
        <li><a href="HLPPersonalizar.aspx">Personalizar el menú</a></li>
        <li><a href="HLPInformes.aspx">Informes y gráficos</a></li>
        <li><a href="HLPListados.aspx">Listados y selectores</a></li>
        <li><a href="HLPLog.aspx">Hoja de registro</a></li>
        <li><a href="HLPPasswords.aspx">Contraseñas</a></li>
        <li><a href="HLPConfiguracion.aspx">Configuración</a></li>
    </ol>
</asp:Content>
