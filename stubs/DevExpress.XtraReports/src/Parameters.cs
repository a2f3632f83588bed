// Stand-in for DevExpress.XtraReports.Parameters: named report parameters ([Parameters.Name] in
// label texts) and the event args of XtraReport.ParametersRequestBeforeShow, raised before a
// report is printed, previewed or exported so the caller can fill the values.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public bool Visible { get; set; } = true;
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
    }

    public class ParameterInfo
    {
        public ParameterInfo(Parameter parameter) { Parameter = parameter; }
        public Parameter Parameter { get; private set; }
    }

    public class ParametersRequestEventArgs : EventArgs
    {
        public ParametersRequestEventArgs(ParameterInfo[] parametersInformation) { ParametersInformation = parametersInformation; }
        public ParameterInfo[] ParametersInformation { get; private set; }
    }
}
