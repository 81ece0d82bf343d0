using System;
using System.Data;

public sealed partial class EntryForm
{
    // Fields the parts use that no part declares. The services are built the way the sibling
    // forms build theirs, so the form works whichever constructor creates it.
    private PostgresAccess dataCall = new PostgresAccess(SharedState.CurrentSession);
    private LookupService comboFiller = new LookupService(SharedState.CurrentSession);
    private LookupBinder textFormatter = new LookupBinder();
    private PriceCalculator2 priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    private RecordLookup itemLookup = new RecordLookup(SharedState.CurrentSession);
    private Bootstrapper accessChecker = new Bootstrapper();
    private RecordData itemInfo = new RecordData();
    private BeepPlayer.EditMode editMode;

    // itemGrid's rows, and the rows of priceGrid, draftGrid and mainGrid.
    private DataTable itemTable;
    private DataTable firstTable;
    private DataTable secondTable;
    private DataTable tertiaryItemsTable;

    // The table the record itself is stored in.
    private string tableName = StringTable.GetString2(-1716726847);
    // Set when the form holds a copy of a stored record that is to be saved as a new one.
    private bool keepOpen;
    // activeCheck as loaded; a change away from it needs rights and is applied after the save.
    private bool originalOfflineChecked;
    // The user note returned by the permission check for that change, written to its audit entry.
    private string statusNote = string.Empty;

    private int maxItemSequence;
    private int maxRowSequence;
    private int rowCount;
    private string currentUserId = string.Empty;
    private string originalType = string.Empty;
    private string lastError = string.Empty;
    private bool isSelectionPending;
    private bool refreshPending;
    private decimal defaultAmount;

    public string CurrentUser = string.Empty;

    /// <summary>
    /// Opens an empty form for a new record.
    /// </summary>
    public EntryForm()
    {
        this.InitializeComponent();
        this.CreateServices();
        this.currentUserId = string.Empty;
        this.editMode = BeepPlayer.EditMode.New;
        this.keepOpen = false;
        this.LoadEntry(1, string.Empty);
    }

    /// <summary>
    /// Opens the stored record with this name for editing; it is loaded when the form loads.
    /// </summary>
    public EntryForm(string code)
    {
        this.InitializeComponent();
        this.CreateServices();
        this.currentUserId = code;
        this.editMode = BeepPlayer.EditMode.Edit;
        this.keepOpen = false;
        this.LoadEntry(2, code);
    }

    /// <summary>
    /// Starts in Edit mode so that the load reads the stored record; with copyAsNew the form then
    /// switches to New and the next save inserts a copy.
    /// </summary>
    public EntryForm(string code, bool copyAsNew)
    {
        this.InitializeComponent();
        this.CreateServices();
        this.currentUserId = code;
        this.editMode = BeepPlayer.EditMode.Edit;
        this.keepOpen = copyAsNew;
        this.LoadEntry(copyAsNew ? 3 : 2, code);
    }

    private void CreateServices()
    {
        this.dataCall = new PostgresAccess(SharedState.CurrentSession);
        this.comboFiller = new LookupService(SharedState.CurrentSession);
        this.textFormatter = new LookupBinder();
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.itemLookup = new RecordLookup(SharedState.CurrentSession);
        this.accessChecker = new Bootstrapper();
    }

    /// <summary>
    /// Kind 1 is a new record and shows the plain caption; kinds 2 (edit) and 3 (copy) append the
    /// record name to it.
    /// </summary>
    private void LoadEntry(int kind, string suffix)
    {
        switch (kind)
        {
            case 1:
                this.Text = StringTable.GetString2(-1716752118);
                break;
            case 2:
            case 3:
                this.Text = StringTable.GetString2(-1716752118) + suffix;
                break;
        }
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        // Every input is reset first, so a loaded record lands on a cleared form.
        this.ResetFields();
        if (this.editMode == BeepPlayer.EditMode.Edit)
        {
            if (this.keepOpen)
            {
                // A copy reads the source record but stays a new record.
                this.editMode = BeepPlayer.EditMode.New;
                this.LoadByCode(this.currentUserId);
                this.editMode = BeepPlayer.EditMode.New;
                this.UpdateButtonStates();
            }
            else
            {
                this.LoadByCode(this.currentUserId);
            }
        }
    }

    /// <summary>
    /// Any edit moves a viewed record into Edit mode; the buttons are always refreshed.
    /// </summary>
    private void MarkAsModified()
    {
        if (this.editMode == BeepPlayer.EditMode.View)
        {
            this.editMode = BeepPlayer.EditMode.Edit;
        }
        this.UpdateButtonStates();
    }

