/*
 * Checks the database rules the forms depend on by calling the table adapters directly against the
 * live database. The rules covered are league creation, the draft-pick queries under a salary
 * limit, the split between rostered and free players, and per-team counts and payroll. Each test
 * makes a new league through NewLeague, so rosters written by one test never fall in another
 * test's league. Pool and OnBasePlusSlugging recompute, in memory, what the adapter queries should
 * return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EconBaseballSimulation.BaseballDataSetTableAdapters;
using MySqlConnector;
using Xunit;

namespace EconBaseballSimulation.Tests
{
    /// <summary>
    /// The rules the forms rest on, checked through the table adapters against the running MariaDB.
    /// Each test makes its own league(s), so tests don't see each other's rosters.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// The adapters are static and shared by every test; each call opens its own query.
        /// </summary>
        static readonly LEAGUE_HEADERSTableAdapter Leagues = new LEAGUE_HEADERSTableAdapter();
        static readonly BATTERS_MASTERTableAdapter Batters = new BATTERS_MASTERTableAdapter();
        static readonly PITCHERS_MASTERTableAdapter Pitchers = new PITCHERS_MASTERTableAdapter();
        static readonly CURRENT_TEAM_BATTERSTableAdapter Rostered = new CURRENT_TEAM_BATTERSTableAdapter();
        static readonly CURRENT_TEAM_PITCHERSTableAdapter RosteredPitchers = new CURRENT_TEAM_PITCHERSTableAdapter();
        static readonly LEAGUE_DETAILSTableAdapter Details = new LEAGUE_DETAILSTableAdapter();

        /// <summary>Inserts a league header with a fresh ID (the largest plus one) and returns the ID.</summary>
        static int NewLeague(int teams = 4, int season = 1, double cap = 50000000)
        {
            // A concurrent insert can take the same next ID. Attempts 0 to 4 swallow the
            // duplicate-key error and try again with a newly read maximum. A sixth failure is not
            // caught by the filter and fails the test.
            for (int attempt = 0; ; attempt++)
            {
                // getMaxID is null on an empty table, so the first league gets ID 1.
                int lgID = (Leagues.getMaxID() ?? 0) + 1;
                try
                {
                    Leagues.Insert(lgID, "datalayer", "Data layer test", season, teams, 2, cap, 5, 9);
                    return lgID;
                }
                catch (MySqlException e) when (e.ErrorCode == MySqlErrorCode.DuplicateKeyEntry && attempt < 5) { }
            }
        }

        /// <summary>
        /// Loads the whole batter master table, so comparisons cover every player, not only those
        /// in the test's league.
        /// </summary>
        static List<BaseballDataSet.BATTERS_MASTERRow> Pool()
        {
            var table = new BaseballDataSet.BATTERS_MASTERDataTable();
            Batters.Fill(table);
            return table.ToList();
        }

        /// <summary>
        /// On-base percentage plus slugging. For example, 10 at-bats with one single, one home run,
        /// one walk and no hit-by-pitch or sacrifice flies give 3/11 ≈ 0.273 plus 5/10 = 0.5, about
        /// 0.773.
        /// </summary>
        static double OnBasePlusSlugging(BaseballDataSet.BATTERS_MASTERRow m)
        {
            double hits = (double)m["SINGLES"] + (double)m["DOUBLES"] + (double)m["TRIPLES"] + (double)m["HOME_RUNS"];
            double bases = (double)m["SINGLES"] + 2 * (double)m["DOUBLES"] + 3 * (double)m["TRIPLES"] + 4 * (double)m["HOME_RUNS"];
            return (hits + (double)m["WALKS"] + m.HIT_BY_PITCH) / ((double)m["AT_BATS"] + (double)m["WALKS"] + m.HIT_BY_PITCH + m.SACRIFICE_FLIES)
                + bases / (double)m["AT_BATS"];
        }

        [Fact]
        public void NewLeagueHeaderGetsItsTeamsAndOneWeightsRow()
        {
            int lgID = NewLeague(teams: 5, season: 3);
            var teams = new TEAM_HEADERSTableAdapter().GetLeagueTeams(lgID);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, teams.Select(t => t.TEAM_ID));
            Assert.All(teams, t => Assert.False(string.IsNullOrEmpty(t.TEAM_NAME)));
            Assert.All(teams, t => Assert.InRange(t.BATTER_DRAFT_OPTION, 1, 17));
            Assert.All(teams, t => Assert.InRange(t.PITCHER_DRAFT_OPTION, 1, 8));
            Assert.InRange(new TEAM_HEADERSTableAdapter().getPitcherDraftOption(lgID, 5).Value, 1, 8);

            // The whole table is filled and then filtered, so Assert.Single also proves the new
            // league got exactly one weights row.
            var all = new BaseballDataSet().LEAGUE_DETAILS;
            Details.Fill(all);
            var weights = Assert.Single(all, r => r.LEAGUE_ID == lgID);
            Assert.Equal(3, weights.SEASON_ID);
            Assert.Equal(1, weights.SINGLES_WEIGHT);
            Assert.Equal(1, weights.P_SALARY_WEIGHT);
            Assert.Equal(new[] { -1.0, -1, -1, -1 }, new[] { weights.ERA_WEIGHT, weights.WHIP_WEIGHT, weights.HITS_ALLOWED_WEIGHT, weights.WALKS_ALLOWED_WEIGHT });
        }

        [Fact]
        public void DraftPickRespectsAvailableSalaryAndSkipsPlayersTakenThisSeason()
        {
            // The league is at season 2, so only roster rows with season 2 count as taken in the
            // current season.
            int lgID = NewLeague(season: 2);
            var pool = Pool();
            // The limit is far above the pool's top salary, as the next assert confirms, so this
            // finds the best-paid player overall.
            string top = Batters.getMaxSalary(lgID, 999999999m);
            Assert.Equal(pool.Max(m => m.SALARY), Batters.getPlayerSalary(top));

            // Taken in another season or another league: still available.
            Rostered.Insert(lgID, 1, 2, top);
            Rostered.Insert(NewLeague(), 2, 2, top);
            Assert.Equal(top, Batters.getMaxSalary(lgID, 999999999m));

            // Taken in the league's current season: skipped.
            Rostered.Insert(lgID, 2, 2, top);
            string next = Batters.getMaxSalary(lgID, 999999999m);
            Assert.NotEqual(top, next);
            Assert.Equal(pool.Where(m => m.PLAYER_ID != top).Max(m => m.SALARY), Batters.getPlayerSalary(next));

            // The cap: the best figure among players paid at most availSal.
            decimal availSal = 1000000m;
            string pick = Batters.getMaxOPS(lgID, availSal);
            // The expected pick is rebuilt from the pool: players at or under availSal, less the
            // one already taken, ranked by OnBasePlusSlugging.
            var affordable = pool.Where(m => m.SALARY <= (double)availSal && m.PLAYER_ID != top).ToList();
            Assert.Equal(affordable.OrderByDescending(OnBasePlusSlugging).First().PLAYER_ID, pick);
            Assert.True(Batters.getPlayerSalary(Batters.getMaxSalary(lgID, availSal)) <= (double)availSal);
            Assert.True(Pitchers.getPlayerSalary(Pitchers.getMinERA(lgID, availSal)) <= (double)availSal);
            // No salary is at most -1, so the query finds no player and returns null.
            Assert.Null(Batters.getMinSalary(lgID, -1m));
        }

        [Fact]
        public void UserAndAvailablePlayersSplitThePool()
        {
            int lgID = NewLeague();
            var pool = Pool();
            // Team 1 gets two players and team 3 gets one, all in season 1.
            string[] mine = { pool[0].PLAYER_ID, pool[1].PLAYER_ID }, theirs = { pool[2].PLAYER_ID };
            foreach (string id in mine) Rostered.Insert(lgID, 1, 1, id);
            foreach (string id in theirs) Rostered.Insert(lgID, 1, 3, id);
            Rostered.Insert(lgID, 2, 3, pool[3].PLAYER_ID);   // another season

            var user = Batters.GetUserPlayers(lgID, 1);
            var avail = Batters.GetAvailPlayers(lgID, 1);
            // Both result tables must keep PLAYER_ID as column 2, because the forms read a
            // player's ID from sub-item 2.
            Assert.Equal("PLAYER_ID", user.Columns[2].ColumnName);
            Assert.Equal("PLAYER_ID", avail.Columns[2].ColumnName);
            Assert.Equal(mine, user.Select(r => (string)r[2]).OrderBy(id => id));
            // Only the three season-1 rows are excluded, so pool[3], taken in season 2, still
            // counts as available.
            Assert.Equal(pool.Count - 3, avail.Count);
            Assert.Empty(avail.Select(r => r.PLAYER_ID).Intersect(mine.Concat(theirs)));
            Assert.Empty(Pitchers.GetUserPlayers(lgID, 1));
        }

        [Fact]
        public void NumDraftedAndSalaryTotalsCountOneTeam()
        {
            int lgID = NewLeague();
            // Only paid players are used, so a drafted team's payroll can never be zero.
            var pool = Pool().Where(m => m.SALARY > 0).ToList();
            Rostered.Insert(lgID, 1, 1, pool[0].PLAYER_ID);
            Rostered.Insert(lgID, 1, 1, pool[1].PLAYER_ID);
            for (int i = 2; i < 5; i++) Rostered.Insert(lgID, 1, 4, pool[i].PLAYER_ID);

            Assert.Equal(2, Rostered.getNumDrafted(lgID, 1, 1));
            Assert.Equal(3, Rostered.getNumDrafted(lgID, 1, 4));
            Assert.Equal(0, Rostered.getNumDrafted(lgID, 1, 2));
            Assert.Equal(pool[0].SALARY + pool[1].SALARY, Rostered.getBattersSalary(lgID, 1, 1));
            Assert.Equal(pool.Skip(2).Take(3).Sum(m => m.SALARY), Rostered.getBattersSalary(lgID, 1, 4));
            // A team with no rows gives null from the salary sum but 0 from the count.
            Assert.Null(Rostered.getBattersSalary(lgID, 1, 2));
            Assert.Null(RosteredPitchers.getPitchersSalary(lgID, 1, 1));
            Assert.Equal(0, RosteredPitchers.getNumDrafted(lgID, 1, 1));
        }
    }
}
