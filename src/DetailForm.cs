using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows one item read by its code: code, name, category and photo, read the way the item form
/// (ItemEntryForm) reads its record. Read-only; Close shuts it.
/// </summary>
public sealed class DetailForm : DevExpress.XtraEditors.XtraForm
{
    private readonly string itemCode;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl codeLabel;
    private DevExpress.XtraEditors.LabelControl nameLabel;
    private DevExpress.XtraEditors.LabelControl categoryLabel;
    private DevExpress.XtraEditors.PictureEdit photoEdit;
    private DevExpress.XtraEditors.SimpleButton closeButton;

    public DetailForm(string itemCode)
    {
        InitializeComponent();
        this.itemCode = itemCode;
    }

    /// <summary>Reads the item; on a failed read or an unknown code only the code shows.</summary>
    private void LoadItem()
    {
        codeLabel.Text = itemCode;
        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        string table = StringTable.GetString2(-1716726847);
        access.Prepare(StringTable.GetString2(-1716767843) + table + StringTable.GetString2(-1716605987));
        access.AddParameter(StringTable.GetString2(-1716777611), itemCode);
        DataTable record = null;
        if (access.Fill(table, ref record, true) > 0 || record.Rows.Count == 0)
        {
            return;
        }
        DataRow row = record.Rows[0];
        codeLabel.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
        nameLabel.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]);
        categoryLabel.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]);
        photoEdit.Image = BeepPlayer.ToImage(row[StringTable.GetString2(-1716633506)]);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        LoadItem();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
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
        codeLabel = new DevExpress.XtraEditors.LabelControl();
        nameLabel = new DevExpress.XtraEditors.LabelControl();
        categoryLabel = new DevExpress.XtraEditors.LabelControl();
        photoEdit = new DevExpress.XtraEditors.PictureEdit();
        closeButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(photoEdit.Properties)).BeginInit();
        SuspendLayout();
        // 
        // codeLabel
        // 
        codeLabel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        codeLabel.Appearance.Options.UseFont = true;
        codeLabel.Location = new Point(13, 12);
        codeLabel.Name = "codeLabel";
        codeLabel.Size = new Size(0, 16);
        codeLabel.TabIndex = 0;
        // 
        // nameLabel
        // 
        nameLabel.Location = new Point(13, 36);
        nameLabel.Name = "nameLabel";
        nameLabel.Size = new Size(0, 13);
        nameLabel.TabIndex = 1;
        // 
        // categoryLabel
        // 
        categoryLabel.Location = new Point(13, 56);
        categoryLabel.Name = "categoryLabel";
        categoryLabel.Size = new Size(0, 13);
        categoryLabel.TabIndex = 2;
        // 
        // photoEdit
        // 
        photoEdit.Location = new Point(13, 80);
        photoEdit.Name = "photoEdit";
        photoEdit.Properties.ReadOnly = true;
        photoEdit.Size = new Size(200, 160);
        photoEdit.TabIndex = 3;
        // 
        // closeButton
        // 
        closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        closeButton.DialogResult = DialogResult.Cancel;
        closeButton.Image = iResLib.Properties.Resources.check_16;
        closeButton.Location = new Point(232, 250);
        closeButton.Name = "closeButton";
        closeButton.Size = new Size(95, 30);
        closeButton.TabIndex = 4;
        closeButton.Click += new EventHandler(OnCloseClick);
        // 
        // DetailForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = closeButton;
        ClientSize = new Size(340, 292);
        Controls.Add(closeButton);
        Controls.Add(photoEdit);
        Controls.Add(categoryLabel);
        Controls.Add(nameLabel);
        Controls.Add(codeLabel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "DetailForm";
        StartPosition = FormStartPosition.CenterParent;
        Load += new EventHandler(OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(photoEdit.Properties)).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