    /// <summary>
    /// Puts the form back to its starting state: empty inputs, fresh tables and filled lists.
    /// </summary>
    private void ResetFields()
    {
        this.originalType = string.Empty;
        this.originalOfflineChecked = false;
        this.tabControl.SelectedTabPage = this.generalTabPage;
        this.modeRadioGroup.Enabled = true;
        this.modeRadioGroup.EditValue = StringTable.GetString2(-1716777903);
        this.priceModeRadioGroup.EditValue = StringTable.GetString2(-1716767659);
        this.nameEdit.Text = string.Empty;
        this.descriptionEdit.Text = string.Empty;
        this.categoryComboBox.Text = string.Empty;
        this.filterComboBox.Text = string.Empty;
        this.groupComboBox.Text = string.Empty;
        this.memoEdit.Text = string.Empty;
        this.pictureEdit.Image = null;
        this.secondaryCodeEdit.Text = string.Empty;
        this.groupLookUp.EditValue = string.Empty;
        this.codeEdit.EditValue = string.Empty;
        this.referenceEdit.Text = string.Empty;
        this.optionTextEdit.Text = string.Empty;
        this.optionTextEdit2.Text = string.Empty;
        this.discountPercentEdit.EditValue = 0m;
        this.amountEdit.EditValue = 0m;
        this.markupEdit.EditValue = 0m;
        this.noteEdit.EditValue = 0m;
        this.quantityEdit.EditValue = 0m;
        this.discountEdit.EditValue = 0m;
        this.taxEdit.EditValue = 0m;
        this.ratioEdit.EditValue = 0m;
        this.totalTextEdit.EditValue = 0m;
        this.secondTotalEdit.EditValue = 0m;
        this.activeCheck.Checked = false;
        this.imageModeCheck.Checked = false;
        this.optionCheck.Checked = false;
        this.extraOptionCheck.Checked = false;
        this.totalsOptionCheck.Checked = false;
        this.maxItemSequence = 0;
        this.maxRowSequence = 0;
        this.rowCount = 0;
        DataValidationHelpers.FillComboByMode(this.typeComboBox);

        this.LoadSummaryTable();
        this.CreateItemTable(StringTable.GetString2(-1716773106));
        this.CreateItemTable(StringTable.GetString2(-1716606574));
        this.CreateItemTable(StringTable.GetString2(-1716606568));
        this.ApplyTypeLayout();

        this.comboFiller.FillDescriptionCombo(this.categoryComboBox);
        this.comboFiller.FillCategoryCombo(this.groupComboBox);
        this.comboFiller.FillByteMapCombo(this.filterComboBox);
        this.comboFiller.FillLabelCombo(this.codeEdit);
        this.comboFiller.LoadLookupByCode(this.groupLookUp, StringTable.GetString2(-1716758612));
        this.comboFiller.FillComboWithEnable(this.extraComboBox, true);
        // Cleared again after the list is filled, so no entry is left selected on a fresh form.
        this.groupLookUp.EditValue = string.Empty;
        this.comboFiller.FillOptionalCombo(this.unitComboBox);
        this.shortCodeEdit.Text = string.Empty;
        this.comboFiller.FillShortOptionCombo(this.statusComboBox);

        this.textFormatter.BindLookUpByPrefix(this.categoryLookup, StringTable.GetString2(-1716767739), true);
        this.textFormatter.BindLookUpByPrefix(this.regionLookup, StringTable.GetString2(-1716766755), true);
        this.textFormatter.BindLookUpByPrefix(this.categoryLookUp, StringTable.GetString2(-1716777903), true);
        this.textFormatter.BindLookUpByPrefix(this.branchLookUp, StringTable.GetString2(-1716766755), true);
        this.textFormatter.BindLookUpByPrefix(this.statusLookup, string.Empty, true);
        this.textFormatter.BindLookUpByPrefix(this.customerLookUp, string.Empty, true);
        this.textFormatter.BindLookUpByPrefix(this.branchLinkLookUp, string.Empty, true);
        this.textFormatter.BindLookUpByPrefix(this.supplierLinkLookUp, string.Empty, true);
        // Defaults are set after the lookups are bound, so each can match an entry of its list.
        this.categoryLookup.EditValue = this.textFormatter.LookupNameAlias(StringTable.GetString2(-1716754049));
        this.regionLookup.EditValue = this.textFormatter.LookupNameAlias(StringTable.GetString2(-1716754068));
        this.categoryLookUp.EditValue = this.textFormatter.LookupNameAlias(StringTable.GetString2(-1716754124));
        this.branchLookUp.EditValue = this.textFormatter.LookupNameAlias(StringTable.GetString2(-1716754088));
        this.statusLookup.EditValue = this.textFormatter.LookupNameAlias(StringTable.GetString2(-1716754144));
        this.customerLookUp.EditValue = this.textFormatter.LookupNameAlias(StringTable.GetString2(-1716754172));
        this.branchLinkLookUp.EditValue = this.textFormatter.LookupNameAlias(StringTable.GetString2(-1716754182));
        this.supplierLinkLookUp.EditValue = this.textFormatter.LookupNameAlias(StringTable.GetString2(-1716754210));
        // The register number comes from the settings and is locked on this form.
        this.filterComboBox.EditValue = Settings2.DefaultPriority;
        this.filterComboBox.Enabled = false;
        this.extraComboBox.EditValue = Settings2.ActiveScope;

        this.UpdateButtonStates();
        this.refreshPending = false;
    }

