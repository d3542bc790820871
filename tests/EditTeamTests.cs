/*
 * Tests editTeamForm, which swaps a rostered player for a free agent. It checks that the roster in
 * the database, the available-salary box and the messages shown agree. Swap always drops the
 * cheapest rostered player and adds the priciest free agent, so under a cap the swaps eventually
 * run out of room. Roster reads team 1's players straight from the adapters, and Salary looks up a
 * player's pay by ID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EconBaseballSimulation.BaseballDataSetTableAdapters;
using Xunit;

namespace EconBaseballSimulation.Tests
{
    /// <summary>Swapping the user's players for free agents on the waiver wire (editTeamForm), as mainMenu opens it.</summary>
    public class EditTeamTests
    {
        const string TooDear = "Cannot Add Player, Would Cause a Salary Cap Violation";

        /// <summary>Index of the row of a list whose salary is highest (or lowest).</summary>
        static int Row(Form form, string list, bool priciest)
        {
            ListView view = UI.Field<ListView>(form, list);
            int salary = view.Columns.Cast<ColumnHeader>().First(c => c.Text == "SALARY").Index;
            var rows = view.Items.Cast<ListViewItem>().OrderBy(i => double.Parse(i.SubItems[salary].Text));
            return (priciest ? rows.Last() : rows.First()).Index;
        }

        static string Id(Form form, string list, int row)
        {
            // Sub-item 2 holds the player ID, matching column 2 of the adapter results.
            return UI.Field<ListView>(form, list).Items[row].SubItems[2].Text;
        }

        static string[] Roster(int lgID, bool batters)
        {
            var rows = batters ? new BATTERS_MASTERTableAdapter().GetUserPlayers(lgID, 1).Rows : new PITCHERS_MASTERTableAdapter().GetUserPlayers(lgID, 1).Rows;
            return rows.Cast<System.Data.DataRow>().Select(r => (string)r["PLAYER_ID"]).ToArray();
        }

        /// <summary>Drops the cheapest rostered player for the priciest free agent; returns the two IDs.</summary>
        static string[] Swap(Form form, string kind)
        {
            int drop = Row(form, "displayCurrent" + kind, false), add = Row(form, "displayAvail" + kind, true);
            string[] ids = { Id(form, "displayCurrent" + kind, drop), Id(form, "displayAvail" + kind, add) };
            // The player to drop is selected and focused in the current list before the free agent
            // is picked and the swap button clicked.
            UI.Field<ListView>(form, "displayCurrent" + kind).Items[drop].Selected = UI.Field<ListView>(form, "displayCurrent" + kind).Items[drop].Focused = true;
            UI.Pick(form, "displayAvail" + kind, add, "swap" + kind);
            return ids;
        }

        static double Salary(string id)
        {
            // IDs starting with 'B' are looked up as batters and all others as pitchers; .Value
            // requires a stored salary.
            return (id[0] == 'B' ? new BATTERS_MASTERTableAdapter().getPlayerSalary(id) : new PITCHERS_MASTERTableAdapter().getPlayerSalary(id)).Value;
        }

        [Fact]
        public void SwapPlayersForFreeAgentsUnderTheCap()
        {
            UI.Run(() =>
            {
                int lgID = WelcomeTests.CreateLeague(2, 1, 2, 2, "50");
                UI.DraftAll(lgID);
                UI.Messages.Clear();
                editTeamForm form = UI.Open(new editTeamForm(lgID, 1));
                TextBox room = UI.Field<TextBox>(form, "currentAvailSal");
                double payroll = Roster(lgID, true).Concat(Roster(lgID, false)).Sum(Salary);
                // The room is the 50000000 cap less the whole user payroll of batters and
                // pitchers.
                Assert.Equal((50000000 - payroll).ToString(), room.Text);

                // three swaps that fit: the box moves by the salary freed less the salary added
                foreach (string kind in new[] { "Batters", "Pitchers", "Batters" })
                {
                    double before = double.Parse(room.Text);
                    string[] ids = Swap(form, kind);
                    string[] roster = Roster(lgID, kind == "Batters");
                    Assert.Contains(ids[1], roster);
                    Assert.DoesNotContain(ids[0], roster);
                    Assert.Equal(2, roster.Length);
                    // For example, with 4000000 of room, dropping a 500000 player and adding a
                    // 3000000 one leaves 1500000.
                    Assert.Equal((before + Salary(ids[0]) - Salary(ids[1])).ToString(), room.Text);
                }
                Assert.Empty(UI.Messages);

                // the fourth, the priciest pitcher left for the cheapest one, would pass the cap: refused
                string[] pitchers = Roster(lgID, false);
                string text = room.Text;
                string[] refused = Swap(form, "Pitchers");
                // The swap is refused because the added salary exceeds the room plus the salary
                // that would be freed.
                Assert.True(Salary(refused[1]) > double.Parse(text) + Salary(refused[0]));
                Assert.Equal(new[] { TooDear }, UI.Messages);
                Assert.Equal(pitchers, Roster(lgID, false));
                Assert.Equal(text, room.Text);
            });
        }

        [Fact]
        public void RefusedBeforeTheDraftAndWithoutSelectionsAndNoCapSwapsFreely()
        {
            UI.Run(() =>
            {
                int lgID = WelcomeTests.CreateLeague(2, 1, 2, 2, "None");
                editTeamForm form = UI.Open(new editTeamForm(lgID, 1));
                // Before the draft, the form shows this message and does not stay visible.
                Assert.Equal("Your League Has Not Finished Drafting, Please Draft League to Continue", UI.Messages[0]);
                Assert.False(form.Visible);

                UI.DraftAll(lgID);
                UI.Messages.Clear();
                form = UI.Open(new editTeamForm(lgID, 1));
                Assert.Equal("No Salary Cap", UI.Field<TextBox>(form, "currentAvailSal").Text);
                UI.Click(form, "swapBatters");
                UI.Field<ListView>(form, "displayCurrentPitchers").Items[0].Selected = true;
                UI.Click(form, "swapPitchers");
                // The dropped player is checked first: with nothing selected, the batter swap asks
                // for a player to drop, and with only a current pitcher selected, the pitcher swap
                // asks for a player to add.
                Assert.Equal(new[] { "Please Select a Batter to Drop", "Please Select a Pitcher to Add" }, UI.Messages);

                // with no cap, a dearer player than the one dropped comes in
                foreach (string kind in new[] { "Batters", "Pitchers" })
                {
                    string[] ids = Swap(form, kind);
                    Assert.True(Salary(ids[1]) > Salary(ids[0]));
                    Assert.Contains(ids[1], Roster(lgID, kind == "Batters"));
                }
                // Both messages come from the earlier refusals; the uncapped swaps add none.
                Assert.Equal(2, UI.Messages.Count);
                Assert.Equal("No Salary Cap", UI.Field<TextBox>(form, "currentAvailSal").Text);
            });
        }
    }
}
