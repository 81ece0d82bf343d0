using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using iResLib;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using MRG.Controls.UI;
using System.Threading;

public sealed partial class RecordBrowserForm : DevExpress.XtraEditors.XtraForm
{
    #region Initialized Code
    DevExpress.XtraEditors.SimpleButton btnView;
    private DevExpress.XtraEditors.PanelControl panelFilter;
    private ComboBoxEdit cboSortBy;
    private LabelControl lblSortBy;
    private DevExpress.XtraEditors.SimpleButton btnClear;
    private DevExpress.XtraEditors.SimpleButton btnSearch;
    private LabelControl lblLegend;
    private RadioGroup rdoDocType;
    private LabelControl lblDocType;
    private DevExpress.XtraEditors.TextEdit txtFind;
    private DevExpress.XtraEditors.LabelControl lblFind;
    private DevExpress.XtraEditors.LabelControl lblPage;
    private GridControl gridControl;
    private GridView gridView;
    private PanelControl panelButtons;
    private SimpleButton btnClose;
    private SimpleButton btnReport;
    private SimpleButton btnDelete;
    private SimpleButton btnNextPage;
    private SimpleButton btnPrevPage;
    private PanelControl panelGrid;
    private PanelControl panelMain;
    private CheckButton chkDescending;
    private CheckButton chkAscending;
    private LabelControl lblDateRange;
    private ComboBoxEdit cboDateRange;
    private SimpleButton btnCancelDoc;
    private SimpleButton btnBatch;
    private DevExpress.XtraEditors.DropDownButton btnNew;
    private ComboBoxEdit cboStatus;
    private LabelControl lblStatus;
    private DevExpress.XtraEditors.CheckEdit chkExcludeRefund;
    private LabelControl lblChannel;
    private ComboBoxEdit cboChannel;
    private LabelControl lblDebtor;
    private ComboBoxEdit cboDebtor;
    private LabelControl lblCreator;
    private ComboBoxEdit cboCreator;
    private LoadingCircle loadingCircle;
    private SimpleButton btnColumns;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    #endregion
    SqliteDatabase2 localSettings = new SqliteDatabase2();
    PostgresAccess dbAccess;
    long maxPage;
    long currentPage;
    bool isShown;
    Bootstrapper bootstrapper;
    LookupService lookupService;
    PriceCalculator2 priceCalculator;
    bool showFirstAmount, showSecondAmount;
    DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
    DevExpress.XtraBars.PopupMenu newMenu = new DevExpress.XtraBars.PopupMenu();
    MenuManager menuManager;
    System.Threading.Thread loadThread;
    readonly object loadLock = new object();
    List<string> hiddenColumns = new List<string>();
    public RecordBrowserForm()
    {
        InitializeComponent();
        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        isShown = false;
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        localSettings.OpenConnection();
    }
    void RecordBrowserForm_Load(System.Object sender, System.EventArgs e)
    {
        showFirstAmount = bootstrapper.HasAccess(StringTable.GetString2(-1716578675), Bootstrapper.AccessLevel.View, false);
        showSecondAmount = bootstrapper.HasAccess(StringTable.GetString2(-1716578713), Bootstrapper.AccessLevel.View, false);
        objlayout();
        chkAscending.Checked = true;
        lookupService.FillComboWithEnable(cboDateRange, true);
        cboDateRange.EditValue = Settings2.ActiveScope;
        lookupService.FillComboFromData(cboChannel);
        cboChannel.EditValue = string.Empty;
        lookupService.FillDescriptionCombo(cboDebtor);
        cboDebtor.EditValue = string.Empty;
        lookupService.FillCategoryCombo(cboCreator);
        cboCreator.EditValue = string.Empty;
        cboStatus.Properties.Items.Add(StringTable.GetString2(-1716578735));
        cboStatus.Properties.Items.Add(StringTable.GetString2(-1716606064));
        if (Settings2.aiom == Settings2.AppMode.Full)
        {
            cboStatus.Properties.Items.Add(StringTable.GetString2(-1716602273));
        }
        cboStatus.EditValue = StringTable.GetString2(-1716578735);
        chkExcludeRefund.Checked = false;
        ApplySettings();
        if (Settings2.aiom == Settings2.AppMode.Viewer)
        {
            btnNew.Visible = false;
            btnDelete.Visible = false;
            btnCancelDoc.Visible = false;
            btnBatch.Visible = false;
            btnReport.Left = btnNew.Left;
            btnNew.Visible = false;
            btnDelete.Visible = false;
            btnCancelDoc.Visible = false;
            btnView.Visible = true;
            btnBatch.Visible = true;
            btnView.Text = StringTable.GetString2(-1716596939);
            btnView.Image = iResLib.Properties.Resources.view_16;
            btnView.Left = btnNextPage.Left + btnNextPage.Width + 7;
            btnReport.Left = btnView.Left + btnView.Width + 7;
            btnBatch.Left = btnReport.Left + btnReport.Width + 7;
        }
        else if (Settings2.aiom == Settings2.AppMode.Cashier)
        {
            btnNew.Visible = false;
            btnView.Visible = true;
            btnDelete.Visible = true;
            btnCancelDoc.Visible = false;
            btnBatch.Visible = true;
            cboDateRange.Enabled = false;
            btnView.Left = btnNextPage.Left + btnNextPage.Width + 7;
            btnReport.Left = btnView.Left + btnView.Width + 7;
            btnBatch.Left = btnReport.Left + btnReport.Width + 7;
        }
        else
        {
            btnNew.Visible = true;
            btnView.Visible = true;
            btnDelete.Visible = true;
            btnCancelDoc.Visible = true;
            btnBatch.Visible = true;
        }
        DataValidationHelpers.FillRadioGroupByMode(rdoDocType);
    }
    void RecordBrowserForm_Shown(object sender, System.EventArgs e)
    {
        if (!isShown)
        {
            makecontroller();
            isShown = true;
            ReloadRecords();
            BeepPlayer.SetStatusText(DataValidationHelpers.StringText62);
        }
    }

