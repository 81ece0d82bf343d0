public sealed class RecordBrowserForm4 : DevExpress.XtraEditors.XtraForm {
    private PostgresAccess listAccess;
    private PostgresAccess countAccess;
    private long pageCount;
    private long pageIndex;
    private bool isShown;
    private LookupBinder lookupBinder;
    private PostgresAccess dataAccess;
    private PriceCalculator2 priceCalculator;
    private Bootstrapper bootstrapper;
    private LookupService lookupService;
    private MenuManager gridMenu;
    private MenuManager markMenu;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton editButton;
    private DevExpress.XtraEditors.PanelControl filterPanel;
    private DevExpress.XtraEditors.ComboBoxEdit sortFieldCombo;
    private System.Windows.Forms.Label sortLabel;
    private DevExpress.XtraEditors.SimpleButton clearButton;
    private DevExpress.XtraEditors.SimpleButton searchButton;
    private System.Windows.Forms.Label recordCountLabel;
    private DevExpress.XtraEditors.TextEdit searchText;
    private System.Windows.Forms.Label searchLabel;
    private System.Windows.Forms.Label pageLabel;
    private DevExpress.XtraGrid.GridControl grid;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraEditors.PanelControl bottomPanel;
    private System.Windows.Forms.Panel rightButtonPanel;
    private DevExpress.XtraEditors.SimpleButton selectButton;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.SimpleButton addButton;
    private DevExpress.XtraEditors.SimpleButton nextButton;
    private DevExpress.XtraEditors.SimpleButton previousButton;
    private DevExpress.XtraEditors.PanelControl gridPanel;
    private DevExpress.XtraEditors.PanelControl mainPanel;
    private DevExpress.XtraEditors.CheckButton ascendingButton;
    private DevExpress.XtraEditors.CheckButton descendingButton;
    private DevExpress.XtraEditors.ComboBoxEdit daysCombo;
    private System.Windows.Forms.Label daysLabel;
    private System.Windows.Forms.Label daysSuffixLabel;
    private System.Windows.Forms.Label scopeLabel;
    private DevExpress.XtraEditors.ComboBoxEdit scopeCombo;
    private DevExpress.XtraEditors.ComboBoxEdit statusCombo;
    private System.Windows.Forms.Label statusLabel;
    private DevExpress.XtraEditors.DateEdit dateFromEdit;
    private DevExpress.XtraEditors.DateEdit dateToEdit;
    private System.Windows.Forms.Label dateToLabel;
    private System.Windows.Forms.Label dateFromLabel;
    private DevExpress.XtraEditors.DropDownButton markDropDown;
    private string formKind = FormKinds.Primary;
    private string documentKind = string.Empty;
    private string headerTable = StringTable.GetString2(-1716711293);
    private string detailTable = StringTable.GetString2(-1716711309);
    private int selectionResult = -1;
    private string selectedValue = string.Empty;
    private SqlSession sqlSession = new SqlSession();
    private DiagnosticChecker diagnosticChecker = new DiagnosticChecker(SharedState.CurrentSession);
    private DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
    private DevExpress.XtraBars.PopupMenu markPopup = new DevExpress.XtraBars.PopupMenu();
    public RecordBrowserForm4(string kind) {
        InitializeComponent();
        formKind = kind;
        isShown = false;
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        selectButton.Visible = false;
        lookupBinder = new LookupBinder();
    }
    private void OnFormShown(object sender, System.EventArgs e) {
        isShown = true;
        ReloadRecords();
    }
    private void OnFormLoad(object sender, System.EventArgs e) {
        InitializeGrid();
        BuildMarkMenu();
        descendingButton.Checked = true;
        statusCombo.Properties.Items.Clear();
        statusCombo.Properties.Items.Add(string.Empty);
        statusCombo.Properties.Items.Add(StringTable.GetString2(-1717533359));
        statusCombo.Properties.Items.Add(StringTable.GetString2(-1716757594));
        lookupService.FillComboWithBlankEnable(scopeCombo, true);
        if (Settings2.ApplicationMode == Settings2.AppMode.ViewOnly) {
            markDropDown.Visible = false;
            addButton.Visible = false;
            editButton.Visible = false;
            deleteButton.Left = addButton.Left;
        } else {
            ApplyModeVisibility();
        }
        BeepPlayer.ApplyStyle(bottomPanel);
        BeepPlayer.ApplyStyle(addButton);
        BeepPlayer.ApplyStyle(editButton);
        BeepPlayer.ApplyStyle(deleteButton);
        BeepPlayer.ApplyStyle(closeButton);
        BeepPlayer.ApplyStyle(nextButton);
        BeepPlayer.ApplyStyle(previousButton);
        BeepPlayer.ApplyStyle(selectButton);
        BeepPlayer.ApplyStyle(markDropDown);
    }
    private void BuildMarkMenu() {
        markMenu = new MenuManager(this);
        markMenu.BuildStandardMenu(true, true, true, false, false);
        barManager.Form = this;
        markPopup.Manager = barManager;
        DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem();
        item.Caption = StringTable.GetString2(-1716757654);
        item.Id = 0;
        item.Hint = StringTable.GetString2(-1716777903);
        item.Glyph = iResLib.Properties.Resources.checkbox_yes;
        item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnMarkItemClick);
        markPopup.ItemLinks.Add(item);
        barManager.Items.Add(item);
        item = new DevExpress.XtraBars.BarButtonItem();
        item.Caption = StringTable.GetString2(-1716757705);
        item.Id = 1;
        item.Hint = StringTable.GetString2(-1716766739);
        item.Glyph = iResLib.Properties.Resources.checkbox_no;
        item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnMarkItemClick);
        markPopup.ItemLinks.Add(item);
        barManager.Items.Add(item);
        markDropDown.DropDownControl = markPopup;
    }
    private void OnMarkItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        QueryBuilder2 query;
        int index;
        string[] codes;
        int[] rows;
        string error = string.Empty;
        rows = gridView.GetSelectedRows();
        codes = new string[gridView.GetSelectedRows().Length];
        for (index = 0; index < codes.Length; index++) {
            codes[index] = gridView.GetRowCellValue(rows[index], StringTable.GetString2(-1716773040)).ToString();
            query = new QueryBuilder2();
            query.BeginStatement(QueryBuilder2.QueryMode.Update, headerTable);
            if (e.Item.Hint == StringTable.GetString2(-1716777903)) {
                query.AddValue(StringTable.GetString2(-1716757742), true);
            } else if (e.Item.Hint == StringTable.GetString2(-1716766739)) {
                query.AddValue(StringTable.GetString2(-1716757742), false);
            }
            query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), codes[index], string.Empty);
            query.AddToBatch();
            int result = query.ExecuteBatch(out error);
            query = null;
            if (result != 0) {
                System.Windows.Forms.MessageBox.Show(codes[index] + System.Environment.NewLine + error, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        ReloadRecords();
    }
    private void ApplyModeVisibility() {
        if (Settings2.CurrentModeKind == Settings2.ModeKind.Supervisor) {
            markDropDown.Visible = true;
            if (formKind.Equals(FormKinds.Primary)) {
                documentKind = LocaleAliasTable.AliasGroup01Primary;
                markDropDown.Visible = false;
                statusCombo.Visible = false;
                statusLabel.Visible = false;
            } else if (formKind.Equals(FormKinds.Tertiary)) {
                documentKind = LocaleAliasTable.AliasGroup01Tertiary;
                markDropDown.Visible = true;
                statusCombo.Visible = true;
                statusLabel.Visible = true;
            } else if (formKind.Equals(FormKinds.Fallback)) {
                documentKind = LocaleAliasTable.ExtraAliasFallback;
                markDropDown.Visible = false;
                statusCombo.Visible = false;
                statusLabel.Visible = false;
            }
            scopeCombo.SelectedItem = Settings2.ActiveScope;
            return;
        }
        if (Settings2.CurrentModeKind == Settings2.ModeKind.Administrator) {
            markDropDown.Visible = true;
            if (formKind.Equals(FormKinds.Primary)) {
                documentKind = LocaleAliasTable.AliasGroup01Primary;
                markDropDown.Visible = false;
                statusCombo.Visible = false;
                statusLabel.Visible = false;
            } else if (formKind.Equals(FormKinds.Tertiary)) {
                documentKind = LocaleAliasTable.AliasGroup01Tertiary;
                markDropDown.Visible = true;
                statusCombo.Visible = true;
                statusLabel.Visible = true;
            } else if (formKind.Equals(FormKinds.Fallback)) {
                documentKind = LocaleAliasTable.ExtraAliasFallback;
                markDropDown.Visible = false;
                statusCombo.Visible = false;
                statusLabel.Visible = false;
            }
            scopeCombo.SelectedItem = Settings2.ActiveScope;
            return;
        }
        if (Settings2.CurrentModeKind == Settings2.ModeKind.Standard) {
            markDropDown.Visible = true;
            if (formKind.Equals(FormKinds.Primary)) {
                documentKind = LocaleAliasTable.AliasGroup01Primary;
                markDropDown.Visible = false;
                statusCombo.Visible = false;
                statusLabel.Visible = false;
            } else if (formKind.Equals(FormKinds.Tertiary)) {
                documentKind = LocaleAliasTable.AliasGroup01Tertiary;
                markDropDown.Visible = true;
                statusCombo.Visible = true;
                statusLabel.Visible = true;
            } else if (formKind.Equals(FormKinds.Fallback)) {
                documentKind = LocaleAliasTable.ExtraAliasFallback;
                markDropDown.Visible = false;
                statusCombo.Visible = false;
                statusLabel.Visible = false;
            }
            scopeCombo.SelectedItem = Settings2.ActiveScope;
            return;
        }
        if (Settings2.CurrentModeKind == Settings2.ModeKind.Restricted) {
            markDropDown.Visible = false;
            if (formKind.Equals(FormKinds.Primary)) {
                documentKind = LocaleAliasTable.AliasGroup01Primary;
                markDropDown.Visible = false;
                statusCombo.Visible = false;
                statusLabel.Visible = false;
            } else if (formKind.Equals(FormKinds.Tertiary)) {
                documentKind = LocaleAliasTable.AliasGroup01Tertiary;
                markDropDown.Visible = true;
                statusCombo.Visible = true;
                statusLabel.Visible = true;
            } else if (formKind.Equals(FormKinds.Fallback)) {
                documentKind = LocaleAliasTable.ExtraAliasFallback;
                markDropDown.Visible = false;
                statusCombo.Visible = false;
                statusLabel.Visible = false;
            }
            scopeCombo.SelectedItem = Settings2.ActiveScope;
        }
    }
    private string GetSortColumn(string caption) {
        string column = string.Empty;
        if (caption == StringTable.GetString2(-1716756053)) {
            column = StringTable.GetString2(-1716773040);
        } else if (caption == StringTable.GetString2(-1716756087)) {
            column = StringTable.GetString2(-1716777468);
        } else if (caption == StringTable.GetString2(-1716756119)) {
            column = StringTable.GetString2(-1717533372);
        } else if (caption == StringTable.GetString2(-1716738430)) {
            column = StringTable.GetString2(-1716916345);
        } else {
            column = StringTable.GetString2(-1716773040);
        }
        return column;
    }
    private void InitializeGrid() {
        gridMenu = new MenuManager(this);
        gridMenu.SetPopupOptions(true, true);
        gridMenu.BuildStandardMenu(true, true, true, false, false);
        gridMenu.AddActionHandler(new MenuManager.MenuActionHandler(OnMenuAction));
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 120, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717064570), StringTable.GetString2(-1717064565), StringTable.GetString2(-1717064565), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717064582), StringTable.GetString2(-1717064595), StringTable.GetString2(-1717064595), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757873), StringTable.GetString2(-1716760410), StringTable.GetString2(-1716760410), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757917), StringTable.GetString2(-1716759777), StringTable.GetString2(-1716759777), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757945), StringTable.GetString2(-1716760453), StringTable.GetString2(-1716760453), 80, false, string.Empty, true, 1);
        if (formKind.Equals(FormKinds.Tertiary)) {
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716740087), StringTable.GetString2(-1716757742), StringTable.GetString2(-1716757742), 120, false, string.Empty, true, 1);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757965), StringTable.GetString2(-1716757960), StringTable.GetString2(-1716757960), 80, false, string.Empty, true, 1);
        }
        if (formKind.Equals(FormKinds.Fallback)) {
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716740087), StringTable.GetString2(-1717521430), StringTable.GetString2(-1717521430), 120, false, string.Empty, true, 1);
            BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717533383), StringTable.GetString2(-1717521411), StringTable.GetString2(-1717521411), 80, false, string.Empty, true, 1);
        }
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757970), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716755260), 80, false, string.Empty, false, -1);
        sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716756053));
        sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716756087));
        sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716756119));
        sortFieldCombo.EditValue = StringTable.GetString2(-1716756087);
        daysCombo.Properties.Items.Add(string.Empty);
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716766763));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716766731));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716757986));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716758011));
        daysCombo.Properties.Items.Add(StringTable.GetString2(-1716758004));
        daysCombo.EditValue = string.Empty;
        daysLabel.Visible = false;
        daysCombo.Visible = false;
        daysSuffixLabel.Visible = false;
        System.DateTime dateFrom = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        System.DateTime dateTo = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        dateTo = dateTo.AddMonths(1).AddSeconds(-1d);
        dateFromEdit.EditValue = dateFrom;
        dateToEdit.EditValue = dateTo;
    }
    private void OnGridViewMouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
        if (e.Button == System.Windows.Forms.MouseButtons.Right) {
            gridMenu.ShowGridMenu(grid, e.Location, System.Windows.Forms.Control.MousePosition);
        }
    }
    private void OnMenuAction(object sender, object action) {
        if (action.ToString().Equals(StringTable.GetString2(-1716756260))) {
            OnAddClick(null, null);
            return;
        }
        if (action.ToString().Equals(StringTable.GetString2(-1716756286))) {
            OnEditClick(null, null);
            return;
        }
        if (action.ToString().Equals(StringTable.GetString2(-1716756297))) {
            OnDeleteClick(null, null);
        }
    }
    public int ShowAndGetResult() {
        addButton.Visible = false;
        selectButton.Visible = true;
        editButton.Visible = false;
        deleteButton.Visible = false;
        markDropDown.Visible = false;
        base.ShowDialog();
        return selectionResult;
    }
    public void SetSelectedValue(string value) {
        selectedValue = value;
    }
    public string GetSelectedValue() {
        return selectedValue;
    }
    public void ReloadRecords() {
        if (!isShown) {
            return;
        }
        string filter;
        string listSql = string.Empty;
        System.Data.DataTable table;
        long pages;
        string countSql = string.Empty;
        filter = string.Empty;
        long total;
        int row, days;
        System.DateTime since = System.DateTime.Now;
        days = 0;
        total = 0L;
        pages = 0L;
        string tableName = StringTable.GetString2(-1716711293);
        System.DateTime dateTo = dateToEdit.DateTime;
        countAccess = new PostgresAccess(SharedState.CurrentSession);
        listAccess = new PostgresAccess(SharedState.CurrentSession);
        listSql = StringTable.GetString2(-1716767843) + tableName + StringTable.GetString2(-1717533418);
        countSql = StringTable.GetString2(-1717533437) + tableName + StringTable.GetString2(-1717533418);
        if (!daysCombo.EditValue.ToString().Equals(string.Empty)) {
            filter = StringTable.GetString2(-1716738109);
            days = System.Convert.ToInt32(daysCombo.EditValue);
            since = since.AddDays(days * -1);
            listSql += filter;
            countSql += filter;
        }
        filter += StringTable.GetString2(-1717533458);
        filter += StringTable.GetString2(-1716738301);
        if (formKind.Equals(FormKinds.Primary)) {
            filter = filter + StringTable.GetString2(-1717533539) + LocaleAliasTable.AliasGroup01Primary + StringTable.GetString2(-1716770838);
        }
        if (formKind.Equals(FormKinds.Tertiary)) {
            if (statusCombo.Text.Equals(StringTable.GetString2(-1717533359))) {
                filter = filter + StringTable.GetString2(-1717533558) + LocaleAliasTable.AliasGroup01Tertiary + StringTable.GetString2(-1716683475);
            } else if (statusCombo.Text.Equals(StringTable.GetString2(-1716757594))) {
                filter = filter + StringTable.GetString2(-1717533558) + LocaleAliasTable.AliasGroup01Secondary + StringTable.GetString2(-1716683475);
            } else {
                filter = filter + StringTable.GetString2(-1717533558) + LocaleAliasTable.AliasGroup01Secondary + StringTable.GetString2(-1716723675) + LocaleAliasTable.AliasGroup01Tertiary + StringTable.GetString2(-1716683475);
            }
        }
        if (formKind.Equals(FormKinds.Fallback)) {
            filter = filter + StringTable.GetString2(-1717533558) + LocaleAliasTable.ExtraAliasFallback + StringTable.GetString2(-1716683475);
        }
        listSql += filter;
        countSql += filter;
        countAccess.Prepare(countSql);
        countAccess.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1717024364), scopeCombo.EditValue);
        countAccess.AddParameter(StringTable.GetString2(-1716755217), dateFromEdit.EditValue);
        countAccess.AddParameter(StringTable.GetString2(-1716774203), dateTo);
        if (days > 0) {
            countAccess.AddParameter(StringTable.GetString2(-1716738409), since);
        }
        table = null;
        if (countAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return;
        }
        if (table.Rows.Count > 0) {
            total = System.Convert.ToInt64(table.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        countAccess = null;
        if (total % Settings2.PageSize == 0L) {
            pages = total / Settings2.PageSize;
        } else {
            pages = total / Settings2.PageSize + 1L;
        }
        pageCount = pages;
        if (pageIndex + 1L > pages) {
            pageIndex = 0L;
        }
        if (pages == 1L || pages == 0L) {
            previousButton.Enabled = false;
            nextButton.Enabled = false;
        } else if (pageIndex + 1L == 1L) {
            previousButton.Enabled = false;
            nextButton.Enabled = true;
        } else if (pageIndex + 1L == pageCount) {
            previousButton.Enabled = true;
            nextButton.Enabled = false;
        } else {
            previousButton.Enabled = true;
            nextButton.Enabled = true;
        }
        if (pages == 0L) {
            pageLabel.Text = StringTable.GetString2(-1716780676);
        } else {
            pageLabel.Text = StringTable.GetString2(-1716738442) + (pageIndex + 1L).ToString() + StringTable.GetString2(-1716738437) + pages.ToString();
        }
        if (total > 0L) {
            recordCountLabel.Text = StringTable.GetString2(-1716738463) + total.ToString() + StringTable.GetString2(-1716771655);
        } else {
            recordCountLabel.Text = StringTable.GetString2(-1716738482);
        }
        if (ascendingButton.Checked) {
            listSql = listSql + StringTable.GetString2(-1716738519) + GetSortColumn(sortFieldCombo.Text) + StringTable.GetString2(-1716738536);
        } else {
            listSql = listSql + StringTable.GetString2(-1716738519) + GetSortColumn(sortFieldCombo.Text) + StringTable.GetString2(-1716738548);
        }
        listSql = listSql + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (pageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);
        listAccess.Prepare(listSql);
        listAccess.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        listAccess.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + searchText.Text + StringTable.GetString2(-1716738338));
        listAccess.AddParameter(StringTable.GetString2(-1717024364), scopeCombo.EditValue);
        listAccess.AddParameter(StringTable.GetString2(-1716755217), dateFromEdit.EditValue);
        listAccess.AddParameter(StringTable.GetString2(-1716774203), dateTo);
        if (days > 0) {
            listAccess.AddParameter(StringTable.GetString2(-1716738409), since);
        }
        table = null;
        if (listAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return;
        }
        if (formKind.Equals(FormKinds.Tertiary)) {
            table.Columns.Add(StringTable.GetString2(-1716757960), typeof(string));
            row = 0;
            foreach (System.Data.DataRow dataRow in table.Rows) {
                string kind = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]);
                if (kind.Equals(LocaleAliasTable.AliasGroup01Tertiary)) {
                    table.Rows[row][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1717533359);
                }
                if (kind.Equals(LocaleAliasTable.AliasGroup01Secondary)) {
                    table.Rows[row][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757594);
                    table.Rows[row][StringTable.GetString2(-1716757742)] = System.DBNull.Value;
                }
                row++;
            }
        }
        int selectedRow = -1;
        try {
            selectedRow = gridView.GetSelectedRows()[0];
        } catch (System.Exception) {
        }
        gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
        gridView.OptionsSelection.MultiSelect = true;
        grid.DataSource = table;
        listAccess = null;
        gridView.ClearSelection();
        gridView.SelectRow(selectedRow);
        listAccess = null;
    }
    private void OnFormResize(object sender, System.EventArgs e) {
        try {
            searchText.Width = base.Width - searchText.Left - 120;
            searchButton.Left = searchText.Left + searchText.Width + 5;
            clearButton.Left = searchButton.Left + searchButton.Width + 5;
        } catch (System.Exception) {
        }
    }
    private void OnSearchClick(object sender, System.EventArgs e) {
        ReloadRecords();
    }
    private void OnPreviousClick(object sender, System.EventArgs e) {
        pageIndex--;
        ReloadRecords();
    }
    private void OnNextClick(object sender, System.EventArgs e) {
        pageIndex++;
        ReloadRecords();
    }
    private void OnCloseClick(object sender, System.EventArgs e) {
        base.Close();
    }
    private void OnClearClick(object sender, System.EventArgs e) {
        searchText.Text = string.Empty;
        if (formKind.Equals(FormKinds.Primary)) {
            scopeCombo.EditValue = Settings2.ActiveScope;
        }
        ReloadRecords();
    }
    private void OnSortFieldChanged(object sender, System.EventArgs e) {
        ReloadRecords();
    }
    private void OnAddClick(object sender, System.EventArgs e) {
        CellRulesGridForm primaryForm, tertiaryForm, fallbackForm;
        if (formKind.Equals(FormKinds.Primary)) {
            string primaryKey;
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1717521996), Bootstrapper.AccessLevel.Create, true, out primaryKey)) {
                return;
            }
            primaryForm = new CellRulesGridForm(LocaleAliasTable.AliasGroup01Primary);
            primaryForm.ExternalKey = primaryKey;
            if (BeepPlayer.IsFormOpen(primaryForm, base.MdiParent, false, true)) {
                primaryForm = null;
                return;
            }
            primaryForm.MdiParent = base.MdiParent;
            primaryForm.Show();
            return;
        }
        if (formKind.Equals(FormKinds.Tertiary)) {
            string tertiaryKey;
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1717522016), Bootstrapper.AccessLevel.Create, true, out tertiaryKey)) {
                return;
            }
            tertiaryForm = new CellRulesGridForm(LocaleAliasTable.AliasGroup01Tertiary);
            tertiaryForm.ExternalKey = tertiaryKey;
            if (BeepPlayer.IsFormOpen(tertiaryForm, base.MdiParent, false, true)) {
                tertiaryForm = null;
                return;
            }
            tertiaryForm.MdiParent = base.MdiParent;
            tertiaryForm.Show();
            return;
        }
        if (formKind.Equals(FormKinds.Fallback)) {
            string fallbackKey;
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1717533595), Bootstrapper.AccessLevel.Create, true, out fallbackKey)) {
                return;
            }
            fallbackForm = new CellRulesGridForm(LocaleAliasTable.ExtraAliasFallback);
            fallbackForm.ExternalKey = fallbackKey;
            if (BeepPlayer.IsFormOpen(fallbackForm, base.MdiParent, false, true)) {
                fallbackForm = null;
                return;
            }
            fallbackForm.MdiParent = base.MdiParent;
            fallbackForm.Show();
        }
    }
    private void OnEditClick(object sender, System.EventArgs e) {
        string message;
        int rowHandle = -1;
        string code = string.Empty;
        CellRulesGridForm form;
        string kind = string.Empty;
        message = string.Empty;
        string status = string.Empty;
        try {
            rowHandle = gridView.GetSelectedRows()[0];
            code = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
            kind = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
            if (formKind.Equals(FormKinds.Tertiary)) {
                status = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716757960)).ToString();
            }
        } catch (System.Exception) {
            message = StringTable.GetString2(-1716755775);
            System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        if (formKind.Equals(FormKinds.Tertiary) && status.Equals(StringTable.GetString2(-1716757594)) && Settings2.CurrentModeKind == Settings2.ModeKind.Restricted) {
            message = StringTable.GetString2(-1717533601);
            System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            return;
        }
        message = lookupService.GetAuditNote(code, headerTable, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        if (message != string.Empty) {
            System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return;
        }
        form = new CellRulesGridForm(code, kind);
        if (BeepPlayer.IsFormOpen(form, base.MdiParent, false, true, code)) {
            form = null;
            return;
        }
        form.MdiParent = base.MdiParent;
        form.Show();
    }
    private void OnDeleteClick(object sender, System.EventArgs e) {
        string message, code;
        int count;
        string kind, location;
        string authorizedBy = string.Empty;
        if (formKind.Equals(FormKinds.Primary)) {
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1717521996), Bootstrapper.AccessLevel.Delete, true, out authorizedBy)) {
                return;
            }
        } else if (formKind.Equals(FormKinds.Tertiary)) {
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1717522016), Bootstrapper.AccessLevel.Delete, true, out authorizedBy)) {
                return;
            }
        } else if (formKind.Equals(FormKinds.Fallback) && !bootstrapper.HasAccess(StringTable.GetString2(-1717533595), Bootstrapper.AccessLevel.Delete, true, out authorizedBy)) {
            return;
        }
        code = string.Empty;
        message = string.Empty;
        kind = string.Empty;
        location = string.Empty;
        count = 0;
        if (gridView.GetSelectedRows().Length == 0) {
            message = StringTable.GetString2(-1716598283);
            System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        message = string.Format(StringTable.GetString2(-1717533650), code);
        if (System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) {
            return;
        }
        foreach (int rowHandle in gridView.GetSelectedRows()) {
            count++;
            code = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
            kind = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
            location = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716840845)).ToString();
            message = lookupService.GetAuditNote(code, headerTable, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
            if (message != string.Empty) {
                System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            DeleteDocument(true, code, kind, location, authorizedBy);
        }
        if (count == 0) {
            message = StringTable.GetString2(-1716755775);
            System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        ReloadRecords();
    }
    private void AppendAccountReversals(string documentCode, ref QueryBuilder2 query) {
        string prefix = string.Empty;
        dataAccess.Prepare(StringTable.GetString2(-1717564333));
        dataAccess.AddParameter(StringTable.GetString2(-1717541709), documentCode);
        System.Data.DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return;
        }
        foreach (System.Data.DataRow row in table.Rows) {
            prefix = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            string firstSuffix = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            string secondSuffix = BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]);
            if (Settings2.ConfigurationMode == Settings2.ConfigMode.Standalone) {
                priceCalculator.ProcessAccount(prefix + StringTable.GetString2(-1716780676) + firstSuffix, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
                priceCalculator.ProcessAccount(prefix + StringTable.GetString2(-1716780676) + secondSuffix, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
            }
        }
    }
    private void DeleteDocument(bool confirmed, string documentCode, string kind, string location, string authorizedBy) {
        string documentLabel = documentCode;
        documentKind = kind;
        string locationCode = location;
        BeepPlayer.SetProgress(0);
        if (Settings2.ConfigurationMode == Settings2.ConfigMode.Standalone) {
            if (priceCalculator.ProcessStock(string.Empty, documentCode, documentKind, string.Empty) != 0) {
                return;
            }
        } else if (Settings2.ConfigurationMode == Settings2.ConfigMode.Integrated && !Settings2.DatabaseEdition.Equals(StringTable.GetString2(-1716772351)) && priceCalculator.ProcessLedger(string.Empty, documentCode, documentKind, locationCode, string.Empty) != 0) {
            return;
        }
        QueryBuilder2 query = new QueryBuilder2();
        string error = string.Empty;
        BeepPlayer.SetProgress(15);
        if (documentKind.Equals(LocaleAliasTable.ExtraAliasFallback) || documentKind.Equals(LocaleAliasTable.AliasGroup01Tertiary) || documentKind.Equals(LocaleAliasTable.AliasGroup01Secondary)) {
            lookupBinder.WriteSimpleAuditRecord(documentCode, ref query);
        } else if (documentKind.Equals(LocaleAliasTable.AliasGroup01Primary) && Settings2.UsePrimaryDetails) {
            lookupBinder.WriteSimpleAuditRecord(documentCode, ref query);
        }
        BeepPlayer.SetProgress(30);
        priceCalculator.ProcessBalances(documentCode, documentKind, ref query);
        AppendAccountReversals(documentCode, ref query);
        priceCalculator.ProcessLinked(documentCode, documentKind, StringTable.GetString2(-1716767659), ref query);
        BeepPlayer.SetProgress(45);
        AppendDetailReversals(documentCode, ref query);
        BeepPlayer.SetProgress(60);
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTable);
        query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), documentCode, string.Empty);
        query.AddToBatch();
        BeepPlayer.SetProgress(80);
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, headerTable);
        query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), documentCode, string.Empty);
        query.AddToBatch();
        BeepPlayer.SetProgress(100);
        int result = query.ExecuteBatch(out error);
        query = null;
        if (result == 0) {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.DeleteDocument, documentKind, StringTable.GetString2(-1717518644), string.Empty, documentCode, EmptyMarker.AuditSeverity.High, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, authorizedBy);
            return;
        }
        ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), documentLabel), error);
    }
    private void AppendDetailReversals(string documentCode, ref QueryBuilder2 query) {
        string itemCode;
        decimal quantity;
        string lineKey, batch;
        decimal price;
        string lineKind, warehouse, unit;
        string sql = string.Empty;
        if (documentKind.Equals(LocaleAliasTable.AliasGroup01Secondary)) {
            if (Settings2.CurrentModeKind == Settings2.ModeKind.Restricted) {
                sql = StringTable.GetString2(-1717532697);
            } else {
                sql = StringTable.GetString2(-1717532991);
            }
        } else {
            sql = StringTable.GetString2(-1717534323);
        }
        System.Data.DataTable table = null;
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentCode);
        table = null;
        if (dataAccess.Fill(detailTable, ref table, true) > 0) {
            return;
        }
        if (table == null) {
            return;
        }
        foreach (System.Data.DataRow row in table.Rows) {
            lineKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
            lineKind = BeepPlayer.ToText(row[StringTable.GetString2(-1717519514)]);
            warehouse = BeepPlayer.ToText(row[StringTable.GetString2(-1716907271)]);
            batch = BeepPlayer.ToText(row[StringTable.GetString2(-1716840845)]);
            price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
            if (lineKind.Equals(LocaleAliasTable.AliasGroup01Primary)) {
                if (Settings2.ConfigurationMode == Settings2.ConfigMode.Standalone) {
                    priceCalculator.ProcessStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                    priceCalculator.ProcessLedger(string.Empty, documentCode, lineKind, PriceCalculator2.PostingKind.Cancel, ref query);
                    priceCalculator.ProcessLedger(lineKey, warehouse, itemCode, quantity, price, batch, itemCode, decimal.MinusOne * quantity, price, unit, false, ref query);
                } else if (Settings2.ConfigurationMode == Settings2.ConfigMode.Integrated) {
                    priceCalculator.ProcessStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentCode, warehouse, batch, lineKey, quantity * decimal.MinusOne, itemCode, ref query);
                }
            } else if (lineKind.Equals(LocaleAliasTable.AliasGroup01Secondary)) {
                if (Settings2.ConfigurationMode == Settings2.ConfigMode.Standalone) {
                    priceCalculator.ProcessLedger(string.Empty, documentCode, lineKind, PriceCalculator2.PostingKind.Cancel, ref query);
                    if (Settings2.ApplicationMode == Settings2.AppMode.Retail) {
                        priceCalculator.ProcessLedger(lineKey, batch, itemCode, decimal.MinusOne * quantity, price, unit, false, ref query);
                    } else {
                        priceCalculator.ProcessLedger(lineKey, warehouse, itemCode, quantity, price, batch, itemCode, decimal.MinusOne * quantity, price, unit, false, ref query);
                        string referenceCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717519534)]);
                        priceCalculator.ProcessStock(referenceCode, documentCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                    }
                } else if (Settings2.ConfigurationMode == Settings2.ConfigMode.Integrated) {
                    priceCalculator.ProcessStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentCode, warehouse, batch, lineKey, quantity * decimal.MinusOne, itemCode, ref query);
                }
            } else if (lineKind.Equals(LocaleAliasTable.AliasGroup01Tertiary)) {
                if (Settings2.ConfigurationMode == Settings2.ConfigMode.Standalone) {
                    priceCalculator.ProcessStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                    priceCalculator.ProcessLedger(string.Empty, documentCode, lineKind, PriceCalculator2.PostingKind.Cancel, ref query);
                    priceCalculator.ProcessLedger(lineKey, warehouse, itemCode, quantity, price, batch, itemCode, decimal.MinusOne * quantity, price, unit, false, ref query);
                } else if (Settings2.ConfigurationMode == Settings2.ConfigMode.Integrated) {
                    priceCalculator.ProcessStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentCode, warehouse, batch, lineKey, quantity * decimal.MinusOne, itemCode, ref query);
                }
            } else if (lineKind.Equals(LocaleAliasTable.ExtraAliasFallback)) {
                if (Settings2.ConfigurationMode == Settings2.ConfigMode.Standalone) {
                    priceCalculator.ProcessLedger(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                    priceCalculator.ProcessLedger(string.Empty, documentCode, lineKind, PriceCalculator2.PostingKind.Cancel, ref query);
                    priceCalculator.ProcessLedger(lineKey, warehouse, itemCode, quantity, price, batch, itemCode, decimal.MinusOne * quantity, price, unit, false, ref query);
                } else if (Settings2.ConfigurationMode == Settings2.ConfigMode.Integrated) {
                    priceCalculator.ProcessStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentCode, warehouse, batch, lineKey, quantity * decimal.MinusOne, itemCode, ref query);
                }
            }
        }
        table = null;
    }
    private void OnAscendingChanged(object sender, System.EventArgs e) {
        if (ascendingButton.Checked) {
            descendingButton.Checked = false;
        } else {
            descendingButton.Checked = true;
        }
        ReloadRecords();
    }
    private void OnDescendingChanged(object sender, System.EventArgs e) {
        if (descendingButton.Checked) {
            ascendingButton.Checked = false;
        } else {
            ascendingButton.Checked = true;
        }
        ReloadRecords();
    }
    private void OnSearchTextKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == System.Windows.Forms.Keys.Return) {
            ReloadRecords();
        }
    }
    private void OnDaysChanged(object sender, System.EventArgs e) {
        pageIndex = 0L;
        ReloadRecords();
    }
    private void OnSortFieldKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
    }
    private void OnDaysKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
    }
    private void OnGridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.Control) {
            BeepPlayer.MoveFocus(e.KeyCode, daysCombo, addButton);
        }
    }
    private void OnGridEnter(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }
    private void OnSelectClick(object sender, System.EventArgs e) {
        int rowHandle = -1;
        string code = string.Empty;
        try {
            rowHandle = gridView.GetSelectedRows()[0];
            code = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
        } catch (System.Exception) {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        selectionResult = 1;
        selectedValue = code;
        base.Close();
    }
    private void OnGridDoubleClick(object sender, System.EventArgs e) {
        if (!selectButton.Visible) {
            return;
        }
        OnSelectClick(null, null);
    }
    private void OnGridClick(object sender, System.EventArgs e) {
    }
    private void OnSearchTextEnter(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }
    private void OnSortFieldEnter(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }
    private void HandleShortcut(System.Windows.Forms.Keys keyCode, bool control, ref bool handled) {
        handled = true;
        switch (keyCode) {
        case System.Windows.Forms.Keys.F9:
            if (addButton.Enabled && addButton.Visible) {
                OnAddClick(null, null);
            }
            break;
        case System.Windows.Forms.Keys.F11:
            if (editButton.Enabled && editButton.Visible) {
                OnEditClick(null, null);
            }
            break;
        case System.Windows.Forms.Keys.F12:
            if (deleteButton.Enabled && deleteButton.Visible) {
                OnDeleteClick(null, null);
            }
            break;
        case System.Windows.Forms.Keys.F5:
            searchText.Focus();
            break;
        case System.Windows.Forms.Keys.F6:
            grid.Focus();
            int rowIndex = gridView.FocusedRowHandle;
            gridView.SelectRow(rowIndex);
            gridView.FocusedRowHandle = rowIndex;
            break;
        case System.Windows.Forms.Keys.End:
            if (control) {
                OnCloseClick(null, null);
            }
            break;
        }
    }
    private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        bool handled = true;
        HandleShortcut(e.KeyCode, e.Control, ref handled);
        if (!handled) {
            e.Handled = handled;
        }
    }
    private void OnScopeChanged(object sender, System.EventArgs e) {
        ReloadRecords();
    }
    private void OnGridPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }
    private void OnStatusChanged(object sender, System.EventArgs e) {
        ReloadRecords();
    }
    private void OnDateFromChanged(object sender, System.EventArgs e) {
        pageIndex = 0L;
        ReloadRecords();
    }
    private void OnDateToChanged(object sender, System.EventArgs e) {
        pageIndex = 0L;
        ReloadRecords();
    }
    private void OnMarkDropDownClick(object sender, System.EventArgs e) {
        markDropDown.ShowDropDown();
    }
    private void OnGridSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
        int rowHandle = -1;
        string status = string.Empty;
        try {
            rowHandle = gridView.GetSelectedRows()[0];
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
            if (formKind.Equals(FormKinds.Tertiary)) {
                status = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716757960)).ToString();
            }
        } catch (System.Exception) {
            return;
        }
        editButton.Enabled = true;
        markDropDown.Enabled = true;
        if (formKind.Equals(FormKinds.Tertiary) && status.Equals(StringTable.GetString2(-1716757594)) && Settings2.CurrentModeKind == Settings2.ModeKind.Restricted) {
            editButton.Enabled = false;
            markDropDown.Enabled = false;
        }
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordBrowserForm4));
        editButton = new DevExpress.XtraEditors.SimpleButton();
        filterPanel = new DevExpress.XtraEditors.PanelControl();
        dateFromEdit = new DevExpress.XtraEditors.DateEdit();
        dateToEdit = new DevExpress.XtraEditors.DateEdit();
        dateToLabel = new System.Windows.Forms.Label();
        dateFromLabel = new System.Windows.Forms.Label();
        statusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        statusLabel = new System.Windows.Forms.Label();
        scopeLabel = new System.Windows.Forms.Label();
        scopeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        daysSuffixLabel = new System.Windows.Forms.Label();
        daysCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        daysLabel = new System.Windows.Forms.Label();
        descendingButton = new DevExpress.XtraEditors.CheckButton();
        ascendingButton = new DevExpress.XtraEditors.CheckButton();
        sortFieldCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        sortLabel = new System.Windows.Forms.Label();
        clearButton = new DevExpress.XtraEditors.SimpleButton();
        searchButton = new DevExpress.XtraEditors.SimpleButton();
        recordCountLabel = new System.Windows.Forms.Label();
        searchText = new DevExpress.XtraEditors.TextEdit();
        searchLabel = new System.Windows.Forms.Label();
        pageLabel = new System.Windows.Forms.Label();
        grid = new DevExpress.XtraGrid.GridControl();
        gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        bottomPanel = new DevExpress.XtraEditors.PanelControl();
        markDropDown = new DevExpress.XtraEditors.DropDownButton();
        rightButtonPanel = new System.Windows.Forms.Panel();
        selectButton = new DevExpress.XtraEditors.SimpleButton();
        closeButton = new DevExpress.XtraEditors.SimpleButton();
        deleteButton = new DevExpress.XtraEditors.SimpleButton();
        addButton = new DevExpress.XtraEditors.SimpleButton();
        nextButton = new DevExpress.XtraEditors.SimpleButton();
        previousButton = new DevExpress.XtraEditors.SimpleButton();
        gridPanel = new DevExpress.XtraEditors.PanelControl();
        mainPanel = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)filterPanel).BeginInit();
        filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dateFromEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateFromEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateToEdit.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateToEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)statusCombo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)scopeCombo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)daysCombo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)sortFieldCombo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)searchText.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bottomPanel).BeginInit();
        bottomPanel.SuspendLayout();
        rightButtonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridPanel).BeginInit();
        gridPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
        mainPanel.SuspendLayout();
        base.SuspendLayout();
        editButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716752913));
        editButton.Location = new System.Drawing.Point(258, 6);
        editButton.Name = StringTable.GetString2(-1716752933);
        editButton.Size = new System.Drawing.Size(84, 24);
        editButton.TabIndex = 3;
        editButton.Text = StringTable.GetString2(-1716739652);
        editButton.Click += new System.EventHandler(OnEditClick);
        filterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        filterPanel.Controls.Add(dateFromEdit);
        filterPanel.Controls.Add(dateToEdit);
        filterPanel.Controls.Add(dateToLabel);
        filterPanel.Controls.Add(dateFromLabel);
        filterPanel.Controls.Add(statusCombo);
        filterPanel.Controls.Add(statusLabel);
        filterPanel.Controls.Add(scopeLabel);
        filterPanel.Controls.Add(scopeCombo);
        filterPanel.Controls.Add(daysSuffixLabel);
        filterPanel.Controls.Add(daysCombo);
        filterPanel.Controls.Add(daysLabel);
        filterPanel.Controls.Add(descendingButton);
        filterPanel.Controls.Add(ascendingButton);
        filterPanel.Controls.Add(sortFieldCombo);
        filterPanel.Controls.Add(sortLabel);
        filterPanel.Controls.Add(clearButton);
        filterPanel.Controls.Add(searchButton);
        filterPanel.Controls.Add(recordCountLabel);
        filterPanel.Controls.Add(searchText);
        filterPanel.Controls.Add(searchLabel);
        filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
        filterPanel.Location = new System.Drawing.Point(0, 0);
        filterPanel.Name = StringTable.GetString2(-1716773412);
        filterPanel.Size = new System.Drawing.Size(863, 93);
        filterPanel.TabIndex = 0;
        dateFromEdit.EditValue = null;
        dateFromEdit.Location = new System.Drawing.Point(458, 40);
        dateFromEdit.Name = StringTable.GetString2(-1716754667);
        dateFromEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        dateFromEdit.Properties.Appearance.Options.UseFont = true;
        dateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dateFromEdit.Properties.ValidateOnEnterKey = true;
        dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton()});
        dateFromEdit.Size = new System.Drawing.Size(118, 20);
        dateFromEdit.TabIndex = 69;
        dateFromEdit.EditValueChanged += new System.EventHandler(OnDateFromChanged);
        dateToEdit.EditValue = null;
        dateToEdit.Location = new System.Drawing.Point(612, 40);
        dateToEdit.Name = StringTable.GetString2(-1716754649);
        dateToEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        dateToEdit.Properties.Appearance.Options.UseFont = true;
        dateToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dateToEdit.Properties.ValidateOnEnterKey = true;
        dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton()});
        dateToEdit.Size = new System.Drawing.Size(118, 20);
        dateToEdit.TabIndex = 72;
        dateToEdit.EditValueChanged += new System.EventHandler(OnDateToChanged);
        dateToLabel.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        dateToLabel.Location = new System.Drawing.Point(582, 40);
        dateToLabel.Name = StringTable.GetString2(-1716749247);
        dateToLabel.Size = new System.Drawing.Size(26, 18);
        dateToLabel.TabIndex = 71;
        dateToLabel.Text = StringTable.GetString2(-1716754595);
        dateToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        dateFromLabel.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        dateFromLabel.Location = new System.Drawing.Point(330, 40);
        dateFromLabel.Name = StringTable.GetString2(-1716750126);
        dateFromLabel.Size = new System.Drawing.Size(121, 18);
        dateFromLabel.TabIndex = 70;
        dateFromLabel.Text = StringTable.GetString2(-1716754566);
        dateFromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        statusCombo.Location = new System.Drawing.Point(268, 283);
        statusCombo.Name = StringTable.GetString2(-1716739680);
        statusCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        statusCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        statusCombo.Size = new System.Drawing.Size(84, 20);
        statusCombo.TabIndex = 15;
        statusCombo.SelectedIndexChanged += new System.EventHandler(OnStatusChanged);
        statusLabel.Location = new System.Drawing.Point(138, 283);
        statusLabel.Name = StringTable.GetString2(-1716739694);
        statusLabel.Size = new System.Drawing.Size(133, 18);
        statusLabel.TabIndex = 14;
        statusLabel.Text = StringTable.GetString2(-1716739712);
        statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        scopeLabel.Location = new System.Drawing.Point(12, 37);
        scopeLabel.Name = StringTable.GetString2(-1716750198);
        scopeLabel.Size = new System.Drawing.Size(96, 18);
        scopeLabel.TabIndex = 4;
        scopeLabel.Text = StringTable.GetString2(-1716558257);
        scopeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        scopeCombo.Location = new System.Drawing.Point(114, 37);
        scopeCombo.Name = StringTable.GetString2(-1716762426);
        scopeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        scopeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        scopeCombo.Properties.ValidateOnEnterKey = true;
        scopeCombo.Size = new System.Drawing.Size(150, 20);
        scopeCombo.TabIndex = 5;
        scopeCombo.SelectedIndexChanged += new System.EventHandler(OnScopeChanged);
        daysSuffixLabel.Location = new System.Drawing.Point(318, 260);
        daysSuffixLabel.Name = StringTable.GetString2(-1716750243);
        daysSuffixLabel.Size = new System.Drawing.Size(133, 18);
        daysSuffixLabel.TabIndex = 8;
        daysSuffixLabel.Text = StringTable.GetString2(-1716739743);
        daysSuffixLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        daysCombo.Location = new System.Drawing.Point(268, 260);
        daysCombo.Name = StringTable.GetString2(-1716739747);
        daysCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        daysCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        daysCombo.Size = new System.Drawing.Size(44, 20);
        daysCombo.TabIndex = 7;
        daysCombo.SelectedIndexChanged += new System.EventHandler(OnDaysChanged);
        daysCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(OnDaysKeyDown);
        daysLabel.Location = new System.Drawing.Point(135, 260);
        daysLabel.Name = StringTable.GetString2(-1716750211);
        daysLabel.Size = new System.Drawing.Size(136, 18);
        daysLabel.TabIndex = 6;
        daysLabel.Text = StringTable.GetString2(-1716739775);
        daysLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        descendingButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716739805));
        descendingButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        descendingButton.Location = new System.Drawing.Point(295, 59);
        descendingButton.Name = StringTable.GetString2(-1716739812);
        descendingButton.Size = new System.Drawing.Size(27, 25);
        descendingButton.TabIndex = 12;
        descendingButton.CheckedChanged += new System.EventHandler(OnDescendingChanged);
        ascendingButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716739829));
        ascendingButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        ascendingButton.Location = new System.Drawing.Point(268, 59);
        ascendingButton.Name = StringTable.GetString2(-1716739867);
        ascendingButton.Size = new System.Drawing.Size(27, 25);
        ascendingButton.TabIndex = 11;
        ascendingButton.CheckedChanged += new System.EventHandler(OnAscendingChanged);
        sortFieldCombo.Location = new System.Drawing.Point(114, 62);
        sortFieldCombo.Name = StringTable.GetString2(-1716739883);
        sortFieldCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        sortFieldCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        sortFieldCombo.Size = new System.Drawing.Size(150, 20);
        sortFieldCombo.TabIndex = 10;
        sortFieldCombo.SelectedIndexChanged += new System.EventHandler(OnSortFieldChanged);
        sortFieldCombo.Enter += new System.EventHandler(OnSortFieldEnter);
        sortFieldCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(OnSortFieldKeyDown);
        sortLabel.Location = new System.Drawing.Point(12, 62);
        sortLabel.Name = StringTable.GetString2(-1716763804);
        sortLabel.Size = new System.Drawing.Size(96, 18);
        sortLabel.TabIndex = 9;
        sortLabel.Text = StringTable.GetString2(-1716739879);
        sortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        clearButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716739917));
        clearButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        clearButton.Location = new System.Drawing.Point(693, 10);
        clearButton.Name = StringTable.GetString2(-1716739924);
        clearButton.Size = new System.Drawing.Size(42, 24);
        clearButton.TabIndex = 3;
        clearButton.Click += new System.EventHandler(OnClearClick);
        searchButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716739941));
        searchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        searchButton.Location = new System.Drawing.Point(648, 10);
        searchButton.Name = StringTable.GetString2(-1716739977);
        searchButton.Size = new System.Drawing.Size(42, 24);
        searchButton.TabIndex = 2;
        searchButton.Click += new System.EventHandler(OnSearchClick);
        recordCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        recordCountLabel.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        recordCountLabel.Location = new System.Drawing.Point(586, 66);
        recordCountLabel.Name = StringTable.GetString2(-1716739975);
        recordCountLabel.Size = new System.Drawing.Size(265, 18);
        recordCountLabel.TabIndex = 13;
        recordCountLabel.Text = StringTable.GetString2(-1716738482);
        recordCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        searchText.Location = new System.Drawing.Point(114, 12);
        searchText.Name = StringTable.GetString2(-1716739987);
        searchText.Size = new System.Drawing.Size(530, 20);
        searchText.TabIndex = 1;
        searchText.Enter += new System.EventHandler(OnSearchTextEnter);
        searchText.KeyDown += new System.Windows.Forms.KeyEventHandler(OnSearchTextKeyDown);
        searchLabel.Location = new System.Drawing.Point(12, 12);
        searchLabel.Name = StringTable.GetString2(-1716750159);
        searchLabel.Size = new System.Drawing.Size(96, 18);
        searchLabel.TabIndex = 0;
        searchLabel.Text = StringTable.GetString2(-1716740004);
        searchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        pageLabel.Location = new System.Drawing.Point(39, 10);
        pageLabel.Name = StringTable.GetString2(-1716740023);
        pageLabel.Size = new System.Drawing.Size(72, 18);
        pageLabel.TabIndex = 1;
        pageLabel.Text = StringTable.GetString2(-1716740039);
        pageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        grid.Dock = System.Windows.Forms.DockStyle.Fill;
        grid.Location = new System.Drawing.Point(0, 0);
        grid.MainView = gridView;
        grid.Name = StringTable.GetString2(-1716756042);
        grid.Size = new System.Drawing.Size(863, 344);
        grid.TabIndex = 1;
        grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{gridView});
        grid.Click += new System.EventHandler(OnGridClick);
        grid.DoubleClick += new System.EventHandler(OnGridDoubleClick);
        grid.Enter += new System.EventHandler(OnGridEnter);
        grid.KeyDown += new System.Windows.Forms.KeyEventHandler(OnGridKeyDown);
        gridView.GridControl = grid;
        gridView.Name = StringTable.GetString2(-1716756039);
        gridView.OptionsView.ColumnAutoWidth = false;
        gridView.OptionsView.ShowGroupPanel = false;
        gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(OnGridPopupMenuShowing);
        gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(OnGridSelectionChanged);
        gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(OnGridViewMouseUp);
        bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        bottomPanel.Controls.Add(markDropDown);
        bottomPanel.Controls.Add(pageLabel);
        bottomPanel.Controls.Add(editButton);
        bottomPanel.Controls.Add(rightButtonPanel);
        bottomPanel.Controls.Add(deleteButton);
        bottomPanel.Controls.Add(addButton);
        bottomPanel.Controls.Add(nextButton);
        bottomPanel.Controls.Add(previousButton);
        bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        bottomPanel.Location = new System.Drawing.Point(0, 344);
        bottomPanel.Name = StringTable.GetString2(-1716754861);
        bottomPanel.Size = new System.Drawing.Size(863, 36);
        bottomPanel.TabIndex = 0;
        markDropDown.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716740055));
        markDropDown.Location = new System.Drawing.Point(438, 6);
        markDropDown.Name = StringTable.GetString2(-1716740090);
        markDropDown.Size = new System.Drawing.Size(136, 24);
        markDropDown.TabIndex = 12;
        markDropDown.Text = StringTable.GetString2(-1716740087);
        markDropDown.Click += new System.EventHandler(OnMarkDropDownClick);
        rightButtonPanel.Controls.Add(selectButton);
        rightButtonPanel.Controls.Add(closeButton);
        rightButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
        rightButtonPanel.Location = new System.Drawing.Point(677, 0);
        rightButtonPanel.Name = StringTable.GetString2(-1716762223);
        rightButtonPanel.Size = new System.Drawing.Size(186, 36);
        rightButtonPanel.TabIndex = 5;
        selectButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716739101));
        selectButton.Location = new System.Drawing.Point(6, 6);
        selectButton.Name = StringTable.GetString2(-1716739106);
        selectButton.Size = new System.Drawing.Size(84, 24);
        selectButton.TabIndex = 0;
        selectButton.Text = StringTable.GetString2(-1716739121);
        selectButton.Click += new System.EventHandler(OnSelectClick);
        closeButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716754737));
        closeButton.Location = new System.Drawing.Point(96, 6);
        closeButton.Name = StringTable.GetString2(-1716754758);
        closeButton.Size = new System.Drawing.Size(84, 24);
        closeButton.TabIndex = 1;
        closeButton.Text = StringTable.GetString2(-1716754773);
        closeButton.Click += new System.EventHandler(OnCloseClick);
        deleteButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716755963));
        deleteButton.Location = new System.Drawing.Point(348, 6);
        deleteButton.Name = StringTable.GetString2(-1716765294);
        deleteButton.Size = new System.Drawing.Size(84, 24);
        deleteButton.TabIndex = 4;
        deleteButton.Text = StringTable.GetString2(-1716739149);
        deleteButton.Click += new System.EventHandler(OnDeleteClick);
        addButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716752963));
        addButton.Location = new System.Drawing.Point(168, 6);
        addButton.Name = StringTable.GetString2(-1716752983);
        addButton.Size = new System.Drawing.Size(84, 24);
        addButton.TabIndex = 2;
        addButton.Text = StringTable.GetString2(-1716739162);
        addButton.Click += new System.EventHandler(OnAddClick);
        nextButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716739160));
        nextButton.Location = new System.Drawing.Point(114, 6);
        nextButton.Name = StringTable.GetString2(-1716739199);
        nextButton.Size = new System.Drawing.Size(30, 23);
        nextButton.TabIndex = 1;
        nextButton.Click += new System.EventHandler(OnNextClick);
        previousButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716739216));
        previousButton.Location = new System.Drawing.Point(6, 6);
        previousButton.Name = StringTable.GetString2(-1716739223);
        previousButton.Size = new System.Drawing.Size(30, 23);
        previousButton.TabIndex = 0;
        previousButton.Click += new System.EventHandler(OnPreviousClick);
        gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        gridPanel.Controls.Add(grid);
        gridPanel.Controls.Add(bottomPanel);
        gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        gridPanel.Location = new System.Drawing.Point(0, 93);
        gridPanel.Name = StringTable.GetString2(-1716739240);
        gridPanel.Size = new System.Drawing.Size(863, 380);
        gridPanel.TabIndex = 1;
        mainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        mainPanel.Controls.Add(gridPanel);
        mainPanel.Controls.Add(filterPanel);
        mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        mainPanel.Location = new System.Drawing.Point(0, 0);
        mainPanel.Name = StringTable.GetString2(-1716739276);
        mainPanel.Size = new System.Drawing.Size(863, 473);
        mainPanel.TabIndex = 0;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(863, 473);
        base.Controls.Add(mainPanel);
        base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        base.KeyPreview = true;
        base.Name = StringTable.GetString2(-1717522042);
        base.ShowInTaskbar = false;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717533782);
        this.Load += new System.EventHandler(OnFormLoad);
        this.Shown += new System.EventHandler(OnFormShown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(OnFormKeyDown);
        this.Resize += new System.EventHandler(OnFormResize);
        ((System.ComponentModel.ISupportInitialize)filterPanel).EndInit();
        filterPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dateFromEdit.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateFromEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateToEdit.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateToEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)statusCombo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)scopeCombo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)daysCombo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)sortFieldCombo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)searchText.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)grid).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
        ((System.ComponentModel.ISupportInitialize)bottomPanel).EndInit();
        bottomPanel.ResumeLayout(false);
        rightButtonPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridPanel).EndInit();
        gridPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
        mainPanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
