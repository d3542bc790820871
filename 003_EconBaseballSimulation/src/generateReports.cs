using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace EconBaseballSimulation
{
	/// <summary>
	/// Report screen for one league. The chosen report is filled from the shared data set and
	/// filtered by the season and team parameters.
	/// </summary>
	public class generateReports : BaseballSimulation
	{
		private int lgID;

		private System.ComponentModel.IContainer components;

    private CrystalDecisions.Windows.Forms.CrystalReportViewer teamNameLabel;
		private System.Windows.Forms.Button runReportButton;
		private System.Windows.Forms.ComboBox reportOptions;
		private System.Windows.Forms.Button saveAndExitButton;
		protected System.Windows.Forms.TextBox welcomePrompt;
		private System.Windows.Forms.ComboBox teamOptions;
		private System.Windows.Forms.ComboBox seasonOptions;
		private System.Windows.Forms.Label rptNameLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label seasonNumLabel;
		protected System.Windows.Forms.TextBox welcomPromptSubText;
		
		#region Custom Methods
		public generateReports(int p_lgID)
		{
			// lgID is stored before the form is built, because the Load handler and every report
			// query use it.
			lgID = p_lgID;
			InitializeComponent();
		}
		
		private void fillTeamBox()
		{
			BaseballDataSet.TEAM_HEADERSDataTable teams = teamHeadersAdapt.GetLeagueTeams(lgID);
			// "All" is always item 0, so the team at list position n has index n.
			teamOptions.Items.Add("All");
			foreach (BaseballDataSet.TEAM_HEADERSRow team in teams)
				teamOptions.Items.Add(team.TEAM_NAME);
		}
		
		private void fillSeasonBox()
		{
			// Nullable.Value throws if the league has no current season. With zero seasons, the
			// list holds only "All".
			int numSeasons = leagueHeadersAdapt.getCurrentSeason(lgID).Value;
		
			seasonOptions.Items.Add("All");
			// Item i holds season i, so the selected index equals the season number. Picking
			// season 3 gives index 3.
			for (int i = 1; i <= numSeasons; i++)
				seasonOptions.Items.Add(i);
		}
		
		private void verifyInput()  // if inputs not properly selected, this method throws exceptions
		{
			// Only enabled boxes are checked. The thrown message is shown to the user by
			// runReport.
			if(seasonOptions.Enabled)
    		{
    			if(seasonOptions.SelectedIndex < 0)
    				throw new Exception("Please Select a Season(s) for this Report");
    		}
		
			if(teamOptions.Enabled)
    		{
    			if(teamOptions.SelectedIndex < 0)
    				throw new Exception("Please Select a Team(s) for this Report");
    		}
		}
		#region Initialize the Dataset
		private void InitDataSet()  // fill the dataset with all the data concerning this team
    {
    	leagueHeadersAdapt.Fill(BaseballDataFrame.LEAGUE_HEADERS);
    	teamHeadersAdapt.Fill(BaseballDataFrame.TEAM_HEADERS);
    	currBattersAdapt.Fill(BaseballDataFrame.CURRENT_TEAM_BATTERS);
    	currPitchersAdapt.Fill(BaseballDataFrame.CURRENT_TEAM_PITCHERS);
    	battersMasterAdapt.Fill(BaseballDataFrame.BATTERS_MASTER);
    	pitchersMasterAdapt.Fill(BaseballDataFrame.PITCHERS_MASTER);
    	leagueDetailsAdapt.Fill(BaseballDataFrame.LEAGUE_DETAILS);
    	gameResultsAdapt.Fill(BaseballDataFrame.GAME_RESULTS);
    	scheduleAdapt.Fill(BaseballDataFrame.LEAGUE_SCHEDULE);
    	batterDraftOptionsAdapt.Fill(BaseballDataFrame.BATTER_DRAFT_OPTIONS);
    	pitcherDraftOptionsAdapt.Fill(BaseballDataFrame.PITCHER_DRAFT_OPTIONS);
    }
		#endregion
		
		#region Run Reports
		private void runReportButton_Click(object sender, System.EventArgs e)
    {
    	// The case numbers follow the item order of reportOptions and the cases in
    	// reportOptions_SelectedIndexChanged. All three must change together.
    	switch(reportOptions.SelectedIndex)
    	{
    		case 0:
				LeagueAndTeamInfo rptLeagueAndTeam = new LeagueAndTeamInfo();
    			runReport(rptLeagueAndTeam);
    			break;
    		case 1:
    			LeagueResultsBySeason rptResultsBySeason = new LeagueResultsBySeason();
    			runReport(rptResultsBySeason);
    			break;
    		case 2:
    			LeagueParametersBySeason rptLgParamsBySeason = new LeagueParametersBySeason();
    			runReport(rptLgParamsBySeason);
    			break;
    		case 3:
    			BatterRosterHistoryByTeam rptBatterRosterHistory = new BatterRosterHistoryByTeam();
    			runReport(rptBatterRosterHistory);
    			break;
    		case 4:
    			PitcherRosterHistoryByTeam rptPitcherRosterHistory = new PitcherRosterHistoryByTeam();
    			runReport(rptPitcherRosterHistory);
    			break;
    		case 5:
    			TeamRecordsBySeason rptTeamRecordsBySeason = new TeamRecordsBySeason();
    			runReport(rptTeamRecordsBySeason);
    			break;
    		default:
    			MessageBox.Show("Please Select a Report to Run", "Input Error");
    			break;
    	}
    }

    private void runReport(ReportClass rpt)
    {
    	try
    	{
    		// Invalid input returns before the viewer is touched, so the report shown before stays
    		// on screen.
    		verifyInput();
    	}
    	catch(Exception ex)
    	{
    		MessageBox.Show(ex.Message, "Input Error");
    		return;
    	}
    	rpt.SetDataSource(BaseballDataFrame);
    	setReportParams(ref rpt);
    	
      // Pass the report to the report viewer.
     	teamNameLabel.ReportSource= rpt;
    }

    private void setReportParams(ref ReportClass rpt)
    {
  		rpt.SetParameterValue ("p_lgID", lgID);
  		
  		// A disabled box sets no season or team parameters at all.
  		if(seasonOptions.Enabled)
  		{
    		if(seasonOptions.SelectedIndex == 0)  // all seasons selected
    		{
    			// "All" spans from 0 up to the league's current season.
    			rpt.SetParameterValue("maxSeasonID", leagueHeadersAdapt.getCurrentSeason(lgID).Value);
  				rpt.SetParameterValue("minSeasonID", 0);
    		}
    		else  // a particular season selected
    		{
  				// A single season passes the same value as both bounds. Season 4 gives min = max =
  				// 4.
  				rpt.SetParameterValue("maxSeasonID", seasonOptions.SelectedIndex);
  				rpt.SetParameterValue("minSeasonID", seasonOptions.SelectedIndex);
    		}
    	}
    	
  		if(teamOptions.Enabled)
    	{
    		if(teamOptions.SelectedIndex == 0)  // all teams selected
    		{
    			rpt.SetParameterValue("maxTeamID", leagueHeadersAdapt.getNumTeams(lgID).Value);
   				rpt.SetParameterValue("minTeamID", 0);
    		}
    		else  // a particular team selected
    		{
   				// The list position of the team is passed as its ID. This holds only while
   				// GetLeagueTeams returns teams in ID order starting at 1.
   				rpt.SetParameterValue("maxTeamID", teamOptions.SelectedIndex);
   				rpt.SetParameterValue("minTeamID", teamOptions.SelectedIndex);
    		}
    	}
    }
    #endregion
    
		#region Button Clicks
		private void saveAndExitButton_Click(object sender, System.EventArgs e)
    {
    	Close();
    }
		#endregion
		#endregion
		
		#region VS Generated Code
		#region Form Load
		/// <summary>
		/// The boxes are filled only once, here. Filling them again would add a second "All" and
		/// duplicate every entry. Both start disabled until a report is picked.
		/// </summary>
		private void generateReports_Load(object sender, System.EventArgs e)
    {
    	InitDataSet();
    	fillSeasonBox();
    	fillTeamBox();
    	teamOptions.Enabled = false;
    	seasonOptions.Enabled = false;
    }
		#endregion
		
		#region Event Handlers
		private void reportOptions_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    	// Game results and statistical weights filter by season only; the three roster and record
    	// reports filter by both season and team.
    	switch(reportOptions.SelectedIndex)
    	{
    		case 0:
    			teamOptions.Enabled = false;
    			seasonOptions.Enabled = false;
    			break;
    		case 1:
    			teamOptions.Enabled = false;
    			seasonOptions.Enabled = true;
    			break;
    		case 2:
    			teamOptions.Enabled = false;
    			seasonOptions.Enabled = true;
    			break;
    		case 3:
    			teamOptions.Enabled = true;
    			seasonOptions.Enabled = true;
    			break;
    		case 4:
    			teamOptions.Enabled = true;
    			seasonOptions.Enabled = true;
    			break;
    		case 5:
    			teamOptions.Enabled = true;
    			seasonOptions.Enabled = true;
    			break;
    		default:
    			teamOptions.Enabled = false;
    			seasonOptions.Enabled = false;
    			break;
    	}
    }
		#endregion

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    
    private void InitializeComponent()
    {
    	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(generateReports));
    	this.teamNameLabel = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
    	this.runReportButton = new System.Windows.Forms.Button();
    	this.reportOptions = new System.Windows.Forms.ComboBox();
    	this.saveAndExitButton = new System.Windows.Forms.Button();
    	this.welcomePrompt = new System.Windows.Forms.TextBox();
    	this.teamOptions = new System.Windows.Forms.ComboBox();
    	this.seasonOptions = new System.Windows.Forms.ComboBox();
    	this.rptNameLabel = new System.Windows.Forms.Label();
    	this.label1 = new System.Windows.Forms.Label();
    	this.seasonNumLabel = new System.Windows.Forms.Label();
    	this.welcomPromptSubText = new System.Windows.Forms.TextBox();
    	this.SuspendLayout();
    	// 
    	// teamNameLabel
    	// 
    	this.teamNameLabel.ActiveViewIndex = -1;
    	this.teamNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    	this.teamNameLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
    	this.teamNameLabel.Location = new System.Drawing.Point(0, 157);
    	this.teamNameLabel.Name = "teamNameLabel";
    	this.teamNameLabel.SelectionFormula = "";
    	this.teamNameLabel.Size = new System.Drawing.Size(1056, 498);
    	this.teamNameLabel.TabIndex = 0;
    	this.teamNameLabel.ViewTimeSelectionFormula = "";
    	// 
    	// runReportButton
    	// 
    	this.runReportButton.Location = new System.Drawing.Point(465, 100);
    	this.runReportButton.Name = "runReportButton";
    	this.runReportButton.Size = new System.Drawing.Size(141, 22);
    	this.runReportButton.TabIndex = 1;
    	this.runReportButton.Text = "Run Selected Report";
    	this.runReportButton.UseVisualStyleBackColor = true;
    	this.runReportButton.Click += new System.EventHandler(this.runReportButton_Click);
    	// 
    	// reportOptions
    	// 
    	this.reportOptions.AllowDrop = true;
    	this.reportOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    	this.reportOptions.FormattingEnabled = true;
    	this.reportOptions.Items.AddRange(new object[] {
    			"Basic League Details",
    			"Game-by-Game Results",
    			"Statistical Weights for Your League",
    			"Team Batting Rosters",
    			"Team Pitching Rosters",
    			"Team Records"});
    	this.reportOptions.Location = new System.Drawing.Point(312, 72);
    	this.reportOptions.Name = "reportOptions";
    	this.reportOptions.Size = new System.Drawing.Size(234, 22);
    	this.reportOptions.TabIndex = 3;
    	this.reportOptions.SelectedIndexChanged += new System.EventHandler(this.reportOptions_SelectedIndexChanged);
    	// 
    	// saveAndExitButton
    	// 
    	this.saveAndExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    	this.saveAndExitButton.Location = new System.Drawing.Point(465, 128);
    	this.saveAndExitButton.Name = "saveAndExitButton";
    	this.saveAndExitButton.Size = new System.Drawing.Size(141, 22);
    	this.saveAndExitButton.TabIndex = 4;
    	this.saveAndExitButton.Text = "Return to Main Menu";
    	this.saveAndExitButton.UseVisualStyleBackColor = true;
    	this.saveAndExitButton.Click += new System.EventHandler(this.saveAndExitButton_Click);
    	// 
    	// welcomePrompt
    	// 
    	this.welcomePrompt.BackColor = System.Drawing.Color.MintCream;
    	this.welcomePrompt.BorderStyle = System.Windows.Forms.BorderStyle.None;
    	this.welcomePrompt.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    	this.welcomePrompt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
    	this.welcomePrompt.Location = new System.Drawing.Point(312, 12);
    	this.welcomePrompt.MaxLength = 255;
    	this.welcomePrompt.Name = "welcomePrompt";
    	this.welcomePrompt.ReadOnly = true;
    	this.welcomePrompt.Size = new System.Drawing.Size(443, 24);
    	this.welcomePrompt.TabIndex = 11;
    	this.welcomePrompt.TabStop = false;
    	this.welcomePrompt.Text = "Generate Reports for Your League";
    	this.welcomePrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
    	// 
    	// teamOptions
    	// 
    	this.teamOptions.AllowDrop = true;
    	this.teamOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    	this.teamOptions.FormattingEnabled = true;
    	this.teamOptions.Location = new System.Drawing.Point(612, 72);
    	this.teamOptions.Name = "teamOptions";
    	this.teamOptions.Size = new System.Drawing.Size(76, 22);
    	this.teamOptions.TabIndex = 12;
    	// 
    	// seasonOptions
    	// 
    	this.seasonOptions.AllowDrop = true;
    	this.seasonOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    	this.seasonOptions.FormattingEnabled = true;
    	this.seasonOptions.Location = new System.Drawing.Point(759, 72);
    	this.seasonOptions.Name = "seasonOptions";
    	this.seasonOptions.Size = new System.Drawing.Size(68, 22);
    	this.seasonOptions.TabIndex = 13;
    	// 
    	// rptNameLabel
    	// 
    	this.rptNameLabel.AutoSize = true;
    	this.rptNameLabel.Location = new System.Drawing.Point(222, 72);
    	this.rptNameLabel.Name = "rptNameLabel";
    	this.rptNameLabel.Size = new System.Drawing.Size(84, 14);
    	this.rptNameLabel.TabIndex = 14;
    	this.rptNameLabel.Text = "Report Name: ";
    	// 
    	// label1
    	// 
    	this.label1.AutoSize = true;
    	this.label1.Location = new System.Drawing.Point(563, 72);
    	this.label1.Name = "label1";
    	this.label1.Size = new System.Drawing.Size(43, 14);
    	this.label1.TabIndex = 15;
    	this.label1.Text = "Team: ";
    	// 
    	// seasonNumLabel
    	// 
    	this.seasonNumLabel.AutoSize = true;
    	this.seasonNumLabel.Location = new System.Drawing.Point(702, 72);
    	this.seasonNumLabel.Name = "seasonNumLabel";
    	this.seasonNumLabel.Size = new System.Drawing.Size(53, 14);
    	this.seasonNumLabel.TabIndex = 16;
    	this.seasonNumLabel.Text = "Season: ";
    	// 
    	// welcomPromptSubText
    	// 
    	this.welcomPromptSubText.BackColor = System.Drawing.Color.MintCream;
    	this.welcomPromptSubText.BorderStyle = System.Windows.Forms.BorderStyle.None;
    	this.welcomPromptSubText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    	this.welcomPromptSubText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
    	this.welcomPromptSubText.Location = new System.Drawing.Point(312, 42);
    	this.welcomPromptSubText.MaxLength = 255;
    	this.welcomPromptSubText.Name = "welcomPromptSubText";
    	this.welcomPromptSubText.ReadOnly = true;
    	this.welcomPromptSubText.Size = new System.Drawing.Size(443, 16);
    	this.welcomPromptSubText.TabIndex = 17;
    	this.welcomPromptSubText.TabStop = false;
    	this.welcomPromptSubText.Text = "Simply Choose a Report to Run Along with any Desired Filters for the Data";
    	this.welcomPromptSubText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
    	// 
    	// generateReports
    	// 
    	this.AcceptButton = this.runReportButton;
    	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
    	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    	this.BackColor = System.Drawing.Color.MintCream;
    	this.CancelButton = this.saveAndExitButton;
    	this.ClientSize = new System.Drawing.Size(1056, 655);
    	this.Controls.Add(this.welcomPromptSubText);
    	this.Controls.Add(this.seasonNumLabel);
    	this.Controls.Add(this.label1);
    	this.Controls.Add(this.rptNameLabel);
    	this.Controls.Add(this.seasonOptions);
    	this.Controls.Add(this.teamOptions);
    	this.Controls.Add(this.welcomePrompt);
    	this.Controls.Add(this.saveAndExitButton);
    	this.Controls.Add(this.reportOptions);
    	this.Controls.Add(this.runReportButton);
    	this.Controls.Add(this.teamNameLabel);
    	this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    	this.MaximizeBox = false;
    	this.Name = "generateReports";
    	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    	this.Text = "The SELRETOR Baseball Simulator";
    	this.Load += new System.EventHandler(this.generateReports_Load);
    	this.ResumeLayout(false);
    	this.PerformLayout();
    }
		#endregion
		#endregion
	}
}
