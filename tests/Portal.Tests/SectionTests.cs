/*
 * Runs each test once per department, pairing the department name with its URL folder, on a fresh
 * employee. The leave test follows one request from the employee to a head's approval and back to
 * the status page. The password test checks which password still signs in afterwards.
 */
namespace Portal.Tests;

// Applying for leave and changing the password in the Creations, Creations admin and
// Web World sections, each through its own pages.
[Collection("site")]
public class SectionTests(Site site)
{
    [Theory]
    [InlineData("Creations", "creations")]
    [InlineData("Admin Creations", "creationsadmin")]
    [InlineData("Web World", "web")]
    public void LeaveGoesFromApplyThroughTheHeadsApprovalToStatus(string department, string folder)
    {
        var name = Browser.Unique("staff");
        Browser.AddEmployee(name, "pw1", department);
        var employee = Browser.SignedIn(name, "pw1");
        var from = DateTime.Today.AddDays(7);
        employee.ApplyLeave(from, from.AddDays(2), "Casual Leave", "Trip of " + name);
        Assert.Equal($"/{folder}/leavestatus.aspx", employee.Page.AbsolutePath);
        // Cells 2 to 5 of the row that holds the unique reason are checked here; index 5 is the
        // status, which is checked again after approval.
        Assert.Equal(["Casual Leave", "1", "Trip of " + name, "Processing"], employee.Row("Trip of " + name)[2..6]);
        Assert.Contains("<b>Reason for Leave:</b> Trip of " + name, site.Log("mail.log"));

        var lead = Browser.Unique("lead");
        Browser.AddEmployee(lead, "pw1", "Head");
        var head = Browser.SignedIn(lead, "pw1");
        head.Get("requestleaves.aspx");
        // The reason text is unique, so the approve button is taken from this test's row even when
        // other requests are listed.
        head.Post(head.ButtonInRow("Trip of " + name, "btnApprove"));
        employee.Get("leavestatus.aspx");
        Assert.Equal("Approved", employee.Row("Trip of " + name)[5]);
    }

    [Theory]
    [InlineData("Creations", "creations")]
    [InlineData("Admin Creations", "creationsadmin")]
    [InlineData("Web World", "web")]
    public void ChangedPasswordSignsIn(string department, string folder)
    {
        var name = Browser.Unique("staff");
        Browser.AddEmployee(name, "pw1", department);
        var employee = Browser.SignedIn(name, "pw1");
        var password = Browser.Unique("secret");
        employee.Get($"/{folder}/changepassword.aspx");
        employee.Post("btnSubmit", ("txtPassword", password), ("txtCpassword", password));
        Assert.Contains("Password changed", employee.Text("success"));
        // Reads the database file as text, and the new password must not appear in it verbatim.
        Assert.DoesNotContain(password, site.Log("portal.db"));
        // The old password now ends on the login page, while the new one reaches the section's
        // dashboard.
        Assert.Equal("/login.aspx", Browser.SignedIn(name, "pw1").Page.AbsolutePath);
        Assert.Equal($"/{folder}/dashboard.aspx", Browser.SignedIn(name, password).Page.AbsolutePath);
    }
}
