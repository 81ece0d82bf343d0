/*
 * Adds or edits one center record with a code and a name, using a small dialog bound to a Postgres
 * data-access helper. The constructor chosen sets the mode: the parameterless one adds, and the
 * string one edits the row whose code is passed in. On load the fields are cleared and, in edit
 * mode, filled from the stored row. Saving validates both fields, runs an insert or update, writes
 * an audit entry, and asks any open list form with a matching name to reload.
 */
#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using iResLib;
using DevExpress.XtraEditors;

#endregion

public sealed class RecordEditorForm2 : DevExpress.XtraEditors.XtraForm
{
    PostgresAccess dbAccess;
    PriceCalculator2 priceCalculator;

    private DataTable centerTable = new DataTable(StringTable.GetString2(-1716744698));
    string centerCode = string.Empty;

    /// <summary>
    /// Set by the caller and passed as the final argument of each audit entry.
    /// </summary>
    public string ScreenName = string.Empty;


    /// <summary>
    /// Fixed by the constructor and never changed afterwards, so an add dialog stays in add mode
    /// across repeated saves.
    /// </summary>
    private BeepPlayer.EditMode editMode;

    private IContainer components;
    private SimpleButton btnCancel;
    private SimpleButton btnSave;
    private TextEdit txtCenCode;
    private TextEdit txtCenName;
    private LabelControl lblCenCode;
    private LabelControl lblCenName;

