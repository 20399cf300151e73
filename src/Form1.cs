using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FC2ServerChecker
{
    public partial class Form1 : Form
    {
        // The maps of the cycle in the order they were chosen, as the config file names them
        private List<String> mapCycle = new List<String>();

        public Form1()
        {
            InitializeComponent();
        }
        // Fills the PunkBuster boxes from the default PunkBuster directory
        private void Form1_Load(object sender, EventArgs e)
        {
            pbpowerBox.Text = PunkBuster.loadFile("pbpower.dat");
            pbrconBox.Text = PunkBuster.loadFile("pbrcon.dat");
            pbsvBox.Text = PunkBuster.loadFile("pbsv.cfg");
        }
        // Shows a status message; the monitoring thread calls it too
        public void setOutputLabel(String text)
        {
            if (InvokeRequired)
                Invoke(new Action<String>(setOutputLabel), text);
            else
                outputLabel.Text = text;
        }
        // Adds a line to the log; the monitoring thread calls it too
        public void setGeneralOutput(String text)
        {
            if (InvokeRequired)
                Invoke(new Action<String>(setGeneralOutput), text);
            else
                generalOutput.AppendText(text + Environment.NewLine);
        }
        // Adds a line of the loaded config file to the configuration box
        public void setConfigArea(String text)
        {
            configArea.AppendText(text + Environment.NewLine);
        }
        // Returns the map cycle with every map followed by a semi-colon
        public String getMapCycle()
        {
            String cycle = "";
            foreach (String map in mapCycle)
                cycle += map + ";";
            return cycle;
        }
        // Adds a map to the cycle unless it is in it already
        public void setMapCycle(String map)
        {
            if (!mapCycle.Contains(map))
                mapCycle.Add(map);
        }
        // Unchecks every map and empties the cycle
        public void nullMapCycle()
        {
            for (int i = 0; i < mapCycleBox.Items.Count; i++)
                mapCycleBox.SetItemChecked(i, false);
            mapCycle.Clear();
        }
        // Checking a custom map adds it to the cycle, unchecking takes it out
        private void mapCycleBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            String map = "user maps\\downloads\\" + mapCycleBox.Items[e.Index];
            if (e.NewValue == CheckState.Checked)
                setMapCycle(map);
            else
                mapCycle.Remove(map);
        }
        // The chosen launcher's name is the process that is watched, its folder the one it starts from
        private void browseLauncherButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Server Launcher(*.exe)|*.exe|All Files(*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Program.setFileName(Path.GetFileName(dialog.FileName));
                fileLocation.Text = Path.GetDirectoryName(dialog.FileName);
            }
        }
        private void startButton_Click(object sender, EventArgs e)
        {
            Program.startRunning('s');
        }
        private void stopButton_Click(object sender, EventArgs e)
        {
            Program.stopRunning();
        }
        private void restartButton_Click(object sender, EventArgs e)
        {
            Program.restartProgram();
        }
        private void browseConfigButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.CheckFileExists = false;
            if (dialog.ShowDialog() == DialogResult.OK)
                confLocation.Text = dialog.FileName;
        }
        private void loadConfigButton_Click(object sender, EventArgs e)
        {
            configArea.Clear();
            new Config(this).loadFile(confLocation.Text);
        }
        private void saveConfigButton_Click(object sender, EventArgs e)
        {
            new CreateConfig(this, confLocation.Text).generateConfig();
        }
        private void loadMapsButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
                new CustomMaps(this).loadCustomMapDir(dialog.SelectedPath);
        }
        private void loadPbpowerButton_Click(object sender, EventArgs e)
        {
            pbpowerBox.Text = PunkBuster.manualLoad("pbpower.dat");
        }
        private void loadPbrconButton_Click(object sender, EventArgs e)
        {
            pbrconBox.Text = PunkBuster.manualLoad("pbrcon.dat");
        }
        private void loadPbsvButton_Click(object sender, EventArgs e)
        {
            pbsvBox.Text = PunkBuster.manualLoad("pbsv.cfg");
        }
        // Saves to the folder of the last file loaded by hand, or to the default one
        private void savePbButton_Click(object sender, EventArgs e)
        {
            PunkBuster.saveFiles(pbpowerBox.Text, pbrconBox.Text, pbsvBox.Text, PunkBuster.getPBDir());
        }
    }
}
