/*
 * Drives the generateReports form against a shared league that has been simulated into a second
 * season, and checks each report's output against the database. SimulatedLeague supplies the
 * league. Run picks a report, a season and a team by combo box index and returns the viewer text.
 * Tables parses that text into named tables of rows, so the assertions can check row counts and
 * the LEAGUE_ID, SEASON_ID and TEAM_ID values. Index 0 of the season and team lists stands for all
 * of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using EconBaseballSimulation.BaseballDataSetTableAdapters;
using Xunit;

namespace EconBaseballSimulation.Tests
{
    /// <summary>Generate Reports: the six reports with their season and team filters, shown in the viewer.</summary>
    public class ReportTests
    {
        /// <summary>The shared drafted league, simulated through simulateSeason so that it has at least two seasons.</summary>
        static int SimulatedLeague()
        {
            // Reuses the league shared with SimulateTests, which those tests may already have
            // moved past season 1.
            int lgID = SimulateTests.DraftedLeague();
            // Season 1 means the league has never been simulated. One run moves it to season 2,
            // and any later call finds a higher season and skips this, so the league is simulated
            // at most once here.
            if (new LEAGUE_HEADERSTableAdapter().getCurrentSeason(lgID) == 1)
                UI.Click(UI.Open(new simulateSeason(lgID)), "runSimulation");
            return lgID;
        }

        /// <summary>Picks a report and its filters (-1 leaves one unpicked), runs it and returns what the viewer shows.</summary>
        static string Run(generateReports form, int report, int season, int team)
        {
            // An index of -1 leaves the combo box with nothing selected, which
            // MissingSelectionsAreRefused relies on.
            UI.Field<ComboBox>(form, "reportOptions").SelectedIndex = report;
            UI.Field<ComboBox>(form, "seasonOptions").SelectedIndex = season;
            UI.Field<ComboBox>(form, "teamOptions").SelectedIndex = team;
            UI.Click(form, "runReportButton");
            return UI.Field<CrystalReportViewer>(form, "reportViewer").DisplayedText;
        }

        /// <summary>The viewer's tables: name to rows, each row a column-to-value map.</summary>
        static Dictionary<string, List<Dictionary<string, string>>> Tables(string text)
        {
            // Reads the text line by line. A line starting with "Table " opens a new table keyed
            // by its second word, the first two-space-indented line after it is the header, and
            // later indented lines are rows. For example, "Table T", "  A | B", "  1 | 2" gives T
            // with one row {A: "1", B: "2"}.
            var tables = new Dictionary<string, List<Dictionary<string, string>>>();
            // Lines before the first table header leave rows null and are skipped.
            List<Dictionary<string, string>> rows = null;
            string[] columns = null;
            foreach (string line in text.Split(new[] { "\r\n" }, StringSplitOptions.None))
            {
                // A repeated table name replaces the earlier rows; resetting columns makes the
                // next indented line that table's header.
                if (line.StartsWith("Table ")) { rows = tables[line.Split(' ')[1]] = new List<Dictionary<string, string>>(); columns = null; }
                else if (rows != null && line.StartsWith("  "))
                {
                    string[] cells = line.Substring(2).Split(new[] { " | " }, StringSplitOptions.None);
                    // Zip stops at the shorter of header and cells, so a short row simply lacks
                    // its later columns; a repeated column name makes ToDictionary throw.
                    if (columns == null) columns = cells;
                    else rows.Add(columns.Zip(cells, (c, v) => new { c, v }).ToDictionary(p => p.c, p => p.v));
                }
            }
            return tables;
        }

        [Fact]
        public void ReportFromMainMenuShowsTheUsersRoster()
        {
            UI.Run(() =>
            {
                int lgID = SimulatedLeague();
                string shown = null;
                // Report index 3 is BatterRosterHistoryByTeam, season index 1 is season 1 and team
                // index 1 is team 1. Closing the form hands control back to the main menu.
                UI.OnDialog<generateReports>(r => { shown = Run(r, 3, 1, 1); r.Close(); });
                mainMenu menu = UI.Open(new mainMenu(lgID));
                UI.Click(menu, "reporting");
                // The main menu stays visible after the report dialog closes.
                Assert.True(menu.Visible);
                Assert.StartsWith("Report: BatterRosterHistoryByTeam", shown);
                // Team 1's season-1 batters, sorted so that the row order in the viewer does not
                // matter.
                var roster = new CURRENT_TEAM_BATTERSTableAdapter().GetDataByLeagueAndSeason(lgID, 1).Where(b => b.TEAM_ID == 1).Select(b => b.PLAYER_ID).OrderBy(p => p);
                Assert.Equal(roster, Tables(shown)["CURRENT_TEAM_BATTERS"].Select(r => r["PLAYER_ID"]).OrderBy(p => p));
            });
        }

        [Fact]
        public void EachReportShowsOnlyTheChosenLeagueSeasonAndTeam()
        {
            UI.Run(() =>
            {
                int lgID = SimulatedLeague();
                int seasons = new LEAGUE_HEADERSTableAdapter().getCurrentSeason(lgID).Value;
                int games = new LEAGUE_SCHEDULETableAdapter().getNumGamesPerSeason(lgID).Value;
                generateReports form = UI.Open(new generateReports(lgID));
                string[] names = { "LeagueAndTeamInfo", "LeagueResultsBySeason", "LeagueParametersBySeason",
                    "BatterRosterHistoryByTeam", "PitcherRosterHistoryByTeam", "TeamRecordsBySeason" };
                for (int i = 0; i < names.Length; i++)
                {
                    // Season index 1 and team index 2 pick season 1 and team 2, so every filtered
                    // row must carry those values.
                    string shown = Run(form, i, 1, 2);
                    // Report 0 takes no filter, reports 1 and 2 take a season, and reports 3 to 5
                    // take a season and a team.
                    bool bySeason = i > 0, byTeam = i > 2;
                    Assert.Equal(bySeason, UI.Field<ComboBox>(form, "seasonOptions").Enabled);
                    Assert.Equal(byTeam, UI.Field<ComboBox>(form, "teamOptions").Enabled);
                    Assert.StartsWith("Report: " + names[i], shown);
                    var tables = Tables(shown);
                    foreach (var row in tables.Values.SelectMany(t => t))
                    {
                        Assert.Equal(lgID.ToString(), row["LEAGUE_ID"]);
                        // Only rows that have a SEASON_ID or TEAM_ID column are held to the
                        // filter; other tables pass unchecked.
                        if (bySeason && row.ContainsKey("SEASON_ID")) Assert.Equal("1", row["SEASON_ID"]);
                        if (byTeam && row.ContainsKey("TEAM_ID")) Assert.Equal("2", row["TEAM_ID"]);
                    }
                    // 2 teams x 2 batters a season
                    Assert.Equal(2 * (byTeam ? 1 : 2) * (bySeason ? 1 : seasons), tables["CURRENT_TEAM_BATTERS"].Count);
                    // LEAGUE_DETAILS holds one row per season.
                    Assert.Equal(bySeason ? 1 : seasons, tables["LEAGUE_DETAILS"].Count);
                    // The current season has not been played yet, so all seasons give games ×
                    // (seasons − 1) results. With seasons = 2 that is the same number as season 1
                    // alone.
                    Assert.Equal(games * (bySeason ? 1 : seasons - 1), tables["GAME_RESULTS"].Count);
                }

                // "All" seasons and teams: seasons 0 .. current, teams 0 .. number of teams
                string all = Run(form, 4, 0, 0);
                // With two seasons stored, the expected bounds are seasons 0 to 2 and teams 0 to
                // 2, each printed as an indented line ending in CRLF.
                foreach (string p in new[] { "minSeasonID = 0", "maxSeasonID = " + seasons, "minTeamID = 0", "maxTeamID = 2" })
                    Assert.Contains("  " + p + "\r\n", all);
                // Report 4 is the pitcher roster: 2 teams × 2 pitchers × every season, the
                // unplayed current one included.
                Assert.Equal(2 * 2 * seasons, Tables(all)["CURRENT_TEAM_PITCHERS"].Count);
            });
        }

        [Fact]
        public void MissingSelectionsAreRefused()
        {
            UI.Run(() =>
            {
                // A fresh undrafted league is enough here, because each run is refused before any
                // report is produced.
                generateReports form = UI.Open(new generateReports(WelcomeTests.CreateLeague(2, 2, 2, 2, "None")));
                UI.Messages.Clear();
                // Runs with nothing selected, then a season-filtered report without a season, then
                // a team-filtered report with a season but no team; each is expected to stop at
                // its first missing choice.
                Run(form, -1, -1, -1);
                Run(form, 1, -1, -1);
                Run(form, 3, 1, -1);
                Assert.Equal(new[] { "Please Select a Report to Run", "Please Select a Season(s) for this Report",
                    "Please Select a Team(s) for this Report" }, UI.Messages);
                // No refused run may leave output in the viewer.
                Assert.Equal("", UI.Field<CrystalReportViewer>(form, "reportViewer").DisplayedText);
            });
        }
    }
}
