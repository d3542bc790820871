using System;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace EconBaseballSimulation
{
	public class BaseballSimulation : Form
	{
		//Setup initial connection with BaseballDataSet
		protected static BaseballDataSet BaseballDataFrame = new BaseballDataSet();

		//Setup all various adapters for creating and querying the database
		//  League scheduling
		protected static BaseballDataSetTableAdapters.LEAGUE_HEADERSTableAdapter leagueHeadersAdapt = new BaseballDataSetTableAdapters.LEAGUE_HEADERSTableAdapter();
		protected static BaseballDataSetTableAdapters.BATTERS_MASTERTableAdapter battersMasterAdapt = new BaseballDataSetTableAdapters.BATTERS_MASTERTableAdapter();
		protected static BaseballDataSetTableAdapters.PITCHERS_MASTERTableAdapter pitchersMasterAdapt = new BaseballDataSetTableAdapters.PITCHERS_MASTERTableAdapter();
		protected static BaseballDataSetTableAdapters.CURRENT_TEAM_PITCHERSTableAdapter currPitchersAdapt = new BaseballDataSetTableAdapters.CURRENT_TEAM_PITCHERSTableAdapter();
		protected static BaseballDataSetTableAdapters.CURRENT_TEAM_BATTERSTableAdapter currBattersAdapt = new BaseballDataSetTableAdapters.CURRENT_TEAM_BATTERSTableAdapter();
		//Player draft options
		protected static BaseballDataSetTableAdapters.BATTER_DRAFT_OPTIONSTableAdapter batterDraftOptionsAdapt = new BaseballDataSetTableAdapters.BATTER_DRAFT_OPTIONSTableAdapter();
		protected static BaseballDataSetTableAdapters.PITCHER_DRAFT_OPTIONSTableAdapter pitcherDraftOptionsAdapt = new BaseballDataSetTableAdapters.PITCHER_DRAFT_OPTIONSTableAdapter();
		//Website-related DB query/functionality
		protected static BaseballDataSetTableAdapters.USER_HEADERSTableAdapter usersAdapt = new BaseballDataSetTableAdapters.USER_HEADERSTableAdapter();
		protected static BaseballDataSetTableAdapters.TEAM_HEADERSTableAdapter teamHeadersAdapt = new BaseballDataSetTableAdapters.TEAM_HEADERSTableAdapter();
		protected static BaseballDataSetTableAdapters.LEAGUE_DETAILSTableAdapter leagueDetailsAdapt = new BaseballDataSetTableAdapters.LEAGUE_DETAILSTableAdapter();
		protected static BaseballDataSetTableAdapters.LEAGUE_SCHEDULETableAdapter scheduleAdapt = new BaseballDataSetTableAdapters.LEAGUE_SCHEDULETableAdapter();
		protected static BaseballDataSetTableAdapters.GAME_RESULTSTableAdapter gameResultsAdapt = new BaseballDataSetTableAdapters.GAME_RESULTSTableAdapter();
		

		//WINDOWS UI METHODS
		private ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();

		// Controls the sorting order of columns when clicked in list views
		protected void genericColumnSort_Click(object sender, ColumnClickEventArgs e)
		{
			// Get parameters
			ListView lstListView = (ListView)sender;

			// Toggles the sort order between ascending and descending
			lstListView.ListViewItemSorter = lvwColumnSorter;
			if (lvwColumnSorter.OrderOfSort == SortOrder.Ascending)
				lvwColumnSorter.OrderOfSort = SortOrder.Descending;
			else if (lvwColumnSorter.OrderOfSort == SortOrder.Descending)
				lvwColumnSorter.OrderOfSort = SortOrder.Ascending;
			else
				lvwColumnSorter.OrderOfSort = SortOrder.Descending;

			lvwColumnSorter.ColumnToSort = e.Column;

			//Sort and restore the item sorter when done
			lstListView.Sort();
			lstListView.ListViewItemSorter = null;
		}

		// Allows easier textbox entry for users by highlighting any text in the box on mouse click
		protected void genericTextBox_Enter(object sender, EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		// QUICK DB QUERYING METHODS

		protected string getHashedPassword(string username, string plainPassword)
		{
			// Prep concatenated string and values for hashing
			var concatString = username + plainPassword;
			HashAlgorithm hashValues = new SHA1CryptoServiceProvider();
			var encoded = Encoding.UTF8.GetBytes(concatString);

			//Compute hash as encoded byte arrya
			var encoded_hash = hashValues.ComputeHash(encoded);

			// Clear our compute values and return string version of hashed bytes
			hashValues.Clear();
			return (Convert.ToBase64String(encoded_hash));
		}

		// Pulls current league size data based on league ID
		protected bool hasLeagueDrafted(int lgID, int seasonID)
		{
			int numTeams;
			int numHitters;
			int numPitchers;

			// Grabbing league headers
			numTeams = (int)leagueHeadersAdapt.getNumTeams(lgID);
			numHitters = (int)leagueHeadersAdapt.getNumBatters(lgID);
			numPitchers = (int)leagueHeadersAdapt.getNumPitchers(lgID);

			// Query hitters and pitchers currently drafted
			int? currHitters = currBattersAdapt.getNumDrafted(lgID, seasonID, numTeams);
			int? currPitchers = currPitchersAdapt.getNumDrafted(lgID, seasonID, numTeams);

			// Validation that we have data
			if (currHitters == null || currPitchers == null)
				return false;

			// Check if we have max batters and pitchers already totally drafted... if not, return false
			if ((int)currHitters < numHitters || (int)currPitchers < numPitchers)
				return false;
			// Otherwise, we have completed our drafts
			else return true;
		}
	}
}
