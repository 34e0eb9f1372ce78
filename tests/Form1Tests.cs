/*
 * Builds Form1 inside the test process and checks the window it makes from an empty argument
 * array, and the text ListAllApplications returns for running processes.
 */
using System.Diagnostics;
using WinStarPosApp;
using Xunit;

public class Form1Tests
{
    [Fact]
    public void StartBuildsTheWindowWithItsResourcesAndNoArguments()
    {
        using var form = new Form1(new string[0]);
        Assert.Equal("Windows Star Apps 1.0", form.Text);
        // With no arguments the nArgs control shows a count of zero.
        Assert.Equal("0", form.Controls["nArgs"].Text);
        Assert.NotNull(form.Icon);
        Assert.NotNull(((PictureBox)form.Controls["SpinnerBox"]).Image);
    }

    [Fact]
    public void ViewApplicationsListsThisProcessWithItsId()
    {
        var own = Process.GetCurrentProcess();
        string list = Form1.ListAllApplications();
        // The name and id lines must appear together, each ended by a newline.
        Assert.Contains("Process Name:\t" + own.ProcessName + Environment.NewLine + "Process ID:\t" + own.Id + Environment.NewLine, list);
    }
}
