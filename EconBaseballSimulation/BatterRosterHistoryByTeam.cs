using CrystalDecisions.CrystalReports.Engine;

namespace EconBaseballSimulation
{
    /// <summary>
    /// Batting rosters of the league's teams by season; generateReports sets p_lgID and the team
    /// and season ranges (minTeamID, maxTeamID, minSeasonID, maxSeasonID) by name.
    /// </summary>
    public class BatterRosterHistoryByTeam : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public BatterRosterHistoryByTeam()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "BatterRosterHistoryByTeam.rpt";
            }
            set
            {
                // Do nothing; this shouldn't be set since ReportDocument.Load is
                // not being used to load the .rpt
            }
        }
    }
}
