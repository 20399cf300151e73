using System;
using System.Windows.Forms;

namespace FC2ServerChecker
{
    class LoadConfig
    {
        Form1 form;

        public LoadConfig(Form1 form)
        {
            this.form = form;
        }

        // Found the parameter and calls the right set function with the specified value
        public void setLabel(String value, String parameter)
        {
            // Lower-casing makes keys such as matchPassword and detectPublicAddress match their
            // cases.
            parameter = parameter.ToLower();
            switch (parameter)
            {
                case "server_name":
                    setServerName(value); // server name
                    break;
                case "gamemode":
                    // The mode is lower-cased before mapping, so Deathmatch and Uprising reach the
                    // box in lower case.
                    setGameMode(getGameMode(value.ToLower())); // game mode (e.g. Deathmatch)
                    break;
                case "hardcore_mode":
                    setHardcoreMode(getYesNo(value)); // Hardcore mode (Yes/No)
                    break;
                case "allow_voting":
                    setAllowVoting(getYesNo(value)); // Allow voting (Yes/No)
                    break;
                case "map_cycle":
                    setMapCycle(value); // Map cycle
                    break;
                case "network_type":
                    setNetworkType(getNetworkType(value)); // Network type
                    break;
                case "ranked_match":
                    setRankedMatch(getYesNo(value)); // Ranked Match (Yes/No)
                    break;
                case "matchpassword":
                    setMatchPassword(value); // Match Password
                    break;
                case "match_pb_enable":
                    setPBEnable(getYesNo(value)); // PB Enable (Yes/No)
                    break;
                case "minplayers":
                    setMinPlayers(value); // Min Players
                    break;
                case "maxplayers":
                    setMaxPlayers(value); // Max Players
                    break;
                case "teambalance":
                    setTeamBalance(getYesNo(value)); // Team Balance (Yes/No)
                    break;
                case "teamswap":
                    setTeamSwap(getYesNo(value)); // Team Swap (Yes/No)
                    break;
                case "friendly_fire":
                    setFriendlyFire(getYesNo(value)); // Friendly Fire (Yes/No)
                    break;
                case "joinprogress":
                    setJoinProgress(getYesNo(value)); // Join in progress (Yes/No)
                    break;
                case "inroundtime":
                    setInRoundTime(value); // In Round Time
                    break;
                case "max_score":
                    setMaxScore(value); // Max Score
                    break;
                case "detectpublicaddress":
                    setPublicAddress(getYesNo(value)); // Detect Address (Yes/No)
                    break;
                case "remotepassword":
                    setRemotePassword(value); // Remote Password
                    break;
                case "time_of_day":
                    setTimeOfDay(value);// Time of Day
                    break;
                case "weather_type":
                    setWeatherType(value); // Weather Type
                    break;
                case "start_rank":
                    setStartRank(value);// Start Rank
                    break;
            }
        }
        //convert Yes: 1, No: 0 to Yes or No strings
        public String getYesNo(String text)
        {
            // Anything other than "1", including an empty value, reads as No.
            if (text.Trim().Equals("1"))
                return "Yes";
            else
                return "No";
        }
        // Convert CTF and TDM to the right format
        public String getGameMode(String text)
        {
            if (text.Equals("ctf")) // capture the diamond
                return "Capture The Diamond";
            else if (text.Equals("teamdeathmatch")) // Team Deathmatch
                return "Team Deathmatch";
            else
                return text;// DM and Uprising in same format
        }
        // get game LAN/ Online option
        public String getNetworkType(String text)
        {
            // Only "1" means Online; the file writes 2 for LAN, and any other value also shows
            // LAN.
            if (text.Equals("1"))// online
                return "Online";
            else
                return "LAN";// LAN
        }
        //The following functions set the values in the respective config file area 
        public void setServerName(String text)
        {
            form.serverNameBox.Text = text;
        }
        public void setGameMode(String text)
        {
            form.gameModeBox.Text = text;
        }
        public void setHardcoreMode(String text)
        {
            form.hardcoreBox.Text = text;
        }
        public void setAllowVoting(String text)
        {
            form.allowVotingBox.Text = text;
        }
        // Check the mapCycle check lists if the map is in the cycle and defaults it as checked
        public void setMapCycle(String text)
        {
            // Existing checks are cleared first so the checked maps match only the rotation being
            // loaded.
            form.nullMapCycle();
            string[] entries = text.Split(';');
            int index;
            int nameStart;
            for (int j = 0; j < entries.Length; j++)
            {
                // A custom map entry names its folder under user maps, which is cut off to get the
                // bare name in the list.
                if ((index = entries[j].ToLower().IndexOf("user maps")) != -1)
                {
                    // The name starts after the last backslash, whichever folder the map is in.
                    nameStart = entries[j].LastIndexOf('\\') + 1;
                    String mapName = entries[j].Substring(nameStart);
                    // The result of the contains-test is replaced here by the list position, where
                    // -1 means the map is not listed.
                    index = form.mapCycleBox.Items.IndexOf(mapName);
                }
                else
                    index = form.mapCycleBox.Items.IndexOf(entries[j]);
                if (index != -1)
                {
                    form.mapCycleBox.SetItemCheckState(index, CheckState.Checked);
                    form.mapCycleBox.SetItemChecked(index, true);
                    // The full entry, prefix included, is recorded in the form's own cycle.
                    form.setMapCycle(entries[j]);
                }

            }
        }

