using System;

public sealed partial class SearchForm3
{
    /// <summary>
    /// Shows the form modally. A double-click on a grid row picks it and closes the form; the
    /// result is then 1, otherwise -1. Read the picked row's key with GetSelectedValue.
    /// </summary>
    public int ShowSearch()
    {
        gridView.DoubleClick += new EventHandler(OnPickRow);
        ShowDialog();
        return selectedIndex;
    }

    public string GetSelectedValue()
    {
        return selectedCode;
    }

    /// <summary>
    /// The picked row's first column is its key. A click outside the rows picks nothing.
    /// </summary>
    private void OnPickRow(object sender, EventArgs e)
    {
        int row = gridView.FocusedRowHandle;
        if (row < 0 || gridView.Columns.Count == 0)
            return;
        selectedCode = Convert.ToString(gridView.GetRowCellValue(row, gridView.Columns[0]));
        selectedIndex = 1;
        Close();
    }
}
