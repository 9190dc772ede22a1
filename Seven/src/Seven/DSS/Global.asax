<%@ Application Inherits="Seven.DSS.Global" Language="C#" %>
