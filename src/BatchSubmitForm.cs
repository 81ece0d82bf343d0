using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Batch form of RecordBrowserForm's summary print (its button carries the same caption as the
/// single-record report button): the user lists the record codes, one a line, starting with the
/// code given (RecordBrowserForm gives none), and Print opens the same summary report
/// (welsaLio.LedgerReportForm, active scope) for each of them after the form closes.
/// </summary>
public sealed class BatchSubmitForm : XtraForm
{
    private LabelControl promptLabel;
    private MemoEdit codesEdit;
    private SimpleButton printButton;
    private SimpleButton closeButton;

    public BatchSubmitForm(string code)
    {
        InitializeComponent();
        codesEdit.EditValue = code == null ? string.Empty : code.Trim();
    }

    /// <summary>
    /// The listed codes, trimmed, blank lines and repeats left out, in the order typed.
    /// </summary>
    private List<string> GetCodes()
    {
        List<string> codes = new List<string>();
        foreach (string line in Convert.ToString(codesEdit.EditValue).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string code = line.Trim();
            if (!code.Equals(string.Empty) && !codes.Contains(code))
            {
                codes.Add(code);
            }
        }
        return codes;
    }

    private void PrintButton_Click(object sender, EventArgs e)
    {
        List<string> codes = GetCodes();
        if (codes.Count == 0)
        {
            MessageBox.Show("List at least one code.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            codesEdit.Focus();
            return;
        }
        Close();
        // Opened once this modal form is closed, in the main window as RecordBrowserForm opens the
        // single report.
        Form main = MainRibbonForm.GetInstance();
        foreach (string code in codes)
        {
            welsaLio.LedgerReportForm report = new welsaLio.LedgerReportForm(code, Settings2.ActiveScope);
            if (main != null && main.IsMdiContainer)
            {
                report.MdiParent = main;
            }
            report.Show();
        }
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void InitializeComponent()
    {
        this.promptLabel = new DevExpress.XtraEditors.LabelControl();
        this.codesEdit = new DevExpress.XtraEditors.MemoEdit();
        this.printButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        this.promptLabel.Location = new System.Drawing.Point(12, 12);
        this.promptLabel.Text = "Codes (one a line):";
        this.codesEdit.Location = new System.Drawing.Point(12, 34);
        this.codesEdit.Size = new System.Drawing.Size(290, 200);
        this.codesEdit.TabIndex = 0;
        this.printButton.Location = new System.Drawing.Point(146, 244);
        this.printButton.Size = new System.Drawing.Size(75, 24);
        this.printButton.TabIndex = 1;
        this.printButton.Text = "&Print";
        this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Location = new System.Drawing.Point(227, 244);
        this.closeButton.Size = new System.Drawing.Size(75, 24);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = "&Close";
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(314, 280);
        this.Controls.Add(this.promptLabel);
        this.Controls.Add(this.codesEdit);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.closeButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "BatchSubmitForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.ResumeLayout(false);
    }
}
