// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms), not the real viewer: it renders no
// layout. Given a ReportDocument it lists, as plain text, the report's name, the parameter values
// set on it and the rows of its data that fall within those parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private const string NL = "\r\n";
        private readonly TextBox view;
        private object reportSource;
        private string displayedText = "";

        public CrystalReportViewer()
        {
            view = new TextBox();
            view.Multiline = true;
            view.ReadOnly = true;
            view.WordWrap = false;
            view.ScrollBars = ScrollBars.Both;
            view.Dock = DockStyle.Fill;
            view.Font = new Font(FontFamily.GenericMonospace, 9f);
            Controls.Add(view);
            SelectionFormula = "";
            ViewTimeSelectionFormula = "";
        }

        // Set by the designer code; kept but not used (no layout, no record selection here).
        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        /// <summary>A ReportDocument (or an ICachedReport, whose CreateReport() is shown). Setting it
        /// rebuilds the text at once from the report's current parameters and data.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ICachedReport cached = value as ICachedReport;
                ReportDocument report = cached != null ? cached.CreateReport() : value as ReportDocument;
                if (report != null) displayedText = Describe(report);
                else if (value != null) displayedText = "Report source: " + value.GetType().Name + NL;
                else displayedText = "";
                view.Text = displayedText;
                view.Select(0, 0);
            }
        }

        /// <summary>The text the viewer shows (empty when there is no report).</summary>
        public string DisplayedText { get { return displayedText; } }

        internal static string Describe(ReportDocument report)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Report: ").Append(report.GetType().Name);
            if (!string.IsNullOrEmpty(report.ResourceName)) sb.Append(" (").Append(report.ResourceName).Append(")");
            sb.Append(NL).Append("Parameters:").Append(NL);
            foreach (var p in report.Parameters)
                sb.Append("  ").Append(p.Name).Append(" = ").Append(Str(p.CurrentValue)).Append(NL);

            foreach (DataTable table in Tables(report.DataSource))
            {
                if (!table.Columns.Contains("LEAGUE_ID")) continue;
                List<DataRow> rows = new List<DataRow>();
                foreach (DataRow row in table.Rows)
                    if (row.RowState != DataRowState.Deleted && Selected(report, table, row)) rows.Add(row);

                sb.Append(NL).Append("Table ").Append(table.TableName).Append(" (")
                  .Append(rows.Count).Append(rows.Count == 1 ? " row)" : " rows)").Append(NL);
                List<string> cells = new List<string>();
                foreach (DataColumn c in table.Columns) cells.Add(c.ColumnName);
                sb.Append("  ").Append(string.Join(" | ", cells)).Append(NL);
                foreach (DataRow row in rows)
                {
                    cells.Clear();
                    foreach (DataColumn c in table.Columns) cells.Add(Str(row[c]));
                    sb.Append("  ").Append(string.Join(" | ", cells)).Append(NL);
                }
            }
            return sb.ToString();
        }

        private static IEnumerable<DataTable> Tables(object source)
        {
            DataSet ds = source as DataSet;
            if (ds != null) { foreach (DataTable t in ds.Tables) yield return t; }
            else if (source is DataTable) yield return (DataTable)source;
        }

        // LEAGUE_ID = p_lgID; SEASON_ID within minSeasonID..maxSeasonID; TEAM_ID within
        // minTeamID..maxTeamID. Each test applies only when its parameter is set and the table
        // has the column.
        private static bool Selected(ReportDocument report, DataTable table, DataRow row)
        {
            return Within(report, table, row, "LEAGUE_ID", "p_lgID", "p_lgID")
                && Within(report, table, row, "SEASON_ID", "minSeasonID", "maxSeasonID")
                && Within(report, table, row, "TEAM_ID", "minTeamID", "maxTeamID");
        }

        private static bool Within(ReportDocument report, DataTable table, DataRow row, string column, string minName, string maxName)
        {
            if (!table.Columns.Contains(column)) return true;
            var min = report.FindParameter(minName);
            var max = report.FindParameter(maxName);
            object value = row[column];
            if (min != null && !(Compare(value, min.CurrentValue) >= 0)) return false;
            if (max != null && !(Compare(value, max.CurrentValue) <= 0)) return false;
            return true;
        }

        // Numbers by value, anything else as text; null when either side is empty (never within range).
        private static int? Compare(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return null;
            decimal x, y;
            if (decimal.TryParse(Str(a), NumberStyles.Number, CultureInfo.InvariantCulture, out x)
                && decimal.TryParse(Str(b), NumberStyles.Number, CultureInfo.InvariantCulture, out y))
                return x.CompareTo(y);
            return string.Compare(Str(a), Str(b), StringComparison.OrdinalIgnoreCase);
        }

        private static string Str(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }
    }
}
