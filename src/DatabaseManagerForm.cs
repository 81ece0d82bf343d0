/*
 * Lists the tables on the configured database host and lets the operator drop, view, edit, export
 * or import SQL for the selected one. On load, InitForm starts LoadTables on a worker thread.
 * LoadTables fetches the names through DbConnectionHelper, copies them into the shared tableNames
 * list, then marshals back with Invoke so FillTableList rebuilds the list box on the UI thread.
 * The view, edit and export handlers differ only in the mode number given to ProgressForm (1, 0
 * and 2). Drop and import run SQL through the PostgresAccess instance and write an audit entry for
 * each outcome; a successful drop or a connection test returning 1 restarts the load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.ComponentModel;
using System.Threading;
using DevExpress.XtraEditors;

public sealed class DatabaseManagerForm : DevExpress.XtraEditors.XtraForm
{
	#region << dynamic code specific objects >>
	/// <summary>
	/// Runs the drop and import statements; its LastError text is also the caption of the
	/// load-failure message box.
	/// </summary>
	private PostgresAccess db;
	/// <summary>
	/// Replaced by a new thread on every StartLoading call, without waiting for an earlier one.
	/// </summary>
	private System.Threading.Thread loadThread;
	private RefreshCallback refreshCallback;
	private PriceCalculator2 priceCalculator;

	private System.ComponentModel.Container components=null;

	private DevExpress.XtraEditors.GroupControl groupTables;
	private DevExpress.XtraEditors.ImageListBoxControl lstTables;
	private DevExpress.XtraEditors.LabelControl lblTables;
	private DevExpress.XtraEditors.SimpleButton btnConnection;
	private DevExpress.XtraEditors.SimpleButton btnClose;
	private DevExpress.XtraEditors.SimpleButton btnDelete;
	private DevExpress.XtraEditors.LabelControl lblDatabase;
	private DevExpress.XtraEditors.TextEdit txtDatabase;
	private DevExpress.Utils.ImageCollection imageCollection;
	private DevExpress.XtraEditors.SimpleButton btnView;
	private DevExpress.XtraEditors.SimpleButton btnEdit;
	private DevExpress.XtraEditors.SimpleButton btnExport;
	private DevExpress.XtraEditors.SimpleButton btnImport;
	private System.Windows.Forms.OpenFileDialog openFileDialog;
	/// <summary>
	/// Written by LoadTables on the worker thread and read by FillTableList on the UI thread; it is
	/// cleared only after a successful fetch, so a failed reload keeps the previous names.
	/// </summary>
	private ArrayList tableNames=new System.Collections.ArrayList();

	private DevExpress.XtraEditors.MemoEdit memoInfo;
	private DevExpress.XtraEditors.LabelControl lblInfo;
	/// <summary>
	/// Stays empty unless set from outside; it is the last argument of every audit entry and the
	/// reportTag of every ProgressForm opened here.
	/// </summary>
	public string operatorName=string.Empty;
	#endregion
	public DatabaseManagerForm()
	{
		InitializeComponent();
		// Both helpers bind to the session that is current when the form is constructed.
		db = new PostgresAccess(SharedState.CurrentSession);
		refreshCallback = new RefreshCallback(FillTableList);
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}

	#region << dynamic code >>
	private delegate void RefreshCallback();
	/// <summary>
	/// Lets the worker thread pass instance methods to Invoke as parameterless RefreshCallback
	/// delegates while keeping a reference to the form.
	/// </summary>
	private sealed class LoadContext
	{
		public DatabaseManagerForm Owner;
		public string ErrorMessage;
		public void ShowLoadError()
		{
			// The caption comes from the PostgresAccess instance's LastError, not from the
			// GetTableList out text.
			MessageBox.Show(StringTable.GetString2(-1716721893), Owner.db.LastError, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		public void RefreshList()
		{
			Owner.FillTableList();
		}
	}

	private void InitForm ()
	{
		// LoadTables reads this box, so the host shown is also the host the table list is fetched
		// from.
		txtDatabase.Text=Settings2.DatabaseHost;
		// Returns at once; the list box fills later, when the worker thread finishes.
		StartLoading();

		memoInfo.Text = StringTable.GetString2(-1716953049);
		// In the aood mode the connection button is hidden and disabled, and btnConnection_Click
		// checks the same mode again.
		if (Settings2.aiom == Settings2.AppMode.aood)
		{
			btnConnection.Enabled = false;
			btnConnection.Visible = false;
		}
	}
	private void StartLoading()
	{
		loadThread=new Thread(new System.Threading.ThreadStart(LoadTables));
		loadThread.Start();
	}
	private void FillTableList()
	{
		// Clearing first makes a reload replace the entries instead of appending; each entry uses
		// image index 0 of imageCollection.
		lstTables.Items.Clear();
		foreach( string tableName  in tableNames)
		{
			lstTables.Items.Add(tableName,0);  
		}
	}
	private void LoadTables()
	{
		LoadContext context=new LoadContext();
		context.Owner=this;
		context.ErrorMessage = string.Empty;

		// A null result means the fetch failed; the out parameter writes its text into
		// context.ErrorMessage.
		ArrayList tables = DbConnectionHelper.GetTableList (txtDatabase.Text, Settings2.DatabasePort,Settings2.DatabaseUser, Settings2.DatabasePassword,out context.ErrorMessage);
		
		if (tables==null)
		{
			// The error box appears only when marshalling is needed; if this runs on the UI
			// thread, the method returns silently.
			if (this.InvokeRequired)
			{
				this.Invoke(new RefreshCallback(context.ShowLoadError));
			}
			return;
		}

		// Copies item by item into the shared list that FillTableList reads.
		tableNames.Clear();
		foreach(string tableName in tables)
		{
			tableNames.Add(tableName);
		}

		// Invoke blocks the worker until the UI thread has rebuilt the list; without
		// InvokeRequired the list box is not refreshed here.
		if (this.InvokeRequired)
		{
			this.Invoke(new RefreshCallback(context.RefreshList));
		}
	}
	private void ShowWarning(string message)
	{
		System.Windows.Forms.MessageBox.Show (this,message, StringTable.GetString2(-1716765987),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
	}
	/// <summary>
	/// Guards run in this order before any SQL: a selection must exist, the password prompt must
	/// return 0, the name must differ from Settings2.DatabaseName, and the Yes/No confirmation must
	/// not be No.
	/// </summary>
	private void DeleteSelectedTable ()
	{
		if (lstTables.SelectedIndex==-1)
		{
			MessageBox.Show(StringTable.GetString2(-1716618442),AppInfo.ApplicationName,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			return;
		}
		// The selected item's text is the table name that FillTableList added.
		string tableName = lstTables.Text;

		PasswordDialog passwordDialog = new PasswordDialog();
		passwordDialog.promptType = StringTable.GetString2(-1716952575);
		if (passwordDialog.ShowPrompt() != 0) { return; }

		// The table named by Settings2.DatabaseName can never be dropped here.
		if (Settings2.DatabaseName.Equals(tableName))
		{
			//** we dont allow to delete master table.
			MessageBox.Show(StringTable.GetString2(-1716949513), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK,
				System.Windows.Forms.MessageBoxIcon.Hand);
			return;
		}

		string sql = string.Empty;
		if (MessageBox.Show(StringTable.GetString2(-1716949569) + tableName + StringTable.GetString2(-1716949620),AppInfo.ApplicationName,System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.No) 
		{ return; }
		
		// The statement is two StringTable pieces around Settings2.aigg joined directly to the
		// table name.
		sql = StringTable.GetString2(-1716949699) + Settings2.aigg + tableName + StringTable.GetString2(-1716949737);
		db.Prepare(sql);
		string error = string.Empty;
		// TryExecute returns 0 on success and gives back error text otherwise; both branches audit
		// with severity wsm but use different messages.
		if(db.TryExecute(out error)== 0)
		{
			EmptyMarker.WriteAudit(EmptyMarker.ReportKind.wmz, string.Empty, StringTable.GetString2(-1716949730), EmptyMarker.AuditSeverity.wsm, Bootstrapper.CurrentUser, Settings2.Remarks, 
				BeepPlayer.GetMachineName(), Settings2.ActiveScope, 
				DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, this.operatorName);
			// Reloads so the dropped table leaves the list; the success box appears while the
			// worker is still loading.
			StartLoading();
			MessageBox.Show(StringTable.GetString2(-1716949751),AppInfo.ApplicationName,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
		} 
		else 
		{ 
			EmptyMarker.WriteAudit(EmptyMarker.ReportKind.wmz, string.Empty, StringTable.GetString2(-1716949784), EmptyMarker.AuditSeverity.wsm, Bootstrapper.CurrentUser, Settings2.Remarks, 
				BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now,AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, this.operatorName);
			ErrorReporter2.ShowError(StringTable.GetString2(-1716949811), error);
		}
	}
	#endregion


	private void DatabaseManagerForm_Load(object sender, System.EventArgs e)
	{
		InitForm();
	}

	private void btnClose_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}
	
	private void btnConnection_Click(object sender, System.EventArgs e)
	{
		// Same mode check as InitForm, so the handler does nothing in aood mode even if reached
		// another way.
		if (Settings2.aiom == Settings2.AppMode.aood) { return; }
		PasswordDialog passwordDialog = new PasswordDialog();
		passwordDialog.promptType = StringTable.GetString2(-1716949846);
		if (passwordDialog.ShowPrompt() != 0) { return; }

		// An empty host falls back to a StringTable default before the connection test.
		string server = txtDatabase.Text.Trim();
		if(server.Equals(string.Empty))
		{ server= StringTable.GetString2(-1716618426); }
		ConnectionTester tester = new ConnectionTester(server,Settings2.DatabasePort);
		tester.SetReportForPrint(false);
		int result = tester.ShowAndGetResult();
		// Only a tester result of exactly 1 reloads the table list.
		if (result== 1) { StartLoading(); }
	}

	private void btnDelete_Click(object sender, System.EventArgs e)
	{
		DeleteSelectedTable();
	}

	private void btnView_Click(object sender, System.EventArgs e)
	{
		if (lstTables.SelectedIndex==-1)
		{
			MessageBox.Show(StringTable.GetString2(-1716618442),AppInfo.ApplicationName,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			return;
		}
		string server = txtDatabase.Text.Trim();
		string tableName = lstTables.Text;

		// Mode 1 here; the edit and export handlers pass 0 and 2 with otherwise identical
		// arguments.
		ProgressForm progressForm = new ProgressForm(server, Settings2.DatabasePort, tableName, 1);
		progressForm.reportTag = this.operatorName;
		progressForm.ShowAndGetResult();
	}

	private void btnEdit_Click(object sender, System.EventArgs e)
	{
		if (lstTables.SelectedIndex==-1)
		{
			MessageBox.Show(StringTable.GetString2(-1716618442), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information); return;
		}
		string server = txtDatabase.Text.Trim();
		string tableName = lstTables.Text;

		ProgressForm progressForm = new ProgressForm(server, Settings2.DatabasePort, tableName, 0);
		progressForm.reportTag = this.operatorName;
		progressForm.ShowAndGetResult();
	}

	private void btnExport_Click(object sender, System.EventArgs e)
	{
		if (lstTables.SelectedIndex==-1)
		{
			MessageBox.Show(StringTable.GetString2(-1716618442),AppInfo.ApplicationName,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information); return;
		}
		string server = txtDatabase.Text.Trim();
		string tableName = lstTables.Text;

		ProgressForm progressForm = new ProgressForm(server, Settings2.DatabasePort, tableName, 2);
		progressForm.reportTag = this.operatorName;
		progressForm.ShowAndGetResult();
	}

	private void btnImport_Click(object sender, System.EventArgs e)
	{
		if (lstTables.SelectedIndex==-1)
		{
			MessageBox.Show(StringTable.GetString2(-1716618442),AppInfo.ApplicationName,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information); return;
		}

		string fileName=string.Empty;
		string sqlText=string.Empty;
		openFileDialog.FileName=string.Empty;
		openFileDialog.Title=StringTable.GetString2(-1716949872);
		openFileDialog.Multiselect=false;
		openFileDialog.Filter=StringTable.GetString2(-1716949902);
		// The dialog result is ignored. FileName was cleared above, so a cancelled dialog leaves
		// it empty and the check below returns.
		openFileDialog.ShowDialog();
		if (!openFileDialog.FileName.Trim().Equals(string.Empty)) { fileName = openFileDialog.FileName; }
		if (fileName.Trim().Equals(string.Empty)) { return; }

		// The temp directory comes from a user-level environment variable, and a fixed file name
		// is appended to it.
		string tempDir = System.Environment.GetEnvironmentVariable(StringTable.GetString2(-1716720273),System.EnvironmentVariableTarget.User);
		string sourceFile=fileName;
		string tempFile= tempDir + StringTable.GetString2(-1716698858);
		string key = Settings2.TextSlot8;

		// Removes any leftover temp file before the generator writes a new one; File.Delete does
		// nothing when the file is absent.
		System.IO.File.Delete(tempFile);

		if(!System.IO.File.Exists(sourceFile))
		{
			MessageBox.Show(StringTable.GetString2(-1716949934) + sourceFile + StringTable.GetString2(-1716949948),AppInfo.ApplicationName,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
			return;
		}

		// aoe receives the chosen file, the temp path and Settings2.TextSlot8; the code only
		// relies on it leaving a file at tempFile, which is checked next.
		SeedGenerator generator = new SeedGenerator(SeedGenerator.SeedKind.vdf);
		generator.aoe(sourceFile, tempFile, key);
		if (!System.IO.File.Exists(tempFile))
		{
			MessageBox.Show(StringTable.GetString2(-1716949934) + tempFile + StringTable.GetString2(-1716949948),AppInfo.ApplicationName,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
			return;
		}
		StreamReader reader=new StreamReader(tempFile);
		sqlText= reader.ReadToEnd();
		reader.Close();
		// The temp file is deleted as soon as its text is in memory.
		System.IO.File.Delete(tempFile);
		
		// The whole file text is passed as one SQL batch. Execute inside the try decides success or
		// failure, and each outcome writes its own audit entry.
		db.Prepare(sqlText);
		try
		{
			// The wnz entry is written before Execute, so a failing import records both this entry
			// and the one in the catch block.
			EmptyMarker.WriteAudit(EmptyMarker.ReportKind.wmz, string.Empty, StringTable.GetString2(-1716622086), EmptyMarker.AuditSeverity.wnz, Bootstrapper.CurrentUser, Settings2.Remarks,
				BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now,AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, this.operatorName);
			db.Execute();
			MessageBox.Show(StringTable.GetString2(-1716949966),AppInfo.ApplicationName,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
		}
		catch(Exception ex)
		{
			EmptyMarker.WriteAudit(EmptyMarker.ReportKind.wmz, string.Empty, StringTable.GetString2(-1716949973), EmptyMarker.AuditSeverity.wnz, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now,AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, this.operatorName);
			MessageBox.Show(StringTable.GetString2(-1716950016) + ex.Message,AppInfo.ApplicationName,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// components owns imageCollection, so it is released together with the form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseManagerForm));
		this.groupTables = new DevExpress.XtraEditors.GroupControl();
		this.lblInfo = new DevExpress.XtraEditors.LabelControl();
		this.memoInfo = new DevExpress.XtraEditors.MemoEdit();
		this.btnImport = new DevExpress.XtraEditors.SimpleButton();
		this.btnExport = new DevExpress.XtraEditors.SimpleButton();
		this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
		this.btnView = new DevExpress.XtraEditors.SimpleButton();
		this.txtDatabase = new DevExpress.XtraEditors.TextEdit();
		this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
		this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
		this.btnConnection = new DevExpress.XtraEditors.SimpleButton();
		this.lblTables = new DevExpress.XtraEditors.LabelControl();
		this.lstTables = new DevExpress.XtraEditors.ImageListBoxControl();
		this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
		this.btnClose = new DevExpress.XtraEditors.SimpleButton();
		this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
		((System.ComponentModel.ISupportInitialize)(this.groupTables)).BeginInit();
		this.groupTables.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.memoInfo.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDatabase.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lstTables)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
		this.SuspendLayout();
		// 
		// groupTables
		// 
		this.groupTables.Controls.Add(this.lblInfo);
		this.groupTables.Controls.Add(this.memoInfo);
		this.groupTables.Controls.Add(this.btnImport);
		this.groupTables.Controls.Add(this.btnExport);
		this.groupTables.Controls.Add(this.btnEdit);
		this.groupTables.Controls.Add(this.btnView);
		this.groupTables.Controls.Add(this.txtDatabase);
		this.groupTables.Controls.Add(this.lblDatabase);
		this.groupTables.Controls.Add(this.btnDelete);
		this.groupTables.Controls.Add(this.btnConnection);
		this.groupTables.Controls.Add(this.lblTables);
		this.groupTables.Controls.Add(this.lstTables);
		this.groupTables.Location = new System.Drawing.Point(12, 12);
		this.groupTables.Name = "vkh";
		this.groupTables.Size = new System.Drawing.Size(704, 264);
		this.groupTables.TabIndex = 3;
		this.groupTables.Text = "Ампероatoүүдийн таблицuudыг вектordах";
		// 
		// lblInfo
		// 
		this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblInfo.Location = new System.Drawing.Point(413, 35);
		this.lblInfo.Name = "vkw";
		this.lblInfo.Size = new System.Drawing.Size(63, 13);
		this.lblInfo.TabIndex = 30;
		this.lblInfo.Text = "Таблицын мэдээлэл";
		// 
		// memoInfo
		// 
		this.memoInfo.Location = new System.Drawing.Point(412, 54);
		this.memoInfo.Name = "vkv";
		this.memoInfo.Properties.ReadOnly = true;
		this.memoInfo.Size = new System.Drawing.Size(278, 191);
		this.memoInfo.TabIndex = 29;
		// 
		// btnImport
		// 
		this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("vkt.Image")));
		this.btnImport.Location = new System.Drawing.Point(268, 216);
		this.btnImport.Name = "vkt";
		this.btnImport.Size = new System.Drawing.Size(129, 24);
		this.btnImport.TabIndex = 14;
		this.btnImport.Text = "Import хийх";
		this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
		// 
		// btnExport
		// 
		this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("vks.Image")));
		this.btnExport.Location = new System.Drawing.Point(268, 186);
		this.btnExport.Name = "vks";
		this.btnExport.Size = new System.Drawing.Size(129, 24);
		this.btnExport.TabIndex = 13;
		this.btnExport.Text = "Файлд хадгалах";
		this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
		// 
		// btnEdit
		// 
		this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("vkr.Image")));
		this.btnEdit.Location = new System.Drawing.Point(268, 156);
		this.btnEdit.Name = "vkr";
		this.btnEdit.Size = new System.Drawing.Size(129, 24);
		this.btnEdit.TabIndex = 12;
		this.btnEdit.Text = "Таблицыг Засах";
		this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
		// 
		// btnView
		// 
		this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("vkq.Image")));
		this.btnView.Location = new System.Drawing.Point(268, 126);
		this.btnView.Name = "vkq";
		this.btnView.Size = new System.Drawing.Size(129, 24);
		this.btnView.TabIndex = 11;
		this.btnView.Text = "Таблыг харах";
		this.btnView.Click += new System.EventHandler(this.btnView_Click);
		// 
		// txtDatabase
		// 
		this.txtDatabase.Location = new System.Drawing.Point(77, 34);
		this.txtDatabase.Name = "vko";
		this.txtDatabase.Properties.ReadOnly = true;
		this.txtDatabase.Size = new System.Drawing.Size(181, 20);
		this.txtDatabase.TabIndex = 10;
		this.txtDatabase.TabStop = false;
		// 
		// lblDatabase
		// 
		this.lblDatabase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblDatabase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblDatabase.Location = new System.Drawing.Point(8, 37);
		this.lblDatabase.Name = "vkn";
		this.lblDatabase.Size = new System.Drawing.Size(63, 13);
		this.lblDatabase.TabIndex = 9;
		this.lblDatabase.Text = "Хаалт болгох";
		// 
		// btnDelete
		// 
		this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("vkm.Image")));
		this.btnDelete.Location = new System.Drawing.Point(268, 96);
		this.btnDelete.Name = "vkm";
		this.btnDelete.Size = new System.Drawing.Size(129, 24);
		this.btnDelete.TabIndex = 8;
		this.btnDelete.Text = "Парамутруудыг харах";
		this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
		// 
		// btnConnection
		// 
		this.btnConnection.Image = ((System.Drawing.Image)(resources.GetObject("vkk.Image")));
		this.btnConnection.Location = new System.Drawing.Point(268, 66);
		this.btnConnection.Name = "vkk";
		this.btnConnection.Size = new System.Drawing.Size(129, 24);
		this.btnConnection.TabIndex = 7;
		this.btnConnection.Text = "Парамутруудыг тохируулах";
		this.btnConnection.Click += new System.EventHandler(this.btnConnection_Click);
		// 
		// lblTables
		// 
		this.lblTables.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblTables.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblTables.Location = new System.Drawing.Point(8, 66);
		this.lblTables.Name = "vkj";
		this.lblTables.Size = new System.Drawing.Size(63, 13);
		this.lblTables.TabIndex = 6;
		this.lblTables.Text = "Ардууд тооцох";
		// 
		// lstTables
		// 
		this.lstTables.ImageList = this.imageCollection;
		this.lstTables.Location = new System.Drawing.Point(77, 66);
		this.lstTables.Name = "vki";
		this.lstTables.Size = new System.Drawing.Size(181, 179);
		this.lstTables.TabIndex = 4;
		// 
		// imageCollection
		// 
		this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("vkp.ImageStream")));
		this.imageCollection.InsertImage(iResLib.Properties.Resources.database_16, "Database", typeof(iResLib.Properties.Resources), 0);
		this.imageCollection.Images.SetKeyName(0, "Database");
		// 
		// btnClose
		// 
		this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("vkl.Image")));
		this.btnClose.Location = new System.Drawing.Point(630, 282);
		this.btnClose.Name = "vkl";
		this.btnClose.Size = new System.Drawing.Size(84, 30);
		this.btnClose.TabIndex = 5;
		this.btnClose.Text = "Хаах";
		this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		// 
		// openFileDialog
		// 
		this.openFileDialog.FileName = "openFileDialog1";
		// 
		// DatabaseManagerForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(726, 320);
		this.Controls.Add(this.btnClose);
		this.Controls.Add(this.groupTables);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "tj";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Table хандалт";
		this.Load += new System.EventHandler(this.DatabaseManagerForm_Load);
		((System.ComponentModel.ISupportInitialize)(this.groupTables)).EndInit();
		this.groupTables.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.memoInfo.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDatabase.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lstTables)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
		this.ResumeLayout(false);

	}
	#endregion
}
