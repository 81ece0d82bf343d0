/*
 * Edits one stock document in a DevExpress form: a header (reference, date, operation, cost
 * center, remarks) and a grid of detail lines held in an in-memory DataTable, plus serial numbers
 * attached to those lines. LoadDocument fills the header, then the serial tables, then the detail
 * lines from the database, and leaves the form in View mode. Grid events fill each new line from
 * an item lookup and mark every line with a state value that Save later reads. Save queues the
 * header write, line inserts, updates and deletes, stock or kardex movements, serials and
 * accounting entries into one QueryBuilder2 batch and runs it with a single ExecuteBatch call. The
 * editMode field selects the Save branch and the enabled buttons, so every change to it is
 * followed by ApplyMode. The public RefreshView, RefreshForced and TrySave entry points set the
 * silentMode, forceInsert, showMessages and skipAudit flags, which suppress dialogs, audit writes
 * and serial handling in the methods below.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// The form owns its DataTables and service objects for its whole lifetime. Grid columns bind to
/// detailTable because each column's FieldName uses the same StringTable key as the matching
/// DataTable column, so a key changed on one side has to change on the other.
/// </summary>
public sealed class RecordEditForm2 : DevExpress.XtraEditors.XtraForm
{
    #region Variable declaractions
    /// <summary>
    /// Runs the parameterised header, detail and serial queries during loading, and the existence
    /// checks during Save.
    /// </summary>
    private PostgresAccess database = null;
    private LookupService lookupService = null;
    private LookupBinder lookupBinder = null;
    private ProfileStore profileStore = null;
    /// <summary>
    /// Computes stock, batch, kardex and serial statements and appends them to the caller's batch
    /// through ref parameters; it also supplies unit factors, stock checks and the server date.
    /// </summary>
    private PriceCalculator2 priceCalculator = null;
    private TransactionRepository transactionRepository = null;
    private RecordLookup recordLookup = null;
    private Bootstrapper bootstrapper = null;

    /// <summary>
    /// Backing store of the detail grid. It is rebuilt by CreateDetailTable on every clear and
    /// every load, so a reference to an older instance stops reflecting the grid.
    /// </summary>
    private DataTable detailTable = null;
    /// <summary>
    /// Serial numbers of the current document, one row per serial. It is handed by reference to
    /// ItemEditorForm, which edits it in place, and SaveSerials writes it back on save.
    /// </summary>
    private DataTable serialTable = null;
    /// <summary>
    /// Serials that can still be picked for the current operation, loaded by LoadAvailableSerials
    /// and passed to ItemEditorForm together with serialTable.
    /// </summary>
    private DataTable availableSerialTable = null;
    /// <summary>
    /// Only SumTotalsByItem reads this table; CreateSummaryTable defines its columns.
    /// </summary>
    private DataTable summaryTable = null;

    /// <summary>
    /// Highest line counter in use. CreateDetailTable resets it to zero, LoadDetails raises it to
    /// the largest number found in the stored line ids, and OnCellValueChanged increments it before
    /// it builds each new line id, so ids created after a load continue past the stored ones.
    /// </summary>
    private int lastLineNumber = 0;
    /// <summary>
    /// Sequence number for accounting entries inside one save. Save resets it to zero,
    /// PostAccountingEntries adds one before each entry, and the final PostTransactionEntries call
    /// receives it by ref and continues the count.
    /// </summary>
    private int entryCounter = 0;
    /// <summary>
    /// True while the grid's new-item row is being filled. OnInitNewRow sets it, OnValidatingEditor
    /// only accepts an item code while it is set, OnValidateRow uses it to open the serial editor
    /// for a new line, and OnValidateRow clears it at the end.
    /// </summary>
    private bool newRowPending = false;

    /// <summary>
    /// Sum of the quantity column, rebuilt by RecalculateTotals and written into the header row by
    /// both Save branches.
    /// </summary>
    private decimal totalQuantity = decimal.Zero;

    private string headerTableName = StringTable.GetString2(-1716715332);
    private string detailTableName = StringTable.GetString2(-1716715410);
    private string otherTableName = StringTable.GetString2(-1716777383);
    /// <summary>
    /// Initial document type; the second constructor overwrites it before ProfileStore is created,
    /// so the store is always keyed by the type actually in use.
    /// </summary>
    private string documentType = StringTable.GetString2(-1716778858);

    /// <summary>
    /// Key of the document as stored in the database. It can differ from the reference editor's
    /// text while the user renames a document; Save compares the two to detect a rename and copies
    /// the new reference here only after a successful batch.
    /// </summary>
    private string documentNumber = string.Empty;
    /// <summary>
    /// Operation the stored stock movements were made with. Save and ReverseDetails pass it when
    /// they reverse or replace movements, so it must keep the stored value until the batch
    /// succeeds.
    /// </summary>
    private string originalOperation = string.Empty;
    /// <summary>
    /// Stored document date, used by Save to detect a changed date, which makes unchanged lines
    /// re-add their batch movements.
    /// </summary>
    private DateTime originalDate = DateTime.Now;
    private string defaultAccount = string.Empty;
    /// <summary>
    /// Holds the item found by OnValidatingEditor until OnCellValueChanged copies it into the row;
    /// OnCellValueChanged resets it right after reading.
    /// </summary>
    private RecordData itemData = new RecordData();

    /// <summary>
    /// Current form state. ApplyMode sets buttons and caption from it, Save picks the insert branch
    /// for New and the update branch for Edit, and MarkModified turns View into Edit.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    /// <summary>
    /// Set by OnCellValueChanged; OnSelectionChanged and OnGridLeave recalculate totals once when
    /// they find it set and then clear it.
    /// </summary>
    private bool gridChanged = false;
    /// <summary>
    /// Filled through the out parameter of FillComboByMode and passed to SetEnabledByCount, which
    /// decides whether the operation combo stays usable for a given number of lines.
    /// </summary>
    private bool operationLocked = false;

    /// <summary>
    /// Suppresses dialogs, progress updates, audit records, browser refresh and serial saving.
    /// TrySave and RefreshForced set it; RefreshView sets it back to false after its reload.
    /// </summary>
    private bool silentMode = false;
    /// <summary>
    /// Set only by RefreshForced. LoadDetails then gives every loaded line the forced state, Save
    /// skips the Modify permission check, and SaveSerials deletes each serial's existing record
    /// before registering it again.
    /// </summary>
    private bool forceInsert = false;
    /// <summary>
    /// Passed to AccessChecker in Save to choose whether its refusal is shown to the user.
    /// </summary>
    private bool showMessages = true;
    /// <summary>
    /// When set, ClearForm and LoadDocument skip their SaveAuditEntry calls; RefreshView and
    /// RefreshForced set it and nothing in this class clears it again.
    /// </summary>
    private bool skipAudit = false;
    /// <summary>
    /// Set when the serial editor is accepted. Save reads it so that unchanged lines still rewrite
    /// serials, and clears it after the serial step whether or not serials were written.
    /// </summary>
    private bool serialsChanged = false;

    /// <summary>
    /// Filled through the out parameter of the permission checks in Save, DeleteDocument and
    /// OnNewClick; when it is non-empty it is written into the header row and into every audit
    /// record.
    /// </summary>
    public string auditNote = string.Empty;
    #endregion

    #region Engine Generated Code
    /// <summary>
    /// Container for non-control components such as clockTimer; Dispose releases it.
    /// </summary>
    System.ComponentModel.IContainer components;

    DevExpress.XtraEditors.PanelControl buttonPanel;
    System.Windows.Forms.Panel closePanel;
    DevExpress.XtraEditors.SimpleButton clearButton;
    DevExpress.XtraEditors.SimpleButton closeButton;
    DevExpress.XtraEditors.SimpleButton saveButton;
    DevExpress.XtraGrid.GridControl detailGrid;
    DevExpress.XtraGrid.Views.Grid.GridView detailView;
    DevExpress.XtraEditors.DateEdit dateEdit;
    DevExpress.XtraEditors.TextEdit referenceEdit;
    DevExpress.XtraEditors.TextEdit clockEdit;
    DevExpress.XtraEditors.TextEdit userEdit;
    DevExpress.XtraGrid.Columns.GridColumn lineColumn;
    DevExpress.XtraGrid.Columns.GridColumn itemCodeColumn;
    DevExpress.XtraGrid.Columns.GridColumn itemNameColumn;
    DevExpress.XtraGrid.Columns.GridColumn quantityColumn;
    DevExpress.XtraGrid.Columns.GridColumn unitColumn;
    DevExpress.XtraEditors.SimpleButton printButton;
    DevExpress.XtraEditors.SimpleButton newButton;
    DevExpress.XtraEditors.SimpleButton deleteRowButton;
    DevExpress.XtraGrid.Columns.GridColumn idColumn;
    DevExpress.XtraGrid.Columns.GridColumn stateColumn;
    System.Windows.Forms.Timer clockTimer;
    DevExpress.XtraEditors.PictureEdit itemPicture;
    DevExpress.XtraEditors.Repository.RepositoryItemTextEdit quantityItem;
    DevExpress.XtraEditors.TextEdit scopeEdit;
    DevExpress.XtraEditors.SimpleButton serialsButton;
    DevExpress.XtraGrid.Columns.GridColumn kindColumn;
    System.Windows.Forms.Panel bottomPanel;
    System.Windows.Forms.Panel headerPanel;
    System.Windows.Forms.Panel picturePanel;
    DevExpress.XtraEditors.LabelControl pictureLabel;
    System.Windows.Forms.Panel infoPanel;
    DevExpress.XtraEditors.LabelControl referenceLabel;
    DevExpress.XtraEditors.LabelControl dateLabel;
    DevExpress.XtraEditors.LabelControl userLabel;
    DevExpress.XtraEditors.LabelControl clockLabel;
    DevExpress.XtraEditors.LabelControl remarksLabel;
    DevExpress.XtraEditors.TextEdit remarksEdit;
    DevExpress.XtraEditors.LabelControl operationLabel;
    DevExpress.XtraEditors.ComboBoxEdit operationCombo;
    DevExpress.XtraEditors.Repository.RepositoryItemComboBox unitItem;
    DevExpress.XtraEditors.Repository.RepositoryItemTextEdit codeItem;
    System.Windows.Forms.Panel gridPanel;
    DevExpress.XtraEditors.SimpleButton exportButton;
    DevExpress.XtraGrid.Columns.GridColumn docTypeColumn;
    DevExpress.XtraEditors.LabelControl costCenterLabel;
    DevExpress.XtraEditors.LookUpEdit costCenterLookup;
    DevExpress.XtraGrid.Columns.GridColumn unitCostColumn;
    DevExpress.XtraEditors.Repository.RepositoryItemTextEdit unitCostItem;
    DevExpress.XtraGrid.Columns.GridColumn totalColumn;
    DevExpress.XtraEditors.Repository.RepositoryItemTextEdit totalItem;
    System.Windows.Forms.Panel totalsPanel;
    DevExpress.XtraEditors.TextEdit totalAmountEdit;
    DevExpress.XtraEditors.TextEdit itemCountEdit;
    DevExpress.XtraEditors.LabelControl itemCountLabel;
    DevExpress.XtraEditors.LabelControl statusLabel;
    DevExpress.XtraGrid.Columns.GridColumn concentrationColumn;
    DevExpress.XtraGrid.Columns.GridColumn expColumn;
    DevExpress.XtraEditors.LabelControl infoLabel;
    DevExpress.XtraGrid.Columns.GridColumn lotColumn;
    DevExpress.XtraGrid.Columns.GridColumn factorColumn;
    DevExpress.XtraGrid.Columns.GridColumn dueDateColumn;
    DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dueDateItem;
    DevExpress.XtraGrid.Columns.GridColumn deliveredColumn;


    /// <summary>
    /// Builds the controls and wires every event handler used below; the handlers are attached only
    /// here. Control names, captions and column field names are read from StringTable at run time,
    /// and each grid column's FieldName must equal a detailTable column name for binding to work.
    /// The grid's new-item row sits at the bottom, tab navigation inside the grid is off, and
    /// clockTimer starts at once with a 1000 ms interval.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm2));
        this.serialsButton = new DevExpress.XtraEditors.SimpleButton();
        this.scopeEdit = new DevExpress.XtraEditors.TextEdit();
        this.itemPicture = new DevExpress.XtraEditors.PictureEdit();
        this.deleteRowButton = new DevExpress.XtraEditors.SimpleButton();
        this.userEdit = new DevExpress.XtraEditors.TextEdit();
        this.clockEdit = new DevExpress.XtraEditors.TextEdit();
        this.dateEdit = new DevExpress.XtraEditors.DateEdit();
        this.referenceEdit = new DevExpress.XtraEditors.TextEdit();
        this.detailGrid = new DevExpress.XtraGrid.GridControl();
        this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.stateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.docTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.kindColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lineColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.codeItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.itemNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.concentrationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.expColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lotColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.quantityItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.unitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.unitItem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.unitCostColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.unitCostItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.totalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.totalItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.factorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dueDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dueDateItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        this.deliveredColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.newButton = new DevExpress.XtraEditors.SimpleButton();
        this.printButton = new DevExpress.XtraEditors.SimpleButton();
        this.clearButton = new DevExpress.XtraEditors.SimpleButton();
        this.closePanel = new System.Windows.Forms.Panel();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.clockTimer = new System.Windows.Forms.Timer(this.components);
        this.bottomPanel = new System.Windows.Forms.Panel();
        this.totalsPanel = new System.Windows.Forms.Panel();
        this.itemCountEdit = new DevExpress.XtraEditors.TextEdit();
        this.itemCountLabel = new DevExpress.XtraEditors.LabelControl();
        this.totalAmountEdit = new DevExpress.XtraEditors.TextEdit();
        this.exportButton = new DevExpress.XtraEditors.SimpleButton();
        this.infoLabel = new DevExpress.XtraEditors.LabelControl();
        this.remarksEdit = new DevExpress.XtraEditors.TextEdit();
        this.remarksLabel = new DevExpress.XtraEditors.LabelControl();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.costCenterLabel = new DevExpress.XtraEditors.LabelControl();
        this.costCenterLookup = new DevExpress.XtraEditors.LookUpEdit();
        this.operationLabel = new DevExpress.XtraEditors.LabelControl();
        this.operationCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.dateLabel = new DevExpress.XtraEditors.LabelControl();
        this.referenceLabel = new DevExpress.XtraEditors.LabelControl();
        this.infoPanel = new System.Windows.Forms.Panel();
        this.statusLabel = new DevExpress.XtraEditors.LabelControl();
        this.userLabel = new DevExpress.XtraEditors.LabelControl();
        this.clockLabel = new DevExpress.XtraEditors.LabelControl();
        this.picturePanel = new System.Windows.Forms.Panel();
        this.pictureLabel = new DevExpress.XtraEditors.LabelControl();
        this.gridPanel = new System.Windows.Forms.Panel();
        ((System.ComponentModel.ISupportInitialize)(this.scopeEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemPicture.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.clockEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.referenceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitCostItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateItem.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.closePanel.SuspendLayout();
        this.bottomPanel.SuspendLayout();
        this.totalsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemCountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.remarksEdit.Properties)).BeginInit();
        this.headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.costCenterLookup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.operationCombo.Properties)).BeginInit();
        this.infoPanel.SuspendLayout();
        this.picturePanel.SuspendLayout();
        this.gridPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // serialsButton
        // 
        this.serialsButton.Location = new System.Drawing.Point(90, 6);
        this.serialsButton.Name = StringTable.GetString2(-1717072824);
        this.serialsButton.Size = new System.Drawing.Size(81, 23);
        this.serialsButton.TabIndex = 1;
        this.serialsButton.TabStop = false;
        this.serialsButton.Text = StringTable.GetString2(-1716917261);
        this.serialsButton.Click += new System.EventHandler(this.OnSerialsClick);
        this.serialsButton.Enter += new System.EventHandler(this.OnSerialsEnter);
        // 
        // scopeEdit
        // 
        this.scopeEdit.Enabled = false;
        this.scopeEdit.Location = new System.Drawing.Point(55, 55);
        this.scopeEdit.Name = StringTable.GetString2(-1716756660);
        this.scopeEdit.Size = new System.Drawing.Size(63, 20);
        this.scopeEdit.TabIndex = 1;
        // 
        // itemPicture
        // 
        this.itemPicture.Location = new System.Drawing.Point(6, 6);
        this.itemPicture.Name = StringTable.GetString2(-1716611211);
        this.itemPicture.Properties.NullText = StringTable.GetString2(-1716611225);
        this.itemPicture.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
        this.itemPicture.Properties.ReadOnly = true;
        this.itemPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.itemPicture.Size = new System.Drawing.Size(115, 104);
        this.itemPicture.TabIndex = 0;
        // 
        // deleteRowButton
        // 
        this.deleteRowButton.Location = new System.Drawing.Point(5, 6);
        this.deleteRowButton.Name = StringTable.GetString2(-1716734164);
        this.deleteRowButton.Size = new System.Drawing.Size(81, 23);
        this.deleteRowButton.TabIndex = 0;
        this.deleteRowButton.TabStop = false;
        this.deleteRowButton.Text = StringTable.GetString2(-1716734201);
        this.deleteRowButton.Click += new System.EventHandler(this.OnDeleteRowClick);
        this.deleteRowButton.Enter += new System.EventHandler(this.OnDeleteRowEnter);
        // 
        // userEdit
        // 
        this.userEdit.Enabled = false;
        this.userEdit.Location = new System.Drawing.Point(55, 32);
        this.userEdit.Name = StringTable.GetString2(-1716756712);
        this.userEdit.Size = new System.Drawing.Size(63, 20);
        this.userEdit.TabIndex = 22;
        // 
        // clockEdit
        // 
        this.clockEdit.Enabled = false;
        this.clockEdit.Location = new System.Drawing.Point(55, 9);
        this.clockEdit.Name = StringTable.GetString2(-1716756724);
        this.clockEdit.Size = new System.Drawing.Size(63, 20);
        this.clockEdit.TabIndex = 21;
        // 
        // dateEdit
        // 
        this.dateEdit.EditValue = null;
        this.dateEdit.Location = new System.Drawing.Point(82, 32);
        this.dateEdit.Name = StringTable.GetString2(-1716756751);
        this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEdit.Properties.ValidateOnEnterKey = true;
        this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEdit.Size = new System.Drawing.Size(129, 20);
        this.dateEdit.TabIndex = 2;
        this.dateEdit.EditValueChanged += new System.EventHandler(this.OnDateChanged);
        this.dateEdit.Enter += new System.EventHandler(this.OnDateEnter);
        // 
        // referenceEdit
        // 
        this.referenceEdit.Location = new System.Drawing.Point(82, 9);
        this.referenceEdit.Name = StringTable.GetString2(-1716756767);
        this.referenceEdit.Properties.MaxLength = 46;
        this.referenceEdit.Properties.ValidateOnEnterKey = true;
        this.referenceEdit.Size = new System.Drawing.Size(129, 20);
        this.referenceEdit.TabIndex = 0;
        this.referenceEdit.EditValueChanged += new System.EventHandler(this.OnReferenceChanged);
        this.referenceEdit.Enter += new System.EventHandler(this.OnReferenceEnter);
        this.referenceEdit.Leave += new System.EventHandler(this.OnReferenceLeave);
        // 
        // detailGrid
        // 
        this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.detailGrid.Location = new System.Drawing.Point(0, 0);
        this.detailGrid.MainView = this.detailView;
        this.detailGrid.Name = StringTable.GetString2(-1716756042);
        this.detailGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.quantityItem,
        this.unitItem,
        this.codeItem,
        this.unitCostItem,
        this.totalItem,
        this.dueDateItem});
        this.detailGrid.Size = new System.Drawing.Size(706, 236);
        this.detailGrid.TabIndex = 1;
        this.detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.detailView});
        this.detailGrid.Enter += new System.EventHandler(this.OnGridEnter);
        this.detailGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
        this.detailGrid.Leave += new System.EventHandler(this.OnGridLeave);
        // 
        // detailView
        // 
        this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.idColumn,
        this.stateColumn,
        this.docTypeColumn,
        this.kindColumn,
        this.lineColumn,
        this.itemCodeColumn,
        this.itemNameColumn,
        this.concentrationColumn,
        this.expColumn,
        this.lotColumn,
        this.quantityColumn,
        this.unitColumn,
        this.unitCostColumn,
        this.totalColumn,
        this.factorColumn,
        this.dueDateColumn,
        this.deliveredColumn});
        this.detailView.GridControl = this.detailGrid;
        this.detailView.Name = StringTable.GetString2(-1716756039);
        this.detailView.OptionsNavigation.AutoMoveRowFocus = false;
        this.detailView.OptionsNavigation.UseTabKey = false;
        this.detailView.OptionsSelection.MultiSelect = true;
        this.detailView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.detailView.OptionsView.ShowGroupPanel = false;
        this.detailView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.OnCustomRowCellEdit);
        this.detailView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
        this.detailView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnSelectionChanged);
        this.detailView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.OnInitNewRow);
        this.detailView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
        this.detailView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
        this.detailView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanging);
        this.detailView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.OnInvalidRow);
        this.detailView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
        this.detailView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnRowUpdated);
        this.detailView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnViewKeyDown);
        this.detailView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.OnValidatingEditor);
        // 
        // idColumn
        // 
        this.idColumn.Caption = StringTable.GetString2(-1716734353);
        this.idColumn.FieldName = StringTable.GetString2(-1716777419);
        this.idColumn.Name = StringTable.GetString2(-1716734369);
        this.idColumn.Width = 32;
        // 
        // stateColumn
        // 
        this.stateColumn.Caption = StringTable.GetString2(-1716734387);
        this.stateColumn.FieldName = StringTable.GetString2(-1716737392);
        this.stateColumn.Name = StringTable.GetString2(-1716734402);
        this.stateColumn.Width = 30;
        // 
        // docTypeColumn
        // 
        this.docTypeColumn.Caption = StringTable.GetString2(-1716776633);
        this.docTypeColumn.FieldName = StringTable.GetString2(-1716776633);
        this.docTypeColumn.Name = StringTable.GetString2(-1717071943);
        // 
        // kindColumn
        // 
        this.kindColumn.Caption = StringTable.GetString2(-1716606064);
        this.kindColumn.FieldName = StringTable.GetString2(-1716606064);
        this.kindColumn.Name = StringTable.GetString2(-1717071927);
        // 
        // lineColumn
        // 
        this.lineColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.lineColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lineColumn.Caption = StringTable.GetString2(-1716734418);
        this.lineColumn.FieldName = StringTable.GetString2(-1716760493);
        this.lineColumn.Name = StringTable.GetString2(-1716734443);
        this.lineColumn.OptionsColumn.AllowEdit = false;
        this.lineColumn.OptionsColumn.AllowFocus = false;
        this.lineColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.lineColumn.OptionsColumn.ReadOnly = true;
        this.lineColumn.OptionsFilter.AllowAutoFilter = false;
        this.lineColumn.OptionsFilter.AllowFilter = false;
        this.lineColumn.Visible = true;
        this.lineColumn.VisibleIndex = 0;
        this.lineColumn.Width = 20;
        // 
        // itemCodeColumn
        // 
        this.itemCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.itemCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.itemCodeColumn.Caption = StringTable.GetString2(-1716705050);
        this.itemCodeColumn.ColumnEdit = this.codeItem;
        this.itemCodeColumn.FieldName = StringTable.GetString2(-1716729436);
        this.itemCodeColumn.Name = StringTable.GetString2(-1716705066);
        this.itemCodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.itemCodeColumn.OptionsFilter.AllowAutoFilter = false;
        this.itemCodeColumn.OptionsFilter.AllowFilter = false;
        this.itemCodeColumn.Visible = true;
        this.itemCodeColumn.VisibleIndex = 1;
        this.itemCodeColumn.Width = 65;
        // 
        // codeItem
        // 
        this.codeItem.AutoHeight = false;
        this.codeItem.Name = StringTable.GetString2(-1716684125);
        // 
        // itemNameColumn
        // 
        this.itemNameColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.itemNameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.itemNameColumn.Caption = StringTable.GetString2(-1716756119);
        this.itemNameColumn.FieldName = StringTable.GetString2(-1716748054);
        this.itemNameColumn.Name = StringTable.GetString2(-1716732888);
        this.itemNameColumn.OptionsColumn.AllowEdit = false;
        this.itemNameColumn.OptionsColumn.AllowFocus = false;
        this.itemNameColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.itemNameColumn.OptionsColumn.ReadOnly = true;
        this.itemNameColumn.OptionsFilter.AllowAutoFilter = false;
        this.itemNameColumn.OptionsFilter.AllowFilter = false;
        this.itemNameColumn.Visible = true;
        this.itemNameColumn.VisibleIndex = 2;
        this.itemNameColumn.Width = 161;
        // 
        // concentrationColumn
        // 
        this.concentrationColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.concentrationColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.concentrationColumn.Caption = StringTable.GetString2(-1716729461);
        this.concentrationColumn.FieldName = StringTable.GetString2(-1716729209);
        this.concentrationColumn.Name = StringTable.GetString2(-1716705091);
        this.concentrationColumn.OptionsColumn.AllowEdit = false;
        this.concentrationColumn.OptionsColumn.AllowFocus = false;
        this.concentrationColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.concentrationColumn.OptionsFilter.AllowAutoFilter = false;
        this.concentrationColumn.OptionsFilter.AllowFilter = false;
        this.concentrationColumn.Visible = true;
        this.concentrationColumn.VisibleIndex = 3;
        this.concentrationColumn.Width = 59;
        // 
        // expColumn
        // 
        this.expColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.expColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.expColumn.Caption = StringTable.GetString2(-1716758181);
        this.expColumn.FieldName = StringTable.GetString2(-1717079434);
        this.expColumn.Name = StringTable.GetString2(-1716545332);
        this.expColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.expColumn.OptionsFilter.AllowAutoFilter = false;
        this.expColumn.OptionsFilter.AllowFilter = false;
        this.expColumn.Visible = true;
        this.expColumn.VisibleIndex = 4;
        this.expColumn.Width = 59;
        // 
        // lotColumn
        // 
        this.lotColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.lotColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lotColumn.Caption = StringTable.GetString2(-1716757834);
        this.lotColumn.FieldName = StringTable.GetString2(-1716764765);
        this.lotColumn.Name = StringTable.GetString2(-1716705175);
        this.lotColumn.OptionsColumn.AllowEdit = false;
        this.lotColumn.OptionsColumn.AllowFocus = false;
        this.lotColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.lotColumn.OptionsFilter.AllowAutoFilter = false;
        this.lotColumn.OptionsFilter.AllowFilter = false;
        this.lotColumn.Visible = true;
        this.lotColumn.VisibleIndex = 5;
        this.lotColumn.Width = 45;
        // 
        // quantityColumn
        // 
        this.quantityColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.quantityColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.quantityColumn.Caption = StringTable.GetString2(-1716760397);
        this.quantityColumn.ColumnEdit = this.quantityItem;
        this.quantityColumn.FieldName = StringTable.GetString2(-1716760397);
        this.quantityColumn.Name = StringTable.GetString2(-1716705109);
        this.quantityColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.quantityColumn.OptionsFilter.AllowAutoFilter = false;
        this.quantityColumn.OptionsFilter.AllowFilter = false;
        this.quantityColumn.Visible = true;
        this.quantityColumn.VisibleIndex = 6;
        this.quantityColumn.Width = 43;
        // 
        // quantityItem
        // 
        this.quantityItem.AutoHeight = false;
        this.quantityItem.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.quantityItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.quantityItem.Name = StringTable.GetString2(-1716684143);
        // 
        // unitColumn
        // 
        this.unitColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.unitColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.unitColumn.Caption = StringTable.GetString2(-1716729448);
        this.unitColumn.ColumnEdit = this.unitItem;
        this.unitColumn.FieldName = StringTable.GetString2(-1716729448);
        this.unitColumn.Name = StringTable.GetString2(-1716705138);
        this.unitColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.unitColumn.OptionsFilter.AllowAutoFilter = false;
        this.unitColumn.OptionsFilter.AllowFilter = false;
        this.unitColumn.Visible = true;
        this.unitColumn.VisibleIndex = 7;
        this.unitColumn.Width = 54;
        // 
        // unitItem
        // 
        this.unitItem.AutoHeight = false;
        this.unitItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.unitItem.Name = StringTable.GetString2(-1716684146);
        // 
        // unitCostColumn
        // 
        this.unitCostColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.unitCostColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.unitCostColumn.Caption = StringTable.GetString2(-1717486811);
        this.unitCostColumn.ColumnEdit = this.unitCostItem;
        this.unitCostColumn.FieldName = StringTable.GetString2(-1716729579);
        this.unitCostColumn.Name = StringTable.GetString2(-1716705157);
        this.unitCostColumn.OptionsColumn.AllowEdit = false;
        this.unitCostColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.unitCostColumn.OptionsFilter.AllowAutoFilter = false;
        this.unitCostColumn.OptionsFilter.AllowFilter = false;
        this.unitCostColumn.Visible = true;
        this.unitCostColumn.VisibleIndex = 8;
        this.unitCostColumn.Width = 72;
        // 
        // unitCostItem
        // 
        this.unitCostItem.AutoHeight = false;
        this.unitCostItem.Name = StringTable.GetString2(-1716684162);
        // 
        // totalColumn
        // 
        this.totalColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.totalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.totalColumn.Caption = StringTable.GetString2(-1716738430);
        this.totalColumn.ColumnEdit = this.totalItem;
        this.totalColumn.FieldName = StringTable.GetString2(-1716738430);
        this.totalColumn.Name = StringTable.GetString2(-1716684247);
        this.totalColumn.OptionsColumn.AllowEdit = false;
        this.totalColumn.OptionsColumn.AllowFocus = false;
        this.totalColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.totalColumn.OptionsColumn.ReadOnly = true;
        this.totalColumn.OptionsFilter.AllowAutoFilter = false;
        this.totalColumn.OptionsFilter.AllowFilter = false;
        this.totalColumn.Width = 94;
        // 
        // totalItem
        // 
        this.totalItem.AutoHeight = false;
        this.totalItem.Name = StringTable.GetString2(-1717531101);
        // 
        // factorColumn
        // 
        this.factorColumn.Caption = StringTable.GetString2(-1717072087);
        this.factorColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.factorColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.factorColumn.FieldName = StringTable.GetString2(-1717063462);
        this.factorColumn.Name = StringTable.GetString2(-1717072122);
        this.factorColumn.OptionsColumn.AllowEdit = false;
        this.factorColumn.OptionsColumn.ReadOnly = true;
        // 
        // dueDateColumn
        // 
        this.dueDateColumn.AppearanceCell.Options.UseTextOptions = true;
        this.dueDateColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dueDateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.dueDateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dueDateColumn.Caption = StringTable.GetString2(-1716553957);
        this.dueDateColumn.ColumnEdit = this.dueDateItem;
        this.dueDateColumn.FieldName = StringTable.GetString2(-1716553971);
        this.dueDateColumn.Name = StringTable.GetString2(-1717072130);
        this.dueDateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dueDateColumn.OptionsFilter.AllowAutoFilter = false;
        this.dueDateColumn.OptionsFilter.AllowFilter = false;
        this.dueDateColumn.Visible = true;
        this.dueDateColumn.VisibleIndex = 9;
        // 
        // dueDateItem
        // 
        this.dueDateItem.AutoHeight = false;
        this.dueDateItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dueDateItem.Name = StringTable.GetString2(-1717072149);
        this.dueDateItem.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        // 
        // deliveredColumn
        // 
        this.deliveredColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.deliveredColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.deliveredColumn.Caption = StringTable.GetString2(-1716554000);
        this.deliveredColumn.FieldName = StringTable.GetString2(-1716605652);
        this.deliveredColumn.Name = StringTable.GetString2(-1717072163);
        this.deliveredColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.deliveredColumn.OptionsFilter.AllowAutoFilter = false;
        this.deliveredColumn.OptionsFilter.AllowFilter = false;
        this.deliveredColumn.Visible = true;
        this.deliveredColumn.VisibleIndex = 10;
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.newButton);
        this.buttonPanel.Controls.Add(this.printButton);
        this.buttonPanel.Controls.Add(this.clearButton);
        this.buttonPanel.Controls.Add(this.closePanel);
        this.buttonPanel.Controls.Add(this.saveButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 36);
        this.buttonPanel.Name = StringTable.GetString2(-1716756770);
        this.buttonPanel.Size = new System.Drawing.Size(832, 36);
        this.buttonPanel.TabIndex = 7;
        // 
        // newButton
        // 
        this.newButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716756795))));
        this.newButton.Location = new System.Drawing.Point(7, 6);
        this.newButton.Name = StringTable.GetString2(-1716756801);
        this.newButton.Size = new System.Drawing.Size(84, 24);
        this.newButton.TabIndex = 0;
        this.newButton.Text = StringTable.GetString2(-1716756817);
        this.newButton.Click += new System.EventHandler(this.OnNewClick);
        this.newButton.Enter += new System.EventHandler(this.OnNewEnter);
        // 
        // printButton
        // 
        this.printButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
        this.printButton.Location = new System.Drawing.Point(277, 6);
        this.printButton.Name = StringTable.GetString2(-1716754710);
        this.printButton.Size = new System.Drawing.Size(84, 24);
        this.printButton.TabIndex = 3;
        this.printButton.Text = StringTable.GetString2(-1716754725);
        this.printButton.Click += new System.EventHandler(this.OnPrintClick);
        this.printButton.Enter += new System.EventHandler(this.OnPrintEnter);
        // 
        // clearButton
        // 
        this.clearButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.clearButton.Location = new System.Drawing.Point(187, 6);
        this.clearButton.Name = StringTable.GetString2(-1716765406);
        this.clearButton.Size = new System.Drawing.Size(84, 24);
        this.clearButton.TabIndex = 2;
        this.clearButton.Text = StringTable.GetString2(-1716773378);
        this.clearButton.Click += new System.EventHandler(this.OnClearClick);
        this.clearButton.Enter += new System.EventHandler(this.OnClearEnter);
        // 
        // closePanel
        // 
        this.closePanel.Controls.Add(this.closeButton);
        this.closePanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.closePanel.Location = new System.Drawing.Point(730, 0);
        this.closePanel.Name = StringTable.GetString2(-1716756846);
        this.closePanel.Size = new System.Drawing.Size(102, 36);
        this.closePanel.TabIndex = 5;
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new System.Drawing.Point(12, 6);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 0;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        this.closeButton.Enter += new System.EventHandler(this.OnCloseEnter);
        // 
        // saveButton
        // 
        this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.saveButton.Location = new System.Drawing.Point(97, 6);
        this.saveButton.Name = StringTable.GetString2(-1716764821);
        this.saveButton.Size = new System.Drawing.Size(84, 24);
        this.saveButton.TabIndex = 1;
        this.saveButton.Text = StringTable.GetString2(-1716764837);
        this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
        this.saveButton.Enter += new System.EventHandler(this.OnSaveEnter);
        // 
        // clockTimer
        // 
        this.clockTimer.Enabled = true;
        this.clockTimer.Interval = 1000;
        this.clockTimer.Tick += new System.EventHandler(this.OnClockTick);
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.totalsPanel);
        this.bottomPanel.Controls.Add(this.exportButton);
        this.bottomPanel.Controls.Add(this.buttonPanel);
        this.bottomPanel.Controls.Add(this.infoLabel);
        this.bottomPanel.Controls.Add(this.serialsButton);
        this.bottomPanel.Controls.Add(this.deleteRowButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 317);
        this.bottomPanel.Name = StringTable.GetString2(-1716756881);
        this.bottomPanel.Size = new System.Drawing.Size(832, 72);
        this.bottomPanel.TabIndex = 2;
        // 
        // totalsPanel
        // 
        this.totalsPanel.Controls.Add(this.itemCountEdit);
        this.totalsPanel.Controls.Add(this.itemCountLabel);
        this.totalsPanel.Controls.Add(this.totalAmountEdit);
        this.totalsPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.totalsPanel.Location = new System.Drawing.Point(526, 0);
        this.totalsPanel.Name = StringTable.GetString2(-1716734220);
        this.totalsPanel.Size = new System.Drawing.Size(306, 36);
        this.totalsPanel.TabIndex = 99;
        // 
        // itemCountEdit
        // 
        this.itemCountEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.itemCountEdit.Enabled = false;
        this.itemCountEdit.Location = new System.Drawing.Point(82, 8);
        this.itemCountEdit.Name = StringTable.GetString2(-1717073739);
        this.itemCountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.itemCountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.itemCountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.itemCountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.itemCountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.itemCountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.itemCountEdit.Size = new System.Drawing.Size(83, 20);
        this.itemCountEdit.TabIndex = 83;
        // 
        // itemCountLabel
        // 
        this.itemCountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.itemCountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.itemCountLabel.Location = new System.Drawing.Point(14, 11);
        this.itemCountLabel.Name = StringTable.GetString2(-1716764885);
        this.itemCountLabel.Size = new System.Drawing.Size(62, 13);
        this.itemCountLabel.TabIndex = 82;
        this.itemCountLabel.Text = StringTable.GetString2(-1716697965);
        // 
        // totalAmountEdit
        // 
        this.totalAmountEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.totalAmountEdit.Enabled = false;
        this.totalAmountEdit.Location = new System.Drawing.Point(171, 8);
        this.totalAmountEdit.Name = StringTable.GetString2(-1717071909);
        this.totalAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalAmountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalAmountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalAmountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.totalAmountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.totalAmountEdit.Size = new System.Drawing.Size(125, 20);
        this.totalAmountEdit.TabIndex = 7;
        this.totalAmountEdit.Visible = false;
        // 
        // exportButton
        // 
        this.exportButton.Location = new System.Drawing.Point(175, 6);
        this.exportButton.Name = StringTable.GetString2(-1717559921);
        this.exportButton.Size = new System.Drawing.Size(81, 23);
        this.exportButton.TabIndex = 98;
        this.exportButton.TabStop = false;
        this.exportButton.Text = StringTable.GetString2(-1716912327);
        this.exportButton.Visible = false;
        this.exportButton.Click += new System.EventHandler(this.OnExportClick);
        // 
        // infoLabel
        // 
        this.infoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
        this.infoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.infoLabel.Location = new System.Drawing.Point(177, 4);
        this.infoLabel.Name = StringTable.GetString2(-1716739975);
        this.infoLabel.Size = new System.Drawing.Size(343, 27);
        this.infoLabel.TabIndex = 84;
        this.infoLabel.Text = StringTable.GetString2(-1716780676);
        // 
        // remarksEdit
        // 
        this.remarksEdit.Location = new System.Drawing.Point(326, 9);
        this.remarksEdit.Name = StringTable.GetString2(-1716734319);
        this.remarksEdit.Size = new System.Drawing.Size(189, 20);
        this.remarksEdit.TabIndex = 10;
        this.remarksEdit.EditValueChanged += new System.EventHandler(this.OnRemarksChanged);
        this.remarksEdit.Enter += new System.EventHandler(this.OnRemarksEnter);
        // 
        // remarksLabel
        // 
        this.remarksLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.remarksLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.remarksLabel.Location = new System.Drawing.Point(245, 12);
        this.remarksLabel.Name = StringTable.GetString2(-1716754545);
        this.remarksLabel.Size = new System.Drawing.Size(75, 13);
        this.remarksLabel.TabIndex = 60;
        this.remarksLabel.Text = StringTable.GetString2(-1716756906);
        // 
        // headerPanel
        // 
        this.headerPanel.Controls.Add(this.costCenterLabel);
        this.headerPanel.Controls.Add(this.costCenterLookup);
        this.headerPanel.Controls.Add(this.operationLabel);
        this.headerPanel.Controls.Add(this.remarksEdit);
        this.headerPanel.Controls.Add(this.remarksLabel);
        this.headerPanel.Controls.Add(this.operationCombo);
        this.headerPanel.Controls.Add(this.dateLabel);
        this.headerPanel.Controls.Add(this.referenceLabel);
        this.headerPanel.Controls.Add(this.infoPanel);
        this.headerPanel.Controls.Add(this.referenceEdit);
        this.headerPanel.Controls.Add(this.dateEdit);
        this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerPanel.Location = new System.Drawing.Point(0, 0);
        this.headerPanel.Name = StringTable.GetString2(-1716754785);
        this.headerPanel.Size = new System.Drawing.Size(832, 81);
        this.headerPanel.TabIndex = 0;
        // 
        // costCenterLabel
        // 
        this.costCenterLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.costCenterLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.costCenterLabel.Location = new System.Drawing.Point(244, 35);
        this.costCenterLabel.Name = StringTable.GetString2(-1716764941);
        this.costCenterLabel.Size = new System.Drawing.Size(76, 13);
        this.costCenterLabel.TabIndex = 71;
        this.costCenterLabel.Text = StringTable.GetString2(-1716747350);
        // 
        // costCenterLookup
        // 
        this.costCenterLookup.Location = new System.Drawing.Point(326, 32);
        this.costCenterLookup.Name = StringTable.GetString2(-1716754636);
        this.costCenterLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.costCenterLookup.Properties.NullText = string.Empty;
        this.costCenterLookup.Size = new System.Drawing.Size(126, 20);
        this.costCenterLookup.TabIndex = 70;
        this.costCenterLookup.EditValueChanged += new System.EventHandler(this.OnCostCenterChanged);
        this.costCenterLookup.Enter += new System.EventHandler(this.OnCostCenterEnter);
        // 
        // operationLabel
        // 
        this.operationLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.operationLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.operationLabel.Location = new System.Drawing.Point(15, 58);
        this.operationLabel.Name = StringTable.GetString2(-1716773635);
        this.operationLabel.Size = new System.Drawing.Size(63, 13);
        this.operationLabel.TabIndex = 67;
        this.operationLabel.Text = StringTable.GetString2(-1717559633);
        // 
        // operationCombo
        // 
        this.operationCombo.Location = new System.Drawing.Point(82, 55);
        this.operationCombo.Name = StringTable.GetString2(-1716762426);
        this.operationCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.operationCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.operationCombo.Properties.ValidateOnEnterKey = true;
        this.operationCombo.Size = new System.Drawing.Size(129, 20);
        this.operationCombo.TabIndex = 11;
        this.operationCombo.SelectedIndexChanged += new System.EventHandler(this.OnOperationChanged);
        // 
        // dateLabel
        // 
        this.dateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.dateLabel.Location = new System.Drawing.Point(4, 35);
        this.dateLabel.Name = StringTable.GetString2(-1716758431);
        this.dateLabel.Size = new System.Drawing.Size(76, 13);
        this.dateLabel.TabIndex = 56;
        this.dateLabel.Text = StringTable.GetString2(-1716758435);
        // 
        // referenceLabel
        // 
        this.referenceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.referenceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.referenceLabel.Location = new System.Drawing.Point(4, 12);
        this.referenceLabel.Name = StringTable.GetString2(-1716773520);
        this.referenceLabel.Size = new System.Drawing.Size(76, 13);
        this.referenceLabel.TabIndex = 55;
        this.referenceLabel.Text = StringTable.GetString2(-1716758451);
        // 
        // infoPanel
        // 
        this.infoPanel.Controls.Add(this.statusLabel);
        this.infoPanel.Controls.Add(this.userLabel);
        this.infoPanel.Controls.Add(this.clockLabel);
        this.infoPanel.Controls.Add(this.clockEdit);
        this.infoPanel.Controls.Add(this.userEdit);
        this.infoPanel.Controls.Add(this.scopeEdit);
        this.infoPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.infoPanel.Location = new System.Drawing.Point(706, 0);
        this.infoPanel.Name = StringTable.GetString2(-1716754861);
        this.infoPanel.Size = new System.Drawing.Size(126, 81);
        this.infoPanel.TabIndex = 54;
        // 
        // statusLabel
        // 
        this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.statusLabel.Location = new System.Drawing.Point(4, 58);
        this.statusLabel.Name = StringTable.GetString2(-1716773465);
        this.statusLabel.Size = new System.Drawing.Size(47, 13);
        this.statusLabel.TabIndex = 67;
        this.statusLabel.Text = StringTable.GetString2(-1716758472);
        // 
        // userLabel
        // 
        this.userLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.userLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.userLabel.Location = new System.Drawing.Point(0, 35);
        this.userLabel.Name = StringTable.GetString2(-1716758486);
        this.userLabel.Size = new System.Drawing.Size(51, 13);
        this.userLabel.TabIndex = 61;
        this.userLabel.Text = StringTable.GetString2(-1716758523);
        // 
        // clockLabel
        // 
        this.clockLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.clockLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.clockLabel.Location = new System.Drawing.Point(0, 12);
        this.clockLabel.Name = StringTable.GetString2(-1716758520);
        this.clockLabel.Size = new System.Drawing.Size(51, 13);
        this.clockLabel.TabIndex = 60;
        this.clockLabel.Text = StringTable.GetString2(-1716757533);
        // 
        // picturePanel
        // 
        this.picturePanel.Controls.Add(this.pictureLabel);
        this.picturePanel.Controls.Add(this.itemPicture);
        this.picturePanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.picturePanel.Location = new System.Drawing.Point(706, 81);
        this.picturePanel.Name = StringTable.GetString2(-1716612363);
        this.picturePanel.Size = new System.Drawing.Size(126, 236);
        this.picturePanel.TabIndex = 9;
        // 
        // pictureLabel
        // 
        this.pictureLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.pictureLabel.Location = new System.Drawing.Point(10, 116);
        this.pictureLabel.Name = StringTable.GetString2(-1717066352);
        this.pictureLabel.Size = new System.Drawing.Size(4, 13);
        this.pictureLabel.TabIndex = 37;
        this.pictureLabel.Text = StringTable.GetString2(-1716780676);
        // 
        // gridPanel
        // 
        this.gridPanel.Controls.Add(this.detailGrid);
        this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridPanel.Location = new System.Drawing.Point(0, 81);
        this.gridPanel.Name = StringTable.GetString2(-1717559653);
        this.gridPanel.Size = new System.Drawing.Size(706, 236);
        this.gridPanel.TabIndex = 1;
        // 
        // RecordEditForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(832, 389);
        this.Controls.Add(this.gridPanel);
        this.Controls.Add(this.picturePanel);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.bottomPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717486831);
        this.Text = StringTable.GetString2(-1716950135);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.scopeEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemPicture.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.clockEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.referenceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitCostItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateItem.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.closePanel.ResumeLayout(false);
        this.bottomPanel.ResumeLayout(false);
        this.totalsPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.itemCountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.remarksEdit.Properties)).EndInit();
        this.headerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.costCenterLookup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.operationCombo.Properties)).EndInit();
        this.infoPanel.ResumeLayout(false);
        this.picturePanel.ResumeLayout(false);
        this.picturePanel.PerformLayout();
        this.gridPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    #region Program Constructors

    /// <summary>
    /// Opens the form for a new document. documentNumber stays empty, so OnFormLoad only clears the
    /// form and sets the default reference.
    /// </summary>
    public RecordEditForm2()
    {
        this.InitializeComponent();
        this.editMode = BeepPlayer.EditMode.New;

        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.profileStore = new ProfileStore(this.documentType);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.recordLookup = new RecordLookup(SharedState.CurrentSession);

        this.lookupBinder = new LookupBinder();
        this.transactionRepository = new TransactionRepository();
        this.bootstrapper = new Bootstrapper();

        // ApplyMode calls SetReadOnly, which uses bootstrapper, so it runs only after every
        // service above has been created.
        this.ApplyMode();

        this.documentNumber = string.Empty;
    }
    /// <summary>
    /// Opens an existing document given its number and type. Edit mode makes OnFormLoad call
    /// LoadDocument, which switches to View once the header row is found.
    /// </summary>
    public RecordEditForm2(string number, string type)
    {
        this.InitializeComponent();
        // Assigned before ProfileStore is created so that the store works with this document type
        // instead of the field's initial value.
        this.documentType = type;
        this.editMode = BeepPlayer.EditMode.Edit;

        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.profileStore = new ProfileStore(this.documentType);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.recordLookup = new RecordLookup(SharedState.CurrentSession);

        this.lookupBinder = new LookupBinder();
        this.transactionRepository = new TransactionRepository();
        this.bootstrapper = new Bootstrapper();

        // At this point documentNumber is still empty, so the caption set here lacks the number;
        // LoadDocument calls ApplyMode again after loading and the caption then carries it.
        this.ApplyMode();

        this.documentNumber = number;
    }

    #endregion

    #region Private Procedures
    #region Program Procedures
    /// <summary>
    /// Handles Load and is also called directly by RefreshView and RefreshForced, so it has to work
    /// with null arguments. It always clears first, then either sets the default reference (New) or
    /// reloads the stored document (Edit), and finally reapplies the shared styling.
    /// </summary>
    private void OnFormLoad(object sender, System.EventArgs e)
    {

        this.ClearForm();
        if (this.editMode == BeepPlayer.EditMode.New)
        {
            this.SetDefaultReference();
        }
        else if (this.editMode == BeepPlayer.EditMode.Edit)
        {

            this.LoadDocument(this.documentNumber);
            // Reopens the header editors and the grid, since LoadDocument leaves the form in View
            // mode; a document number that is not found leaves the cleared form in Edit mode.
            this.SetReadOnly(false);
        }

        BeepPlayer.ApplyStyle(this.buttonPanel);
        BeepPlayer.ApplyStyle(this.newButton);
        BeepPlayer.ApplyStyle(this.saveButton);
        BeepPlayer.ApplyStyle(this.clearButton);
        BeepPlayer.ApplyStyle(this.printButton);
        BeepPlayer.ApplyStyle(this.closeButton);
        BeepPlayer.ApplyStyle(this.detailView);
        BeepPlayer.ApplyStyle(this.lineColumn);
        BeepPlayer.ApplyStyle(this.itemCodeColumn);
        BeepPlayer.ApplyStyle(this.itemNameColumn);
        BeepPlayer.ApplyStyle(this.quantityColumn);
        BeepPlayer.ApplyStyle(this.unitColumn);
        BeepPlayer.ApplyStyle(this.concentrationColumn);
        BeepPlayer.ApplyStyle(this.lotColumn);
        BeepPlayer.ApplyStyle(this.expColumn);
        BeepPlayer.ApplyStyle(this.unitCostColumn);
        BeepPlayer.ApplyStyle(this.totalColumn);
        BeepPlayer.ApplyStyle(this.dueDateColumn);
        BeepPlayer.ApplyStyle(this.deliveredColumn);
    }
    /// <summary>
    /// Reloads the current document with messages and audit entries suppressed. The showMessages
    /// and skipAudit values stay set after the reload, so later saves and clears by this instance
    /// keep them too.
    /// </summary>
    public void RefreshView()
    {
        this.showMessages = false;
        this.skipAudit = true;
        this.OnFormLoad(null, null);
        this.silentMode = false;
    }
    /// <summary>
    /// Reloads with silentMode and forceInsert set, so every loaded line gets the forced state and
    /// the next Save re-adds batch movements and re-registers serials for all of them. None of
    /// these flags is reset here.
    /// </summary>
    public void RefreshForced()
    {
        this.showMessages = false;
        this.silentMode = true;
        this.forceInsert = true;
        this.skipAudit = true;
        this.OnFormLoad(null, null);

    }
    /// <summary>
    /// Saves without user interaction and returns Save's code: -1 when a check stops the save, 0
    /// after a successful batch, 1 when the batch fails. resultMessage carries the reason where
    /// Save provides one.
    /// </summary>
    public int TrySave(out string resultMessage)
    {
        resultMessage = string.Empty;
        // Forced to Edit so that Save always takes the update branch, whatever mode the form is
        // in.
        this.editMode = BeepPlayer.EditMode.Edit;
        this.silentMode = true;
        return this.Save(false, out resultMessage);
    }

    /// <summary>
    /// Recreates the empty detail table with the columns the grid and Save read. Quantity, cost,
    /// total, the original-quantity column, the factor and the due date are typed; the rest stay
    /// strings. It also resets lastLineNumber, so callers reload or rebuild the lines after calling
    /// it.
    /// </summary>
    private void CreateDetailTable()
    {
        this.detailTable = null;
        this.detailTable = new DataTable(StringTable.GetString2(-1716737363));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716777419));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716737392));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716606064));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716776633));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716760493));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716729436));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716748054));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716729448));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716729209));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716764765));
        this.detailTable.Columns.Add(StringTable.GetString2(-1717079434));
        // Holds the quantity as loaded from the database; LoadDetails fills it and
        // OnValidatingEditor passes it to the stock check as the original quantity.
        this.detailTable.Columns.Add(StringTable.GetString2(-1717565887), typeof(decimal));
        this.detailTable.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716553971), typeof(DateTime));
        this.detailTable.Columns.Add(StringTable.GetString2(-1716605652));
        this.lastLineNumber = 0;
    }

    /// <summary>
    /// Same layout as serialTable minus one column; it lists serials still selectable for the
    /// current operation.
    /// </summary>
    private void CreateAvailableSerialTable()
    {
        this.availableSerialTable = null;
        this.availableSerialTable = new DataTable(StringTable.GetString2(-1716596438));
        this.availableSerialTable.Columns.Add(StringTable.GetString2(-1716777419));
        this.availableSerialTable.Columns.Add(StringTable.GetString2(-1717118314));
        this.availableSerialTable.Columns.Add(StringTable.GetString2(-1716737392));
        this.availableSerialTable.Columns.Add(StringTable.GetString2(-1716729436));
        this.availableSerialTable.Columns.Add(StringTable.GetString2(-1717147871));
        this.availableSerialTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
    }
    /// <summary>
    /// Layout of the document's serial rows: a line id, a code, a state, the item, the serial
    /// value, one more text column and a decimal cost that SaveSerials passes to the movement call.
    /// </summary>
    private void CreateSerialTable()
    {
        this.serialTable = null;
        this.serialTable = new DataTable(StringTable.GetString2(-1716596438));
        this.serialTable.Columns.Add(StringTable.GetString2(-1716777419));
        this.serialTable.Columns.Add(StringTable.GetString2(-1717118314));
        this.serialTable.Columns.Add(StringTable.GetString2(-1716737392));
        this.serialTable.Columns.Add(StringTable.GetString2(-1716729436));
        this.serialTable.Columns.Add(StringTable.GetString2(-1717147871));
        this.serialTable.Columns.Add(StringTable.GetString2(-1717070241));
        this.serialTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
    }
    /// <summary>
    /// Defines the columns read by SumTotalsByItem, which sums the total column per item.
    /// </summary>
    private void CreateSummaryTable()
    {
        this.summaryTable = null;
        this.summaryTable = new DataTable(StringTable.GetString2(-1717565918));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1716777419));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1717117305));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1716606064));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1716776633));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1716737392));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1716729436));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1716603617));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1716748054));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1716729448));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1717565932), typeof(decimal));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1717565948));
        this.summaryTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
    }
    /// <summary>
    /// Sets buttons, caption and read-only state for the current editMode. Edit and View leave the
    /// serials and export buttons alone, because OnSelectionChanged enables those per selected
    /// line; Locked also clears the form and makes every editor read-only.
    /// </summary>
    private void ApplyMode()
    {
        switch (this.editMode)
        {
            case BeepPlayer.EditMode.New:
                {
                    this.newButton.Enabled = false;
                    this.printButton.Enabled = false;
                    this.clearButton.Enabled = true;
                    this.saveButton.Enabled = true;
                    this.serialsButton.Enabled = false;
                    this.exportButton.Enabled = false;

                    // In New mode the clear button only resets the form, so it gets the refresh
                    // image and text; Edit and View switch it to the delete image and text because
                    // the same button then deletes the stored document.
                    this.clearButton.Image = iResLib.Properties.Resources.refresh_16;
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717486336), StringTable.GetString2(-1716950135), string.Empty);
                    this.clearButton.Text = StringTable.GetString2(-1716773378);
                    this.SetReadOnly(false);
                    break;
                }
            case BeepPlayer.EditMode.Edit:
                {
                    this.newButton.Enabled = true;
                    this.printButton.Enabled = true;
                    this.clearButton.Enabled = true;
                    this.saveButton.Enabled = true;


                    this.clearButton.Image = iResLib.Properties.Resources.delete;
                    // The caption includes documentNumber, so it is correct only once
                    // documentNumber holds the stored key.
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717486340), StringTable.GetString2(-1716950135), this.documentNumber);
                    this.clearButton.Text = StringTable.GetString2(-1716765309);

                    break;
                }
            case BeepPlayer.EditMode.View:
                {
                    this.newButton.Enabled = true;
                    this.printButton.Enabled = true;
                    this.clearButton.Enabled = true;
                    this.saveButton.Enabled = false;

                    this.clearButton.Image = iResLib.Properties.Resources.delete;
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717486340), StringTable.GetString2(-1716950135), this.documentNumber);
                    this.clearButton.Text = StringTable.GetString2(-1716765309);

                    break;
                }
            case BeepPlayer.EditMode.Locked:
                {
                    this.newButton.Enabled = true;
                    this.printButton.Enabled = false;
                    this.clearButton.Enabled = false;
                    this.saveButton.Enabled = false;
                    this.serialsButton.Enabled = false;
                    this.exportButton.Enabled = false;

                    this.clearButton.Image = iResLib.Properties.Resources.refresh_16;
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717486336), StringTable.GetString2(-1716950135), string.Empty);
                    // ClearForm writes the audit entry unless skipAudit is set and rebinds an
                    // empty grid, so after a delete or a vanished document the form holds no stale
                    // lines.
                    this.ClearForm();
                    this.clearButton.Text = StringTable.GetString2(-1716773378);
                    this.SetReadOnly(true);
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);

                    break;
                }
        }
    }
    /// <summary>
    /// Resets every editor and table to defaults. The order matters: the operation combo is filled
    /// before available serials are queried, because that query is keyed on the combo's text, and
    /// the original operation and date are captured only after the defaults are in place.
    /// </summary>
    private void ClearForm()
    {
        if (!this.skipAudit)
        {
            // Called with false and empty strings; LoadDocument makes the matching call with true,
            // the machine name and the user when it opens a document.
            this.lookupService.SaveAuditEntry(this.documentNumber, this.headerTableName, false, string.Empty, string.Empty);
        }
        // A fresh binder each time, so lookup state from the previous document is not carried
        // over.
        this.lookupBinder = new LookupBinder();

        this.costCenterLookup.EditValue = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754267));

        this.defaultAccount = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));

        this.entryCounter = 0;

        this.referenceEdit.Text = string.Empty;

        this.scopeEdit.EditValue = Settings2.ActiveScope;

        // An editable date starts at the local clock; a read-only date takes the server date
        // instead, so a user who cannot change it gets the server's value.
        if (this.dateEdit.Properties.ReadOnly == false)
        {
            this.dateEdit.EditValue = System.DateTime.Now;
        }
        else
        {
            this.dateEdit.EditValue = this.priceCalculator.GetServerDate();
        }

        this.totalAmountEdit.EditValue = decimal.Zero;
        this.remarksEdit.Text = string.Empty;
        this.detailGrid.DataSource = null;
        this.userEdit.EditValue = Bootstrapper.CurrentUser;
        this.itemPicture.Image = null;
        this.totalQuantity = decimal.Zero;

        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
        // Fills the operation list for the current mode and reports through operationLocked
        // whether the combo may be locked later.
        this.lookupService.FillComboByMode(this.operationCombo, this.editMode, out this.operationLocked);
        this.operationCombo.SelectedItem = Settings2.ActiveScope;

        if (Settings2.Mode == Settings2.AppMode.Basic || Settings2.Mode == Settings2.AppMode.Default)
        {
            this.lookupBinder.BindLookUpWithOptions(this.costCenterLookup, string.Empty, true, false);
        }
        else
        {
            this.lookupBinder.BindLookUpWithOptions(this.costCenterLookup, string.Empty, true, true);
        }

        this.CreateDetailTable();
        this.CreateSerialTable();
        this.CreateAvailableSerialTable();
        // Must follow the operation combo setup at 1314-1315, because LoadAvailableSerials queries
        // by the combo's current text.
        this.LoadAvailableSerials(null);

        this.itemCountEdit.EditValue = decimal.Zero;
        BeepPlayer.FormatQuantity(this.itemCountEdit, true);
        BeepPlayer.FormatAmount(this.totalAmountEdit, true);

        this.originalOperation = this.operationCombo.Text;
        this.originalDate = this.dateEdit.DateTime;

        this.picturePanel.Visible = Settings2.ShowItemPicture;
        BeepPlayer.FormatQuantity(this.quantityItem);
        BeepPlayer.FormatAmount(this.unitCostItem);
        BeepPlayer.FormatAmount(this.totalItem);
        // New documents show date and time and hide the cost and total columns; other modes show
        // the date alone and show the cost column. The access check below can hide the cost column
        // again either way.
        if (this.editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.FormatDateTimeEdit(this.dateEdit);
            this.unitCostColumn.Visible = false;
            this.totalColumn.Visible = false;
        }
        else
        {
            BeepPlayer.FormatDateEdit(this.dateEdit);
            this.unitCostColumn.Visible = true;
        }

        this.infoLabel.Text = StringTable.GetString2(-1717486377);
        this.itemCodeColumn.OptionsColumn.AllowEdit = true;

        this.expColumn.Visible = Settings2.ShowExpiryColumn;
        this.concentrationColumn.Visible = Settings2.ShowConcentration;
        this.lotColumn.Visible = Settings2.ShowLot;
        this.dueDateColumn.Visible = Settings2.ShowDueDate;
        this.deliveredColumn.Visible = Settings2.ShowDueDate;

        this.detailGrid.DataSource = this.detailTable;

        // Without this view permission the amount columns, the total editor and the info label are
        // hidden, whatever the mode set above.
        if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717486478), Bootstrapper.AccessLevel.View, false))
        {
            this.unitCostColumn.Visible = true;
            this.infoLabel.Visible = true;
        }
        else
        {
            this.totalAmountEdit.Visible = false;
            this.unitCostColumn.Visible = false;
            this.totalColumn.Visible = false;
            this.infoLabel.Visible = false;
        }

        // Cleared last, because the assignments above can raise grid events that set it.
        this.gridChanged = false;
    }

    /// <summary>
    /// Applies the read-only flag to the header editors and the grid, except that a granted lock
    /// permission keeps the reference, the date or the cost center read-only even when readOnly is
    /// false.
    /// </summary>
    private void SetReadOnly(bool readOnly)
    {
        if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717532278), Bootstrapper.AccessLevel.LockReference, true))
        {
            this.referenceEdit.Properties.ReadOnly = true;
        }
        else
        {
            this.referenceEdit.Properties.ReadOnly = readOnly;
        }
        if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717532278), Bootstrapper.AccessLevel.LockDate, true))
        {
            this.dateEdit.Properties.ReadOnly = true;
        }
        else
        {
            this.dateEdit.Properties.ReadOnly = readOnly;
        }
        this.operationCombo.Properties.ReadOnly = readOnly;
        this.remarksEdit.Properties.ReadOnly = readOnly;
        this.deleteRowButton.Enabled = !(readOnly);
        // Disabling the whole grid is what stops line edits in read-only mode; the columns
        // themselves keep their settings.
        this.detailGrid.Enabled = !(readOnly);

        if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.View, false))
        {
            this.costCenterLookup.Properties.ReadOnly = true;
        }
        else
        {
            this.costCenterLookup.Properties.ReadOnly = readOnly;
        }
    }
    private void OnRowEditing(bool readOnly)
    {

    }

    /// <summary>
    /// Turns a viewed document into an edited one on the first change. New documents stay New, so
    /// the insert branch of Save is kept.
    /// </summary>
    private void MarkModified()
    {
        if (this.editMode == BeepPlayer.EditMode.View)
        {
            this.editMode = BeepPlayer.EditMode.Edit;
            this.ApplyMode();
        }
    }
    /// <summary>
    /// Tells every open form with the browser's name to reload its rows so the saved or deleted
    /// document shows there. Silent saves skip this.
    /// </summary>
    private void RefreshBrowser()
    {
        if (this.silentMode)
        {
            return;
        }
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form f = Application.OpenForms[i];
            // The match is by form Name, and the cast assumes that any form with this name is a
            // DocumentBrowserForm.
            if (f.Name.Equals(StringTable.GetString2(-1717532195)))
            {
                ((DocumentBrowserForm)f).ReloadRows();
            }
        }
    }
    /// <summary>
    /// Replaces the reference with the next stored value from profileStore and makes it the
    /// document number; Save calls it when the reference still holds the placeholder value.
    /// </summary>
    private void AssignNextNumber()
    {
        this.referenceEdit.Text = this.profileStore.ReadStoredValue();
        this.documentNumber = this.referenceEdit.Text;
    }
    /// <summary>
    /// Puts the default reference into a new document and into documentNumber, so a later Save can
    /// see whether the user replaced it.
    /// </summary>
    private void SetDefaultReference()
    {
        this.referenceEdit.Text = StringTable.GetString2(-1716758839);
        this.documentNumber = this.referenceEdit.Text;
    }

    /// <summary>
    /// Rebuilds the totals from every row of the grid's data source: the sum of the total column is
    /// rounded to Settings2.RetryLimit1 decimals with the default to-even rounding, so totals 1.005
    /// and 2 with a limit of 2 give 3.005 and then 3.00. The quantity sum goes to itemCountEdit and
    /// totalQuantity unrounded.
    /// </summary>
    private void RecalculateTotals()
    {
        DataTable dtDatos = (DataTable)this.detailGrid.DataSource;

        decimal total = decimal.Zero;
        this.totalQuantity = decimal.Zero;

        if (dtDatos == null)
        {
            return;
        }
        int nr = 0;
        foreach (DataRow dr in dtDatos.Rows)
        {
            total += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]);
            this.totalQuantity += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]);
            nr++;
        }
        total = System.Math.Round(total, Settings2.RetryLimit1);
        // The row count decides whether the operation combo stays enabled, together with the
        // locked flag from ClearForm.
        LookupService.SetEnabledByCount(this.operationCombo, this.operationLocked, nr);
        this.totalAmountEdit.EditValue = total;
        this.itemCountEdit.EditValue = this.totalQuantity;
        // Every recalculation marks a viewed document as edited. LoadDetails also calls this
        // method, but LoadDocument sets View after LoadDetails returns, so loading itself does not
        // leave the form in Edit.
        this.MarkModified();
    }
    /// <summary>
    /// Validates the form, builds one batch for the New (insert) or Edit (update) case and executes
    /// it. It returns -1 when a check stops it before execution, 0 on success and 1 when
    /// ExecuteBatch fails. Nothing reaches the database until ExecuteBatch; the query and Fill
    /// steps inside the batch only read data.
    /// </summary>
    private int Save(bool interactive, out string resultMessage)
    {
        resultMessage = string.Empty;
        QueryBuilder2 updateQuery;
        string message, reference;
        QueryBuilder2 insertQuery;
        int result = -1;

        // Only interactive edits need the Modify permission; silent and forced saves skip it. The
        // call also fills auditNote.
        if (this.editMode == BeepPlayer.EditMode.Edit && (!this.silentMode) && (!this.forceInsert))
        {
            if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717532278), Bootstrapper.AccessLevel.Modify, true, out this.auditNote))
            {
                return result;
            }
        }

        AccessChecker checker = new AccessChecker(SharedState.CurrentSession, this.showMessages);
        // A second permission check keyed on the header table and document type; AccessChecker
        // shows its own message when showMessages is true.
        if (!checker.IsAllowedWithContext(this.headerTableName, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), this.documentType))
        {
            return result;
        }

        message = string.Empty;

        int status;
        DateTime documentDate;
        DataTable rows;
        int counter;
        DateTime tempDate;
        bool saveSerials;
        DataTable storedRows;
        string errorText = string.Empty;
        status = -1;
        reference = this.referenceEdit.Text.Trim();

        // The date rule is checked first; its message comes back through resultMessage and is
        // shown only when interactive.
        if (!DataValidationHelpers.ValidateDateNotBeforeMonth(this.dateEdit.DateTime, interactive, out resultMessage))
        {
            return result;
        }

        if (this.referenceEdit.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716758850);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.referenceEdit.Focus();
            this.referenceEdit.EditValue = reference;
            return result;
        }

        if (this.dateEdit.EditValue == null)
        {
            message = StringTable.GetString2(-1716758887);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.dateEdit.Focus();
            return result;
        }

        // The cost center is required; its editor value is converted to a string and compared with
        // empty.
        if (this.costCenterLookup.EditValue.ToString().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1717522102);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.costCenterLookup.Focus();
            return result;
        }

        // A missing data source and an empty table give the same message, so a document without
        // lines is never written.
        rows = (DataTable)this.detailGrid.DataSource;
        if (rows == null)
        {
            message = StringTable.GetString2(-1716746277);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return result;
        }
        if (rows.Rows.Count == 0)
        {
            message = StringTable.GetString2(-1716746277);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return result;
        }

        // In Edit mode the operation is rechecked only when it differs from the stored one; a new
        // document always checks it. Silent saves skip both.
        if (!this.silentMode)
        {
            if (this.editMode == BeepPlayer.EditMode.Edit)
            {
                if (this.originalOperation != string.Empty && this.operationCombo.EditValue.ToString() != this.originalOperation)
                {
                    bool hasMatch = this.lookupService.HasMatchingRowAlt(this.operationCombo.EditValue.ToString());
                    message = string.Empty;
                    if (!(hasMatch))
                    {
                        message = StringTable.GetString2(-1717062732) + this.operationCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return result;
                    }
                }
            }
            else
            {
                bool hasMatch = this.lookupService.HasMatchingRowAlt(this.operationCombo.EditValue.ToString());
                message = string.Empty;
                if (!(hasMatch))
                {
                    message = StringTable.GetString2(-1717062732) + this.operationCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return result;
                }
            }

        }

        if (!this.silentMode)
        {
            BeepPlayer.SetProgress(10);
        }

        // Serial counts must match quantities before anything is queued; CheckSerialCounts returns
        // 1 on a mismatch and has already shown its message unless silent.
        status = this.CheckSerialCounts(false);
        if (status == 1)
        {
            if (this.silentMode)
            {
                message = StringTable.GetString2(-1717060336);
                resultMessage = message;
            }

            return result;
        }

        // Default date for the new document; the branch below replaces it with the editor's day or
        // the server date.
        documentDate = System.DateTime.Now;
        counter = 0;

        if (this.editMode == BeepPlayer.EditMode.New)
        {
            // A reference still holding the placeholder value receives the next stored number
            // before the uniqueness checks run.
            if (this.referenceEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                this.AssignNextNumber();
                reference = this.referenceEdit.Text.Trim();
            }

            // The reference must be free in both the header table and the other table; a result of
            // 1 means it already exists.
            status = this.database.CheckExists(this.headerTableName, StringTable.GetString2(-1716777434), reference);
            if (status == 1)
            {
                message = string.Format(StringTable.GetString2(-1716760264), reference);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.referenceEdit.Focus();
                return result;
            }


            status = this.database.CheckExists(this.otherTableName, StringTable.GetString2(-1716777434), reference);
            if (status == 1)
            {
                message = string.Format(StringTable.GetString2(-1716760264), reference);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.referenceEdit.Focus();
                return result;
            }
            // Combines the day chosen in the editor with the current clock time: a chosen day with
            // the clock at 14:05:09 stores that day at 14:05:09. When the date is read-only, the
            // server date is used whole instead.
            if (this.dateEdit.Properties.ReadOnly == false)
            {
                tempDate = this.dateEdit.DateTime;
                int year = tempDate.Year;
                tempDate = this.dateEdit.DateTime;
                int month = tempDate.Month;
                tempDate = this.dateEdit.DateTime;
                int day = tempDate.Day;
                tempDate = System.DateTime.Now;
                int hour = tempDate.Hour;
                tempDate = System.DateTime.Now;
                int minute = tempDate.Minute;
                tempDate = System.DateTime.Now;
                documentDate = new DateTime(year, month, day, hour, minute, tempDate.Second);
            }
            else
            {
                documentDate = this.priceCalculator.GetServerDate();
            }
            // BuildDeadlineMessage receives the serial rows and the document date; any non-empty
            // text stops the save before the batch is built.
            if (BeepPlayer.HasRows(rows))
            {
                message = this.lookupService.BuildDeadlineMessage(this.serialTable, documentDate);
                if (!string.Equals(message, string.Empty))
                {
                    resultMessage = message;
                    if (interactive)
                    {
                        System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    return result;
                }
            }

            // Everything from here to ExecuteBatch is queued into this single batch, including the
            // statements that priceCalculator, profileStore and lookupBinder append through their
            // ref parameters.
            insertQuery = new QueryBuilder2();
            insertQuery.BeginBatch();

            insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, this.headerTableName);
            insertQuery.AddValue(StringTable.GetString2(-1716777434), reference);
            insertQuery.AddValue(StringTable.GetString2(-1716760337), this.scopeEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717064565), this.operationCombo.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716756087), documentDate);
            insertQuery.AddValue(StringTable.GetString2(-1716776633), this.documentType);
            insertQuery.AddValue(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
            insertQuery.AddValue(StringTable.GetString2(-1716760370), 1);
            insertQuery.AddValue(StringTable.GetString2(-1716756119), this.remarksEdit.EditValue.ToString());
            insertQuery.AddValue(StringTable.GetString2(-1716746545), this.totalAmountEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717060469), this.totalAmountEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717060414), this.totalQuantity);
            insertQuery.AddValue(StringTable.GetString2(-1716760410), this.userEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            insertQuery.AddValue(StringTable.GetString2(-1716980179), this.costCenterLookup.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
            insertQuery.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());

            // The audit note is stored only when a permission check produced one.
            if (!string.IsNullOrEmpty(this.auditNote))
            {
                insertQuery.AddValue(StringTable.GetString2(-1716760453), this.auditNote);
            }

            insertQuery.AddToBatch();

            if (!this.silentMode)
            {
                BeepPlayer.SetProgress(20);
            }

            foreach (DataRow row in rows.Rows)
            {
                string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                string kind = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                string lineState = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                // The stored line id is the reference followed by the grid line id, so the same
                // grid id under two documents gives two different keys. SaveSerials builds serial
                // ids for new lines the same way.
                string lineId = reference + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                decimal factor = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);

                insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, this.detailTableName);
                insertQuery.AddValue(StringTable.GetString2(-1716777419), lineId);
                insertQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                insertQuery.AddValue(StringTable.GetString2(-1716777434), reference);
                insertQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                insertQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                insertQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
                insertQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
                insertQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
                insertQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                insertQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                insertQuery.AddValue(StringTable.GetString2(-1717022916), factor);
                insertQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716553971)]));
                insertQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                insertQuery.AddToBatch();

                if (Settings2.InventoryMode == Settings2.ConfigMode.Standard)
                {
                    // Standard inventory passes the line quantity negated, with the operation and
                    // factor, to UpdateStock.
                    this.priceCalculator.UpdateStock(itemCode, this.operationCombo.Text, unit, (-1 * quantity), factor, kind, true, ref insertQuery);

                    // Only lines whose kind matches this StringTable value also get a batch
                    // movement; OnSerialsClick refuses the serial editor for that same kind.
                    if (lineState.Equals(StringTable.GetString2(-1716767579)))
                    {
                        this.priceCalculator.AddBatchMovement(lineId, reference, documentDate, this.documentType, kind, this.operationCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), factor, ref insertQuery);
                    }
                }
                else if (Settings2.InventoryMode == Settings2.ConfigMode.Kardex)
                {
                    // Kardex mode records one kardex movement per line and no stock or batch
                    // statements.
                    this.priceCalculator.AddKardexMovement(lineId, reference, this.operationCombo.Text, kind, itemCode, quantity, unit, ref insertQuery);
                }

                counter++;
                if (!this.silentMode)
                {
                    BeepPlayer.ReportProgress(rows.Rows.Count, counter, 20, 80);
                }
            }

            // When the reference differs from the starting number, profileStore queues its record
            // parameters for both the old and the new number.
            if (!this.documentNumber.Equals(reference))
            {
                this.profileStore.AppendRecordParams(this.documentNumber, reference, ref insertQuery);
            }

            // A -1 from SaveSerials means a serial row could not be placed; the batch is dropped
            // without being executed.
            if (this.SaveSerials(ref insertQuery) == -1)
            {
                return result;
            }

            // A positive amount adds the accounting entries and then one closing entry carrying
            // the cost center and that amount; PostAccountingEntries numbers its entries first,
            // and PostTransactionEntries continues from entryCounter.
            decimal accountingAmount = this.priceCalculator.ComputeAccountingAmount(reference, StringTable.GetString2(-1716778105), decimal.One, string.Empty, string.Empty, ref insertQuery);

            this.entryCounter = 0;

            if (accountingAmount > decimal.Zero)
            {
                string remarks = this.remarksEdit.Text;
                this.PostAccountingEntries(ref insertQuery, remarks, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), documentDate);
                this.lookupBinder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref this.entryCounter, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, false, string.Empty, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, System.Convert.ToString(this.costCenterLookup.EditValue), accountingAmount, StringTable.GetString2(-1716767675), 0, string.Empty, decimal.Zero, string.Empty, 0, reference, StringTable.GetString2(-1716767587), documentDate, StringTable.GetString2(-1716778092), remarks, System.Convert.ToString(this.scopeEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, this.documentType, ref insertQuery);
            }

            // Executes every queued statement. 0 means success; any other status leaves the form's
            // state unchanged apart from the mode handling in the else branch.
            status = insertQuery.ExecuteBatch(out errorText);
            insertQuery = null;

            if (status == 0)
            {
                if (!this.silentMode)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Adjustment, this.documentType, StringTable.GetString2(-1717486488), string.Empty, reference, EmptyMarker.AuditSeverity.Created, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.auditNote);
                }

                resultMessage = message;
                // Only after success does the form adopt the new reference and the saved operation
                // and date as its stored values, so later edits compare against what the database
                // now holds.
                this.documentNumber = reference;
                this.originalOperation = this.operationCombo.Text;
                this.originalDate = this.dateEdit.DateTime;

                if (!this.silentMode)
                {
                    // Reloads from the database so row states and ids match the stored lines; this
                    // reload also sets View mode.
                    this.LoadDocument(reference);
                }

                message = string.Format(StringTable.GetString2(-1716760528), reference);
                if (interactive)
                {
                    if (!this.silentMode)
                    {
                        string warning = this.lookupService.GetYearWarning(documentDate);
                        if (!string.Equals(warning, string.Empty))
                        {
                            message += warning;
                        }
                    }

                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Set again here because a silent save skips the reload above.
                this.editMode = BeepPlayer.EditMode.View;
                this.ApplyMode();
                this.RefreshBrowser();
                if (!this.silentMode)
                {
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                }
                result = 0;
            }
            else
            {
                // Status -2 switches the form to Edit, so a retry takes the update branch instead
                // of inserting again.
                if (status == -2)
                {
                    this.editMode = BeepPlayer.EditMode.Edit;
                }
                result = 1;
                resultMessage = errorText;

                message = string.Format(StringTable.GetString2(-1717059689), reference);
                ErrorReporter2.ShowError(message, errorText);
            }
        }
        else if (this.editMode == BeepPlayer.EditMode.Edit)
        {
            // Starts true; only the unchanged-row branch below can turn it off, and later branches
            // can turn it back on.
            saveSerials = true;
            bool deletedLines = false;
            bool changedLines = false;

            // An existing document cannot take the placeholder reference, since that would make a
            // later new save assign a fresh number.
            if (this.referenceEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                message = string.Format(StringTable.GetString2(-1716759609), reference);
                resultMessage = message;
                if (!this.silentMode)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.referenceEdit.Focus();
                }
                return result;
            }

            // If the stored document has disappeared, the form is locked and cleared instead of
            // updating nothing.
            status = this.database.CheckExists(this.headerTableName, StringTable.GetString2(-1716777434), this.documentNumber);
            if (status == 0)
            {
                message = string.Format(StringTable.GetString2(-1716759656), this.documentNumber);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.editMode = BeepPlayer.EditMode.Locked;
                this.ApplyMode();
                return result;
            }

            // A rename must pass the same uniqueness checks as a new document.
            if (!reference.Equals(this.documentNumber))
            {
                status = this.database.CheckExists(this.headerTableName, StringTable.GetString2(-1716777434), reference);
                if (status == 1)
                {
                    message = string.Format(StringTable.GetString2(-1716760264), reference);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.referenceEdit.Focus();
                    return result;
                }

                status = this.database.CheckExists(this.otherTableName, StringTable.GetString2(-1716777434), reference);
                if (status == 1)
                {
                    message = string.Format(StringTable.GetString2(-1716760264), reference);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.referenceEdit.Focus();
                    return result;
                }

                // When HasRows reports lines, the rename is refused and the old number is put back
                // into the editor.
                if (BeepPlayer.HasRows(rows))
                {
                    message = string.Format(StringTable.GetString2(-1717059717), reference);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.referenceEdit.Focus();
                    this.referenceEdit.Text = this.documentNumber;
                    return result;
                }
            }

            // Unlike the New branch, the whole date and time come from the editor.
            tempDate = this.dateEdit.DateTime;
            int year = tempDate.Year;
            tempDate = this.dateEdit.DateTime;
            int month = tempDate.Month;
            tempDate = this.dateEdit.DateTime;
            int day = tempDate.Day;
            tempDate = this.dateEdit.DateTime;
            int hour = tempDate.Hour;
            tempDate = this.dateEdit.DateTime;
            int minute = tempDate.Minute;
            tempDate = this.dateEdit.DateTime;
            documentDate = new DateTime(year, month, day, hour, minute, tempDate.Second);

            if (BeepPlayer.HasRows(rows))
            {
                message = this.lookupService.BuildDeadlineMessage(this.serialTable, documentDate);
                if (!string.Equals(message, string.Empty))
                {
                    resultMessage = message;
                    if (interactive)
                    {
                        System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    return result;
                }
            }
            //
            updateQuery = new QueryBuilder2();
            updateQuery.BeginBatch();

            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, this.headerTableName);
            updateQuery.AddValue(StringTable.GetString2(-1716777434), reference);
            updateQuery.AddValue(StringTable.GetString2(-1716756087), documentDate);
            updateQuery.AddValue(StringTable.GetString2(-1716776633), this.documentType);
            updateQuery.AddValue(StringTable.GetString2(-1717064565), this.operationCombo.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
            updateQuery.AddValue(StringTable.GetString2(-1716760370), 1);
            updateQuery.AddValue(StringTable.GetString2(-1716756119), this.remarksEdit.EditValue.ToString());
            updateQuery.AddValue(StringTable.GetString2(-1716746545), this.totalAmountEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717060414), this.totalQuantity);
            updateQuery.AddValue(StringTable.GetString2(-1717060469), this.totalAmountEdit.EditValue);

            // User and timestamp columns are refreshed only by interactive saves.
            if (!this.silentMode)
            {
                updateQuery.AddValue(StringTable.GetString2(-1716759777), this.userEdit.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            }

            updateQuery.AddValue(StringTable.GetString2(-1716980179), this.costCenterLookup.EditValue);

            if (!string.IsNullOrEmpty(this.auditNote))
            {
                updateQuery.AddValue(StringTable.GetString2(-1716760453), this.auditNote);
            }

            updateQuery.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), this.documentNumber, string.Empty);
            updateQuery.AddToBatch();

            if (!this.silentMode)
            {
                BeepPlayer.SetProgress(20);
            }

            // Reads the stored lines of the old number into storedRows so they can be compared
            // with the grid; a positive Fill result stops the save without executing anything.
            string querySql = StringTable.GetString2(-1717486518);

            storedRows = null;
            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Query);
            updateQuery.SetSql(querySql);
            updateQuery.AddValue(StringTable.GetString2(-1716777434), this.documentNumber);
            if (updateQuery.Fill(ref storedRows) > 0)
            {
                return result;
            }

            counter = 0;

            // Stored lines no longer present in the grid are deleted: their stock is reversed with
            // the original operation and the stored quantity, their batch or kardex movement is
            // removed, and the line row is deleted.
            if (storedRows != null)
            {
                foreach (DataRow stored in storedRows.Rows)
                {
                    string lineId = BeepPlayer.ToText(stored[StringTable.GetString2(-1716777419)]);
                    string kind = BeepPlayer.ToText(stored[StringTable.GetString2(-1716776633)]);

                    if (BeepPlayer.FindRowIndex(rows, StringTable.GetString2(-1716777419), lineId) == -1)
                    {
                        DataRow storedRow = BeepPlayer.FindRow(storedRows, StringTable.GetString2(-1716777419), lineId);
                        decimal storedQuantity = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716760397)]);

                        if (Settings2.InventoryMode == Settings2.ConfigMode.Standard)
                        {
                            this.priceCalculator.UpdateStock(BeepPlayer.ToText(stored[StringTable.GetString2(-1716729436)]), this.originalOperation, BeepPlayer.ToText(stored[StringTable.GetString2(-1716729448)]), BeepPlayer.ToDecimal(stored[StringTable.GetString2(-1716760397)]), BeepPlayer.ToDecimal(stored[StringTable.GetString2(-1717022916)]), kind, false, ref updateQuery);
                            this.priceCalculator.RemoveBatchMovement(lineId, BeepPlayer.ToText(stored[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(stored[StringTable.GetString2(-1716729436)]), ref updateQuery);
                        }
                        else if (Settings2.InventoryMode == Settings2.ConfigMode.Kardex)
                        {
                            string storedItem = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729436)]);
                            string storedUnit = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729448)]);
                            decimal storedFactor = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1717219901)]);
                            this.priceCalculator.ReverseKardexMovement(lineId, reference, this.originalOperation, storedItem, storedQuantity, storedUnit, storedFactor, ref updateQuery);
                        }

                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Delete, this.detailTableName);
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineId, string.Empty);
                        updateQuery.AddToBatch();
                        counter++;

                        if (!this.silentMode)
                        {
                            BeepPlayer.ReportProgress(rows.Rows.Count, counter, 20, 20);
                        }

                        deletedLines = true;
                        saveSerials = true;
                    }
                }
            }

            // Each grid row is handled by its state column. Rows changed in the grid are updated,
            // rows added in the grid are inserted, forced rows only re-add batch movements, and
            // loaded rows keep their data and only take their new line number.
            if (storedRows != null)
            {
                counter = 0;
                foreach (DataRow row in rows.Rows)
                {
                    string lineId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

                    // Matches the state OnCellValueChanged gives an existing line when its
                    // quantity, due date, delivered value or the compared column is edited.
                    if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
                    {
                        DataRow storedRow = BeepPlayer.FindRow(storedRows, StringTable.GetString2(-1716777419), lineId);
                        string oldItem = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729436)]);
                        string newItem = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                        string oldUnit = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729448)]);
                        string newUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                        decimal oldQuantity = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716760397)]);
                        decimal newQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                        string kind = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                        string lineState = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                        decimal oldFactor = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1717022916)]);
                        decimal newFactor = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                        //
                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, this.detailTableName);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), lineId);
                        updateQuery.AddValue(StringTable.GetString2(-1716777434), reference);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                        updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717022916), newFactor);
                        updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716553971)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineId, string.Empty);
                        updateQuery.AddToBatch();

                        // Stock is touched only when quantity, unit or factor changed: the old
                        // movement under the original operation is replaced by one for the new
                        // values, the new quantity again negated.
                        if (oldQuantity != newQuantity || oldUnit != newUnit || oldFactor != newFactor)
                        {
                            if (Settings2.InventoryMode == Settings2.ConfigMode.Standard)
                            {
                                this.priceCalculator.ReplaceStockMovement(oldItem, this.originalOperation, oldUnit, oldQuantity, oldFactor, this.operationCombo.Text, newUnit, -1 * newQuantity, newFactor, kind, true, ref updateQuery);

                                if (lineState.Equals(StringTable.GetString2(-1716767579)))
                                {
                                    this.priceCalculator.AddBatchMovement(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), reference, documentDate, this.documentType, kind, this.operationCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), newFactor, ref updateQuery);
                                }
                            }
                            else if (Settings2.InventoryMode == Settings2.ConfigMode.Kardex)
                            {
                                decimal storedFactor = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1717219901)]);
                                this.priceCalculator.UpdateKardexMovement(lineId, reference, newItem, kind, this.originalOperation, oldQuantity, oldUnit, storedFactor, this.operationCombo.EditValue.ToString(), newQuantity, newUnit, ref updateQuery);
                            }
                            saveSerials = true;
                        }

                        changedLines = true;
                    }
                    else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                    {
                        string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                        string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                        decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                        string kind = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                        string lineState = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                        string newLineId = reference + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                        decimal factor = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                        //
                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, this.detailTableName);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), newLineId);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716777434), reference);
                        updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                        updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717022916), factor);
                        updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716553971)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                        updateQuery.AddToBatch();

                        if (Settings2.InventoryMode == Settings2.ConfigMode.Standard)
                        {
                            this.priceCalculator.UpdateStock(itemCode, this.operationCombo.Text, unit, -1 * quantity, factor, kind, true, ref updateQuery);

                            if (lineState.Equals(StringTable.GetString2(-1716767579)))
                            {
                                this.priceCalculator.AddBatchMovement(newLineId, reference, documentDate, this.documentType, kind, this.operationCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), factor, ref updateQuery);
                            }
                        }
                        else if (Settings2.InventoryMode == Settings2.ConfigMode.Kardex)
                        {
                            this.priceCalculator.AddKardexMovement(newLineId, reference, this.operationCombo.Text, kind, itemCode, quantity, unit, ref updateQuery);
                        }

                        saveSerials = true;
                    }
                    else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717126356)))
                    {
                        string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                        string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                        decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                        string kind = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                        string lineState = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                        string rowId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                        decimal factor = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);

                        if (Settings2.InventoryMode == Settings2.ConfigMode.Standard && lineState.Equals(StringTable.GetString2(-1716767579)))
                        {
                            this.priceCalculator.AddBatchMovement(rowId, reference, documentDate, this.documentType, kind, this.operationCombo.EditValue.ToString(), itemCode, quantity, unit, factor, ref updateQuery);
                        }

                        saveSerials = true;
                    }
                    else
                    {
                        // Loaded rows that were not edited: only the line number is rewritten,
                        // since OnDeleteRowClick renumbering can shift it.
                        string lineState = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                        DataRow storedRow = BeepPlayer.FindRow(storedRows, StringTable.GetString2(-1716777419), lineId);

                        string oldItem = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729436)]);
                        string oldUnit = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729448)]);
                        string newUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                        decimal oldQuantity = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716760397)]);
                        decimal newQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                        string kind = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                        decimal oldFactor = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1717022916)]);
                        decimal newFactor = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                        //
                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, this.detailTableName);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), lineId);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineId, string.Empty);
                        updateQuery.AddToBatch();

                        // counter is reset at 1999 and incremented after each row, so this test
                        // can only pass for the first grid row. With no deletions, no earlier
                        // changes and no serial edits, serial rewriting is skipped; a later branch
                        // that sets saveSerials turns it back on.
                        if (!deletedLines && !changedLines && !this.serialsChanged && counter == 0)
                        {
                            saveSerials = false;
                        }

                        // A changed operation moves the stock of even an untouched line from the
                        // original operation to the new one.
                        if (!this.originalOperation.Equals(this.operationCombo.Text) && Settings2.InventoryMode == Settings2.ConfigMode.Standard)
                        {
                            this.priceCalculator.ReplaceStockMovement(oldItem, this.originalOperation, oldUnit, oldQuantity, oldFactor, this.operationCombo.Text, newUnit, -1 * newQuantity, newFactor, kind, true, ref updateQuery);
                        }
                        //
                        if (!this.originalDate.Equals(this.dateEdit.DateTime) || !this.documentNumber.Equals(this.referenceEdit.Text))
                        {
                            if (lineState.Equals(StringTable.GetString2(-1716767579)) && Settings2.InventoryMode == Settings2.ConfigMode.Standard)
                            {
                                this.priceCalculator.AddBatchMovement(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), reference, documentDate, this.documentType, kind, this.operationCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), newFactor, ref updateQuery);
                            }

                            saveSerials = true;
                        }
                    }

                    counter++;
                    if (!this.silentMode)
                    {
                        BeepPlayer.ReportProgress(rows.Rows.Count, counter, 20, 80);
                    }
                }
            }

            storedRows = null;

            if (!this.documentNumber.Equals(reference))
            {
                this.profileStore.AppendRecordParams(this.documentNumber, reference, ref updateQuery);
            }

            // SaveSerials in Edit mode first releases the stored serials and deletes the batch
            // movements, so it runs only when some line or serial changed.
            if (saveSerials)
            {
                if (this.SaveSerials(ref updateQuery) == -1)
                {
                    return result;
                }
            }

            // Cleared whether or not serials were queued, and before the batch runs, so a failed
            // batch does not keep the flag.
            this.serialsChanged = false;

            // The audit record is keyed on the old number, before any rename takes effect.
            this.lookupBinder.WriteSimpleAuditRecord(this.documentNumber, ref updateQuery);

            decimal accountingAmount = this.priceCalculator.ComputeAccountingAmount(reference, StringTable.GetString2(-1716778105), decimal.One, string.Empty, string.Empty, ref updateQuery);

            this.entryCounter = 0;

            if (accountingAmount > decimal.Zero)
            {
                string remarks = this.remarksEdit.Text;
                this.PostAccountingEntries(ref updateQuery, remarks, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), documentDate);

                this.lookupBinder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref this.entryCounter, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, false, string.Empty, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, System.Convert.ToString(this.costCenterLookup.EditValue), accountingAmount, StringTable.GetString2(-1716767675), 0, string.Empty, decimal.Zero, string.Empty, 0, reference, StringTable.GetString2(-1716767587), documentDate, StringTable.GetString2(-1716778092), remarks, System.Convert.ToString(this.scopeEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, this.documentType, ref updateQuery);
            }

            if (!this.silentMode)
            {
                BeepPlayer.SetProgress(100);
            }
            status = updateQuery.ExecuteBatch(out errorText);
            updateQuery = null;

            if (status == 0)
            {
                if (!this.silentMode)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Adjustment, this.documentType, StringTable.GetString2(-1717485755), string.Empty, reference, EmptyMarker.AuditSeverity.Updated, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.auditNote);
                }

                result = 0;
                this.documentNumber = reference;
                this.originalOperation = this.operationCombo.Text;
                this.originalDate = this.dateEdit.DateTime;

                if (!this.silentMode)
                {
                    // Reloads the saved document so the grid shows stored ids and states; silent
                    // saves keep the grid as it is.
                    this.LoadDocument(reference);
                }

                message = string.Format(StringTable.GetString2(-1716760528), reference);
                resultMessage = message;
                if (interactive)
                {
                    if (!this.silentMode)
                    {
                        string warning = this.lookupService.GetYearWarning(documentDate);
                        if (!string.Equals(warning, string.Empty))
                        {
                            message += warning;
                        }
                    }
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                this.editMode = BeepPlayer.EditMode.View;
                this.ApplyMode();
                if (!this.silentMode)
                {
                    this.RefreshBrowser();
                }
                if (!this.silentMode)
                {
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                }
                if (!this.silentMode)
                {
                    BeepPlayer.SetProgress(100);
                }
            }
            else
            {
                // On failure the form keeps Edit mode and its stored values, and the error is
                // shown only to interactive callers.
                result = 1;
                resultMessage = errorText;

                message = string.Format(StringTable.GetString2(-1717059689), reference);
                if (interactive)
                {
                    ErrorReporter2.ShowError(message, errorText);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Checks that every serial-tracked line has exactly quantity × factor serial rows. Both values
    /// become integers first: quantity through ToInt and the factor through Convert.ToInt32, which
    /// rounds ties to even, so quantity 3 with factor 2.5 needs 3 × 2 = 6 serials. Returns 0 when
    /// the counts match, the table is missing or the user chooses to continue, and 1 otherwise.
    /// </summary>
    private int CheckSerialCounts(bool askToContinue)
    {
        string message;
        int quantity, result, mismatches;

        string itemCode = string.Empty;
        message = string.Empty;

        string lineId = string.Empty;

        int serialCount;
        decimal factor;
        factor = decimal.Zero;

        result = 0;
        serialCount = 0;
        quantity = 0;
        mismatches = 0;

        if (this.detailTable == null)
        {
            return 0;
        }

        message = StringTable.GetString2(-1717061197);

        foreach (DataRow row in this.detailTable.Rows)
        {
            quantity = 0;

            lineId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

            quantity = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);

            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);

            factor = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063462)]);
            quantity = quantity * System.Convert.ToInt32(factor);
            // Only lines of the serial-tracked kind are counted; the serials button is enabled for
            // the same kind in OnSelectionChanged.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                // CountSerials matches the serial rows' line-id column against this line's id, so
                // serials stay linked only while the line keeps its id.
                serialCount = this.CountSerials(lineId);
                if (quantity != serialCount)
                {
                    message += StringTable.GetString2(-1716988913) + itemCode + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
                    mismatches += 1;
                }
            }
        }

        message += StringTable.GetString2(-1717061255);

        // With askToContinue the message gains a question and a Yes/No box; Yes returns 0, so
        // OnFormClosing lets the form close despite the mismatch.
        if (askToContinue)
        {
            message += StringTable.GetString2(-1717061353);
        }

        if (mismatches > 0)
        {
            if (!askToContinue)
            {
                // A silent caller gets result 1 without a dialog; Save then reports a fixed
                // message through resultMessage.
                if (!this.silentMode)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                result = 1;
            }
            else
            {
                if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Counts the serial rows whose line-id column equals lineId; returns 0 for an unknown id.
    /// </summary>
    private int CountSerials(string lineId)
    {
        int i = 0;

        foreach (var bar in this.serialTable.Rows)
        {
            if (BeepPlayer.ToText(((DataRow)bar)[StringTable.GetString2(-1716777419)]).Equals(lineId))
            {
                i++;
            }
        }
        return i;
    }
    /// <summary>
    /// Counts serial rows by the code column instead of the line id.
    /// </summary>
    private int CountSerialsByCode(string code)
    {
        int i = 0;
        foreach (var bar in this.serialTable.Rows)
        {
            if (BeepPlayer.ToText(((DataRow)bar)[StringTable.GetString2(-1717118314)]).Equals(code))
            {
                i++;
            }
        }
        return i;
    }
    /// <summary>
    /// Reads the stored serials of a document and queues a release for each one, keyed on the
    /// serial value, the separator value and the line id. A positive Fill result returns without
    /// queuing anything, and the release statements run only with the caller's batch.
    /// </summary>
    private void ReleaseSerials(string number, ref QueryBuilder2 query)
    {
        string sql = string.Empty;
        string serialCode = string.Empty;

        sql = StringTable.GetString2(-1717564333);

        DataTable serials = null;

        query.BeginStatement(QueryBuilder2.QueryMode.Query);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1717564320), number);
        if (query.Fill(ref serials) > 0)
        {
            return;
        }

        foreach (DataRow row in serials.Rows)
        {
            serialCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            string lineId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

            this.priceCalculator.ReleaseSerial(serialCode + StringTable.GetString2(-1716780676) + lineId, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
        }
    }

    /// <summary>
    /// Queues the serial statements for the document into the caller's batch. In Edit mode it first
    /// releases the stored serials and deletes the document's batch movements, then registers every
    /// row of serialTable again. It returns -1 only when a new document holds a serial row that is
    /// not in the new state, which makes Save drop the whole batch.
    /// </summary>
    private int SaveSerials(ref QueryBuilder2 query)
    {

        string reference = string.Empty;

        string lineId = string.Empty;
        string serialCode = string.Empty;



        // Silent saves that are not forced leave serials untouched.
        if (this.silentMode && (!this.forceInsert))
        {
            return 0;
        }

        // A forced reload deletes each serial's existing record before registering it again below,
        // so registering does not meet a row that already exists.
        if (this.forceInsert)
        {
            foreach (var bar in this.serialTable.Rows)
            {
                serialCode = BeepPlayer.ToText(((DataRow)bar)[StringTable.GetString2(-1717147871)]);

                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
                query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), serialCode, StringTable.GetString2(-1716768566));
                query.AddToBatch();

            }
        }

        if (this.editMode == BeepPlayer.EditMode.Edit)
        {
            // Release and cleanup use the stored number, while registration below uses the current
            // reference text, so a rename moves the serials to the new number.
            reference = this.documentNumber;

            if (Settings2.InventoryMode == Settings2.ConfigMode.Standard)
            {
                this.ReleaseSerials(reference, ref query);
            }

            this.priceCalculator.DeleteBatchMovements(reference, this.documentType, StringTable.GetString2(-1716767659), ref query);
        }


        foreach (DataRow row in this.serialTable.Rows)
        {
            serialCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            reference = this.referenceEdit.Text.Trim();

            // Serials of lines added in the grid get the same reference-plus-id key as the
            // inserted line; serials read by LoadSerials keep their stored line id.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                lineId = reference + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

                if (Settings2.InventoryMode == Settings2.ConfigMode.Standard)
                {
                    this.priceCalculator.AddSerialMovement(serialCode, lineId, reference, this.dateEdit.DateTime, this.documentType, this.operationCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                }

                this.priceCalculator.RegisterSerial(serialCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), lineId, string.Empty, null, reference, this.documentType, StringTable.GetString2(-1716767603), ref query);
            }
            else
            {
                // A new document can only hold serials created for new lines, so any other state
                // stops the save with a warning.
                if (this.editMode == BeepPlayer.EditMode.New)
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717534812), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return -1;
                }

                lineId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

                if (Settings2.InventoryMode == Settings2.ConfigMode.Standard)
                {
                    this.priceCalculator.AddSerialMovement(serialCode, lineId, reference, this.dateEdit.DateTime, this.documentType, this.operationCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                }

                this.priceCalculator.RegisterSerial(serialCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), lineId, string.Empty, null, reference, this.documentType, StringTable.GetString2(-1716767603), ref query);
            }
        }

        return 0;
    }
    /// <summary>
    /// Looks up the accounting rows of the current reference in the source table chosen by
    /// accountKind and queues one distributed entry per row with a positive amount. Save passes the
    /// kind handled by the second branch. A kind that matches none of the five branches leaves the
    /// table and column empty, so the built query has no source.
    /// </summary>
    private void PostAccountingEntries(ref QueryBuilder2 query, string remarks, string accountKind, string entryType, DateTime entryDate)
    {
        //
        string sourceTable, sourceColumn;
        string reference = string.Empty;
        string account;
        decimal amount;
        string sql = string.Empty;
        amount = decimal.Zero;
        account = string.Empty;
        sourceTable = string.Empty;
        sourceColumn = string.Empty;

        if (accountKind.Equals(StringTable.GetString2(-1716753187)))
        {
            sourceTable = StringTable.GetString2(-1716988257);
            sourceColumn = StringTable.GetString2(-1716988280);
        }
        else if (accountKind.Equals(StringTable.GetString2(-1716777189)))
        {
            sourceTable = StringTable.GetString2(-1716988294);
            sourceColumn = StringTable.GetString2(-1716988280);
        }
        else if (accountKind.Equals(StringTable.GetString2(-1716988324)))
        {
            sourceTable = StringTable.GetString2(-1716988351);
            sourceColumn = StringTable.GetString2(-1716988381);
        }
        else if (accountKind.Equals(StringTable.GetString2(-1716988399)))
        {
            sourceTable = StringTable.GetString2(-1716988410);
            sourceColumn = StringTable.GetString2(-1716989442);
        }
        else if (accountKind.Equals(StringTable.GetString2(-1716989468)))
        {
            sourceTable = StringTable.GetString2(-1716989481);
            sourceColumn = StringTable.GetString2(-1716989513);
        }

        reference = this.referenceEdit.Text.Trim();

        // The table and column names are concatenated into the SQL text; the reference goes in as
        // a parameter.
        sql = StringTable.GetString2(-1717485767) + sourceTable + StringTable.GetString2(-1717091768) + sourceColumn + StringTable.GetString2(-1717088895) + sourceTable;

        decimal computed;
        DataTable entries = null;

        query.BeginStatement(QueryBuilder2.QueryMode.Query);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1716777434), reference);

        // A positive Fill result ends the method, leaving no entries queued and entryCounter
        // unchanged.
        if (query.Fill(ref entries) > 0)
        {
            return;
        }

        computed = decimal.Zero;

        foreach (DataRow row in entries.Rows)
        {
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
            // Rounds half away from zero to Settings2.DecimalPlaces: with 2 places, 2.345 becomes
            // 2.35 and -2.345 becomes -2.35.
            amount = System.Math.Round(amount, Settings2.DecimalPlaces, System.MidpointRounding.AwayFromZero);
            account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);

            // For the first two kinds the row's own amount is not used; the amount is recomputed
            // per account with ComputeAccountingAmount, and only a positive result is posted.
            if (accountKind.Equals(StringTable.GetString2(-1716753187)) || accountKind.Equals(StringTable.GetString2(-1716777189)))
            {
                computed = this.priceCalculator.ComputeAccountingAmount(reference, StringTable.GetString2(-1716778105), decimal.One, account, accountKind, ref query);
                if (computed > decimal.Zero)
                {
                    // With Settings2.UseOperationAccount set, entries of the kind Save uses are
                    // posted to the account described by the selected operation instead of the
                    // row's account.
                    if (Settings2.UseOperationAccount && accountKind.Equals(StringTable.GetString2(-1716777189)))
                    {
                        account = this.lookupBinder.QueryDescriptionByCode(this.operationCombo.EditValue.ToString());
                    }

                    // Incremented before the call, so entries are numbered 1, 2, 3 and the closing
                    // entry in Save continues after the last one.
                    this.entryCounter += 1;
                    this.lookupBinder.DistributeAmount(account, computed, entryType, this.entryCounter, reference, StringTable.GetString2(-1716767587), entryDate, StringTable.GetString2(-1716778092), remarks, System.Convert.ToString(this.scopeEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref query);
                }
            }
            else if (amount > decimal.Zero)
            {
                this.entryCounter += 1;
                this.lookupBinder.DistributeAmount(account, amount, entryType, this.entryCounter, reference, StringTable.GetString2(-1716767587), entryDate, StringTable.GetString2(-1716778092), remarks, System.Convert.ToString(this.scopeEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref query);
            }
        }
    }

    /// <summary>
    /// Reads the header of the given number. A positive Fill result returns before anything is
    /// cleared; otherwise the form is cleared and, when a header row exists, filled. Serials load
    /// before available serials and details, and View mode is set last.
    /// </summary>
    private void LoadDocument(string number)
    {
        this.database.Prepare(StringTable.GetString2(-1717565045));

        this.database.AddParameter(StringTable.GetString2(-1716759929), number);
        DataTable header = null;
        if (this.database.Fill(StringTable.GetString2(-1716779134), ref header, true) > 0)
        {
            return;
        }

        this.ClearForm();

        if (!this.skipAudit)
        {
            // Made with true, the machine name and the user, unlike ClearForm's call, and skipped
            // when skipAudit is set.
            this.lookupService.SaveAuditEntry(number, this.headerTableName, true, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        }

        if (header != null && header.Rows.Count > 0)
        {
            this.referenceEdit.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716777434)]);
            this.scopeEdit.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716760337)]);
            // The stored operation is captured here for later reversals; setting the combo below
            // does not change this field.
            this.originalOperation = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717064565)]);
            this.operationCombo.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717064565)]);
            this.dateEdit.EditValue = BeepPlayer.ToDateValue(header.Rows[0][StringTable.GetString2(-1716756087)]);
            this.remarksEdit.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716756119)]);
            this.totalAmountEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717060469)]);
            this.costCenterLookup.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716980179)]);

            this.originalDate = this.dateEdit.DateTime;


            // Serials are loaded before the details so the selection refresh at the end sees them;
            // available serials follow the operation set above, since their query uses the combo
            // text.
            this.LoadSerials(number);
            this.LoadAvailableSerials(number);
            this.LoadDetails(number);

            this.editMode = BeepPlayer.EditMode.View;
            this.ApplyMode();
            // Refreshes the picture, unit list and button states for whichever row is selected
            // after loading.
            this.OnSelectionChanged(null, null);
        }
    }
    /// <summary>
    /// Rebuilds detailTable from the stored lines using the query for the current inventory mode;
    /// the Standard query text embeds Settings2.DecimalPlaces. A positive Fill result returns early
    /// and keeps the current table.
    /// </summary>
    private void LoadDetails(string number)
    {
        DataTable details;
        int i;
        DataRow dr;
        int j = 0;
        string s = string.Empty;

        if (Settings2.InventoryMode == Settings2.ConfigMode.Standard)
        {
            s = StringTable.GetString2(-1717485884) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1717487312);
        }
        else if (Settings2.InventoryMode == Settings2.ConfigMode.Kardex)
        {
            s = StringTable.GetString2(-1717540386);
        }

        this.database.Prepare(s);

        this.database.AddParameter(StringTable.GetString2(-1716759929), number);
        details = null;
        if (this.database.Fill(StringTable.GetString2(-1716779134), ref details, true) > 0)
        {
            return;
        }

        this.CreateDetailTable();

        if (details != null)
        {
            for (i = 0; i < details.Rows.Count; i++)
            {
                dr = this.detailTable.NewRow();
                // The digits extracted from each stored id become a candidate line counter; the
                // largest one is kept in lastLineNumber so that ids created later do not repeat
                // it.
                j = System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(details.Rows[i][StringTable.GetString2(-1716777419)])));
                dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(details.Rows[i][StringTable.GetString2(-1716777419)]);

                // Interactive and plain silent loads mark lines with the loaded state; a forced
                // silent load marks them with the forced state that Save handles separately.
                if (!this.silentMode)
                {
                    dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                }
                else if (this.forceInsert)
                {
                    dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717126356);
                }
                else
                {
                    dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                }

                dr[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(details.Rows[i][StringTable.GetString2(-1716606064)]);
                dr[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(details.Rows[i][StringTable.GetString2(-1716776633)]);
                dr[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(details.Rows[i][StringTable.GetString2(-1716760493)]);
                dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(details.Rows[i][StringTable.GetString2(-1716729436)]);
                dr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(details.Rows[i][StringTable.GetString2(-1716748054)]);
                dr[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(details.Rows[i][StringTable.GetString2(-1716760397)]);
                // The stored quantity is also copied into the original-quantity column, which
                // OnValidatingEditor passes to the stock check.
                dr[StringTable.GetString2(-1717565887)] = BeepPlayer.ToDecimal(details.Rows[i][StringTable.GetString2(-1716760397)]);
                dr[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(details.Rows[i][StringTable.GetString2(-1716729448)]);
                if (Settings2.InventoryMode == Settings2.ConfigMode.Standard)
                {
                    dr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(details.Rows[i][StringTable.GetString2(-1716729579)]);
                    dr[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(details.Rows[i][StringTable.GetString2(-1716738430)]);
                }
                else if (Settings2.InventoryMode == Settings2.ConfigMode.Kardex)
                {
                    dr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(details.Rows[i][StringTable.GetString2(-1717487530)]);
                    dr[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(details.Rows[i][StringTable.GetString2(-1717487530)]) * BeepPlayer.ToDecimal(details.Rows[i][StringTable.GetString2(-1716760397)]);
                }

                dr[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(details.Rows[i][StringTable.GetString2(-1717079434)]);
                dr[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(details.Rows[i][StringTable.GetString2(-1716729209)]);
                dr[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(details.Rows[i][StringTable.GetString2(-1716764765)]);
                dr[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(details.Rows[i][StringTable.GetString2(-1717063462)]);
                dr[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(details.Rows[i][StringTable.GetString2(-1716553971)]);
                dr[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(details.Rows[i][StringTable.GetString2(-1716605652)]);

                this.detailTable.Rows.Add(dr);
                if (j > this.lastLineNumber)
                {
                    this.lastLineNumber = j;
                }
            }
        }

        // Rebinding makes the grid show the new table instance, and the totals are rebuilt from
        // it.
        this.detailGrid.DataSource = this.detailTable;
        this.RecalculateTotals();

        details = null;
    }
    /// <summary>
    /// Replaces serialTable with the stored serials of the document. Every row is marked with the
    /// loaded state, so SaveSerials keeps their stored line ids instead of prefixing the reference.
    /// </summary>
    private void LoadSerials(string number)
    {
        this.database.Prepare(StringTable.GetString2(-1717069598));

        this.database.AddParameter(StringTable.GetString2(-1716759929), number);
        DataTable serials = null;
        if (this.database.Fill(StringTable.GetString2(-1716779134), ref serials, true) > 0)
        {
            return;
        }

        this.CreateSerialTable();

        if (serials != null)
        {
            for (int i = 0; i < serials.Rows.Count; i++)
            {
                DataRow dr = this.serialTable.NewRow();
                dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(serials.Rows[i][StringTable.GetString2(-1716777419)]);
                dr[StringTable.GetString2(-1717118314)] = BeepPlayer.ToText(serials.Rows[i][StringTable.GetString2(-1717118314)]);

                dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);

                dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(serials.Rows[i][StringTable.GetString2(-1716729436)]);
                dr[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(serials.Rows[i][StringTable.GetString2(-1717147871)]);
                dr[StringTable.GetString2(-1717070241)] = BeepPlayer.ToText(serials.Rows[i][StringTable.GetString2(-1717070241)]);

                dr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(serials.Rows[i][StringTable.GetString2(-1716729579)]);

                this.serialTable.Rows.Add(dr);
            }
        }

        serials = null;
    }
    /// <summary>
    /// Replaces availableSerialTable with the serials the query returns for the operation currently
    /// shown in the combo; every row gets the loaded state.
    /// </summary>
    private void LoadAvailableSerials(string number)
    {
        this.database.Prepare(StringTable.GetString2(-1717069670));

        this.database.AddParameter(StringTable.GetString2(-1717024364), this.operationCombo.Text);

        DataTable serials = null;
        if (this.database.Fill(StringTable.GetString2(-1716779134), ref serials, true) > 0)
        {
            return;
        }

        this.CreateAvailableSerialTable();

        if (serials != null)
        {
            for (int i = 0; i < serials.Rows.Count; i++)
            {
                DataRow dr = this.availableSerialTable.NewRow();
                dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(serials.Rows[i][StringTable.GetString2(-1716777419)]);
                dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(serials.Rows[i][StringTable.GetString2(-1716729436)]);
                dr[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(serials.Rows[i][StringTable.GetString2(-1717147871)]);
                dr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(serials.Rows[i][StringTable.GetString2(-1716729579)]);

                this.availableSerialTable.Rows.Add(dr);
            }
        }

        serials = null;
    }
    /// <summary>
    /// Deletes the current document. A New document is only abandoned: its number goes back to
    /// profileStore and the form locks. A stored document gets one batch that releases serials,
    /// removes batch movements, reverses stock and deletes the lines and the header.
    /// </summary>
    private void DeleteDocument(bool confirm)
    {
        // The Delete permission is needed only for stored documents; abandoning a new one needs
        // none.
        if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.View)
        {
            if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717532278), Bootstrapper.AccessLevel.Delete, true, out this.auditNote))
            {
                return;
            }
        }

        string message = string.Empty;
        string number = this.documentNumber.Trim();
        string reference = this.referenceEdit.Text.Trim();

        BeepPlayer.SetProgress(0);

        if (confirm)
        {
            if (this.editMode == BeepPlayer.EditMode.New)
            {
                message = string.Format(StringTable.GetString2(-1717074146), reference);
            }
            else if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.View)
            {
                message = string.Format(StringTable.GetString2(-1716630842), reference);
            }

            if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }

        if (this.editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.SetProgress(50);
            // A reference still at the placeholder was never assigned a number, so nothing is
            // handed back to the store.
            if (this.referenceEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                this.profileStore.SaveValue(reference);
            }

            this.editMode = BeepPlayer.EditMode.Locked;
            this.ApplyMode();
            BeepPlayer.SetProgress(100);
        }
        else if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.View)
        {
            QueryBuilder2 query = new QueryBuilder2();
            query.BeginBatch();

            string errorText = string.Empty;

            BeepPlayer.SetProgress(30);
            // Queued first, so the audit record is written in the same batch as the deletion.
            this.lookupBinder.WriteSimpleAuditRecord(number, ref query);

            if (Settings2.InventoryMode == Settings2.ConfigMode.Standard)
            {
                this.ReleaseSerials(number, ref query);
            }

            this.priceCalculator.DeleteBatchMovements(number, this.documentType, StringTable.GetString2(-1716767659), ref query);
            BeepPlayer.SetProgress(50);
            // Stock is reversed from the stored lines, not from the grid, so unsaved grid edits do
            // not affect the reversal.
            this.ReverseDetails(number, ref query);

            BeepPlayer.SetProgress(60);

            // Lines are deleted before the header in the same batch.
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.detailTableName);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), number, string.Empty);

            query.AddToBatch();

            BeepPlayer.SetProgress(80);

            query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.headerTableName);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), number, string.Empty);

            query.AddToBatch();

            int status = query.ExecuteBatch(out errorText);
            query = null;

            if (status == 0)
            {
                if (!this.silentMode)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Adjustment, string.Empty, StringTable.GetString2(-1717532296), string.Empty, number, EmptyMarker.AuditSeverity.Deleted, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.auditNote);
                }
                this.RefreshBrowser();
                if (this.referenceEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                {
                    this.profileStore.SaveValue(reference);
                }

                this.editMode = BeepPlayer.EditMode.Locked;
                this.ApplyMode();
                BeepPlayer.SetProgress(100);
            }
            else
            {
                message = string.Format(StringTable.GetString2(-1717201973), reference);
                ErrorReporter2.ShowError(message, errorText);
            }
        }
    }
    /// <summary>
    /// Queues, for every stored line of the document, the removal of its batch movement and the
    /// stock reversal (Standard) or the kardex reversal (Kardex). A positive Fill result or a null
    /// table returns without queuing anything.
    /// </summary>
    private void ReverseDetails(string number, ref QueryBuilder2 query)
    {
        DataTable details = null;

        string sqlstr = StringTable.GetString2(-1717487545);

        query.BeginStatement(QueryBuilder2.QueryMode.Query);
        query.SetSql(sqlstr);
        query.AddValue(StringTable.GetString2(-1716777434), number);
        if (query.Fill(ref details) > 0)
        {
            return;
        }

        if (details == null)
        {
            return;
        }

        foreach (DataRow row in details.Rows)
        {
            if (Settings2.InventoryMode == Settings2.ConfigMode.Standard)
            {
                this.priceCalculator.RemoveBatchMovement(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), number, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                // Uses originalOperation, the operation the stock was stored with, even if the
                // combo now shows another.
                this.priceCalculator.UpdateStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), this.originalOperation, BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]), false, ref query);
            }
            else if (Settings2.InventoryMode == Settings2.ConfigMode.Kardex)
            {
                this.priceCalculator.ReverseKardexMovement(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716907271)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717219901)]), ref query);
            }
        }

        details = null;
    }
    /// <summary>
    /// Runs an interactive Save between the wait-cursor calls; the return code is not used here
    /// because Save shows its own messages.
    /// </summary>
    private void OnSaveClick(object sender, System.EventArgs e)
    {
        BeepPlayer.BeginWait();

        string message = string.Empty;
        this.Save(true, out message);

        BeepPlayer.EndWait();
    }
    /// <summary>
    /// Starts a new document after a Create permission check. A form still in Edit or New mode
    /// shows a message and returns, so unsaved work is not dropped.
    /// </summary>
    private void OnNewClick(object sender, System.EventArgs e)
    {
        if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717532278), Bootstrapper.AccessLevel.Create, true, out this.auditNote))
        {
            return;
        }

        if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.New)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), this.referenceEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
            return;
        }

        this.editMode = BeepPlayer.EditMode.New;

        // ClearForm runs while editMode is already New, so it applies the new-document date format
        // and hides the cost columns before ApplyMode unlocks the editors.
        this.ClearForm();
        this.ApplyMode();
        this.SetDefaultReference();
    }
    /// <summary>
    /// The clear button deletes through DeleteDocument with a confirmation; in New mode that only
    /// abandons the number and locks the form.
    /// </summary>
    private void OnClearClick(object sender, System.EventArgs e)
    {
        BeepPlayer.BeginWait();
        this.DeleteDocument(true);
        BeepPlayer.EndWait();
    }
    private void OnCloseClick(object sender, System.EventArgs e)
    {
        this.Close();
    }
    /// <summary>
    /// Deletes the first selected line after confirmation. Any failure while reading the row, such
    /// as no selection, leaves the item code empty and the method returns.
    /// </summary>
    private void OnDeleteRowClick(object sender, System.EventArgs e)
    {
        int i = -1;
        string itemCode = string.Empty;
        string lineId = string.Empty;

        try
        {
            i = this.detailView.GetSelectedRows()[0];
            itemCode = this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716729436)).ToString();
            lineId = this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (Exception)
        {
        }

        if (itemCode.Equals(string.Empty))
        {
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), itemCode), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // The row leaves detailTable, so a later Save finds the stored line missing and queues
            // its deletion and stock reversal.
            this.detailView.DeleteRow(i);
            this.detailView.SelectRow(i);
            // Removes the line's serials from serialTable so the serial count check does not fail
            // for a line that no longer exists.
            DataValidationHelpers.DeleteRowsWithValueAlt(this.serialTable, lineId);
            BeepPlayer.RenumberRows((DataTable)this.detailGrid.DataSource);
            this.RecalculateTotals();
        }
    }
    /// <summary>
    /// Opens the serial editor for the selected line with quantity × factor serials to pick:
    /// quantity 2 with factor 6 asks for 12. Any read failure, including a DBNull in the decimal
    /// casts, is swallowed and leaves the zero defaults.
    /// </summary>
    private void OnSerialsClick(object sender, System.EventArgs e)
    {
        int i = -1;
        string itemCode = string.Empty;
        string lineKind = string.Empty;
        string state = string.Empty;
        string lineId = string.Empty;

        decimal quantity;
        quantity = decimal.Zero;
        decimal factor;
        factor = decimal.Zero;

        try
        {
            i = this.detailView.GetSelectedRows()[0];
            itemCode = this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716729436)).ToString();
            lineId = this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716777419)).ToString();
            this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716729448)).ToString();
            lineKind = this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716606064)).ToString();
            quantity = (decimal)this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716760397));
            state = this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716737392)).ToString();
            factor = (decimal)this.detailView.GetRowCellValue(i, StringTable.GetString2(-1717063462));
        }
        catch (Exception)
        {
        }

        if (itemCode.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075810), new object[] { }), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Lines of this kind are refused with a message; Save records batch movements for them
        // instead.
        if (lineKind.Equals(StringTable.GetString2(-1716767579)))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075869), new object[] { }), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        decimal amount = factor * quantity;

        // The editor receives serialTable and availableSerialTable themselves and changes them in
        // place, so there is nothing to copy back when it closes.
        ItemEditorForm editor = new ItemEditorForm(itemCode, lineId, null, this.documentNumber, amount, this.documentType, state, this.serialTable, this.availableSerialTable);
        editor.SetCustomTitle(this.operationCombo.Text);
        editor.ShowDialog();

        // Only an accepted editor marks the document modified and tells Save to rewrite serials
        // even for unchanged lines.
        if (editor.IsAccepted())
        {
            this.MarkModified();
            this.serialsChanged = true;
        }
    }
    private void OnExportClick(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Refreshes the selected line's dependent UI: the item code column is editable only when no
    /// row is selected, pending totals are recalculated, the serials button follows the line's
    /// kind, and the picture and unit list are loaded for the line's item. LoadDocument calls it
    /// directly with null arguments.
    /// </summary>
    private void OnSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        int i = -1;
        string itemCode = string.Empty;
        string lineKind = string.Empty;


        try
        {
            i = this.detailView.GetSelectedRows()[0];
            itemCode = this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716729436)).ToString();
            lineKind = this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716606064)).ToString();
        }
        catch (Exception)
        {
        }

        if (i < 0)
        {
            this.itemCodeColumn.OptionsColumn.AllowEdit = true;
        }
        else
        {
            this.itemCodeColumn.OptionsColumn.AllowEdit = false;
        }

        if (this.gridChanged)
        {
            this.RecalculateTotals();
            this.gridChanged = false;
        }

        // An empty item code disables both line buttons and skips the lookups.
        if (itemCode.Equals(string.Empty))
        {
            this.serialsButton.Enabled = false;
            this.exportButton.Enabled = false;
            return;
        }

        if (lineKind.Equals(StringTable.GetString2(-1716767659)))
        {
            this.serialsButton.Enabled = true;
        }
        else
        {
            this.serialsButton.Enabled = false;
        }
        this.itemCodeColumn.OptionsColumn.AllowEdit = false;

        this.recordLookup.LoadPictureAndText(itemCode, this.itemPicture, this.pictureLabel);

        this.lookupService.FillRepositoryComboFromQuery(this.unitItem, itemCode);
    }
    /// <summary>
    /// Reacts to a committed cell value. For the item code it copies the item cached by
    /// OnValidatingEditor into the row; for the other tracked columns it marks an existing row as
    /// changed. It always flags the grid as changed and recalculates the totals.
    /// </summary>
    private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        object newValue = e.Value;
        decimal quantity = decimal.Zero;
        decimal unitCost = decimal.Zero;
        decimal total = decimal.Zero;
        string itemName = string.Empty;
        string unit = string.Empty;
        string itemCode = string.Empty;
        string lineKind = string.Empty;
        string concentration = string.Empty;
        string lot = string.Empty;
        string state = string.Empty;
        string docKind = string.Empty;
        int lineNumber = 0;
        int existingLine = -1;
        string newId;
        decimal factor;
        factor = decimal.Zero;
        //
        try
        {
            // The state is read before any cell is set, so it reflects the row before this change.
            state = this.detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception)
        {
        }


        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            // itemData was filled by OnValidatingEditor just before this event; it is reset right
            // after reading so that a later change cannot reuse it.
            itemCode = this.itemData.GetName();
            itemName = this.itemData.GetReference();
            unit = this.itemData.GetCategory();
            lineKind = this.itemData.GetStatus();
            unitCost = this.itemData.GetTax();
            docKind = this.itemData.GetDescription();
            concentration = this.itemData.GetNotes();
            lot = this.itemData.GetComment();
            this.itemData.ResetValues();

            lineNumber = BeepPlayer.GetRowCount(this.detailTable);

            quantity = decimal.One;

            try
            {
                quantity = System.Convert.ToDecimal(this.detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
                existingLine = System.Convert.ToInt32(this.detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
            }
            catch (Exception)
            {
            }
            unitCost = System.Math.Round(unitCost, Settings2.DecimalPlaces);

            factor = this.priceCalculator.GetUnitFactor(itemCode, unit, decimal.One);

            newId = string.Empty;
            // A row without a line number is a new line: the counters are advanced and an id is
            // built from the separator value, the scope text, the current tick count and
            // lastLineNumber. With scope A and counter 5 that is separator, A, separator, ticks,
            // separator, 5, so ids stay distinct within the document.
            if (existingLine <= 0)
            {
                this.lastLineNumber += 1;
                lineNumber += 1;
                newId = StringTable.GetString2(-1716780676) + this.scopeEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + this.lastLineNumber.ToString();

                // Only a row without a state becomes a new-state row, which Save later inserts.
                if (state.Equals(string.Empty))
                {
                    this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }

                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), newId);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), lineNumber);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), lineKind);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), docKind);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), unitCost);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), concentration);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), lot);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), factor);

                if (Settings2.ShowDueDate)
                {
                    this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716553971), System.DateTime.Now);
                }

                // Once a line has an item, its code column is locked; a different item means
                // deleting the line and adding a new one.
                this.itemCodeColumn.OptionsColumn.AllowEdit = false;
            }
            else
            {
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), lineKind);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), docKind);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), unitCost);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), concentration);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), lot);
                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
            }

            this.lookupService.FillRepositoryComboFromQuery(this.unitItem, itemCode);
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)))
        {
            try
            {
                // Rows in the new state keep it, so Save still inserts them; any other row becomes
                // changed.
                if (!state.Equals(StringTable.GetString2(-1716734726)))
                {
                    this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            { }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            try
            {
                unitCost = decimal.Zero;
                quantity = System.Math.Abs(System.Convert.ToDecimal(newValue));
                total = System.Math.Round(quantity * unitCost, Settings2.DecimalPlaces);

                this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), total);

                if (!state.Equals(StringTable.GetString2(-1716734726)))
                {
                    this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            { }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) || e.Column.FieldName.Equals(StringTable.GetString2(-1716605652)))
        {
            try
            {
                if (!state.Equals(StringTable.GetString2(-1716734726)))
                {
                    this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            { }
        }

        this.gridChanged = true;
        this.RecalculateTotals();
    }
    /// <summary>
    /// Validates a finished row. A missing item code marks the row invalid and sends a key
    /// sequence; serial-tracked lines have their quantity rounded down, so 2.7 becomes 2, and a new
    /// line opens the serial editor for quantity × factor serials. The quantity is then stored as
    /// its absolute value and the pending flag cleared.
    /// </summary>
    private void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        decimal quantity = decimal.Zero;

        string lineKind = string.Empty;
        string itemCode = string.Empty;
        string lineId = string.Empty;
        string state = string.Empty;
        decimal factor = decimal.Zero;

        try
        {
            quantity = System.Convert.ToDecimal(this.detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            lineKind = System.Convert.ToString(this.detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
            itemCode = System.Convert.ToString(this.detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            lineId = System.Convert.ToString(this.detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            state = System.Convert.ToString(this.detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
            factor = System.Convert.ToDecimal(this.detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462)));
        }
        catch (Exception)
        {
        }

        if (itemCode.Equals(string.Empty))
        {
            DevExpress.XtraGrid.Columns.GridColumn c = this.detailView.Columns[StringTable.GetString2(-1716729436)];
            e.Valid = false;
            this.detailView.SetColumnError(c, DataValidationHelpers.StringText02);
            // The key sequence is sent to the focused control through SendKeys while the row stays
            // invalid.
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
        }

        if (lineKind.Equals(StringTable.GetString2(-1716767659)))
        {
            quantity = System.Math.Floor(quantity);
            // The serial editor opens automatically only for a new line; existing lines use the
            // serials button.
            if (this.newRowPending)
            {
                decimal amount = factor * quantity;
                ItemEditorForm editor = new ItemEditorForm(itemCode, lineId, null, this.documentNumber, amount, this.documentType, state, this.serialTable, this.availableSerialTable);
                editor.SetCustomTitle(this.operationCombo.Text);
                editor.ShowDialog();
            }
        }

        quantity = System.Math.Abs(quantity);
        this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);

        this.OnRowEditing(true);

        // A negative handle is the new-item row, whose item code has to stay editable.
        if (e.RowHandle < 0)
        {
            this.itemCodeColumn.OptionsColumn.AllowEdit = true;
        }

        this.newRowPending = false;
    }
    /// <summary>
    /// Runs while a cell is being edited. When the unit of a line with an item changes in the
    /// focused column, cost and total drop to zero and the factor is looked up again for the new
    /// unit; other columns and lines without an item are ignored.
    /// </summary>
    private void OnCellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        string itemCode = string.Empty;
        string unit = string.Empty;
        string fieldName = string.Empty;
        decimal zero;
        zero = decimal.Zero;

        try
        {
            itemCode = System.Convert.ToString(this.detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            fieldName = e.Column == this.detailView.FocusedColumn ? e.Column.FieldName : string.Empty;
        }
        catch (Exception)
        {
        }

        if (itemCode.Equals(string.Empty))
        {
            return;
        }

        if (fieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            unit = e.Value.ToString();
            zero = decimal.Zero;
            this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), zero);
            this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), zero);

            decimal factor = this.priceCalculator.GetUnitFactor(itemCode, unit, decimal.One);
            this.detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), factor);
        }
    }
    /// <summary>
    /// Sums the total column over summaryTable rows whose item column equals itemCode; returns zero
    /// when nothing matches.
    /// </summary>
    private decimal SumTotalsByItem(string itemCode)
    {
        decimal sum = decimal.Zero;
        foreach (DataRow row in this.summaryTable.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717117305)]).Equals(itemCode))
            {
                sum += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }
        }
        return sum;
    }
    /// <summary>
    /// Validates the editor value before it is committed. An item code is accepted only on the
    /// pending new-item row, must be found by LoadItemRow with a result of 0 or 1, and must pass a
    /// stock check for one unit; the found item is cached in itemData for OnCellValueChanged. A
    /// quantity must pass the stock check for the line's item, unit and kind.
    /// </summary>
    private void OnValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        string fieldName = string.Empty;
        int i = -1;
        string
        value,
        itemCode,
        itemAlias,
        itemName,
        itemUnit,
        itemKind,
        itemDocKind,
        itemConcentration,
        itemLot;
        decimal itemCost;
        int found;

        itemCost = decimal.Zero;
        value = string.Empty;
        itemCode = string.Empty;
        itemAlias = string.Empty;
        itemName = string.Empty;
        itemUnit = string.Empty;
        itemKind = string.Empty;
        itemDocKind = string.Empty;
        itemConcentration = string.Empty;
        itemLot = string.Empty;
        decimal originalQuantity = decimal.Zero;

        try
        {
            fieldName = this.detailView.FocusedColumn.FieldName;
            i = this.detailView.GetSelectedRows()[0];
            this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716737392)).ToString();
            this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716729436)).ToString();
            this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716777419)).ToString();
            // The original quantity lets ValidateStock take the line's stored quantity into
            // account; it stays zero for lines that were never stored.
            originalQuantity = System.Convert.ToDecimal(this.detailView.GetRowCellValue(i, StringTable.GetString2(-1717565887)));
        }
        catch (Exception)
        {
        }


        if (fieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            try
            {
                value = e.Value.ToString();
            }
            catch (Exception)
            { }

            // An empty code is let through here; OnValidateRow rejects the row later.
            if (value.ToString().Equals(string.Empty))
            {
                return;
            }

            value = value.Trim();

            // Codes of existing lines cannot be changed, so outside the pending new row the edit
            // is refused with an error.
            if (!this.newRowPending)
            {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                return;
            }

            // The lookup is scoped to the selected operation before the item is read.
            this.recordLookup.SetScopeCode(this.operationCombo.EditValue.ToString());

            found = this.recordLookup.LoadItemRow(value, this.itemPicture, this.pictureLabel, ref itemCode, ref itemAlias, ref itemName, ref itemUnit, ref itemCost, ref itemKind, ref itemDocKind, ref itemConcentration, ref itemLot);

            if (found == 0 || found == 1)
            {
                this.itemData.SetName(itemCode);
                this.itemData.SetCode(itemAlias);
                this.itemData.SetReference(itemName);
                this.itemData.SetCategory(itemUnit);
                this.itemData.SetStatus(itemKind);
                this.itemData.SetTax(itemCost);
                this.itemData.SetDescription(itemDocKind);
                this.itemData.SetNotes(itemConcentration);
                this.itemData.SetComment(itemLot);

                if (!this.priceCalculator.ValidateStock(this.itemData.GetName(), decimal.One, this.itemData.GetCategory(), this.operationCombo.Text, this.itemData.GetDescription(), this.editMode, originalQuantity))
                {
                    System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
                    e.Valid = false;

                    return;
                }

                // Both accepted results replace the typed value with the item code LoadItemRow
                // found.
                if (found == 0)
                {
                    e.Value = itemCode;
                    return;
                }

                e.Value = itemCode;
            }
            else
            {
                System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
                System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));

                e.ErrorText = DataValidationHelpers.StringText02;
                e.Value = null;
                e.Valid = false;
            }
        }
        // itemData is reset once the code is taken, so the quantity check reads the line's own item.
        else if (fieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            if (!(e.Value == null) && !this.priceCalculator.ValidateStock(BeepPlayer.ToText(this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716729436))), System.Convert.ToDecimal(e.Value), BeepPlayer.ToText(this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716729448))), this.operationCombo.Text, BeepPlayer.ToText(this.detailView.GetRowCellValue(i, StringTable.GetString2(-1716776633))), this.editMode, originalQuantity))
            {
                System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
                e.Valid = false;

                return;
            }
        }
    }
    /// <summary>
    /// Marks the start of a new line when the new-item row (negative handle) is initialised and no
    /// line is already pending; an initialisation on a normal row clears the flag.
    /// </summary>
    private void OnInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        string fieldName = string.Empty;

        fieldName = this.detailView.FocusedColumn.FieldName;

        if (e.RowHandle < 0)
        {
            if (!this.newRowPending)
            {
                if (fieldName.Equals(StringTable.GetString2(-1716729436)))
                {
                    this.OnRowEditing(false);
                }

                this.newRowPending = true;
                return;
            }
        }
        else
        {
            this.newRowPending = false;
        }
    }
    /// <summary>
    /// Shows the current time once per timer tick, using the format string from StringTable.
    /// </summary>
    private void OnClockTick(object sender, System.EventArgs e)
    {
        this.clockEdit.Text = System.DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }
    /// <summary>
    /// Runs before the form closes. A serial mismatch the user does not accept cancels the close.
    /// An unsaved document asks whether to save: Yes saves and keeps the form open, Cancel keeps it
    /// open, and No on a new document abandons it. The closing audit entry is then written.
    /// </summary>
    private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {


        if (this.CheckSerialCounts(true) == 1)
        {
            e.Cancel = true;
            return;
        }

        if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.New)
        {
            DialogResult answer;
            answer = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), this.referenceEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                string message = string.Empty;
                this.Save(true, out message);
                // The close is cancelled even after a successful save, so the user sees the saved
                // document and closes again.
                e.Cancel = true;
                return;
            }
            else if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (answer == DialogResult.No && this.editMode == BeepPlayer.EditMode.New)
            {
                // Without confirmation, this hands the unused number back to profileStore and
                // locks the form.
                this.DeleteDocument(false);
            }
        }

        // Written on every close that is not cancelled, without checking skipAudit.
        this.lookupService.SaveAuditEntry(this.documentNumber, this.headerTableName, false, string.Empty, string.Empty);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }
    /// <summary>
    /// Opens the report for the stored number and type; unsaved edits are not part of it.
    /// </summary>
    private void OnPrintClick(object sender, System.EventArgs e)
    {
        QueryResultForm report = new QueryResultForm(this.documentNumber.Trim(), this.documentType);
        report.SetOutputName(StringTable.GetString2(-1717519622));
        report.ShowDialog();
    }
    private void OnEditChanged(object sender, System.EventArgs e)
    {
        this.MarkModified();
    }
    private void OnReferenceChanged(object sender, System.EventArgs e)
    {
        this.MarkModified();
    }
    private void OnDateChanged(object sender, System.EventArgs e)
    {
        this.MarkModified();
    }
    private void OnFieldChanged(object sender, System.EventArgs e)
    {
        this.MarkModified();
    }
    private void OnRemarksChanged(object sender, System.EventArgs e)
    {
        this.MarkModified();
    }
    /// <summary>
    /// The available serials depend on the operation, so they are reloaded before the document is
    /// marked modified.
    /// </summary>
    private void OnOperationChanged(object sender, System.EventArgs e)
    {
        this.LoadAvailableSerials(null);
        this.MarkModified();
    }
    private void OnCostCenterChanged(object sender, System.EventArgs e)
    {
        this.MarkModified();
    }
    /// <summary>
    /// Keyboard shortcuts for the form; KeyPreview routes keys here except while the grid has
    /// focus, when OnGridKeyDown forwards them. Enter sends a key sequence, F9 starts a new
    /// document, F11 saves, F12 clears or deletes, Ctrl+P prints, Ctrl+End closes, and PageDown and
    /// PageUp move focus.
    /// </summary>
    private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        switch (e.KeyCode)
        {
            case Keys.F9:
                {
                    if (this.newButton.Enabled)
                    {
                        this.OnNewClick(null, null);
                    }
                    break;
                }
            case Keys.F11:
                {
                    e.Handled = true;
                    // Focus moves to the remarks editor before saving, which takes it out of the
                    // grid and raises OnGridLeave, so totals are recalculated before Save reads
                    // them.
                    this.remarksEdit.Focus();
                    if (this.saveButton.Enabled)
                    {
                        this.OnSaveClick(null, null);
                    }
                    break;
                }
            case Keys.F12:
                {
                    e.Handled = true;
                    if (this.clearButton.Enabled)
                    {
                        this.OnClearClick(null, null);
                    }
                    break;
                }
            case Keys.P:
                {
                    if (e.Control && this.printButton.Enabled)
                    {
                        this.OnPrintClick(null, null);
                    }
                    break;
                }
            case Keys.End:
                {
                    if (e.Control)
                    {
                        this.OnCloseClick(null, null);
                    }
                    break;
                }
            // PageDown goes into the grid, or to the delete-row button when the grid already has
            // focus.
            case Keys.Next:
                {
                    if (!(this.detailGrid.Focused))
                    {
                        this.detailGrid.Focus();
                    }
                    else
                    {
                        this.deleteRowButton.Focus();
                    }
                    break;
                }
            case Keys.Prior:
                {
                    this.referenceEdit.Focus();
                    break;
                }
        }
    }
    /// <summary>
    /// Delete in the grid removes the selected line; every other key is forwarded to the form
    /// handler, because KeyPreview is off while the grid has focus.
    /// </summary>
    private void OnGridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            this.OnDeleteRowClick(null, null);
            return;
        }

        this.OnFormKeyDown(sender, e);
    }
    private void OnReferenceEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }
    private void OnDateEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }
    /// <summary>
    /// Turns KeyPreview off so grid keys are not handled twice; OnGridLeave turns it back on.
    /// </summary>
    private void OnGridEnter(object sender, System.EventArgs e)
    {
        this.KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
    }
    private void OnNoteEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }
    private void OnLabelEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }
    private void OnDeleteRowEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }
    private void OnSerialsEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }
    private void OnPanelEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }
    /// <summary>
    /// Rebinds the cost center lookup on every entry, with the last option depending on the
    /// application mode, as ClearForm does.
    /// </summary>
    private void OnCostCenterEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);

        if (Settings2.Mode == Settings2.AppMode.Basic || Settings2.Mode == Settings2.AppMode.Default)
        {
            this.lookupBinder.BindLookUpWithOptions(this.costCenterLookup, string.Empty, true, false);
        }
        else
        {
            this.lookupBinder.BindLookUpWithOptions(this.costCenterLookup, string.Empty, true, true);
        }
    }
    private void OnNewEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void OnSaveEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void OnClearEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void OnPrintEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void OnCloseEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void OnRemarksEnter(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }
    private void OnRowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
        this.RecalculateTotals();
    }
    /// <summary>
    /// Suppresses the grid's own message for rows that OnValidateRow marks invalid.
    /// </summary>
    private void OnInvalidRow(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    private void OnViewKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
    }
    private void OnGridLeave(object sender, System.EventArgs e)
    {
        this.KeyPreview = true;

        if (this.gridChanged)
        {
            this.RecalculateTotals();
            this.gridChanged = false;
        }
    }
    /// <summary>
    /// The grid's context menus are never shown.
    /// </summary>
    private void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    private void OnReferenceLeave(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Corrects cell values as the grid asks for their editors: a quantity of zero or less becomes
    /// its absolute value, and zero becomes one, so -3 becomes 3 and 0 becomes 1. A negative cost
    /// in the two amount columns becomes positive. Null and DBNull cells are left alone.
    /// </summary>
    private void OnCustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
    {
        string pSd = e.Column.FieldName;
        int pRow = e.RowHandle;
        object ad = e.CellValue;
        if (ad == null)
        {
            return;
        }
        if (object.ReferenceEquals(ad, DBNull.Value))
        {
            return;
        }
        if (pSd.Equals(StringTable.GetString2(-1716760397)))
        {
            decimal quantity;
            quantity = default(decimal);
            quantity = System.Convert.ToDecimal(ad);
            if (quantity <= decimal.Zero)
            {
                quantity = System.Math.Abs(quantity);
                if (quantity == decimal.Zero)
                {
                    quantity = decimal.One;
                }
                this.detailView.SetRowCellValue(pRow, pSd, quantity);
                return;
            }
        }
        else if (pSd.Equals(StringTable.GetString2(-1716729579)) || pSd.Equals(StringTable.GetString2(-1716684197)))
        {
            decimal amount;
            amount = default(decimal);
            amount = System.Convert.ToDecimal(ad);
            if (amount < decimal.Zero)
            {
                amount = System.Math.Abs(amount);
                this.detailView.SetRowCellValue(pRow, pSd, amount);
            }
        }
    }
    /// <summary>
    /// Only the new-item row (negative handle) allows the item code to be edited.
    /// </summary>
    private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        if (e.FocusedRowHandle < 0)
        {
            this.itemCodeColumn.OptionsColumn.AllowEdit = true;
            return;
        }
        this.itemCodeColumn.OptionsColumn.AllowEdit = false;
    }
    /// <summary>
    /// Releases the components container, which holds clockTimer, before the base form disposes its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }
    #endregion
    #endregion
}
