/*
 * Serves as the base form the application's forms build on, sharing one data set and one set of
 * table adapters through static fields. hasLeagueDrafted combines league header settings with
 * roster counts to decide whether a draft is finished. genericColumnSort_Click lets any list view
 * sort by the clicked column, flipping the order on each click.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace EconBaseballSimulation
{
    public partial class BaseballSimulation: Form
    {
        /* Forms extension holding variables and functions that are used in multiple forms 
         */
        // The user's own team is team 1 in every league
        public static int userTeam = 1;
        /// <summary>
        /// Static, so every form shares one data set instance.
        /// </summary>
        protected static BaseballDataSet BaseballDataFrame = new BaseballDataSet();
        // 12 table adapters that are used throughout the application to get data from the database

        protected static BaseballDataSetTableAdapters.LEAGUE_HEADERSTableAdapter leagueHeadersAdapt = 
            new BaseballDataSetTableAdapters.LEAGUE_HEADERSTableAdapter();
        /// <summary>
        /// The adapters hold no connection state, since each call opens and closes its own
        /// connection, so sharing them across forms carries no open connection.
        /// </summary>
        protected static BaseballDataSetTableAdapters.BATTERS_MASTERTableAdapter battersMasterAdapt =
            new BaseballDataSetTableAdapters.BATTERS_MASTERTableAdapter();
        protected static BaseballDataSetTableAdapters.PITCHERS_MASTERTableAdapter pitchersMasterAdapt =
            new BaseballDataSetTableAdapters.PITCHERS_MASTERTableAdapter();
        protected static BaseballDataSetTableAdapters.CURRENT_TEAM_PITCHERSTableAdapter currPitchersAdapt =
            new BaseballDataSetTableAdapters.CURRENT_TEAM_PITCHERSTableAdapter();
        protected static BaseballDataSetTableAdapters.CURRENT_TEAM_BATTERSTableAdapter currBattersAdapt = 
            new BaseballDataSetTableAdapters.CURRENT_TEAM_BATTERSTableAdapter();
        protected static BaseballDataSetTableAdapters.BATTER_DRAFT_OPTIONSTableAdapter batterDraftOptionsAdapt =
            new BaseballDataSetTableAdapters.BATTER_DRAFT_OPTIONSTableAdapter();
        protected static BaseballDataSetTableAdapters.PITCHER_DRAFT_OPTIONSTableAdapter pitcherDraftOptionsAdapt =
            new BaseballDataSetTableAdapters.PITCHER_DRAFT_OPTIONSTableAdapter();
        protected static BaseballDataSetTableAdapters.USER_HEADERSTableAdapter usersAdapt =
            new BaseballDataSetTableAdapters.USER_HEADERSTableAdapter();
        protected static BaseballDataSetTableAdapters.TEAM_HEADERSTableAdapter teamHeadersAdapt =
            new BaseballDataSetTableAdapters.TEAM_HEADERSTableAdapter();
        protected static BaseballDataSetTableAdapters.LEAGUE_DETAILSTableAdapter leagueDetailsAdapt =
            new BaseballDataSetTableAdapters.LEAGUE_DETAILSTableAdapter();
        protected static BaseballDataSetTableAdapters.LEAGUE_SCHEDULETableAdapter scheduleAdapt =
            new BaseballDataSetTableAdapters.LEAGUE_SCHEDULETableAdapter();
        protected static BaseballDataSetTableAdapters.GAME_RESULTSTableAdapter gameResultsAdapt =
            new BaseballDataSetTableAdapters.GAME_RESULTSTableAdapter();
        /// <summary>
        /// Reads the league's team, batter and pitcher counts, then compares them with one team's
        /// roster counts; any missing count ends the check as not drafted.
        /// </summary>
        protected bool hasLeagueDrafted(int lgID, int seasonID)
        {
            /* Return whether all batter and pitcher draft spots of the league are filled 
             */
            int numBatters;
            int numPitchers;
            int numTeams;

            /* Connect to the database to get the draft specs for this league
             * and the number of pitchers and batters drafted.
             */
            numTeams = leagueHeadersAdapt.getNumTeams(lgID).Value;
            // .Value throws when the league has no header row or the column is NULL.
            numBatters = leagueHeadersAdapt.getNumBatters(lgID).Value;
            numPitchers = leagueHeadersAdapt.getNumPitchers(lgID).Value;

            /* If the draft spots are all filled in, then the league's draft is completed 
             */
            int? numBattersDrafted = currBattersAdapt.getNumDrafted(lgID, seasonID, numTeams);
            // Both counts are taken for the team whose TEAM_ID equals the league's number of
            // teams, not summed over the league.
            int? numPitchersDrafted = currPitchersAdapt.getNumDrafted(lgID, seasonID, numTeams);
            // A missing count is treated as not drafted.
            if (!numBattersDrafted.HasValue || !numPitchersDrafted.HasValue) return false;
            else 
            {
                int draftedBatterCt, draftedPitcherCt;
                draftedBatterCt = numBattersDrafted.Value;
                draftedPitcherCt = numPitchersDrafted.Value;
                // The check passes only when that team holds at least the configured number of
                // both batters and pitchers; e.g. 12 of 13 batters returns false.
                if (draftedBatterCt < numBatters || draftedPitcherCt < numPitchers)
                {
                    return false;
                }
            }
            return true;
        }
        #region LISTVIEW COLUMN SORTING SUPPORT

        /* Support for both list views in the application to sort columns 
         */
        private ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();
        /// <summary>
        /// Shared by any list view wired to this handler; the one sorter keeps its order across
        /// columns, so clicking a new column continues the flip rather than starting over.
        /// </summary>
        protected void genericColumnSort_Click(object sender, ColumnClickEventArgs e)
        {
            ListView currList = (System.Windows.Forms.ListView)sender;
            // The column is set before the sorter is attached, so the sort uses the clicked
            // column.
            lvwColumnSorter.ColumnToSort = e.Column;
            currList.ListViewItemSorter = lvwColumnSorter;
            // Flips Ascending to Descending and back; any other state starts at Descending.
            if (lvwColumnSorter.OrderOfSort == System.Windows.Forms.SortOrder.Ascending)
            {
                lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Descending;
            }
            else if (lvwColumnSorter.OrderOfSort == System.Windows.Forms.SortOrder.Descending)
            {
                lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Ascending;
            }
            else
            {
                lvwColumnSorter.OrderOfSort = System.Windows.Forms.SortOrder.Descending;
            }
            currList.Sort();
            // Detaching the sorter keeps items added later in the order they are inserted instead
            // of resorting them.
            currList.ListViewItemSorter = null;
        }
        #endregion
    }
}