    string getorderby(string sortField)
    {
        string str = string.Empty;
        if (sortField == StringTable.GetString2(-1716705050))
        {
            str = StringTable.GetString2(-1716578752);
        }
        else if (sortField == StringTable.GetString2(-1716590155))
        {
            str = StringTable.GetString2(-1716729418);
        }
        else if (sortField == StringTable.GetString2(-1716700155))
        {
            str = StringTable.GetString2(-1716729181);
        }
        else if (sortField == StringTable.GetString2(-1716757834))
        {
            str = StringTable.GetString2(-1716764765);
        }
        else if (sortField == StringTable.GetString2(-1716729461))
        {
            str = StringTable.GetString2(-1716729209);
        }
        else if (sortField == StringTable.GetString2(-1716753098))
        {
            str = StringTable.GetString2(-1716777607);
        }
        else if (sortField == StringTable.GetString2(-1716756119))
        {
            str = StringTable.GetString2(-1716778506);
        }
        else if (sortField == StringTable.GetString2(-1716733044))
        {
            str = StringTable.GetString2(-1716707013);
        }
        else
        {
            str = StringTable.GetString2(-1716578752);
        }
        return str;
    }
    void objlayout()
    {
        #region AddColumns
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716705050), StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135), 80, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716705513), StringTable.GetString2(-1716729163), StringTable.GetString2(-1716729163), 110, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716700155), StringTable.GetString2(-1716729181), StringTable.GetString2(-1716729181), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716596432), StringTable.GetString2(-1716596443), StringTable.GetString2(-1716596443), 60, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729448), StringTable.GetString2(-1716729196), StringTable.GetString2(-1716729196), 60, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729473), StringTable.GetString2(-1716729205), StringTable.GetString2(-1716729205), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716764765), StringTable.GetString2(-1716764765), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729461), StringTable.GetString2(-1716729209), StringTable.GetString2(-1716729209), 70, false, string.Empty, true, 1);
        if (showFirstAmount)
        {
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716706046), StringTable.GetString2(-1716726311), StringTable.GetString2(-1716726311), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        }
        if (showSecondAmount)
        {
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716706064), StringTable.GetString2(-1716704870), StringTable.GetString2(-1716704870), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        }
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716600322), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716597244), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716578760), StringTable.GetString2(-1716578793), StringTable.GetString2(-1716578793), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716578810), StringTable.GetString2(-1716604609), StringTable.GetString2(-1716604609), 70, false, StringTable.GetString2(-1716767579) + Settings2.RetryLimit6.ToString(), true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716579850), StringTable.GetString2(-1716579868), StringTable.GetString2(-1716579868), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716733044), StringTable.GetString2(-1716707013), StringTable.GetString2(-1716707013), 80, false, string.Empty, true, 1);
        string[] slst = Settings2.LabelSlot10.Split(new char[] { ',' });
        foreach (string strval in slst)
        {
            if (!strval.Equals(string.Empty))
            {
                hiddenColumns.Add(strval);
                GridColumn column = gridView.Columns.ColumnByFieldName(strval);
                if (column != null)
                {
                    column.Visible = false;
                }
            }
        }
        #endregion
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716757834));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716729461));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716756119));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716733044));
        cboSortBy.EditValue = StringTable.GetString2(-1716705050);
    }
    void makecontroller()
    {
        menuManager = new MenuManager(this);
        if (Settings2.aiom == Settings2.AppMode.Cashier)
        {
            menuManager.BuildStandardMenu(false, true, true, false, false);
        }
        else
        {
            menuManager.BuildStandardMenu(true, true, true, false, false);
        }
        menuManager.AddActionHandler(new MenuManager.MenuActionHandler(menuManager_Action));
        barManager.Form = this;
        newMenu.Manager = barManager;
        DevExpress.XtraBars.BarButtonItem item1 = new DevExpress.XtraBars.BarButtonItem();
        item1.Caption = StringTable.GetString2(-1716579885);
        item1.Id = 0;
        item1.Hint = StringTable.GetString2(-1716766763);
        item1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(newItem_Click);
        newMenu.ItemLinks.Add(item1);
        barManager.Items.Add(item1);

        DevExpress.XtraBars.BarButtonItem item2 = new DevExpress.XtraBars.BarButtonItem();
        item2.Caption = StringTable.GetString2(-1716579913);
        item2.Id = 2;
        item2.Hint = StringTable.GetString2(-1716766739);
        item2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(newItem_Click);
        newMenu.ItemLinks.Add(item2);
        barManager.Items.Add(item2);

        DevExpress.XtraBars.BarButtonItem item3 = new DevExpress.XtraBars.BarButtonItem();
        item3.Caption = StringTable.GetString2(-1716579926);
        item3.Id = 3;
        item3.Hint = StringTable.GetString2(-1716777903);
        item3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(newItem_Click);
        newMenu.ItemLinks.Add(item3);
        barManager.Items.Add(item3);

        DevExpress.XtraBars.BarButtonItem item4 = new DevExpress.XtraBars.BarButtonItem();
        item4.Caption = StringTable.GetString2(-1716579954);
        item4.Id = 4;
        item4.Hint = StringTable.GetString2(-1716720082);
        item4.Glyph = iResLib.Properties.Resources.setting;
        item4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(setting_Click);
        newMenu.ItemLinks.Add(item4).BeginGroup = true;
        barManager.Items.Add(item4);

        btnNew.DropDownControl = newMenu;
    }
    public void LoadRecordsInBackground()
    {
        LoadState state = new LoadState();
        state.Owner = this;
        if (!isShown)
        {
            return;
        }
        DbConnectionHelper wl = new DbConnectionHelper();
        wl.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        wl.OpenConnection(true);
        try
        {
            string cmdstr = string.Empty;
            string cmdstrCollect = string.Empty;
            state.RowCount = 0;
            state.PageCount = 0;
            string findvalue = BeepPlayer.ReadOnUi(this, () => txtFind.Text);
            object docType = BeepPlayer.ReadOnUi(this, () => rdoDocType.EditValue);
            bool excludeRefund = BeepPlayer.ReadOnUi(this, () => chkExcludeRefund.Checked);
            string statusText = BeepPlayer.ReadOnUi(this, () => cboStatus.EditValue.ToString());
            object channel = BeepPlayer.ReadOnUi(this, () => cboChannel.EditValue);
            object debtor = BeepPlayer.ReadOnUi(this, () => cboDebtor.EditValue);
            object creator = BeepPlayer.ReadOnUi(this, () => cboCreator.EditValue);
            string dateRange = BeepPlayer.ReadOnUi(this, () => cboDateRange.Text);
            bool sortAscending = BeepPlayer.ReadOnUi(this, () => chkAscending.Checked);
            string sortBy = BeepPlayer.ReadOnUi(this, () => cboSortBy.Text);
            PostgresAccess dbconn = new PostgresAccess(wl);
            PostgresAccess dbconn1 = new PostgresAccess(wl);
            if (Settings2.LookupKey7.Equals(StringTable.GetString2(-1716772351)))
            {
                cmdstr = StringTable.GetString2(-1716579971);
                cmdstrCollect = StringTable.GetString2(-1716593488);
            }
            else if (Settings2.LookupKey7.Equals(StringTable.GetString2(-1716777903)))
            {
                cmdstr = StringTable.GetString2(-1716576778);
                cmdstrCollect = StringTable.GetString2(-1716576645);
            }

            string wherestr = StringTable.GetString2(-1716593653) + StringTable.GetString2(-1716777903) + StringTable.GetString2(-1716577832) + StringTable.GetString2(-1716777903) + StringTable.GetString2(-1716593050);
            string where_ = StringTable.GetString2(-1716578017);
            if (!docType.ToString().Equals(StringTable.GetString2(-1716772351)))
            {
                where_ = where_ + StringTable.GetString2(-1716578215);
            }
            if (Settings2.ailg.Equals(StringTable.GetString2(-1716777903)))
            {
                where_ = where_ + StringTable.GetString2(-1716578267);
            }
            if (excludeRefund)
            {
                where_ = where_ + StringTable.GetString2(-1716578291);
            }
            if (statusText.Equals(StringTable.GetString2(-1716606064)))
            {
                where_ = where_ + StringTable.GetString2(-1716577323);
            }
            else if (statusText.Equals(StringTable.GetString2(-1716602273)))
            {
                where_ = where_ + StringTable.GetString2(-1716577359);
            }
            if (!channel.ToString().Equals(string.Empty))
            {
                where_ = where_ + StringTable.GetString2(-1716577383);
            }
            if (!debtor.ToString().Equals(string.Empty))
            {
                where_ = where_ + StringTable.GetString2(-1716577433);
            }
            if (!creator.ToString().Equals(string.Empty))
            {
                where_ = where_ + StringTable.GetString2(-1716577472);
            }

            cmdstrCollect = string.Format(cmdstrCollect, where_);
            cmdstr = string.Format(cmdstr, wherestr, dateRange, where_);

            dbconn1.Prepare(cmdstrCollect);
            dbconn1.AddParameter(StringTable.GetString2(-1716724850), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn1.AddParameter(StringTable.GetString2(-1716724866), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn1.AddParameter(StringTable.GetString2(-1716584894), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn1.AddParameter(StringTable.GetString2(-1716577495), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn1.AddParameter(StringTable.GetString2(-1716577511), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn1.AddParameter(StringTable.GetString2(-1716577545), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn1.AddParameter(StringTable.GetString2(-1716724928), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));

            if (!docType.ToString().Equals(StringTable.GetString2(-1716772351)))
            {
                dbconn1.AddParameter(StringTable.GetString2(-1716577562), docType);
            }
            if (!channel.ToString().Equals(string.Empty))
            {
                dbconn1.AddParameter(StringTable.GetString2(-1716584923), channel);
            }
            if (!debtor.ToString().Equals(string.Empty))
            {
                dbconn1.AddParameter(StringTable.GetString2(-1716577558), debtor);
            }
            if (!creator.ToString().Equals(string.Empty))
            {
                dbconn1.AddParameter(StringTable.GetString2(-1716577572), creator);
            }
            state.Table = null;
            string error;
            if (dbconn1.Fill(StringTable.GetString2(-1716577586), ref state.Table, out error, false) > 0)
            {
                if (this.InvokeRequired)
                {
                    // The error is shown on the window's thread, not this worker's (see BackgroundRefresher).
                    this.Invoke(new UiCallback(delegate
                    {
                        MessageBox.Show(error, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        state.OnCountFailed();
                    }));
                }
                return;
            }
            else
            {
                if (state.Table.Rows.Count > 0)
                {
                    state.RowCount = Convert.ToInt64(state.Table.Rows[0][StringTable.GetString2(-1716738430)]);
                }
                dbconn1 = null;
                if (state.RowCount % Settings2.PageSize == 0)
                {
                    state.PageCount = state.RowCount / Settings2.PageSize;
                }
                else
                {
                    state.PageCount = state.RowCount / Settings2.PageSize + 1;
                }
                maxPage = state.PageCount;
                if ((currentPage + 1) > state.PageCount || currentPage < 0)
                {
                    currentPage = 0;
                }
                if (this.InvokeRequired)
                {
                    this.Invoke(new UiCallback(state.OnCountLoaded));
                }
            }
            if (sortAscending)
            {
                cmdstr = cmdstr + StringTable.GetString2(-1716738519) + getorderby(sortBy) + StringTable.GetString2(-1716738536);
            }
            else
            {
                cmdstr = cmdstr + StringTable.GetString2(-1716738519) + getorderby(sortBy) + StringTable.GetString2(-1716738548);

            }
            cmdstr = cmdstr + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (currentPage * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);
            dbconn.Prepare(cmdstr);
            dbconn.AddParameter(StringTable.GetString2(-1716724850), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn.AddParameter(StringTable.GetString2(-1716724866), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn.AddParameter(StringTable.GetString2(-1716584894), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn.AddParameter(StringTable.GetString2(-1716577495), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn.AddParameter(StringTable.GetString2(-1716577511), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn.AddParameter(StringTable.GetString2(-1716577545), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            dbconn.AddParameter(StringTable.GetString2(-1716724928), StringTable.GetString2(-1716738338) + findvalue + StringTable.GetString2(-1716738338));
            if (!docType.ToString().Equals(StringTable.GetString2(-1716772351)))
            {
                dbconn.AddParameter(StringTable.GetString2(-1716577562), docType);
            }
            if (!channel.ToString().Equals(string.Empty))
            {
                dbconn.AddParameter(StringTable.GetString2(-1716584923), channel);
            }
            if (!debtor.ToString().Equals(string.Empty))
            {
                dbconn.AddParameter(StringTable.GetString2(-1716577558), debtor);
            }
            if (!creator.ToString().Equals(string.Empty))
            {
                dbconn.AddParameter(StringTable.GetString2(-1716577572), creator);
            }
            if (dbconn.Fill(StringTable.GetString2(-1716577626), ref state.Table, true) > 0)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new UiCallback(state.OnLoadFailed));
                }
                return;
            }
            state.SelectedRow = -1;
            try
            {
                state.SelectedRow = BeepPlayer.ReadOnUi(this, () => gridView.GetSelectedRows())[0];
            }
            catch (Exception)
            {

            }
            state.Table.Columns.Add(StringTable.GetString2(-1716578793), typeof(string));
            state.Table.Columns.Add(StringTable.GetString2(-1716726311), typeof(decimal));
            state.Table.Columns.Add(StringTable.GetString2(-1716704870), typeof(decimal));
            decimal val_decimal = 0;
            foreach (DataRow row in state.Table.Rows)
            {
                row[StringTable.GetString2(-1716578793)] = DataValidationHelpers.MapCodeToLabelC(BeepPlayer.ToText(row[StringTable.GetString2(-1716584480)]));
                #region codemark
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716584458)]) == StringTable.GetString2(-1716726319) && BeepPlayer.ToText(row[StringTable.GetString2(-1716594478)]) == StringTable.GetString2(-1716767675))
                {
                    row[StringTable.GetString2(-1716726311)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716594495)]);
                    row[StringTable.GetString2(-1716704870)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716594498)]);
                }
                else
                {
                    row[StringTable.GetString2(-1716726311)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716594516)]);
                    if (BeepPlayer.ToBool(row[StringTable.GetString2(-1716594531)]))
                    {
                        if (row[StringTable.GetString2(-1716594571)] == System.DBNull.Value)
                        {
                            val_decimal = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716594516)]);
                        }
                        else
                        {
                            val_decimal = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716594571)]);
                        }
                    }
                    else
                    {
                        val_decimal = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716594571)]);
                    }
                    row[StringTable.GetString2(-1716704870)] = val_decimal;
                }
                #endregion
            }
            DataValidationHelpers.AddColumnFromRows(state.Table, StringTable.GetString2(-1716755260));
            if (this.InvokeRequired)
            {
                this.Invoke(new UiCallback(state.OnDataLoaded));
            }
            dbconn = null;
            if (this.InvokeRequired)
            {
                this.Invoke(new UiCallback(state.OnLoadFinished));
            }
        }
        catch (Exception ex)
        {
            // A failure in the load ends here, so the worker does not end the program; the error is shown
            // and the spinner stopped on the window's thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new UiCallback(delegate
                {
                    MessageBox.Show(ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    state.OnLoadFailed();
                }));
            }
        }
        finally
        {
            wl.CloseConnection(true);
        }
    }

    void objloadfaile()
    {
        loadingCircle.Visible = false;
        loadingCircle.Active = false;
    }
    public void ReloadRecords()
    {
        loadingCircle.Visible = true;
        loadingCircle.Active = true;
        loadThread = new Thread(new ThreadStart(() => { lock (loadLock) { LoadRecordsInBackground(); } }));
        loadThread.Start();
    }

    public static void AppendLogEntry(string ex, string str)
    {
        // ファイル出力先の指定
        string filePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.GetString2(-1716577634));
        string fileName = StringTable.GetString2(-1716577660);
        if (!System.IO.Directory.Exists(filePath))
        {
            System.IO.Directory.CreateDirectory(filePath);
        }
        string now = filePath + StringTable.GetString2(-1716755293) + fileName;


        // 時刻
        string time = DateTime.Now.ToString(StringTable.GetString2(-1716723079));

        // 書き込むメッセージ
        str = time + StringTable.GetString2(-1716577678) + ex + StringTable.GetString2(-1716577678) + str + System.Environment.NewLine;

        // ファイルがなければ新規作成、あれば追記
        if (!System.IO.File.Exists(now))
        {
            System.IO.File.WriteAllText(now, str);
        }
        else
        {
            System.IO.File.AppendAllText(now, str);
        }
    }

    void RecordBrowserForm_Resize(object sender, System.EventArgs e)
    {
        try
        {
            txtFind.Width = this.Width - txtFind.Left - 120;
            btnSearch.Left = txtFind.Left + txtFind.Width + 5;
            btnClear.Left = btnSearch.Left + btnSearch.Width + 5;
        }
        catch (Exception)
        {
        }
    }
    #region Auto generate code
    void button_usefind_click(object sender, System.EventArgs e)
    {
        ReloadRecords();
    }

    void button_pageleft_Click(object sender, EventArgs e)
    {
        currentPage -= 1;
        ReloadRecords();
    }

    void button_pageright_Click(object sender, EventArgs e)
    {
        currentPage += 1;
        ReloadRecords();
    }

    void button_close_click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    void button_clear_click(object sender, EventArgs e)
    {
        txtFind.Text = string.Empty;
        rdoDocType.EditValue = StringTable.GetString2(-1716772351);
        ReloadRecords();
    }

    void button_dataasc_CheckedChanged(object sender, EventArgs e)
    {
        if (chkAscending.Checked)
        {
            chkDescending.Checked = false;
        }
        else
        {
            chkDescending.Checked = true;
        }
        ReloadRecords();
    }

    void button_datadesc_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDescending.Checked)
        {
            chkAscending.Checked = false;
        }
        else
        {
            chkAscending.Checked = true;
        }
        ReloadRecords();
    }

    void cboSortBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    void cboDateRange_SelectedIndexChanged(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    #endregion


    void button_add_Click(object sender, EventArgs e)
    {
        OpenNewDocument(Settings2.ailf);
    }

    void newItem_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OpenNewDocument(e.Item.Hint);
    }

    void setting_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        SettingsDialog dialog = new SettingsDialog();
        dialog.ShowDialog();
        ApplySettings();
        ReloadRecords();
    }

    void ApplySettings()
    {
        cboSortBy.EditValue = Settings2.aili;
        if (Settings2.ailg.Equals(StringTable.GetString2(-1716777903)))
        {
            chkExcludeRefund.Enabled = false;
            chkExcludeRefund.Checked = false;
            return;
        }
        chkExcludeRefund.Enabled = true;
    }

    void OpenNewDocument(string documentType)
    {
        string filter;
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.Add, true, out filter))
        {
            return;
        }
        switch (documentType)
        {
            case var expression when expression.Equals(StringTable.GetString2(-1716777903)):
                ItemEntryForm lsadd = new ItemEntryForm();
                lsadd.StatusMessage = filter;
                if (BeepPlayer.IsFormOpen(lsadd, this.MdiParent, false, true))
                {
                    lsadd = null;
                    break;
                }
                lsadd.MdiParent = this.MdiParent;
                lsadd.Show();
                break;
            case var expression when expression.Equals(StringTable.GetString2(-1716766739)):
                RecordEditForm3 frexp = new RecordEditForm3();
                frexp.SelectedKey = filter;
                if (BeepPlayer.IsFormOpen(frexp, this.MdiParent, false, true))
                {
                    frexp = null;
                    break;
                }
                frexp.MdiParent = this.MdiParent;
                frexp.Show();
                break;
            case var expression when expression.Equals(StringTable.GetString2(-1716766763)):
                EntryForm acradd = new EntryForm();
                acradd.CurrentUser = filter;
                if (BeepPlayer.IsFormOpen(acradd, this.MdiParent, false, true))
                {
                    acradd = null;
                    break;
                }
                acradd.MdiParent = this.MdiParent;
                acradd.Show();
                break;
            default:
                break;
        }
    }

    void button_edit_Click(object sender, EventArgs e)
    {
        string docnumber;
        ItemEntryForm lsopen;
        RecordEditForm3 frnopen;
        EntryForm acropen;
        string status;
        int selectrow = -1;
        docnumber = string.Empty;
        status = string.Empty;
        string filter = string.Empty;
        try
        {
            selectrow = gridView.GetSelectedRows()[0];
            docnumber = gridView.GetRowCellValue(selectrow, StringTable.GetString2(-1716729135)).ToString();
            status = gridView.GetRowCellValue(selectrow, StringTable.GetString2(-1716755260)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (Settings2.aiom == Settings2.AppMode.Viewer)
        {
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.View, true))
            {
                return;
            }
            ItemPriceForm login = new ItemPriceForm(docnumber);
            if (BeepPlayer.IsFormOpen(login, this.MdiParent, false, true, docnumber))
            {
                login = null;
                return;
            }
            login.MdiParent = this.MdiParent;
            login.Show();
            return;
        }
        else
        {
            if (!Settings2.aimp)
                if (!bootstrapper.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.Edit, true, out filter))
                {
                    return;
                }
        }
        if (Settings2.aiom == Settings2.AppMode.Branch || Settings2.aiom == Settings2.AppMode.Franchise)
        {
            if (status.Equals(StringTable.GetString2(-1716766763)) ||
                status.Equals(StringTable.GetString2(-1716766755)) ||
                status.Equals(StringTable.GetString2(-1716767739)))
            {
                MessageBox.Show(StringTable.GetString2(-1716577672), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        switch (Settings2.ailf)
        {
            case var expression when expression.Equals(StringTable.GetString2(-1716777903)):
                lsopen = new ItemEntryForm(docnumber);
                lsopen.StatusMessage = filter;
                if (BeepPlayer.IsFormOpen(lsopen, this.MdiParent, false, true, docnumber))
                {
                    lsopen = null;
                    break;
                }
                lsopen.MdiParent = this.MdiParent;
                lsopen.Show();

                break;
            case var expression when expression.Equals(StringTable.GetString2(-1716766739)):
                frnopen = new RecordEditForm3(docnumber);
                frnopen.SelectedKey = filter;
                if (BeepPlayer.IsFormOpen(frnopen, this.MdiParent, false, true, docnumber))
                {
                    frnopen = null;
                    break;
                }
                frnopen.MdiParent = this.MdiParent;
                frnopen.Show();
                break;
            case var expression when expression.Equals(StringTable.GetString2(-1716766763)):
                acropen = new EntryForm(docnumber);
                acropen.CurrentUser = filter;
                if (BeepPlayer.IsFormOpen(acropen, this.MdiParent, false, true, docnumber))
                {
                    acropen = null;
                    break;
                }
                acropen.MdiParent = this.MdiParent;
                acropen.Show();
                break;
            default:
                break;
        }
    }

    void button_cancel_Click(object sender, EventArgs e)
    {
        string docnumber;
        ItemEntryForm lscan;
        RecordEditForm3 frncan;
        EntryForm accan;
        string status;
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.Add, true, out status))
        {
            return;
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Demo && lookupService.ReadFirstDouble() >= LicenseInfo.acfy)
        {
            MessageBox.Show(StringTable.GetString2(-1716577785), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        int selectrow = -1;
        docnumber = string.Empty;
        string status1 = string.Empty;

        try
        {
            selectrow = gridView.GetSelectedRows()[0];
            docnumber = gridView.GetRowCellValue(selectrow, StringTable.GetString2(-1716729135)).ToString();
            status1 = gridView.GetRowCellValue(selectrow, StringTable.GetString2(-1716755260)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (Settings2.aiom == Settings2.AppMode.Branch || Settings2.aiom == Settings2.AppMode.Franchise)
        {
            if (status1.Equals(StringTable.GetString2(-1716766763)) ||
                status1.Equals(StringTable.GetString2(-1716766755)) ||
                status1.Equals(StringTable.GetString2(-1716767739)))
            {
                MessageBox.Show(StringTable.GetString2(-1716577672), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        switch (Settings2.ailf)
        {
            case var expression when expression.Equals(StringTable.GetString2(-1716777903)):
                lscan = new ItemEntryForm(docnumber, true);
                lscan.StatusMessage = status;
                if (BeepPlayer.IsFormOpen(lscan, this.MdiParent, false, true, docnumber))
                {
                    lscan = null;
                    break;
                }
                lscan.MdiParent = this.MdiParent;
                lscan.Show();

                break;
            case var expression when expression.Equals(StringTable.GetString2(-1716766739)):
                frncan = new RecordEditForm3(docnumber, true);
                frncan.SelectedKey = status;
                if (BeepPlayer.IsFormOpen(frncan, this.MdiParent, false, true, docnumber))
                {
                    frncan = null;
                    break;
                }
                frncan.MdiParent = this.MdiParent;
                frncan.Show();
                break;
            case var expression when expression.Equals(StringTable.GetString2(-1716766763)):
                accan = new EntryForm(docnumber, true);
                accan.CurrentUser = status;
                if (BeepPlayer.IsFormOpen(accan, this.MdiParent, false, true, docnumber))
                {
                    accan = null;
                    break;
                }
                accan.MdiParent = this.MdiParent;
                accan.Show();
                break;
            default:
                break;
        }


    }

    void button_delete_Click(object sender, EventArgs e)
    {
        string docnumber;
        int selectrow;
        string status;
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716603023), Bootstrapper.AccessLevel.Delete, true, out status))
        {
            return;
        }
        docnumber = string.Empty;
        selectrow = 0;
        if (gridView.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716558388)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }
        foreach (int var in gridView.GetSelectedRows())
        {
            selectrow += 1;
            docnumber = gridView.GetRowCellValue(var, StringTable.GetString2(-1716729135)).ToString();
            delbill(docnumber, status);
        }
        if (selectrow == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        ReloadRecords();
    }

    void delbill(string docnumber, string refsubject)
    {
        string message = string.Empty;
        if (delcheckpatment(docnumber) != 0)
        {
            return;
        }
        try
        {
            PostgresAccess dbconn = new PostgresAccess(SharedState.CurrentSession);
            dbconn.Prepare(PostgresAccess.ConnectionPhase.BeginTransaction, StringTable.GetString2(-1716726847));
            dbconn.AddCondition(StringTable.GetString2(-1716729436), StringTable.GetString2(-1716768230), docnumber, string.Empty);
            if (dbconn.Execute() == 0)
            {
                #region dellog
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Delete, docnumber, StringTable.GetString2(-1716616622), EmptyMarker.AuditSeverity.Warning, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, refsubject);
                #endregion
            }
        }
        catch (DataException x)
        {
            message = string.Format(StringTable.GetString2(-1716625977), x.GetErrorCode(), x.Message);
            ErrorReporter2.ShowError(StringTable.GetString2(-1716626013), message);
        }
    }

    int delcheckpatment(string docnumber)
    {
        int val = -1;
        DataTable dtable = new DataTable(StringTable.GetString2(-1716558434));
        dbAccess.Prepare(StringTable.GetString2(-1716558455));
        dbAccess.AddParameter(StringTable.GetString2(-1716598674), docnumber);
        if (dbAccess.Fill(StringTable.GetString2(-1716558434), ref dtable, true) > 0)
        {
            return 2;
        }
        if (dtable.Rows.Count > 0)
        {
            dtable.Columns.Add(StringTable.GetString2(-1716576025));
            foreach (DataRow row in dtable.Rows)
            {
                row[StringTable.GetString2(-1716576025)] = DataValidationHelpers.MapLongCodeToText(BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]));
            }
            RecordPickerForm picker = new RecordPickerForm(StringTable.GetString2(-1716557956));
            picker.LoadData(dtable);
            picker.SetMessage(string.Format(StringTable.GetString2(-1716557972), docnumber));
            picker.ShowDialog();
            val = 1;
        }
        else
        {
            val = 0;
        }
        return val;
    }

    void gridControl_Enter(object sender, EventArgs e)
    {
    }

    void txtFind_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            button_usefind_click(null, null);
        }

    }

    void rdoDocType_SelectedIndexChanged(object sender, EventArgs e)
    {
        button_usefind_click(null, null);
    }

    void button_report_Click(object sender, EventArgs e)
    {
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716558086), Bootstrapper.AccessLevel.View, true))
        {
            return;
        }
        int selectrow = -1;
        string docnumber = string.Empty;
        try
        {
            selectrow = gridView.GetSelectedRows()[0];
            docnumber = gridView.GetRowCellValue(selectrow, StringTable.GetString2(-1716729135)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        welsaLio.LedgerReportForm report = new welsaLio.LedgerReportForm(docnumber, cboDateRange.EditValue.ToString());
        if (BeepPlayer.IsFormOpenUnderOpener(report, this))
        {
            report = null;
            return;
        }
        report.MdiParent = this.MdiParent;
        report.Show();
    }

    void RecordBrowserForm_KeyDown(object sender, KeyEventArgs e)
    {
        bool dbl = true;

        switch_buttonShortKey(e.KeyCode, e.Control, out dbl);
        if (!dbl)
        {
            e.Handled = dbl;
        }

    }
    void switch_buttonShortKey(Keys key, bool ctrlKey, out bool les)
    {
        les = true;
        switch (key)
        {
            case Keys.F9:
                if (!btnNew.Enabled || !btnNew.Visible)
                {
                    les = true;
                    break;
                }
                button_add_Click(null, null);
                break;
            case Keys.F11:
                if (!btnView.Enabled || !btnView.Visible)
                {
                    les = true;
                    break;
                }
                button_edit_Click(null, null);
                break;
            case Keys.F12:
                if (!btnDelete.Enabled || !btnDelete.Visible)
                {
                    les = true;
                    break;
                }
                button_delete_Click(null, null);
                break;
            case Keys.F5:
                txtFind.Focus();
                break;
            case Keys.F6:
                gridControl.Focus();
                int data = gridView.FocusedRowHandle;
                gridView.SelectRow(data);
                gridView.FocusedRowHandle = data;
                break;
            case Keys.End:
                if (!ctrlKey)
                {
                    les = true;
                    break;
                }
                button_close_click(null, null);
                break;
            default:
                les = true;
                break;
        }
    }
    void RecordBrowserForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    void button_batch_Click(object sender, EventArgs e)
    {
        BatchSubmitForm taskpage = new BatchSubmitForm(string.Empty);
        taskpage.ShowDialog();
    }

    void gridView_MouseUp(object sender, MouseEventArgs e)
    {
        if (Settings2.aiom != Settings2.AppMode.Viewer)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                menuManager.ShowGridMenu(gridControl, e.Location, Control.MousePosition);
            }
        }

    }


    void menuManager_Action(object sender, object e)
    {
        if (e.ToString().Equals(StringTable.GetString2(-1716756260)))
        {
            button_add_Click(null, null);
        }
        else if (e.ToString().Equals(StringTable.GetString2(-1716756286)))
        {
            button_edit_Click(null, null);
        }
        else if (e.ToString().Equals(StringTable.GetString2(-1716756297)))
        {
            button_delete_Click(null, null);
        }
        else if (e.ToString().Equals(StringTable.GetString2(-1716596936)))
        {
            button_edit_Click(null, null);
        }
    }

    void chkExcludeRefund_CheckedChanged(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    void cboDebtor_SelectedIndexChanged(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    void cboCreator_SelectedIndexChanged(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        ReloadRecords();
    }

    void gridView_DragObjectDrop(object sender, DragObjectDropEventArgs e)
    {
        string fieldname = ((GridColumn)(e.DragObject)).FieldName;
        if (!((GridColumn)(e.DragObject)).Visible)
        {
            hiddenColumns.Add(fieldname);
        }
        string[] slst = hiddenColumns.ToArray();
        Settings2.LabelSlot10 = string.Join(StringTable.GetString2(-1716766670), slst);
        localSettings.UpdateValue(StringTable.GetString2(-1716687137), Settings2.LabelSlot10);
    }

    void btnColumns_Click(object sender, EventArgs e)
    {
        ItemPickerForm ask = new ItemPickerForm(Settings2.LabelSlot10);
        ask.ShowDialog();
        if (ask.WasConfirmed())
        {
            Settings2.LabelSlot10 = ask.GetResult();
            localSettings.UpdateValue(StringTable.GetString2(-1716687137), Settings2.LabelSlot10);
        }
    }

    private sealed partial class LoadState
    {
        public RecordBrowserForm Owner;
        public long PageCount;
        public long RowCount;
        public DataTable Table;
        public int SelectedRow;

        public void OnCountFailed() { Owner.objloadfaile(); }

        // Shows the page number out of PageCount (with the texts the other paged lists use) and
        // lets the arrows move only to pages that exist.
        public void OnCountLoaded()
        {
            Owner.lblPage.Text = PageCount == 0 ? StringTable.GetString2(-1716780676) : StringTable.GetString2(-1716738442) + (Owner.currentPage + 1) + StringTable.GetString2(-1716738437) + PageCount;
            Owner.btnPrevPage.Enabled = Owner.currentPage > 0;
            Owner.btnNextPage.Enabled = Owner.currentPage + 1 < PageCount;
        }

        public void OnLoadFailed() { Owner.objloadfaile(); }

        // The page's rows replace the grid's, and the row selected before is focused again.
        public void OnDataLoaded()
        {
            Owner.gridControl.DataSource = Table;
            if (SelectedRow >= 0)
            {
                Owner.gridView.FocusedRowHandle = SelectedRow;
            }
        }

        public void OnLoadFinished() { Owner.objloadfaile(); }
    }

    private delegate void UiCallback();
}
