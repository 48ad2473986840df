<%@ Application Language="C#" Inherits="MileageStats.Web.Global" %>
