using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Adjustment dialog of an account (EntryForm3, EditorForm2, SalesLedgerForm): shows the current
/// figure and takes the new one, which starts at the value the caller gives. OK writes the
/// difference as an adjustment row of the account ledger (the table the ledger's delete action
/// removes adjustments from) under a new daily code. ShowAndGetResult returns 1 after a written
/// adjustment and 2 after cancel; the row's code, its amount, the new figure and the entry name
/// are read back afterwards. The callers name the same setters and getters differently; the
/// aliases forward to one member each.
/// </summary>
public sealed class EntryDialog2 : XtraForm
{
    private int result = 2;
    private string customerCode = string.Empty;
    private string limitMode = string.Empty;
    private int limitType;
    private bool allowOverride;
    private decimal currentAmount;
    private DateTime startDate = DateTime.MinValue;
    private DateTime endDate = DateTime.MinValue;
    private string entryCode = string.Empty;
    private decimal entryAmount;

    private LabelControl titleLabel;
    private LabelControl customerLabel;
    private LabelControl periodLabel;
    private LabelControl nameLabel;
    private TextEdit nameEdit;
    private LabelControl currentLabel;
    private TextEdit currentEdit;
    private LabelControl newLabel;
    private SpinEdit newEdit;
    private LabelControl differenceLabel;
    private TextEdit differenceEdit;
    private SimpleButton okButton;
    private SimpleButton cancelButton;

    public EntryDialog2()
    {
        InitializeComponent();
        ShowCurrent();
    }

    /// <summary>
    /// Who granted the access that opened the dialog; written with the adjustment's audit entry.
    /// </summary>
    public string AuthorizedBy { get; set; } = string.Empty;

    public void SetTitle(string title)
    {
        titleLabel.Text = title;
        Text = title;
    }

    public void SetCustomerCode(string code)
    {
        customerCode = code ?? string.Empty;
        customerLabel.Text = "Account: " + customerCode;
    }

    public void SetEntryName(string name)
    {
        nameEdit.EditValue = name ?? string.Empty;
    }

    public void SetStartDate(DateTime date)
    {
        startDate = date;
        ShowPeriod();
    }

    public void SetEndDate(DateTime date)
    {
        endDate = date;
        ShowPeriod();
    }

    public void SetLimitMode(string mode)
    {
        limitMode = mode ?? string.Empty;
    }

    /// <summary>
    /// Kept with the limit mode. How the kind of limit changes the check is not shown, so the
    /// check below holds the size of the adjustment to the limit whatever the kind.
    /// </summary>
    public void SetLimitType(int type)
    {
        limitType = type;
    }

    /// <summary>
    /// The override (approval) right: with it, an adjustment larger than the configured limit is
    /// accepted; without it, such an adjustment is refused.
    /// </summary>
    public void SetAllowOverride(bool allowed)
    {
        allowOverride = allowed;
    }

    /// <summary>
    /// The figure before the adjustment (current limit, outstanding amount, calculated balance).
    /// </summary>
    public void SetCurrentLimit(decimal amount)
    {
        currentAmount = amount;
        ShowCurrent();
    }

    /// <summary>
    /// The starting value of the new figure; accepting it unchanged writes no adjustment.
    /// </summary>
    public void SetNewLimit(decimal amount)
    {
        newEdit.Value = amount;
        ShowDifference();
    }

    public int ShowAndGetResult()
    {
        result = 2;
        ShowDialog();
        return result;
    }

    /// <summary>
    /// The code of the adjustment row written; empty when none was written.
    /// </summary>
    public string GetReference()
    {
        return entryCode;
    }

    /// <summary>
    /// The amount of the adjustment row written: the new figure less the current one.
    /// </summary>
    public decimal GetDepositAmount()
    {
        return entryAmount;
    }

    /// <summary>
    /// The new figure as accepted.
    /// </summary>
    public decimal GetBalance()
    {
        return newEdit.Value;
    }

    public string GetEntryName()
    {
        return Convert.ToString(nameEdit.EditValue).Trim();
    }

    private void ShowCurrent()
    {
        currentEdit.EditValue = currentAmount;
        ShowDifference();
    }

    private void ShowDifference()
    {
        differenceEdit.EditValue = newEdit.Value - currentAmount;
    }

    private void ShowPeriod()
    {
        string from = startDate == DateTime.MinValue ? string.Empty : startDate.ToShortDateString();
        string to = endDate == DateTime.MinValue ? string.Empty : endDate.ToShortDateString();
        periodLabel.Text = from + " - " + to;
    }

    /// <summary>
    /// A limit mode applies unless it is empty or the configuration's "off" choice.
    /// </summary>
    private bool LimitApplies()
    {
        return !limitMode.Trim().Equals(string.Empty) && !limitMode.Equals(StringTable.GetString2(-1716772351));
    }

