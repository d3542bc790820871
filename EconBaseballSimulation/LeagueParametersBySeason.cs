namespace EconBaseballSimulation

{
    /// <summary>
    /// The league's statistical weights by season; generateReports sets p_lgID, minSeasonID and
    /// maxSeasonID by name.
    /// </summary>
    [global::System.Serializable()]
    public class LeagueParametersBySeason : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        #region Constructors
        /// <summary>
        /// ReportClass constructor.
        /// </summary>
        public LeagueParametersBySeason()
        {
        }
        #endregion
        #region Exposed Methods/Properties
        /// <summary>
        /// Resource name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "LeagueParametersBySeason.rpt";
            }
            set
            {
            }

        }
        #endregion
    }
}
