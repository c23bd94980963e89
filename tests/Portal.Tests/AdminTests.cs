/*
 * Drives the admin section end to end through Browser sessions: adding employees, listing logins
 * and resetting their passwords, applying for leave, filtering approved leaves by month, and
 * changing one's own password. Each test makes its own accounts with Browser.Unique names, so
 * tests in the shared "site" collection don't collide on a username. Most tests check both the
 * page text and where a fresh sign-in lands, which shows the department or password now stored.
 * The password tests also check that the new password does not appear in the text site.Log returns
 * for portal.db.
 */
namespace Portal.Tests;

[Collection("site")]
public class AdminTests(Site site)
{
    [Fact]
    public void AddedEmployeeSignsInToItsDepartment_TakenNameIsRefused()
    {
        var name = Browser.Unique("lead");
        var password = Browser.Unique("secret");
        var admin = Browser.SignedIn("admin", "admin123");
        admin.Get("addemp.aspx");
        // A null button with txtUsername as event target mimics its AutoPostBack, which runs the
        // availability check without submitting; the expected label has two spaces between the
        // name and the message.
        admin.Post(null, "txtUsername", ("txtUsername", name));
        Assert.Equal(name + "  Name Available", admin.Text("Label1"));
        admin.Post("btnSubmit", ("txtUsername", name), ("txtPassword", password), ("drpDepartment", "Head"));
        Assert.Contains("Employee login created", admin.Text("success"));
        // The password as typed must not show up in portal.db's text, so the login must be stored
        // in some other form.
        Assert.DoesNotContain(password, site.Log("portal.db"));

        // The same name checked again is now reported as taken, because the submit above created
        // it.
        admin.Post(null, "txtUsername", ("txtUsername", name));
        Assert.Equal(name + "  Name Already Exist. Try New One..!!!", admin.Text("Label1"));
        var employee = Browser.SignedIn(name, password);
        // The sign-in lands in the folder of the department chosen, here the Head dashboard.
        Assert.Equal("/head/dashboard.aspx", employee.Page.AbsolutePath);
    }

    [Fact]
    public void EmployeeLoginsListByDepartment_PasswordResetById()
    {
        var web = Browser.Unique("web");
        var lead = Browser.Unique("lead");
        Browser.AddEmployee(web, "pw1", "Web World");
        Browser.AddEmployee(lead, "pw1", "Head");
        var admin = Browser.SignedIn("admin", "admin123");
        admin.Get("employeelogin.aspx");
        // With no filter the grid lists every department; cell 2 of a row is the department.
        Assert.Equal("Web World", admin.Row(web)[2]);
        // btnWeb narrows the list to Web World: the new web account appears and every row shows
        // that department, while btnCreations leaves it out.
        admin.Post("btnWeb");
        Assert.Contains(admin.Rows(), row => row[1] == web);
        Assert.All(admin.Rows(), row => Assert.Equal("Web World", row[2]));
        admin.Post("btnCreations");
        Assert.DoesNotContain(admin.Rows(), row => row[1] == web);
        admin.Post("btnAll");
        // Cell 0 is the login's ID, which btnUpdate takes in txtId to pick the account whose
        // password changes.
        var id = admin.Row(lead)[0];

        var password = Browser.Unique("secret");
        admin.Post("btnUpdate", ("txtId", id), ("txtPassword", password), ("txtCfmpassword", password));
        Assert.Equal("Successfully Updated - " + id, admin.Text("lblMsg"));
        Assert.DoesNotContain(password, site.Log("portal.db"));
        // The old password must now fail, leaving the browser on login.aspx, and the new one must
        // reach the Head dashboard.
        Assert.Equal("/login.aspx", Browser.SignedIn(lead, "pw1").Page.AbsolutePath);
        Assert.Equal("/head/dashboard.aspx", Browser.SignedIn(lead, password).Page.AbsolutePath);
    }

    [Fact]
    public void LeaveAWeekAheadIsStoredAsProcessing_ListedAndMailed()
    {
        var name = Browser.Unique("clerk");
        Browser.AddEmployee(name, "pw1", "Admin");
        var clerk = Browser.SignedIn(name, "pw1");
        // lblreq shows a pending-request count; reading it first lets the test expect exactly one
        // more, whatever other tests have added.
        var pending = int.Parse(clerk.Text("lblreq"));
        // Seven days ahead is outside the 24-hour loss-of-pay window tested below, so the chosen
        // leave type is kept.
        var from = DateTime.Today.AddDays(7);
        clerk.ApplyLeave(from, from.AddDays(1), "Earned Leave", "Sister's wedding");

        Assert.Equal("/admin/leavestatus.aspx", clerk.Page.AbsolutePath);
        // The status row shows dates as dd-MMM-yyyy, the day count "1" that ApplyLeave posts, and
        // Processing for a new request; [..6] compares only the first six cells.
        Assert.Equal([from.ToString("dd-MMM-yyyy"), from.AddDays(1).ToString("dd-MMM-yyyy"), "Earned Leave", "1", "Sister's wedding", "Processing"],
            clerk.Row("Sister's wedding")[..6]);
        Assert.Equal(pending + 1, int.Parse(clerk.Text("lblreq")));
        clerk.Get("requestleaves.aspx");
        Assert.Equal(name, clerk.Row("Sister's wedding")[1]);
        var mail = site.Log("mail.log");
        // The mail body carries the dates as yyyy-MM-dd, the form the page posted, so the text in
        // mail.log is matched with that format.
        Assert.Contains("<b>Employee Name:</b> " + name + "<br><br><b>Leave From:</b> " + from.ToString("yyyy-MM-dd")
            + "<br><br><b> Leave To:</b> " + from.AddDays(1).ToString("yyyy-MM-dd") + "<br><br><b>Reason for Leave:</b> Sister's wedding", mail);
    }

