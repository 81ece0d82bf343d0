/*
 * Lets the operator edit the rows of one database table in a DevExpress grid. Each accepted cell
 * edit is written straight to the database through the shared PostgresAccess object, and an audit
 * entry is written when the write succeeds. Load builds the right-click menu, fills the grid and
 * switches between editable and view-only mode. CellValueChanged turns a name entered on a row
 * with an empty code-column value into an insert, and turns every other edit into an update
 * filtered on that stored value. Delete checks access, asks for confirmation, deletes each
 * selected row in the database and then removes the successful rows from the grid. The handlers
 * depend on lib, which only exists once setupDatatable has run during Load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using DevExpress.Utils;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

public sealed class RecordEditorForm6 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Passed as the last audit argument for inserts and edits; deletes pass the user name returned
    /// by the access check instead.
    /// </summary>
    public string operatorNote = string.Empty;

    /// <summary>
    /// Database field names. CellValueChanged compares each one with e.Column.FieldName and uses it
    /// as a parameter or condition name. columnCashier_Code uses the same string key as
    /// gridColumn2's FieldName, and columnCashier_Name uses the same key as gridColumnName's.
    /// </summary>
    private string columnCashier_Code = StringTable.GetString2(-1716550781);
    private string columnCashier_Name = StringTable.GetString2(-1716708609);
    private string columnAddress = StringTable.GetString2(-1716550796);
    private string columnTelephone = StringTable.GetString2(-1716553792);
    private string columnPassword = StringTable.GetString2(-1716550791);
    private string columnCode = StringTable.GetString2(-1716550808);

    /// <summary>
    /// Table name passed to every insert, update and delete Prepare call.
    /// </summary>
    private string tName = StringTable.GetString2(-1716708605);


    System.ComponentModel.Container components;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    /// <summary>
    /// Stays null until setupDatatable runs on Load, and is set back to null by Cancel.
    /// </summary>
    private PostgresAccess lib;
    private PriceCalculator2 priceCalculator;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textTelephone;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboNumPosLevel;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private Bootstrapper bootstrapper;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textCode;
    private DevExpress.XtraEditors.LabelControl accLabel;
    /// <summary>
    /// Right-click grid menu; its item clicks come back through sb_Click.
    /// </summary>
    private MenuManager frm;

    // ---------------------------------------------------------------------------------

    public RecordEditorForm6()
    {
        InitializeComponent();
        // Runs the delete permission check in btnDelete_Click.
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    // ---------------------------------------------------------------------------------

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    // ---------------------------------------------------------------------------------

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm6));
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.textTelephone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.comboNumPosLevel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.textCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.accLabel = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textTelephone)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboNumPosLevel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textCode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        this.SuspendLayout();
        // 
        // gridControl
        // 
        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 0);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.GetString2(-1716756042);
        this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.textTelephone,
            this.comboNumPosLevel,
            this.repositoryItemTextEdit1,
            this.textCode});
        this.gridControl.Size = new System.Drawing.Size(594, 259);
        this.gridControl.TabIndex = 0;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumnName,
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn6});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsSelection.MultiSelect = true;
        this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView_CustomRowCellEdit);
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
        this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
        this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_InvalidRowException);
        this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_ValidateRow);
        this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseUp);
        // 
        // gridColumn2
        // 
        this.gridColumn2.Caption = StringTable.GetString2(-1716550844);
        this.gridColumn2.FieldName = StringTable.GetString2(-1716550781);
        this.gridColumn2.Name = StringTable.GetString2(-1716561286);
        this.gridColumn2.Width = 50;
        // 
        // gridColumnName
        // 
        this.gridColumnName.Caption = StringTable.GetString2(-1716776763);
        this.gridColumnName.ColumnEdit = this.repositoryItemTextEdit1;
        this.gridColumnName.FieldName = StringTable.GetString2(-1716708609);
        this.gridColumnName.Name = StringTable.GetString2(-1716732839);
        this.gridColumnName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumnName.OptionsFilter.AllowAutoFilter = false;
        this.gridColumnName.OptionsFilter.AllowFilter = false;
        this.gridColumnName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringTable.GetString2(-1716776633), string.Empty)});
        this.gridColumnName.Visible = true;
        this.gridColumnName.VisibleIndex = 0;
        this.gridColumnName.Width = 70;
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.MaxLength = 20;
        this.repositoryItemTextEdit1.Name = StringTable.GetString2(-1716550862);
        // 
        // gridColumn3
        // 
        this.gridColumn3.Caption = StringTable.GetString2(-1716550876);
        this.gridColumn3.FieldName = StringTable.GetString2(-1716550796);
        this.gridColumn3.Name = StringTable.GetString2(-1716611818);
        this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn3.OptionsFilter.AllowFilter = false;
        this.gridColumn3.Visible = true;
        this.gridColumn3.VisibleIndex = 1;
        this.gridColumn3.Width = 155;
        // 
        // gridColumn1
        // 
        this.gridColumn1.Caption = StringTable.GetString2(-1716684197);
        this.gridColumn1.ColumnEdit = this.textTelephone;
        this.gridColumn1.FieldName = StringTable.GetString2(-1716553792);
        this.gridColumn1.Name = StringTable.GetString2(-1716684212);
        this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn1.OptionsFilter.AllowFilter = false;
        this.gridColumn1.Visible = true;
        this.gridColumn1.VisibleIndex = 2;
        this.gridColumn1.Width = 63;
        // 
        // textTelephone
        // 
        this.textTelephone.AutoHeight = false;
        this.textTelephone.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.textTelephone.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.textTelephone.Name = StringTable.GetString2(-1716550871);
        // 
        // gridColumn4
        // 
        this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn4.Caption = StringTable.GetString2(-1716706191);
        this.gridColumn4.ColumnEdit = this.comboNumPosLevel;
        this.gridColumn4.FieldName = StringTable.GetString2(-1716550791);
        this.gridColumn4.Name = StringTable.GetString2(-1716550905);
        this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn4.OptionsFilter.AllowFilter = false;
        this.gridColumn4.Visible = true;
        this.gridColumn4.VisibleIndex = 3;
        this.gridColumn4.Width = 63;
        // 
        // comboNumPosLevel
        // 
        this.comboNumPosLevel.AutoHeight = false;
        this.comboNumPosLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.comboNumPosLevel.Name = StringTable.GetString2(-1716550923);
        // 
        // gridColumn6
        // 
        this.gridColumn6.Caption = StringTable.GetString2(-1716550938);
        this.gridColumn6.ColumnEdit = this.textCode;
        this.gridColumn6.FieldName = StringTable.GetString2(-1716550808);
        this.gridColumn6.Name = StringTable.GetString2(-1716550976);
        this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn6.OptionsFilter.AllowFilter = false;
        this.gridColumn6.Visible = true;
        this.gridColumn6.VisibleIndex = 4;
        this.gridColumn6.Width = 150;
        // 
        // textCode
        // 
        this.textCode.AutoHeight = false;
        this.textCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.textCode.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.textCode.Name = StringTable.GetString2(-1716551002);
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.accLabel);
        this.panelControl1.Controls.Add(this.btnDelete);
        this.panelControl1.Controls.Add(this.btnCancel);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControl1.Location = new System.Drawing.Point(0, 259);
        this.panelControl1.Name = StringTable.GetString2(-1716773412);
        this.panelControl1.Size = new System.Drawing.Size(594, 47);
        this.panelControl1.TabIndex = 1;
        // 
        // btnDelete
        // 
        this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)));
        this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
        this.btnDelete.Location = new System.Drawing.Point(12, 8);
        this.btnDelete.Name = StringTable.GetString2(-1716765294);
        this.btnDelete.Size = new System.Drawing.Size(88, 30);
        this.btnDelete.TabIndex = 0;
        this.btnDelete.Text = StringTable.GetString2(-1716765309);
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnCancel.Location = new System.Drawing.Point(494, 8);
        this.btnCancel.Name = StringTable.GetString2(-1716754758);
        this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.btnCancel.Size = new System.Drawing.Size(88, 30);
        this.btnCancel.TabIndex = 1;
        this.btnCancel.Text = StringTable.GetString2(-1716754773);
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // accLabel
        // 
        this.accLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.accLabel.Appearance.ForeColor = System.Drawing.Color.Red;
        this.accLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.accLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.accLabel.Location = new System.Drawing.Point(114, 3);
        this.accLabel.Name = StringTable.GetString2(-1716683970);
        this.accLabel.Size = new System.Drawing.Size(369, 41);
        this.accLabel.TabIndex = 7;
        this.accLabel.Text = StringTable.GetString2(-1716551009);
        // 
        // RecordEditorForm6
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(594, 306);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.panelControl1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716551138);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.GetString2(-1716611115);
        this.Load += new System.EventHandler(this.RecordEditorForm6_Load);
        this.Resize += new System.EventHandler(this.RecordEditorForm6_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textTelephone)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboNumPosLevel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textCode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    // ---------------------------------------------------------------------------------

    private void setupDatatable()
    {
        // The menu's action handler is sb_Click, which routes a matching item to the same delete
        // path as the button.
        frm = new MenuManager(this);
        frm.SetPopupOptions(false, true);
        frm.BuildStandardMenu(false, false, true, false, false);
        frm.AddActionHandler(new MenuManager.MenuActionHandler(sb_Click));

        lib = new PostgresAccess(SharedState.CurrentSession);
        lib.Prepare(StringTable.GetString2(-1716548105));
        DataTable dt = null;
        // A Fill result above zero returns at once, so the grid gets no data source, the formats
        // below are not applied and the combo stays empty.
        if (lib.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) { return; }
        gridControl.DataSource = dt;
        BeepPlayer.FormatAmount(textTelephone);
        BeepPlayer.FormatInteger(gridColumn1);
        BeepPlayer.FormatInteger(textCode);
        BeepPlayer.FormatAmount(gridColumn6);
        dt = null;
        // Loop bound is inclusive, so the combo gets the sixteen values 0 to 15. That combo edits
        // gridColumn4, whose field key is the same one columnPassword holds.
        for (int i = 0; i <= 15; i++)
        {
            comboNumPosLevel.Items.Add(i);
        }

    }
    // ---------------------------------------------------------------------------------

    private void gridView_MouseUp(object sender, MouseEventArgs e)
    {

        // The menu opens only outside view-only mode. The grid's built-in popup is cancelled in
        // gridView_PopupMenuShowing, so this is the only menu shown.
        if (Settings2.CurrentMode != Settings2.AppMode.ViewOnly && e.Button == MouseButtons.Right)
            frm.ShowGridMenu(gridControl, e.Location, Control.MousePosition);

    }
    // ---------------------------------------------------------------------------------

    void sb_Click(object sender, object item)
    {
        // The item's text is compared with a stored string. A match reuses the button handler with
        // null arguments, so the access check and confirmation still run.
        if (item.ToString().Equals(StringTable.GetString2(-1716756297)))
        {
            btnDelete_Click(null, null);
        }
    }
    // ---------------------------------------------------------------------------------

    private void RecordEditorForm6_Load(object sender, EventArgs e)
    {
        // Setup has to finish before the mode is applied, because it creates lib and binds the
        // data that the editable flag governs.
        setupDatatable();
        if (Settings2.CurrentMode == Settings2.AppMode.ViewOnly)
        {
            btnDelete.Visible = false;
            gridView.OptionsBehavior.Editable = false;
        }
        else
        {
            btnDelete.Visible = true;
            gridView.OptionsBehavior.Editable = true;
        }

    }
    // ---------------------------------------------------------------------------------

    private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        // For a row bound to a DataTable, an unset cell holds DBNull, whose ToString is empty. A
        // row that has not been saved yet therefore yields an empty old_value. new_value already
        // holds the edited name, because this event is raised after the cell changes.
        string old_value = gridView.GetRowCellValue(e.RowHandle, columnCashier_Code).ToString();
        string new_value = gridView.GetRowCellValue(e.RowHandle, columnCashier_Name).ToString();

        object obj_value = e.Value;

        // Acts only when the name differs from the value stored in the code column.
        if (e.Column.FieldName.Equals(columnCashier_Name))
        {
            if (new_value.Equals(old_value) == false)
            {
                // An empty code-column value marks a row that has not been inserted yet.
                if (old_value.Equals(string.Empty))
                {
                    // Insert Record
                    if (obj_value.ToString().Trim().Equals(string.Empty) == false)
                    {

                        // Address and telephone are added only when they are non-blank, so blank
                        // cells are left out of the insert instead of being sent as empty text.
                        lib.Prepare(PostgresAccess.ConnectionPhase.Insert, tName);
                        lib.AddParameter(columnCashier_Name, obj_value);
                        object address_value = gridView.GetRowCellValue(e.RowHandle, columnAddress);
                        if (address_value != null && address_value.ToString().Trim().Equals(string.Empty) == false)
                            lib.AddParameter(columnAddress, address_value);
                        object telephone_value = gridView.GetRowCellValue(e.RowHandle, columnTelephone);
                        if (telephone_value != null && telephone_value.ToString().Trim().Equals(string.Empty) == false)
                            lib.AddParameter(columnTelephone, telephone_value);
                        // An Execute result of 0 counts as success. Copying the name into the code
                        // column makes the next name edit take the update branch. Example: a new
                        // row named A is inserted and its code becomes A. Renaming it to B gives
                        // old_value A, so the update's condition compares the name column with A.
                        if (lib.Execute() == 0)
                        {
                            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Salesperson, obj_value.ToString(), StringTable.GetString2(-1716548205), EmptyMarker.AuditSeverity.Add, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, operatorNote);
                            gridView.SetRowCellValue(e.RowHandle, columnCashier_Code, new_value);
                        }
                    }

                }
                else
                {
                    // A blank new name makes no database call.
                    if (obj_value.ToString().Trim().Equals(string.Empty) == false)
                    {
                        lib.Prepare(PostgresAccess.ConnectionPhase.Update, tName);
                        lib.AddParameter(columnCashier_Name, obj_value);
                        // Filters on the name column using the value previously stored in the code
                        // column, not the newly typed name.
                        lib.AddCondition(columnCashier_Name, StringTable.GetString2(-1716768230), old_value, string.Empty);
                        if (lib.Execute() == 0)
                        {
                            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Salesperson, obj_value.ToString(), StringTable.GetString2(-1716548233), EmptyMarker.AuditSeverity.Edit, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, operatorNote);
                            gridView.SetRowCellValue(e.RowHandle, columnCashier_Code, new_value);
                        }
                    }
                }
            }
        }
        else if (e.Column.FieldName.Equals(columnAddress))
        {

            // The address, telephone, password and code branches follow one pattern: only a
            // non-blank value causes an update of that single column, filtered the same way. The
            // audit entry records old_value as the record identifier.
            if (obj_value.ToString().Trim().Equals(string.Empty) == false)
            {
                lib.Prepare(PostgresAccess.ConnectionPhase.Update, tName);
                lib.AddParameter(columnAddress, obj_value);
                lib.AddCondition(columnCashier_Name, StringTable.GetString2(-1716768230), old_value, string.Empty);
                if (lib.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Salesperson, old_value, StringTable.GetString2(-1716548233), EmptyMarker.AuditSeverity.Edit, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, operatorNote);
                }
            }

        }
        else if (e.Column.FieldName.Equals(columnTelephone))
        {
            if (obj_value.ToString().Trim().Equals(string.Empty) == false)
            {
                lib.Prepare(PostgresAccess.ConnectionPhase.Update, tName);
                lib.AddParameter(columnTelephone, obj_value);
                lib.AddCondition(columnCashier_Name, StringTable.GetString2(-1716768230), old_value, string.Empty);
                if (lib.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Salesperson, old_value, StringTable.GetString2(-1716548233), EmptyMarker.AuditSeverity.Edit, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, operatorNote);
                }
            }
        }

        else if (e.Column.FieldName.Equals(columnPassword))
        {
            if (obj_value.ToString().Trim().Equals(string.Empty) == false)
            {
                lib.Prepare(PostgresAccess.ConnectionPhase.Update, tName);
                lib.AddParameter(columnPassword, obj_value);
                lib.AddCondition(columnCashier_Name, StringTable.GetString2(-1716768230), old_value, string.Empty);
                if (lib.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Salesperson, old_value, StringTable.GetString2(-1716548233), EmptyMarker.AuditSeverity.Edit, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, operatorNote);
                }
            }
        }
        else if (e.Column.FieldName.Equals(columnCode))
        {
            if (obj_value.ToString().Trim().Equals(string.Empty) == false)
            {
                lib.Prepare(PostgresAccess.ConnectionPhase.Update, tName);
                lib.AddParameter(columnCode, obj_value);
                lib.AddCondition(columnCashier_Name, StringTable.GetString2(-1716768230), old_value, string.Empty);
                if (lib.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Salesperson, old_value, StringTable.GetString2(-1716548233), EmptyMarker.AuditSeverity.Edit, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, operatorNote);
                }
            }
        }

    }
    // -------------------------------------------------------------------------------

    private void gridView_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        // A failed read, such as a null cell, returns with e.Valid still true, so the row is
        // accepted without a message.
        string cashier_code = string.Empty;
        try
        {
            cashier_code = gridView.GetRowCellValue(e.RowHandle, columnCashier_Name).ToString();
        }
        catch (Exception)
        {
            return;
        }


        string data = cashier_code;
        
        // A blank or whitespace-only name marks the row invalid and shows a message, which keeps
        // the row from being committed.
        if (data.Trim().Equals(string.Empty))
        {    e.Valid = false;
            MessageBox.Show(StringTable.GetString2(-1716548243), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return; }
    }
    // -------------------------------------------------------------------------------

    private void gridView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        // Turns off the grid's own error handling for rejected rows, because ValidateRow has
        // already shown its message.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    // -------------------------------------------------------------------------------

    private void RecordEditorForm6_Resize(object sender, EventArgs e)
    {
     
    }
    // -------------------------------------------------------------------------------

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // Drops the shared data access object before closing; the Cancel button is also the form's
        // CancelButton.
        lib = null;
       this.Close();
    }
    // -------------------------------------------------------------------------------

    private void btnDelete_Click(object sender, EventArgs e)
    {

        string lastUserName;
        // A failed check returns at once. On success, lastUserName is recorded in each delete
        // audit entry.
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716537147), Bootstrapper.AccessLevel.Delete, true, out lastUserName))
        {
            return;
        }
        string cashier_code = string.Empty;
        int deleted_count = 0;
        // With nothing selected, a message is shown and nothing is deleted.
        if (gridView.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // One confirmation covers the whole selection.
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716548296), cashier_code), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        Dictionary<int, bool> myDic = new Dictionary<int, bool>(); ;
        // Each selected row is first deleted in the database, and its result is stored under its
        // row handle.
        foreach (int gr in gridView.GetSelectedRows())
        {
            deleted_count++;
            cashier_code = gridView.GetRowCellValue(gr, columnCashier_Name).ToString();
            bool deleted = deleted_from_cashir(cashier_code, lastUserName);
            myDic.Add(gr, deleted);
        }

        // Rows are removed from the grid in descending handle order, so each removal leaves the
        // remaining handles unchanged. Example: with rows 2 and 5 selected, removing 2 first would
        // shift row 5 to handle 4, so 5 is removed first.
        var orderedDic = myDic.OrderByDescending(x => x.Key);

        foreach (var v in orderedDic)
        {
            Console.WriteLine(StringTable.GetString2(-1716742726), v.Key, v.Value);
            // Only rows whose database delete succeeded are removed from the grid; failed rows
            // stay visible.
            if (v.Value)
                gridView.DeleteRow(v.Key);
        }


        if (deleted_count == 0)
        
        {  MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;    }
        

    }
    // -------------------------------------------------------------------------------

    private bool deleted_from_cashir(string cashier_code, string lastUserName)
    {
        // Returns true only when Execute returns 0, and only then writes the delete audit entry. A
        // DataException is logged and gives false; other exceptions reach the caller.
        bool status = false;
        try
        {

            lib.Prepare(PostgresAccess.ConnectionPhase.Delete, tName);
            lib.AddCondition(columnCashier_Name, StringTable.GetString2(-1716768230), cashier_code, string.Empty);
            if (lib.Execute() == 0)
            {
                status = true;
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Salesperson, cashier_code, StringTable.GetString2(-1716548342), EmptyMarker.AuditSeverity.Delete, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, lastUserName);

            }
        }
        catch (DataException ex)
        {
            ErrorReporter2.Log(string.Format(StringTable.GetString2(-1716548369), cashier_code), ex.Message);
        }

        return status;

    }
    // -------------------------------------------------------------------------------

    private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Cancels the grid's built-in menu so that only the MenuManager menu from gridView_MouseUp
        // appears.
        e.Allow = false;
    }
    // -------------------------------------------------------------------------------

    private void gridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        string column_name = e.Column.FieldName;
        object cv ;
        decimal d,d2;
        int handle = e.RowHandle;
        cv = e.CellValue;

        // Null and DBNull cells, such as those on the new-item row, are left alone.
        if (cv == null) return;
        if (cv == System.DBNull.Value) return;

        // The telephone and code fields use the same string keys as columnTelephone and
        // columnCode. A negative value is written back as its absolute value, so -5 becomes 5.
        // Non-negative values cause no write.
        if (column_name.Equals(StringTable.GetString2(-1716553792)))
        {
            d = default(decimal);
            d = Convert.ToDecimal(cv);
            if (d < 0)
            {
                d = Math.Abs(d);
                gridView.SetRowCellValue(handle, column_name, d);
            }

        }

        else if (column_name.Equals(StringTable.GetString2(-1716550808)))
        {
            d2 = default(decimal);
            d2 = Convert.ToDecimal(cv);
            if (d2 < 0)
            {
                d2 = Math.Abs(d2);
                gridView.SetRowCellValue(handle, column_name, d2);
            }
        }
     
    }
    // -------------------------------------------------------------------------------
}
