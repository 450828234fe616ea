<%@ Page Inherits="PL.WebApplication.Base.AjaxWebPage" EnableSessionState="True" EnableViewState="false" %>
