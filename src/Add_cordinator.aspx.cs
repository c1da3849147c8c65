/*
 * Lets a logged-in admin list, add, edit and delete coordinator records in GridView1. Each handler
 * builds a new dal object and copies the values it needs into that object's properties. It passes
 * the same object to the matching insert, update or delete method, then calls fillgrid to rebind
 * the grid from db.coordi.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_Add_cordinator : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without a session username the request goes to the admin login page; one-argument
        // Response.Redirect ends the response, so nothing below runs.
        if (Session["username"] == null)
        {
            Response.Redirect("admin_login.aspx");
        }
        // The grid is bound only on first load; on postbacks view state keeps it, and handlers
        // rebind after each change.
        if (!IsPostBack)
        {
            fillgrid();
        }
    }
    public void fillgrid()
    {
        dal db = new dal();
        GridView1.DataSource = db.coordi;
        GridView1.DataBind();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        dal db = new dal();
        db.COORDI_NAME = TextBox1.Text;
        db.CO_PWD = TextBox3.Text;
        db.insert_coordi1(db);
        TextBox1.Text ="";
        TextBox3.Text = "";
        fillgrid();
    }
    protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
    {
        GridView1.EditIndex = e.NewEditIndex;
        fillgrid();
    }
    protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        dal db = new dal();
        // DataKeys holds the row's key field, which becomes the coordinator ID for the update.
        int id = Convert.ToInt32(GridView1.DataKeys[e.RowIndex].Value);
        TextBox n = (TextBox)GridView1.Rows[e.RowIndex].FindControl("TextBox2");
        TextBox p = (TextBox)GridView1.Rows[e.RowIndex].FindControl("TextBox4");
        db.COORDI_ID = id;
        db.COORDI_NAME = n.Text;
        db.CO_PWD = p.Text;
        db.update_coordi1(db);
        // An EditIndex of -1 leaves edit mode, and rebinding shows the saved values.
        GridView1.EditIndex = -1;
        fillgrid();
    }
    protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        GridView1.EditIndex = -1;
        fillgrid();
    }
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        dal db = new dal();
        int id = Convert.ToInt32(GridView1.DataKeys[e.RowIndex].Value);
        db.COORDI_ID = id;
        db.delete_coordi1(db);
        fillgrid();
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
}
