using System;
using System.Data;
using System.Windows.Forms;

namespace EconBaseballSimulation {
    public partial class draftLeagueForm : BaseballSimulation {
        private int lgID;
        private int seasonID;
        private int numTeams;
        private int numBatters;
        private int numPitchers;
        private double salaryCap;

        /// <summary>
        /// Only the league ID is kept here; the other fields are read during Load by
        /// InitializeFormVars.
        /// </summary>
        public draftLeagueForm(int p_lgID) {
            lgID = p_lgID;
            InitializeComponent();
        }

        #region Helper Functions

        /* Function to initialize the necessary form variables -
         * salary cap, seasonID, nummBatters, numPitchers, and numTeams */
        private void InitializeFormVars() {
            // A cap of -1 stored here means no cap, which getAvailSal and the add handlers test
            // for.
            salaryCap = leagueHeadersAdapt.getSalaryCap(lgID).Value;
            seasonID = leagueHeadersAdapt.getCurrentSeason(lgID).Value;
            numTeams = leagueHeadersAdapt.getNumTeams(lgID).Value;
            numBatters = leagueHeadersAdapt.getNumBatters(lgID).Value;
            numPitchers = leagueHeadersAdapt.getNumPitchers(lgID).Value;  
        }

        //Function to load all Batter list views (both current and available)
        private void loadBatterListViews() {
            // The last team picks last, so its count is the number of finished rounds, and adding
            // one gives the round now open. Example: 4 finished rounds out of 9 batters shows
            // "5/9".
            int currBatterCt = ((int)currBattersAdapt.getNumDrafted(lgID, seasonID, numTeams)) + 1;

            if (currBatterCt > numBatters) {
                batterProgress.Text = "Done Drafting Batters";
            } else {
                batterProgress.Text = "Currently Drafting Batter " + currBatterCt + "/" + numBatters;
            }

            ShowData(battersMasterAdapt.GetUserPlayers(lgID, seasonID), displayCurrentBatters);
            ShowData(battersMasterAdapt.GetAvailPlayers(lgID, seasonID), displayAvailBatters);
        }

        //Function to load all Pitcher list views (both current and available)
        private void loadPitcherListViews() {
            int currPitcherCt = ((int)currPitchersAdapt.getNumDrafted(lgID, seasonID, numTeams)) + 1;

            if (currPitcherCt > numPitchers) {
                pitcherProgress.Text = "Done Drafting Pitchers";
            } else {
                pitcherProgress.Text = "Currently Drafting Pitcher " + currPitcherCt + "/" + numPitchers;
            }

            ShowData(pitchersMasterAdapt.GetUserPlayers(lgID, seasonID), displayCurrentPitchers);
            ShowData(pitchersMasterAdapt.GetAvailPlayers(lgID, seasonID), displayAvailPitchers);
        }

        private void ShowData(DataTable datatable, ListView listView) {

            // Figure out how many rows and columns we will have to create.
            int num_rows = datatable.Rows.Count;
            int num_cols = datatable.Columns.Count;

            // Clear the ListView.
            listView.Clear();

            //to display column name
            for (int col = 0; col < num_cols; col++) {
                // Clear removed the columns as well as the items, so the headers are rebuilt from
                // the table each call, each 150 wide.
                listView.Columns.Add(datatable.Columns[col].ColumnName, 150, HorizontalAlignment.Left);
            }

            // Add the data.

            for (int row = 0; row < num_rows; row++) {
                int col = 0;

                string cellString;
                // The first column becomes the item text and later columns its subitems, so list
                // column indices match the table's. Only the later columns are trimmed.
                ListViewItem new_item = new ListViewItem(datatable.Rows[row][col].ToString());

                for (col = 1; col < num_cols; col++) {
                    cellString = datatable.Rows[row][col].ToString().Trim();
                    ListViewItem.ListViewSubItem new_sub_item = new ListViewItem.ListViewSubItem(new_item, cellString);
                    new_item.SubItems.Add(new_sub_item);
                }
                listView.Items.Add(new_item);
            }
        }

