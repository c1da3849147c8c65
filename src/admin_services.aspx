<%@ Page Language="C#" CodeFile="admin_services.aspx.cs" Inherits="admin_services" %>
<form runat="server">
<h1>Services</h1>
<asp:Button ID="Button1" runat="server" Text="Data Entry" OnClick="Button1_Click1"/>
<asp:Button ID="Button2" runat="server" Text="Coordinator" OnClick="Button2_Click1"/>
<asp:Button ID="Button3" runat="server" Text="Investigator" OnClick="Button3_Click"/>
<asp:Button ID="Button4" runat="server" Text="Status" OnClick="Button4_Click"/>
</form>
