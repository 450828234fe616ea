<%@ Page Inherits="PL.WebApplication.Base.APIWebPage" EnableSessionState="True" EnableViewState="false" %>
