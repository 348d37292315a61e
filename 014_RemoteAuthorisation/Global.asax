<%@ Application Language="C#" Inherits="MvcApplication" %>
