/*
 * Lets the user kill and restart two programs, list running processes, and download and unpack an
 * update archive. Program.Main passes the command-line arguments to the constructor. With an
 * argument, the form runs one termination and exits without being shown; otherwise the buttons
 * drive everything. A download runs on its own thread and reports success by sending a message to
 * the DwlStop button, whose handler resets the spinner and tells the user to press Install Update.
 * The download and the install both use StarPosPb.zip in the current directory.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Threading.Tasks;
using System.IO.Compression;
using System.Net.Http;

namespace WinStarPosApp
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Win32 SendMessage is used so the download thread can reach a button through its raw
        /// window handle instead of touching the WinForms control across threads.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        public string gs_starpos_pid = "";
        public string gs_dirpath = "";
        public string gs_fullappname = "";

        public Form1(string[] args)
        {
            InitializeComponent();
            // The argument count is shown in the nArgs label. Any argument at all makes the
            // launcher exit below, so the form never appears in that mode.
            int arg_ct = args.Length;
            DownloadLabel.Text = "";
            nArgs.Text = arg_ct.ToString();
            if (arg_ct > 0)
            {
                // Waits three seconds on the UI thread before terminating. "1" targets starpospb
                // and "2" targets pdaprintpb; any other value only waits and exits.
                Task.Delay(3000).Wait();
                if (args[0] == "1")
                {
                    txtAllProcesses.Text = String.Empty;
                    txtAllProcesses.Text = TerminateStarPosApps("starpospb");
                }

                if (args[0] == "2")
                {
                    txtAllProcesses.Text = String.Empty;
                    txtAllProcesses.Text = TerminateStarPosApps("pdaprintpb");
                }
                Environment.Exit(0);
            }

        }

        private void Click_StartPos(object sender, EventArgs e)
        {
            txtAllProcesses.Text = String.Empty;
            txtAllProcesses.Text = TerminateStarPosApps("starpospb");

            // Matching processes are killed before the new instance starts. The launcher then
            // waits two seconds and exits.
            Process.Start(new ProcessStartInfo { FileName = "StarPospb.exe", Arguments = "" });
            Task.Delay(2000).Wait();
            Environment.Exit(0);
        }

        private void Click_StartPda(object sender, EventArgs e)
        {
            txtAllProcesses.Text = String.Empty;
            txtAllProcesses.Text = TerminateStarPosApps("pdaprintpb");

            Process.Start(new ProcessStartInfo { FileName = "Pdaprintpb.exe", Arguments = "" });
            Task.Delay(2000).Wait();
            Environment.Exit(0);
        }
        public static string ListAllApplications()
        {
            StringBuilder stringBuilder = new StringBuilder();
            Process[] processlist = Process.GetProcesses();
            foreach (Process process in processlist)
            {
                // An exception partway through keeps the lines already appended for that process
                // and moves on to the next one.
                try
                {
                    stringBuilder.Append("Window Title:\t" + process.MainWindowTitle + Environment.NewLine);
                    stringBuilder.Append("Process Name:\t" + process.ProcessName + Environment.NewLine);
                    stringBuilder.Append("Process ID:\t" + process.Id.ToString() + Environment.NewLine);
                    stringBuilder.Append("Window Handle:\t" + process.MainWindowHandle.ToString() + Environment.NewLine);
                    stringBuilder.Append("Memory Allocation:\t" + process.PrivateMemorySize64.ToString() + Environment.NewLine);
                    stringBuilder.Append(Environment.NewLine);
                }
                catch { }

            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Kills every process whose name contains appname, ignoring case, and returns a text
        /// report. Each kill is deferred until the next match is found, and the last match is
        /// killed after the loop. For matches with PIDs 10 and 20, the report reads: details of 10,
        /// "Terminated PID: 10", details of 20, "Terminated PID: 20".
        /// </summary>
        public static string TerminateStarPosApps(string appname)
        {
            StringBuilder stringBuilder = new StringBuilder();
            Process[] processlist = Process.GetProcesses();
            string wpid = "";
            foreach (Process process in processlist)
            {

                try
                {
                    if (process.ProcessName.Contains(appname, StringComparison.OrdinalIgnoreCase))
                    {
                        // If this Kill throws, the catch skips the current process, and wpid keeps
                        // the earlier PID so the next match retries it.
                        if (wpid != "")
                        {
                            Process.GetProcessById(Convert.ToInt32(wpid)).Kill();
                            stringBuilder.Append("Terminated PID:\t" + wpid + Environment.NewLine);
                        }
                        wpid = process.Id.ToString();
                        stringBuilder.Append("Window Title:\t" + process.MainWindowTitle + Environment.NewLine);
                        stringBuilder.Append("Process Name:\t" + process.ProcessName + Environment.NewLine);
                        stringBuilder.Append("Process ID:\t" + process.Id.ToString() + Environment.NewLine);
                        stringBuilder.Append("Window Handle:\t" + process.MainWindowHandle.ToString() + Environment.NewLine);
                        stringBuilder.Append("Memory Allocation:\t" + process.PrivateMemorySize64.ToString() + Environment.NewLine);
                        stringBuilder.Append(Environment.NewLine);
                    }

                }
                catch { }

            }
            // Kills the last match outside the per-process try, so an exception here reaches the
            // caller.
            if (wpid != "")
            {
                Process.GetProcessById(Convert.ToInt32(wpid)).Kill();
                stringBuilder.Append("Terminated PID:\t" + wpid + Environment.NewLine);
            }
            return stringBuilder.ToString();
        }

        private void Click_ViewPgms(object sender, EventArgs e)
        {
            txtAllProcesses.Text = String.Empty;
            txtAllProcesses.Text = ListAllApplications();
        }

        private void Click_TermPos(object sender, EventArgs e)
        {
            txtAllProcesses.Text = String.Empty;
            txtAllProcesses.Text = TerminateStarPosApps("starpospb");

        }

        private void Click_TermPda(object sender, EventArgs e)
        {
            txtAllProcesses.Text = String.Empty;
            txtAllProcesses.Text = TerminateStarPosApps("pdaprintpb");

        }

        private void Click_Update_Pos(object sender, EventArgs e)
        {
            SpinnerBox.Visible = true;
            // Invoke is called on the UI thread here, so the delegate runs at once, before the
            // worker thread starts.
            this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
            {
                DownloadLabel.Text = "Download in Progress .....";
                SpinnerBox.Visible = true;
                SpinnerBox.Enabled = true;
                Cursor = Cursors.WaitCursor;
            }));

            // The handle is read here on the UI thread. The worker only ever uses the raw IntPtr.
            IntPtr bhdl = DwlStop.Handle;
            System.Threading.Thread thread = new System.Threading.Thread(() => StartDownload(bhdl));
            thread.Start();
        }

        private async void StartDownload(IntPtr BtnHandle)
        {
            string currentDir = Directory.GetCurrentDirectory();
            string newModulePath = Path.Combine(currentDir, "StarPosPb.zip");
            // The archive URL is this base plus data/StarPosPb.zip.
            string dw_url = "http://updates.example/";
            string host_url = dw_url + "data/StarPosPb.zip";

            try
            {
                using HttpClient httpClient = new HttpClient();
                using HttpResponseMessage response = await httpClient.GetAsync(host_url);

                if (response.IsSuccessStatusCode)
                {
                    // FileMode.Create overwrites any earlier StarPosPb.zip.
                    using (FileStream fs = new FileStream(newModulePath, FileMode.Create))
                    {
                        await response.Content.CopyToAsync(fs);
                    }
                    // On success, the method signals DwlStop and returns before the reset below.
                    // Click_Download_Ended, DwlStop's click handler, then restores the spinner and
                    // label.
                    SendMessage(BtnHandle, 0x00F5, IntPtr.Zero, IntPtr.Zero);
                    return;
                }
            }
            catch { }
            // Reached after a non-success status or any exception. It hides the spinner and clears
            // the label without any error message.
            this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
            {
                SpinnerBox.Visible = false;
                Cursor = Cursors.Default;
                DownloadLabel.Text = "";
            }));
        }



        private void Click_InstallUpd(object sender, EventArgs e)
        {
            string newModulePath = Directory.GetCurrentDirectory() + "\\StarPosPb.zip";
            string destination = Directory.GetCurrentDirectory();
            try
            {
                // The third argument allows existing files in the current directory to be
                // overwritten by the archive's entries.
                ZipFile.ExtractToDirectory(newModulePath, destination, true);
            }
            catch (Exception ex)
            {
                // A missing or bad archive ends here, and DownloadLabel keeps its text.
                MessageBox.Show(ex.Message, "UPDATE FAILED", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Application Has been Updated to Latest Release", "UPDATE COMPLETED", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DownloadLabel.Text = "";
        }

        private void Click_Download_Ended(object sender, EventArgs e)
        {
            // This handler runs on the UI thread, so Invoke runs the delegate inline. The message
            // box then blocks until the user dismisses it.
            this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
            {
                SpinnerBox.Visible = false;
                Cursor = Cursors.Default;
                DownloadLabel.Text = "Download Finished OK";
            }));
            SpinnerBox.Visible = false;
            MessageBox.Show("Press [Install Update] to Update the Application", "DOWNLOAD FINISHED OK", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
    }
}
