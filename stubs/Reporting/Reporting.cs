// Stand-in for Microsoft.Reporting.WinForms (ReportViewer is a renderer and cannot be had here).
// The viewer renders a report as plain text: the report's name, each parameter as "name = value",
// then each row of the data sources with its public properties. No .rdlc is read.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }

        internal string Name { get; }
        internal string Value { get; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }

        internal string Name { get; }
        internal object Value { get; }
    }

    public class ReportDataSourceCollection
    {
        internal readonly List<ReportDataSource> lSources = new List<ReportDataSource>();

        public void Add(ReportDataSource item) { lSources.Add(item); }
    }

    public class LocalReport
    {
        internal readonly List<ReportParameter> lParameters = new List<ReportParameter>();

        public string ReportEmbeddedResource { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>
        /// This stub only appends, so setting a parameter twice lists it twice. LocalReport
        /// replaces the value of a parameter it already has and throws for a name the report does
        /// not define.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters) { lParameters.AddRange(parameters); }
    }

    public class ReportViewer : Control
    {
        readonly TextBox txt = new TextBox
        {
            Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
            Font = new Font("Courier New", 9F), RightToLeft = RightToLeft.Yes, WordWrap = false
        };

        public ReportViewer() { Controls.Add(txt); }

        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(LocalReport.ReportEmbeddedResource);
            foreach (ReportParameter p in LocalReport.lParameters)
                if (p != null) sb.AppendLine(p.Name + " = " + p.Value);
            foreach (ReportDataSource ds in LocalReport.DataSources.lSources)
            {
                sb.AppendLine("[" + ds.Name + "]");
                if (!(ds.Value is IEnumerable rows)) continue;
                foreach (object row in rows)
                {
                    List<string> l = new List<string>();
                    foreach (var pi in row.GetType().GetProperties())
                        l.Add(pi.Name + "=" + pi.GetValue(row, null));
                    sb.AppendLine(string.Join(" | ", l));
                }
            }
            Text = txt.Text = sb.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
        }
    }
}
