/*
 * Shows one local report in a viewer. The constructor keeps the embedded report resource name, the
 * dataset name the data binds to, the data and the parameters; Load applies them and renders the
 * report, skipping null data or null parameters.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace MelvoLio
{
    public partial class frmReport : Form
    {
        string msDataSetName, msReport;
        object moData;
        ReportParameter[] maParameters;

        public frmReport(string psDataSetName, string psReport, object poData, ReportParameter[] paParameters)
        {
            InitializeComponent();
            msDataSetName = psDataSetName;
            msReport = psReport;
            moData = poData;
            maParameters = paParameters;
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            rptViewer.LocalReport.ReportEmbeddedResource = msReport;
            if (moData != null) rptViewer.LocalReport.DataSources.Add(new ReportDataSource(msDataSetName, moData));
            if (maParameters != null) rptViewer.LocalReport.SetParameters(maParameters);
            rptViewer.RefreshReport();
        }
    }
}
