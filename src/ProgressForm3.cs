/*
 * A fixed-size dialog with a progress bar, a message label, a detail label, a close button and a
 * report button, all driven by the caller through small setters. The close button starts disabled
 * and the report button starts hidden, so the caller decides when each becomes usable. The report
 * button hands the text stored by SetCopyText to BeepPlayer.FormatRateEdit.
 */
using System;
using System.Windows.Forms;

public class ProgressForm3 : DevExpress.XtraEditors.XtraForm
{
    bool wasShown = false;
    bool Cancel = false;
    string copyText = string.Empty;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SimpleButton BtnOK;
    private DevExpress.XtraEditors.SimpleButton BtnReport;
    private DevExpress.XtraEditors.LabelControl labelControl3;

    public ProgressForm3()
    {
        InitializeComponent();
        // The bar starts at 0 before any maximum is set.
        progressBarControl1.EditValue = 0;
    }

    public void SetProgressValue(int Percentage )
    {
        progressBarControl1.EditValue = Percentage;
    }

    public void SetProgressMaximum(int Maximum)
    {
        progressBarControl1.Properties.Maximum = Maximum;
    }

    public void SetAllowClose(Boolean stat)
    {
        Cancel = stat;
    }

    public void SetMessage(string Messg)
    {
        labelControl1.Text = Messg;
    }

    public void SetDetail(string BottomMessg)
    {
        labelControl3.Text = BottomMessg;
    }

    public void SetDetailColor(System.Drawing.Color color)
    {
        labelControl3.Appearance.ForeColor = color;
    }

    public void SetCopyText(string u)
    {
        copyText = u;
    }

    private void Back_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    public void SetCloseEnabled(Boolean stat)
    {
        BtnOK.Enabled = stat;
    }

    public void SetCopyVisible(Boolean stat)
    {
        // Enabled and Visible change together, so the report button is either shown and usable or
        // absent.
        BtnReport.Enabled = stat;
        BtnReport.Visible = stat;
    }

    public void DoNothing()
    {
    }

    // The step a patch run has reached; ShowProgressValueStep shows it on the bar.
    public int ProgressValueStep { get; set; }

    /// <summary>
    /// Write-only: setting it changes the bar maximum, and the value cannot be read back.
    /// </summary>
    public int ProgressValueMax { set { SetProgressMaximum(value); } }

    /// <summary>
    /// ProgressValueStep can change without the bar moving; the bar shows the new value only when
    /// this method is called.
    /// </summary>
    public void ShowProgressValueStep()
    {
        SetProgressValue(ProgressValueStep);
    }

    // Moves the bar one step on.
    public void StepProgress()
    {
        // Position goes up by one on its own, without reading or changing ProgressValueStep.
        progressBarControl1.Position = progressBarControl1.Position + 1;
    }

    public void CloseForm()
    {
        this.Close();
    }

    private void ProgressForm3_Shown(object sender, EventArgs e)
    {
        wasShown = true;
    }

    private void BtnReport_Click(object sender, EventArgs e)
    {
        BeepPlayer.FormatRateEdit(copyText);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm3));
        this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.BtnOK = new DevExpress.XtraEditors.SimpleButton();
        this.BtnReport = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // progressBarControl1
        // 
        this.progressBarControl1.Location = new System.Drawing.Point(12, 61);
        this.progressBarControl1.Name = StringTable.GetString2(-1716621988);
        this.progressBarControl1.Size = new System.Drawing.Size(405, 26);
        this.progressBarControl1.TabIndex = 0;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(12, 21);
        this.labelControl1.Name = StringTable.GetString2(-1716622016);
        this.labelControl1.Size = new System.Drawing.Size(405, 13);
        this.labelControl1.TabIndex = 1;
        this.labelControl1.Text = StringTable.GetString2(-1716622030);
        // 
        // BtnOK
        // 
        this.BtnOK.Enabled = false;
        this.BtnOK.Location = new System.Drawing.Point(312, 139);
        this.BtnOK.Name = StringTable.GetString2(-1716754758);
        this.BtnOK.Size = new System.Drawing.Size(105, 30);
        this.BtnOK.TabIndex = 2;
        this.BtnOK.Text = StringTable.GetString2(-1716754773);
        this.BtnOK.Click += new System.EventHandler(this.Back_Click);
        // 
        // BtnReport
        // 
        this.BtnReport.Location = new System.Drawing.Point(12, 139);
        this.BtnReport.Name = StringTable.GetString2(-1716622033);
        this.BtnReport.Size = new System.Drawing.Size(105, 30);
        this.BtnReport.TabIndex = 3;
        this.BtnReport.Text = StringTable.GetString2(-1716622062);
        this.BtnReport.Visible = false;
        this.BtnReport.Click += new System.EventHandler(this.BtnReport_Click);
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(12, 95);
        this.labelControl3.Name = StringTable.GetString2(-1716730449);
        this.labelControl3.Size = new System.Drawing.Size(405, 30);
        this.labelControl3.TabIndex = 4;
        this.labelControl3.Text = StringTable.GetString2(-1716780676);
        // 
        // ProgressForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(429, 181);
        this.Controls.Add(this.labelControl3);
        this.Controls.Add(this.BtnReport);
        this.Controls.Add(this.BtnOK);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.progressBarControl1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716622079);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716622086);
        this.Shown += new System.EventHandler(this.ProgressForm3_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
