using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

/// <summary>
/// Report preview window: loads a saved report layout, fills it with the data set and shows the
/// report's data. The layout is loaded in the constructor without a try/catch, so a missing or
/// unreadable layout throws to the caller.
/// </summary>
public sealed class ReportViewerForm : XtraForm
{
    private XtraReport report = new XtraReport();
    private GridControl gridControl = new GridControl();
    private GridView gridView = new GridView();

    public ReportViewerForm(string path, DataSet data)
    {
        report.LoadLayout(path);
        report.DataSource = data;
        report.CreateDocument();
        gridView.GridControl = gridControl;
        gridView.OptionsBehavior.Editable = false;
        gridControl.MainView = gridView;
        gridControl.Dock = DockStyle.Fill;
        if (data != null && data.Tables.Count > 0)
            gridControl.DataSource = data.Tables[0];
        Controls.Add(gridControl);
        Text = report.Name;
        StartPosition = FormStartPosition.CenterScreen;
    }
}
