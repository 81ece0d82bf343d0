using System;

public sealed partial class ReportSearchForm2
{
    /// <summary>
    /// Shows the form modally. A double-click on a grid row picks it and closes the form; the
    /// result is then 1, otherwise -1. Read the picked row's key with GetSelectedValue.
    /// </summary>
    public int ShowSearch()
    {
        resultGridView.DoubleClick += new EventHandler(OnPickRow);
        ShowDialog();
        return selectedIndex;
    }

    public string GetSelectedValue()
    {
        return selectedKey;
    }

    /// <summary>
    /// Shows the grid's rows again from its data source, so changes saved by other forms appear.
    /// The form holds no query of its own to run again.
    /// </summary>
    public void RefreshData()
    {
        resultGridView.RefreshData();
    }

    /// <summary>
    /// Applies the form's settings to its controls. The form's designer holds no captions, columns
    /// or handlers and nothing in the code shows which settings apply, so (the plainest behaviour
    /// the callers imply) it only starts the form with nothing picked and an empty list.
    /// </summary>
    private void ApplySettings()
    {
        selectedIndex = -1;
        selectedRow = -1;
        selectedKey = string.Empty;
        if (resultGrid.DataSource == null)
            resultGrid.DataSource = new System.Data.DataTable();
    }

    /// <summary>
    /// The picked row's first column is its key. A click outside the rows picks nothing.
    /// </summary>
    private void OnPickRow(object sender, EventArgs e)
    {
        int row = resultGridView.FocusedRowHandle;
        if (row < 0 || resultGridView.Columns.Count == 0)
            return;
        selectedKey = Convert.ToString(resultGridView.GetRowCellValue(row, resultGridView.Columns[0]));
        selectedIndex = 1;
        Close();
    }
}
