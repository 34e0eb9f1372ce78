using System.Diagnostics;
using WinStarPosApp;
using Xunit;

public class ProgramsTests
{
    [Fact]
    public void TerminateEndsOnlyTheNamedProgramAndReportsItsId()
    {
        using var pos = Run.StandIn("StarPospb");
        Assert.Equal("", Form1.TerminateStarPosApps("pdaprintpb"));
        Assert.False(pos.HasExited);

        // The lowercase name still finds the process started as StarPospb, so the match ignores
        // case.
        string report = Form1.TerminateStarPosApps("starpospb");
        Assert.Contains("Process ID:\t" + pos.Id + Environment.NewLine, report);
        Assert.EndsWith("Terminated PID:\t" + pos.Id + Environment.NewLine, report);
        Assert.True(pos.WaitForExit(5000));
    }

    [Fact]
    public void CommandLineTwoEndsThePdaPrintProgramAndExitsZero()
    {
        using var pda = Run.StandIn("Pdaprintpb");
        using var program = Run.Program(Run.Folder, "2");
        Assert.True(program.WaitForExit(30000));
        Assert.Equal(0, program.ExitCode);
        Assert.True(pda.WaitForExit(5000));
    }

    [Fact]
    public void StarPosProgramButtonStartsANewPosProgramAndExits()
    {
        using var old = Run.StandIn("StarPospb");
        using var program = Run.Program(Run.Folder);
        Assert.True(Run.Click(Run.Window, 408, 56));
        Assert.True(program.WaitForExit(30000));
        Assert.Equal(0, program.ExitCode);
        Assert.True(old.WaitForExit(5000));

        // Every StarPospb process is killed, and at least one must have a new id, the one the
        // click started.
        var running = Process.GetProcessesByName("StarPospb");
        foreach (var process in running)
            process.Kill();
        Assert.Contains(running, process => process.Id != old.Id);
    }
}
