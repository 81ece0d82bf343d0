/*
 * Modal dialog that asks for a start and an end date and fills both with the current month when it
 * loads. ShowAndGetResult blocks until the form closes and returns 1 for OK, 0 for Cancel, or -1
 * if it was closed another way. After that, read the chosen dates with GetStartDate and
 * GetEndDate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed class DateRangeDialog : DevExpress.XtraEditors.XtraForm {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton okButton;
    private DevExpress.XtraEditors.LabelControl startDateLabel;
    private DevExpress.XtraEditors.DateEdit startDateEdit;
    private DevExpress.XtraEditors.LabelControl endDateLabel;
    private DevExpress.XtraEditors.DateEdit endDateEdit;
    /// <summary>
    /// Stays -1 unless one of the two buttons closes the form.
    /// </summary>
    private int result = -1;

    public DateRangeDialog() {
        InitializeComponent();
    }

    public DateTime GetStartDate() {
        return startDateEdit.DateTime;
    }

    public DateTime GetEndDate() {
        return endDateEdit.DateTime;
    }

    public int ShowAndGetResult() {
        // ShowDialog returns only after Close, so result has been set by the button handler if a
        // button was used.
        ShowDialog();
        return result;
    }

    private void DateRangeDialog_Load(object sender, EventArgs e) {
        DateTime firstDay = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // The end is the first of next month minus one second. For a 30-day month that is the 30th
        // at 23:59:59, so the whole last day is included.
        DateTime lastDay = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        lastDay = lastDay.AddMonths(1).AddSeconds(-1);
        startDateEdit.EditValue = firstDay;
        endDateEdit.EditValue = lastDay;
    }

    private void cancelButton_Click(object sender, EventArgs e) {
        result = 0;
        Close();
    }

    private void okButton_Click(object sender, EventArgs e) {
        result = 1;
        Close();
    }

    protected override void Dispose(Boolean disposing) {
        if(disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(DateRangeDialog));
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        this.startDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.endDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // cancelButton
        // 
        this.cancelButton.Image = iResLib.Properties.Resources.refresh_16;
        this.cancelButton.Location = new System.Drawing.Point(139, 91);
        this.cancelButton.Name = "batalButton";
        this.cancelButton.Size = new System.Drawing.Size(84, 24);
        this.cancelButton.TabIndex = 5;
        this.cancelButton.Text = "&Batal";
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // okButton
        // 
        this.okButton.Image = iResLib.Properties.Resources.check_16;
        this.okButton.Location = new System.Drawing.Point(50, 91);
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(84, 24);
        this.okButton.TabIndex = 4;
        this.okButton.Text = "&OK";
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // startDateLabel
        // 
        this.startDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.startDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.startDateLabel.Location = new System.Drawing.Point(12, 26);
        this.startDateLabel.Name = "tanggalLabel";
        this.startDateLabel.Size = new System.Drawing.Size(94, 13);
        this.startDateLabel.TabIndex = 0;
        this.startDateLabel.Text = "Tgl Penghapusan :";
        // 
        // startDateEdit
        // 
        this.startDateEdit.EditValue = null;
        this.startDateEdit.Location = new System.Drawing.Point(108, 23);
        this.startDateEdit.Name = "tanggal1Dateedit";
        this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.startDateEdit.Properties.ValidateOnEnterKey = true;
        this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.startDateEdit.Size = new System.Drawing.Size(129, 20);
        this.startDateEdit.TabIndex = 1;
        // 
        // endDateLabel
        // 
        this.endDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.endDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.endDateLabel.Location = new System.Drawing.Point(12, 52);
        this.endDateLabel.Name = "tanggal2Label";
        this.endDateLabel.Size = new System.Drawing.Size(94, 13);
        this.endDateLabel.TabIndex = 2;
        this.endDateLabel.Text = "s/d Tgl Penghapusan :";
        // 
        // endDateEdit
        // 
        this.endDateEdit.EditValue = null;
        this.endDateEdit.Location = new System.Drawing.Point(108, 49);
        this.endDateEdit.Name = "tanggal2Dateedit";
        this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.endDateEdit.Properties.ValidateOnEnterKey = true;
        this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.endDateEdit.Size = new System.Drawing.Size(129, 20);
        this.endDateEdit.TabIndex = 3;
        // 
        // DateRangeDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(276, 127);
        this.Controls.Add(this.endDateLabel);
        this.Controls.Add(this.endDateEdit);
        this.Controls.Add(this.startDateLabel);
        this.Controls.Add(this.startDateEdit);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Alasan_Penghapusan";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Hapus Transaksi";
        this.Load += new System.EventHandler(this.DateRangeDialog_Load);
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
        this.ResumeLayout(false);

    }
}
