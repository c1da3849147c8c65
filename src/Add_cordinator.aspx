<%@ Page Language="C#" CodeFile="Add_cordinator.aspx.cs" Inherits="admin_Add_cordinator" %>
<form runat="server">
<h1>Coordinators</h1>
<asp:TextBox ID="TextBox1" runat="server"/>
<asp:TextBox ID="TextBox3" runat="server"/>
<asp:Button ID="Button1" runat="server" Text="Add" OnClick="Button1_Click"/>
<asp:GridView ID="GridView1" runat="server" DataKeyNames="COORDI_ID" AutoGenerateColumns="false" OnRowEditing="GridView1_RowEditing"
 OnRowUpdating="GridView1_RowUpdating" OnRowCancelingEdit="GridView1_RowCancelingEdit" OnRowDeleting="GridView1_RowDeleting">
<Columns>
<asp:BoundField DataField="COORDI_ID" HeaderText="Id" ReadOnly="true"/>
<asp:TemplateField HeaderText="Name">
<ItemTemplate><%# Eval("COORDI_NAME") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox2" runat="server" Text='<%# Bind("COORDI_NAME") %>'/></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Password">
<ItemTemplate><%# Eval("CO_PWD") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox4" runat="server" Text='<%# Bind("CO_PWD") %>'/></EditItemTemplate>
</asp:TemplateField>
<asp:CommandField ShowEditButton="true" ShowDeleteButton="true"/>
</Columns>
</asp:GridView>
</form>
