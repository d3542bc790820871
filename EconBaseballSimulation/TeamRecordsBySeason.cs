/*
 * Binds the embedded TeamRecordsBySeason.rpt layout to a typed ReportClass. The resource-name
 * properties tell the base class which embedded resource to load. Its setters, like the
 * NewGenerator setter, discard assigned values. The other properties are shortcuts that fetch
 * report sections and parameter fields by fixed index, so they only stay correct while the .rpt
 * keeps the same order.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace EconBaseballSimulation
{
  public class TeamRecordsBySeason : ReportClass
  {
    public TeamRecordsBySeason()
    {
    }

    public override string ResourceName
    {
      get
      {
        // Short resource name. It must match the embedded .rpt file name.
        return "TeamRecordsBySeason.rpt";
      }
      set
      {
        // do nothing
      }
    }

    public override bool NewGenerator
    {
      get
      {
        return true;
      }
      set
      {
        // do nothing
      }
    }

    public override string FullResourceName
    {
      get
      {
        // Namespace-qualified name of the embedded resource. If the file or the default namespace
        // is renamed, this string must change with it.
        return "EconBaseballSimulation.TeamRecordsBySeason.rpt";
      }
      set
      {
        // do nothing
      }
    }

    #region Section

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section Section1
    {
      get
      {
        // The nine section accessors map indexes 0 through 8 in layout order. Adding or removing a
        // section in the .rpt shifts every later index.
        return ReportDefinition.Sections[0];
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section2
    {
      get
      {
        return ReportDefinition.Sections[1];
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section GroupHeaderSection1
    {
      get
      {
        // Group headers 1 and 2 sit at indexes 2 and 3, before the detail-level Section3 at index
        // 4.
        return ReportDefinition.Sections[2];
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section GroupHeaderSection2
    {
      get
      {
        return ReportDefinition.Sections[3];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section Section3
    {
      get
      {
        return ReportDefinition.Sections[4];
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section GroupFooterSection2
    {
      get
      {
        // The footers are in reverse order: GroupFooterSection2 is index 5 and GroupFooterSection1
        // is index 6, so the names do not follow index order.
        return ReportDefinition.Sections[5];
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section GroupFooterSection1
    {
      get
      {
        return ReportDefinition.Sections[6];
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section4
    {
      get
      {
        // Section4 and Section5 are the last two sections, at indexes 7 and 8.
        return ReportDefinition.Sections[7];
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section Section5
    {
      get
      {
        return ReportDefinition.Sections[8];
      }
    }


    #endregion

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_p_lgID
    {
      get
      {
        // The five parameter accessors read indexes 0 through 4 of ParameterFields. If the
        // parameters in the .rpt are reordered, each accessor returns a different parameter than
        // its name says.
        return DataDefinition.ParameterFields[0];
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_minSeasonID
    {
      get
      {
        // The season range uses index 1 for the minimum and index 2 for the maximum.
        return DataDefinition.ParameterFields[1];
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_maxSeasonID
    {
      get
      {
        return DataDefinition.ParameterFields[2];
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_minTeamID
    {
      get
      {
        // The team range uses index 3 for the minimum and index 4 for the maximum.
        return DataDefinition.ParameterFields[3];
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_maxTeamID
    {
      get
      {
        return DataDefinition.ParameterFields[4];
      }
    }
  }
}
