/*
 * Shows a modal grid dialog over a caller-supplied DataTable and reports which row the user
 * picked. The caller builds the form with the table, calls RunDialog, then reads the result code
 * and, after OK, the selected row's values through the getters. OK copies the selected row's cells
 * into fields and records the row index, while Cancel only sets a code; both then close the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

public sealed class PriceRowSet : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Result of the dialog: 0 until a button acts, 1 after a successful OK, 2 after Cancel.
    /// Closing through the title bar leaves it at 0.
    /// </summary>
    int dialogResultCode;
    /// <summary>
    /// Index into the bound table, not a grid row handle; set only on a successful OK.
    /// </summary>
    int selectedIndex;

    DataTable table;
    string primaryText = string.Empty;
    string secondaryText = string.Empty;
    decimal firstAmount;
    bool flagged;
    decimal secondAmount;

    private IContainer components;
    private SimpleButton cancelButton;
    private SimpleButton okButton;
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn uidColumn;
    private GridColumn nameColumn;
    private GridColumn priceColumn;

    public PriceRowSet(DataTable table)
    {
        InitializeComponent();

        dialogResultCode = 0;
        _onInitializeColumns();

        // The grid is bound to the caller's table, so the getters and GetPageTable refer to that
        // object.
        this.table = table;
        gridControl.DataSource = this.table;
    }

    public DataTable GetPageTable() { return this.table; }

    public void SetPrimaryText(string value) { this.primaryText = value; }
    public string GetPrimaryText() { return this.primaryText; }

    public void SetSecondaryText(string value) { this.secondaryText = value; }
    public string GetSecondaryText() { return this.secondaryText; }

    public void SetFirstAmount(decimal value) { this.firstAmount = value; }
    public decimal GetFirstAmount() { return this.firstAmount; }

    public void SetFlagged(bool value) { this.flagged = value; }
    public bool IsFlagged() { return this.flagged; }

    public void SetSecondAmount(decimal value) { this.secondAmount = value; }
    public decimal GetSecondAmount() { return this.secondAmount; }

    /// <summary>
    /// Builds a table of three untyped columns, two decimal columns and two bool columns.
    /// </summary>
    private void _onInitializeColumns()
    {
        table = new DataTable();

        table.Columns.Add(StringTable.GetString2(-1716558863));
        table.Columns.Add(StringTable.GetString2(-1716558880));
        table.Columns.Add(StringTable.GetString2(-1716558881));
        table.Columns.Add(StringTable.GetString2(-1716558900), typeof(decimal));
        table.Columns.Add(StringTable.GetString2(-1716558919), typeof(decimal));
        table.Columns.Add(StringTable.GetString2(-1716558936), typeof(bool));
        table.Columns.Add(StringTable.GetString2(-1716558952), typeof(bool));
    }

    /// <summary>
    /// ShowDialog blocks until the form closes, so the code returned already reflects whichever
    /// button handler ran.
    /// </summary>
    public int RunDialog()
    {
        this.ShowDialog();

        return dialogResultCode;
    }

    public int GetSelectedIndex() { return this.selectedIndex; }

    /// <summary>
    /// Escape is not routed here, but Enter is, because this button is the form's AcceptButton.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string rowPrimaryText = string.Empty;
        string rowSecondaryText = string.Empty;
        decimal rowFirstAmount = 0.0m;
        decimal rowSecondAmount = 0.0m;
        bool rowFlagged = false;

        try
        {
            // With no selected row, indexing the empty array throws, and the catch below reports
            // it.
            rowHandle = gridView.GetSelectedRows()[0];
            rowPrimaryText = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716558863)).ToString();
            rowSecondaryText = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716558881)).ToString();
            rowFirstAmount = decimal.Parse(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716558900)).ToString());
            rowSecondAmount = decimal.Parse(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716558919)).ToString());
            rowFlagged = bool.Parse(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716558952)).ToString());
        }
        catch (Exception)
        {
            // A missing selection, a null cell or a value that will not parse all land here; the
            // form stays open and no field changes.
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        SetPrimaryText(rowPrimaryText);
        SetSecondaryText(rowSecondaryText);
        SetFirstAmount(rowFirstAmount);
        SetSecondAmount(rowSecondAmount);
        SetFlagged(rowFlagged);
        // Maps the view handle back to the table's row position, so callers can index the
        // DataTable directly.
        selectedIndex = gridView.GetDataSourceRowIndex(rowHandle);
        dialogResultCode = 1;

        Close();
    }

    /// <summary>
    /// Escape also arrives here, since this button is the form's CancelButton.
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
        dialogResultCode = 2;
        Close();
    }

    /// <summary>
    /// Turns off every grid context menu, so users cannot change column layout or grouping from the
    /// headers.
    /// </summary>
    private void GridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The visible order is the first column, then price, then name, because VisibleIndex places
    /// price at 1 and name at 2. A count summary sits on the first column, and sorting and
    /// filtering are off on all three columns.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PriceRowSet));
        cancelButton = new SimpleButton();
        okButton = new SimpleButton();
        gridControl = new GridControl();
        gridView = new GridView();
        uidColumn = new GridColumn();
        nameColumn = new GridColumn();
        priceColumn = new GridColumn();
        ((ISupportInitialize)gridControl).BeginInit();
        ((ISupportInitialize)gridView).BeginInit();
        this.SuspendLayout();

        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
        cancelButton.Location = new Point(302, 172);
        cancelButton.Name = StringTable.GetString2(-1716765406);
        cancelButton.Size = new Size(72, 24);
        cancelButton.TabIndex = 2;
        cancelButton.Text = StringTable.GetString2(-1716773378);
        cancelButton.Click += new EventHandler(CancelButton_Click);

        okButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739335));
        okButton.Location = new Point(224, 172);
        okButton.Name = StringTable.GetString2(-1716739369);
        okButton.Size = new Size(72, 24);
        okButton.TabIndex = 1;
        okButton.Text = StringTable.GetString2(-1716739365);
        okButton.Click += new EventHandler(OkButton_Click);

        gridControl.Location = new Point(8, 8);
        gridControl.MainView = gridView;
        gridControl.Name = StringTable.GetString2(-1716756042);
        gridControl.Size = new Size(364, 158);
        gridControl.TabIndex = 0;
        gridControl.ViewCollection.AddRange(new BaseView[] { gridView });

        gridView.Columns.AddRange(new GridColumn[] { uidColumn, nameColumn, priceColumn });
        gridView.GridControl = gridControl;
        gridView.Name = StringTable.GetString2(-1716756039);
        gridView.OptionsView.ShowGroupPanel = false;
        gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(GridView_PopupMenuShowing);

        uidColumn.AppearanceHeader.Options.UseTextOptions = true;
        uidColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        uidColumn.Caption = StringTable.GetString2(-1716705050);
        uidColumn.FieldName = StringTable.GetString2(-1716558863);
        uidColumn.Name = StringTable.GetString2(-1716611774);
        uidColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        uidColumn.OptionsColumn.ReadOnly = true;
        uidColumn.OptionsFilter.AllowAutoFilter = false;
        uidColumn.OptionsFilter.AllowFilter = false;
        uidColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, StringTable.GetString2(-1716776633), string.Empty) });
        uidColumn.Visible = true;
        uidColumn.VisibleIndex = 0;
        uidColumn.Width = 104;

        nameColumn.AppearanceHeader.Options.UseTextOptions = true;
        nameColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        nameColumn.Caption = StringTable.GetString2(-1716556047);
        nameColumn.FieldName = StringTable.GetString2(-1716558881);
        nameColumn.Name = StringTable.GetString2(-1716557815);
        nameColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        nameColumn.OptionsColumn.ReadOnly = true;
        nameColumn.OptionsFilter.AllowAutoFilter = false;
        nameColumn.OptionsFilter.AllowFilter = false;
        nameColumn.Visible = true;
        nameColumn.VisibleIndex = 2;
        nameColumn.Width = 185;

        priceColumn.AppearanceHeader.Options.UseTextOptions = true;
        priceColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        priceColumn.Caption = StringTable.GetString2(-1716555989);
        priceColumn.FieldName = StringTable.GetString2(-1716558900);
        priceColumn.Name = StringTable.GetString2(-1716557793);
        priceColumn.OptionsColumn.AllowEdit = false;
        priceColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        priceColumn.OptionsColumn.ReadOnly = true;
        priceColumn.OptionsFilter.AllowAutoFilter = false;
        priceColumn.OptionsFilter.AllowFilter = false;
        priceColumn.Visible = true;
        priceColumn.VisibleIndex = 1;

        this.AcceptButton = okButton;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = cancelButton;
        this.ClientSize = new Size(384, 202);
        this.Controls.Add(gridControl);
        this.Controls.Add(cancelButton);
        this.Controls.Add(okButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717455429);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717455469);
        ((ISupportInitialize)gridControl).EndInit();
        ((ISupportInitialize)gridView).EndInit();
        this.ResumeLayout(false);
    }
}
