/*
 * Checks that weights edited in setStatDetails are stored in LEAGUE_DETAILS for the chosen season
 * and shown back as stored. It also checks that non-numeric input is refused, that Return discards
 * edits and that the weights feed into the next simulation. Stored reads the stored row and Boxes
 * reads the form's list of weight text boxes. The two are compared index by index, so box i
 * matches the i-th weight column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EconBaseballSimulation.BaseballDataSetTableAdapters;
using Xunit;

namespace EconBaseballSimulation.Tests
{
    /// <summary>Editing a league's statistical weights (setStatDetails), as mainMenu opens it, and their use by the simulation.</summary>
    public class WeightsTests
    {
        /// <summary>The stored weights of that league and season, in column order.</summary>
        static double[] Stored(int lgID, int seasonID)
        {
            // Skips the row's first two columns and casts the rest to double, so every later
            // column must hold a double; these tests expect 23 of them.
            return new LEAGUE_DETAILSTableAdapter().GetDataByLeagueAndSeason(lgID, seasonID)[0].ItemArray.Skip(2).Cast<double>().ToArray();
        }

        static List<TextBox> Boxes(setStatDetails form)
        {
            return UI.Field<List<TextBox>>(form, "weightBoxes");
        }

        [Fact]
        public void EditedWeightsAreSavedAndUsedByTheNextSimulation()
        {
            UI.Run(() =>
            {
                int lgID = WelcomeTests.CreateLeague(2, 1, 2, 2, "None");
                mainMenu menu = UI.Open(new mainMenu(lgID));
                string title = null;
                UI.OnDialog<setStatDetails>(f =>
                {
                    title = UI.Field<TextBox>(f, "welcomePrompt").Text;
                    // Gives -3.5, -2.5, … up to 18.5 across 23 boxes, so both negative and
                    // fractional input are saved.
                    for (int i = 0; i < Boxes(f).Count; i++) Boxes(f)[i].Text = (i - 3.5).ToString();
                    UI.Click(f, "saveButton");
                });
                UI.Click(menu, "editLeagueDetailsButton");
                Assert.Equal("Statistical Weights for Season 1", title);
                Assert.Equal(Enumerable.Range(0, 23).Select(i => i - 3.5), Stored(lgID, 1));
                Assert.True(menu.Visible);

                // shown again as stored, then all set to 0: every score of the next season is 0
                setStatDetails form = UI.Open(new setStatDetails(lgID, 1));
                // On reopening, each box shows its stored weight as that weight's ToString text.
                Assert.Equal(Stored(lgID, 1).Select(w => w.ToString()), Boxes(form).Select(b => b.Text));
                Boxes(form).ForEach(b => b.Text = "0");
                UI.Click(form, "saveButton");
                Assert.False(form.Visible);
                // new double[23] is 23 zeros.
                Assert.Equal(new double[23], Stored(lgID, 1));

                UI.DraftAll(lgID);
                // With every weight 0, each score comes out 0.
                UI.Click(UI.Open(new simulateSeason(lgID)), "runSimulation");
                var games = new BaseballDataSet.GAME_RESULTSDataTable();
                new GAME_RESULTSTableAdapter().Fill(games);
                var scores = games.Where(g => g.LEAGUE_ID == lgID && g.SEASON_ID == 1).SelectMany(g => new[] { g.HOME_TEAM_SCORE, g.AWAY_TEAM_SCORE }).ToList();
                // 2 teams and 1 round give one game, so two scores.
                Assert.Equal(2, scores.Count);
                Assert.All(scores, s => Assert.Equal(0.0, s));
            });
        }

        [Fact]
        public void WeightsThatAreNotNumbersAreRefusedAndReturnSavesNothing()
        {
            UI.Run(() =>
            {
                int lgID = WelcomeTests.CreateLeague(2, 1, 2, 2, "None");
                double[] defaults = Stored(lgID, 1);
                setStatDetails form = UI.Open(new setStatDetails(lgID, 1));
                Boxes(form)[0].Text = "2";
                // Only the last box is invalid, so the whole save must be refused and even the
                // valid change to the first box must not be stored.
                Boxes(form)[22].Text = "two";
                UI.Click(form, "saveButton");
                Assert.Equal(new[] { "Please Enter a Number for Every Weight" }, UI.Messages);
                Assert.True(form.Visible);
                Assert.Equal(defaults, Stored(lgID, 1));

                Boxes(form)[22].Text = "2";
                // Return closes the form without saving, even though every box now holds a number.
                UI.Click(form, "returnButton");
                Assert.False(form.Visible);
                Assert.Equal(defaults, Stored(lgID, 1));
            });
        }
    }
}
