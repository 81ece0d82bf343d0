/*
 * Lists database records for a date range, lets the user pick rows and a target branch, and hands
 * the picked rows to a launcher for transfer. LoadData runs the query and rebinds the grid. The
 * select button, the branch combo and each date editor all call it, and so does the date setup in
 * initData. Before anything is sent, the transfer path checks that rows are selected, that the
 * target differs from the active scope, and that no selected key already exists. Only then does it
 * build NamePair items. The first tab's large button only switches to the grid tab, while the
 * panel button labelled as history starts the transfer checks. While the busy flag is set, closing
 * is refused unless forceClose is also set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class BranchTransferForm: XtraForm
{
  /// <summary>
  /// Recreated before each query or check, because LoadData sets it to null after a successful
  /// bind.
  /// </summary>
  private PostgresAccess dbAccess;
  private LookupService lookupService;

  /// <summary>
  /// Holds the NamePair items for the current transfer. StartTransfer clears and refills it, then
  /// passes this same list object to the launcher.
  /// </summary>
  private ArrayList selectedItems = new ArrayList();
  /// <summary>
  /// Changed only through SetForceClose and SetBusy. FormClosing cancels a close while busy is true
  /// and forceClose is false.
  /// </summary>
  private bool forceClose = false;
  private bool busy = false;

  private IContainer components = null;
  private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
  private DevExpress.XtraEditors.SimpleButton sbTransfer;
  private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
  private DevExpress.XtraEditors.LabelControl lkInfo2;
  private DevExpress.XtraEditors.LabelControl lkInfo;
  private DevExpress.XtraGrid.GridControl gridControl1;
  private DevExpress.XtraGrid.Views.Grid.GridView viewResult;
  private DevExpress.XtraEditors.PanelControl panelControl1;
  private System.Windows.Forms.Label label1;
  private DevExpress.XtraEditors.SimpleButton sbHistory;
  private DevExpress.XtraEditors.SimpleButton sbSelect;
  public DevExpress.XtraEditors.ProgressBarControl ProgressBar;
  public LabelControl StatusLabel;
  public SimpleButton CloseButton;
  public DevExpress.XtraTab.XtraTabPage ProgressTab;
  public DevExpress.XtraTab.XtraTabControl MainTabs;
  public DevExpress.XtraEditors.ListBoxControl ResultList;
  public SimpleButton OpenResultButton;
  public DevExpress.XtraEditors.ComboBoxEdit BranchCombo;
  public SimpleButton selectAllButton;
  private DevExpress.XtraEditors.DateEdit cbDT1;
  private DevExpress.XtraEditors.DateEdit cbDT2;
  private System.Windows.Forms.Label label2;
  private System.Windows.Forms.Label label3;

  public BranchTransferForm()
  {
    InitializeComponent();

    dbAccess = new PostgresAccess(SharedState.CurrentSession);
    lookupService = new LookupService(SharedState.CurrentSession);

    this.ProgressBar.EditValue = 0;
  }

  public void SetProgress(int _iVal)
  {
    this.ProgressBar.EditValue = _iVal;
  }

  public void SetProgressMaximum(int _iVal)
  {
    this.ProgressBar.Properties.Maximum = _iVal;
  }

  public void SetForceClose(bool _status)
  {
    forceClose = _status;
  }

  public void SetBusy(bool _status)
  {
    busy = _status;
  }

  public bool IsBusy()
  {
    return busy;
  }

  /// <summary>
  /// Appends the message, selects it and scrolls to it, so the newest line stays in view. Count - 1
  /// is the item just added, for example 0 for the first message.
  /// </summary>
  public void AddResultItem(string _msg)
  {
    ResultList.Items.Add(_msg);
    ResultList.SetSelected(ResultList.Items.Count - 1, true);
    ResultList.MakeItemVisible(ResultList.Items.Count - 1);
  }

  private void BranchTransferForm_Load(object sender, EventArgs e)
  {
    initData();
  }

  private void initData()
  {
    // In branch or server mode the info texts and the transfer button image are replaced. Other
    // modes keep the designer values.
    if (Settings2.CurrentModeKind == Settings2.ModeKind.Branch || Settings2.CurrentModeKind == Settings2.ModeKind.Server)
    {
      lkInfo.Text = StringTable.GetString2(-1717065225);
      lkInfo2.Text = StringTable.GetString2(-1717065274);
      sbTransfer.Image = global::iResLib.Properties.Resources.transfer_trs_cabang;
    }

    // Six columns are added. The field name in this first call is the key that sbTransfer_Click
    // and StartTransfer read, and the third call's field is the kind value they compare.
    BeepPlayer.AddGridColumn(viewResult,
          StringTable.GetString2(-1716756053),
          StringTable.GetString2(-1716773040),
          StringTable.GetString2(-1716773040),
          120,
           false,
          string.Empty,
          true,
          0);

    BeepPlayer.AddGridColumn(viewResult,
      StringTable.GetString2(-1716756087),
      StringTable.GetString2(-1716777468),
      StringTable.GetString2(-1716777468),
      120,
           false,
      StringTable.GetString2(-1716767683),
          true,
          1);

    BeepPlayer.AddGridColumn(viewResult,
          StringTable.GetString2(-1716776633),
          StringTable.GetString2(-1716755260),
          StringTable.GetString2(-1716755260),
          50,
           false,
          string.Empty,
          true,
          3);

    BeepPlayer.AddGridColumn(viewResult,
          StringTable.GetString2(-1717064570),
          StringTable.GetString2(-1717064565),
          StringTable.GetString2(-1717064565),
          80,
           false,
          string.Empty,
          true,
          4);

    BeepPlayer.AddGridColumn(viewResult,
          StringTable.GetString2(-1717064582),
          StringTable.GetString2(-1717064595),
          StringTable.GetString2(-1717064595),
          80,
           false,
          string.Empty,
          true,
          5);

    BeepPlayer.AddGridColumn(viewResult,
          StringTable.GetString2(-1716756119),
          StringTable.GetString2(-1716778506),
          StringTable.GetString2(-1716778506),
          150,
           false,
          string.Empty,
          true,
          6);

    lookupService.FillComboWithEnable(BranchCombo, false);

    // Start is day 1 at 00:00:00 of this month. The end is the next month's day 1 minus one
    // second, so in a 30-day month it is day 30 at 23:59:59.
    DateTime sq = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
    DateTime tt = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
    tt = tt.AddMonths(1).AddSeconds(-1);

    // Setting these raises their EditValueChanged handlers, which call LoadData. The first call
    // runs while cbDT2 still holds the designer's null.
    cbDT1.EditValue = sq;
    cbDT2.EditValue = tt;
  }

  /// <summary>
  /// Raised by sbHistory's Click. It stops at the first failing check, so StartTransfer runs only
  /// with a selection, a target other than the active scope, and no selected key already present.
  /// </summary>
  private void sbTransfer_Click(object sender, EventArgs e)
  {
    if (viewResult.GetSelectedRows().Length == 0)
    {
      DialogResult m = MessageBox.Show(
          StringTable.GetString2(-1716755775),
          AppInfo.ApplicationName,
          MessageBoxButtons.OK,
          MessageBoxIcon.Information);

      return;
    }

    // Convert.ToString turns a null EditValue into an empty string, so an empty combo is compared
    // without throwing.
    if (Convert.ToString(BranchCombo.EditValue).Equals(Settings2.ActiveScope))
    {
      DialogResult dResult = MessageBox.Show(
          StringTable.GetString2(-1717065405),
          AppInfo.ApplicationName,
          MessageBoxButtons.OK,
          MessageBoxIcon.Warning);
      BranchCombo.Focus();

      return;
    }

    // LoadData may have left dbAccess null, so a fresh instance is needed before CheckExists.
    dbAccess = new PostgresAccess(SharedState.CurrentSession);

    int[] iSelRecord = viewResult.GetSelectedRows();
    int iCountSelRecord = viewResult.GetSelectedRows().Length;
    int i1;
    string j1 = string.Empty;

    int iRetVal = 0;

    for (i1 = 0; i1 < iCountSelRecord; i1++)
    {
      j1 = viewResult.GetRowCellValue(iSelRecord[i1], StringTable.GetString2(-1716773040)).ToString();

      // The row's kind value picks which of two CheckExists field names the key is looked up
      // against.
      if (viewResult.GetRowCellValue(iSelRecord[i1], StringTable.GetString2(-1716755260)).ToString().Equals(StringTable.GetString2(-1716991272)))
      {
        iRetVal = dbAccess.CheckExists(StringTable.GetString2(-1716974928),
                 StringTable.GetString2(-1716732746),
                 j1);
      }
      else
      {
        iRetVal = dbAccess.CheckExists(StringTable.GetString2(-1716974928),
                StringTable.GetString2(-1716777434),
                j1);
      }

      // A positive count for any row ends the whole click with a warning naming that key. Rows
      // after it are not checked.
      if (iRetVal > 0)
      {
        DialogResult dResult = MessageBox.Show(
                      string.Format(
                        StringTable.GetString2(-1717065491), j1),
            AppInfo.ApplicationName,
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
        return;
      }
    }

    StartTransfer();
  }

  public void LoadData()
  {
    string sQuery = string.Empty;
    dbAccess = new PostgresAccess(SharedState.CurrentSession);

    // The SQL is joined from string-table fragments and alias values. The three parameters below
    // are bound in order: a false flag, then the start and end dates.
    sQuery = StringTable.GetString2(-1717065644)
         + LocaleAliasTable.AliasGroup08Primary + StringTable.GetString2(-1716739072)
         + LocaleAliasTable.AliasGroup13Primary + StringTable.GetString2(-1716739072)
         + LocaleAliasTable.AliasGroup14Primary + StringTable.GetString2(-1716739072)
         + LocaleAliasTable.AliasGroup20Primary + StringTable.GetString2(-1716739072)
         + LocaleAliasTable.AliasGroup21Primary + StringTable.GetString2(-1716739072)
         + LocaleAliasTable.AliasGroup16Primary + StringTable.GetString2(-1717064719)
         + LocaleAliasTable.AliasGroup29Primary + StringTable.GetString2(-1717064888)
         + LocaleAliasTable.AliasGroup09Primary + StringTable.GetString2(-1717065102);

    dbAccess.Prepare(sQuery);
    dbAccess.AddParameter(StringTable.GetString2(-1717063743), false);
    dbAccess.AddParameter(StringTable.GetString2(-1716755217), cbDT1.EditValue);
    dbAccess.AddParameter(StringTable.GetString2(-1716774203), cbDT2.EditValue);

    DataTable dt = null;

    // A positive return leaves the grid and dbAccess as they were. Otherwise the table is bound
    // with multi-select on, which GetSelectedRows and SelectAll rely on.
    if (dbAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
    {
      return;
    }

    viewResult.OptionsSelection.MultiSelect = true;

    gridControl1.DataSource = dt;

    dbAccess = null;
  }

  private void sbSelect_Click(object sender, EventArgs e)
  {
    LoadData();
  }

  private void BranchCombo_SelectedIndexChanged(object sender, EventArgs e)
  {
    LoadData();
  }

  /// <summary>
  /// Rebuilds selectedItems from the selected rows, pairing the key column (First) with the kind
  /// column (Second). It then gives the list and this form, as the third constructor argument, to
  /// the launcher.
  /// </summary>
  private void StartTransfer()
  {
    selectedItems.Clear();

    int[] iSelRecord = viewResult.GetSelectedRows();
    int iCountSelRecord = viewResult.GetSelectedRows().Length;

    for (int i1 = 0; i1 < iCountSelRecord; i1++)
    {
      DatabaseQueries.NamePair item = default(DatabaseQueries.NamePair);
      item.First = viewResult.GetRowCellValue(iSelRecord[i1], StringTable.GetString2(-1716773040)).ToString();
      item.Second = viewResult.GetRowCellValue(iSelRecord[i1], StringTable.GetString2(-1716755260)).ToString();
      selectedItems.Add(item);
    }

    LookupLauncher launcher = new LookupLauncher(StringTable.GetString2(-1717099484), string.Empty, this);
    launcher.SetItemList(selectedItems);
    launcher.DispatchCommand();
  }

  private void sbClose_Click(object sender, EventArgs e)
  {
    Close();
  }

  /// <summary>
  /// Wired to sbTransfer's Click, so the first tab's large button leads to the grid tab instead of
  /// starting a transfer.
  /// </summary>
  private void sbHistory_Click(object sender, EventArgs e)
  {
    MainTabs.SelectedTabPage = xtraTabPage2;
  }

  /// <summary>
  /// Setting e.Cancel keeps the form open. Calling SetForceClose(true) lets a close through even
  /// while busy.
  /// </summary>
  private void BranchTransferForm_FormClosing(
      object sender,
      FormClosingEventArgs e)
  {
    if (busy && !forceClose)
    {
      e.Cancel = true;
    }
  }

  /// <summary>
  /// Opens a SQLite connection for a single scalar read, closes it, and passes the text to
  /// BeepPlayer.ToDateValue.
  /// </summary>
  private void OpenResultButton_Click(object sender, EventArgs e)
  {
    SqliteDatabase2 sqlite = new SqliteDatabase2();
    sqlite.OpenConnection();
    string value = sqlite.GetSingleValue(StringTable.GetString2(-1717082210));
    sqlite.CloseConnection();

    BeepPlayer.ToDateValue(value);
  }

  /// <summary>
  /// Selects every grid row, which only has an effect once LoadData has enabled multi-select.
  /// </summary>
  private void sbSelectAll_Click_1(object sender, EventArgs e)
  {
    viewResult.SelectAll();
  }

  private void MainTabs_Click(object sender, EventArgs e)
  {
  }

  /// <summary>
  /// Each date change reloads immediately, so editing both dates runs the query twice.
  /// </summary>
  private void cbDT1_EditValueChanged(object sender, EventArgs e)
  {
    LoadData();
  }

  private void cbDT2_EditValueChanged(object sender, EventArgs e)
  {
    LoadData();
  }

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing)
  {
      if (disposing && (this.components != null))
      {
          this.components.Dispose();
      }
      base.Dispose(disposing);
  }

  #region Designer generated code

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchTransferForm));
          this.MainTabs = new DevExpress.XtraTab.XtraTabControl();
          this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
          this.lkInfo2 = new DevExpress.XtraEditors.LabelControl();
          this.lkInfo = new DevExpress.XtraEditors.LabelControl();
          this.sbTransfer = new DevExpress.XtraEditors.SimpleButton();
          this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
          this.gridControl1 = new DevExpress.XtraGrid.GridControl();
          this.viewResult = new DevExpress.XtraGrid.Views.Grid.GridView();
          this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
          this.selectAllButton = new DevExpress.XtraEditors.SimpleButton();
          this.sbSelect = new DevExpress.XtraEditors.SimpleButton();
          this.sbHistory = new DevExpress.XtraEditors.SimpleButton();
          this.label1 = new System.Windows.Forms.Label();
          this.BranchCombo = new DevExpress.XtraEditors.ComboBoxEdit();
          this.ProgressTab = new DevExpress.XtraTab.XtraTabPage();
          this.ResultList = new DevExpress.XtraEditors.ListBoxControl();
          this.ProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
          this.OpenResultButton = new DevExpress.XtraEditors.SimpleButton();
          this.StatusLabel = new DevExpress.XtraEditors.LabelControl();
          this.CloseButton = new DevExpress.XtraEditors.SimpleButton();
          this.cbDT1 = new DevExpress.XtraEditors.DateEdit();
          this.cbDT2 = new DevExpress.XtraEditors.DateEdit();
          this.label2 = new System.Windows.Forms.Label();
          this.label3 = new System.Windows.Forms.Label();
          ((System.ComponentModel.ISupportInitialize)(this.MainTabs)).BeginInit();
          this.MainTabs.SuspendLayout();
          this.xtraTabPage1.SuspendLayout();
          this.xtraTabPage2.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.viewResult)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
          this.panelControl1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.BranchCombo.Properties)).BeginInit();
          this.ProgressTab.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.ResultList)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.ProgressBar.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cbDT1.Properties.VistaTimeProperties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cbDT1.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cbDT2.Properties.VistaTimeProperties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cbDT2.Properties)).BeginInit();
          this.SuspendLayout();
          // 
          // MainTabs
          // 
          this.MainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
          | System.Windows.Forms.AnchorStyles.Left) 
          | System.Windows.Forms.AnchorStyles.Right)));
          this.MainTabs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.MainTabs.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
          this.MainTabs.Location = new System.Drawing.Point(12, 12);
          this.MainTabs.Name = StringTable.GetString2(-1717066315);
          this.MainTabs.SelectedTabPage = this.xtraTabPage1;
          this.MainTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
          this.MainTabs.Size = new System.Drawing.Size(651, 365);
          this.MainTabs.TabIndex = 0;
          this.MainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
          this.xtraTabPage1,
          this.xtraTabPage2,
          this.ProgressTab});
          this.MainTabs.Click += new System.EventHandler(this.MainTabs_Click);
          // 
          // xtraTabPage1
          // 
          this.xtraTabPage1.Controls.Add(this.lkInfo2);
          this.xtraTabPage1.Controls.Add(this.lkInfo);
          this.xtraTabPage1.Controls.Add(this.sbTransfer);
          this.xtraTabPage1.Name = StringTable.GetString2(-1717066310);
          this.xtraTabPage1.Size = new System.Drawing.Size(645, 337);
          this.xtraTabPage1.Text = StringTable.GetString2(-1717066322);
          // 
          // lkInfo2
          // 
          this.lkInfo2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
          | System.Windows.Forms.AnchorStyles.Right)));
          this.lkInfo2.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lkInfo2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
          this.lkInfo2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
          this.lkInfo2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
          this.lkInfo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
          this.lkInfo2.Location = new System.Drawing.Point(113, 206);
          this.lkInfo2.Name = StringTable.GetString2(-1717066352);
          this.lkInfo2.Size = new System.Drawing.Size(438, 86);
          this.lkInfo2.TabIndex = 2;
          this.lkInfo2.Text = StringTable.GetString2(-1717066364);
          // 
          // lkInfo
          // 
          this.lkInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
          | System.Windows.Forms.AnchorStyles.Right)));
          this.lkInfo.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lkInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
          this.lkInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
          this.lkInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
          this.lkInfo.Location = new System.Drawing.Point(113, 40);
          this.lkInfo.Name = StringTable.GetString2(-1716716882);
          this.lkInfo.Size = new System.Drawing.Size(438, 37);
          this.lkInfo.TabIndex = 1;
          this.lkInfo.Text = StringTable.GetString2(-1717066380);
          // 
          // sbTransfer
          // 
          this.sbTransfer.Anchor = System.Windows.Forms.AnchorStyles.Top;
          this.sbTransfer.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717065943))));
          this.sbTransfer.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
          this.sbTransfer.Location = new System.Drawing.Point(204, 83);
          this.sbTransfer.Name = StringTable.GetString2(-1717066376);
          this.sbTransfer.Size = new System.Drawing.Size(243, 106);
          this.sbTransfer.TabIndex = 0;
          this.sbTransfer.Click += new System.EventHandler(this.sbHistory_Click);
          // 
          // xtraTabPage2
          // 
          this.xtraTabPage2.Controls.Add(this.gridControl1);
          this.xtraTabPage2.Controls.Add(this.panelControl1);
          this.xtraTabPage2.Name = StringTable.GetString2(-1717066388);
          this.xtraTabPage2.Size = new System.Drawing.Size(645, 337);
          this.xtraTabPage2.Text = StringTable.GetString2(-1717066416);
          // 
          // gridControl1
          // 
          this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
          this.gridControl1.Location = new System.Drawing.Point(0, 89);
          this.gridControl1.MainView = this.viewResult;
          this.gridControl1.Name = StringTable.GetString2(-1716756042);
          this.gridControl1.Size = new System.Drawing.Size(645, 248);
          this.gridControl1.TabIndex = 2;
          this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
          this.viewResult});
          // 
          // viewResult
          // 
          this.viewResult.GridControl = this.gridControl1;
          this.viewResult.Name = StringTable.GetString2(-1716756039);
          this.viewResult.OptionsView.ShowGroupPanel = false;
          // 
          // panelControl1
          // 
          this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.panelControl1.Controls.Add(this.cbDT1);
          this.panelControl1.Controls.Add(this.cbDT2);
          this.panelControl1.Controls.Add(this.label2);
          this.panelControl1.Controls.Add(this.label3);
          this.panelControl1.Controls.Add(this.selectAllButton);
          this.panelControl1.Controls.Add(this.sbSelect);
          this.panelControl1.Controls.Add(this.sbHistory);
          this.panelControl1.Controls.Add(this.label1);
          this.panelControl1.Controls.Add(this.BranchCombo);
          this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
          this.panelControl1.Location = new System.Drawing.Point(0, 0);
          this.panelControl1.Name = StringTable.GetString2(-1716773412);
          this.panelControl1.Size = new System.Drawing.Size(645, 89);
          this.panelControl1.TabIndex = 3;
          // 
          // selectAllButton
          // 
          this.selectAllButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
          this.selectAllButton.Appearance.Options.UseTextOptions = true;
          this.selectAllButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
          this.selectAllButton.Location = new System.Drawing.Point(392, 15);
          this.selectAllButton.Name = StringTable.GetString2(-1717065996);
          this.selectAllButton.Size = new System.Drawing.Size(83, 44);
          this.selectAllButton.TabIndex = 3;
          this.selectAllButton.Text = StringTable.GetString2(-1717066015);
          this.selectAllButton.Click += new System.EventHandler(this.sbSelectAll_Click_1);
          // 
          // sbSelect
          // 
          this.sbSelect.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739917))));
          this.sbSelect.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
          this.sbSelect.Location = new System.Drawing.Point(270, 24);
          this.sbSelect.Name = StringTable.GetString2(-1716739924);
          this.sbSelect.Size = new System.Drawing.Size(42, 24);
          this.sbSelect.TabIndex = 9;
          this.sbSelect.Click += new System.EventHandler(this.sbSelect_Click);
          // 
          // sbHistory
          // 
          this.sbHistory.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.sbHistory.Appearance.Options.UseFont = true;
          this.sbHistory.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717066022))));
          this.sbHistory.Location = new System.Drawing.Point(481, 15);
          this.sbHistory.Name = StringTable.GetString2(-1717066060);
          this.sbHistory.Size = new System.Drawing.Size(146, 44);
          this.sbHistory.TabIndex = 8;
          this.sbHistory.Text = StringTable.GetString2(-1717066076);
          this.sbHistory.Click += new System.EventHandler(this.sbTransfer_Click);
          // 
          // label1
          // 
          this.label1.Location = new System.Drawing.Point(12, 27);
          this.label1.Name = StringTable.GetString2(-1716750198);
          this.label1.Size = new System.Drawing.Size(96, 18);
          this.label1.TabIndex = 6;
          this.label1.Text = StringTable.GetString2(-1717063745);
          this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // BranchCombo
          // 
          this.BranchCombo.Location = new System.Drawing.Point(114, 27);
          this.BranchCombo.Name = StringTable.GetString2(-1716762426);
          this.BranchCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
          new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.BranchCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
          this.BranchCombo.Properties.ValidateOnEnterKey = true;
          this.BranchCombo.Size = new System.Drawing.Size(150, 20);
          this.BranchCombo.TabIndex = 7;
          this.BranchCombo.SelectedIndexChanged += new System.EventHandler(this.BranchCombo_SelectedIndexChanged);
          // 
          // ProgressTab
          // 
          this.ProgressTab.Controls.Add(this.ResultList);
          this.ProgressTab.Controls.Add(this.ProgressBar);
          this.ProgressTab.Controls.Add(this.OpenResultButton);
          this.ProgressTab.Controls.Add(this.StatusLabel);
          this.ProgressTab.Name = StringTable.GetString2(-1717066101);
          this.ProgressTab.Size = new System.Drawing.Size(645, 337);
          this.ProgressTab.Text = StringTable.GetString2(-1717066113);
          // 
          // ResultList
          // 
          this.ResultList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
          | System.Windows.Forms.AnchorStyles.Left) 
          | System.Windows.Forms.AnchorStyles.Right)));
          this.ResultList.Appearance.Options.UseTextOptions = true;
          this.ResultList.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
          this.ResultList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
          this.ResultList.Location = new System.Drawing.Point(21, 78);
          this.ResultList.Name = StringTable.GetString2(-1717066480);
          this.ResultList.Size = new System.Drawing.Size(608, 201);
          this.ResultList.TabIndex = 14;
          // 
          // ProgressBar
          // 
          this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
          | System.Windows.Forms.AnchorStyles.Right)));
          this.ProgressBar.Location = new System.Drawing.Point(21, 54);
          this.ProgressBar.Name = StringTable.GetString2(-1717066484);
          this.ProgressBar.Size = new System.Drawing.Size(608, 18);
          this.ProgressBar.TabIndex = 12;
          // 
          // OpenResultButton
          // 
          this.OpenResultButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
          this.OpenResultButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.OpenResultButton.Appearance.Options.UseFont = true;
          this.OpenResultButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
          this.OpenResultButton.Location = new System.Drawing.Point(165, 285);
          this.OpenResultButton.Name = StringTable.GetString2(-1716727901);
          this.OpenResultButton.Size = new System.Drawing.Size(306, 39);
          this.OpenResultButton.TabIndex = 11;
          this.OpenResultButton.Text = StringTable.GetString2(-1717066430);
          this.OpenResultButton.Click += new System.EventHandler(this.OpenResultButton_Click);
          // 
          // StatusLabel
          // 
          this.StatusLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
          this.StatusLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.StatusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
          this.StatusLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
          this.StatusLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
          this.StatusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
          this.StatusLabel.Location = new System.Drawing.Point(106, 32);
          this.StatusLabel.Name = StringTable.GetString2(-1716764885);
          this.StatusLabel.Size = new System.Drawing.Size(434, 40);
          this.StatusLabel.TabIndex = 3;
          this.StatusLabel.Text = StringTable.GetString2(-1717066499);
          // 
          // CloseButton
          // 
          this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
          this.CloseButton.Location = new System.Drawing.Point(579, 362);
          this.CloseButton.Name = StringTable.GetString2(-1716754758);
          this.CloseButton.Size = new System.Drawing.Size(84, 30);
          this.CloseButton.TabIndex = 2;
          this.CloseButton.Text = StringTable.GetString2(-1716754773);
          this.CloseButton.Click += new System.EventHandler(this.sbClose_Click);
          // 
          // cbDT1
          // 
          this.cbDT1.EditValue = null;
          this.cbDT1.Location = new System.Drawing.Point(114, 54);
          this.cbDT1.Name = StringTable.GetString2(-1716754667);
          this.cbDT1.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.cbDT1.Properties.Appearance.Options.UseFont = true;
          this.cbDT1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
          new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.cbDT1.Properties.ValidateOnEnterKey = true;
          this.cbDT1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
          new DevExpress.XtraEditors.Controls.EditorButton()});
          this.cbDT1.Size = new System.Drawing.Size(118, 20);
          this.cbDT1.TabIndex = 73;
          this.cbDT1.EditValueChanged += new System.EventHandler(this.cbDT1_EditValueChanged);
          // 
          // cbDT2
          // 
          this.cbDT2.EditValue = null;
          this.cbDT2.Location = new System.Drawing.Point(268, 54);
          this.cbDT2.Name = StringTable.GetString2(-1716754649);
          this.cbDT2.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.cbDT2.Properties.Appearance.Options.UseFont = true;
          this.cbDT2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
          new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.cbDT2.Properties.ValidateOnEnterKey = true;
          this.cbDT2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
          new DevExpress.XtraEditors.Controls.EditorButton()});
          this.cbDT2.Size = new System.Drawing.Size(118, 20);
          this.cbDT2.TabIndex = 76;
          this.cbDT2.EditValueChanged += new System.EventHandler(this.cbDT2_EditValueChanged);
          // 
          // label2
          // 
          this.label2.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.label2.Location = new System.Drawing.Point(238, 54);
          this.label2.Name = StringTable.GetString2(-1716749247);
          this.label2.Size = new System.Drawing.Size(26, 18);
          this.label2.TabIndex = 75;
          this.label2.Text = StringTable.GetString2(-1716754595);
          this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          // 
          // label3
          // 
          this.label3.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.label3.Location = new System.Drawing.Point(15, 54);
          this.label3.Name = StringTable.GetString2(-1716750126);
          this.label3.Size = new System.Drawing.Size(93, 18);
          this.label3.TabIndex = 74;
          this.label3.Text = StringTable.GetString2(-1716754566);
          this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // BranchTransferForm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(675, 401);
          this.Controls.Add(this.CloseButton);
          this.Controls.Add(this.MainTabs);
          this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
          this.MaximizeBox = false;
          this.MinimizeBox = false;
          this.MinimumSize = new System.Drawing.Size(691, 440);
          this.Name = StringTable.GetString2(-1717062242);
          this.ShowInTaskbar = false;
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
          this.Text = StringTable.GetString2(-1717062284);
          this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BranchTransferForm_FormClosing);
          this.Load += new System.EventHandler(this.BranchTransferForm_Load);
          ((System.ComponentModel.ISupportInitialize)(this.MainTabs)).EndInit();
          this.MainTabs.ResumeLayout(false);
          this.xtraTabPage1.ResumeLayout(false);
          this.xtraTabPage2.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.viewResult)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
          this.panelControl1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.BranchCombo.Properties)).EndInit();
          this.ProgressTab.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.ResultList)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.ProgressBar.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cbDT1.Properties.VistaTimeProperties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cbDT1.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cbDT2.Properties.VistaTimeProperties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cbDT2.Properties)).EndInit();
          this.ResumeLayout(false);

  }
  #endregion
}
