/*
 * Builds a DataSet that holds twelve empty typed tables shaped like the baseball database tables.
 * The constructor creates each table, whose own constructor declares its columns, then registers
 * it in Tables and keeps it in a typed field behind a matching property. Every table derives from
 * TypedDataTable<TRow>, so it creates its own row class through NewRowFromBuilder, clones through
 * CreateInstance, and can be counted, indexed and enumerated as typed rows. Row classes find their
 * cells through the owning table's column properties and use Field<T> for columns that may be
 * DBNull, so an empty cell raises StrongTypingException rather than a bare cast error. No table
 * sets a primary key, so nothing here rejects duplicate key values and Rows.Find cannot be used;
 * warning 1591, missing XML comments on public members, is off for the file.
 */
#pragma warning disable 1591

// The rest of the typed DataSet BaseballDataSet: its constructor and table properties, one typed
// DataTable per database table, and the Row classes the two first-commit files lack. Columns are
// declared in the database's column order (sql/create_database.sql). No relations are built.
namespace EconBaseballSimulation {

    public partial class BaseballDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Each field holds the same object the constructor adds to Tables, so the typed property
        /// and a lookup such as Tables["LEAGUE_HEADERS"] reach one instance. The fields are
        /// assigned in the constructor and read by the properties below.
        /// </summary>
        private LEAGUE_HEADERSDataTable tableLEAGUE_HEADERS;
        private TEAM_HEADERSDataTable tableTEAM_HEADERS;
        private CURRENT_TEAM_BATTERSDataTable tableCURRENT_TEAM_BATTERS;
        private CURRENT_TEAM_PITCHERSDataTable tableCURRENT_TEAM_PITCHERS;
        private BATTERS_MASTERDataTable tableBATTERS_MASTER;
        private PITCHERS_MASTERDataTable tablePITCHERS_MASTER;
        private LEAGUE_DETAILSDataTable tableLEAGUE_DETAILS;
        private GAME_RESULTSDataTable tableGAME_RESULTS;
        private LEAGUE_SCHEDULEDataTable tableLEAGUE_SCHEDULE;
        private BATTER_DRAFT_OPTIONSDataTable tableBATTER_DRAFT_OPTIONS;
        private PITCHER_DRAFT_OPTIONSDataTable tablePITCHER_DRAFT_OPTIONS;
        private USER_HEADERSDataTable tableUSER_HEADERS;

