/*
 * Lists investigator assignment rows from the dal object's investigator1 member in a paged,
 * editable GridView1. Edits and deletions are written back through update_investigator1 and
 * delete_investigator1. Each handler changes the grid's state or the data, then calls fillgrid to
 * rebind, because the grid is bound only on first load and after each action.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_view_investigator1 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["username"] == null)
        {
            Response.Redirect("admin_login.aspx");
        }
        if (!IsPostBack)
        {
            fillgrid();
        }

    }
    public void fillgrid()
    {
        dal db = new dal();
        GridView1.DataSource = db.investigator1;
        GridView1.DataBind();
    }
    protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
    {
        GridView1.EditIndex = e.NewEditIndex;
        fillgrid();

    }
    protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        dal db = new dal();
        // The row's data key is the serial number that identifies the record to update.
        int srno = Convert.ToInt32(GridView1.DataKeys[e.RowIndex].Value);
        DropDownList c=(DropDownList)GridView1.Rows[e.RowIndex].FindControl("DropDownList4");
        DropDownList n = (DropDownList)GridView1.Rows[e.RowIndex].FindControl("DropDownList5");
        TextBox s = (TextBox)GridView1.Rows[e.RowIndex].FindControl("TextBox4");
        TextBox t= (TextBox)GridView1.Rows[e.RowIndex].FindControl("TextBox5");
        DropDownList st = (DropDownList)GridView1.Rows[e.RowIndex].FindControl("DropDownList6");
        TextBox rr = (TextBox)GridView1.Rows[e.RowIndex].FindControl("TextBox6");

        db.in_sr_no = srno;
        // Both IDs come from the selected item's Text, not its Value, so Convert.ToInt32 needs
        // numeric text: "7" gives 7, and any non-numeric text throws a FormatException.
        db.in_invest_id = Convert.ToInt32(c.SelectedItem.Text);
        db.in_complaint_id = Convert.ToInt32(n.SelectedItem.Text);
       
        // Start and end times are passed on as typed text, with no parsing or checking here.
        db.start_time = s.Text;
        db.end_time =t.Text;
        db.in_status = st.SelectedItem.Text;
        db.in_remarks = rr.Text;

        db.update_investigator1(db);
        GridView1.EditIndex = -1;
        fillgrid();
    }
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        dal db = new dal();
        // Only the serial number is set before the delete call, and the current page is kept when
        // the grid is rebound.
        int srno = Convert.ToInt32(GridView1.DataKeys[e.RowIndex].Value);
        db.in_sr_no = srno;
        db.delete_investigator1(db);
        
        fillgrid();
    }
    protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        GridView1.EditIndex = -1;
        fillgrid();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Setting PageIndex alone does not redraw the rows; rebinding shows the new page, so a
        // NewPageIndex of 2 shows the third page.
        GridView1.PageIndex = e.NewPageIndex;
        fillgrid();
    }
}
