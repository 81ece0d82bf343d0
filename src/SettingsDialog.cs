/*
 * Dialog for four settings held in Settings2. On load, three combo boxes get fixed items and each
 * selects the item that matches its stored code, while the fourth takes its stored text as is. OK
 * maps the selections back to codes, writes them into Settings2 and passes all four to a stored
 * procedure; Cancel closes without saving. The mapping from codes to items differs per box, so the
 * same code can select a different item position in each.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

public sealed class SettingsDialog : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Built from the current session and used only when saving.
    /// </summary>
    private PostgresAccess access;
    SqliteDatabase2 sqliteDb = new SqliteDatabase2();
    private IContainer components;
    private SimpleButton simpleButton_OK;
    private SimpleButton simpleButton_Cancel;
    private LabelControl labelControl1;
    private ComboBoxEdit BooleanSOInvSNNegative;
    private LabelControl labelControl2;
    private ComboBoxEdit BooleanSOInvSNQC;
    private ComboBoxEdit BooleanSOInvSNFloatExpiry;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private ComboBoxEdit comboBox_Sinvsnfreeitemrelationonhands;
    /// <summary>
    /// Opens the SQLite connection as soon as the dialog is built, before it is shown.
    /// </summary>
    public SettingsDialog()
    {
        InitializeComponent();
        access = new PostgresAccess(SharedState.CurrentSession);
        sqliteDb.OpenConnection();
    }
    /// <summary>
    /// Hooked to Load in InitializeComponent, so items and selections are rebuilt when the form
    /// loads.
    /// </summary>
    private void Frm_Load(object sender, EventArgs e)
    {
        LoadOptions();
    }
    /// <summary>
    /// Items are cleared before being added, so a repeated call does not duplicate them. If a
    /// stored code matches none of the checked codes, that box keeps its current value, which on
    /// first load is the empty string set by the designer.
    /// </summary>
    public void LoadOptions()
    {
        this.BooleanSOInvSNNegative.Properties.Items.Clear();
        this.BooleanSOInvSNNegative.Properties.Items.Add(StringTable.GetString2(-1716998941));
        this.BooleanSOInvSNNegative.Properties.Items.Add(StringTable.GetString2(-1716998953));
        this.BooleanSOInvSNNegative.Properties.Items.Add(StringTable.GetString2(-1716998950));
        this.BooleanSOInvSNQC.Properties.Items.Clear();
        this.BooleanSOInvSNQC.Properties.Items.Add(StringTable.GetString2(-1716998962));
        this.BooleanSOInvSNQC.Properties.Items.Add(StringTable.GetString2(-1716999002));
        this.BooleanSOInvSNFloatExpiry.Properties.Items.Clear();
        this.BooleanSOInvSNFloatExpiry.Properties.Items.Add(StringTable.GetString2(-1716999033));
        this.BooleanSOInvSNFloatExpiry.Properties.Items.Add(StringTable.GetString2(-1716999041));
        this.comboBox_Sinvsnfreeitemrelationonhands.Properties.Items.Clear();
        this.comboBox_Sinvsnfreeitemrelationonhands.Properties.Items.Add(StringTable.GetString2(-1716705050));
        this.comboBox_Sinvsnfreeitemrelationonhands.Properties.Items.Add(StringTable.GetString2(-1716700155));
        this.comboBox_Sinvsnfreeitemrelationonhands.Properties.Items.Add(StringTable.GetString2(-1716757834));
        this.comboBox_Sinvsnfreeitemrelationonhands.Properties.Items.Add(StringTable.GetString2(-1716729461));
        this.comboBox_Sinvsnfreeitemrelationonhands.Properties.Items.Add(StringTable.GetString2(-1716756119));
        this.comboBox_Sinvsnfreeitemrelationonhands.Properties.Items.Add(StringTable.GetString2(-1716733044));

        this.comboBox_Sinvsnfreeitemrelationonhands.EditValue = StringTable.GetString2(-1716705050);
        if (Settings2.ailf.Equals(StringTable.GetString2(-1716777903)))
            this.BooleanSOInvSNNegative.EditValue = StringTable.GetString2(-1716998941);
        else if (Settings2.ailf.Equals(StringTable.GetString2(-1716766739)))
            this.BooleanSOInvSNNegative.EditValue = StringTable.GetString2(-1716998953);
        else if (Settings2.ailf.Equals(StringTable.GetString2(-1716766763)))
            this.BooleanSOInvSNNegative.EditValue = StringTable.GetString2(-1716998950);
        // Here the first checked code selects the second item, the reverse of the order used for
        // the box above.
        if (Settings2.ailg.Equals(StringTable.GetString2(-1716777903)))
            this.BooleanSOInvSNQC.EditValue = StringTable.GetString2(-1716999002);
        else if (Settings2.ailg.Equals(StringTable.GetString2(-1716772351)))
            this.BooleanSOInvSNQC.EditValue = StringTable.GetString2(-1716998962);
        if (Settings2.LookupKey7.Equals(StringTable.GetString2(-1716777903)))
            this.BooleanSOInvSNFloatExpiry.EditValue = StringTable.GetString2(-1716999033);
        else if (Settings2.LookupKey7.Equals(StringTable.GetString2(-1716772351)))
            this.BooleanSOInvSNFloatExpiry.EditValue = StringTable.GetString2(-1716999041);
        {
            // This block is not part of the if chain above, so it runs every time and replaces the
            // first-item default with the stored aili text.
            this.comboBox_Sinvsnfreeitemrelationonhands.EditValue = Settings2.aili;
        }

    }
    /// <summary>
    /// Reverses the mapping in LoadOptions. A box whose value matches none of its items leaves its
    /// setting unchanged, while aili takes the fourth box's text as is.
    /// </summary>
    private void SaveConfig()
    {
        if (this.BooleanSOInvSNNegative.EditValue.ToString().Equals(StringTable.GetString2(-1716998941)))
            Settings2.ailf = StringTable.GetString2(-1716777903);
        else if (this.BooleanSOInvSNNegative.EditValue.ToString().Equals(StringTable.GetString2(-1716998953)))
            Settings2.ailf = StringTable.GetString2(-1716766739);
        else if (this.BooleanSOInvSNNegative.EditValue.ToString().Equals(StringTable.GetString2(-1716998950)))
            Settings2.ailf = StringTable.GetString2(-1716766763);
        if (this.BooleanSOInvSNQC.EditValue.ToString().Equals(StringTable.GetString2(-1716999002)))
            Settings2.ailg = StringTable.GetString2(-1716777903);
        else if (this.BooleanSOInvSNQC.EditValue.ToString().Equals(StringTable.GetString2(-1716998962)))
            Settings2.ailg = StringTable.GetString2(-1716772351);
        if (this.BooleanSOInvSNFloatExpiry.EditValue.ToString().Equals(StringTable.GetString2(-1716999033)))
            Settings2.LookupKey7 = StringTable.GetString2(-1716777903);
        else if (this.BooleanSOInvSNFloatExpiry.EditValue.ToString().Equals(StringTable.GetString2(-1716999041)))
            Settings2.LookupKey7 = StringTable.GetString2(-1716772351);
        Settings2.aili = this.comboBox_Sinvsnfreeitemrelationonhands.EditValue.ToString();

        // Settings2 is updated above before this call, so if Execute throws, the in-memory
        // settings keep the new values and only an error message is shown.
        access.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716700889));
        access.AddParameter(StringTable.GetString2(-1716700888), StringTable.GetString2(-1716690926));
        access.AddParameter(StringTable.GetString2(-1716685552), Settings2.ailf);
        access.AddParameter(StringTable.GetString2(-1716685557), Settings2.ailg);
        access.AddParameter(StringTable.GetString2(-1716685596), Settings2.LookupKey7);
        access.AddParameter(StringTable.GetString2(-1716685132), Settings2.aili);
        try
        {
            access.Execute();
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716999084) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Closes after saving even when the stored procedure failed, since SaveConfig handles its own
    /// exception.
    /// </summary>
    private void simpleButton_OK_Click(object sender, EventArgs e)
    {
        SaveConfig();
        this.Close();
    }
    /// <summary>
    /// This button is also the form's CancelButton with DialogResult Cancel, so Escape likewise
    /// closes without saving.
    /// </summary>
    private void simpleButton_Cancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout: each editor's Properties are wrapped in BeginInit/EndInit, and layout is
    /// suspended until all controls are added. The Load handler is attached here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog));
        this.simpleButton_OK = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.BooleanSOInvSNNegative = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.BooleanSOInvSNQC = new DevExpress.XtraEditors.ComboBoxEdit();
        this.BooleanSOInvSNFloatExpiry = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
        this.comboBox_Sinvsnfreeitemrelationonhands = new DevExpress.XtraEditors.ComboBoxEdit();
        ((System.ComponentModel.ISupportInitialize)(this.BooleanSOInvSNNegative.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.BooleanSOInvSNQC.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.BooleanSOInvSNFloatExpiry.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox_Sinvsnfreeitemrelationonhands.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // simpleButton_OK
        // 
        this.simpleButton_OK.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.simpleButton_OK.Location = new System.Drawing.Point(149, 186);
        this.simpleButton_OK.Name = StringTable.GetString2(-1716764821);
        this.simpleButton_OK.Size = new System.Drawing.Size(84, 30);
        this.simpleButton_OK.TabIndex = 12;
        this.simpleButton_OK.Text = StringTable.GetString2(-1716764837);
        this.simpleButton_OK.Click += new System.EventHandler(this.simpleButton_OK_Click);
        // 
        // simpleButton_Cancel
        // 
        this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.simpleButton_Cancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.simpleButton_Cancel.Location = new System.Drawing.Point(239, 186);
        this.simpleButton_Cancel.Name = StringTable.GetString2(-1716754758);
        this.simpleButton_Cancel.Size = new System.Drawing.Size(84, 30);
        this.simpleButton_Cancel.TabIndex = 13;
        this.simpleButton_Cancel.Text = StringTable.GetString2(-1716754773);
        this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
        // 
        // labelControl1
        // 
        this.labelControl1.Location = new System.Drawing.Point(11, 41);
        this.labelControl1.Name = StringTable.GetString2(-1716764885);
        this.labelControl1.Size = new System.Drawing.Size(80, 13);
        this.labelControl1.TabIndex = 14;
        this.labelControl1.Text = StringTable.GetString2(-1716999120);
        // 
        // BooleanSOInvSNNegative
        // 
        this.BooleanSOInvSNNegative.EditValue = "";
        this.BooleanSOInvSNNegative.Location = new System.Drawing.Point(158, 38);
        this.BooleanSOInvSNNegative.Name = StringTable.GetString2(-1716999126);
        this.BooleanSOInvSNNegative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.BooleanSOInvSNNegative.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.BooleanSOInvSNNegative.Size = new System.Drawing.Size(156, 20);
        this.BooleanSOInvSNNegative.TabIndex = 15;
        // 
        // labelControl2
        // 
        this.labelControl2.Location = new System.Drawing.Point(11, 70);
        this.labelControl2.Name = StringTable.GetString2(-1716764941);
        this.labelControl2.Size = new System.Drawing.Size(85, 13);
        this.labelControl2.TabIndex = 16;
        this.labelControl2.Text = StringTable.GetString2(-1716999138);
        // 
        // BooleanSOInvSNQC
        // 
        this.BooleanSOInvSNQC.EditValue = "";
        this.BooleanSOInvSNQC.Location = new System.Drawing.Point(158, 67);
        this.BooleanSOInvSNQC.Name = StringTable.GetString2(-1716998153);
        this.BooleanSOInvSNQC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.BooleanSOInvSNQC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.BooleanSOInvSNQC.Size = new System.Drawing.Size(156, 20);
        this.BooleanSOInvSNQC.TabIndex = 17;
        // 
        // BooleanSOInvSNFloatExpiry
        // 
        this.BooleanSOInvSNFloatExpiry.EditValue = "";
        this.BooleanSOInvSNFloatExpiry.Location = new System.Drawing.Point(158, 98);
        this.BooleanSOInvSNFloatExpiry.Name = StringTable.GetString2(-1716998171);
        this.BooleanSOInvSNFloatExpiry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.BooleanSOInvSNFloatExpiry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.BooleanSOInvSNFloatExpiry.Size = new System.Drawing.Size(156, 20);
        this.BooleanSOInvSNFloatExpiry.TabIndex = 19;
        // 
        // labelControl3
        // 
        this.labelControl3.Location = new System.Drawing.Point(11, 101);
        this.labelControl3.Name = StringTable.GetString2(-1716773791);
        this.labelControl3.Size = new System.Drawing.Size(110, 13);
        this.labelControl3.TabIndex = 18;
        this.labelControl3.Text = StringTable.GetString2(-1716998188);
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(135, 38);
        this.labelControl4.Name = StringTable.GetString2(-1716614164);
        this.labelControl4.Size = new System.Drawing.Size(17, 20);
        this.labelControl4.TabIndex = 20;
        this.labelControl4.Text = StringTable.GetString2(-1716768310);
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(135, 67);
        this.labelControl5.Name = StringTable.GetString2(-1716773755);
        this.labelControl5.Size = new System.Drawing.Size(17, 20);
        this.labelControl5.TabIndex = 21;
        this.labelControl5.Text = StringTable.GetString2(-1716768310);
        // 
        // labelControl6
        // 
        this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl6.Location = new System.Drawing.Point(135, 98);
        this.labelControl6.Name = StringTable.GetString2(-1716773710);
        this.labelControl6.Size = new System.Drawing.Size(17, 20);
        this.labelControl6.TabIndex = 22;
        this.labelControl6.Text = StringTable.GetString2(-1716768310);
        // 
        // labelControl7
        // 
        this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl7.Location = new System.Drawing.Point(11, 128);
        this.labelControl7.Name = StringTable.GetString2(-1716998217);
        this.labelControl7.Size = new System.Drawing.Size(118, 20);
        this.labelControl7.TabIndex = 42;
        this.labelControl7.Text = StringTable.GetString2(-1716998239);
        // 
        // labelControl8
        // 
        this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl8.Location = new System.Drawing.Point(135, 129);
        this.labelControl8.Name = StringTable.GetString2(-1716998248);
        this.labelControl8.Size = new System.Drawing.Size(17, 20);
        this.labelControl8.TabIndex = 43;
        this.labelControl8.Text = StringTable.GetString2(-1716768310);
        // 
        // comboBox_Sinvsnfreeitemrelationonhands
        // 
        this.comboBox_Sinvsnfreeitemrelationonhands.EditValue = "";
        this.comboBox_Sinvsnfreeitemrelationonhands.Location = new System.Drawing.Point(158, 129);
        this.comboBox_Sinvsnfreeitemrelationonhands.Name = StringTable.GetString2(-1716998286);
        this.comboBox_Sinvsnfreeitemrelationonhands.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.comboBox_Sinvsnfreeitemrelationonhands.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.comboBox_Sinvsnfreeitemrelationonhands.Size = new System.Drawing.Size(156, 20);
        this.comboBox_Sinvsnfreeitemrelationonhands.TabIndex = 44;
        // 
        // Frm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.simpleButton_Cancel;
        this.ClientSize = new System.Drawing.Size(335, 232);
        this.Controls.Add(this.labelControl7);
        this.Controls.Add(this.labelControl8);
        this.Controls.Add(this.comboBox_Sinvsnfreeitemrelationonhands);
        this.Controls.Add(this.labelControl6);
        this.Controls.Add(this.labelControl5);
        this.Controls.Add(this.labelControl4);
        this.Controls.Add(this.BooleanSOInvSNFloatExpiry);
        this.Controls.Add(this.labelControl3);
        this.Controls.Add(this.BooleanSOInvSNQC);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.BooleanSOInvSNNegative);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.simpleButton_OK);
        this.Controls.Add(this.simpleButton_Cancel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716998302);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716998310);
        this.Load += new System.EventHandler(this.Frm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.BooleanSOInvSNNegative.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BooleanSOInvSNQC.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BooleanSOInvSNFloatExpiry.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBox_Sinvsnfreeitemrelationonhands.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
