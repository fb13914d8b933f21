// Stand-in for the ReportViewer control (Microsoft.Reporting.WinForms) written for this project;
// it is not the real component. Only the members GesFicCom uses exist here.
using System.ComponentModel;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named data source of a local report; Value is enumerated for its rows.</summary>
    public class ReportDataSource
    {
        public ReportDataSource() { }

        public string Name { get; set; }

        /// <summary>Any IEnumerable (a List, a BindingSource ...); a single object is one row.</summary>
        public object Value { get; set; }
    }

    /// <summary>A report parameter with one value.</summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }

    /// <summary>A rendering warning; this stand-in never produces any.</summary>
    public class Warning
    {
    }

    /// <summary>Raised before the viewer exports; setting Cancel stops the export.</summary>
    public class ReportExportEventArgs : CancelEventArgs
    {
    }

    public delegate void ExportEventHandler(object sender, ReportExportEventArgs e);
}
