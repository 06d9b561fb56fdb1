<%@ WebService Language="C#" CodeBehind="ConsultarDocumento.asmx.cs" Class="VUI_EvriLio.ConsultarDocumento" %>
