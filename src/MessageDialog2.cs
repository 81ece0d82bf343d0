/*
 * A fixed-size message dialog with one centred bold label and a close button, all laid out in
 * InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class MessageDialog2 : DevExpress.XtraEditors.XtraForm
{
    private IContainer components;
    private DevExpress.XtraEditors.LabelControl lblMessage;
    private DevExpress.XtraEditors.SimpleButton btnClose;

    public MessageDialog2()
    {
        InitializeComponent();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // Close is the only action, so the dialog returns no result beyond being closed.
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes designer components when present, then always calls the base Dispose.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageDialog2));
        this.lblMessage = new DevExpress.XtraEditors.LabelControl();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        // 
        // lblMessage
        // 
        this.lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblMessage.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMessage.Location = new Point(12, 70);
        this.lblMessage.Name = StringTable.GetString2(-1716764885);
        this.lblMessage.Size = new Size(501, 33);
        this.lblMessage.TabIndex = 0;
        this.lblMessage.Text = StringTable.GetString2(-1716697269);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = AnchorStyles.Top;
        this.btnClose.Location = new Point(222, 156);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new Size(90, 39);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        // 
        // MessageDialog2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(535, 321);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.lblMessage);
        this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.Name = StringTable.GetString2(-1716697300);
        this.Text = StringTable.GetString2(-1716697337);
        this.ResumeLayout(false);
    }
}
