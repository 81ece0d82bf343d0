/*
 * A modal prompt with three buttons whose choice comes back as a code from ShowAndGetResult: 1, 2
 * or 0. Only the first button needs a successful ConnectionTester run before it closes the form,
 * and that run also fills the selected index and text that the caller reads afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class PromptDialog : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// This stays 0 unless a button sets it, so closing the window any other way returns the same
    /// code as Cancel.
    /// </summary>
    private int result = 0;
    /// <summary>
    /// The index stays at -1 and the text stays empty until the first button succeeds, and the
    /// index is then set only to 0.
    /// </summary>
    private int selectedIndex = -1;
    private string selectedText = string.Empty;
    private IContainer components = null;
    private LabelControl lblTitle;
    private LabelControl lblCriteria;
    private SimpleButton btnOk;
    private SimpleButton btnExit;
    private SimpleButton btnCancel;

    public PromptDialog()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    public int GetSelectedIndex()
    {
        return selectedIndex;
    }

    public string GetSelectedText()
    {
        return selectedText;
    }

    public int ShowAndGetResult()
    {
        this.ShowDialog();

        return result;
    }

    private void UpdateCriteriaText()
    {
        // On each load this replaces the label text that InitializeComponent set.
        lblCriteria.Text = StringTable.GetString2(-1716972336);
    }

    private void PromptDialog_Load(object sender, EventArgs e)
    {
        UpdateCriteriaText();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        ConnectionTester tester = new ConnectionTester(Settings2.DatabaseHost, Settings2.DatabasePort);

        tester.SetReportForPrint(false);
        // The dialog stays open when the tester returns anything but 1 or reports a non-zero
        // result code, so the user can try again or choose another button.
        if ((tester.ShowAndGetResult() == 1))
        {
            if ((tester.GetResultCode() != 0))
            {
                return;
            }
            selectedIndex = 0;
            selectedText = tester.GetMessage();
        }
        else
        {
            return;
        }

        this.result = 1;
        this.Close();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        this.result = 2;
        this.Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.result = 0;
        this.Close();
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PromptDialog));
        this.lblTitle = new LabelControl();
        this.lblCriteria = new LabelControl();
        this.btnCancel = new SimpleButton();
        this.btnExit = new SimpleButton();
        this.btnOk = new SimpleButton();
        base.SuspendLayout();
        this.lblTitle.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblTitle.Appearance.ForeColor = Color.FromArgb(0xc0, 0, 0);
        this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblTitle.AutoSizeMode = LabelAutoSizeMode.Horizontal;
        this.lblTitle.Location = new Point(12, 12);
        this.lblTitle.Name = StringTable.GetString2(-1716773791);
        this.lblTitle.Size = new Size(0x1c7, 0x13);
        this.lblTitle.TabIndex = 1;
        this.lblTitle.Text = StringTable.GetString2(-1716971760);
        this.lblCriteria.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblCriteria.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblCriteria.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblCriteria.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblCriteria.AutoSizeMode = LabelAutoSizeMode.Horizontal;
        this.lblCriteria.Location = new Point(0x18, 0x25);
        this.lblCriteria.Name = StringTable.GetString2(-1716739975);
        this.lblCriteria.Size = new Size(0x1bb, 0xaf);
        this.lblCriteria.TabIndex = 2;
        this.lblCriteria.Text = StringTable.GetString2(-1716728824);
        this.btnCancel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnCancel.Appearance.Options.UseFont = true;
        this.btnCancel.Image = iResLib.Properties.Resources.Tutup_16;
        this.btnCancel.Location = new Point(0x17f, 0xda);
        this.btnCancel.Name = StringTable.GetString2(-1716754758);
        this.btnCancel.Size = new Size(0x54, 0x1f);
        this.btnCancel.TabIndex = 10;
        this.btnCancel.Text = StringTable.GetString2(-1716773378);
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        this.btnExit.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnExit.Appearance.Options.UseFont = true;
        this.btnExit.Image = iResLib.Properties.Resources.play_16;
        this.btnExit.Location = new Point(0xd0, 0xda);
        this.btnExit.Name = StringTable.GetString2(-1716971809);
        this.btnExit.Size = new Size(0xa9, 0x1f);
        this.btnExit.TabIndex = 9;
        this.btnExit.Text = StringTable.GetString2(-1716971829);
        this.btnExit.Click += new EventHandler(this.btnExit_Click);
        this.btnOk.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnOk.Appearance.Options.UseFont = true;
        this.btnOk.Image = iResLib.Properties.Resources.add;
        this.btnOk.Location = new Point(0x25, 0xda);
        this.btnOk.Name = StringTable.GetString2(-1716632292);
        this.btnOk.Size = new Size(0xa5, 0x1f);
        this.btnOk.TabIndex = 8;
        this.btnOk.Text = StringTable.GetString2(-1716632305);
        this.btnOk.Click += new EventHandler(this.btnOk_Click);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x1df, 0x105);
        base.Controls.Add(this.btnCancel);
        base.Controls.Add(this.btnExit);
        base.Controls.Add(this.btnOk);
        base.Controls.Add(this.lblCriteria);
        base.Controls.Add(this.lblTitle);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.Icon = (Icon) resources.GetObject(StringTable.GetString2(-1716764968));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.GetString2(-1716971866);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716971887);
        base.Load += new EventHandler(this.PromptDialog_Load);
        base.ResumeLayout(false);
    }
}
