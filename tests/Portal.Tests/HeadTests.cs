/*
 * Exercises the Head section: anonymous complaints, approving and cancelling leave requests,
 * approving and rejecting shots in the magic book, adding an employee, resetting and changing
 * passwords, and signing out. NewHead adds and signs in a fresh Head account for each test, so no
 * test relies on another's session or data.
 */
namespace Portal.Tests;

[Collection("site")]
public class HeadTests(Site site)
{
    static Browser NewHead()
    {
        var name = Browser.Unique("lead");
        Browser.AddEmployee(name, "pw1", "Head");
        return Browser.SignedIn(name, "pw1");
    }

    [Fact]
    public void AnonymousComplaintsReachTheHeadNewestFirst()
    {
        var visitor = new Browser();
        visitor.Get("/complaint.aspx");
        var date = visitor.Text("datenow");
        Assert.Equal("127.0.0.1", visitor.Text("lblIP"));
        visitor.Post("btnSubmit", ("message", "The first complaint"));
        // After a submit the message box comes back empty.
        Assert.Matches("<textarea[^>]*>\\s*</textarea>", visitor.Html);
        // Reloads every two seconds until datenow shows a different text, so the two complaints
        // get distinct times and the newest-first order can be checked.
        while (visitor.Text("datenow") == date)
        {
            Thread.Sleep(2000);
            visitor.Get("/complaint.aspx");
        }
        visitor.Post("btnSubmit", ("message", "The second complaint"));

        var head = NewHead();
        head.Get("complaintbox.aspx");
        var messages = head.Rows().Select(row => row[2]).ToList();
        Assert.True(messages.IndexOf("The second complaint") < messages.IndexOf("The first complaint"));
        // The first complaint's date cell equals the datenow text shown when it was written.
        Assert.Equal(date, head.Row("The first complaint")[1]);
    }

    [Fact]
    public void HeadApprovesOneRequestAndCancelsAnother()
    {
        var name = Browser.Unique("clerk");
        Browser.AddEmployee(name, "pw1", "Admin");
        var clerk = Browser.SignedIn(name, "pw1");
        var from = DateTime.Today.AddDays(10);
        clerk.ApplyLeave(from, from, "Casual Leave", "To approve");
        clerk.ApplyLeave(from, from, "Casual Leave", "To cancel");

        var head = NewHead();
        head.Get("requestleaves.aspx");
        // After the approval lblleave must show one less than this pending count, and after the
        // cancel lblreq two less.
        var pending = int.Parse(head.Text("lblreq"));
        head.Post(head.ButtonInRow("To approve", "btnApprove"));
        Assert.Equal(pending - 1, int.Parse(head.Text("lblleave")));
        head.Post(head.ButtonInRow("To cancel", "btnCancel"));
        Assert.Equal(pending - 2, int.Parse(head.Text("lblreq")));
        // Neither of the clerk's requests stays pending; only the approved one appears on
        // approveleaves.aspx.
        Assert.DoesNotContain(head.Rows(), row => row.Contains(name));
        head.Get("approveleaves.aspx");
        Assert.Equal(name, head.Row("To approve")[1]);
        Assert.DoesNotContain(head.Rows(), row => row.Contains("To cancel"));

        clerk.Get("leavestatus.aspx");
        // Cell 5 of the clerk's status row is the status each head action set.
        Assert.Equal("Approved", clerk.Row("To approve")[5]);
        Assert.Equal("Cancel", clerk.Row("To cancel")[5]);
    }

    [Fact]
    public void MagicBookApprovesAndRejectsShots()
    {
        var (animator, admin) = CreationsTests.Team();
        var approved = CreationsTests.AddShot(admin, animator);
        var rejected = CreationsTests.AddShot(admin, animator);
        var head = NewHead();
        head.Get("magicbok.aspx");
        // btnSearch fills the grid; cell 11 is Nil until the head approves or rejects the shot.
        head.Post("btnSearch");
        Assert.Equal("Nil", head.Row(approved)[11]);
        head.Post(head.ButtonInRow(approved, "btnApprove"));
        head.Post(head.ButtonInRow(rejected, "btnReject"));
        Assert.Equal("Approved", head.Row(approved)[11]);
        Assert.Equal("Rejected", head.Row(rejected)[11]);
    }

    [Fact]
    public void HeadAddsAnEmployeeWhoSignsIn()
    {
        var name = Browser.Unique("clerk");
        var head = NewHead();
        head.Get("addemp.aspx");
        // admin is the first account's name, so it must be reported as taken.
        head.Post(null, "txtUsername", ("txtUsername", "admin"));
        Assert.Equal("admin  Name Already Exist. Try New One..!!!", head.Text("Label1"));
        var password = Browser.Unique("secret");
        head.Post("btnSubmit", ("txtUsername", name), ("txtPassword", password), ("drpDepartment", "Admin"));
        Assert.Contains("Employee login created", head.Text("success"));
        Assert.DoesNotContain(password, site.Log("portal.db"));
        Assert.Equal("/admin/dashboard.aspx", Browser.SignedIn(name, password).Page.AbsolutePath);
    }

    [Fact]
    public void HeadResetsAPasswordById()
    {
        var name = Browser.Unique("clerk");
        Browser.AddEmployee(name, "pw1", "Admin");
        var head = NewHead();
        head.Get("employeelogin.aspx");
        var password = Browser.Unique("secret");
        // Row(name)[0] is the ID of the clerk's login in the list.
        head.Post("btnUpdate", ("txtId", head.Row(name)[0]), ("txtPassword", password), ("txtCfmpassword", password));
        Assert.StartsWith("Successfully Updated - ", head.Text("lblMsg"));
        Assert.DoesNotContain(password, site.Log("portal.db"));
        Assert.Equal("/admin/dashboard.aspx", Browser.SignedIn(name, password).Page.AbsolutePath);
    }

    [Fact]
    public void HeadChangesOwnPassword()
    {
        var head = NewHead();
        // Label1 on the dashboard shows the signed-in name, which gives this account's name.
        var name = head.Text("Label1");
        head.Get("changepassword.aspx");
        var password = Browser.Unique("secret");
        head.Post("btnSubmit", ("txtPassword", password), ("txtCpassword", password));
        Assert.Contains("Password changed", head.Text("success"));
        Assert.DoesNotContain(password, site.Log("portal.db"));
        Assert.Equal("/head/dashboard.aspx", Browser.SignedIn(name, password).Page.AbsolutePath);
    }

    [Fact]
    public void SignOutEndsTheSession()
    {
        var head = NewHead();
        head.Get("/signout.aspx");
        Assert.Equal("You have been signed out.", head.Text("Label1"));
        // After sign out a Head page sends the browser to login.aspx.
        head.Get("/head/approveleaves.aspx");
        Assert.Equal("/login.aspx", head.Page.AbsolutePath);
    }
}
