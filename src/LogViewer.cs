/*
 * Dialog that shows a caption and read-only text with an OK button that closes it. The constructor
 * stores both strings and plays a beep. The Load handler then copies them into the label and text
 * box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class LogViewer : DevExpress.XtraEditors.XtraForm
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.RichTextBox rtText;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.LabelControl lbCaption;
    private System.Windows.Forms.PictureBox pictureBox1;

    private string _pDialogCaption = string.Empty;
    private string _pDialogContent = string.Empty;

    public LogViewer(string pCaption, string pAboutContent)
    {
        InitializeComponent();
        _pDialogCaption = pCaption;
        _pDialogContent = pAboutContent;

        BeepPlayer.MessageBeep(0u);
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The stored strings are applied here rather than in the constructor, so they appear when the
    /// form first loads.
    /// </summary>
    private void LogViewer_Load(object sender, System.EventArgs e)
    {
        this.lbCaption.Text = _pDialogCaption;
        // The box starts empty, so appending shows exactly the given content.
        rtText.AppendText(_pDialogContent);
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogViewer));
        this.rtText = new System.Windows.Forms.RichTextBox();
        this.lbCaption = new DevExpress.XtraEditors.LabelControl();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.btnOK = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // rtText
        // 
        this.rtText.BackColor = System.Drawing.Color.White;
        this.rtText.Location = new System.Drawing.Point(73, 92);
        this.rtText.Name = "rtText";
        this.rtText.ReadOnly = true;
        this.rtText.Size = new System.Drawing.Size(471, 225);
        this.rtText.TabIndex = 0;
        this.rtText.Text = "";
        // 
        // lbCaption
        // 
        this.lbCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
        this.lbCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lbCaption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lbCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbCaption.Location = new System.Drawing.Point(73, 12);
        this.lbCaption.Name = "lbCaption";
        this.lbCaption.Size = new System.Drawing.Size(471, 48);
        this.lbCaption.TabIndex = 4;
        this.lbCaption.Text = "lbCaption";
        // 
        // pictureBox1
        // 
        this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        this.pictureBox1.Location = new System.Drawing.Point(5, 7);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(67, 66);
        this.pictureBox1.TabIndex = 5;
        this.pictureBox1.TabStop = false;
        // 
        // btnOK
        // 
        this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
        this.btnOK.Location = new System.Drawing.Point(460, 326);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(84, 30);
        this.btnOK.TabIndex = 3;
        this.btnOK.Text = "OK";
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // frmDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(556, 362);
        this.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.lbCaption);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.rtText);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmDialog";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "bravaDor";
        this.Load += new System.EventHandler(this.LogViewer_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);

    }
}
