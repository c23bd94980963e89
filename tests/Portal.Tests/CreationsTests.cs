/*
 * Covers the Creations work schedule: a Creations admin adds shots for animators, lists them for
 * everyone or for one animator, refuses a taken shot number, and updates and deletes a shot. Team
 * creates a fresh Creations employee and Admin Creations account and returns the admin signed in,
 * and AddShot files an entry with a unique number; HeadTests reuse both helpers.
 */
namespace Portal.Tests;

[Collection("site")]
public class CreationsTests
{
    // A Creations employee, and a Creations admin signed in.
    internal static (string Animator, Browser Admin) Team()
    {
        var animator = Browser.Unique("anim");
        var admin = Browser.Unique("cadmin");
        Browser.AddEmployee(animator, "pw1", "Creations");
        Browser.AddEmployee(admin, "pw1", "Admin Creations");
        return (animator, Browser.SignedIn(admin, "pw1"));
    }

    internal static string AddShot(Browser admin, string animator)
    {
        // Unique with an empty prefix gives a six-digit number, used as the shot number.
        var shot = Browser.Unique("");
        admin.Get("/creationsadmin/addschedule.aspx");
        admin.Post("btnSubmit", ("dropName", animator), ("txtShot", shot), ("txtDate", "2027-01-15"));
        Assert.Equal("Successfully Schedule Added...", admin.Text("lblmessage"));
        return shot;
    }

    [Fact]
    public void ShotAddedForAnAnimatorIsListedForAllAndForThatAnimator()
    {
        var (animator, admin) = Team();
        var (other, _) = Team();
        admin.Get("/creationsadmin/addschedule.aspx");
        // txtShot's AutoPostBack reports whether the number is free before anything is submitted.
        admin.Post(null, "txtShot", ("txtShot", "4242"));
        Assert.Equal("Available Shot: 4242", admin.Text("Label1"));
        admin.Post("btnSubmit", ("dropName", animator), ("txtShot", "4242"), ("txtDate", "2027-01-15"));
        var otherShot = AddShot(admin, other);

        admin.Get("allworkschedule.aspx");
        // Cells 1 to 4 hold the animator, the date shown as dd-MMM-yyyy, the shot and Nil as its
        // initial value.
        Assert.Equal([animator, "15-Jan-2027", "4242", "Nil"], admin.Row("4242")[1..5]);
        admin.Post("btnSearch", ("dropAnimators", animator));
        Assert.Equal(["4242"], admin.Rows().Select(row => row[3]));
        var own = Browser.SignedIn(animator, "pw1");
        own.Get("animation.aspx");
        Assert.Equal(["4242"], own.Rows().Select(row => row[3]));
        // The animator's own page lists only their shots, so the other team's shot number must not
        // appear anywhere in its HTML.
        Assert.DoesNotContain(otherShot, own.Html);
    }

    [Fact]
    public void TakenShotNumberIsRefused()
    {
        var (animator, admin) = Team();
        var shot = AddShot(admin, animator);
        admin.Post(null, "txtShot", ("txtShot", shot));
        Assert.Equal("Already Exsits Shot: " + shot, admin.Text("Label1"));
        // A taken number must not stay in the text box, so no input carries it as its value.
        Assert.DoesNotContain("value=\"" + shot + "\"", admin.Html);
    }

    [Fact]
    public void UpdateChangesTheShotAndDeleteRemovesIt()
    {
        var (animator, admin) = Team();
        var shot = AddShot(admin, animator);
        admin.Get("allworkschedule.aspx");
        var id = admin.Row(shot)[0];
        admin.Get("updateworkschedule.aspx?ID=" + id);
        Assert.Equal(animator, admin.Text("lblName"));
        admin.Post("btnUpdate", ("txtshot", shot + "b"), ("txtScene", "Scene 12"), ("txtFrames", "240"), ("txtStatus", "Done"), ("txtFrom", "2 Jan"),
            ("txtTo", "9 Jan"), ("txtApp1", "OK"), ("txtNote", "Retimed"), ("txtApp2", "Nil"));
        Assert.Equal("Updated Successfully", admin.Text("lblmsg"));
        admin.Get("allworkschedule.aspx");
        // Cells 3 to 11 of the row hold the nine posted values in form order; Row(id) finds the
        // row by its ID cell.
        Assert.Equal([shot + "b", "Scene 12", "240", "Done", "2 Jan", "9 Jan", "OK", "Retimed", "Nil"], admin.Row(id)[3..12]);

        admin.Get("deleteschedule.aspx?ID=" + id);
        // Delete redirects back to the list, where no row has that ID any more.
        Assert.Equal("/creationsadmin/allworkschedule.aspx", admin.Page.AbsolutePath);
        Assert.DoesNotContain(admin.Rows(), row => row[0] == id);
    }
}
