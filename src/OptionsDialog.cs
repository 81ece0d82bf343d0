/*
 * Modal dialog that collects a per-file record limit and two values picked from combo boxes that
 * LookupService fills in the constructor. ShowAndGetResult shows the form and returns how it was
 * closed. Only the OK handler copies control values into the fields that the getters read. The Set
 * methods only store into those fields and never change what the controls show.
 */
using System;
using DevExpress.XtraEditors;


public sealed class OptionsDialog : XtraForm
{
    /// <summary>
    /// How the dialog closed: 1 after OK, 2 after Cancel or Esc (btnCancel is the CancelButton),
    /// and 0 for any other close, such as the title-bar button.
    /// </summary>
    int uresp = 0;
    int lim = 100;       
    string sdel1 = string.Empty;
    string sdel2 = string.Empty;
    
    private LookupService lookup;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.SpinEdit spndLimit;
    private DevExpress.XtraEditors.LabelControl lblRound;
    private DevExpress.XtraEditors.ComboBoxEdit cbodel1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.ComboBoxEdit cbodel2;

    public OptionsDialog()
    {
        InitializeComponent();
        uresp = 0;

        lookup = new LookupService(SharedState.CurrentSession);
        InitDisplay();
    }

    public void SetPageSize(int lm)
    {
        lim = lm;
    }

    public int GetPageSize()
    {
        return lim;
    }

    public void SetPrimaryValue(string sd1)
    {
        sdel1 = sd1;
    }

    public string GetPrimaryValue()
    {
        return sdel1;
    }

    public void SetSecondaryValue(string sd2)
    {
        sdel2 = sd2;
    }

    public string GetSecondaryValue()
    {
        return sdel2;
    }

    private void InitDisplay()
    {
        spndLimit.EditValue = 100;
        lblRound.Text = "Limit for records per file: ";
        lookup.FillQuarterCombo(cbodel1);
        lookup.FillShortOptionCombo(cbodel2);
    }

    public int ShowAndGetResult()
    {
        base.ShowDialog();

        return uresp;
    }

    private void OnClose_Ok (object sender, EventArgs e)
    {
        // EditValue is a decimal that the spin editor keeps between 100 and 1000, so the stored
        // limit falls in that range.
        SetPageSize(Convert.ToInt32(spndLimit.EditValue));
        SetPrimaryValue(cbodel1.EditValue.ToString());
        SetSecondaryValue(cbodel2.EditValue.ToString());

        uresp = 1;
        Close();
    }

    private void OnClose_Cancel (object sender, EventArgs e)
    {
        uresp = 2;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
 
        base.Dispose(disposing);
    }

    /// <summary>
    /// Enter clicks OK because btnOk is the AcceptButton. The combo boxes disable typing, so only
    /// listed items can be picked.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
        this.btnOk = new DevExpress.XtraEditors.SimpleButton();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.spndLimit = new DevExpress.XtraEditors.SpinEdit();
        this.lblRound = new DevExpress.XtraEditors.LabelControl();
        this.cbodel1 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.cbodel2 = new DevExpress.XtraEditors.ComboBoxEdit();
        ((System.ComponentModel.ISupportInitialize)(this.spndLimit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbodel1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbodel2.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // btnOk
        // 
        this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
        this.btnOk.Location = new System.Drawing.Point(136, 167);
        this.btnOk.Name = "btnOk";
        this.btnOk.Size = new System.Drawing.Size(72, 24);
        this.btnOk.TabIndex = 10;
        this.btnOk.Text = "&OK";
        this.btnOk.Click += new System.EventHandler(this.OnClose_Ok);
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
        this.btnCancel.Location = new System.Drawing.Point(214, 167);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(72, 24);
        this.btnCancel.TabIndex = 11;
        this.btnCancel.Text = "&Cancel";
        this.btnCancel.Click += new System.EventHandler(this.OnClose_Cancel);
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(14, 70);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(100, 13);
        this.labelControl3.TabIndex = 78;
        this.labelControl3.Text = "&Limit per file rows:";
        // 
        // spndLimit
        // 
        this.spndLimit.EditValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.spndLimit.Location = new System.Drawing.Point(120, 67);
        this.spndLimit.Name = "spndLimit";
        this.spndLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spndLimit.Properties.DisplayFormat.FormatString = "#,###";
        this.spndLimit.Properties.Mask.EditMask = "#,###";
        this.spndLimit.Properties.MaxLength = 4;
        this.spndLimit.Properties.MaxValue = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.spndLimit.Properties.MinValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.spndLimit.Size = new System.Drawing.Size(137, 20);
        this.spndLimit.TabIndex = 79;
        // 
        // lblRound
        // 
        this.lblRound.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblRound.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblRound.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblRound.Location = new System.Drawing.Point(33, 93);
        this.lblRound.Name = "lblRound";
        this.lblRound.Size = new System.Drawing.Size(224, 51);
        this.lblRound.TabIndex = 80;
        // 
        // cbodel1
        // 
        this.cbodel1.Location = new System.Drawing.Point(120, 15);
        this.cbodel1.Name = "cbodel1";
        this.cbodel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbodel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbodel1.Properties.ValidateOnEnterKey = true;
        this.cbodel1.Size = new System.Drawing.Size(137, 20);
        this.cbodel1.TabIndex = 106;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(14, 18);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(100, 13);
        this.labelControl1.TabIndex = 107;
        this.labelControl1.Text = "Item delimitter 1:";
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(14, 44);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(100, 13);
        this.labelControl2.TabIndex = 109;
        this.labelControl2.Text = "Item delimitter 2:";
        // 
        // cbodel2
        // 
        this.cbodel2.Location = new System.Drawing.Point(120, 41);
        this.cbodel2.Name = "cbodel2";
        this.cbodel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbodel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbodel2.Properties.ValidateOnEnterKey = true;
        this.cbodel2.Size = new System.Drawing.Size(137, 20);
        this.cbodel2.TabIndex = 108;
        // 
        // ff
        // 
        this.AcceptButton = this.btnOk;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(298, 203);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.cbodel2);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.cbodel1);
        this.Controls.Add(this.lblRound);
        this.Controls.Add(this.spndLimit);
        this.Controls.Add(this.labelControl3);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOk);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ff";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "bravaDor Export";
        ((System.ComponentModel.ISupportInitialize)(this.spndLimit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbodel1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbodel2.Properties)).EndInit();
        this.ResumeLayout(false);

    }
}
