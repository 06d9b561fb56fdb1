<%@ WebService Language="C#" CodeBehind="Service1.asmx.cs" Class="VUI_EvriLio.WebService1" %>