        public void setNetworkType(String text)
        {
            form.networkTypeBox.Text = text;
        }
        public void setRankedMatch(String text)
        {
            form.rankedMatchBox.Text = text;
        }
        public void setMatchPassword(String text)
        {
            form.matchPassword.Text = text;
        }
        public void setPBEnable(String text)
        {
            form.pbEnableBox.Text = text;
        }
        public void setMinPlayers(String text)
        {
            form.minPlayersBox.Text = text;
        }
        public void setMaxPlayers(String text)
        {
            form.maxPlayersBox.Text = text;
        }
        public void setTeamBalance(String text)
        {
            form.teamBalanceBox.Text = text;
        }
        public void setTeamSwap(String text)
        {
            form.teamSwapBox.Text = text;
        }
        public void setFriendlyFire(String text)
        {
            form.friendlyFireBox.Text = text;
        }
        public void setJoinProgress(String text)
        {
            form.joinInProgressBox.Text = text;
        }
        // Check if the value is one of the available options and sets the text accordingly 
        public void setInRoundTime(String text)
        {
            // Values outside the listed durations are shown as raw seconds.
            if (text.Equals("0"))
                    text = "Infinite";
            else if (text.Equals("300"))
                text = "5 min";
            else if (text.Equals("600"))
                text = "10 min";
            else if (text.Equals("900"))
                text = "15 min (ranked value)";
            else if (text.Equals("1200"))
                text = "20 min";
            else if (text.Equals("1500"))
                text = "25 min";
            else if (text.Equals("1800"))
                text = "30 min";
            else if (text.Equals("3600"))
                text = "60 min";
            form.inRoundTimeBox.Text = text;
        }
        public void setMaxScore(String text)
        {
            form.maxScoreBox.Text = text;
        }
        public void setPublicAddress(String text)
        {
            form.detectAddressBox.Text = text;
        }
        public void setRemotePassword(String text)
        {
            form.adminPasswordBox.Text = text;
        }
        // Check if the value is one of the available options and sets the text accordingly
        public void setTimeOfDay(String text)
        {
            // Unknown hours are shown unchanged.
            if (text.Equals("0"))
                text = "MapDefault (ranked default)";
            else if (text.Equals("-1"))
                text = "Random";
            else if (text.Equals("6"))
                text = "Dawn";
            else if (text.Equals("11"))
                text = "Midday";
            else if (text.Equals("21"))
                text = "Dusk";
            else if (text.Equals("23"))
                text = "Night";
            form.timeOfDayBox.Text = text;
        }
        // Check if the value is one of the available options and sets the text accordingly
        public void setWeatherType(String text)
        {
            // Unknown weather values are shown unchanged.
            if (text.Equals("0"))
                text = "Clear";
            else if (text.Equals("-1"))
                text = "Random (ranked default)";
            else if (text.Equals("25"))
                text = "Windy";
            else if (text.Equals("50"))
                text = "Varied";
            else if (text.Equals("75"))
                text = "Overcast";
            else if (text.Equals("100"))
                text = "Stormy";
            form.weatherTypeBox.Text = text;
        }
        public void setStartRank(String text)
        {
            form.startingRankBox.Text = text;
        }
    }
}