    public RecordEditorForm2()
    {
        InitializeComponent();

        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        editMode = BeepPlayer.EditMode.Add;
        centerCode = string.Empty;
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// ศูนย์ลูกค้าที่จะแก้ไข
    /// </summary>
    /// <param name="CenSave"></param>
    public RecordEditorForm2(string CenSave)
    {
        InitializeComponent();

        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        editMode = BeepPlayer.EditMode.Edit;
        // Holds the original code. Updates match on it, which lets the user change the code
        // itself.
        centerCode = CenSave;
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    #region Event
    /// <summary>
    /// Clears first so that an edit whose lookup fails or returns no row still shows empty fields.
    /// </summary>
    private void cenSave_Load(object sender, EventArgs e)
    {
        ClearData();
        if (editMode == BeepPlayer.EditMode.Edit)
        {
            LoadData();
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        SaveData();
    }
    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    #endregion

    #region Function
    void ClearData()
    {
        txtCenCode.EditValue = string.Empty;
        txtCenName.EditValue = string.Empty;
    }
    /// <summary>
    /// Reads the row keyed by centerCode and copies its first row's code and name into the text
    /// boxes. Any extra rows are ignored.
    /// </summary>
    void LoadData()
    {
        DataTable CenList = new DataTable(StringTable.GetString2(-1716771368));

        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        dbAccess.Prepare(StringTable.GetString2(-1716544628));
        dbAccess.AddParameter(StringTable.GetString2(-1716598674), centerCode);

        CenList = null;
        // A positive result from Fill is treated as failure, and the method returns without
        // touching the fields.
        if (dbAccess.Fill(StringTable.GetString2(-1716598702), ref CenList, true) > 0)
        {
            return;
        }

        ClearData();
        if (CenList == null)
            return;

        if (CenList.Rows.Count > 0)
        {
            DataRow dr = CenList.Rows[0];

            txtCenCode.EditValue = BeepPlayer.ToText(dr[StringTable.GetString2(-1716708578)]);
            txtCenName.EditValue = BeepPlayer.ToText(dr[StringTable.GetString2(-1716548522)]);
        }
    }

    /// <summary>
    /// Both branches send the same two column parameters. Success is recognised only when Execute
    /// returns 0. If Execute throws a DataException, liResult stays -1 and the exception text is
    /// gathered for the error dialog.
    /// </summary>
    void SaveData()
    {
        int liResult = -1;
        string strMsgError = string.Empty;
        // Blank or whitespace-only input is rejected before any database call, and focus moves to
        // the offending field.
        if (txtCenCode.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716745886), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtCenCode.Focus();
            return;
        }
        if (txtCenName.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716544702), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtCenName.Focus();
            return;
        }
        if (editMode == BeepPlayer.EditMode.Add)
        {
            dbAccess.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716708641));

            dbAccess.AddParameter(StringTable.GetString2(-1716708578), txtCenCode.EditValue);
            dbAccess.AddParameter(StringTable.GetString2(-1716548522), txtCenName.EditValue);

            try
            {
                liResult = -1;
                liResult = dbAccess.Execute();
            }
            catch (DataException ex)
            {
                strMsgError = strMsgError + ex.Message + StringTable.GetString2(-1716765719);
            }

            // A result of 0 logs an Added audit entry, refreshes list forms, confirms, then clears
            // the form for the next entry.
            if (liResult == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Center, txtCenCode.EditValue.ToString(), StringTable.GetString2(-1716544722), EmptyMarker.AuditSeverity.Added,
                Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ScreenName);

                RefreshCenter();

                MessageBox.Show(string.Format(StringTable.GetString2(-1716544763), txtCenCode.Text)
                    , AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearData();

                centerCode = string.Empty;
            }
            else
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716544790), txtCenCode.Text), strMsgError);
            }
        }
        else if (editMode == BeepPlayer.EditMode.Edit)
        {
            dbAccess.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716708641));

            dbAccess.AddParameter(StringTable.GetString2(-1716708578), txtCenCode.EditValue);
            dbAccess.AddParameter(StringTable.GetString2(-1716548522), txtCenName.EditValue);

            // The WHERE clause uses the code loaded at open time, not the edited text, so a
            // renamed code still finds its row.
            dbAccess.AddCondition(StringTable.GetString2(-1716708578), StringTable.GetString2(-1716768230), centerCode, string.Empty);

            try
            {
                liResult = -1;
                liResult = dbAccess.Execute();
            }
            catch (DataException ex)
            {
                strMsgError = strMsgError + ex.Message + StringTable.GetString2(-1716765719);
            }

            if (liResult == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Center, txtCenCode.EditValue.ToString(), StringTable.GetString2(-1716544846), EmptyMarker.AuditSeverity.Modified,
                Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ScreenName);

                RefreshCenter();

                MessageBox.Show(string.Format(StringTable.GetString2(-1716544763), txtCenCode.Text)
                    , AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Moves the key to the saved code so that a second save in the same session
                // updates the renamed row.
                centerCode = txtCenCode.Text;
            }
            else
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716544790), txtCenCode.Text), strMsgError);
            }
        }
        txtCenCode.Focus();
    }

    //call refesh
    void RefreshCenter()
    {
        // Checks every open form by its Name and reloads each match, so several open lists all
        // stay current.
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            if (Application.OpenForms[i].Name.Equals(StringTable.GetString2(-1716544853)))
            {
                ((RecordPickerForm5)Application.OpenForms[i]).RefreshData();
            }
        }
    }

    #endregion


    /// <summary>
    /// KeyPreview is enabled in InitializeComponent, so these shortcuts fire even while a text box
    /// has focus. Ctrl+End and F12 close the form, and F11 saves.
    /// </summary>
    private void RecordEditorForm2_KeyDown(object sender, KeyEventArgs e)
    {
        // This check stands apart from the chain below, so Return sends its keystroke whatever
        // other keys are involved.
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        if (e.KeyCode == Keys.End && e.Control)
        {
            btnCancel_Click(null, null);
        }
        else if (e.KeyCode == Keys.F11)
        {
            btnSave_Click(null, null);
        }
        else if (e.KeyCode == Keys.F12)
        {
            btnCancel_Click(null, null);
        }
    }

    /// <summary>
    /// Releases designer components before the base form disposes its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the two labelled text boxes and the two buttons. Tab order runs code, name, save,
    /// cancel. The code input is capped at 49 characters and the name at 249.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditorForm2));
        this.lblCenName = new LabelControl();
        this.lblCenCode = new LabelControl();
        this.txtCenName = new TextEdit();
        this.txtCenCode = new TextEdit();
        this.btnCancel = new SimpleButton();
        this.btnSave = new SimpleButton();
        ((ISupportInitialize)(this.txtCenName.Properties)).BeginInit();
        ((ISupportInitialize)(this.txtCenCode.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lblCenName
        // 
        this.lblCenName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCenName.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblCenName.Location = new System.Drawing.Point(10, 49);
        this.lblCenName.Name = StringTable.GetString2(-1716773710);
        this.lblCenName.Size = new System.Drawing.Size(100, 13);
        this.lblCenName.TabIndex = 8;
        this.lblCenName.Text = StringTable.GetString2(-1716544889);
        // 
        // lblCenCode
        // 
        this.lblCenCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCenCode.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblCenCode.Location = new System.Drawing.Point(10, 25);
        this.lblCenCode.Name = StringTable.GetString2(-1716773755);
        this.lblCenCode.Size = new System.Drawing.Size(100, 13);
        this.lblCenCode.TabIndex = 7;
        this.lblCenCode.Text = StringTable.GetString2(-1716739338);
        // 
        // txtCenName
        // 
        this.txtCenName.Location = new System.Drawing.Point(116, 48);
        this.txtCenName.Name = StringTable.GetString2(-1716737105);
        this.txtCenName.Properties.MaxLength = 249;
        this.txtCenName.Size = new System.Drawing.Size(179, 20);
        this.txtCenName.TabIndex = 1;
        // 
        // txtCenCode
        // 
        this.txtCenCode.Location = new System.Drawing.Point(116, 22);
        this.txtCenCode.Name = StringTable.GetString2(-1716746226);
        this.txtCenCode.Properties.MaxLength = 49;
        this.txtCenCode.Size = new System.Drawing.Size(104, 20);
        this.txtCenCode.TabIndex = 0;
        // 
        // btnCancel
        // 
        this.btnCancel.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.btnCancel.Location = new System.Drawing.Point(236, 86);
        this.btnCancel.Name = StringTable.GetString2(-1716754758);
        this.btnCancel.Size = new System.Drawing.Size(84, 24);
        this.btnCancel.TabIndex = 6;
        this.btnCancel.Text = StringTable.GetString2(-1716754773);
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        // 
        // btnSave
        // 
        this.btnSave.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716773406));
        this.btnSave.Location = new System.Drawing.Point(146, 86);
        this.btnSave.Name = StringTable.GetString2(-1716764821);
        this.btnSave.Size = new System.Drawing.Size(84, 24);
        this.btnSave.TabIndex = 5;
        this.btnSave.Text = StringTable.GetString2(-1716764837);
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        // 
        // RecordEditorForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(332, 122);
        this.Controls.Add(this.txtCenCode);
        this.Controls.Add(this.txtCenName);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.lblCenCode);
        this.Controls.Add(this.lblCenName);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716544910);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716544928);
        this.Load += new EventHandler(this.cenSave_Load);
        this.KeyDown += new KeyEventHandler(this.RecordEditorForm2_KeyDown);
        ((ISupportInitialize)(this.txtCenName.Properties)).EndInit();
        ((ISupportInitialize)(this.txtCenCode.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
