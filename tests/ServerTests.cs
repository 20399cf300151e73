/*
 * Runs the program's entry point on its own STA thread and finds the form it shows through the
 * private static field "form" of Program. Every control is then read or clicked through Invoke on
 * that form's thread. Launchers are found by process name across the whole machine, so Dispose
 * stops monitoring, closes the form, waits for the thread and kills any launcher left running. The
 * tests cover start and relaunch, restart and stop, a launcher that cannot start, and settings
 * that are rejected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FC2ServerChecker.Tests
{
    // Runs the program as it starts (Program.Main on its own thread) and presses its buttons, with
    // the stand-in launcher of stubs/ as the server.
    public class ServerTests : IDisposable
    {
        /// <summary>
        /// Goes four folders up from the test output folder to reach stubs, so it depends on the
        /// build layout.
        /// </summary>
        readonly String stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));
        /// <summary>
        /// GetTempFileName creates an empty file, so this config location exists; the theory's
        /// second row expects an error for a path that does not exist.
        /// </summary>
        readonly String conf = Path.GetTempFileName();
        readonly Thread app = new Thread(() => typeof(Program).Assembly.EntryPoint.Invoke(null, null));
        readonly Form1 form;

        public ServerTests()
        {
            // Windows Forms needs a single-threaded apartment, and it must be set before Start.
            app.SetApartmentState(ApartmentState.STA);
            app.Start();
            FieldInfo field = typeof(Program).GetField("form", BindingFlags.Static | BindingFlags.NonPublic);
            // Invoke needs a window handle, so the constructor waits up to about 10 seconds for
            // one.
            Assert.True(waitFor(() => (field.GetValue(null) as Form1)?.IsHandleCreated == true));
            form = (Form1)field.GetValue(null);
            ui(() => { form.fileLocation.Text = stubs; form.confLocation.Text = conf; form.timeInput.Text = "1"; });
        }

        public void Dispose()
        {
            // Closing the form ends its message loop so the entry point returns and Join can
            // finish.
            ui(() => { form.stopButton.PerformClick(); form.Close(); });
            app.Join();
            foreach (int id in launchers())
                Process.GetProcessById(id).Kill();
            File.Delete(conf);
        }

        void ui(Action action)
        {
            form.Invoke(action);
        }

        String text(System.Windows.Forms.Control control)
        {
            return (String)form.Invoke(new Func<String>(() => control.Text));
        }

        // The ids of the running stand-ins; a process that ends while the list is read is left out
        static int[] launchers()
        {
            List<int> ids = new List<int>();
            foreach (Process process in Process.GetProcesses())
                try
                {
                    // ProcessName throws InvalidOperationException once the process has exited.
                    if (process.ProcessName.Contains("fc2serverlauncher"))
                        ids.Add(process.Id);
                }
                catch (InvalidOperationException) { }
            return ids.ToArray();
        }

        static bool waitFor(Func<bool> condition)
        {
            // The loop polls 200 times 50 ms, and the final call gives the result even when time
            // runs out.
            for (int i = 0; i < 200 && !condition(); i++)
                Thread.Sleep(50);
            return condition();
        }

        // Waits until one stand-in runs, other than the given one, and returns its id
        static int newLauncher(int previous)
        {
            int[] running = null;
            // The assignment inside the lambda keeps the last list read so its single id can be
            // returned. Exactly one entry means no duplicate launcher is running.
            Assert.True(waitFor(() => (running = launchers()).Length == 1 && running[0] != previous));
            return running[0];
        }

        [Fact]
        public void StartLaunchesTheServerAndLaunchesItAgainWhenItIsGone()
        {
            ui(() => form.startButton.PerformClick());
            // 0 is passed when there is no earlier launcher to exclude.
            int first = newLauncher(0);
            // /proc/<id>/cmdline holds NUL-separated arguments. Dropping the program path leaves
            // "-dedicated", the config path and a final NUL.
            Assert.Equal("-dedicated\0" + conf + "\0", File.ReadAllText("/proc/" + first + "/cmdline").Split(new[] { '\0' }, 2)[1]);
            // The first launch already counts as one restart.
            Assert.True(waitFor(() => text(form.outputLabel) == "Monitoring... Server has restarted 1 times"));

            Process.GetProcessById(first).Kill();
            newLauncher(first);
            Assert.True(waitFor(() => text(form.outputLabel) == "Monitoring... Server has restarted 2 times"));
            Assert.Contains("Restarted Server", text(form.generalOutput));
        }

        [Fact]
        public void RestartLaunchesItAnewAndStopEndsItForGood()
        {
            ui(() => form.startButton.PerformClick());
            int first = newLauncher(0);
            // Start pressed again while monitoring leaves one monitor, the one that Stop ends
            ui(() => form.startButton.PerformClick());
            // Restart must end the first launcher and leave exactly one new one.
            ui(() => form.restartButton.PerformClick());
            newLauncher(first);

            ui(() => form.stopButton.PerformClick());
            Assert.True(waitFor(() => launchers().Length == 0));
            Assert.EndsWith("---STOPPED---" + Environment.NewLine, text(form.generalOutput));
            // Waiting longer than the 1-second delay shows that no monitor launches again after
            // Stop.
            Thread.Sleep(2500);
            Assert.Empty(launchers());
        }

        [Fact]
        public void ALauncherThatWillNotStartIsTriedOncePerDelay()
        {
            String folder = Path.Combine(Path.GetTempPath(), "fc2test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The file cannot run, so every launch attempt fails.
            File.WriteAllText(Path.Combine(folder, "fc2serverlauncher.exe"), "not a program");
            ui(() => { form.fileLocation.Text = folder; form.timeInput.Text = "5"; form.startButton.PerformClick(); });
            TimeSpan before = Process.GetCurrentProcess().TotalProcessorTime;
            Thread.Sleep(2000);
            // Less than one second of CPU time in two seconds shows that failed launches are not
            // retried in a busy loop.
            Assert.InRange((Process.GetCurrentProcess().TotalProcessorTime - before).TotalSeconds, 0, 1);
            Directory.Delete(folder, true);
        }

        [Theory]
        [InlineData("/nowhere", null, "1", "Error: Invalid Server Launcher Location")]
        [InlineData(null, "/nowhere/server.cfg", "1", "Error: Invalid Configuration File Location")]
        [InlineData(null, null, "soon", "Error: Delay must be integer")]
        public void StartWithAWrongSettingSaysWhyAndStartsNothing(String folder, String config, String delay, String error)
        {
            ui(() =>
            {
                // A null value in a row keeps the valid setting, so each row breaks only one
                // field.
                form.fileLocation.Text = folder ?? stubs;
                form.confLocation.Text = config ?? conf;
                form.timeInput.Text = delay;
                form.startButton.PerformClick();
            });
            Assert.Equal(error, text(form.outputLabel));
            // Waiting longer than the delay shows that the rejected start launched nothing.
            Thread.Sleep(1500);
            Assert.Empty(launchers());
        }
    }
}
