/*
 * Admin menu page that checks the session username, then sends each of four buttons to a different
 * admin page: home data entry, add coordinator, view investigators and view coordinators.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_services : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Page_Load runs before button handlers, so a postback without a login is redirected
        // before it is navigated.
        if (Session["username"] == null)
        {
            Response.Redirect("admin_login.aspx");
        }
    }
    protected void Button1_Click1(object sender, EventArgs e)
    {
        Response.Redirect("HOME_DATA_ENTRY.aspx");
    }
    protected void Button2_Click1(object sender, EventArgs e)
    {
        Response.Redirect("Add_cordinator.aspx");
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        Response.Redirect("view_investigator1.aspx");
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        Response.Redirect("view_coordinator1.aspx");
    }
}
