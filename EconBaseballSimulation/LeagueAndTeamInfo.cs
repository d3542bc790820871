using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using EconBaseballSimulation;

namespace EconBaseballSimulation
{
	/// <summary>
	/// Summary description for LeagueAndTeamInfo. 
	/// This report is a simple report for generating the basic information
	/// that was initially selected when creating a league
	/// </summary>
	public class LeagueAndTeamInfo : CrystalDecisions.CrystalReports.Engine.ReportClass
	{

		public LeagueAndTeamInfo()
		{
		}

		/// <summary>
		/// Name of the embedded .rpt. The setter ignores values, so it always matches the resource.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "LeagueAndTeamInfo.rpt";
			}
			set
			{
				// Do nothing; this shouldn't be set since ReportDocument.Load is
				// not being used to load the .rpt
			}
		}

		
		public override bool NewGenerator
		{
			get { return true; }
			set {}
		}

		/// <summary>
		/// Namespace plus file name of the embedded report. It must change together with a rename
		/// of either one, or the report won't load.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "EconBaseballSimulation.LeagueAndTeamInfo.rpt";
			}
			set {}
		}

		/// <summary>
		/// Section indexes follow the order of sections in LeagueAndTeamInfo.rpt. Editing the
		/// section layout shifts them.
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3 
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4 
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5 
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}

		/// <summary>
		/// This is the only parameter. generateReports disables both filters for this report, so
		/// setReportParams sets p_lgID alone and never asks for a team or season parameter.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_p_lgID
		{
			get
			{
				return DataDefinition.ParameterFields[0];
			}
		}
	}	//end class def
}	//end name space
