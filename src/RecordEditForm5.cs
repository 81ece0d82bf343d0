/*
 * A dialog that adds or edits one record made of a code, a name and a decimal amount. The
 * parameterless constructor opens it in Tambah mode, and the string constructor opens it in Ubah
 * mode for that code, which Load then reads into the boxes through Awal. Save checks that code and
 * name are filled, runs an insert or an update through the shared PostgresAccess instance, and
 * writes an audit entry on success. It then reloads the open list form through GlobalViewClose.
 * KeyPreview lets the form see keys first: Return sends keystrokes, Ctrl+End cancels and F11
 * saves.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Form For Insert or Edit Kode Level 1
/// </summary>
public sealed class RecordEditForm5 : XtraForm
{
	#region Private
	/// <summary>
	/// Awal replaces this instance before each load, and Save reuses whatever instance is current.
	/// </summary>
	private PostgresAccess sql;
	private LookupService lookupService;
	private PriceCalculator2 priceCalculator;
	/// <summary>
	/// Set only by the constructors; it picks the insert or update branch in Save and decides
	/// whether Load calls Awal.
	/// </summary>
	private BeepPlayer.EditMode activeMode;
	/// <summary>
	/// Key of the stored record. Awal binds it as a query parameter, and the update matches on it
	/// rather than on the box, so the code itself can be renamed.
	/// </summary>
	private string currentKode = string.Empty;

	#region Komponen Forms
	private System.ComponentModel.IContainer components;
	private DevExpress.XtraEditors.TextEdit textKode;
	private DevExpress.XtraEditors.TextEdit textNama;
	private DevExpress.XtraEditors.TextEdit textBapeda;
	private DevExpress.XtraEditors.LabelControl labelControl1;
	private DevExpress.XtraEditors.LabelControl labelControl2;
	private DevExpress.XtraEditors.LabelControl labelControl3;
	private DevExpress.XtraEditors.SimpleButton simpleButton2;
	private DevExpress.XtraEditors.SimpleButton btnSave;
	#endregion

	#endregion
	/// <summary>
	/// Add mode: no key, so Load only clears the boxes.
	/// </summary>
	public RecordEditForm5()
	{
		InitializeComponent();
        sql = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        activeMode = BeepPlayer.EditMode.Tambah;
		currentKode = string.Empty;

        #region Init F1 and F9
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        #endregion
    }

	/// <summary>
	/// Edit mode for the record whose key is curkode; nothing is read until Load runs Awal.
	/// </summary>
	public RecordEditForm5(string curkode)
	{
		InitializeComponent();
		sql = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);

		activeMode = BeepPlayer.EditMode.Ubah;
		currentKode = curkode;

		#region Init F1 and F9
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		#endregion
	}

	/// <summary>
	/// Blanks both text boxes, then sets the amount to 0 and formats it, so a new entry starts from
	/// zero rather than empty.
	/// </summary>
	private void ClearBox()
	{
		textKode.EditValue = string.Empty;
		textNama.EditValue = string.Empty;
		textBapeda.EditValue = 0m;
        BeepPlayer.FormatAmount(textBapeda, true);
	}

	#region Prosedur

	/// <summary>
	/// Reads the record for currentKode and copies the first returned row into the boxes; extra
	/// rows are ignored.
	/// </summary>
	private void Awal()
	{
		DataTable tbl = new DataTable(StringTable.GetString2(-1716771368));

        sql = new PostgresAccess(SharedState.CurrentSession);
        sql.Prepare(StringTable.GetString2(-1716535934));
        sql.AddParameter(StringTable.GetString2(-1716598674), currentKode);

		tbl = null;
        // A positive result from Fill is treated as failure, and returning here skips ClearBox, so
        // the boxes keep their current contents.
        if (sql.Fill(StringTable.GetString2(-1716541929), ref tbl, true) > 0)
			return;

		ClearBox();

		if (tbl == null)
			return;

		if (tbl.Rows.Count > 0)
		{
			DataRow dr = tbl.Rows[0];

            textKode.EditValue = BeepPlayer.ToText(dr[StringTable.GetString2(-1716708578)]);
            textNama.EditValue = BeepPlayer.ToText(dr[StringTable.GetString2(-1716576025)]);
            textBapeda.EditValue = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716538679)]);

			// Re-reads the key from the box so later updates match the value as stored.
			currentKode = textKode.Text;
		}
	}

	#region Save Data
	/// <summary>
	/// Validates, then inserts or updates depending on activeMode; a failed execute leaves the
	/// boxes as typed so the user can retry.
	/// </summary>
	private void Save()
	{
		int response = -1;
		string result = string.Empty;

        // Trim makes a whitespace-only code count as empty; the warning returns before any
        // database work.
        if (textKode.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716745886), AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);

            textKode.Focus();
            return;
        }
        if (textNama.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716543072), AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);

            textNama.Focus();
            return;
        }

		if (activeMode == BeepPlayer.EditMode.Tambah)
		{
            sql.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716538663));
            sql.AddParameter(StringTable.GetString2(-1716708578), textKode.EditValue);
            sql.AddParameter(StringTable.GetString2(-1716576025), textNama.EditValue);
            sql.AddParameter(StringTable.GetString2(-1716538679), textBapeda.EditValue);

			try
			{
				// Resetting to -1 makes a caught DataException fall into the error branch; other
				// exception types are not caught here.
				response = -1;
                response = sql.Execute();
			}
            catch (DataException eip)
            {
                result = result + eip.Message + StringTable.GetString2(-1716765719);
            }

			// Only 0 counts as success; any other value shows the error text gathered in result.
			if (response == 0)
			{
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Insert, textKode.EditValue.ToString(), StringTable.GetString2(-1716538822),
                    EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, 
                    BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName,
                    Application.ProductVersion);

				// The list is reloaded before the message box, so it already shows the new row.
				GlobalViewClose();
                MessageBox.Show(string.Format(StringTable.GetString2(-1716535984), textKode.Text), AppInfo.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

				// The form stays open with empty boxes and no key, ready for the next insert.
				ClearBox();
				currentKode = string.Empty;
			}
			else
			{
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716543435), textKode.Text), result);
			}
		}
		else if (activeMode == BeepPlayer.EditMode.Ubah)
		{
            sql.Prepare(PostgresAccess.ConnectionPhase.Modify, StringTable.GetString2(-1716538663));
            sql.AddParameter(StringTable.GetString2(-1716708578), textKode.EditValue);
            sql.AddParameter(StringTable.GetString2(-1716576025), textNama.EditValue);
            sql.AddParameter(StringTable.GetString2(-1716538679), textBapeda.EditValue);
            // Matches on the key as loaded, not the edited box. Example: loaded A1, box changed to
            // A2, and the update targets A1.
            sql.AddCondition(StringTable.GetString2(-1716708578), StringTable.GetString2(-1716768230), currentKode, string.Empty);

			try
			{
				response = -1;
                response = sql.Execute();
			}
            catch (DataException eip)
            {
                result = result + eip.Message + StringTable.GetString2(-1716765719);
            }

			if (response == 0)
			{
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Insert, textKode.EditValue.ToString(), StringTable.GetString2(-1716538857),
                    EmptyMarker.AuditSeverity.Update, Bootstrapper.CurrentUser, Settings2.Remarks, 
                    BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName,
                    Application.ProductVersion);

				GlobalViewClose();
                MessageBox.Show(string.Format(StringTable.GetString2(-1716535984), textKode.Text), AppInfo.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

				// Continuing the example, currentKode becomes A2, so a second save targets the
				// renamed row.
				currentKode = textKode.Text;
			}
			else
			{
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716543435), textKode.Text), result);
			}
		}

		// Reached after every insert or update attempt; the validation failures return earlier
		// after focusing their own box.
		textKode.Focus();
	}

	/// <summary>
	/// Walks all open forms and, for each one whose Name equals the stored name, casts it to
	/// ItemListForm2 and calls ReloadData; no form is closed.
	/// </summary>
	private void GlobalViewClose()
	{
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			System.Windows.Forms.Form frmX;

			frmX = Application.OpenForms[i];

			if (frmX.Name.Equals(StringTable.GetString2(-1716538709)))
			{
                ((ItemListForm2)frmX).ReloadData();
			}
		}
	}
	#endregion

	#endregion

	#region Control Event

	/// <summary>
	/// Clearing first means an edit whose load fails shows empty boxes instead of designer
	/// defaults.
	/// </summary>
	private void fmKodeLevel1_Load(object sender, EventArgs e)
	{
		ClearBox();
        if (activeMode == BeepPlayer.EditMode.Ubah)
			Awal();
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		Save();
	}

	private void simpleButton2_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	/// <summary>
	/// The status text set here is cleared again in FormClosing.
	/// </summary>
	private void fmKodeLevel1_Shown(object sender, EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);
	}

	private void fmKodeLevel1_FormClosing(object sender, FormClosingEventArgs e)
	{
        BeepPlayer.SetStatusText(string.Empty);
	}

	private void fmKodeLevel1_KeyDown(object sender, KeyEventArgs e)
	{
		// Return sends a keystroke string instead of submitting, so Enter does not trigger Save.
		if (e.KeyCode == Keys.Return)
		{
            SendKeys.Send(StringTable.GetString2(-1716776417));
		}
		else if (e.KeyCode == Keys.End)
		{
			// End without Control does nothing; Ctrl+End goes through the same handler as the
			// cancel button.
			if (e.Control)
			{
				simpleButton2_Click(null, null);
				return;
			}
		}
        else if (e.KeyCode == Keys.F11)
        {
            // F11 saves even while focus is in a text box, because KeyPreview routes keys to the
            // form first.
            btnSave_Click(null, null);
        }
	}

	#endregion

	#region Form Component
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm5));
        this.textKode = new DevExpress.XtraEditors.TextEdit();
        this.textNama = new DevExpress.XtraEditors.TextEdit();
        this.textBapeda = new DevExpress.XtraEditors.TextEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.textKode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textNama.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textBapeda.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // textKode
        // 
        this.textKode.Location = new System.Drawing.Point(116, 25);
        this.textKode.Name = "textKode";
        this.textKode.Properties.MaxLength = 5;
        this.textKode.Size = new System.Drawing.Size(100, 20);
        this.textKode.TabIndex = 0;
        // 
        // textNama
        // 
        this.textNama.Location = new System.Drawing.Point(116, 51);
        this.textNama.Name = "textNama";
        this.textNama.Properties.MaxLength = 50;
        this.textNama.Size = new System.Drawing.Size(179, 20);
        this.textNama.TabIndex = 1;
        // 
        // textBapeda
        // 
        this.textBapeda.Location = new System.Drawing.Point(116, 77);
        this.textBapeda.Name = "textBapeda";
        this.textBapeda.Properties.MaxLength = 50;
        this.textBapeda.Size = new System.Drawing.Size(100, 20);
        this.textBapeda.TabIndex = 5;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelControl1.Location = new System.Drawing.Point(10, 28);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(100, 13);
        this.labelControl1.TabIndex = 11;
        this.labelControl1.Text = "Kode Level 1";
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelControl2.Location = new System.Drawing.Point(10, 53);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(100, 13);
        this.labelControl2.TabIndex = 12;
        this.labelControl2.Text = "Nama Level 1";
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelControl3.Location = new System.Drawing.Point(10, 79);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(100, 13);
        this.labelControl3.TabIndex = 20;
        this.labelControl3.Text = "Urutan Level";
        // 
        // simpleButton2
        // 
        this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
        this.simpleButton2.Location = new System.Drawing.Point(242, 119);
        this.simpleButton2.Name = "simpleButton2";
        this.simpleButton2.Size = new System.Drawing.Size(84, 24);
        this.simpleButton2.TabIndex = 7;
        this.simpleButton2.Text = "Batal";
        this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
        // 
        // btnSave
        // 
        this.btnSave.Image = iResLib.Properties.Resources.save;
        this.btnSave.Location = new System.Drawing.Point(152, 119);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(84, 24);
        this.btnSave.TabIndex = 6;
        this.btnSave.Text = "Simpan";
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // RecordEditForm5
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.simpleButton2;
        this.ClientSize = new System.Drawing.Size(338, 153);
        this.Controls.Add(this.simpleButton2);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.textBapeda);
        this.Controls.Add(this.labelControl3);
        this.Controls.Add(this.textKode);
        this.Controls.Add(this.textNama);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.labelControl2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716536054);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Input Kode Level 1";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmKodeLevel1_FormClosing);
        this.Load += new System.EventHandler(this.fmKodeLevel1_Load);
        this.Shown += new System.EventHandler(this.fmKodeLevel1_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmKodeLevel1_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.textKode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textNama.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textBapeda.Properties)).EndInit();
        this.ResumeLayout(false);

	}
	#endregion
}
