using System;

public sealed partial class PageManagerForm2
{
    /// <summary>
    /// Shows the form modally. A double-click on a grid row picks it and closes the form; the
    /// result is then 1, otherwise -1. Read the picked row's key with GetSelectedValue.
    /// </summary>
    public int ShowSelector()
    {
        gridView1.DoubleClick += new EventHandler(OnPickRow);
        ShowDialog();
        return statusCode;
    }

    public string GetSelectedValue()
    {
        return strSelectedTrx;
    }

    /// <summary>
    /// The picked row's first column is its key. A click outside the rows picks nothing.
    /// </summary>
    private void OnPickRow(object sender, EventArgs e)
    {
        int row = gridView1.FocusedRowHandle;
        if (row < 0 || gridView1.Columns.Count == 0)
            return;
        strSelectedTrx = Convert.ToString(gridView1.GetRowCellValue(row, gridView1.Columns[0]));
        statusCode = 1;
        Close();
    }
}
