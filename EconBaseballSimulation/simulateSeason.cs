/*
 * Simulates one season of a league and shows progress on a form. The constructor reads the
 * league's team count and games per season. setFormVars reads the current season into seasonID,
 * which getTeamAvgs and simSeason then use, so it must run before them. getStdDevs loads
 * league-wide spreads into static fields, and getTeamAvgs builds one row of averages per team.
 * simSeason walks the league schedule, scores both sides of each game and stores each result.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EconBaseballSimulation
{
  public partial class simulateSeason : BaseballSimulation
  {
    int lgID;
    int seasonID;
    int numTeams;
    int gamesPerSeason;

    /// <summary>
    /// These are static, so every instance of the form shares them, and each call to getStdDevs
    /// overwrites them for all instances.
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

    static double sdp_salary;
    static double sdwalksAllowed;
    static double sdhitsAllowed;
    static double sdwhip;
    static double sdinningsPitched;
    static double sdera;
    static double sdpgp;

    public simulateSeason(int p_lgID)
    {
      lgID = p_lgID;
      // Reading .Value on these nullable results throws if the query returns null, for example for
      // a league with no header or schedule rows.
      numTeams = leagueHeadersAdapt.getNumTeams(lgID).Value;
      gamesPerSeason = scheduleAdapt.getNumGamesPerSeason(lgID).Value;

      this.InitializeComponent();
    }

    private void setFormVars()
    {
      // Every later query keyed by season uses this value, so the season shown and the data read
      // stay in step.
      seasonID = leagueHeadersAdapt.getCurrentSeason(lgID).Value;
      simStatusMessage.Text = "Current Season: " + seasonID + "    Please Select an Option to Continue";
    }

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
    /// Rows.Add in getTeamAvgs fills cells by position, so the column order added below must match
    /// the order of its arguments exactly.
    /// </summary>
    DataTable teamAvgs = new DataTable();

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
      // Teams are numbered from 1 to numTeams inclusive, and each adds one row in turn. With
      // numTeams = 4, rows 0 to 3 hold teams 1 to 4.
      for (
        int i = 1;
        i <= numTeams;
        i++
        )
        {
          // Batting averages come from the current batters table and pitching averages from the
          // current pitchers table, each filtered by league, season and team number.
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

    private void simSeason()
    {
      int gameNum = 0;
      foreach (BaseballDataSet.LEAGUE_SCHEDULERow game in scheduleAdapt.GetScheduleByLeague(lgID))
      {
        // The status text changes only when gameNum is even. With ten games it updates at 0, 2, 4,
        // 6 and 8, which halves the repaint work.
        if ((gameNum % 2) == 0) // update only even games for performance
        {
          // The count shown is the number of games finished before this one, so the first message
          // reads 0 of the season total.
          simStatusMessage.Text = "Currently Simulated " +
              gameNum + " of " + gamesPerSeason +" games for Season #" + seasonID;
          // Processes pending window messages so the label repaints and the form stays responsive
          // during the loop.
          Application.DoEvents();
        }

        // Team IDs are reduced by one before scoring, so team 1 is passed as index 0. This is the
        // same zero-based order as the rows of teamAvgs.
        double homeTeamScore = getTeamScore(game.HOME_TEAM_ID-1);
        double awayTeamScore = getTeamScore(game.AWAY_TEAM_ID-1);

        // Each result is written as soon as it is scored, keyed by league, season and round,
        // together with both team IDs and both scores.
        gameResultsAdapt.Insert(lgID,seasonID,game.ROUND,game.HOME_TEAM_ID,game.AWAY_TEAM_ID,homeTeamScore,awayTeamScore);
        gameNum++;
      }

      // Runs once, after every scheduled game has been inserted, to accept the pending changes on
      // the data set.
      BaseballDataFrame.AcceptChanges();
    }
  }
}
