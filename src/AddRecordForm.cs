/*
 * A dialog that inserts a new record or edits an existing one, keyed by a code. The constructor
 * chosen sets the mode: add, or edit for a given code. On load the fields are reset, the unit
 * combo is filled and, in edit mode, the record's code, name and extra value are read back. Saving
 * checks that code and name are filled in, then runs a parameterised insert or update through the
 * shared session. A result of zero writes an audit entry, refreshes matching open grid forms and
 * confirms to the user; any other result shows the error dialog.
 */
#region

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

#endregion

public sealed class AddRecordForm : XtraForm
{
    private PostgresAccess database;
    private LookupBinder lookupBinder;
    private LookupService lookupService;
    private System.Data.DataTable dataTable = new System.Data.DataTable(StringTable.GetString2(-1716744698));
    /// <summary>
    /// The code the record had when it was loaded. The update's condition matches on it, so typing
    /// a new code renames the record. It is empty in add mode, cleared after a successful insert
    /// and set to the saved code after a successful update.
    /// </summary>
    private string currentCode = string.Empty;
    /// <summary>
    /// Set only by the constructors; both OnFormLoad and SaveRecord branch on it.
    /// </summary>
    private BeepPlayer.EditMode mode;
    /// <summary>
    /// Passed as the last argument of every audit entry this form writes, so callers set it before
    /// the user saves.
    /// </summary>
    public string SourceInfo = string.Empty;
    private PriceCalculator2 priceCalculator;
    private IContainer components;
    private SimpleButton cancelButton;
    private SimpleButton saveButton;
    private TextEdit codeEdit;
    private LabelControl activeLabel;
    private TextEdit nameEdit;
    private CheckEdit activeCheck;
    private LabelControl codeLabel;
    private LabelControl nameLabel;
    private ComboBoxEdit unitCombo;
    private TextEdit valueEdit;
    private LabelControl valueLabel;
    private TextEdit extraEdit;
    private LabelControl extraLabel;
    private LabelControl noteLabel;

