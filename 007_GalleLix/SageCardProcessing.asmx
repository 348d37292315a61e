<%@ WebService Language="C#" Class="SageCardProcessing" %>
