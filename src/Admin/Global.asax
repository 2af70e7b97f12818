<%@ Application Inherits="LiteBlog.MvcApplication" %>
