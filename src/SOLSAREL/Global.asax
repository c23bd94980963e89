<%@ Application Codebehind="Global.asax.cs" Inherits="_SOLSAREL.Global" Language="C#" %>
