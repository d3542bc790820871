// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine), not the real engine.
// It renders nothing and reads no .rpt file: a report only keeps the data source and the
// parameter values it is handed, for CrystalReportViewer to show as text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly List<ParameterField> parameters = new List<ParameterField>();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly DataDefinition dataDefinition;

        public ReportDocument()
        {
            dataDefinition = new DataDefinition(parameters);
        }

        /// <summary>File name of the layout (the generated report classes override it).</summary>
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }

        public ReportDefinition ReportDefinition { get { return reportDefinition; } }
        public DataDefinition DataDefinition { get { return dataDefinition; } }

        /// <summary>What SetDataSource was last given (a DataSet, a DataTable or null).</summary>
        internal object DataSource { get; private set; }
        internal IList<ParameterField> Parameters { get { return parameters; } }

        public void SetDataSource(DataSet dataSet) { DataSource = dataSet; }
        public void SetDataSource(object dataSource) { DataSource = dataSource; }

        /// <summary>Sets (or replaces) the value of the named parameter. Names are not checked
        /// against any layout, since there is none.</summary>
        public void SetParameterValue(string name, object val)
        {
            if (name == null) throw new ArgumentNullException("name");
            ParameterField field = FindParameter(name);
            if (field == null) parameters.Add(new ParameterField(name, val));
            else field.CurrentValue = val;
        }

        internal ParameterField FindParameter(string name)
        {
            foreach (ParameterField f in parameters)
                if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }
    }

    /// <summary>Base class of the strongly typed reports.</summary>
    public class ReportClass : ReportDocument
    {
    }

    public class ReportDefinition
    {
        private readonly SectionCollection sections = new SectionCollection();
        public SectionCollection Sections { get { return sections; } }
    }

    /// <summary>Without a layout the sections are made on first use: index i gives "Section" + (i + 1).</summary>
    public class SectionCollection
    {
        private readonly Dictionary<int, Section> made = new Dictionary<int, Section>();

        public Section this[int index]
        {
            get
            {
                if (index < 0) throw new ArgumentOutOfRangeException("index");
                Section s;
                if (!made.TryGetValue(index, out s)) made[index] = s = new Section("Section" + (index + 1));
                return s;
            }
        }
    }

    public class Section
    {
        internal Section(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class DataDefinition
    {
        private readonly ParameterFieldCollection parameterFields;
        internal DataDefinition(List<ParameterField> parameters) { parameterFields = new ParameterFieldCollection(parameters); }
        public ParameterFieldCollection ParameterFields { get { return parameterFields; } }
    }

    /// <summary>The parameters in the order they were first set with SetParameterValue (there is no
    /// layout to give the declared order). An index past those set throws ArgumentOutOfRangeException.</summary>
    public class ParameterFieldCollection
    {
        private readonly List<ParameterField> parameters;
        internal ParameterFieldCollection(List<ParameterField> parameters) { this.parameters = parameters; }
        public int Count { get { return parameters.Count; } }
        public IParameterField this[int index] { get { return parameters[index]; } }
    }

    internal class ParameterField : IParameterField
    {
        internal ParameterField(string name, object value) { Name = name; CurrentValue = value; }
        public string Name { get; private set; }
        public object CurrentValue { get; internal set; }
    }
}
