/*
 * A dialog that adds or edits one record made of a code, a name and a type, and saves it through
 * PostgresAccess. The parameterless constructor opens it in add mode (Tambah). The string
 * constructor opens it in Edit mode and keeps the code of the record to load. On load the form is
 * reset to defaults, and in Edit mode LoadData then fills it from the stored row. Save checks the
 * three fields, then inserts, or updates the row whose code equals _originalCode. After a
 * successful save it writes an audit entry, refreshes matching list forms and shows a message.
 */
using System;

public sealed class EntryEditForm5 : DevExpress.XtraEditors.XtraForm
{
    #region konstanta

    /// <summary>
    /// SaveData uses this instance, and LoadData replaces it with a new one built from the current
    /// session.
    /// </summary>
    private PostgresAccess _dataAccess;
    private LookupBinder _lookupBinder;
    private LookupService _lookupService;
    private PriceCalculator2 _priceCalculator;
    private BeepPlayer.EditMode _editMode;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.TextEdit txtCode;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraEditors.LabelControl lblCode;
    private DevExpress.XtraEditors.LabelControl lblName;
    private DevExpress.XtraEditors.LabelControl lblType;
    private DevExpress.XtraEditors.ComboBoxEdit cboType;
    #endregion

    #region variablel
    System.Data.DataTable _table = new System.Data.DataTable(StringTable.GetString2(-1716744698));
    /// <summary>
    /// Holds the stored code of the record being edited and is the key of the update condition. It
    /// is set on load, set to the new code after a successful update, and cleared after a
    /// successful insert.
    /// </summary>
    string _originalCode = string.Empty;
    /// <summary>
    /// Taken from the loaded row. When it is false, the form is made read-only.
    /// </summary>
    bool _isActive = true;
    /// <summary>
    /// Public and passed as the last audit argument. The caller sets it, and it stays empty
    /// otherwise.
    /// </summary>
    public string operatorName = string.Empty;
    #endregion

