/*
 * Launches start.sh under bash with RUN_DIR set to a new temp folder and waits until the login
 * page answers. Dispose kills the script's process tree, and tests read the run folder's files
 * through Log.
 */
using System.Diagnostics;

namespace Portal.Tests;

// Starts the portal the way the README does (start.sh, on a fresh run folder and
// database) once for all tests, and stops it afterwards.
public sealed class Site : IDisposable
{
    public const string Url = "http://127.0.0.1:8080/";
    public readonly string RunDir = Directory.CreateTempSubdirectory("portal-").FullName;
    readonly Process start;

    public Site()
    {
        // Refuses to start when a portal is already up, since the polling below would then succeed
        // without this start.
        if (Answers()) throw new InvalidOperationException(Url + " is already in use: stop the running portal first");
        // Walks up from the test binary folder until it reaches one that holds start.sh.
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "start.sh"))) root = Path.GetDirectoryName(root)!;
        var info = new ProcessStartInfo("bash", [Path.Combine(root, "start.sh")]);
        info.Environment["RUN_DIR"] = RunDir;
        start = Process.Start(info)!;
        // Polls once a second for up to five minutes and fails early if the script exits.
        var until = DateTime.Now.AddMinutes(5);
        while (!Answers())
        {
            if (start.HasExited || DateTime.Now > until) throw new InvalidOperationException("the portal did not start; logs in " + RunDir);
            Thread.Sleep(1000);
        }
    }

    static bool Answers()
    {
        // A refused connection surfaces from Result as an AggregateException and counts as not
        // answering.
        try { return new HttpClient().GetAsync(Url + "login.aspx").Result.IsSuccessStatusCode; }
        catch (AggregateException) { return false; }
    }

    public string Log(string name) => File.ReadAllText(Path.Combine(RunDir, name));

    public void Dispose()
    {
        // Kills the whole tree, so processes started by start.sh stop too, not only bash.
        start.Kill(entireProcessTree: true);
        start.WaitForExit();
    }
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site> { }
