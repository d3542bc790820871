/*
 * Shows the home menu for one league: when it loads it reads the league's name and current season
 * and shows them, and each button opens a modal child form for that league. Every navigation
 * handler does the same steps: hide the menu, run the child with ShowDialog, dispose the child,
 * then show the menu again. The constructor fixes lgID for every handler, while seasonID is read
 * again only on Load and after a simulation.
 */
using System;
using System.Windows.Forms;

namespace EconBaseballSimulation
{
	/// <summary>
	/// Home menu for one league.
	/// </summary>
	public class mainMenu : BaseballSimulation
	{
		private System.Windows.Forms.Button draftLeague;
		private System.Windows.Forms.Button simSeason;
		private System.Windows.Forms.Button exitButton;
		private System.Windows.Forms.Button editTeamButton;
		private System.Windows.Forms.Button reporting;
		private System.Windows.Forms.Button editLeagueDetailsButton;
		protected System.Windows.Forms.TextBox welcomePrompt;
		protected System.Windows.Forms.TextBox welcomPromptSubText;
		protected System.Windows.Forms.TextBox displayCurrentSeason;
    /// <summary>
    /// League key set once by the constructor and passed to every child form and header query.
    /// </summary>
    private int lgID;
    /// <summary>
    /// Season number shown on the form and given to setStatDetails; it stays zero until Load runs.
    /// </summary>
    private int seasonID;
		
