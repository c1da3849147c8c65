<%@ Page Language="C#" CodeFile="view_investigator1.aspx.cs" Inherits="admin_view_investigator1" %>
<form runat="server">
<h1>Investigation records</h1>
<asp:GridView ID="GridView1" runat="server" DataKeyNames="in_sr_no" AllowPaging="true" AutoGenerateColumns="false" OnRowEditing="GridView1_RowEditing"
 OnRowUpdating="GridView1_RowUpdating" OnRowDeleting="GridView1_RowDeleting" OnRowCancelingEdit="GridView1_RowCancelingEdit" OnPageIndexChanging="GridView1_PageIndexChanging">
<Columns>
<asp:BoundField DataField="in_sr_no" HeaderText="Sr no" ReadOnly="true"/>
<asp:TemplateField HeaderText="Investigator">
<ItemTemplate><%# Eval("in_invest_id") %></ItemTemplate>
<EditItemTemplate><asp:DropDownList ID="DropDownList4" runat="server" DataTextField="in_invest_id" SelectedValue='<%# Bind("in_invest_id") %>'
 DataSource='<%# ((System.Data.DataTable)GridView1.DataSource).DefaultView.ToTable(true, "in_invest_id") %>'/></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Complaint">
<ItemTemplate><%# Eval("in_complaint_id") %></ItemTemplate>
<EditItemTemplate><asp:DropDownList ID="DropDownList5" runat="server" DataTextField="in_complaint_id" SelectedValue='<%# Bind("in_complaint_id") %>'
 DataSource='<%# ((System.Data.DataTable)GridView1.DataSource).DefaultView.ToTable(true, "in_complaint_id") %>'/></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Start">
<ItemTemplate><%# Eval("start_time") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox4" runat="server" Text='<%# Bind("start_time") %>'/></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="End">
<ItemTemplate><%# Eval("end_time") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox5" runat="server" Text='<%# Bind("end_time") %>'/></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Status">
<ItemTemplate><%# Eval("in_status") %></ItemTemplate>
<EditItemTemplate><asp:DropDownList ID="DropDownList6" runat="server" SelectedValue='<%# Bind("in_status") %>'>
<asp:ListItem>Pending</asp:ListItem><asp:ListItem>In progress</asp:ListItem><asp:ListItem>Completed</asp:ListItem>
</asp:DropDownList></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Remarks">
<ItemTemplate><%# Eval("in_remarks") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox6" runat="server" Text='<%# Bind("in_remarks") %>'/></EditItemTemplate>
</asp:TemplateField>
<asp:CommandField ShowEditButton="true" ShowDeleteButton="true"/>
</Columns>
</asp:GridView>
</form>
