/*
 * Edits a single entry document: header fields plus a grid of line items bound to an in-memory
 * DataTable. The constructors pick New or Edit mode, create the helper objects on
 * SharedState.CurrentSession and call ApplyModeState to set buttons, caption and read-only state.
 * When the form loads, ResetForm clears every field and rebuilds the tables. New mode then assigns
 * a default code, and in dialog mode also runs RestoreSavedSelection, while Edit mode loads the
 * document named by currentCode2. Bootstrapper.HasAccess results decide which controls and grid
 * columns are visible, editable or focusable. editMode, currentCode2 and itemTable are the state
 * most methods share.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using HtmlRenderer;
using iResLib.Properties;
using MRG.Controls.UI;
using Npgsql;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
public sealed partial class EntryEditForm : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// The helpers from here to calculator are created in the constructors before ApplyModeState
    /// runs, because its Locked branch calls ResetForm, which uses them.
    /// </summary>
    private PostgresAccess postgresAccess;
    private LookupService lookupService;
    private LookupBinder entryRepository;
    private ProfileStore profileStore;
    private PriceCalculator2 calculator;
    private DataTable itemTable;
    private DataTable lookupTable;
    /// <summary>
    /// auditAction is the action text passed to SaveAuditEntry each time ResetForm runs without
    /// auditSkipped set.
    /// </summary>
    private string auditAction = StringTable.GetString2(-1716714882);
    private string defaultName = StringTable.GetString2(-1716714966);
    private string defaultType = StringTable.GetString2(-1716777383);
    /// <summary>
    /// currentCode is the form code given to the constructor. ApplyReadOnly compares it with two
    /// alias values to choose which permission key to check, and ProfileStore is keyed by it.
    /// </summary>
    private string currentCode = string.Empty;
    /// <summary>
    /// currentCode2 is the document code. It is empty for a new entry until SetDefaultCode or
    /// LoadCodeFromSequence fills it from codeEdit, and in Edit mode it is the code passed to
    /// LoadEntry.
    /// </summary>
    private string currentCode2 = string.Empty;
    private string ownerName = string.Empty;
    private RecordLookup dataLoader;
    private string defaultTax = string.Empty;
    private string defaultRate = string.Empty;
    private string originalCode = string.Empty;
    /// <summary>
    /// itemCount is set back to zero whenever BuildItemTable recreates the item table.
    /// </summary>
    private int itemCount;
    /// <summary>
    /// canEditAmount mirrors amountColumn2.OptionsColumn.AllowEdit, since ApplyReadOnly assigns
    /// both from the same HasAccess result.
    /// </summary>
    private bool canEditAmount = true;
    private bool discountReset;
    private RecordData lineData = new RecordData();
    private bool stateFlag;
    private decimal subtotal;
    private decimal total;
    /// <summary>
    /// editMode drives ApplyModeState and picks the OnFormLoad branch. ReturnToEditing moves it
    /// from Changed back to Edit.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    private Bootstrapper accessChecker;
    private decimal baseRate;
    private string calcMode = StringTable.GetString2(-1716772351);
    private string lastStatus = string.Empty;
    private bool hasChanges;
    private string codeFilter = string.Empty;
    private string savedType = string.Empty;
    private DataTable externalTable;
    /// <summary>
    /// dialogMode is 1 after either constructor and 2 only after ShowAsDialog. OnFormLoad reads it
    /// to decide whether a new entry restores a saved selection.
    /// </summary>
    private int dialogMode;
    private bool canEdit;
    private string defaultDiscount = string.Empty;
    private string defaultShipping = string.Empty;
    private string priceMode = StringTable.GetString2(-1716766411);
    /// <summary>
    /// While auditSkipped is false, every ResetForm call writes an audit entry before clearing the
    /// form.
    /// </summary>
    private bool auditSkipped;
    private string defaultCurrency = string.Empty;
    private decimal balance;
    /// <summary>
    /// authorizedBy is the only public field and starts as an empty string.
    /// </summary>
    public string authorizedBy = string.Empty;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl topPanel;
    private System.Windows.Forms.Panel bodyPanel;
    private DevExpress.XtraEditors.SimpleButton postButton;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraGrid.GridControl itemGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView entryGridView;
    private DevExpress.XtraGrid.Views.Grid.GridView detailView;
    private DevExpress.XtraGrid.Views.Grid.GridView summaryView;
    private DevExpress.XtraEditors.DateEdit dateEdit;
    private DevExpress.XtraEditors.TextEdit codeEdit;
    private DevExpress.XtraEditors.ComboBoxEdit categoryBox;
    private DevExpress.XtraEditors.TextEdit dateEdit2;
    private DevExpress.XtraEditors.TextEdit statusEdit;
    private DevExpress.XtraEditors.TextEdit balanceEdit;
    private DevExpress.XtraEditors.TextEdit baseAmountInput;
    private DevExpress.XtraEditors.TextEdit discountAmount;
    private DevExpress.XtraEditors.TextEdit amountEdit;
    private DevExpress.XtraEditors.TextEdit baseEdit;
    private DevExpress.XtraEditors.LabelControl rateLabel;
    private DevExpress.XtraEditors.LabelControl typeLabel;
    private DevExpress.XtraEditors.LabelControl paidLabel;
    private DevExpress.XtraEditors.LabelControl discountLabel;
    private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn codeColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn quantityColumn;
    private DevExpress.XtraGrid.Columns.GridColumn priceColumn;
    private DevExpress.XtraGrid.Columns.GridColumn discountColumn;
    private DevExpress.XtraGrid.Columns.GridColumn amountColumn;
    private DevExpress.XtraGrid.Columns.GridColumn taxColumn;
    private DevExpress.XtraGrid.Columns.GridColumn anchorColumn;
    private DevExpress.XtraEditors.SimpleButton addButton;
    private DevExpress.XtraEditors.SimpleButton editButton;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.MemoEdit descriptionMemo;
    private DevExpress.XtraEditors.SimpleButton browseButton;
    private DevExpress.XtraGrid.Columns.GridColumn sortColumn;
    private DevExpress.XtraGrid.Columns.GridColumn flagColumn;
    private System.Windows.Forms.Timer refreshTimer;
    private DevExpress.XtraEditors.PictureEdit imageEdit;
    private DevExpress.XtraEditors.TextEdit rateEdit;
    private RepositoryItemTextEdit codeRepository;
    private RepositoryItemTextEdit nameRepository;
    private RepositoryItemTextEdit quantityRepository;
    private RepositoryItemTextEdit priceRepository;
    private DevExpress.XtraEditors.TextEdit nameEdit;
    private DevExpress.XtraGrid.Columns.GridColumn unitColumn;
    private DevExpress.XtraEditors.LookUpEdit categoryLookUp;
    private DevExpress.XtraGrid.Columns.GridColumn customerColumn;
    private System.Windows.Forms.Panel customerPanel;
    private System.Windows.Forms.Panel headerPanel;
    private System.Windows.Forms.Panel leftPanel;
    private System.Windows.Forms.Panel notePanel;
    private DevExpress.XtraEditors.LabelControl statusLabel;
    private System.Windows.Forms.Panel sidePanel;
    private DevExpress.XtraEditors.LabelControl dueLabel;
    private DevExpress.XtraEditors.LabelControl dateLabel;
    private DevExpress.XtraEditors.LabelControl codeLabel;
    private DevExpress.XtraEditors.LabelControl nameLabel;
    private DevExpress.XtraEditors.LabelControl ratioLabel;
    private DevExpress.XtraEditors.LabelControl subtotalLabel;
    private DevExpress.XtraEditors.LabelControl totalLabel;
    private DevExpress.XtraEditors.LabelControl notesLabel;
    private DevExpress.XtraGrid.Columns.GridColumn extraColumn;
    private DevExpress.XtraEditors.TextEdit amountDue;
    private DevExpress.XtraEditors.LabelControl quantityLabel;
    private DevExpress.XtraEditors.DateEdit dateBox;
    private DevExpress.XtraEditors.LabelControl endDateLabel;
    private DevExpress.XtraEditors.ComboBoxEdit stateComboBox;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit remarkRepository;
    private DevExpress.XtraEditors.LabelControl statusLabel2;
    private DevExpress.XtraEditors.ComboBoxEdit categoryCombo;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cellComboRepository;
    private DevExpress.XtraGrid.Columns.GridColumn amountColumn2;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit unitRepository;
    private DevExpress.XtraEditors.TextEdit taxAmountEdit;
    private DevExpress.XtraEditors.LabelControl taxLabel;
    private DevExpress.XtraEditors.SimpleButton printButton;
    private DevExpress.XtraEditors.LabelControl taxRateLabel;
    private DevExpress.XtraEditors.LabelControl taxAmountLabel;
    private DevExpress.XtraEditors.TextEdit shippingEdit;
    private DevExpress.XtraEditors.TextEdit insuranceEdit;
    private DevExpress.XtraEditors.LabelControl insuranceLabel;
    private DevExpress.XtraEditors.TextEdit balanceEdit2;
    private DevExpress.XtraEditors.LabelControl handlingLabel;
    private DevExpress.XtraEditors.SimpleButton exportButton;
    private DevExpress.XtraEditors.MemoEdit commentEdit;
    private DevExpress.XtraEditors.SimpleButton printPreviewButton;
    private DevExpress.XtraGrid.Columns.GridColumn sequenceColumn;
    private DevExpress.XtraGrid.Columns.GridColumn batchColumn;
    private DevExpress.XtraEditors.ComboBoxEdit actionComboBox;
    private DevExpress.XtraEditors.LabelControl unitLabel;
    private DevExpress.XtraGrid.Columns.GridColumn lotColumn;
    private DevExpress.XtraEditors.LabelControl lotLabel;
    private DevExpress.XtraGrid.Columns.GridColumn expiryColumn;
    private DevExpress.XtraEditors.LabelControl expiryLabel;
    private DevExpress.XtraEditors.TextEdit adjustmentEdit;
    private DevExpress.XtraGrid.Columns.GridColumn locationColumn;
    private DevExpress.XtraGrid.Columns.GridColumn serialColumn;
    private DevExpress.XtraGrid.Columns.GridColumn weightColumn;
    private DevExpress.XtraGrid.Columns.GridColumn volumeColumn;
    private RepositoryItemDateEdit expiryRepository;
    private SimpleButton editNotesButton;
    private SimpleButton moveDownButton;
    private TextEdit amountBox;
    private LabelControl extraLabel;
    private GridColumn reasonColumn;
    private GridColumn noteColumn;
    /// <summary>
    /// Opens a blank entry in New mode. currentCode and accessChecker are assigned before
    /// ApplyModeState because its New branch calls ApplyReadOnly, which reads both. currentCode2
    /// starts empty, and OnFormLoad replaces it through SetDefaultCode.
    /// </summary>
    public EntryEditForm(string formCode) {
        InitializeComponent();
        currentCode = formCode;
        editMode = BeepPlayer.EditMode.New;
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        accessChecker = new Bootstrapper();
        calculator = new PriceCalculator2(SharedState.CurrentSession);
        dataLoader = new RecordLookup(SharedState.CurrentSession);
        profileStore = new ProfileStore(currentCode);
        lookupService = new LookupService(SharedState.CurrentSession);
        entryRepository = new LookupBinder();
        ApplyModeState();
        currentCode2 = string.Empty;
        dialogMode = 1;
    }
    /// <summary>
    /// Opens an existing document in Edit mode. documentCode becomes currentCode2, and OnFormLoad
    /// passes it to LoadEntry.
    /// </summary>
    public EntryEditForm(string documentCode, string formCode) {
        InitializeComponent();
        currentCode = formCode;
        // Edit mode is set before ApplyModeState so that it takes the Edit branch. That branch
        // leaves read-only state alone, and OnFormLoad later calls ApplyReadOnly(false) for it.
        editMode = BeepPlayer.EditMode.Edit;
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        accessChecker = new Bootstrapper();
        calculator = new PriceCalculator2(SharedState.CurrentSession);
        profileStore = new ProfileStore(currentCode);
        lookupService = new LookupService(SharedState.CurrentSession);
        dataLoader = new RecordLookup(SharedState.CurrentSession);
        entryRepository = new LookupBinder();
        ApplyModeState();
        currentCode2 = documentCode;
        dialogMode = 1;
    }
    /// <summary>
    /// The value is kept in codeFilter and also pushed into categoryLookUp. ResetForm, which
    /// OnFormLoad runs, sets that lookup back to empty, so only the field still holds the value
    /// after loading.
    /// </summary>
    public void SetCodeFilter(string filter) {
        codeFilter = filter;
        categoryLookUp.EditValue = codeFilter;
    }
    /// <summary>
    /// Stores the type in savedType and shows it in categoryCombo at once. ResetForm refills that
    /// combo when the form loads.
    /// </summary>
    public void SetTypeFilter(string type) {
        savedType = type;
        categoryCombo.EditValue = savedType;
    }
    /// <summary>
    /// The table is only stored here. The reference is kept, not copied.
    /// </summary>
    public void SetExternalTable(DataTable table) {
        externalTable = table;
    }
    /// <summary>
    /// dialogMode must be 2 before ShowDialog raises the load, so that OnFormLoad sees it and calls
    /// RestoreSavedSelection for a new entry. The call blocks until the dialog closes.
    /// </summary>
    public void ShowAsDialog() {
        dialogMode = 2;
        ShowDialog();
    }
    private void OnFormLoad(object sender, EventArgs e) {
        // ResetForm rebuilds the item table and clears the grid. It must run before LoadEntry,
        // or the load would be wiped out.
        ResetForm();
        // New mode gets the fixed default code first. The saved selection is then restored only
        // when the form was opened through ShowAsDialog.
        if (editMode == BeepPlayer.EditMode.New) {
            SetDefaultCode();

            if (dialogMode == 2) {
                RestoreSavedSelection();
            }
        } else if (editMode == BeepPlayer.EditMode.Edit) {
            // Edit and Changed skip ApplyReadOnly inside ApplyModeState, so the editable state is
            // set here before the document's data is loaded.
            ApplyReadOnly(false);
            LoadEntry(currentCode2);
        }

        // When the rate fields setting is off, the category box, rate edit and their two labels
        // are hidden. Their values are still reset by ResetForm.
        if (!Settings2.ShowRateFields) {
            categoryBox.Visible = false;
            rateEdit.Visible = false;
            ratioLabel.Visible = false;
            nameLabel.Visible = false;
        }

        commentEdit.BackColor = BackColor;
        commentEdit.BorderStyle = BorderStyles.Default;
        BeepPlayer.ApplyStyle(topPanel);
        BeepPlayer.ApplyStyle(deleteButton);
        BeepPlayer.ApplyStyle(cancelButton);
        BeepPlayer.ApplyStyle(postButton);
        BeepPlayer.ApplyStyle(editButton);
        BeepPlayer.ApplyStyle(closeButton);
        BeepPlayer.ApplyStyle(entryGridView);
        BeepPlayer.ApplyStyle(codeColumn);
        BeepPlayer.ApplyStyle(codeColumn2);
        BeepPlayer.ApplyStyle(quantityColumn);
        BeepPlayer.ApplyStyle(priceColumn);
        BeepPlayer.ApplyStyle(amountColumn2);
        BeepPlayer.ApplyStyle(discountColumn);
        BeepPlayer.ApplyStyle(sequenceColumn);
        BeepPlayer.ApplyStyle(expiryColumn);
        BeepPlayer.ApplyStyle(batchColumn);
        BeepPlayer.ApplyStyle(amountColumn);
        BeepPlayer.ApplyStyle(taxColumn);
        BeepPlayer.ApplyStyle(anchorColumn);
        BeepPlayer.ApplyStyle(extraColumn);
        BeepPlayer.ApplyStyle(weightColumn);
        BeepPlayer.ApplyStyle(volumeColumn);
        // A single HasAccess check shows or hides the whole group of amount, tax and balance
        // controls together. The two branches list the same controls with opposite visibility.
        if (accessChecker.HasAccess(StringTable.GetString2(-1717043624), Bootstrapper.AccessLevel.Full, false)) {
            this.amountColumn.Visible = true;
            this.taxColumn.Visible = true;
            this.anchorColumn.Visible = true;
            discountLabel.Visible = true;
            baseEdit.Visible = true;
            rateLabel.Visible = true;
            amountDue.Visible = true;
            insuranceLabel.Visible = true;
            insuranceEdit.Visible = true;
            exportButton.Visible = true;
            typeLabel.Visible = true;
            balanceEdit.Visible = true;
            discountAmount.Visible = true;
            expiryLabel.Visible = true;
            amountEdit.Visible = true;
            baseAmountInput.Visible = true;
            paidLabel.Visible = true;
            lotLabel.Visible = true;
            adjustmentEdit.Visible = true;
            handlingLabel.Visible = true;
            balanceEdit2.Visible = true;
            unitLabel.Visible = true;
            actionComboBox.Visible = true;
            printPreviewButton.Visible = true;
            extraLabel.Visible = true;
            moveDownButton.Visible = true;
            amountBox.Visible = true;
        } else {
            // Before hiding, the tax and shipping edits and their labels are moved into the
            // positions of the controls being hidden, 3 pixels to the right for the edits, so no
            // gap is left in the layout.
            this.taxAmountEdit.Left = this.baseEdit.Left + 3;
            this.shippingEdit.Left = this.amountDue.Left + 3;
            taxAmountLabel.Left = discountLabel.Left;
            taxRateLabel.Left = rateLabel.Left;
            this.amountColumn.Visible = false;
            this.taxColumn.Visible = false;
            this.anchorColumn.Visible = false;
            discountLabel.Visible = false;
            baseEdit.Visible = false;
            rateLabel.Visible = false;
            amountDue.Visible = false;
            insuranceLabel.Visible = false;
            insuranceEdit.Visible = false;
            exportButton.Visible = false;
            typeLabel.Visible = false;
            balanceEdit.Visible = false;
            discountAmount.Visible = false;
            expiryLabel.Visible = false;
            amountEdit.Visible = false;
            baseAmountInput.Visible = false;
            paidLabel.Visible = false;
            lotLabel.Visible = false;
            adjustmentEdit.Visible = false;
            handlingLabel.Visible = false;
            balanceEdit2.Visible = false;
            unitLabel.Visible = false;
            actionComboBox.Visible = false;
            printPreviewButton.Visible = false;
            extraLabel.Visible = false;
            moveDownButton.Visible = false;
            amountBox.Visible = false;
        }
    }
    /// <summary>
    /// Recreates the item table with an empty schema. The order and type of columns must match what
    /// the grid columns and LoadEntry expect. Columns given no type default to string, and the
    /// others are decimal, apart from one DateTime.
    /// </summary>
    private void BuildItemTable() {
        // The grid keeps the previous table until ResetForm rebinds itemGrid.DataSource to the new
        // one. Replacing the table here does not by itself clear the grid.
        itemTable = null;
        itemTable = new DataTable(StringTable.GetString2(-1716737363));
        // 24 columns in total: 10 decimal, 1 DateTime and 13 strings. The first, second and fifth
        // names are the same keys BuildLookupTable uses.
        itemTable.Columns.Add(StringTable.GetString2(-1716777419));
        itemTable.Columns.Add(StringTable.GetString2(-1716737392));
        itemTable.Columns.Add(StringTable.GetString2(-1716606064));
        itemTable.Columns.Add(StringTable.GetString2(-1716760493));
        itemTable.Columns.Add(StringTable.GetString2(-1716729436));
        itemTable.Columns.Add(StringTable.GetString2(-1716748054));
        itemTable.Columns.Add(StringTable.GetString2(-1717043663), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1717043679), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716729448));
        itemTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716684197), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716697616), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1717063451));
        itemTable.Columns.Add(StringTable.GetString2(-1716729209));
        itemTable.Columns.Add(StringTable.GetString2(-1716764765));
        itemTable.Columns.Add(StringTable.GetString2(-1717079434));
        itemTable.Columns.Add(StringTable.GetString2(-1716543027), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716553971), typeof(DateTime));
        itemTable.Columns.Add(StringTable.GetString2(-1716605652));
        itemTable.Columns.Add(StringTable.GetString2(-1716554711));
        itemTable.Columns.Add(StringTable.GetString2(-1717063480), typeof(decimal));
        itemCount = 0;
    }
    /// <summary>
    /// Creates a four-column table whose columns are all strings. The first three use the same name
    /// keys as columns 1, 2 and 5 of the item table, so values can be matched by column name
    /// between the two.
    /// </summary>
    private void BuildLookupTable() {
        lookupTable = null;
        lookupTable = new DataTable(StringTable.GetString2(-1716596438));
        lookupTable.Columns.Add(StringTable.GetString2(-1716777419));
        lookupTable.Columns.Add(StringTable.GetString2(-1716737392));
        lookupTable.Columns.Add(StringTable.GetString2(-1716729436));
        lookupTable.Columns.Add(StringTable.GetString2(-1717147871));
    }
    /// <summary>
    /// Sets button states, the post button's image and text, and the caption for the current
    /// editMode. Only New and Locked call ApplyReadOnly, and Locked passes true. Edit and Changed
    /// leave the editable state as it was.
    /// </summary>
    private void ApplyModeState() {
        switch (editMode) {
            case BeepPlayer.EditMode.New:
                deleteButton.Enabled = false;
                editButton.Enabled = false;
                postButton.Enabled = true;
                cancelButton.Enabled = true;
                printButton.Enabled = true;
                postButton.Image = Resources.refresh_16;
                postButton.Text = StringTable.GetString2(-1716773378);
                // The numeric argument is 1 for New and Locked and 2 for Edit and Changed. Only
                // the last two pass currentCode2 as the final argument.
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717043682), StringTable.GetString2(-1717117956), string.Empty);
                ApplyReadOnly(false);
                break;

            case BeepPlayer.EditMode.Edit:
                deleteButton.Enabled = true;
                editButton.Enabled = true;
                postButton.Enabled = true;
                cancelButton.Enabled = true;
                printButton.Enabled = true;
                postButton.Image = Resources.delete;
                postButton.Text = StringTable.GetString2(-1716765309);
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717043704), StringTable.GetString2(-1717117956), currentCode2);
                break;

            case BeepPlayer.EditMode.Changed:
                deleteButton.Enabled = true;
                editButton.Enabled = true;
                postButton.Enabled = true;
                // Changed differs from Edit only in disabling the cancel button.
                cancelButton.Enabled = false;
                printButton.Enabled = true;
                postButton.Image = Resources.delete;
                postButton.Text = StringTable.GetString2(-1716765309);
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717043704), StringTable.GetString2(-1717117956), currentCode2);
                break;

            // Locked leaves only the delete button enabled. It then clears the form and makes it
            // read-only.
            case BeepPlayer.EditMode.Locked:
                deleteButton.Enabled = true;
                editButton.Enabled = false;
                postButton.Enabled = false;
                cancelButton.Enabled = false;
                printButton.Enabled = false;
                postButton.Image = Resources.refresh_16;
                // ResetForm runs before ApplyReadOnly(true). Its date choice between DateTime.Now
                // and the server date therefore depends on the dateEdit read-only state left by
                // the earlier mode.
                ResetForm();
                postButton.Text = StringTable.GetString2(-1716773378);
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717043682), StringTable.GetString2(-1717117956), string.Empty);
                ApplyReadOnly(true);
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
        }
    }
    /// <summary>
    /// Clears every header field, rebuilds both DataTables, reloads the combo and lookup contents
    /// and reapplies display formats and column visibility from Settings2. It reads dateEdit's
    /// read-only state, so ApplyReadOnly must already have run to give the intended date source.
    /// </summary>
    private void ResetForm() {
        // Each reset writes an audit entry for the current document code, including the reset
        // OnFormLoad does for a brand-new entry.
        if (!auditSkipped) {
            lookupService.SaveAuditEntry(currentCode2, auditAction, false, string.Empty, string.Empty);
        }

        subtotal = default(decimal);
        total = default(decimal);
        DataValidationHelpers.FillComboWithTwoOptions(stateComboBox);
        stateComboBox.EditValue = StringTable.GetString2(-1716748331);
        this.codeEdit.Text = string.Empty;
        nameEdit.EditValue = Settings2.ActiveScope;
        // An editable date takes the local clock. A read-only date takes
        // calculator.GetServerDate(), so a user who cannot edit the date always gets the server's
        // value.
        if (!this.dateEdit.Properties.ReadOnly) {
            dateEdit.EditValue = DateTime.Now;
        } else {
            dateEdit.EditValue = calculator.GetServerDate();
        }

        dateBox.EditValue = DateTime.Today;
        categoryLookUp.EditValue = string.Empty;
        categoryBox.Text = string.Empty;
        // The four default names are looked up again on every reset rather than once when the form
        // is created.
        defaultTax = entryRepository.LookupNameAlias(StringTable.GetString2(-1716750790));
        defaultRate = entryRepository.LookupNameAlias(StringTable.GetString2(-1716750822));
        this.defaultDiscount = this.entryRepository.LookupNameAlias(StringTable.GetString2(-1716754355));
        this.defaultShipping = this.entryRepository.LookupNameAlias(StringTable.GetString2(-1716750783));
        this.rateEdit.EditValue = new decimal(0);
        this.baseAmountInput.EditValue = new decimal(0);
        this.adjustmentEdit.EditValue = new decimal(0);
        this.amountEdit.EditValue = new decimal(0);
        this.balanceEdit.EditValue = new decimal(0);
        this.discountAmount.EditValue = new decimal(0);
        baseRate = default(decimal);
        calcMode = StringTable.GetString2(-1716772351);
        this.descriptionMemo.Text = string.Empty;
        // The grid is unbound here and only rebound to the new itemTable once BuildItemTable has
        // run below.
        this.itemGrid.DataSource = null;
        this.statusEdit.EditValue = Bootstrapper.CurrentUser;
        this.imageEdit.Image = null;
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
        this.lookupService.FillByteMapCombo(this.categoryBox);
        this.lookupService.LoadLookupByCode(this.categoryLookUp, StringTable.GetString2(-1716758612));
        this.lookupService.FillSelectableCombo(this.categoryCombo, true);
        this.lookupService.FillPeriodCombo(this.actionComboBox);
        this.commentEdit.Text = string.Empty;
        // The tables are rebuilt after the combos are filled and before the grid is rebound.
        this.BuildItemTable();
        this.BuildLookupTable();
        this.amountDue.EditValue = new decimal(0);
        this.insuranceEdit.EditValue = new decimal(0);
        this.taxAmountEdit.EditValue = new decimal(0);
        this.balanceEdit2.EditValue = new decimal(0);
        this.baseEdit.EditValue = new decimal(0);
        this.shippingEdit.EditValue = new decimal(0);
        this.amountBox.EditValue = new decimal(0);
        this.notePanel.Visible = Settings2.ShowNotePanel;
        BeepPlayer.FormatAmount(amountDue, true);
        BeepPlayer.FormatRateEdit(rateEdit);
        BeepPlayer.FormatQuantity(baseAmountInput);
        BeepPlayer.FormatQuantity(adjustmentEdit);
        BeepPlayer.FormatAmount(amountEdit, true);
        BeepPlayer.FormatPercent(balanceEdit);
        BeepPlayer.FormatAmount(discountAmount, true);
        BeepPlayer.FormatAmount(baseEdit, true);
        BeepPlayer.FormatQuantity(taxAmountEdit, true);
        BeepPlayer.FormatQuantity(shippingEdit, true);
        BeepPlayer.FormatAmount(balanceEdit2, true);
        BeepPlayer.FormatAmount(insuranceEdit, true);
        BeepPlayer.FormatQuantity(priceRepository);
        BeepPlayer.FormatPercent(nameRepository);
        BeepPlayer.FormatQuantity(codeRepository);
        BeepPlayer.FormatRateEdit(quantityRepository);
        BeepPlayer.FormatRateEdit(remarkRepository);
        BeepPlayer.FormatQuantity(unitRepository);
        BeepPlayer.FormatPrice(priceColumn);
        BeepPlayer.FormatRateEdit(amountColumn);
        BeepPlayer.FormatPercent(taxColumn);
        BeepPlayer.FormatRateEdit(anchorColumn);
        BeepPlayer.FormatRateEdit(extraColumn);
        BeepPlayer.FormatPrice(amountColumn2);
        BeepPlayer.FormatAmount(amountBox, true);
        // New entries format the date edit with date and time, while loaded entries use the
        // date-only format.
        if (editMode == BeepPlayer.EditMode.New) {
            BeepPlayer.FormatDateTimeEdit(dateEdit);
        } else {
            BeepPlayer.FormatDateEdit(dateEdit);
        }

        // The grid is bound to the itemTable instance just created by BuildItemTable, replacing
        // the null set earlier.
        itemGrid.DataSource = itemTable;
        codeColumn2.OptionsColumn.AllowEdit = true;
        // ownerName takes whatever text categoryCombo shows once FillSelectableCombo has refilled
        // it above.
        ownerName = this.categoryCombo.Text;
        priceMode = Settings2.ShowHeader.ToString();
        // priceMode ends up as one of two fixed values, chosen by whether Settings2.PriceSetting
        // matches the same key used to reset calcMode.
        if (Settings2.PriceSetting.Equals(StringTable.GetString2(-1716772351))) {
            priceMode = StringTable.GetString2(-1716766411);
        } else {
            priceMode = StringTable.GetString2(-1716778038);
        }

        // The change flag is cleared after all fields are reset, so the resets themselves do not
        // count as changes.
        hasChanges = false;
        extraColumn.Visible = Settings2.ShowExtraColumn;
        batchColumn.Visible = Settings2.ShowBatchColumn;
        sequenceColumn.Visible = Settings2.ShowSequenceColumn;
        expiryColumn.Visible = Settings2.ShowExpiryColumn;
        weightColumn.Visible = Settings2.ShowMeasureColumns;
        volumeColumn.Visible = Settings2.ShowMeasureColumns;
        // Called directly with null sender and arguments once the column Visible flags above are
        // set.
        UpdateColumnVisibility(null, null);
    }
    /// <summary>
    /// Sets the editable state of the header controls, grid and buttons from readOnly, with
    /// permission checks overriding some of them. balanceEdit and stateComboBox are always
    /// read-only, whatever the argument.
    /// </summary>
    private void ApplyReadOnly(bool readOnly) {
        // The permission key depends on currentCode: either alias value selects the first key, any
        // other code the second. When HasAccess returns true the code edit is forced read-only.
        // Otherwise it follows readOnly.
        var locked = currentCode.Equals(LocaleAliasTable.AliasGroup26Primary) || currentCode.Equals(LocaleAliasTable.AliasGroup26Secondary) ? accessChecker.HasAccess(StringTable.GetString2(-1716938238), Bootstrapper.AccessLevel.Code, true) : accessChecker.HasAccess(StringTable.GetString2(-1717044767), Bootstrapper.AccessLevel.Code, true);

        if (locked) {
            codeEdit.Properties.ReadOnly = true;
        } else {
            codeEdit.Properties.ReadOnly = readOnly;
        }

        // The same key choice is repeated with the Date access level. For example, readOnly false
        // with a true result still leaves dateEdit read-only, which makes ResetForm use the server
        // date.
        locked = currentCode.Equals(LocaleAliasTable.AliasGroup26Primary) || currentCode.Equals(LocaleAliasTable.AliasGroup26Secondary) ? accessChecker.HasAccess(StringTable.GetString2(-1716938238), Bootstrapper.AccessLevel.Date, true) : accessChecker.HasAccess(StringTable.GetString2(-1717044767), Bootstrapper.AccessLevel.Date, true);
        if (locked) {
            dateEdit.Properties.ReadOnly = true;
        } else {
            dateEdit.Properties.ReadOnly = readOnly;
        }

        categoryLookUp.Properties.ReadOnly = readOnly;
        categoryBox.Properties.ReadOnly = readOnly;
        rateEdit.Properties.ReadOnly = readOnly;
        categoryCombo.Properties.ReadOnly = readOnly;
        baseEdit.Properties.ReadOnly = readOnly;
        baseAmountInput.Properties.ReadOnly = readOnly;
        adjustmentEdit.Properties.ReadOnly = readOnly;
        amountEdit.Properties.ReadOnly = readOnly;
        balanceEdit.Properties.ReadOnly = true;
        discountAmount.Properties.ReadOnly = readOnly;
        amountDue.Properties.ReadOnly = readOnly;
        descriptionMemo.Properties.ReadOnly = readOnly;
        stateComboBox.Properties.ReadOnly = true;
        dateBox.Properties.ReadOnly = readOnly;
        insuranceEdit.Properties.ReadOnly = readOnly;
        amountBox.Properties.ReadOnly = readOnly;
        actionComboBox.Properties.ReadOnly = readOnly;
        // The whole grid is disabled in read-only mode, so cell edits are blocked there even for
        // columns marked editable.
        itemGrid.Enabled = !readOnly;
        browseButton.Enabled = !readOnly;
        addButton.Enabled = !readOnly;
        // amountColumn is read-only by default and becomes editable only when the check below
        // returns true, whatever readOnly is.
        amountColumn.OptionsColumn.ReadOnly = true;
        locked = accessChecker.HasAccess(StringTable.GetString2(-1717063626), Bootstrapper.AccessLevel.Full, false);
        if (locked) {
            amountColumn.OptionsColumn.ReadOnly = false;
        }

        // A true result always disables export. Otherwise export follows the readOnly argument.
        locked = accessChecker.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Full, false);
        if (locked) {
            exportButton.Enabled = false;
        } else {
            exportButton.Enabled = !readOnly;
        }

        // amountColumn2 editing and canEditAmount come from one check, so the two stay equal.
        locked = accessChecker.HasAccess(StringTable.GetString2(-1717044771), Bootstrapper.AccessLevel.Full, false);
        amountColumn2.OptionsColumn.AllowEdit = locked;
        canEditAmount = locked;
        canEdit = accessChecker.HasAccess(StringTable.GetString2(-1716596350), Bootstrapper.AccessLevel.Full, false);
    }
    /// <summary>
    /// Each Settings2 flag can force its column to be focusable. Without the flag the column
    /// follows allowFocus, and amountColumn2 always does. For example, allowFocus false with only
    /// FocusPrice set leaves priceColumn focusable while discount, amount, tax and extra cannot
    /// take focus.
    /// </summary>
    private void ApplyFocusRules(bool allowFocus) {
        amountColumn2.OptionsColumn.AllowFocus = allowFocus;
        if (Settings2.FocusPrice) {
            priceColumn.OptionsColumn.AllowFocus = true;
        } else {
            priceColumn.OptionsColumn.AllowFocus = allowFocus;
        }

        if (Settings2.FocusDiscount) {
            discountColumn.OptionsColumn.AllowFocus = true;
        } else {
            discountColumn.OptionsColumn.AllowFocus = allowFocus;
        }

        // Here Settings2.ShowGrid is the flag that forces amountColumn to be focusable.
        if (Settings2.ShowGrid) {
            amountColumn.OptionsColumn.AllowFocus = true;
        } else {
            amountColumn.OptionsColumn.AllowFocus = allowFocus;
        }

        if (Settings2.FocusTax) {
            taxColumn.OptionsColumn.AllowFocus = true;
        } else {
            taxColumn.OptionsColumn.AllowFocus = allowFocus;
        }

        if (Settings2.FocusExtra) {
            extraColumn.OptionsColumn.AllowFocus = true;
        } else {
            extraColumn.OptionsColumn.AllowFocus = allowFocus;
        }
    }
    /// <summary>
    /// Only the Changed mode is moved back to Edit, with its buttons and caption reapplied. Other
    /// modes are left alone.
    /// </summary>
    private void ReturnToEditing() {
        if (editMode == BeepPlayer.EditMode.Changed) {
            editMode = BeepPlayer.EditMode.Edit;
            ApplyModeState();
        }
    }
    /// <summary>
    /// Goes through Application.OpenForms by index and refreshes each form whose Name matches
    /// either of two names, treating it as a ReportSearchForm2.
    /// </summary>
    private void RefreshOpenParents() {
        for (int i = 0; i < Application.OpenForms.Count; i++) {
            var form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.GetString2(-1717072757)) || form.Name.Equals(StringTable.GetString2(-1717044811))) {
                ((ReportSearchForm2)form).RefreshData();
            }
        }
    }
    /// <summary>
    /// The code comes from profileStore, which was built with the form code, and currentCode2 is
    /// then copied from codeEdit so the two match.
    /// </summary>
    private void LoadCodeFromSequence() {
        this.codeEdit.Text = this.profileStore.ReadStoredValue();
        this.currentCode2 = this.codeEdit.Text;
    }
    /// <summary>
    /// Both codeEdit and currentCode2 get the same fixed default string, so later steps see
    /// matching values.
    /// </summary>
    private void SetDefaultCode() {
        this.codeEdit.Text = StringTable.GetString2(-1716758839);
        this.currentCode2 = this.codeEdit.Text;
    }
}
