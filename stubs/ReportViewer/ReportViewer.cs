// Stand-in for Microsoft ReportViewer for Windows Forms (Microsoft.Reporting.WinForms), a report
// renderer that no registry here serves. It holds only the members that ClientReportForm and
// ReportMailer call. It renders nothing of an RDLC layout: the viewer shows the report's
// parameters and the rows of its data sources as text, and LocalReport.Render returns that same
// text as a plain-text document.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }

    public enum DisplayMode { Normal, PrintLayout }

    public sealed class Warning
    {
        public string Message { get; set; }
    }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }
    }

    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public object Value { get; private set; }
    }

    public sealed class LocalReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        public string ReportPath { get; set; }
        public string DisplayName { get; set; }
        public bool EnableExternalImages { get; set; }
        public Collection<ReportDataSource> DataSources { get; private set; }

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            foreach (ReportParameter parameter in values)
            {
                if (parameter == null)
                    continue;
                parameters.RemoveAll(p => p.Name == parameter.Name);
                parameters.Add(parameter);
            }
        }

        /// <summary>
        /// Does nothing in this stub, unlike ReportViewer, where Refresh makes the local report
        /// render again with new data.
        /// </summary>
        public void Refresh()
        {
        }

        public void ReleaseSandboxAppDomain()
        {
        }

        /// <summary>The report as text: its name, each parameter, then each data source's rows.</summary>
        public string ToText()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(DisplayName);
            foreach (ReportParameter parameter in parameters)
                text.AppendLine(parameter.Name + ": " + parameter.Value);
            foreach (ReportDataSource source in DataSources)
            {
                DataTable table = source.Value as DataTable;
                if (table == null)
                    continue;
                text.AppendLine();
                text.AppendLine(source.Name);
                List<string> names = new List<string>();
                foreach (DataColumn column in table.Columns)
                    names.Add(column.ColumnName);
                text.AppendLine(string.Join("\t", names));
                foreach (DataRow row in table.Rows)
                    text.AppendLine(string.Join("\t", row.ItemArray));
            }
            return text.ToString();
        }

        /// <summary>
        /// Returns UTF-8 plain text whatever format is asked for, unlike ReportViewer, whose Render
        /// produces the requested format such as PDF or Excel.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension,
                             out string[] streams, out Warning[] warnings)
        {
            mimeType = "text/plain";
            encoding = "utf-8";
            fileNameExtension = "txt";
            streams = new string[0];
            warnings = new Warning[0];
            return Encoding.UTF8.GetBytes(ToText());
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(view);
        }

        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; private set; }

        public void Reset()
        {
            LocalReport = new LocalReport();
            view.Text = string.Empty;
        }

        /// <summary>
        /// The mode is ignored and the text view just refreshes, unlike ReportViewer, which
        /// switches between the normal and print-layout views.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
            RefreshReport();
        }

        public void RefreshReport()
        {
            view.Text = LocalReport.ToText().Replace("\n", "\r\n").Replace("\r\r\n", "\r\n");
            view.Select(0, 0);
        }
    }
}
