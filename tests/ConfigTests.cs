/*
 * Checks the map cycle, config loading and config saving on a real Form1. xUnit builds a new
 * instance for each test, so every test gets its own form and its own temporary folder. That
 * folder holds two .fc2map files and one text file, and CustomMaps loads it into the map list
 * before the test body runs. Dispose removes the form and the folder. Saved files are checked both
 * line by line and by loading them back into a second form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FC2ServerChecker.Tests
{
    public class ConfigTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives the GUID as 32 hex digits with no hyphens, so parallel or repeated
        /// runs never share a folder.
        /// </summary>
        readonly String folder = Path.Combine(Path.GetTempPath(), "fc2test-" + Guid.NewGuid().ToString("N"));
        readonly Form1 form = new Form1();

        public ConfigTests()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "alpha.fc2map"), "");
            File.WriteAllText(Path.Combine(folder, "beta.fc2map"), "");
            // This file is not a map, and the first test expects only the two .fc2map names in the
            // list.
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
            // The folder is passed here with a trailing separator and at 239 and 253 without one,
            // so both forms are exercised.
            new CustomMaps(form).loadCustomMapDir(folder + Path.DirectorySeparatorChar);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        String log()
        {
            // Error messages from saving reach this box through setGeneralOutput.
            return form.generalOutput.Text;
        }

        [Fact]
        public void CustomMapsListsFileNamesNotPaths()
        {
            // Sorting the items keeps the check independent of the order in which the directory is
            // listed.
            Assert.Equal(new[] { "alpha.fc2map", "beta.fc2map" }, form.mapCycleBox.Items.Cast<String>().OrderBy(s => s));
        }

        [Fact]
        public void CheckingMapsBuildsTheCycleOnceEachAndNullClearsIt()
        {
            // SetItemChecked raises ItemCheck, so checking item 1 before item 0 puts item 1 first
            // in the cycle, because the list keeps the order of checking.
            form.mapCycleBox.SetItemChecked(1, true);
            form.mapCycleBox.SetItemChecked(0, true);
            // The path is already in the cycle, so the Contains test in setMapCycle leaves the
            // cycle at two entries.
            form.setMapCycle("user maps\\downloads\\" + form.mapCycleBox.Items[0]);
            Assert.Equal("user maps\\downloads\\" + form.mapCycleBox.Items[1] + ";user maps\\downloads\\" + form.mapCycleBox.Items[0] + ";", form.getMapCycle());
            form.mapCycleBox.SetItemChecked(1, false);
            Assert.Equal("user maps\\downloads\\" + form.mapCycleBox.Items[0] + ";", form.getMapCycle());
            // Each uncheck fires ItemCheck and removes its map before Clear runs, so both the
            // checks and the cycle end up empty.
            form.nullMapCycle();
            Assert.Equal("", form.getMapCycle());
            Assert.Empty(form.mapCycleBox.CheckedItems);
        }

        [Fact]
        public void LoadConfigFillsTheFieldsChecksTheMapsAndShowsTheFile()
        {
            String conf = Path.Combine(folder, "server.cfg");
            // The lines starting with ';' are comments. The third map_cycle entry is not in the
            // loaded list, so only alpha and beta are expected to be checked and kept in the
            // cycle.
            File.WriteAllText(conf, "; Server name\nSetSetting server_name My Server\n;Deathmatch, TeamDeathmatch, Uprising, Ctf\n" +
                "SetSetting gamemode Deathmatch\nSetSetting map_cycle user maps\\downloads\\alpha.fc2map;user maps\\downloads\\beta.fc2map;user maps\\x.fc2map\n" +
                "SetSetting matchPassword secret\nSetSetting minplayers 2\nSetSetting maxplayers 12\nSetSetting inroundtime 600\nSetSetting weather_type 75\n");
            new Config(form).loadFile(conf);

            Assert.Equal("My Server", form.serverNameBox.Text);
            Assert.Equal("Deathmatch", form.gameModeBox.Text);
            Assert.Equal("secret", form.matchPassword.Text);
            Assert.Equal("2", form.minPlayersBox.Text);
            Assert.Equal("12", form.maxPlayersBox.Text);
            // 600 seconds is shown as "10 min".
            Assert.Equal("10 min", form.inRoundTimeBox.Text);
            Assert.Equal("Overcast", form.weatherTypeBox.Text);
            Assert.Equal(2, form.mapCycleBox.CheckedItems.Count);
            Assert.Equal("user maps\\downloads\\alpha.fc2map;user maps\\downloads\\beta.fc2map;", form.getMapCycle());
            // Each line of the file is echoed into configArea through setConfigArea.
            Assert.Contains("SetSetting server_name My Server", form.configArea.Text);
        }

        [Fact]
        public void SaveConfigWritesTheFieldsAndLoadsBackTheSame()
        {
            form.serverNameBox.Text = "My Server";
            // Shown names differ from saved values: this mode is expected as Ctf and "20 min" as
            // 1200 (20 × 60) seconds.
            form.gameModeBox.Text = "Capture The Diamond";
            form.matchPassword.Text = "secret";
            form.minPlayersBox.Text = "2";
            form.maxPlayersBox.Text = "12";
            form.inRoundTimeBox.Text = "20 min";
            form.weatherTypeBox.Text = "Stormy";
            form.mapCycleBox.SetItemChecked(0, true);
            form.mapCycleBox.SetItemChecked(1, true);
            String conf = Path.Combine(folder, "saved.cfg");
            new CreateConfig(form, conf).generateConfig();

            String[] lines = File.ReadAllLines(conf);
            Assert.Contains("SetSetting gamemode Ctf", lines);
            Assert.Contains("SetSetting matchPassword secret", lines);
            Assert.Contains("SetSetting inroundtime 1200", lines);
            Assert.Contains("SetSetting weather_type 100", lines);
            // The saved map_cycle line has no trailing semicolon, unlike getMapCycle.
            Assert.Contains("SetSetting map_cycle " + form.getMapCycle().TrimEnd(';'), lines);

            using (Form1 loaded = new Form1())
            {
                // The second form needs the same maps in its list, otherwise loading cannot check
                // them and the cycles would differ.
                new CustomMaps(loaded).loadCustomMapDir(folder);
                new Config(loaded).loadFile(conf);
                foreach (Func<Form1, Control> box in new Func<Form1, Control>[] { f => f.serverNameBox, f => f.gameModeBox, f => f.matchPassword,
                    f => f.minPlayersBox, f => f.maxPlayersBox, f => f.inRoundTimeBox, f => f.weatherTypeBox })
                    Assert.Equal(box(form).Text, box(loaded).Text);
                Assert.Equal(form.getMapCycle(), loaded.getMapCycle());
            }
        }

        [Fact]
        public void SaveConfigKeepsEveryMapWhenOneNameStartsAnother()
        {
            // This name begins with the full name of alpha.fc2map, and all three maps must still
            // be written.
            File.WriteAllText(Path.Combine(folder, "alpha.fc2map.fc2map"), "");
            // The list is emptied first so that reloading the folder does not add the
            // constructor's maps a second time.
            form.mapCycleBox.Items.Clear();
            new CustomMaps(form).loadCustomMapDir(folder);
            // A game mode and a numeric minimum are set because the theory below shows that saving
            // fails without them.
            form.gameModeBox.Text = "Uprising";
            form.minPlayersBox.Text = "2";
            foreach (String map in new[] { "alpha.fc2map", "alpha.fc2map.fc2map", "beta.fc2map" })
                form.mapCycleBox.SetItemChecked(form.mapCycleBox.Items.IndexOf(map), true);
            String conf = Path.Combine(folder, "saved.cfg");
            new CreateConfig(form, conf).generateConfig();
            Assert.Contains("SetSetting map_cycle " + form.getMapCycle().TrimEnd(';'), File.ReadAllLines(conf));
        }

        /// <summary>
        /// Each row breaks one check. No file may be written, and the log must show both the
        /// specific error and the general one.
        /// </summary>
        [Theory]
        [InlineData("", "2", "---PLEASE SET A GAME MODE---")]
        [InlineData("Uprising", "two", "---MIN PLAYERS MUST BE A NUMBER---")]
        public void SaveConfigWritesNothingWhenACheckFails(String gameMode, String minPlayers, String error)
        {
            form.gameModeBox.Text = gameMode;
            form.minPlayersBox.Text = minPlayers;
            form.mapCycleBox.SetItemChecked(0, true);
            String conf = Path.Combine(folder, "bad.cfg");
            new CreateConfig(form, conf).generateConfig();
            Assert.False(File.Exists(conf));
            Assert.Contains(error, log());
            Assert.Contains("---ERROR IN CONFIG FILE, RECHECK---", log());
        }
    }
}
