/*
 * Runs season simulations from mainMenu and simulateSeason against one drafted league shared
 * across tests, then checks what is stored: a result for every scheduled game, the current season
 * moved on by one, and weights and rosters copied into the new season. It also checks the refusals
 * for an undrafted league and for a season left with partial results, and samples the private
 * normal draw used by the simulation. Because these tests advance the shared league, each one
 * reads the current season instead of assuming 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EconBaseballSimulation.BaseballDataSetTableAdapters;
using Xunit;

namespace EconBaseballSimulation.Tests
{
    /// <summary>Simulate a season and advance to the next, from mainMenu through simulateSeason.</summary>
    public class SimulateTests
    {
        /// <summary>
        /// ID of the shared drafted league; 0 means it has not been made yet. Being static, it
        /// lasts across the tests of this run and is also used by ReportTests.
        /// </summary>
        static int drafted;

        /// <summary>A 2-team league (2 batters, 2 pitchers, no cap) drafted once through draftLeagueForm and shared.</summary>
        internal static int DraftedLeague()
        {
            // Creating and drafting happen only on the first call. Later calls return the league
            // in whatever season earlier tests left it.
            if (drafted == 0)
            {
                int lgID = WelcomeTests.CreateLeague(2, 2, 2, 2, "None");
                UI.DraftAll(lgID);
                drafted = lgID;
            }
            return drafted;
        }

        static int Season(int lgID) { return new LEAGUE_HEADERSTableAdapter().getCurrentSeason(lgID).Value; }

        /// <summary>
        /// Flattens a roster table to "team:player" pairs in row order, for example "1:7,2:8", so
        /// two seasons' rosters compare as strings; row order counts.
        /// </summary>
        static string Roster<T>(T rows) where T : System.Data.DataTable
        {
            return string.Join(",", rows.Rows.Cast<System.Data.DataRow>().Select(r => r["TEAM_ID"] + ":" + r["PLAYER_ID"]));
        }

        /// <summary>
        /// Loads every game result and filters in memory to one league and season.
        /// </summary>
        static System.Collections.Generic.List<BaseballDataSet.GAME_RESULTSRow> Played(int lgID, int season)
        {
            BaseballDataSet.GAME_RESULTSDataTable results = new BaseballDataSet.GAME_RESULTSDataTable();
            new GAME_RESULTSTableAdapter().Fill(results);
            return results.Where(r => r.LEAGUE_ID == lgID && r.SEASON_ID == season).ToList();
        }

        [Fact]
        public void SimulateSeasonScoresEveryGameAndAdvances()
        {
            UI.Run(() =>
            {
                int lgID = DraftedLeague(), season = Season(lgID);
                UI.Messages.Clear();
                LEAGUE_DETAILSTableAdapter details = new LEAGUE_DETAILSTableAdapter();
                string[] weights = BaseballDataSet.LEAGUE_DETAILSDataTable.WeightColumnNames;
                BaseballDataSet.LEAGUE_DETAILSDataTable set = details.GetDataByLeagueAndSeason(lgID, season);
                // Gives each weight column a distinct value (0.1, 0.2, …), so the copy into the
                // next season can be checked value by value.
                for (int i = 0; i < weights.Length; i++) set[0][weights[i]] = (i + 1) / 10.0;
                details.Update(set);

                mainMenu menu = UI.Open(new mainMenu(lgID));
                int reportSeasons = 0;
                // The simulation dialog runs the season and then opens reporting itself. The
                // report dialog only counts its season choices and closes.
                UI.OnDialog<simulateSeason>(s => { UI.Click(s, "runSimulation"); UI.Click(s, "openReportingButton"); });
                UI.OnDialog<generateReports>(r => { reportSeasons = UI.Field<ComboBox>(r, "seasonOptions").Items.Count; r.Close(); });
                UI.Click(menu, "simSeason");
                Assert.Equal(new[] { "Season Simulation Complete" }, UI.Messages);
                Assert.Equal(season + 2, reportSeasons); // "All", 1 .. season + 1
                Assert.True(menu.Visible);
                Assert.Equal("Current Season: " + (season + 1), UI.Field<TextBox>(menu, "displayCurrentSeason").Text);
                Assert.Equal(season + 1, Season(lgID));

                var played = Played(lgID, season);
                // Every scheduled round/home/away triple must appear exactly once among the
                // results, compared as sorted strings.
                Assert.Equal(new LEAGUE_SCHEDULETableAdapter().GetScheduleByLeague(lgID).Select(g => g.ROUND + "/" + g.HOME_TEAM_ID + "/" + g.AWAY_TEAM_ID).OrderBy(g => g),
                    played.Select(g => g.ROUND + "/" + g.HOME_TEAM_ID + "/" + g.AWAY_TEAM_ID).OrderBy(g => g));
                Assert.All(played, g => Assert.True(g.HOME_TEAM_SCORE >= 0 && g.AWAY_TEAM_SCORE >= 0));
                // Scores must be non-negative, and at least one game must be other than 0 to 0, so
                // weights of 0.1 and up produce runs.
                Assert.Contains(played, g => g.HOME_TEAM_SCORE + g.AWAY_TEAM_SCORE > 0);

                BaseballDataSet.LEAGUE_DETAILSRow next = details.GetDataByLeagueAndSeason(lgID, season + 1).Single();
                // Next season's weights must equal the ones set above, in column order.
                Assert.Equal(weights.Select((w, i) => (i + 1) / 10.0), weights.Select(w => (double)next[w]));
                CURRENT_TEAM_BATTERSTableAdapter batters = new CURRENT_TEAM_BATTERSTableAdapter();
                CURRENT_TEAM_PITCHERSTableAdapter pitchers = new CURRENT_TEAM_PITCHERSTableAdapter();
                // 2 teams × 2 batters.
                Assert.Equal(4, batters.GetDataByLeagueAndSeason(lgID, season + 1).Count);
                // Rosters carry over unchanged, team for team and player for player.
                Assert.Equal(Roster(batters.GetDataByLeagueAndSeason(lgID, season)), Roster(batters.GetDataByLeagueAndSeason(lgID, season + 1)));
                Assert.Equal(Roster(pitchers.GetDataByLeagueAndSeason(lgID, season)), Roster(pitchers.GetDataByLeagueAndSeason(lgID, season + 1)));
            });
        }

        [Fact]
        public void SimulationRefusedUntilDraftedAndInterruptedSeasonCleared()
        {
            UI.Run(() =>
            {
                // A league that was never drafted must be refused before any game is stored.
                int undrafted = WelcomeTests.CreateLeague(2, 2, 2, 2, "None");
                mainMenu menu = UI.Open(new mainMenu(undrafted));
                UI.Click(menu, "simSeason");
                Assert.Equal(new[] { "Your League Has Not Finished Drafting, Please Draft League to Continue" }, UI.Messages);
                Assert.True(menu.Visible);
                Assert.Equal("Current Season: 1", UI.Field<TextBox>(menu, "displayCurrentSeason").Text);
                Assert.Equal(0, new GAME_RESULTSTableAdapter().getGamesSimmed(undrafted, 1));

                int lgID = DraftedLeague(), season = Season(lgID);
                UI.Messages.Clear();
                GAME_RESULTSTableAdapter results = new GAME_RESULTSTableAdapter();
                // A single stray result in the current season stands in for a simulation cut off
                // partway.
                results.Insert(lgID, season, 1, 1, 2, 5, 3);
                simulateSeason sim = UI.Open(new simulateSeason(lgID));
                // Opening simulateSeason alone detects it, deletes the current season's results
                // and leaves the season number as it was.
                Assert.Equal("Error in Simulation Data, Please Re-Simulate Current Season", UI.Messages.Single());
                Assert.Equal(0, results.getGamesSimmed(lgID, season));
                Assert.True(sim.Visible);
                Assert.Equal(season, Season(lgID));
            });
        }

        [Fact]
        public void GamesPlayedRbisAndStolenBasesScoreAndDrawsAreNormal()
        {
            UI.Run(() =>
            {
                int lgID = DraftedLeague(), season = Season(lgID);
                LEAGUE_DETAILSTableAdapter details = new LEAGUE_DETAILSTableAdapter();
                BaseballDataSet.LEAGUE_DETAILSDataTable set = details.GetDataByLeagueAndSeason(lgID, season);
                // Only the games-played, RBI and stolen-bases weights are 1; all the others are 0.
                foreach (string w in BaseballDataSet.LEAGUE_DETAILSDataTable.WeightColumnNames)
                    set[0][w] = w == "H_GAMES_PLAYED_WEIGHT" || w == "RBI_WEIGHT" || w == "STOLEN_BASES_WEIGHT" ? 1.0 : 0.0;
                details.Update(set);
                simulateSeason sim = UI.Open(new simulateSeason(lgID));
                UI.Click(sim, "runSimulation");
                Assert.Equal(new[] { "Season Simulation Complete" }, UI.Messages);
                // Those three weights alone must still give some game a nonzero score.
                Assert.Contains(Played(lgID, season), g => g.HOME_TEAM_SCORE + g.AWAY_TEAM_SCORE > 0);

                // a draw around 100 with spread 10 takes many values and reaches below 85 (about 7% of normal draws)
                System.Reflection.MethodInfo draw = typeof(simulateSeason).GetMethod("getNormalRandom", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                double[] draws = Enumerable.Range(0, 2000).Select(i => (double)draw.Invoke(sim, new object[] { 100.0, 10.0 })).ToArray();
                // More than 1000 distinct values out of 2000 rules out a draw limited to a few
                // values.
                Assert.True(draws.Distinct().Count() > 1000);
                Assert.Contains(draws, d => d < 85);
            });
        }
    }
}
