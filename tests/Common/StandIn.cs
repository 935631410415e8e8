// Starts a stand-in server (stubs/AsmxHost serving a copy of a site folder) on a free loopback port for a test.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

public sealed class StandIn : IDisposable
{
    /// <summary>
    /// Found once, as the nearest folder at or above the base directory that holds Enterprise.slnx.
    /// </summary>
    public static readonly string Root = FindRoot();
    public readonly string Site;
    public readonly int Port;
    readonly Process process;

    public string Url(string asmx) { return "http://127.0.0.1:" + Port + "/" + asmx; }

    static string FindRoot()
    {
        // BaseDirectory ends with a slash, and GetDirectoryName("/r/bin/") returns "/r/bin", so
        // the trim is what makes each step go up one level.
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "Enterprise.slnx"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        return dir;
    }

    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
        foreach (string dir in Directory.GetDirectories(from)) Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
    }

    // site: a path below the repository's root, e.g. "stubs/TmsServer/site"; asmx: a service to wait for.
    public static StandIn Start(string site, string asmx) { return new StandIn(site, asmx); }

    StandIn(string site, string asmx)
    {
        // Each instance serves its own temporary copy of the site, so files written there leave
        // the repository untouched, and Dispose removes them.
        Site = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        Copy(Path.Combine(Root, site), Site);
        // Port 0 lets the system pick a free loopback port; stopping the probe frees that port for
        // AsmxHost.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "stubs/AsmxHost/bin/AsmxHost.exe") + "\" " + Port + " \"" + Site + "\"")
        { UseShellExecute = false, RedirectStandardOutput = true });
        // Waits for the host's first line of output, then waits for the named service's WSDL to
        // answer.
        process.StandardOutput.ReadLine();
        using (WebClient client = new WebClient()) client.DownloadString(Url(asmx) + "?wsdl");
    }

    public void Dispose()
    {
        // Kill throws InvalidOperationException once the process has exited; that error, like an
        // IOException from the delete, is ignored.
        try { process.Kill(); process.WaitForExit(5000); } catch (InvalidOperationException) { }
        try { Directory.Delete(Site, true); } catch (IOException) { }
    }
}
