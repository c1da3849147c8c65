<%@ Page Language="C#" CodeFile="view_coordinator1.aspx.cs" Inherits="view_coordinator1" %>
<h1>Status</h1>
