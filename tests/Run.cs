using System.Diagnostics;
using Xunit;

// The tests start and end programs by name and click windows by title: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Test helpers: the run folder that stubs/Makefile fills, the built program as a child process, clicks with xdotool.</summary>
static class Run
{
    public static readonly string Folder = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../run"));

    public static Process StandIn(string name)
    {
        var process = Process.Start(Path.Combine(Folder, name + ".exe"));
        Thread.Sleep(300);
        return process;
    }

    public static Process Program(string workingDirectory, string args = "")
    {
        var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppContext.BaseDirectory, "WinStarPosApp.exe") + "\" " + args) { UseShellExecute = false, WorkingDirectory = workingDirectory };
        info.EnvironmentVariables["LD_LIBRARY_PATH"] = Folder;
        info.EnvironmentVariables["MONO_IOMAP"] = "all";
        return Process.Start(info);
    }

    /// <summary>Waits for the window of that title, then clicks at x, y inside it.</summary>
    public static void Click(string title, int x, int y)
    {
        using var xdotool = Process.Start(new ProcessStartInfo("timeout", $"30 xdotool search --sync --name \"{title}\" sleep 1 mousemove --window %1 {x} {y} click 1") { UseShellExecute = false });
        xdotool.WaitForExit();
    }
}
