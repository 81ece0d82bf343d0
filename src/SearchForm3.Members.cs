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
    /// Shows the search and returns the picked row's key, or an empty string when nothing was
    /// picked.
    /// </summary>
    public string SearchForValue()
    {
        return ShowSearch() == 1 ? GetSelectedValue() : string.Empty;
    }

    /// <summary>
    /// Reloads the list for the form's code, so rows saved in another form show up.
    /// </summary>
    public void ReloadList()
    {
        LoadByCode(code);
    }

    /// <summary>
    /// Prepares the list: nothing picked yet. The form's designer holds no captions, columns or
    /// handlers and nothing in the code shows the list's query, so (the plainest behaviour the
    /// callers imply) the list stays as LoadByCode left it and a closed form reads as nothing picked.
    /// </summary>
    private void PrepareForm()
    {
        selectedIndex = -1;
        selectedRow = -1;
        selectedCode = string.Empty;
        isLoaded = true;
    }

    /// <summary>
    /// Loads the list for the given code. The query is not in the code (see PrepareForm), so the
    /// code is kept as the form's code and the grid shows an empty list.
    /// </summary>
    private void LoadByCode(string code)
    {
        this.code = code;
        if (gridControl.DataSource == null)
            gridControl.DataSource = new System.Data.DataTable();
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
