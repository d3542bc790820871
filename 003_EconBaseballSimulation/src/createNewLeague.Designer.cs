namespace EconBaseballSimulation {
    partial class createNewLeague {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(createNewLeague));
            this.leagueName = new System.Windows.Forms.TextBox();
            this.numTeams = new System.Windows.Forms.ComboBox();
            this.numRounds = new System.Windows.Forms.ComboBox();
            this.submitLeague = new System.Windows.Forms.Button();
            this.leagueNameLabel = new System.Windows.Forms.Label();
            this.numTeamsLabel = new System.Windows.Forms.Label();
            this.numRoundsLabel = new System.Windows.Forms.Label();
            this.welcomePromptSubText = new System.Windows.Forms.TextBox();
            this.salCapLabel = new System.Windows.Forms.Label();
            this.numBatLabel = new System.Windows.Forms.Label();
            this.numBatters = new System.Windows.Forms.ComboBox();
            this.numPitchLabel = new System.Windows.Forms.Label();
            this.numPitchers = new System.Windows.Forms.ComboBox();
            this.salCap = new System.Windows.Forms.ComboBox();
            this.returnToLeagueSelect = new System.Windows.Forms.Button();
            this.welcomePrompt = new System.Windows.Forms.TextBox();
            this.returnPrompt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // leagueName
            // 
            this.leagueName.Location = new System.Drawing.Point(136, 111);
            this.leagueName.MaxLength = 255;
            this.leagueName.Name = "leagueName";
            this.leagueName.Size = new System.Drawing.Size(300, 22);
            this.leagueName.TabIndex = 0;
            // 
            // numTeams
            // 
            this.numTeams.Cursor = System.Windows.Forms.Cursors.Default;
            this.numTeams.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numTeams.FormattingEnabled = true;
            this.numTeams.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.numTeams.Location = new System.Drawing.Point(420, 147);
            this.numTeams.Name = "numTeams";
            this.numTeams.Size = new System.Drawing.Size(68, 22);
            this.numTeams.TabIndex = 1;
            // 
            // numRounds
            // 
            this.numRounds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numRounds.FormattingEnabled = true;
            this.numRounds.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.numRounds.Location = new System.Drawing.Point(420, 315);
            this.numRounds.Name = "numRounds";
            this.numRounds.Size = new System.Drawing.Size(68, 22);
            this.numRounds.TabIndex = 4;
            // 
            // submitLeague
            // 
            this.submitLeague.Location = new System.Drawing.Point(222, 416);
            this.submitLeague.Name = "submitLeague";
            this.submitLeague.Size = new System.Drawing.Size(141, 42);
            this.submitLeague.TabIndex = 6;
            this.submitLeague.Text = "Create League and Continue";
            this.submitLeague.UseVisualStyleBackColor = true;
            this.submitLeague.Click += new System.EventHandler(this.submitLeague_Click);
            // 
            // leagueNameLabel
            // 
            this.leagueNameLabel.AutoSize = true;
            this.leagueNameLabel.Location = new System.Drawing.Point(174, 94);
            this.leagueNameLabel.Name = "leagueNameLabel";
            this.leagueNameLabel.Size = new System.Drawing.Size(229, 14);
            this.leagueNameLabel.TabIndex = 7;
            this.leagueNameLabel.Text = "What would you like to call your league?";
            this.leagueNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numTeamsLabel
            // 
            this.numTeamsLabel.AutoSize = true;
            this.numTeamsLabel.Location = new System.Drawing.Point(147, 147);
            this.numTeamsLabel.Name = "numTeamsLabel";
            this.numTeamsLabel.Size = new System.Drawing.Size(256, 14);
            this.numTeamsLabel.TabIndex = 8;
            this.numTeamsLabel.Text = "How many teams do you want in your league?";
            this.numTeamsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numRoundsLabel
            // 
            this.numRoundsLabel.AutoSize = true;
            this.numRoundsLabel.Location = new System.Drawing.Point(20, 315);
            this.numRoundsLabel.Name = "numRoundsLabel";
            this.numRoundsLabel.Size = new System.Drawing.Size(383, 14);
            this.numRoundsLabel.TabIndex = 9;
            this.numRoundsLabel.Text = "How many times should each team play another team in the league?";
            this.numRoundsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // welcomePromptSubText
            // 
            this.welcomePromptSubText.BackColor = System.Drawing.Color.MintCream;
            this.welcomePromptSubText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.welcomePromptSubText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomePromptSubText.Location = new System.Drawing.Point(136, 63);
            this.welcomePromptSubText.Multiline = true;
            this.welcomePromptSubText.Name = "welcomePromptSubText";
            this.welcomePromptSubText.ReadOnly = true;
            this.welcomePromptSubText.Size = new System.Drawing.Size(300, 19);
            this.welcomePromptSubText.TabIndex = 10;
            this.welcomePromptSubText.TabStop = false;
            this.welcomePromptSubText.Text = "Enter the Following Information to Create Your Leage";
            // 
            // salCapLabel
            // 
            this.salCapLabel.AutoSize = true;
            this.salCapLabel.Location = new System.Drawing.Point(112, 371);
            this.salCapLabel.Name = "salCapLabel";
            this.salCapLabel.Size = new System.Drawing.Size(291, 14);
            this.salCapLabel.TabIndex = 12;
            this.salCapLabel.Text = "What is the league salary cap? (amount in millions)";
            this.salCapLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numBatLabel
            // 
            this.numBatLabel.AutoSize = true;
            this.numBatLabel.Location = new System.Drawing.Point(151, 204);
            this.numBatLabel.Name = "numBatLabel";
            this.numBatLabel.Size = new System.Drawing.Size(252, 14);
            this.numBatLabel.TabIndex = 14;
            this.numBatLabel.Text = "How many BATTERS should be on each team?";
            this.numBatLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numBatters
            // 
            this.numBatters.Cursor = System.Windows.Forms.Cursors.Default;
            this.numBatters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numBatters.FormattingEnabled = true;
            this.numBatters.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.numBatters.Location = new System.Drawing.Point(420, 204);
            this.numBatters.Name = "numBatters";
            this.numBatters.Size = new System.Drawing.Size(68, 22);
            this.numBatters.TabIndex = 2;
            // 
            // numPitchLabel
            // 
            this.numPitchLabel.AutoSize = true;
            this.numPitchLabel.Location = new System.Drawing.Point(147, 260);
            this.numPitchLabel.Name = "numPitchLabel";
            this.numPitchLabel.Size = new System.Drawing.Size(256, 14);
            this.numPitchLabel.TabIndex = 16;
            this.numPitchLabel.Text = "How many PITCHERS should be on each team?";
            this.numPitchLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numPitchers
            // 
            this.numPitchers.Cursor = System.Windows.Forms.Cursors.Default;
            this.numPitchers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numPitchers.FormattingEnabled = true;
            this.numPitchers.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.numPitchers.Location = new System.Drawing.Point(420, 260);
            this.numPitchers.Name = "numPitchers";
            this.numPitchers.Size = new System.Drawing.Size(68, 22);
            this.numPitchers.TabIndex = 3;
            // 
            // salCap
            // 
            this.salCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.salCap.FormattingEnabled = true;
            this.salCap.Items.AddRange(new object[] {
            "None",
            "50",
            "55",
            "60",
            "65",
            "70",
            "75",
            "80",
            "85",
            "90",
            "95",
            "100",
            "105",
            "110",
            "115",
            "120"});
            this.salCap.Location = new System.Drawing.Point(420, 371);
            this.salCap.Name = "salCap";
            this.salCap.Size = new System.Drawing.Size(68, 22);
            this.salCap.TabIndex = 5;
            // 
            // returnToLeagueSelect
            // 
            this.returnToLeagueSelect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.returnToLeagueSelect.Location = new System.Drawing.Point(222, 506);
            this.returnToLeagueSelect.Name = "returnToLeagueSelect";
            this.returnToLeagueSelect.Size = new System.Drawing.Size(141, 42);
            this.returnToLeagueSelect.TabIndex = 7;
            this.returnToLeagueSelect.Text = "Return to League Select";
            this.returnToLeagueSelect.UseVisualStyleBackColor = true;
            this.returnToLeagueSelect.Click += new System.EventHandler(this.returnToLeagueSelect_Click);
            // 
            // welcomePrompt
            // 
            this.welcomePrompt.BackColor = System.Drawing.Color.MintCream;
            this.welcomePrompt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.welcomePrompt.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomePrompt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.welcomePrompt.Location = new System.Drawing.Point(115, 33);
            this.welcomePrompt.MaxLength = 255;
            this.welcomePrompt.Name = "welcomePrompt";
            this.welcomePrompt.ReadOnly = true;
            this.welcomePrompt.Size = new System.Drawing.Size(359, 24);
            this.welcomePrompt.TabIndex = 18;
            this.welcomePrompt.TabStop = false;
            this.welcomePrompt.Text = "Welcome to the SELRETOR Baseball Simulator! ";
            this.welcomePrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // returnPrompt
            // 
            this.returnPrompt.BackColor = System.Drawing.Color.MintCream;
            this.returnPrompt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.returnPrompt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.returnPrompt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.returnPrompt.Location = new System.Drawing.Point(222, 484);
            this.returnPrompt.Name = "returnPrompt";
            this.returnPrompt.ReadOnly = true;
            this.returnPrompt.Size = new System.Drawing.Size(141, 16);
            this.returnPrompt.TabIndex = 19;
            this.returnPrompt.TabStop = false;
            this.returnPrompt.Text = "Change Your Mind?";
            this.returnPrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // createNewLeague
            // 
            this.AcceptButton = this.submitLeague;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.CancelButton = this.returnToLeagueSelect;
            this.ClientSize = new System.Drawing.Size(529, 559);
            this.Controls.Add(this.returnPrompt);
            this.Controls.Add(this.welcomePrompt);
            this.Controls.Add(this.returnToLeagueSelect);
            this.Controls.Add(this.salCap);
            this.Controls.Add(this.numPitchLabel);
            this.Controls.Add(this.numPitchers);
            this.Controls.Add(this.numBatLabel);
            this.Controls.Add(this.numBatters);
            this.Controls.Add(this.salCapLabel);
            this.Controls.Add(this.welcomePromptSubText);
            this.Controls.Add(this.numRoundsLabel);
            this.Controls.Add(this.numTeamsLabel);
            this.Controls.Add(this.leagueNameLabel);
            this.Controls.Add(this.submitLeague);
            this.Controls.Add(this.numRounds);
            this.Controls.Add(this.numTeams);
            this.Controls.Add(this.leagueName);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "createNewLeague";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "The SELRETOR Baseball Simulator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox leagueName;
        private System.Windows.Forms.ComboBox numTeams;
        private System.Windows.Forms.ComboBox numRounds;
        private System.Windows.Forms.Button submitLeague;
        private System.Windows.Forms.Label leagueNameLabel;
        private System.Windows.Forms.Label numTeamsLabel;
        private System.Windows.Forms.Label numRoundsLabel;
        protected System.Windows.Forms.TextBox welcomePromptSubText;
        private System.Windows.Forms.Label salCapLabel;
        private System.Windows.Forms.Label numBatLabel;
        private System.Windows.Forms.ComboBox numBatters;
        private System.Windows.Forms.Label numPitchLabel;
        private System.Windows.Forms.ComboBox numPitchers;
        private System.Windows.Forms.ComboBox salCap;
        private System.Windows.Forms.Button returnToLeagueSelect;
        protected System.Windows.Forms.TextBox welcomePrompt;
        protected System.Windows.Forms.TextBox returnPrompt;
    }
}
