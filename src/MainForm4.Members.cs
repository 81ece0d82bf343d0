using System;

public sealed partial class MainForm4
{
    /// <summary>
    /// The argument is the window's caption. A double-click on a grid row picks that row (see
    /// OnGridDoubleClick).
    /// </summary>
    private void InitializeView()
    {
        this.Text = this.argument;
        this.gridView1.DoubleClick += new EventHandler(this.OnGridDoubleClick);
    }

    /// <summary>
    /// The context filters the list. The constructor sets its own fields after this runs.
    /// </summary>
    private void ApplyContext(string context)
    {
        this.filterText = context;
    }

    /// <summary>
    /// Each start gives one refresh: the timer stops, then the grid reads its rows again.
    /// </summary>
    private void OnRefreshTimerTick(object sender, EventArgs e)
    {
        this.refreshTimer.Stop();
        this.RefreshData();
    }

    /// <summary>
    /// Shows the grid's rows again from its data source.
    /// </summary>
    public void RefreshData()
    {
        this.gridView1.RefreshData();
    }

    /// <summary>
    /// Shows the form modally. It returns 1 when a row was picked and -1 otherwise; read the
    /// picked row's key with GetSelectedValue.
    /// </summary>
    public int ShowSelector()
    {
        this.ShowDialog();
        return this.selectedIndex;
    }

    public string GetSelectedValue()
    {
        return this.selectedCode;
    }

    public string GetCustomer()
    {
        return this.selectedName;
    }

    public string GetCurrency()
    {
        return this.selectedGroup;
    }

    public string GetMode()
    {
        return this.selectedType;
    }

    /// <summary>
    /// Picks a row only while the form is shown modally. The picked row's first four columns give
    /// its key, customer, currency and mode, in that order; a click outside the rows picks nothing.
    /// </summary>
    private void OnGridDoubleClick(object sender, EventArgs e)
    {
        int row = this.gridView1.FocusedRowHandle;
        if (!this.Modal || row < 0 || this.gridView1.Columns.Count == 0)
            return;
        this.selectedCode = this.CellText(row, 0);
        this.selectedName = this.CellText(row, 1);
        this.selectedGroup = this.CellText(row, 2);
        this.selectedType = this.CellText(row, 3);
        this.selectedIndex = 1;
        this.Close();
    }

    private string CellText(int row, int column)
    {
        if (column >= this.gridView1.Columns.Count)
            return string.Empty;
        return Convert.ToString(this.gridView1.GetRowCellValue(row, this.gridView1.Columns[column]));
    }
}
