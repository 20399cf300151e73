/*
 * Holds the entry point, which creates the one Form1 and the ThreadClass that monitors the server;
 * both are kept in static fields for the other methods. startRunning checks the launcher path,
 * config path and delay from the form before handing them to ThreadClass. stopRunning and
 * restartProgram stop the monitoring thread and kill every process whose name contains
 * processName; restartProgram then starts again. Errors in these methods are caught and dropped.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace FC2ServerChecker
{
    static class Program
    {
        private static String processName = "fc2serverlauncher";
        private static String dir = "%PROGRAMFILES%\\Ubisoft\\Far Cry 2\\bin";
        private static String confDir = null;
        private static Form1 form = null;
        private static ThreadClass threadClass = null;
        private static int delay;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            form = new Form1();
            threadClass = new ThreadClass(form);
            Application.Run(form);
        }
        // Starts checking the server process
        public static void startRunning(char status)
        {
            try
            {
                // Strips "\<processName>.exe" case-insensitively, escaped so the backslash and dot
                // match literally. Either the launcher's path or its folder then gives the folder:
                // "D:\FC2\bin\FC2ServerLauncher.exe" becomes "D:\FC2\bin".
                dir = Regex.Replace(form.fileLocation.Text, Regex.Escape("\\" + processName + ".exe"), "", RegexOptions.IgnoreCase);
                if (File.Exists(dir + "\\" + processName + ".exe"))
                {
                    confDir = form.confLocation.Text;
                    if (File.Exists(confDir))
                    {
                        if (Int32.TryParse(form.timeInput.Text, out delay))
                        {
                            // Converts seconds to milliseconds for Thread.Sleep; for example, 30
                            // becomes 30000.
                            delay = delay * 1000;
                            // Status 'r' leaves the current label as it is; any other status
                            // resets the shown count to 0.
                            if (status != 'r')
                                form.setOutputLabel("Monitoring... Server has restarted 0 times");
                            threadClass.startThread(status, processName, dir, confDir, delay);
                        }
                        else
                            form.setOutputLabel("Error: Delay must be integer");
                    }
                    else
                        form.setOutputLabel("Error: Invalid Configuration File Location");
                }
                else
                    form.setOutputLabel("Error: Invalid Server Launcher Location");
            }
            catch { 
            }
        }
        // Stops checking the server process
        public static void stopRunning()
        {
            try
            {
                threadClass.stopThreadRunning();
                foreach (Process process in Process.GetProcesses())
                    if (process.ProcessName.Contains(processName))
                        process.Kill();
                form.setGeneralOutput("---STOPPED---");
            }
            catch { }
        }
        // Restarts the server process
        public static void restartProgram()
        {
            try
            {
                threadClass.stopThreadRunning();
                foreach (Process process in Process.GetProcesses())
                    if (process.ProcessName.Contains(processName))
                        process.Kill();
                // Status 's' makes ThreadClass build a new thread, because the aborted one cannot
                // be started again. startRunning also re-reads every path and the delay from the
                // form.
                startRunning('s');
                form.setGeneralOutput("Restarted Server");
            }
            catch { }
        }
        // Sets the delay between checks, given in seconds
        public static void setTime(int time)
        {
            // startRunning reads the delay from the form's text box again, replacing this value,
            // and the running thread keeps its own copy.
            delay = time * 1000;
        }
        // Sets the name of the server process from its file name
        public static void setFileName(String text)
        {
            processName = text;
            processName = processName.Replace(".exe", "");
        }
    }
}
