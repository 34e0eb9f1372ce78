using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Xunit;

public class UpdateTests
{
    /// <summary>Runs the program in a fresh run folder, with the update server stand-in serving <paramref name="served"/> (or that folder) on a free port.</summary>
    static void InFreshFolder(string served, Action<string, Process, Process> test)
    {
        string folder = Path.Combine(Path.GetTempPath(), "WinStarPosApp-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var info = new ProcessStartInfo("python3", $"\"{Path.Combine(Run.Stubs, "update-server.py")}\" \"{served ?? folder}\" {port}") { UseShellExecute = false, RedirectStandardError = true };
        using var server = Process.Start(info);
        using var program = Run.Program(folder, proxy: "http://127.0.0.1:" + port);
        try
        {
            test(folder, server, program);
        }
        finally
        {
            foreach (var process in new[] { program, server })
                if (!process.HasExited)
                    process.Kill();
            // Waiting after Kill makes sure the program is no longer using the folder when it is
            // deleted.
            program.WaitForExit();
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void DownloadUpdateFetchesThePackageAndInstallUpdateUnpacksItOverTheOldFiles() =>
        InFreshFolder(Path.Combine(Run.Folder, "../updates"), (folder, server, program) =>
        {
            // An older RELEASE.txt is written first, so the later comparison shows that the
            // install replaced it.
            File.WriteAllText(Path.Combine(folder, "RELEASE.txt"), "an older release");
            Assert.True(Run.Click(Run.Window, 408, 262));
            Assert.True(Run.WindowAppears("DOWNLOAD FINISHED OK"));
            Assert.True(File.Exists(Path.Combine(folder, "StarPosPb.zip")));

            // Return dismisses the download message before the install click.
            Assert.True(Run.Xdotool("key Return"));
            Assert.True(Run.Click(Run.Window, 677, 262));
            Assert.True(Run.WindowAppears("UPDATE COMPLETED"));
            Assert.Equal(File.ReadAllText(Path.Combine(Run.Stubs, "RELEASE.txt")), File.ReadAllText(Path.Combine(folder, "RELEASE.txt")));
            Assert.True(File.Exists(Path.Combine(folder, "StarPospb.exe")));
        });

    [Fact]
    public void FailedDownloadsSaveNothingAndReportNothingAndInstallUpdateThenSaysItFailed() =>
        InFreshFolder(null, (folder, server, program) =>
        {
            Assert.True(Run.Click(Run.Window, 408, 262));
            string logged;
            // Server errors are read line by line, skipping start-up output, until the first line
            // that logs a request.
            do logged = server.StandardError.ReadLine(); while (!logged.Contains("GET "));
            Assert.Contains("\"GET http://updates.example/data/StarPosPb.zip HTTP/1.1\" 404", logged);
            // The pause gives the program time to show a message or write a file before checking
            // that neither happened.
            Thread.Sleep(2000);
            Assert.False(Run.Xdotool("search --name \"DOWNLOAD FINISHED OK\""));
            Assert.False(File.Exists(Path.Combine(folder, "StarPosPb.zip")));
            Assert.False(Run.Xdotool("search --name \"Download in Progress\""));

            // With the server gone the request fails: the program goes on, as it was.
            server.Kill();
            server.WaitForExit();
            Assert.True(Run.Click(Run.Window, 408, 262));
            Thread.Sleep(2000);
            Assert.False(program.HasExited);
            Assert.False(Run.Xdotool("search --name \"Download in Progress\""));

            // With no package downloaded, install must report failure and leave the program
            // running.
            Assert.True(Run.Click(Run.Window, 677, 262));
            Assert.True(Run.WindowAppears("UPDATE FAILED"));
            Assert.False(program.HasExited);
        });
}
