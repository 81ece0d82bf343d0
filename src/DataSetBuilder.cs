/*
 * Builds a report DataSet for one document id, and shows a dialog listing records that can be
 * opened. DataSetBuilder runs three parameterized queries into three named tables, links them with
 * two DataRelations and appends a header table filled from settings. RecordPickerForm binds a
 * caller-supplied DataTable to a read-only grid, and its open button hands two cells of the
 * selected row to FormLauncher2.OpenForm.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

internal sealed class DataSetBuilder {
	private PostgresAccess database;

	private string documentId = string.Empty;

	private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));

	public DataSetBuilder(string documentId) {
		database = new PostgresAccess(SharedState.CurrentSession);
		this.documentId = documentId;
	}

	public DataSet BuildDataSet() {
		// The same DataSet instance is returned on every call, so relations are cleared and the
		// set is reset first, and each call rebuilds all tables and relations from nothing.
		dataSet.Relations.Clear();
		dataSet.Reset();
		ReportRowTable headerRows;
		DataTable table;
		string sql = StringTable.GetString2(-1716912380);
		database.Prepare(sql);
		database.AddParameter(StringTable.GetString2(-1716706921), documentId);
		table = null;
		// A positive result from Fill ends the build with null, and tables added before that point
		// stay in dataSet until the next call resets it; the same check guards all three queries.
		if (database.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0) {
			return null;
		}
		dataSet.Tables.Add(table);
		table = null;
		sql = StringTable.GetString2(-1716912516);
		database.Prepare(sql);
		database.AddParameter(StringTable.GetString2(-1716706921), documentId);
		table = null;
		if (database.Fill(StringTable.GetString2(-1716918623), ref table, true) > 0) {
			return null;
		}
		dataSet.Tables.Add(table);
		table = null;
		sql = StringTable.GetString2(-1716914979);
		database.Prepare(sql);
		database.AddParameter(StringTable.GetString2(-1716706921), documentId);
		table = null;
		if (database.Fill(StringTable.GetString2(-1716917261), ref table, true) > 0) {
			return null;
		}
		dataSet.Tables.Add(table);
		table = null;
		DataRelation masterDetailRelation, detailExtraRelation;
		// Both relations join on columns found by name: the first two tables share one column
		// name, and the second and third share another, so each query must return those columns.
		DataColumn masterIdColumn = dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
		DataColumn detailIdColumn = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
		DataColumn extraKeyColumn = dataSet.Tables[StringTable.GetString2(-1716917261)].Columns[StringTable.GetString2(-1716732746)];
		DataColumn detailKeyColumn = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716732746)];
		// A DataRelation built this way also creates constraints, so Add throws if the parent
		// column holds duplicate values or a child row's key is missing from its parent table.
		masterDetailRelation = new DataRelation(StringTable.GetString2(-1716918625), masterIdColumn, detailIdColumn);
		detailExtraRelation = new DataRelation(StringTable.GetString2(-1716917279), detailKeyColumn, extraKeyColumn);
		dataSet.Relations.Add(masterDetailRelation);
		dataSet.Relations.Add(detailExtraRelation);
		table = null;
		headerRows = new ReportRowTable();
		// The title comes from Settings2 when IsHighlighted is set and from the stored setting
		// otherwise; the next block makes the same choice for the header lines.
		if (Settings2.IsHighlighted) {
			headerRows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		} else {
			headerRows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}
		if (Settings2.UseCustomHeader) {
			headerRows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
			headerRows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
			headerRows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
		} else {
			// This stored-settings branch writes one more key than the custom branch, so that key
			// is present only when UseCustomHeader is false.
			headerRows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
			headerRows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
			headerRows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
			headerRows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
		}
		headerRows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
		headerRows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
		table = headerRows.GetTable();
		dataSet.Tables.Add(table);
		return dataSet;
	}
}

	/// <summary>
	/// Dialog with a message label above a read-only grid; the mode string passed in decides
	/// whether grid columns are added during construction.
	/// </summary>
	public sealed class RecordPickerForm : XtraForm {
		private DataTable table;

		private Bootstrapper bootstrapper;

		private LookupService lookupService;

		private IContainer components;

		private PictureBox pictureBox;

		private SimpleButton closeButton;

		private LabelControl messageLabel;

		private GridControl grid;

		private GridView gridView;

		private SimpleButton openButton;

		private string message = string.Empty;

		private string mode = string.Empty;

		public RecordPickerForm(string mode) {
			this.mode = mode;
			InitializeComponent();
			// Columns are added here only when mode matches the looked-up string; other modes
			// leave the grid without them until LoadData runs.
			if (mode.Equals(StringTable.GetString2(-1716527364))) {
				SetupColumns();
			}
			BeepPlayer.MessageBeep(0u);
			bootstrapper = new Bootstrapper();
			lookupService = new LookupService(SharedState.CurrentSession);
		}

		public RecordPickerForm(string mode, Form owner) {
			this.mode = mode;
			InitializeComponent();
			if (mode.Equals(StringTable.GetString2(-1716527364))) {
				SetupColumns();
			}
			// This overload also makes the dialog owned by the given form and keeps it on top.
			base.Owner = owner;
			base.TopMost = true;
			BeepPlayer.MessageBeep(0u);
			bootstrapper = new Bootstrapper();
			lookupService = new LookupService(SharedState.CurrentSession);
		}

		private void SetupColumns() {
			BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716777434), StringTable.GetString2(-1716777434), 110, false, string.Empty, true, 0);
			BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716756087), StringTable.GetString2(-1716756087), 105, false, StringTable.GetString2(-1716767683), true, 1);
			BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716776633), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716755260), 60, false, string.Empty, true, 1);
			BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716527392), StringTable.GetString2(-1716527392), 120, false, string.Empty, true, 1);
		}

		/// <summary>
		/// Adds the column set, then binds the given table directly as the grid's data source;
		/// PrepareTable has an empty body.
		/// </summary>
		public void LoadData(DataTable data) {
			SetupColumns();
			table = data;
			PrepareTable();
			grid.DataSource = table;
		}

		private void PrepareTable() {
		}

		public void SetMessage(string text) {
			message = text;
			messageLabel.Text = message;
		}

		private void closeButton_Click(object sender, EventArgs e) {
			Close();
		}

		private void RecordPickerForm_Load(object sender, EventArgs e) {
		}

		private void openButton_Click(object sender, EventArgs e) {
			int rowHandle = -1;
			string recordId = string.Empty;
			string recordType = string.Empty;
			// Access is checked first, and a denied check returns before any row is read.
			if (!bootstrapper.HasAccess(StringTable.GetString2(-1716578486), default(Bootstrapper.AccessLevel), true)) {
				return;
			}
			try {
				// Index 0 throws when no row is selected, and ToString throws when a cell is null;
				// either case is caught and shown as one message instead.
				rowHandle = gridView.GetSelectedRows()[0];
				recordId = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
				recordType = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
			} catch (Exception) {
				MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			FormLauncher2.OpenForm(recordId, recordType);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordPickerForm));
			pictureBox = new PictureBox();
			closeButton = new SimpleButton();
			messageLabel = new LabelControl();
			grid = new GridControl();
			gridView = new GridView();
			openButton = new SimpleButton();
			((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)grid).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
			SuspendLayout();
			pictureBox.Image = (Image)resources.GetObject(StringTable.GetString2(-1716715558));
			pictureBox.Location = new Point(21, 12);
			pictureBox.Name = StringTable.GetString2(-1716780734);
			pictureBox.Size = new Size(62, 65);
			pictureBox.TabIndex = 4;
			pictureBox.TabStop = false;
			closeButton.DialogResult = DialogResult.Cancel;
			closeButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716528039));
			closeButton.Location = new Point(392, 311);
			closeButton.Name = StringTable.GetString2(-1716780558);
			closeButton.Size = new Size(93, 30);
			closeButton.TabIndex = 5;
			closeButton.Text = StringTable.GetString2(-1716754773);
			closeButton.Click += new EventHandler(closeButton_Click);
			messageLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
			messageLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			messageLabel.AutoSizeMode = LabelAutoSizeMode.None;
			messageLabel.Location = new Point(102, 12);
			messageLabel.Name = StringTable.GetString2(-1716739975);
			messageLabel.Size = new Size(383, 74);
			messageLabel.TabIndex = 6;
			messageLabel.Text = StringTable.GetString2(-1716780676);
			grid.Location = new Point(102, 92);
			grid.MainView = gridView;
			grid.Name = StringTable.GetString2(-1716756042);
			grid.Size = new Size(383, 213);
			grid.TabIndex = 7;
			grid.ViewCollection.AddRange(new BaseView[]
			{
				gridView
			});
			gridView.GridControl = grid;
			gridView.Name = StringTable.GetString2(-1716756039);
			gridView.OptionsBehavior.Editable = false;
			gridView.OptionsBehavior.ReadOnly = true;
			gridView.OptionsView.ShowGroupPanel = false;
			openButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716578526));
			openButton.Location = new Point(102, 311);
			openButton.Name = StringTable.GetString2(-1716578534);
			openButton.Size = new Size(101, 30);
			openButton.TabIndex = 34;
			openButton.Text = StringTable.GetString2(-1716578552);
			openButton.Click += new EventHandler(openButton_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = closeButton;
			ClientSize = new System.Drawing.Size(497, 348);
			Controls.Add(openButton);
			Controls.Add(grid);
			Controls.Add(messageLabel);
			Controls.Add(closeButton);
			Controls.Add(pictureBox);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = StringTable.GetString2(-1717033488);
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = StringTable.GetString2(-1716758181);
			Load += new EventHandler(RecordPickerForm_Load);
			((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize)grid).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView).EndInit();
			ResumeLayout(false);
		}
	}
