<%@ Page Language="C#" CodeFile="HOME_DATA_ENTRY.aspx.cs" Inherits="admin_HOME_DATA_ENTRY" %>
<h1>Data entry</h1>
