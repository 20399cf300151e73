/*
 * Reads a server config file and fills the form from it. Each line is scanned for every known
 * parameter name, and any match hands the text after the line's second space to a new LoadConfig,
 * which sets the matching control. The line is then echoed to the configuration box.
 */
using System;
using System.Linq;
using System.IO;

namespace FC2ServerChecker
{
    class Config
    {
        Form1 form;
        LoadConfig loadConfig;

        public Config(Form1 aForm)
        {
            this.form = aForm;
        }
        // Loads the given config file into the form and shows it in the configuration box
        public void loadFile(String confDir)
        {
            loadConfig = new LoadConfig(form);
            String[] configFile = File.ReadAllLines(confDir);
            form.setGeneralOutput("---Loading Config File---");
            
            String[] parameter = {"server_name", "gamemode", "hardcore_mode", "allow_voting", "map_cycle", 
                "network_type", "ranked_match", "matchPassword", "match_pb_enable", "minplayers", "maxplayers",
                "teambalance", "teamswap", "friendly_fire", "joinprogress", "inroundtime", "max_score",
                "detectPublicAddress", "remotePassword", "time_of_day", "weather_type", "start_rank"};
            foreach (String s in configFile)
            {
                int i = s.IndexOf(' ');
                // The value starts after the second space. For example, "SetSetting maxplayers 16"
                // gives i = 10, j = 22 and num = 2, so the value is "16". A line with no space
                // gives j = 0, so the value is the whole line.
                int j = s.IndexOf(' ', i + 1) + 1;
                int num = s.Length - j;
                for (int z = 0; z < parameter.Length; z++)
                    if (s.Contains(parameter[z]))
                        loadConfig.setLabel(s.Substring(j, num).Trim(), parameter[z]);

                // Every line of the config file, comments included, is copied to the configuration box.
                form.setConfigArea(s);
            }
            form.setGeneralOutput("---End Of Config File---");
        }
    }
}