        /// <summary>
        /// Creates all twelve tables between BeginInit and EndInit, the DataSet's
        /// ISupportInitialize pair, so the whole set is built as one initialization. Tables are
        /// added in declaration order, which fixes their positions in Tables: LEAGUE_HEADERS is
        /// Tables[0] and USER_HEADERS is Tables[11]. Each table arrives with its columns but no
        /// rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BaseballDataSet() {
            this.BeginInit();
            // DataSetName becomes the root element name when the set is written or read as XML, so
            // changing it changes that format.
            this.DataSetName = "BaseballDataSet";
            // Add registers the table and hands the same object back, so one statement both fills
            // Tables and sets the typed field. Tables.Add throws if a table already belongs to a
            // DataSet or if two tables share a name, so each table name here must stay unique.
            this.tableLEAGUE_HEADERS = this.Add(new LEAGUE_HEADERSDataTable());
            this.tableTEAM_HEADERS = this.Add(new TEAM_HEADERSDataTable());
            this.tableCURRENT_TEAM_BATTERS = this.Add(new CURRENT_TEAM_BATTERSDataTable());
            this.tableCURRENT_TEAM_PITCHERS = this.Add(new CURRENT_TEAM_PITCHERSDataTable());
            this.tableBATTERS_MASTER = this.Add(new BATTERS_MASTERDataTable());
            this.tablePITCHERS_MASTER = this.Add(new PITCHERS_MASTERDataTable());
            this.tableLEAGUE_DETAILS = this.Add(new LEAGUE_DETAILSDataTable());
            this.tableGAME_RESULTS = this.Add(new GAME_RESULTSDataTable());
            this.tableLEAGUE_SCHEDULE = this.Add(new LEAGUE_SCHEDULEDataTable());
            this.tableBATTER_DRAFT_OPTIONS = this.Add(new BATTER_DRAFT_OPTIONSDataTable());
            this.tablePITCHER_DRAFT_OPTIONS = this.Add(new PITCHER_DRAFT_OPTIONSDataTable());
            this.tableUSER_HEADERS = this.Add(new USER_HEADERSDataTable());
            // EndInit closes the initialization opened by BeginInit and has to come after every
            // table has been added.
            this.EndInit();
        }

        /// <summary>
        /// Generic so the return value keeps the concrete table type, letting the constructor
        /// assign it straight into a typed field without a cast.
        /// </summary>
        private T Add<T>(T table) where T : global::System.Data.DataTable {
            this.Tables.Add(table);
            return table;
        }

        /// <summary>
        /// Read-only accessors over the constructor's fields; callers reach each table's rows and
        /// column objects through these instead of looking tables up by name in Tables.
        /// </summary>
        public LEAGUE_HEADERSDataTable LEAGUE_HEADERS { get { return this.tableLEAGUE_HEADERS; } }
        public TEAM_HEADERSDataTable TEAM_HEADERS { get { return this.tableTEAM_HEADERS; } }
        public CURRENT_TEAM_BATTERSDataTable CURRENT_TEAM_BATTERS { get { return this.tableCURRENT_TEAM_BATTERS; } }
        public CURRENT_TEAM_PITCHERSDataTable CURRENT_TEAM_PITCHERS { get { return this.tableCURRENT_TEAM_PITCHERS; } }
        public BATTERS_MASTERDataTable BATTERS_MASTER { get { return this.tableBATTERS_MASTER; } }
        public PITCHERS_MASTERDataTable PITCHERS_MASTER { get { return this.tablePITCHERS_MASTER; } }
        public LEAGUE_DETAILSDataTable LEAGUE_DETAILS { get { return this.tableLEAGUE_DETAILS; } }
        public GAME_RESULTSDataTable GAME_RESULTS { get { return this.tableGAME_RESULTS; } }
        public LEAGUE_SCHEDULEDataTable LEAGUE_SCHEDULE { get { return this.tableLEAGUE_SCHEDULE; } }
        public BATTER_DRAFT_OPTIONSDataTable BATTER_DRAFT_OPTIONS { get { return this.tableBATTER_DRAFT_OPTIONS; } }
        public PITCHER_DRAFT_OPTIONSDataTable PITCHER_DRAFT_OPTIONS { get { return this.tablePITCHER_DRAFT_OPTIONS; } }
        public USER_HEADERSDataTable USER_HEADERS { get { return this.tableUSER_HEADERS; } }

        /// <summary>
        /// What every typed table shares: Count, the row indexer, enumeration over typed rows and
        /// the row type. Each table adds its columns and NewRowFromBuilder/CreateInstance.
        /// </summary>
        public abstract class TypedDataTable<TRow> : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<TRow>
                where TRow : global::System.Data.DataRow {
            /// <summary>
            /// The name given here becomes TableName, the key under which Tables holds the table
            /// and the name Field&lt;T&gt; quotes in its error text.
            /// </summary>
            protected TypedDataTable(string tableName) : base(tableName) { }

            /// <summary>
            /// Browsable(false) keeps Count out of designer property grids. The value is the live
            /// Rows.Count, which still includes rows marked Deleted until changes are accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Casts the stored row to TRow; the cast holds because NewRowFromBuilder builds every
            /// row of the table as TRow. An index below 0 or at least Count makes Rows throw
            /// IndexOutOfRangeException.
            /// </summary>
            public TRow this[int index] { get { return (TRow)this.Rows[index]; } }

            /// <summary>
            /// Creates a column of the given CLR type and appends it, so columns get ordinals in
            /// call order: in LEAGUE_HEADERS, LEAGUE_ID is ordinal 0 and NUMBER_OF_BATTERS ordinal
            /// 8. allowDBNull defaults to true; columns that pass false make Rows.Add refuse a row
            /// whose cell there is still DBNull.
            /// </summary>
            protected global::System.Data.DataColumn Column(string name, global::System.Type type, bool allowDBNull = true) {
                var column = new global::System.Data.DataColumn(name, type) { AllowDBNull = allowDBNull };
                this.Columns.Add(column);
                return column;
            }

            /// <summary>
            /// Tells DataTable which row class its rows belong to; it must name the same class that
            /// NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(TRow); }

            /// <summary>
            /// Walks the live Rows collection in order and casts each row. Rows marked Deleted but
            /// not yet accepted are yielded as well, and reading their fields throws.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<TRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) yield return (TRow)row;
            }

            /// <summary>
            /// The non-generic form forwards to the typed iterator, so foreach over IEnumerable
            /// yields the same rows.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
        }

        // Value of a column that may hold DBNull, read the way the generated properties do.
        internal static T Field<T>(global::System.Data.DataRow row, global::System.Data.DataColumn column) {
            // row[column] returns DBNull.Value for an empty cell, and unboxing that to int or
            // double, or casting it to string, throws InvalidCastException, which is caught here.
            // Example: a new TEAM_HEADERS row whose TEAM_NAME was never set reads as DBNull, so
            // its TEAM_NAME getter throws StrongTypingException instead of returning null.
            try {
                return (T)row[column];
            }
            catch (global::System.InvalidCastException e) {
                // The message names the column and the table, and the original
                // InvalidCastException is kept as the inner exception. Callers that expect empty
                // cells should test row.IsNull(column) before reading.
                throw new global::System.Data.StrongTypingException("The value for column \'" + column.ColumnName + "\' in table \'" + row.Table.TableName + "\' is DBNull.", e);
            }
        }

        public partial class LEAGUE_HEADERSDataTable : TypedDataTable<LEAGUE_HEADERSRow> {
            /// <summary>
            /// One private field per column, filled by the constructor and exposed through the
            /// ...Column properties that row classes use as indexer keys.
            /// </summary>
            private global::System.Data.DataColumn columnLEAGUE_ID, columnUSERNAME, columnLEAGUE_NAME, columnCURRENT_SEASON, columnNUMBER_OF_TEAMS,
                columnNUMBER_OF_ROUNDS, columnSALARY_CAP, columnNUMBER_OF_PITCHERS, columnNUMBER_OF_BATTERS;

            /// <summary>
            /// Only LEAGUE_ID forbids DBNull; every other column may stay empty, so a row can be
            /// added with just a league id. SALARY_CAP is the one double column, the counts and
            /// CURRENT_SEASON are int.
            /// </summary>
            public LEAGUE_HEADERSDataTable() : base("LEAGUE_HEADERS") {
                this.columnLEAGUE_ID = this.Column("LEAGUE_ID", typeof(int), false);
                this.columnUSERNAME = this.Column("USERNAME", typeof(string));
                this.columnLEAGUE_NAME = this.Column("LEAGUE_NAME", typeof(string));
                this.columnCURRENT_SEASON = this.Column("CURRENT_SEASON", typeof(int));
                this.columnNUMBER_OF_TEAMS = this.Column("NUMBER_OF_TEAMS", typeof(int));
                this.columnNUMBER_OF_ROUNDS = this.Column("NUMBER_OF_ROUNDS", typeof(int));
                this.columnSALARY_CAP = this.Column("SALARY_CAP", typeof(double));
                this.columnNUMBER_OF_PITCHERS = this.Column("NUMBER_OF_PITCHERS", typeof(int));
                this.columnNUMBER_OF_BATTERS = this.Column("NUMBER_OF_BATTERS", typeof(int));
            }

            public global::System.Data.DataColumn LEAGUE_IDColumn { get { return this.columnLEAGUE_ID; } }
            public global::System.Data.DataColumn USERNAMEColumn { get { return this.columnUSERNAME; } }
            public global::System.Data.DataColumn LEAGUE_NAMEColumn { get { return this.columnLEAGUE_NAME; } }
            public global::System.Data.DataColumn CURRENT_SEASONColumn { get { return this.columnCURRENT_SEASON; } }
            public global::System.Data.DataColumn NUMBER_OF_TEAMSColumn { get { return this.columnNUMBER_OF_TEAMS; } }
            public global::System.Data.DataColumn NUMBER_OF_ROUNDSColumn { get { return this.columnNUMBER_OF_ROUNDS; } }
            public global::System.Data.DataColumn SALARY_CAPColumn { get { return this.columnSALARY_CAP; } }
            public global::System.Data.DataColumn NUMBER_OF_PITCHERSColumn { get { return this.columnNUMBER_OF_PITCHERS; } }
            public global::System.Data.DataColumn NUMBER_OF_BATTERSColumn { get { return this.columnNUMBER_OF_BATTERS; } }

            /// <summary>
            /// DataTable.NewRow and data loading call this to build each row, which is why every
            /// row here is a LEAGUE_HEADERSRow and the casts in TypedDataTable succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LEAGUE_HEADERSRow(builder); }
            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so a copy of this table is again a
            /// LEAGUE_HEADERSDataTable whose rows are typed.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new LEAGUE_HEADERSDataTable(); }
        }

        public partial class TEAM_HEADERSDataTable : TypedDataTable<TEAM_HEADERSRow> {
            private global::System.Data.DataColumn columnLEAGUE_ID, columnTEAM_ID, columnTEAM_NAME, columnBATTER_DRAFT_OPTION, columnPITCHER_DRAFT_OPTION;

            /// <summary>
            /// LEAGUE_ID and TEAM_ID both forbid DBNull and must be set before Rows.Add accepts a
            /// row; TEAM_NAME and the two draft option numbers may stay empty. Nothing here stops
            /// two rows from sharing the same LEAGUE_ID and TEAM_ID.
            /// </summary>
            public TEAM_HEADERSDataTable() : base("TEAM_HEADERS") {
                this.columnLEAGUE_ID = this.Column("LEAGUE_ID", typeof(int), false);
                this.columnTEAM_ID = this.Column("TEAM_ID", typeof(int), false);
                this.columnTEAM_NAME = this.Column("TEAM_NAME", typeof(string));
                this.columnBATTER_DRAFT_OPTION = this.Column("BATTER_DRAFT_OPTION", typeof(int));
                this.columnPITCHER_DRAFT_OPTION = this.Column("PITCHER_DRAFT_OPTION", typeof(int));
            }

            public global::System.Data.DataColumn LEAGUE_IDColumn { get { return this.columnLEAGUE_ID; } }
            public global::System.Data.DataColumn TEAM_IDColumn { get { return this.columnTEAM_ID; } }
            public global::System.Data.DataColumn TEAM_NAMEColumn { get { return this.columnTEAM_NAME; } }
            public global::System.Data.DataColumn BATTER_DRAFT_OPTIONColumn { get { return this.columnBATTER_DRAFT_OPTION; } }
            public global::System.Data.DataColumn PITCHER_DRAFT_OPTIONColumn { get { return this.columnPITCHER_DRAFT_OPTION; } }

            /// <summary>
            /// Builds TEAM_HEADERSRow objects, which is what the casts in TypedDataTable and in the
            /// row class constructor rely on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TEAM_HEADERSRow(builder); }
            protected override global::System.Data.DataTable CreateInstance() { return new TEAM_HEADERSDataTable(); }
        }

        public partial class CURRENT_TEAM_BATTERSDataTable : TypedDataTable<CURRENT_TEAM_BATTERSRow> {
            private global::System.Data.DataColumn columnLEAGUE_ID, columnSEASON_ID, columnTEAM_ID, columnPLAYER_ID;

            /// <summary>
            /// All four columns forbid DBNull, so Rows.Add rejects a row until league, season, team
            /// and player are all set. PLAYER_ID is a string, the same type as PLAYER_ID in
            /// BATTERS_MASTER, so the two compare directly.
            /// </summary>
            public CURRENT_TEAM_BATTERSDataTable() : base("CURRENT_TEAM_BATTERS") {
                this.columnLEAGUE_ID = this.Column("LEAGUE_ID", typeof(int), false);
                this.columnSEASON_ID = this.Column("SEASON_ID", typeof(int), false);
                this.columnTEAM_ID = this.Column("TEAM_ID", typeof(int), false);
                this.columnPLAYER_ID = this.Column("PLAYER_ID", typeof(string), false);
            }

            public global::System.Data.DataColumn LEAGUE_IDColumn { get { return this.columnLEAGUE_ID; } }
            public global::System.Data.DataColumn SEASON_IDColumn { get { return this.columnSEASON_ID; } }
            public global::System.Data.DataColumn TEAM_IDColumn { get { return this.columnTEAM_ID; } }
            public global::System.Data.DataColumn PLAYER_IDColumn { get { return this.columnPLAYER_ID; } }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CURRENT_TEAM_BATTERSRow(builder); }
            protected override global::System.Data.DataTable CreateInstance() { return new CURRENT_TEAM_BATTERSDataTable(); }
        }

        public partial class CURRENT_TEAM_PITCHERSDataTable : TypedDataTable<CURRENT_TEAM_PITCHERSRow> {
            private global::System.Data.DataColumn columnLEAGUE_ID, columnSEASON_ID, columnTEAM_ID, columnPLAYER_ID;

            /// <summary>
            /// Same four non-null columns and the same types as CURRENT_TEAM_BATTERS; only the
            /// table name and row class differ.
            /// </summary>
            public CURRENT_TEAM_PITCHERSDataTable() : base("CURRENT_TEAM_PITCHERS") {
                this.columnLEAGUE_ID = this.Column("LEAGUE_ID", typeof(int), false);
                this.columnSEASON_ID = this.Column("SEASON_ID", typeof(int), false);
                this.columnTEAM_ID = this.Column("TEAM_ID", typeof(int), false);
                this.columnPLAYER_ID = this.Column("PLAYER_ID", typeof(string), false);
            }

            public global::System.Data.DataColumn LEAGUE_IDColumn { get { return this.columnLEAGUE_ID; } }
            public global::System.Data.DataColumn SEASON_IDColumn { get { return this.columnSEASON_ID; } }
            public global::System.Data.DataColumn TEAM_IDColumn { get { return this.columnTEAM_ID; } }
            public global::System.Data.DataColumn PLAYER_IDColumn { get { return this.columnPLAYER_ID; } }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CURRENT_TEAM_PITCHERSRow(builder); }
            protected override global::System.Data.DataTable CreateInstance() { return new CURRENT_TEAM_PITCHERSDataTable(); }
        }

        public partial class BATTERS_MASTERDataTable : TypedDataTable<BATTERS_MASTERRow> {
            private global::System.Data.DataColumn columnFIRST_NAME, columnLAST_NAME, columnPLAYER_ID, columnGAMES_PLAYED, columnSINGLES, columnDOUBLES,
                columnTRIPLES, columnHOME_RUNS, columnAT_BATS, columnWALKS, columnSTRIKE_OUTS, columnRUNS_BATTED_IN, columnSTOLEN_BASES,
                columnHIT_BY_PITCH, columnSACRIFICE_FLIES, columnSALARY;

            /// <summary>
            /// PLAYER_ID is the only column that must be set; both names are optional strings and
            /// every statistic, counts such as GAMES_PLAYED and AT_BATS included, is a nullable
            /// double.
            /// </summary>
            public BATTERS_MASTERDataTable() : base("BATTERS_MASTER") {
                this.columnFIRST_NAME = this.Column("FIRST_NAME", typeof(string));
                this.columnLAST_NAME = this.Column("LAST_NAME", typeof(string));
                this.columnPLAYER_ID = this.Column("PLAYER_ID", typeof(string), false);
                // Counting stats are double columns, so a value such as 162 reads back as 162.0
                // and fractional values are accepted.
                this.columnGAMES_PLAYED = this.Column("GAMES_PLAYED", typeof(double));
                this.columnSINGLES = this.Column("SINGLES", typeof(double));
                this.columnDOUBLES = this.Column("DOUBLES", typeof(double));
                this.columnTRIPLES = this.Column("TRIPLES", typeof(double));
                this.columnHOME_RUNS = this.Column("HOME_RUNS", typeof(double));
                this.columnAT_BATS = this.Column("AT_BATS", typeof(double));
                this.columnWALKS = this.Column("WALKS", typeof(double));
                this.columnSTRIKE_OUTS = this.Column("STRIKE_OUTS", typeof(double));
                this.columnRUNS_BATTED_IN = this.Column("RUNS_BATTED_IN", typeof(double));
                this.columnSTOLEN_BASES = this.Column("STOLEN_BASES", typeof(double));
                this.columnHIT_BY_PITCH = this.Column("HIT_BY_PITCH", typeof(double));
                this.columnSACRIFICE_FLIES = this.Column("SACRIFICE_FLIES", typeof(double));
                this.columnSALARY = this.Column("SALARY", typeof(double));
            }

            public global::System.Data.DataColumn FIRST_NAMEColumn { get { return this.columnFIRST_NAME; } }
            public global::System.Data.DataColumn LAST_NAMEColumn { get { return this.columnLAST_NAME; } }
            public global::System.Data.DataColumn PLAYER_IDColumn { get { return this.columnPLAYER_ID; } }
            public global::System.Data.DataColumn GAMES_PLAYEDColumn { get { return this.columnGAMES_PLAYED; } }
            public global::System.Data.DataColumn SINGLESColumn { get { return this.columnSINGLES; } }
            public global::System.Data.DataColumn DOUBLESColumn { get { return this.columnDOUBLES; } }
            public global::System.Data.DataColumn TRIPLESColumn { get { return this.columnTRIPLES; } }
            public global::System.Data.DataColumn HOME_RUNSColumn { get { return this.columnHOME_RUNS; } }
            public global::System.Data.DataColumn AT_BATSColumn { get { return this.columnAT_BATS; } }
            public global::System.Data.DataColumn WALKSColumn { get { return this.columnWALKS; } }
            public global::System.Data.DataColumn STRIKE_OUTSColumn { get { return this.columnSTRIKE_OUTS; } }
            public global::System.Data.DataColumn RUNS_BATTED_INColumn { get { return this.columnRUNS_BATTED_IN; } }
            public global::System.Data.DataColumn STOLEN_BASESColumn { get { return this.columnSTOLEN_BASES; } }
            public global::System.Data.DataColumn HIT_BY_PITCHColumn { get { return this.columnHIT_BY_PITCH; } }
            public global::System.Data.DataColumn SACRIFICE_FLIESColumn { get { return this.columnSACRIFICE_FLIES; } }
            public global::System.Data.DataColumn SALARYColumn { get { return this.columnSALARY; } }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new BATTERS_MASTERRow(builder); }
            protected override global::System.Data.DataTable CreateInstance() { return new BATTERS_MASTERDataTable(); }
        }

        public partial class PITCHERS_MASTERDataTable : TypedDataTable<PITCHERS_MASTERRow> {
            private global::System.Data.DataColumn columnFIRST_NAME, columnLAST_NAME, columnPLAYER_ID, columnGAMES_PLAYED, columnINNINGS_PITCHED,
                columnHITS_ALLOWED, columnWALKS_ALLOWED, columnERA, columnWHIP, columnSALARY;

            /// <summary>
            /// PLAYER_ID must be set and everything else may be empty. ERA and WHIP are plain
            /// stored columns with no Expression, so they hold whatever was loaded and are not
            /// worked out from hits, walks or innings here.
            /// </summary>
            public PITCHERS_MASTERDataTable() : base("PITCHERS_MASTER") {
                this.columnFIRST_NAME = this.Column("FIRST_NAME", typeof(string));
                this.columnLAST_NAME = this.Column("LAST_NAME", typeof(string));
                this.columnPLAYER_ID = this.Column("PLAYER_ID", typeof(string), false);
                this.columnGAMES_PLAYED = this.Column("GAMES_PLAYED", typeof(double));
                this.columnINNINGS_PITCHED = this.Column("INNINGS_PITCHED", typeof(double));
                this.columnHITS_ALLOWED = this.Column("HITS_ALLOWED", typeof(double));
                this.columnWALKS_ALLOWED = this.Column("WALKS_ALLOWED", typeof(double));
                this.columnERA = this.Column("ERA", typeof(double));
                this.columnWHIP = this.Column("WHIP", typeof(double));
                this.columnSALARY = this.Column("SALARY", typeof(double));
            }

            public global::System.Data.DataColumn FIRST_NAMEColumn { get { return this.columnFIRST_NAME; } }
            public global::System.Data.DataColumn LAST_NAMEColumn { get { return this.columnLAST_NAME; } }
            public global::System.Data.DataColumn PLAYER_IDColumn { get { return this.columnPLAYER_ID; } }
            public global::System.Data.DataColumn GAMES_PLAYEDColumn { get { return this.columnGAMES_PLAYED; } }
            public global::System.Data.DataColumn INNINGS_PITCHEDColumn { get { return this.columnINNINGS_PITCHED; } }
            public global::System.Data.DataColumn HITS_ALLOWEDColumn { get { return this.columnHITS_ALLOWED; } }
            public global::System.Data.DataColumn WALKS_ALLOWEDColumn { get { return this.columnWALKS_ALLOWED; } }
            public global::System.Data.DataColumn ERAColumn { get { return this.columnERA; } }
            public global::System.Data.DataColumn WHIPColumn { get { return this.columnWHIP; } }
            public global::System.Data.DataColumn SALARYColumn { get { return this.columnSALARY; } }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PITCHERS_MASTERRow(builder); }
            protected override global::System.Data.DataTable CreateInstance() { return new PITCHERS_MASTERDataTable(); }
        }

        public partial class LEAGUE_DETAILSDataTable : TypedDataTable<LEAGUE_DETAILSRow> {
            /// <summary>The 23 weight columns in table order, after LEAGUE_ID and SEASON_ID.</summary>
            public static readonly string[] WeightColumnNames = {
                "SINGLES_WEIGHT", "DOUBLES_WEIGHT", "TRIPLES_WEIGHT", "HOME_RUNS_WEIGHT", "H_GAMES_PLAYED_WEIGHT", "AT_BATS_WEIGHT",
                "WALKS_WEIGHT", "RBI_WEIGHT", "HIT_BY_PITCH_WEIGHT", "STOLEN_BASES_WEIGHT", "SACRIFICE_FLY_WEIGHT", "BATTING_AVERAGE_WEIGHT",
                "SLUGGING_WEIGHT", "OBP_WEIGHT", "OPS_WEIGHT", "H_SALARY_WEIGHT", "ERA_WEIGHT", "HITS_ALLOWED_WEIGHT", "WALKS_ALLOWED_WEIGHT",
                "P_GAMES_PLAYED_WEIGHT", "INNINGS_PITCHED_WEIGHT", "WHIP_WEIGHT", "P_SALARY_WEIGHT" };

            /// <summary>
            /// Only the two key columns get fields; the weight columns are created from
            /// WeightColumnNames and found by name, so they have no private field.
            /// </summary>
            private global::System.Data.DataColumn columnLEAGUE_ID, columnSEASON_ID;

            public LEAGUE_DETAILSDataTable() : base("LEAGUE_DETAILS") {
                this.columnLEAGUE_ID = this.Column("LEAGUE_ID", typeof(int), false);
                this.columnSEASON_ID = this.Column("SEASON_ID", typeof(int), false);
                // Adds the 23 weights as nullable doubles in array order, so SINGLES_WEIGHT gets
                // ordinal 2, right after LEAGUE_ID and SEASON_ID, and P_SALARY_WEIGHT ordinal 24.
                // The array is static and its elements can still be changed, so changing an entry
                // changes the columns of every LEAGUE_DETAILS table built afterwards.
                foreach (string name in WeightColumnNames) this.Column(name, typeof(double));
            }

            public global::System.Data.DataColumn LEAGUE_IDColumn { get { return this.columnLEAGUE_ID; } }
            public global::System.Data.DataColumn SEASON_IDColumn { get { return this.columnSEASON_ID; } }
            /// <summary>
            /// Each weight property looks its column up by name in Columns, a case-insensitive
            /// search made on every call. The strings here have to match the WeightColumnNames
            /// entries, or the property returns null.
            /// </summary>
            public global::System.Data.DataColumn SINGLES_WEIGHTColumn { get { return this.Columns["SINGLES_WEIGHT"]; } }
            public global::System.Data.DataColumn DOUBLES_WEIGHTColumn { get { return this.Columns["DOUBLES_WEIGHT"]; } }
            public global::System.Data.DataColumn TRIPLES_WEIGHTColumn { get { return this.Columns["TRIPLES_WEIGHT"]; } }
            public global::System.Data.DataColumn HOME_RUNS_WEIGHTColumn { get { return this.Columns["HOME_RUNS_WEIGHT"]; } }
            public global::System.Data.DataColumn H_GAMES_PLAYED_WEIGHTColumn { get { return this.Columns["H_GAMES_PLAYED_WEIGHT"]; } }
            public global::System.Data.DataColumn AT_BATS_WEIGHTColumn { get { return this.Columns["AT_BATS_WEIGHT"]; } }
            public global::System.Data.DataColumn WALKS_WEIGHTColumn { get { return this.Columns["WALKS_WEIGHT"]; } }
            public global::System.Data.DataColumn RBI_WEIGHTColumn { get { return this.Columns["RBI_WEIGHT"]; } }
            public global::System.Data.DataColumn HIT_BY_PITCH_WEIGHTColumn { get { return this.Columns["HIT_BY_PITCH_WEIGHT"]; } }
            public global::System.Data.DataColumn STOLEN_BASES_WEIGHTColumn { get { return this.Columns["STOLEN_BASES_WEIGHT"]; } }
            public global::System.Data.DataColumn SACRIFICE_FLY_WEIGHTColumn { get { return this.Columns["SACRIFICE_FLY_WEIGHT"]; } }
            public global::System.Data.DataColumn BATTING_AVERAGE_WEIGHTColumn { get { return this.Columns["BATTING_AVERAGE_WEIGHT"]; } }
            public global::System.Data.DataColumn SLUGGING_WEIGHTColumn { get { return this.Columns["SLUGGING_WEIGHT"]; } }
            public global::System.Data.DataColumn OBP_WEIGHTColumn { get { return this.Columns["OBP_WEIGHT"]; } }
            public global::System.Data.DataColumn OPS_WEIGHTColumn { get { return this.Columns["OPS_WEIGHT"]; } }
            public global::System.Data.DataColumn H_SALARY_WEIGHTColumn { get { return this.Columns["H_SALARY_WEIGHT"]; } }
            public global::System.Data.DataColumn ERA_WEIGHTColumn { get { return this.Columns["ERA_WEIGHT"]; } }
            public global::System.Data.DataColumn HITS_ALLOWED_WEIGHTColumn { get { return this.Columns["HITS_ALLOWED_WEIGHT"]; } }
            public global::System.Data.DataColumn WALKS_ALLOWED_WEIGHTColumn { get { return this.Columns["WALKS_ALLOWED_WEIGHT"]; } }
            public global::System.Data.DataColumn P_GAMES_PLAYED_WEIGHTColumn { get { return this.Columns["P_GAMES_PLAYED_WEIGHT"]; } }
            public global::System.Data.DataColumn INNINGS_PITCHED_WEIGHTColumn { get { return this.Columns["INNINGS_PITCHED_WEIGHT"]; } }
            public global::System.Data.DataColumn WHIP_WEIGHTColumn { get { return this.Columns["WHIP_WEIGHT"]; } }
            public global::System.Data.DataColumn P_SALARY_WEIGHTColumn { get { return this.Columns["P_SALARY_WEIGHT"]; } }

            /// <summary>
            /// Builds LEAGUE_DETAILSRow objects; Clone and Copy get a new table whose constructor
            /// rebuilds the same 25 columns.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LEAGUE_DETAILSRow(builder); }
            protected override global::System.Data.DataTable CreateInstance() { return new LEAGUE_DETAILSDataTable(); }
        }

        public partial class GAME_RESULTSDataTable : TypedDataTable<GAME_RESULTSRow> {
            private global::System.Data.DataColumn columnLEAGUE_ID, columnSEASON_ID, columnROUND, columnHOME_TEAM_ID, columnAWAY_TEAM_ID,
                columnHOME_TEAM_SCORE, columnAWAY_TEAM_SCORE;

            /// <summary>
            /// LEAGUE_ID, SEASON_ID, ROUND and both team ids must be set, while the two scores are
            /// nullable doubles, so a row can be added while its scores are still empty.
            /// </summary>
            public GAME_RESULTSDataTable() : base("GAME_RESULTS") {
                this.columnLEAGUE_ID = this.Column("LEAGUE_ID", typeof(int), false);
                this.columnSEASON_ID = this.Column("SEASON_ID", typeof(int), false);
                this.columnROUND = this.Column("ROUND", typeof(int), false);
                this.columnHOME_TEAM_ID = this.Column("HOME_TEAM_ID", typeof(int), false);
                this.columnAWAY_TEAM_ID = this.Column("AWAY_TEAM_ID", typeof(int), false);
                this.columnHOME_TEAM_SCORE = this.Column("HOME_TEAM_SCORE", typeof(double));
                this.columnAWAY_TEAM_SCORE = this.Column("AWAY_TEAM_SCORE", typeof(double));
            }

            public global::System.Data.DataColumn LEAGUE_IDColumn { get { return this.columnLEAGUE_ID; } }
            public global::System.Data.DataColumn SEASON_IDColumn { get { return this.columnSEASON_ID; } }
            public global::System.Data.DataColumn ROUNDColumn { get { return this.columnROUND; } }
            public global::System.Data.DataColumn HOME_TEAM_IDColumn { get { return this.columnHOME_TEAM_ID; } }
            public global::System.Data.DataColumn AWAY_TEAM_IDColumn { get { return this.columnAWAY_TEAM_ID; } }
            public global::System.Data.DataColumn HOME_TEAM_SCOREColumn { get { return this.columnHOME_TEAM_SCORE; } }
            public global::System.Data.DataColumn AWAY_TEAM_SCOREColumn { get { return this.columnAWAY_TEAM_SCORE; } }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new GAME_RESULTSRow(builder); }
            protected override global::System.Data.DataTable CreateInstance() { return new GAME_RESULTSDataTable(); }
        }

        public partial class LEAGUE_SCHEDULEDataTable : TypedDataTable<LEAGUE_SCHEDULERow> {
            private global::System.Data.DataColumn columnLEAGUE_ID, columnROUND, columnHOME_TEAM_ID, columnAWAY_TEAM_ID;

            /// <summary>
            /// All four columns forbid DBNull. Unlike GAME_RESULTS there is no SEASON_ID column, so
            /// a schedule row is tied only to a league and a round.
            /// </summary>
            public LEAGUE_SCHEDULEDataTable() : base("LEAGUE_SCHEDULE") {
                this.columnLEAGUE_ID = this.Column("LEAGUE_ID", typeof(int), false);
                this.columnROUND = this.Column("ROUND", typeof(int), false);
                this.columnHOME_TEAM_ID = this.Column("HOME_TEAM_ID", typeof(int), false);
                this.columnAWAY_TEAM_ID = this.Column("AWAY_TEAM_ID", typeof(int), false);
            }

            public global::System.Data.DataColumn LEAGUE_IDColumn { get { return this.columnLEAGUE_ID; } }
            public global::System.Data.DataColumn ROUNDColumn { get { return this.columnROUND; } }
            public global::System.Data.DataColumn HOME_TEAM_IDColumn { get { return this.columnHOME_TEAM_ID; } }
            public global::System.Data.DataColumn AWAY_TEAM_IDColumn { get { return this.columnAWAY_TEAM_ID; } }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LEAGUE_SCHEDULERow(builder); }
            protected override global::System.Data.DataTable CreateInstance() { return new LEAGUE_SCHEDULEDataTable(); }
        }

        public partial class BATTER_DRAFT_OPTIONSDataTable : TypedDataTable<BATTER_DRAFT_OPTIONSRow> {
            private global::System.Data.DataColumn columnDRAFT_OPTION, columnDRAFT_DESCRIPTION;

            /// <summary>
            /// DRAFT_OPTION is a required integer and DRAFT_DESCRIPTION optional text; nothing here
            /// keeps the option numbers unique.
            /// </summary>
            public BATTER_DRAFT_OPTIONSDataTable() : base("BATTER_DRAFT_OPTIONS") {
                this.columnDRAFT_OPTION = this.Column("DRAFT_OPTION", typeof(int), false);
                this.columnDRAFT_DESCRIPTION = this.Column("DRAFT_DESCRIPTION", typeof(string));
            }

            public global::System.Data.DataColumn DRAFT_OPTIONColumn { get { return this.columnDRAFT_OPTION; } }
            public global::System.Data.DataColumn DRAFT_DESCRIPTIONColumn { get { return this.columnDRAFT_DESCRIPTION; } }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new BATTER_DRAFT_OPTIONSRow(builder); }
            protected override global::System.Data.DataTable CreateInstance() { return new BATTER_DRAFT_OPTIONSDataTable(); }
        }

        public partial class PITCHER_DRAFT_OPTIONSDataTable : TypedDataTable<PITCHER_DRAFT_OPTIONSRow> {
            private global::System.Data.DataColumn columnDRAFT_OPTION, columnDRAFT_DESCRIPTION;

            /// <summary>
            /// Same two columns and rules as BATTER_DRAFT_OPTIONS, held under its own table name.
            /// </summary>
            public PITCHER_DRAFT_OPTIONSDataTable() : base("PITCHER_DRAFT_OPTIONS") {
                this.columnDRAFT_OPTION = this.Column("DRAFT_OPTION", typeof(int), false);
                this.columnDRAFT_DESCRIPTION = this.Column("DRAFT_DESCRIPTION", typeof(string));
            }

            public global::System.Data.DataColumn DRAFT_OPTIONColumn { get { return this.columnDRAFT_OPTION; } }
            public global::System.Data.DataColumn DRAFT_DESCRIPTIONColumn { get { return this.columnDRAFT_DESCRIPTION; } }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PITCHER_DRAFT_OPTIONSRow(builder); }
            protected override global::System.Data.DataTable CreateInstance() { return new PITCHER_DRAFT_OPTIONSDataTable(); }
        }

        public partial class USER_HEADERSDataTable : TypedDataTable<USER_HEADERSRow> {
            private global::System.Data.DataColumn columnUSERNAME, columnPASSWORD;

            /// <summary>
            /// USERNAME must be set; PASSWORD is an optional string column and is read back exactly
            /// as stored.
            /// </summary>
            public USER_HEADERSDataTable() : base("USER_HEADERS") {
                this.columnUSERNAME = this.Column("USERNAME", typeof(string), false);
                this.columnPASSWORD = this.Column("PASSWORD", typeof(string));
            }

            public global::System.Data.DataColumn USERNAMEColumn { get { return this.columnUSERNAME; } }
            public global::System.Data.DataColumn PASSWORDColumn { get { return this.columnPASSWORD; } }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new USER_HEADERSRow(builder); }
            protected override global::System.Data.DataTable CreateInstance() { return new USER_HEADERSDataTable(); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BATTERS_MASTERRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table, so the properties reach their column objects without casting
            /// Table on every access.
            /// </summary>
            private BATTERS_MASTERDataTable tableBATTERS_MASTER;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BATTERS_MASTERRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // NewRowFromBuilder constructs this row with a builder tied to its table, so Table
                // is already set and of this type when the cast runs.
                this.tableBATTERS_MASTER = ((BATTERS_MASTERDataTable)(this.Table));
            }

            /// <summary>
            /// A plain cast instead of Field&lt;T&gt; because the column forbids DBNull for rows in
            /// the table; on a new row that has no PLAYER_ID yet, the getter throws
            /// InvalidCastException.
            /// </summary>
            public string PLAYER_ID {
                get { return ((string)(this[this.tableBATTERS_MASTER.PLAYER_IDColumn])); }
                set { this[this.tableBATTERS_MASTER.PLAYER_IDColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PITCHERS_MASTERRow : global::System.Data.DataRow {
            private PITCHERS_MASTERDataTable tablePITCHERS_MASTER;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PITCHERS_MASTERRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Same caching as in BATTERS_MASTERRow; the builder ties the row to its
                // PITCHERS_MASTERDataTable before this cast.
                this.tablePITCHERS_MASTER = ((PITCHERS_MASTERDataTable)(this.Table));
            }

            /// <summary>
            /// Same non-null read as BATTERS_MASTERRow.PLAYER_ID, including the
            /// InvalidCastException on a row whose id is still unset.
            /// </summary>
            public string PLAYER_ID {
                get { return ((string)(this[this.tablePITCHERS_MASTER.PLAYER_IDColumn])); }
                set { this[this.tablePITCHERS_MASTER.PLAYER_IDColumn] = value; }
            }

            /// <summary>
            /// SALARY may be DBNull, so the getter goes through Field&lt;double&gt; and an empty
            /// salary throws StrongTypingException rather than returning 0. The setter stores the
            /// double into the cell.
            /// </summary>
            public double SALARY {
                get { return Field<double>(this, this.tablePITCHERS_MASTER.SALARYColumn); }
                set { this[this.tablePITCHERS_MASTER.SALARYColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TEAM_HEADERSRow : global::System.Data.DataRow {
            private TEAM_HEADERSDataTable tableTEAM_HEADERS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TEAM_HEADERSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Caches the owning TEAM_HEADERSDataTable for the column lookups below.
                this.tableTEAM_HEADERS = ((TEAM_HEADERSDataTable)(this.Table));
            }

            /// <summary>
            /// LEAGUE_ID and TEAM_ID are non-null columns read by plain int unboxing; before they
            /// are set on a new row the getters throw InvalidCastException.
            /// </summary>
            public int LEAGUE_ID {
                get { return ((int)(this[this.tableTEAM_HEADERS.LEAGUE_IDColumn])); }
                set { this[this.tableTEAM_HEADERS.LEAGUE_IDColumn] = value; }
            }

            public int TEAM_ID {
                get { return ((int)(this[this.tableTEAM_HEADERS.TEAM_IDColumn])); }
                set { this[this.tableTEAM_HEADERS.TEAM_IDColumn] = value; }
            }

            /// <summary>
            /// TEAM_NAME may be empty, and an empty cell throws StrongTypingException rather than
            /// returning null, so callers that allow a missing name should check IsNull on
            /// TEAM_NAMEColumn first.
            /// </summary>
            public string TEAM_NAME {
                get { return Field<string>(this, this.tableTEAM_HEADERS.TEAM_NAMEColumn); }
                set { this[this.tableTEAM_HEADERS.TEAM_NAMEColumn] = value; }
            }

            /// <summary>
            /// The draft option numbers are nullable int columns; an unset option throws
            /// StrongTypingException on read instead of yielding 0.
            /// </summary>
            public int BATTER_DRAFT_OPTION {
                get { return Field<int>(this, this.tableTEAM_HEADERS.BATTER_DRAFT_OPTIONColumn); }
                set { this[this.tableTEAM_HEADERS.BATTER_DRAFT_OPTIONColumn] = value; }
            }

            public int PITCHER_DRAFT_OPTION {
                get { return Field<int>(this, this.tableTEAM_HEADERS.PITCHER_DRAFT_OPTIONColumn); }
                set { this[this.tableTEAM_HEADERS.PITCHER_DRAFT_OPTIONColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class USER_HEADERSRow : global::System.Data.DataRow {
            private USER_HEADERSDataTable tableUSER_HEADERS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal USER_HEADERSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Caches the owning USER_HEADERSDataTable for the column lookups below.
                this.tableUSER_HEADERS = ((USER_HEADERSDataTable)(this.Table));
            }

            /// <summary>
            /// USERNAME forbids DBNull in the table and is read with a plain cast, like the other
            /// required columns.
            /// </summary>
            public string USERNAME {
                get { return ((string)(this[this.tableUSER_HEADERS.USERNAMEColumn])); }
                set { this[this.tableUSER_HEADERS.USERNAMEColumn] = value; }
            }

            /// <summary>
            /// PASSWORD may be DBNull, so reading an unset value throws StrongTypingException
            /// through Field&lt;string&gt;.
            /// </summary>
            public string PASSWORD {
                get { return Field<string>(this, this.tableUSER_HEADERS.PASSWORDColumn); }
                set { this[this.tableUSER_HEADERS.PASSWORDColumn] = value; }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BATTER_DRAFT_OPTIONSRow : global::System.Data.DataRow {
            private BATTER_DRAFT_OPTIONSDataTable tableBATTER_DRAFT_OPTIONS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BATTER_DRAFT_OPTIONSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Caches the owning BATTER_DRAFT_OPTIONSDataTable for the column lookups below.
                this.tableBATTER_DRAFT_OPTIONS = ((BATTER_DRAFT_OPTIONSDataTable)(this.Table));
            }

            /// <summary>
            /// DRAFT_OPTION is required, so the getter unboxes directly; an unset value on a new
            /// row throws InvalidCastException.
            /// </summary>
            public int DRAFT_OPTION {
                get { return ((int)(this[this.tableBATTER_DRAFT_OPTIONS.DRAFT_OPTIONColumn])); }
                set { this[this.tableBATTER_DRAFT_OPTIONS.DRAFT_OPTIONColumn] = value; }
            }

            /// <summary>
            /// DRAFT_DESCRIPTION may be empty; reading it then throws StrongTypingException, so
            /// test IsNull on DRAFT_DESCRIPTIONColumn when a description is optional.
            /// </summary>
            public string DRAFT_DESCRIPTION {
                get { return Field<string>(this, this.tableBATTER_DRAFT_OPTIONS.DRAFT_DESCRIPTIONColumn); }
                set { this[this.tableBATTER_DRAFT_OPTIONS.DRAFT_DESCRIPTIONColumn] = value; }
            }
        }
    }
}

#pragma warning restore 1591
