using System;
using System.Windows.Forms;


namespace EconBaseballSimulation
{
    /// <summary>
    /// Edit team screen
    /// </summary>
    public partial class editTeamForm : BaseballSimulation
    {
        private int lgID;
        private int teamID;
        private int seasonID;
        private double salaryCap;

        // gets league ID and teamID passed in from main screen
        // so that edit team screen knows who user is
        public editTeamForm(int p_lgID, int p_teamID)
        {
            this.lgID = p_lgID;
            this.teamID = p_teamID;
            InitializeComponent();
        }

        /// <summary>
        /// Must run before anything else on load, because every query here is keyed by seasonID and
        /// the cap check reads salaryCap.
        /// </summary>
        private void InitializeFormVars()
        {
            salaryCap = (double)leagueHeadersAdapt.getSalaryCap(lgID);
            seasonID = (int)leagueHeadersAdapt.getCurrentSeason(lgID);
        }

        /// <summary>
        /// to get the remaining salary a user has
        /// that can use besides the real amount of what he/she
        /// can use
        /// </summary>
        /// <param name="teamID"></param>
        /// <returns></returns>
        private double getAvailSal(int teamID)
        {
            double sal;
            double batterSal, pitcherSal;

            // Totals are read before the cap test, so they are fetched even in leagues with no
            // cap.
            double? batterTotal = currBattersAdapt.getBattersSalary(lgID, seasonID, teamID);
            double? pitcherTotal = (double?)currPitchersAdapt.getPitchersSalary(lgID, seasonID, teamID);

            // there's no salary cap in this league... obviously... therefore
            // return that there's no salary cap
            if (salaryCap == -1) return -1;

            // A team with no batters or no pitchers gets a null total, which counts as zero salary
            // so the subtraction still works.
            batterSal = batterTotal ?? 0;
            pitcherSal = pitcherTotal ?? 0;

            // computation of available salary
            sal = salaryCap - (pitcherSal + batterSal);

            // Cap 100 with batters 60 and pitchers 30 leaves 10. A value of -1 means the league
            // has no cap.
            return sal;
        }

        private void loadAvailSal(int teamID)
        {
            // current available salary left to use
            double sal = getAvailSal(teamID);

            // there's no salary cap in this league
            if (sal == -1)
                currentAvailSal.Text = "No Salary Cap";
            
            // print how much they have left
            else
                currentAvailSal.Text = sal.ToString();
        }

        private void loadBatterListViews()
        {
            // show the data table of the user's batters
            ShowData(battersMasterAdapt.GetUserPlayers(lgID, seasonID), displayCurrentBatters);

            // show the data table of the waiver wire's batters
            ShowData(battersMasterAdapt.GetAvailPlayers(lgID, seasonID), displayAvailBatters);
        }

        private void loadPitcherListViews()
        {
            // show the data table of the user's pitchers
            ShowData(pitchersMasterAdapt.GetUserPlayers(lgID, seasonID), displayCurrentPitchers);

            // show the data table of the waiver wire's pitchers
            ShowData(pitchersMasterAdapt.GetAvailPlayers(lgID, seasonID), displayAvailPitchers);
        }

        /// <summary>
        /// Rebuilds a list view from a table: one column per table column, 150 wide, then one item
        /// per row.
        /// </summary>
        private void ShowData(System.Data.DataTable datatable, ListView lv1)
        {
            int rows = datatable.Rows.Count;
            int cols = datatable.Columns.Count;
            // Clear drops the columns as well as the items, so reloading after a swap doesn't add
            // the columns a second time.
            lv1.Clear();

            // loop through all the columns and add
            // to user interface
            for (int rows_i = 0; rows_i < cols; rows_i++)
            {
                lv1.Columns.Add(datatable.Columns[rows_i].ColumnName, 150, HorizontalAlignment.Left);
            }
            int j;
            for (int i = 0; i < rows; i++)
            {
                j = 0;
                // to populate the listview with all the data
                ListViewItem lvi = new ListViewItem(datatable.Rows[i][j].ToString());
                for (j = 1; j < cols; j++)
                {
                    string str = datatable.Rows[i][j].ToString().Trim();
                    ListViewItem.ListViewSubItem lvsi = new ListViewItem.ListViewSubItem(lvi, str);
                    lvi.SubItems.Add(lvsi);
                }

                // add item to list view
                lv1.Items.Add(lvi);
            }
        }

