<%@ WebService Language="C#" Class="FensaTecSyncProgress" %>
