using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks for the price option of one item line: the item's code shows as the caption, the option code
/// is entered (an empty code means no option). Confirmed keeps the entry; Cancelled leaves the line as
/// it was.
/// </summary>
public sealed class OptionPickerDialog : DevExpress.XtraEditors.XtraForm
{
    /// <summary>How the dialog was closed.</summary>
    public enum PickResult
    {
        Confirmed = 0,
        Cancelled = 1
    }

    private PickResult result = PickResult.Cancelled;
    private string selectedValue = string.Empty;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl itemLabel;
    private DevExpress.XtraEditors.TextEdit optionEdit;
    private DevExpress.XtraEditors.SimpleButton okButton;
    private DevExpress.XtraEditors.SimpleButton cancelButton;

    public OptionPickerDialog(string itemCode)
    {
        InitializeComponent();
        itemLabel.Text = itemCode;
    }

    /// <summary>The option shown when the dialog opens.</summary>
    public void SetSelectedValue(string value)
    {
        selectedValue = value ?? string.Empty;
    }

    /// <summary>The option entered (trimmed), or the preset one when the dialog was cancelled.</summary>
    public string GetSelectedValue()
    {
        return selectedValue;
    }

    public PickResult ShowAndGetResult()
    {
        ShowDialog();
        return result;
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        optionEdit.EditValue = selectedValue;
    }

    private void OnOkClick(object sender, EventArgs e)
    {
        selectedValue = BeepPlayer.ToText(optionEdit.EditValue).Trim();
        result = PickResult.Confirmed;
        Close();
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        result = PickResult.Cancelled;
        Close();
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
        components = new System.ComponentModel.Container();
        itemLabel = new DevExpress.XtraEditors.LabelControl();
        optionEdit = new DevExpress.XtraEditors.TextEdit();
        okButton = new DevExpress.XtraEditors.SimpleButton();
        cancelButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(optionEdit.Properties)).BeginInit();
        SuspendLayout();
        // 
        // itemLabel
        // 
        itemLabel.Location = new Point(13, 14);
        itemLabel.Name = "itemLabel";
        itemLabel.Size = new Size(0, 13);
        itemLabel.TabIndex = 0;
        // 
        // optionEdit
        // 
        optionEdit.Location = new Point(13, 36);
        optionEdit.Name = "optionEdit";
        optionEdit.Size = new Size(284, 20);
        optionEdit.TabIndex = 1;
        // 
        // okButton
        // 
        okButton.Image = iResLib.Properties.Resources.check_16;
        okButton.Location = new Point(101, 70);
        okButton.Name = "okButton";
        okButton.Size = new Size(95, 30);
        okButton.TabIndex = 2;
        okButton.Click += new EventHandler(OnOkClick);
        // 
        // cancelButton
        // 
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(202, 70);
        cancelButton.Name = "cancelButton";
        cancelButton.Size = new Size(95, 30);
        cancelButton.TabIndex = 3;
        cancelButton.Click += new EventHandler(OnCancelClick);
        // 
        // OptionPickerDialog
        // 
        AcceptButton = okButton;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(310, 112);
        Controls.Add(cancelButton);
        Controls.Add(okButton);
        Controls.Add(optionEdit);
        Controls.Add(itemLabel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "OptionPickerDialog";
        StartPosition = FormStartPosition.CenterParent;
        Load += new EventHandler(OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(optionEdit.Properties)).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
