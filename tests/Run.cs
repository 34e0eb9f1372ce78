using System.Diagnostics;
using Xunit;

// The tests start and end programs by name and click windows by title: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Test helpers: the run folder that stubs/Makefile fills, the built program as a child process, clicks with xdotool.</summary>
static class Run
{
    public const string Window = "Windows Star Apps 1.0";
    public static readonly string Folder = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../run"));
    public static readonly string Stubs = Path.Combine(Folder, "../stubs");

    public static Process StandIn(string name)
    {
        var process = Process.Start(Path.Combine(Folder, name + ".exe"));
        Thread.Sleep(300);
        return process;
    }

    public static Process Program(string workingDirectory, string args = "", string proxy = "")
    {
        var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppContext.BaseDirectory, "WinStarPosApp.exe") + "\" " + args) { UseShellExecute = false, WorkingDirectory = workingDirectory };
        info.EnvironmentVariables["LD_LIBRARY_PATH"] = Folder;
        info.EnvironmentVariables["MONO_IOMAP"] = "all";
        info.EnvironmentVariables["http_proxy"] = proxy;
        return Process.Start(info);
    }

    /// <summary>Waits for the window of that title, then clicks at x, y inside it.</summary>
    public static bool Click(string title, int x, int y) => Xdotool($"search --sync --name \"{title}\" sleep 1 mousemove --window %1 {x} {y} click 1");

    public static bool WindowAppears(string title) => Xdotool($"search --sync --name \"{title}\"");

    /// <summary>Runs xdotool for at most 30 seconds; true when it succeeded.</summary>
    public static bool Xdotool(string args)
    {
        for (int attempt = 1; ; attempt++)
        {
            using var xdotool = Process.Start(new ProcessStartInfo("timeout", "30 xdotool " + args) { UseShellExecute = false, RedirectStandardError = true });
            string errors = xdotool.StandardError.ReadToEnd();
            xdotool.WaitForExit();
            // A window that closes while xdotool reads it ends the search with BadWindow: search again.
            if (xdotool.ExitCode == 0 || attempt == 3 || !errors.Contains("BadWindow"))
                return xdotool.ExitCode == 0;
        }
    }
}