    /// <summary>
    /// Fills the form from the stored record with this name, then reloads its grids. A failed
    /// query leaves the form and the mode as they were; a missing row still switches to Edit.
    /// </summary>
    private void LoadByCode(string code)
    {
        DataTable dt;
        this.dataCall = new PostgresAccess(SharedState.CurrentSession);
        this.dataCall.Prepare(StringTable.GetString2(-1716767843) + this.tableName + StringTable.GetString2(-1716605987));
        this.dataCall.AddParameter(StringTable.GetString2(-1716777611), code);
        dt = null;
        if (this.dataCall.Fill(this.tableName, ref dt, true) > 0)
        {
            return;
        }
        if (dt != null && dt.Rows.Count > 0)
        {
            DataRow row = dt.Rows[0];
            this.nameEdit.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            this.descriptionEdit.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]);
            this.categoryComboBox.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]);
            this.modeRadioGroup.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
            this.filterComboBox.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
            this.priceModeRadioGroup.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716606018)]);
            this.groupComboBox.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716729461)]);
            this.typeComboBox.Text = DataValidationHelpers.MapCodeToLabelC(BeepPlayer.ToText(row[StringTable.GetString2(-1716606035)]));
            // The three flags are stored as one of two fixed strings (see SaveRecord).
            this.activeCheck.Checked = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659));
            this.originalOfflineChecked = this.activeCheck.Checked;
            this.imageModeCheck.Checked = BeepPlayer.ToText(row[StringTable.GetString2(-1716764535)]).Equals(StringTable.GetString2(-1716767659));
            this.optionCheck.Checked = BeepPlayer.ToText(row[StringTable.GetString2(-1716606077)]).Equals(StringTable.GetString2(-1716767659));
            this.secondaryCodeEdit.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716729473)]);
            this.extraComboBox.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716606093)]);
            this.memoEdit.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716756119)]);
            this.totalsOptionCheck.Checked = BeepPlayer.ToBool(row[StringTable.GetString2(-1716606174)]);
            this.extraOptionCheck.Checked = BeepPlayer.ToBool(row[StringTable.GetString2(-1716604656)]);
            this.categoryLookup.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716606198)]);
            this.regionLookup.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716606212)]);
            this.categoryLookUp.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716606249)]);
            this.branchLookUp.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716606270)]);
            this.statusLookup.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716606285)]);
            this.customerLookUp.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716606292)]);
            this.supplierLinkLookUp.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716606331)]);
            this.branchLinkLookUp.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716606352)]);
            this.groupLookUp.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716606374)]);
            this.unitComboBox.Text = DataValidationHelpers.MapStatusLabel(BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]));
            this.ratioEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606408)]);
            this.shortCodeEdit.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716606442)]);
            this.statusComboBox.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716606464)]);
            this.pictureEdit.Image = BeepPlayer.ToImage(row[StringTable.GetString2(-1716633506)]);
            // The grids and the linked rows are queried by this name, so it is set before them.
            this.currentUserId = this.nameEdit.Text;
            this.ApplyTypeLayout();
            this.LoadItemRows(StringTable.GetString2(-1716773106));
            this.LoadItemRows(StringTable.GetString2(-1716606574));
            this.LoadItemRows(StringTable.GetString2(-1716606568));
            this.LoadHeaderFields();
            this.LoadEditFields();
            this.ReloadSummary();
            this.amountEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716603402)]);
            this.quantityEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716603421)]);
            // Once a stored record is loaded, its type can no longer be changed.
            this.modeRadioGroup.Enabled = false;
        }
        this.editMode = BeepPlayer.EditMode.Edit;
        this.UpdateButtonStates();
    }
}
