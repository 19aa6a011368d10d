<%@ Application Codebehind="Global.asax.cs" Inherits="Bratatia.MvcApplication" Language="C#" %>
