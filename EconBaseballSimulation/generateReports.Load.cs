/*
 * On form load, builds the data set, fills the season and team lists, then disables both lists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace EconBaseballSimulation
{
	public partial class generateReports : BaseballSimulation
	{
		
		#region Custom Methods
		
		private void fillSeasonBox()
		{
			// Reading .Value throws if the current-season lookup returns null.
			int numSeasons = leagueHeadersAdapt.getCurrentSeason(lgID).Value;
		
			// "All" is always the first entry. With numSeasons 3, the list is "All", 1, 2, 3.
			seasonOptions.Items.Add("All");
			for (int i = 1; i <= numSeasons; i++)
				seasonOptions.Items.Add(i);
		}
		#endregion
		
		#region VS Generated Code
		#region Form Load
		private void generateReports_Load(object sender, System.EventArgs e)
    {
    	InitDataSet();
    	fillSeasonBox();
    	fillTeamBox();
    	// Both lists start disabled, even though they have already been filled.
    	teamOptions.Enabled = false;
    	seasonOptions.Enabled = false;
    }
		#endregion
		#endregion
	}
}