		//dispose the form
		protected override void Dispose( bool disposing )
		{
			// components starts as null and is never assigned in this class, so without the check
			// this call would fail.
			if(disposing && components != null)
			{
			  components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Lays out six 103x79 buttons in two columns and three read-only, borderless text boxes;
		/// exitButton is also the CancelButton, so pressing Escape triggers it.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainMenu));
      this.draftLeague = new System.Windows.Forms.Button();
      this.simSeason = new System.Windows.Forms.Button();
      this.exitButton = new System.Windows.Forms.Button();
      this.editTeamButton = new System.Windows.Forms.Button();
      this.reporting = new System.Windows.Forms.Button();
      this.editLeagueDetailsButton = new System.Windows.Forms.Button();
      this.welcomePrompt = new System.Windows.Forms.TextBox();
      this.welcomPromptSubText = new System.Windows.Forms.TextBox();
      this.displayCurrentSeason = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // draftLeague
      // 
      this.draftLeague.Location = new System.Drawing.Point(100, 198);
      this.draftLeague.Name = "draftLeague";
      this.draftLeague.Size = new System.Drawing.Size(103, 79);
      this.draftLeague.TabIndex = 0;
      this.draftLeague.Text = "Draft/Re-Draft League";
      this.draftLeague.UseVisualStyleBackColor = true;
      this.draftLeague.Click += new System.EventHandler(this.draftLeague_Click);
      // 
      // simSeason
      // 
      this.simSeason.Location = new System.Drawing.Point(100, 103);
      this.simSeason.Name = "simSeason";
      this.simSeason.Size = new System.Drawing.Size(103, 79);
      this.simSeason.TabIndex = 1;
      this.simSeason.Text = "Simulate Season and Advance to Next";
      this.simSeason.UseVisualStyleBackColor = true;
      this.simSeason.Click += new System.EventHandler(this.simSeason_Click);
      // 
      // exitButton
      // 
      this.exitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.exitButton.Location = new System.Drawing.Point(246, 294);
      this.exitButton.Name = "exitButton";
      this.exitButton.Size = new System.Drawing.Size(103, 79);
      this.exitButton.TabIndex = 2;
      this.exitButton.Text = "Logout and Select a New League";
      this.exitButton.UseVisualStyleBackColor = true;
      this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
      // 
      // editTeamButton
      // 
      this.editTeamButton.Location = new System.Drawing.Point(246, 198);
      this.editTeamButton.Name = "editTeamButton";
      this.editTeamButton.Size = new System.Drawing.Size(103, 79);
      this.editTeamButton.TabIndex = 3;
      this.editTeamButton.Text = "Add/Remove Players from Your Team";
      this.editTeamButton.UseVisualStyleBackColor = true;
      this.editTeamButton.Click += new System.EventHandler(this.editTeamButton_Click);
      // 
      // reporting
      // 
      this.reporting.Location = new System.Drawing.Point(100, 294);
      this.reporting.Name = "reporting";
      this.reporting.Size = new System.Drawing.Size(103, 79);
      this.reporting.TabIndex = 4;
      this.reporting.Text = "Generate Reports";
      this.reporting.UseVisualStyleBackColor = true;
      this.reporting.Click += new System.EventHandler(this.reporting_Click);
      // 
      // editLeagueDetailsButton
      // 
      this.editLeagueDetailsButton.Location = new System.Drawing.Point(246, 103);
      this.editLeagueDetailsButton.Name = "editLeagueDetailsButton";
      this.editLeagueDetailsButton.Size = new System.Drawing.Size(103, 79);
      this.editLeagueDetailsButton.TabIndex = 5;
      this.editLeagueDetailsButton.Text = "Edit Statistical Weights";
      this.editLeagueDetailsButton.UseVisualStyleBackColor = true;
      this.editLeagueDetailsButton.Click += new System.EventHandler(this.editLeagueDetailsButton_Click);
      // 
      // welcomePrompt
      // 
      this.welcomePrompt.BackColor = System.Drawing.Color.MintCream;
      this.welcomePrompt.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.welcomePrompt.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.welcomePrompt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.welcomePrompt.Location = new System.Drawing.Point(0, 12);
      this.welcomePrompt.MaxLength = 255;
      this.welcomePrompt.Name = "welcomePrompt";
      this.welcomePrompt.ReadOnly = true;
      this.welcomePrompt.Size = new System.Drawing.Size(446, 24);
      this.welcomePrompt.TabIndex = 8;
      this.welcomePrompt.TabStop = false;
      this.welcomePrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // welcomPromptSubText
      // 
      this.welcomPromptSubText.BackColor = System.Drawing.Color.MintCream;
      this.welcomPromptSubText.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.welcomPromptSubText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.welcomPromptSubText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.welcomPromptSubText.Location = new System.Drawing.Point(0, 42);
      this.welcomPromptSubText.MaxLength = 255;
      this.welcomPromptSubText.Name = "welcomPromptSubText";
      this.welcomPromptSubText.ReadOnly = true;
      this.welcomPromptSubText.Size = new System.Drawing.Size(446, 16);
      this.welcomPromptSubText.TabIndex = 9;
      this.welcomPromptSubText.TabStop = false;
      this.welcomPromptSubText.Text = "Please Select An Option To Begin";
      this.welcomPromptSubText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // displayCurrentSeason
      // 
      this.displayCurrentSeason.BackColor = System.Drawing.Color.MintCream;
      this.displayCurrentSeason.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.displayCurrentSeason.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.displayCurrentSeason.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.displayCurrentSeason.Location = new System.Drawing.Point(0, 81);
      this.displayCurrentSeason.MaxLength = 255;
      this.displayCurrentSeason.Name = "displayCurrentSeason";
      this.displayCurrentSeason.ReadOnly = true;
      this.displayCurrentSeason.Size = new System.Drawing.Size(275, 16);
      this.displayCurrentSeason.TabIndex = 10;
      this.displayCurrentSeason.TabStop = false;
      this.displayCurrentSeason.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // mainMenu
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.MintCream;
      this.CancelButton = this.exitButton;
      this.ClientSize = new System.Drawing.Size(447, 405);
      this.Controls.Add(this.displayCurrentSeason);
      this.Controls.Add(this.welcomPromptSubText);
      this.Controls.Add(this.welcomePrompt);
      this.Controls.Add(this.editLeagueDetailsButton);
      this.Controls.Add(this.reporting);
      this.Controls.Add(this.editTeamButton);
      this.Controls.Add(this.exitButton);
      this.Controls.Add(this.simSeason);
      this.Controls.Add(this.draftLeague);
      this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "mainMenu";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "The SELRETOR Baseball Simulator";
      this.Load += new System.EventHandler(this.mainMenu_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

		}

		private System.ComponentModel.IContainer components = null;

		//instantiate all objects when the class is loaded
    public mainMenu(int p_lgID)
    {
      // lgID must be set before Load fires, since setFormObjects reads it.
      lgID = p_lgID;
      InitializeComponent();
    }

    //adjust form parameters based upon which league_header is selected and loaded
    private void setFormObjects()
    {
      // getCurrentSeason returns a nullable; .Value throws InvalidOperationException when the
      // league has no current season, so the form fails to load in that case.
      seasonID = leagueHeadersAdapt.getCurrentSeason(lgID).Value;

      welcomePrompt.Text = "Home Page for League: " + leagueHeadersAdapt.getLeagueName(lgID);
      displayCurrentSeason.Text = "Current Season: " + seasonID;
    }


		//go to the simulate_season form
		private void simSeason_Click(object sender, System.EventArgs e)
		{
		 simulateSeason temp_sim_seas = new simulateSeason(lgID);
		 this.Hide();
		 temp_sim_seas.ShowDialog();
		 temp_sim_seas.Dispose();
		 // ShowDialog blocks until the child form closes, so the menu is hidden exactly while the
		 // child is open and reappears afterwards.
		 Show();
     // Simulating advances the season, so the header and seasonID are re-read; otherwise later
     // buttons would pass the old season.
     setFormObjects();
		}


		//go to the edit_league_details form
		private void editLeagueDetailsButton_Click(object sender, System.EventArgs e)
		{
			// Passes seasonID as last read by setFormObjects, so it depends on Load or a
			// simulation having run first.
			setStatDetails temp = new setStatDetails(lgID, seasonID);
	 		this.Hide();
			temp.ShowDialog();
			temp.Dispose();
			Show();
 		}


		//go to the edit_team form
		private void editTeamButton_Click(object sender, System.EventArgs e)
		{
			// Unlike the other handlers, this one also passes userTeam to the child form.
			editTeamForm tmp = new editTeamForm(lgID, userTeam);
			this.Hide();
			tmp.ShowDialog();
			tmp.Dispose();
			Show();
		}


		//got to the reporting form
		private void reporting_Click(object sender, System.EventArgs e)
		{
			generateReports tmp = new generateReports(lgID);
			this.Hide();
			tmp.ShowDialog();
			tmp.Dispose();
			Show();
		}


		//go to the league_draft form
		private void draftLeague_Click(object sender, System.EventArgs e)
		{
			draftLeagueForm tmp = new draftLeagueForm(lgID);
			this.Hide();
			tmp.ShowDialog();
			tmp.Dispose();
			Show();
		}


		//the exit button just returns to the main form
		private void exitButton_Click(object sender, System.EventArgs e)
		{
			// Closing the form, rather than hiding it, is the only path that leaves the menu for
			// good.
			Close();
		}

    private void mainMenu_Load(object sender, System.EventArgs e)
    {
      // Fills the header text boxes the first time the form is shown.
      setFormObjects();
    }
	}
}
