/*
 * Edits a document made of a header (number, date, account, currency, rate, amount, description,
 * cost center) and a grid of detail rows, each with its own account, currency, rate, amount and
 * optional cost center. The form runs as a small state machine over BeepPlayer.EditMode with the
 * states New, Edit, Saved and Browse. ApplyMode sets buttons, caption and read-only state for each
 * state, and field and grid changes call MarkChanged to drop from Saved back to Edit. Grid edits
 * assign row ids, line numbers and status markers; UpdateDocument later reads these to choose
 * insert, update or nothing per row, while RecalculateTotal keeps totalEdit in step with the rows.
 * SaveDocument validates, then InsertDocument or UpdateDocument builds one QueryBuilder2 batch of
 * header, detail and journal statements and runs it with a single ExecuteBatch. On success
 * CompleteSave writes an audit entry and reloads the document from the database.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class TradeDocumentForm : XtraForm
{
    /// <summary>
    /// Reads go through this session-bound access object (existence checks, header and detail
    /// queries), while every write goes through a QueryBuilder2 batch.
    /// </summary>
    private PostgresAccess db;
    private LookupService lookupService;
    private LookupBinder binder;
    private LookupProvider provider;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Created per document kind in OnFormLoad rather than in the constructors, so TakeNextNumber,
    /// DeleteDocument and both save paths may only run after the form has loaded.
    /// </summary>
    private ProfileStore numberStore;
    /// <summary>
    /// Backing table of the detail grid, rebuilt by CreateDetailTable; RecalculateTotal and the
    /// save paths read the grid's DataSource, which ClearForm and LoadDetails point at this table.
    /// </summary>
    private DataTable details;
    /// <summary>
    /// Highest running line id handed out or loaded. OnDetailCellValueChanged increments it for
    /// each new row, and CreateDetailTable resets it to 0 whenever the table is rebuilt.
    /// </summary>
    private int lastLineId;
    private Bootstrapper access;
    private bool newRowStarted;
    /// <summary>
    /// Current editing state; SaveDocument, DeleteDocument, OnNewClick and OnFormClosing all branch
    /// on it, so it must be followed by ApplyMode whenever the UI should reflect the change.
    /// </summary>
    private BeepPlayer.EditMode mode;
    /// <summary>
    /// Set after each grid cell change so RecalculateTotal runs once more on the next selection
    /// change or when the grid loses focus; both of those handlers clear it afterwards.
    /// </summary>
    private bool totalPending;
    /// <summary>
    /// Header amount as last loaded from the database; UpdateDocument compares the edited amount
    /// against it, so the balance check for the second kind only has to cover the increase.
    /// </summary>
    private decimal originalAmount;
    private IContainer components;
    private PanelControl buttonPanel;
    private Panel closePanel;
    private SimpleButton deleteButton;
    private SimpleButton closeButton;
    private SimpleButton saveButton;
    private GridControl detailGrid;
    private GridView detailView;
    private GridView spareView1;
    private GridView spareView2;
    private DateEdit dateEdit;
    private TextEdit numberEdit;
    private ComboBoxEdit currencyCombo;
    private TextEdit clockEdit;
    private TextEdit userEdit;
    private TextEdit totalEdit;
    private LabelControl totalLabel;
    private GridColumn lineColumn;
    private GridColumn accountColumn;
    private GridColumn accountNameColumn;
    private GridColumn amountColumn;
    private SimpleButton printButton;
    private SimpleButton newButton;
    private SimpleButton deleteRowButton;
    private GridColumn idColumn;
    private GridColumn statusColumn;
    private System.Windows.Forms.Timer clockTimer;
    private TextEdit rateEdit;
    private TextEdit branchEdit;
    private Panel footerPanel;
    private Panel totalPanel;
    private Panel headerPanel;
    private Panel infoPanel;
    private LabelControl numberLabel;
    private LabelControl dateLabel;
    private LabelControl currencyLabel;
    private LabelControl userLabel;
    private LabelControl clockLabel;
    private LabelControl descriptionLabel;
    private LabelControl rateLabel;
    private LabelControl accountLabel;
    private SearchLookUpEdit accountLookup;
    private LabelControl amountLabel;
    private TextEdit amountEdit;
    private RepositoryItemTextEdit amountRepository;
    private LabelControl titleLabel;
    private GridColumn currencyColumn;
    private GridColumn rateColumn;
    private RepositoryItemTextEdit rateRepository;
    private LabelControl branchLabel;
    private TextEdit balanceEdit;
    private TextEdit descriptionEdit;
    private GridColumn descriptionColumn;
    private RepositoryItemSearchLookUpEdit accountRepository;
    private GridView accountRepositoryView;
    private LabelControl costCenterLabel;
    private GridColumn flagColumn;
    private RepositoryItemComboBox spareComboRepository;
    private GridView spareView3;
    private GridColumn costCenterColumn;
    private SearchLookUpEdit costCenterLookup;
    private RepositoryItemSearchLookUpEdit costCenterRepository;
    private GridView costCenterRepositoryView;
    /// <summary>
    /// The archive table is read only by IsNumberTaken, so a number is refused if it already exists
    /// in either the header table or the archive table.
    /// </summary>
    private string headerTable = StringTable.GetString2(-1716746803);
    private string detailTable = StringTable.GetString2(-1716746822);
    private string archiveTable = StringTable.GetString2(-1716777383);
    private string documentKind = string.Empty;
    /// <summary>
    /// Number the document is stored under (or the preset text set by StartNewDocument), kept apart
    /// from numberEdit so an edit can rename the document: updates and deletes match on this value
    /// while the edited text is written, and a difference triggers numberStore.AppendRecordParams.
    /// </summary>
    private string documentNumber = string.Empty;
    /// <summary>
    /// Default cost centers read from provider in ClearForm, one header and one detail value per
    /// document kind; the header value fills costCenterLookup and the detail value fills rows whose
    /// account needs a cost center.
    /// </summary>
    private string headerCostCenterFirst = string.Empty;
    private string detailCostCenterFirst = string.Empty;
    private string headerCostCenterSecond = string.Empty;
    private string detailCostCenterSecond = string.Empty;
    /// <summary>
    /// Header account as last loaded; UpdateDocument requires the full amount to be covered by the
    /// balance when the account differs from this value.
    /// </summary>
    private string originalAccount = string.Empty;
    /// <summary>
    /// Filled by the out parameter of Bootstrapper.HasAccess in SaveDocument, DeleteDocument and
    /// OnNewClick; when not empty it is written into the saved header and passed to both audit
    /// calls. The class never resets it, so the last value obtained stays in use.
    /// </summary>
    public string approvalCode = string.Empty;

    /// <summary>
    /// Opens a blank document. ApplyMode runs here before Load, so buttons and caption are set for
    /// New; the number itself is filled only when OnFormLoad calls StartNewDocument.
    /// </summary>
    public TradeDocumentForm(string kind)
    {
        InitializeComponent();
        mode = BeepPlayer.EditMode.New;
        db = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        binder = new LookupBinder();
        provider = new LookupProvider();
        access = new Bootstrapper();
        documentKind = kind;
        SetFormName();
        ApplyMode();
        documentNumber = string.Empty;
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Opens an existing document. ApplyMode runs before documentNumber is assigned, so the caption
    /// set here carries an empty number; LoadDocument in OnFormLoad later sets Saved and applies
    /// the mode again with the loaded number.
    /// </summary>
    public TradeDocumentForm(string number, string kind)
    {
        InitializeComponent();
        mode = BeepPlayer.EditMode.Edit;
        db = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        binder = new LookupBinder();
        provider = new LookupProvider();
        access = new Bootstrapper();
        documentKind = kind;
        SetFormName();
        ApplyMode();
        documentNumber = number;
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Gives the form a Name per kind; a kind matching neither alias pair keeps the Name set by
    /// InitializeComponent.
    /// </summary>
    private void SetFormName()
    {
        if (IsFirstKind())
        {
            base.Name = StringTable.GetString2(-1716746857);
        }
        else if (IsSecondKind())
        {
            base.Name = StringTable.GetString2(-1716746875);
        }
    }

    /// <summary>
    /// Each kind test accepts either of two aliases. Most branching in this class is an if/else-if
    /// on these two tests, so a kind matching neither skips those branches entirely: no caption, no
    /// HasAccess check on save or delete, and no journal lines.
    /// </summary>
    private bool IsFirstKind()
    {
        return documentKind.Equals(LocaleAliasTable.AliasGroup23Primary) || documentKind.Equals(LocaleAliasTable.AliasGroup23Secondary);
    }

    private bool IsSecondKind()
    {
        return documentKind.Equals(LocaleAliasTable.AliasGroup24Primary) || documentKind.Equals(LocaleAliasTable.AliasGroup24Secondary);
    }

    private void ShowWarning(string message)
    {
        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }

    /// <summary>
    /// Runs after the constructor: creates numberStore for the kind, then either starts a new
    /// document or loads the stored one. Currency and rate controls and grid columns are hidden
    /// when multi-currency is off, and the balance box is shown only when HasAccess grants view
    /// access for the entry checked here.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        numberStore = new ProfileStore(documentKind);
        if (mode == BeepPlayer.EditMode.New)
        {
            StartNewDocument();
            SetReadOnly(false);
        }
        else if (mode == BeepPlayer.EditMode.Edit)
        {
            LoadDocument(documentNumber);
        }
        if (!Settings2.UseMultiCurrency)
        {
            currencyCombo.Visible = false;
            rateEdit.Visible = false;
            currencyLabel.Visible = false;
            rateLabel.Visible = false;
            currencyColumn.Visible = false;
            rateColumn.Visible = false;
        }
        balanceEdit.Visible = false;
        if (access.HasAccess(StringTable.GetString2(-1716746894), Bootstrapper.AccessLevel.View, false))
        {
            balanceEdit.Visible = true;
        }
        BeepPlayer.ApplyStyle(buttonPanel);
        BeepPlayer.ApplyStyle(newButton);
        BeepPlayer.ApplyStyle(saveButton);
        BeepPlayer.ApplyStyle(deleteButton);
        BeepPlayer.ApplyStyle(printButton);
        BeepPlayer.ApplyStyle(closeButton);
        BeepPlayer.ApplyStyle(detailView);
        BeepPlayer.ApplyStyle(lineColumn);
        BeepPlayer.ApplyStyle(accountColumn);
        BeepPlayer.ApplyStyle(accountNameColumn);
        BeepPlayer.ApplyStyle(descriptionColumn);
        BeepPlayer.ApplyStyle(currencyColumn);
        BeepPlayer.ApplyStyle(rateColumn);
        BeepPlayer.ApplyStyle(amountColumn);
        BeepPlayer.ApplyStyle(costCenterColumn);
    }

    /// <summary>
    /// Changes only the kind string. Because numberStore is created from the kind in OnFormLoad, a
    /// call before Load changes which number store is used, but the form name and caption set in
    /// the constructor are not recomputed.
    /// </summary>
    public void SetDocumentKind(string kind)
    {
        documentKind = kind;
    }

    /// <summary>
    /// Rebuilds the grid table with eleven columns: one bool column for the needs-cost-center flag,
    /// two decimal columns for rate and amount, and the rest untyped, which DataTable creates as
    /// string columns. LoadDetails raises lastLineId again after this reset when rows are loaded.
    /// </summary>
    private void CreateDetailTable()
    {
        details = null;
        details = new DataTable(StringTable.GetString2(-1716737363));
        details.Columns.Add(StringTable.GetString2(-1716777419));
        details.Columns.Add(StringTable.GetString2(-1716737392));
        details.Columns.Add(StringTable.GetString2(-1716760493));
        details.Columns.Add(StringTable.GetString2(-1716777794));
        details.Columns.Add(StringTable.GetString2(-1716777095));
        details.Columns.Add(StringTable.GetString2(-1716777607));
        details.Columns.Add(StringTable.GetString2(-1716778506));
        details.Columns.Add(StringTable.GetString2(-1716737405), typeof(bool));
        details.Columns.Add(StringTable.GetString2(-1716737419));
        details.Columns.Add(StringTable.GetString2(-1716760370), typeof(decimal));
        details.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        lastLineId = 0;
    }

    /// <summary>
    /// An existing document passes state 2 and documentNumber, a new one state 1 and an empty
    /// number; each kind has its own caption texts and any other kind leaves the caption untouched.
    /// </summary>
    private void SetCaption(bool existing)
    {
        int state = existing ? 2 : 1;
        string number = existing ? documentNumber : string.Empty;
        if (IsFirstKind())
        {
            BeepPlayer.SetFormCaption(this, state, existing ? StringTable.GetString2(-1716746979) : StringTable.GetString2(-1716746903), StringTable.GetString2(-1716746940), number);
        }
        else if (IsSecondKind())
        {
            BeepPlayer.SetFormCaption(this, state, existing ? StringTable.GetString2(-1716747017) : StringTable.GetString2(-1716746956), StringTable.GetString2(-1716746962), number);
        }
    }

    /// <summary>
    /// Maps the mode onto the UI. New disables New and Print and shows the delete button as a reset
    /// with the refresh image; Edit enables every button; Saved disables Save until MarkChanged
    /// drops back to Edit; Browse disables everything but New.
    /// </summary>
    private void ApplyMode()
    {
        switch (mode)
        {
            case BeepPlayer.EditMode.New:
                newButton.Enabled = false;
                printButton.Enabled = false;
                deleteButton.Enabled = true;
                saveButton.Enabled = true;
                deleteButton.Image = iResLib.Properties.Resources.refresh_16;
                SetCaption(false);
                deleteButton.Text = StringTable.GetString2(-1716773378);
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.Edit:
                newButton.Enabled = true;
                printButton.Enabled = true;
                deleteButton.Enabled = true;
                saveButton.Enabled = true;
                deleteButton.Image = iResLib.Properties.Resources.delete;
                SetCaption(true);
                deleteButton.Text = StringTable.GetString2(-1716765309);
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.Saved:
                newButton.Enabled = true;
                printButton.Enabled = true;
                deleteButton.Enabled = true;
                saveButton.Enabled = false;
                deleteButton.Image = iResLib.Properties.Resources.delete;
                SetCaption(true);
                deleteButton.Text = StringTable.GetString2(-1716765309);
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.Browse:
                newButton.Enabled = true;
                printButton.Enabled = false;
                deleteButton.Enabled = false;
                saveButton.Enabled = false;
                deleteButton.Image = iResLib.Properties.Resources.refresh_16;
                SetCaption(false);
                // Clearing before SetReadOnly(true) leaves an empty, locked form, from which
                // OnNewClick (button or F9) is the way back to editing.
                ClearForm();
                deleteButton.Text = StringTable.GetString2(-1716773378);
                SetReadOnly(true);
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
        }
    }

    /// <summary>
    /// Rebinds the grid's account lookup. Standard and Simple modes list accounts without a filter,
    /// and other modes filter by an entry chosen by kind. It is called from ClearForm, on grid
    /// entry and when the account column gets focus, so the list is rebuilt whenever it is about to
    /// be used.
    /// </summary>
    private void BindAccountRepository()
    {
        accountRepository.ShowClearButton = false;
        if (Settings2.Mode == Settings2.AppMode.Standard || Settings2.Mode == Settings2.AppMode.Simple)
        {
            binder.BindRepositorySearchLookUp(accountRepository);
        }
        else if (IsFirstKind())
        {
            binder.BindRepositorySearchLookUpByKind(accountRepository, StringTable.GetString2(-1716766755));
        }
        else if (IsSecondKind())
        {
            binder.BindRepositorySearchLookUpByKind(accountRepository, StringTable.GetString2(-1716767731));
        }
    }

    /// <summary>
    /// Resets every header field and rebinds all lookups, then rebuilds the detail table and binds
    /// the grid to it. The grid is detached at the start and rebound only near the end, and
    /// totalPending is cleared, so no recalculation left over from the previous document follows.
    /// </summary>
    private void ClearForm()
    {
        if (IsFirstKind())
        {
            accountLabel.Text = StringTable.GetString2(-1716747040);
            titleLabel.Text = StringTable.GetString2(-1716747047);
        }
        else if (IsSecondKind())
        {
            accountLabel.Text = StringTable.GetString2(-1716747082);
            titleLabel.Text = StringTable.GetString2(-1716747092);
        }
        numberEdit.Text = string.Empty;
        branchEdit.EditValue = Settings2.ActiveScope;
        dateEdit.EditValue = DateTime.Now;
        currencyCombo.Text = string.Empty;
        accountLookup.EditValue = string.Empty;
        accountLookup.Properties.ShowClearButton = false;
        // Setting 0 raises OnRateChanged whenever the value actually changes, and that handler
        // replaces values at or below zero with 1.
        rateEdit.EditValue = new decimal(0);
        costCenterLookup.EditValue = string.Empty;
        descriptionEdit.EditValue = string.Empty;
        detailGrid.DataSource = null;
        userEdit.EditValue = Bootstrapper.CurrentUser;
        totalEdit.EditValue = new decimal(0);
        amountEdit.EditValue = new decimal(0);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
        lookupService.FillByteMapCombo(currencyCombo);
        lookupService.SetupSearchLookup(costCenterRepository);
        BindAccountRepository();
        if (Settings2.Mode == Settings2.AppMode.Simple || Settings2.Mode == Settings2.AppMode.Standard)
        {
            binder.BindSearchLookUpWithOptions(accountLookup, StringTable.GetString2(-1716780326), true, false);
            binder.BindSearchLookUpDefault(costCenterLookup);
        }
        else
        {
            binder.BindSearchLookUpWithOptions(accountLookup, StringTable.GetString2(-1716780326), true, true);
            binder.BindSearchLookUpDefault(costCenterLookup);
        }
        // A new provider is made on each clear, so the four default cost centers are read again
        // every time the form is reset.
        provider = new LookupProvider();
        headerCostCenterFirst = provider.GetAltLabelByKey(StringTable.GetString2(-1716747112));
        detailCostCenterFirst = provider.GetAltLabelByKey(StringTable.GetString2(-1716747148));
        headerCostCenterSecond = provider.GetAltLabelByKey(StringTable.GetString2(-1716747168));
        detailCostCenterSecond = provider.GetAltLabelByKey(StringTable.GetString2(-1716747173));
        if (IsFirstKind())
        {
            costCenterLookup.EditValue = headerCostCenterFirst;
        }
        else if (IsSecondKind())
        {
            costCenterLookup.EditValue = headerCostCenterSecond;
        }
        // The table is rebuilt before the grid is rebound below, so the grid never shows rows of
        // the previous document.
        CreateDetailTable();
        BeepPlayer.FormatRateEdit(rateEdit);
        BeepPlayer.FormatAmount(totalEdit, false);
        BeepPlayer.FormatAmount(amountEdit, false);
        BeepPlayer.FormatAmount(balanceEdit, true);
        BeepPlayer.FormatAmount(amountRepository);
        BeepPlayer.FormatRateEdit(rateRepository);
        BeepPlayer.FormatAmount(amountColumn);
        if (mode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.StyleDateEditable(dateEdit);
        }
        else
        {
            BeepPlayer.FormatReadOnlyDateEdit(dateEdit);
        }
        detailGrid.DataSource = details;
        accountColumn.OptionsColumn.AllowEdit = true;
        totalPending = false;
    }

    /// <summary>
    /// For both known kinds the number and date stay locked whenever HasAccess reports the
    /// LockNumber or LockDate level for the kind's entry, whatever readOnly says. The currency
    /// combo is always read-only because OnAccountChanged fills it from the chosen header account.
    /// </summary>
    private void SetReadOnly(bool readOnly)
    {
        if (IsFirstKind() || IsSecondKind())
        {
            string accessKey = IsFirstKind() ? StringTable.GetString2(-1716747210) : StringTable.GetString2(-1716747226);
            if (access.HasAccess(accessKey, Bootstrapper.AccessLevel.LockNumber, true))
            {
                numberEdit.Properties.ReadOnly = true;
            }
            else
            {
                numberEdit.Properties.ReadOnly = readOnly;
            }
            if (access.HasAccess(accessKey, Bootstrapper.AccessLevel.LockDate, true))
            {
                dateEdit.Properties.ReadOnly = true;
            }
            else
            {
                dateEdit.Properties.ReadOnly = readOnly;
            }
        }
        accountLookup.Properties.ReadOnly = readOnly;
        currencyCombo.Properties.ReadOnly = true;
        rateEdit.Properties.ReadOnly = readOnly;
        totalEdit.Properties.ReadOnly = readOnly;
        descriptionEdit.Properties.ReadOnly = readOnly;
        amountEdit.Properties.ReadOnly = readOnly;
        detailGrid.Enabled = !readOnly;
        deleteRowButton.Enabled = !readOnly;
    }

    /// <summary>
    /// Only Saved moves to Edit; New, Edit and Browse are left as they are. ApplyMode then
    /// re-enables Save and the print and delete buttons for the Edit state.
    /// </summary>
    private void MarkChanged()
    {
        if (mode == BeepPlayer.EditMode.Saved)
        {
            mode = BeepPlayer.EditMode.Edit;
            ApplyMode();
        }
    }

    /// <summary>
    /// Reloads every open form whose Name matches the kind's list-form name, so lists show a save
    /// or delete at once. Any form carrying that name is cast to RecordListForm7.
    /// </summary>
    private void RefreshListForms()
    {
        string formName = string.Empty;
        if (IsFirstKind())
        {
            formName = StringTable.GetString2(-1716747243);
        }
        else if (IsSecondKind())
        {
            formName = StringTable.GetString2(-1716747249);
        }
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(formName))
            {
                ((RecordListForm7)form).ReloadGrid();
            }
        }
    }

    /// <summary>
    /// Takes the next stored number from numberStore and makes it documentNumber as well, so
    /// InsertDocument's later comparison with the trimmed number finds them equal unless trimming
    /// changed the text.
    /// </summary>
    private void TakeNextNumber()
    {
        numberEdit.Text = numberStore.ReadStoredValue();
        documentNumber = numberEdit.Text;
    }

    /// <summary>
    /// documentNumber is set to the same preset text, so a number typed by the user before saving
    /// differs from documentNumber and is passed to numberStore through AppendRecordParams in the
    /// save batch.
    /// </summary>
    private void StartNewDocument()
    {
        ClearForm();
        numberEdit.Text = StringTable.GetString2(-1716758839);
        documentNumber = numberEdit.Text;
    }

    /// <summary>
    /// Sums every row into the header currency, with the branch chosen by the header's currency
    /// symbol. For one symbol a row is divided by its own rate and multiplied by the header rate;
    /// for another it is multiplied by its rate and divided by the header rate; with no header
    /// symbol the row's own symbol picks divide or multiply and the header rate is unused. Any
    /// other header symbol adds nothing. E.g. value 100, row rate 4, header rate 2: first case
    /// 100/4=25, 25*2=50; second case 100*4=400, 400/2=200.
    /// </summary>
    private void RecalculateTotal()
    {
        DataTable table = (DataTable)detailGrid.DataSource;
        decimal total = decimal.Zero;
        decimal headerRate = Convert.ToDecimal(rateEdit.EditValue);
        string headerSymbol = lookupService.GetCurrencySymbol(currencyCombo.Text);
        // Rate and symbol are read before this check, so those lookups run even without a table;
        // with no table the total is left as it was and MarkChanged is not called.
        if (table == null)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            string rowSymbol = lookupService.GetCurrencySymbol(BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
            // Each row amount is rounded to DecimalPlaces first, every intermediate to
            // Settings2.RetryLimit1 places, and the sum to DecimalPlaces again, so the shown total
            // can differ slightly from an unrounded sum.
            decimal value = Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), Settings2.DecimalPlaces);
            decimal rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760370)]);
            if (headerSymbol.Equals(StringTable.GetString2(-1716776378)))
            {
                total += Math.Round(Math.Round(value / rate, Settings2.RetryLimit1) * headerRate, Settings2.RetryLimit1);
            }
            else if (headerSymbol.Equals(StringTable.GetString2(-1716755293)))
            {
                total += Math.Round(Math.Round(value * rate, Settings2.RetryLimit1) / headerRate, Settings2.RetryLimit1);
            }
            else if (headerSymbol.Equals(string.Empty))
            {
                if (rowSymbol.Equals(StringTable.GetString2(-1716776378)))
                {
                    total += Math.Round(value / rate, Settings2.RetryLimit1);
                }
                else
                {
                    total += Math.Round(value * rate, Settings2.RetryLimit1);
                }
            }
        }
        total = Math.Round(total, Settings2.DecimalPlaces);
        totalEdit.EditValue = total;
        // Every recalculation counts as a change, including the one LoadDetails triggers, so a
        // document in Saved state moves to Edit when rows or rates alter the total.
        MarkChanged();
    }

    /// <summary>
    /// Returns true and warns when CheckExists reports 1 for the number in the header or the
    /// archive table, then puts focus back on the number so it can be changed. Used for new
    /// documents and for renamed ones.
    /// </summary>
    private bool IsNumberTaken(string number)
    {
        if (db.CheckExists(headerTable, StringTable.GetString2(-1716777434), number) == 1
            || db.CheckExists(archiveTable, StringTable.GetString2(-1716777434), number) == 1)
        {
            ShowWarning(string.Format(StringTable.GetString2(-1716760264), number));
            numberEdit.Focus();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Checks run in order and the first failure ends the save: edit permission for an existing
    /// document, AccessChecker for the header table and kind, the period check on the date,
    /// required number, date, account and currency, at least one detail row, and finally a positive
    /// header amount equal to the grid total. A New document gets no HasAccess check here. Only
    /// after all checks does the mode choose InsertDocument or UpdateDocument.
    /// </summary>
    private void SaveDocument()
    {
        if (mode == BeepPlayer.EditMode.Edit)
        {
            if (IsFirstKind())
            {
                if (!access.HasAccess(StringTable.GetString2(-1716747210), Bootstrapper.AccessLevel.Edit, true, out approvalCode))
                {
                    return;
                }
            }
            else if (IsSecondKind())
            {
                if (!access.HasAccess(StringTable.GetString2(-1716747226), Bootstrapper.AccessLevel.Edit, true, out approvalCode))
                {
                    return;
                }
            }
        }
        AccessChecker checker = new AccessChecker(SharedState.CurrentSession, true);
        if (!checker.IsAllowedWithContext(headerTable, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), documentKind))
        {
            return;
        }
        string number = numberEdit.Text.Trim();
        string error = string.Empty;
        if (!DataValidationHelpers.ValidateDateNotBeforeMonth(dateEdit.DateTime, true, out error))
        {
            return;
        }
        if (numberEdit.Text.Trim().Equals(string.Empty))
        {
            ShowWarning(StringTable.GetString2(-1716758850));
            numberEdit.Focus();
            // Writes back the trimmed text, which is empty at this point, so a number made only of
            // spaces is cleared.
            numberEdit.EditValue = number;
            return;
        }
        if (dateEdit.EditValue == null)
        {
            ShowWarning(StringTable.GetString2(-1716758887));
            dateEdit.Focus();
            return;
        }
        if (accountLookup.Text.Trim().Equals(string.Empty))
        {
            ShowWarning(StringTable.GetString2(-1716746248));
            accountLookup.Focus();
            return;
        }
        if (currencyCombo.EditValue == null)
        {
            ShowWarning(StringTable.GetString2(-1716760159));
            currencyCombo.Focus();
            return;
        }
        DataTable rows = (DataTable)detailGrid.DataSource;
        if (rows == null || rows.Rows.Count == 0)
        {
            ShowWarning(StringTable.GetString2(-1716746277));
            return;
        }
        // Both sides are rounded to DecimalPlaces before comparing: with 2 places, 150.004 and
        // 150.001 both become 150.00 and pass, while 150.01 against 150.00 is a mismatch and focus
        // moves to the amount.
        decimal amount = Math.Round(Convert.ToDecimal(amountEdit.EditValue), Settings2.DecimalPlaces);
        decimal total = Math.Round(Convert.ToDecimal(totalEdit.EditValue), Settings2.DecimalPlaces);
        string zeroMessage = string.Empty;
        string mismatchMessage = string.Empty;
        if (IsFirstKind())
        {
            zeroMessage = StringTable.GetString2(-1716746329);
            mismatchMessage = StringTable.GetString2(-1716746370);
        }
        else if (IsSecondKind())
        {
            zeroMessage = StringTable.GetString2(-1716746444);
            mismatchMessage = StringTable.GetString2(-1716746486);
        }
        if (amount <= decimal.Zero || total <= decimal.Zero)
        {
            ShowWarning(zeroMessage);
            return;
        }
        if (amount != total)
        {
            ShowWarning(mismatchMessage);
            amountEdit.Focus();
            return;
        }
        BeepPlayer.SetProgress(10);
        string costCenter = costCenterLookup.EditValue.ToString();
        // Saved and Browse reach this point but neither branch runs, so nothing is written.
        if (mode == BeepPlayer.EditMode.New)
        {
            InsertDocument(number, rows, amount, costCenter);
        }
        else if (mode == BeepPlayer.EditMode.Edit)
        {
            UpdateDocument(number, rows, amount, costCenter);
        }
    }

    /// <summary>
    /// Adds the header columns shared by insert and update; each caller adds its own user,
    /// timestamp and approval columns, and only insert adds the remarks. An empty cost center is
    /// written as null rather than as an empty string.
    /// </summary>
    private void AddHeaderFields(QueryBuilder2 query, string number, DateTime postingDate, string costCenter)
    {
        query.AddValue(StringTable.GetString2(-1716777434), number);
        query.AddValue(StringTable.GetString2(-1716760337), branchEdit.EditValue);
        query.AddValue(StringTable.GetString2(-1716777794), accountLookup.EditValue);
        query.AddValue(StringTable.GetString2(-1716756087), postingDate);
        if (!costCenter.Equals(string.Empty))
        {
            query.AddValue(StringTable.GetString2(-1716778594), costCenter);
        }
        else
        {
            query.AddValue(StringTable.GetString2(-1716778594), null);
        }
        query.AddValue(StringTable.GetString2(-1716777607), currencyCombo.EditValue);
        query.AddValue(StringTable.GetString2(-1716760370), rateEdit.EditValue);
        query.AddValue(StringTable.GetString2(-1716776633), documentKind);
        query.AddValue(StringTable.GetString2(-1716760397), amountEdit.EditValue);
        query.AddValue(StringTable.GetString2(-1716746545), totalEdit.EditValue);
        query.AddValue(StringTable.GetString2(-1716756119), descriptionEdit.EditValue);
    }

    /// <summary>
    /// Writes one detail row under the given id. The row's needs-cost-center flag is read from the
    /// grid column and written under another column name, which is the column LoadDetails reads
    /// back into the flag. An empty cost center becomes null, and every write stamps the current
    /// time.
    /// </summary>
    private void AddDetailFields(QueryBuilder2 query, string id, string number, DataRow row, string description, string costCenter)
    {
        query.AddValue(StringTable.GetString2(-1716777419), id);
        query.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
        query.AddValue(StringTable.GetString2(-1716777434), number);
        query.AddValue(StringTable.GetString2(-1716777794), BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]));
        query.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
        query.AddValue(StringTable.GetString2(-1716778506), description);
        query.AddValue(StringTable.GetString2(-1716760370), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760370)]));
        query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
        query.AddValue(StringTable.GetString2(-1716777702), BeepPlayer.ToBool(row[StringTable.GetString2(-1716737405)]));
        if (!costCenter.Equals(string.Empty))
        {
            query.AddValue(StringTable.GetString2(-1716778594), costCenter);
        }
        else
        {
            query.AddValue(StringTable.GetString2(-1716778594), null);
        }
        query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
    }

    /// <summary>
    /// Adds one journal row to the batch through binder.WriteAuditRecord, with value on the debit
    /// side when debit is true and on the credit side otherwise, at rate one. Values at or below
    /// zero add nothing and leave lineNo unchanged, so the written lines stay consecutive. E.g.
    /// lineNo 2, value 250, debit false: lineNo becomes 3, debit 0, credit 250.
    /// </summary>
    private void AddJournalLine(ref int lineNo, string number, DateTime postingDate, string description, string account, bool debit, decimal value, string costCenter, ref QueryBuilder2 query)
    {
        if (value <= decimal.Zero)
        {
            return;
        }
        decimal debitValue = debit ? value : decimal.Zero;
        decimal creditValue = debit ? decimal.Zero : value;
        lineNo++;
        binder.WriteAuditRecord(lineNo, number, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), description, account,
            debit ? StringTable.GetString2(-1716767675) : StringTable.GetString2(-1716767723), debitValue, creditValue,
            Convert.ToString(branchEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, costCenter, ref query);
    }

    /// <summary>
    /// The header account takes the whole header amount, on the debit side for the first kind and
    /// the credit side for the second; AddDetailJournalLine puts each row on the opposite side.
    /// </summary>
    private void AddHeaderJournalLine(ref int lineNo, string number, DateTime postingDate, string costCenter, ref QueryBuilder2 query)
    {
        string description = Convert.ToString(descriptionEdit.EditValue);
        if (IsFirstKind())
        {
            AddJournalLine(ref lineNo, number, postingDate, description, accountLookup.EditValue.ToString(), true, Convert.ToDecimal(amountEdit.EditValue), costCenter, ref query);
        }
        else if (IsSecondKind())
        {
            AddJournalLine(ref lineNo, number, postingDate, description, accountLookup.EditValue.ToString(), false, Convert.ToDecimal(amountEdit.EditValue), costCenter, ref query);
        }
    }

    /// <summary>
    /// Each row posts its amount as stored in the row, without the currency conversion
    /// RecalculateTotal applies, and the journal line carries rate one.
    /// </summary>
    private void AddDetailJournalLine(ref int lineNo, string number, DateTime postingDate, DataRow row, string description, string costCenter, ref QueryBuilder2 query)
    {
        string account = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);
        decimal value = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
        if (IsFirstKind())
        {
            AddJournalLine(ref lineNo, number, postingDate, description, account, false, value, costCenter, ref query);
        }
        else if (IsSecondKind())
        {
            AddJournalLine(ref lineNo, number, postingDate, description, account, true, value, costCenter, ref query);
        }
    }

    /// <summary>
    /// For the second kind the header account's current balance must cover the whole amount; e.g.
    /// balance 80 against amount 100 stops the save with focus on the amount. Then the number, if
    /// it matches the StringTable entry checked here, is replaced by the next stored one and
    /// checked against existing numbers before any statement is built.
    /// </summary>
    private void InsertDocument(string number, DataTable rows, decimal amount, string costCenter)
    {
        if (IsSecondKind())
        {
            decimal balance = binder.ComputeBalanceAsOf(DateTime.Now, Convert.ToString(accountLookup.EditValue));
            if (balance < amount)
            {
                ShowWarning(StringTable.GetString2(-1716760177));
                amountEdit.Focus();
                return;
            }
        }
        if (numberEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
        {
            TakeNextNumber();
            number = numberEdit.Text.Trim();
        }
        if (IsNumberTaken(number))
        {
            return;
        }
        DateTime date = dateEdit.DateTime;
        DateTime now = DateTime.Now;
        // Posting time combines the chosen date with the current clock time, so the stored date
        // carries the time of saving.
        DateTime postingDate = new DateTime(date.Year, date.Month, date.Day, now.Hour, now.Minute, now.Second);
        QueryBuilder2 query = new QueryBuilder2();
        query.BeginStatement(QueryBuilder2.QueryMode.Insert, headerTable);
        AddHeaderFields(query, number, postingDate, costCenter);
        query.AddValue(StringTable.GetString2(-1716760410), userEdit.EditValue);
        query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
        query.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
        if (!string.IsNullOrEmpty(approvalCode))
        {
            query.AddValue(StringTable.GetString2(-1716760453), approvalCode);
        }
        // Batch order: header insert, header journal line, then per row a detail insert followed
        // by its journal line, and numbering state last; everything runs in one ExecuteBatch.
        query.AddToBatch();
        int lineNo = 0;
        AddHeaderJournalLine(ref lineNo, number, postingDate, costCenter, ref query);
        BeepPlayer.SetProgress(20);
        int done = 0;
        foreach (DataRow row in rows.Rows)
        {
            string rowDescription = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);
            string rowCostCenter = BeepPlayer.ToText(row[StringTable.GetString2(-1716737419)]);
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, detailTable);
            // The stored detail id is the document number followed by the grid row id, which
            // itself starts with the separator. E.g. number A1, branch B, tick count T and running
            // id 3 give A1 + sep + B + sep + T + sep + 3.
            AddDetailFields(query, number + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), number, row, rowDescription, rowCostCenter);
            query.AddToBatch();
            AddDetailJournalLine(ref lineNo, number, postingDate, row, rowDescription, rowCostCenter, ref query);
            done++;
            BeepPlayer.ReportProgress(rows.Rows.Count, done, 20, 80);
        }
        // The number differs from documentNumber when the user typed a number instead of taking
        // the stored one, or trimming changed it; numberStore then records both values inside the
        // same batch.
        if (!documentNumber.Equals(number))
        {
            numberStore.AppendRecordParams(documentNumber, number, ref query);
        }
        string error;
        // Zero means success and leads to CompleteSave. On -2 the mode becomes Edit before the
        // warning, without ApplyMode, so the next save goes through UpdateDocument.
        int result = query.ExecuteBatch(out error);
        if (result == 0)
        {
            CompleteSave(number, postingDate, EmptyMarker.AuditSeverity.Add, StringTable.GetString2(-1716746576), StringTable.GetString2(-1716746583));
            return;
        }
        if (result == -2)
        {
            mode = BeepPlayer.EditMode.Edit;
        }
        ShowWarning(string.Format(StringTable.GetString2(-1716760573), number, error));
    }

    /// <summary>
    /// Refuses a number matching the StringTable entry checked here, then confirms the document
    /// still exists under documentNumber; if it is gone the form falls to Browse and is cleared. A
    /// rename is checked against existing numbers, while keeping the same number skips that check.
    /// </summary>
    private void UpdateDocument(string number, DataTable rows, decimal amount, string costCenter)
    {
        if (numberEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
        {
            ShowWarning(string.Format(StringTable.GetString2(-1716759609), number));
            numberEdit.Focus();
            return;
        }
        if (db.CheckExists(headerTable, StringTable.GetString2(-1716777434), documentNumber) == 0)
        {
            ShowWarning(string.Format(StringTable.GetString2(-1716759656), documentNumber));
            mode = BeepPlayer.EditMode.Browse;
            ApplyMode();
            return;
        }
        if (!number.Equals(documentNumber) && IsNumberTaken(number))
        {
            return;
        }
        if (IsSecondKind())
        {
            // For the second kind only the added part must be covered, and a changed account must
            // cover everything. E.g. loaded amount 100, new 150, balance 40: 150 > 100 and 40 <
            // 50, so the save stops; with balance 60 it passes.
            decimal balance = binder.ComputeBalanceAsOf(DateTime.Now, Convert.ToString(accountLookup.EditValue));
            if (amount > originalAmount && balance < amount - originalAmount)
            {
                ShowWarning(StringTable.GetString2(-1716760177));
                amountEdit.Focus();
                return;
            }
            if (!accountLookup.EditValue.ToString().Equals(originalAccount) && balance < amount)
            {
                ShowWarning(StringTable.GetString2(-1716760177));
                amountEdit.Focus();
                return;
            }
        }
        DateTime date = dateEdit.DateTime;
        // Unlike insert, the posting time is taken entirely from dateEdit, including its time
        // part.
        DateTime postingDate = new DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, date.Second);
        QueryBuilder2 query = new QueryBuilder2();
        query.BeginStatement(QueryBuilder2.QueryMode.Update, headerTable);
        AddHeaderFields(query, number, postingDate, costCenter);
        query.AddValue(StringTable.GetString2(-1716759777), userEdit.EditValue);
        query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
        if (!string.IsNullOrEmpty(approvalCode))
        {
            query.AddValue(StringTable.GetString2(-1716760453), approvalCode);
        }
        // The header is matched on the stored number in documentNumber while AddHeaderFields
        // writes the edited one, which is how a rename takes effect.
        query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), documentNumber, string.Empty);
        query.AddToBatch();
        // Called with the stored number, so journal rows kept under it are cleared even when the
        // document is renamed.
        binder.WriteSimpleAuditRecord(documentNumber, ref query);
        int lineNo = 0;
        AddHeaderJournalLine(ref lineNo, number, postingDate, costCenter, ref query);
        BeepPlayer.SetProgress(20);
        // Stored detail rows are read to find ids the user removed from the grid; a positive Fill
        // result ends the update before the batch runs, so nothing is written.
        db.Prepare(StringTable.GetString2(-1716746623) + detailTable + StringTable.GetString2(-1716734673));
        db.AddParameter(StringTable.GetString2(-1716759929), documentNumber);
        DataTable stored = null;
        if (db.Fill(StringTable.GetString2(-1716779134), ref stored, true) > 0)
        {
            return;
        }
        int done = 0;
        if (stored != null)
        {
            foreach (DataRow storedRow in stored.Rows)
            {
                string storedId = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716777419)]);
                // A stored id absent from the grid gets a delete statement in the same batch;
                // loaded grid rows carry their full stored id, so unchanged rows always match.
                if (BeepPlayer.FindRowIndex(rows, StringTable.GetString2(-1716777419), storedId) == -1)
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTable);
                    query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), storedId, string.Empty);
                    query.AddToBatch();
                    done++;
                    BeepPlayer.ReportProgress(rows.Rows.Count, done, 20, 20);
                }
            }
        }
        done = 0;
        foreach (DataRow row in rows.Rows)
        {
            string rowId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            string rowDescription = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);
            string status = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
            string rowCostCenter = BeepPlayer.ToText(row[StringTable.GetString2(-1716737419)]);
            // Rows marked as changed are updated by their full stored id. Rows marked as new are
            // inserted with the number prefix, as on insert. Rows loaded and untouched write no
            // detail statement unless the document number changed, but they still get a journal
            // line, because all journal lines were removed above.
            if (status.Equals(StringTable.GetString2(-1716734730))
                || (status.Equals(StringTable.GetString2(-1716734090)) && !number.Equals(documentNumber)))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Update, detailTable);
                AddDetailFields(query, rowId, number, row, rowDescription, rowCostCenter);
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), rowId, string.Empty);
                query.AddToBatch();
            }
            else if (status.Equals(StringTable.GetString2(-1716734726)))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, detailTable);
                AddDetailFields(query, number + rowId, number, row, rowDescription, rowCostCenter);
                query.AddToBatch();
            }
            AddDetailJournalLine(ref lineNo, number, postingDate, row, rowDescription, rowCostCenter, ref query);
            done++;
            BeepPlayer.ReportProgress(rows.Rows.Count, done, 20, 80);
        }
        if (!documentNumber.Equals(number))
        {
            numberStore.AppendRecordParams(documentNumber, number, ref query);
        }
        string error;
        // On success CompleteSave reloads the document; on failure the form keeps its Edit state
        // and grid contents for another attempt.
        int result = query.ExecuteBatch(out error);
        if (result == 0)
        {
            CompleteSave(number, postingDate, EmptyMarker.AuditSeverity.Edit, StringTable.GetString2(-1716746681), StringTable.GetString2(-1716746702));
            BeepPlayer.SetProgress(100);
            return;
        }
        ShowWarning(string.Format(StringTable.GetString2(-1716760573), number, error));
    }

    /// <summary>
    /// Shared tail of insert and update. After the audit entry, documentNumber becomes the saved
    /// number and the document is reloaded from the database, so row ids, statuses and the running
    /// id all come from what was stored rather than from the grid. The success message gains any
    /// warning GetYearWarning returns for the posting date.
    /// </summary>
    private void CompleteSave(string number, DateTime postingDate, EmptyMarker.AuditSeverity severity, string firstActivity, string secondActivity)
    {
        string activity = string.Empty;
        string title = string.Empty;
        if (IsFirstKind())
        {
            activity = firstActivity;
            title = StringTable.GetString2(-1716746940);
        }
        else if (IsSecondKind())
        {
            activity = secondActivity;
            title = StringTable.GetString2(-1716746962);
        }
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Transaction, title, activity, string.Empty, number, accountLookup.EditValue.ToString(),
            severity, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now,
            AppInfo.ApplicationName, Application.ProductVersion, approvalCode);
        documentNumber = number;
        LoadDocument(number);
        string message = string.Format(StringTable.GetString2(-1716760528), number);
        string warning = lookupService.GetYearWarning(postingDate);
        if (warning != string.Empty)
        {
            message += warning;
        }
        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        // LoadDocument already set Saved when it found the header; setting it again here also
        // covers a reload that found nothing.
        mode = BeepPlayer.EditMode.Saved;
        ApplyMode();
        RefreshListForms();
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
    }

    /// <summary>
    /// Clears first, then fills the header from the first row the query returns for number. If Fill
    /// reports a positive result or no rows come back, the form stays cleared and the mode is
    /// unchanged.
    /// </summary>
    private void LoadDocument(string number)
    {
        ClearForm();
        db.Prepare(StringTable.GetString2(-1716746708));
        db.AddParameter(StringTable.GetString2(-1716759929), number);
        DataTable dt = null;
        if (db.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }
        if (dt != null && dt.Rows.Count > 0)
        {
            numberEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716777434)]);
            branchEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716760337)]);
            accountLookup.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716777794)]);
            dateEdit.EditValue = BeepPlayer.ToDateValue(dt.Rows[0][StringTable.GetString2(-1716756087)]);
            currencyCombo.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716777607)]);
            rateEdit.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716760370)]);
            amountEdit.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716760397)]);
            descriptionEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716756119)]);
            totalEdit.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716746545)]);
            costCenterLookup.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716778594)]);
            // Kept for UpdateDocument's balance checks, since amount and account may be edited
            // before saving.
            originalAmount = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716760397)]);
            originalAccount = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716777794)]);
            LoadDetails(number);
            // Called with null arguments to apply the cost-center column rule to whichever row is
            // selected after loading; the handler does not use its arguments.
            OnDetailSelectionChanged(null, null);
            // Saved is set only after all fields and rows are filled, so the MarkChanged calls
            // raised by their change events along the way leave the mode as it was.
            mode = BeepPlayer.EditMode.Saved;
            ApplyMode();
        }
    }

    /// <summary>
    /// Builds grid rows from the stored detail rows of number, each marked with the loaded status
    /// so UpdateDocument writes no detail statement for untouched rows. A positive Fill result
    /// returns before the table is rebuilt, leaving the grid on the table ClearForm made.
    /// </summary>
    private void LoadDetails(string number)
    {
        DataTable dt;
        int id = 0;
        db.Prepare(StringTable.GetString2(-1716747826));
        db.AddParameter(StringTable.GetString2(-1716759929), number);
        dt = null;
        if (db.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }
        CreateDetailTable();
        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = details.NewRow();

                // The digits after the last separator of each stored id (the running line id) set
                // lastLineId to the highest value found. New rows therefore continue numbering
                // above existing ones instead of reusing them.
                id = BeepPlayer.DigitsAfterLast(BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]), StringTable.GetString2(-1716780676));
                dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                dr[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(dt.Rows[i][StringTable.GetString2(-1716760493)]);
                dr[StringTable.GetString2(-1716777794)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777794)]);
                dr[StringTable.GetString2(-1716777095)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777095)]);
                dr[StringTable.GetString2(-1716777607)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777607)]);
                dr[StringTable.GetString2(-1716778506)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716778506)]);
                dr[StringTable.GetString2(-1716760370)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760370)]);
                dr[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                bool chd;
                // A stored flag that does not parse as a boolean, including an empty one, becomes
                // false, which later keeps the row's cost center locked and cleared.
                dr[StringTable.GetString2(-1716737405)] = bool.TryParse(BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777702)]), out chd) ? chd : false;
                dr[StringTable.GetString2(-1716737419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716778594)]);
                details.Rows.Add(dr);

                if (id > lastLineId)
                {
                    lastLineId = id;
                }
            }
        }
        detailGrid.DataSource = details;
        // The total is recomputed from the loaded rows, replacing the stored total LoadDocument
        // has just put into totalEdit.
        RecalculateTotal();
        dt = null;
    }

    /// <summary>
    /// With confirm false no question is asked; OnFormClosing uses that to discard a new document.
    /// For New the document exists only on screen, so nothing is deleted from the database; the
    /// form goes to Browse. For Edit and Saved the stored document is deleted in one batch keyed on
    /// documentNumber, not on the edited text.
    /// </summary>
    private void DeleteDocument(bool confirm)
    {
        if (mode == BeepPlayer.EditMode.Edit || mode == BeepPlayer.EditMode.Saved)
        {
            if (IsFirstKind())
            {
                if (!access.HasAccess(StringTable.GetString2(-1716747210), Bootstrapper.AccessLevel.Delete, true, out approvalCode))
                {
                    return;
                }
            }
            else if (IsSecondKind())
            {
                if (!access.HasAccess(StringTable.GetString2(-1716747226), Bootstrapper.AccessLevel.Delete, true, out approvalCode))
                {
                    return;
                }
            }
        }
        string cMsg = string.Empty;
        // cKode is the stored number used as the delete key; cKodeTmp is the edited text used in
        // the prompts and handed to numberStore.
        string cKode = documentNumber;
        string cKodeTmp = numberEdit.Text.Trim();
        BeepPlayer.SetProgress(0);
        if (confirm)
        {
            if (mode == BeepPlayer.EditMode.New)
            {
                cMsg = string.Format(
                    StringTable.GetString2(-1716757067),
                    cKodeTmp);
            }
            else if (mode == BeepPlayer.EditMode.Edit || mode == BeepPlayer.EditMode.Saved)
            {
                cMsg = string.Format(
                    StringTable.GetString2(-1716757106),
                    cKodeTmp);
            }

            if (MessageBox.Show(cMsg, AppInfo.ApplicationName,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }
        if (mode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.SetProgress(50);
            if (numberEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                // Unless the trimmed, upper-cased text matches the StringTable entry checked here,
                // the number on screen is saved back to numberStore.
                numberStore.SaveValue(cKodeTmp);
            }
            mode = BeepPlayer.EditMode.Browse;
            ApplyMode();
            BeepPlayer.SetProgress(100);
        }
        else
        {
            if (mode == BeepPlayer.EditMode.Edit || mode == BeepPlayer.EditMode.Saved)
            {
                QueryBuilder2 dt = new QueryBuilder2();
                string msg = string.Empty;

                BeepPlayer.SetProgress(30);
                // Journal lines and details go into the batch before the header. The whole batch
                // runs as one ExecuteBatch.
                binder.WriteSimpleAuditRecord(cKode, ref dt);
                dt.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTable);
                dt.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), cKode, string.Empty);
                dt.AddToBatch();

                BeepPlayer.SetProgress(60);
                dt.BeginStatement(QueryBuilder2.QueryMode.Delete, headerTable);
                dt.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), cKode, string.Empty);
                dt.AddToBatch();

                int hasil = dt.ExecuteBatch(out msg);
                // Audit, list refresh and number storage happen only after the batch succeeds; on
                // failure the form stays as it was and only the error text is shown.
                if (hasil == 0)
                {
                    string kategori = string.Empty;
                    string kegiatan = string.Empty;

                    if (IsFirstKind())
                    {
                        kategori = StringTable.GetString2(-1716746940);
                        kegiatan = StringTable.GetString2(-1716748025);
                    }
                    else if (IsSecondKind())
                    {
                        kategori = StringTable.GetString2(-1716746962);
                        kegiatan = StringTable.GetString2(-1716748047);
                    }

                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Transaction, kategori, kegiatan, string.Empty,
                        cKode, string.Empty, EmptyMarker.AuditSeverity.Delete, Bootstrapper.CurrentUser, Settings2.Remarks,
                        BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now,
                        AppInfo.ApplicationName, Application.ProductVersion, approvalCode);

                    RefreshListForms();

                    if (numberEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                    {
                        numberStore.SaveValue(cKodeTmp);
                    }

                    mode = BeepPlayer.EditMode.Browse;
                    ApplyMode();
                    BeepPlayer.SetProgress(100);
                }
                else
                {
                    cMsg = StringTable.GetString2(-1716757194) + msg;
                    MessageBox.Show(cMsg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
        }
    }

    /// <summary>
    /// SaveDocument returns normally on every validation failure, so EndWait is reached unless an
    /// exception escapes.
    /// </summary>
    private void OnSaveClick(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        SaveDocument();
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Needs Add access for the kind, then refuses while a document is being created or has unsaved
    /// edits, showing a message with the current number. From Saved or Browse it clears and starts
    /// a new document; StartNewDocument clears once more before setting the number.
    /// </summary>
    private void OnNewClick(object sender, EventArgs e)
    {
        if (IsFirstKind())
        {
            if (!access.HasAccess(StringTable.GetString2(-1716747210), Bootstrapper.AccessLevel.Add, true, out approvalCode))
            {
                return;
            }
        }
        else if (IsSecondKind())
        {
            if (!access.HasAccess(StringTable.GetString2(-1716747226), Bootstrapper.AccessLevel.Add, true, out approvalCode))
            {
                return;
            }
        }
        if (mode == BeepPlayer.EditMode.Edit || mode == BeepPlayer.EditMode.New)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), numberEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
            return;
        }
        ClearForm();
        mode = BeepPlayer.EditMode.New;
        ApplyMode();
        StartNewDocument();
    }

    private void OnDeleteClick(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        DeleteDocument(true);
        BeepPlayer.EndWait();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Works on the first selected row only, even though the grid allows multi-select. Any failure
    /// reading the selection, such as no row selected, leaves the account empty and the click does
    /// nothing. After deletion the remaining rows are renumbered and the total recomputed.
    /// </summary>
    private void OnDeleteRowClick(object sender, EventArgs e)
    {
        int row = -1;
        string nID = string.Empty;
        try
        {
            row = detailView.GetSelectedRows()[0];
            nID = detailView.GetRowCellValue(row, StringTable.GetString2(-1716777794)).ToString();
        }
        catch (Exception)
        {
        }
        if (nID.Equals(string.Empty))
        {
            return;
        }
        if (MessageBox.Show(
            string.Format(StringTable.GetString2(-1716734122), nID),
            AppInfo.ApplicationName,
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == DialogResult.Yes)
        {
            detailView.DeleteRow(row);
            BeepPlayer.RenumberRows((DataTable)(detailGrid.DataSource));
            RecalculateTotal();
        }
    }

    /// <summary>
    /// Runs any pending total first, then applies the selected row's needs-cost-center flag: true
    /// unlocks the cost center column, false locks it and clears that row's cost center, so a row
    /// without the flag keeps no cost center.
    /// </summary>
    private void OnDetailSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        int row = -1;
        string nID = string.Empty;
        bool nValid = false;
        try
        {
            row = detailView.GetSelectedRows()[0];
            nID = detailView.GetRowCellValue(row, StringTable.GetString2(-1716777794)).ToString();
            nValid = Convert.ToBoolean(detailView.GetRowCellValue(row, StringTable.GetString2(-1716737405)));
        }
        catch (Exception)
        {
        }
        if (totalPending)
        {
            RecalculateTotal();
            totalPending = false;
        }
        if (nID.Equals(string.Empty))
        {
            return;
        }

        if (nValid)
        {
            costCenterColumn.OptionsColumn.ReadOnly = false;
        }
        else
        {
            costCenterColumn.OptionsColumn.ReadOnly = true;
            detailView.SetRowCellValue(row, StringTable.GetString2(-1716737419), null);
        }
    }

    /// <summary>
    /// Applies the flag from an account lookup to a row: when needed the column is unlocked and the
    /// kind's default detail cost center filled in; otherwise the column is only locked, since the
    /// caller has already cleared the value.
    /// </summary>
    private void SetRowCostCenter(int rowHandle, bool needsCostCenter)
    {
        if (needsCostCenter)
        {
            costCenterColumn.OptionsColumn.ReadOnly = false;
            if (IsFirstKind())
            {
                detailView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716737419), detailCostCenterFirst);
            }
            else if (IsSecondKind())
            {
                detailView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716737419), detailCostCenterSecond);
            }
        }
        else
        {
            costCenterColumn.OptionsColumn.ReadOnly = true;
        }
    }

    /// <summary>
    /// Keeps row ids, line numbers and status markers in line with grid edits. Choosing an account
    /// on a row without a positive line number treats it as new: it gets the next running id, the
    /// next line number, a zero amount and the account's name, currency, rate and flag. On a
    /// numbered row only name, flag and cost center are refreshed, and the row becomes changed
    /// unless it is still new; editing amount, description or cost center also marks it changed.
    /// </summary>
    private void OnDetailCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        string status = string.Empty;
        int lineNo = 0;
        int currentLine = -1;
        object value = e.Value;
        try
        {
            status = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
        }
        catch (Exception)
        {
        }
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716777794)))
        {
            string accountName = binder.LookupGroupName(value.ToString());
            string currency = binder.QueryNameByCode(value.ToString());
            decimal rate = lookupService.GetCurrencyRate(currency);
            bool needsCostCenter = binder.QueryFlagByCode(value.ToString());
            // lineNo becomes one more than the count GetRowCount reports for details, e.g. 4 when
            // it reports 3, and is used only on the new-row path.
            lineNo = BeepPlayer.GetRowCount(details);
            try
            {
                currentLine = Convert.ToInt32(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
            }
            catch (Exception)
            {
            }
            // currentLine stays -1 when the cell cannot be read or converted, so such a row also
            // takes the new-row path.
            if (currentLine <= 0)
            {
                lastLineId++;
                lineNo++;
                string separator = StringTable.GetString2(-1716780676);
                // E.g. with branch B, tick count T and lastLineId raised from 3 to 4, the id is
                // sep + B + sep + T + sep + 4.
                string newId = separator + branchEdit.Text + separator + DateTime.Now.Ticks.ToString() + separator + lastLineId.ToString();
                // Only an empty status is set to new; a marker already on the row is kept.
                if (status.Equals(string.Empty))
                {
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), newId);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), lineNo);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777095), accountName);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607), currency);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760370), rate);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), 0);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737405), needsCostCenter);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419), null);
                SetRowCostCenter(e.RowHandle, needsCostCenter);
            }
            else
            {
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), accountName);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737405), needsCostCenter);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419), null);
                SetRowCostCenter(e.RowHandle, needsCostCenter);
                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397))
            || e.Column.FieldName.Equals(StringTable.GetString2(-1716778506))
            || e.Column.FieldName.Equals(StringTable.GetString2(-1716737419)))
        {
            try
            {
                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        // The total is recomputed now and flagged to run again once the grid commits the edit and
        // selection or focus moves.
        RecalculateTotal();
        totalPending = true;
    }

    /// <summary>
    /// While the account editor of the focused column is still changing, fills name, currency,
    /// rate, flag and default cost center ahead of CellValueChanged. It does not touch id, line
    /// number or status; OnDetailCellValueChanged sets those once the value is committed.
    /// </summary>
    private void OnDetailCellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        string colName = string.Empty;
        try
        {
            colName = e.Column == detailView.FocusedColumn ? e.Column.FieldName : string.Empty;
        }
        catch (Exception)
        {
        }
        if (colName.Equals(StringTable.GetString2(-1716777794)))
        {
            string account = e.Value.ToString();
            string accountName = binder.LookupGroupName(account);
            string currency = binder.QueryNameByCode(account);
            bool needsCostCenter = binder.QueryFlagByCode(account);
            decimal rate = lookupService.GetCurrencyRate(currency);
            detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777095), accountName);
            detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607), currency);
            detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760370), rate);
            detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737405), needsCostCenter);
            detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419), null);
            if (needsCostCenter)
            {
                if (IsFirstKind())
                {
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419), detailCostCenterFirst);
                }
                else if (IsSecondKind())
                {
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419), detailCostCenterSecond);
                }
            }
        }
    }

    private void OnDetailInitNewRow(object sender, InitNewRowEventArgs e)
    {
        if (e.RowHandle < 0)
        {
            if (!newRowStarted)
            {
                newRowStarted = true;
            }
        }
        else
        {
            newRowStarted = false;
        }
    }

    /// <summary>
    /// A row without an account is rejected and a key sequence from StringTable is sent;
    /// OnDetailInvalidRow stops the grid's own error display for that case. A row in the base
    /// currency always gets rate 1, whatever was entered.
    /// </summary>
    private void OnDetailValidateRow(object sender, ValidateRowEventArgs e)
    {
        string cId1 = string.Empty;
        string cId2 = string.Empty;
        try
        {
            cId1 = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777794)));
            cId2 = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607)));
        }
        catch (Exception)
        {
        }
        if (cId1.Equals(string.Empty))
        {
            e.Valid = false;
            SendKeys.Send(StringTable.GetString2(-1716734152));
        }
        if (cId2.Equals(Settings2.BaseCurrency))
        {
            detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760370), 1);
        }
        newRowStarted = false;
    }

    /// <summary>
    /// Called by clockTimer every 1000 ms to show the current time in clockEdit.
    /// </summary>
    private void OnClockTick(object sender, EventArgs e)
    {
        clockEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    /// <summary>
    /// Only New and Edit ask. Yes starts a save but still cancels the close, so the form stays open
    /// and a second close, now in Saved mode, goes through without asking. Cancel keeps the form
    /// open. No on a new document runs DeleteDocument without a prompt, so its number is handed to
    /// numberStore; No on an edited one just closes.
    /// </summary>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        if (mode == BeepPlayer.EditMode.Edit || mode == BeepPlayer.EditMode.New)
        {
            DialogResult dr = MessageBox.Show(
            string.Format(
                StringTable.GetString2(-1716757369),
                numberEdit.EditValue),
                AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                SaveDocument();
                e.Cancel = true;
                return;
            }
            else if (dr == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (dr == DialogResult.No)
            {
                if (mode == BeepPlayer.EditMode.New)
                {
                    DeleteDocument(false);
                }
            }
        }
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    /// <summary>
    /// Prints by the trimmed number on screen and the kind; the button is disabled in New and
    /// Browse.
    /// </summary>
    private void OnPrintClick(object sender, EventArgs e)
    {
        QueryResultForm ad = new QueryResultForm(numberEdit.Text.Trim(), documentKind);
        ad.SetOutputName(StringTable.GetString2(-1716757444));
        ad.ShowDialog();
    }

    /// <summary>
    /// The rate editor is disabled for the base currency and enabled for any other.
    /// </summary>
    private void UpdateRateEnabled()
    {
        if (currencyCombo.Text.Equals(Settings2.BaseCurrency))
        {
            rateEdit.Enabled = false;
        }
        else
        {
            rateEdit.Enabled = true;
        }
    }

    /// <summary>
    /// Selecting a currency loads its current rate, which raises OnRateChanged and recomputes the
    /// total, then enables or disables the rate editor.
    /// </summary>
    private void OnCurrencySelected(object sender, EventArgs e)
    {
        rateEdit.EditValue = lookupService.GetCurrencyRate(currencyCombo.Text);
        UpdateRateEnabled();
    }

    private void OnNumberChanged(object sender, EventArgs e)
    {
        MarkChanged();
    }

    private void OnDateChanged(object sender, EventArgs e)
    {
        MarkChanged();
    }

    /// <summary>
    /// A header rate at or below zero is replaced with 1 before totals are computed, so the header
    /// rate RecalculateTotal divides by is not zero; setting the value raises this handler once
    /// more, now with 1.
    /// </summary>
    private void OnRateChanged(object sender, EventArgs e)
    {
        if (Convert.ToDecimal(rateEdit.EditValue) <= 0)
        {
            rateEdit.EditValue = new decimal(1);
        }
        RecalculateTotal();
        MarkChanged();
    }

    private void OnDescriptionChanged(object sender, EventArgs e)
    {
        MarkChanged();
    }

    /// <summary>
    /// Choosing a header account sets the currency from that account, puts the currency into the
    /// total label and shows the account's current balance; an empty account leaves the balance at
    /// 0. Setting the currency raises OnCurrencyChanged, which recomputes the total.
    /// </summary>
    private void OnAccountChanged(object sender, EventArgs e)
    {
        currencyCombo.EditValue = binder.QueryNameByCode(accountLookup.EditValue.ToString());
        totalLabel.Text = StringTable.GetString2(-1716748069) + currencyCombo.Text + StringTable.GetString2(-1716748083);
        balanceEdit.EditValue = new decimal(0);
        if (!accountLookup.EditValue.ToString().Equals(string.Empty))
        {
            decimal balance = binder.ComputeBalanceAsOf(DateTime.Now, accountLookup.EditValue.ToString());
            balanceEdit.EditValue = balance;
        }
        MarkChanged();
    }

    private void OnCurrencyChanged(object sender, EventArgs e)
    {
        MarkChanged();
        RecalculateTotal();
    }

    private void OnAmountChanged(object sender, EventArgs e)
    {
        MarkChanged();
    }

    /// <summary>
    /// Enter sends a key sequence from StringTable. Shortcuts call the same handlers as the buttons
    /// and respect their Enabled state: F9 new, F11 save, F12 delete, Ctrl+P print, Ctrl+End close;
    /// Page Down jumps to the grid and Page Up to the number.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
        switch (e.KeyCode)
        {
            case Keys.F9:
                if (newButton.Enabled)
                {
                    OnNewClick(null, null);
                }
                break;
            case Keys.F11:
                // Focus moves to descriptionEdit before saving, taking it away from whatever
                // editor had it.
                e.Handled = true;
                descriptionEdit.Focus();
                if (saveButton.Enabled)
                {
                    OnSaveClick(null, null);
                }
                break;
            case Keys.F12:
                e.Handled = false;
                if (deleteButton.Enabled)
                {
                    OnDeleteClick(null, null);
                }
                break;
            case Keys.P:
                if (e.Control && printButton.Enabled)
                {
                    OnPrintClick(null, null);
                }
                break;
            case Keys.End:
                if (e.Control)
                {
                    OnCloseClick(null, null);
                }
                break;
            case Keys.Next:
                detailGrid.Focus();
                break;
            case Keys.Prior:
                numberEdit.Focus();
                break;
        }
    }

    /// <summary>
    /// KeyPreview is off while the grid has focus, so the grid forwards every key except Delete to
    /// the form handler itself; Delete removes the selected row instead.
    /// </summary>
    private void OnGridKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            OnDeleteRowClick(null, null);
        }
        else
        {
            OnFormKeyDown(sender, e);
        }
    }

    private void OnNumberEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }

    private void OnDateEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    private void OnCurrencyEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
    }

    private void OnRateEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
    }

    /// <summary>
    /// Turning KeyPreview off keeps form shortcuts from running twice while OnGridKeyDown forwards
    /// them; OnGridLeave turns it back on.
    /// </summary>
    private void OnGridEnter(object sender, EventArgs e)
    {
        base.KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
        BindAccountRepository();
    }

    private void OnAccountEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText31);
        if (Settings2.Mode == Settings2.AppMode.Simple || Settings2.Mode == Settings2.AppMode.Standard)
        {
            binder.BindSearchLookUpWithOptions(accountLookup, StringTable.GetString2(-1716780326), true, false);
        }
        else
        {
            binder.BindSearchLookUpWithOptions(accountLookup, StringTable.GetString2(-1716780326), true, true);
        }
    }

    private void OnAmountEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText32);
    }

    /// <summary>
    /// Restores form-level key handling and runs any total recalculation still pending from cell
    /// edits.
    /// </summary>
    private void OnGridLeave(object sender, EventArgs e)
    {
        base.KeyPreview = true;
        if (totalPending)
        {
            RecalculateTotal();
            totalPending = false;
        }
    }

    private void OnDescriptionEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void OnDeleteRowEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OnNewEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnSaveEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnDeleteEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnPrintEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnCloseEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// NoAction stops the grid from showing its own error for a row OnDetailValidateRow rejected.
    /// </summary>
    private void OnDetailInvalidRow(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    private void OnDetailRowUpdated(object sender, RowObjectEventArgs e)
    {
        RecalculateTotal();
    }

    /// <summary>
    /// Rebinding when the account column gets focus rebuilds the account list before its dropdown
    /// opens.
    /// </summary>
    private void OnDetailFocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
    {
        if (e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716777794)))
        {
            BindAccountRepository();
        }
    }

    /// <summary>
    /// Disables every grid context menu.
    /// </summary>
    private void OnDetailPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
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
    /// Designer layout: the header panel is docked top, the footer with totals and buttons docked
    /// bottom, and the grid fills the rest. The detail view lists eleven columns in a fixed order,
    /// with the id, status and flag columns left hidden, and new rows are entered in the bottom
    /// new-item row. All grid, editor, button, timer and form events are wired here to the handlers
    /// above, and KeyPreview starts on.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TradeDocumentForm));
        branchEdit = new TextEdit();
        rateEdit = new TextEdit();
        deleteRowButton = new SimpleButton();
        totalLabel = new LabelControl();
        totalEdit = new TextEdit();
        userEdit = new TextEdit();
        clockEdit = new TextEdit();
        currencyCombo = new ComboBoxEdit();
        dateEdit = new DateEdit();
        numberEdit = new TextEdit();
        detailGrid = new GridControl();
        detailView = new GridView();
        idColumn = new GridColumn();
        statusColumn = new GridColumn();
        lineColumn = new GridColumn();
        accountColumn = new GridColumn();
        accountRepository = new RepositoryItemSearchLookUpEdit();
        accountRepositoryView = new GridView();
        accountNameColumn = new GridColumn();
        descriptionColumn = new GridColumn();
        currencyColumn = new GridColumn();
        rateColumn = new GridColumn();
        rateRepository = new RepositoryItemTextEdit();
        amountColumn = new GridColumn();
        amountRepository = new RepositoryItemTextEdit();
        flagColumn = new GridColumn();
        costCenterColumn = new GridColumn();
        costCenterRepository = new RepositoryItemSearchLookUpEdit();
        costCenterRepositoryView = new GridView();
        spareComboRepository = new RepositoryItemComboBox();
        spareView3 = new GridView();
        buttonPanel = new PanelControl();
        newButton = new SimpleButton();
        printButton = new SimpleButton();
        deleteButton = new SimpleButton();
        closePanel = new Panel();
        closeButton = new SimpleButton();
        saveButton = new SimpleButton();
        spareView1 = new GridView();
        spareView2 = new GridView();
        clockTimer = new System.Windows.Forms.Timer(components);
        footerPanel = new Panel();
        totalPanel = new Panel();
        descriptionLabel = new LabelControl();
        headerPanel = new Panel();
        costCenterLookup = new SearchLookUpEdit();
        costCenterLabel = new LabelControl();
        descriptionEdit = new TextEdit();
        balanceEdit = new TextEdit();
        titleLabel = new LabelControl();
        amountLabel = new LabelControl();
        amountEdit = new TextEdit();
        accountLabel = new LabelControl();
        accountLookup = new SearchLookUpEdit();
        rateLabel = new LabelControl();
        currencyLabel = new LabelControl();
        dateLabel = new LabelControl();
        numberLabel = new LabelControl();
        infoPanel = new Panel();
        branchLabel = new LabelControl();
        userLabel = new LabelControl();
        clockLabel = new LabelControl();
        ((ISupportInitialize)(branchEdit.Properties)).BeginInit();
        ((ISupportInitialize)(rateEdit.Properties)).BeginInit();
        ((ISupportInitialize)(totalEdit.Properties)).BeginInit();
        ((ISupportInitialize)(userEdit.Properties)).BeginInit();
        ((ISupportInitialize)(clockEdit.Properties)).BeginInit();
        ((ISupportInitialize)(currencyCombo.Properties)).BeginInit();
        ((ISupportInitialize)(dateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(dateEdit.Properties)).BeginInit();
        ((ISupportInitialize)(numberEdit.Properties)).BeginInit();
        ((ISupportInitialize)(detailGrid)).BeginInit();
        ((ISupportInitialize)(detailView)).BeginInit();
        ((ISupportInitialize)(accountRepository)).BeginInit();
        ((ISupportInitialize)(accountRepositoryView)).BeginInit();
        ((ISupportInitialize)(rateRepository)).BeginInit();
        ((ISupportInitialize)(amountRepository)).BeginInit();
        ((ISupportInitialize)(costCenterRepository)).BeginInit();
        ((ISupportInitialize)(costCenterRepositoryView)).BeginInit();
        ((ISupportInitialize)(spareComboRepository)).BeginInit();
        ((ISupportInitialize)(spareView3)).BeginInit();
        ((ISupportInitialize)(buttonPanel)).BeginInit();
        buttonPanel.SuspendLayout();
        closePanel.SuspendLayout();
        ((ISupportInitialize)(spareView1)).BeginInit();
        ((ISupportInitialize)(spareView2)).BeginInit();
        footerPanel.SuspendLayout();
        totalPanel.SuspendLayout();
        headerPanel.SuspendLayout();
        ((ISupportInitialize)(costCenterLookup.Properties)).BeginInit();
        ((ISupportInitialize)(descriptionEdit.Properties)).BeginInit();
        ((ISupportInitialize)(balanceEdit.Properties)).BeginInit();
        ((ISupportInitialize)(amountEdit.Properties)).BeginInit();
        ((ISupportInitialize)(accountLookup.Properties)).BeginInit();
        infoPanel.SuspendLayout();
        SuspendLayout();
        // 
        // branchEdit
        // 
        branchEdit.Enabled = false;
        branchEdit.Location = new Point(64, 55);
        branchEdit.Name = StringTable.GetString2(-1716756660);
        branchEdit.Size = new Size(63, 20);
        branchEdit.TabIndex = 1;
        // 
        // rateEdit
        // 
        rateEdit.Location = new Point(481, 85);
        rateEdit.Name = StringTable.GetString2(-1716756674);
        rateEdit.Properties.Appearance.Options.UseTextOptions = true;
        rateEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        rateEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        rateEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        rateEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716756702);
        rateEdit.Properties.Mask.MaskType = MaskType.Numeric;
        rateEdit.Properties.ValidateOnEnterKey = true;
        rateEdit.Size = new Size(100, 20);
        rateEdit.TabIndex = 15;
        rateEdit.EditValueChanged += new EventHandler(OnRateChanged);
        rateEdit.Enter += new EventHandler(OnRateEnter);
        // 
        // deleteRowButton
        // 
        deleteRowButton.Location = new Point(5, 4);
        deleteRowButton.Name = StringTable.GetString2(-1716734164);
        deleteRowButton.Size = new Size(81, 23);
        deleteRowButton.TabIndex = 0;
        deleteRowButton.TabStop = false;
        deleteRowButton.Text = StringTable.GetString2(-1716734201);
        deleteRowButton.Click += new EventHandler(OnDeleteRowClick);
        deleteRowButton.Enter += new EventHandler(OnDeleteRowEnter);
        // 
        // totalLabel
        // 
        totalLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        totalLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        totalLabel.AutoSizeMode = LabelAutoSizeMode.None;
        totalLabel.Location = new Point(36, 6);
        totalLabel.Name = StringTable.GetString2(-1716748110);
        totalLabel.Size = new Size(166, 25);
        totalLabel.TabIndex = 29;
        totalLabel.Text = StringTable.GetString2(-1716748126);
        // 
        // totalEdit
        // 
        totalEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        totalEdit.Enabled = false;
        totalEdit.Location = new Point(208, 9);
        totalEdit.Name = StringTable.GetString2(-1716748132);
        totalEdit.Properties.Appearance.BackColor = Color.FromArgb(255, 192, 192);
        totalEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        totalEdit.Properties.Appearance.ForeColor = Color.Black;
        totalEdit.Properties.Appearance.Options.UseBackColor = true;
        totalEdit.Properties.Appearance.Options.UseFont = true;
        totalEdit.Properties.Appearance.Options.UseForeColor = true;
        totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        totalEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        totalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        totalEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        totalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        totalEdit.Properties.Mask.MaskType = MaskType.Numeric;
        totalEdit.Size = new Size(166, 20);
        totalEdit.TabIndex = 2;
        // 
        // userEdit
        // 
        userEdit.Enabled = false;
        userEdit.Location = new Point(64, 32);
        userEdit.Name = StringTable.GetString2(-1716756712);
        userEdit.Size = new Size(63, 20);
        userEdit.TabIndex = 22;
        userEdit.TabStop = false;
        // 
        // clockEdit
        // 
        clockEdit.Enabled = false;
        clockEdit.Location = new Point(64, 9);
        clockEdit.Name = StringTable.GetString2(-1716756724);
        clockEdit.Size = new Size(63, 20);
        clockEdit.TabIndex = 21;
        clockEdit.TabStop = false;
        // 
        // currencyCombo
        // 
        currencyCombo.Location = new Point(346, 85);
        currencyCombo.Name = StringTable.GetString2(-1716773572);
        currencyCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        currencyCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        currencyCombo.Properties.ValidateOnEnterKey = true;
        currencyCombo.Size = new Size(96, 20);
        currencyCombo.TabIndex = 13;
        currencyCombo.SelectedIndexChanged += new EventHandler(OnCurrencySelected);
        currencyCombo.EditValueChanged += new EventHandler(OnCurrencyChanged);
        currencyCombo.Enter += new EventHandler(OnCurrencyEnter);
        // 
        // dateEdit
        // 
        dateEdit.EditValue = null;
        dateEdit.Location = new Point(92, 34);
        dateEdit.Name = StringTable.GetString2(-1716756751);
        dateEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateEdit.Properties.ValidateOnEnterKey = true;
        dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateEdit.Size = new Size(129, 20);
        dateEdit.TabIndex = 3;
        dateEdit.EditValueChanged += new EventHandler(OnDateChanged);
        dateEdit.Enter += new EventHandler(OnDateEnter);
        // 
        // numberEdit
        // 
        numberEdit.Location = new Point(92, 9);
        numberEdit.Name = StringTable.GetString2(-1716756767);
        numberEdit.Properties.MaxLength = 46;
        numberEdit.Properties.ValidateOnEnterKey = true;
        numberEdit.Size = new Size(129, 20);
        numberEdit.TabIndex = 1;
        numberEdit.EditValueChanged += new EventHandler(OnNumberChanged);
        numberEdit.Enter += new EventHandler(OnNumberEnter);
        // 
        // detailGrid
        // 
        detailGrid.Dock = DockStyle.Fill;
        detailGrid.Location = new Point(0, 111);
        detailGrid.MainView = detailView;
        detailGrid.Name = StringTable.GetString2(-1716756042);
        detailGrid.RepositoryItems.AddRange(new RepositoryItem[] { amountRepository, rateRepository, accountRepository, spareComboRepository, costCenterRepository });
        detailGrid.Size = new Size(775, 235);
        detailGrid.TabIndex = 1;
        detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { detailView });
        detailGrid.Enter += new EventHandler(OnGridEnter);
        detailGrid.KeyDown += new KeyEventHandler(OnGridKeyDown);
        detailGrid.Leave += new EventHandler(OnGridLeave);
        // 
        // detailView
        // 
        detailView.Columns.AddRange(new GridColumn[] { idColumn, statusColumn, lineColumn, accountColumn, accountNameColumn, costCenterColumn, descriptionColumn, currencyColumn, rateColumn, amountColumn, flagColumn });
        detailView.GridControl = detailGrid;
        detailView.Name = StringTable.GetString2(-1716756039);
        detailView.OptionsNavigation.AutoMoveRowFocus = false;
        detailView.OptionsNavigation.UseTabKey = false;
        detailView.OptionsSelection.MultiSelect = true;
        detailView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        detailView.OptionsView.ShowGroupPanel = false;
        detailView.PopupMenuShowing += new PopupMenuShowingEventHandler(OnDetailPopupMenuShowing);
        detailView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(OnDetailSelectionChanged);
        detailView.InitNewRow += new InitNewRowEventHandler(OnDetailInitNewRow);
        detailView.FocusedColumnChanged += new FocusedColumnChangedEventHandler(OnDetailFocusedColumnChanged);
        detailView.CellValueChanged += new CellValueChangedEventHandler(OnDetailCellValueChanged);
        detailView.CellValueChanging += new CellValueChangedEventHandler(OnDetailCellValueChanging);
        detailView.InvalidRowException += new InvalidRowExceptionEventHandler(OnDetailInvalidRow);
        detailView.ValidateRow += new ValidateRowEventHandler(OnDetailValidateRow);
        detailView.RowUpdated += new RowObjectEventHandler(OnDetailRowUpdated);
        // 
        // idColumn
        // 
        idColumn.Caption = StringTable.GetString2(-1716734353);
        idColumn.FieldName = StringTable.GetString2(-1716777419);
        idColumn.Name = StringTable.GetString2(-1716734369);
        idColumn.OptionsColumn.AllowFocus = false;
        idColumn.Width = 32;
        // 
        // statusColumn
        // 
        statusColumn.Caption = StringTable.GetString2(-1716734387);
        statusColumn.FieldName = StringTable.GetString2(-1716737392);
        statusColumn.Name = StringTable.GetString2(-1716734402);
        statusColumn.OptionsColumn.AllowFocus = false;
        statusColumn.Width = 30;
        // 
        // lineColumn
        // 
        lineColumn.AppearanceHeader.Options.UseTextOptions = true;
        lineColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        lineColumn.Caption = StringTable.GetString2(-1716734418);
        lineColumn.FieldName = StringTable.GetString2(-1716760493);
        lineColumn.Name = StringTable.GetString2(-1716734443);
        lineColumn.OptionsColumn.AllowEdit = false;
        lineColumn.OptionsColumn.AllowFocus = false;
        lineColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        lineColumn.OptionsColumn.ReadOnly = true;
        lineColumn.OptionsFilter.AllowAutoFilter = false;
        lineColumn.OptionsFilter.AllowFilter = false;
        lineColumn.Visible = true;
        lineColumn.VisibleIndex = 0;
        lineColumn.Width = 34;
        // 
        // accountColumn
        // 
        accountColumn.AppearanceHeader.Options.UseTextOptions = true;
        accountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        accountColumn.Caption = StringTable.GetString2(-1716777160);
        accountColumn.ColumnEdit = accountRepository;
        accountColumn.FieldName = StringTable.GetString2(-1716777794);
        accountColumn.Name = StringTable.GetString2(-1716748148);
        accountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        accountColumn.OptionsFilter.AllowAutoFilter = false;
        accountColumn.OptionsFilter.AllowFilter = false;
        accountColumn.Visible = true;
        accountColumn.VisibleIndex = 1;
        accountColumn.Width = 60;
        // 
        // accountRepository
        // 
        accountRepository.AutoHeight = false;
        accountRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        accountRepository.Name = StringTable.GetString2(-1716748168);
        accountRepository.NullText = string.Empty;
        accountRepository.View = accountRepositoryView;
        // 
        // accountRepositoryView
        // 
        accountRepositoryView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        accountRepositoryView.Name = StringTable.GetString2(-1716735529);
        accountRepositoryView.OptionsSelection.EnableAppearanceFocusedCell = false;
        accountRepositoryView.OptionsView.ShowGroupPanel = false;
        // 
        // accountNameColumn
        // 
        accountNameColumn.AppearanceHeader.Options.UseTextOptions = true;
        accountNameColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        accountNameColumn.Caption = StringTable.GetString2(-1716777124);
        accountNameColumn.FieldName = StringTable.GetString2(-1716777095);
        accountNameColumn.Name = StringTable.GetString2(-1716732888);
        accountNameColumn.OptionsColumn.AllowEdit = false;
        accountNameColumn.OptionsColumn.AllowFocus = false;
        accountNameColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        accountNameColumn.OptionsColumn.ReadOnly = true;
        accountNameColumn.OptionsFilter.AllowAutoFilter = false;
        accountNameColumn.OptionsFilter.AllowFilter = false;
        accountNameColumn.Visible = true;
        accountNameColumn.VisibleIndex = 2;
        accountNameColumn.Width = 216;
        // 
        // descriptionColumn
        // 
        descriptionColumn.AppearanceHeader.Options.UseTextOptions = true;
        descriptionColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        descriptionColumn.Caption = StringTable.GetString2(-1716748205);
        descriptionColumn.FieldName = StringTable.GetString2(-1716778506);
        descriptionColumn.Name = StringTable.GetString2(-1716748214);
        descriptionColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        descriptionColumn.OptionsFilter.AllowAutoFilter = false;
        descriptionColumn.OptionsFilter.AllowFilter = false;
        descriptionColumn.Visible = true;
        descriptionColumn.VisibleIndex = 4;
        descriptionColumn.Width = 187;
        // 
        // currencyColumn
        // 
        currencyColumn.AppearanceHeader.Options.UseTextOptions = true;
        currencyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        currencyColumn.Caption = StringTable.GetString2(-1716753098);
        currencyColumn.FieldName = StringTable.GetString2(-1716777607);
        currencyColumn.Name = StringTable.GetString2(-1716748249);
        currencyColumn.OptionsColumn.AllowEdit = false;
        currencyColumn.OptionsColumn.AllowFocus = false;
        currencyColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        currencyColumn.OptionsFilter.AllowAutoFilter = false;
        currencyColumn.OptionsFilter.AllowFilter = false;
        currencyColumn.Visible = true;
        currencyColumn.VisibleIndex = 5;
        currencyColumn.Width = 40;
        // 
        // rateColumn
        // 
        rateColumn.AppearanceHeader.Options.UseTextOptions = true;
        rateColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        rateColumn.Caption = StringTable.GetString2(-1716760370);
        rateColumn.ColumnEdit = rateRepository;
        rateColumn.FieldName = StringTable.GetString2(-1716760370);
        rateColumn.Name = StringTable.GetString2(-1716735709);
        rateColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        rateColumn.OptionsFilter.AllowAutoFilter = false;
        rateColumn.OptionsFilter.AllowFilter = false;
        rateColumn.Visible = true;
        rateColumn.VisibleIndex = 6;
        rateColumn.Width = 28;
        // 
        // rateRepository
        // 
        rateRepository.AutoHeight = false;
        rateRepository.Name = StringTable.GetString2(-1716735726);
        // 
        // amountColumn
        // 
        amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        amountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        amountColumn.Caption = StringTable.GetString2(-1716738430);
        amountColumn.ColumnEdit = amountRepository;
        amountColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        amountColumn.DisplayFormat.FormatType = FormatType.Numeric;
        amountColumn.FieldName = StringTable.GetString2(-1716760397);
        amountColumn.Name = StringTable.GetString2(-1716748270);
        amountColumn.OptionsColumn.AllowIncrementalSearch = false;
        amountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        amountColumn.OptionsFilter.AllowAutoFilter = false;
        amountColumn.OptionsFilter.AllowFilter = false;
        amountColumn.Visible = true;
        amountColumn.VisibleIndex = 7;
        amountColumn.Width = 72;
        // 
        // amountRepository
        // 
        amountRepository.AutoHeight = false;
        amountRepository.Name = StringTable.GetString2(-1716748273);
        // 
        // flagColumn
        // 
        flagColumn.Caption = StringTable.GetString2(-1716737405);
        flagColumn.FieldName = StringTable.GetString2(-1716737405);
        flagColumn.Name = StringTable.GetString2(-1716735770);
        flagColumn.Width = 30;
        // 
        // costCenterColumn
        // 
        costCenterColumn.AppearanceHeader.Options.UseTextOptions = true;
        costCenterColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        costCenterColumn.Caption = StringTable.GetString2(-1716735787);
        costCenterColumn.ColumnEdit = costCenterRepository;
        costCenterColumn.FieldName = StringTable.GetString2(-1716737419);
        costCenterColumn.Name = StringTable.GetString2(-1716735796);
        costCenterColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        costCenterColumn.OptionsFilter.AllowAutoFilter = false;
        costCenterColumn.OptionsFilter.AllowFilter = false;
        costCenterColumn.Visible = true;
        costCenterColumn.VisibleIndex = 3;
        costCenterColumn.Width = 120;
        // 
        // costCenterRepository
        // 
        costCenterRepository.AutoHeight = false;
        costCenterRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        costCenterRepository.Name = StringTable.GetString2(-1716735833);
        costCenterRepository.View = costCenterRepositoryView;
        // 
        // costCenterRepositoryView
        // 
        costCenterRepositoryView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        costCenterRepositoryView.Name = StringTable.GetString2(-1716735854);
        costCenterRepositoryView.OptionsSelection.EnableAppearanceFocusedCell = false;
        costCenterRepositoryView.OptionsView.ShowGroupPanel = false;
        // 
        // spareComboRepository
        // 
        spareComboRepository.AutoHeight = false;
        spareComboRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        spareComboRepository.Name = StringTable.GetString2(-1716747265);
        // 
        // spareView3
        // 
        spareView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        spareView3.Name = StringTable.GetString2(-1716735870);
        spareView3.OptionsSelection.EnableAppearanceFocusedCell = false;
        spareView3.OptionsView.ShowGroupPanel = false;
        // 
        // buttonPanel
        // 
        buttonPanel.BorderStyle = BorderStyles.NoBorder;
        buttonPanel.Controls.Add(newButton);
        buttonPanel.Controls.Add(printButton);
        buttonPanel.Controls.Add(deleteButton);
        buttonPanel.Controls.Add(closePanel);
        buttonPanel.Controls.Add(saveButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Location = new Point(0, 37);
        buttonPanel.Name = StringTable.GetString2(-1716756770);
        buttonPanel.Size = new Size(775, 36);
        buttonPanel.TabIndex = 1;
        // 
        // newButton
        // 
        newButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716756795))));
        newButton.Location = new Point(7, 6);
        newButton.Name = StringTable.GetString2(-1716756801);
        newButton.Size = new Size(84, 24);
        newButton.TabIndex = 0;
        newButton.Text = StringTable.GetString2(-1716756817);
        newButton.Click += new EventHandler(OnNewClick);
        newButton.Enter += new EventHandler(OnNewEnter);
        // 
        // printButton
        // 
        printButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
        printButton.Location = new Point(277, 6);
        printButton.Name = StringTable.GetString2(-1716754710);
        printButton.Size = new Size(84, 24);
        printButton.TabIndex = 3;
        printButton.Text = StringTable.GetString2(-1716754725);
        printButton.Click += new EventHandler(OnPrintClick);
        printButton.Enter += new EventHandler(OnPrintEnter);
        // 
        // deleteButton
        // 
        deleteButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        deleteButton.Location = new Point(187, 6);
        deleteButton.Name = StringTable.GetString2(-1716765406);
        deleteButton.Size = new Size(84, 24);
        deleteButton.TabIndex = 2;
        deleteButton.Text = StringTable.GetString2(-1716773378);
        deleteButton.Click += new EventHandler(OnDeleteClick);
        deleteButton.Enter += new EventHandler(OnDeleteEnter);
        // 
        // closePanel
        // 
        closePanel.Controls.Add(closeButton);
        closePanel.Dock = DockStyle.Right;
        closePanel.Location = new Point(673, 0);
        closePanel.Name = StringTable.GetString2(-1716756846);
        closePanel.Size = new Size(102, 36);
        closePanel.TabIndex = 4;
        // 
        // closeButton
        // 
        closeButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        closeButton.Location = new Point(11, 6);
        closeButton.Name = StringTable.GetString2(-1716754758);
        closeButton.Size = new Size(84, 24);
        closeButton.TabIndex = 0;
        closeButton.Text = StringTable.GetString2(-1716754773);
        closeButton.Click += new EventHandler(OnCloseClick);
        closeButton.Enter += new EventHandler(OnCloseEnter);
        // 
        // saveButton
        // 
        saveButton.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        saveButton.Location = new Point(97, 6);
        saveButton.Name = StringTable.GetString2(-1716764821);
        saveButton.Size = new Size(84, 24);
        saveButton.TabIndex = 1;
        saveButton.Text = StringTable.GetString2(-1716764837);
        saveButton.Click += new EventHandler(OnSaveClick);
        saveButton.Enter += new EventHandler(OnSaveEnter);
        // 
        // spareView1
        // 
        spareView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        spareView1.Name = StringTable.GetString2(-1716756839);
        spareView1.OptionsSelection.EnableAppearanceFocusedCell = false;
        spareView1.OptionsView.ShowGroupPanel = false;
        // 
        // spareView2
        // 
        spareView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        spareView2.Name = StringTable.GetString2(-1716756865);
        spareView2.OptionsSelection.EnableAppearanceFocusedCell = false;
        spareView2.OptionsView.ShowGroupPanel = false;
        // 
        // clockTimer
        // 
        clockTimer.Enabled = true;
        clockTimer.Interval = 1000;
        clockTimer.Tick += new EventHandler(OnClockTick);
        // 
        // footerPanel
        // 
        footerPanel.Controls.Add(totalPanel);
        footerPanel.Controls.Add(buttonPanel);
        footerPanel.Controls.Add(deleteRowButton);
        footerPanel.Dock = DockStyle.Bottom;
        footerPanel.Location = new Point(0, 346);
        footerPanel.Name = StringTable.GetString2(-1716756881);
        footerPanel.Size = new Size(775, 73);
        footerPanel.TabIndex = 2;
        // 
        // totalPanel
        // 
        totalPanel.Controls.Add(totalEdit);
        totalPanel.Controls.Add(totalLabel);
        totalPanel.Dock = DockStyle.Right;
        totalPanel.Location = new Point(393, 0);
        totalPanel.Name = StringTable.GetString2(-1716734220);
        totalPanel.Size = new Size(382, 37);
        totalPanel.TabIndex = 0;
        // 
        // descriptionLabel
        // 
        descriptionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        descriptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        descriptionLabel.Location = new Point(264, 62);
        descriptionLabel.Name = StringTable.GetString2(-1716754545);
        descriptionLabel.Size = new Size(76, 13);
        descriptionLabel.TabIndex = 10;
        descriptionLabel.Text = StringTable.GetString2(-1716756906);
        // 
        // headerPanel
        // 
        headerPanel.Controls.Add(costCenterLookup);
        headerPanel.Controls.Add(costCenterLabel);
        headerPanel.Controls.Add(descriptionEdit);
        headerPanel.Controls.Add(balanceEdit);
        headerPanel.Controls.Add(descriptionLabel);
        headerPanel.Controls.Add(titleLabel);
        headerPanel.Controls.Add(amountLabel);
        headerPanel.Controls.Add(amountEdit);
        headerPanel.Controls.Add(accountLabel);
        headerPanel.Controls.Add(accountLookup);
        headerPanel.Controls.Add(rateLabel);
        headerPanel.Controls.Add(currencyLabel);
        headerPanel.Controls.Add(dateLabel);
        headerPanel.Controls.Add(numberLabel);
        headerPanel.Controls.Add(infoPanel);
        headerPanel.Controls.Add(numberEdit);
        headerPanel.Controls.Add(dateEdit);
        headerPanel.Controls.Add(currencyCombo);
        headerPanel.Controls.Add(rateEdit);
        headerPanel.Dock = DockStyle.Top;
        headerPanel.Location = new Point(0, 0);
        headerPanel.Name = StringTable.GetString2(-1716754785);
        headerPanel.Size = new Size(775, 111);
        headerPanel.TabIndex = 0;
        // 
        // costCenterLookup
        // 
        costCenterLookup.Location = new Point(92, 59);
        costCenterLookup.Name = StringTable.GetString2(-1716747288);
        costCenterLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        costCenterLookup.Properties.NullText = string.Empty;
        costCenterLookup.Size = new Size(129, 20);
        costCenterLookup.TabIndex = 17;
        // 
        // costCenterLabel
        // 
        costCenterLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        costCenterLabel.AutoSizeMode = LabelAutoSizeMode.None;
        costCenterLabel.Location = new Point(14, 61);
        costCenterLabel.Name = StringTable.GetString2(-1716764885);
        costCenterLabel.Size = new Size(74, 13);
        costCenterLabel.TabIndex = 16;
        costCenterLabel.Text = StringTable.GetString2(-1716747323);
        // 
        // descriptionEdit
        // 
        descriptionEdit.Location = new Point(346, 61);
        descriptionEdit.Name = StringTable.GetString2(-1716756694);
        descriptionEdit.Size = new Size(288, 20);
        descriptionEdit.TabIndex = 11;
        descriptionEdit.TabStop = false;
        descriptionEdit.EditValueChanged += new EventHandler(OnDescriptionChanged);
        descriptionEdit.Enter += new EventHandler(OnDescriptionEnter);
        // 
        // balanceEdit
        // 
        balanceEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        balanceEdit.Location = new Point(481, 9);
        balanceEdit.Name = StringTable.GetString2(-1716756956);
        balanceEdit.Properties.Appearance.BackColor = Color.White;
        balanceEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        balanceEdit.Properties.Appearance.Options.UseBackColor = true;
        balanceEdit.Properties.Appearance.Options.UseFont = true;
        balanceEdit.Properties.Appearance.Options.UseTextOptions = true;
        balanceEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        balanceEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        balanceEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        balanceEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        balanceEdit.Properties.EditFormat.FormatType = FormatType.Numeric;
        balanceEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        balanceEdit.Properties.Mask.MaskType = MaskType.Numeric;
        balanceEdit.Properties.ReadOnly = true;
        balanceEdit.Size = new Size(153, 20);
        balanceEdit.TabIndex = 7;
        balanceEdit.TabStop = false;
        // 
        // titleLabel
        // 
        titleLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        titleLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        titleLabel.AutoSizeMode = LabelAutoSizeMode.None;
        titleLabel.Location = new Point(10, 88);
        titleLabel.Name = StringTable.GetString2(-1716758162);
        titleLabel.Size = new Size(190, 16);
        titleLabel.TabIndex = 4;
        titleLabel.Text = StringTable.GetString2(-1716747329);
        // 
        // amountLabel
        // 
        amountLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        amountLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        amountLabel.AutoSizeMode = LabelAutoSizeMode.None;
        amountLabel.Location = new Point(227, 38);
        amountLabel.Name = StringTable.GetString2(-1716773791);
        amountLabel.Size = new Size(113, 13);
        amountLabel.TabIndex = 8;
        amountLabel.Text = StringTable.GetString2(-1716758337);
        // 
        // amountEdit
        // 
        amountEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        amountEdit.Location = new Point(346, 35);
        amountEdit.Name = StringTable.GetString2(-1716758368);
        amountEdit.Properties.Appearance.BackColor = Color.FromArgb(255, 192, 192);
        amountEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        amountEdit.Properties.Appearance.Options.UseBackColor = true;
        amountEdit.Properties.Appearance.Options.UseFont = true;
        amountEdit.Properties.Appearance.Options.UseTextOptions = true;
        amountEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        amountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        amountEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        amountEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        amountEdit.Properties.EditFormat.FormatType = FormatType.Numeric;
        amountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        amountEdit.Properties.Mask.MaskType = MaskType.Numeric;
        amountEdit.Size = new Size(129, 20);
        amountEdit.TabIndex = 9;
        amountEdit.EditValueChanged += new EventHandler(OnAmountChanged);
        amountEdit.Enter += new EventHandler(OnAmountEnter);
        // 
        // accountLabel
        // 
        accountLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        accountLabel.AutoSizeMode = LabelAutoSizeMode.None;
        accountLabel.Location = new Point(227, 12);
        accountLabel.Name = StringTable.GetString2(-1716758382);
        accountLabel.Size = new Size(113, 13);
        accountLabel.TabIndex = 5;
        accountLabel.Text = StringTable.GetString2(-1716747350);
        // 
        // accountLookup
        // 
        accountLookup.Location = new Point(346, 9);
        accountLookup.Name = StringTable.GetString2(-1716754636);
        accountLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        accountLookup.Properties.NullText = string.Empty;
        accountLookup.Size = new Size(129, 20);
        accountLookup.TabIndex = 6;
        accountLookup.EditValueChanged += new EventHandler(OnAccountChanged);
        accountLookup.Enter += new EventHandler(OnAccountEnter);
        // 
        // rateLabel
        // 
        rateLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        rateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        rateLabel.Location = new Point(445, 88);
        rateLabel.Name = StringTable.GetString2(-1716758404);
        rateLabel.Size = new Size(33, 13);
        rateLabel.TabIndex = 14;
        rateLabel.Text = StringTable.GetString2(-1716756981);
        // 
        // currencyLabel
        // 
        currencyLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        currencyLabel.AutoSizeMode = LabelAutoSizeMode.None;
        currencyLabel.Location = new Point(227, 88);
        currencyLabel.Name = StringTable.GetString2(-1716773543);
        currencyLabel.Size = new Size(113, 13);
        currencyLabel.TabIndex = 12;
        currencyLabel.Text = StringTable.GetString2(-1716773554);
        // 
        // dateLabel
        // 
        dateLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        dateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        dateLabel.Location = new Point(12, 37);
        dateLabel.Name = StringTable.GetString2(-1716758431);
        dateLabel.Size = new Size(76, 13);
        dateLabel.TabIndex = 2;
        dateLabel.Text = StringTable.GetString2(-1716758435);
        // 
        // numberLabel
        // 
        numberLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        numberLabel.AutoSizeMode = LabelAutoSizeMode.None;
        numberLabel.Location = new Point(12, 12);
        numberLabel.Name = StringTable.GetString2(-1716773520);
        numberLabel.Size = new Size(76, 13);
        numberLabel.TabIndex = 0;
        numberLabel.Text = StringTable.GetString2(-1716758451);
        // 
        // infoPanel
        // 
        infoPanel.Controls.Add(branchLabel);
        infoPanel.Controls.Add(userLabel);
        infoPanel.Controls.Add(clockLabel);
        infoPanel.Controls.Add(clockEdit);
        infoPanel.Controls.Add(userEdit);
        infoPanel.Controls.Add(branchEdit);
        infoPanel.Dock = DockStyle.Right;
        infoPanel.Location = new Point(640, 0);
        infoPanel.Name = StringTable.GetString2(-1716754861);
        infoPanel.Size = new Size(135, 111);
        infoPanel.TabIndex = 11;
        // 
        // branchLabel
        // 
        branchLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        branchLabel.AutoSizeMode = LabelAutoSizeMode.None;
        branchLabel.Location = new Point(11, 59);
        branchLabel.Name = StringTable.GetString2(-1716773465);
        branchLabel.Size = new Size(47, 13);
        branchLabel.TabIndex = 69;
        branchLabel.Text = StringTable.GetString2(-1716758472);
        // 
        // userLabel
        // 
        userLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        userLabel.AutoSizeMode = LabelAutoSizeMode.None;
        userLabel.Location = new Point(9, 35);
        userLabel.Name = StringTable.GetString2(-1716758486);
        userLabel.Size = new Size(49, 13);
        userLabel.TabIndex = 61;
        userLabel.Text = StringTable.GetString2(-1716758523);
        // 
        // clockLabel
        // 
        clockLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        clockLabel.AutoSizeMode = LabelAutoSizeMode.None;
        clockLabel.Location = new Point(9, 12);
        clockLabel.Name = StringTable.GetString2(-1716758520);
        clockLabel.Size = new Size(49, 13);
        clockLabel.TabIndex = 60;
        clockLabel.Text = StringTable.GetString2(-1716757533);
        // 
        // TradeDocumentForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(775, 419);
        Controls.Add(detailGrid);
        Controls.Add(headerPanel);
        Controls.Add(footerPanel);
        KeyPreview = true;
        Name = StringTable.GetString2(-1716747368);
        Text = StringTable.GetString2(-1716746940);
        FormClosing += new FormClosingEventHandler(OnFormClosing);
        Load += new EventHandler(OnFormLoad);
        KeyDown += new KeyEventHandler(OnFormKeyDown);
        ((ISupportInitialize)(branchEdit.Properties)).EndInit();
        ((ISupportInitialize)(rateEdit.Properties)).EndInit();
        ((ISupportInitialize)(totalEdit.Properties)).EndInit();
        ((ISupportInitialize)(userEdit.Properties)).EndInit();
        ((ISupportInitialize)(clockEdit.Properties)).EndInit();
        ((ISupportInitialize)(currencyCombo.Properties)).EndInit();
        ((ISupportInitialize)(dateEdit.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(dateEdit.Properties)).EndInit();
        ((ISupportInitialize)(numberEdit.Properties)).EndInit();
        ((ISupportInitialize)(detailGrid)).EndInit();
        ((ISupportInitialize)(detailView)).EndInit();
        ((ISupportInitialize)(accountRepository)).EndInit();
        ((ISupportInitialize)(accountRepositoryView)).EndInit();
        ((ISupportInitialize)(rateRepository)).EndInit();
        ((ISupportInitialize)(amountRepository)).EndInit();
        ((ISupportInitialize)(costCenterRepository)).EndInit();
        ((ISupportInitialize)(costCenterRepositoryView)).EndInit();
        ((ISupportInitialize)(spareComboRepository)).EndInit();
        ((ISupportInitialize)(spareView3)).EndInit();
        ((ISupportInitialize)(buttonPanel)).EndInit();
        buttonPanel.ResumeLayout(false);
        closePanel.ResumeLayout(false);
        ((ISupportInitialize)(spareView1)).EndInit();
        ((ISupportInitialize)(spareView2)).EndInit();
        footerPanel.ResumeLayout(false);
        totalPanel.ResumeLayout(false);
        headerPanel.ResumeLayout(false);
        ((ISupportInitialize)(costCenterLookup.Properties)).EndInit();
        ((ISupportInitialize)(descriptionEdit.Properties)).EndInit();
        ((ISupportInitialize)(balanceEdit.Properties)).EndInit();
        ((ISupportInitialize)(amountEdit.Properties)).EndInit();
        ((ISupportInitialize)(accountLookup.Properties)).EndInit();
        infoPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