    [Fact]
    public void LeaveStartingWithin24HoursIsLossOfPay()
    {
        var name = Browser.Unique("clerk");
        Browser.AddEmployee(name, "pw1", "Admin");
        var clerk = Browser.SignedIn(name, "pw1");
        clerk.Get("applyleave.aspx");
        // Today's date posted back through leaveFrom's AutoPostBack brings the loss-of-pay warning
        // and disables the type dropdown; the regex accepts either form of disabled markup.
        clerk.Post(null, "leaveFrom", ("leaveFrom", DateTime.Today.ToString("yyyy-MM-dd")));
        Assert.Equal("Your leave will consider as LOWP (Loss of Pay).", clerk.Text("lblmsg"));
        Assert.Matches("<select [^>]*id=\"[^\"]*_type\" (class=\"aspNetDisabled\"|disabled)", clerk.Html);
        // A start text that the page can't read as a date shows Error in the label instead.
        clerk.Post(null, "leaveFrom", ("leaveFrom", "next Monday"));
        Assert.Equal("Error", clerk.Text("lblmsg"));

        clerk.ApplyLeave(DateTime.Today, DateTime.Today, "Sick Leave", "Fever");
        // Although Sick Leave was chosen, cell 2 of the status row holds LOWP.
        Assert.Equal("LOWP", clerk.Row("Fever")[2]);
    }

    [Fact]
    public void MonthFilterListsAnEmployeesApprovedLeavesOfThatMonth()
    {
        var name = Browser.Unique("clerk");
        Browser.AddEmployee(name, "pw1", "Admin");
        var clerk = Browser.SignedIn(name, "pw1");
        // Two leaves fall in first's month and one two months later, which is always a different
        // month number; only First trip is both approved and in that month.
        var first = DateTime.Today.AddDays(7);
        clerk.ApplyLeave(first, first, "Casual Leave", "First trip");
        clerk.ApplyLeave(first.AddMonths(2), first.AddMonths(2), "Casual Leave", "Second trip");
        // Not approved stays pending, so the filter must leave out requests a head hasn't
        // approved.
        clerk.ApplyLeave(first, first, "Casual Leave", "Not approved");
        var lead = Browser.Unique("lead");
        Browser.AddEmployee(lead, "pw1", "Head");
        var head = Browser.SignedIn(lead, "pw1");
        head.Get("requestleaves.aspx");
        // ButtonInRow finds the full name of the approve button in the row with that reason, so
        // the intended request is approved.
        head.Post(head.ButtonInRow("First trip", "btnApprove"));
        head.Post(head.ButtonInRow("Second trip", "btnApprove"));

        var admin = Browser.SignedIn("admin", "admin123");
        admin.Get("empfilterleave.aspx");
        // dropDate takes the month number, 1 to 12, and cell 4 of each listed row is the reason.
        admin.Post("btnSubmit", ("DropDownList1", name), ("dropDate", first.Month.ToString()));
        Assert.Equal(["First trip"], admin.Rows().Select(row => row[4]));
    }

    [Fact]
    public void ChangedPasswordSignsIn()
    {
        var name = Browser.Unique("clerk");
        Browser.AddEmployee(name, "pw1", "Admin");
        var clerk = Browser.SignedIn(name, "pw1");
        var password = Browser.Unique("secret");
        clerk.Get("changepassword.aspx");
        // success starts empty, so the later Contains check can only pass because of the submit.
        Assert.Equal("", clerk.Text("success"));
        clerk.Post("btnSubmit", ("txtPassword", password), ("txtCpassword", password));
        Assert.Contains("Password changed", clerk.Text("success"));
        Assert.DoesNotContain(password, site.Log("portal.db"));
        Assert.Equal("/login.aspx", Browser.SignedIn(name, "pw1").Page.AbsolutePath);
        // The old password goes back to login.aspx and the new one reaches the Admin dashboard.
        Assert.Equal("/admin/dashboard.aspx", Browser.SignedIn(name, password).Page.AbsolutePath);
    }
}
