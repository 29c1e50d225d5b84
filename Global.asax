<%@ Application Inherits="MultiLingualMVCApp.MvcApplication" %>