    /// <summary>
    /// Writes the adjustment row. Returns false (after showing why) when nothing was written.
    /// </summary>
    private bool WriteEntry(decimal amount)
    {
        string table = StringTable.GetString2(-1716689084);
        string codeColumn = StringTable.GetString2(-1716773040);
        LookupService lookup = new LookupService(SharedState.CurrentSession);
        string code = lookup.NextDailyRef(table, codeColumn);
        // The row lands in the period the caller shows: at its end when one is given, else now.
        DateTime entryDate = endDate == DateTime.MinValue ? DateTime.Now : endDate;
        PostgresAccess database = new PostgresAccess(SharedState.CurrentSession);
        try
        {
            database.Prepare(PostgresAccess.ConnectionPhase.Insert, table);
            database.AddParameter(codeColumn, code);
            database.AddParameter(StringTable.GetString2(-1716523032), amount);
            database.AddParameter(StringTable.GetString2(-1716778506), GetEntryName());
            database.AddParameter(StringTable.GetString2(-1716707029), customerCode);
            database.AddParameter(StringTable.GetString2(-1716777468), entryDate);
            // The entry type that SalesLedgerForm lets the user delete again.
            database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716688989));
            database.Execute();
        }
        catch (DataException ex)
        {
            MessageBox.Show(ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.BalanceAdjustment, string.Empty, "Ledger adjustment", customerCode, code, EmptyMarker.AuditSeverity.Insert,
                    Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, AuthorizedBy);
        entryCode = code;
        entryAmount = amount;
        return true;
    }

    private void NewEdit_EditValueChanged(object sender, EventArgs e)
    {
        ShowDifference();
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        if (customerCode.Trim().Equals(string.Empty))
        {
            MessageBox.Show("No account is chosen.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        decimal amount = newEdit.Value - currentAmount;
        if (amount == decimal.Zero)
        {
            MessageBox.Show("The new amount equals the current one; there is nothing to adjust.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            newEdit.Focus();
            return;
        }
        if (LimitApplies() && !allowOverride && Math.Abs(amount) > Settings2.LimitValue)
        {
            MessageBox.Show("The adjustment is larger than the limit of " + Settings2.LimitValue.ToString() + ".", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            newEdit.Focus();
            return;
        }
        if (!WriteEntry(amount))
        {
            return;
        }
        result = 1;
        Close();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        result = 2;
        Close();
    }

    private void InitializeComponent()
    {
        this.titleLabel = new DevExpress.XtraEditors.LabelControl();
        this.customerLabel = new DevExpress.XtraEditors.LabelControl();
        this.periodLabel = new DevExpress.XtraEditors.LabelControl();
        this.nameLabel = new DevExpress.XtraEditors.LabelControl();
        this.nameEdit = new DevExpress.XtraEditors.TextEdit();
        this.currentLabel = new DevExpress.XtraEditors.LabelControl();
        this.currentEdit = new DevExpress.XtraEditors.TextEdit();
        this.newLabel = new DevExpress.XtraEditors.LabelControl();
        this.newEdit = new DevExpress.XtraEditors.SpinEdit();
        this.differenceLabel = new DevExpress.XtraEditors.LabelControl();
        this.differenceEdit = new DevExpress.XtraEditors.TextEdit();
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        this.titleLabel.Location = new System.Drawing.Point(12, 12);
        this.customerLabel.Location = new System.Drawing.Point(12, 34);
        this.periodLabel.Location = new System.Drawing.Point(200, 34);
        this.nameLabel.Location = new System.Drawing.Point(12, 61);
        this.nameLabel.Text = "Name";
        this.nameEdit.Location = new System.Drawing.Point(120, 58);
        this.nameEdit.Size = new System.Drawing.Size(230, 20);
        this.nameEdit.TabIndex = 0;
        this.currentLabel.Location = new System.Drawing.Point(12, 87);
        this.currentLabel.Text = "Current";
        this.currentEdit.Location = new System.Drawing.Point(120, 84);
        this.currentEdit.Size = new System.Drawing.Size(230, 20);
        this.currentEdit.Properties.ReadOnly = true;
        this.currentEdit.TabStop = false;
        this.newLabel.Location = new System.Drawing.Point(12, 113);
        this.newLabel.Text = "New";
        this.newEdit.Location = new System.Drawing.Point(120, 110);
        this.newEdit.Size = new System.Drawing.Size(230, 20);
        this.newEdit.TabIndex = 1;
        this.newEdit.EditValueChanged += new System.EventHandler(this.NewEdit_EditValueChanged);
        this.differenceLabel.Location = new System.Drawing.Point(12, 139);
        this.differenceLabel.Text = "Adjustment";
        this.differenceEdit.Location = new System.Drawing.Point(120, 136);
        this.differenceEdit.Size = new System.Drawing.Size(230, 20);
        this.differenceEdit.Properties.ReadOnly = true;
        this.differenceEdit.TabStop = false;
        this.okButton.Location = new System.Drawing.Point(194, 170);
        this.okButton.Size = new System.Drawing.Size(75, 24);
        this.okButton.TabIndex = 2;
        this.okButton.Text = "&OK";
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(275, 170);
        this.cancelButton.Size = new System.Drawing.Size(75, 24);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = "&Cancel";
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(364, 206);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.customerLabel);
        this.Controls.Add(this.periodLabel);
        this.Controls.Add(this.nameLabel);
        this.Controls.Add(this.nameEdit);
        this.Controls.Add(this.currentLabel);
        this.Controls.Add(this.currentEdit);
        this.Controls.Add(this.newLabel);
        this.Controls.Add(this.newEdit);
        this.Controls.Add(this.differenceLabel);
        this.Controls.Add(this.differenceEdit);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EntryDialog2";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.ResumeLayout(false);
    }
}
