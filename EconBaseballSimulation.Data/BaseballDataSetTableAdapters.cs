/*
 * Runs every database read and write of the baseball data set against MariaDB through
 * MySqlConnector, one public method per query. Each call goes through BaseballTableAdapter.Run,
 * which opens a fresh connection from the configured connection string, binds positional arguments
 * to the @names found in the SQL text, runs one command and disposes everything, so no connection
 * or transaction is held between calls. The player master and roster adapters share SQL templates
 * through generic base classes that splice fixed table names and figure expressions into the text.
 * The Figures class supplies batting-rate expressions reused by draft picks, standard deviations
 * and team averages.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;

// The table adapters of BaseballDataSet over MariaDB (MySqlConnector). Each member is one query the
// forms call. Every value goes to the server as a parameter: the SQL names them @name and the helper
// binds the arguments to the names in the order the names first appear in the text.
namespace EconBaseballSimulation.BaseballDataSetTableAdapters
{
    /// <summary>
    /// Base of every adapter: holds no instance state, so all helpers are static and each query is
    /// independent of the others.
    /// </summary>
    public abstract class BaseballTableAdapter
    {
        /// <summary>The connection string named BaseballConnectionString in the application's config file.</summary>
        public static string ConnectionString
        {
            get
            {
                // Read from the config file on every access, so each query sees the current
                // setting; a missing entry fails here, before any connection is attempted.
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["BaseballConnectionString"];
                if (setting == null)
                    throw new ConfigurationErrorsException("Connection string 'BaseballConnectionString' is missing from the application's config file.");
                return setting.ConnectionString;
            }
        }

        /// <summary>
        /// Binds args to the SQL's parameter names by position, opens a new connection, hands the
        /// ready command to action and returns its result; the using blocks close the connection
        /// even when action throws.
        /// </summary>
        private static T Run<T>(string sql, object[] args, Func<MySqlCommand, T> action)
        {
            using (var connection = new MySqlConnection(ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                // Names are taken in order of first appearance and de-duplicated, so a name used
                // twice takes one argument; e.g. Pick's text yields [@sal, @lg], bound to
                // (availSal, lgID).
                List<string> names = Regex.Matches(sql, @"@\w+").Cast<Match>().Select(m => m.Value).Distinct().ToList();
                // A count mismatch throws before the connection is opened, so nothing reaches the
                // server.
                if (names.Count != args.Length)
                    throw new ArgumentException("Query takes " + names.Count + " parameters, got " + args.Length + ": " + sql);
                for (int i = 0; i < args.Length; i++)
                    command.Parameters.AddWithValue(names[i], args[i] ?? DBNull.Value);
                connection.Open();
                return action(command);
            }
        }

        protected static int Execute(string sql, params object[] args)
        {
            // Returns the server's affected-row count, e.g. 0 when an UPDATE or DELETE matches no
            // row.
            return Run(sql, args, c => c.ExecuteNonQuery());
        }

        protected static object Scalar(string sql, params object[] args)
        {
            object value = Run(sql, args, c => c.ExecuteScalar());
            // An SQL NULL and an empty result both come back as null, so callers test only for
            // null.
            return value is DBNull ? null : value;
        }

        /// <summary>First column of the first row, or null when there is no row or it holds NULL.</summary>
        protected static T? Scalar<T>(string sql, params object[] args) where T : struct
        {
            object value = Scalar(sql, args);
            // ChangeType converts the provider's type to T, e.g. a COUNT(*) or an AVG result to
            // int or double; a value outside T's range throws.
            return value == null ? (T?)null : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>Clears the table, then fills it with the query's rows. Returns the number of rows.</summary>
        protected static int Fill(DataTable table, string sql, params object[] args)
        {
            // Clearing first makes a repeated Fill replace the rows instead of adding to them.
            table.Clear();
            // The data adapter runs the already-bound command, and the count it returns is what
            // Fill returns.
            return Run(sql, args, c => { using (var adapter = new MySqlDataAdapter(c)) return adapter.Fill(table); });
        }

        protected static T Get<T>(T table, string sql, params object[] args) where T : DataTable
        {
            // Fills the passed table and returns it, so callers can write Get(new X(), ...) in one
            // expression.
            Fill(table, sql, args);
            return table;
        }

        protected static int FillAll(DataTable table)
        {
            // The table's TableName goes straight into the SQL, so it has to equal the database
            // table's name.
            return Fill(table, "SELECT * FROM " + table.TableName);
        }
    }

    public partial class LEAGUE_HEADERSTableAdapter : BaseballTableAdapter
    {
        /// <summary>
        /// Shared tail of the single-column lookups below; each returns null when the league has no
        /// header row.
        /// </summary>
        private const string ByLeague = " FROM LEAGUE_HEADERS WHERE LEAGUE_ID = @lg";

        public int Fill(BaseballDataSet.LEAGUE_HEADERSDataTable dataTable) { return FillAll(dataTable); }

        public int Insert(int LEAGUE_ID, string USERNAME, string LEAGUE_NAME, int? CURRENT_SEASON, int? NUMBER_OF_TEAMS, int? NUMBER_OF_ROUNDS,
            double? SALARY_CAP, int? NUMBER_OF_PITCHERS, int? NUMBER_OF_BATTERS)
        {
            // VALUES is positional, so the nine arguments must follow the table's column order.
            return Execute("INSERT INTO LEAGUE_HEADERS VALUES (@lg, @user, @name, @season, @teams, @rounds, @cap, @pitchers, @batters)",
                LEAGUE_ID, USERNAME, LEAGUE_NAME, CURRENT_SEASON, NUMBER_OF_TEAMS, NUMBER_OF_ROUNDS, SALARY_CAP, NUMBER_OF_PITCHERS, NUMBER_OF_BATTERS);
        }

        public int? getNumTeams(int lgID) { return Scalar<int>("SELECT NUMBER_OF_TEAMS" + ByLeague, lgID); }
        public int? getNumBatters(int lgID) { return Scalar<int>("SELECT NUMBER_OF_BATTERS" + ByLeague, lgID); }
        public int? getNumPitchers(int lgID) { return Scalar<int>("SELECT NUMBER_OF_PITCHERS" + ByLeague, lgID); }
        public int? getCurrentSeason(int lgID) { return Scalar<int>("SELECT CURRENT_SEASON" + ByLeague, lgID); }
        public double? getSalaryCap(int lgID) { return Scalar<double>("SELECT SALARY_CAP" + ByLeague, lgID); }
        public string getLeagueName(int lgID) { return (string)Scalar("SELECT LEAGUE_NAME" + ByLeague, lgID); }
        /// <summary>
        /// MAX over an empty table is NULL, so this returns null before the first league exists.
        /// </summary>
        public int? getMaxID() { return Scalar<int>("SELECT MAX(LEAGUE_ID) FROM LEAGUE_HEADERS"); }

        public int updateSeasonID(int CURRENT_SEASON, int LEAGUE_ID)
        {
            // @season appears before @lg in the text, which matches the argument order
            // (CURRENT_SEASON, LEAGUE_ID).
            return Execute("UPDATE LEAGUE_HEADERS SET CURRENT_SEASON = @season WHERE LEAGUE_ID = @lg", CURRENT_SEASON, LEAGUE_ID);
        }
    }

    /// <summary>
    /// SQL for the figures of a master row (alias m). Rates are computed from the counting columns.
    /// </summary>
    internal static class Figures
    {
        /// <summary>
        /// Parenthesized so that dividing by AT_BATS divides the whole sum, not only HOME_RUNS.
        /// </summary>
        private const string Hits = "(m.SINGLES + m.DOUBLES + m.TRIPLES + m.HOME_RUNS)";
        public const string BattingAverage = Hits + " / m.AT_BATS";
        /// <summary>
        /// Total bases per at-bat, e.g. 20 singles, 5 doubles, 1 triple and 4 home runs in 100
        /// at-bats give (20 + 10 + 3 + 16) / 100 = 0.49.
        /// </summary>
        public const string Slugging = "(m.SINGLES + 2 * m.DOUBLES + 3 * m.TRIPLES + 4 * m.HOME_RUNS) / m.AT_BATS";
        /// <summary>
        /// With 30 hits, 10 walks, 2 hit-by-pitch and 3 sacrifice flies in 100 at-bats this is 42 /
        /// 115, about 0.365.
        /// </summary>
        public const string OnBase = "(" + Hits + " + m.WALKS + m.HIT_BY_PITCH) / (m.AT_BATS + m.WALKS + m.HIT_BY_PITCH + m.SACRIFICE_FLIES)";
        /// <summary>
        /// The outer parentheses keep each part whole wherever the text is spliced; the example
        /// above gives about 0.365 + 0.49 = 0.855.
        /// </summary>
        public const string Ops = "(" + OnBase + ") + (" + Slugging + ")";
    }

    /// <summary>
    /// A master table of players (BATTERS_MASTER or PITCHERS_MASTER) and the roster table that
    /// assigns its players to teams (CURRENT_TEAM_BATTERS or CURRENT_TEAM_PITCHERS).
    /// </summary>
    public abstract class PlayerMasterTableAdapter<TTable> : BaseballTableAdapter where TTable : DataTable, new()
    {
        /// <summary>
        /// Both names are spliced into every query of this class, so they come only from the
        /// subclass constructors.
        /// </summary>
        private readonly string master, roster;

        protected PlayerMasterTableAdapter(string masterTable, string rosterTable) { master = masterTable; roster = rosterTable; }

        public int Fill(TTable dataTable) { return FillAll(dataTable); }

        /// <summary>Master rows of the user's team (team 1) in that league and season.</summary>
        public TTable GetUserPlayers(int lgID, int seasonID)
        {
            // Team 1 is the user's team, the same value as BaseballSimulation.userTeam; the join
            // keeps only players with a roster row for that league, season and team.
            return Get(new TTable(), "SELECT m.* FROM " + master + " m JOIN " + roster + " c ON c.PLAYER_ID = m.PLAYER_ID" +
                " WHERE c.LEAGUE_ID = @lg AND c.SEASON_ID = @season AND c.TEAM_ID = 1 ORDER BY m.PLAYER_ID", lgID, seasonID);
        }

        /// <summary>Master rows of the players on no team of that league and season.</summary>
        public TTable GetAvailPlayers(int lgID, int seasonID)
        {
            // A player counts as available when no roster row of that league and season names
            // them, whatever the team.
            return Get(new TTable(), "SELECT m.* FROM " + master + " m WHERE m.PLAYER_ID NOT IN (SELECT PLAYER_ID FROM " + roster +
                " WHERE LEAGUE_ID = @lg AND SEASON_ID = @season) ORDER BY m.PLAYER_ID", lgID, seasonID);
        }

        public double? getPlayerSalary(string playerID)
        {
            // Null when the player ID is not in the master table or the salary is NULL.
            return Scalar<double>("SELECT SALARY FROM " + master + " WHERE PLAYER_ID = @player", playerID);
        }

        /// <summary>
        /// The draft pick: PLAYER_ID of the player with the best figure (order is e.g. "m.ERA ASC")
        /// among those paid at most availSal and on no team of the league's current season; null if none.
        /// </summary>
        protected string Pick(string order, int lgID, decimal availSal)
        {
            // Unlike GetAvailPlayers, the season is not passed in: the join to LEAGUE_HEADERS
            // limits the exclusion to the league's CURRENT_SEASON. The ORDER BY text is spliced
            // in, and PLAYER_ID ascending breaks ties, so equal figures always yield the lowest
            // ID; LIMIT 1 returns that one player, or null when nobody fits the salary.
            return (string)Scalar("SELECT m.PLAYER_ID FROM " + master + " m WHERE m.SALARY <= @sal AND m.PLAYER_ID NOT IN" +
                " (SELECT c.PLAYER_ID FROM " + roster + " c JOIN LEAGUE_HEADERS h ON h.LEAGUE_ID = c.LEAGUE_ID AND h.CURRENT_SEASON = c.SEASON_ID" +
                " WHERE c.LEAGUE_ID = @lg) ORDER BY " + order + ", m.PLAYER_ID LIMIT 1", availSal, lgID);
        }

        /// <summary>Sample standard deviation of a figure over the whole master table.</summary>
        protected double? StdDev(string figure)
        {
            // Runs over every row of the master table, not just one league; rows whose figure is
            // NULL are skipped, and fewer than two values give NULL, so null.
            return Scalar<double>("SELECT STDDEV_SAMP(" + figure + ") FROM " + master + " m");
        }
    }

    public partial class BATTERS_MASTERTableAdapter : PlayerMasterTableAdapter<BaseballDataSet.BATTERS_MASTERDataTable>
    {
        public BATTERS_MASTERTableAdapter() : base("BATTERS_MASTER", "CURRENT_TEAM_BATTERS") { }

        /// <summary>
        /// Each getter fixes only the sort expression; the salary and roster filters all come from
        /// Pick.
        /// </summary>
        public string getMaxSingles(int lgID, decimal availSal) { return Pick("m.SINGLES DESC", lgID, availSal); }
        public string getMaxDoubles(int lgID, decimal availSal) { return Pick("m.DOUBLES DESC", lgID, availSal); }
        public string getMaxTriples(int lgID, decimal availSal) { return Pick("m.TRIPLES DESC", lgID, availSal); }
        public string getMaxHRs(int lgID, decimal availSal) { return Pick("m.HOME_RUNS DESC", lgID, availSal); }
        public string getMaxWalks(int lgID, decimal availSal) { return Pick("m.WALKS DESC", lgID, availSal); }
        public string getMaxRBIs(int lgID, decimal availSal) { return Pick("m.RUNS_BATTED_IN DESC", lgID, availSal); }
        public string getMaxSBs(int lgID, decimal availSal) { return Pick("m.STOLEN_BASES DESC", lgID, availSal); }
        /// <summary>
        /// Strike-outs are the one batting count where the lowest value wins, so it sorts
        /// ascending.
        /// </summary>
        public string getMinSOs(int lgID, decimal availSal) { return Pick("m.STRIKE_OUTS ASC", lgID, availSal); }
        public string getMaxSFs(int lgID, decimal availSal) { return Pick("m.SACRIFICE_FLIES DESC", lgID, availSal); }
        public string getMaxABs(int lgID, decimal availSal) { return Pick("m.AT_BATS DESC", lgID, availSal); }
        public string getMaxGPs(int lgID, decimal availSal) { return Pick("m.GAMES_PLAYED DESC", lgID, availSal); }
        /// <summary>
        /// A batter with zero at-bats gets a NULL rate, and MariaDB sorts NULL last under DESC, so
        /// such a batter is picked only when no other fits.
        /// </summary>
        public string getMaxBA(int lgID, decimal availSal) { return Pick(Figures.BattingAverage + " DESC", lgID, availSal); }
        public string getMaxSlugging(int lgID, decimal availSal) { return Pick(Figures.Slugging + " DESC", lgID, availSal); }
        public string getMaxOBP(int lgID, decimal availSal) { return Pick(Figures.OnBase + " DESC", lgID, availSal); }
        public string getMaxOPS(int lgID, decimal availSal) { return Pick(Figures.Ops + " DESC", lgID, availSal); }
        public string getMaxSalary(int lgID, decimal availSal) { return Pick("m.SALARY DESC", lgID, availSal); }
        public string getMinSalary(int lgID, decimal availSal) { return Pick("m.SALARY ASC", lgID, availSal); }

        /// <summary>
        /// Spread of each figure over all batters, with the same expressions the team averages
        /// below use.
        /// </summary>
        public double? getSDSingles() { return StdDev("m.SINGLES"); }
        public double? getSDDoubles() { return StdDev("m.DOUBLES"); }
        public double? getSDTriples() { return StdDev("m.TRIPLES"); }
        public double? getSDHomeRuns() { return StdDev("m.HOME_RUNS"); }
        public double? getSDBGP() { return StdDev("m.GAMES_PLAYED"); }
        public double? getSDRBI() { return StdDev("m.RUNS_BATTED_IN"); }
        public double? getSDSB() { return StdDev("m.STOLEN_BASES"); }
        public double? getSDHBP() { return StdDev("m.HIT_BY_PITCH"); }
        public double? getSDSFs() { return StdDev("m.SACRIFICE_FLIES"); }
        public double? getSDWalks() { return StdDev("m.WALKS"); }
        public double? getSDAtBats() { return StdDev("m.AT_BATS"); }
        public double? getSDSlugging() { return StdDev(Figures.Slugging); }
        public double? getSDOBP() { return StdDev(Figures.OnBase); }
        public double? getSDOPS() { return StdDev(Figures.Ops); }
        public double? getSDBA() { return StdDev(Figures.BattingAverage); }
        public double? getSDBatSalary() { return StdDev("m.SALARY"); }
    }

    public partial class PITCHERS_MASTERTableAdapter : PlayerMasterTableAdapter<BaseballDataSet.PITCHERS_MASTERDataTable>
    {
        public PITCHERS_MASTERTableAdapter() : base("PITCHERS_MASTER", "CURRENT_TEAM_PITCHERS") { }

        /// <summary>
        /// ERA, WHIP, hits and walks allowed rank best when lowest, so they sort ascending; innings
        /// and games rank descending.
        /// </summary>
        public string getMinERA(int lgID, decimal availSal) { return Pick("m.ERA ASC", lgID, availSal); }
        public string getMinWHIP(int lgID, decimal availSal) { return Pick("m.WHIP ASC", lgID, availSal); }
        public string getMinHits(int lgID, decimal availSal) { return Pick("m.HITS_ALLOWED ASC", lgID, availSal); }
        public string getMinWalks(int lgID, decimal availSal) { return Pick("m.WALKS_ALLOWED ASC", lgID, availSal); }
        public string getMaxIP(int lgID, decimal availSal) { return Pick("m.INNINGS_PITCHED DESC", lgID, availSal); }
        public string getMaxGP(int lgID, decimal availSal) { return Pick("m.GAMES_PLAYED DESC", lgID, availSal); }
        public string getMinSalary(int lgID, decimal availSal) { return Pick("m.SALARY ASC", lgID, availSal); }
        public string getMaxSalary(int lgID, decimal availSal) { return Pick("m.SALARY DESC", lgID, availSal); }

        public double? getSDWalks() { return StdDev("m.WALKS_ALLOWED"); }
        public double? getSDHits() { return StdDev("m.HITS_ALLOWED"); }
        public double? getSDWhip() { return StdDev("m.WHIP"); }
        public double? getSDInningsPitched() { return StdDev("m.INNINGS_PITCHED"); }
        public double? getSDERA() { return StdDev("m.ERA"); }
        public double? getSDPitchSalary() { return StdDev("m.SALARY"); }
        public double? getSDPGP() { return StdDev("m.GAMES_PLAYED"); }
    }

    /// <summary>A roster table (LEAGUE_ID, SEASON_ID, TEAM_ID, PLAYER_ID) and the master table of its players.</summary>
    public abstract class RosterTableAdapter<TTable> : BaseballTableAdapter where TTable : DataTable, new()
    {
        private readonly string roster, master;
        /// <summary>
        /// Uses the alias c, so every query appending it must name the roster table c.
        /// </summary>
        private const string ByTeam = " WHERE c.LEAGUE_ID = @lg AND c.SEASON_ID = @season AND c.TEAM_ID = @team";

        protected RosterTableAdapter(string rosterTable, string masterTable) { roster = rosterTable; master = masterTable; }

        public int Fill(TTable dataTable) { return FillAll(dataTable); }

        public TTable GetDataByLeagueAndSeason(int lgID, int seasonID)
        {
            // Ordered by team and then player, so each team's players come back together.
            return Get(new TTable(), "SELECT * FROM " + roster + " WHERE LEAGUE_ID = @lg AND SEASON_ID = @season ORDER BY TEAM_ID, PLAYER_ID", lgID, seasonID);
        }

        public int Insert(int LEAGUE_ID, int SEASON_ID, int TEAM_ID, string PLAYER_ID)
        {
            // Positional VALUES in the order (league, season, team, player).
            return Execute("INSERT INTO " + roster + " VALUES (@lg, @season, @team, @player)", LEAGUE_ID, SEASON_ID, TEAM_ID, PLAYER_ID);
        }

        public int Delete(int LEAGUE_ID, int SEASON_ID, int TEAM_ID, string PLAYER_ID)
        {
            // Matches all four columns, so it removes exactly that assignment and returns 0 when
            // the player is not on that team.
            return Execute("DELETE FROM " + roster + " WHERE LEAGUE_ID = @lg AND SEASON_ID = @season AND TEAM_ID = @team AND PLAYER_ID = @player",
                LEAGUE_ID, SEASON_ID, TEAM_ID, PLAYER_ID);
        }

        /// <summary>Empties every team's roster of that league and season.</summary>
        protected int Clear(int lgID, int seasonID)
        {
            // Affects every team of the season at once, the user's team included.
            return Execute("DELETE FROM " + roster + " WHERE LEAGUE_ID = @lg AND SEASON_ID = @season", lgID, seasonID);
        }

        /// <summary>How many players that one team holds in that league and season.</summary>
        public int? getNumDrafted(int lgID, int seasonID, int teamID)
        {
            // COUNT(*) yields one row even for an empty team, so the result is 0 rather than null.
            return Scalar<int>("SELECT COUNT(*) FROM " + roster + " c" + ByTeam, lgID, seasonID, teamID);
        }

        /// <summary>An aggregate (e.g. "SUM(m.SALARY)") over the team's players; null when the team has none.</summary>
        protected double? OverTeam(string aggregate, int lgID, int seasonID, int teamID)
        {
            // The join keeps only roster players found in the master table; with no such player
            // SUM and AVG return NULL, so null.
            return Scalar<double>("SELECT " + aggregate + " FROM " + roster + " c JOIN " + master + " m ON m.PLAYER_ID = c.PLAYER_ID" + ByTeam,
                lgID, seasonID, teamID);
        }

        /// <summary>
        /// Averages the per-player figure, so a team average of a rate weights each player equally,
        /// e.g. .300 and .200 give .250 whatever their at-bats.
        /// </summary>
        protected double? Avg(string figure, int lgID, int seasonID, int teamID) { return OverTeam("AVG(" + figure + ")", lgID, seasonID, teamID); }
    }

    public partial class CURRENT_TEAM_BATTERSTableAdapter : RosterTableAdapter<BaseballDataSet.CURRENT_TEAM_BATTERSDataTable>
    {
        public CURRENT_TEAM_BATTERSTableAdapter() : base("CURRENT_TEAM_BATTERS", "BATTERS_MASTER") { }

        public int clearBatters(int lgID, int seasonID) { return Clear(lgID, seasonID); }
        /// <summary>
        /// Total salary of the team's batters, null for an empty team rather than 0.
        /// </summary>
        public double? getBattersSalary(int lgID, int seasonID, int teamID) { return OverTeam("SUM(m.SALARY)", lgID, seasonID, teamID); }

        public double? getAvgSingles(int lgID, int seasonID, int teamID) { return Avg("m.SINGLES", lgID, seasonID, teamID); }
        public double? getAvgDoubles(int lgID, int seasonID, int teamID) { return Avg("m.DOUBLES", lgID, seasonID, teamID); }
        public double? getAvgTriples(int lgID, int seasonID, int teamID) { return Avg("m.TRIPLES", lgID, seasonID, teamID); }
        public double? getAvgHRs(int lgID, int seasonID, int teamID) { return Avg("m.HOME_RUNS", lgID, seasonID, teamID); }
        public double? getAvgRBI(int lgID, int seasonID, int teamID) { return Avg("m.RUNS_BATTED_IN", lgID, seasonID, teamID); }
        public double? getAvgSB(int lgID, int seasonID, int teamID) { return Avg("m.STOLEN_BASES", lgID, seasonID, teamID); }
        public double? getAvgSFs(int lgID, int seasonID, int teamID) { return Avg("m.SACRIFICE_FLIES", lgID, seasonID, teamID); }
        public double? getAvgWalks(int lgID, int seasonID, int teamID) { return Avg("m.WALKS", lgID, seasonID, teamID); }
        public double? getAvgABs(int lgID, int seasonID, int teamID) { return Avg("m.AT_BATS", lgID, seasonID, teamID); }
        public double? getAvgHBP(int lgID, int seasonID, int teamID) { return Avg("m.HIT_BY_PITCH", lgID, seasonID, teamID); }
        public double? getAvgBGP(int lgID, int seasonID, int teamID) { return Avg("m.GAMES_PLAYED", lgID, seasonID, teamID); }
        public double? getAvgBatSalary(int lgID, int seasonID, int teamID) { return Avg("m.SALARY", lgID, seasonID, teamID); }
        /// <summary>
        /// Each rate comes from Figures, so a player with zero at-bats has a NULL rate that AVG
        /// leaves out.
        /// </summary>
        public double? getAvgSlugging(int lgID, int seasonID, int teamID) { return Avg(Figures.Slugging, lgID, seasonID, teamID); }
        public double? getAvgBA(int lgID, int seasonID, int teamID) { return Avg(Figures.BattingAverage, lgID, seasonID, teamID); }
        public double? getAvgOBP(int lgID, int seasonID, int teamID) { return Avg(Figures.OnBase, lgID, seasonID, teamID); }
        public double? getAvgOPS(int lgID, int seasonID, int teamID) { return Avg(Figures.Ops, lgID, seasonID, teamID); }
    }

    public partial class CURRENT_TEAM_PITCHERSTableAdapter : RosterTableAdapter<BaseballDataSet.CURRENT_TEAM_PITCHERSDataTable>
    {
        public CURRENT_TEAM_PITCHERSTableAdapter() : base("CURRENT_TEAM_PITCHERS", "PITCHERS_MASTER") { }

        public int clearPitchers(int lgID, int seasonID) { return Clear(lgID, seasonID); }
        public double? getPitchersSalary(int lgID, int seasonID, int teamID) { return OverTeam("SUM(m.SALARY)", lgID, seasonID, teamID); }

        public double? getAvgHitsAllowed(int lgID, int seasonID, int teamID) { return Avg("m.HITS_ALLOWED", lgID, seasonID, teamID); }
        public double? getAvgWalksAllowed(int lgID, int seasonID, int teamID) { return Avg("m.WALKS_ALLOWED", lgID, seasonID, teamID); }
        public double? getAvgPGP(int lgID, int seasonID, int teamID) { return Avg("m.GAMES_PLAYED", lgID, seasonID, teamID); }
        public double? getAvgERA(int lgID, int seasonID, int teamID) { return Avg("m.ERA", lgID, seasonID, teamID); }
        public double? getAvgIP(int lgID, int seasonID, int teamID) { return Avg("m.INNINGS_PITCHED", lgID, seasonID, teamID); }
        public double? getAvgWhip(int lgID, int seasonID, int teamID) { return Avg("m.WHIP", lgID, seasonID, teamID); }
        public double? getAvgPitchSalary(int lgID, int seasonID, int teamID) { return Avg("m.SALARY", lgID, seasonID, teamID); }
    }

    public partial class BATTER_DRAFT_OPTIONSTableAdapter : BaseballTableAdapter
    {
        /// <summary>
        /// These adapters only load the whole table.
        /// </summary>
        public int Fill(BaseballDataSet.BATTER_DRAFT_OPTIONSDataTable dataTable) { return FillAll(dataTable); }
    }

    public partial class PITCHER_DRAFT_OPTIONSTableAdapter : BaseballTableAdapter
    {
        public int Fill(BaseballDataSet.PITCHER_DRAFT_OPTIONSDataTable dataTable) { return FillAll(dataTable); }
    }

    public partial class USER_HEADERSTableAdapter : BaseballTableAdapter
    {
        public int Fill(BaseballDataSet.USER_HEADERSDataTable dataTable) { return FillAll(dataTable); }

        public int Insert(string USERNAME, string PASSWORD)
        {
            // Positional two-column insert; both values are bound as given.
            return Execute("INSERT INTO USER_HEADERS VALUES (@user, @password)", USERNAME, PASSWORD);
        }
    }

    public partial class TEAM_HEADERSTableAdapter : BaseballTableAdapter
    {
        /// <summary>
        /// Shared tail for the per-team lookups; a missing team row makes them return null.
        /// </summary>
        private const string ByTeam = " FROM TEAM_HEADERS WHERE LEAGUE_ID = @lg AND TEAM_ID = @team";

        public int Fill(BaseballDataSet.TEAM_HEADERSDataTable dataTable) { return FillAll(dataTable); }

        /// <summary>The league's teams ordered by TEAM_ID (1 first).</summary>
        public BaseballDataSet.TEAM_HEADERSDataTable GetLeagueTeams(int lgID)
        {
            // Ordering by TEAM_ID puts the user's team 1 first.
            return Get(new BaseballDataSet.TEAM_HEADERSDataTable(), "SELECT * FROM TEAM_HEADERS WHERE LEAGUE_ID = @lg ORDER BY TEAM_ID", lgID);
        }

        /// <summary>
        /// Each option is read on its own query, so a team row changed between two calls may give
        /// mixed values.
        /// </summary>
        public int? getBatterDraftOption(int lgID, int teamID) { return Scalar<int>("SELECT BATTER_DRAFT_OPTION" + ByTeam, lgID, teamID); }
        public int? getPitcherDraftOption(int lgID, int teamID) { return Scalar<int>("SELECT PITCHER_DRAFT_OPTION" + ByTeam, lgID, teamID); }
    }

    public partial class LEAGUE_DETAILSTableAdapter : BaseballTableAdapter
    {
        /// <summary>
        /// Static initializers run in text order, so Weights must stay above InsertSql and
        /// UpdateSql, which read it.
        /// </summary>
        private static readonly string[] Weights = BaseballDataSet.LEAGUE_DETAILSDataTable.WeightColumnNames;
        private static readonly string InsertSql = "INSERT INTO LEAGUE_DETAILS VALUES (@LEAGUE_ID, @SEASON_ID, @" + string.Join(", @", Weights) + ")";
        /// <summary>
        /// Here the weights come first and the keys last, the order in which Update builds its
        /// argument array.
        /// </summary>
        private static readonly string UpdateSql = "UPDATE LEAGUE_DETAILS SET " + string.Join(", ", Weights.Select(w => w + " = @" + w)) +
            " WHERE LEAGUE_ID = @LEAGUE_ID AND SEASON_ID = @SEASON_ID";

        public int Fill(BaseballDataSet.LEAGUE_DETAILSDataTable dataTable) { return FillAll(dataTable); }

        public BaseballDataSet.LEAGUE_DETAILSDataTable GetDataByLeagueAndSeason(int lgID, int seasonID)
        {
            return Get(new BaseballDataSet.LEAGUE_DETAILSDataTable(), "SELECT * FROM LEAGUE_DETAILS WHERE LEAGUE_ID = @lg AND SEASON_ID = @season", lgID, seasonID);
        }

        public int Insert(int LEAGUE_ID, int SEASON_ID, double? SINGLES_WEIGHT, double? DOUBLES_WEIGHT, double? TRIPLES_WEIGHT, double? HOME_RUNS_WEIGHT,
            double? H_GAMES_PLAYED_WEIGHT, double? AT_BATS_WEIGHT, double? WALKS_WEIGHT, double? RBI_WEIGHT, double? HIT_BY_PITCH_WEIGHT,
            double? STOLEN_BASES_WEIGHT, double? SACRIFICE_FLY_WEIGHT, double? BATTING_AVERAGE_WEIGHT, double? SLUGGING_WEIGHT, double? OBP_WEIGHT,
            double? OPS_WEIGHT, double? H_SALARY_WEIGHT, double? ERA_WEIGHT, double? HITS_ALLOWED_WEIGHT, double? WALKS_ALLOWED_WEIGHT,
            double? P_GAMES_PLAYED_WEIGHT, double? INNINGS_PITCHED_WEIGHT, double? WHIP_WEIGHT, double? P_SALARY_WEIGHT)
        {
            // The 23 weight arguments must stay in WeightColumnNames' order, since Run binds by
            // position and not by name.
            return Execute(InsertSql, LEAGUE_ID, SEASON_ID, SINGLES_WEIGHT, DOUBLES_WEIGHT, TRIPLES_WEIGHT, HOME_RUNS_WEIGHT, H_GAMES_PLAYED_WEIGHT,
                AT_BATS_WEIGHT, WALKS_WEIGHT, RBI_WEIGHT, HIT_BY_PITCH_WEIGHT, STOLEN_BASES_WEIGHT, SACRIFICE_FLY_WEIGHT, BATTING_AVERAGE_WEIGHT,
                SLUGGING_WEIGHT, OBP_WEIGHT, OPS_WEIGHT, H_SALARY_WEIGHT, ERA_WEIGHT, HITS_ALLOWED_WEIGHT, WALKS_ALLOWED_WEIGHT, P_GAMES_PLAYED_WEIGHT,
                INNINGS_PITCHED_WEIGHT, WHIP_WEIGHT, P_SALARY_WEIGHT);
        }

        /// <summary>
        /// Writes the modified rows' 23 weights back, each found by its original (LEAGUE_ID, SEASON_ID),
        /// accepts their changes and returns the number of rows affected.
        /// </summary>
        public int Update(BaseballDataSet.LEAGUE_DETAILSDataTable dataTable)
        {
            int affected = 0;
            // The modified rows are copied to a list first; Added and Deleted rows are skipped.
            foreach (BaseballDataSet.LEAGUE_DETAILSRow row in dataTable.Where(r => r.RowState == DataRowState.Modified).ToList())
            {
                // Current weight values go first, then the original keys, so a row whose key was
                // edited still updates the stored row it came from.
                affected += Execute(UpdateSql, Weights.Select(w => row[w]).Concat(new[] {
                    row[dataTable.LEAGUE_IDColumn, DataRowVersion.Original], row[dataTable.SEASON_IDColumn, DataRowVersion.Original] }).ToArray());
                // Each row is accepted right after its own statement, so if a later row throws,
                // the rows already written stay Unchanged and the rest stay Modified.
                row.AcceptChanges();
            }
            return affected;
        }
    }

    public partial class LEAGUE_SCHEDULETableAdapter : BaseballTableAdapter
    {
        public int Fill(BaseballDataSet.LEAGUE_SCHEDULEDataTable dataTable) { return FillAll(dataTable); }

        public int Insert(int? LEAGUE_ID, int? ROUND, int? HOME_TEAM_ID, int? AWAY_TEAM_ID)
        {
            // Positional insert; null arguments are stored as NULL.
            return Execute("INSERT INTO LEAGUE_SCHEDULE VALUES (@lg, @round, @home, @away)", LEAGUE_ID, ROUND, HOME_TEAM_ID, AWAY_TEAM_ID);
        }

        /// <summary>One season of the league's games, in round order.</summary>
        public BaseballDataSet.LEAGUE_SCHEDULEDataTable GetScheduleByLeague(int lgID)
        {
            // The schedule has no season column: the same rounds serve every season of the league.
            return Get(new BaseballDataSet.LEAGUE_SCHEDULEDataTable(),
                "SELECT * FROM LEAGUE_SCHEDULE WHERE LEAGUE_ID = @lg ORDER BY ROUND, HOME_TEAM_ID, AWAY_TEAM_ID", lgID);
        }

        /// <summary>Games in one season: the schedule holds every game of a season once.</summary>
        public int? getNumGamesPerSeason(int lgID) { return Scalar<int>("SELECT COUNT(*) FROM LEAGUE_SCHEDULE WHERE LEAGUE_ID = @lg", lgID); }
    }

    public partial class GAME_RESULTSTableAdapter : BaseballTableAdapter
    {
        public int Fill(BaseballDataSet.GAME_RESULTSDataTable dataTable) { return FillAll(dataTable); }

        public int Insert(int LEAGUE_ID, int SEASON_ID, int ROUND, int HOME_TEAM_ID, int AWAY_TEAM_ID, double? HOME_TEAM_SCORE, double? AWAY_TEAM_SCORE)
        {
            return Execute("INSERT INTO GAME_RESULTS VALUES (@lg, @season, @round, @home, @away, @homeScore, @awayScore)",
                LEAGUE_ID, SEASON_ID, ROUND, HOME_TEAM_ID, AWAY_TEAM_ID, HOME_TEAM_SCORE, AWAY_TEAM_SCORE);
        }

        public int deleteByLeagueAndSeason(int lgID, int seasonID)
        {
            // Removes every result of that season, e.g. before it is replayed.
            return Execute("DELETE FROM GAME_RESULTS WHERE LEAGUE_ID = @lg AND SEASON_ID = @season", lgID, seasonID);
        }

        public int? getGamesSimmed(int lgID, int seasonID)
        {
            // Counts stored results; since each scheduled game is stored once per season, this can
            // be compared with getNumGamesPerSeason.
            return Scalar<int>("SELECT COUNT(*) FROM GAME_RESULTS WHERE LEAGUE_ID = @lg AND SEASON_ID = @season", lgID, seasonID);
        }
    }
}
