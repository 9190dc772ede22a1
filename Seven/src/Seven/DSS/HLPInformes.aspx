<%@ Page Language="C#" MasterPageFile="~/ModelDMZ.Master" Inherits="Seven.DSS.HLPInformes" %>
<asp:Content ContentPlaceHolderID="cpPrincipal" runat="server">
    <h2>Informes y gráficos</h2>
    <p>Elija los filtros del informe (empresa, periodo, fechas, moneda...) y pulse Ver. El informe se calcula con los datos del
        conjunto de datos activo y se muestra debajo de los filtros. Los gráficos dibujan la evolución mensual de los importes.</p>
    <p>Donde hay moneda, la tasa de cambio se propone sola al elegirla y puede corregirse antes de ver el informe.</p>
    <p><a href="Contenidos.aspx">Volver a la ayuda</a></p>
</asp:Content>
