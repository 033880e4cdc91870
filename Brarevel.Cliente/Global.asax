<%@ Application Codebehind="Global.asax.cs" Inherits="Brarevel.Cliente.MvcApplication" Language="C#" %>
