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
            double? pitcherTotal = currPitchersAdapt.getPitchersSalary(lgID, seasonID, teamID);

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

            availSal = getAvailSal(teamID);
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
            currPitchersAdapt.Insert(lgID, seasonID, teamID, displayAvailPitchers.FocusedItem.SubItems[2].Text);

            BaseballDataFrame.AcceptChanges();

            loadAvailSal(teamID);
            loadPitcherListViews();
        }

        private void saveExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
