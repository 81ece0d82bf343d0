/*
 * A report filter dialog that queries rows through PostgresAccess, shows them in a grid and passes
 * them, with a header table built from settings and the current filters, to report preview or open
 * calls. Its mode decides its role: mode 1 (set by the constructor) shows report buttons, while
 * ShowPicker sets mode 2, which shows selection controls and loads data on Load. Every filter edit
 * sets filterChanged, and LoadData clears it after binding the grid. Preview and Open refuse to
 * run while it is set, so a report always matches the grid's last load.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportFilterForm12 : XtraForm
{
	private PostgresAccess dataAccess;

	private ReportActions reportActions;

	private CommissionCalculator commissionCalculator;

	private LookupService lookupService;

	private DateTime periodStart;

	private DateTime periodEnd;

	private DataTable resultTable;

	private string reportName = string.Empty;

	/// <summary>
	/// Rebuilt by BuildReportData on each preview or open: it holds resultTable plus one header
	/// table.
	/// </summary>
	private DataSet reportDataSet = new DataSet(StringTable.GetString2(-1716772986));

	/// <summary>
	/// True after any filter or sort edit until the next LoadData binds the grid.
	/// </summary>
	private bool filterChanged;

	/// <summary>
	/// 1 is report mode and 2 is picker mode, read once by ApplyMode during Load.
	/// </summary>
	private int mode;

	private string client = string.Empty;

	private string period = string.Empty;

	/// <summary>
	/// 0 until a button closes the form; Select sets 1 and Close sets 2. ShowPicker returns it, so
	/// closing by other means leaves it unchanged.
	/// </summary>
	private int result;

	private IContainer components;

	private SimpleButton btnView;

	private PanelControl panelBottom;

	private Panel panelRight;

	private SimpleButton btnClose;

	private PanelControl panelTop;

	private GridControl gridControl;

	private DevExpress.XtraGrid.Views.Grid.GridView gridView;

	private SimpleButton btnPickClient;

	private LookUpEdit lookUpClient;

	private LabelControl lblClient;

	private SimpleButton btnPickToCode;

	private LabelControl lblTo;

	private TextEdit txtToCode;

	private SimpleButton btnPickFromCode;

	private TextEdit txtFromCode;

	private LabelControl lblFromCode;

	private DevExpress.XtraGrid.Columns.GridColumn colCode;

	private DevExpress.XtraGrid.Columns.GridColumn colName;

	private DevExpress.XtraGrid.Columns.GridColumn colUnit;

	private LabelControl lblGroup;

	private ComboBoxEdit cboGroup;

	private LabelControl lblPeriod;

	private ComboBoxEdit cboPeriod;

	private System.Windows.Forms.Label lblCount;

	private DevExpress.XtraGrid.Columns.GridColumn colValue;

	private DevExpress.XtraGrid.Columns.GridColumn colType;

	private DevExpress.XtraGrid.Columns.GridColumn colOrder;

	private DevExpress.XtraGrid.Columns.GridColumn colCategory;

	private CheckButton btnSortDesc;

	private CheckButton btnSortAsc;

	private LabelControl lblSortBy;

	private ComboBoxEdit cboSortBy;

	private SimpleButton btnOpenReport;

	private SimpleButton btnPreview;

	private DevExpress.XtraGrid.Columns.GridColumn colSelect;

	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckSelect;

	private SimpleButton btnSelect;

	private SimpleButton btnUnselectAll;

	private SimpleButton btnSelectAll;

	private LabelControl lblShowAll;

	private CheckEdit chkShowAll;

	private DevExpress.XtraGrid.Columns.GridColumn colActive;

	private DevExpress.XtraGrid.Columns.GridColumn colExtra;

	public ReportFilterForm12()
	{
		InitializeComponent();
		commissionCalculator = new CommissionCalculator();
		lookupService = new LookupService(SharedState.CurrentSession);
		reportActions = new ReportActions();
		mode = 1;
		result = 0;
		InitializeFilters();
	}

	public void SetClient(string value)
	{
		client = value;
		lookUpClient.EditValue = client;
	}

	/// <summary>
	/// Reads the current control value back into the cached field, so a later ShowPicker restores
	/// what the user last chose.
	/// </summary>
	public string GetClient()
	{
		client = Convert.ToString(lookUpClient.EditValue);
		return client;
	}

	public void SetPeriod(string value)
	{
		period = value;
		cboPeriod.EditValue = period;
	}

	public string GetPeriod()
	{
		period = Convert.ToString(cboPeriod.EditValue);
		return period;
	}

	public DataTable GetResultTable()
	{
		return resultTable;
	}

	/// <summary>
	/// ApplyMode must run at Load rather than in the constructor, because ShowPicker changes mode
	/// only after construction.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		ApplyMode();
		BeepPlayer.ApplyStyle(panelBottom);
		BeepPlayer.ApplyStyle(btnClose);
		BeepPlayer.ApplyStyle(btnSelectAll);
		BeepPlayer.ApplyStyle(btnUnselectAll);
		BeepPlayer.ApplyStyle(btnSelect);
		BeepPlayer.ApplyStyle(btnPreview);
		BeepPlayer.ApplyStyle(btnOpenReport);
	}

	/// <summary>
	/// The cached client and period are pushed into the controls before the modal loop starts. Load
	/// then applies mode 2, whose branch runs an initial query. The call blocks until the form
	/// closes.
	/// </summary>
	public int ShowPicker()
	{
		cboPeriod.EditValue = period;
		lookUpClient.EditValue = client;
		mode = 2;
		ShowDialog();
		return result;
	}

	/// <summary>
	/// Two button pairs share screen positions: Preview with Select All, and Open with Unselect
	/// All. Each mode shows only one pair.
	/// </summary>
	private void ApplyMode()
	{
		if (mode == 1)
		{
			colSelect.Visible = false;
			btnSelect.Visible = false;
			btnPreview.Visible = true;
			btnOpenReport.Visible = true;
			colSelect.Visible = false;
			btnSelectAll.Visible = false;
			btnUnselectAll.Visible = false;
			chkShowAll.Visible = false;
			lblShowAll.Visible = false;
		}
		else
		{
			colSelect.Visible = true;
			btnSelect.Visible = true;
			btnPreview.Visible = false;
			btnOpenReport.Visible = false;
			colSelect.Visible = true;
			colSelect.VisibleIndex = 0;
			btnSelectAll.Visible = true;
			btnUnselectAll.Visible = true;
			chkShowAll.Visible = true;
			lblShowAll.Visible = true;
			// Picker mode loads the grid at once, so rows are there to tick.
			OnViewClick(null, null);
		}
	}

	/// <summary>
	/// The four keys are the same string-table entries as cboSortBy's items and the captions of the
	/// code, name, category and order columns. Any other text, including an empty box, falls back
	/// to the first key's column.
	/// </summary>
	private string GetSortColumn(string sortBy)
	{
		string column = string.Empty;
		if (sortBy == StringTable.GetString2(-1716705050))
		{
			column = StringTable.GetString2(-1716578752);
		}
		else if (sortBy == StringTable.GetString2(-1716700155))
		{
			column = StringTable.GetString2(-1716854543);
		}
		else if (sortBy == StringTable.GetString2(-1716757834))
		{
			column = StringTable.GetString2(-1716854551);
		}
		else if (sortBy == StringTable.GetString2(-1716733044))
		{
			column = StringTable.GetString2(-1716854588);
		}
		else
		{
			column = StringTable.GetString2(-1716578752);
		}
		return column;
	}

	private void InitializeFilters()
	{
		reportName = StringTable.GetString2(-1716597278);
		// Spans the current month: in a 30-day month, the start is the 1st at midnight and the end
		// is the first day of the next month minus 1 ms, which is the 30th at 23:59:59.999.
		periodStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		periodEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		periodEnd = periodEnd.AddMonths(1).AddMilliseconds(-1.0);
		resultTable = null;
		// The client lookup and the pick-client button both use this same key.
		lookupService.LoadLookupByCode(lookUpClient, StringTable.GetString2(-1716758612));
		lookupService.FillDescriptionCombo(cboGroup);
		lookupService.FillComboWithEnable(cboPeriod, true);
		BeepPlayer.FormatQuantity(colValue);
		BeepPlayer.FormatQuantity(colUnit);
		cboSortBy.Properties.Items.Clear();
		cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
		cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
		cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716757834));
		cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716733044));
		// The first sort key is selected by default, matching GetSortColumn's fallback.
		cboSortBy.EditValue = StringTable.GetString2(-1716705050);
		filterChanged = false;
		// Either condition alone disables Open, and nothing shown here enables it again.
		if (!Settings2.ShowFooter)
		{
			btnOpenReport.Enabled = false;
		}
		if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Trial)
		{
			btnOpenReport.Enabled = false;
		}
	}

	private void LoadData()
	{
		string sql = string.Empty;
		string filter = string.Empty;
		dataAccess = new PostgresAccess(SharedState.CurrentSession);
		// Each single quote in the period text is doubled before that text is spliced into the SQL
		// string. The other filters go in as parameters.
		sql = StringTable.GetString2(-1717464801) + cboPeriod.Text.Replace("'", "''") + StringTable.GetString2(-1717464092);
		if (!chkShowAll.Checked)
		{
			filter += StringTable.GetString2(-1717464252);
		}
		// The code-range clause is added only when both bounds are non-blank. One filled box alone
		// does not filter.
		if (!txtFromCode.Text.Trim().Equals(string.Empty) && !txtToCode.Text.Trim().Equals(string.Empty))
		{
			filter += StringTable.GetString2(-1716851695);
		}
		if (!lookUpClient.Text.Trim().Equals(string.Empty))
		{
			filter += StringTable.GetString2(-1716938164);
		}
		if (!cboGroup.Text.Trim().Equals(string.Empty))
		{
			filter += StringTable.GetString2(-1717500746);
		}
		// Fragments follow the fixed base text in a fixed order: active flag, code range, client,
		// group.
		sql += filter;
		if (btnSortAsc.Checked)
		{
			sql = sql + StringTable.GetString2(-1716738519) + GetSortColumn(cboSortBy.Text) + StringTable.GetString2(-1716738536);
		}
		else
		{
			sql = sql + StringTable.GetString2(-1716738519) + GetSortColumn(cboSortBy.Text) + StringTable.GetString2(-1716738548);
		}
		// All four parameters are bound every time, whether or not their clause was added. This
		// keeps the binding independent of the filter text.
		dataAccess.Prepare(sql);
		dataAccess.AddParameter(StringTable.GetString2(-1716850890), txtFromCode.EditValue);
		dataAccess.AddParameter(StringTable.GetString2(-1716850887), txtToCode.EditValue);
		dataAccess.AddParameter(StringTable.GetString2(-1716523680), lookUpClient.EditValue);
		dataAccess.AddParameter(StringTable.GetString2(-1716584910), cboGroup.EditValue);
		resultTable = null;
		// When Fill returns a positive value, the method returns before binding. The grid, count
		// label and filterChanged then keep their previous state, while resultTable holds whatever
		// Fill left in it.
		if (dataAccess.Fill(StringTable.GetString2(-1716938220), ref resultTable, true) > 0)
		{
			return;
		}
		gridControl.DataSource = resultTable;
		if (resultTable.Rows.Count > 0)
		{
			lblCount.Text = StringTable.GetString2(-1716738463) + resultTable.Rows.Count + StringTable.GetString2(-1716771655);
		}
		else
		{
			lblCount.Text = StringTable.GetString2(-1716738482);
		}
		filterChanged = false;
	}

	private void BuildReportData()
	{
		// A DataTable can belong to only one DataSet. Clearing first lets the same resultTable be
		// added again on a repeat preview.
		reportDataSet.Tables.Clear();
		// A null table means no successful load yet, so the user is warned and no header is built.
		if (resultTable == null)
		{
			System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717464304), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			return;
		}
		reportDataSet.Tables.Add(resultTable);
		DataTable headerTable = null;
		ReportRowTable header = new ReportRowTable();
		if (Settings2.IsHighlighted)
		{
			header.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		}
		else
		{
			header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}
		// The custom branch sets three header lines. The settings branch sets four, including one
		// key the custom branch never sets.
		if (Settings2.UseCustomHeader)
		{
			header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
			header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
			header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
		}
		else
		{
			header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
			header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
			header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
			header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
		}
		header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
		header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
		string codeRange = StringTable.GetString2(-1717500882) + txtFromCode.Text + StringTable.GetString2(-1716773190) + txtToCode.Text;
		string groupText = StringTable.GetString2(-1717204354) + cboGroup.Text;
		// The client summary uses EditValue, the key, while the other summaries use the controls'
		// display text.
		string clientText = StringTable.GetString2(-1717204400) + Convert.ToString(lookUpClient.EditValue);
		string periodText = StringTable.GetString2(-1717204338) + cboPeriod.Text;
		header.SetValue(StringTable.GetString2(-1716754485), codeRange);
		header.SetValue(StringTable.GetString2(-1716733936), groupText);
		header.SetValue(StringTable.GetString2(-1716733938), clientText);
		header.SetValue(StringTable.GetString2(-1716904430), periodText);
		headerTable = header.GetTable();
		reportDataSet.Tables.Add(headerTable);
	}

	private void OnViewClick(object sender, EventArgs e)
	{
		LoadData();
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		result = 2;
		Close();
	}

	private void OnSelectClick(object sender, EventArgs e)
	{
		result = 1;
		Close();
	}

	/// <summary>
	/// Changes the client through reportActions and flags the filter as stale, even if the value
	/// ends up the same.
	/// </summary>
	private void OnPickClientClick(object sender, EventArgs e)
	{
		reportActions.LoadDefaultTextByKey(lookUpClient, StringTable.GetString2(-1716758612));
		filterChanged = true;
	}

	private void OnFromCodeKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			reportActions.ApplyDecodedText(txtFromCode);
		}
	}

	/// <summary>
	/// Copies the from-code into the to-code, so a single code becomes a one-item range. That write
	/// also fires OnToCodeChanged.
	/// </summary>
	private void OnFromCodeChanged(object sender, EventArgs e)
	{
		txtToCode.EditValue = txtFromCode.Text;
		filterChanged = true;
	}

	private void OnToCodeKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			reportActions.ApplyDecodedText(txtToCode);
		}
	}

	private void OnPickToCodeClick(object sender, EventArgs e)
	{
		reportActions.FormatTextEdit(txtToCode);
		filterChanged = true;
	}

	private void OnPickFromCodeClick(object sender, EventArgs e)
	{
		reportActions.FormatTextEdit(txtFromCode);
		filterChanged = true;
	}

	private void OnFormResize(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Together with OnSortDescChanged, this keeps exactly one direction checked: unchecking one
	/// checks the other. The designer starts with ascending checked.
	/// </summary>
	private void OnSortAscChanged(object sender, EventArgs e)
	{
		if (btnSortAsc.Checked)
		{
			btnSortDesc.Checked = false;
		}
		else
		{
			btnSortDesc.Checked = true;
		}
		filterChanged = true;
	}

	private void OnSortDescChanged(object sender, EventArgs e)
	{
		if (btnSortDesc.Checked)
		{
			btnSortAsc.Checked = false;
		}
		else
		{
			btnSortAsc.Checked = true;
		}
		filterChanged = true;
	}

	private void OnToCodeChanged(object sender, EventArgs e)
	{
		filterChanged = true;
	}

	private void OnGroupChanged(object sender, EventArgs e)
	{
		filterChanged = true;
	}

	private void OnClientChanged(object sender, EventArgs e)
	{
		filterChanged = true;
	}

	private void OnPeriodChanged(object sender, EventArgs e)
	{
		filterChanged = true;
	}

	private void OnSortByChanged(object sender, EventArgs e)
	{
		filterChanged = true;
	}

	/// <summary>
	/// Blocks while filters are stale and sends focus to the View button. The report file path is
	/// the startup folder plus a fixed part, reportName and the configured extension.
	/// </summary>
	private void OnPreviewClick(object sender, EventArgs e)
	{
		string name = reportName;
		if (filterChanged)
		{
			System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716732932), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			btnView.Focus();
			return;
		}
		BuildReportData();
		if (resultTable != null)
		{
			ReportActions.PreviewReport(Application.StartupPath + StringTable.GetString2(-1716733029) + name + Settings2.ReportFileExtension, reportDataSet);
		}
	}

	private void OnOpenReportClick(object sender, EventArgs e)
	{
		string name = reportName;
		if (filterChanged)
		{
			System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716732932), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			btnView.Focus();
			return;
		}
		BuildReportData();
		if (resultTable != null)
		{
			ReportActions.OpenReportForm(Application.StartupPath + StringTable.GetString2(-1716733029) + name + Settings2.ReportFileExtension, reportDataSet);
		}
	}

	private void OnSelectAllClick(object sender, EventArgs e)
	{
		SetAllSelected(true);
	}

	/// <summary>
	/// Requires the grid to be bound to a DataTable by LoadData. The column written is the same
	/// field colSelect displays.
	/// </summary>
	private void SetAllSelected(bool selected)
	{
		foreach (DataRow item in ((DataTable)gridControl.DataSource).Rows)
		{
			item[StringTable.GetString2(-1716596402)] = selected;
		}
	}

	private void OnUnselectAllClick(object sender, EventArgs e)
	{
		SetAllSelected(false);
	}

	/// <summary>
	/// Unlike other filters, this reloads at once instead of marking the grid stale.
	/// </summary>
	private void OnShowAllChanged(object sender, EventArgs e)
	{
		OnViewClick(null, null);
	}

	/// <summary>
	/// Stops the grid's context menus from appearing.
	/// </summary>
	private void OnGridPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout: a top panel for the filters, a bottom panel for the action buttons, and the
	/// grid filling the rest. Event handlers are wired here, and ascending sort starts checked.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm12));
		btnView = new SimpleButton();
		panelBottom = new PanelControl();
		btnUnselectAll = new SimpleButton();
		btnSelectAll = new SimpleButton();
		btnOpenReport = new SimpleButton();
		btnPreview = new SimpleButton();
		panelRight = new Panel();
		btnSelect = new SimpleButton();
		btnClose = new SimpleButton();
		panelTop = new PanelControl();
		lblShowAll = new LabelControl();
		chkShowAll = new CheckEdit();
		btnSortDesc = new CheckButton();
		btnSortAsc = new CheckButton();
		lblSortBy = new LabelControl();
		cboSortBy = new ComboBoxEdit();
		lblPeriod = new LabelControl();
		cboPeriod = new ComboBoxEdit();
		lblGroup = new LabelControl();
		cboGroup = new ComboBoxEdit();
		btnPickToCode = new SimpleButton();
		lblTo = new LabelControl();
		txtToCode = new TextEdit();
		btnPickFromCode = new SimpleButton();
		txtFromCode = new TextEdit();
		lblFromCode = new LabelControl();
		btnPickClient = new SimpleButton();
		lookUpClient = new LookUpEdit();
		lblClient = new LabelControl();
		lblCount = new System.Windows.Forms.Label();
		gridControl = new GridControl();
		gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
		repoCheckSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		colCode = new DevExpress.XtraGrid.Columns.GridColumn();
		colName = new DevExpress.XtraGrid.Columns.GridColumn();
		colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
		colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
		colValue = new DevExpress.XtraGrid.Columns.GridColumn();
		colType = new DevExpress.XtraGrid.Columns.GridColumn();
		colOrder = new DevExpress.XtraGrid.Columns.GridColumn();
		colActive = new DevExpress.XtraGrid.Columns.GridColumn();
		colExtra = new DevExpress.XtraGrid.Columns.GridColumn();
		((System.ComponentModel.ISupportInitialize)panelBottom).BeginInit();
		panelBottom.SuspendLayout();
		panelRight.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)panelTop).BeginInit();
		panelTop.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)chkShowAll.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)cboSortBy.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)cboPeriod.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)cboGroup.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)txtToCode.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)txtFromCode.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)lookUpClient.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
		((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
		((System.ComponentModel.ISupportInitialize)repoCheckSelect).BeginInit();
		SuspendLayout();
		btnView.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnView.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
		btnView.Appearance.Options.UseFont = true;
		btnView.Appearance.Options.UseForeColor = true;
		btnView.Image = (Image)resources.GetObject(StringTable.GetString2(-1716727840));
		btnView.ImageLocation = ImageLocation.TopCenter;
		btnView.Location = new System.Drawing.Point(580, 46);
		btnView.Name = StringTable.GetString2(-1716733253);
		btnView.Size = new System.Drawing.Size(83, 36);
		btnView.TabIndex = 17;
		btnView.Text = StringTable.GetString2(-1716754848);
		btnView.Click += new System.EventHandler(OnViewClick);
		panelBottom.BorderStyle = BorderStyles.NoBorder;
		panelBottom.Controls.Add(btnUnselectAll);
		panelBottom.Controls.Add(btnSelectAll);
		panelBottom.Controls.Add(btnOpenReport);
		panelBottom.Controls.Add(btnPreview);
		panelBottom.Controls.Add(panelRight);
		panelBottom.Dock = DockStyle.Bottom;
		panelBottom.Location = new System.Drawing.Point(0, 384);
		panelBottom.Name = StringTable.GetString2(-1716754861);
		panelBottom.Size = new System.Drawing.Size(794, 36);
		panelBottom.TabIndex = 2;
		btnUnselectAll.Image = (Image)resources.GetObject(StringTable.GetString2(-1716593933));
		btnUnselectAll.Location = new System.Drawing.Point(102, 6);
		btnUnselectAll.Name = StringTable.GetString2(-1716593943);
		btnUnselectAll.Size = new System.Drawing.Size(84, 24);
		btnUnselectAll.TabIndex = 4;
		btnUnselectAll.Text = StringTable.GetString2(-1716593979);
		btnUnselectAll.Click += new System.EventHandler(OnUnselectAllClick);
		btnSelectAll.Image = (Image)resources.GetObject(StringTable.GetString2(-1716593997));
		btnSelectAll.Location = new System.Drawing.Point(12, 6);
		btnSelectAll.Name = StringTable.GetString2(-1716594007);
		btnSelectAll.Size = new System.Drawing.Size(84, 24);
		btnSelectAll.TabIndex = 3;
		btnSelectAll.Text = StringTable.GetString2(-1716594043);
		btnSelectAll.Click += new System.EventHandler(OnSelectAllClick);
		btnOpenReport.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754683));
		btnOpenReport.Location = new System.Drawing.Point(102, 6);
		btnOpenReport.Name = StringTable.GetString2(-1716765361);
		btnOpenReport.Size = new System.Drawing.Size(84, 24);
		btnOpenReport.TabIndex = 2;
		btnOpenReport.Text = StringTable.GetString2(-1716765377);
		btnOpenReport.Click += new System.EventHandler(OnOpenReportClick);
		btnPreview.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754689));
		btnPreview.Location = new System.Drawing.Point(12, 6);
		btnPreview.Name = StringTable.GetString2(-1716754710);
		btnPreview.Size = new System.Drawing.Size(84, 24);
		btnPreview.TabIndex = 1;
		btnPreview.Text = StringTable.GetString2(-1716754725);
		btnPreview.Click += new System.EventHandler(OnPreviewClick);
		panelRight.Controls.Add(btnSelect);
		panelRight.Controls.Add(btnClose);
		panelRight.Dock = DockStyle.Right;
		panelRight.Location = new System.Drawing.Point(567, 0);
		panelRight.Name = StringTable.GetString2(-1716612363);
		panelRight.Size = new System.Drawing.Size(227, 36);
		panelRight.TabIndex = 0;
		btnSelect.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739101));
		btnSelect.Location = new System.Drawing.Point(44, 6);
		btnSelect.Name = StringTable.GetString2(-1716739106);
		btnSelect.Size = new System.Drawing.Size(84, 24);
		btnSelect.TabIndex = 0;
		btnSelect.Text = StringTable.GetString2(-1716608852);
		btnSelect.Click += new System.EventHandler(OnSelectClick);
		btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		btnClose.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
		btnClose.Location = new System.Drawing.Point(134, 6);
		btnClose.Name = StringTable.GetString2(-1716754758);
		btnClose.Size = new System.Drawing.Size(84, 24);
		btnClose.TabIndex = 1;
		btnClose.Text = StringTable.GetString2(-1716754773);
		btnClose.Click += new System.EventHandler(OnCloseClick);
		panelTop.BorderStyle = BorderStyles.NoBorder;
		panelTop.Controls.Add(lblShowAll);
		panelTop.Controls.Add(chkShowAll);
		panelTop.Controls.Add(btnSortDesc);
		panelTop.Controls.Add(btnSortAsc);
		panelTop.Controls.Add(lblSortBy);
		panelTop.Controls.Add(cboSortBy);
		panelTop.Controls.Add(lblPeriod);
		panelTop.Controls.Add(cboPeriod);
		panelTop.Controls.Add(lblGroup);
		panelTop.Controls.Add(cboGroup);
		panelTop.Controls.Add(btnPickToCode);
		panelTop.Controls.Add(lblTo);
		panelTop.Controls.Add(txtToCode);
		panelTop.Controls.Add(btnPickFromCode);
		panelTop.Controls.Add(txtFromCode);
		panelTop.Controls.Add(lblFromCode);
		panelTop.Controls.Add(btnPickClient);
		panelTop.Controls.Add(lookUpClient);
		panelTop.Controls.Add(lblClient);
		panelTop.Controls.Add(btnView);
		panelTop.Controls.Add(lblCount);
		panelTop.Dock = DockStyle.Top;
		panelTop.Location = new System.Drawing.Point(0, 0);
		panelTop.Name = StringTable.GetString2(-1716754785);
		panelTop.Size = new System.Drawing.Size(794, 119);
		panelTop.TabIndex = 0;
		lblShowAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblShowAll.AutoSizeMode = LabelAutoSizeMode.None;
		lblShowAll.Location = new System.Drawing.Point(290, 85);
		lblShowAll.Name = StringTable.GetString2(-1717464362);
		lblShowAll.Size = new System.Drawing.Size(78, 17);
		lblShowAll.TabIndex = 124;
		lblShowAll.Text = StringTable.GetString2(-1717464381);
		chkShowAll.Location = new System.Drawing.Point(374, 85);
		chkShowAll.Name = StringTable.GetString2(-1717464386);
		chkShowAll.Properties.AutoHeight = false;
		chkShowAll.Properties.Caption = string.Empty;
		chkShowAll.Size = new System.Drawing.Size(23, 19);
		chkShowAll.TabIndex = 123;
		chkShowAll.CheckedChanged += new System.EventHandler(OnShowAllChanged);
		btnSortDesc.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739805));
		btnSortDesc.ImageLocation = ImageLocation.MiddleCenter;
		btnSortDesc.Location = new System.Drawing.Point(532, 53);
		btnSortDesc.Name = StringTable.GetString2(-1716739812);
		btnSortDesc.Size = new System.Drawing.Size(27, 25);
		btnSortDesc.TabIndex = 16;
		btnSortDesc.CheckedChanged += new System.EventHandler(OnSortDescChanged);
		btnSortAsc.Checked = true;
		btnSortAsc.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739829));
		btnSortAsc.ImageLocation = ImageLocation.MiddleCenter;
		btnSortAsc.Location = new System.Drawing.Point(505, 53);
		btnSortAsc.Name = StringTable.GetString2(-1716739867);
		btnSortAsc.Size = new System.Drawing.Size(27, 25);
		btnSortAsc.TabIndex = 15;
		btnSortAsc.CheckedChanged += new System.EventHandler(OnSortAscChanged);
		lblSortBy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblSortBy.AutoSizeMode = LabelAutoSizeMode.None;
		lblSortBy.Location = new System.Drawing.Point(278, 59);
		lblSortBy.Name = StringTable.GetString2(-1716773710);
		lblSortBy.Size = new System.Drawing.Size(90, 13);
		lblSortBy.TabIndex = 13;
		lblSortBy.Text = StringTable.GetString2(-1716851121);
		cboSortBy.Location = new System.Drawing.Point(376, 56);
		cboSortBy.Name = StringTable.GetString2(-1716851143);
		cboSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		cboSortBy.Size = new System.Drawing.Size(123, 20);
		cboSortBy.TabIndex = 14;
		cboSortBy.EditValueChanged += new System.EventHandler(OnSortByChanged);
		lblPeriod.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblPeriod.AutoSizeMode = LabelAutoSizeMode.None;
		lblPeriod.Location = new System.Drawing.Point(12, 87);
		lblPeriod.Name = StringTable.GetString2(-1716754545);
		lblPeriod.Size = new System.Drawing.Size(90, 13);
		lblPeriod.TabIndex = 11;
		lblPeriod.Text = StringTable.GetString2(-1716918903);
		cboPeriod.Location = new System.Drawing.Point(106, 84);
		cboPeriod.Name = StringTable.GetString2(-1716762426);
		cboPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		cboPeriod.Size = new System.Drawing.Size(123, 20);
		cboPeriod.TabIndex = 12;
		cboPeriod.EditValueChanged += new System.EventHandler(OnPeriodChanged);
		lblGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblGroup.AutoSizeMode = LabelAutoSizeMode.None;
		lblGroup.Location = new System.Drawing.Point(12, 39);
		lblGroup.Name = StringTable.GetString2(-1716764885);
		lblGroup.Size = new System.Drawing.Size(90, 13);
		lblGroup.TabIndex = 6;
		lblGroup.Text = StringTable.GetString2(-1716734289);
		cboGroup.Location = new System.Drawing.Point(106, 36);
		cboGroup.Name = StringTable.GetString2(-1717499987);
		cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		cboGroup.Size = new System.Drawing.Size(123, 20);
		cboGroup.TabIndex = 7;
		cboGroup.EditValueChanged += new System.EventHandler(OnGroupChanged);
		btnPickToCode.Image = (Image)resources.GetObject(StringTable.GetString2(-1716851156));
		btnPickToCode.ImageLocation = ImageLocation.MiddleCenter;
		btnPickToCode.Location = new System.Drawing.Point(423, 11);
		btnPickToCode.Name = StringTable.GetString2(-1716575814);
		btnPickToCode.Size = new System.Drawing.Size(26, 23);
		btnPickToCode.TabIndex = 5;
		btnPickToCode.Click += new System.EventHandler(OnPickToCodeClick);
		lblTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		lblTo.AutoSizeMode = LabelAutoSizeMode.None;
		lblTo.Location = new System.Drawing.Point(258, 15);
		lblTo.Name = StringTable.GetString2(-1716773520);
		lblTo.Size = new System.Drawing.Size(37, 13);
		lblTo.TabIndex = 3;
		lblTo.Text = StringTable.GetString2(-1716754595);
		txtToCode.Location = new System.Drawing.Point(297, 12);
		txtToCode.Name = StringTable.GetString2(-1716575782);
		txtToCode.Size = new System.Drawing.Size(123, 20);
		txtToCode.TabIndex = 4;
		txtToCode.EditValueChanged += new System.EventHandler(OnToCodeChanged);
		txtToCode.KeyDown += new System.Windows.Forms.KeyEventHandler(OnToCodeKeyDown);
		btnPickFromCode.Image = (Image)resources.GetObject(StringTable.GetString2(-1716851196));
		btnPickFromCode.ImageLocation = ImageLocation.MiddleCenter;
		btnPickFromCode.Location = new System.Drawing.Point(232, 11);
		btnPickFromCode.Name = StringTable.GetString2(-1716575832);
		btnPickFromCode.Size = new System.Drawing.Size(26, 23);
		btnPickFromCode.TabIndex = 2;
		btnPickFromCode.Click += new System.EventHandler(OnPickFromCodeClick);
		txtFromCode.Location = new System.Drawing.Point(106, 12);
		txtFromCode.Name = StringTable.GetString2(-1716575798);
		txtFromCode.Size = new System.Drawing.Size(123, 20);
		txtFromCode.TabIndex = 1;
		txtFromCode.EditValueChanged += new System.EventHandler(OnFromCodeChanged);
		txtFromCode.KeyDown += new System.Windows.Forms.KeyEventHandler(OnFromCodeKeyDown);
		lblFromCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblFromCode.AutoSizeMode = LabelAutoSizeMode.None;
		lblFromCode.Location = new System.Drawing.Point(12, 15);
		lblFromCode.Name = StringTable.GetString2(-1716758431);
		lblFromCode.Size = new System.Drawing.Size(90, 13);
		lblFromCode.TabIndex = 0;
		lblFromCode.Text = StringTable.GetString2(-1716852228);
		btnPickClient.Image = (Image)resources.GetObject(StringTable.GetString2(-1716918940));
		btnPickClient.ImageLocation = ImageLocation.MiddleCenter;
		btnPickClient.Location = new System.Drawing.Point(232, 59);
		btnPickClient.Name = StringTable.GetString2(-1716918947);
		btnPickClient.Size = new System.Drawing.Size(26, 23);
		btnPickClient.TabIndex = 10;
		btnPickClient.Click += new System.EventHandler(OnPickClientClick);
		lookUpClient.Location = new System.Drawing.Point(106, 60);
		lookUpClient.Name = StringTable.GetString2(-1716918964);
		lookUpClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		lookUpClient.Properties.NullText = string.Empty;
		lookUpClient.Size = new System.Drawing.Size(123, 20);
		lookUpClient.TabIndex = 9;
		lookUpClient.EditValueChanged += new System.EventHandler(OnClientChanged);
		lblClient.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lblClient.AutoSizeMode = LabelAutoSizeMode.None;
		lblClient.Location = new System.Drawing.Point(12, 63);
		lblClient.Name = StringTable.GetString2(-1716764941);
		lblClient.Size = new System.Drawing.Size(90, 13);
		lblClient.TabIndex = 8;
		lblClient.Text = StringTable.GetString2(-1716758595);
		lblCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		lblCount.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		lblCount.Location = new System.Drawing.Point(458, 90);
		lblCount.Name = StringTable.GetString2(-1716739975);
		lblCount.Size = new System.Drawing.Size(324, 18);
		lblCount.TabIndex = 18;
		lblCount.Text = StringTable.GetString2(-1716738482);
		lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		gridControl.Dock = DockStyle.Fill;
		gridControl.Location = new System.Drawing.Point(0, 119);
		gridControl.MainView = gridView;
		gridControl.Name = StringTable.GetString2(-1716756042);
		gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
		{
			repoCheckSelect
		});
		gridControl.Size = new System.Drawing.Size(794, 265);
		gridControl.TabIndex = 1;
		gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
		{
			gridView
		});
		gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
		{
			colSelect,
			colCode,
			colName,
			colCategory,
			colUnit,
			colValue,
			colType,
			colOrder,
			colActive,
			colExtra
		});
		gridView.GridControl = gridControl;
		gridView.Name = StringTable.GetString2(-1716756039);
		gridView.OptionsView.ShowGroupPanel = false;
		gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(OnGridPopupMenuShowing);
		colSelect.AppearanceHeader.Options.UseTextOptions = true;
		colSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colSelect.Caption = StringTable.GetString2(-1716596388);
		colSelect.ColumnEdit = repoCheckSelect;
		colSelect.FieldName = StringTable.GetString2(-1716596402);
		colSelect.Name = StringTable.GetString2(-1716918979);
		colSelect.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		colSelect.OptionsFilter.AllowAutoFilter = false;
		colSelect.OptionsFilter.AllowFilter = false;
		colSelect.Visible = true;
		colSelect.VisibleIndex = 0;
		colSelect.Width = 68;
		repoCheckSelect.AutoHeight = false;
		repoCheckSelect.Name = StringTable.GetString2(-1716918997);
		colCode.AppearanceHeader.Options.UseTextOptions = true;
		colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colCode.Caption = StringTable.GetString2(-1716705050);
		colCode.FieldName = StringTable.GetString2(-1716729135);
		colCode.Name = StringTable.GetString2(-1716732839);
		colCode.OptionsColumn.AllowEdit = false;
		colCode.OptionsColumn.ReadOnly = true;
		colCode.OptionsFilter.AllowAutoFilter = false;
		colCode.OptionsFilter.AllowFilter = false;
		colCode.Visible = true;
		colCode.VisibleIndex = 1;
		colName.AppearanceHeader.Options.UseTextOptions = true;
		colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colName.Caption = StringTable.GetString2(-1716700155);
		colName.FieldName = StringTable.GetString2(-1716729181);
		colName.Name = StringTable.GetString2(-1716556829);
		colName.OptionsColumn.AllowEdit = false;
		colName.OptionsColumn.ReadOnly = true;
		colName.OptionsFilter.AllowAutoFilter = false;
		colName.OptionsFilter.AllowFilter = false;
		colName.Visible = true;
		colName.VisibleIndex = 2;
		colName.Width = 171;
		colCategory.AppearanceHeader.Options.UseTextOptions = true;
		colCategory.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colCategory.Caption = StringTable.GetString2(-1716757834);
		colCategory.FieldName = StringTable.GetString2(-1716764765);
		colCategory.Name = StringTable.GetString2(-1716705175);
		colCategory.OptionsColumn.AllowEdit = false;
		colCategory.OptionsColumn.ReadOnly = true;
		colCategory.OptionsFilter.AllowAutoFilter = false;
		colCategory.OptionsFilter.AllowFilter = false;
		colCategory.Visible = true;
		colCategory.VisibleIndex = 3;
		colUnit.AppearanceHeader.Options.UseTextOptions = true;
		colUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colUnit.Caption = StringTable.GetString2(-1716596432);
		colUnit.FieldName = StringTable.GetString2(-1716596443);
		colUnit.Name = StringTable.GetString2(-1716919012);
		colUnit.OptionsColumn.AllowEdit = false;
		colUnit.OptionsColumn.ReadOnly = true;
		colUnit.OptionsFilter.AllowAutoFilter = false;
		colUnit.OptionsFilter.AllowFilter = false;
		colUnit.Visible = true;
		colUnit.VisibleIndex = 4;
		colUnit.Width = 80;
		colValue.AppearanceCell.Options.UseTextOptions = true;
		colValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		colValue.AppearanceHeader.Options.UseTextOptions = true;
		colValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colValue.Caption = StringTable.GetString2(-1716597278);
		colValue.FieldName = StringTable.GetString2(-1716604609);
		colValue.Name = StringTable.GetString2(-1716597281);
		colValue.OptionsColumn.AllowEdit = false;
		colValue.OptionsColumn.ReadOnly = true;
		colValue.OptionsFilter.AllowAutoFilter = false;
		colValue.OptionsFilter.AllowFilter = false;
		colValue.Visible = true;
		colValue.VisibleIndex = 5;
		colType.AppearanceHeader.Options.UseTextOptions = true;
		colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colType.Caption = StringTable.GetString2(-1716729448);
		colType.FieldName = StringTable.GetString2(-1716729196);
		colType.Name = StringTable.GetString2(-1716705138);
		colType.OptionsColumn.AllowEdit = false;
		colType.OptionsColumn.ReadOnly = true;
		colType.OptionsFilter.AllowAutoFilter = false;
		colType.OptionsFilter.AllowFilter = false;
		colType.Visible = true;
		colType.VisibleIndex = 6;
		colOrder.AppearanceHeader.Options.UseTextOptions = true;
		colOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colOrder.Caption = StringTable.GetString2(-1716733044);
		colOrder.FieldName = StringTable.GetString2(-1716707013);
		colOrder.Name = StringTable.GetString2(-1716597390);
		colOrder.OptionsColumn.AllowEdit = false;
		colOrder.OptionsColumn.ReadOnly = true;
		colOrder.OptionsFilter.AllowAutoFilter = false;
		colOrder.OptionsFilter.AllowFilter = false;
		colOrder.Visible = true;
		colOrder.VisibleIndex = 7;
		colActive.Caption = StringTable.GetString2(-1717464406);
		colActive.FieldName = StringTable.GetString2(-1716778506);
		colActive.Name = StringTable.GetString2(-1717464444);
		colActive.Visible = true;
		colActive.VisibleIndex = 8;
		colExtra.Caption = StringTable.GetString2(-1716597415);
		colExtra.FieldName = StringTable.GetString2(-1716554711);
		colExtra.Name = StringTable.GetString2(-1716597449);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(794, 420);
		base.Controls.Add(gridControl);
		base.Controls.Add(panelTop);
		base.Controls.Add(panelBottom);
		base.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		base.Name = StringTable.GetString2(-1717464449);
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = StringTable.GetString2(-1716597278);
		Load += new System.EventHandler(OnFormLoad);
		Resize += new System.EventHandler(OnFormResize);
		((System.ComponentModel.ISupportInitialize)panelBottom).EndInit();
		panelBottom.ResumeLayout(false);
		panelRight.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)panelTop).EndInit();
		panelTop.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)chkShowAll.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)cboSortBy.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)cboPeriod.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)cboGroup.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)txtToCode.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)txtFromCode.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)lookUpClient.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
		((System.ComponentModel.ISupportInitialize)gridView).EndInit();
		((System.ComponentModel.ISupportInitialize)repoCheckSelect).EndInit();
		ResumeLayout(false);
	}
}
