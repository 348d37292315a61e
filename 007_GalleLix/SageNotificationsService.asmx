<%@ WebService Language="C#" Class="SageNotificationsService" %>
