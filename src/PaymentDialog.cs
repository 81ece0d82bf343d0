/*
 * Collects a payment amount, reference and remarks, and records the payment against the account
 * code given to the constructor. Saving can start from a click on the save button or from Enter on
 * it. It first refuses amounts below one, then checks the amount against the outstanding balance.
 * It then inserts a payment row and updates the running total in one database batch, and writes an
 * audit entry. Enter in each field moves focus from amount to reference to remarks to save. After
 * the form closes, callers read GetResult: 1 means a payment was saved, and 0 means it closed
 * without one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using iResLib;

public sealed class PaymentDialog : XtraForm
{
	/// <summary>
	/// Stays 0 unless a save succeeds; saveButton_Click and saveButton_KeyDown set it to 1 just
	/// before closing the form.
	/// </summary>
	private int result;

	private Bootstrapper bootstrapper;

	private LookupService lookupService;

	private PriceCalculator2 priceCalculator;

	private PostgresAccess database;

	private decimal totalAmount;

	private decimal extraAmount;

	private decimal paidAmount;

	private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));

	/// <summary>
	/// Empty unless the four-argument constructor supplies it; it keys both the inserted payment
	/// row and the condition of the total update.
	/// </summary>
	private string accountCode = string.Empty;

	private IContainer components;

	private SimpleButton saveButton;

	private LabelControl amountLabel;

	private TextEdit amountEdit;

	private SimpleButton closeButton;

	private LabelControl referenceLabel;

	private TextEdit referenceEdit;

	private LabelControl remarksLabel;

	private LabelControl noteLabel;

	private MemoEdit remarksEdit;

	private LabelControl amountColonLabel;

	private LabelControl referenceColonLabel;

	private LabelControl remarksColonLabel;

	/// <summary>
	/// Leaves accountCode empty and extraAmount and paidAmount at zero, so IsAmountAllowed weighs
	/// the entered amount against the total alone.
	/// </summary>
	public PaymentDialog(decimal total)
	{
		this.InitializeComponent();
		this.bootstrapper = new Bootstrapper();
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.totalAmount = total;
		this.Focus();
		this.amountEdit.Focus();
	}

	public PaymentDialog(string code, decimal total, decimal extra, decimal paid)
	{
		this.InitializeComponent();
		this.bootstrapper = new Bootstrapper();
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.accountCode = code;
		this.totalAmount = total;
		this.extraAmount = extra;
		this.paidAmount = paid;
		this.Focus();
		this.amountEdit.Focus();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PaymentDialog));
		this.amountLabel = new LabelControl();
		this.amountEdit = new TextEdit();
		this.referenceLabel = new LabelControl();
		this.referenceEdit = new TextEdit();
		this.remarksLabel = new LabelControl();
		this.noteLabel = new LabelControl();
		this.remarksEdit = new MemoEdit();
		this.amountColonLabel = new LabelControl();
		this.referenceColonLabel = new LabelControl();
		this.remarksColonLabel = new LabelControl();
		this.closeButton = new SimpleButton();
		this.saveButton = new SimpleButton();
		this.amountEdit.Properties.BeginInit();
		this.referenceEdit.Properties.BeginInit();
		this.remarksEdit.Properties.BeginInit();
		base.SuspendLayout();
		this.amountLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.amountLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.amountLabel.Location = new System.Drawing.Point(32, 10);
		this.amountLabel.Name = StringTable.GetString2(-1716773791);
		this.amountLabel.Size = new System.Drawing.Size(50, 16);
		this.amountLabel.TabIndex = 10;
		this.amountLabel.Text = StringTable.GetString2(-1716760397);
		this.amountEdit.EditValue = 0m;
		this.amountEdit.Location = new System.Drawing.Point(101, 7);
		this.amountEdit.Name = StringTable.GetString2(-1717439849);
		this.amountEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.amountEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.amountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.amountEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.amountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.amountEdit.Size = new System.Drawing.Size(174, 20);
		this.amountEdit.TabIndex = 1;
		this.amountEdit.KeyDown += new KeyEventHandler(this.amountEdit_KeyDown);
		this.referenceLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.referenceLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.referenceLabel.Location = new System.Drawing.Point(32, 35);
		this.referenceLabel.Name = StringTable.GetString2(-1716764885);
		this.referenceLabel.Size = new System.Drawing.Size(50, 16);
		this.referenceLabel.TabIndex = 24;
		this.referenceLabel.Text = StringTable.GetString2(-1716776758);
		this.referenceEdit.EditValue = StringTable.GetString2(-1716768566);
		this.referenceEdit.Location = new System.Drawing.Point(101, 33);
		this.referenceEdit.Name = StringTable.GetString2(-1717439869);
		this.referenceEdit.Size = new System.Drawing.Size(174, 20);
		this.referenceEdit.TabIndex = 2;
		this.referenceEdit.KeyDown += new KeyEventHandler(this.referenceEdit_KeyDown);
		this.remarksLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.remarksLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.remarksLabel.Location = new System.Drawing.Point(12, 68);
		this.remarksLabel.Name = StringTable.GetString2(-1716764941);
		this.remarksLabel.Size = new System.Drawing.Size(70, 18);
		this.remarksLabel.TabIndex = 26;
		this.remarksLabel.Text = StringTable.GetString2(-1716756119);
		this.noteLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.noteLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.noteLabel.Location = new System.Drawing.Point(16, 82);
		this.noteLabel.Name = StringTable.GetString2(-1716773755);
		this.noteLabel.Size = new System.Drawing.Size(70, 18);
		this.noteLabel.TabIndex = 28;
		this.noteLabel.Text = StringTable.GetString2(-1717439884);
		this.remarksEdit.Location = new System.Drawing.Point(101, 60);
		this.remarksEdit.Name = StringTable.GetString2(-1716756694);
		this.remarksEdit.Size = new System.Drawing.Size(174, 56);
		this.remarksEdit.TabIndex = 3;
		this.remarksEdit.KeyDown += new KeyEventHandler(this.remarksEdit_KeyDown);
		this.amountColonLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.amountColonLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.amountColonLabel.Location = new System.Drawing.Point(85, 9);
		this.amountColonLabel.Name = StringTable.GetString2(-1716773710);
		this.amountColonLabel.Size = new System.Drawing.Size(10, 18);
		this.amountColonLabel.TabIndex = 30;
		this.amountColonLabel.Text = StringTable.GetString2(-1716768310);
		this.referenceColonLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.referenceColonLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.referenceColonLabel.Location = new System.Drawing.Point(85, 35);
		this.referenceColonLabel.Name = StringTable.GetString2(-1716773520);
		this.referenceColonLabel.Size = new System.Drawing.Size(10, 16);
		this.referenceColonLabel.TabIndex = 31;
		this.referenceColonLabel.Text = StringTable.GetString2(-1716768310);
		this.remarksColonLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.remarksColonLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.remarksColonLabel.Location = new System.Drawing.Point(85, 75);
		this.remarksColonLabel.Name = StringTable.GetString2(-1716773465);
		this.remarksColonLabel.Size = new System.Drawing.Size(10, 11);
		this.remarksColonLabel.TabIndex = 32;
		this.remarksColonLabel.Text = StringTable.GetString2(-1716768310);
		this.closeButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716776445));
		this.closeButton.Location = new System.Drawing.Point(191, 122);
		this.closeButton.Name = StringTable.GetString2(-1716765406);
		this.closeButton.Size = new System.Drawing.Size(84, 30);
		this.closeButton.TabIndex = 5;
		this.closeButton.Text = StringTable.GetString2(-1716773378);
		this.closeButton.Click += new EventHandler(this.closeButton_Click);
		this.saveButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1717439901));
		this.saveButton.Location = new System.Drawing.Point(101, 122);
		this.saveButton.Name = StringTable.GetString2(-1716527952);
		this.saveButton.Size = new System.Drawing.Size(84, 30);
		this.saveButton.TabIndex = 4;
		this.saveButton.Text = StringTable.GetString2(-1716699180);
		this.saveButton.Click += new EventHandler(this.saveButton_Click);
		this.saveButton.KeyDown += new KeyEventHandler(this.saveButton_KeyDown);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(298, 160);
		base.Controls.Add(this.remarksColonLabel);
		base.Controls.Add(this.referenceColonLabel);
		base.Controls.Add(this.amountColonLabel);
		base.Controls.Add(this.remarksEdit);
		base.Controls.Add(this.noteLabel);
		base.Controls.Add(this.remarksLabel);
		base.Controls.Add(this.referenceEdit);
		base.Controls.Add(this.referenceLabel);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.amountEdit);
		base.Controls.Add(this.amountLabel);
		base.Controls.Add(this.saveButton);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1717439919);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1717439925);
		this.Load += new EventHandler(this.PaymentDialog_Load);
		this.amountEdit.Properties.EndInit();
		this.referenceEdit.Properties.EndInit();
		this.remarksEdit.Properties.EndInit();
		base.ResumeLayout(false);
	}

	private void PaymentDialog_Load(object sender, EventArgs e)
	{
		this.ResetInput();
	}

	/// <summary>
	/// Runs on each load, so the dialog always opens with an amount of zero, the amount editor
	/// focused, and blank reference and remarks.
	/// </summary>
	private void ResetInput()
	{
		this.amountEdit.EditValue = 0m;
		BeepPlayer.FocusEditor(this.amountEdit, true);
		this.referenceEdit.EditValue = string.Empty;
		this.remarksEdit.EditValue = string.Empty;
	}

	private bool SavePayment()
	{
		string errorMessage = string.Empty;
		string code = this.accountCode;
		if (!this.IsAmountAllowed())
		{
			System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717439517), new object[0]), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			return false;
		}
		// The record id joins the account code, the active scope and the current tick count with a
		// separator, so two saves for the same code and scope still differ by their tick values.
		string recordId = string.Concat(new string[]
		{
			code,
			StringTable.GetString2(-1716780676),
			Settings2.ActiveScope,
			StringTable.GetString2(-1716780676),
			DateTime.Now.Ticks.ToString()
		});
		// The new running total is the stored total read at this moment plus the entered amount;
		// for example, a stored 300 and an entered 50 give 350, which the update below writes.
		decimal newTotal = this.GetSavedTotal() + Convert.ToDecimal(this.amountEdit.EditValue);
		QueryBuilder2 query = new QueryBuilder2();
		query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1717439560));
		query.AddValue(StringTable.GetString2(-1716732746), recordId);
		query.AddValue(StringTable.GetString2(-1716773040), code);
		query.AddValue(StringTable.GetString2(-1717201015), Convert.ToDecimal(this.amountEdit.EditValue));
		query.AddValue(StringTable.GetString2(-1717202607), this.referenceEdit.EditValue);
		query.AddValue(StringTable.GetString2(-1717202691), this.remarksEdit.EditValue);
		// The insert and the update are queued in one batch and run together by ExecuteBatch.
		query.AddToBatch();
		query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1717201138));
		query.AddValue(StringTable.GetString2(-1717201015), newTotal);
		query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), code, string.Empty);
		query.AddToBatch();
		// A zero return from ExecuteBatch counts as success, and only then is the audit entry
		// written; otherwise the batch's errorMessage is shown and the dialog stays open.
		if (query.ExecuteBatch(out errorMessage) == 0)
		{
			EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Insert, string.Empty, StringTable.GetString2(-1717439596), recordId, code, EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion);
			return true;
		}
		ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717439628), new object[0]), errorMessage);
		return false;
	}

	/// <summary>
	/// Reads the stored total for accountCode. Each row overwrites the running value, so with
	/// several rows the last row's value is returned; with no table or no rows the result is 0.
	/// </summary>
	private decimal GetSavedTotal()
	{
		string code = this.accountCode;
		System.Data.DataTable table = null;
		this.database.Prepare(StringTable.GetString2(-1717439664));
		this.database.AddParameter(StringTable.GetString2(-1716700654), code);
		this.database.Fill(StringTable.GetString2(-1716779134), ref table, true);
		decimal total = 0m;
		if (table != null)
		{
			for (int i = 0; i < table.Rows.Count; i++)
			{
				total = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1717439787)]);
			}
		}
		table = null;
		return total;
	}

	/// <summary>
	/// Allows the amount when total + extra - paid - amount is not negative. With total 100, extra
	/// 20 and paid 50, entering 70 leaves 0 and passes, while entering 71 leaves -1 and fails.
	/// </summary>
	private bool IsAmountAllowed()
	{
		bool allowed = false;
		if (Convert.ToDecimal(this.totalAmount + this.extraAmount - this.paidAmount - Convert.ToDecimal(this.amountEdit.EditValue)) >= decimal.Zero)
		{
			allowed = true;
		}
		return allowed;
	}

	private void saveButton_Click(object sender, EventArgs e)
	{
		// Amounts under one, such as 0 or 0.50, are refused before any balance check or database
		// work.
		if (Convert.ToDecimal(this.amountEdit.EditValue) < decimal.One)
		{
			System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717439794), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			return;
		}
		if (!this.SavePayment())
		{
			return;
		}
		this.result = 1;
		base.Close();
	}

	private void closeButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	public int GetResult()
	{
		return this.result;
	}

	/// <summary>
	/// Only Enter is acted on, moving focus to the next field; other keys are left to the editor.
	/// </summary>
	private void amountEdit_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.referenceEdit.Focus();
		}
	}

	private void referenceEdit_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.remarksEdit.Focus();
		}
	}

	private void remarksEdit_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.saveButton.Focus();
		}
	}

	/// <summary>
	/// Repeats the checks and save of saveButton_Click, so pressing Enter on the focused save
	/// button behaves like a click.
	/// </summary>
	private void saveButton_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			if (Convert.ToDecimal(this.amountEdit.EditValue) < decimal.One)
			{
				System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717439794), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return;
			}
			if (!this.SavePayment())
			{
				return;
			}
			this.result = 1;
			base.Close();
		}
	}
}
