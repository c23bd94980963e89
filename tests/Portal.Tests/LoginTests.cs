namespace Portal.Tests;

[Collection("site")]
public class LoginTests
{
    [Fact]
    public void FirstAccountSignsInToTheAdminDashboard()
    {
        var browser = new Browser();
        browser.SignIn("admin", "admin123");
        Assert.Equal("/admin/dashboard.aspx", browser.Page.AbsolutePath);
        Assert.Equal("admin", browser.Text("Label1"));
        Assert.Equal("admin", browser.Text("userName"));
    }

    [Fact]
    public void WrongPasswordIsRefused()
    {
        var browser = new Browser();
        browser.SignIn("admin", "wrong");
        Assert.Equal("/login.aspx", browser.Page.AbsolutePath);
        Assert.Equal("Invalid Details....!!", browser.Text("Label1"));
    }
}
