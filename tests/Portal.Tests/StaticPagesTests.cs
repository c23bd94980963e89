/*
 * Signs in a new employee for each department and checks that each listed page in its folder shows
 * the user's name and an expected piece of text. The login pages are checked without signing in.
 */
namespace Portal.Tests;

[Collection("site")]
public class StaticPagesTests
{
    [Fact]
    public void PagesOpenWithTheirContent()
    {
        // This browser never signs in, so it only opens the public login pages.
        var browser = new Browser();
        Assert.Contains("txtPassword", browser.Get("/login.aspx"));
        Assert.Contains("Login Help", browser.Get("/loginhelp.aspx"));
        // Each pair is a page name in the folder and text that the page's HTML must contain.
        Open("Admin", "admin", ("holidaylist", "Christmas"), ("payslipdownload", "Payslip"), ("payslipupload", "Payslip"), ("webworldemployees", "Web World team"));
        Open("Head", "head", ("holidaylist", "Christmas"));
        Open("Creations", "creations", ("holidaylist", "Christmas"), ("payslipdownload", "Payslip"), ("profile", "profile details"));
        Open("Admin Creations", "creationsadmin", ("dashboard", "work schedule"), ("holidaylist", "Christmas"), ("payslipdownload", "Payslip"), ("profile", "profile details"));
        Open("Web World", "web", ("holidaylist", "Christmas"), ("payslipdownload", "Payslip"), ("profile", "profile details"));
    }

    // An employee of the department signs in and opens the section's pages.
    static void Open(string department, string folder, params (string Page, string Text)[] pages)
    {
        var name = Browser.Unique("staff");
        Browser.AddEmployee(name, "pw1", department);
        var browser = Browser.SignedIn(name, "pw1");
        foreach (var (page, text) in pages)
        {
            browser.Get($"/{folder}/{page}.aspx");
            // Every page, not just the first, must show who is signed in.
            Assert.Equal(name, browser.Text("userName"));
            Assert.Contains(text, browser.Html);
        }
    }
}
