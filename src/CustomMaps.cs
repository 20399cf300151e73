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
        public void loadCustomMapDir(String fileName)
        {
            String[] tmp = System.IO.Directory.GetFiles(fileName, "*.fc2map");
            String[] modFileNames = new String[tmp.Length];
            for (int i = 0; i < tmp.Length; i++)
                modFileNames[i] = System.IO.Path.GetFileName(tmp[i]);
            form.mapCycleBox.Items.AddRange(modFileNames);
            form.setGeneralOutput("---CUSTOM MAPS SUCCESSFULLY LOADED---");
        }
    }
}