    /// <summary>
    /// Add mode: no code is held and the load step skips reading a record.
    /// </summary>
    public AddRecordForm()
    {
        this.InitializeComponent();
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.lookupBinder = new LookupBinder();
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.mode = BeepPlayer.EditMode.AddNewMode;
        this.currentCode = string.Empty;
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Edit mode: the code picks the row that LoadRecord reads and that SaveRecord's update
    /// targets.
    /// </summary>
    public AddRecordForm(string code)
    {
        this.InitializeComponent();
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.lookupBinder = new LookupBinder();
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.mode = BeepPlayer.EditMode.EditMode;
        this.currentCode = code;
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    #region

    /// <summary>
    /// The fields are cleared and the combo filled before LoadRecord runs, so loaded values
    /// overwrite the blanks.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        this.ClearFields();
        this.lookupService.FillComboFromDataPlain(this.unitCombo);
        if (this.mode == BeepPlayer.EditMode.EditMode)
        {
            this.LoadRecord();
        }
    }

    /// <summary>
    /// The unit combo and its selection are not reset here; only the code, name, extra, active and
    /// numeric fields are.
    /// </summary>
    private void ClearFields()
    {
        codeEdit.EditValue = string.Empty;
        nameEdit.EditValue = string.Empty;
        this.activeCheck.Checked = false;
        this.extraEdit.Text = string.Empty;
        BeepPlayer.ClearNumericEdit(this.valueEdit, true);
    }

    private void LoadRecord()
    {
        DataTable table = new DataTable(StringTable.GetString2(-1716771368));
        // Replaces the instance made in the constructor; later saves use this new one.
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.database.Prepare(StringTable.GetString2(-1716543903));
        this.database.AddParameter(StringTable.GetString2(-1716724898), this.currentCode);
        // Fill supplies the table through ref. The null check below covers the case where
        // none comes back.
        table = null;
        // A positive return from Fill ends the method with the fields untouched; only zero or less
        // goes on to clear and fill them.
        if (this.database.Fill(StringTable.GetString2(-1716543962), ref table, true) > 0)
        {
            return;
        }
        this.ClearFields();
        if (table == null)
        {
            return;
        }
        // Only the first row is read; an empty result leaves the fields cleared.
        if (table.Rows.Count > 0)
        {
            DataRow row = table.Rows[0];
            codeEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
            nameEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716543595)]);
            this.extraEdit.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716543975)]);
            // Taken back from the code field, so it matches what the row supplied.
            this.currentCode = this.codeEdit.Text;
        }
    }

    private void SaveRecord()
    {
        int result = -1;
        string errors = string.Empty;
        // Trim makes a whitespace-only entry count as empty; focus then returns to the field that
        // failed.
        if (this.codeEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716745886), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.codeEdit.Focus();
            return;
        }
        if (this.nameEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716561107), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.nameEdit.Focus();
            return;
        }
        if (this.mode == BeepPlayer.EditMode.AddNewMode)
        {
            this.database.Prepare(PostgresAccess.ConnectionPhase.AddNewMode, StringTable.GetString2(-1716710475));
            this.database.AddParameter(StringTable.GetString2(-1716729196), this.codeEdit.EditValue);
            this.database.AddParameter(StringTable.GetString2(-1716543595), this.nameEdit.EditValue);
            // A blank extra value is stored as a database null, not an empty string.
            if (!this.extraEdit.Text.Trim().Equals(string.Empty))
            {
                this.database.AddParameter(StringTable.GetString2(-1716543975), this.extraEdit.Text.Trim());
            }
            else
            {
                this.database.AddParameter(StringTable.GetString2(-1716543975), DBNull.Value);
            }
            try
            {
                // Resetting to -1 means a DataException leaves the result non-zero, so the error
                // branch runs with the collected message; other exception types are not caught
                // here.
                result = -1;
                result = this.database.Execute();
            }
            catch (DataException ex)
            {
                errors = errors + ex.Message + StringTable.GetString2(-1716765719);
            }
            // Zero from Execute is the success value in both branches.
            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.AddBranch, this.codeEdit.EditValue.ToString(), StringTable.GetString2(-1716545034), EmptyMarker.AuditSeverity.Insert, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.SourceInfo);
                this.RefreshOpenPageManagers();
                MessageBox.Show(string.Format(StringTable.GetString2(-1716545054), this.codeEdit.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // After an insert the dialog stays open and is cleared for the next entry.
                this.ClearFields();
                this.currentCode = string.Empty;
            }
            else
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716545076), this.codeEdit.Text), errors);
            }
        }
        else if (this.mode == BeepPlayer.EditMode.EditMode)
        {
            this.database.Prepare(PostgresAccess.ConnectionPhase.EditMode, StringTable.GetString2(-1716710475));
            this.database.AddParameter(StringTable.GetString2(-1716729196), this.codeEdit.EditValue);
            this.database.AddParameter(StringTable.GetString2(-1716543595), this.nameEdit.EditValue);
            if (!this.extraEdit.Text.Trim().Equals(string.Empty))
            {
                this.database.AddParameter(StringTable.GetString2(-1716543975), this.extraEdit.Text.Trim());
            }
            else
            {
                this.database.AddParameter(StringTable.GetString2(-1716543975), DBNull.Value);
            }
            // Matches the row by the code it had at load time, not by the value now in the code
            // field.
            this.database.AddCondition(StringTable.GetString2(-1716729196), StringTable.GetString2(-1716768230), this.currentCode, string.Empty);
            try
            {
                result = -1;
                result = this.database.Execute();
            }
            catch (DataException ex)
            {
                errors = errors + ex.Message + StringTable.GetString2(-1716765719);
            }
            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.EditBranch, this.codeEdit.EditValue.ToString(), StringTable.GetString2(-1716545111), EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.SourceInfo);
                this.RefreshOpenPageManagers();
                MessageBox.Show(string.Format(StringTable.GetString2(-1716545054), this.codeEdit.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Keeps the key in step so a second save updates the renamed row.
                this.currentCode = this.codeEdit.Text;
            }
            else
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716545076), this.codeEdit.Text), errors);
            }
        }
        // Reached after either branch, whether it succeeded or failed; only the validation
        // failures return earlier.
        this.codeEdit.Focus();
    }

    /// <summary>
    /// Walks the open forms by index and refreshes each whose Name equals the given string, after
    /// casting it to PageManagerForm.
    /// </summary>
    private void RefreshOpenPageManagers()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.GetString2(-1716543887)))
            {
                ((PageManagerForm)form).RefreshGrid();
            }
        }
    }

    private void OnActiveCheckChanged(object sender, EventArgs e)
    {
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        // The cancel button is also the form's CancelButton with DialogResult.Cancel, so Escape
        // closes the dialog too.
        this.Close();
    }

    private void OnSaveClick(object sender, EventArgs e)
    {
        this.SaveRecord();
    }

    #endregion

    #region

    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only on an explicit dispose, not from a finalizer.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region

    /// <summary>
    /// Builds and places the controls. Code, name and extra are limited to 49, 99 and 10
    /// characters. The active check, unit combo, numeric value field and their labels are hidden
    /// and lie below the 175-pixel client area. The value field uses a numeric mask and format. The
    /// Load, button and check handlers are wired here, so OnFormLoad runs only after this setup.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AddRecordForm));
        this.nameLabel = new LabelControl();
        this.codeLabel = new LabelControl();
        this.activeCheck = new CheckEdit();
        this.nameEdit = new TextEdit();
        this.activeLabel = new LabelControl();
        this.codeEdit = new TextEdit();
        this.unitCombo = new ComboBoxEdit();
        this.valueEdit = new TextEdit();
        this.valueLabel = new LabelControl();
        this.cancelButton = new SimpleButton();
        this.saveButton = new SimpleButton();
        this.extraEdit = new TextEdit();
        this.extraLabel = new LabelControl();
        this.noteLabel = new LabelControl();
        this.activeCheck.Properties.BeginInit();
        this.nameEdit.Properties.BeginInit();
        this.codeEdit.Properties.BeginInit();
        this.unitCombo.Properties.BeginInit();
        this.valueEdit.Properties.BeginInit();
        this.extraEdit.Properties.BeginInit();
        base.SuspendLayout();
        this.nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.nameLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.nameLabel.Location = new System.Drawing.Point(10, 49);
        this.nameLabel.Name = StringTable.GetString2(-1716773710);
        this.nameLabel.Size = new System.Drawing.Size(100, 13);
        this.nameLabel.TabIndex = 8;
        this.nameLabel.Text = StringTable.GetString2(-1716756906);
        this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.codeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.codeLabel.Location = new System.Drawing.Point(10, 25);
        this.codeLabel.Name = StringTable.GetString2(-1716773755);
        this.codeLabel.Size = new System.Drawing.Size(100, 13);
        this.codeLabel.TabIndex = 7;
        this.codeLabel.Text = StringTable.GetString2(-1716739338);
        this.activeCheck.Location = new System.Drawing.Point(114, 179);
        this.activeCheck.Name = StringTable.GetString2(-1716540938);
        this.activeCheck.Properties.Caption = string.Empty;
        this.activeCheck.Size = new System.Drawing.Size(28, 19);
        this.activeCheck.TabIndex = 2;
        this.activeCheck.Visible = false;
        this.activeCheck.CheckedChanged += this.OnActiveCheckChanged;
        this.nameEdit.Location = new System.Drawing.Point(116, 48);
        this.nameEdit.Name = StringTable.GetString2(-1716737105);
        this.nameEdit.Properties.MaxLength = 99;
        this.nameEdit.Size = new System.Drawing.Size(179, 20);
        this.nameEdit.TabIndex = 1;
        this.activeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.activeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.activeLabel.Location = new System.Drawing.Point(10, 180);
        this.activeLabel.Name = StringTable.GetString2(-1716764885);
        this.activeLabel.Size = new System.Drawing.Size(100, 13);
        this.activeLabel.TabIndex = 9;
        this.activeLabel.Text = StringTable.GetString2(-1716616086);
        this.activeLabel.Visible = false;
        this.codeEdit.Location = new System.Drawing.Point(116, 22);
        this.codeEdit.Name = StringTable.GetString2(-1716746226);
        this.codeEdit.Properties.MaxLength = 49;
        this.codeEdit.Size = new System.Drawing.Size(104, 20);
        this.codeEdit.TabIndex = 0;
        this.unitCombo.Location = new System.Drawing.Point(191, 203);
        this.unitCombo.Name = StringTable.GetString2(-1716706143);
        this.unitCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.unitCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.unitCombo.Size = new System.Drawing.Size(104, 20);
        this.unitCombo.TabIndex = 4;
        this.unitCombo.Visible = false;
        this.valueEdit.EditValue = 0;
        this.valueEdit.Location = new System.Drawing.Point(116, 203);
        this.valueEdit.Name = StringTable.GetString2(-1716545145);
        this.valueEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.valueEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.valueEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716540690);
        this.valueEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.valueEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716540690);
        this.valueEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.valueEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716540690);
        this.valueEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.valueEdit.Size = new System.Drawing.Size(69, 20);
        this.valueEdit.TabIndex = 3;
        this.valueEdit.Visible = false;
        this.valueLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.valueLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.valueLabel.Location = new System.Drawing.Point(10, 206);
        this.valueLabel.Name = StringTable.GetString2(-1716764941);
        this.valueLabel.Size = new System.Drawing.Size(100, 13);
        this.valueLabel.TabIndex = 10;
        this.valueLabel.Text = StringTable.GetString2(-1716545161);
        this.valueLabel.Visible = false;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Image = ((System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716754737)));
        this.cancelButton.Location = new System.Drawing.Point(236, 140);
        this.cancelButton.Name = StringTable.GetString2(-1716754758);
        this.cancelButton.Size = new System.Drawing.Size(84, 24);
        this.cancelButton.TabIndex = 6;
        this.cancelButton.Text = StringTable.GetString2(-1716754773);
        this.cancelButton.Click += this.OnCancelClick;
        this.saveButton.Image = ((System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716773406)));
        this.saveButton.Location = new System.Drawing.Point(146, 140);
        this.saveButton.Name = StringTable.GetString2(-1716764821);
        this.saveButton.Size = new System.Drawing.Size(84, 24);
        this.saveButton.TabIndex = 5;
        this.saveButton.Text = StringTable.GetString2(-1716764837);
        this.saveButton.Click += this.OnSaveClick;
        this.extraEdit.Location = new System.Drawing.Point(116, 74);
        this.extraEdit.Name = StringTable.GetString2(-1716545178);
        this.extraEdit.Properties.MaxLength = 10;
        this.extraEdit.Size = new System.Drawing.Size(179, 20);
        this.extraEdit.TabIndex = 11;
        this.extraLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.extraLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.extraLabel.Location = new System.Drawing.Point(10, 77);
        this.extraLabel.Name = StringTable.GetString2(-1716773791);
        this.extraLabel.Size = new System.Drawing.Size(100, 13);
        this.extraLabel.TabIndex = 12;
        this.extraLabel.Text = StringTable.GetString2(-1716613037);
        this.noteLabel.Appearance.ForeColor = System.Drawing.Color.Red;
        this.noteLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.noteLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.noteLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.noteLabel.Location = new System.Drawing.Point(26, 100);
        this.noteLabel.Name = StringTable.GetString2(-1716612202);
        this.noteLabel.Size = new System.Drawing.Size(269, 34);
        this.noteLabel.TabIndex = 24;
        this.noteLabel.Text = StringTable.GetString2(-1716545198);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.CancelButton = this.cancelButton;
        base.ClientSize = new System.Drawing.Size(332, 175);
        base.Controls.Add(this.noteLabel);
        base.Controls.Add(this.extraLabel);
        base.Controls.Add(this.extraEdit);
        base.Controls.Add(this.valueEdit);
        base.Controls.Add(this.valueLabel);
        base.Controls.Add(this.unitCombo);
        base.Controls.Add(this.codeEdit);
        base.Controls.Add(this.activeLabel);
        base.Controls.Add(this.nameEdit);
        base.Controls.Add(this.cancelButton);
        base.Controls.Add(this.activeCheck);
        base.Controls.Add(this.saveButton);
        base.Controls.Add(this.codeLabel);
        base.Controls.Add(this.nameLabel);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.Icon = ((System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968)));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.GetString2(-1716545271);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716545305);
        base.Load += this.OnFormLoad;
        this.activeCheck.Properties.EndInit();
        this.nameEdit.Properties.EndInit();
        this.codeEdit.Properties.EndInit();
        this.unitCombo.Properties.EndInit();
        this.valueEdit.Properties.EndInit();
        this.extraEdit.Properties.EndInit();
        base.ResumeLayout(false);
    }

    #endregion
}
