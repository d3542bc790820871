using System;
using System.Data;
using System.Windows.Forms;

namespace EconBaseballSimulation
{
  public partial class simulateSeason : BaseballSimulation
  {
    /// <summary>
    /// Id of the league this window simulates; fixed at construction and passed to every adapter
    /// query.
    /// </summary>
    int lgID;
    int seasonID;
    int numTeams;
    int gamesPerSeason;

    /// <summary>
    /// Spreads of the batting statistics across all players, used as the standard deviation when
    /// each team's score parts are drawn. Static, so they are loaded once and shared by every
    /// instance of this window.
    /// </summary>
    static double sdsingles;
    static double sddoubles;
    static double sdtriples;
    static double sdhomeRuns;
    static double sdbgp;
    static double sdrbis;
    static double sdsbs;
    static double sdhbps;
    static double sdsfs;
    static double sdwalks;
    static double sdabs;
    static double sdslugging;
    static double sdobp;
    static double sdops;
    static double sdba;
    static double sdh_salary;

    /// <summary>
    /// Spreads of the pitching statistics across all pitchers, used the same way as the batting
    /// spreads.
    /// </summary>
    static double sdp_salary;
    static double sdwalksAllowed;
    static double sdhitsAllowed;
    static double sdwhip;
    static double sdinningsPitched;
    static double sdera;
    static double sdpgp;

    static Random randomObj = new Random();

    /// <summary>
    /// Reads the team count and games per season once at construction, so changes made to them
    /// while the window is open are not seen.
    /// </summary>
    public simulateSeason(int p_lgID)
    {
      lgID = p_lgID;
      numTeams = leagueHeadersAdapt.getNumTeams(lgID).Value;
      gamesPerSeason = scheduleAdapt.getNumGamesPerSeason(lgID).Value;

      this.InitializeComponent();
    }

    private void setFormVars()
    {
      // Re-read after every simulated season because advanceSeason moves the league to the next
      // season.
      seasonID = leagueHeadersAdapt.getCurrentSeason(lgID).Value;
      simStatusMessage.Text = "Current Season: " + seasonID + "    Please Select an Option to Continue";
    }

    /// <summary>
    /// Loads every standard deviation from the master batter and pitcher tables. Must run before
    /// getTeamScore, or every draw uses a spread of zero and returns the plain mean.
    /// </summary>
    private void getStdDevs()
    {
      sdsingles = (double)battersMasterAdapt.getSDSingles().Value;
      sddoubles = (double)battersMasterAdapt.getSDDoubles().Value;
      sdtriples = (double)battersMasterAdapt.getSDTriples().Value;
      sdhomeRuns = (double)battersMasterAdapt.getSDHomeRuns().Value;
      sdbgp = (double)battersMasterAdapt.getSDBGP().Value;
      sdrbis = (double)battersMasterAdapt.getSDRBI().Value;
      sdsbs = (double)battersMasterAdapt.getSDSB().Value;
      sdhbps = (double)battersMasterAdapt.getSDHBP().Value;
      sdsfs = (double)battersMasterAdapt.getSDSFs().Value;
      sdwalks = (double)battersMasterAdapt.getSDWalks().Value;
      sdabs = (double)battersMasterAdapt.getSDAtBats().Value;
      sdslugging = (double)battersMasterAdapt.getSDSlugging();
      sdobp = (double)battersMasterAdapt.getSDOBP();
      sdops = (double)battersMasterAdapt.getSDOPS();
      sdba = (double)battersMasterAdapt.getSDBA();
      sdh_salary = (double)battersMasterAdapt.getSDBatSalary().Value;

      sdwalksAllowed = (double)pitchersMasterAdapt.getSDWalks().Value;
      sdhitsAllowed = (double)pitchersMasterAdapt.getSDHits().Value;
      sdwhip = (double)pitchersMasterAdapt.getSDWhip().Value;
      sdinningsPitched = (double)pitchersMasterAdapt.getSDInningsPitched().Value;
      sdera = (double)pitchersMasterAdapt.getSDERA().Value;
      sdp_salary = (double)pitchersMasterAdapt.getSDPitchSalary();
      sdpgp = (double)pitchersMasterAdapt.getSDPGP().Value;

    }

    /// <summary>
    /// One row per team, in team order: row 0 is team 1. getTeamScore relies on this order when it
    /// indexes by team id minus one.
    /// </summary>
    DataTable teamAvgs = new DataTable();

