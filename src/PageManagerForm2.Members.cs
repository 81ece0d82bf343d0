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
    /// Prepares the list: nothing picked yet. The form's designer holds no captions, columns or
    /// handlers and nothing in the code shows the list's query, so (the plainest behaviour the
    /// callers imply) the grid shows an empty list and a closed form reads as nothing picked; the
    /// transaction given to the constructor stays the selected one.
    /// </summary>
    private void InitializeData()
    {
        statusCode = -1;
        if (gridControl1.DataSource == null)
            gridControl1.DataSource = new System.Data.DataTable();
        isOpen = true;
    }

    /// <summary>
    /// Called when a record was saved in an entry form, so the open list shows it. The list's
    /// query is not in the code (see InitializeData), so the grid is redrawn as it is.
    /// </summary>
    public void RefreshList()
    {
        gridControl1.Refresh();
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
