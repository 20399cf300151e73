/*
 * Tests PunkBuster file loading and saving against a temporary data folder. The constructor
 * creates the nested pb folder there and points XDG_DATA_HOME at it, and Dispose restores the old
 * value and deletes the folder. The tests check that opening the window reads the default folder,
 * that Save with nothing chosen writes there, and that saveFiles writes only into the folder it is
 * given.
 */
using System;
using System.IO;
using Xunit;

namespace FC2ServerChecker.Tests
{
    // Points the default PunkBuster folder (under the local application data folder, which Mono
    // takes from XDG_DATA_HOME) at a folder of the test's own.
    public class PunkBusterTests : IDisposable
    {
        readonly String data = Path.Combine(Path.GetTempPath(), "fc2pb-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The value is read before the constructor changes it, so Dispose can put back even a
        /// null, which removes the variable.
        /// </summary>
        readonly String previous = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        readonly String pb;

        public PunkBusterTests()
        {
            pb = Path.Combine(data, "PunkBuster", "FCX", "pb");
            Directory.CreateDirectory(pb);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", previous);
            Directory.Delete(data, true);
        }

        [Fact]
        public void OpeningTheWindowShowsTheFilesOfTheDefaultFolder()
        {
            File.WriteAllText(Path.Combine(pb, "pbpower.dat"), "power");
            File.WriteAllText(Path.Combine(pb, "pbrcon.dat"), "rcon");
            File.WriteAllText(Path.Combine(pb, "pbsv.cfg"), "pb_sv_enable");
            using (Form1 form = new Form1())
            {
                // Show raises Load, where Form1_Load reads the files; constructing the form alone
                // would leave the boxes empty.
                form.Show();
                Assert.Equal(new[] { "power", "rcon", "pb_sv_enable" }, new[] { form.pbpowerBox.Text, form.pbrconBox.Text, form.pbsvBox.Text });
            }
        }

        [Fact]
        public void SaveWithNoFolderChosenRewritesTheDefaultFolder()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // PerformClick raises Click only when the button can be selected, which needs its
                // tab page to be shown.
                form.tabControl.SelectedTab = form.punkBusterPage;
                form.pbpowerBox.Text = "power";
                form.pbrconBox.Text = "rcon";
                form.pbsvBox.Text = "pb_sv_enable";
                form.savePbButton.PerformClick();
            }
            Assert.Equal("power", File.ReadAllText(Path.Combine(pb, "pbpower.dat")));
            Assert.Equal("rcon", File.ReadAllText(Path.Combine(pb, "pbrcon.dat")));
            Assert.Equal("pb_sv_enable", File.ReadAllText(Path.Combine(pb, "pbsv.cfg")));
        }

        [Fact]
        public void SaveFilesWritesIntoTheChosenFolder()
        {
            // The trailing separator lets the file names be appended directly at 343 to 345.
            String chosen = Path.Combine(data, "chosen") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(chosen);
            PunkBuster.saveFiles("power", "rcon", "pb_sv_enable", chosen);
            Assert.Equal("power", File.ReadAllText(chosen + "pbpower.dat"));
            Assert.Equal("rcon", File.ReadAllText(chosen + "pbrcon.dat"));
            Assert.Equal("pb_sv_enable", File.ReadAllText(chosen + "pbsv.cfg"));
            // Writing to the chosen folder must leave the default folder untouched.
            Assert.Empty(Directory.GetFiles(pb));
        }
    }
}
