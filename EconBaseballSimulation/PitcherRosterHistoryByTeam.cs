/*
 * Strongly typed wrapper over an embedded Crystal report layout. It names the layout by its
 * resource names and exposes its nine sections and five parameter fields as properties that index
 * straight into the report and data definitions. The report screen creates an instance, binds the
 * shared baseball data set to it and fills the parameters by name (p_lgID, minTeamID, maxTeamID,
 * minSeasonID, maxSeasonID). Because both the names and the positions used here refer to the
 * layout in the .rpt resource, changes to that layout must be mirrored in this class.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using EconBaseballSimulation;

namespace EconBaseballSimulation
{
    /// <summary>
    /// Summary description for PitcherRosterHistoryByTeam.
    /// </summary>
    public class PitcherRosterHistoryByTeam : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public PitcherRosterHistoryByTeam()
        {
        }

        /// <summary>
        /// Short name of the layout file. The getter returns a constant and the setter throws away
        /// any value, so callers cannot point this report at another file.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "PitcherRosterHistoryByTeam.rpt";
            }
            set
            {
                // Do nothing; this shouldn't be set since ReportDocument.Load is
                // not being used to load the .rpt
            }
        }


        /// <summary>
        /// Fixed at true; any value assigned is dropped.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set {}
        }

        /// <summary>
        /// Namespace-qualified name of the embedded .rpt resource, which has to match the manifest
        /// name under which the layout is embedded.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "EconBaseballSimulation.PitcherRosterHistoryByTeam.rpt";
            }
            set {}
        }

        /// <summary>
        /// Section properties are positional: each one returns ReportDefinition.Sections at a fixed
        /// index, 0 through 8, in the order the layout defines them. Adding or reordering sections
        /// in the .rpt shifts what every later property returns.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// Indexes 2 and 3 are the two group headers. The section at index 4 sits between them and
        /// their footers, which come at 5 and 6 and close the groups innermost first, so the group
        /// 2 footer comes before the group 1 footer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Indexes 7 and 8 follow the group footers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }

        /// <summary>
        /// Parameter properties are also positional, reading DataDefinition.ParameterFields at
        /// indexes 0 through 4. The report screen sets values by name instead, so these indexes
        /// only matter to code that reads the fields through these properties.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_p_lgID
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }

        /// <summary>
        /// With a single team chosen, the screen sets minTeamID and maxTeamID to the same number,
        /// for example 3 and 3. For "All" it sends a range from 0 up to the league's team count.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_minTeamID
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_maxTeamID
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>
        /// Season bounds work the same way: one season gives equal min and max, while "All" gives 0
        /// up to the league's current season.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_minSeasonID
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_maxSeasonID
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
    }
}
