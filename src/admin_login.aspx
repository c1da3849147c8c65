<%@ Page Language="C#" CodeFile="admin_login.aspx.cs" Inherits="admin_login" %>
<form runat="server">
<h1>Admin sign-in</h1>
<asp:TextBox ID="TextBox1" runat="server"/>
<asp:TextBox ID="TextBox2" runat="server" TextMode="Password"/>
<asp:Button ID="Button1" runat="server" Text="Login" OnClick="Button1_Click"/>
<asp:Label ID="Label1" runat="server"/>
</form>
