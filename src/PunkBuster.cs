/*
 * Reads and writes the PunkBuster files pbpower.dat, pbrcon.dat and pbsv.cfg. loadFile reads a
 * file from the default folder under local application data. manualLoad lets the user pick a file
 * and, once it has been read, stores its folder in pbdir; getPBDir returns that folder so a caller
 * can pass it back to saveFiles. Every method catches its own errors, so a failure shows up only
 * as an empty string or an unwritten file.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace FC2ServerChecker
{
    static class PunkBuster
    {
        /// <summary>
        /// Folder of the last file chosen in the dialog, kept even when reading that file fails;
        /// pbdir takes it only after a successful read.
        /// </summary>
        private static String fileDirectory;
        private static String pbdir;

        // Reads a PunkBuster file from the default PunkBuster directory
        public static String loadFile(String fileName)
        {
            String appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            FileStream stream;
            String pbPath = appData + "\\PunkBuster\\FCX\\pb\\";
            String contents = "";
            try
            {
                stream = new FileStream(pbPath + fileName, FileMode.Open);
                StreamReader reader = new StreamReader(stream);
                contents = reader.ReadToEnd();
                reader.Close();
            }
            catch (Exception) { }
            // Empty when the file is missing, unreadable or actually empty; callers cannot tell
            // these cases apart.
            return contents;
        }
        // Writes the PunkBuster files to the chosen directory, or the default one if none is given
        public static void saveFiles(String pbpower, String pbrcon, String pbsv, String pbdir)
        {
            try
            {
                String appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                String pbPath;
                // No pbdir, as before any file was loaded by hand, means the default folder; a
                // non-empty one must end with a separator, because file names are appended to it.
                if (!String.IsNullOrEmpty(pbdir))
                    pbPath = pbdir;
                else
                    pbPath = appData + "\\PunkBuster\\FCX\\pb\\";

                // loadFile always looks in the default folder, not in pbPath. When it yields an
                // empty string, an empty file is created at pbPath first, and WriteAllText then
                // replaces its contents.
                if (loadFile("pbpower.dat").Equals(""))
                {
                    FileStream powerFile = new FileStream(pbPath + "pbpower.dat", FileMode.Create);
                    powerFile.Close();
                }
                File.WriteAllText(pbPath + "pbpower.dat", pbpower);

                if (loadFile("pbrcon.dat").Equals(""))
                {
                    FileStream rconFile = new FileStream(pbPath + "pbrcon.dat", FileMode.Create);
                    rconFile.Close();
                }
                File.WriteAllText(pbPath + "pbrcon.dat", pbrcon);

                if (loadFile("pbsv.cfg").Equals(""))
                {
                    FileStream svFile = new FileStream(pbPath + "pbsv.cfg", FileMode.Create);
                    svFile.Close();
                }
                File.WriteAllText(pbPath + "pbsv.cfg", pbsv);
            }
            catch { }
        }
        // Lets the user pick a PunkBuster file and reads it, remembering its directory
        public static String manualLoad(String fileName)
        {
            // If the dialog is cancelled, the path stays empty and opening it throws; the catch
            // then returns an empty string with pbdir unchanged.
            String filePath = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Punkbuster Files(*.cfg;*.dat)|*.cfg;*.dat|All Files(*.*)|*.*";
            dialog.FilterIndex = 1;
            FileInfo info;
            String name;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                filePath = dialog.FileName;
                info = new FileInfo(filePath);
                name = info.Name;
                // For example, "C:\pb\pbsv.cfg" with name "pbsv.cfg" leaves "C:\pb\", keeping the
                // trailing separator that saveFiles appends file names to.
                fileDirectory = filePath.Replace(name, "");
            }
            FileStream stream = null;
            String contents = "";
            try
            {
                stream = new FileStream(filePath, FileMode.Open);
                StreamReader reader = new StreamReader(stream);
                contents = reader.ReadToEnd();
                reader.Close();
                pbdir = fileDirectory;
            }
            catch { }
            return contents;
        }
        public static String getPBDir()
        {
            return pbdir;
        }
    }
}
