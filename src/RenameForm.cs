/*
 * Dialog that replaces the value given to the constructor with one picked from a combo box that
 * cannot be typed into. On Load the combo is filled through LookupService. OK runs SaveData, which
 * rejects an empty or unchanged choice and asks for confirmation. It then runs one statement bound
 * to the old value and a second whose text embeds the old value and whose parameter is the new
 * one. The form closes after the second statement whatever its outcome, but stays open when
 * validation, confirmation or the first statement stops the save.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

public sealed class RenameForm : DevExpress.XtraEditors.XtraForm
{
    #region Private Properties
    private PostgresAccess postgresAccess;
    private LookupBinder lookupBinder;
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;

    private IContainer components;
    private string oldWH = string.Empty;
    private LabelControl labelControl2;
    private ComboBoxEdit cmbNewWH;
    private LabelControl labelControl1;
    private SimpleButton btnOK;
    private SimpleButton btnCancel;    


    #endregion   
    #region Public Properties
    /// <summary>
    /// Set by the caller before showing the form; passed as the last audit argument and empty
    /// unless set.
    /// </summary>
    public string UserName = string.Empty;
    #endregion
    #region Constructor
    public RenameForm(string oldWH) 
    {
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        lookupService = new LookupService(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.oldWH = oldWH;
    }
    #endregion

    #region Private Procedures
    /// <summary>
    /// Clearing EditValue after filling leaves nothing preselected, so the user must pick a value
    /// before SaveData's empty check passes.
    /// </summary>
    private void LoadComboBox()
    {
        lookupService.FillComboWithEnable(cmbNewWH, true);
        cmbNewWH.EditValue = string.Empty;
    }
    private void SaveData() 
    {
        if (cmbNewWH.Text.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716762593), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        // string.Equals is ordinal and case-sensitive, so a choice that differs only in letter
        // case counts as a new value.
        if (oldWH.Equals(cmbNewWH.Text))
        {
            MessageBox.Show(StringTable.GetString2(-1716761626) + cmbNewWH.Text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        if (MessageBox.Show(StringTable.GetString2(-1716761679) + cmbNewWH.Text, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }
        string sqlString = string.Empty;
        sqlString = StringTable.GetString2(-1716761718);
        postgresAccess.Prepare(sqlString);
        // The same parameter name is bound twice: to the old value here and to the new value for
        // the second statement.
        postgresAccess.AddParameter(StringTable.GetString2(-1716780076), oldWH);
        try
        {
            postgresAccess.Execute();
        }
        catch (Exception ex) 
        {
            MessageBox.Show(StringTable.GetString2(-1716761779) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Returning here keeps the dialog open and skips the second statement.
            return;
        }
        // Single quotes in the old value are doubled, the SQL way of writing a quote inside a
        // string literal, before the value is placed in the statement text.
        sqlString = StringTable.GetString2(-1716761837) + oldWH.Replace("'", "''") + StringTable.GetString2(-1716761931);
        postgresAccess.Prepare(sqlString);
        postgresAccess.AddParameter(StringTable.GetString2(-1716780076), cmbNewWH.Text);
        try
        {
            if (postgresAccess.Execute() == 0)
            {
                // An audit entry is written only when Execute returns 0; no entry is written for
                // any other return value or when Execute throws.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Edit, oldWH, StringTable.GetString2(-1716761971), string.Empty, string.Empty, string.Empty, EmptyMarker.AuditSeverity.Information, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, UserName);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716762016) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // Reached after both success and a failed second statement, so an error message is
        // followed by closing the dialog.
        this.Close();
    }
    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    private void btnOK_Click(object sender, EventArgs e)
    {
        SaveData();            
    }      

    private void FrmPTinNganhHang_Load(object sender, EventArgs e)
    { 
        LoadComboBox(); 
    }
    #endregion
            
    protected override void Dispose(bool disposing)  
        {       
            if (disposing && components != null)       
            {            
                components.Dispose();        
            }        
            base.Dispose(disposing);    
        }     
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenameForm));
                this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
                this.cmbNewWH = new DevExpress.XtraEditors.ComboBoxEdit();
                this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
                this.btnOK = new DevExpress.XtraEditors.SimpleButton();
                this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
                ((System.ComponentModel.ISupportInitialize)(this.cmbNewWH.Properties)).BeginInit();
                this.SuspendLayout();
                // 
                // labelControl2
                // 
                this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
                this.labelControl2.Location = new System.Drawing.Point(15, 47);
                this.labelControl2.Name = StringTable.GetString2(-1716773635);
                this.labelControl2.Size = new System.Drawing.Size(121, 13);
                this.labelControl2.TabIndex = 71;
                this.labelControl2.Text = StringTable.GetString2(-1716762057);
                // 
                // cmbNewWH
                // 
                this.cmbNewWH.Location = new System.Drawing.Point(142, 44);
                this.cmbNewWH.Name = StringTable.GetString2(-1716762426);
                this.cmbNewWH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.cmbNewWH.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.cmbNewWH.Properties.ValidateOnEnterKey = true;
                this.cmbNewWH.Size = new System.Drawing.Size(119, 20);
                this.cmbNewWH.TabIndex = 70;
                // 
                // labelControl1
                // 
                this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
                this.labelControl1.Location = new System.Drawing.Point(12, 12);
                this.labelControl1.Name = StringTable.GetString2(-1716764885);
                this.labelControl1.Size = new System.Drawing.Size(192, 13);
                this.labelControl1.TabIndex = 72;
                this.labelControl1.Text = StringTable.GetString2(-1716762069);
                // 
                // btnOK
                // 
                this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
                this.btnOK.Location = new System.Drawing.Point(87, 90);
                this.btnOK.Name = StringTable.GetString2(-1716764821);
                this.btnOK.Size = new System.Drawing.Size(84, 30);
                this.btnOK.TabIndex = 73;
                this.btnOK.Text = StringTable.GetString2(-1716764837);
                this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
                //
                //btnCancel
                //
                this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
                this.btnCancel.Location = new System.Drawing.Point(177, 90);
                this.btnCancel.Name = StringTable.GetString2(-1716754758);
                this.btnCancel.Size = new System.Drawing.Size(84, 30);
                this.btnCancel.TabIndex = 74;
                this.btnCancel.Text = StringTable.GetString2(-1716773378);
                this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                // 
                // RenameForm
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(282, 126);
                this.Controls.Add(this.btnOK);
                this.Controls.Add(this.btnCancel);
                this.Controls.Add(this.labelControl1);
                this.Controls.Add(this.labelControl2);
                this.Controls.Add(this.cmbNewWH);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = StringTable.GetString2(-1716759056);
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = StringTable.GetString2(-1716762327);
                this.Load += new System.EventHandler(this.FrmPTinNganhHang_Load);
                ((System.ComponentModel.ISupportInitialize)(this.cmbNewWH.Properties)).EndInit();
                this.ResumeLayout(false);

            }
        #endregion

}