        private void swapBatters_Click(object sender, EventArgs e)
        {
            double availSal;
            double availSalBatter;
            double currSalBatter;

            // The list views have MultiSelect off, so this only checks that exactly one row is
            // picked.
            if (displayCurrentBatters.SelectedIndices.Count <= 0)
            {
                MessageBox.Show("Please Select a Batter to Drop", "Transaction Error");
                return;
            }

            if (displayAvailBatters.SelectedIndices.Count <= 0)
            {
                MessageBox.Show("Please Select a Batter to Add", "Transaction Error");
                return;
            }

            availSal = getAvailSal(teamID);
            // Players are looked up by the third column of the row, so the player queries must
            // keep that column in that position.
            availSalBatter = (double)battersMasterAdapt.getPlayerSalary(displayAvailBatters.FocusedItem.SubItems[2].Text);
            currSalBatter = (double)battersMasterAdapt.getPlayerSalary(displayCurrentBatters.FocusedItem.SubItems[2].Text);

            // validation to verify that the waiver wire batter name selected can be selected and would satisfy
            // the salary cap of the league
            if (availSalBatter > availSal + currSalBatter && salaryCap != -1)
            {
                MessageBox.Show("Cannot Add Player, Would Cause a Salary Cap Violation", "Salary Cap Violation");
                return;
            }

            // Drop runs before add, and both happen only after every check has passed, so a
            // rejected swap changes nothing.
            currBattersAdapt.Delete(lgID, seasonID, 1, displayCurrentBatters.FocusedItem.SubItems[2].Text);
            currBattersAdapt.Insert(lgID, seasonID, 1, displayAvailBatters.FocusedItem.SubItems[2].Text);

            // This only marks the local dataset rows as unchanged. The adapter calls above already
            // wrote the rows.
            BaseballDataFrame.AcceptChanges();

            // The salary is recomputed from the stored rows after the swap rather than adjusted by
            // hand.
            loadAvailSal(teamID);
            loadBatterListViews();
        }

        private void swapPitchers_Click(object sender, EventArgs e)
        {
            double availSal;
            double availSalPitcher;
            double currSalPitcher;

            if (displayCurrentPitchers.SelectedIndices.Count <= 0)
            {
                MessageBox.Show("Please Select a Pitcher to Drop", "Transaction Error");
                return;
            }

            if (displayAvailPitchers.SelectedIndices.Count <= 0)
            {
                MessageBox.Show("Please Select a Pitcher to Add", "Transaction Error");
                return;
            }

            availSal = getAvailSal(1);
            availSalPitcher = (double)pitchersMasterAdapt.getPlayerSalary(displayAvailPitchers.FocusedItem.SubItems[2].Text);
            currSalPitcher = (double)pitchersMasterAdapt.getPlayerSalary(displayCurrentPitchers.FocusedItem.SubItems[2].Text);

            // validation to verify that the waiver wire pitcher name selected can be selected and would satisfy
            // the salary cap of the league
            if (availSalPitcher > availSal + currSalPitcher && salaryCap != -1)
            {
                MessageBox.Show("Cannot Add Player, Would Cause a Salary Cap Violation", "Salary Cap Violation");
                return;
            }

            currPitchersAdapt.Delete(lgID, seasonID, teamID, displayCurrentPitchers.FocusedItem.SubItems[2].Text);
            currPitchersAdapt.Insert(lgID, seasonID, 1, displayAvailPitchers.FocusedItem.SubItems[2].Text);

            BaseballDataFrame.AcceptChanges();

            loadAvailSal(teamID);
            loadPitcherListViews();
        }

        private void lv_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // All four list views share this handler.
            genericColumnSort_Click(sender, e);
        }

        private void saveExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void editScreen_Load(object sender, EventArgs e)
        {
            InitializeFormVars();
            // This needs seasonID, so it must follow InitializeFormVars.
            validateEntry();

            loadBatterListViews();
            loadPitcherListViews();
            loadAvailSal(teamID);
        }

        private void validateEntry()
        {
            if (!hasLeagueDrafted(lgID, seasonID))
            {
                MessageBox.Show("Your League Has Not Finished Drafting, Please Draft League to Continue", "Please Complete Draft");
                this.Close();
            }
        }
    }
}
