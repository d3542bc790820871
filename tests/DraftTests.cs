/*
 * Drives draftLeagueForm and mainMenu through the UI helpers and checks both the form text and the
 * rosters in the database. One user pick makes every team draft once. The tests cover a full
 * draft, cap refusals, resuming or clearing a partial or full draft, and column-click sorting.
 * Computer teams' draft options are written straight to TEAM_HEADERS before the form opens. Salary
 * reads the last sub-item of a row, and Spent sums a team's season-1 payroll.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EconBaseballSimulation.BaseballDataSetTableAdapters;
using MySqlConnector;
using Xunit;

namespace EconBaseballSimulation.Tests
{
    /// <summary>Drafting a league through draftLeagueForm, and sorting its lists by column.</summary>
    public class DraftTests
    {
        static readonly CURRENT_TEAM_BATTERSTableAdapter Batters = new CURRENT_TEAM_BATTERSTableAdapter();
        static readonly CURRENT_TEAM_PITCHERSTableAdapter Pitchers = new CURRENT_TEAM_PITCHERSTableAdapter();

        /// <summary>Sets a computer team's draft options (e.g. 16/8: highest salary, 17/7: lowest).</summary>
        static void SetOptions(int lgID, int team, int batter, int pitcher)
        {
            // Uses a parameterised UPDATE with its own connection, bypassing the adapters.
            using (var c = new MySqlConnection(BaseballTableAdapter.ConnectionString))
            {
                c.Open();
                var command = new MySqlCommand("UPDATE TEAM_HEADERS SET BATTER_DRAFT_OPTION = @batter, PITCHER_DRAFT_OPTION = @pitcher" +
                    " WHERE LEAGUE_ID = @lg AND TEAM_ID = @team", c);
                command.Parameters.AddWithValue("@batter", batter);
                command.Parameters.AddWithValue("@pitcher", pitcher);
                command.Parameters.AddWithValue("@lg", lgID);
                command.Parameters.AddWithValue("@team", team);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Invariant culture makes the parse independent of the machine's decimal separator.
        /// </summary>
        static double Salary(ListViewItem i) { return double.Parse(i.SubItems[i.SubItems.Count - 1].Text, CultureInfo.InvariantCulture); }

        /// <summary>The user picks the highest (or lowest) paid player of the list.</summary>
        static void PickBySalary(Form form, string list, string button, bool highest = true)
        {
            var items = UI.Field<ListView>(form, list).Items.Cast<ListViewItem>().ToList();
            // Ordering by -Salary puts the best-paid player first; on a tie, the first such row in
            // the list is picked.
            UI.Pick(form, list, items.IndexOf(items.OrderBy(i => highest ? -Salary(i) : Salary(i)).First()), button);
        }

        /// <summary>
        /// A null sum means the team has no rows of that kind and counts as 0.
        /// </summary>
        static double Spent(int lg, int team) { return (Batters.getBattersSalary(lg, 1, team) ?? 0) + (Pitchers.getPitchersSalary(lg, 1, team) ?? 0); }

        static string Text(Form form, string box) { return UI.Field<Control>(form, box).Text; }
        static bool Enabled(Form form, string button) { return UI.Field<Button>(form, button).Enabled; }

        [Fact]
        public void UserAndComputerTeamsDraftUntilEveryRosterIsFull()
        {
            UI.Run(() =>
            {
                // The asserts below expect three teams, rosters of two batters and two pitchers,
                // and a cap shown as 50000000.
                int lg = WelcomeTests.CreateLeague(3, 1, 2, 2, "50");
                SetOptions(lg, 2, 16, 8);
                SetOptions(lg, 3, 17, 7);
                draftLeagueForm form = UI.Open(new draftLeagueForm(lg));
                Assert.Equal("Currently Drafting Batter 1/2", Text(form, "batterProgress"));
                Assert.Equal("Currently Drafting Pitcher 1/2", Text(form, "pitcherProgress"));
                Assert.Equal("50000000", Text(form, "currentAvailSal"));

                ListViewItem first = UI.Field<ListView>(form, "displayAvailBatters").Items[0];
                // One user pick gives each of the three teams one batter.
                UI.Pick(form, "displayAvailBatters", 0, "addBatter");
                Assert.All(new[] { 1, 2, 3 }, t => Assert.Equal(1, Batters.getNumDrafted(lg, 1, t)));
                Assert.Equal("Currently Drafting Batter 2/2", Text(form, "batterProgress"));
                // The room falls by the salary of the user's pick. For example, a 3000000 pick
                // leaves 47000000.
                Assert.Equal((50000000 - Salary(first)).ToString(), Text(form, "currentAvailSal"));
                Assert.Equal(first.SubItems[2].Text, UI.Field<ListView>(form, "displayCurrentBatters").Items[0].SubItems[2].Text);

                UI.Pick(form, "displayAvailBatters", 0, "addBatter");
                UI.Pick(form, "displayAvailPitchers", 0, "addPitcher");
                UI.Pick(form, "displayAvailPitchers", 0, "addPitcher");
                // Exactly two messages appear, one as each kind of roster fills.
                Assert.Equal(new[] { "All Teams Now Contain a Full Roster of Batters", "All Teams Now Contain a Full Roster of Pitchers" }, UI.Messages);
                Assert.Equal("Done Drafting Batters", Text(form, "batterProgress"));
                Assert.Equal("Done Drafting Pitchers", Text(form, "pitcherProgress"));
                Assert.False(Enabled(form, "addBatter") || Enabled(form, "addPitcher"));
                Assert.All(new[] { 1, 2, 3 }, t => Assert.Equal(2, Pitchers.getNumDrafted(lg, 1, t)));
                // Team 2 (highest salary) fills its roster within its room (unbounded, its picks would pass 60 million);
                // team 3 (lowest salary) takes players paid nothing.
                Assert.InRange(Spent(lg, 2), 45000000, 50000000);
                // Zero spending shows every pick of team 3 was an unpaid player.
                Assert.Equal(0, Spent(lg, 3));
            });
        }

        [Fact]
        public void CapRefusesAPlayerThatWouldBreakItAndAPartialDraftCanResume()
        {
            UI.Run(() =>
            {
                int lg = WelcomeTests.CreateLeague(2, 1, 3, 2, "50");
                draftLeagueForm form = UI.Open(new draftLeagueForm(lg));
                // The three priciest batters fill the user's roster and leave too little room for
                // the priciest pitcher.
                for (int i = 0; i < 3; i++) PickBySalary(form, "displayAvailBatters", "addBatter");
                string room = Text(form, "currentAvailSal");
                PickBySalary(form, "displayAvailPitchers", "addPitcher");
                Assert.Equal("Cannot Add Player, Would Cause a Salary Cap Violation", UI.Messages.Last());
                // A refused pick stops the round, so neither team drafts a pitcher.
                Assert.Equal(0, Pitchers.getNumDrafted(lg, 1, 1) + Pitchers.getNumDrafted(lg, 1, 2));
                Assert.Equal(room, Text(form, "currentAvailSal"));
                form.Close();

                // UI.Answer supplies the reply to the next Yes/No prompt; No keeps the partial
                // rosters.
                UI.Answer = DialogResult.No;
                form = UI.Open(new draftLeagueForm(lg));
                Assert.Equal("League Partially Drafted, Did You Want to Clear All Rosters and Start Over?", UI.Messages.Last());
                Assert.True(form.Visible);
                // The batters drafted earlier remain, and with the batter rosters full, addBatter
                // stays disabled.
                Assert.Equal(3, Batters.getNumDrafted(lg, 1, 2));
                Assert.False(Enabled(form, "addBatter"));
                // The lowest-paid pitcher fits the remaining room, so this round completes for
                // both teams.
                PickBySalary(form, "displayAvailPitchers", "addPitcher", highest: false);
                Assert.All(new[] { 1, 2 }, t => Assert.Equal(1, Pitchers.getNumDrafted(lg, 1, t)));
            });
        }

        [Fact]
        public void NoCapLeagueDraftsFreelyAndAFullLeagueCanBeRedrafted()
        {
            UI.Run(() =>
            {
                int lg = WelcomeTests.CreateLeague(2, 1, 2, 2, "None");
                SetOptions(lg, 2, 16, 8);
                draftLeagueForm form = UI.Open(new draftLeagueForm(lg));
                Assert.Equal("No Salary Cap", Text(form, "currentAvailSal"));
                for (int i = 0; i < 2; i++) PickBySalary(form, "displayAvailBatters", "addBatter");
                for (int i = 0; i < 2; i++) PickBySalary(form, "displayAvailPitchers", "addPitcher");
                form.Close();
                // With no cap, both teams spend past 50 million.
                Assert.True(Spent(lg, 1) > 50000000 && Spent(lg, 2) > 50000000);   // more than the smallest cap allows
                // Only the two full-roster notices appear, with no cap refusals.
                Assert.Equal(2, UI.Messages.Count);

                mainMenu menu = UI.Open(new mainMenu(lg));
                UI.Answer = DialogResult.No;
                UI.Click(menu, "draftLeague");
                Assert.Equal("All Rosters Are Full, Did You Want to Clear All Rosters and Re-Draft?", UI.Messages.Last());
                // Answering No leaves the full rosters in place.
                Assert.Equal(2, Pitchers.getNumDrafted(lg, 1, 2));

                UI.Answer = DialogResult.Yes;
                draftLeagueForm redraft = null;   // read once closed: its Load may still show the prompt when it is first seen
                // The handler closes the re-draft form at once if its progress text is already
                // set, or else waits for Shown.
                UI.OnDialog<draftLeagueForm>(f => { redraft = f; if (Text(f, "batterProgress") != "") f.Close(); else f.Shown += delegate { f.Close(); }; });
                UI.Click(menu, "draftLeague");
                // The count goes from 3 to 4, so the Yes answer adds only its own prompt.
                Assert.Equal(4, UI.Messages.Count);
                Assert.Equal("Currently Drafting Batter 1/2", Text(redraft, "batterProgress"));
                Assert.True(Enabled(redraft, "addPitcher"));
                // Yes empties every roster in the season before the new draft starts.
                Assert.All(new[] { 1, 2 }, t => Assert.Equal(0, Batters.getNumDrafted(lg, 1, t) + Pitchers.getNumDrafted(lg, 1, t)));
                Assert.True(menu.Visible);
            });
        }

        [Fact]
        public void ClickingAColumnHeaderSortsByValueAndAgainReverses()
        {
            UI.Run(() =>
            {
                draftLeagueForm form = UI.Open(new draftLeagueForm(WelcomeTests.CreateLeague(2, 1, 2, 2, "None")));
                ListView list = UI.Field<ListView>(form, "displayAvailBatters");
                // Calling the protected OnColumnClick raises ColumnClick as a real header click
                // would.
                MethodInfo click = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                Func<ListView, double[]> sortBySalary = l =>
                {
                    click.Invoke(l, new object[] { new ColumnClickEventArgs(l.Columns.Cast<ColumnHeader>().First(c => c.Text == "SALARY").Index) });
                    return l.Items.Cast<ListViewItem>().Select(Salary).ToArray();
                };
                Action<double[]> assertSorted = s =>
                {
                    double[] ascending = s.OrderBy(x => x).ToArray();
                    Assert.True(s.SequenceEqual(ascending) || s.SequenceEqual(ascending.Reverse()), "not in salary order");
                    // Salaries that were all equal would pass any order check, so at least two
                    // must differ.
                    Assert.NotEqual(ascending[0], ascending.Last());
                };

                double[] once = sortBySalary(list);
                assertSorted(once);
                // A second click on the same column gives the first order reversed.
                Assert.Equal(once.Reverse(), sortBySalary(list));

                // The pitchers' list lacks the column that the batters' list was sorted by (its last, SALARY).
                ListView pitchers = UI.Field<ListView>(form, "displayAvailPitchers");
                Assert.True(pitchers.Columns.Count < list.Columns.Count);
                assertSorted(sortBySalary(pitchers));
            });
        }
    }
}
