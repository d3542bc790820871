using System;
using System.Windows.Forms;

namespace EconBaseballSimulation
{
    /// <summary>
    /// When the user selects new a new league, they are taken to this form to create that league
    /// </summary>
    public partial class createNewLeague : BaseballSimulation
    {
        /// <summary>
        /// <para>
        /// If the user goes back to league select after hitting new league, on click of this button this
        /// method switches the user back to that page
        /// </para>
        /// <para>
        /// This button occurs when a user chooses to abort creating a new league. Instead,
        /// they are taken back to the League Select Form
        /// </para>
        /// </summary>
        private void returnToLeagueSelect_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Inserts a new schedule with specific lgID (leagueID)
        /// </summary>
        private void generateSchedule(int lgID)
        {
            int teamCount = Convert.ToInt32(numTeams.Text);
            int roundCount = Convert.ToInt32(numRounds.Text);
            int? team1 = null;
            int? team2 = null;
            // Each pair (i, k) with i < k gets one row per round j, so every pair meets roundCount times.
            // With 4 teams and 3 rounds that is 6 pairs × 3 = 18 rows.
            for (int i = 1; i <= teamCount; i++)
            {
                int j = 1;
                while (j <= roundCount)
                {
                    for (int k = 1; k <= teamCount; k++)
                    {
                        if (i < k)
                        {
                            // Team order swaps each round. Pair (1, 3) is inserted as (3, 1) in
                            // round 1, (1, 3) in round 2 and (3, 1) in round 3.
                            if (j % 2 == 0)
                            {
                                team1 = i;
                                team2 = k;
                            }
                            else
                            {
                                team1 = k;
                                team2 = i;
                            }
                            scheduleAdapt.Insert(lgID, j, team1, team2);
                        }
                    }
                    j++;
                }
            }
            BaseballDataFrame.AcceptChanges();
        }
        /// <summary>
        /// Insert league header (row of league names)
        /// </summary>
        private void createLeagueHeader()
        {
            // The new ID is the largest existing ID plus one. A null result means the table is
            // empty, so the first league gets 1.
            int? idval = leagueHeadersAdapt.getMaxID();
            if (idval == null)
            {
                lgID = 1;
            }
            else
            {
                lgID = (int)idval + 1;
            }
            // Index 0 is "None", stored as -1. Other picks are in millions, so "75" becomes
            // 75,000,000.
            if (salCap.SelectedIndex == 0)
            {
                salaryCap = -1;
            }
            else
            {
                salaryCap = Convert.ToDouble(salCap.Text) * 1000000;
            }
            leagueHeadersAdapt.Insert(lgID, username, leagueName.Text, seasonID, Convert.ToInt32(numTeams.Text), Convert.ToInt32(numRounds.Text), salaryCap, Convert.ToInt32(numPitchers.Text), Convert.ToInt32(numBatters.Text));
            BaseballDataFrame.AcceptChanges();
        }
        /// <summary>
        /// ensure user doesn't create messed up league
        /// </summary>
        private void checkInput()
        {
            // Trim rejects a name made only of spaces.
            if (leagueName.Text.Trim() == "")
            {
                throw new Exception("Please Name Your League");
            }
            // The combo boxes are drop-down lists, so SelectedIndex is -1 only when nothing is
            // picked. Passing these checks guarantees the later Convert calls parse a listed
            // number.
            if (numTeams.SelectedIndex < 0)
            {
                throw new Exception("Please Select the Number of Teams in Your League");
            }
            if (numBatters.SelectedIndex < 0)
            {
                throw new Exception("Please Select the Number of Batters on Each Team");
            }
            if (numPitchers.SelectedIndex < 0)
            {
                throw new Exception("Please Select the Number of Pitchers on Each Team");
            }
            if (numRounds.SelectedIndex < 0)
            {
                throw new Exception("Please Select the Number of Times Each Team Plays One Another");
            }
            if (salCap.SelectedIndex < 0)
            {
                throw new Exception("Please Select the Salary Cap for the League");
            }
        }
    }
}
