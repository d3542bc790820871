namespace EconBaseballSimulation {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class BaseballDataSet : global::System.Data.DataSet {
        public partial class BATTERS_MASTERRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HIT_BY_PITCH {
                get {
                    try {
                        return ((double)(this[this.tableBATTERS_MASTER.HIT_BY_PITCHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HIT_BY_PITCH\' in table \'BATTERS_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBATTERS_MASTER.HIT_BY_PITCHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SACRIFICE_FLIES {
                get {
                    try {
                        return ((double)(this[this.tableBATTERS_MASTER.SACRIFICE_FLIESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SACRIFICE_FLIES\' in table \'BATTERS_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBATTERS_MASTER.SACRIFICE_FLIESColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SALARY {
                get {
                    try {
                        return ((double)(this[this.tableBATTERS_MASTER.SALARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SALARY\' in table \'BATTERS_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBATTERS_MASTER.SALARYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIRST_NAMENull() {
                return this.IsNull(this.tableBATTERS_MASTER.FIRST_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIRST_NAMENull() {
                this[this.tableBATTERS_MASTER.FIRST_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_NAMENull() {
                return this.IsNull(this.tableBATTERS_MASTER.LAST_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_NAMENull() {
                this[this.tableBATTERS_MASTER.LAST_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGAMES_PLAYEDNull() {
                return this.IsNull(this.tableBATTERS_MASTER.GAMES_PLAYEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGAMES_PLAYEDNull() {
                this[this.tableBATTERS_MASTER.GAMES_PLAYEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSINGLESNull() {
                return this.IsNull(this.tableBATTERS_MASTER.SINGLESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSINGLESNull() {
                this[this.tableBATTERS_MASTER.SINGLESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOUBLESNull() {
                return this.IsNull(this.tableBATTERS_MASTER.DOUBLESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOUBLESNull() {
                this[this.tableBATTERS_MASTER.DOUBLESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRIPLESNull() {
                return this.IsNull(this.tableBATTERS_MASTER.TRIPLESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRIPLESNull() {
                this[this.tableBATTERS_MASTER.TRIPLESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOME_RUNSNull() {
                return this.IsNull(this.tableBATTERS_MASTER.HOME_RUNSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOME_RUNSNull() {
                this[this.tableBATTERS_MASTER.HOME_RUNSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_BATSNull() {
                return this.IsNull(this.tableBATTERS_MASTER.AT_BATSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_BATSNull() {
                this[this.tableBATTERS_MASTER.AT_BATSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWALKSNull() {
                return this.IsNull(this.tableBATTERS_MASTER.WALKSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWALKSNull() {
                this[this.tableBATTERS_MASTER.WALKSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTRIKE_OUTSNull() {
                return this.IsNull(this.tableBATTERS_MASTER.STRIKE_OUTSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTRIKE_OUTSNull() {
                this[this.tableBATTERS_MASTER.STRIKE_OUTSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRUNS_BATTED_INNull() {
                return this.IsNull(this.tableBATTERS_MASTER.RUNS_BATTED_INColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRUNS_BATTED_INNull() {
                this[this.tableBATTERS_MASTER.RUNS_BATTED_INColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTOLEN_BASESNull() {
                return this.IsNull(this.tableBATTERS_MASTER.STOLEN_BASESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTOLEN_BASESNull() {
                this[this.tableBATTERS_MASTER.STOLEN_BASESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHIT_BY_PITCHNull() {
                return this.IsNull(this.tableBATTERS_MASTER.HIT_BY_PITCHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHIT_BY_PITCHNull() {
                this[this.tableBATTERS_MASTER.HIT_BY_PITCHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSACRIFICE_FLIESNull() {
                return this.IsNull(this.tableBATTERS_MASTER.SACRIFICE_FLIESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSACRIFICE_FLIESNull() {
                this[this.tableBATTERS_MASTER.SACRIFICE_FLIESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSALARYNull() {
                return this.IsNull(this.tableBATTERS_MASTER.SALARYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSALARYNull() {
                this[this.tableBATTERS_MASTER.SALARYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CURRENT_TEAM_BATTERSRow[] GetCURRENT_TEAM_BATTERSRows() {
                if ((this.Table.ChildRelations["BATTERS_MASTERCURRENT_TEAM_BATTERS"] == null)) {
                    return new CURRENT_TEAM_BATTERSRow[0];
                }
                else {
                    return ((CURRENT_TEAM_BATTERSRow[])(base.GetChildRows(this.Table.ChildRelations["BATTERS_MASTERCURRENT_TEAM_BATTERS"])));
                }
            }
        }
        
/// <summary>
///Represents strongly named DataRow class.
///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CURRENT_TEAM_BATTERSRow : global::System.Data.DataRow {
            
            private CURRENT_TEAM_BATTERSDataTable tableCURRENT_TEAM_BATTERS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CURRENT_TEAM_BATTERSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCURRENT_TEAM_BATTERS = ((CURRENT_TEAM_BATTERSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LEAGUE_ID {
                get {
                    return ((int)(this[this.tableCURRENT_TEAM_BATTERS.LEAGUE_IDColumn]));
                }
                set {
                    this[this.tableCURRENT_TEAM_BATTERS.LEAGUE_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SEASON_ID {
                get {
                    return ((int)(this[this.tableCURRENT_TEAM_BATTERS.SEASON_IDColumn]));
                }
                set {
                    this[this.tableCURRENT_TEAM_BATTERS.SEASON_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TEAM_ID {
                get {
                    return ((int)(this[this.tableCURRENT_TEAM_BATTERS.TEAM_IDColumn]));
                }
                set {
                    this[this.tableCURRENT_TEAM_BATTERS.TEAM_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PLAYER_ID {
                get {
                    return ((string)(this[this.tableCURRENT_TEAM_BATTERS.PLAYER_IDColumn]));
                }
                set {
                    this[this.tableCURRENT_TEAM_BATTERS.PLAYER_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BATTERS_MASTERRow BATTERS_MASTERRow {
                get {
                    return ((BATTERS_MASTERRow)(this.GetParentRow(this.Table.ParentRelations["BATTERS_MASTERCURRENT_TEAM_BATTERS"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["BATTERS_MASTERCURRENT_TEAM_BATTERS"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TEAM_HEADERSRow TEAM_HEADERSRowParent {
                get {
                    return ((TEAM_HEADERSRow)(this.GetParentRow(this.Table.ParentRelations["TEAM_HEADERSCURRENT_TEAM_BATTERS"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TEAM_HEADERSCURRENT_TEAM_BATTERS"]);
                }
            }
        }
        
/// <summary>
///Represents strongly named DataRow class.
///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CURRENT_TEAM_PITCHERSRow : global::System.Data.DataRow {
            
            private CURRENT_TEAM_PITCHERSDataTable tableCURRENT_TEAM_PITCHERS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CURRENT_TEAM_PITCHERSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCURRENT_TEAM_PITCHERS = ((CURRENT_TEAM_PITCHERSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LEAGUE_ID {
                get {
                    return ((int)(this[this.tableCURRENT_TEAM_PITCHERS.LEAGUE_IDColumn]));
                }
                set {
                    this[this.tableCURRENT_TEAM_PITCHERS.LEAGUE_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SEASON_ID {
                get {
                    return ((int)(this[this.tableCURRENT_TEAM_PITCHERS.SEASON_IDColumn]));
                }
                set {
                    this[this.tableCURRENT_TEAM_PITCHERS.SEASON_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TEAM_ID {
                get {
                    return ((int)(this[this.tableCURRENT_TEAM_PITCHERS.TEAM_IDColumn]));
                }
                set {
                    this[this.tableCURRENT_TEAM_PITCHERS.TEAM_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PLAYER_ID {
                get {
                    return ((string)(this[this.tableCURRENT_TEAM_PITCHERS.PLAYER_IDColumn]));
                }
                set {
                    this[this.tableCURRENT_TEAM_PITCHERS.PLAYER_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PITCHERS_MASTERRow PITCHERS_MASTERRow {
                get {
                    return ((PITCHERS_MASTERRow)(this.GetParentRow(this.Table.ParentRelations["PITCHERS_MASTERCURRENT_TEAM_PITCHERS"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["PITCHERS_MASTERCURRENT_TEAM_PITCHERS"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TEAM_HEADERSRow TEAM_HEADERSRowParent {
                get {
                    return ((TEAM_HEADERSRow)(this.GetParentRow(this.Table.ParentRelations["TEAM_HEADERSCURRENT_TEAM_PITCHERS"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TEAM_HEADERSCURRENT_TEAM_PITCHERS"]);
                }
            }
        }
        
/// <summary>
///Represents strongly named DataRow class.
///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GAME_RESULTSRow : global::System.Data.DataRow {
            
            private GAME_RESULTSDataTable tableGAME_RESULTS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GAME_RESULTSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGAME_RESULTS = ((GAME_RESULTSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LEAGUE_ID {
                get {
                    return ((int)(this[this.tableGAME_RESULTS.LEAGUE_IDColumn]));
                }
                set {
                    this[this.tableGAME_RESULTS.LEAGUE_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SEASON_ID {
                get {
                    return ((int)(this[this.tableGAME_RESULTS.SEASON_IDColumn]));
                }
                set {
                    this[this.tableGAME_RESULTS.SEASON_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ROUND {
                get {
                    return ((int)(this[this.tableGAME_RESULTS.ROUNDColumn]));
                }
                set {
                    this[this.tableGAME_RESULTS.ROUNDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HOME_TEAM_ID {
                get {
                    return ((int)(this[this.tableGAME_RESULTS.HOME_TEAM_IDColumn]));
                }
                set {
                    this[this.tableGAME_RESULTS.HOME_TEAM_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AWAY_TEAM_ID {
                get {
                    return ((int)(this[this.tableGAME_RESULTS.AWAY_TEAM_IDColumn]));
                }
                set {
                    this[this.tableGAME_RESULTS.AWAY_TEAM_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HOME_TEAM_SCORE {
                get {
                    try {
                        return ((double)(this[this.tableGAME_RESULTS.HOME_TEAM_SCOREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOME_TEAM_SCORE\' in table \'GAME_RESULTS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGAME_RESULTS.HOME_TEAM_SCOREColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AWAY_TEAM_SCORE {
                get {
                    try {
                        return ((double)(this[this.tableGAME_RESULTS.AWAY_TEAM_SCOREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AWAY_TEAM_SCORE\' in table \'GAME_RESULTS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGAME_RESULTS.AWAY_TEAM_SCOREColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LEAGUE_SCHEDULERow LEAGUE_SCHEDULERowParent {
                get {
                    return ((LEAGUE_SCHEDULERow)(this.GetParentRow(this.Table.ParentRelations["LEAGUE_SCHEDULEGAME_RESULTS"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["LEAGUE_SCHEDULEGAME_RESULTS"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOME_TEAM_SCORENull() {
                return this.IsNull(this.tableGAME_RESULTS.HOME_TEAM_SCOREColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOME_TEAM_SCORENull() {
                this[this.tableGAME_RESULTS.HOME_TEAM_SCOREColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAWAY_TEAM_SCORENull() {
                return this.IsNull(this.tableGAME_RESULTS.AWAY_TEAM_SCOREColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAWAY_TEAM_SCORENull() {
                this[this.tableGAME_RESULTS.AWAY_TEAM_SCOREColumn] = global::System.Convert.DBNull;
            }
        }
        
/// <summary>
///Represents strongly named DataRow class.
///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LEAGUE_DETAILSRow : global::System.Data.DataRow {
            
            private LEAGUE_DETAILSDataTable tableLEAGUE_DETAILS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LEAGUE_DETAILSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLEAGUE_DETAILS = ((LEAGUE_DETAILSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LEAGUE_ID {
                get {
                    return ((int)(this[this.tableLEAGUE_DETAILS.LEAGUE_IDColumn]));
                }
                set {
                    this[this.tableLEAGUE_DETAILS.LEAGUE_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SEASON_ID {
                get {
                    return ((int)(this[this.tableLEAGUE_DETAILS.SEASON_IDColumn]));
                }
                set {
                    this[this.tableLEAGUE_DETAILS.SEASON_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SINGLES_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.SINGLES_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SINGLES_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.SINGLES_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DOUBLES_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.DOUBLES_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOUBLES_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.DOUBLES_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TRIPLES_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.TRIPLES_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRIPLES_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.TRIPLES_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HOME_RUNS_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.HOME_RUNS_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HOME_RUNS_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.HOME_RUNS_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H_GAMES_PLAYED_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.H_GAMES_PLAYED_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H_GAMES_PLAYED_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.H_GAMES_PLAYED_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AT_BATS_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.AT_BATS_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AT_BATS_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.AT_BATS_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WALKS_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.WALKS_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WALKS_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.WALKS_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RBI_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.RBI_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RBI_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.RBI_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HIT_BY_PITCH_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.HIT_BY_PITCH_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HIT_BY_PITCH_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.HIT_BY_PITCH_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double STOLEN_BASES_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.STOLEN_BASES_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STOLEN_BASES_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.STOLEN_BASES_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SACRIFICE_FLY_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.SACRIFICE_FLY_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SACRIFICE_FLY_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.SACRIFICE_FLY_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BATTING_AVERAGE_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.BATTING_AVERAGE_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BATTING_AVERAGE_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.BATTING_AVERAGE_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SLUGGING_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.SLUGGING_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SLUGGING_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.SLUGGING_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OBP_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.OBP_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBP_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.OBP_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OPS_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.OPS_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OPS_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.OPS_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H_SALARY_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.H_SALARY_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H_SALARY_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.H_SALARY_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ERA_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.ERA_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ERA_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.ERA_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HITS_ALLOWED_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.HITS_ALLOWED_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HITS_ALLOWED_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.HITS_ALLOWED_WEIGHTColumn] = value;
                }
            }
        }
    }
}
