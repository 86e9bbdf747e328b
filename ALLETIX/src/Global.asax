<%@ Application Codebehind="Global.asax.cs" Inherits="ALLETIX.WebApiApplication" Language="C#" %>
