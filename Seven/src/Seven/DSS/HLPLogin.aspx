<%@ Page Language="C#" MasterPageFile="~/ModelDMZ.Master" Inherits="Seven.DSS.HLPLogin" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2>Iniciar la sesión</h2>
    <p>Elija el juego de datos (el hotel) y, dentro de él, el conjunto de datos con el que va a trabajar. Escriba su
        usuario y su contraseña y pulse Entrar. Si la verificación de imagen está activa, copie también el código que se muestra.</p>
    <p>La sesión dura una hora desde la última página abierta; pasado ese tiempo el sistema vuelve a pedir el ingreso.</p>
    <p><a href="Contenidos.aspx">Volver a la ayuda</a></p>
</asp:Content>