        //Function to manage adding the user's selected batter and drafting computer-controlled team batters
        private void addBatter_Click(object sender, EventArgs e) {
            // With nothing selected, the draft is left untouched.
            if (displayAvailBatters.SelectedIndices.Count <= 0) {
                MessageBox.Show("Please Select a Batter to Add", "Select a Batter");
                return;
            }

            double availSal = getAvailSal(userTeam);
            // Column index 2 of the available list holds the player ID passed to getPlayerSalary
            // and Insert, so the column order from GetAvailPlayers must keep it there.
            double potentialSal = (double)battersMasterAdapt.getPlayerSalary(displayAvailBatters.FocusedItem.SubItems[2].Text);

            // Equal salary passes, so the user can spend the cap exactly: 40 left accepts a 40
            // salary but refuses 41. With no cap availSal is -1, so the cap test is skipped.
            if ((potentialSal > availSal) && (salaryCap != -1)) {
                MessageBox.Show("Cannot Add Player, Would Cause a Salary Cap Violation", "Salary Cap Violation");
                return;
            } else {
                // Team 1 is the user's team; the computer rounds below fill the same round for the
                // others.
                currBattersAdapt.Insert(lgID, seasonID, userTeam, displayAvailBatters.FocusedItem.SubItems[2].Text);
                BaseballDataFrame.AcceptChanges();
                loadAvailSal();

                //Let computer-controlled teams draft players for the same round
                while (currBattersAdapt.getNumDrafted(lgID, seasonID, userTeam) > currBattersAdapt.getNumDrafted(lgID, seasonID, numTeams)) {
                    // Team numTeams picks last in every round, so its count equals the number of
                    // finished rounds. Rounds repeat until it catches up with the user's team 1.
                    // Example: user holds 3 batters and the last team 2, so one round runs.
                    draftCompBatterRound();
                }
            }        
        }

        //function to manage computer-controlled team pitcher selections
        private void draftCompPitcherRound() {
            int draftOption;
            double availSal;
            string drafteeID;

            for (int teamID = 2; teamID <= numTeams; teamID++) {
                availSal = getAvailSal(teamID);

                if (availSal == -1) {
                    availSal = 999999999;
                }

                //Get the draftOption from the teams table
                draftOption = teamHeadersAdapt.getPitcherDraftOption(lgID, teamID).Value;

                drafteeID = draftPitcher(draftOption, (decimal)availSal);
                currPitchersAdapt.Insert(lgID, seasonID, teamID, drafteeID);
                BaseballDataFrame.AcceptChanges();
            }

            loadPitcherListViews();

            int currPitcherCt = (int)currPitchersAdapt.getNumDrafted(lgID, seasonID, numTeams);

            // Pitcher controls lock once the last team holds numPitchers pitchers.
            if (currPitcherCt == numPitchers) {
                displayAvailPitchers.Enabled = false;
                displayCurrentPitchers.Enabled = false;
                addPitcher.Enabled = false;
                MessageBox.Show("All Teams Now Contain a Full Roster of Pitchers", "Pitcher Draft Complete");
            }
        }

        /// <summary>
        /// Options 1 to 8 pick the pitcher stat a computer team drafts by, each query given the
        /// team's remaining salary. Any other value falls back to the ERA query.
        /// </summary>
        private string draftPitcher(int draftOption, decimal availSal) {
            switch (draftOption) {
                case 1:
                    return pitchersMasterAdapt.getMinERA(lgID, availSal);
                case 2:
                    return pitchersMasterAdapt.getMinWHIP(lgID, availSal);
                case 3:
                    return pitchersMasterAdapt.getMinHits(lgID, availSal);
                case 4:
                    return pitchersMasterAdapt.getMinWalks(lgID, availSal);
                case 5:
                    return pitchersMasterAdapt.getMaxIP(lgID, availSal);
                case 6:
                    return pitchersMasterAdapt.getMaxGP(lgID, availSal);
                case 7:
                    return pitchersMasterAdapt.getMinSalary(lgID, availSal);
                case 8:
                    return pitchersMasterAdapt.getMaxSalary(lgID, availSal);
                default:
                    return pitchersMasterAdapt.getMinERA(lgID, availSal);
            }
        }

        #endregion

        #region Event Handlers

        /*Event Handler for the column click events - calls the genericColumnSort function*/
        private void lv_ColumnClick(object sender, ColumnClickEventArgs e) {
            genericColumnSort_Click(sender, e);
        }

        /* Event Handler that closes the window and returns user to main menu */
        private void saveExitButton_Click(object sender, EventArgs e) {
            // saveExitButton is also the form's CancelButton, so Escape closes the form the same
            // way.
            this.Close();
        }

        /* Event Handler that prepares the form and loads the draft data */
        private void draftScreen_Load(object sender, EventArgs e) {
            //initialize form variables - comes first or nothing works
            InitializeFormVars();

            //See if the user wants to re-draft the league
            validateUserEntry();

            //loading up data sources
            loadBatterListViews();
            loadPitcherListViews();
            loadAvailSal();

        }

        #endregion
    }
}