    /// <summary>
    /// Adds the columns and then one row of averages per team for the current season. Calling it
    /// twice would fail on duplicate column names, so callers only call it while the table has no
    /// rows.
    /// </summary>
    private void getTeamAvgs()
    {
      teamAvgs.Columns.Add("SINGLES", typeof(double));
      teamAvgs.Columns.Add("DOUBLES", typeof(double));
      teamAvgs.Columns.Add("TRIPLES", typeof(double));
      teamAvgs.Columns.Add("HRS", typeof(double));
      teamAvgs.Columns.Add("RBIS", typeof(double));
      teamAvgs.Columns.Add("SBS", typeof(double));
      teamAvgs.Columns.Add("SFS", typeof(double));
      teamAvgs.Columns.Add("WALKS", typeof(double));
      teamAvgs.Columns.Add("ABS", typeof(double));
      teamAvgs.Columns.Add("HBPS", typeof(double));
      teamAvgs.Columns.Add("SLUGGING", typeof(double));
      teamAvgs.Columns.Add("BA", typeof(double));
      teamAvgs.Columns.Add("OBP", typeof(double));
      teamAvgs.Columns.Add("OPS", typeof(double));
      teamAvgs.Columns.Add("BGP", typeof(double));
      teamAvgs.Columns.Add("BSAL", typeof(double));
      teamAvgs.Columns.Add("HITSALLOWED", typeof(double));
      teamAvgs.Columns.Add("WALKSALLOWED", typeof(double));
      teamAvgs.Columns.Add("PGP", typeof(double));
      teamAvgs.Columns.Add("ERA", typeof(double));
      teamAvgs.Columns.Add("IPS", typeof(double));
      teamAvgs.Columns.Add("WHIP", typeof(double));
      teamAvgs.Columns.Add("PSAL", typeof(double));
      for (
        int i = 1;
        i <= numTeams;
        i++
        )
        {
          // Values must stay in the same order as the columns added above, because Rows.Add fills
          // them by position.
          teamAvgs.Rows.Add(
              (double)currBattersAdapt.getAvgSingles(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgDoubles(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgTriples(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgHRs(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgRBI(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgSB(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgSFs(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgWalks(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgABs(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgHBP(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgSlugging(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgBA(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgOBP(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgOPS(lgID,seasonID,i),
              (double)currBattersAdapt.getAvgBGP(lgID,seasonID,i).Value,
              (double)currBattersAdapt.getAvgBatSalary(lgID,seasonID,i).Value,
              (double)currPitchersAdapt.getAvgHitsAllowed(lgID,seasonID,i),
              (double)currPitchersAdapt.getAvgWalksAllowed(lgID,seasonID,i),
              (double)currPitchersAdapt.getAvgPGP(lgID,seasonID,i),
              (double)currPitchersAdapt.getAvgERA(lgID,seasonID,i),
              (double)currPitchersAdapt.getAvgIP(lgID,seasonID,i),
              (double)currPitchersAdapt.getAvgWhip(lgID,seasonID,i),
              (double)currPitchersAdapt.getAvgPitchSalary(lgID,seasonID,i)
          );
        }
    }

    /// <summary>
    /// Plays every scheduled game of the league once and stores both scores. The status text is
    /// refreshed only on even games, and DoEvents keeps the window painting during the long loop.
    /// </summary>
    private void simSeason()
    {
      int gameNum = 0;
      foreach (BaseballDataSet.LEAGUE_SCHEDULERow i in scheduleAdapt.GetScheduleByLeague(lgID))
      {
        if ((gameNum % 2) == 0) // update only even games for performance
        {
          simStatusMessage.Text = "Currently Simulated " +
              gameNum + " of " + gamesPerSeason +" games for Season #" + seasonID;
          Application.DoEvents();
        }

        // Team ids start at 1 and the rows of teamAvgs start at 0, so team 3 reads row 2.
        double homeTeamScore = getTeamScore(i.HOME_TEAM_ID-1);
        double awayTeamScore = getTeamScore(i.AWAY_TEAM_ID-1);

        gameResultsAdapt.Insert(lgID,seasonID,i.ROUND,i.HOME_TEAM_ID,i.AWAY_TEAM_ID,homeTeamScore,awayTeamScore);
        gameNum++;
      }

      BaseballDataFrame.AcceptChanges();
    }

    /// <summary>
    /// Score = sum of weight x normal draw around the team's average for each statistic. Each draw
    /// is at least 0 and the total is at least 0. The league weights are queried again on every
    /// call, twice per game.
    /// </summary>
    private double getTeamScore(int teamID)
    {
      BaseballDataSet.LEAGUE_DETAILSRow weights = leagueDetailsAdapt.GetDataByLeagueAndSeason(lgID,seasonID)[0];
      double singlesNormalRandom = weights.SINGLES_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["SINGLES"], sdsingles);
      double doublesNormalRandom = weights.DOUBLES_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["DOUBLES"], sddoubles);
      double triplesNormalRandom = weights.TRIPLES_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["TRIPLES"], sdtriples);
      double homerunsNormalRandom = weights.HOME_RUNS_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["HRS"], sdhomeRuns);
      double bgpNormalRandom = weights.H_GAMES_PLAYED_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["BGP"], sdbgp);
      double rbisNormalRandom = weights.RBI_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["RBIS"], sdrbis);
      double sbsNormalRandom = weights.STOLEN_BASES_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["SBS"], sdsbs);
      double hbpsNormalRandom = weights.HIT_BY_PITCH_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["HBPS"], sdhbps);
      double sfsNormalRandom = weights.SACRIFICE_FLY_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["SFS"], sdsfs);
      double walksNormalRandom = weights.WALKS_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["WALKS"], sdwalks);
      double absNormalRandom = weights.AT_BATS_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["ABS"], sdabs);
      double sluggingNormalRandom = weights.SLUGGING_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["SLUGGING"], sdslugging);
      double obpNormalRandom = weights.OBP_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["OBP"], sdobp);
      double opsNormalRandom = weights.OPS_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["OPS"], sdops);
      double baNormalRandom = weights.BATTING_AVERAGE_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["BA"], sdba);
      double hsalNormalRandom = weights.H_SALARY_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["BSAL"], sdh_salary);

      double wasNormalRandom = weights.WALKS_ALLOWED_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["WALKSALLOWED"], sdwalksAllowed);
      double hasNormalRandom = weights.HITS_ALLOWED_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["HITSALLOWED"], sdhitsAllowed);
      double whipNormalRandom = weights.WHIP_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["WHIP"], sdwhip);
      double ipsNormalRandom = weights.INNINGS_PITCHED_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["IPS"], sdinningsPitched);
      double eraNormalRandom = weights.ERA_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["ERA"], sdera);
      double psalNormalRandom = weights.P_SALARY_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["PSAL"], sdp_salary);
      double pgpNormalRandom = weights.P_GAMES_PLAYED_WEIGHT * getNormalRandom((double)teamAvgs.Rows[teamID]["PGP"], sdpgp);

      // The bgp and rbi draws above are computed but are not part of this sum.
      double teamScore = 
            singlesNormalRandom
          + doublesNormalRandom
          + triplesNormalRandom
          + homerunsNormalRandom
          + hbpsNormalRandom
          + sfsNormalRandom
          + walksNormalRandom
          + absNormalRandom
          + sluggingNormalRandom
          + obpNormalRandom
          + opsNormalRandom
          + baNormalRandom
          + hsalNormalRandom
          + eraNormalRandom
          + ipsNormalRandom
          + psalNormalRandom
          + hasNormalRandom
          + wasNormalRandom
          + whipNormalRandom
          + pgpNormalRandom;

      // Negative weights can make the sum negative, so the score is raised to 0.
      if (teamScore <= 0)
        return 0;
      else
        return teamScore;
    }

    /// <summary>
    /// Copies the league weights and both rosters from the current season into seasonID + 1, then
    /// moves the league header to that season. The weights must be inserted before the header
    /// changes, because later reads look them up by the new season.
    /// </summary>
    private void advanceSeason()
    {
      int newSeason = seasonID + 1;

      //Insert new League Details to Next Season
      BaseballDataSet.LEAGUE_DETAILSRow tempRow = leagueDetailsAdapt.GetDataByLeagueAndSeason(lgID, seasonID)[0];
      leagueDetailsAdapt.Insert(tempRow.LEAGUE_ID, newSeason,
          tempRow.SINGLES_WEIGHT, tempRow.DOUBLES_WEIGHT, tempRow.TRIPLES_WEIGHT, tempRow.HOME_RUNS_WEIGHT, tempRow.H_GAMES_PLAYED_WEIGHT, tempRow.AT_BATS_WEIGHT, tempRow.WALKS_WEIGHT, tempRow.RBI_WEIGHT, tempRow.HIT_BY_PITCH_WEIGHT, tempRow.STOLEN_BASES_WEIGHT, tempRow.SACRIFICE_FLY_WEIGHT, tempRow.BATTING_AVERAGE_WEIGHT, tempRow.SLUGGING_WEIGHT, tempRow.OBP_WEIGHT, tempRow.OPS_WEIGHT, tempRow.H_SALARY_WEIGHT,
          tempRow.ERA_WEIGHT, tempRow.HITS_ALLOWED_WEIGHT, tempRow.WALKS_ALLOWED_WEIGHT, tempRow.P_GAMES_PLAYED_WEIGHT, tempRow.INNINGS_PITCHED_WEIGHT, tempRow.WHIP_WEIGHT, tempRow.P_SALARY_WEIGHT);

      //Insert Team Rosters to Next Season
      foreach (BaseballDataSet.CURRENT_TEAM_BATTERSRow i in currBattersAdapt.GetDataByLeagueAndSeason(lgID, seasonID))
        currBattersAdapt.Insert(i.LEAGUE_ID, newSeason, i.TEAM_ID, i.PLAYER_ID);

      foreach (BaseballDataSet.CURRENT_TEAM_PITCHERSRow i in currPitchersAdapt.GetDataByLeagueAndSeason(lgID, seasonID))
        currPitchersAdapt.Insert(i.LEAGUE_ID, newSeason, i.TEAM_ID, i.PLAYER_ID);

      leagueHeadersAdapt.updateSeasonID(newSeason, lgID);

      //Accept Changes to data set
      BaseballDataFrame.AcceptChanges();
    }

    /// <summary>
    /// A single uniform value u1 goes into both the log and the cosine terms. u1 is drawn from
    /// Next(1, 100), so it is one of 0.01 to 0.99 and never 0, which keeps Math.Log finite.
    /// Example: u1 = 0.5 gives sqrt(-2 ln 0.5) ≈ 1.177 and cos(3.14) ≈ -1, so the result ≈ mean -
    /// 1.18 x stdDev. Results below 0 are returned as 0.
    /// </summary>
    private double getNormalRandom(double mean, double stdDev)
    {
      double u1 = Convert.ToDouble(randomObj.Next(1, 100)) / 100;      // uniform(0,1) random doubleing point number
      double boxMullerRndNormal = mean + stdDev * (Math.Sqrt(-2.0 * Math.Log(u1)) * Math.Cos(6.28 * u1));

      if (boxMullerRndNormal <= 0)
        boxMullerRndNormal = 0;

      //Returns random normal(mean,stdDev^2)
      return boxMullerRndNormal;
    }

    private void simulateSeason_Load(object sender, EventArgs e)
    {
      setFormVars();
      checkUserEntry();
      // The spreads are static, so an sdbgp above 0 means an earlier instance has already loaded
      // them. If the real spread is 0, they are loaded again each time.
      if (sdbgp <= 0)
        getStdDevs();
    }

    private void saveAndExitButton_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void runSimulation_Click(object sender, EventArgs e)
    {

      // Team averages are computed only on the first run. Later runs reuse them, even after the
      // season has advanced.
      if (teamAvgs.Rows.Count <= 0)
      {
        simStatusMessage.Text = "Currently Calculating Team Averages";
        Application.DoEvents();
        getTeamAvgs();
      }
      simSeason();
      advanceSeason();
      setFormVars();
      MessageBox.Show("Season Simulation Complete", "Complete");
    }

    private void checkUserEntry()
    {
      // A partial count means an earlier run was interrupted, so that season's results are deleted
      // and the season is played again. A null or zero count is treated as no games played yet.
      int? gamesSimmed = gameResultsAdapt.getGamesSimmed(lgID, seasonID);
      if (gamesSimmed < gamesPerSeason && gamesSimmed != 0 && gamesSimmed != null)
      {
        MessageBox.Show("Error in Simulation Data, Please Re-Simulate Current Season", "Simulation Error");
        gameResultsAdapt.deleteByLeagueAndSeason(lgID,seasonID);
      }
      else if (hasLeagueDrafted(lgID, seasonID))
        return;
      else
      {
        MessageBox.Show("Your League Has Not Finished Drafting, Please Draft League to Continue", "Please Complete Draft");
        // Closes the window from inside its Load handler when the league's draft is not finished.
        Close();
      }
    }
  }
}
