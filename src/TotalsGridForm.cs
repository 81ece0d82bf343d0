/*
 * A DevExpress WinForms form shows rows of a caller-supplied DataTable in a grid and, in a panel
 * docked on the right, a set of disabled numeric editors plus a status label. Other code drives
 * it: it binds a table, pushes each total through a setter, sets the status text, and toggles or
 * clears the whole display. The constructor builds the controls and then sets a stretched
 * background image. The Load event resets every total to zero before the form is first shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class TotalsGridForm : XtraForm {
    private global::System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl totalsPanel;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
    /// <summary>
    /// The designer gives this editor a string-table value rather than 0m, so it shows that value
    /// until Load runs ClearValues.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit summaryEdit;
    private DevExpress.XtraEditors.LabelControl summaryLabel;
    private DevExpress.XtraEditors.TextEdit quantityEdit;
    private DevExpress.XtraEditors.LabelControl quantityLabel;
    private DevExpress.XtraEditors.LabelControl tareLabel;
    private DevExpress.XtraEditors.TextEdit tareEdit;
    private DevExpress.XtraEditors.LabelControl grossLabel;
    private DevExpress.XtraEditors.TextEdit grossEdit;
    private DevExpress.XtraEditors.LabelControl netLabel;
    private DevExpress.XtraEditors.TextEdit netEdit;
    private DevExpress.XtraEditors.LabelControl statusLabel;
    private DevExpress.XtraEditors.LabelControl paidLabel;
    private DevExpress.XtraEditors.TextEdit totalEdit;
    private DevExpress.XtraEditors.TextEdit paidEdit;
    private DevExpress.XtraEditors.LabelControl piecesLabel;
    private DevExpress.XtraEditors.TextEdit piecesEdit;
    private DevExpress.XtraEditors.TextEdit countEdit;
    private DevExpress.XtraEditors.LabelControl countLabel;
    private DevExpress.XtraEditors.TextEdit totalWeightEdit;
    private DevExpress.XtraEditors.LabelControl totalWeightLabel;
    private DevExpress.XtraEditors.TextEdit changeEdit;
    private DevExpress.XtraEditors.LabelControl changeLabel;
    private DevExpress.XtraEditors.TextEdit discountEdit;
    private DevExpress.XtraEditors.LabelControl discountLabel;

    public TotalsGridForm() {
        // Only builds the controls; the totals are reset to zero later, when Load fires.
        InitializeComponent();
        ApplyBackgroundImage();
    }

    private void ApplyBackgroundImage() {
        Image image = null;
        // A blank or whitespace-only path, such as "  ", trims to empty and selects the built-in
        // bitmap instead of touching the file system.
        if (Settings2.ExportName.Trim().Equals(string.Empty)) {
            image = ImageResources2.GetBitmapSecond();
        } else {
            try {
                // Image.FromFile keeps the file open for as long as the image is alive.
                image = Image.FromFile(Settings2.ExportName);
            } catch (Exception) {
                // Any load failure, such as a missing file or a file that is not an image, falls
                // back to the same built-in bitmap.
                image = ImageResources2.GetBitmapSecond();
            }
        }
        BackgroundImage = image;
        BackgroundImageLayout = ImageLayout.Stretch;
    }

    /// <summary>
    /// Writes decimal zero to all twelve numeric editors, matching the decimals the setters write,
    /// and unbinds the grid. The status label is left unchanged.
    /// </summary>
    public void ClearValues() {
        totalWeightEdit.EditValue = 0m;
        countEdit.EditValue = 0m;
        piecesEdit.EditValue = 0m;
        discountEdit.EditValue = 0m;
        summaryEdit.EditValue = 0m;
        quantityEdit.EditValue = 0m;
        netEdit.EditValue = 0m;
        tareEdit.EditValue = 0m;
        grossEdit.EditValue = 0m;
        changeEdit.EditValue = 0m;
        paidEdit.EditValue = 0m;
        totalEdit.EditValue = 0m;
        // A null DataSource empties the grid without clearing the caller's DataTable.
        gridControl.DataSource = null;
    }

    /// <summary>
    /// Hides only the grid and the totals panel, so the background image shows through.
    /// </summary>
    public void HideContent() {
        gridControl.Visible = false;
        totalsPanel.Visible = false;
    }

    public void ShowContent() {
        gridControl.Visible = true;
        totalsPanel.Visible = true;
    }

    public void BindData(DataTable dataTable) {
        gridControl.DataSource = dataTable;
        // Focuses the last visible row so that the newest entry is in view.
        gridView.MoveLastVisible();
    }

    /// <summary>
    /// Each setter writes its value straight to one editor, with no checks and no recalculation of
    /// related totals. Because the editors are disabled, only these setters and ClearValues change
    /// them.
    /// </summary>
    public void SetTotalWeight(decimal value) {
        totalWeightEdit.EditValue = value;
    }

    public void SetCount(decimal value) {
        countEdit.EditValue = value;
    }

    public void SetPieces(decimal value) {
        piecesEdit.EditValue = value;
    }

    public void SetDiscount(decimal value) {
        discountEdit.EditValue = value;
    }

    public void SetSummary(decimal value) {
        summaryEdit.EditValue = value;
    }

    public void SetQuantity(decimal value) {
        quantityEdit.EditValue = value;
    }

    public void SetNet(decimal value) {
        netEdit.EditValue = value;
    }

    public void SetGross(decimal value) {
        grossEdit.EditValue = value;
    }

    public void SetTare(decimal value) {
        tareEdit.EditValue = value;
    }

    public void SetChange(decimal value) {
        changeEdit.EditValue = value;
    }

    public void SetPaid(decimal value) {
        paidEdit.EditValue = value;
    }

    public void SetTotal(decimal value) {
        totalEdit.EditValue = value;
    }

    public void SetStatusText(string text) {
        statusLabel.Text = text;
    }

    /// <summary>
    /// Wired up in InitializeComponent. It runs when the form first loads and replaces the
    /// designer's initial values with zeros.
    /// </summary>
    private void TotalsGridForm_Load(object sender, EventArgs e) {
        ClearValues();
    }

    protected override void Dispose(bool disposing) {
        // The child controls are not held in components; base.Dispose disposes them.
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates thirteen grid columns. Only columns 4 to 9 are made visible, at indices 0 to 5.
    /// Sorting and filtering are turned off on every column, and editing is turned off on columns 2
    /// to 10. All captions, field names and display masks come from StringTable. BeginInit/EndInit
    /// and Suspend/ResumeLayout defer the work until every property is set.
    /// </summary>
    private void InitializeComponent() {
        global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(TotalsGridForm));
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.totalsPanel = new DevExpress.XtraEditors.PanelControl();
        this.changeEdit = new DevExpress.XtraEditors.TextEdit();
        this.changeLabel = new DevExpress.XtraEditors.LabelControl();
        this.piecesEdit = new DevExpress.XtraEditors.TextEdit();
        this.countEdit = new DevExpress.XtraEditors.TextEdit();
        this.countLabel = new DevExpress.XtraEditors.LabelControl();
        this.totalWeightEdit = new DevExpress.XtraEditors.TextEdit();
        this.totalWeightLabel = new DevExpress.XtraEditors.LabelControl();
        this.paidLabel = new DevExpress.XtraEditors.LabelControl();
        this.totalEdit = new DevExpress.XtraEditors.TextEdit();
        this.paidEdit = new DevExpress.XtraEditors.TextEdit();
        this.tareEdit = new DevExpress.XtraEditors.TextEdit();
        this.grossEdit = new DevExpress.XtraEditors.TextEdit();
        this.netEdit = new DevExpress.XtraEditors.TextEdit();
        this.quantityEdit = new DevExpress.XtraEditors.TextEdit();
        this.summaryLabel = new DevExpress.XtraEditors.LabelControl();
        this.summaryEdit = new DevExpress.XtraEditors.TextEdit();
        this.tareLabel = new DevExpress.XtraEditors.LabelControl();
        this.grossLabel = new DevExpress.XtraEditors.LabelControl();
        this.netLabel = new DevExpress.XtraEditors.LabelControl();
        this.quantityLabel = new DevExpress.XtraEditors.LabelControl();
        this.statusLabel = new DevExpress.XtraEditors.LabelControl();
        this.piecesLabel = new DevExpress.XtraEditors.LabelControl();
        this.discountEdit = new DevExpress.XtraEditors.TextEdit();
        this.discountLabel = new DevExpress.XtraEditors.LabelControl();
        ((global::System.ComponentModel.ISupportInitialize)this.gridControl).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.gridView).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit1).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit2).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox1).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit3).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit4).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit5).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit6).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit7).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit8).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit9).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.totalsPanel).BeginInit();
        this.totalsPanel.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)this.changeEdit.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.piecesEdit.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.countEdit.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.totalWeightEdit.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.totalEdit.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.paidEdit.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.tareEdit.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.grossEdit.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.netEdit.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.quantityEdit.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.summaryEdit.Properties).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)this.discountEdit.Properties).BeginInit();
        base.SuspendLayout();
        this.gridControl.Dock = DockStyle.Fill;
        this.gridControl.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridControl.Location = new Point(0, 0);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.GetString2(-1716756042);
        this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemTextEdit2,
        this.repositoryItemTextEdit3,
        this.repositoryItemTextEdit4,
        this.repositoryItemTextEdit9,
        this.repositoryItemTextEdit5,
        this.repositoryItemComboBox1,
        this.repositoryItemTextEdit1,
        this.repositoryItemTextEdit6,
        this.repositoryItemTextEdit7,
        this.repositoryItemTextEdit8});
        this.gridControl.Size = new Size(693, 708);
        this.gridControl.TabIndex = 1;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        this.gridView.Appearance.HeaderPanel.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
        this.gridView.Appearance.Row.Font = new Font(StringTable.GetString2(-1716779505), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridView.Appearance.Row.Options.UseFont = true;
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.gridColumn1,
        this.gridColumn2,
        this.gridColumn3,
        this.gridColumn4,
        this.gridColumn5,
        this.gridColumn6,
        this.gridColumn7,
        this.gridColumn8,
        this.gridColumn9,
        this.gridColumn10,
        this.gridColumn11,
        this.gridColumn12,
        this.gridColumn13});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsNavigation.AutoMoveRowFocus = false;
        this.gridView.OptionsNavigation.UseTabKey = false;
        this.gridView.OptionsSelection.MultiSelect = true;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridColumn1.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn1.AppearanceCell.Options.UseFont = true;
        this.gridColumn1.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn1.AppearanceHeader.Options.UseFont = true;
        this.gridColumn1.Caption = StringTable.GetString2(-1716734353);
        this.gridColumn1.FieldName = StringTable.GetString2(-1716777419);
        this.gridColumn1.Name = StringTable.GetString2(-1716734369);
        this.gridColumn1.Width = 32;
        this.gridColumn2.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn2.AppearanceCell.Options.UseFont = true;
        this.gridColumn2.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.gridColumn2.AppearanceHeader.Options.UseFont = true;
        this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn2.Caption = StringTable.GetString2(-1716734418);
        this.gridColumn2.FieldName = StringTable.GetString2(-1716760493);
        this.gridColumn2.Name = StringTable.GetString2(-1716734443);
        this.gridColumn2.OptionsColumn.AllowEdit = false;
        this.gridColumn2.OptionsColumn.AllowFocus = false;
        this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn2.OptionsColumn.ReadOnly = true;
        this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn2.OptionsFilter.AllowFilter = false;
        this.gridColumn2.Width = 36;
        this.gridColumn3.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn3.AppearanceCell.Options.UseFont = true;
        this.gridColumn3.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.gridColumn3.AppearanceHeader.Options.UseFont = true;
        this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn3.Caption = StringTable.GetString2(-1716705050);
        this.gridColumn3.ColumnEdit = this.repositoryItemTextEdit1;
        this.gridColumn3.FieldName = StringTable.GetString2(-1716729436);
        this.gridColumn3.Name = StringTable.GetString2(-1716705066);
        this.gridColumn3.OptionsColumn.AllowEdit = false;
        this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn3.OptionsFilter.AllowFilter = false;
        this.gridColumn3.Width = 96;
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.Name = StringTable.GetString2(-1716684125);
        this.gridColumn4.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn4.AppearanceCell.Options.UseFont = true;
        this.gridColumn4.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.gridColumn4.AppearanceHeader.Options.UseFont = true;
        this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn4.Caption = StringTable.GetString2(-1716700155);
        this.gridColumn4.FieldName = StringTable.GetString2(-1716748054);
        this.gridColumn4.Name = StringTable.GetString2(-1716732888);
        this.gridColumn4.OptionsColumn.AllowEdit = false;
        this.gridColumn4.OptionsColumn.AllowFocus = false;
        this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn4.OptionsColumn.ReadOnly = true;
        this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn4.OptionsFilter.AllowFilter = false;
        this.gridColumn4.Visible = true;
        this.gridColumn4.VisibleIndex = 0;
        this.gridColumn4.Width = 195;
        this.gridColumn5.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn5.AppearanceCell.Options.UseFont = true;
        this.gridColumn5.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.gridColumn5.AppearanceHeader.Options.UseFont = true;
        this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn5.Caption = StringTable.GetString2(-1716760397);
        this.gridColumn5.ColumnEdit = this.repositoryItemTextEdit2;
        this.gridColumn5.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.gridColumn5.FieldName = StringTable.GetString2(-1716760397);
        this.gridColumn5.Name = StringTable.GetString2(-1716705109);
        this.gridColumn5.OptionsColumn.AllowEdit = false;
        this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn5.OptionsColumn.ReadOnly = true;
        this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn5.OptionsFilter.AllowFilter = false;
        this.gridColumn5.Visible = true;
        this.gridColumn5.VisibleIndex = 1;
        this.gridColumn5.Width = 60;
        this.repositoryItemTextEdit2.AutoHeight = false;
        this.repositoryItemTextEdit2.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repositoryItemTextEdit2.Name = StringTable.GetString2(-1716684143);
        this.gridColumn6.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn6.AppearanceCell.Options.UseFont = true;
        this.gridColumn6.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.gridColumn6.AppearanceHeader.Options.UseFont = true;
        this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn6.Caption = StringTable.GetString2(-1716729448);
        this.gridColumn6.ColumnEdit = this.repositoryItemComboBox1;
        this.gridColumn6.FieldName = StringTable.GetString2(-1716729448);
        this.gridColumn6.Name = StringTable.GetString2(-1716705138);
        this.gridColumn6.OptionsColumn.AllowEdit = false;
        this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn6.OptionsColumn.ReadOnly = true;
        this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn6.OptionsFilter.AllowFilter = false;
        this.gridColumn6.Visible = true;
        this.gridColumn6.VisibleIndex = 2;
        this.gridColumn6.Width = 71;
        this.repositoryItemComboBox1.AutoHeight = false;
        this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemComboBox1.Name = StringTable.GetString2(-1716684146);
        this.gridColumn7.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn7.AppearanceCell.Options.UseFont = true;
        this.gridColumn7.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.gridColumn7.AppearanceHeader.Options.UseFont = true;
        this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn7.Caption = StringTable.GetString2(-1716729579);
        this.gridColumn7.ColumnEdit = this.repositoryItemTextEdit3;
        this.gridColumn7.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.gridColumn7.FieldName = StringTable.GetString2(-1716729579);
        this.gridColumn7.Name = StringTable.GetString2(-1716705157);
        this.gridColumn7.OptionsColumn.AllowEdit = false;
        this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn7.OptionsColumn.ReadOnly = true;
        this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn7.OptionsFilter.AllowFilter = false;
        this.gridColumn7.Visible = true;
        this.gridColumn7.VisibleIndex = 3;
        this.gridColumn7.Width = 99;
        this.repositoryItemTextEdit3.AutoHeight = false;
        this.repositoryItemTextEdit3.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repositoryItemTextEdit3.Name = StringTable.GetString2(-1716684162);
        this.gridColumn8.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn8.AppearanceCell.Options.UseFont = true;
        this.gridColumn8.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.gridColumn8.AppearanceHeader.Options.UseFont = true;
        this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn8.Caption = StringTable.GetString2(-1716684183);
        this.gridColumn8.ColumnEdit = this.repositoryItemTextEdit4;
        this.gridColumn8.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.gridColumn8.FieldName = StringTable.GetString2(-1716684197);
        this.gridColumn8.Name = StringTable.GetString2(-1716684212);
        this.gridColumn8.OptionsColumn.AllowEdit = false;
        this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn8.OptionsColumn.ReadOnly = true;
        this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn8.OptionsFilter.AllowFilter = false;
        this.gridColumn8.Visible = true;
        this.gridColumn8.VisibleIndex = 4;
        this.gridColumn8.Width = 40;
        this.repositoryItemTextEdit4.AutoHeight = false;
        this.repositoryItemTextEdit4.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repositoryItemTextEdit4.Name = StringTable.GetString2(-1716684228);
        this.gridColumn9.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn9.AppearanceCell.Options.UseFont = true;
        this.gridColumn9.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.gridColumn9.AppearanceHeader.Options.UseFont = true;
        this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn9.Caption = StringTable.GetString2(-1716738430);
        this.gridColumn9.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.gridColumn9.FieldName = StringTable.GetString2(-1716738430);
        this.gridColumn9.Name = StringTable.GetString2(-1716684247);
        this.gridColumn9.OptionsColumn.AllowEdit = false;
        this.gridColumn9.OptionsColumn.AllowFocus = false;
        this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn9.OptionsColumn.ReadOnly = true;
        this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn9.OptionsFilter.AllowFilter = false;
        this.gridColumn9.Visible = true;
        this.gridColumn9.VisibleIndex = 5;
        this.gridColumn9.Width = 116;
        this.gridColumn10.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn10.AppearanceCell.Options.UseFont = true;
        this.gridColumn10.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.gridColumn10.AppearanceHeader.Options.UseFont = true;
        this.gridColumn10.Caption = StringTable.GetString2(-1716684281);
        this.gridColumn10.ColumnEdit = this.repositoryItemTextEdit5;
        this.gridColumn10.DisplayFormat.FormatString = StringTable.GetString2(-1716684279);
        this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.gridColumn10.FieldName = StringTable.GetString2(-1716697616);
        this.gridColumn10.Name = StringTable.GetString2(-1716697628);
        this.gridColumn10.OptionsColumn.AllowEdit = false;
        this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn10.OptionsColumn.ReadOnly = true;
        this.gridColumn10.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn10.OptionsFilter.AllowFilter = false;
        this.gridColumn10.OptionsFilter.ImmediateUpdateAutoFilter = false;
        this.gridColumn10.Width = 46;
        this.repositoryItemTextEdit5.AutoHeight = false;
        this.repositoryItemTextEdit5.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repositoryItemTextEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repositoryItemTextEdit5.Name = StringTable.GetString2(-1716697644);
        this.gridColumn11.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn11.AppearanceCell.Options.UseFont = true;
        this.gridColumn11.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn11.AppearanceHeader.Options.UseFont = true;
        this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn11.Caption = StringTable.GetString2(-1716697663);
        this.gridColumn11.ColumnEdit = this.repositoryItemTextEdit6;
        this.gridColumn11.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.gridColumn11.FieldName = StringTable.GetString2(-1716697675);
        this.gridColumn11.Name = StringTable.GetString2(-1716697691);
        this.gridColumn11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn11.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn11.OptionsFilter.AllowFilter = false;
        this.gridColumn11.Width = 26;
        this.repositoryItemTextEdit6.AutoHeight = false;
        this.repositoryItemTextEdit6.Name = StringTable.GetString2(-1716697708);
        this.gridColumn12.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn12.AppearanceCell.Options.UseFont = true;
        this.gridColumn12.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn12.AppearanceHeader.Options.UseFont = true;
        this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn12.Caption = StringTable.GetString2(-1716697728);
        this.gridColumn12.ColumnEdit = this.repositoryItemTextEdit7;
        this.gridColumn12.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.gridColumn12.FieldName = StringTable.GetString2(-1716697740);
        this.gridColumn12.Name = StringTable.GetString2(-1716697756);
        this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn12.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn12.OptionsFilter.AllowFilter = false;
        this.gridColumn12.Width = 26;
        this.repositoryItemTextEdit7.AutoHeight = false;
        this.repositoryItemTextEdit7.Name = StringTable.GetString2(-1716697773);
        this.gridColumn13.AppearanceCell.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn13.AppearanceCell.Options.UseFont = true;
        this.gridColumn13.AppearanceHeader.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.gridColumn13.AppearanceHeader.Options.UseFont = true;
        this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
        this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn13.Caption = StringTable.GetString2(-1716697777);
        this.gridColumn13.ColumnEdit = this.repositoryItemTextEdit8;
        this.gridColumn13.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.gridColumn13.FieldName = StringTable.GetString2(-1716697805);
        this.gridColumn13.Name = StringTable.GetString2(-1716697821);
        this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn13.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn13.OptionsFilter.AllowFilter = false;
        this.gridColumn13.Width = 26;
        this.repositoryItemTextEdit8.AutoHeight = false;
        this.repositoryItemTextEdit8.Name = StringTable.GetString2(-1716697838);
        this.repositoryItemTextEdit9.Appearance.Options.UseTextOptions = true;
        this.repositoryItemTextEdit9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.repositoryItemTextEdit9.AutoHeight = false;
        this.repositoryItemTextEdit9.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.repositoryItemTextEdit9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repositoryItemTextEdit9.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repositoryItemTextEdit9.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repositoryItemTextEdit9.Name = StringTable.GetString2(-1716697842);
        this.totalsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.totalsPanel.Controls.Add(this.discountEdit);
        this.totalsPanel.Controls.Add(this.discountLabel);
        this.totalsPanel.Controls.Add(this.changeEdit);
        this.totalsPanel.Controls.Add(this.changeLabel);
        this.totalsPanel.Controls.Add(this.piecesEdit);
        this.totalsPanel.Controls.Add(this.countEdit);
        this.totalsPanel.Controls.Add(this.countLabel);
        this.totalsPanel.Controls.Add(this.totalWeightEdit);
        this.totalsPanel.Controls.Add(this.totalWeightLabel);
        this.totalsPanel.Controls.Add(this.paidLabel);
        this.totalsPanel.Controls.Add(this.totalEdit);
        this.totalsPanel.Controls.Add(this.paidEdit);
        this.totalsPanel.Controls.Add(this.tareEdit);
        this.totalsPanel.Controls.Add(this.grossEdit);
        this.totalsPanel.Controls.Add(this.netEdit);
        this.totalsPanel.Controls.Add(this.quantityEdit);
        this.totalsPanel.Controls.Add(this.summaryLabel);
        this.totalsPanel.Controls.Add(this.summaryEdit);
        this.totalsPanel.Controls.Add(this.tareLabel);
        this.totalsPanel.Controls.Add(this.grossLabel);
        this.totalsPanel.Controls.Add(this.netLabel);
        this.totalsPanel.Controls.Add(this.quantityLabel);
        this.totalsPanel.Controls.Add(this.statusLabel);
        this.totalsPanel.Controls.Add(this.piecesLabel);
        this.totalsPanel.Dock = DockStyle.Right;
        this.totalsPanel.Location = new Point(693, 0);
        this.totalsPanel.Name = StringTable.GetString2(-1716697863);
        this.totalsPanel.Size = new Size(271, 708);
        this.totalsPanel.TabIndex = 1;
        this.changeEdit.EditValue = 0m;
        this.changeEdit.Enabled = false;
        this.changeEdit.Location = new Point(20, 530);
        this.changeEdit.Name = StringTable.GetString2(-1716697888);
        this.changeEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.changeEdit.Properties.Appearance.ForeColor = Color.Black;
        this.changeEdit.Properties.Appearance.Options.UseFont = true;
        this.changeEdit.Properties.Appearance.Options.UseForeColor = true;
        this.changeEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.changeEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.changeEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.changeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.changeEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.changeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.changeEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.changeEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.changeEdit.Size = new Size(239, 32);
        this.changeEdit.TabIndex = 42;
        this.changeLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.changeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.changeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.changeLabel.Location = new Point(20, 507);
        this.changeLabel.Name = StringTable.GetString2(-1716683970);
        this.changeLabel.Size = new Size(138, 23);
        this.changeLabel.TabIndex = 43;
        this.changeLabel.Text = StringTable.GetString2(-1716697889);
        this.piecesEdit.EditValue = 0m;
        this.piecesEdit.Enabled = false;
        this.piecesEdit.Location = new Point(155, 82);
        this.piecesEdit.Name = StringTable.GetString2(-1716697905);
        this.piecesEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.piecesEdit.Properties.Appearance.ForeColor = Color.Black;
        this.piecesEdit.Properties.Appearance.Options.UseFont = true;
        this.piecesEdit.Properties.Appearance.Options.UseForeColor = true;
        this.piecesEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.piecesEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.piecesEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.piecesEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.piecesEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.piecesEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.piecesEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.piecesEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.piecesEdit.Size = new Size(104, 26);
        this.piecesEdit.TabIndex = 40;
        this.countEdit.EditValue = 0m;
        this.countEdit.Enabled = false;
        this.countEdit.Location = new Point(20, 82);
        this.countEdit.Name = StringTable.GetString2(-1716697934);
        this.countEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.countEdit.Properties.Appearance.ForeColor = Color.Black;
        this.countEdit.Properties.Appearance.Options.UseFont = true;
        this.countEdit.Properties.Appearance.Options.UseForeColor = true;
        this.countEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.countEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.countEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.countEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.countEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.countEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.countEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.countEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.countEdit.Size = new Size(104, 26);
        this.countEdit.TabIndex = 38;
        this.countLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.countLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.countLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.countLabel.Location = new Point(20, 60);
        this.countLabel.Name = StringTable.GetString2(-1716773635);
        this.countLabel.Size = new Size(104, 23);
        this.countLabel.TabIndex = 39;
        this.countLabel.Text = StringTable.GetString2(-1716697948);
        this.totalWeightEdit.EditValue = 0m;
        this.totalWeightEdit.Enabled = false;
        this.totalWeightEdit.Location = new Point(20, 28);
        this.totalWeightEdit.Name = StringTable.GetString2(-1716748132);
        this.totalWeightEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.totalWeightEdit.Properties.Appearance.ForeColor = Color.Black;
        this.totalWeightEdit.Properties.Appearance.Options.UseFont = true;
        this.totalWeightEdit.Properties.Appearance.Options.UseForeColor = true;
        this.totalWeightEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalWeightEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalWeightEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalWeightEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalWeightEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalWeightEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalWeightEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.totalWeightEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.totalWeightEdit.Size = new Size(239, 32);
        this.totalWeightEdit.TabIndex = 36;
        this.totalWeightLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.totalWeightLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.totalWeightLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.totalWeightLabel.Location = new Point(20, 4);
        this.totalWeightLabel.Name = StringTable.GetString2(-1716773465);
        this.totalWeightLabel.Size = new Size(108, 23);
        this.totalWeightLabel.TabIndex = 37;
        this.totalWeightLabel.Text = StringTable.GetString2(-1716697965);
        this.paidLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.paidLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.paidLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.paidLabel.Location = new Point(20, 568);
        this.paidLabel.Name = StringTable.GetString2(-1716773520);
        this.paidLabel.Size = new Size(108, 23);
        this.paidLabel.TabIndex = 34;
        this.paidLabel.Text = StringTable.GetString2(-1716697983);
        this.totalEdit.EditValue = 0m;
        this.totalEdit.Enabled = false;
        this.totalEdit.Location = new Point(20, 659);
        this.totalEdit.Name = StringTable.GetString2(-1716697987);
        this.totalEdit.Properties.Appearance.BackColor = Color.SandyBrown;
        this.totalEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.totalEdit.Properties.Appearance.ForeColor = Color.Black;
        this.totalEdit.Properties.Appearance.Options.UseBackColor = true;
        this.totalEdit.Properties.Appearance.Options.UseFont = true;
        this.totalEdit.Properties.Appearance.Options.UseForeColor = true;
        this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.totalEdit.Size = new Size(239, 36);
        this.totalEdit.TabIndex = 33;
        this.paidEdit.EditValue = 0m;
        this.paidEdit.Enabled = false;
        this.paidEdit.Location = new Point(20, 590);
        this.paidEdit.Name = StringTable.GetString2(-1716698008);
        this.paidEdit.Properties.Appearance.BackColor = Color.Lime;
        this.paidEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.paidEdit.Properties.Appearance.ForeColor = Color.Black;
        this.paidEdit.Properties.Appearance.Options.UseBackColor = true;
        this.paidEdit.Properties.Appearance.Options.UseFont = true;
        this.paidEdit.Properties.Appearance.Options.UseForeColor = true;
        this.paidEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.paidEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.paidEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.paidEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.paidEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.paidEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.paidEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.paidEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.paidEdit.Size = new Size(239, 36);
        this.paidEdit.TabIndex = 32;
        this.tareEdit.EditValue = 0m;
        this.tareEdit.Enabled = false;
        this.tareEdit.Location = new Point(20, 469);
        this.tareEdit.Name = StringTable.GetString2(-1716698024);
        this.tareEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.tareEdit.Properties.Appearance.ForeColor = Color.Black;
        this.tareEdit.Properties.Appearance.Options.UseFont = true;
        this.tareEdit.Properties.Appearance.Options.UseForeColor = true;
        this.tareEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.tareEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.tareEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.tareEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.tareEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.tareEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.tareEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.tareEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.tareEdit.Size = new Size(239, 32);
        this.tareEdit.TabIndex = 10;
        this.grossEdit.EditValue = 0m;
        this.grossEdit.Enabled = false;
        this.grossEdit.Location = new Point(20, 410);
        this.grossEdit.Name = StringTable.GetString2(-1716698037);
        this.grossEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.grossEdit.Properties.Appearance.ForeColor = Color.Black;
        this.grossEdit.Properties.Appearance.Options.UseFont = true;
        this.grossEdit.Properties.Appearance.Options.UseForeColor = true;
        this.grossEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.grossEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.grossEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.grossEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.grossEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.grossEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.grossEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.grossEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.grossEdit.Size = new Size(239, 32);
        this.grossEdit.TabIndex = 8;
        this.netEdit.EditValue = 0m;
        this.netEdit.Enabled = false;
        this.netEdit.Location = new Point(20, 345);
        this.netEdit.Name = StringTable.GetString2(-1716698050);
        this.netEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.netEdit.Properties.Appearance.ForeColor = Color.Black;
        this.netEdit.Properties.Appearance.Options.UseFont = true;
        this.netEdit.Properties.Appearance.Options.UseForeColor = true;
        this.netEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.netEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.netEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.netEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.netEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.netEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.netEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.netEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.netEdit.Size = new Size(239, 32);
        this.netEdit.TabIndex = 6;
        this.quantityEdit.EditValue = 0m;
        this.quantityEdit.Enabled = false;
        this.quantityEdit.Location = new Point(20, 283);
        this.quantityEdit.Name = StringTable.GetString2(-1716698067);
        this.quantityEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.quantityEdit.Properties.Appearance.ForeColor = Color.Black;
        this.quantityEdit.Properties.Appearance.Options.UseFont = true;
        this.quantityEdit.Properties.Appearance.Options.UseForeColor = true;
        this.quantityEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.quantityEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.quantityEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.quantityEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.quantityEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.quantityEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.quantityEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.quantityEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.quantityEdit.Size = new Size(239, 32);
        this.quantityEdit.TabIndex = 4;
        this.summaryLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.summaryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.summaryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.summaryLabel.Location = new Point(20, 165);
        this.summaryLabel.Name = StringTable.GetString2(-1716764885);
        this.summaryLabel.Size = new Size(108, 23);
        this.summaryLabel.TabIndex = 3;
        this.summaryLabel.Text = StringTable.GetString2(-1716721872);
        this.summaryEdit.EditValue = StringTable.GetString2(-1716698083);
        this.summaryEdit.Enabled = false;
        this.summaryEdit.Location = new Point(20, 194);
        this.summaryEdit.Name = StringTable.GetString2(-1716697100);
        this.summaryEdit.Properties.Appearance.BackColor = Color.Yellow;
        this.summaryEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.summaryEdit.Properties.Appearance.ForeColor = Color.Black;
        this.summaryEdit.Properties.Appearance.Options.UseBackColor = true;
        this.summaryEdit.Properties.Appearance.Options.UseFont = true;
        this.summaryEdit.Properties.Appearance.Options.UseForeColor = true;
        this.summaryEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.summaryEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.summaryEdit.Properties.AutoHeight = false;
        this.summaryEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.summaryEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.summaryEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.summaryEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.summaryEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.summaryEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.summaryEdit.Size = new Size(239, 55);
        this.summaryEdit.TabIndex = 2;
        this.tareLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.tareLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.tareLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.tareLabel.Location = new Point(20, 446);
        this.tareLabel.Name = StringTable.GetString2(-1716773710);
        this.tareLabel.Size = new Size(138, 23);
        this.tareLabel.TabIndex = 11;
        this.tareLabel.Text = StringTable.GetString2(-1716697113);
        this.grossLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.grossLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.grossLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.grossLabel.Location = new Point(20, 384);
        this.grossLabel.Name = StringTable.GetString2(-1716773791);
        this.grossLabel.Size = new Size(108, 23);
        this.grossLabel.TabIndex = 9;
        this.grossLabel.Text = StringTable.GetString2(-1716697134);
        this.netLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.netLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.netLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.netLabel.Location = new Point(20, 320);
        this.netLabel.Name = StringTable.GetString2(-1716764941);
        this.netLabel.Size = new Size(108, 23);
        this.netLabel.TabIndex = 7;
        this.netLabel.Text = StringTable.GetString2(-1716697138);
        this.quantityLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.quantityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.quantityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.quantityLabel.Location = new Point(20, 259);
        this.quantityLabel.Name = StringTable.GetString2(-1716773755);
        this.quantityLabel.Size = new Size(108, 23);
        this.quantityLabel.TabIndex = 5;
        this.quantityLabel.Text = StringTable.GetString2(-1716697153);
        this.statusLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.statusLabel.Location = new Point(20, 638);
        this.statusLabel.Name = StringTable.GetString2(-1716697183);
        this.statusLabel.Size = new Size(239, 23);
        this.statusLabel.TabIndex = 35;
        this.statusLabel.Text = StringTable.GetString2(-1716697188);
        this.piecesLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.piecesLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.piecesLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.piecesLabel.Location = new Point(155, 60);
        this.piecesLabel.Name = StringTable.GetString2(-1716758431);
        this.piecesLabel.Size = new Size(109, 23);
        this.piecesLabel.TabIndex = 41;
        this.piecesLabel.Text = StringTable.GetString2(-1716764087);
        this.discountEdit.EditValue = 0m;
        this.discountEdit.Enabled = false;
        this.discountEdit.Location = new Point(20, 136);
        this.discountEdit.Name = StringTable.GetString2(-1716697204);
        this.discountEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.discountEdit.Properties.Appearance.ForeColor = Color.Black;
        this.discountEdit.Properties.Appearance.Options.UseFont = true;
        this.discountEdit.Properties.Appearance.Options.UseForeColor = true;
        this.discountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.discountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.discountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.discountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.discountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.discountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.discountEdit.Size = new Size(239, 26);
        this.discountEdit.TabIndex = 44;
        this.discountLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.discountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.discountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.discountLabel.Location = new Point(20, 114);
        this.discountLabel.Name = StringTable.GetString2(-1716734348);
        this.discountLabel.Size = new Size(104, 23);
        this.discountLabel.TabIndex = 45;
        this.discountLabel.Text = StringTable.GetString2(-1716697221);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(964, 708);
        base.Controls.Add(this.gridControl);
        base.Controls.Add(this.totalsPanel);
        base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
        base.Name = StringTable.GetString2(-1716697240);
        this.Text = StringTable.GetString2(-1716686305);
        this.Load += new EventHandler(this.TotalsGridForm_Load);
        ((global::System.ComponentModel.ISupportInitialize)this.gridControl).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.gridView).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit1).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit2).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox1).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit3).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit4).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit5).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit6).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit7).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit8).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit9).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.totalsPanel).EndInit();
        this.totalsPanel.ResumeLayout(false);
        ((global::System.ComponentModel.ISupportInitialize)this.changeEdit.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.piecesEdit.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.countEdit.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.totalWeightEdit.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.totalEdit.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.paidEdit.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.tareEdit.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.grossEdit.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.netEdit.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.quantityEdit.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.summaryEdit.Properties).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)this.discountEdit.Properties).EndInit();
        base.ResumeLayout(false);
    }
}
