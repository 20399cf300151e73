/*
 * Builds the server config text from the form's controls and writes it to the path given at
 * construction. generateConfig joins a fixed comment header for each setting with the line each
 * get method returns. Those methods share the setting and value fields, turn display text into the
 * config's numbers or keywords, force ranked-match values and format the line through getOutput. A
 * failed check writes a message to the general output and sets dontSave, which saveConfig tests
 * before writing. Nothing in the class clears dontSave, so one failure blocks every later save by
 * the same instance.
 */
using System;
using System.Linq;
using System.IO;

namespace FC2ServerChecker
{
    class CreateConfig
    {
        Form1 form;
        /// <summary>
        /// Target file path; File.WriteAllText creates the file or overwrites it.
        /// </summary>
        String confDir = "";
        /// <summary>
        /// Null until generateConfig has built the text; saveConfig writes whatever it holds.
        /// </summary>
        String contents;
        String SetSetting = "SetSetting";
        /// <summary>
        /// Scratch fields that every get method overwrites before use; they carry nothing from one
        /// call to the next.
        /// </summary>
        String setting = "";
        String value = "";
        /// <summary>
        /// Starts false; only the validation branches set it, and only to true.
        /// </summary>
        bool dontSave;

        public CreateConfig(Form1 aForm, String confDir)
        {
            this.form = aForm;
            this.confDir = confDir;
        }
        // write all the config parameters and values to a string and save it
        public void generateConfig()
        {
            // Each get method runs while the string is built, in this order. Its messages
            // therefore reach the general output in file order, and every check has set dontSave
            // before saveConfig is called.
            contents =
            "; Server name: maximum of 32 characters (single-byte)\n" + getServerName() +
            "\n\n;Deathmatch, TeamDeathmatch, Uprising, Ctf\n" + getGameMode() +
            "\n\n;Voting\n" + getVoting() +
            "\n\n;Hardcore\n" + getHardcore() +
            "\n\n;Starting Rank\n" + getStartRank() +
            "\n\n; Separate each map by a semi-colon\n" + getMapCycle() +
            "\n\n; Network type, 1 = Online, 2 = LAN\n" + getNetworkType() +
            "\n\n; Ranked match, 0 = unranked player match, 1 = ranked match\n" + getRankedMatch() +
            "\n\n;Sets password for entering a password protected match\n" + getMatchPassword() +
            "\n\n; Punkbuster (required for ranked matches) : 1 = Enables Punkbuster(Default and Ranked match value), 0 = Disables PunkBuster\n" + getPBEnable() +
            "\n\n; Sets the minimum number of players before a match can start. 2=(Ranked match value)\n" + getMinPlayers() +
            "\n\n; Sets the maximum number of players for a match (16 is the Maximum and Default value)\n" + getMaxPlayers() +
            "\n\n; 1 = Balances teams in the lobby before the match starts, 0 = Otherwise\n" + getTeamBalance() +
            "\n\n; 1 = Allows team swap in the lobby, 0 = Otherwise\n" + getTeamSwap() +
            "\n\n; 1 = Friendly fire on (Ranked match value), 0=Friendly fire off\n" + getFriendlyFire() +
            "\n\n; 1 = Allows players to join in progress, 0 = Join in progress not allowed (Ranked match value)\n" + getJoinInProgress() +
            "\n\n;Sets the match duration in seconds.\n;0=Infinite, 300=5min, 600=10min, 900=15min(Default and Ranked match value), 1200=20min, 1500=25min, 1800=30min, 3600=60min\n" + getInRoundTime() +
            "\n\n;Sets the limit of points for a match\n;For Death Match values = 5, 10, 20 (Default value), 25(Ranked match value), 30, 40, 50, 100, 0(for no limit)\n;For Team Death Match values = 5, 10, 15, 20, 25, 30, 40, 50, 100(Default and Ranked match value), 200, 0(for no limit)\n;For Capture the Diamond values = 3, 5(Default and Ranked match value), 10, 20, 30, 40, 50, 100, 0(for no limit)\n;For Uprising values = 1(Default and Ranked match value) \n" + getMaxScore() +
            "\n\n;This forces the game to discover your public IP address if you are behind a router. Enabled by default.\n;0 = force detection of your public IP address, 1 = uses your local IP address\n" + getPublicAddress() +
            "\n\n;Sets password for admin login\n" + getRemotePassword() +
            "\n\n;Sets the time of day for the beginning of the match.\n;0=MapDefault(Ranked match value), -1=Random, 6=Dawn, 11=Midday, 21=Dusk, 23=Night\n" + getTimeOfDay() +
            "\n\n;Sets the weather for the match. Ranked match will use map default.\n;0=Clear, 25=Windy, 50=Varied, 75=Overcast, 100=Stormy, -1=Random(Ranked match value)\n" + getWeatherType() +
            "\n";
            saveConfig();
        }
        // write the config string to the file
        public void saveConfig()
        {
            if (dontSave == true)
                form.setGeneralOutput("---ERROR IN CONFIG FILE, RECHECK---");
            else
            File.WriteAllText(confDir, contents);
        }
        public bool getDontSave()
        {
            return dontSave;
        }
        public String getServerName()
        {
            setting = "server_name";
            // The name is trimmed before it is measured, so surrounding spaces do not count. A
            // 33-character name still yields a line but blocks the save.
            value = form.serverNameBox.Text.Trim();
            // limits the server name to 32 chars
            if (value.Length > 32)
            {
                form.setGeneralOutput("---SERVER NAME CAN NOT BE LONGER THEN 32 CHARACTERS---");
                dontSave = true;
            }
            return getOutput(value, setting);
        }
        // converts the game setting yes to 1
        public String processYesNo(String text)
        {
            // Only exact "Yes" gives "1"; "No", empty text or "yes" all give "0". Yes/no settings
            // are therefore never empty and always written active.
            if (text.Equals("Yes"))
                return "1";
            else
                return "0";
        }
        // if a value has been specified the parameter is activated in the config file
        // by getting rid of the ; at the start of the line
        public String getOutput(String value, String setting)
        {
            // For example, value "16" for maxplayers gives "SetSetting maxplayers 16". An empty
            // password gives ";SetSetting matchPassword ", which the leading semicolon marks as a
            // comment like the header lines. Config.loadFile still matches that line and reads an
            // empty value from it.
            if (value.Length > 0)
                return SetSetting + " " + setting + " " + value;
            else
                return ";" + SetSetting + " " + setting + " " + value;
        }
        public String getGameMode()
        {
            setting = "gamemode";
            String gameMode = form.gameModeBox.Text.Trim();
            // Display names are mapped to config keywords; "Deathmatch" and "Uprising" are written
            // as shown.
            if (gameMode.Equals("Capture The Diamond"))
                value = "Ctf";
            else if (gameMode.Equals("Team Deathmatch"))
                value = "TeamDeathmatch";
            else
                value = gameMode;
            // Must have a game mode
            if (value.Length == 0)
            {
                // An empty game mode is still written, as a commented-out line, but it blocks the
                // save.
                form.setGeneralOutput("---PLEASE SET A GAME MODE---");
                dontSave = true;
            }
            return getOutput(value, setting);
        }
        public String getVoting()
        {
            setting = "allow_voting";
            value = processYesNo(form.allowVotingBox.Text.Trim());
            // Builds the line without getOutput; because processYesNo never returns empty text,
            // the result is the same.
            return SetSetting + " " + setting + " " + value;
        }
        public String getHardcore()
        {
            setting = "hardcore_mode";
            value = processYesNo(form.hardcoreBox.Text.Trim());
            return getOutput(value, setting);
        }
        public String getStartRank()
        {
            setting = "start_rank";
            value = form.startingRankBox.Text.Trim();
            if (value.Length > 0)
            {
                try
                {
                    // Parsed only to validate; the trimmed text is what gets written. An empty
                    // rank skips the check, and the line is written commented out.
                    Int32.Parse(value);
                }
                catch
                {
                    form.setGeneralOutput("---START RANK MUST BE A NUMBER---");
                    dontSave = true;
                }
            }
            return getOutput(value, setting);
        }
        public String getMapCycle()
        {

            setting = "map_cycle";
            value = form.getMapCycle();
            // There has to be map cycles
            try
            {
                // With an empty cycle, the Substring below gets length -1 and throws. The empty
                // catch then leaves value empty, so the line is written commented out, and
                // dontSave is already set.
                if (value.Length == 0)
                {
                    form.setGeneralOutput("---PLEASE SET A MAP CYCLE---");
                    dontSave = true;
                }
                // Deletes the semi colon that is automatically added in getMapCyle
                value = value.Substring(0, value.Length - 1);
                // Echoes the cycle to the general output before repeats are removed.
                form.setGeneralOutput(value);

                // checks for maps that occur more than once in the cycle
                string[] maps = value.Split(';');
                int i, first, repeat;
                // maps is not split again after a removal, but every entry with a repeated name
                // rescans the shortened value. A map listed three times therefore loses both
                // repeats.
                for (i = 0; i < maps.Length; i++)
                    if (!maps[i].Contains(';'))
                    {
                        // Whole entries are matched, separators included, so a map whose name
                        // starts another map's name is not taken for it.
                        first = (";" + value + ";").IndexOf(";" + maps[i] + ";");
                        repeat = (";" + value + ";").IndexOf(";" + maps[i] + ";", first + 1);
                        if (repeat != -1)
                        {
                            // A repeat is removed with the separator before it; the first
                            // occurrence stays.
                            value = value.Remove(repeat - 1, maps[i].Length + 1);
                        }
                    }
            }
            catch { }
            return getOutput(value, setting);
        }
        public String getNetworkType()
        {
            setting = "network_type";
            value = form.networkTypeBox.Text.Trim();
            // Anything but exactly "Online", empty text included, is written as 2 (LAN).
            if (value.Equals("Online"))
                value = "1";
            else
                value = "2";
            return getOutput(value, setting);
        }
        public String getRankedMatch()
        {
            setting = "ranked_match";
            value = processYesNo(form.rankedMatchBox.Text.Trim());
            return getOutput(value, setting);
        }
        public String getMatchPassword()
        {
            setting = "matchPassword";
            value = form.matchPassword.Text.Trim();
            return getOutput(value, setting);
        }
        // sets ranked default values if not ranked
        public String getPBEnable()
        {
            setting = "match_pb_enable";
            value = processYesNo(form.pbEnableBox.Text.Trim());
            // value Required
            if (form.rankedMatchBox.Text.Equals("Yes") && value.Equals("0"))
            {
                value = "1";
                form.setGeneralOutput("---DEFAULT RANKED PB VALUE SET---");
            }
            return getOutput(value, setting);
        }
        public String getMaxPlayers()
        {
            setting = "maxplayers";
            value = form.maxPlayersBox.Text.Trim();
            // default value 16
            if (value.Length == 0)
                value = "16";
            try
            {
                // For example, "20" fails the limit. Text that is not an integer, or is too large
                // for Int32, throws and reports the number message instead. Zero and negative
                // values pass.
                if (Int32.Parse(value) > 16)
                {
                    form.setGeneralOutput("---MAX PLAYERS CAN NOT BE GREATER THEN 16---");
                    dontSave = true;
                }
            }
            catch
            {
                form.setGeneralOutput("---MAX PLAYERS MUST BE A NUMBER---");
                dontSave = true;
            }
            return getOutput(value, setting);
        }
        public String getMinPlayers()
        {
            setting = "minplayers";
            value = form.minPlayersBox.Text.Trim();
            try
            {
                // Unlike start rank and max score, an empty box is not skipped here. Parsing empty
                // text throws, so empty min players blocks the save.
                Int32.Parse(value);
            }
            catch
            {
                form.setGeneralOutput("---MIN PLAYERS MUST BE A NUMBER---");
                dontSave = true;
            }
            return getOutput(value, setting);
        }
        public String getMaxScore()
        {
            setting = "max_score";
            value = form.maxScoreBox.Text.Trim();
            // Game mode is compared by display name, untrimmed. For example, an empty score with
            // Deathmatch gives 20, or 25 when ranked. An empty score with an unrecognised mode
            // stays empty, and the line is commented out.
            if (value.Length > 0)
            {
                try
                {
                    Int32.Parse(value);
                }
                catch
                {
                    form.setGeneralOutput("---MAX SCORE MUST BE A NUMBER---");
                    dontSave = true;
                }
            }
            // if not set, default to the game modes default
            if (value.Length == 0)
            {
                if (form.gameModeBox.Text.Equals("Capture The Diamond"))
                    value = "5";
                else if (form.gameModeBox.Text.Equals("Uprising"))
                    value = "1";
                else if (form.gameModeBox.Text.Equals("Deathmatch"))
                    value = form.rankedMatchBox.Text.Equals("Yes") ? "25" : "20";
                else if (form.gameModeBox.Text.Equals("Team Deathmatch"))
                    value = "100";
            }
            // if ranked set the ranked values 
            else if (form.gameModeBox.Text.Equals("Capture The Diamond") && form.rankedMatchBox.Text.Equals("Yes"))
            {
                form.setGeneralOutput("---RANKED DEFAULT MAX SCORE VALUE SET---");
                value = "5";
            }
            else if (form.gameModeBox.Text.Equals("Uprising") && form.rankedMatchBox.Text.Equals("Yes"))
            {
                form.setGeneralOutput("---RANKED DEFAULT MAX SCORE VALUE SET---");
                value = "1";
            }
            else if (form.gameModeBox.Text.Equals("Deathmatch") && form.rankedMatchBox.Text.Equals("Yes"))
            {
                form.setGeneralOutput("---RANKED DEFAULT MAX SCORE VALUE SET---");
                value = "25";
            }
            else if (form.gameModeBox.Text.Equals("Team Deathmatch") && form.rankedMatchBox.Text.Equals("Yes"))
            {
                form.setGeneralOutput("---RANKED DEFAULT MAX SCORE VALUE SET---");
                value = "100";
            }
            return getOutput(value, setting);
        }
        public String getTeamBalance()
        {
            setting = "teambalance";
            value = processYesNo(form.teamBalanceBox.Text.Trim());
            return getOutput(value, setting);
        }
        public String getTeamSwap()
        {
            setting = "teamswap";
            value = processYesNo(form.teamSwapBox.Text.Trim());
            return getOutput(value, setting);
        }
        public String getFriendlyFile()
        {
            setting = "friendly_fire";
            value = processYesNo(form.friendlyFireBox.Text.Trim());
            return getOutput(value, setting);
        }
        public String getJoinInProgress()
        {
            setting = "joinprogress";
            value = processYesNo(form.joinInProgressBox.Text.Trim());
            return getOutput(value, setting);
        }
        // translates the in game time options to seconds and checks ranked values.
        public String getInRoundTime()
        {
            setting = "inroundtime";
            value = form.inRoundTimeBox.Text.Trim();
            // Ranked forces "900", which no branch below matches, so it is written unchanged.
            // Unranked text outside the list, such as a typed "45", is written as typed.
            if (!value.Equals("15 min (ranked value)") && form.rankedMatchBox.Text.Equals("Yes"))
            {
                form.setGeneralOutput("---DEFAULT IN ROUND TIME VALUE SET---");
                value = "900";
            }

            if (value.Equals("Infinite"))
                value = "0";
            else if (value.Equals("5 min"))
                value = "300";
            else if (value.Equals("10 min"))
                value = "600";
            else if (value.Equals("15 min (ranked value)"))
                value = "900";
            else if (value.Equals("20 min"))
                value = "1200";
            else if (value.Equals("25 min"))
                value = "1500";
            else if (value.Equals("30 min"))
                value = "1800";
            else if (value.Equals("60 min"))
                value = "3600";
            return getOutput(value, setting);
        }
        public String getFriendlyFire()
        {
            setting = "friendly_fire";
            value = processYesNo(form.friendlyFireBox.Text.Trim());
            return getOutput(value, setting);
        }
        public String getPublicAddress()
        {
            setting = "detectPublicAddress";
            value = processYesNo(form.detectAddressBox.Text.Trim());
            return getOutput(value, setting);
        }
        public String getRemotePassword()
        {
            setting = "remotePassword";
            value = form.adminPasswordBox.Text.Trim();
            // warning to the user 
            if (value.Length == 0)
                form.setGeneralOutput("---WE RECOMMEND YOU SET AN ADMIN PASSWORD---");
            return getOutput(value, setting);
        }
        public String getTimeOfDay()
        {
            setting = "time_of_day";
            // Not trimmed, unlike the other boxes. Surrounding spaces therefore make the text
            // match no option, and it is written as is.
            value = form.timeOfDayBox.Text;
            // time of day is always the map default if playing ranked
            if (!value.Equals("MapDefault (ranked default)") && form.rankedMatchBox.Text.Equals("Yes"))
            {
                form.setGeneralOutput("---DEFAULT TIME OF DAY VALUE SET---");
                // Forced to the plain "MapDefault" name, which the chain below turns into 0, the
                // same as the ranked-default label.
                value = "MapDefault";
            }

            if (value.Equals("Random"))
                value = "-1";
            else if (value.Equals("Dawn"))
                value = "6";
            else if (value.Equals("Midday"))
                value = "11";
            else if (value.Equals("Dusk"))
                value = "21";
            else if (value.Equals("Night"))
                value = "23";
            else if (value.Equals("MapDefault") || value.Equals("MapDefault (ranked default)"))
                value = "0";
            return getOutput(value, setting);
        }
        // check options and check if playing ranked to set ranked default
        public String getWeatherType()
        {
            setting = "weather_type";
            value = form.weatherTypeBox.Text.Trim();
            if (!value.Equals("Random (ranked default)") && form.rankedMatchBox.Text.Equals("Yes"))
            {
                form.setGeneralOutput("---DEFAULT WEATHER TYPE VALUE SET---");
                // Forced to "Random", which the chain below turns into -1.
                value = "Random";
            }
            if (value.Equals("Random") || value.Equals("Random (ranked default)"))
                value = "-1";
            else if (value.Equals("Clear"))
                value = "0";
            else if (value.Equals("Windy"))
                value = "25";
            else if (value.Equals("Varied"))
                value = "50";
            else if (value.Equals("Overcast"))
                value = "75";
            else if (value.Equals("Stormy"))
                value = "100";
            return getOutput(value, setting);
        }
    }
}
