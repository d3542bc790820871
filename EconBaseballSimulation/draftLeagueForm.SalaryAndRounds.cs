/*
 * Handles salary-cap arithmetic and the player draft for a league season. Before any pick, a
 * team's remaining cap room is read from the stored batter and pitcher salaries, with a salaryCap
 * of -1 meaning the league has no cap. A user pitcher pick is checked against that room, and then
 * computer pitcher rounds run until the last team has caught up. Computer batter rounds let teams
 * 2 through numTeams each take the best affordable batter by their stored draft option.
 * validateUserEntry checks for earlier picks, offers to clear them, and locks any list whose draft
 * is already complete.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace EconBaseballSimulation
{
    public partial class draftLeagueForm : BaseballSimulation
    {
        /// <summary>
        /// Returns -1 when there is no cap, and callers test for that value. Otherwise it is the
        /// cap minus both salary totals, with a null total counted as zero. For example, a cap of
        /// 1,000,000 with 400,000 in batters and no pitchers gives 600,000.
        /// </summary>
        private Double getAvailSal(int teamID)
        {
            Double availSal;
            Double? battersSal = currBattersAdapt.getBattersSalary(lgID, seasonID, teamID);
            Double? pitchersSal = currPitchersAdapt.getPitchersSalary(lgID, seasonID, teamID);
            Double currBatSal;
            Double currPitSal;

            if (salaryCap == -1)
            {
                return -1;
            }
            else
            {
                if (battersSal == null)
                {
                    currBatSal = 0;
                }
                else
                {
                    currBatSal = (Double)battersSal;
                }

                if (pitchersSal == null)
                {
                    currPitSal = 0;
                }
                else
                {
                    currPitSal = (Double)pitchersSal;
                }

                availSal = salaryCap - (currPitSal + currBatSal);
                return availSal;
            }
        }
        
        private void loadAvailSal()
        {
            Double AvailSal = getAvailSal(userTeam);
            if (AvailSal == -1)
            {
                currentAvailSal.Text = "No Salary Cap";
            }
            else
            {
                currentAvailSal.Text = getAvailSal(userTeam).ToString();
            }
           
        }

        /// <summary>
        /// SubItems[2] of the focused row holds the player key used both for the salary lookup and
        /// for the insert.
        /// </summary>
        private void addPitcher_Click(object sender, EventArgs e)
        {
            Double currAvailSal;
            Double pitchSal;

            if (displayAvailPitchers.SelectedIndices.Count <= 0)
            {
                MessageBox.Show("Please Select a Pitcher to Add", "Select a Pitcher");
                return;
            }

            currAvailSal = getAvailSal(userTeam);
            pitchSal = (double)(pitchersMasterAdapt.getPlayerSalary(displayAvailPitchers.FocusedItem.SubItems[2].Text));

            // The salaryCap guard is required because an uncapped league reports -1 as its room,
            // which would reject every player. With 50,000 of room, a 60,000 pitcher is refused.
            if (pitchSal > currAvailSal && salaryCap != -1)
            {
                MessageBox.Show("Cannot Add Player, Would Cause a Salary Cap Violation", "Salary Cap Violation");
                return;
            }

            currPitchersAdapt.Insert(lgID, seasonID, userTeam, displayAvailPitchers.FocusedItem.SubItems[2].Text);
            BaseballDataFrame.AcceptChanges();
            loadAvailSal();

            // Team numTeams serves as the reference count. Computer pitcher rounds repeat while
            // the user's team holds more pitchers than that team, so each user pick brings the
            // rest of the league level again.
            while ((int)(currPitchersAdapt.getNumDrafted(lgID, seasonID, userTeam)) > (int)(currPitchersAdapt.getNumDrafted(lgID, seasonID, numTeams)))
            {
                draftCompPitcherRound();
            }
        }

        private void draftCompBatterRound()
        {
            int draftOption;
            int compTeam;
            Double compAvail;
            string compBatter;

            // Teams 2 through numTeams each take one batter per round, in ascending order.
            for (compTeam = 2; compTeam <= numTeams; compTeam++)
            {
                compAvail = getAvailSal(compTeam);
                if (compAvail == -1)
                {
                    // With no cap, a very large limit stands in so that the salary filter in
                    // draftBatter excludes no one.
                    compAvail = 999999999;
                }

                draftOption = (int)(teamHeadersAdapt.getBatterDraftOption(lgID, compTeam));
                compBatter = draftBatter(draftOption, (decimal)(compAvail));
                currBattersAdapt.Insert(lgID, seasonID, compTeam, compBatter);
                BaseballDataFrame.AcceptChanges();
            }
            loadBatterListViews();

            // Team numTeams picks last in each round, so once its count reaches numBatters, every
            // team's batter roster is full.
            int currNumDrafted = (int)(currBattersAdapt.getNumDrafted(lgID, seasonID, numTeams));
            if (currNumDrafted >= numBatters)
            {
                displayCurrentBatters.Enabled = false;
                addBatter.Enabled = false;
                displayAvailBatters.Enabled = false;
                MessageBox.Show("All Teams Now Contain a Full Roster of Batters", "Batter Draft Complete");
            }

        }

        /// <summary>
        /// Maps a team's stored option, 1 through 17, to a query for the best batter by that
        /// statistic whose salary fits availSal. Option 8 minimises strikeouts, and option 17 takes
        /// the lowest salary. Any other value falls back to most singles.
        /// </summary>
        private string draftBatter(int draftOption, decimal availSal)
        {
            switch (draftOption)
            {
                case 1:
                    return battersMasterAdapt.getMaxSingles(lgID, availSal);
                case 2:
                    return battersMasterAdapt.getMaxDoubles(lgID, availSal);
                case 3:
                   return battersMasterAdapt.getMaxTriples(lgID, availSal);
                case 4:
                    return battersMasterAdapt.getMaxHRs(lgID, availSal);
                case 5:
                    return battersMasterAdapt.getMaxWalks(lgID, availSal);
                case 6:
                    return battersMasterAdapt.getMaxRBIs(lgID, availSal);
                case 7:
                    return battersMasterAdapt.getMaxSBs(lgID, availSal);
                case 8:
                    return battersMasterAdapt.getMinSOs(lgID, availSal);
                case 9:
                    return battersMasterAdapt.getMaxSFs(lgID, availSal);
                case 10:
                    return battersMasterAdapt.getMaxABs(lgID, availSal);
                case 11:
                    return battersMasterAdapt.getMaxGPs(lgID, availSal);
                case 12:
                    return battersMasterAdapt.getMaxBA(lgID, availSal);
                case 13:
                    return battersMasterAdapt.getMaxSlugging(lgID, availSal);
                case 14:
                    return battersMasterAdapt.getMaxOBP(lgID, availSal);
                case 15:
                    return battersMasterAdapt.getMaxOPS(lgID, availSal);
                case 16:
                    return battersMasterAdapt.getMaxSalary(lgID, availSal);
                case 17:
                    return battersMasterAdapt.getMinSalary(lgID, availSal);
                default:
                    return battersMasterAdapt.getMaxSingles(lgID, availSal);
            }
        }

        private void validateUserEntry()
        {
            string confirmMsg;
            string title = "Re-Draft League?";
            Boolean fullRoster = false;
           
            // Both counts come from team numTeams, which picks last, so they show how many full
            // rounds have been drafted.
            int? prevBatterPicks = currBattersAdapt.getNumDrafted(lgID, seasonID, numTeams);
            int? prevPitcherPicks = currPitchersAdapt.getNumDrafted(lgID, seasonID, numTeams);
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;

            //If there is at least 1 batter or pitcher picked
            if (((prevBatterPicks > 0) && (prevBatterPicks != null)) || ((prevPitcherPicks > 0) && (prevPitcherPicks != null)))
            {
                //If league is full
                if ((prevBatterPicks == numBatters) && (prevPitcherPicks == numPitchers))
                {
                    // fullRoster records that the draft was finished, so that declining the prompt
                    // closes the form instead of resuming.
                    confirmMsg = "All Rosters Are Full, Did You Want to Clear All Rosters and Re-Draft?";
                    fullRoster = true;
                }
                else //League only partially drafted
                {
                    confirmMsg = "League Partially Drafted, Did You Want to Clear All Rosters and Start Over?";
                }

                result = MessageBox.Show(confirmMsg, title, buttons);
                if (result == DialogResult.Yes)
                {
                    // Answering Yes clears the season's batters and pitchers for every team.
                    // Answering No on a partial draft keeps the existing picks so the draft can
                    // continue.
                    currBattersAdapt.clearBatters(lgID, seasonID);
                    currPitchersAdapt.clearPitchers(lgID, seasonID);
                }
                else //Re-draft denied, exit draft screen
                {
                    if (fullRoster == true)
                    {
                        Close();
                    }
                }
            }

            // The counts are read again because the rosters may have just been cleared. Only the
            // categories that are still complete have their controls disabled.
            prevBatterPicks = currBattersAdapt.getNumDrafted(lgID, seasonID, numTeams);
            if ((prevBatterPicks == numBatters) && (prevBatterPicks != null))
            {
                displayCurrentBatters.Enabled = false;
                addBatter.Enabled = false;
                displayAvailBatters.Enabled = false;
            }

            prevPitcherPicks = currPitchersAdapt.getNumDrafted(lgID, seasonID, numTeams);
            if ((prevPitcherPicks == numPitchers) && (prevPitcherPicks != null))
            {
                displayAvailPitchers.Enabled = false;
                displayCurrentPitchers.Enabled = false;
                addPitcher.Enabled = false;
            }
            

            
        }

    }
}
