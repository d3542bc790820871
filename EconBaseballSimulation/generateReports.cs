/*
 * Report screen for one league. The constructor stores the league ID and builds the controls.
 * Picking a report in the first combo box enables only the team and season filters that report
 * uses. The run button then checks those filters, creates the chosen Crystal report, binds the
 * shared baseball data set, sets parameters from the league ID and the filter positions, and shows
 * the result in the viewer. The league ID is the state that the team list, the parameter setup and
 * the adapter queries all read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace EconBaseballSimulation
{
	/// <summary>
	/// Summary description for generateReports.
	/// </summary>

	public partial class generateReports : BaseballSimulation
	{
		private CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer;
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
		/// <summary>
		/// League that every report and lookup on this screen is limited to; it is set in the
		/// constructor.
		/// </summary>
		private int lgID;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(generateReports));
			this.reportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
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
			// reportViewer
			// 
			this.reportViewer.ActiveViewIndex = -1;
			this.reportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.reportViewer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.reportViewer.Location = new System.Drawing.Point(0, 157);
			this.reportViewer.Name = "reportViewer";
			this.reportViewer.SelectionFormula = "";
			this.reportViewer.Size = new System.Drawing.Size(1056, 498);
			this.reportViewer.TabIndex = 0;
			this.reportViewer.ViewTimeSelectionFormula = "";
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
			this.welcomePrompt.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.welcomePrompt.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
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
			this.welcomPromptSubText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.welcomPromptSubText.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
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
			this.Controls.Add(this.reportViewer);
			this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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

		private System.ComponentModel.IContainer components = null;
	
		public generateReports(int p_lgID) 
		{
			lgID = p_lgID;
			InitializeComponent();
		}

		
		/// <summary>
		/// Puts "All" at position 0, then one entry per team in the order the league query returns
		/// them. setReportParams reads the position, not the name, so the entry at position 1 is
		/// sent as team ID 1, and so on.
		/// </summary>
		private void fillTeamBox()
		{
			BaseballDataSet.TEAM_HEADERSDataTable teamsTable = teamHeadersAdapt.GetLeagueTeams(lgID);
			teamOptions.Items.Add("All");
			foreach (BaseballDataSet.TEAM_HEADERSRow row in teamsTable)
			{
				teamOptions.Items.Add(row.TEAM_NAME);
			}
		}
		
		/// <summary>
		/// This method verifies the user input for the reports.
		/// NOTE: If the specified options are incorrect in some way,
		/// then the it throws an exception that must be handled
		/// by the calling procedure.
		/// </summary>
		private void verifyInput()
		{
			//ensure valid season
			if(seasonOptions.Enabled == true)
				if (seasonOptions.SelectedIndex < 0) throw new Exception("Please Select a Season(s) for this Report");
			
			//ensure valid team
			if(teamOptions.Enabled == true)
				if (teamOptions.SelectedIndex < 0) throw new Exception("Please Select a Team(s) for this Report");
		}

		#region dataConnection

		/// <summary>
		/// Fills each table of the shared BaseballDataFrame from its adapter. Reports bound to that
		/// data set show whatever rows these fills loaded.
		/// </summary>
		private void InitDataSet()
		{
			leagueHeadersAdapt.Fill(BaseballSimulation.BaseballDataFrame.LEAGUE_HEADERS );
			teamHeadersAdapt.Fill(BaseballSimulation.BaseballDataFrame.TEAM_HEADERS );
			currBattersAdapt.Fill(BaseballSimulation.BaseballDataFrame.CURRENT_TEAM_BATTERS );
			currPitchersAdapt.Fill(BaseballSimulation.BaseballDataFrame.CURRENT_TEAM_PITCHERS );
			battersMasterAdapt.Fill(BaseballSimulation.BaseballDataFrame.BATTERS_MASTER );
			pitchersMasterAdapt.Fill(BaseballSimulation.BaseballDataFrame.PITCHERS_MASTER );
			leagueDetailsAdapt.Fill(BaseballSimulation.BaseballDataFrame.LEAGUE_DETAILS );
			gameResultsAdapt.Fill(BaseballSimulation.BaseballDataFrame.GAME_RESULTS );
			scheduleAdapt.Fill(BaseballSimulation.BaseballDataFrame.LEAGUE_SCHEDULE );
			batterDraftOptionsAdapt.Fill(BaseballSimulation.BaseballDataFrame.BATTER_DRAFT_OPTIONS );
			pitcherDraftOptionsAdapt.Fill(BaseballSimulation.BaseballDataFrame.PITCHER_DRAFT_OPTIONS );
		}


		#endregion

		/// <summary>
		/// Maps the report list position to a report class. The cases follow the order of the items
		/// added in InitializeComponent, so reordering that list means reordering these cases too.
		/// With nothing chosen, SelectedIndex is -1 and the default case shows a message.
		/// </summary>
		private void runReportButton_Click(object sender, System.EventArgs e)
		{
			switch(reportOptions.SelectedIndex)
			{
				case 0: //League and team info
					LeagueAndTeamInfo rpt = new LeagueAndTeamInfo();
					runReport(rpt);
					break;
				case 1: //league results by season (i.e. game-by-game)
					LeagueResultsBySeason rpt2 = new LeagueResultsBySeason();
					runReport(rpt2);
					break;
				case 2: //Statistical Weights Report
					LeagueParametersBySeason rpt3 = new LeagueParametersBySeason();
					runReport(rpt3);
					break;
				case 3: //Batter Roster By Team
					BatterRosterHistoryByTeam rpt4 = new BatterRosterHistoryByTeam();
					runReport(rpt4);
					break;
				case 4: //Pitcher Roster By Team
					PitcherRosterHistoryByTeam rpt5 = new PitcherRosterHistoryByTeam();
					runReport(rpt5);
					break;
				case 5: //Team Record by Season
					TeamRecordsBySeason rpt6 = new TeamRecordsBySeason();
					runReport(rpt6);
					break;
				default:
					MessageBox.Show("Please Select a Report to Run", "Input Error");
					break;
			}	//end switch

		}

		/// <summary>
		/// Input is checked first, so a bad filter stops the run before any report is bound. The
		/// data source and parameters are set next, and only then is the viewer's previous report
		/// disposed and replaced.
		/// </summary>
		private void runReport(CrystalDecisions.CrystalReports.Engine.ReportClass rpt)
		{
			//NOTE: check to see whether or not the input is correct
			try
			{
				verifyInput();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, "Input Error");
				return;
			}
						
			//NOTE: Set the data source
			rpt.SetDataSource(BaseballDataFrame);

			//NOTE: Set the Report Parameters
			setReportParams(ref rpt);

			//NOTE: View Report, releasing the one it replaces
			if (reportViewer.ReportSource != null) ((CrystalDecisions.CrystalReports.Engine.ReportClass)reportViewer.ReportSource).Dispose();
			reportViewer.ReportSource = rpt;
		}
		
		/// <summary>
		/// Parameters are set by name, and only for enabled filters; p_lgID is always set. For
		/// example, season position 0 sends minSeasonID 0 and a maxSeasonID equal to the league's
		/// current season, while position 2 sends 2 for both.
		/// </summary>
		private void setReportParams(ref CrystalDecisions.CrystalReports.Engine.ReportClass rpt)
		{
			//set league ID
			rpt.SetParameterValue("p_lgID", lgID);
						
			//Set Season parameters
			if(seasonOptions.Enabled == true)
			{
				//report on all seasons
				if(seasonOptions.SelectedIndex == 0)	
				{
					rpt.SetParameterValue("maxSeasonID", leagueHeadersAdapt.getCurrentSeason(lgID).Value);
					rpt.SetParameterValue("minSeasonID", 0);
				}
				else
				{
					rpt.SetParameterValue("maxSeasonID", seasonOptions.SelectedIndex);
					rpt.SetParameterValue("minSeasonID", seasonOptions.SelectedIndex);
				}
			}

			//set team parameters
			if(teamOptions.Enabled == true)
			{
				// Team position 0 is "All", which sends IDs 0 through the league's team count. Any
				// other position n filters to team ID n alone.
				if(teamOptions.SelectedIndex == 0)	//report on all teams
				{
					rpt.SetParameterValue("maxTeamID", leagueHeadersAdapt.getNumTeams(lgID).Value);
					rpt.SetParameterValue("minTeamID", 0);
				}
				else
				{
					rpt.SetParameterValue("maxTeamID", teamOptions.SelectedIndex);
					rpt.SetParameterValue("minTeamID", teamOptions.SelectedIndex);
				}
			}
		}

		/// <summary>
		/// Closes the form without saving anything itself. The button is also the form's
		/// CancelButton, so pressing Esc does the same.
		/// </summary>
		private void saveAndExitButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Enables the filters each report takes. Disabled filters are skipped by both verifyInput
		/// and setReportParams, so a report gets no team or season parameters while its boxes are
		/// off. These cases must stay aligned with those in runReportButton_Click.
		/// </summary>
		private void reportOptions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(reportOptions.SelectedIndex)
			{
				case 0: //League and team info
					teamOptions.Enabled = false;
					seasonOptions.Enabled = false;
					break;
				case 1: //league results by season (i.e. game-by-game)
					teamOptions.Enabled = false;
					seasonOptions.Enabled = true;
					break;
				case 2: //Statistical Weights Report
					teamOptions.Enabled = false;
					seasonOptions.Enabled = true;
					break;
				case 3: //Batter Roster By Team
					teamOptions.Enabled = true;
					seasonOptions.Enabled = true;
					break;
				case 4: //Pitcher Roster By Team
					teamOptions.Enabled = true;
					seasonOptions.Enabled = true;
					break;
				case 5: //Team Record by Season
					teamOptions.Enabled = true;
					seasonOptions.Enabled = true;
					break;
				default:
					teamOptions.Enabled = false;
					seasonOptions.Enabled = false;
					break;
			}	//end switch

		}

	}	//end class definition  
}	//end namespace