    #region constructor
    public EntryEditForm5()
    {
        InitializeComponent();
        _dataAccess = new PostgresAccess(SharedState.CurrentSession);
        _lookupBinder = new LookupBinder();
        _lookupService = new LookupService(SharedState.CurrentSession);
        _editMode = BeepPlayer.EditMode.Tambah;
        _originalCode = string.Empty;
        _isActive = true;
        _priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Edit mode. The given code is looked up on load and also used as the update key, so a save
    /// with no loaded row targets that code.
    /// </summary>
    public EntryEditForm5(string code)
    {
        InitializeComponent();
        _dataAccess = new PostgresAccess(SharedState.CurrentSession);
        _lookupBinder = new LookupBinder();
        _lookupService = new LookupService(SharedState.CurrentSession);
        _editMode = BeepPlayer.EditMode.Edit;
        _originalCode = code;
        _isActive = true;
        _priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    #endregion

    #region function

    /// <summary>
    /// Reset runs first so the type list and defaults exist before LoadData overwrites them.
    /// </summary>
    private void EntryEditForm5_Load(object sender, System.EventArgs e)
    {
        ResetForm();
        if (_editMode == BeepPlayer.EditMode.Edit)
        {
            LoadData();
        }
    }

    /// <summary>
    /// Re-enables every input and shows Save again, which undoes DisableEditing. The type list is
    /// cleared before three fixed entries are added, so repeated resets do not duplicate items. The
    /// third entry is selected by default.
    /// </summary>
    private void ResetForm()
    {
        txtCode.Enabled = true;
        txtName.Enabled = true;
        cboType.Enabled = true;
        btnSave.Visible = true;
        txtCode.EditValue = string.Empty;
        txtName.EditValue = string.Empty;
        cboType.Properties.Items.Clear();
        cboType.Properties.Items.Add(StringTable.GetString2(-1716776468));
        cboType.Properties.Items.Add(StringTable.GetString2(-1716776484));
        cboType.Properties.Items.Add(StringTable.GetString2(-1716776450));
        cboType.EditValue = StringTable.GetString2(-1716776450);
    }

    /// <summary>
    /// Hiding Save as well as disabling the inputs means an inactive record cannot be saved from
    /// this form.
    /// </summary>
    private void DisableEditing()
    {
        txtCode.Enabled = false;
        txtName.Enabled = false;
        cboType.Enabled = false;
        btnSave.Visible = false;
    }

    /// <summary>
    /// Queries by _originalCode and uses only the first returned row. When no row comes back, the
    /// form stays at its reset defaults.
    /// </summary>
    private void LoadData()
    {
        System.Data.DataTable table = new System.Data.DataTable(StringTable.GetString2(-1716771368));
        _dataAccess = new PostgresAccess(SharedState.CurrentSession);
        _dataAccess.Prepare(StringTable.GetString2(-1716745737));
        _dataAccess.AddParameter(StringTable.GetString2(-1716745794), _originalCode);
        // The table is passed by ref below. If it comes back null, the check after the reset stops
        // loading with an empty form.
        table = null;
        // A positive return from Fill ends loading here, before the second reset, so the form
        // keeps the defaults set on load.
        if (_dataAccess.Fill(StringTable.GetString2(-1716745814), ref table, true) > 0) { return; }

        // Clears the fields again before the row values are written into them.
        ResetForm();
        if (table == null) { return; }
        if (table.Rows.Count > 0)
        {
            System.Data.DataRow row = table.Rows[0];
            txtCode.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777239)]);
            txtName.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777274)]);
            cboType.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716745852)]);
            _isActive = BeepPlayer.ToBool(row[StringTable.GetString2(-1716745872)]);
            if (!_isActive)
            {
                DisableEditing();
            }
            // Taken from the control text, so the update condition matches the code exactly as it
            // was displayed.
            _originalCode = txtCode.Text;
        }
    }

    /// <summary>
    /// Checks code, name, then type, each after Trim. The first empty field gets a warning and
    /// focus, and nothing is saved. Only an Execute result of exactly 0 counts as success.
    /// </summary>
    private void SaveData()
    {
        // Starts at -1 so that a caught DataException leaves it non-zero and the error path runs.
        int result = -1;
        string errorMessage = string.Empty;

        if (txtCode.Text.Trim().Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716745886), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            txtCode.Focus();
            return;
        }
        if (txtName.Text.Trim().Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716745915), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            txtName.Focus();
            return;
        }

        if (cboType.Text.Trim().Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716745928), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            cboType.Focus();
            return;
        }

        if (_editMode == BeepPlayer.EditMode.Tambah)
        {
            _dataAccess.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716745983));
            _dataAccess.AddParameter(StringTable.GetString2(-1716777239), txtCode.EditValue);
            _dataAccess.AddParameter(StringTable.GetString2(-1716777274), txtName.EditValue);
            _dataAccess.AddParameter(StringTable.GetString2(-1716745852), cboType.EditValue);
            // The active flag is written as true on every insert and update.
            _dataAccess.AddParameter(StringTable.GetString2(-1716745872), true);
            try
            {
                result = -1;
                result = _dataAccess.Execute();
            }
            catch (System.Data.DataException exception)
            {
                // Only DataException is caught. Its message, plus a fixed suffix, is passed to
                // ErrorReporter2. Any other exception leaves the method.
                errorMessage = errorMessage + exception.Message + StringTable.GetString2(-1716765719);
            }
            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Method, StringTable.GetString2(-1716745990), StringTable.GetString2(-1716746030), string.Empty, txtCode.EditValue.ToString(), string.Empty, EmptyMarker.AuditSeverity.Information, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, operatorName);
                RefreshListForms();
                System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716746050), txtCode.Text), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // After an insert the form is cleared for the next entry and stays in add mode.
                ResetForm();
                _originalCode = string.Empty;
            }
            else
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716746099), txtCode.Text), errorMessage);
            }
        }
        else if (_editMode == BeepPlayer.EditMode.Edit)
        {
            _dataAccess.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716745983));
            _dataAccess.AddParameter(StringTable.GetString2(-1716777239), txtCode.EditValue);
            _dataAccess.AddParameter(StringTable.GetString2(-1716777274), txtName.EditValue);
            _dataAccess.AddParameter(StringTable.GetString2(-1716745852), cboType.EditValue);
            _dataAccess.AddParameter(StringTable.GetString2(-1716745872), true);
            // The row is matched on the previous code, not the edited one. For example, changing
            // A1 to A2 updates the row stored as A1.
            _dataAccess.AddCondition(StringTable.GetString2(-1716777239), StringTable.GetString2(-1716768230), _originalCode, string.Empty);
            try
            {
                result = -1;
                result = _dataAccess.Execute();
            }
            catch (System.Data.DataException exception1)
            {
                errorMessage = errorMessage + exception1.Message + StringTable.GetString2(-1716765719);
            }
            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Method, StringTable.GetString2(-1716745990), StringTable.GetString2(-1716746145), string.Empty, txtCode.EditValue.ToString(), string.Empty, EmptyMarker.AuditSeverity.Information, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, operatorName);
                RefreshListForms();
                System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716746050), txtCode.Text), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // Later saves in the same session then match the row under its new code, e.g. A2
                // rather than A1.
                _originalCode = txtCode.Text;
            }
            else
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716746099), txtCode.Text), errorMessage);
            }
        }
        // Reached after either branch. The validation failures return before this line.
        txtCode.Focus();
    }

    /// <summary>
    /// Scans every open form by Name and casts each match to PageForm, so any form with that name
    /// must be a PageForm.
    /// </summary>
    private void RefreshListForms()
    {
        for (int index = 0; index < System.Windows.Forms.Application.OpenForms.Count; index++)
        {
            System.Windows.Forms.Form form = System.Windows.Forms.Application.OpenForms[index];
            if (form.Name.Equals(StringTable.GetString2(-1716746179)))
            {
                ((PageForm)form).RefreshData();
            }
        }
    }
    #endregion

    #region event

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    private void btnSave_Click(object sender, System.EventArgs e)
    {
        SaveData();
    }

    /// <summary>
    /// Empty, although KeyPreview is set in InitializeComponent, so key presses reach the form
    /// first but do nothing.
    /// </summary>
    private void EntryEditForm5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {

    }

    /// <summary>
    /// Sets the status text when the dialog appears. FormClosing clears it again.
    /// </summary>
    private void EntryEditForm5_Shown(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);
    }

    private void EntryEditForm5_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    #endregion

    #region dispose

    /// <summary>
    /// Disposes the designer container before the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
    #endregion

    #region windowsformdesigner

    /// <summary>
    /// Builds and lays out the controls and wires the event handlers. The code field is limited to
    /// 29 characters and the name to 99. The type combo accepts only list items. CancelButton makes
    /// Escape close the dialog through btnCancel.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditForm5));
        lblName = new DevExpress.XtraEditors.LabelControl();
        lblCode = new DevExpress.XtraEditors.LabelControl();
        txtName = new DevExpress.XtraEditors.TextEdit();
        txtCode = new DevExpress.XtraEditors.TextEdit();
        lblType = new DevExpress.XtraEditors.LabelControl();
        btnCancel = new DevExpress.XtraEditors.SimpleButton();
        btnSave = new DevExpress.XtraEditors.SimpleButton();
        cboType = new DevExpress.XtraEditors.ComboBoxEdit();
        ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cboType.Properties)).BeginInit();
        SuspendLayout();
        lblName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblName.Location = new System.Drawing.Point(10, 49);
        lblName.Name = StringTable.GetString2(-1716773710);
        lblName.Size = new System.Drawing.Size(100, 13);
        lblName.TabIndex = 2;
        lblName.Text = StringTable.GetString2(-1716746220);
        lblCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblCode.Location = new System.Drawing.Point(10, 25);
        lblCode.Name = StringTable.GetString2(-1716773755);
        lblCode.Size = new System.Drawing.Size(100, 13);
        lblCode.TabIndex = 0;
        lblCode.Text = StringTable.GetString2(-1716739338);
        txtName.Location = new System.Drawing.Point(116, 48);
        txtName.Name = StringTable.GetString2(-1716737105);
        txtName.Properties.MaxLength = 99;
        txtName.Size = new System.Drawing.Size(265, 20);
        txtName.TabIndex = 3;
        txtCode.Location = new System.Drawing.Point(116, 22);
        txtCode.Name = StringTable.GetString2(-1716746226);
        txtCode.Properties.MaxLength = 29;
        txtCode.Size = new System.Drawing.Size(265, 20);
        txtCode.TabIndex = 1;
        lblType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblType.Location = new System.Drawing.Point(10, 77);
        lblType.Name = StringTable.GetString2(-1716773465);
        lblType.Size = new System.Drawing.Size(100, 13);
        lblType.TabIndex = 4;
        lblType.Text = StringTable.GetString2(-1716773485);
        btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnCancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        btnCancel.Location = new System.Drawing.Point(297, 122);
        btnCancel.Name = StringTable.GetString2(-1716754758);
        btnCancel.Size = new System.Drawing.Size(84, 24);
        btnCancel.TabIndex = 9;
        btnCancel.Text = StringTable.GetString2(-1716754773);
        btnCancel.Click += new System.EventHandler(btnCancel_Click);
        btnSave.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        btnSave.Location = new System.Drawing.Point(207, 122);
        btnSave.Name = StringTable.GetString2(-1716764821);
        btnSave.Size = new System.Drawing.Size(84, 24);
        btnSave.TabIndex = 8;
        btnSave.Text = StringTable.GetString2(-1716764837);
        btnSave.Click += new System.EventHandler(btnSave_Click);
        cboType.Location = new System.Drawing.Point(116, 74);
        cboType.Name = StringTable.GetString2(-1716773432);
        cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                             new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                                         });
        cboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cboType.Size = new System.Drawing.Size(265, 20);
        cboType.TabIndex = 83;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = btnCancel;
        ClientSize = new System.Drawing.Size(413, 158);
        Controls.Add(cboType);
        Controls.Add(lblType);
        Controls.Add(txtCode);
        Controls.Add(txtName);
        Controls.Add(btnCancel);
        Controls.Add(btnSave);
        Controls.Add(lblCode);
        Controls.Add(lblName);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetString2(-1716745230);
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = StringTable.GetString2(-1716745237);
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(EntryEditForm5_FormClosing);
        Load += new System.EventHandler(EntryEditForm5_Load);
        Shown += new System.EventHandler(EntryEditForm5_Shown);
        KeyDown += new System.Windows.Forms.KeyEventHandler(EntryEditForm5_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(txtName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(txtCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cboType.Properties)).EndInit();
        ResumeLayout(false);
    }
    #endregion
}
