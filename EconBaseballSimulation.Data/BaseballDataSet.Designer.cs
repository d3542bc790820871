#pragma warning disable 1591

namespace EconBaseballSimulation {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class BaseballDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LEAGUE_DETAILSRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WALKS_ALLOWED_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.WALKS_ALLOWED_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WALKS_ALLOWED_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.WALKS_ALLOWED_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double P_GAMES_PLAYED_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.P_GAMES_PLAYED_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'P_GAMES_PLAYED_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.P_GAMES_PLAYED_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double INNINGS_PITCHED_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.INNINGS_PITCHED_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INNINGS_PITCHED_WEIGHT\' in table \'LEAGUE_DETAILS\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.INNINGS_PITCHED_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WHIP_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.WHIP_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WHIP_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.WHIP_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double P_SALARY_WEIGHT {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_DETAILS.P_SALARY_WEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'P_SALARY_WEIGHT\' in table \'LEAGUE_DETAILS\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_DETAILS.P_SALARY_WEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LEAGUE_HEADERSRow LEAGUE_HEADERSRow {
                get {
                    return ((LEAGUE_HEADERSRow)(this.GetParentRow(this.Table.ParentRelations["LEAGUE_HEADERSLEAGUE_DETAILS"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["LEAGUE_HEADERSLEAGUE_DETAILS"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSINGLES_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.SINGLES_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSINGLES_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.SINGLES_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOUBLES_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.DOUBLES_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOUBLES_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.DOUBLES_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRIPLES_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.TRIPLES_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRIPLES_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.TRIPLES_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOME_RUNS_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.HOME_RUNS_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOME_RUNS_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.HOME_RUNS_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsH_GAMES_PLAYED_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.H_GAMES_PLAYED_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetH_GAMES_PLAYED_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.H_GAMES_PLAYED_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAT_BATS_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.AT_BATS_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAT_BATS_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.AT_BATS_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWALKS_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.WALKS_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWALKS_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.WALKS_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRBI_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.RBI_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRBI_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.RBI_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHIT_BY_PITCH_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.HIT_BY_PITCH_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHIT_BY_PITCH_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.HIT_BY_PITCH_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTOLEN_BASES_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.STOLEN_BASES_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTOLEN_BASES_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.STOLEN_BASES_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSACRIFICE_FLY_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.SACRIFICE_FLY_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSACRIFICE_FLY_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.SACRIFICE_FLY_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBATTING_AVERAGE_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.BATTING_AVERAGE_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBATTING_AVERAGE_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.BATTING_AVERAGE_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSLUGGING_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.SLUGGING_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSLUGGING_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.SLUGGING_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBP_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.OBP_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBP_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.OBP_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPS_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.OPS_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPS_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.OPS_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsH_SALARY_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.H_SALARY_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetH_SALARY_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.H_SALARY_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsERA_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.ERA_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetERA_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.ERA_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHITS_ALLOWED_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.HITS_ALLOWED_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHITS_ALLOWED_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.HITS_ALLOWED_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWALKS_ALLOWED_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.WALKS_ALLOWED_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWALKS_ALLOWED_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.WALKS_ALLOWED_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsP_GAMES_PLAYED_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.P_GAMES_PLAYED_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetP_GAMES_PLAYED_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.P_GAMES_PLAYED_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINNINGS_PITCHED_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.INNINGS_PITCHED_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINNINGS_PITCHED_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.INNINGS_PITCHED_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWHIP_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.WHIP_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWHIP_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.WHIP_WEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsP_SALARY_WEIGHTNull() {
                return this.IsNull(this.tableLEAGUE_DETAILS.P_SALARY_WEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetP_SALARY_WEIGHTNull() {
                this[this.tableLEAGUE_DETAILS.P_SALARY_WEIGHTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LEAGUE_HEADERSRow : global::System.Data.DataRow {
            private LEAGUE_HEADERSDataTable tableLEAGUE_HEADERS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LEAGUE_HEADERSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLEAGUE_HEADERS = ((LEAGUE_HEADERSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LEAGUE_ID {
                get {
                    return ((int)(this[this.tableLEAGUE_HEADERS.LEAGUE_IDColumn]));
                }
                set {
                    this[this.tableLEAGUE_HEADERS.LEAGUE_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USERNAME {
                get {
                    try {
                        return ((string)(this[this.tableLEAGUE_HEADERS.USERNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USERNAME\' in table \'LEAGUE_HEADERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_HEADERS.USERNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LEAGUE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableLEAGUE_HEADERS.LEAGUE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LEAGUE_NAME\' in table \'LEAGUE_HEADERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_HEADERS.LEAGUE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CURRENT_SEASON {
                get {
                    try {
                        return ((int)(this[this.tableLEAGUE_HEADERS.CURRENT_SEASONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CURRENT_SEASON\' in table \'LEAGUE_HEADERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_HEADERS.CURRENT_SEASONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NUMBER_OF_TEAMS {
                get {
                    try {
                        return ((int)(this[this.tableLEAGUE_HEADERS.NUMBER_OF_TEAMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUMBER_OF_TEAMS\' in table \'LEAGUE_HEADERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_HEADERS.NUMBER_OF_TEAMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NUMBER_OF_ROUNDS {
                get {
                    try {
                        return ((int)(this[this.tableLEAGUE_HEADERS.NUMBER_OF_ROUNDSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUMBER_OF_ROUNDS\' in table \'LEAGUE_HEADERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_HEADERS.NUMBER_OF_ROUNDSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SALARY_CAP {
                get {
                    try {
                        return ((double)(this[this.tableLEAGUE_HEADERS.SALARY_CAPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SALARY_CAP\' in table \'LEAGUE_HEADERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_HEADERS.SALARY_CAPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NUMBER_OF_PITCHERS {
                get {
                    try {
                        return ((int)(this[this.tableLEAGUE_HEADERS.NUMBER_OF_PITCHERSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUMBER_OF_PITCHERS\' in table \'LEAGUE_HEADERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_HEADERS.NUMBER_OF_PITCHERSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NUMBER_OF_BATTERS {
                get {
                    try {
                        return ((int)(this[this.tableLEAGUE_HEADERS.NUMBER_OF_BATTERSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUMBER_OF_BATTERS\' in table \'LEAGUE_HEADERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLEAGUE_HEADERS.NUMBER_OF_BATTERSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public USER_HEADERSRow USER_HEADERSRow {
                get {
                    return ((USER_HEADERSRow)(this.GetParentRow(this.Table.ParentRelations["USER_HEADERSLEAGUE_HEADERS"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["USER_HEADERSLEAGUE_HEADERS"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSERNAMENull() {
                return this.IsNull(this.tableLEAGUE_HEADERS.USERNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSERNAMENull() {
                this[this.tableLEAGUE_HEADERS.USERNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLEAGUE_NAMENull() {
                return this.IsNull(this.tableLEAGUE_HEADERS.LEAGUE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLEAGUE_NAMENull() {
                this[this.tableLEAGUE_HEADERS.LEAGUE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCURRENT_SEASONNull() {
                return this.IsNull(this.tableLEAGUE_HEADERS.CURRENT_SEASONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCURRENT_SEASONNull() {
                this[this.tableLEAGUE_HEADERS.CURRENT_SEASONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNUMBER_OF_TEAMSNull() {
                return this.IsNull(this.tableLEAGUE_HEADERS.NUMBER_OF_TEAMSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNUMBER_OF_TEAMSNull() {
                this[this.tableLEAGUE_HEADERS.NUMBER_OF_TEAMSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNUMBER_OF_ROUNDSNull() {
                return this.IsNull(this.tableLEAGUE_HEADERS.NUMBER_OF_ROUNDSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNUMBER_OF_ROUNDSNull() {
                this[this.tableLEAGUE_HEADERS.NUMBER_OF_ROUNDSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSALARY_CAPNull() {
                return this.IsNull(this.tableLEAGUE_HEADERS.SALARY_CAPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSALARY_CAPNull() {
                this[this.tableLEAGUE_HEADERS.SALARY_CAPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNUMBER_OF_PITCHERSNull() {
                return this.IsNull(this.tableLEAGUE_HEADERS.NUMBER_OF_PITCHERSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNUMBER_OF_PITCHERSNull() {
                this[this.tableLEAGUE_HEADERS.NUMBER_OF_PITCHERSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNUMBER_OF_BATTERSNull() {
                return this.IsNull(this.tableLEAGUE_HEADERS.NUMBER_OF_BATTERSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNUMBER_OF_BATTERSNull() {
                this[this.tableLEAGUE_HEADERS.NUMBER_OF_BATTERSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LEAGUE_DETAILSRow[] GetLEAGUE_DETAILSRows() {
                if ((this.Table.ChildRelations["LEAGUE_HEADERSLEAGUE_DETAILS"] == null)) {
                    return new LEAGUE_DETAILSRow[0];
                }
                else {
                    return ((LEAGUE_DETAILSRow[])(base.GetChildRows(this.Table.ChildRelations["LEAGUE_HEADERSLEAGUE_DETAILS"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LEAGUE_SCHEDULERow[] GetLEAGUE_SCHEDULERows() {
                if ((this.Table.ChildRelations["LEAGUE_HEADERSLEAGUE_SCHEDULE"] == null)) {
                    return new LEAGUE_SCHEDULERow[0];
                }
                else {
                    return ((LEAGUE_SCHEDULERow[])(base.GetChildRows(this.Table.ChildRelations["LEAGUE_HEADERSLEAGUE_SCHEDULE"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TEAM_HEADERSRow[] GetTEAM_HEADERSRows() {
                if ((this.Table.ChildRelations["LEAGUE_HEADERSTEAM_HEADERS"] == null)) {
                    return new TEAM_HEADERSRow[0];
                }
                else {
                    return ((TEAM_HEADERSRow[])(base.GetChildRows(this.Table.ChildRelations["LEAGUE_HEADERSTEAM_HEADERS"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LEAGUE_SCHEDULERow : global::System.Data.DataRow {
            private LEAGUE_SCHEDULEDataTable tableLEAGUE_SCHEDULE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LEAGUE_SCHEDULERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLEAGUE_SCHEDULE = ((LEAGUE_SCHEDULEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LEAGUE_ID {
                get {
                    return ((int)(this[this.tableLEAGUE_SCHEDULE.LEAGUE_IDColumn]));
                }
                set {
                    this[this.tableLEAGUE_SCHEDULE.LEAGUE_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ROUND {
                get {
                    return ((int)(this[this.tableLEAGUE_SCHEDULE.ROUNDColumn]));
                }
                set {
                    this[this.tableLEAGUE_SCHEDULE.ROUNDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HOME_TEAM_ID {
                get {
                    return ((int)(this[this.tableLEAGUE_SCHEDULE.HOME_TEAM_IDColumn]));
                }
                set {
                    this[this.tableLEAGUE_SCHEDULE.HOME_TEAM_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AWAY_TEAM_ID {
                get {
                    return ((int)(this[this.tableLEAGUE_SCHEDULE.AWAY_TEAM_IDColumn]));
                }
                set {
                    this[this.tableLEAGUE_SCHEDULE.AWAY_TEAM_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LEAGUE_HEADERSRow LEAGUE_HEADERSRow {
                get {
                    return ((LEAGUE_HEADERSRow)(this.GetParentRow(this.Table.ParentRelations["LEAGUE_HEADERSLEAGUE_SCHEDULE"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["LEAGUE_HEADERSLEAGUE_SCHEDULE"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GAME_RESULTSRow[] GetGAME_RESULTSRows() {
                if ((this.Table.ChildRelations["LEAGUE_SCHEDULEGAME_RESULTS"] == null)) {
                    return new GAME_RESULTSRow[0];
                }
                else {
                    return ((GAME_RESULTSRow[])(base.GetChildRows(this.Table.ChildRelations["LEAGUE_SCHEDULEGAME_RESULTS"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PITCHER_DRAFT_OPTIONSRow : global::System.Data.DataRow {
            private PITCHER_DRAFT_OPTIONSDataTable tablePITCHER_DRAFT_OPTIONS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PITCHER_DRAFT_OPTIONSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePITCHER_DRAFT_OPTIONS = ((PITCHER_DRAFT_OPTIONSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DRAFT_OPTION {
                get {
                    return ((int)(this[this.tablePITCHER_DRAFT_OPTIONS.DRAFT_OPTIONColumn]));
                }
                set {
                    this[this.tablePITCHER_DRAFT_OPTIONS.DRAFT_OPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRAFT_DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tablePITCHER_DRAFT_OPTIONS.DRAFT_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRAFT_DESCRIPTION\' in table \'PITCHER_DRAFT_OPTIONS\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePITCHER_DRAFT_OPTIONS.DRAFT_DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRAFT_DESCRIPTIONNull() {
                return this.IsNull(this.tablePITCHER_DRAFT_OPTIONS.DRAFT_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRAFT_DESCRIPTIONNull() {
                this[this.tablePITCHER_DRAFT_OPTIONS.DRAFT_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
