/*
 * Form that collects the settings for a new league: name, team count, batters and pitchers per
 * team, rounds and salary cap, chosen from fixed drop-down lists. On submit it calls checkInput,
 * createLeagueHeader and generateSchedule in that order, then closes. The username given to the
 * constructor is kept for that work, and lgID carries the league ID from the header step to the
 * schedule step. Any exception from the submit chain is shown to the user and leaves the form open
 * for correction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EconBaseballSimulation;

namespace EconBaseballSimulation
{
    public partial class createNewLeague : BaseballSimulation
    {
        /// <summary>
        /// Every new league is recorded as starting at season 1.
        /// </summary>
        int seasonID = 1;
        string username;
        double salaryCap;
        /// <summary>
        /// Passed to generateSchedule after the header step has run; as an int field it is 0 until
        /// then.
        /// </summary>
        int lgID;

        private TextBox leagueName;
        /// <summary>
        /// DropDownList style limits every numeric combo box to its listed values or to no
        /// selection: teams 2–16, batters 2–30, pitchers 2–10 and rounds 1–8.
        /// </summary>
        private ComboBox numTeams;
        private ComboBox numRounds;
        private Button submitLeague;
        private Label leagueNameLabel;
        private Label numTeamsLabel;
        private Label numRoundsLabel;
        protected TextBox welcomePromptSubText;
        private Label salCapLabel;
        private Label numBatLabel;
        private ComboBox numBatters;
        private Label numPitchLabel;
        private ComboBox numPitchers;
        /// <summary>
        /// Offers "None" or 50 to 120 in steps of 5; its label says the amount is in millions.
        /// </summary>
        private ComboBox salCap;
        private Button returnToLeagueSelect;
        protected TextBox welcomePrompt;
        protected TextBox returnPrompt;
        private IContainer components = null;

        /// <summary>
        /// Constructor for the createNewLeague Screen.  The premise of this screen is that if a user does not select an 
        /// existing league, they will be taken to this screen when they can create a new league.  This screen will require
        /// the users to input some domain information such as the league name, the number of teams, the league's salary
        /// cap, etc.  This information will be stored in the league_headers table.
        /// </summary>
        /// <param name="p_username">Takes the username to associate with the current league being created by the user.</param>
        public createNewLeague(string p_username)
        {
            username = p_username;
            InitializeComponent();
        }

        /// <summary>
        /// Upon the user clicking the submitLeague button named "Create League and Continue" all of the validation 
        /// methods will fire off.  These validation methods are checkInput(), createLeagueHeader(), and
        /// generateSchedule().  If all of these validation methods pass the scheduling information will be 
        /// hydrated back in the league_schedule database,  all of the information stored here will be stored in 
        /// the league_headers table, and this screen will be shut down.
        /// </summary>
        /// <param name="sender">Button instance</param>
        /// <param name="e">Click event</param>
        private void submitLeague_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs first so that nothing is inserted on bad input. The header must
                // come before the schedule because createLeagueHeader sets lgID.
                checkInput();
                createLeagueHeader();
                generateSchedule(lgID);
                // Reached only when all three calls return without throwing.
                this.Close();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Input Error");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. Tab order runs from the name box through the salary
        /// cap to the submit button, Enter triggers submit and Escape triggers the return button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(createNewLeague));
            this.leagueName = new TextBox();
            this.numTeams = new ComboBox();
            this.numRounds = new ComboBox();
            this.submitLeague = new Button();
            this.leagueNameLabel = new Label();
            this.numTeamsLabel = new Label();
            this.numRoundsLabel = new Label();
            this.welcomePromptSubText = new TextBox();
            this.salCapLabel = new Label();
            this.numBatLabel = new Label();
            this.numBatters = new ComboBox();
            this.numPitchLabel = new Label();
            this.numPitchers = new ComboBox();
            this.salCap = new ComboBox();
            this.returnToLeagueSelect = new Button();
            this.welcomePrompt = new TextBox();
            this.returnPrompt = new TextBox();
            this.SuspendLayout();
            // 
            // leagueName
            // 
            this.leagueName.Location = new Point(136, 111);
            this.leagueName.MaxLength = 255;
            this.leagueName.Name = "leagueName";
            this.leagueName.Size = new Size(300, 22);
            this.leagueName.TabIndex = 0;
            // 
            // numTeams
            // 
            this.numTeams.Cursor = Cursors.Default;
            this.numTeams.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.numTeams.Location = new Point(420, 147);
            this.numTeams.Name = "numTeams";
            this.numTeams.Size = new Size(68, 22);
            this.numTeams.TabIndex = 1;
            // 
            // numRounds
            // 
            this.numRounds.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.numRounds.Location = new Point(420, 315);
            this.numRounds.Name = "numRounds";
            this.numRounds.Size = new Size(68, 22);
            this.numRounds.TabIndex = 4;
            // 
            // submitLeague
            // 
            this.submitLeague.Location = new Point(222, 416);
            this.submitLeague.Name = "submitLeague";
            this.submitLeague.Size = new Size(141, 42);
            this.submitLeague.TabIndex = 6;
            this.submitLeague.Text = "Create League and Continue";
            this.submitLeague.UseVisualStyleBackColor = true;
            this.submitLeague.Click += new EventHandler(this.submitLeague_Click);
            // 
            // leagueNameLabel
            // 
            this.leagueNameLabel.AutoSize = true;
            this.leagueNameLabel.Location = new Point(174, 94);
            this.leagueNameLabel.Name = "leagueNameLabel";
            this.leagueNameLabel.Size = new Size(229, 14);
            this.leagueNameLabel.TabIndex = 7;
            this.leagueNameLabel.Text = "What would you like to call your league?";
            this.leagueNameLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // numTeamsLabel
            // 
            this.numTeamsLabel.AutoSize = true;
            this.numTeamsLabel.Location = new Point(147, 147);
            this.numTeamsLabel.Name = "numTeamsLabel";
            this.numTeamsLabel.Size = new Size(256, 14);
            this.numTeamsLabel.TabIndex = 8;
            this.numTeamsLabel.Text = "How many teams do you want in your league?";
            this.numTeamsLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // numRoundsLabel
            // 
            this.numRoundsLabel.AutoSize = true;
            this.numRoundsLabel.Location = new Point(20, 315);
            this.numRoundsLabel.Name = "numRoundsLabel";
            this.numRoundsLabel.Size = new Size(383, 14);
            this.numRoundsLabel.TabIndex = 9;
            this.numRoundsLabel.Text = "How many times should each team play another team in the league?";
            this.numRoundsLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // welcomePromptSubText
            // 
            this.welcomePromptSubText.BackColor = Color.MintCream;
            this.welcomePromptSubText.BorderStyle = BorderStyle.None;
            this.welcomePromptSubText.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.welcomePromptSubText.Location = new Point(136, 63);
            this.welcomePromptSubText.Multiline = true;
            this.welcomePromptSubText.Name = "welcomePromptSubText";
            this.welcomePromptSubText.ReadOnly = true;
            this.welcomePromptSubText.Size = new Size(300, 19);
            this.welcomePromptSubText.TabIndex = 10;
            this.welcomePromptSubText.TabStop = false;
            this.welcomePromptSubText.Text = "Enter the Following Information to Create Your Leage";
            // 
            // salCapLabel
            // 
            this.salCapLabel.AutoSize = true;
            this.salCapLabel.Location = new Point(112, 371);
            this.salCapLabel.Name = "salCapLabel";
            this.salCapLabel.Size = new Size(291, 14);
            this.salCapLabel.TabIndex = 12;
            this.salCapLabel.Text = "What is the league salary cap? (amount in millions)";
            this.salCapLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // numBatLabel
            // 
            this.numBatLabel.AutoSize = true;
            this.numBatLabel.Location = new Point(151, 204);
            this.numBatLabel.Name = "numBatLabel";
            this.numBatLabel.Size = new Size(252, 14);
            this.numBatLabel.TabIndex = 14;
            this.numBatLabel.Text = "How many BATTERS should be on each team?";
            this.numBatLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // numBatters
            // 
            this.numBatters.Cursor = Cursors.Default;
            this.numBatters.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.numBatters.Location = new Point(420, 204);
            this.numBatters.Name = "numBatters";
            this.numBatters.Size = new Size(68, 22);
            this.numBatters.TabIndex = 2;
            // 
            // numPitchLabel
            // 
            this.numPitchLabel.AutoSize = true;
            this.numPitchLabel.Location = new Point(147, 260);
            this.numPitchLabel.Name = "numPitchLabel";
            this.numPitchLabel.Size = new Size(256, 14);
            this.numPitchLabel.TabIndex = 16;
            this.numPitchLabel.Text = "How many PITCHERS should be on each team?";
            this.numPitchLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // numPitchers
            // 
            this.numPitchers.Cursor = Cursors.Default;
            this.numPitchers.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.numPitchers.Location = new Point(420, 260);
            this.numPitchers.Name = "numPitchers";
            this.numPitchers.Size = new Size(68, 22);
            this.numPitchers.TabIndex = 3;
            // 
            // salCap
            // 
            this.salCap.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.salCap.Location = new Point(420, 371);
            this.salCap.Name = "salCap";
            this.salCap.Size = new Size(68, 22);
            this.salCap.TabIndex = 5;
            // 
            // returnToLeagueSelect
            // 
            this.returnToLeagueSelect.DialogResult = DialogResult.Cancel;
            this.returnToLeagueSelect.Location = new Point(222, 506);
            this.returnToLeagueSelect.Name = "returnToLeagueSelect";
            this.returnToLeagueSelect.Size = new Size(141, 42);
            this.returnToLeagueSelect.TabIndex = 7;
            this.returnToLeagueSelect.Text = "Return to League Select";
            this.returnToLeagueSelect.UseVisualStyleBackColor = true;
            this.returnToLeagueSelect.Click += new EventHandler(this.returnToLeagueSelect_Click);
            // 
            // welcomePrompt
            // 
            this.welcomePrompt.BackColor = Color.MintCream;
            this.welcomePrompt.BorderStyle = BorderStyle.None;
            this.welcomePrompt.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.welcomePrompt.ForeColor = Color.FromArgb(0, 64, 0);
            this.welcomePrompt.Location = new Point(115, 33);
            this.welcomePrompt.MaxLength = 255;
            this.welcomePrompt.Name = "welcomePrompt";
            this.welcomePrompt.ReadOnly = true;
            this.welcomePrompt.Size = new Size(359, 24);
            this.welcomePrompt.TabIndex = 18;
            this.welcomePrompt.TabStop = false;
            this.welcomePrompt.Text = "Welcome to the SELRETOR Baseball Simulator! ";
            this.welcomePrompt.TextAlign = HorizontalAlignment.Center;
            // 
            // returnPrompt
            // 
            this.returnPrompt.BackColor = Color.MintCream;
            this.returnPrompt.BorderStyle = BorderStyle.None;
            this.returnPrompt.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.returnPrompt.ForeColor = SystemColors.ControlText;
            this.returnPrompt.Location = new Point(222, 484);
            this.returnPrompt.Name = "returnPrompt";
            this.returnPrompt.ReadOnly = true;
            this.returnPrompt.Size = new Size(141, 16);
            this.returnPrompt.TabIndex = 19;
            this.returnPrompt.TabStop = false;
            this.returnPrompt.Text = "Change Your Mind?";
            this.returnPrompt.TextAlign = HorizontalAlignment.Center;
            // 
            // createNewLeague
            // 
            this.AcceptButton = this.submitLeague;
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.MintCream;
            this.CancelButton = this.returnToLeagueSelect;
            this.ClientSize = new Size(529, 559);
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
            this.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "createNewLeague";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "The SELRETOR Baseball Simulator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
