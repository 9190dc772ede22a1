<%@ Page Language="C#" MasterPageFile="~/ModelDMZ.Master" Inherits="Seven.DSS.HLPConfiguracion" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2>Configuración</h2>
    <p>Configuración: active la verificación de imagen para que el ingreso pida copiar un código, y elija el tipo de cuenta de
        las cuentas especiales (libro de bancos).</p>
    <p>Parámetros generales: las impresoras del sistema y el repositorio de tipos de documento con su impresora y su papel.
        Configuración del usuario: las impresoras que usa cada usuario para documentos, cheques, facturas y recibos.</p>
    <p><a href="Contenidos.aspx">Volver a la ayuda</a></p>
</asp:Content>
