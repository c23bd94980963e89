/*
 * Checks sign-in: the first account reaches the admin dashboard, a wrong password stays on the
 * login page, and each department's account lands on its own folder's dashboard, which a browser
 * without a session can't open.
 */
namespace Portal.Tests;

[Collection("site")]
public class LoginTests(Site site)
{
    [Fact]
    public void FirstAccountSignsInToTheAdminDashboard()
    {
        var browser = new Browser();
        browser.SignIn("admin", "admin123");
        Assert.Equal("/admin/dashboard.aspx", browser.Page.AbsolutePath);
        Assert.Equal("admin", browser.Text("Label1"));
        Assert.Equal("admin", browser.Text("userName"));
        // The first account's password must not appear in portal.db's text.
        Assert.DoesNotContain("admin123", site.Log("portal.db"));
    }

    [Fact]
    public void WrongPasswordIsRefused()
    {
        var browser = new Browser();
        browser.SignIn("admin", "wrong");
        Assert.Equal("/login.aspx", browser.Page.AbsolutePath);
        Assert.Equal("Invalid Details....!!", browser.Text("Label1"));
    }

    [Theory]
    [InlineData("Head", "head")]
    [InlineData("Creations", "creations")]
    [InlineData("Web World", "web")]
    public void DepartmentDashboardShowsTheNameAndDate(string department, string folder)
    {
        var name = Browser.Unique("staff");
        Browser.AddEmployee(name, "pw1", department);
        var browser = Browser.SignedIn(name, "pw1");
        Assert.Equal($"/{folder}/dashboard.aspx", browser.Page.AbsolutePath);
        Assert.Equal(name, browser.Text("Label1"));
        // The expected date is UTC plus 5.5 hours in dd MMM yyyy, computed the same way rather
        // than from the local clock.
        Assert.Equal(DateTime.UtcNow.AddHours(5.5).ToString("dd MMM yyyy"), browser.Text("date"));
        var signedOut = new Browser();
        signedOut.Get($"/{folder}/dashboard.aspx");
        Assert.Equal("/login.aspx", signedOut.Page.AbsolutePath);
    }
}
