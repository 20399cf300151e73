using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace FC2ServerChecker
{
    class ThreadClass
    {
        Thread probeThread;
        String processName;
        String dir;
        String confDir;
        int delay;
        int numRestarts;

        Form1 form;

        public ThreadClass(Form1 formInstance)
        {
            form = formInstance;
        }

        /// <summary>
        /// Stops the thread monitoring until now, since one thread may monitor at a time. A thread
        /// runs only once, so status 's' and any start after one has run create a new thread; any
        /// other status with none created yet throws.
        /// </summary>
        public void startThread(char status, String aProcessName, String aDir, String aConfDir, int aDelay)
        {
            this.processName = aProcessName;
            this.dir = aDir;
            this.confDir = aConfDir;
            this.delay = aDelay;
            if (probeThread != null)
                probeThread.Abort();
            if (status == 's' || probeThread != null)
                probeThread = new Thread(new ThreadStart(this.startThreadRunning));
            probeThread.Start();
        }
        // Starts monitoring again after a delay if the server is currently running
        public void restart()
        {
            if (isRunning(processName))
            {
                Thread.Sleep(delay);
                startThread('s', processName, dir, confDir, delay);
            }
        }
        // Starts the server and monitors its running status
        public void startThreadRunning()
        {
            // Polls forever until stopThreadRunning aborts the thread; delay is in milliseconds.
            while (true)
            {
                if (!isRunning(processName))
                {
                    try
                    {
                        ProcessStartInfo procInfo = new ProcessStartInfo(dir + "\\" + processName + ".exe");
                        // The config path is quoted so a path with spaces reaches the launcher as
                        // one argument.
                        procInfo.Arguments = "-dedicated \"" + confDir + "\"";
                        Process.Start(procInfo);
                        // Counts every launch, including the first one after monitoring starts.
                        numRestarts++;
                        form.setOutputLabel("Monitoring... Server has restarted " + numRestarts.ToString() + " times");
                        form.setGeneralOutput("Restarted Server");
                        Thread.Sleep(delay);
                    }
                    // A launcher that fails to start is tried again after the delay.
                    catch { Thread.Sleep(delay); }
                }
                else
                    Thread.Sleep(delay);
            }
        }
        // Stops the thread monitoring the server
        public void stopThreadRunning()
        {
            if (probeThread != null)
                probeThread.Abort();
            numRestarts = 0;
        }
        // Check if the server process is running
        private bool isRunning(String name)
        {
            bool processFlag = false;

            // Matches by substring, so any process whose name contains the given name counts as
            // the server.
            foreach (Process process in Process.GetProcesses())
                try
                {
                    if (process.ProcessName.Contains(name))
                        processFlag = true;
                }
                // Under Mono the name is read when asked for, and throws for a process that has
                // ended since the list was taken, such as the one just killed by a restart.
                catch (InvalidOperationException) { }
            return processFlag;
        }
    }
}
