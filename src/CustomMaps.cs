/*
 * Lists the .fc2map files directly inside a directory and appends their bare file names, without
 * folder, to the form's map cycle list. LoadConfig.setMapCycle looks maps up in that list by name.
 */
using System;
using System.Collections.Generic;

namespace FC2ServerChecker
{
    class CustomMaps
    {
        Form1 form;

        public CustomMaps(Form1 form)
        {
            this.form = form;
        }
        // Loads custom maps in the maps directory
        public void loadCustomMapDir(String directory)
        {
            String[] filePaths = System.IO.Directory.GetFiles(directory, "*.fc2map");
            String[] modFileNames = new String[filePaths.Length];
            for (int i = 0; i < filePaths.Length; i++)
                modFileNames[i] = System.IO.Path.GetFileName(filePaths[i]);
            form.mapCycleBox.Items.AddRange(modFileNames);
            form.setGeneralOutput("---CUSTOM MAPS SUCCESSFULLY LOADED---");
        }
    }
}
