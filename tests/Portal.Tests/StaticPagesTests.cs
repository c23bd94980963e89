namespace Portal.Tests;

[Collection("site")]
public class StaticPagesTests
{
    [Fact]
    public void PagesOpenWithTheirContent()
    {
        var browser = new Browser();
        Assert.Contains("txtPassword", browser.Get("login.aspx"));
        Assert.Contains("Login Help", browser.Get("loginhelp.aspx"));
    }
}
