using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Picks the approval code that EntryForm3 and EditorForm2 pass to LookupService.CalculateRateForDate.
/// That method applies a schedule row whose option flag is set only when the code equals the
/// schedule's code, so the list holds the codes of the enabled schedules (the header table that
/// ScheduleEditForm2 writes) with the option flag set that are valid at the given date and time,
/// by the same period rules as CalculateRateForDate. ShowAndGetSelection returns the chosen code,
/// or an empty string when nothing was chosen.
/// </summary>
public sealed class ItemPickerForm3 : XtraForm
{
    private readonly DateTime date;
    private string selection = string.Empty;
    private DataTable codeTable;

    private LabelControl dateLabel;
    private GridControl gridControl;
    private GridView gridView;
    private SimpleButton selectButton;
    private SimpleButton closeButton;

    public ItemPickerForm3(DateTime date)
    {
        this.date = date;
        InitializeComponent();
        dateLabel.Text = date.ToString();
    }

    public string ShowAndGetSelection()
    {
        selection = string.Empty;
        ShowDialog();
        return selection;
    }

    private string Column(int key)
    {
        return StringTable.GetString2(key);
    }

    /// <summary>
    /// Reads the schedules and keeps the codes valid at the date; a failed read leaves the list
    /// empty.
    /// </summary>
    private void LoadCodes()
    {
        string codeColumn = Column(-1716708699);
        codeTable = new DataTable();
        codeTable.Columns.Add(codeColumn);
        // CalculateRateForDate compares the trimmed, upper-cased schedule code; each code is listed once.
        System.Collections.Generic.HashSet<string> listed = new System.Collections.Generic.HashSet<string>();
        PostgresAccess database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare("select * from " + Column(-1716708664));
        DataTable table = null;
        if (database.Fill(Column(-1716708664), ref table, true) == 0 && table != null)
        {
            foreach (DataRow row in table.Rows)
            {
                string code = BeepPlayer.ToText(row[codeColumn]).Trim().ToUpper();
                if (code.Equals(string.Empty) || !BeepPlayer.ToBool(row[Column(-1716598449)]) || !BeepPlayer.ToBool(row[Column(-1716597809)]))
                {
                    continue;
                }
                if (!AppliesAt(row) || !listed.Add(code))
                {
                    continue;
                }
                codeTable.Rows.Add(code);
            }
        }
        gridControl.DataSource = codeTable;
        gridView.BestFitColumns();
    }

    /// <summary>
    /// The period rules of CalculateRateForDate: the first period type takes the full date and
    /// time range, the second the day range and then the time-of-day window, the third the
    /// weekday flags and then the time-of-day window (all bounds inclusive).
    /// </summary>
    private bool AppliesAt(DataRow row)
    {
        string periodType = BeepPlayer.ToText(row[Column(-1716597064)]);
        DateTime beginDate = BeepPlayer.ToDateTime(row[Column(-1716598710)]);
        DateTime endDate = BeepPlayer.ToDateTime(row[Column(-1716598724)]);
        if (periodType.Equals(StringTable.GetString2(-1716777903)))
        {
            return date >= beginDate && date <= endDate;
        }
        if (periodType.Equals(StringTable.GetString2(-1716766739)))
        {
            return date.Date >= beginDate.Date && date.Date <= endDate.Date && InTimeWindow(row);
        }
        if (periodType.Equals(StringTable.GetString2(-1716766763)))
        {
            int[] flagKeys = { -1716597800, -1716598770, -1716597771, -1716597764, -1716597789, -1716597782, -1716597807 };
            // Same flag per weekday as CalculateRateForDate (DayOfWeek counts Sunday as 0).
            return BeepPlayer.ToBool(row[Column(flagKeys[(int)date.DayOfWeek])]) && InTimeWindow(row);
        }
        return false;
    }

    private bool InTimeWindow(DataRow row)
    {
        long from = Seconds(BeepPlayer.ToDateTime(row[Column(-1716598740)]));
        long to = Seconds(BeepPlayer.ToDateTime(row[Column(-1716598754)]));
        long now = Seconds(date);
        return now >= from && now <= to;
    }

    private static long Seconds(DateTime time)
    {
        return (long)time.TimeOfDay.TotalSeconds;
    }

    private void PickFocusedRow()
    {
        if (gridView.FocusedRowHandle < 0)
        {
            return;
        }
        selection = Convert.ToString(gridView.GetRowCellValue(gridView.FocusedRowHandle, Column(-1716708699)));
        Close();
    }

    private void ItemPickerForm3_Load(object sender, EventArgs e)
    {
        LoadCodes();
    }

    private void SelectButton_Click(object sender, EventArgs e)
    {
        PickFocusedRow();
    }

    private void GridView_DoubleClick(object sender, EventArgs e)
    {
        PickFocusedRow();
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        selection = string.Empty;
        Close();
    }

    private void InitializeComponent()
    {
        this.dateLabel = new DevExpress.XtraEditors.LabelControl();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.selectButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        this.dateLabel.Location = new System.Drawing.Point(12, 12);
        this.gridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.gridControl.Location = new System.Drawing.Point(12, 34);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Size = new System.Drawing.Size(340, 260);
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
        this.gridView.GridControl = this.gridControl;
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
        this.selectButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.selectButton.Location = new System.Drawing.Point(196, 302);
        this.selectButton.Size = new System.Drawing.Size(75, 24);
        this.selectButton.Text = "&Select";
        this.selectButton.Click += new System.EventHandler(this.SelectButton_Click);
        this.closeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Location = new System.Drawing.Point(277, 302);
        this.closeButton.Size = new System.Drawing.Size(75, 24);
        this.closeButton.Text = "&Close";
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        this.AcceptButton = this.selectButton;
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(364, 338);
        this.Controls.Add(this.dateLabel);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.selectButton);
        this.Controls.Add(this.closeButton);
        this.MinimizeBox = false;
        this.Name = "ItemPickerForm3";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Load += new System.EventHandler(this.ItemPickerForm3_Load);
        this.ResumeLayout(false);
    }
}
