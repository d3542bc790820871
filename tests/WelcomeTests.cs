/*
 * Exercises the WelcomeForm path a user takes: creating an account, logging in, creating a league
 * through createNewLeague and opening its main menu. LoggedIn, FillLeague and CreateLeague are
 * helpers that other test classes use to build leagues. CreateLeague names each league with the
 * current tick count so names differ between runs, and it takes the highest league ID as the new
 * league's ID.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EconBaseballSimulation.BaseballDataSetTableAdapters;
using Xunit;

namespace EconBaseballSimulation.Tests
{
    /// <summary>Start, log in, create a league and open it, as a user does from WelcomeForm.</summary>
    public class WelcomeTests
    {
        /// <summary>A WelcomeForm with a new user logged in.</summary>
        internal static WelcomeForm LoggedIn(string user)
        {
            WelcomeForm form = UI.Open(new WelcomeForm());
            UI.Type(form, "usernameBox", user);
            // Every user made here gets the password "secret", which later logins depend on.
            UI.Type(form, "passwordBox", "secret");
            UI.Click(form, "newUserButton");
            return form;
        }

        /// <summary>Fills createNewLeague as a user does and submits it.</summary>
        internal static void FillLeague(Form form, string name, int teams, int rounds, int batters, int pitchers, string cap)
        {
            UI.Type(form, "leagueName", name);
            // Options are chosen by their text, so each number is passed as its string form.
            UI.Field<ComboBox>(form, "numTeams").SelectedItem = teams.ToString();
            UI.Field<ComboBox>(form, "numRounds").SelectedItem = rounds.ToString();
            UI.Field<ComboBox>(form, "numBatters").SelectedItem = batters.ToString();
            UI.Field<ComboBox>(form, "numPitchers").SelectedItem = pitchers.ToString();
            UI.Field<ComboBox>(form, "salCap").SelectedItem = cap;
            UI.Click(form, "submitLeague");
        }

        /// <summary>A new league made through createNewLeague; returns its ID.</summary>
        internal static int CreateLeague(int teams, int rounds, int batters, int pitchers, string cap)
        {
            FillLeague(UI.Open(new createNewLeague("tester")), "League " + DateTime.Now.Ticks, teams, rounds, batters, pitchers, cap);
            // Takes the league just made to be the one with the highest ID.
            return new LEAGUE_HEADERSTableAdapter().getMaxID().Value;
        }

        [Fact]
        public void StartOpensWelcomeForm()
        {
            UI.Run(() =>
            {
                Form shown = null;
                UI.OnDialog<Form>(f => { shown = f; f.Close(); });
                // Program.Main is non-public, so it is found and invoked through reflection. The
                // first form it shows is captured and closed, so Main can return.
                typeof(WelcomeForm).Assembly.GetType("EconBaseballSimulation.Program")
                    .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                Assert.IsType<WelcomeForm>(shown);
            });
        }

        [Fact]
        public void UsersLogInWithTheirOwnPasswordOnly()
        {
            UI.Run(() =>
            {
                string user = "user" + DateTime.Now.Ticks;
                WelcomeForm form = UI.Open(new WelcomeForm());
                UI.Click(form, "loginButton");
                // Message indices build up through the test: 0 for empty fields, 1 for the wrong
                // password, 2 for the taken name.
                Assert.Equal("Please Enter a Username and Password", UI.Messages[0]);
                form = LoggedIn(user);
                Assert.True(UI.Field<ListBox>(form, "leagueList").Enabled);

                form = UI.Open(new WelcomeForm());
                UI.Type(form, "usernameBox", user);
                UI.Type(form, "passwordBox", "wrong");
                UI.Click(form, "loginButton");
                Assert.Equal("Incorrect Username or Password", UI.Messages[1]);
                // A failed login keeps the league list disabled.
                Assert.False(UI.Field<ListBox>(form, "leagueList").Enabled);
                UI.Click(form, "newUserButton");
                Assert.Equal("That Username is Already Taken", UI.Messages[2]);
                // The same username with its real password then logs in on the same form.
                UI.Type(form, "passwordBox", "secret");
                UI.Click(form, "loginButton");
                Assert.True(UI.Field<ListBox>(form, "leagueList").Enabled);
            });
        }

        [Fact]
        public void CreateLeagueThenOpenItsMainMenu()
        {
            UI.Run(() =>
            {
                WelcomeForm form = LoggedIn("user" + DateTime.Now.Ticks);
                UI.OnDialog<createNewLeague>(f =>
                {
                    // An empty name is refused, and the dialog stays open for a second, valid
                    // submission.
                    FillLeague(f, "", 4, 3, 5, 3, "None");
                    Assert.Equal("Please Name Your League", UI.Messages[0]);
                    FillLeague(f, "Test League", 4, 3, 5, 3, "None");
                });
                UI.Click(form, "newLeagueButton");
                ListBox leagues = UI.Field<ListBox>(form, "leagueList");
                Assert.Equal(new object[] { "Test League" }, leagues.Items.Cast<object>());

                int lgID = new LEAGUE_HEADERSTableAdapter().getMaxID().Value;
                Assert.Equal(3, new LEAGUE_HEADERSTableAdapter().getNumPitchers(lgID));
                Assert.Equal(5, new LEAGUE_HEADERSTableAdapter().getNumBatters(lgID));
                // 4 teams give 4×3/2 = 6 pairings, each played once per round, so 3 rounds give 18
                // games.
                Assert.Equal(3 * 6, new LEAGUE_SCHEDULETableAdapter().GetScheduleByLeague(lgID).Count);
                Assert.Equal(4, new TEAM_HEADERSTableAdapter().GetLeagueTeams(lgID).Count);

                UI.Click(form, "openLeagueButton");
                // Opening with no league selected is refused.
                Assert.Equal("Please Select a League", UI.Messages[1]);
                string title = null;
                UI.OnDialog<mainMenu>(m => { title = UI.Field<TextBox>(m, "welcomePrompt").Text; UI.Click(m, "exitButton"); });
                leagues.SelectedIndex = 0;
                UI.Click(form, "openLeagueButton");
                Assert.Equal("Home Page for League: Test League", title);
                // The welcome form is visible again once the main menu exits.
                Assert.True(form.Visible);
            });
        }
    }
}
