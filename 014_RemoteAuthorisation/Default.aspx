<%@ Page Language="C#" AutoEventWireup="true" Inherits="RemoteAuthorisation._Default" %>
<%-- Hands the root URL to MVC (see Default.aspx.cs). --%>
