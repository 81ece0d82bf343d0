/*
 * Provides a fixed dialog for adding or editing one record. The record holds a code range, a date
 * range, two optional categories, four numeric values, an active flag and a hidden record number.
 * Choosing a constructor fixes the mode. On Load the fields are reset, and in Edit mode the stored
 * row is then read into them. Saving checks the required fields, then inserts or updates through
 * PostgresAccess. On success it writes an audit entry, refreshes any open list form, and switches
 * the form to Edit mode so later saves update the same record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class EntryEditForm2 : XtraForm
{
    /// <summary>
    /// Shared by LoadRecord and SaveRecord. LoadRecord replaces it with a fresh instance before
    /// querying, and SaveRecord prepares its insert or update on whatever instance is current.
    /// </summary>
    private PostgresAccess dataAccess;
    private LookupService lookupService;
    private ReportActions reportActions;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Chooses between insert and update in SaveRecord. It starts as Add only from the
    /// parameterless constructor and becomes Edit after the first successful insert.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    private System.ComponentModel.IContainer components;
    private SimpleButton closeButton;
    private SimpleButton saveButton;
    private LabelControl value1Label;
    private LabelControl secondCategoryLabel;
    private ComboBoxEdit secondCategoryCombo;
    private LabelControl firstCategoryLabel;
    private ComboBoxEdit firstCategoryCombo;
    private DateEdit dateToEdit;
    private DateEdit dateFromEdit;
    private LabelControl dateFromLabel;
    private LabelControl dateToLabel;
    private LabelControl value2Label;
    private LabelControl value3Label;
    private LabelControl value4Label;
    private TextEdit value4Edit;
    private TextEdit value3Edit;
    private TextEdit value2Edit;
    private TextEdit value1Edit;
    private CheckEdit activeCheck;
    private LabelControl activeLabel;
    /// <summary>
    /// Hidden label whose Text carries the record number. In Add mode that number is generated just
    /// before the insert, and in both modes it is the key for the update condition and the audit
    /// entry.
    /// </summary>
    private LabelControl numberLabel;
    private LabelControl infoLabel;
    private SimpleButton codeToSearchButton;
    private LabelControl codeToLabel;
    private TextEdit codeToEdit;
    private SimpleButton codeFromSearchButton;
    private TextEdit codeFromEdit;
    private LabelControl codeFromLabel;
    private LabelControl noteLabel;
    private DataTable itemsTable = new DataTable(StringTable.GetString2(-1716744698));
    /// <summary>
    /// Key of the loaded record. It is empty in Add mode, passed in for Edit mode, and set to the
    /// new number after a successful insert.
    /// </summary>
    private string recordNumber = string.Empty;
    /// <summary>
    /// Add mode: no record number is known until SaveRecord generates one.
    /// </summary>
    public EntryEditForm2()
    {
        this.InitializeComponent();
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.editMode = BeepPlayer.EditMode.Add;
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
        this.recordNumber = string.Empty;
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    /// <summary>
    /// Edit mode: number is the key LoadRecord queries on when the form loads.
    /// </summary>
    public EntryEditForm2(string number)
    {
        this.InitializeComponent();
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.editMode = BeepPlayer.EditMode.Edit;
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
        this.recordNumber = number;
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    /// <summary>
    /// Reset runs first so every control has a default, even when LoadRecord finds no row and
    /// leaves the fields untouched.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        this.ResetFields();
        if (this.editMode == BeepPlayer.EditMode.Edit)
        {
            this.LoadRecord();
        }
    }
    /// <summary>
    /// Sets defaults shared by new records and by a failed or empty load. The dates cover the whole
    /// of today, the codes and category combos are blank, the four values are 0 and the active flag
    /// is on.
    /// </summary>
    private void ResetFields()
    {
        this.infoLabel.Text = StringTable.GetString2(-1716574967);
        this.noteLabel.Text = StringTable.GetString2(-1716575117);
        BeepPlayer.ApplyStyle(this.value1Edit);
        BeepPlayer.ApplyStyle(this.value2Edit);
        BeepPlayer.ApplyStyle(this.value3Edit);
        BeepPlayer.ApplyStyle(this.value4Edit);
        // The end date is the last second of today. For example, midnight tomorrow minus one
        // second gives today at 23:59:59, so the range from today 00:00:00 includes the full day.
        System.DateTime dTM = System.DateTime.Today;
        dTM = dTM.AddDays(1.0);
        System.DateTime dTM2 = dTM.AddSeconds(-1.0);
        this.dateFromEdit.DateTime = System.DateTime.Today;
        this.dateToEdit.DateTime = dTM2;
        this.codeFromEdit.Text = string.Empty;
        this.codeToEdit.Text = string.Empty;
        // Each combo's item list is filled before EditValue is set to empty, so the list is
        // available but nothing is selected.
        this.lookupService.FillDescriptionCombo(this.firstCategoryCombo);
        this.firstCategoryCombo.EditValue = string.Empty;
        this.lookupService.FillCategoryCombo(this.secondCategoryCombo);
        this.secondCategoryCombo.EditValue = string.Empty;
        this.value1Edit.EditValue = 0m;
        this.value2Edit.EditValue = 0m;
        this.value3Edit.EditValue = 0m;
        this.value4Edit.EditValue = 0m;
        this.activeCheck.Checked = true;
    }
    /// <summary>
    /// Queries the record by recordNumber into a new table and copies the first row's columns into
    /// the controls through the BeepPlayer converters. Extra rows are ignored.
    /// </summary>
    private void LoadRecord()
    {
        DataTable dataTable = new DataTable(StringTable.GetString2(-1716771368));
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.dataAccess.Prepare(StringTable.GetString2(-1716574329));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716598674), this.recordNumber);
        // Fill receives the table by ref and supplies its own instance, so the variable is cleared
        // first.
        dataTable = null;
        // A positive result from Fill ends the load here, with the fields left as OnFormLoad reset
        // them.
        if (this.dataAccess.Fill(StringTable.GetString2(-1716598702), ref dataTable, true) > 0)
        {
            return;
        }
        // Resets again before copying, so any column the row does not overwrite keeps its default.
        this.ResetFields();
        if (dataTable == null)
        {
            return;
        }
        if (dataTable.Rows.Count > 0)
        {
            DataRow dataRow = dataTable.Rows[0];
            this.codeFromEdit.EditValue = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716574371)]);
            this.codeToEdit.EditValue = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716574387)]);
            this.firstCategoryCombo.EditValue = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716764765)]);
            this.secondCategoryCombo.EditValue = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729209)]);
            this.dateFromEdit.DateTime = BeepPlayer.ToDateTime(dataRow[StringTable.GetString2(-1716598710)]);
            this.dateToEdit.DateTime = BeepPlayer.ToDateTime(dataRow[StringTable.GetString2(-1716598724)]);
            this.value1Edit.EditValue = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716574885)]);
            this.value2Edit.EditValue = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716574912)]);
            this.value3Edit.EditValue = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716574923)]);
            this.value4Edit.EditValue = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716574918)]);
            this.activeCheck.Checked = BeepPlayer.ToBool(dataRow[StringTable.GetString2(-1716598449)]);
            // Puts the stored number back into the hidden label, because the update condition and
            // the audit entry read it from there.
            this.numberLabel.Text = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708699)]);
        }
    }
    /// <summary>
    /// Validates the fields, then builds either an insert or an update from the controls. Execute
    /// returning 0 counts as success; any other value, including the -1 left after a caught
    /// DataException, shows the error dialog with the collected message.
    /// </summary>
    private void SaveRecord()
    {
        // -1 is the failure default, so an exception thrown by Execute never reaches the success
        // branch.
        int num = -1;
        string value = string.Empty;
        // Checks run in screen order: from date, to date, from code, to code. The first missing
        // field gets a warning and focus, and nothing is sent to the database.
        if (this.dateFromEdit.EditValue == null)
        {
            MessageBox.Show(StringTable.GetString2(-1716574403), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.dateFromEdit.Focus();
            return;
        }
        if (this.dateToEdit.EditValue == null)
        {
            MessageBox.Show(StringTable.GetString2(-1716574403), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.dateToEdit.Focus();
            return;
        }
        if (this.codeFromEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716574460), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.codeFromEdit.Focus();
            return;
        }
        if (this.codeToEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716574460), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.codeToEdit.Focus();
            return;
        }
        if (this.editMode == BeepPlayer.EditMode.Add)
        {
            // A new number is requested on every Add attempt and placed in the label before any
            // parameters are added, since the label's value is written as the number parameter.
            this.numberLabel.Text = this.lookupService.NextNumberText(StringTable.GetString2(-1716708664), StringTable.GetString2(-1716708699));
            this.dataAccess.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716708664));
            this.dataAccess.AddParameter(StringTable.GetString2(-1716574371), this.codeFromEdit.EditValue);
            this.dataAccess.AddParameter(StringTable.GetString2(-1716574387), this.codeToEdit.EditValue);
            this.dataAccess.AddParameter(StringTable.GetString2(-1716598710), this.dateFromEdit.EditValue);
            this.dataAccess.AddParameter(StringTable.GetString2(-1716598724), this.dateToEdit.EditValue);
            // Blank categories are left out of the insert entirely, whereas the update below sends
            // DBNull so that a previously stored value is cleared.
            if (!this.firstCategoryCombo.Text.Trim().Equals(string.Empty))
            {
                this.dataAccess.AddParameter(StringTable.GetString2(-1716764765), this.firstCategoryCombo.EditValue);
            }
            if (!this.secondCategoryCombo.Text.Trim().Equals(string.Empty))
            {
                this.dataAccess.AddParameter(StringTable.GetString2(-1716729209), this.secondCategoryCombo.EditValue);
            }
            this.dataAccess.AddParameter(StringTable.GetString2(-1716574885), this.value1Edit.EditValue);
            this.dataAccess.AddParameter(StringTable.GetString2(-1716574912), this.value2Edit.EditValue);
            this.dataAccess.AddParameter(StringTable.GetString2(-1716574923), this.value3Edit.EditValue);
            this.dataAccess.AddParameter(StringTable.GetString2(-1716574918), this.value4Edit.EditValue);
            this.dataAccess.AddParameter(StringTable.GetString2(-1716598449), this.activeCheck.Checked);
            this.dataAccess.AddParameter(StringTable.GetString2(-1716708699), this.numberLabel.Text);
            try
            {
                num = -1;
                num = this.dataAccess.Execute();
            }
            catch (DataException ex)
            {
                // Messages from DataException are accumulated in value and passed to ShowError as
                // detail text.
                value = value + ex.Message + StringTable.GetString2(-1716765719);
            }
            if (num == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Discount, this.numberLabel.Text, StringTable.GetString2(-1716574489), EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                this.RefreshOpenLists();
                MessageBox.Show(string.Format(StringTable.GetString2(-1716574501), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Switching to Edit with the new number means a second Save on the same form
                // updates this record instead of inserting a duplicate.
                this.recordNumber = this.numberLabel.Text;
                this.editMode = BeepPlayer.EditMode.Edit;
                return;
            }
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716595534), new object[0]), value);
            return;
        }
        else
        {
            if (this.editMode == BeepPlayer.EditMode.Edit)
            {
                this.dataAccess.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716708664));
                this.dataAccess.AddParameter(StringTable.GetString2(-1716574371), this.codeFromEdit.EditValue);
                this.dataAccess.AddParameter(StringTable.GetString2(-1716574387), this.codeToEdit.EditValue);
                this.dataAccess.AddParameter(StringTable.GetString2(-1716598710), this.dateFromEdit.EditValue);
                this.dataAccess.AddParameter(StringTable.GetString2(-1716598724), this.dateToEdit.EditValue);
                if (!this.firstCategoryCombo.Text.Trim().Equals(string.Empty))
                {
                    this.dataAccess.AddParameter(StringTable.GetString2(-1716764765), this.firstCategoryCombo.EditValue);
                }
                else
                {
                    this.dataAccess.AddParameter(StringTable.GetString2(-1716764765), System.DBNull.Value);
                }
                if (!this.secondCategoryCombo.Text.Trim().Equals(string.Empty))
                {
                    this.dataAccess.AddParameter(StringTable.GetString2(-1716729209), this.secondCategoryCombo.EditValue);
                }
                else
                {
                    this.dataAccess.AddParameter(StringTable.GetString2(-1716729209), System.DBNull.Value);
                }
                this.dataAccess.AddParameter(StringTable.GetString2(-1716574885), this.value1Edit.EditValue);
                this.dataAccess.AddParameter(StringTable.GetString2(-1716574912), this.value2Edit.EditValue);
                this.dataAccess.AddParameter(StringTable.GetString2(-1716574923), this.value3Edit.EditValue);
                this.dataAccess.AddParameter(StringTable.GetString2(-1716574918), this.value4Edit.EditValue);
                this.dataAccess.AddParameter(StringTable.GetString2(-1716598449), this.activeCheck.Checked);
                // The update's condition matches on the number column using the label's text. The
                // number itself is not among the updated parameters.
                this.dataAccess.AddCondition(StringTable.GetString2(-1716708699), StringTable.GetString2(-1716768230), this.numberLabel.Text, string.Empty);
                try
                {
                    num = -1;
                    num = this.dataAccess.Execute();
                }
                catch (DataException ex2)
                {
                    value = value + ex2.Message + StringTable.GetString2(-1716765719);
                }
                if (num == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Discount, this.numberLabel.Text, StringTable.GetString2(-1716574556), EmptyMarker.AuditSeverity.Update, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                    this.RefreshOpenLists();
                    MessageBox.Show(string.Format(StringTable.GetString2(-1716574501), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.recordNumber = this.numberLabel.Text;
                    this.editMode = BeepPlayer.EditMode.Edit;
                    return;
                }
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716595534), new object[0]), value);
            }
            return;
        }
    }
    /// <summary>
    /// Looks through every open form by its Name and asks the matching list form to reload its
    /// grid, so a saved change appears there without reopening it.
    /// </summary>
    private void RefreshOpenLists()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.GetString2(-1716574929)))
            {
                ((ReportForm32)form).RefreshGrid();
            }
        }
    }
    private void CloseButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }
    private void SaveButton_Click(object sender, EventArgs e)
    {
        this.SaveRecord();
    }
    /// <summary>
    /// KeyPreview is on, so the form sees keys before its controls. Return sends a key sequence
    /// onward, Ctrl+End and F12 close the form, and F11 saves. End without Ctrl does nothing here.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
        if (e.KeyCode == Keys.End)
        {
            if (e.Control)
            {
                this.CloseButton_Click(null, null);
                return;
            }
        }
        else
        {
            if (e.KeyCode == Keys.F11)
            {
                this.SaveButton_Click(null, null);
                return;
            }
            if (e.KeyCode == Keys.F12)
            {
                this.CloseButton_Click(null, null);
            }
        }
    }
    /// <summary>
    /// After the from code is processed, its text is copied into the to code, so picking one code
    /// by default gives a range of a single code.
    /// </summary>
    private void CodeFromSearchButton_Click(object sender, EventArgs e)
    {
        this.reportActions.FormatTextEdit(this.codeFromEdit);
        this.codeToEdit.EditValue = this.codeFromEdit.Text;
    }
    /// <summary>
    /// Only the to code is processed here; the from code is left unchanged.
    /// </summary>
    private void CodeToSearchButton_Click(object sender, EventArgs e)
    {
        this.reportActions.FormatTextEdit(this.codeToEdit);
    }
    /// <summary>
    /// Releases the designer's component container before the base form disposes its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds and places the controls between BeginInit/EndInit and Suspend/ResumeLayout. It also
    /// turns on KeyPreview and wires Load and KeyDown, which is how OnFormLoad and OnFormKeyDown
    /// get called. The four value editors use a numeric mask starting at decimal 0, and the two
    /// date editors share one display format and edit mask.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditForm2));
        this.value1Label = new LabelControl();
        this.secondCategoryLabel = new LabelControl();
        this.secondCategoryCombo = new ComboBoxEdit();
        this.firstCategoryLabel = new LabelControl();
        this.firstCategoryCombo = new ComboBoxEdit();
        this.dateToEdit = new DateEdit();
        this.dateFromEdit = new DateEdit();
        this.dateFromLabel = new LabelControl();
        this.dateToLabel = new LabelControl();
        this.value2Label = new LabelControl();
        this.value3Label = new LabelControl();
        this.value4Label = new LabelControl();
        this.value4Edit = new TextEdit();
        this.value3Edit = new TextEdit();
        this.value2Edit = new TextEdit();
        this.value1Edit = new TextEdit();
        this.activeCheck = new CheckEdit();
        this.activeLabel = new LabelControl();
        this.numberLabel = new LabelControl();
        this.infoLabel = new LabelControl();
        this.codeToLabel = new LabelControl();
        this.codeToEdit = new TextEdit();
        this.codeFromEdit = new TextEdit();
        this.codeFromLabel = new LabelControl();
        this.noteLabel = new LabelControl();
        this.codeToSearchButton = new SimpleButton();
        this.codeFromSearchButton = new SimpleButton();
        this.closeButton = new SimpleButton();
        this.saveButton = new SimpleButton();
        this.secondCategoryCombo.Properties.BeginInit();
        this.firstCategoryCombo.Properties.BeginInit();
        this.dateToEdit.Properties.VistaTimeProperties.BeginInit();
        this.dateToEdit.Properties.BeginInit();
        this.dateFromEdit.Properties.VistaTimeProperties.BeginInit();
        this.dateFromEdit.Properties.BeginInit();
        this.value4Edit.Properties.BeginInit();
        this.value3Edit.Properties.BeginInit();
        this.value2Edit.Properties.BeginInit();
        this.value1Edit.Properties.BeginInit();
        this.activeCheck.Properties.BeginInit();
        this.codeToEdit.Properties.BeginInit();
        this.codeFromEdit.Properties.BeginInit();
        base.SuspendLayout();
        this.value1Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.value1Label.AutoSizeMode = LabelAutoSizeMode.None;
        this.value1Label.Location = new System.Drawing.Point(9, 205);
        this.value1Label.Name = StringTable.GetString2(-1716773710);
        this.value1Label.Size = new System.Drawing.Size(84, 13);
        this.value1Label.TabIndex = 16;
        this.value1Label.Text = StringTable.GetString2(-1716574566);
        this.secondCategoryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.secondCategoryLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.secondCategoryLabel.Location = new System.Drawing.Point(9, 166);
        this.secondCategoryLabel.Name = StringTable.GetString2(-1716764885);
        this.secondCategoryLabel.Size = new System.Drawing.Size(84, 13);
        this.secondCategoryLabel.TabIndex = 14;
        this.secondCategoryLabel.Text = StringTable.GetString2(-1716706233);
        this.secondCategoryCombo.Location = new System.Drawing.Point(99, 163);
        this.secondCategoryCombo.Name = StringTable.GetString2(-1716706231);
        this.secondCategoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.secondCategoryCombo.Size = new System.Drawing.Size(123, 20);
        this.secondCategoryCombo.TabIndex = 15;
        this.firstCategoryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.firstCategoryLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.firstCategoryLabel.Location = new System.Drawing.Point(9, 139);
        this.firstCategoryLabel.Name = StringTable.GetString2(-1716754545);
        this.firstCategoryLabel.Size = new System.Drawing.Size(84, 13);
        this.firstCategoryLabel.TabIndex = 11;
        this.firstCategoryLabel.Text = StringTable.GetString2(-1716734289);
        this.firstCategoryCombo.Location = new System.Drawing.Point(99, 136);
        this.firstCategoryCombo.Name = StringTable.GetString2(-1716758252);
        this.firstCategoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.firstCategoryCombo.Size = new System.Drawing.Size(123, 20);
        this.firstCategoryCombo.TabIndex = 12;
        this.dateToEdit.EditValue = null;
        this.dateToEdit.Location = new System.Drawing.Point(290, 22);
        this.dateToEdit.Name = StringTable.GetString2(-1716754649);
        this.dateToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.dateToEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716595255);
        this.dateToEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.dateToEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716595255);
        this.dateToEdit.Properties.ValidateOnEnterKey = true;
        this.dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton()
        });
        this.dateToEdit.Size = new System.Drawing.Size(146, 20);
        this.dateToEdit.TabIndex = 3;
        this.dateFromEdit.EditValue = null;
        this.dateFromEdit.Location = new System.Drawing.Point(99, 22);
        this.dateFromEdit.Name = StringTable.GetString2(-1716754667);
        this.dateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.dateFromEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716595255);
        this.dateFromEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.dateFromEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716595255);
        this.dateFromEdit.Properties.ValidateOnEnterKey = true;
        this.dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton()
        });
        this.dateFromEdit.Size = new System.Drawing.Size(146, 20);
        this.dateFromEdit.TabIndex = 1;
        this.dateFromLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dateFromLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.dateFromLabel.Location = new System.Drawing.Point(9, 25);
        this.dateFromLabel.Name = StringTable.GetString2(-1716764941);
        this.dateFromLabel.Size = new System.Drawing.Size(84, 13);
        this.dateFromLabel.TabIndex = 0;
        this.dateFromLabel.Text = StringTable.GetString2(-1716574601);
        this.dateToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.dateToLabel.Location = new System.Drawing.Point(251, 25);
        this.dateToLabel.Name = StringTable.GetString2(-1716773791);
        this.dateToLabel.Size = new System.Drawing.Size(37, 13);
        this.dateToLabel.TabIndex = 2;
        this.dateToLabel.Text = StringTable.GetString2(-1716754595);
        this.value2Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.value2Label.AutoSizeMode = LabelAutoSizeMode.None;
        this.value2Label.Location = new System.Drawing.Point(9, 231);
        this.value2Label.Name = StringTable.GetString2(-1716773520);
        this.value2Label.Size = new System.Drawing.Size(84, 13);
        this.value2Label.TabIndex = 18;
        this.value2Label.Text = StringTable.GetString2(-1716574624);
        this.value3Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.value3Label.AutoSizeMode = LabelAutoSizeMode.None;
        this.value3Label.Location = new System.Drawing.Point(9, 257);
        this.value3Label.Name = StringTable.GetString2(-1716773465);
        this.value3Label.Size = new System.Drawing.Size(84, 13);
        this.value3Label.TabIndex = 20;
        this.value3Label.Text = StringTable.GetString2(-1716574627);
        this.value4Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.value4Label.AutoSizeMode = LabelAutoSizeMode.None;
        this.value4Label.Location = new System.Drawing.Point(9, 283);
        this.value4Label.Name = StringTable.GetString2(-1716773635);
        this.value4Label.Size = new System.Drawing.Size(84, 13);
        this.value4Label.TabIndex = 22;
        this.value4Label.Text = StringTable.GetString2(-1716574646);
        this.value4Edit.EditValue = new decimal(new int[]
        {
            0,
            0,
            0,
            0
        });
        this.value4Edit.Location = new System.Drawing.Point(99, 280);
        this.value4Edit.Name = StringTable.GetString2(-1716593810);
        this.value4Edit.Properties.Appearance.Options.UseTextOptions = true;
        this.value4Edit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.value4Edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.value4Edit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.value4Edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.value4Edit.Properties.ValidateOnEnterKey = true;
        this.value4Edit.Size = new System.Drawing.Size(50, 20);
        this.value4Edit.TabIndex = 23;
        this.value3Edit.EditValue = new decimal(new int[]
        {
            0,
            0,
            0,
            0
        });
        this.value3Edit.Location = new System.Drawing.Point(99, 254);
        this.value3Edit.Name = StringTable.GetString2(-1716593838);
        this.value3Edit.Properties.Appearance.Options.UseTextOptions = true;
        this.value3Edit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.value3Edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.value3Edit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.value3Edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.value3Edit.Properties.ValidateOnEnterKey = true;
        this.value3Edit.Size = new System.Drawing.Size(50, 20);
        this.value3Edit.TabIndex = 21;
        this.value2Edit.EditValue = new decimal(new int[]
        {
            0,
            0,
            0,
            0
        });
        this.value2Edit.Location = new System.Drawing.Point(99, 228);
        this.value2Edit.Name = StringTable.GetString2(-1716593850);
        this.value2Edit.Properties.Appearance.Options.UseTextOptions = true;
        this.value2Edit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.value2Edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.value2Edit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.value2Edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.value2Edit.Properties.ValidateOnEnterKey = true;
        this.value2Edit.Size = new System.Drawing.Size(50, 20);
        this.value2Edit.TabIndex = 19;
        this.value1Edit.EditValue = new decimal(new int[]
        {
            0,
            0,
            0,
            0
        });
        this.value1Edit.Location = new System.Drawing.Point(99, 202);
        this.value1Edit.Name = StringTable.GetString2(-1716574681);
        this.value1Edit.Properties.Appearance.Options.UseTextOptions = true;
        this.value1Edit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.value1Edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.value1Edit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.value1Edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.value1Edit.Properties.ValidateOnEnterKey = true;
        this.value1Edit.Size = new System.Drawing.Size(50, 20);
        this.value1Edit.TabIndex = 17;
        this.activeCheck.Location = new System.Drawing.Point(97, 309);
        this.activeCheck.Name = StringTable.GetString2(-1716684572);
        this.activeCheck.Properties.Caption = string.Empty;
        this.activeCheck.Size = new System.Drawing.Size(75, 19);
        this.activeCheck.TabIndex = 25;
        this.activeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.activeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.activeLabel.Location = new System.Drawing.Point(9, 311);
        this.activeLabel.Name = StringTable.GetString2(-1716758431);
        this.activeLabel.Size = new System.Drawing.Size(84, 13);
        this.activeLabel.TabIndex = 24;
        this.activeLabel.Text = StringTable.GetString2(-1716574677);
        this.numberLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.numberLabel.Location = new System.Drawing.Point(302, 144);
        this.numberLabel.Name = StringTable.GetString2(-1716574714);
        this.numberLabel.Size = new System.Drawing.Size(142, 13);
        this.numberLabel.TabIndex = 13;
        this.numberLabel.Text = StringTable.GetString2(-1716780676);
        this.numberLabel.Visible = false;
        this.infoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.infoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.infoLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.infoLabel.Location = new System.Drawing.Point(99, 85);
        this.infoLabel.Name = StringTable.GetString2(-1716575754);
        this.infoLabel.Size = new System.Drawing.Size(345, 45);
        this.infoLabel.TabIndex = 10;
        this.infoLabel.Text = StringTable.GetString2(-1716575752);
        this.codeToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.codeToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.codeToLabel.Location = new System.Drawing.Point(251, 60);
        this.codeToLabel.Name = StringTable.GetString2(-1716773755);
        this.codeToLabel.Size = new System.Drawing.Size(37, 13);
        this.codeToLabel.TabIndex = 7;
        this.codeToLabel.Text = StringTable.GetString2(-1716754595);
        this.codeToEdit.Location = new System.Drawing.Point(290, 57);
        this.codeToEdit.Name = StringTable.GetString2(-1716575782);
        this.codeToEdit.Size = new System.Drawing.Size(114, 20);
        this.codeToEdit.TabIndex = 8;
        this.codeFromEdit.Location = new System.Drawing.Point(99, 57);
        this.codeFromEdit.Name = StringTable.GetString2(-1716575798);
        this.codeFromEdit.Size = new System.Drawing.Size(114, 20);
        this.codeFromEdit.TabIndex = 5;
        this.codeFromLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.codeFromLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.codeFromLabel.Location = new System.Drawing.Point(32, 60);
        this.codeFromLabel.Name = StringTable.GetString2(-1716683970);
        this.codeFromLabel.Size = new System.Drawing.Size(63, 13);
        this.codeFromLabel.TabIndex = 4;
        this.codeFromLabel.Text = StringTable.GetString2(-1716725067);
        this.noteLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.noteLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.noteLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.noteLabel.Location = new System.Drawing.Point(178, 205);
        this.noteLabel.Name = StringTable.GetString2(-1716739975);
        this.noteLabel.Size = new System.Drawing.Size(267, 119);
        this.noteLabel.TabIndex = 28;
        this.codeToSearchButton.Image = iResLib.Properties.Resources.magnifier;
        this.codeToSearchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.codeToSearchButton.Location = new System.Drawing.Point(408, 56);
        this.codeToSearchButton.Name = StringTable.GetString2(-1716575814);
        this.codeToSearchButton.Size = new System.Drawing.Size(26, 23);
        this.codeToSearchButton.TabIndex = 9;
        this.codeToSearchButton.Click += new EventHandler(this.CodeToSearchButton_Click);
        this.codeFromSearchButton.Image = iResLib.Properties.Resources.magnifier;
        this.codeFromSearchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.codeFromSearchButton.Location = new System.Drawing.Point(219, 56);
        this.codeFromSearchButton.Name = StringTable.GetString2(-1716575832);
        this.codeFromSearchButton.Size = new System.Drawing.Size(26, 23);
        this.codeFromSearchButton.TabIndex = 6;
        this.codeFromSearchButton.Click += new EventHandler(this.CodeFromSearchButton_Click);
        this.closeButton.Image = iResLib.Properties.Resources.Tutup_16;
        this.closeButton.Location = new System.Drawing.Point(360, 355);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 27;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new EventHandler(this.CloseButton_Click);
        this.saveButton.Image = iResLib.Properties.Resources.save;
        this.saveButton.Location = new System.Drawing.Point(270, 355);
        this.saveButton.Name = StringTable.GetString2(-1716764821);
        this.saveButton.Size = new System.Drawing.Size(84, 24);
        this.saveButton.TabIndex = 26;
        this.saveButton.Text = StringTable.GetString2(-1716764837);
        this.saveButton.Click += new EventHandler(this.SaveButton_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(470, 391);
        base.Controls.Add(this.noteLabel);
        base.Controls.Add(this.codeToSearchButton);
        base.Controls.Add(this.codeToLabel);
        base.Controls.Add(this.codeToEdit);
        base.Controls.Add(this.codeFromSearchButton);
        base.Controls.Add(this.codeFromEdit);
        base.Controls.Add(this.codeFromLabel);
        base.Controls.Add(this.infoLabel);
        base.Controls.Add(this.numberLabel);
        base.Controls.Add(this.activeLabel);
        base.Controls.Add(this.activeCheck);
        base.Controls.Add(this.value1Edit);
        base.Controls.Add(this.value4Edit);
        base.Controls.Add(this.value3Edit);
        base.Controls.Add(this.value2Edit);
        base.Controls.Add(this.value4Label);
        base.Controls.Add(this.value3Label);
        base.Controls.Add(this.value2Label);
        base.Controls.Add(this.dateToLabel);
        base.Controls.Add(this.dateToEdit);
        base.Controls.Add(this.dateFromEdit);
        base.Controls.Add(this.dateFromLabel);
        base.Controls.Add(this.secondCategoryLabel);
        base.Controls.Add(this.secondCategoryCombo);
        base.Controls.Add(this.firstCategoryLabel);
        base.Controls.Add(this.firstCategoryCombo);
        base.Controls.Add(this.closeButton);
        base.Controls.Add(this.saveButton);
        base.Controls.Add(this.value1Label);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.Icon = ((System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968)));
        base.KeyPreview = true;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.GetString2(-1716575866);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716575886);
        base.Load += new EventHandler(this.OnFormLoad);
        base.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
        this.secondCategoryCombo.Properties.EndInit();
        this.firstCategoryCombo.Properties.EndInit();
        this.dateToEdit.Properties.VistaTimeProperties.EndInit();
        this.dateToEdit.Properties.EndInit();
        this.dateFromEdit.Properties.VistaTimeProperties.EndInit();
        this.dateFromEdit.Properties.EndInit();
        this.value4Edit.Properties.EndInit();
        this.value3Edit.Properties.EndInit();
        this.value2Edit.Properties.EndInit();
        this.value1Edit.Properties.EndInit();
        this.activeCheck.Properties.EndInit();
        this.codeToEdit.Properties.EndInit();
        this.codeFromEdit.Properties.EndInit();
        base.ResumeLayout(false);
    }
}
