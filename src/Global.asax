<%@ Application Inherits="RPOJECTEAD.MvcApplication" %>
