<%@ Application Codebehind="Global.asax.cs" Inherits="GetToken.Global" Language="C#" %>
