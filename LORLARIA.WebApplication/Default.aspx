<%@ Page Inherits="PL.WebApplication.Base.WebPage" EnableSessionState="True" EnableViewState="false" %>
