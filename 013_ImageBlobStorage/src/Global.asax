<%@ Application Codebehind="Global.asax.cs" Inherits="ImageBlobStorage.Global" Language="C#" %>
