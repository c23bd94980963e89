using System.Net;
using System.Text.RegularExpressions;

namespace Portal.Tests;

// A user's browser for Web Forms pages: keeps the session cookie, follows redirects,
// and posts a page back with its hidden state fields, the given fields and the button.
public sealed class Browser
{
    /// <summary>
    /// One cookie container per browser keeps the ASP.NET session across requests.
    /// </summary>
    readonly HttpClient http = new(new HttpClientHandler { CookieContainer = new CookieContainer() }) { Timeout = TimeSpan.FromMinutes(3) };

    public string Html { get; private set; } = "";
    public Uri Page { get; private set; } = new(Site.Url);

    // Opens a path as a link on the current page does.
    public string Get(string path) => Read(http.GetAsync(new Uri(Page, path)).Result);

    // Posts the current page's form: its hidden fields, then the fields given by control ID,
    // then the button (an ID, or a full control name); a control ID given as eventTarget
    // posts back as its AutoPostBack does.
    public string Post(string? button, params (string id, string value)[] fields) => Post(button, null, fields);

    public string Post(string? button, string? eventTarget, params (string id, string value)[] fields)
    {
        // Matches hidden inputs only with attributes in exactly this order (type, name, id,
        // value). Hidden fields written in another order are not posted back.
        var form = Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        // Given fields override hidden values of the same name.
        foreach (var (id, value) in fields) form[Name(id)] = value;
        if (eventTarget != null) form["__EVENTTARGET"] = Name(eventTarget);
        // A button containing '$' is already a full control name. The value "x" only marks it as
        // the clicked button.
        if (button != null) form[button.Contains('$') ? button : Name(button)] = "x";
        // Resolved against the current page, so a relative action still works after a redirect.
        var action = WebUtility.HtmlDecode(Regex.Match(Html, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value);
        return Read(http.PostAsync(new Uri(Page, action), new FormUrlEncodedContent(form)).Result);
    }

    /// <summary>
    /// The suffix is six digits, 100000 to 999999; for example "lead" becomes "lead482913".
    /// </summary>
    public static string Unique(string name) => name + Random.Shared.Next(100000, 999999);

    public static Browser SignedIn(string user, string password)
    {
        var browser = new Browser();
        browser.SignIn(user, password);
        return browser;
    }

    public string SignIn(string user, string password)
    {
        Get("/login.aspx");
        return Post("btnSubmit", ("txtUsername", user), ("txtPassword", password));
    }

    // The first account adds an employee on admin/addemp.aspx.
    public static void AddEmployee(string user, string password, string department)
    {
        var admin = SignedIn("admin", "admin123");
        admin.Get("/admin/addemp.aspx");
        admin.Post("btnSubmit", ("txtUsername", user), ("txtPassword", password), ("drpDepartment", department));
    }

    // Fills in the section's applyleave.aspx as a user does: the start date (which posts
    // back), then the rest, and Apply.
    public string ApplyLeave(DateTime from, DateTime to, string type, string reason)
    {
        Get("applyleave.aspx");
        Post(null, "leaveFrom", ("leaveFrom", from.ToString("yyyy-MM-dd")));
        // leaveFrom is posted again because the form after the postback must carry it with the
        // other fields.
        return Post("btnApply", ("leaveFrom", from.ToString("yyyy-MM-dd")), ("leaveTo", to.ToString("yyyy-MM-dd")),
            ("type", type), ("days", "1"), ("report", "Head"), ("reason", reason));
    }

    // The cells of each table row that has cells.
    public List<string[]> Rows() => Regex.Matches(Html, "<tr>(.*?)</tr>", RegexOptions.Singleline)
        .Select(row => Regex.Matches(row.Groups[1].Value, "<td>(.*?)</td>", RegexOptions.Singleline)
            .Select(cell => WebUtility.HtmlDecode(Regex.Replace(cell.Groups[1].Value, "<[^>]*>", "").Trim())).ToArray())
        .Where(cells => cells.Length > 0).ToList();

    /// <summary>
    /// Single throws when no row, or more than one row, holds the text, so test texts must be
    /// unique on the page.
    /// </summary>
    public string[] Row(string text) => Rows().Single(cells => cells.Contains(text));

    // The full name of the button with this ID in the table row that holds this text.
    public string ButtonInRow(string text, string id) =>
        Regex.Matches(Html, "<tr>(.*?)</tr>", RegexOptions.Singleline).Select(m => m.Value)
            .Where(row => row.Contains(">" + text + "<")).Select(row => Regex.Match(row, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value).Single();

    // The text of the element with this control ID.
    public string Text(string id) =>
        WebUtility.HtmlDecode(Regex.Match(Html, "id=\"(?:[^\"]*_)?" + Regex.Escape(id) + "\"[^>]*>([^<]*)<").Groups[1].Value);

    // The full name that the page gives the control with this ID.
    public string Name(string id) =>
        Regex.Match(Html, "name=\"((?:[^\"]*\\$)?" + Regex.Escape(id) + ")\"") is { Success: true } m
            ? m.Groups[1].Value : throw new InvalidOperationException(id + " is not on " + Page);

    string Read(HttpResponseMessage response)
    {
        Html = response.Content.ReadAsStringAsync().Result;
        // Page becomes the final address after redirects, which the tests compare.
        Page = response.RequestMessage!.RequestUri!;
        // Any status other than 200 throws with the page body, so a server error fails the test
        // and shows its content.
        if (response.StatusCode != HttpStatusCode.OK) throw new InvalidOperationException(Page + ": " + response.StatusCode + "\n" + Html);
        return Html;
    }
}
