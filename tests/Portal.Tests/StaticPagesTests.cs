namespace Portal.Tests;

[Collection("site")]
public class StaticPagesTests
{
    [Fact]
    public void PagesOpenWithTheirContent()
    {
        var browser = new Browser();
        Assert.Contains("txtPassword", browser.Get("/login.aspx"));
        Assert.Contains("Login Help", browser.Get("/loginhelp.aspx"));
        browser.SignIn("admin", "admin123");
        foreach (var (page, text) in new[] { ("holidaylist", "Christmas"), ("payslipdownload", "Payslip"), ("payslipupload", "Payslip"), ("webworldemployees", "Web World team") })
            Assert.Contains(text, browser.Get("/admin/" + page + ".aspx"));
    }
}
