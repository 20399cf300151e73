namespace FC2ServerChecker
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fileLocationLabel = new System.Windows.Forms.Label();
            this.fileLocation = new System.Windows.Forms.TextBox();
            this.browseLauncherButton = new System.Windows.Forms.Button();
            this.confLocationLabel = new System.Windows.Forms.Label();
            this.confLocation = new System.Windows.Forms.TextBox();
            this.browseConfigButton = new System.Windows.Forms.Button();
            this.timeInputLabel = new System.Windows.Forms.Label();
            this.timeInput = new System.Windows.Forms.TextBox();
            this.startButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.restartButton = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.configPage = new System.Windows.Forms.TabPage();
            this.punkBusterPage = new System.Windows.Forms.TabPage();
            this.serverNameLabel = new System.Windows.Forms.Label();
            this.serverNameBox = new System.Windows.Forms.TextBox();
            this.gameModeLabel = new System.Windows.Forms.Label();
            this.gameModeBox = new System.Windows.Forms.ComboBox();
            this.allowVotingLabel = new System.Windows.Forms.Label();
            this.allowVotingBox = new System.Windows.Forms.ComboBox();
            this.hardcoreLabel = new System.Windows.Forms.Label();
            this.hardcoreBox = new System.Windows.Forms.ComboBox();
            this.startingRankLabel = new System.Windows.Forms.Label();
            this.startingRankBox = new System.Windows.Forms.TextBox();
            this.networkTypeLabel = new System.Windows.Forms.Label();
            this.networkTypeBox = new System.Windows.Forms.ComboBox();
            this.rankedMatchLabel = new System.Windows.Forms.Label();
            this.rankedMatchBox = new System.Windows.Forms.ComboBox();
            this.matchPasswordLabel = new System.Windows.Forms.Label();
            this.matchPassword = new System.Windows.Forms.TextBox();
            this.pbEnableLabel = new System.Windows.Forms.Label();
            this.pbEnableBox = new System.Windows.Forms.ComboBox();
            this.minPlayersLabel = new System.Windows.Forms.Label();
            this.minPlayersBox = new System.Windows.Forms.TextBox();
            this.maxPlayersLabel = new System.Windows.Forms.Label();
            this.maxPlayersBox = new System.Windows.Forms.TextBox();
            this.maxScoreLabel = new System.Windows.Forms.Label();
            this.maxScoreBox = new System.Windows.Forms.TextBox();
            this.teamBalanceLabel = new System.Windows.Forms.Label();
            this.teamBalanceBox = new System.Windows.Forms.ComboBox();
            this.teamSwapLabel = new System.Windows.Forms.Label();
            this.teamSwapBox = new System.Windows.Forms.ComboBox();
            this.friendlyFireLabel = new System.Windows.Forms.Label();
            this.friendlyFireBox = new System.Windows.Forms.ComboBox();
            this.joinInProgressLabel = new System.Windows.Forms.Label();
            this.joinInProgressBox = new System.Windows.Forms.ComboBox();
            this.inRoundTimeLabel = new System.Windows.Forms.Label();
            this.inRoundTimeBox = new System.Windows.Forms.ComboBox();
            this.detectAddressLabel = new System.Windows.Forms.Label();
            this.detectAddressBox = new System.Windows.Forms.ComboBox();
            this.adminPasswordLabel = new System.Windows.Forms.Label();
            this.adminPasswordBox = new System.Windows.Forms.TextBox();
            this.timeOfDayLabel = new System.Windows.Forms.Label();
            this.timeOfDayBox = new System.Windows.Forms.ComboBox();
            this.weatherTypeLabel = new System.Windows.Forms.Label();
            this.weatherTypeBox = new System.Windows.Forms.ComboBox();
            this.mapCycleLabel = new System.Windows.Forms.Label();
            this.mapCycleBox = new System.Windows.Forms.CheckedListBox();
            this.loadMapsButton = new System.Windows.Forms.Button();
            this.loadConfigButton = new System.Windows.Forms.Button();
            this.saveConfigButton = new System.Windows.Forms.Button();
            this.configAreaLabel = new System.Windows.Forms.Label();
            this.configArea = new System.Windows.Forms.TextBox();
            this.pbpowerLabel = new System.Windows.Forms.Label();
            this.pbpowerBox = new System.Windows.Forms.TextBox();
            this.loadPbpowerButton = new System.Windows.Forms.Button();
            this.pbrconLabel = new System.Windows.Forms.Label();
            this.pbrconBox = new System.Windows.Forms.TextBox();
            this.loadPbrconButton = new System.Windows.Forms.Button();
            this.pbsvLabel = new System.Windows.Forms.Label();
            this.pbsvBox = new System.Windows.Forms.TextBox();
            this.loadPbsvButton = new System.Windows.Forms.Button();
            this.savePbButton = new System.Windows.Forms.Button();
            this.outputLabel = new System.Windows.Forms.Label();
            this.generalOutput = new System.Windows.Forms.TextBox();
            this.tabControl.SuspendLayout();
            this.configPage.SuspendLayout();
            this.punkBusterPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileLocationLabel
            // 
            this.fileLocationLabel.AutoSize = true;
            this.fileLocationLabel.Location = new System.Drawing.Point(12, 15);
            this.fileLocationLabel.Name = "fileLocationLabel";
            this.fileLocationLabel.Text = "Server launcher folder";
            // 
            // fileLocation
            // 
            this.fileLocation.Location = new System.Drawing.Point(160, 12);
            this.fileLocation.Name = "fileLocation";
            this.fileLocation.Size = new System.Drawing.Size(560, 20);
            this.fileLocation.TabIndex = 0;
            // 
            // browseLauncherButton
            // 
            this.browseLauncherButton.Location = new System.Drawing.Point(730, 10);
            this.browseLauncherButton.Name = "browseLauncherButton";
            this.browseLauncherButton.Size = new System.Drawing.Size(90, 23);
            this.browseLauncherButton.TabIndex = 1;
            this.browseLauncherButton.Text = "Browse...";
            this.browseLauncherButton.Click += new System.EventHandler(this.browseLauncherButton_Click);
            // 
            // confLocationLabel
            // 
            this.confLocationLabel.AutoSize = true;
            this.confLocationLabel.Location = new System.Drawing.Point(12, 45);
            this.confLocationLabel.Name = "confLocationLabel";
            this.confLocationLabel.Text = "Config file";
            // 
            // confLocation
            // 
            this.confLocation.Location = new System.Drawing.Point(160, 42);
            this.confLocation.Name = "confLocation";
            this.confLocation.Size = new System.Drawing.Size(560, 20);
            this.confLocation.TabIndex = 2;
            // 
            // browseConfigButton
            // 
            this.browseConfigButton.Location = new System.Drawing.Point(730, 40);
            this.browseConfigButton.Name = "browseConfigButton";
            this.browseConfigButton.Size = new System.Drawing.Size(90, 23);
            this.browseConfigButton.TabIndex = 3;
            this.browseConfigButton.Text = "Browse...";
            this.browseConfigButton.Click += new System.EventHandler(this.browseConfigButton_Click);
            // 
            // timeInputLabel
            // 
            this.timeInputLabel.AutoSize = true;
            this.timeInputLabel.Location = new System.Drawing.Point(12, 75);
            this.timeInputLabel.Name = "timeInputLabel";
            this.timeInputLabel.Text = "Check delay (seconds)";
            // 
            // timeInput
            // 
            this.timeInput.Location = new System.Drawing.Point(160, 72);
            this.timeInput.Name = "timeInput";
            this.timeInput.Size = new System.Drawing.Size(60, 20);
            this.timeInput.TabIndex = 4;
            this.timeInput.Text = "30";
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(240, 70);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(80, 23);
            this.startButton.TabIndex = 5;
            this.startButton.Text = "Start";
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(330, 70);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(80, 23);
            this.stopButton.TabIndex = 6;
            this.stopButton.Text = "Stop";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // restartButton
            // 
            this.restartButton.Location = new System.Drawing.Point(420, 70);
            this.restartButton.Name = "restartButton";
            this.restartButton.Size = new System.Drawing.Size(80, 23);
            this.restartButton.TabIndex = 7;
            this.restartButton.Text = "Restart";
            this.restartButton.Click += new System.EventHandler(this.restartButton_Click);
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(12, 105);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(896, 500);
            this.tabControl.TabIndex = 8;
            this.tabControl.Controls.Add(this.configPage);
            this.tabControl.Controls.Add(this.punkBusterPage);
            // 
            // configPage
            // 
            this.configPage.UseVisualStyleBackColor = true;
            this.configPage.Location = new System.Drawing.Point(4, 22);
            this.configPage.Name = "configPage";
            this.configPage.Size = new System.Drawing.Size(888, 474);
            this.configPage.TabIndex = 9;
            this.configPage.Controls.Add(this.serverNameLabel);
            this.configPage.Controls.Add(this.serverNameBox);
            this.configPage.Controls.Add(this.gameModeLabel);
            this.configPage.Controls.Add(this.gameModeBox);
            this.configPage.Controls.Add(this.allowVotingLabel);
            this.configPage.Controls.Add(this.allowVotingBox);
            this.configPage.Controls.Add(this.hardcoreLabel);
            this.configPage.Controls.Add(this.hardcoreBox);
            this.configPage.Controls.Add(this.startingRankLabel);
            this.configPage.Controls.Add(this.startingRankBox);
            this.configPage.Controls.Add(this.networkTypeLabel);
            this.configPage.Controls.Add(this.networkTypeBox);
            this.configPage.Controls.Add(this.rankedMatchLabel);
            this.configPage.Controls.Add(this.rankedMatchBox);
            this.configPage.Controls.Add(this.matchPasswordLabel);
            this.configPage.Controls.Add(this.matchPassword);
            this.configPage.Controls.Add(this.pbEnableLabel);
            this.configPage.Controls.Add(this.pbEnableBox);
            this.configPage.Controls.Add(this.minPlayersLabel);
            this.configPage.Controls.Add(this.minPlayersBox);
            this.configPage.Controls.Add(this.maxPlayersLabel);
            this.configPage.Controls.Add(this.maxPlayersBox);
            this.configPage.Controls.Add(this.maxScoreLabel);
            this.configPage.Controls.Add(this.maxScoreBox);
            this.configPage.Controls.Add(this.teamBalanceLabel);
            this.configPage.Controls.Add(this.teamBalanceBox);
            this.configPage.Controls.Add(this.teamSwapLabel);
            this.configPage.Controls.Add(this.teamSwapBox);
            this.configPage.Controls.Add(this.friendlyFireLabel);
            this.configPage.Controls.Add(this.friendlyFireBox);
            this.configPage.Controls.Add(this.joinInProgressLabel);
            this.configPage.Controls.Add(this.joinInProgressBox);
            this.configPage.Controls.Add(this.inRoundTimeLabel);
            this.configPage.Controls.Add(this.inRoundTimeBox);
            this.configPage.Controls.Add(this.detectAddressLabel);
            this.configPage.Controls.Add(this.detectAddressBox);
            this.configPage.Controls.Add(this.adminPasswordLabel);
            this.configPage.Controls.Add(this.adminPasswordBox);
            this.configPage.Controls.Add(this.timeOfDayLabel);
            this.configPage.Controls.Add(this.timeOfDayBox);
            this.configPage.Controls.Add(this.weatherTypeLabel);
            this.configPage.Controls.Add(this.weatherTypeBox);
            this.configPage.Controls.Add(this.mapCycleLabel);
            this.configPage.Controls.Add(this.mapCycleBox);
            this.configPage.Controls.Add(this.loadMapsButton);
            this.configPage.Controls.Add(this.loadConfigButton);
            this.configPage.Controls.Add(this.saveConfigButton);
            this.configPage.Controls.Add(this.configAreaLabel);
            this.configPage.Controls.Add(this.configArea);
            this.configPage.Text = "Server config";
            // 
            // punkBusterPage
            // 
            this.punkBusterPage.UseVisualStyleBackColor = true;
            this.punkBusterPage.Location = new System.Drawing.Point(4, 22);
            this.punkBusterPage.Name = "punkBusterPage";
            this.punkBusterPage.Size = new System.Drawing.Size(888, 474);
            this.punkBusterPage.TabIndex = 10;
            this.punkBusterPage.Controls.Add(this.pbpowerLabel);
            this.punkBusterPage.Controls.Add(this.pbpowerBox);
            this.punkBusterPage.Controls.Add(this.loadPbpowerButton);
            this.punkBusterPage.Controls.Add(this.pbrconLabel);
            this.punkBusterPage.Controls.Add(this.pbrconBox);
            this.punkBusterPage.Controls.Add(this.loadPbrconButton);
            this.punkBusterPage.Controls.Add(this.pbsvLabel);
            this.punkBusterPage.Controls.Add(this.pbsvBox);
            this.punkBusterPage.Controls.Add(this.loadPbsvButton);
            this.punkBusterPage.Controls.Add(this.savePbButton);
            this.punkBusterPage.Text = "PunkBuster";
            // 
            // serverNameLabel
            // 
            this.serverNameLabel.AutoSize = true;
            this.serverNameLabel.Location = new System.Drawing.Point(10, 13);
            this.serverNameLabel.Name = "serverNameLabel";
            this.serverNameLabel.Text = "Server name";
            // 
            // serverNameBox
            // 
            this.serverNameBox.Location = new System.Drawing.Point(145, 10);
            this.serverNameBox.Name = "serverNameBox";
            this.serverNameBox.Size = new System.Drawing.Size(170, 20);
            this.serverNameBox.TabIndex = 11;
            // 
            // gameModeLabel
            // 
            this.gameModeLabel.AutoSize = true;
            this.gameModeLabel.Location = new System.Drawing.Point(10, 41);
            this.gameModeLabel.Name = "gameModeLabel";
            this.gameModeLabel.Text = "Game mode";
            // 
            // gameModeBox
            // 
            this.gameModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gameModeBox.Location = new System.Drawing.Point(145, 38);
            this.gameModeBox.Name = "gameModeBox";
            this.gameModeBox.Size = new System.Drawing.Size(170, 21);
            this.gameModeBox.TabIndex = 12;
            this.gameModeBox.Items.AddRange(new object[] {
            "Deathmatch",
            "Team Deathmatch",
            "Uprising",
            "Capture The Diamond"});
            // 
            // allowVotingLabel
            // 
            this.allowVotingLabel.AutoSize = true;
            this.allowVotingLabel.Location = new System.Drawing.Point(10, 69);
            this.allowVotingLabel.Name = "allowVotingLabel";
            this.allowVotingLabel.Text = "Allow voting";
            // 
            // allowVotingBox
            // 
            this.allowVotingBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.allowVotingBox.Location = new System.Drawing.Point(145, 66);
            this.allowVotingBox.Name = "allowVotingBox";
            this.allowVotingBox.Size = new System.Drawing.Size(170, 21);
            this.allowVotingBox.TabIndex = 13;
            this.allowVotingBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            // 
            // hardcoreLabel
            // 
            this.hardcoreLabel.AutoSize = true;
            this.hardcoreLabel.Location = new System.Drawing.Point(10, 97);
            this.hardcoreLabel.Name = "hardcoreLabel";
            this.hardcoreLabel.Text = "Hardcore mode";
            // 
            // hardcoreBox
            // 
            this.hardcoreBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hardcoreBox.Location = new System.Drawing.Point(145, 94);
            this.hardcoreBox.Name = "hardcoreBox";
            this.hardcoreBox.Size = new System.Drawing.Size(170, 21);
            this.hardcoreBox.TabIndex = 14;
            this.hardcoreBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            // 
            // startingRankLabel
            // 
            this.startingRankLabel.AutoSize = true;
            this.startingRankLabel.Location = new System.Drawing.Point(10, 125);
            this.startingRankLabel.Name = "startingRankLabel";
            this.startingRankLabel.Text = "Starting rank";
            // 
            // startingRankBox
            // 
            this.startingRankBox.Location = new System.Drawing.Point(145, 122);
            this.startingRankBox.Name = "startingRankBox";
            this.startingRankBox.Size = new System.Drawing.Size(170, 20);
            this.startingRankBox.TabIndex = 15;
            // 
            // networkTypeLabel
            // 
            this.networkTypeLabel.AutoSize = true;
            this.networkTypeLabel.Location = new System.Drawing.Point(10, 153);
            this.networkTypeLabel.Name = "networkTypeLabel";
            this.networkTypeLabel.Text = "Network type";
            // 
            // networkTypeBox
            // 
            this.networkTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.networkTypeBox.Location = new System.Drawing.Point(145, 150);
            this.networkTypeBox.Name = "networkTypeBox";
            this.networkTypeBox.Size = new System.Drawing.Size(170, 21);
            this.networkTypeBox.TabIndex = 16;
            this.networkTypeBox.Items.AddRange(new object[] {
            "Online",
            "LAN"});
            // 
            // rankedMatchLabel
            // 
            this.rankedMatchLabel.AutoSize = true;
            this.rankedMatchLabel.Location = new System.Drawing.Point(10, 181);
            this.rankedMatchLabel.Name = "rankedMatchLabel";
            this.rankedMatchLabel.Text = "Ranked match";
            // 
            // rankedMatchBox
            // 
            this.rankedMatchBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rankedMatchBox.Location = new System.Drawing.Point(145, 178);
            this.rankedMatchBox.Name = "rankedMatchBox";
            this.rankedMatchBox.Size = new System.Drawing.Size(170, 21);
            this.rankedMatchBox.TabIndex = 17;
            this.rankedMatchBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            // 
            // matchPasswordLabel
            // 
            this.matchPasswordLabel.AutoSize = true;
            this.matchPasswordLabel.Location = new System.Drawing.Point(10, 209);
            this.matchPasswordLabel.Name = "matchPasswordLabel";
            this.matchPasswordLabel.Text = "Match password";
            // 
            // matchPassword
            // 
            this.matchPassword.Location = new System.Drawing.Point(145, 206);
            this.matchPassword.Name = "matchPassword";
            this.matchPassword.Size = new System.Drawing.Size(170, 20);
            this.matchPassword.TabIndex = 18;
            // 
            // pbEnableLabel
            // 
            this.pbEnableLabel.AutoSize = true;
            this.pbEnableLabel.Location = new System.Drawing.Point(10, 237);
            this.pbEnableLabel.Name = "pbEnableLabel";
            this.pbEnableLabel.Text = "PunkBuster enabled";
            // 
            // pbEnableBox
            // 
            this.pbEnableBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pbEnableBox.Location = new System.Drawing.Point(145, 234);
            this.pbEnableBox.Name = "pbEnableBox";
            this.pbEnableBox.Size = new System.Drawing.Size(170, 21);
            this.pbEnableBox.TabIndex = 19;
            this.pbEnableBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            // 
            // minPlayersLabel
            // 
            this.minPlayersLabel.AutoSize = true;
            this.minPlayersLabel.Location = new System.Drawing.Point(10, 265);
            this.minPlayersLabel.Name = "minPlayersLabel";
            this.minPlayersLabel.Text = "Min players";
            // 
            // minPlayersBox
            // 
            this.minPlayersBox.Location = new System.Drawing.Point(145, 262);
            this.minPlayersBox.Name = "minPlayersBox";
            this.minPlayersBox.Size = new System.Drawing.Size(170, 20);
            this.minPlayersBox.TabIndex = 20;
            // 
            // maxPlayersLabel
            // 
            this.maxPlayersLabel.AutoSize = true;
            this.maxPlayersLabel.Location = new System.Drawing.Point(10, 293);
            this.maxPlayersLabel.Name = "maxPlayersLabel";
            this.maxPlayersLabel.Text = "Max players";
            // 
            // maxPlayersBox
            // 
            this.maxPlayersBox.Location = new System.Drawing.Point(145, 290);
            this.maxPlayersBox.Name = "maxPlayersBox";
            this.maxPlayersBox.Size = new System.Drawing.Size(170, 20);
            this.maxPlayersBox.TabIndex = 21;
            // 
            // maxScoreLabel
            // 
            this.maxScoreLabel.AutoSize = true;
            this.maxScoreLabel.Location = new System.Drawing.Point(330, 13);
            this.maxScoreLabel.Name = "maxScoreLabel";
            this.maxScoreLabel.Text = "Max score";
            // 
            // maxScoreBox
            // 
            this.maxScoreBox.Location = new System.Drawing.Point(465, 10);
            this.maxScoreBox.Name = "maxScoreBox";
            this.maxScoreBox.Size = new System.Drawing.Size(170, 20);
            this.maxScoreBox.TabIndex = 22;
            // 
            // teamBalanceLabel
            // 
            this.teamBalanceLabel.AutoSize = true;
            this.teamBalanceLabel.Location = new System.Drawing.Point(330, 41);
            this.teamBalanceLabel.Name = "teamBalanceLabel";
            this.teamBalanceLabel.Text = "Team balance";
            // 
            // teamBalanceBox
            // 
            this.teamBalanceBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.teamBalanceBox.Location = new System.Drawing.Point(465, 38);
            this.teamBalanceBox.Name = "teamBalanceBox";
            this.teamBalanceBox.Size = new System.Drawing.Size(170, 21);
            this.teamBalanceBox.TabIndex = 23;
            this.teamBalanceBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            // 
            // teamSwapLabel
            // 
            this.teamSwapLabel.AutoSize = true;
            this.teamSwapLabel.Location = new System.Drawing.Point(330, 69);
            this.teamSwapLabel.Name = "teamSwapLabel";
            this.teamSwapLabel.Text = "Team swap";
            // 
            // teamSwapBox
            // 
            this.teamSwapBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.teamSwapBox.Location = new System.Drawing.Point(465, 66);
            this.teamSwapBox.Name = "teamSwapBox";
            this.teamSwapBox.Size = new System.Drawing.Size(170, 21);
            this.teamSwapBox.TabIndex = 24;
            this.teamSwapBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            // 
            // friendlyFireLabel
            // 
            this.friendlyFireLabel.AutoSize = true;
            this.friendlyFireLabel.Location = new System.Drawing.Point(330, 97);
            this.friendlyFireLabel.Name = "friendlyFireLabel";
            this.friendlyFireLabel.Text = "Friendly fire";
            // 
            // friendlyFireBox
            // 
            this.friendlyFireBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.friendlyFireBox.Location = new System.Drawing.Point(465, 94);
            this.friendlyFireBox.Name = "friendlyFireBox";
            this.friendlyFireBox.Size = new System.Drawing.Size(170, 21);
            this.friendlyFireBox.TabIndex = 25;
            this.friendlyFireBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            // 
            // joinInProgressLabel
            // 
            this.joinInProgressLabel.AutoSize = true;
            this.joinInProgressLabel.Location = new System.Drawing.Point(330, 125);
            this.joinInProgressLabel.Name = "joinInProgressLabel";
            this.joinInProgressLabel.Text = "Join in progress";
            // 
            // joinInProgressBox
            // 
            this.joinInProgressBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.joinInProgressBox.Location = new System.Drawing.Point(465, 122);
            this.joinInProgressBox.Name = "joinInProgressBox";
            this.joinInProgressBox.Size = new System.Drawing.Size(170, 21);
            this.joinInProgressBox.TabIndex = 26;
            this.joinInProgressBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            // 
            // inRoundTimeLabel
            // 
            this.inRoundTimeLabel.AutoSize = true;
            this.inRoundTimeLabel.Location = new System.Drawing.Point(330, 153);
            this.inRoundTimeLabel.Name = "inRoundTimeLabel";
            this.inRoundTimeLabel.Text = "In round time";
            // 
            // inRoundTimeBox
            // 
            this.inRoundTimeBox.Location = new System.Drawing.Point(465, 150);
            this.inRoundTimeBox.Name = "inRoundTimeBox";
            this.inRoundTimeBox.Size = new System.Drawing.Size(170, 21);
            this.inRoundTimeBox.TabIndex = 27;
            this.inRoundTimeBox.Items.AddRange(new object[] {
            "Infinite",
            "5 min",
            "10 min",
            "15 min (ranked value)",
            "20 min",
            "25 min",
            "30 min",
            "60 min"});
            // 
            // detectAddressLabel
            // 
            this.detectAddressLabel.AutoSize = true;
            this.detectAddressLabel.Location = new System.Drawing.Point(330, 181);
            this.detectAddressLabel.Name = "detectAddressLabel";
            this.detectAddressLabel.Text = "Detect public address";
            // 
            // detectAddressBox
            // 
            this.detectAddressBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.detectAddressBox.Location = new System.Drawing.Point(465, 178);
            this.detectAddressBox.Name = "detectAddressBox";
            this.detectAddressBox.Size = new System.Drawing.Size(170, 21);
            this.detectAddressBox.TabIndex = 28;
            this.detectAddressBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            // 
            // adminPasswordLabel
            // 
            this.adminPasswordLabel.AutoSize = true;
            this.adminPasswordLabel.Location = new System.Drawing.Point(330, 209);
            this.adminPasswordLabel.Name = "adminPasswordLabel";
            this.adminPasswordLabel.Text = "Admin password";
            // 
            // adminPasswordBox
            // 
            this.adminPasswordBox.Location = new System.Drawing.Point(465, 206);
            this.adminPasswordBox.Name = "adminPasswordBox";
            this.adminPasswordBox.Size = new System.Drawing.Size(170, 20);
            this.adminPasswordBox.TabIndex = 29;
            // 
            // timeOfDayLabel
            // 
            this.timeOfDayLabel.AutoSize = true;
            this.timeOfDayLabel.Location = new System.Drawing.Point(330, 237);
            this.timeOfDayLabel.Name = "timeOfDayLabel";
            this.timeOfDayLabel.Text = "Time of day";
            // 
            // timeOfDayBox
            // 
            this.timeOfDayBox.Location = new System.Drawing.Point(465, 234);
            this.timeOfDayBox.Name = "timeOfDayBox";
            this.timeOfDayBox.Size = new System.Drawing.Size(170, 21);
            this.timeOfDayBox.TabIndex = 30;
            this.timeOfDayBox.Items.AddRange(new object[] {
            "MapDefault (ranked default)",
            "Random",
            "Dawn",
            "Midday",
            "Dusk",
            "Night"});
            // 
            // weatherTypeLabel
            // 
            this.weatherTypeLabel.AutoSize = true;
            this.weatherTypeLabel.Location = new System.Drawing.Point(330, 265);
            this.weatherTypeLabel.Name = "weatherTypeLabel";
            this.weatherTypeLabel.Text = "Weather type";
            // 
            // weatherTypeBox
            // 
            this.weatherTypeBox.Location = new System.Drawing.Point(465, 262);
            this.weatherTypeBox.Name = "weatherTypeBox";
            this.weatherTypeBox.Size = new System.Drawing.Size(170, 21);
            this.weatherTypeBox.TabIndex = 31;
            this.weatherTypeBox.Items.AddRange(new object[] {
            "Random (ranked default)",
            "Clear",
            "Windy",
            "Varied",
            "Overcast",
            "Stormy"});
            // 
            // mapCycleLabel
            // 
            this.mapCycleLabel.AutoSize = true;
            this.mapCycleLabel.Location = new System.Drawing.Point(650, 10);
            this.mapCycleLabel.Name = "mapCycleLabel";
            this.mapCycleLabel.Text = "Map cycle";
            // 
            // mapCycleBox
            // 
            this.mapCycleBox.CheckOnClick = true;
            this.mapCycleBox.FormattingEnabled = true;
            this.mapCycleBox.Location = new System.Drawing.Point(650, 28);
            this.mapCycleBox.Name = "mapCycleBox";
            this.mapCycleBox.Size = new System.Drawing.Size(230, 214);
            this.mapCycleBox.TabIndex = 32;
            this.mapCycleBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.mapCycleBox_ItemCheck);
            // 
            // loadMapsButton
            // 
            this.loadMapsButton.Location = new System.Drawing.Point(650, 250);
            this.loadMapsButton.Name = "loadMapsButton";
            this.loadMapsButton.Size = new System.Drawing.Size(230, 25);
            this.loadMapsButton.TabIndex = 33;
            this.loadMapsButton.Text = "Load custom maps...";
            this.loadMapsButton.Click += new System.EventHandler(this.loadMapsButton_Click);
            // 
            // loadConfigButton
            // 
            this.loadConfigButton.Location = new System.Drawing.Point(650, 281);
            this.loadConfigButton.Name = "loadConfigButton";
            this.loadConfigButton.Size = new System.Drawing.Size(110, 25);
            this.loadConfigButton.TabIndex = 34;
            this.loadConfigButton.Text = "Load config";
            this.loadConfigButton.Click += new System.EventHandler(this.loadConfigButton_Click);
            // 
            // saveConfigButton
            // 
            this.saveConfigButton.Location = new System.Drawing.Point(770, 281);
            this.saveConfigButton.Name = "saveConfigButton";
            this.saveConfigButton.Size = new System.Drawing.Size(110, 25);
            this.saveConfigButton.TabIndex = 35;
            this.saveConfigButton.Text = "Save config";
            this.saveConfigButton.Click += new System.EventHandler(this.saveConfigButton_Click);
            // 
            // configAreaLabel
            // 
            this.configAreaLabel.AutoSize = true;
            this.configAreaLabel.Location = new System.Drawing.Point(10, 318);
            this.configAreaLabel.Name = "configAreaLabel";
            this.configAreaLabel.Text = "Loaded config file";
            // 
            // configArea
            // 
            this.configArea.Multiline = true;
            this.configArea.ReadOnly = true;
            this.configArea.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.configArea.WordWrap = false;
            this.configArea.Location = new System.Drawing.Point(10, 336);
            this.configArea.Name = "configArea";
            this.configArea.Size = new System.Drawing.Size(870, 130);
            this.configArea.TabIndex = 36;
            // 
            // pbpowerLabel
            // 
            this.pbpowerLabel.AutoSize = true;
            this.pbpowerLabel.Location = new System.Drawing.Point(10, 10);
            this.pbpowerLabel.Name = "pbpowerLabel";
            this.pbpowerLabel.Text = "pbpower.dat";
            // 
            // pbpowerBox
            // 
            this.pbpowerBox.Multiline = true;
            this.pbpowerBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.pbpowerBox.WordWrap = false;
            this.pbpowerBox.Location = new System.Drawing.Point(10, 28);
            this.pbpowerBox.Name = "pbpowerBox";
            this.pbpowerBox.Size = new System.Drawing.Size(280, 390);
            this.pbpowerBox.TabIndex = 37;
            // 
            // loadPbpowerButton
            // 
            this.loadPbpowerButton.Location = new System.Drawing.Point(10, 425);
            this.loadPbpowerButton.Name = "loadPbpowerButton";
            this.loadPbpowerButton.Size = new System.Drawing.Size(100, 25);
            this.loadPbpowerButton.TabIndex = 38;
            this.loadPbpowerButton.Text = "Load...";
            this.loadPbpowerButton.Click += new System.EventHandler(this.loadPbpowerButton_Click);
            // 
            // pbrconLabel
            // 
            this.pbrconLabel.AutoSize = true;
            this.pbrconLabel.Location = new System.Drawing.Point(305, 10);
            this.pbrconLabel.Name = "pbrconLabel";
            this.pbrconLabel.Text = "pbrcon.dat";
            // 
            // pbrconBox
            // 
            this.pbrconBox.Multiline = true;
            this.pbrconBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.pbrconBox.WordWrap = false;
            this.pbrconBox.Location = new System.Drawing.Point(305, 28);
            this.pbrconBox.Name = "pbrconBox";
            this.pbrconBox.Size = new System.Drawing.Size(280, 390);
            this.pbrconBox.TabIndex = 39;
            // 
            // loadPbrconButton
            // 
            this.loadPbrconButton.Location = new System.Drawing.Point(305, 425);
            this.loadPbrconButton.Name = "loadPbrconButton";
            this.loadPbrconButton.Size = new System.Drawing.Size(100, 25);
            this.loadPbrconButton.TabIndex = 40;
            this.loadPbrconButton.Text = "Load...";
            this.loadPbrconButton.Click += new System.EventHandler(this.loadPbrconButton_Click);
            // 
            // pbsvLabel
            // 
            this.pbsvLabel.AutoSize = true;
            this.pbsvLabel.Location = new System.Drawing.Point(600, 10);
            this.pbsvLabel.Name = "pbsvLabel";
            this.pbsvLabel.Text = "pbsv.cfg";
            // 
            // pbsvBox
            // 
            this.pbsvBox.Multiline = true;
            this.pbsvBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.pbsvBox.WordWrap = false;
            this.pbsvBox.Location = new System.Drawing.Point(600, 28);
            this.pbsvBox.Name = "pbsvBox";
            this.pbsvBox.Size = new System.Drawing.Size(280, 390);
            this.pbsvBox.TabIndex = 41;
            // 
            // loadPbsvButton
            // 
            this.loadPbsvButton.Location = new System.Drawing.Point(600, 425);
            this.loadPbsvButton.Name = "loadPbsvButton";
            this.loadPbsvButton.Size = new System.Drawing.Size(100, 25);
            this.loadPbsvButton.TabIndex = 42;
            this.loadPbsvButton.Text = "Load...";
            this.loadPbsvButton.Click += new System.EventHandler(this.loadPbsvButton_Click);
            // 
            // savePbButton
            // 
            this.savePbButton.Location = new System.Drawing.Point(790, 425);
            this.savePbButton.Name = "savePbButton";
            this.savePbButton.Size = new System.Drawing.Size(90, 25);
            this.savePbButton.TabIndex = 43;
            this.savePbButton.Text = "Save";
            this.savePbButton.Click += new System.EventHandler(this.savePbButton_Click);
            // 
            // outputLabel
            // 
            this.outputLabel.AutoSize = true;
            this.outputLabel.Location = new System.Drawing.Point(12, 615);
            this.outputLabel.Name = "outputLabel";
            this.outputLabel.Text = "";
            // 
            // generalOutput
            // 
            this.generalOutput.Multiline = true;
            this.generalOutput.ReadOnly = true;
            this.generalOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.generalOutput.Location = new System.Drawing.Point(12, 635);
            this.generalOutput.Name = "generalOutput";
            this.generalOutput.Size = new System.Drawing.Size(896, 170);
            this.generalOutput.TabIndex = 44;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 817);
            this.Controls.Add(this.fileLocationLabel);
            this.Controls.Add(this.fileLocation);
            this.Controls.Add(this.browseLauncherButton);
            this.Controls.Add(this.confLocationLabel);
            this.Controls.Add(this.confLocation);
            this.Controls.Add(this.browseConfigButton);
            this.Controls.Add(this.timeInputLabel);
            this.Controls.Add(this.timeInput);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.restartButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.outputLabel);
            this.Controls.Add(this.generalOutput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "FC2 Server Checker";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl.ResumeLayout(false);
            this.configPage.ResumeLayout(false);
            this.configPage.PerformLayout();
            this.punkBusterPage.ResumeLayout(false);
            this.punkBusterPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label fileLocationLabel;
        internal System.Windows.Forms.TextBox fileLocation;
        internal System.Windows.Forms.Button browseLauncherButton;
        internal System.Windows.Forms.Label confLocationLabel;
        internal System.Windows.Forms.TextBox confLocation;
        internal System.Windows.Forms.Button browseConfigButton;
        internal System.Windows.Forms.Label timeInputLabel;
        internal System.Windows.Forms.TextBox timeInput;
        internal System.Windows.Forms.Button startButton;
        internal System.Windows.Forms.Button stopButton;
        internal System.Windows.Forms.Button restartButton;
        internal System.Windows.Forms.TabControl tabControl;
        internal System.Windows.Forms.TabPage configPage;
        internal System.Windows.Forms.TabPage punkBusterPage;
        internal System.Windows.Forms.Label serverNameLabel;
        internal System.Windows.Forms.TextBox serverNameBox;
        internal System.Windows.Forms.Label gameModeLabel;
        internal System.Windows.Forms.ComboBox gameModeBox;
        internal System.Windows.Forms.Label allowVotingLabel;
        internal System.Windows.Forms.ComboBox allowVotingBox;
        internal System.Windows.Forms.Label hardcoreLabel;
        internal System.Windows.Forms.ComboBox hardcoreBox;
        internal System.Windows.Forms.Label startingRankLabel;
        internal System.Windows.Forms.TextBox startingRankBox;
        internal System.Windows.Forms.Label networkTypeLabel;
        internal System.Windows.Forms.ComboBox networkTypeBox;
        internal System.Windows.Forms.Label rankedMatchLabel;
        internal System.Windows.Forms.ComboBox rankedMatchBox;
        internal System.Windows.Forms.Label matchPasswordLabel;
        internal System.Windows.Forms.TextBox matchPassword;
        internal System.Windows.Forms.Label pbEnableLabel;
        internal System.Windows.Forms.ComboBox pbEnableBox;
        internal System.Windows.Forms.Label minPlayersLabel;
        internal System.Windows.Forms.TextBox minPlayersBox;
        internal System.Windows.Forms.Label maxPlayersLabel;
        internal System.Windows.Forms.TextBox maxPlayersBox;
        internal System.Windows.Forms.Label maxScoreLabel;
        internal System.Windows.Forms.TextBox maxScoreBox;
        internal System.Windows.Forms.Label teamBalanceLabel;
        internal System.Windows.Forms.ComboBox teamBalanceBox;
        internal System.Windows.Forms.Label teamSwapLabel;
        internal System.Windows.Forms.ComboBox teamSwapBox;
        internal System.Windows.Forms.Label friendlyFireLabel;
        internal System.Windows.Forms.ComboBox friendlyFireBox;
        internal System.Windows.Forms.Label joinInProgressLabel;
        internal System.Windows.Forms.ComboBox joinInProgressBox;
        internal System.Windows.Forms.Label inRoundTimeLabel;
        internal System.Windows.Forms.ComboBox inRoundTimeBox;
        internal System.Windows.Forms.Label detectAddressLabel;
        internal System.Windows.Forms.ComboBox detectAddressBox;
        internal System.Windows.Forms.Label adminPasswordLabel;
        internal System.Windows.Forms.TextBox adminPasswordBox;
        internal System.Windows.Forms.Label timeOfDayLabel;
        internal System.Windows.Forms.ComboBox timeOfDayBox;
        internal System.Windows.Forms.Label weatherTypeLabel;
        internal System.Windows.Forms.ComboBox weatherTypeBox;
        internal System.Windows.Forms.Label mapCycleLabel;
        internal System.Windows.Forms.CheckedListBox mapCycleBox;
        internal System.Windows.Forms.Button loadMapsButton;
        internal System.Windows.Forms.Button loadConfigButton;
        internal System.Windows.Forms.Button saveConfigButton;
        internal System.Windows.Forms.Label configAreaLabel;
        internal System.Windows.Forms.TextBox configArea;
        internal System.Windows.Forms.Label pbpowerLabel;
        internal System.Windows.Forms.TextBox pbpowerBox;
        internal System.Windows.Forms.Button loadPbpowerButton;
        internal System.Windows.Forms.Label pbrconLabel;
        internal System.Windows.Forms.TextBox pbrconBox;
        internal System.Windows.Forms.Button loadPbrconButton;
        internal System.Windows.Forms.Label pbsvLabel;
        internal System.Windows.Forms.TextBox pbsvBox;
        internal System.Windows.Forms.Button loadPbsvButton;
        internal System.Windows.Forms.Button savePbButton;
        internal System.Windows.Forms.Label outputLabel;
        internal System.Windows.Forms.TextBox generalOutput;
    }
}
