/*
 * Checks the typed credentials with forms authentication, then stores the name in session and
 * opens admin services.
 */
using System;
using System.Web.Security;

public partial class admin_login : System.Web.UI.Page
{
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (FormsAuthentication.Authenticate(TextBox1.Text, TextBox2.Text))
        {
            Session["username"] = TextBox1.Text;
            Response.Redirect("admin_services.aspx");
        }
        // Redirect ends the response, so only a failed login reaches this.
        Label1.Text = "Wrong user name or password";
    }
}
