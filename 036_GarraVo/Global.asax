<%@ Application Inherits="GarraVo.MvcApplication" Language="C#" %>
