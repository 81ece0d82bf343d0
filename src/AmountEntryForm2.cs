/*
 * Shows a modal dialog for choosing a discount mode and entering an amount. The caller sets the
 * mode, amount and fallback amount, then calls ShowAndGetOutcome and reads the results back
 * through the getters. On load, the stored values are copied into the radio group and the amount
 * box. Changing the radio option then enables or locks the box. Save writes the box back to the
 * amount only when the entry passes validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class AmountEntryForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Set by the caller, shown on load, and replaced only by a save that is accepted.
    /// </summary>
    private decimal amount;
    /// <summary>
    /// Used to fill the amount box whenever a mode other than "2" (Promo) is picked. For example,
    /// with 5000 here, picking Disc. shows 5000.
    /// </summary>
    private decimal fallbackAmount;
    private string mode = string.Empty;

    private SalePaymentForm targetRecord;
    private BeepPlayer.SelectionResult outcome;
    private IContainer components;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.LabelControl captionLabel;
    public DevExpress.XtraEditors.TextEdit amountEdit;
    public DevExpress.XtraEditors.RadioGroup modeGroup;

    public AmountEntryForm2()
    {
        InitializeComponent();
    }

    public void SetMode(string value)
    {
        mode = value;
    }

    public string GetMode()
    {
        return mode;
    }

    public void SetAmount(decimal value)
    {
        amount = value;
    }

    public decimal GetAmount()
    {
        return amount;
    }

    public void SetFallbackAmount(decimal value)
    {
        fallbackAmount = value;
    }

    public decimal GetFallbackAmount()
    {
        return fallbackAmount;
    }

    public void SetTargetRecord(SalePaymentForm value)
    {
        targetRecord = value;
    }

    private void LoadValues()
    {
        amountEdit.EditValue = 0.0M;
        BeepPlayer.FormatAmount(amountEdit, true);
        // An empty mode selects "2" (Promo), so the "No Disc." item, whose value is "", is never
        // preselected from an empty mode.
        if (string.IsNullOrEmpty(mode))
        {
            modeGroup.EditValue = "2";
        }
        else
        {
            modeGroup.EditValue = mode;
        }
        // The caller's amount is written after the mode is set, so it replaces any value the
        // mode-change handler put in the box.
        amountEdit.EditValue = amount;
        BeepPlayer.FormatAmount(amountEdit, true);

        // In VOID or DISKON app mode the "Disc." option (value "3") cannot be picked.
        if (Settings2.aiom == Settings2.AppMode.VOID || Settings2.aiom == Settings2.AppMode.DISKON)
        {
            modeGroup.Properties.Items.GetItemByValue("3").Enabled = false;
        }
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        LoadValues();
    }

    private void OnSaveClick(object sender, EventArgs e)
    {
        outcome = BeepPlayer.SelectionResult.OK;
        decimal entered = Convert.ToDecimal(amountEdit.EditValue);
        // The mode is read back before validation, so GetMode reflects the selection even when the
        // save is refused.
        mode = modeGroup.EditValue.ToString();
        // A refused entry leaves the dialog open with the outcome at CANCEL, because the save
        // button has no DialogResult.
        if (mode.Equals("2") && entered > 0)
        {
            outcome = BeepPlayer.SelectionResult.CANCEL;
            MessageBox.Show("Discount tidak bisa nilai lebih dari 0%", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        amount = entered;
        Close();
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        outcome = BeepPlayer.SelectionResult.CANCEL;
        Close();
    }

    public BeepPlayer.SelectionResult ShowAndGetOutcome()
    {
        ShowDialog();
        return outcome;
    }

    private void OnModeChanged(object sender, EventArgs e)
    {
        mode = modeGroup.EditValue.ToString();
        if (mode.Equals("2"))
        {
            amountEdit.Enabled = false;
            amountEdit.EditValue = 0;
        }
        else
        {
            amountEdit.Enabled = true;
            amountEdit.EditValue = fallbackAmount;
        }
        // This check runs after the general branch, so in VOID mode "Disc." keeps the box locked
        // at 0 instead of showing the fallback amount.
        if (Settings2.aiom == Settings2.AppMode.VOID && mode.Equals("3"))
        {
            amountEdit.Enabled = false;
            amountEdit.EditValue = 0;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AmountEntryForm2));
        captionLabel = new DevExpress.XtraEditors.LabelControl();
        amountEdit = new DevExpress.XtraEditors.TextEdit();
        cancelButton = new DevExpress.XtraEditors.SimpleButton();
        saveButton = new DevExpress.XtraEditors.SimpleButton();
        modeGroup = new DevExpress.XtraEditors.RadioGroup();
        ((System.ComponentModel.ISupportInitialize)(amountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(modeGroup.Properties)).BeginInit();
        SuspendLayout();
        captionLabel.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        captionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        captionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        captionLabel.Location = new Point(29, 83);
        captionLabel.Name = "labelControl1";
        captionLabel.Size = new Size(137, 23);
        captionLabel.TabIndex = 4;
        captionLabel.Text = "Discount";
        amountEdit.EditValue = 0.0m;
        amountEdit.Location = new Point(172, 82);
        amountEdit.Name = "textEdit1";
        amountEdit.Properties.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        amountEdit.Properties.Appearance.Options.UseFont = true;
        amountEdit.Properties.Appearance.Options.UseTextOptions = true;
        amountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        amountEdit.Properties.DisplayFormat.FormatString = "###,###,###,###,###,###,###,###,##0.00";
        amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        amountEdit.Properties.EditFormat.FormatString = "###,###,###,###,###,###,###,###,##0.00";
        amountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        amountEdit.Properties.Mask.EditMask = "###,###,###,###,###,###,###,###,##0.00";
        amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        amountEdit.Size = new Size(193, 26);
        amountEdit.TabIndex = 5;
        cancelButton.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.Appearance.Options.UseFont = true;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Image = (Image)resources.GetObject("Tutup_16.ico");
        cancelButton.Location = new Point(272, 125);
        cancelButton.Name = "btnCancel";
        cancelButton.Size = new Size(91, 31);
        cancelButton.TabIndex = 7;
        cancelButton.Text = "Batal";
        cancelButton.Click += new EventHandler(OnCancelClick);
        saveButton.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        saveButton.Appearance.Options.UseFont = true;
        saveButton.Image = (Image)resources.GetObject("approve 1.ico");
        saveButton.Location = new Point(175, 125);
        saveButton.Name = "button5";
        saveButton.Size = new Size(91, 31);
        saveButton.TabIndex = 6;
        saveButton.Text = "Simpan";
        saveButton.Click += new EventHandler(OnSaveClick);
        modeGroup.EditValue = string.Empty;
        modeGroup.Location = new Point(43, 33);
        modeGroup.Name = "";
        modeGroup.Properties.Appearance.BackColor = Color.Transparent;
        modeGroup.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        modeGroup.Properties.Appearance.Options.UseBackColor = true;
        modeGroup.Properties.Appearance.Options.UseFont = true;
        modeGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        modeGroup.Properties.Columns = 5;
        modeGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "Promo"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "Disc."),
        new DevExpress.XtraEditors.Controls.RadioGroupItem("", "No Disc.")});
        modeGroup.Size = new Size(341, 25);
        modeGroup.TabIndex = 12;
        modeGroup.SelectedIndexChanged += OnModeChanged;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(396, 174);
        Controls.Add(modeGroup);
        Controls.Add(cancelButton);
        Controls.Add(saveButton);
        Controls.Add(captionLabel);
        Controls.Add(amountEdit);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "AmountEntryForm2";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Nilai Perubahan";
        Load += new EventHandler(OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(amountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(modeGroup.Properties)).EndInit();
        ResumeLayout(false);
    }
}
