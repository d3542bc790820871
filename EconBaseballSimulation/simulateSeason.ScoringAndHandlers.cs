/*
 * Runs one season of the league shown on this form and then rolls the league forward to the next
 * season. On load it sets up the form's fields, throws away partial game results, checks that the
 * draft is finished, and fills the shared standard deviations if they are still unset. The
 * simulate button builds the team averages only when none are loaded, then calls simSeason and
 * advanceSeason in that order. getTeamScore turns one team's averages into a random score: each
 * stat is drawn from a normal distribution around the team mean, multiplied by that season's
 * league weight, and the results are summed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.Design;


namespace EconBaseballSimulation
{
    public partial class simulateSeason : BaseballSimulation
    {
        /// <summary>
        /// A single static generator is shared by every form instance, and each Box-Muller draw
        /// uses two values from it.
        /// </summary>
        private static readonly Random normalRandom = new Random();

        /// <summary>
        /// teamID is a row position in teamAvgs, not a key lookup, so it must lie between 0 and
        /// Rows.Count-1. A cell whose text is empty, as a DBNull cell's is, counts as an average of
        /// 0.
        /// </summary>
        private double getTeamScore(int teamID)
        {
            //Calculates Normal Team Output given player inputs for both hitters and pitchers
            double avgSingles = teamAvgs.Rows[teamID]["SINGLES"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["SINGLES"]) : 0;
            double avgDoubles = teamAvgs.Rows[teamID]["DOUBLES"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["DOUBLES"]) : 0;
            double avgTriples = teamAvgs.Rows[teamID]["TRIPLES"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["TRIPLES"]) : 0;
            double avgHRs = teamAvgs.Rows[teamID]["HRS"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["HRS"]) : 0;
            double avgBGP = teamAvgs.Rows[teamID]["BGP"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["BGP"]) : 0;
            double avgRBIS = teamAvgs.Rows[teamID]["RBIS"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["RBIS"]) : 0;
            double avgSBS = teamAvgs.Rows[teamID]["SBS"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["SBS"]) : 0;
            double avgHBPS = teamAvgs.Rows[teamID]["HBPS"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["HBPS"]) : 0;
            double avgSFS = teamAvgs.Rows[teamID]["SFS"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["SFS"]) : 0;
            // The WALKS column feeds avgBASE, which pairs with sdwalks below.
            double avgBASE = teamAvgs.Rows[teamID]["WALKS"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["WALKS"]) : 0;
            double avgABS = teamAvgs.Rows[teamID]["ABS"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["ABS"]) : 0;
            double avgSLUG = teamAvgs.Rows[teamID]["SLUGGING"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["SLUGGING"]) : 0;
            double avgOBP = teamAvgs.Rows[teamID]["OBP"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["OBP"]) : 0;
            double avgOPS = teamAvgs.Rows[teamID]["OPS"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["OPS"]) : 0;
            double avgBATAVG = teamAvgs.Rows[teamID]["BA"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["BA"]) : 0;
            double avgBSAL = teamAvgs.Rows[teamID]["BSAL"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["BSAL"]) : 0;
            double avgHITSALLOWED = teamAvgs.Rows[teamID]["HITSALLOWED"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["HITSALLOWED"]) : 0;
            double avgWALKSALLOWED = teamAvgs.Rows[teamID]["WALKSALLOWED"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["WALKSALLOWED"]) : 0;
            double avgPGP = teamAvgs.Rows[teamID]["PGP"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["PGP"]) : 0;
            double avgERA = teamAvgs.Rows[teamID]["ERA"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["ERA"]) : 0;
            double avgIPS = teamAvgs.Rows[teamID]["IPS"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["IPS"]) : 0;            
            double avgWHIP = teamAvgs.Rows[teamID]["WHIP"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["WHIP"]) : 0;            
            double avgPSAL = teamAvgs.Rows[teamID]["PSAL"].ToString() != "" ? Convert.ToDouble(teamAvgs.Rows[teamID]["PSAL"]) : 0;            
            // The league weights are queried again on every call. Indexing [0] throws if no
            // LEAGUE_DETAILS row exists for this league and season.
            BaseballDataSet.LEAGUE_DETAILSRow parms = leagueDetailsAdapt.GetDataByLeagueAndSeason(lgID, seasonID)[0];

        
            // Each term is a weight times a draw that getNormalRandom never lets go below zero, so
            // only a negative weight can make a term negative. For example, weight 2 with a draw
            // of 13 adds 26.
            double singlesScore = parms.SINGLES_WEIGHT * getNormalRandom(avgSingles, sdsingles);
            double doublesScore = parms.DOUBLES_WEIGHT * getNormalRandom(avgDoubles, sddoubles);
            double triplesScore = parms.TRIPLES_WEIGHT * getNormalRandom(avgTriples, sdtriples);
            double hrScore = parms.HOME_RUNS_WEIGHT * getNormalRandom(avgHRs, sdhomeRuns);

            double bgpScore = parms.H_GAMES_PLAYED_WEIGHT * getNormalRandom(avgBGP, sdbgp);
            double rbisScore = parms.RBI_WEIGHT * getNormalRandom(avgRBIS, sdrbis);
            double sbsScore = parms.STOLEN_BASES_WEIGHT * getNormalRandom(avgSBS, sdsbs);

            double hbpScore = parms.HIT_BY_PITCH_WEIGHT * getNormalRandom(avgHBPS, sdhbps);
            double sfScore = parms.SACRIFICE_FLY_WEIGHT * getNormalRandom(avgSFS, sdsfs);
            double walksScore = parms.WALKS_WEIGHT * getNormalRandom(avgBASE, sdwalks);
            double abScore = parms.AT_BATS_WEIGHT * getNormalRandom(avgABS, sdabs);
            double slugScore = parms.SLUGGING_WEIGHT * getNormalRandom(avgSLUG, sdslugging);
            double obpScore = parms.OBP_WEIGHT * getNormalRandom(avgOBP, sdobp);
            double opsScore = parms.OPS_WEIGHT * getNormalRandom(avgOPS, sdops);
            double baScore = parms.BATTING_AVERAGE_WEIGHT * getNormalRandom(avgBATAVG, sdba);
            double hSALScore = parms.H_SALARY_WEIGHT * getNormalRandom(avgBSAL, sdh_salary);

            double walksAllowedScore = parms.WALKS_ALLOWED_WEIGHT * getNormalRandom(avgWALKSALLOWED, sdwalksAllowed);
            double hitsallowedScore = parms.HITS_ALLOWED_WEIGHT * getNormalRandom(avgHITSALLOWED, sdhitsAllowed);
            double whipScore = parms.WHIP_WEIGHT * getNormalRandom(avgWHIP, sdwhip);
            double inningsPitchedScore = parms.INNINGS_PITCHED_WEIGHT * getNormalRandom(avgIPS, sdinningsPitched);
            double eraScore = parms.ERA_WEIGHT * getNormalRandom(avgERA, sdera);
            double pSALScore = parms.P_SALARY_WEIGHT * getNormalRandom(avgPSAL, sdp_salary);
                     
            double pGPScore = parms.P_GAMES_PLAYED_WEIGHT * getNormalRandom(avgPGP, sdpgp);

            double teamScore = singlesScore + doublesScore
                + triplesScore + hrScore
                + bgpScore + rbisScore + sbsScore
                + hbpScore + sfScore + walksScore
                + abScore + slugScore + obpScore + opsScore
                + baScore + hSALScore + eraScore
                + inningsPitchedScore + pSALScore
                + hitsallowedScore + walksAllowedScore
                + whipScore + pGPScore;

            // Negative weights can push the sum below zero. The score is floored at 0.
            return teamScore <= 0 ? 0 : teamScore;
        }
        
        /// <summary>
        /// Creates season seasonID+1 with the same weights and rosters. The seasonID field itself
        /// is not changed here, so every insert below uses the same old value.
        /// </summary>
        private void advanceSeason()
        {
            BaseballDataSet.LEAGUE_DETAILSRow currDetails = leagueDetailsAdapt.GetDataByLeagueAndSeason(lgID, seasonID)[0];
            leagueDetailsAdapt.Insert(currDetails.LEAGUE_ID, seasonID + 1
            , currDetails.SINGLES_WEIGHT
            , currDetails.DOUBLES_WEIGHT
            , currDetails.TRIPLES_WEIGHT
            , currDetails.HOME_RUNS_WEIGHT
            , currDetails.H_GAMES_PLAYED_WEIGHT
            , currDetails.AT_BATS_WEIGHT
            , currDetails.WALKS_WEIGHT
            , currDetails.RBI_WEIGHT
            , currDetails.HIT_BY_PITCH_WEIGHT
            , currDetails.STOLEN_BASES_WEIGHT
            , currDetails.SACRIFICE_FLY_WEIGHT
            , currDetails.BATTING_AVERAGE_WEIGHT
            , currDetails.SLUGGING_WEIGHT
            , currDetails.OBP_WEIGHT
            , currDetails.OPS_WEIGHT
            , currDetails.H_SALARY_WEIGHT
            , currDetails.ERA_WEIGHT
            , currDetails.HITS_ALLOWED_WEIGHT
            , currDetails.WALKS_ALLOWED_WEIGHT
            , currDetails.P_GAMES_PLAYED_WEIGHT
            , currDetails.INNINGS_PITCHED_WEIGHT
            , currDetails.WHIP_WEIGHT
            , currDetails.P_SALARY_WEIGHT);

            // Each batter roster row is copied unchanged into the next season, keeping its team
            // and player.
            foreach (BaseballDataSet.CURRENT_TEAM_BATTERSRow team in currBattersAdapt.GetDataByLeagueAndSeason(lgID, seasonID))
            {
                currBattersAdapt.Insert(team.LEAGUE_ID, seasonID+1, team.TEAM_ID, team.PLAYER_ID);
            }

            // Pitcher rosters are copied the same way as batters.
            foreach (BaseballDataSet.CURRENT_TEAM_PITCHERSRow pteam in currPitchersAdapt.GetDataByLeagueAndSeason(lgID, seasonID))
            {
                currPitchersAdapt.Insert(pteam.LEAGUE_ID, seasonID+1, pteam.TEAM_ID, pteam.PLAYER_ID);
            }

            // The league header moves to the new season only after the weights and rosters exist
            // for it.
            leagueHeadersAdapt.updateSeasonID(seasonID + 1, lgID);
            // Marks the in-memory dataset's pending changes as accepted. The adapter Insert calls
            // above write their rows on their own.
            BaseballDataFrame.AcceptChanges();
        }

        /// <summary>
        /// This is the Box-Muller transform. Worked example: with u = e^-0.5 the radius is sqrt(1)
        /// = 1, and with v = 0 the cosine is 1. So mean 10 and stdDev 3 give 13.
        /// </summary>
        private double getNormalRandom(double mean, double stdDev)
        {
            //Get Normally Distributed Random Numbers centered around a mean
            // Box-Muller: u (in (0, 1], so its log is finite) feeds the radius and v the angle.
            double u = 1.0 - normalRandom.NextDouble();
            double v = normalRandom.NextDouble();
            double z = mean + (stdDev * (Math.Sqrt(-2.0 * Math.Log(u)) * Math.Cos(2.0 * Math.PI * v)));
            // Negative draws are set to 0, so the result is never below zero. When a mean sits
            // near zero, the average of the draws ends up above that mean.
            if (z <= 0)
            {
                z = 0;
            }
            return z;
        }

        /// <summary>
        /// setFormVars runs first, and checkUserEntry then reads lgID, seasonID and gamesPerSeason.
        /// </summary>
        private void simulateSeason_Load(object sender, EventArgs e)
        {
            setFormVars();
            checkUserEntry();

            // Only sdbgp is checked. A value of zero or less is taken to mean that no standard
            // deviations have been computed yet.
            if (sdbgp <= 0)
            {
                getStdDevs();
            }
        }

        private void saveAndExitButton_Click(object sender, EventArgs e)
        {
            // The designer also sets this button as CancelButton, so pressing Escape closes the
            // form too.
            Close();
        }

        private void runSimulation_Click(object sender, EventArgs e)
        {
            // The buttons stay disabled for the whole run because Application.DoEvents below
            // processes queued clicks along with repaints.
            runSimulation.Enabled = false;
            saveAndExitButton.Enabled = false;
            openReportingButton.Enabled = false;

            // Team averages are computed once and reused on later runs while teamAvgs still holds
            // rows.
            if (teamAvgs.Rows.Count <= 0)
            {
                simStatusMessage.Text = "Currently Calculating Team Averages";
                Application.DoEvents();
                getTeamAvgs();
            }

            simSeason();
            // Advancing after simSeason keeps the simulated results under the season that was just
            // played.
            advanceSeason();
            
            // setFormVars runs again after the season changes. The buttons come back only after
            // the user dismisses the completion message.
            setFormVars();
            MessageBox.Show("Season Simulation Complete", "Complete");
            runSimulation.Enabled = true;
            saveAndExitButton.Enabled = true;
            openReportingButton.Enabled = true;
        }

        /// <summary>
        /// A nonzero count below gamesPerSeason counts as an interrupted run. For example, 80 of
        /// 162 games means the season's results are deleted. If the count is null, the &lt; test is
        /// false, so null never triggers the delete.
        /// </summary>
        private void checkUserEntry()
        {
            int? numGames = gameResultsAdapt.getGamesSimmed(lgID, seasonID);
            if (numGames < gamesPerSeason && numGames != null && numGames != 0)
            {
                MessageBox.Show("Error in Simulation Data, Please Re-Simulate Current Season", "Simulation Error");
                gameResultsAdapt.deleteByLeagueAndSeason(lgID, seasonID);
                // Returning here skips the draft check for this load.
                return;
            }

            if (!hasLeagueDrafted(lgID, seasonID))
            {
                MessageBox.Show("Your League Has Not Finished Drafting, Please Draft League to Continue", "Please Complete Draft");
                // Close is called while Load is still running, so the form shuts before the user
                // can act on it.
                Close();
            }
        }

        /// <summary>
        /// This form stays hidden while the reports dialog is open. When the dialog ends, the
        /// report form is disposed and this form closes instead of reappearing.
        /// </summary>
        private void openReportingButton_Click(object sender, EventArgs e)
        {
            generateReports s = new generateReports(lgID);
            this.Hide();
            s.ShowDialog();
            s.Dispose();
            this.Close();
        }
    }
}
