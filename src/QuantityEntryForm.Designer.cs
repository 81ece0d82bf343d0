public sealed class QuantityEntryForm : DevExpress.XtraEditors.XtraForm {
    private PostgresAccess database;
    
    private LookupService lookupService;
    
    private PriceCalculator2 priceCalculator;
    
    private RecordLookup recordLookup;
    
    private System.Data.DataTable allRows;
    
    private System.Data.DataTable mainRows;
    
    private System.Data.DataTable mainRowsBackup;
    
    private System.Data.DataTable secondRows;
    
    private System.Data.DataTable secondRowsBackup;
    
    private System.Data.DataTable thirdRows;
    
    private System.Data.DataTable thirdRowsBackup;
    
    private System.Data.DataTable detailSource;
    
    private System.Data.DataTable detailBackup;
    
    private System.Data.DataTable detailWorking;
    
    private System.Data.DataTable extraSource;
    
    private System.Data.DataTable extraBackup;
    
    private System.Data.DataTable extraWorking;
    
    private string formKind = string.Empty;
    
    private string documentKey = string.Empty;
    
    private string pricingKey = string.Empty;
    
    private string accountCode = string.Empty;
    
    private string pricingMode = string.Empty;
    
    private decimal pricingFactor;
    
    private decimal quantityMultiplier = decimal.One;
    
    private bool editButtonVisible = true;
    
    private string printNote = string.Empty;
    
    private string extraValue = string.Empty;
    
    private RecordData currentItem = new RecordData();
    
    private bool isNewRow;
    
    private bool readOnlyMode;
    
    private decimal extraAmount;
    
    private decimal grandTotal;
    
    private bool extraReadOnly;
    
    private BeepPlayer.SelectionResult selectionResult;
    
    private int lastRowNumber;
    
    private bool totalsDirty;
    
    private System.ComponentModel.IContainer components;
    
    private DevExpress.XtraGrid.GridControl mainGrid;
    
    private DevExpress.XtraGrid.Views.Grid.GridView mainView;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainSourceColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainStatusColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainAccountColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainDescriptionColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainQuantityColumn;
    
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit mainQuantityEdit;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainUnitColumn;
    
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox mainUnitCombo;
    
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    
    private DevExpress.XtraEditors.SimpleButton okButton;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainDocumentColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainPriceColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainAmountColumn;
    
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit mainPriceEdit;
    
    private DevExpress.XtraEditors.SimpleButton deleteMainButton;
    
    private DevExpress.XtraEditors.SimpleButton detailButton;
    
    private DevExpress.XtraEditors.LabelControl descriptionLabel;
    
    private DevExpress.XtraEditors.TextEdit descriptionEdit;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainTypeColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainCodeColumn;
    
    private DevExpress.XtraEditors.TextEdit totalEdit;
    
    private DevExpress.XtraEditors.LabelControl totalLabel;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainUomColumn;
    
    private DevExpress.XtraEditors.TextEdit extraAmountEdit;
    
    private DevExpress.XtraEditors.LabelControl extraAmountLabel;
    
    private DevExpress.XtraGrid.GridControl secondGrid;
    
    private DevExpress.XtraGrid.Views.Grid.GridView secondView;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondSourceColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondDocumentColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondTypeColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondUomColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondStatusColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondAccountColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondCodeColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondDescriptionColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondQuantityColumn;
    
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit secondQuantityEdit;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondUnitColumn;
    
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox secondUnitCombo;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondPriceColumn;
    
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit secondPriceEdit;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondAmountColumn;
    
    private DevExpress.XtraGrid.GridControl thirdGrid;
    
    private DevExpress.XtraGrid.Views.Grid.GridView thirdView;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdSourceColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdDocumentColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdTypeColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdUomColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdStatusColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdAccountColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdCodeColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdDescriptionColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdQuantityColumn;
    
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit thirdQuantityEdit;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdUnitColumn;
    
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox thirdUnitCombo;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdPriceColumn;
    
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit thirdPriceEdit;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdAmountColumn;
    
    private DevExpress.XtraEditors.SimpleButton deleteSecondButton;
    
    private DevExpress.XtraEditors.SimpleButton deleteThirdButton;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainModeColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondModeColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdModeColumn;
    
    private DevExpress.XtraEditors.SplitContainerControl outerSplit;
    
    private DevExpress.XtraEditors.SplitContainerControl innerSplit;
    
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainExtraColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn secondExtraColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn thirdExtraColumn;
    
    private DevExpress.XtraGrid.Columns.GridColumn mainConversionColumn;
    
    public QuantityEntryForm(System.Data.DataTable rows, System.Data.DataTable detailRows, System.Data.DataTable extraRows, string documentKey, string accountCode, string description, string formKind, string pricingKey, string pricingMode, decimal pricingFactor, decimal quantityMultiplier, string extraValue, bool readOnlyMode = false) {
        this.InitializeComponent();
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.allRows = rows;
        this.detailSource = detailRows;
        this.extraSource = extraRows;
        this.documentKey = documentKey;
        this.formKind = formKind;
        this.descriptionEdit.EditValue = description;
        this.pricingKey = pricingKey;
        this.accountCode = accountCode;
        this.pricingFactor = pricingFactor;
        this.quantityMultiplier = quantityMultiplier;
        this.pricingMode = pricingMode;
        this.extraValue = extraValue;
        this.readOnlyMode = readOnlyMode;
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.recordLookup = new RecordLookup(SharedState.CurrentSession);
        this.ConfigureControls();
        this.CreateModeTable(StringTable.GetString2(-1716773106));
        this.CreateModeTable(StringTable.GetString2(-1716606574));
        this.CreateModeTable(StringTable.GetString2(-1716606568));
        this.LoadRows();
        this.BackupDetailRows();
        this.BackupExtraRows();
    }
    
    public decimal GetGrandTotal() {
        return System.Convert.ToDecimal(this.totalEdit.EditValue);
    }
    
    public void SetEditButtonVisible(bool visible) {
        this.editButtonVisible = visible;
        this.detailButton.Visible = this.editButtonVisible;
    }
    
    public void SetExtraAmount(decimal amount) {
        this.extraAmount = amount;
        this.extraAmountEdit.EditValue = this.extraAmount;
    }
    
    public decimal ReadExtraAmount() {
        this.extraAmount = System.Convert.ToDecimal(this.extraAmountEdit.EditValue);
        return this.extraAmount;
    }
    
    public void SetGrandTotal(decimal total) {
        this.grandTotal = total;
        this.totalEdit.EditValue = this.grandTotal;
    }
    
    public decimal ReadGrandTotal() {
        this.grandTotal = System.Convert.ToDecimal(this.totalEdit.EditValue);
        return this.grandTotal;
    }
    
    public void SetExtraReadOnly(bool readOnly) {
        this.extraReadOnly = readOnly;
        this.extraAmountEdit.Properties.ReadOnly = this.extraReadOnly;
        this.mainPriceColumn.OptionsColumn.ReadOnly = this.extraReadOnly;
    }
    
    public bool IsExtraReadOnly() {
        this.extraReadOnly = this.extraAmountEdit.Properties.ReadOnly;
        return this.extraReadOnly;
    }
    
    public void SetPrintNote(string note) {
        this.printNote = note;
    }
    
    private void ConfigureControls() {
        BeepPlayer.ApplyStyle(this.mainQuantityEdit);
        BeepPlayer.ApplyStyle(this.mainPriceEdit);
        BeepPlayer.ApplyStyle(this.secondQuantityEdit);
        BeepPlayer.ApplyStyle(this.secondPriceEdit);
        BeepPlayer.ApplyStyle(this.thirdQuantityEdit);
        BeepPlayer.ApplyStyle(this.thirdPriceEdit);
        BeepPlayer.FormatAmount(this.mainQuantityColumn);
        BeepPlayer.FormatRateEdit(this.mainPriceColumn);
        BeepPlayer.FormatRateEdit(this.mainAmountColumn);
        BeepPlayer.FormatAmount(this.secondQuantityColumn);
        BeepPlayer.FormatRateEdit(this.secondPriceColumn);
        BeepPlayer.FormatRateEdit(this.secondAmountColumn);
        BeepPlayer.FormatAmount(this.thirdQuantityColumn);
        BeepPlayer.FormatRateEdit(this.thirdPriceColumn);
        BeepPlayer.FormatRateEdit(this.thirdAmountColumn);
        BeepPlayer.FormatAmount(this.totalEdit, true);
        if (this.formKind.Equals(StringTable.GetString2(-1716778858))) {
            this.mainPriceColumn.Visible = false;
            this.mainAmountColumn.Visible = false;
            this.secondPriceColumn.Visible = false;
            this.secondAmountColumn.Visible = false;
            this.thirdPriceColumn.Visible = false;
            this.thirdAmountColumn.Visible = false;
            this.extraAmountLabel.Visible = false;
            this.extraAmountEdit.Visible = false;
        }
        else {
            if ((this.formKind.Equals(StringTable.GetString2(-1716947756)) || this.formKind.Equals(StringTable.GetString2(-1716780433)))) {
                this.extraAmountLabel.Visible = false;
                this.extraAmountEdit.Visible = false;
            }
        }
        this.totalsDirty = false;
        if ((Settings2.aiom == Settings2.AppMode.Basic)) {
            this.outerSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.innerSplit.Visible = false;
        }
        if (this.readOnlyMode) {
            this.mainView.OptionsBehavior.Editable = false;
            this.secondView.OptionsBehavior.Editable = false;
            this.thirdView.OptionsBehavior.Editable = false;
            this.deleteMainButton.Enabled = false;
            this.deleteSecondButton.Enabled = false;
            this.deleteThirdButton.Enabled = false;
            this.detailButton.Enabled = false;
            this.okButton.Enabled = false;
        }
    }
    
    private void SetColumnsFocusable(bool allow, string mode) {
        if (mode.Equals(StringTable.GetString2(-1716773106))) {
            this.mainQuantityColumn.OptionsColumn.AllowFocus = allow;
            this.mainUnitColumn.OptionsColumn.AllowFocus = allow;
            this.mainPriceColumn.OptionsColumn.AllowFocus = allow;
        }
        else {
            if (mode.Equals(StringTable.GetString2(-1716606574))) {
                this.secondQuantityColumn.OptionsColumn.AllowFocus = allow;
                this.secondUnitColumn.OptionsColumn.AllowFocus = allow;
                this.secondPriceColumn.OptionsColumn.AllowFocus = allow;
            }
            else {
                if (mode.Equals(StringTable.GetString2(-1716606568))) {
                    this.thirdQuantityColumn.OptionsColumn.AllowFocus = allow;
                    this.thirdUnitColumn.OptionsColumn.AllowFocus = allow;
                    this.thirdPriceColumn.OptionsColumn.AllowFocus = allow;
                }
            }
        }
    }
    
    private void BackupDetailRows() {
        this.detailBackup = this.detailSource.Copy();
        this.detailWorking = this.detailSource.Copy();
        this.detailSource.Clear();
    }
    
    private void BackupExtraRows() {
        this.extraBackup = this.extraSource.Copy();
        this.extraWorking = this.extraSource.Copy();
        this.extraSource.Clear();
    }
    
    private void CreateModeTable(string mode) {
        if (mode.Equals(StringTable.GetString2(-1716773106))) {
            this.mainRows = null;
            this.mainRows = new System.Data.DataTable(StringTable.GetString2(-1717455476));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716777419));
            this.mainRows.Columns.Add(StringTable.GetString2(-1717117305));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716606064));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716737392));
            this.mainRows.Columns.Add(StringTable.GetString2(-1717455493));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716776633));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716729436));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716603617));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716748054));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716729448));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
            this.mainRows.Columns.Add(StringTable.GetString2(-1716757834));
            this.mainRows.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
            this.mainRowsBackup = this.mainRows.Copy();
        }
        else {
            if (mode.Equals(StringTable.GetString2(-1716606574))) {
                this.secondRows = null;
                this.secondRows = new System.Data.DataTable(StringTable.GetString2(-1717455476));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716777419));
                this.secondRows.Columns.Add(StringTable.GetString2(-1717117305));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716606064));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716737392));
                this.secondRows.Columns.Add(StringTable.GetString2(-1717455493));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716776633));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716729436));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716603617));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716748054));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716729448));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
                this.secondRows.Columns.Add(StringTable.GetString2(-1716757834));
                this.secondRowsBackup = this.secondRows.Copy();
            }
            else {
                if (mode.Equals(StringTable.GetString2(-1716606568))) {
                    this.thirdRows = null;
                    this.thirdRows = new System.Data.DataTable(StringTable.GetString2(-1717455476));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716777419));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1717117305));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716606064));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716737392));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1717455493));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716776633));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716729436));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716603617));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716748054));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716729448));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
                    this.thirdRows.Columns.Add(StringTable.GetString2(-1716757834));
                    this.thirdRowsBackup = this.thirdRows.Copy();
                }
            }
        }
    }
    
    private void LoadRows() {
        int importedCount = 0;
        int rowNumber = 0;
        for (int i = 0; (i < this.allRows.Rows.Count); i = (i + 1)) {
            System.Data.DataRow dr = this.allRows.Rows[i];
            if (BeepPlayer.ToText(dr[StringTable.GetString2(-1717117305)]).Equals(this.documentKey)) {
                if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716773106))) {
                    rowNumber = System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)])));
                    this.mainRows.ImportRow(dr);
                    this.mainRowsBackup.ImportRow(dr);
                    importedCount = (importedCount + 1);
                    if ((rowNumber > this.lastRowNumber)) {
                        this.lastRowNumber = rowNumber;
                    }
                }
                else {
                    if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716606574))) {
                        rowNumber = System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)])));
                        this.secondRows.ImportRow(dr);
                        this.secondRowsBackup.ImportRow(dr);
                        importedCount = (importedCount + 1);
                        if ((rowNumber > this.lastRowNumber)) {
                            this.lastRowNumber = rowNumber;
                        }
                    }
                    else {
                        if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716606568))) {
                            rowNumber = System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)])));
                            this.thirdRows.ImportRow(dr);
                            this.thirdRowsBackup.ImportRow(dr);
                            importedCount = (importedCount + 1);
                            if ((rowNumber > this.lastRowNumber)) {
                                this.lastRowNumber = rowNumber;
                            }
                        }
                    }
                }
            }
        }
        for (int i = 0; (i < importedCount); i = (i + 1)) {
            BeepPlayer.DeleteRowByValue(this.allRows, StringTable.GetString2(-1717117305), this.documentKey);
        }
        this.mainGrid.DataSource = this.mainRows;
        this.secondGrid.DataSource = this.secondRows;
        this.thirdGrid.DataSource = this.thirdRows;
        this.UpdateTotals();
    }
    
    private void CommitRows() {
        if (((this.mainRows == null) 
                    && ((this.secondRows == null) 
                    && (this.thirdRows == null)))) {
            return;
        }
        foreach (System.Data.DataRow it in this.mainRows.Rows) {
            this.allRows.ImportRow(it);
        }
        foreach (System.Data.DataRow it in this.secondRows.Rows) {
            this.allRows.ImportRow(it);
        }
        foreach (System.Data.DataRow it in this.thirdRows.Rows) {
            this.allRows.ImportRow(it);
        }
        foreach (System.Data.DataRow it in this.detailWorking.Rows) {
            this.detailSource.ImportRow(it);
        }
        foreach (System.Data.DataRow it in this.extraWorking.Rows) {
            this.extraSource.ImportRow(it);
        }
    }
    
    private void RestoreRows() {
        if (((this.mainRowsBackup == null) 
                    && ((this.secondRowsBackup == null) 
                    && (this.thirdRowsBackup == null)))) {
            return;
        }
        foreach (System.Data.DataRow it in this.mainRowsBackup.Rows) {
            this.allRows.ImportRow(it);
        }
        foreach (System.Data.DataRow it in this.secondRowsBackup.Rows) {
            this.allRows.ImportRow(it);
        }
        foreach (System.Data.DataRow it in this.thirdRowsBackup.Rows) {
            this.allRows.ImportRow(it);
        }
        foreach (System.Data.DataRow it in this.detailBackup.Rows) {
            this.detailSource.ImportRow(it);
        }
        foreach (System.Data.DataRow it in this.extraBackup.Rows) {
            this.extraSource.ImportRow(it);
        }
    }
    
    private decimal CalculateAmount(decimal quantity, decimal price, decimal discount1, decimal discount2, decimal discount3, decimal discount4) {
        decimal amount = default(decimal);
        amount = ((price 
                    - ((discount1 / new decimal(100)) * price)) 
                    * quantity);
        if ((discount2 > decimal.Zero)) {
            amount = (amount - ((discount2 / new decimal(100)) * amount));
        }
        if ((discount3 > decimal.Zero)) {
            amount = (amount - ((discount3 / new decimal(100)) * amount));
        }
        if ((discount4 > decimal.Zero)) {
            amount = (amount - ((discount4 / new decimal(100)) * amount));
        }
        return System.Math.Round(amount, Settings2.DecimalPlaces);
    }
    
    private void UpdateTotals() {
        decimal total = default(decimal);
        foreach (System.Data.DataRow it in this.mainRows.Rows) {
            total = (total + BeepPlayer.ToDecimal(it[StringTable.GetString2(-1716738430)]));
        }
        foreach (System.Data.DataRow it in this.secondRows.Rows) {
            total = (total + BeepPlayer.ToDecimal(it[StringTable.GetString2(-1716738430)]));
        }
        foreach (System.Data.DataRow it in this.thirdRows.Rows) {
            total = (total + BeepPlayer.ToDecimal(it[StringTable.GetString2(-1716738430)]));
        }
        this.totalEdit.EditValue = total;
    }
    
    private void CancelButton_Click(object sender, System.EventArgs e) {
        this.selectionResult = BeepPlayer.SelectionResult.Cancel;
        this.Close();
    }
    
    private void Form_Load(object sender, System.EventArgs e) {
        this.detailButton.Visible = this.editButtonVisible;
    }
    
    private void OkButton_Click(object sender, System.EventArgs e) {
        this.selectionResult = BeepPlayer.SelectionResult.Ok;
        this.Close();
    }
    
    private void MainView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string itemType = string.Empty;
        try {
            rowHandle = this.mainView.GetSelectedRows()[0];
            itemCode = this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
            itemType = this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
        }
        catch (System.Exception) {
        }
        if ((rowHandle < 0)) {
            this.mainCodeColumn.OptionsColumn.AllowEdit = true;
        }
        else {
            this.mainCodeColumn.OptionsColumn.AllowEdit = false;
        }
        if (this.totalsDirty) {
            this.UpdateTotals();
            this.totalsDirty = false;
        }
        if (itemCode.Equals(string.Empty)) {
            this.detailButton.Enabled = false;
            return;
        }
        if (itemType.Equals(StringTable.GetString2(-1716767659))) {
            this.detailButton.Enabled = true;
        }
        else {
            this.detailButton.Enabled = false;
        }
        this.mainCodeColumn.OptionsColumn.AllowEdit = false;
        this.lookupService.FillRepositoryComboFromQuery(this.mainUnitCombo, itemCode);
    }
    
    private void MainView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
        string focusedField = string.Empty;
        string enteredCode = string.Empty;
        string itemCode = string.Empty;
        string itemName = string.Empty;
        string description = string.Empty;
        string unitCode = string.Empty;
        decimal taxValue = default(decimal);
        string itemType = string.Empty;
        string uom = string.Empty;
        int result;
        try {
            focusedField = this.mainView.FocusedColumn.FieldName;
        }
        catch (System.Exception) {
        }
        if (focusedField.Equals(StringTable.GetString2(-1716603617))) {
            try {
                enteredCode = e.Value.ToString().Trim();
            }
            catch (System.Exception) {
            }
            if (enteredCode.Equals(string.Empty)) {
                return;
            }
            if (!this.isNewRow) {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                return;
            }
            result = this.recordLookup.LoadItemByFlags(enteredCode, true, false, ref itemCode, ref itemName, ref description, ref unitCode, ref taxValue, ref itemType, ref uom);
            if (((result == 0) 
                        || (result == 1))) {
                this.currentItem.SetName(itemCode);
                this.currentItem.SetCode(itemName);
                this.currentItem.SetReference(description);
                this.currentItem.SetCategory(unitCode);
                this.currentItem.SetStatus(itemType);
                this.currentItem.SetTax(taxValue);
                this.currentItem.SetDescription(uom);
                if ((result == 0)) {
                    e.Value = itemCode;
                }
                else {
                    e.Value = itemCode;
                }
                return;
            }
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            e.ErrorText = DataValidationHelpers.StringText02;
            e.Value = null;
            e.Valid = false;
        }
    }
    
    private void MainView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
        decimal quantity = default(decimal);
        decimal price = default(decimal);
        string itemCode;
        decimal discountValue = default(decimal);
        string status;
        string rowDocument;
        string rowId;
        decimal totalQuantity;
        string itemType;
        decimal conversion = default(decimal);
        itemType = string.Empty;
        status = string.Empty;
        itemCode = string.Empty;
        rowDocument = string.Empty;
        rowId = string.Empty;
        try {
            quantity = System.Convert.ToDecimal(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            price = System.Convert.ToDecimal(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
            discountValue = System.Convert.ToDecimal(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
            itemType = System.Convert.ToString(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
            itemCode = System.Convert.ToString(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
            rowDocument = System.Convert.ToString(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717117305)));
            rowId = System.Convert.ToString(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            status = System.Convert.ToString(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
            conversion = System.Convert.ToDecimal(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462)));
        }
        catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            DevExpress.XtraGrid.Columns.GridColumn accountColumn = this.mainView.Columns[StringTable.GetString2(-1716729436)];
            e.Valid = false;
            this.mainView.SetColumnError(accountColumn, DataValidationHelpers.StringText02);
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
        }
        if (itemType.Equals(StringTable.GetString2(-1716767659))) {
            quantity = System.Math.Floor(quantity);
            if (this.isNewRow) {
                totalQuantity = (conversion * quantity);
                decimal unitCost = this.priceCalculator.CalculateUnitPrice(price, totalQuantity);
                if (this.formKind.Equals(StringTable.GetString2(-1716777999))) {
                    CodeEntryForm codeForm = new CodeEntryForm(itemCode, rowDocument, rowId, totalQuantity, this.formKind, status, unitCost, this.detailWorking);
                    codeForm.SetRangeMode(true);
                    codeForm.ShowDialog();
                }
                else {
                    ItemEditorForm itemEditor = new ItemEditorForm(itemCode, rowDocument, rowId, this.descriptionEdit.Text, totalQuantity, this.formKind, status, this.detailWorking, this.extraWorking);
                    itemEditor.SetUseSecondKey(true);
                    itemEditor.SetCustomTitle(this.printNote);
                    itemEditor.ShowDialog();
                }
            }
        }
        quantity = System.Math.Abs(quantity);
        price = System.Math.Abs(price);
        discountValue = System.Math.Abs(discountValue);
        this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
        this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
        this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discountValue);
        this.SetColumnsFocusable(true, StringTable.GetString2(-1716773106));
        if ((e.RowHandle < 0)) {
            this.mainCodeColumn.OptionsColumn.AllowEdit = true;
        }
        this.isNewRow = false;
    }
    
    private void MainView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e) {
        string focusedColumn = string.Empty;
        focusedColumn = this.mainView.FocusedColumn.FieldName;
        if ((e.RowHandle < 0)) {
            if (!this.isNewRow) {
                if (focusedColumn.Equals(StringTable.GetString2(-1716603617))) {
                    this.SetColumnsFocusable(false, StringTable.GetString2(-1716773106));
                }
                this.isNewRow = true;
            }
        }
        else {
            this.isNewRow = false;
        }
    }
    
    private void MainView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e) {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    
    private void MainView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        decimal price, quantity;
        string unitCode, itemCode, status;
        decimal amount;
        string description, itemType, uom;
        object newValue = e.Value;
        quantity = default(decimal);
        price = default(decimal);
        amount = default(decimal);
        decimal conversion = default(decimal);
        description = string.Empty;
        unitCode = string.Empty;
        itemCode = string.Empty;
        itemType = string.Empty;
        status = string.Empty;
        uom = string.Empty;
        int existingNumber = -1;
        try {
            status = this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (System.Exception) {
        }
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617))) {
            itemCode = this.currentItem.GetName();
            description = this.currentItem.GetReference();
            unitCode = this.currentItem.GetCategory();
            itemType = this.currentItem.GetStatus();
            price = this.currentItem.GetTax();
            uom = this.currentItem.GetDescription();
            this.currentItem.ResetValues();
            quantity = decimal.One;
            try {
                quantity = System.Convert.ToDecimal(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
                existingNumber = System.Convert.ToInt32(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
            }
            catch (System.Exception) {
            }
            price = this.priceCalculator.GetBasePrice(itemCode, unitCode, Settings2.BaseCurrency, decimal.One);
            conversion = this.priceCalculator.ConvertToBaseUnits(itemCode, unitCode, decimal.One);
            string rowId = string.Empty;
            if ((existingNumber <= 0)) {
                this.lastRowNumber = (this.lastRowNumber + 1);
                rowId = (StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + this.lastRowNumber.ToString());
                if (status.Equals(string.Empty)) {
                    this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }
                if (status.Equals(string.Empty)) {
                    this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717455493), this.extraValue);
                }
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), rowId);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717117305), this.documentKey);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436), this.accountCode);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), description);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unitCode);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), 0);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), 0);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), 0);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), 0);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), 0);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemType);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), uom);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716773106));
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), conversion);
                this.mainCodeColumn.OptionsColumn.AllowEdit = false;
            }
            else {
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), description);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unitCode);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), 0);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), 0);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), 0);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), 0);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), 0);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemType);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), uom);
                this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716773106));
            }
            this.lookupService.FillRepositoryComboFromQuery(this.mainUnitCombo, itemCode);
        }
        else {
            if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397))) {
                try {
                    itemCode = this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
                    unitCode = this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
                    quantity = System.Math.Abs(System.Convert.ToDecimal(newValue));
                    price = System.Convert.ToDecimal(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
                    amount = this.CalculateAmount(quantity, price, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero);
                    this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                    this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
                    if (!status.Equals(StringTable.GetString2(-1716734726))) {
                        this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                    }
                }
                catch (System.Exception) {
                }
            }
            else {
                if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579))) {
                    try {
                        price = System.Math.Abs(System.Convert.ToDecimal(newValue));
                        quantity = System.Math.Abs(System.Convert.ToDecimal(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                        amount = this.CalculateAmount(quantity, price, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero);
                        this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
                        if (!status.Equals(StringTable.GetString2(-1716734726))) {
                            this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                        }
                    }
                    catch (System.Exception) {
                    }
                }
            }
        }
        this.UpdateTotals();
        this.totalsDirty = true;
    }
    
    private void MainView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        string itemCode = string.Empty;
        string unitCode = string.Empty;
        string focusedField = string.Empty;
        decimal price = default(decimal);
        try {
            itemCode = System.Convert.ToString(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
            System.Convert.ToDecimal(this.mainView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            focusedField = e.Column == this.mainView.FocusedColumn ? e.Column.FieldName : string.Empty;
        }
        catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            return;
        }
        if (focusedField.Equals(StringTable.GetString2(-1716729448))) {
            unitCode = e.Value.ToString();
            price = this.priceCalculator.GetBasePrice(itemCode, unitCode, Settings2.BaseCurrency, decimal.One);
            this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
            decimal conversion = this.priceCalculator.ConvertToBaseUnits(itemCode, unitCode, decimal.One);
            this.mainView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), conversion);
        }
    }
    
    private void MainView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
        this.UpdateTotals();
    }
    
    private void DeleteMainButton_Click(object sender, System.EventArgs e) {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string rowId = string.Empty;
        try {
            rowHandle = this.mainView.GetSelectedRows()[0];
            itemCode = this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
            rowId = this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            return;
        }
        if ((System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), itemCode), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) 
                    == System.Windows.Forms.DialogResult.Yes)) {
            this.mainView.DeleteRow(rowHandle);
            DataValidationHelpers.DeleteRowsWithValueInColumn(this.detailWorking, rowId, StringTable.GetString2(-1717118314));
            DataValidationHelpers.DeleteRowsWithValueInColumn(this.extraWorking, rowId, StringTable.GetString2(-1717118314));
            this.UpdateTotals();
        }
    }
    
    private void DetailButton_Click(object sender, System.EventArgs e) {
        int rowHandle = -1;
        decimal totalQuantity;
        string itemCode = string.Empty;
        string status;
        string rowDocument;
        string rowId;
        string itemType = string.Empty;
        status = string.Empty;
        rowDocument = string.Empty;
        rowId = string.Empty;
        decimal quantity;
        quantity = default(decimal);
        decimal conversion;
        conversion = default(decimal);
        decimal price;
        price = default(decimal);
        try {
            rowHandle = this.mainView.GetSelectedRows()[0];
            itemCode = this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
            rowDocument = this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717117305)).ToString();
            rowId = this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            itemType = this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            quantity = System.Convert.ToDecimal(this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397)));
            status = this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            price = ((decimal)(this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579))));
            conversion = ((decimal)(this.mainView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462))));
        }
        catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        if (itemType.Equals(StringTable.GetString2(-1716767579))) {
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        totalQuantity = (conversion * quantity);
        totalQuantity = (totalQuantity * this.quantityMultiplier);
        decimal unitCost;
        unitCost = this.priceCalculator.CalculateUnitPrice(price, totalQuantity);
        if (this.formKind.Equals(StringTable.GetString2(-1716777999))) {
            CodeEntryForm codeForm;
            codeForm = new CodeEntryForm(itemCode, rowDocument, rowId, totalQuantity, this.formKind, status, unitCost, this.detailWorking);
            codeForm.SetRangeMode(true);
            codeForm.ShowDialog();
            return;
        }
        ItemEditorForm itemEditor;
        itemEditor = new ItemEditorForm(itemCode, rowDocument, rowId, this.descriptionEdit.Text, totalQuantity, this.formKind, status, this.detailWorking, this.extraWorking);
        itemEditor.SetUseSecondKey(true);
        itemEditor.SetCustomTitle(this.printNote);
        itemEditor.ShowDialog();
    }
    
    private void MainGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if ((e.KeyCode == System.Windows.Forms.Keys.Delete)) {
            this.DeleteMainButton_Click(null, null);
        }
    }
    
    private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if ((e.KeyCode == System.Windows.Forms.Keys.Enter)) {
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }
    
    private void MainGrid_Enter(object sender, System.EventArgs e) {
        this.KeyPreview = false;
    }
    
    private void MainGrid_Leave(object sender, System.EventArgs e) {
        this.KeyPreview = true;
        if (this.totalsDirty) {
            this.UpdateTotals();
            this.totalsDirty = false;
        }
    }
    
    private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
        if ((this.selectionResult == BeepPlayer.SelectionResult.Ok)) {
            if ((!LocaleAliasTable.ResolveAlias(this.formKind).Equals(FormKinds.aala) && (this.CheckDetailCounts() == 1))) {
                e.Cancel = true;
                return;
            }
            this.CommitRows();
        }
        else {
            this.RestoreRows();
        }
    }
    
    private int CountDetailRows(string rowId) {
        int count = 0;
        foreach (System.Data.DataRow it in this.detailWorking.Rows) {
            if (BeepPlayer.ToText(it[StringTable.GetString2(-1717118314)]).Equals(rowId)) {
                count = (count + 1);
            }
        }
        return count;
    }
    
    private int CheckDetailCounts() {
        string message;
        int result;
        string itemCode = string.Empty;
        message = string.Empty;
        int detailCount;
        int missingCount;
        decimal conversion;
        missingCount = 0;
        detailCount = 0;
        result = 0;
        if ((this.mainRows == null)) {
            return 0;
        }
        message = StringTable.GetString2(-1717061197);
        foreach (System.Data.DataRow it in this.mainRows.Rows) {
            if (BeepPlayer.ToText(it[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659))) {
                int quantity;
                quantity = BeepPlayer.ToInt(it[StringTable.GetString2(-1716760397)]);
                itemCode = BeepPlayer.ToText(it[StringTable.GetString2(-1716603617)]);
                detailCount = this.CountDetailRows(BeepPlayer.ToText(it[StringTable.GetString2(-1716777419)]));
                conversion = BeepPlayer.ToDecimal(it[StringTable.GetString2(-1717063462)]);
                if ((((quantity * System.Convert.ToInt32(conversion)) * System.Convert.ToInt32(this.quantityMultiplier)) > detailCount)) {
                    message = (message + StringTable.GetString2(-1716988913) + itemCode + StringTable.GetString2(-1716771662) 
                                + BeepPlayer.ToText(it[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262));
                    missingCount = (missingCount + 1);
                }
            }
        }
        message = (message + StringTable.GetString2(-1717061255));
        if ((missingCount > 0)) {
            System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            result = 1;
        }
        return result;
    }
    
    private void MainView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }
    
    private void SecondGrid_Enter(object sender, System.EventArgs e) {
        this.KeyPreview = false;
    }
    
    private void SecondGrid_Leave(object sender, System.EventArgs e) {
        this.KeyPreview = true;
        if (this.totalsDirty) {
            this.UpdateTotals();
            this.totalsDirty = false;
        }
    }
    
    private void SecondGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if ((e.KeyCode == System.Windows.Forms.Keys.Delete)) {
            this.DeleteSecondButton_Click(null, null);
        }
    }
    
    private void ThirdGrid_Enter(object sender, System.EventArgs e) {
        this.KeyPreview = false;
    }
    
    private void ThirdGrid_Leave(object sender, System.EventArgs e) {
        this.KeyPreview = true;
        if (this.totalsDirty) {
            this.UpdateTotals();
            this.totalsDirty = false;
        }
    }
    
    private void ThirdGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if ((e.KeyCode == System.Windows.Forms.Keys.Delete)) {
            this.DeleteThirdButton_Click(null, null);
        }
    }
    
    private void DeleteSecondButton_Click(object sender, System.EventArgs e) {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string rowId = string.Empty;
        try {
            rowHandle = this.secondView.GetSelectedRows()[0];
            itemCode = this.secondView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
            rowId = this.secondView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            return;
        }
        if ((System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), itemCode), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) 
                    == System.Windows.Forms.DialogResult.Yes)) {
            this.secondView.DeleteRow(rowHandle);
            DataValidationHelpers.DeleteRowsWithValueInColumn(this.detailWorking, rowId, StringTable.GetString2(-1717118314));
            DataValidationHelpers.DeleteRowsWithValueInColumn(this.extraWorking, rowId, StringTable.GetString2(-1717118314));
            this.UpdateTotals();
        }
    }
    
    private void DeleteThirdButton_Click(object sender, System.EventArgs e) {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string rowId = string.Empty;
        try {
            rowHandle = this.thirdView.GetSelectedRows()[0];
            itemCode = this.thirdView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
            rowId = this.thirdView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            return;
        }
        if ((System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), itemCode), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) 
                    == System.Windows.Forms.DialogResult.Yes)) {
            this.thirdView.DeleteRow(rowHandle);
            DataValidationHelpers.DeleteRowsWithValueInColumn(this.detailWorking, rowId, StringTable.GetString2(-1717118314));
            DataValidationHelpers.DeleteRowsWithValueInColumn(this.extraWorking, rowId, StringTable.GetString2(-1717118314));
            this.UpdateTotals();
        }
    }
    
    private void SecondView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e) {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    
    private void SecondView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
        this.UpdateTotals();
    }
    
    private void SecondView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
        decimal quantity = default(decimal);
        string itemCode;
        decimal price = default(decimal);
        decimal discountValue = default(decimal);
        string status;
        string unitCode;
        string rowDocument;
        string rowId;
        decimal totalQuantity = default(decimal);
        string itemType = string.Empty;
        status = string.Empty;
        unitCode = string.Empty;
        itemCode = string.Empty;
        rowDocument = string.Empty;
        rowId = string.Empty;
        try {
            quantity = System.Convert.ToDecimal(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            price = System.Convert.ToDecimal(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
            discountValue = System.Convert.ToDecimal(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
            itemType = System.Convert.ToString(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
            itemCode = System.Convert.ToString(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
            unitCode = System.Convert.ToString(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
            rowDocument = System.Convert.ToString(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717117305)));
            rowId = System.Convert.ToString(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            status = System.Convert.ToString(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
        }
        catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            DevExpress.XtraGrid.Columns.GridColumn accountColumn = this.secondView.Columns[StringTable.GetString2(-1716729436)];
            e.Valid = false;
            this.secondView.SetColumnError(accountColumn, DataValidationHelpers.StringText02);
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
        }
        if (itemType.Equals(StringTable.GetString2(-1716767659))) {
            quantity = System.Math.Floor(quantity);
            if (this.isNewRow) {
                totalQuantity = this.priceCalculator.ConvertToBaseUnits(itemCode, unitCode, quantity);
                decimal unitPrice = this.priceCalculator.GetUnitPrice(itemCode, unitCode);
                decimal unitCost = this.priceCalculator.CalculateUnitPrice(price, unitPrice);
                if (this.formKind.Equals(StringTable.GetString2(-1716777999))) {
                    CodeEntryForm codeForm = new CodeEntryForm(itemCode, rowDocument, rowId, totalQuantity, this.formKind, status, unitCost, this.detailWorking);
                    codeForm.SetRangeMode(true);
                    codeForm.ShowDialog();
                }
                else {
                    ItemEditorForm itemEditor = new ItemEditorForm(itemCode, rowDocument, rowId, this.descriptionEdit.Text, totalQuantity, this.formKind, status, this.detailWorking, this.extraWorking);
                    itemEditor.SetUseSecondKey(true);
                    itemEditor.SetCustomTitle(this.printNote);
                    itemEditor.ShowDialog();
                }
            }
        }
        quantity = System.Math.Abs(quantity);
        price = System.Math.Abs(price);
        discountValue = System.Math.Abs(discountValue);
        this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
        this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
        this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discountValue);
        this.SetColumnsFocusable(true, StringTable.GetString2(-1716606574));
        if ((e.RowHandle < 0)) {
            this.mainCodeColumn.OptionsColumn.AllowEdit = true;
        }
        this.isNewRow = false;
    }
    
    private void SecondView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }
    
    private void SecondView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e) {
        string focusedColumn = string.Empty;
        focusedColumn = this.secondView.FocusedColumn.FieldName;
        if ((e.RowHandle < 0)) {
            if (!this.isNewRow) {
                if (focusedColumn.Equals(StringTable.GetString2(-1716603617))) {
                    this.SetColumnsFocusable(false, StringTable.GetString2(-1716606574));
                }
                this.isNewRow = true;
            }
        }
        else {
            this.isNewRow = false;
        }
    }
    
    private void SecondView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
        string focusedField = string.Empty;
        string enteredCode = string.Empty;
        string itemCode = string.Empty;
        string itemName = string.Empty;
        string description = string.Empty;
        string unitCode = string.Empty;
        decimal taxValue = default(decimal);
        string itemType = string.Empty;
        string uom = string.Empty;
        int result;
        try {
            focusedField = this.secondView.FocusedColumn.FieldName;
        }
        catch (System.Exception) {
        }
        if (focusedField.Equals(StringTable.GetString2(-1716603617))) {
            try {
                enteredCode = e.Value.ToString().Trim();
            }
            catch (System.Exception) {
            }
            if (enteredCode.Equals(string.Empty)) {
                return;
            }
            if (!this.isNewRow) {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                return;
            }
            result = this.recordLookup.LoadLookupByKey(enteredCode, StringTable.GetString2(-1716753175), ref itemCode, ref itemName, ref description, ref unitCode, ref taxValue, ref itemType, ref uom);
            if (((result == 0) 
                        || (result == 1))) {
                this.currentItem.SetName(itemCode);
                this.currentItem.SetCode(itemName);
                this.currentItem.SetReference(description);
                this.currentItem.SetCategory(unitCode);
                this.currentItem.SetStatus(itemType);
                this.currentItem.SetTax(taxValue);
                this.currentItem.SetDescription(uom);
                if ((result == 0)) {
                    e.Value = itemCode;
                }
                else {
                    e.Value = itemCode;
                }
                return;
            }
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            e.ErrorText = DataValidationHelpers.StringText02;
            e.Value = null;
            e.Valid = false;
        }
    }
    
    private void SecondView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        decimal quantity, price;
        string unitCode, itemCode, status;
        decimal amount;
        string description, itemType, uom;
        object newValue = e.Value;
        quantity = default(decimal);
        price = default(decimal);
        amount = default(decimal);
        description = string.Empty;
        unitCode = string.Empty;
        itemCode = string.Empty;
        itemType = string.Empty;
        status = string.Empty;
        uom = string.Empty;
        int existingNumber = -1;
        try {
            status = this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (System.Exception) {
        }
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617))) {
            itemCode = this.currentItem.GetName();
            description = this.currentItem.GetReference();
            unitCode = this.currentItem.GetCategory();
            itemType = this.currentItem.GetStatus();
            price = this.currentItem.GetTax();
            uom = this.currentItem.GetDescription();
            this.currentItem.ResetValues();
            quantity = decimal.One;
            try {
                quantity = System.Convert.ToDecimal(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
                existingNumber = System.Convert.ToInt32(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
            }
            catch (System.Exception) {
            }
            string rowId = string.Empty;
            if ((existingNumber <= 0)) {
                this.lastRowNumber = (this.lastRowNumber + 1);
                rowId = (StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + this.lastRowNumber.ToString());
                if (status.Equals(string.Empty)) {
                    this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), rowId);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717117305), this.documentKey);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436), this.accountCode);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), description);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unitCode);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), 0);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), 0);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), 0);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), 0);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), 0);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemType);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), uom);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716606574));
                this.mainCodeColumn.OptionsColumn.AllowEdit = false;
            }
            else {
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), description);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unitCode);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), 0);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), 0);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), 0);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), 0);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), 0);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemType);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), uom);
                this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716606574));
            }
            this.lookupService.FillRepositoryComboFromQuery(this.secondUnitCombo, itemCode);
        }
        else {
            if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397))) {
                try {
                    itemCode = this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
                    unitCode = this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
                    quantity = System.Math.Abs(System.Convert.ToDecimal(newValue));
                    price = System.Convert.ToDecimal(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
                    amount = this.CalculateAmount(quantity, price, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero);
                    this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                    this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
                    if (!status.Equals(StringTable.GetString2(-1716734726))) {
                        this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                    }
                }
                catch (System.Exception) {
                }
            }
            else {
                if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579))) {
                    try {
                        price = System.Math.Abs(System.Convert.ToDecimal(newValue));
                        quantity = System.Math.Abs(System.Convert.ToDecimal(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                        amount = this.CalculateAmount(quantity, price, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero);
                        this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
                        if (!status.Equals(StringTable.GetString2(-1716734726))) {
                            this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                        }
                    }
                    catch (System.Exception) {
                    }
                }
            }
        }
        this.UpdateTotals();
        this.totalsDirty = true;
    }
    
    private void SecondView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        string itemCode = string.Empty;
        string unitCode = string.Empty;
        string focusedField = string.Empty;
        decimal price = default(decimal);
        decimal quantity = default(decimal);
        try {
            itemCode = System.Convert.ToString(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
            quantity = System.Convert.ToDecimal(this.secondView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            focusedField = e.Column == this.secondView.FocusedColumn ? e.Column.FieldName : string.Empty;
        }
        catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            return;
        }
        if (focusedField.Equals(StringTable.GetString2(-1716729448))) {
            unitCode = e.Value.ToString();
            price = this.priceCalculator.GetPrice(itemCode, this.pricingKey, unitCode, quantity, this.pricingMode, this.pricingFactor);
            this.secondView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
        }
    }
    
    private void SecondView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
        int rowHandle = -1;
        string itemCode = string.Empty;
        try {
            rowHandle = this.secondView.GetSelectedRows()[0];
            itemCode = this.secondView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
        }
        catch (System.Exception) {
        }
        if ((rowHandle < 0)) {
            this.secondCodeColumn.OptionsColumn.AllowEdit = true;
        }
        else {
            this.secondCodeColumn.OptionsColumn.AllowEdit = false;
        }
        if (this.totalsDirty) {
            this.UpdateTotals();
            this.totalsDirty = false;
        }
        this.mainCodeColumn.OptionsColumn.AllowEdit = false;
        this.lookupService.FillRepositoryComboFromQuery(this.secondUnitCombo, itemCode);
    }
    
    private void ThirdView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e) {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    
    private void ThirdView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
        this.UpdateTotals();
    }
    
    private void ThirdView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
        decimal quantity = default(decimal);
        string itemCode;
        decimal price = default(decimal);
        decimal discountValue = default(decimal);
        string status;
        string unitCode;
        string rowDocument;
        string rowId;
        decimal totalQuantity = default(decimal);
        string itemType = string.Empty;
        status = string.Empty;
        unitCode = string.Empty;
        itemCode = string.Empty;
        rowDocument = string.Empty;
        rowId = string.Empty;
        try {
            quantity = System.Convert.ToDecimal(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            price = System.Convert.ToDecimal(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
            discountValue = System.Convert.ToDecimal(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
            itemType = System.Convert.ToString(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
            itemCode = System.Convert.ToString(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
            unitCode = System.Convert.ToString(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
            rowDocument = System.Convert.ToString(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717117305)));
            rowId = System.Convert.ToString(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            status = System.Convert.ToString(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
        }
        catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            DevExpress.XtraGrid.Columns.GridColumn accountColumn = this.thirdView.Columns[StringTable.GetString2(-1716729436)];
            e.Valid = false;
            this.thirdView.SetColumnError(accountColumn, DataValidationHelpers.StringText02);
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
        }
        if (itemType.Equals(StringTable.GetString2(-1716767659))) {
            quantity = System.Math.Floor(quantity);
            if (this.isNewRow) {
                totalQuantity = this.priceCalculator.ConvertToBaseUnits(itemCode, unitCode, quantity);
                decimal unitPrice = this.priceCalculator.GetUnitPrice(itemCode, unitCode);
                decimal unitCost = this.priceCalculator.CalculateUnitPrice(price, unitPrice);
                if (this.formKind.Equals(StringTable.GetString2(-1716777999))) {
                    CodeEntryForm codeForm = new CodeEntryForm(itemCode, rowDocument, rowId, totalQuantity, this.formKind, status, unitCost, this.detailWorking);
                    codeForm.SetRangeMode(true);
                    codeForm.ShowDialog();
                }
                else {
                    ItemEditorForm itemEditor = new ItemEditorForm(itemCode, rowDocument, rowId, this.descriptionEdit.Text, totalQuantity, this.formKind, status, this.detailWorking, this.extraWorking);
                    itemEditor.SetUseSecondKey(true);
                    itemEditor.SetCustomTitle(this.printNote);
                    itemEditor.ShowDialog();
                }
            }
        }
        quantity = System.Math.Abs(quantity);
        price = System.Math.Abs(price);
        discountValue = System.Math.Abs(discountValue);
        this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
        this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
        this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discountValue);
        this.SetColumnsFocusable(true, StringTable.GetString2(-1716606568));
        if ((e.RowHandle < 0)) {
            this.mainCodeColumn.OptionsColumn.AllowEdit = true;
        }
        this.isNewRow = false;
    }
    
    private void ThirdView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }
    
    private void ThirdView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e) {
        string focusedColumn = string.Empty;
        focusedColumn = this.thirdView.FocusedColumn.FieldName;
        if ((e.RowHandle < 0)) {
            if (!this.isNewRow) {
                if (focusedColumn.Equals(StringTable.GetString2(-1716603617))) {
                    this.SetColumnsFocusable(false, StringTable.GetString2(-1716606568));
                }
                this.isNewRow = true;
            }
        }
        else {
            this.isNewRow = false;
        }
    }
    
    private void ThirdView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
        string focusedField = string.Empty;
        string enteredCode = string.Empty;
        string itemCode = string.Empty;
        string itemName = string.Empty;
        string description = string.Empty;
        string unitCode = string.Empty;
        decimal taxValue = default(decimal);
        string itemType = string.Empty;
        string uom = string.Empty;
        int result;
        try {
            focusedField = this.thirdView.FocusedColumn.FieldName;
        }
        catch (System.Exception) {
        }
        if (focusedField.Equals(StringTable.GetString2(-1716603617))) {
            try {
                enteredCode = e.Value.ToString().Trim();
            }
            catch (System.Exception) {
            }
            if (enteredCode.Equals(string.Empty)) {
                return;
            }
            if (!this.isNewRow) {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                return;
            }
            result = this.recordLookup.LoadLookupByKey(enteredCode, StringTable.GetString2(-1716753175), ref itemCode, ref itemName, ref description, ref unitCode, ref taxValue, ref itemType, ref uom);
            if (((result == 0) 
                        || (result == 1))) {
                this.currentItem.SetName(itemCode);
                this.currentItem.SetCode(itemName);
                this.currentItem.SetReference(description);
                this.currentItem.SetCategory(unitCode);
                this.currentItem.SetStatus(itemType);
                this.currentItem.SetTax(taxValue);
                this.currentItem.SetDescription(uom);
                if ((result == 0)) {
                    e.Value = itemCode;
                }
                else {
                    e.Value = itemCode;
                }
                return;
            }
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            e.ErrorText = DataValidationHelpers.StringText02;
            e.Value = null;
            e.Valid = false;
        }
    }
    
    private void ThirdView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        decimal quantity, price;
        string unitCode, itemCode, status;
        decimal amount;
        string description, itemType, uom;
        object newValue = e.Value;
        quantity = default(decimal);
        price = default(decimal);
        amount = default(decimal);
        description = string.Empty;
        unitCode = string.Empty;
        itemCode = string.Empty;
        itemType = string.Empty;
        status = string.Empty;
        uom = string.Empty;
        int existingNumber = -1;
        try {
            status = this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (System.Exception) {
        }
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617))) {
            itemCode = this.currentItem.GetName();
            description = this.currentItem.GetReference();
            unitCode = this.currentItem.GetCategory();
            itemType = this.currentItem.GetStatus();
            price = this.currentItem.GetTax();
            uom = this.currentItem.GetDescription();
            this.currentItem.ResetValues();
            quantity = decimal.One;
            try {
                quantity = System.Convert.ToDecimal(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
                existingNumber = System.Convert.ToInt32(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
            }
            catch (System.Exception) {
            }
            string rowId = string.Empty;
            if ((existingNumber <= 0)) {
                this.lastRowNumber = (this.lastRowNumber + 1);
                rowId = (StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + this.lastRowNumber.ToString());
                if (status.Equals(string.Empty)) {
                    this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), rowId);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717117305), this.documentKey);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436), this.accountCode);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), description);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unitCode);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), 0);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), 0);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), 0);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), 0);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), 0);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemType);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), uom);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716606568));
                this.mainCodeColumn.OptionsColumn.AllowEdit = false;
            }
            else {
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), description);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unitCode);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), 0);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), 0);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), 0);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), 0);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), 0);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemType);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), uom);
                this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716606568));
            }
            this.lookupService.FillRepositoryComboFromQuery(this.thirdUnitCombo, itemCode);
        }
        else {
            if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397))) {
                try {
                    itemCode = this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
                    unitCode = this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
                    quantity = System.Math.Abs(System.Convert.ToDecimal(newValue));
                    price = System.Convert.ToDecimal(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
                    amount = this.CalculateAmount(quantity, price, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero);
                    this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                    this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
                    if (!status.Equals(StringTable.GetString2(-1716734726))) {
                        this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                    }
                }
                catch (System.Exception) {
                }
            }
            else {
                if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579))) {
                    try {
                        price = System.Math.Abs(System.Convert.ToDecimal(newValue));
                        quantity = System.Math.Abs(System.Convert.ToDecimal(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                        amount = this.CalculateAmount(quantity, price, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero);
                        this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
                        if (!status.Equals(StringTable.GetString2(-1716734726))) {
                            this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                        }
                    }
                    catch (System.Exception) {
                    }
                }
            }
        }
        this.UpdateTotals();
        this.totalsDirty = true;
    }
    
    private void ThirdView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        string itemCode = string.Empty;
        string unitCode = string.Empty;
        string focusedField = string.Empty;
        decimal price = default(decimal);
        decimal quantity = default(decimal);
        try {
            itemCode = System.Convert.ToString(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
            quantity = System.Convert.ToDecimal(this.thirdView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            focusedField = e.Column == this.thirdView.FocusedColumn ? e.Column.FieldName : string.Empty;
        }
        catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            return;
        }
        if (focusedField.Equals(StringTable.GetString2(-1716729448))) {
            unitCode = e.Value.ToString();
            price = this.priceCalculator.GetPrice(itemCode, this.pricingKey, unitCode, quantity, this.pricingMode, this.pricingFactor);
            this.thirdView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
        }
    }
    
    private void ThirdView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
        int rowHandle = -1;
        string itemCode = string.Empty;
        try {
            rowHandle = this.thirdView.GetSelectedRows()[0];
            itemCode = this.thirdView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
        }
        catch (System.Exception) {
        }
        if ((rowHandle < 0)) {
            this.thirdCodeColumn.OptionsColumn.AllowEdit = true;
        }
        else {
            this.thirdCodeColumn.OptionsColumn.AllowEdit = false;
        }
        if (this.totalsDirty) {
            this.UpdateTotals();
            this.totalsDirty = false;
        }
        this.mainCodeColumn.OptionsColumn.AllowEdit = false;
        this.lookupService.FillRepositoryComboFromQuery(this.thirdUnitCombo, itemCode);
    }
    
    private void SecondView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
        if ((e.FocusedRowHandle < 0)) {
            this.mainCodeColumn.OptionsColumn.AllowEdit = true;
        }
        else {
            this.mainCodeColumn.OptionsColumn.AllowEdit = false;
        }
    }
    
    private void ThirdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
        if ((e.FocusedRowHandle < 0)) {
            this.mainCodeColumn.OptionsColumn.AllowEdit = true;
        }
        else {
            this.mainCodeColumn.OptionsColumn.AllowEdit = false;
        }
    }
    
    private void MainView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
        if ((e.FocusedRowHandle < 0)) {
            this.mainCodeColumn.OptionsColumn.AllowEdit = true;
        }
        else {
            this.mainCodeColumn.OptionsColumn.AllowEdit = false;
        }
    }
    
    protected override void Dispose(bool disposing) {
        if ((disposing && (this.components != null))) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuantityEntryForm));
        this.mainCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainGrid = new DevExpress.XtraGrid.GridControl();
        this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.mainSourceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainDocumentColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainUomColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainAccountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainQuantityEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.mainUnitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainUnitCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.mainPriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainPriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.mainAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainModeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainExtraColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainConversionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteMainButton = new DevExpress.XtraEditors.SimpleButton();
        this.detailButton = new DevExpress.XtraEditors.SimpleButton();
        this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.descriptionEdit = new DevExpress.XtraEditors.TextEdit();
        this.totalEdit = new DevExpress.XtraEditors.TextEdit();
        this.totalLabel = new DevExpress.XtraEditors.LabelControl();
        this.extraAmountEdit = new DevExpress.XtraEditors.TextEdit();
        this.extraAmountLabel = new DevExpress.XtraEditors.LabelControl();
        this.secondGrid = new DevExpress.XtraGrid.GridControl();
        this.secondView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.secondSourceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondDocumentColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondUomColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondAccountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondQuantityEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.secondUnitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondUnitCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.secondPriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondPriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.secondAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondModeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondExtraColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdGrid = new DevExpress.XtraGrid.GridControl();
        this.thirdView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.thirdSourceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdDocumentColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdUomColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdAccountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdQuantityEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.thirdUnitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdUnitCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.thirdPriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdPriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.thirdAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdModeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdExtraColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.deleteSecondButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteThirdButton = new DevExpress.XtraEditors.SimpleButton();
        this.outerSplit = new DevExpress.XtraEditors.SplitContainerControl();
        this.innerSplit = new DevExpress.XtraEditors.SplitContainerControl();
        this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainQuantityEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainUnitCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainPriceEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.extraAmountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondQuantityEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondUnitCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondPriceEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdQuantityEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdUnitCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdPriceEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.outerSplit)).BeginInit();
        this.outerSplit.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.innerSplit)).BeginInit();
        this.innerSplit.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
        this.SuspendLayout();
        // 
        // mainCodeColumn
        // 
        this.mainCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.mainCodeColumn.Caption = StringTable.GetString2(-1716602006);
        this.mainCodeColumn.FieldName = StringTable.GetString2(-1716603617);
        this.mainCodeColumn.Name = StringTable.GetString2(-1717455512);
        this.mainCodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.mainCodeColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainCodeColumn.OptionsFilter.AllowFilter = false;
        this.mainCodeColumn.Visible = true;
        this.mainCodeColumn.VisibleIndex = 0;
        this.mainCodeColumn.Width = 78;
        // 
        // mainGrid
        // 
        this.mainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                    | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.mainGrid.Location = new System.Drawing.Point(3, 3);
        this.mainGrid.MainView = this.mainView;
        this.mainGrid.Name = StringTable.GetString2(-1716616292);
        this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                    this.mainQuantityEdit,
                    this.mainUnitCombo,
                    this.mainPriceEdit});
        this.mainGrid.Size = new System.Drawing.Size(713, 112);
        this.mainGrid.TabIndex = 0;
        this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                    this.mainView});
        this.mainGrid.Enter += new System.EventHandler(this.MainGrid_Enter);
        this.mainGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainGrid_KeyDown);
        this.mainGrid.Leave += new System.EventHandler(this.MainGrid_Leave);
        // 
        // mainView
        // 
        this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    this.mainSourceColumn,
                    this.mainDocumentColumn,
                    this.mainTypeColumn,
                    this.mainUomColumn,
                    this.mainStatusColumn,
                    this.mainAccountColumn,
                    this.mainCodeColumn,
                    this.mainDescriptionColumn,
                    this.mainQuantityColumn,
                    this.mainUnitColumn,
                    this.mainPriceColumn,
                    this.mainAmountColumn,
                    this.mainModeColumn,
                    this.mainExtraColumn,
                    this.mainConversionColumn});
        this.mainView.GridControl = this.mainGrid;
        this.mainView.Name = StringTable.GetString2(-1716756039);
        this.mainView.OptionsSelection.MultiSelect = true;
        this.mainView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.mainView.OptionsView.ShowGroupPanel = false;
        this.mainView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.MainView_PopupMenuShowing);
        this.mainView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.MainView_SelectionChanged);
        this.mainView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.MainView_InitNewRow);
        this.mainView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.MainView_FocusedRowChanged);
        this.mainView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.MainView_CellValueChanged);
        this.mainView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.MainView_CellValueChanging);
        this.mainView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.MainView_InvalidRowException);
        this.mainView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.MainView_ValidateRow);
        this.mainView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.MainView_RowUpdated);
        this.mainView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.MainView_ValidatingEditor);
        // 
        // mainSourceColumn
        // 
        this.mainSourceColumn.Caption = StringTable.GetString2(-1716777419);
        this.mainSourceColumn.FieldName = StringTable.GetString2(-1716777419);
        this.mainSourceColumn.Name = StringTable.GetString2(-1716732761);
        this.mainSourceColumn.Width = 20;
        // 
        // mainDocumentColumn
        // 
        this.mainDocumentColumn.Caption = StringTable.GetString2(-1717117305);
        this.mainDocumentColumn.FieldName = StringTable.GetString2(-1717117305);
        this.mainDocumentColumn.Name = StringTable.GetString2(-1717455540);
        this.mainDocumentColumn.Width = 62;
        // 
        // mainTypeColumn
        // 
        this.mainTypeColumn.Caption = StringTable.GetString2(-1716606064);
        this.mainTypeColumn.FieldName = StringTable.GetString2(-1716606064);
        this.mainTypeColumn.Name = StringTable.GetString2(-1717455558);
        // 
        // mainUomColumn
        // 
        this.mainUomColumn.Caption = StringTable.GetString2(-1716776633);
        this.mainUomColumn.FieldName = StringTable.GetString2(-1716776633);
        this.mainUomColumn.Name = StringTable.GetString2(-1717455574);
        // 
        // mainStatusColumn
        // 
        this.mainStatusColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainStatusColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.mainStatusColumn.Caption = StringTable.GetString2(-1716737392);
        this.mainStatusColumn.FieldName = StringTable.GetString2(-1716737392);
        this.mainStatusColumn.Name = StringTable.GetString2(-1716600276);
        this.mainStatusColumn.Width = 25;
        // 
        // mainAccountColumn
        // 
        this.mainAccountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainAccountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.mainAccountColumn.Caption = StringTable.GetString2(-1716729436);
        this.mainAccountColumn.FieldName = StringTable.GetString2(-1716729436);
        this.mainAccountColumn.Name = StringTable.GetString2(-1716705066);
        this.mainAccountColumn.Width = 25;
        // 
        // mainDescriptionColumn
        // 
        this.mainDescriptionColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainDescriptionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.mainDescriptionColumn.Caption = StringTable.GetString2(-1716616401);
        this.mainDescriptionColumn.FieldName = StringTable.GetString2(-1716748054);
        this.mainDescriptionColumn.Name = StringTable.GetString2(-1716616423);
        this.mainDescriptionColumn.OptionsColumn.AllowEdit = false;
        this.mainDescriptionColumn.OptionsColumn.AllowFocus = false;
        this.mainDescriptionColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.mainDescriptionColumn.OptionsColumn.ReadOnly = true;
        this.mainDescriptionColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainDescriptionColumn.OptionsFilter.AllowFilter = false;
        this.mainDescriptionColumn.Visible = true;
        this.mainDescriptionColumn.VisibleIndex = 1;
        this.mainDescriptionColumn.Width = 166;
        // 
        // mainQuantityColumn
        // 
        this.mainQuantityColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainQuantityColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.mainQuantityColumn.Caption = StringTable.GetString2(-1716760397);
        this.mainQuantityColumn.ColumnEdit = this.mainQuantityEdit;
        this.mainQuantityColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.mainQuantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.mainQuantityColumn.FieldName = StringTable.GetString2(-1716760397);
        this.mainQuantityColumn.Name = StringTable.GetString2(-1717455588);
        this.mainQuantityColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.mainQuantityColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainQuantityColumn.OptionsFilter.AllowFilter = false;
        this.mainQuantityColumn.Visible = true;
        this.mainQuantityColumn.VisibleIndex = 2;
        this.mainQuantityColumn.Width = 62;
        // 
        // mainQuantityEdit
        // 
        this.mainQuantityEdit.AutoHeight = false;
        this.mainQuantityEdit.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.mainQuantityEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.mainQuantityEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.mainQuantityEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.mainQuantityEdit.Name = StringTable.GetString2(-1716616472);
        // 
        // mainUnitColumn
        // 
        this.mainUnitColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainUnitColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.mainUnitColumn.Caption = StringTable.GetString2(-1716729448);
        this.mainUnitColumn.ColumnEdit = this.mainUnitCombo;
        this.mainUnitColumn.FieldName = StringTable.GetString2(-1716729448);
        this.mainUnitColumn.Name = StringTable.GetString2(-1716705138);
        this.mainUnitColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.mainUnitColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainUnitColumn.OptionsFilter.AllowFilter = false;
        this.mainUnitColumn.Visible = true;
        this.mainUnitColumn.VisibleIndex = 3;
        this.mainUnitColumn.Width = 72;
        // 
        // mainUnitCombo
        // 
        this.mainUnitCombo.AutoHeight = false;
        this.mainUnitCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.mainUnitCombo.Name = StringTable.GetString2(-1716684146);
        // 
        // mainPriceColumn
        // 
        this.mainPriceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainPriceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.mainPriceColumn.Caption = StringTable.GetString2(-1716729579);
        this.mainPriceColumn.ColumnEdit = this.mainPriceEdit;
        this.mainPriceColumn.FieldName = StringTable.GetString2(-1716729579);
        this.mainPriceColumn.Name = StringTable.GetString2(-1716705157);
        this.mainPriceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.mainPriceColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainPriceColumn.OptionsFilter.AllowFilter = false;
        this.mainPriceColumn.Visible = true;
        this.mainPriceColumn.VisibleIndex = 4;
        this.mainPriceColumn.Width = 96;
        // 
        // mainPriceEdit
        // 
        this.mainPriceEdit.AutoHeight = false;
        this.mainPriceEdit.Name = StringTable.GetString2(-1717455631);
        // 
        // mainAmountColumn
        // 
        this.mainAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.mainAmountColumn.Caption = StringTable.GetString2(-1716738430);
        this.mainAmountColumn.FieldName = StringTable.GetString2(-1716738430);
        this.mainAmountColumn.Name = StringTable.GetString2(-1716684247);
        this.mainAmountColumn.OptionsColumn.AllowEdit = false;
        this.mainAmountColumn.OptionsColumn.AllowFocus = false;
        this.mainAmountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.mainAmountColumn.OptionsColumn.ReadOnly = true;
        this.mainAmountColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainAmountColumn.OptionsFilter.AllowFilter = false;
        this.mainAmountColumn.Visible = true;
        this.mainAmountColumn.VisibleIndex = 5;
        this.mainAmountColumn.Width = 100;
        // 
        // mainModeColumn
        // 
        this.mainModeColumn.Caption = StringTable.GetString2(-1716757834);
        this.mainModeColumn.FieldName = StringTable.GetString2(-1716757834);
        this.mainModeColumn.Name = StringTable.GetString2(-1716705175);
        // 
        // mainExtraColumn
        // 
        this.mainExtraColumn.Caption = StringTable.GetString2(-1717455646);
        this.mainExtraColumn.FieldName = StringTable.GetString2(-1717455493);
        this.mainExtraColumn.Name = StringTable.GetString2(-1717455646);
        // 
        // mainConversionColumn
        // 
        this.mainConversionColumn.Caption = StringTable.GetString2(-1717072087);
        this.mainConversionColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.mainConversionColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.mainConversionColumn.FieldName = StringTable.GetString2(-1717063462);
        this.mainConversionColumn.Name = StringTable.GetString2(-1717072122);
        this.mainConversionColumn.OptionsColumn.AllowEdit = false;
        this.mainConversionColumn.OptionsColumn.ReadOnly = true;
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.cancelButton.Location = new System.Drawing.Point(641, 545);
        this.cancelButton.Name = StringTable.GetString2(-1716765406);
        this.cancelButton.Size = new System.Drawing.Size(84, 24);
        this.cancelButton.TabIndex = 8;
        this.cancelButton.Text = StringTable.GetString2(-1716754773);
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // okButton
        // 
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.okButton.Location = new System.Drawing.Point(552, 545);
        this.okButton.Name = StringTable.GetString2(-1716764821);
        this.okButton.Size = new System.Drawing.Size(84, 24);
        this.okButton.TabIndex = 7;
        this.okButton.Text = StringTable.GetString2(-1716764837);
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        // 
        // deleteMainButton
        // 
        this.deleteMainButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.deleteMainButton.Location = new System.Drawing.Point(3, 121);
        this.deleteMainButton.Name = StringTable.GetString2(-1716734164);
        this.deleteMainButton.Size = new System.Drawing.Size(81, 23);
        this.deleteMainButton.TabIndex = 1;
        this.deleteMainButton.TabStop = false;
        this.deleteMainButton.Text = StringTable.GetString2(-1716734201);
        this.deleteMainButton.Click += new System.EventHandler(this.DeleteMainButton_Click);
        // 
        // detailButton
        // 
        this.detailButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.detailButton.Location = new System.Drawing.Point(90, 121);
        this.detailButton.Name = StringTable.GetString2(-1717072824);
        this.detailButton.Size = new System.Drawing.Size(81, 23);
        this.detailButton.TabIndex = 2;
        this.detailButton.TabStop = false;
        this.detailButton.Text = StringTable.GetString2(-1716917261);
        this.detailButton.Click += new System.EventHandler(this.DetailButton_Click);
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.descriptionLabel.Location = new System.Drawing.Point(17, 15);
        this.descriptionLabel.Name = StringTable.GetString2(-1716683879);
        this.descriptionLabel.Size = new System.Drawing.Size(76, 13);
        this.descriptionLabel.TabIndex = 0;
        this.descriptionLabel.Text = StringTable.GetString2(-1716758451);
        // 
        // descriptionEdit
        // 
        this.descriptionEdit.Location = new System.Drawing.Point(99, 12);
        this.descriptionEdit.Name = StringTable.GetString2(-1716756767);
        this.descriptionEdit.Properties.ReadOnly = true;
        this.descriptionEdit.Properties.ValidateOnEnterKey = true;
        this.descriptionEdit.Size = new System.Drawing.Size(139, 20);
        this.descriptionEdit.TabIndex = 1;
        this.descriptionEdit.TabStop = false;
        // 
        // totalEdit
        // 
        this.totalEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.totalEdit.EditValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
        this.totalEdit.Location = new System.Drawing.Point(600, 493);
        this.totalEdit.Name = StringTable.GetString2(-1716748132);
        this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.totalEdit.Properties.ReadOnly = true;
        this.totalEdit.Size = new System.Drawing.Size(125, 20);
        this.totalEdit.TabIndex = 4;
        this.totalEdit.TabStop = false;
        // 
        // totalLabel
        // 
        this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.totalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.totalLabel.Location = new System.Drawing.Point(437, 496);
        this.totalLabel.Name = StringTable.GetString2(-1717455655);
        this.totalLabel.Size = new System.Drawing.Size(157, 13);
        this.totalLabel.TabIndex = 3;
        this.totalLabel.Text = StringTable.GetString2(-1717455691);
        // 
        // extraAmountEdit
        // 
        this.extraAmountEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.extraAmountEdit.EditValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
        this.extraAmountEdit.Location = new System.Drawing.Point(600, 519);
        this.extraAmountEdit.Name = StringTable.GetString2(-1717455724);
        this.extraAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.extraAmountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.extraAmountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.extraAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.extraAmountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.extraAmountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.extraAmountEdit.Size = new System.Drawing.Size(125, 20);
        this.extraAmountEdit.TabIndex = 6;
        this.extraAmountEdit.TabStop = false;
        // 
        // extraAmountLabel
        // 
        this.extraAmountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.extraAmountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.extraAmountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.extraAmountLabel.Location = new System.Drawing.Point(532, 522);
        this.extraAmountLabel.Name = StringTable.GetString2(-1717455741);
        this.extraAmountLabel.Size = new System.Drawing.Size(62, 13);
        this.extraAmountLabel.TabIndex = 5;
        this.extraAmountLabel.Text = StringTable.GetString2(-1716613366);
        // 
        // secondGrid
        // 
        this.secondGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                    | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.secondGrid.Location = new System.Drawing.Point(3, 3);
        this.secondGrid.MainView = this.secondView;
        this.secondGrid.Name = StringTable.GetString2(-1717455735);
        this.secondGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                    this.secondQuantityEdit,
                    this.secondUnitCombo,
                    this.secondPriceEdit});
        this.secondGrid.Size = new System.Drawing.Size(713, 95);
        this.secondGrid.TabIndex = 1;
        this.secondGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                    this.secondView});
        this.secondGrid.Enter += new System.EventHandler(this.SecondGrid_Enter);
        this.secondGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SecondGrid_KeyDown);
        this.secondGrid.Leave += new System.EventHandler(this.SecondGrid_Leave);
        // 
        // secondView
        // 
        this.secondView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    this.secondSourceColumn,
                    this.secondDocumentColumn,
                    this.secondTypeColumn,
                    this.secondUomColumn,
                    this.secondStatusColumn,
                    this.secondAccountColumn,
                    this.secondCodeColumn,
                    this.secondDescriptionColumn,
                    this.secondQuantityColumn,
                    this.secondUnitColumn,
                    this.secondPriceColumn,
                    this.secondAmountColumn,
                    this.secondModeColumn,
                    this.secondExtraColumn});
        this.secondView.GridControl = this.secondGrid;
        this.secondView.Name = StringTable.GetString2(-1717455770);
        this.secondView.OptionsSelection.MultiSelect = true;
        this.secondView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.secondView.OptionsView.ShowGroupPanel = false;
        this.secondView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.SecondView_PopupMenuShowing);
        this.secondView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.SecondView_SelectionChanged);
        this.secondView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.SecondView_InitNewRow);
        this.secondView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.SecondView_FocusedRowChanged);
        this.secondView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.SecondView_CellValueChanged);
        this.secondView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.SecondView_CellValueChanging);
        this.secondView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.SecondView_InvalidRowException);
        this.secondView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.SecondView_ValidateRow);
        this.secondView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.SecondView_RowUpdated);
        this.secondView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.SecondView_ValidatingEditor);
        // 
        // secondSourceColumn
        // 
        this.secondSourceColumn.Caption = StringTable.GetString2(-1716777419);
        this.secondSourceColumn.FieldName = StringTable.GetString2(-1716777419);
        this.secondSourceColumn.Name = StringTable.GetString2(-1717455786);
        this.secondSourceColumn.Width = 20;
        // 
        // secondDocumentColumn
        // 
        this.secondDocumentColumn.Caption = StringTable.GetString2(-1717117305);
        this.secondDocumentColumn.FieldName = StringTable.GetString2(-1717117305);
        this.secondDocumentColumn.Name = StringTable.GetString2(-1717455793);
        this.secondDocumentColumn.Width = 62;
        // 
        // secondTypeColumn
        // 
        this.secondTypeColumn.Caption = StringTable.GetString2(-1716606064);
        this.secondTypeColumn.FieldName = StringTable.GetString2(-1716606064);
        this.secondTypeColumn.Name = StringTable.GetString2(-1717455835);
        // 
        // secondUomColumn
        // 
        this.secondUomColumn.Caption = StringTable.GetString2(-1716776633);
        this.secondUomColumn.FieldName = StringTable.GetString2(-1716776633);
        this.secondUomColumn.Name = StringTable.GetString2(-1717455856);
        // 
        // secondStatusColumn
        // 
        this.secondStatusColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.secondStatusColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondStatusColumn.Caption = StringTable.GetString2(-1716737392);
        this.secondStatusColumn.FieldName = StringTable.GetString2(-1716737392);
        this.secondStatusColumn.Name = StringTable.GetString2(-1717455859);
        this.secondStatusColumn.Width = 25;
        // 
        // secondAccountColumn
        // 
        this.secondAccountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.secondAccountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondAccountColumn.Caption = StringTable.GetString2(-1716729436);
        this.secondAccountColumn.FieldName = StringTable.GetString2(-1716729436);
        this.secondAccountColumn.Name = StringTable.GetString2(-1717454856);
        this.secondAccountColumn.Width = 25;
        // 
        // secondCodeColumn
        // 
        this.secondCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.secondCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondCodeColumn.Caption = StringTable.GetString2(-1716602006);
        this.secondCodeColumn.FieldName = StringTable.GetString2(-1716603617);
        this.secondCodeColumn.Name = StringTable.GetString2(-1717454895);
        this.secondCodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.secondCodeColumn.OptionsFilter.AllowAutoFilter = false;
        this.secondCodeColumn.OptionsFilter.AllowFilter = false;
        this.secondCodeColumn.Visible = true;
        this.secondCodeColumn.VisibleIndex = 0;
        this.secondCodeColumn.Width = 78;
        // 
        // secondDescriptionColumn
        // 
        this.secondDescriptionColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.secondDescriptionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondDescriptionColumn.Caption = StringTable.GetString2(-1716613715);
        this.secondDescriptionColumn.FieldName = StringTable.GetString2(-1716748054);
        this.secondDescriptionColumn.Name = StringTable.GetString2(-1717454925);
        this.secondDescriptionColumn.OptionsColumn.AllowEdit = false;
        this.secondDescriptionColumn.OptionsColumn.AllowFocus = false;
        this.secondDescriptionColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.secondDescriptionColumn.OptionsColumn.ReadOnly = true;
        this.secondDescriptionColumn.OptionsFilter.AllowAutoFilter = false;
        this.secondDescriptionColumn.OptionsFilter.AllowFilter = false;
        this.secondDescriptionColumn.Visible = true;
        this.secondDescriptionColumn.VisibleIndex = 1;
        this.secondDescriptionColumn.Width = 166;
        // 
        // secondQuantityColumn
        // 
        this.secondQuantityColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.secondQuantityColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondQuantityColumn.Caption = StringTable.GetString2(-1716760397);
        this.secondQuantityColumn.ColumnEdit = this.secondQuantityEdit;
        this.secondQuantityColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.secondQuantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.secondQuantityColumn.FieldName = StringTable.GetString2(-1716760397);
        this.secondQuantityColumn.Name = StringTable.GetString2(-1717454932);
        this.secondQuantityColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.secondQuantityColumn.OptionsFilter.AllowAutoFilter = false;
        this.secondQuantityColumn.OptionsFilter.AllowFilter = false;
        this.secondQuantityColumn.Visible = true;
        this.secondQuantityColumn.VisibleIndex = 2;
        this.secondQuantityColumn.Width = 62;
        // 
        // secondQuantityEdit
        // 
        this.secondQuantityEdit.AutoHeight = false;
        this.secondQuantityEdit.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.secondQuantityEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.secondQuantityEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.secondQuantityEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.secondQuantityEdit.Name = StringTable.GetString2(-1717454964);
        // 
        // secondUnitColumn
        // 
        this.secondUnitColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.secondUnitColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondUnitColumn.Caption = StringTable.GetString2(-1716729448);
        this.secondUnitColumn.ColumnEdit = this.secondUnitCombo;
        this.secondUnitColumn.FieldName = StringTable.GetString2(-1716729448);
        this.secondUnitColumn.Name = StringTable.GetString2(-1717454993);
        this.secondUnitColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.secondUnitColumn.OptionsFilter.AllowAutoFilter = false;
        this.secondUnitColumn.OptionsFilter.AllowFilter = false;
        this.secondUnitColumn.Visible = true;
        this.secondUnitColumn.VisibleIndex = 3;
        this.secondUnitColumn.Width = 72;
        // 
        // secondUnitCombo
        // 
        this.secondUnitCombo.AutoHeight = false;
        this.secondUnitCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.secondUnitCombo.Name = StringTable.GetString2(-1716613847);
        // 
        // secondPriceColumn
        // 
        this.secondPriceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.secondPriceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondPriceColumn.Caption = StringTable.GetString2(-1716729579);
        this.secondPriceColumn.ColumnEdit = this.secondPriceEdit;
        this.secondPriceColumn.FieldName = StringTable.GetString2(-1716729579);
        this.secondPriceColumn.Name = StringTable.GetString2(-1717455014);
        this.secondPriceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.secondPriceColumn.OptionsFilter.AllowAutoFilter = false;
        this.secondPriceColumn.OptionsFilter.AllowFilter = false;
        this.secondPriceColumn.Visible = true;
        this.secondPriceColumn.VisibleIndex = 4;
        this.secondPriceColumn.Width = 96;
        // 
        // secondPriceEdit
        // 
        this.secondPriceEdit.AutoHeight = false;
        this.secondPriceEdit.Name = StringTable.GetString2(-1717455050);
        // 
        // secondAmountColumn
        // 
        this.secondAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.secondAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondAmountColumn.Caption = StringTable.GetString2(-1716738430);
        this.secondAmountColumn.FieldName = StringTable.GetString2(-1716738430);
        this.secondAmountColumn.Name = StringTable.GetString2(-1717455067);
        this.secondAmountColumn.OptionsColumn.AllowEdit = false;
        this.secondAmountColumn.OptionsColumn.AllowFocus = false;
        this.secondAmountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.secondAmountColumn.OptionsColumn.ReadOnly = true;
        this.secondAmountColumn.OptionsFilter.AllowAutoFilter = false;
        this.secondAmountColumn.OptionsFilter.AllowFilter = false;
        this.secondAmountColumn.Visible = true;
        this.secondAmountColumn.VisibleIndex = 5;
        this.secondAmountColumn.Width = 100;
        // 
        // secondModeColumn
        // 
        this.secondModeColumn.Caption = StringTable.GetString2(-1716757834);
        this.secondModeColumn.FieldName = StringTable.GetString2(-1716757834);
        this.secondModeColumn.Name = StringTable.GetString2(-1717455087);
        // 
        // secondExtraColumn
        // 
        this.secondExtraColumn.Caption = StringTable.GetString2(-1717455091);
        this.secondExtraColumn.FieldName = StringTable.GetString2(-1717455493);
        this.secondExtraColumn.Name = StringTable.GetString2(-1717455091);
        // 
        // thirdGrid
        // 
        this.thirdGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                    | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.thirdGrid.Location = new System.Drawing.Point(3, 2);
        this.thirdGrid.MainView = this.thirdView;
        this.thirdGrid.Name = StringTable.GetString2(-1717455134);
        this.thirdGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                    this.thirdQuantityEdit,
                    this.thirdUnitCombo,
                    this.thirdPriceEdit});
        this.thirdGrid.Size = new System.Drawing.Size(713, 83);
        this.thirdGrid.TabIndex = 0;
        this.thirdGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                    this.thirdView});
        this.thirdGrid.Enter += new System.EventHandler(this.ThirdGrid_Enter);
        this.thirdGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ThirdGrid_KeyDown);
        this.thirdGrid.Leave += new System.EventHandler(this.ThirdGrid_Leave);
        // 
        // thirdView
        // 
        this.thirdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    this.thirdSourceColumn,
                    this.thirdDocumentColumn,
                    this.thirdTypeColumn,
                    this.thirdUomColumn,
                    this.thirdStatusColumn,
                    this.thirdAccountColumn,
                    this.thirdCodeColumn,
                    this.thirdDescriptionColumn,
                    this.thirdQuantityColumn,
                    this.thirdUnitColumn,
                    this.thirdPriceColumn,
                    this.thirdAmountColumn,
                    this.thirdModeColumn,
                    this.thirdExtraColumn});
        this.thirdView.GridControl = this.thirdGrid;
        this.thirdView.Name = StringTable.GetString2(-1716614074);
        this.thirdView.OptionsSelection.MultiSelect = true;
        this.thirdView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.thirdView.OptionsView.ShowGroupPanel = false;
        this.thirdView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.ThirdView_PopupMenuShowing);
        this.thirdView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.ThirdView_SelectionChanged);
        this.thirdView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.ThirdView_InitNewRow);
        this.thirdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ThirdView_FocusedRowChanged);
        this.thirdView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ThirdView_CellValueChanged);
        this.thirdView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ThirdView_CellValueChanging);
        this.thirdView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.ThirdView_InvalidRowException);
        this.thirdView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ThirdView_ValidateRow);
        this.thirdView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.ThirdView_RowUpdated);
        this.thirdView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ThirdView_ValidatingEditor);
        // 
        // thirdSourceColumn
        // 
        this.thirdSourceColumn.Caption = StringTable.GetString2(-1716777419);
        this.thirdSourceColumn.FieldName = StringTable.GetString2(-1716777419);
        this.thirdSourceColumn.Name = StringTable.GetString2(-1717455137);
        this.thirdSourceColumn.Width = 20;
        // 
        // thirdDocumentColumn
        // 
        this.thirdDocumentColumn.Caption = StringTable.GetString2(-1717117305);
        this.thirdDocumentColumn.FieldName = StringTable.GetString2(-1717117305);
        this.thirdDocumentColumn.Name = StringTable.GetString2(-1717455160);
        this.thirdDocumentColumn.Width = 62;
        // 
        // thirdTypeColumn
        // 
        this.thirdTypeColumn.Caption = StringTable.GetString2(-1716606064);
        this.thirdTypeColumn.FieldName = StringTable.GetString2(-1716606064);
        this.thirdTypeColumn.Name = StringTable.GetString2(-1717455199);
        // 
        // thirdUomColumn
        // 
        this.thirdUomColumn.Caption = StringTable.GetString2(-1716776633);
        this.thirdUomColumn.FieldName = StringTable.GetString2(-1716776633);
        this.thirdUomColumn.Name = StringTable.GetString2(-1717455204);
        // 
        // thirdStatusColumn
        // 
        this.thirdStatusColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.thirdStatusColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.thirdStatusColumn.Caption = StringTable.GetString2(-1716737392);
        this.thirdStatusColumn.FieldName = StringTable.GetString2(-1716737392);
        this.thirdStatusColumn.Name = StringTable.GetString2(-1717455223);
        this.thirdStatusColumn.Width = 25;
        // 
        // thirdAccountColumn
        // 
        this.thirdAccountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.thirdAccountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.thirdAccountColumn.Caption = StringTable.GetString2(-1716729436);
        this.thirdAccountColumn.FieldName = StringTable.GetString2(-1716729436);
        this.thirdAccountColumn.Name = StringTable.GetString2(-1717455260);
        this.thirdAccountColumn.Width = 25;
        // 
        // thirdCodeColumn
        // 
        this.thirdCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.thirdCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.thirdCodeColumn.Caption = StringTable.GetString2(-1716602006);
        this.thirdCodeColumn.FieldName = StringTable.GetString2(-1716603617);
        this.thirdCodeColumn.Name = StringTable.GetString2(-1717455267);
        this.thirdCodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.thirdCodeColumn.OptionsFilter.AllowAutoFilter = false;
        this.thirdCodeColumn.OptionsFilter.AllowFilter = false;
        this.thirdCodeColumn.Visible = true;
        this.thirdCodeColumn.VisibleIndex = 0;
        this.thirdCodeColumn.Width = 78;
        // 
        // thirdDescriptionColumn
        // 
        this.thirdDescriptionColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.thirdDescriptionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.thirdDescriptionColumn.Caption = StringTable.GetString2(-1716613121);
        this.thirdDescriptionColumn.FieldName = StringTable.GetString2(-1716748054);
        this.thirdDescriptionColumn.Name = StringTable.GetString2(-1717455297);
        this.thirdDescriptionColumn.OptionsColumn.AllowEdit = false;
        this.thirdDescriptionColumn.OptionsColumn.AllowFocus = false;
        this.thirdDescriptionColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.thirdDescriptionColumn.OptionsColumn.ReadOnly = true;
        this.thirdDescriptionColumn.OptionsFilter.AllowAutoFilter = false;
        this.thirdDescriptionColumn.OptionsFilter.AllowFilter = false;
        this.thirdDescriptionColumn.Visible = true;
        this.thirdDescriptionColumn.VisibleIndex = 1;
        this.thirdDescriptionColumn.Width = 166;
        // 
        // thirdQuantityColumn
        // 
        this.thirdQuantityColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.thirdQuantityColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.thirdQuantityColumn.Caption = StringTable.GetString2(-1716760397);
        this.thirdQuantityColumn.ColumnEdit = this.thirdQuantityEdit;
        this.thirdQuantityColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.thirdQuantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.thirdQuantityColumn.FieldName = StringTable.GetString2(-1716760397);
        this.thirdQuantityColumn.Name = StringTable.GetString2(-1717455320);
        this.thirdQuantityColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.thirdQuantityColumn.OptionsFilter.AllowAutoFilter = false;
        this.thirdQuantityColumn.OptionsFilter.AllowFilter = false;
        this.thirdQuantityColumn.Visible = true;
        this.thirdQuantityColumn.VisibleIndex = 2;
        this.thirdQuantityColumn.Width = 62;
        // 
        // thirdQuantityEdit
        // 
        this.thirdQuantityEdit.AutoHeight = false;
        this.thirdQuantityEdit.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.thirdQuantityEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.thirdQuantityEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.thirdQuantityEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.thirdQuantityEdit.Name = StringTable.GetString2(-1716602124);
        // 
        // thirdUnitColumn
        // 
        this.thirdUnitColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.thirdUnitColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.thirdUnitColumn.Caption = StringTable.GetString2(-1716729448);
        this.thirdUnitColumn.ColumnEdit = this.thirdUnitCombo;
        this.thirdUnitColumn.FieldName = StringTable.GetString2(-1716729448);
        this.thirdUnitColumn.Name = StringTable.GetString2(-1717455352);
        this.thirdUnitColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.thirdUnitColumn.OptionsFilter.AllowAutoFilter = false;
        this.thirdUnitColumn.OptionsFilter.AllowFilter = false;
        this.thirdUnitColumn.Visible = true;
        this.thirdUnitColumn.VisibleIndex = 3;
        this.thirdUnitColumn.Width = 72;
        // 
        // thirdUnitCombo
        // 
        this.thirdUnitCombo.AutoHeight = false;
        this.thirdUnitCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.thirdUnitCombo.Name = StringTable.GetString2(-1716602134);
        // 
        // thirdPriceColumn
        // 
        this.thirdPriceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.thirdPriceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.thirdPriceColumn.Caption = StringTable.GetString2(-1716729579);
        this.thirdPriceColumn.ColumnEdit = this.thirdPriceEdit;
        this.thirdPriceColumn.FieldName = StringTable.GetString2(-1716729579);
        this.thirdPriceColumn.Name = StringTable.GetString2(-1717456413);
        this.thirdPriceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.thirdPriceColumn.OptionsFilter.AllowAutoFilter = false;
        this.thirdPriceColumn.OptionsFilter.AllowFilter = false;
        this.thirdPriceColumn.Visible = true;
        this.thirdPriceColumn.VisibleIndex = 4;
        this.thirdPriceColumn.Width = 96;
        // 
        // thirdPriceEdit
        // 
        this.thirdPriceEdit.AutoHeight = false;
        this.thirdPriceEdit.Name = StringTable.GetString2(-1717456417);
        // 
        // thirdAmountColumn
        // 
        this.thirdAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.thirdAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.thirdAmountColumn.Caption = StringTable.GetString2(-1716738430);
        this.thirdAmountColumn.FieldName = StringTable.GetString2(-1716738430);
        this.thirdAmountColumn.Name = StringTable.GetString2(-1717456434);
        this.thirdAmountColumn.OptionsColumn.AllowEdit = false;
        this.thirdAmountColumn.OptionsColumn.AllowFocus = false;
        this.thirdAmountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.thirdAmountColumn.OptionsColumn.ReadOnly = true;
        this.thirdAmountColumn.OptionsFilter.AllowAutoFilter = false;
        this.thirdAmountColumn.OptionsFilter.AllowFilter = false;
        this.thirdAmountColumn.Visible = true;
        this.thirdAmountColumn.VisibleIndex = 5;
        this.thirdAmountColumn.Width = 100;
        // 
        // thirdModeColumn
        // 
        this.thirdModeColumn.Caption = StringTable.GetString2(-1716757834);
        this.thirdModeColumn.FieldName = StringTable.GetString2(-1716757834);
        this.thirdModeColumn.Name = StringTable.GetString2(-1717456454);
        // 
        // thirdExtraColumn
        // 
        this.thirdExtraColumn.Caption = StringTable.GetString2(-1717456490);
        this.thirdExtraColumn.FieldName = StringTable.GetString2(-1717455493);
        this.thirdExtraColumn.Name = StringTable.GetString2(-1717456490);
        // 
        // deleteSecondButton
        // 
        this.deleteSecondButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.deleteSecondButton.Location = new System.Drawing.Point(3, 104);
        this.deleteSecondButton.Name = StringTable.GetString2(-1717456501);
        this.deleteSecondButton.Size = new System.Drawing.Size(81, 23);
        this.deleteSecondButton.TabIndex = 0;
        this.deleteSecondButton.TabStop = false;
        this.deleteSecondButton.Text = StringTable.GetString2(-1716734201);
        this.deleteSecondButton.Click += new System.EventHandler(this.DeleteSecondButton_Click);
        // 
        // deleteThirdButton
        // 
        this.deleteThirdButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.deleteThirdButton.Location = new System.Drawing.Point(3, 91);
        this.deleteThirdButton.Name = StringTable.GetString2(-1717456540);
        this.deleteThirdButton.Size = new System.Drawing.Size(81, 23);
        this.deleteThirdButton.TabIndex = 1;
        this.deleteThirdButton.TabStop = false;
        this.deleteThirdButton.Text = StringTable.GetString2(-1716734201);
        this.deleteThirdButton.Click += new System.EventHandler(this.DeleteThirdButton_Click);
        // 
        // outerSplit
        // 
        this.outerSplit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                    | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.outerSplit.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
        this.outerSplit.Horizontal = false;
        this.outerSplit.Location = new System.Drawing.Point(6, 38);
        this.outerSplit.Name = StringTable.GetString2(-1717456547);
        // 
        // outerSplit.Panel1
        // 
        this.outerSplit.Panel1.Controls.Add(this.mainGrid);
        this.outerSplit.Panel1.Controls.Add(this.detailButton);
        this.outerSplit.Panel1.Controls.Add(this.deleteMainButton);
        this.outerSplit.Panel1.Text = StringTable.GetString2(-1716723254);
        // 
        // outerSplit.Panel2
        // 
        this.outerSplit.Panel2.Controls.Add(this.innerSplit);
        this.outerSplit.Panel2.Text = StringTable.GetString2(-1716723267);
        this.outerSplit.Size = new System.Drawing.Size(719, 452);
        this.outerSplit.SplitterPosition = 277;
        this.outerSplit.TabIndex = 2;
        this.outerSplit.Text = StringTable.GetString2(-1716616668);
        // 
        // innerSplit
        // 
        this.innerSplit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.innerSplit.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
        this.innerSplit.Horizontal = false;
        this.innerSplit.Location = new System.Drawing.Point(0, 0);
        this.innerSplit.Name = StringTable.GetString2(-1716616264);
        // 
        // innerSplit.Panel1
        // 
        this.innerSplit.Panel1.Controls.Add(this.secondGrid);
        this.innerSplit.Panel1.Controls.Add(this.deleteSecondButton);
        this.innerSplit.Panel1.Text = StringTable.GetString2(-1716723254);
        // 
        // innerSplit.Panel2
        // 
        this.innerSplit.Panel2.Controls.Add(this.thirdGrid);
        this.innerSplit.Panel2.Controls.Add(this.deleteThirdButton);
        this.innerSplit.Panel2.Text = StringTable.GetString2(-1716723267);
        this.innerSplit.Size = new System.Drawing.Size(719, 277);
        this.innerSplit.SplitterPosition = 121;
        this.innerSplit.TabIndex = 0;
        this.innerSplit.Text = StringTable.GetString2(-1717456592);
        // 
        // emptySpaceItem1
        // 
        this.emptySpaceItem1.AllowHotTrack = false;
        this.emptySpaceItem1.CustomizationFormText = StringTable.GetString2(-1717456621);
        this.emptySpaceItem1.Location = new System.Drawing.Point(0, 10);
        this.emptySpaceItem1.Name = StringTable.GetString2(-1717456621);
        this.emptySpaceItem1.Size = new System.Drawing.Size(248, 15);
        this.emptySpaceItem1.Text = StringTable.GetString2(-1717456621);
        this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // emptySpaceItem2
        // 
        this.emptySpaceItem2.AllowHotTrack = false;
        this.emptySpaceItem2.CustomizationFormText = StringTable.GetString2(-1717456627);
        this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
        this.emptySpaceItem2.Name = StringTable.GetString2(-1717456627);
        this.emptySpaceItem2.Size = new System.Drawing.Size(248, 10);
        this.emptySpaceItem2.Text = StringTable.GetString2(-1717456627);
        this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
        // 
        // QuantityEntryForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(734, 581);
        this.Controls.Add(this.outerSplit);
        this.Controls.Add(this.extraAmountEdit);
        this.Controls.Add(this.extraAmountLabel);
        this.Controls.Add(this.totalEdit);
        this.Controls.Add(this.totalLabel);
        this.Controls.Add(this.descriptionLabel);
        this.Controls.Add(this.descriptionEdit);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(750, 619);
        this.Name = StringTable.GetString2(-1717456665);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.GetString2(-1716731928);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
        this.Load += new System.EventHandler(this.Form_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainQuantityEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainUnitCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainPriceEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.extraAmountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondQuantityEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondUnitCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondPriceEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdQuantityEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdUnitCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdPriceEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.outerSplit)).EndInit();
        this.outerSplit.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.innerSplit)).EndInit();
        this.innerSplit.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
        this.ResumeLayout(false);
    }
}
