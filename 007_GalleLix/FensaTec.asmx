<%@ WebService Language="C#" Class="FensaTec" %>
