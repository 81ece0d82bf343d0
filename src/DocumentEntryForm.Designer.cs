using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

public sealed class DocumentEntryForm : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess _database;
    private LookupService _lookupService;
    private LookupBinder _lookupBinder;
    private LookupProvider _lookupProvider;
    private PriceCalculator2 _priceCalculator;
    private ProfileStore _profileStore;
    private Bootstrapper _bootstrapper;
    private BeepPlayer.EditMode _editMode;
    private decimal _originalAmount;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl pnlButtons;
    private System.Windows.Forms.Panel pnlClose;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraEditors.DateEdit dtDate;
    private DevExpress.XtraEditors.TextEdit txtNumber;
    private DevExpress.XtraEditors.ComboBoxEdit cmbCurrency;
    private DevExpress.XtraEditors.TextEdit txtTime;
    private DevExpress.XtraEditors.TextEdit txtUser;
    private DevExpress.XtraEditors.SimpleButton btnPrint;
    private DevExpress.XtraEditors.SimpleButton btnNew;
    private DevExpress.XtraEditors.MemoEdit memoNote;
    private System.Windows.Forms.Timer tmrClock;
    private DevExpress.XtraEditors.TextEdit txtRate;
    private DevExpress.XtraEditors.TextEdit txtBranch;
    private System.Windows.Forms.Panel pnlBottom;
    private System.Windows.Forms.Panel pnlTop;
    private System.Windows.Forms.Panel pnlInfo;
    private DevExpress.XtraEditors.LabelControl lblNumber;
    private DevExpress.XtraEditors.LabelControl lblDate;
    private DevExpress.XtraEditors.LabelControl lblCurrency;
    private DevExpress.XtraEditors.LabelControl lblUser;
    private DevExpress.XtraEditors.LabelControl lblTime;
    private DevExpress.XtraEditors.LabelControl lblNote;
    private DevExpress.XtraEditors.LabelControl lblRate;
    private DevExpress.XtraEditors.LabelControl lblSourceAccount;
    private DevExpress.XtraEditors.SearchLookUpEdit slkSourceAccount;
    private DevExpress.XtraEditors.LabelControl lblAmount;
    private DevExpress.XtraEditors.TextEdit txtAmount;
    private DevExpress.XtraEditors.LabelControl lblBranch;
    private DevExpress.XtraEditors.LabelControl lblItem;
    private DevExpress.XtraEditors.LookUpEdit lkpItem;
    private DevExpress.XtraEditors.SimpleButton btnPickItem;
    private DevExpress.XtraEditors.LabelControl lblTargetAccount;
    private DevExpress.XtraEditors.SearchLookUpEdit slkTargetAccount;
    private DevExpress.XtraEditors.ComboBoxEdit cmbType;
    private DevExpress.XtraEditors.LabelControl lblType;
    private DevExpress.XtraEditors.LabelControl lblTitle;
    private DevExpress.XtraEditors.SimpleButton btnTargetBalance;
    private DevExpress.XtraEditors.SimpleButton btnSourceLookup;
    private DevExpress.XtraEditors.LabelControl lblTargetRate;
    private DevExpress.XtraEditors.LabelControl lblTargetCurrency;
    private DevExpress.XtraEditors.ComboBoxEdit cmbTargetCurrency;
    private DevExpress.XtraEditors.TextEdit txtTargetRate;
    private DevExpress.XtraEditors.TextEdit txtTargetNumber;
    private DevExpress.XtraEditors.TextEdit txtSourceBalance;
    private DevExpress.XtraEditors.LabelControl lblSourceBalance;
    private DevExpress.XtraEditors.LabelControl lblTypeInfo;
    private string _headerTable = StringTable.GetString2(-1716759064);
    private string _detailTable = StringTable.GetString2(-1716759103);
    private string _archiveTable = StringTable.GetString2(-1716777383);
    private string _documentKind = string.Empty;
    private string _originalNumber = string.Empty;
    private string _sourceAccount = string.Empty;
    private string _targetAccount = string.Empty;
    private string _savedSourceAccount = string.Empty;
    private string _altLabelFirst = string.Empty;
    private string _altLabelSecond = string.Empty;
    private string _altLabelThird = string.Empty;
    private string _altLabelFourth = string.Empty;
    public string ApprovalReason = string.Empty;

    public DocumentEntryForm(string documentKind)
    {
        InitializeComponent();
        _editMode = BeepPlayer.EditMode.New;
        _database = new PostgresAccess(SharedState.CurrentSession);
        _lookupService = new LookupService(SharedState.CurrentSession);
        _lookupBinder = new LookupBinder();
        _lookupProvider = new LookupProvider();
        _priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        _bootstrapper = new Bootstrapper();
        _documentKind = documentKind;
        if (IsFirstGroup())
        {
            Name = StringTable.GetString2(-1716759110);
        }
        else if (IsSecondGroup())
        {
            Name = StringTable.GetString2(-1716759152);
        }
        ApplyMode();
        _originalNumber = string.Empty;
    }

    public DocumentEntryForm(string number, string documentKind)
    {
        InitializeComponent();
        _editMode = BeepPlayer.EditMode.Edit;
        _database = new PostgresAccess(SharedState.CurrentSession);
        _lookupService = new LookupService(SharedState.CurrentSession);
        _lookupBinder = new LookupBinder();
        _lookupProvider = new LookupProvider();
        _priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        _bootstrapper = new Bootstrapper();
        _documentKind = documentKind;
        if (IsFirstGroup())
        {
            Name = StringTable.GetString2(-1716759110);
        }
        else if (IsSecondGroup())
        {
            Name = StringTable.GetString2(-1716759152);
        }
        ApplyMode();
        _originalNumber = number;
    }

    private bool IsFirstGroup()
    {
        return _documentKind.Equals(LocaleAliasTable.AliasGroup31Primary) || _documentKind.Equals(LocaleAliasTable.AliasGroup31Secondary);
    }

    private bool IsSecondGroup()
    {
        return _documentKind.Equals(LocaleAliasTable.AliasGroup32Primary) || _documentKind.Equals(LocaleAliasTable.AliasGroup32Secondary);
    }

    private bool CheckGroupAccess(Bootstrapper.AccessLevel level)
    {
        if (IsFirstGroup())
        {
            return _bootstrapper.HasAccess(StringTable.GetString2(-1716758745), level, true, out ApprovalReason);
        }
        if (IsSecondGroup())
        {
            return _bootstrapper.HasAccess(StringTable.GetString2(-1716758753), level, true, out ApprovalReason);
        }
        return true;
    }

    private static void ShowWarning(string message)
    {
        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }

    private void DocumentEntryForm_Load(object sender, EventArgs e)
    {
        _profileStore = new ProfileStore(_documentKind);
        if (_editMode == BeepPlayer.EditMode.New)
        {
            PrepareNew();
            SetReadOnly(false);
        }
        else if (_editMode == BeepPlayer.EditMode.Edit)
        {
            LoadDocument(_originalNumber);
        }
        if (!Settings2.MultiCurrencyEnabled)
        {
            cmbCurrency.Visible = false;
            cmbTargetCurrency.Visible = false;
            txtRate.Visible = false;
            txtTargetRate.Visible = false;
            lblCurrency.Visible = false;
            lblRate.Visible = false;
            lblTargetCurrency.Visible = false;
            lblTargetRate.Visible = false;
        }
        BeepPlayer.ApplyStyle(pnlButtons);
        BeepPlayer.ApplyStyle(btnNew);
        BeepPlayer.ApplyStyle(btnSave);
        BeepPlayer.ApplyStyle(btnDelete);
        BeepPlayer.ApplyStyle(btnPrint);
        BeepPlayer.ApplyStyle(btnClose);
    }

    private void ApplyMode()
    {
        switch (_editMode)
        {
            case BeepPlayer.EditMode.New:
                btnNew.Enabled = false;
                btnPrint.Enabled = false;
                btnDelete.Enabled = true;
                btnSave.Enabled = true;
                btnDelete.Image = iResLib.Properties.Resources.refresh_16;
                if (IsFirstGroup())
                {
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1716759179), StringTable.GetString2(-1716759192), string.Empty);
                }
                else if (IsSecondGroup())
                {
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1716759232), StringTable.GetString2(-1716759262), string.Empty);
                }
                btnDelete.Text = StringTable.GetString2(-1716773378);
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.Edit:
                btnNew.Enabled = true;
                btnPrint.Enabled = true;
                btnDelete.Enabled = true;
                btnSave.Enabled = true;
                btnDelete.Image = iResLib.Properties.Resources.delete;
                if (IsFirstGroup())
                {
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1716759272), StringTable.GetString2(-1716759192), _originalNumber);
                }
                else if (IsSecondGroup())
                {
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1716759302), StringTable.GetString2(-1716759262), _originalNumber);
                }
                btnDelete.Text = StringTable.GetString2(-1716765309);
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.View:
                btnNew.Enabled = true;
                btnPrint.Enabled = true;
                btnDelete.Enabled = true;
                btnSave.Enabled = false;
                btnDelete.Image = iResLib.Properties.Resources.delete;
                if (IsFirstGroup())
                {
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1716759272), StringTable.GetString2(-1716759192), _originalNumber);
                }
                else if (IsSecondGroup())
                {
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1716759302), StringTable.GetString2(-1716759262), _originalNumber);
                }
                btnDelete.Text = StringTable.GetString2(-1716765309);
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.Idle:
                btnNew.Enabled = true;
                btnPrint.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
                btnDelete.Image = iResLib.Properties.Resources.refresh_16;
                if (IsFirstGroup())
                {
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1716759179), StringTable.GetString2(-1716759192), string.Empty);
                }
                else if (IsSecondGroup())
                {
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1716759232), StringTable.GetString2(-1716759262), string.Empty);
                }
                ClearFields();
                btnDelete.Text = StringTable.GetString2(-1716773378);
                SetReadOnly(true);
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
        }
    }

    private void ClearFields()
    {
        if (IsFirstGroup())
        {
            lblSourceAccount.Text = StringTable.GetString2(-1716759333);
            lblTitle.Text = StringTable.GetString2(-1716759376);
            lblItem.Text = StringTable.GetString2(-1716759469);
            _lookupService.LoadLookupByCode(lkpItem, StringTable.GetString2(-1716759487));
            cmbType.Properties.Items.Clear();
            cmbType.Properties.Items.Add(StringTable.GetString2(-1716759480));
            cmbType.Properties.Items.Add(StringTable.GetString2(-1716759491));
            cmbType.EditValue = StringTable.GetString2(-1716759480);
            _sourceAccount = _lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750997));
            _targetAccount = _lookupBinder.LookupNameAlias(StringTable.GetString2(-1716751161));
        }
        else if (IsSecondGroup())
        {
            lblSourceAccount.Text = StringTable.GetString2(-1716759518);
            lblTitle.Text = StringTable.GetString2(-1716759548);
            lblItem.Text = StringTable.GetString2(-1716758595);
            _lookupService.LoadLookupByCode(lkpItem, StringTable.GetString2(-1716758612));
            cmbType.Properties.Items.Clear();
            cmbType.Properties.Items.Add(StringTable.GetString2(-1716758637));
            cmbType.Properties.Items.Add(StringTable.GetString2(-1716758632));
            cmbType.EditValue = StringTable.GetString2(-1716758637);
            _sourceAccount = _lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753414));
            _targetAccount = _lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753469));
        }
        txtNumber.Text = string.Empty;
        _originalAmount = 0m;
        _savedSourceAccount = string.Empty;
        txtBranch.EditValue = Settings2.ActiveScope;
        dtDate.EditValue = DateTime.Now;
        cmbCurrency.Text = string.Empty;
        cmbTargetCurrency.Text = string.Empty;
        slkSourceAccount.EditValue = string.Empty;
        slkTargetAccount.EditValue = string.Empty;
        slkSourceAccount.Properties.ShowClearButton = false;
        slkTargetAccount.Properties.ShowClearButton = false;
        txtRate.EditValue = 0m;
        txtTargetRate.EditValue = 0m;
        memoNote.Text = string.Empty;
        txtUser.EditValue = Bootstrapper.CurrentUser;
        txtAmount.EditValue = 0m;
        txtSourceBalance.EditValue = 0m;
        _lookupProvider = new LookupProvider();
        _altLabelFirst = _lookupProvider.GetAltLabelByKey(StringTable.GetString2(-1716758643));
        _altLabelSecond = _lookupProvider.GetAltLabelByKey(StringTable.GetString2(-1716758664));
        _altLabelThird = _lookupProvider.GetAltLabelByKey(StringTable.GetString2(-1716758702));
        _altLabelFourth = _lookupProvider.GetAltLabelByKey(StringTable.GetString2(-1716758707));
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
        _lookupService.FillByteMapCombo(cmbCurrency);
        _lookupService.FillByteMapCombo(cmbTargetCurrency);
        if (Settings2.CurrentMode == Settings2.AppMode.Basic || Settings2.CurrentMode == Settings2.AppMode.Standard)
        {
            _lookupBinder.BindSearchLookUpWithOptions(slkSourceAccount, StringTable.GetString2(-1716780326), true, false);
            _lookupBinder.BindSearchLookUpWithOptions(slkTargetAccount, string.Empty, true, false);
        }
        else
        {
            _lookupBinder.BindSearchLookUpWithOptions(slkSourceAccount, StringTable.GetString2(-1716780326), true, true);
            _lookupBinder.BindSearchLookUpWithOptions(slkTargetAccount, string.Empty, true, true);
        }
        slkSourceAccount.EditValue = _sourceAccount;
        slkTargetAccount.EditValue = _targetAccount;
        BeepPlayer.FormatRateEdit(txtRate);
        BeepPlayer.FormatRateEdit(txtTargetRate);
        BeepPlayer.FormatAmount(txtAmount, false);
        BeepPlayer.FormatAmount(txtSourceBalance, false);
        if (_editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.FormatDateEdit(dtDate);
            return;
        }
        BeepPlayer.FormatDateEdit(dtDate);
    }

    private void SetReadOnly(bool readOnly)
    {
        string accessKey = null;
        if (IsFirstGroup())
        {
            accessKey = StringTable.GetString2(-1716758745);
        }
        else if (IsSecondGroup())
        {
            accessKey = StringTable.GetString2(-1716758753);
        }
        if (accessKey != null)
        {
            txtNumber.Properties.ReadOnly = _bootstrapper.HasAccess(accessKey, Bootstrapper.AccessLevel.EditNumber, true) || readOnly;
            dtDate.Properties.ReadOnly = _bootstrapper.HasAccess(accessKey, Bootstrapper.AccessLevel.EditDate, true) || readOnly;
        }
        slkSourceAccount.Properties.ReadOnly = readOnly;
        slkTargetAccount.Properties.ReadOnly = readOnly;
        cmbCurrency.Properties.ReadOnly = true;
        cmbTargetCurrency.Properties.ReadOnly = true;
        txtRate.Properties.ReadOnly = readOnly;
        txtTargetRate.Properties.ReadOnly = readOnly;
        memoNote.Properties.ReadOnly = readOnly;
        txtAmount.Properties.ReadOnly = readOnly;
        if (_editMode == BeepPlayer.EditMode.View || _editMode == BeepPlayer.EditMode.Edit)
        {
            cmbType.Properties.ReadOnly = true;
            lkpItem.Properties.ReadOnly = true;
            btnPickItem.Enabled = false;
            return;
        }
        cmbType.Properties.ReadOnly = readOnly;
        lkpItem.Properties.ReadOnly = readOnly;
        btnPickItem.Enabled = !readOnly;
    }

    private void MarkModified()
    {
        if (_editMode == BeepPlayer.EditMode.View)
        {
            _editMode = BeepPlayer.EditMode.Edit;
            ApplyMode();
        }
    }

    private void RefreshListForms()
    {
        string formName = string.Empty;
        if (IsFirstGroup())
        {
            formName = StringTable.GetString2(-1716758794);
        }
        else if (IsSecondGroup())
        {
            formName = StringTable.GetString2(-1716758808);
        }
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(formName))
            {
                ((RecordListForm10)form).Locdulieu();
            }
        }
    }

    private void LoadStoredNumber()
    {
        txtNumber.Text = _profileStore.ReadStoredValue();
        _originalNumber = txtNumber.Text;
    }

    private void PrepareNew()
    {
        ClearFields();
        txtNumber.Text = StringTable.GetString2(-1716758839);
        _originalNumber = txtNumber.Text;
    }

    private decimal ComputeTargetAmount(string sourceSymbol, string targetSymbol)
    {
        decimal targetAmount = 0m;
        try
        {
            decimal amount = Convert.ToDecimal(txtAmount.EditValue);
            if (sourceSymbol.Equals(StringTable.GetString2(-1716776378)))
            {
                targetAmount = Math.Round(amount / Convert.ToDecimal(txtRate.EditValue), Settings2.RetryLimit1) * Convert.ToDecimal(txtTargetRate.EditValue);
            }
            else if (sourceSymbol.Equals(StringTable.GetString2(-1716755293)))
            {
                targetAmount = Math.Round(amount * Convert.ToDecimal(txtRate.EditValue), Settings2.RetryLimit1) / Convert.ToDecimal(txtTargetRate.EditValue);
            }
            else if (sourceSymbol.Equals(string.Empty))
            {
                if (targetSymbol.Equals(StringTable.GetString2(-1716776378)))
                {
                    targetAmount = Math.Round(amount * Convert.ToDecimal(txtTargetRate.EditValue), Settings2.RetryLimit1);
                }
                else if (targetSymbol.Equals(StringTable.GetString2(-1716755293)))
                {
                    targetAmount = Math.Round(amount / Convert.ToDecimal(txtTargetRate.EditValue), Settings2.RetryLimit1);
                }
                else
                {
                    targetAmount = amount;
                }
            }
        }
        catch (Exception)
        {
        }
        return targetAmount;
    }

    private void AddJournalLine(ref int lineNo, string number, DateTime entryDate, string note, string account, bool isDebit, decimal amount, string label, ref QueryBuilder2 query)
    {
        lineNo++;
        string sideKey = isDebit ? StringTable.GetString2(-1716767675) : StringTable.GetString2(-1716767723);
        decimal debit = isDebit ? amount : 0m;
        decimal credit = isDebit ? 0m : amount;
        _lookupBinder.WriteAuditRecord(lineNo, number, StringTable.GetString2(-1716767587), entryDate, StringTable.GetString2(-1716778092), note, account, sideKey, debit, credit, Convert.ToString(txtBranch.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, label, ref query);
    }

    private void AppendJournalLines(string number, DateTime entryDate, ref QueryBuilder2 query)
    {
        int lineNo = 0;
        string note = Convert.ToString(memoNote.EditValue);
        decimal amount = Convert.ToDecimal(txtAmount.EditValue);
        if (amount <= decimal.Zero)
        {
            return;
        }
        if (IsFirstGroup())
        {
            if (cmbType.Text.Equals(StringTable.GetString2(-1716759480)))
            {
                AddJournalLine(ref lineNo, number, entryDate, note, slkSourceAccount.EditValue.ToString(), true, amount, _altLabelFirst, ref query);
                AddJournalLine(ref lineNo, number, entryDate, note, slkTargetAccount.EditValue.ToString(), false, amount, string.Empty, ref query);
            }
            else
            {
                AddJournalLine(ref lineNo, number, entryDate, note, slkSourceAccount.EditValue.ToString(), false, amount, _altLabelSecond, ref query);
                AddJournalLine(ref lineNo, number, entryDate, note, slkTargetAccount.EditValue.ToString(), true, amount, string.Empty, ref query);
            }
        }
        else if (IsSecondGroup())
        {
            if (cmbType.Text.Equals(StringTable.GetString2(-1716758637)))
            {
                AddJournalLine(ref lineNo, number, entryDate, note, slkSourceAccount.EditValue.ToString(), false, amount, _altLabelThird, ref query);
                AddJournalLine(ref lineNo, number, entryDate, note, slkTargetAccount.EditValue.ToString(), true, amount, string.Empty, ref query);
            }
            else
            {
                AddJournalLine(ref lineNo, number, entryDate, note, slkSourceAccount.EditValue.ToString(), true, amount, _altLabelFourth, ref query);
                AddJournalLine(ref lineNo, number, entryDate, note, slkTargetAccount.EditValue.ToString(), false, amount, string.Empty, ref query);
            }
        }
    }

    private void SaveDocument()
    {
        if (_editMode == BeepPlayer.EditMode.Edit && !CheckGroupAccess(Bootstrapper.AccessLevel.Edit))
        {
            return;
        }
        AccessChecker accessChecker = new AccessChecker(SharedState.CurrentSession, true);
        if (!accessChecker.IsAllowedWithContext(_headerTable, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), _documentKind))
        {
            return;
        }
        string message;
        string errorText = string.Empty;
        int result;
        string number = txtNumber.Text.Trim();
        if (txtNumber.Text.Trim().Equals(string.Empty))
        {
            ShowWarning(StringTable.GetString2(-1716758850));
            txtNumber.Focus();
            txtNumber.EditValue = number;
            return;
        }
        if (dtDate.EditValue == null)
        {
            ShowWarning(StringTable.GetString2(-1716758887));
            dtDate.Focus();
            return;
        }
        if (cmbType.Text.Trim().Equals(string.Empty))
        {
            ShowWarning(StringTable.GetString2(-1716758919));
            cmbType.Focus();
            return;
        }
        if (lkpItem.Text.Trim().Equals(string.Empty))
        {
            ShowWarning(StringTable.GetString2(-1716758979));
            lkpItem.Focus();
            return;
        }
        if (slkSourceAccount.Text.Trim().Equals(string.Empty))
        {
            ShowWarning(StringTable.GetString2(-1716760068));
            slkSourceAccount.Focus();
            return;
        }
        if (slkTargetAccount.Text.Trim().Equals(string.Empty))
        {
            ShowWarning(StringTable.GetString2(-1716760122));
            slkTargetAccount.Focus();
            return;
        }
        if (cmbCurrency.EditValue == null)
        {
            ShowWarning(StringTable.GetString2(-1716760159));
            cmbCurrency.Focus();
            return;
        }
        if (cmbTargetCurrency.EditValue == null)
        {
            ShowWarning(StringTable.GetString2(-1716760159));
            cmbTargetCurrency.Focus();
            return;
        }
        decimal amount = Math.Round(Convert.ToDecimal(txtAmount.EditValue), Settings2.DecimalPlaces);
        if (cmbType.Text.Equals(StringTable.GetString2(-1716759491)) || cmbType.Text.Equals(StringTable.GetString2(-1716758637)))
        {
            decimal balance = _lookupBinder.ComputeBalanceAsOf(DateTime.Now, Convert.ToString(slkSourceAccount.EditValue));
            if (amount > _originalAmount && balance < amount - _originalAmount)
            {
                ShowWarning(StringTable.GetString2(-1716760177));
                txtAmount.Focus();
                return;
            }
            if (!slkSourceAccount.EditValue.ToString().Equals(_savedSourceAccount) && balance < amount)
            {
                ShowWarning(StringTable.GetString2(-1716760177));
                txtAmount.Focus();
                return;
            }
        }
        if (cmbType.Text.Equals(StringTable.GetString2(-1716759491)) || cmbType.Text.Equals(StringTable.GetString2(-1716758632)))
        {
            if (!_priceCalculator.CheckStockLimit(lkpItem.EditValue.ToString(), Convert.ToDecimal(txtAmount.EditValue), _originalAmount, txtBranch.EditValue.ToString(), false))
            {
                ShowWarning(StringTable.GetString2(-1716760210));
                txtAmount.Focus();
                return;
            }
        }
        string sourceSymbol = _lookupService.GetCurrencySymbol(cmbCurrency.Text);
        string targetSymbol = _lookupService.GetCurrencySymbol(cmbTargetCurrency.Text);
        BeepPlayer.SetProgress(10);

        if (_editMode == BeepPlayer.EditMode.New)
        {
            if (txtNumber.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                LoadStoredNumber();
                number = txtNumber.Text.Trim();
            }
            result = _database.CheckExists(_headerTable, StringTable.GetString2(-1716777434), number);
            if (result == 1)
            {
                ShowWarning(string.Format(StringTable.GetString2(-1716760264), number));
                txtNumber.Focus();
                return;
            }
            result = _database.CheckExists(_archiveTable, StringTable.GetString2(-1716777434), number);
            if (result == 1)
            {
                ShowWarning(string.Format(StringTable.GetString2(-1716760264), number));
                txtNumber.Focus();
                return;
            }
            DateTime entryDate = new DateTime(dtDate.DateTime.Year, dtDate.DateTime.Month, dtDate.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            QueryBuilder2 query = new QueryBuilder2();
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, _headerTable);
            query.AddValue(StringTable.GetString2(-1716777434), number);
            query.AddValue(StringTable.GetString2(-1716760337), txtBranch.EditValue);
            query.AddValue(StringTable.GetString2(-1716777794), slkSourceAccount.EditValue);
            query.AddValue(StringTable.GetString2(-1716760354), slkTargetAccount.EditValue);
            query.AddValue(StringTable.GetString2(-1716756087), entryDate);
            query.AddValue(StringTable.GetString2(-1716777607), cmbCurrency.EditValue);
            query.AddValue(StringTable.GetString2(-1716760370), txtRate.EditValue);
            query.AddValue(StringTable.GetString2(-1716776633), _documentKind);
            query.AddValue(StringTable.GetString2(-1716760397), txtAmount.EditValue);
            query.AddValue(StringTable.GetString2(-1716756119), memoNote.EditValue.ToString());
            query.AddValue(StringTable.GetString2(-1716760410), txtUser.EditValue);
            query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            query.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
            query.AddValue(StringTable.GetString2(-1716760423), lkpItem.EditValue);
            query.AddValue(StringTable.GetString2(-1716760439), cmbType.EditValue);
            if (!string.IsNullOrEmpty(ApprovalReason))
            {
                query.AddValue(StringTable.GetString2(-1716760453), ApprovalReason);
            }
            query.AddToBatch();

            string detailNumber = number + StringTable.GetString2(-1716780676) + txtBranch.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716760468);
            decimal targetAmount = Math.Round(ComputeTargetAmount(sourceSymbol, targetSymbol), Settings2.DecimalPlaces);
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, _detailTable);
            query.AddValue(StringTable.GetString2(-1716777419), detailNumber);
            query.AddValue(StringTable.GetString2(-1716760493), 1);
            query.AddValue(StringTable.GetString2(-1716777434), number);
            query.AddValue(StringTable.GetString2(-1716777794), slkTargetAccount.EditValue);
            query.AddValue(StringTable.GetString2(-1716777607), cmbTargetCurrency.EditValue);
            query.AddValue(StringTable.GetString2(-1716760370), txtTargetRate.EditValue);
            query.AddValue(StringTable.GetString2(-1716760397), targetAmount);
            query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            query.AddToBatch();

            AppendJournalLines(number, entryDate, ref query);
            BeepPlayer.SetProgress(20);
            if (!_originalNumber.Equals(number))
            {
                _profileStore.AppendRecordParams(_originalNumber, number, ref query);
            }
            result = query.ExecuteBatch(out errorText);
            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Transaction, string.Empty, StringTable.GetString2(-1716760507), string.Empty, number, slkSourceAccount.EditValue.ToString(), EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ApprovalReason);
                _originalNumber = number;
                LoadDocument(number);
                message = string.Format(StringTable.GetString2(-1716760528), number);
                string yearWarning = _lookupService.GetYearWarning(entryDate);
                if (yearWarning != string.Empty)
                {
                    message += yearWarning;
                }
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _editMode = BeepPlayer.EditMode.View;
                ApplyMode();
                RefreshListForms();
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                return;
            }
            if (result == -2)
            {
                _editMode = BeepPlayer.EditMode.Edit;
            }
            ShowWarning(string.Format(StringTable.GetString2(-1716760573), number, errorText));
            return;
        }

        if (_editMode == BeepPlayer.EditMode.Edit)
        {
            if (txtNumber.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                ShowWarning(string.Format(StringTable.GetString2(-1716759609), number));
                txtNumber.Focus();
                return;
            }
            result = _database.CheckExists(_headerTable, StringTable.GetString2(-1716777434), _originalNumber);
            if (result == 0)
            {
                ShowWarning(string.Format(StringTable.GetString2(-1716759656), _originalNumber));
                _editMode = BeepPlayer.EditMode.Idle;
                ApplyMode();
                return;
            }
            if (!number.Equals(_originalNumber))
            {
                result = _database.CheckExists(_headerTable, StringTable.GetString2(-1716777434), number);
                if (result == 1)
                {
                    ShowWarning(string.Format(StringTable.GetString2(-1716760264), number));
                    txtNumber.Focus();
                    return;
                }
                result = _database.CheckExists(_archiveTable, StringTable.GetString2(-1716777434), number);
                if (result == 1)
                {
                    ShowWarning(string.Format(StringTable.GetString2(-1716760264), number));
                    txtNumber.Focus();
                    return;
                }
            }
            DateTime entryDate = new DateTime(dtDate.DateTime.Year, dtDate.DateTime.Month, dtDate.DateTime.Day, dtDate.DateTime.Hour, dtDate.DateTime.Minute, dtDate.DateTime.Second);

            QueryBuilder2 query = new QueryBuilder2();
            query.BeginStatement(QueryBuilder2.QueryMode.Update, _headerTable);
            query.AddValue(StringTable.GetString2(-1716777434), number);
            query.AddValue(StringTable.GetString2(-1716760337), txtBranch.EditValue);
            query.AddValue(StringTable.GetString2(-1716777794), slkSourceAccount.EditValue);
            query.AddValue(StringTable.GetString2(-1716760354), slkTargetAccount.EditValue);
            query.AddValue(StringTable.GetString2(-1716756087), entryDate);
            query.AddValue(StringTable.GetString2(-1716777607), cmbCurrency.EditValue);
            query.AddValue(StringTable.GetString2(-1716760370), txtRate.EditValue);
            query.AddValue(StringTable.GetString2(-1716776633), _documentKind);
            query.AddValue(StringTable.GetString2(-1716760397), txtAmount.EditValue);
            query.AddValue(StringTable.GetString2(-1716756119), memoNote.EditValue.ToString());
            query.AddValue(StringTable.GetString2(-1716759777), txtUser.EditValue);
            query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            query.AddValue(StringTable.GetString2(-1716760423), lkpItem.EditValue);
            query.AddValue(StringTable.GetString2(-1716760439), cmbType.EditValue);
            if (!string.IsNullOrEmpty(ApprovalReason))
            {
                query.AddValue(StringTable.GetString2(-1716760453), ApprovalReason);
            }
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), _originalNumber, string.Empty);
            query.AddToBatch();

            string detailNumber = txtTargetNumber.EditValue.ToString();
            decimal targetAmount = Math.Round(ComputeTargetAmount(sourceSymbol, targetSymbol), Settings2.DecimalPlaces);
            query.BeginStatement(QueryBuilder2.QueryMode.Update, _detailTable);
            query.AddValue(StringTable.GetString2(-1716777434), number);
            query.AddValue(StringTable.GetString2(-1716760493), 1);
            query.AddValue(StringTable.GetString2(-1716777794), slkTargetAccount.EditValue);
            query.AddValue(StringTable.GetString2(-1716777607), cmbTargetCurrency.EditValue);
            query.AddValue(StringTable.GetString2(-1716760370), txtTargetRate.EditValue);
            query.AddValue(StringTable.GetString2(-1716760397), targetAmount);
            query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), detailNumber, string.Empty);
            query.AddToBatch();

            _lookupBinder.WriteSimpleAuditRecord(_originalNumber, ref query);
            AppendJournalLines(number, entryDate, ref query);
            BeepPlayer.SetProgress(20);
            if (!_originalNumber.Equals(number))
            {
                _profileStore.AppendRecordParams(_originalNumber, number, ref query);
            }
            result = query.ExecuteBatch(out errorText);
            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Transaction, string.Empty, StringTable.GetString2(-1716759805), string.Empty, number, slkSourceAccount.EditValue.ToString(), EmptyMarker.AuditSeverity.Update, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ApprovalReason);
                _originalNumber = number;
                LoadDocument(number);
                message = string.Format(StringTable.GetString2(-1716760528), number);
                string yearWarning = _lookupService.GetYearWarning(entryDate);
                if (yearWarning != string.Empty)
                {
                    message += yearWarning;
                }
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _editMode = BeepPlayer.EditMode.View;
                ApplyMode();
                RefreshListForms();
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                BeepPlayer.SetProgress(100);
                return;
            }
            ShowWarning(string.Format(StringTable.GetString2(-1716760573), number, errorText));
        }
    }

    private void LoadDocument(string number)
    {
        ClearFields();
        _database.Prepare(StringTable.GetString2(-1716759824));
        _database.AddParameter(StringTable.GetString2(-1716759929), number);
        DataTable table = null;
        if (_database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        if (table != null && table.Rows.Count > 0)
        {
            DataRow row = table.Rows[0];
            txtNumber.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]);
            txtBranch.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716760337)]);
            lkpItem.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716760423)]);
            cmbType.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716760439)]);
            slkSourceAccount.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);
            slkTargetAccount.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716760354)]);
            dtDate.EditValue = BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716756087)]);
            cmbCurrency.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
            txtRate.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760370)]);
            txtAmount.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            memoNote.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716756119)]);
            _sourceAccount = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);
            _targetAccount = BeepPlayer.ToText(row[StringTable.GetString2(-1716760354)]);
            _originalAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            _savedSourceAccount = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);
            LoadDetail(number);
            _editMode = BeepPlayer.EditMode.View;
            ApplyMode();
        }
    }

    private void LoadDetail(string number)
    {
        _database.Prepare(StringTable.GetString2(-1716759948));
        _database.AddParameter(StringTable.GetString2(-1716759929), number);
        DataTable table = null;
        if (_database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        if (table != null && table.Rows.Count > 0)
        {
            DataRow row = table.Rows[0];
            txtTargetNumber.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            slkTargetAccount.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);
            txtTargetRate.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760370)]);
            cmbTargetCurrency.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
        }
    }

    private void DeleteDocument(bool confirm)
    {
        if ((_editMode == BeepPlayer.EditMode.Edit || _editMode == BeepPlayer.EditMode.View) && !CheckGroupAccess(Bootstrapper.AccessLevel.Delete))
        {
            return;
        }
        string message = string.Empty;
        string number = txtNumber.Text.Trim();
        BeepPlayer.SetProgress(0);
        if (confirm)
        {
            if (_editMode == BeepPlayer.EditMode.New)
            {
                message = string.Format(StringTable.GetString2(-1716757067), number);
            }
            else if (_editMode == BeepPlayer.EditMode.Edit || _editMode == BeepPlayer.EditMode.View)
            {
                message = string.Format(StringTable.GetString2(-1716757106), number);
            }
            if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }
        if (_editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.SetProgress(50);
            if (txtNumber.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                _profileStore.SaveValue(number);
            }
            _editMode = BeepPlayer.EditMode.Idle;
            ApplyMode();
            BeepPlayer.SetProgress(100);
            return;
        }
        if (_editMode == BeepPlayer.EditMode.Edit || _editMode == BeepPlayer.EditMode.View)
        {
            QueryBuilder2 query = new QueryBuilder2();
            string errorText = string.Empty;
            BeepPlayer.SetProgress(30);
            number = _originalNumber;
            _lookupBinder.WriteSimpleAuditRecord(number, ref query);
            BeepPlayer.SetProgress(60);
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, _detailTable);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), number, string.Empty);
            query.AddToBatch();
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, _headerTable);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), number, string.Empty);
            query.AddToBatch();
            int result = query.ExecuteBatch(out errorText);
            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Transaction, string.Empty, StringTable.GetString2(-1716757158), string.Empty, number, string.Empty, EmptyMarker.AuditSeverity.Delete, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ApprovalReason);
                RefreshListForms();
                if (txtNumber.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                {
                    _profileStore.SaveValue(number);
                }
                _editMode = BeepPlayer.EditMode.Idle;
                ApplyMode();
                BeepPlayer.SetProgress(100);
                return;
            }
            message = StringTable.GetString2(-1716757194) + errorText;
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        SaveDocument();
        BeepPlayer.EndWait();
    }

    private void btnNew_Click(object sender, EventArgs e)
    {
        if (!CheckGroupAccess(Bootstrapper.AccessLevel.Add))
        {
            return;
        }
        if (_editMode == BeepPlayer.EditMode.Edit || _editMode == BeepPlayer.EditMode.New)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), txtNumber.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
            return;
        }
        ClearFields();
        _editMode = BeepPlayer.EditMode.New;
        ApplyMode();
        PrepareNew();
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        DeleteDocument(true);
        BeepPlayer.EndWait();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void tmrClock_Tick(object sender, EventArgs e)
    {
        txtTime.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    private void DocumentEntryForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (_editMode == BeepPlayer.EditMode.Edit || _editMode == BeepPlayer.EditMode.New)
        {
            DialogResult answer = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), txtNumber.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                SaveDocument();
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.No && _editMode == BeepPlayer.EditMode.New)
            {
                DeleteDocument(false);
            }
        }
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        QueryResultForm form = new QueryResultForm(txtNumber.Text.Trim(), _documentKind);
        form.SetOutputName(StringTable.GetString2(-1716757444));
        form.ShowDialog();
    }

    private void UpdateRateState()
    {
        txtRate.Enabled = !cmbCurrency.Text.Equals(Settings2.BaseCurrency);
    }

    private void UpdateTargetRateState()
    {
        txtTargetRate.Enabled = !cmbTargetCurrency.Text.Equals(Settings2.BaseCurrency);
    }

    private void cmbCurrency_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtRate.EditValue = _lookupService.GetCurrencyRate(cmbCurrency.Text);
        UpdateRateState();
    }

    private void txtNumber_EditValueChanged(object sender, EventArgs e)
    {
        MarkModified();
    }

    private void dtDate_EditValueChanged(object sender, EventArgs e)
    {
        MarkModified();
    }

    private void txtRate_EditValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToDecimal(txtRate.EditValue) <= decimal.Zero)
        {
            txtRate.EditValue = 1m;
        }
        MarkModified();
    }

    private void memoNote_EditValueChanged(object sender, EventArgs e)
    {
        MarkModified();
    }

    private void slkSourceAccount_EditValueChanged(object sender, EventArgs e)
    {
        cmbCurrency.EditValue = _lookupBinder.QueryNameByCode(slkSourceAccount.EditValue.ToString());
        txtSourceBalance.EditValue = 0m;
        if (!slkSourceAccount.EditValue.ToString().Equals(string.Empty))
        {
            decimal balance = _lookupBinder.ComputeBalanceAsOf(DateTime.Now, slkSourceAccount.EditValue.ToString());
            txtSourceBalance.EditValue = balance;
            _sourceAccount = slkSourceAccount.EditValue.ToString();
        }
        MarkModified();
    }

    private void cmbCurrency_EditValueChanged(object sender, EventArgs e)
    {
        MarkModified();
    }

    private void txtAmount_EditValueChanged(object sender, EventArgs e)
    {
        MarkModified();
    }

    private void DocumentEntryForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
        switch (e.KeyCode)
        {
            case Keys.F9:
                if (btnNew.Enabled)
                {
                    btnNew_Click(null, null);
                }
                break;
            case Keys.F11:
                e.Handled = false;
                if (btnSave.Enabled)
                {
                    btnSave_Click(null, null);
                }
                break;
            case Keys.F12:
                e.Handled = false;
                if (btnDelete.Enabled)
                {
                    btnDelete_Click(null, null);
                }
                break;
            case Keys.P:
                if (e.Control && btnPrint.Enabled)
                {
                    btnPrint_Click(null, null);
                }
                break;
            case Keys.End:
                if (e.Control)
                {
                    btnClose_Click(null, null);
                }
                break;
            case Keys.Prior:
                txtNumber.Focus();
                break;
        }
    }

    private void txtNumber_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }

    private void dtDate_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    private void cmbCurrency_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
    }

    private void txtRate_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
    }

    private void slkSourceAccount_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText31);
        if (Settings2.CurrentMode == Settings2.AppMode.Basic || Settings2.CurrentMode == Settings2.AppMode.Standard)
        {
            _lookupBinder.BindSearchLookUpWithOptions(slkSourceAccount, StringTable.GetString2(-1716780326), true, false);
            return;
        }
        _lookupBinder.BindSearchLookUpWithOptions(slkSourceAccount, StringTable.GetString2(-1716780326), true, true);
    }

    private void txtAmount_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText32);
    }

    private void memoNote_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void btnNew_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnSave_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnDelete_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnPrint_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnClose_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnPickItem_Click(object sender, EventArgs e)
    {
        if (IsFirstGroup())
        {
            ItemPickerForm4 picker = new ItemPickerForm4();
            if (picker.ShowPicker() == 1)
            {
                _lookupService.LoadLookupByCode(lkpItem, StringTable.GetString2(-1716759487));
                lkpItem.EditValue = picker.GetResult();
                cmbCurrency.EditValue = _lookupService.GetDefaultName(picker.GetResult());
                return;
            }
            lkpItem.EditValue = string.Empty;
            return;
        }
        if (IsSecondGroup())
        {
            PageSelectorForm selector = new PageSelectorForm();
            if (selector.ShowSelectionDialog() == 1)
            {
                _lookupService.LoadLookupByCode(lkpItem, StringTable.GetString2(-1716758612));
                lkpItem.EditValue = selector.GetResult();
                cmbCurrency.EditValue = _lookupService.GetDefaultName(selector.GetResult());
                return;
            }
            lkpItem.EditValue = string.Empty;
        }
    }

    private void slkTargetAccount_Enter(object sender, EventArgs e)
    {
        if (Settings2.CurrentMode == Settings2.AppMode.Basic || Settings2.CurrentMode == Settings2.AppMode.Standard)
        {
            _lookupBinder.BindSearchLookUpWithOptions(slkTargetAccount, string.Empty, true, false);
            return;
        }
        _lookupBinder.BindSearchLookUpWithOptions(slkTargetAccount, string.Empty, true, true);
    }

    private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbType.Text.Equals(StringTable.GetString2(-1716759480)) || cmbType.Text.Equals(StringTable.GetString2(-1716758632)))
        {
            lblSourceAccount.Text = StringTable.GetString2(-1716759333);
        }
        else
        {
            lblSourceAccount.Text = StringTable.GetString2(-1716759518);
        }
        if (cmbType.Text.Equals(StringTable.GetString2(-1716759480)))
        {
            lblTypeInfo.Text = StringTable.GetString2(-1716757488);
        }
        else if (cmbType.Text.Equals(StringTable.GetString2(-1716759491)))
        {
            lblTypeInfo.Text = StringTable.GetString2(-1716756483);
        }
        else if (cmbType.Text.Equals(StringTable.GetString2(-1716758637)))
        {
            lblTypeInfo.Text = StringTable.GetString2(-1716756520);
        }
        else if (cmbType.Text.Equals(StringTable.GetString2(-1716758632)))
        {
            lblTypeInfo.Text = StringTable.GetString2(-1716756551);
        }
        MarkModified();
    }

    private void slkTargetAccount_EditValueChanged(object sender, EventArgs e)
    {
        cmbTargetCurrency.EditValue = _lookupBinder.QueryNameByCode(slkTargetAccount.EditValue.ToString());
        if (!slkTargetAccount.EditValue.ToString().Equals(string.Empty))
        {
            _targetAccount = slkTargetAccount.EditValue.ToString();
        }
        MarkModified();
    }

    private void lkpItem_EditValueChanged(object sender, EventArgs e)
    {
        MarkModified();
    }

    private void btnTargetBalance_Click(object sender, EventArgs e)
    {
        LedgerBalanceDialog dialog = new LedgerBalanceDialog(StringTable.GetString2(-1716756605), _targetAccount, txtBranch.EditValue.ToString(), Convert.ToString(lkpItem.EditValue));
        if (dialog.ShowForResult() == 1)
        {
            _targetAccount = dialog.ReadSelectedAccount();
            slkTargetAccount.EditValue = _targetAccount;
            MarkModified();
        }
    }

    private void btnSourceLookup_Click(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1716756640), _sourceAccount);
        dialog.SetFilterText(StringTable.GetString2(-1716780326));
        if (dialog.ShowAndGetResult() == 1)
        {
            _sourceAccount = dialog.GetSelectedValue();
            slkSourceAccount.EditValue = _sourceAccount;
            MarkModified();
        }
    }

    private void cmbTargetCurrency_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtTargetRate.EditValue = _lookupService.GetCurrencyRate(cmbTargetCurrency.Text);
        UpdateTargetRateState();
        MarkModified();
    }

    private void txtTargetRate_EditValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToDecimal(txtTargetRate.EditValue) <= decimal.Zero)
        {
            txtTargetRate.EditValue = 1m;
        }
        MarkModified();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentEntryForm));
        this.txtBranch = new DevExpress.XtraEditors.TextEdit();
        this.txtRate = new DevExpress.XtraEditors.TextEdit();
        this.memoNote = new DevExpress.XtraEditors.MemoEdit();
        this.txtUser = new DevExpress.XtraEditors.TextEdit();
        this.txtTime = new DevExpress.XtraEditors.TextEdit();
        this.cmbCurrency = new DevExpress.XtraEditors.ComboBoxEdit();
        this.dtDate = new DevExpress.XtraEditors.DateEdit();
        this.txtNumber = new DevExpress.XtraEditors.TextEdit();
        this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
        this.btnNew = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        this.pnlClose = new System.Windows.Forms.Panel();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.tmrClock = new System.Windows.Forms.Timer(this.components);
        this.pnlBottom = new System.Windows.Forms.Panel();
        this.lblNote = new DevExpress.XtraEditors.LabelControl();
        this.pnlTop = new System.Windows.Forms.Panel();
        this.lblTypeInfo = new DevExpress.XtraEditors.LabelControl();
        this.lblSourceBalance = new DevExpress.XtraEditors.LabelControl();
        this.txtSourceBalance = new DevExpress.XtraEditors.TextEdit();
        this.txtTargetNumber = new DevExpress.XtraEditors.TextEdit();
        this.lblTargetRate = new DevExpress.XtraEditors.LabelControl();
        this.lblTargetCurrency = new DevExpress.XtraEditors.LabelControl();
        this.cmbTargetCurrency = new DevExpress.XtraEditors.ComboBoxEdit();
        this.txtTargetRate = new DevExpress.XtraEditors.TextEdit();
        this.btnSourceLookup = new DevExpress.XtraEditors.SimpleButton();
        this.btnTargetBalance = new DevExpress.XtraEditors.SimpleButton();
        this.lblTitle = new DevExpress.XtraEditors.LabelControl();
        this.lblTargetAccount = new DevExpress.XtraEditors.LabelControl();
        this.slkTargetAccount = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblType = new DevExpress.XtraEditors.LabelControl();
        this.lblItem = new DevExpress.XtraEditors.LabelControl();
        this.lkpItem = new DevExpress.XtraEditors.LookUpEdit();
        this.btnPickItem = new DevExpress.XtraEditors.SimpleButton();
        this.lblAmount = new DevExpress.XtraEditors.LabelControl();
        this.txtAmount = new DevExpress.XtraEditors.TextEdit();
        this.lblSourceAccount = new DevExpress.XtraEditors.LabelControl();
        this.slkSourceAccount = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.lblRate = new DevExpress.XtraEditors.LabelControl();
        this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
        this.lblDate = new DevExpress.XtraEditors.LabelControl();
        this.lblNumber = new DevExpress.XtraEditors.LabelControl();
        this.pnlInfo = new System.Windows.Forms.Panel();
        this.lblBranch = new DevExpress.XtraEditors.LabelControl();
        this.lblUser = new DevExpress.XtraEditors.LabelControl();
        this.lblTime = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.txtBranch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.memoNote.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbCurrency.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
        this.pnlButtons.SuspendLayout();
        this.pnlClose.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
        this.pnlBottom.SuspendLayout();
        this.pnlTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtSourceBalance.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTargetNumber.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbTargetCurrency.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTargetRate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.slkTargetAccount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.slkSourceAccount.Properties)).BeginInit();
        this.pnlInfo.SuspendLayout();
        this.SuspendLayout();
        // 
        // txtBranch
        // 
        this.txtBranch.Enabled = false;
        this.txtBranch.Location = new System.Drawing.Point(64, 55);
        this.txtBranch.Name = StringTable.GetString2(-1716756660);
        this.txtBranch.Size = new System.Drawing.Size(63, 20);
        this.txtBranch.TabIndex = 1;
        // 
        // txtRate
        // 
        this.txtRate.Location = new System.Drawing.Point(541, 78);
        this.txtRate.Name = StringTable.GetString2(-1716756674);
        this.txtRate.Properties.Appearance.Options.UseTextOptions = true;
        this.txtRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtRate.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtRate.Properties.Mask.EditMask = StringTable.GetString2(-1716756702);
        this.txtRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtRate.Properties.ValidateOnEnterKey = true;
        this.txtRate.Size = new System.Drawing.Size(100, 20);
        this.txtRate.TabIndex = 5;
        this.txtRate.EditValueChanged += new System.EventHandler(this.txtRate_EditValueChanged);
        this.txtRate.Enter += new System.EventHandler(this.txtRate_Enter);
        // 
        // memoNote
        // 
        this.memoNote.Location = new System.Drawing.Point(147, 190);
        this.memoNote.Name = StringTable.GetString2(-1716756694);
        this.memoNote.Properties.ValidateOnEnterKey = true;
        this.memoNote.Size = new System.Drawing.Size(391, 37);
        this.memoNote.TabIndex = 7;
        this.memoNote.EditValueChanged += new System.EventHandler(this.memoNote_EditValueChanged);
        this.memoNote.Enter += new System.EventHandler(this.memoNote_Enter);
        // 
        // txtUser
        // 
        this.txtUser.Enabled = false;
        this.txtUser.Location = new System.Drawing.Point(64, 32);
        this.txtUser.Name = StringTable.GetString2(-1716756712);
        this.txtUser.Size = new System.Drawing.Size(63, 20);
        this.txtUser.TabIndex = 22;
        this.txtUser.TabStop = false;
        // 
        // txtTime
        // 
        this.txtTime.Enabled = false;
        this.txtTime.Location = new System.Drawing.Point(64, 9);
        this.txtTime.Name = StringTable.GetString2(-1716756724);
        this.txtTime.Size = new System.Drawing.Size(63, 20);
        this.txtTime.TabIndex = 21;
        this.txtTime.TabStop = false;
        // 
        // cmbCurrency
        // 
        this.cmbCurrency.Location = new System.Drawing.Point(406, 78);
        this.cmbCurrency.Name = StringTable.GetString2(-1716773572);
        this.cmbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbCurrency.Properties.ValidateOnEnterKey = true;
        this.cmbCurrency.Size = new System.Drawing.Size(96, 20);
        this.cmbCurrency.TabIndex = 4;
        this.cmbCurrency.SelectedIndexChanged += new System.EventHandler(this.cmbCurrency_SelectedIndexChanged);
        this.cmbCurrency.EditValueChanged += new System.EventHandler(this.cmbCurrency_EditValueChanged);
        this.cmbCurrency.Enter += new System.EventHandler(this.cmbCurrency_Enter);
        // 
        // dtDate
        // 
        this.dtDate.EditValue = null;
        this.dtDate.Location = new System.Drawing.Point(147, 35);
        this.dtDate.Name = StringTable.GetString2(-1716756751);
        this.dtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtDate.Properties.ValidateOnEnterKey = true;
        this.dtDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtDate.Size = new System.Drawing.Size(129, 20);
        this.dtDate.TabIndex = 2;
        this.dtDate.EditValueChanged += new System.EventHandler(this.dtDate_EditValueChanged);
        this.dtDate.Enter += new System.EventHandler(this.dtDate_Enter);
        // 
        // txtNumber
        // 
        this.txtNumber.Location = new System.Drawing.Point(147, 11);
        this.txtNumber.Name = StringTable.GetString2(-1716756767);
        this.txtNumber.Properties.MaxLength = 46;
        this.txtNumber.Properties.ValidateOnEnterKey = true;
        this.txtNumber.Size = new System.Drawing.Size(129, 20);
        this.txtNumber.TabIndex = 0;
        this.txtNumber.EditValueChanged += new System.EventHandler(this.txtNumber_EditValueChanged);
        this.txtNumber.Enter += new System.EventHandler(this.txtNumber_Enter);
        // 
        // pnlButtons
        // 
        this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnlButtons.Controls.Add(this.btnNew);
        this.pnlButtons.Controls.Add(this.btnPrint);
        this.pnlButtons.Controls.Add(this.btnDelete);
        this.pnlButtons.Controls.Add(this.pnlClose);
        this.pnlButtons.Controls.Add(this.btnSave);
        this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlButtons.Location = new System.Drawing.Point(0, 40);
        this.pnlButtons.Name = StringTable.GetString2(-1716756770);
        this.pnlButtons.Size = new System.Drawing.Size(788, 36);
        this.pnlButtons.TabIndex = 1;
        // 
        // btnNew
        // 
        this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716756795))));
        this.btnNew.Location = new System.Drawing.Point(7, 6);
        this.btnNew.Name = StringTable.GetString2(-1716756801);
        this.btnNew.Size = new System.Drawing.Size(84, 24);
        this.btnNew.TabIndex = 0;
        this.btnNew.Text = StringTable.GetString2(-1716756817);
        this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
        this.btnNew.Enter += new System.EventHandler(this.btnNew_Enter);
        // 
        // btnPrint
        // 
        this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
        this.btnPrint.Location = new System.Drawing.Point(277, 6);
        this.btnPrint.Name = StringTable.GetString2(-1716754710);
        this.btnPrint.Size = new System.Drawing.Size(84, 24);
        this.btnPrint.TabIndex = 3;
        this.btnPrint.Text = StringTable.GetString2(-1716754725);
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        this.btnPrint.Enter += new System.EventHandler(this.btnPrint_Enter);
        // 
        // btnDelete
        // 
        this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.btnDelete.Location = new System.Drawing.Point(187, 6);
        this.btnDelete.Name = StringTable.GetString2(-1716765406);
        this.btnDelete.Size = new System.Drawing.Size(84, 24);
        this.btnDelete.TabIndex = 2;
        this.btnDelete.Text = StringTable.GetString2(-1716773378);
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        this.btnDelete.Enter += new System.EventHandler(this.btnDelete_Enter);
        // 
        // pnlClose
        // 
        this.pnlClose.Controls.Add(this.btnClose);
        this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlClose.Location = new System.Drawing.Point(686, 0);
        this.pnlClose.Name = StringTable.GetString2(-1716756846);
        this.pnlClose.Size = new System.Drawing.Size(102, 36);
        this.pnlClose.TabIndex = 4;
        // 
        // btnClose
        // 
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnClose.Location = new System.Drawing.Point(11, 6);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 0;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
        // 
        // btnSave
        // 
        this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.btnSave.Location = new System.Drawing.Point(97, 6);
        this.btnSave.Name = StringTable.GetString2(-1716764821);
        this.btnSave.Size = new System.Drawing.Size(84, 24);
        this.btnSave.TabIndex = 1;
        this.btnSave.Text = StringTable.GetString2(-1716764837);
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        this.btnSave.Enter += new System.EventHandler(this.btnSave_Enter);
        // 
        // gridView1
        // 
        this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView1.Name = StringTable.GetString2(-1716756839);
        this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView1.OptionsView.ShowGroupPanel = false;
        // 
        // gridView2
        // 
        this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView2.Name = StringTable.GetString2(-1716756865);
        this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView2.OptionsView.ShowGroupPanel = false;
        // 
        // tmrClock
        // 
        this.tmrClock.Enabled = true;
        this.tmrClock.Interval = 1000;
        this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
        // 
        // pnlBottom
        // 
        this.pnlBottom.Controls.Add(this.pnlButtons);
        this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlBottom.Location = new System.Drawing.Point(0, 266);
        this.pnlBottom.Name = StringTable.GetString2(-1716756881);
        this.pnlBottom.Size = new System.Drawing.Size(788, 76);
        this.pnlBottom.TabIndex = 2;
        // 
        // lblNote
        // 
        this.lblNote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNote.Location = new System.Drawing.Point(44, 192);
        this.lblNote.Name = StringTable.GetString2(-1716754545);
        this.lblNote.Size = new System.Drawing.Size(97, 13);
        this.lblNote.TabIndex = 60;
        this.lblNote.Text = StringTable.GetString2(-1716756906);
        // 
        // pnlTop
        // 
        this.pnlTop.Controls.Add(this.lblTypeInfo);
        this.pnlTop.Controls.Add(this.lblSourceBalance);
        this.pnlTop.Controls.Add(this.txtSourceBalance);
        this.pnlTop.Controls.Add(this.txtTargetNumber);
        this.pnlTop.Controls.Add(this.lblTargetRate);
        this.pnlTop.Controls.Add(this.lblTargetCurrency);
        this.pnlTop.Controls.Add(this.cmbTargetCurrency);
        this.pnlTop.Controls.Add(this.txtTargetRate);
        this.pnlTop.Controls.Add(this.btnSourceLookup);
        this.pnlTop.Controls.Add(this.btnTargetBalance);
        this.pnlTop.Controls.Add(this.lblTitle);
        this.pnlTop.Controls.Add(this.lblTargetAccount);
        this.pnlTop.Controls.Add(this.slkTargetAccount);
        this.pnlTop.Controls.Add(this.cmbType);
        this.pnlTop.Controls.Add(this.lblType);
        this.pnlTop.Controls.Add(this.lblItem);
        this.pnlTop.Controls.Add(this.lkpItem);
        this.pnlTop.Controls.Add(this.btnPickItem);
        this.pnlTop.Controls.Add(this.lblNote);
        this.pnlTop.Controls.Add(this.lblAmount);
        this.pnlTop.Controls.Add(this.txtAmount);
        this.pnlTop.Controls.Add(this.lblSourceAccount);
        this.pnlTop.Controls.Add(this.memoNote);
        this.pnlTop.Controls.Add(this.slkSourceAccount);
        this.pnlTop.Controls.Add(this.lblRate);
        this.pnlTop.Controls.Add(this.lblCurrency);
        this.pnlTop.Controls.Add(this.lblDate);
        this.pnlTop.Controls.Add(this.lblNumber);
        this.pnlTop.Controls.Add(this.pnlInfo);
        this.pnlTop.Controls.Add(this.txtNumber);
        this.pnlTop.Controls.Add(this.dtDate);
        this.pnlTop.Controls.Add(this.cmbCurrency);
        this.pnlTop.Controls.Add(this.txtRate);
        this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlTop.Location = new System.Drawing.Point(0, 0);
        this.pnlTop.Name = StringTable.GetString2(-1716754785);
        this.pnlTop.Size = new System.Drawing.Size(788, 247);
        this.pnlTop.TabIndex = 0;
        // 
        // lblTypeInfo
        // 
        this.lblTypeInfo.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTypeInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblTypeInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTypeInfo.Location = new System.Drawing.Point(287, 60);
        this.lblTypeInfo.Name = StringTable.GetString2(-1716756925);
        this.lblTypeInfo.Size = new System.Drawing.Size(314, 22);
        this.lblTypeInfo.TabIndex = 96;
        this.lblTypeInfo.Text = StringTable.GetString2(-1716780676);
        // 
        // lblSourceBalance
        // 
        this.lblSourceBalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSourceBalance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSourceBalance.Location = new System.Drawing.Point(313, 141);
        this.lblSourceBalance.Name = StringTable.GetString2(-1716773755);
        this.lblSourceBalance.Size = new System.Drawing.Size(87, 17);
        this.lblSourceBalance.TabIndex = 95;
        this.lblSourceBalance.Text = StringTable.GetString2(-1716756942);
        // 
        // txtSourceBalance
        // 
        this.txtSourceBalance.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txtSourceBalance.Location = new System.Drawing.Point(406, 138);
        this.txtSourceBalance.Name = StringTable.GetString2(-1716756956);
        this.txtSourceBalance.Properties.Appearance.BackColor = System.Drawing.Color.White;
        this.txtSourceBalance.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtSourceBalance.Properties.Appearance.Options.UseBackColor = true;
        this.txtSourceBalance.Properties.Appearance.Options.UseFont = true;
        this.txtSourceBalance.Properties.Appearance.Options.UseTextOptions = true;
        this.txtSourceBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtSourceBalance.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtSourceBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtSourceBalance.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtSourceBalance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtSourceBalance.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtSourceBalance.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtSourceBalance.Properties.ReadOnly = true;
        this.txtSourceBalance.Size = new System.Drawing.Size(129, 20);
        this.txtSourceBalance.TabIndex = 94;
        this.txtSourceBalance.TabStop = false;
        // 
        // txtTargetNumber
        // 
        this.txtTargetNumber.Location = new System.Drawing.Point(147, 233);
        this.txtTargetNumber.Name = StringTable.GetString2(-1716756969);
        this.txtTargetNumber.Properties.MaxLength = 46;
        this.txtTargetNumber.Properties.ValidateOnEnterKey = true;
        this.txtTargetNumber.Size = new System.Drawing.Size(354, 20);
        this.txtTargetNumber.TabIndex = 93;
        this.txtTargetNumber.Visible = false;
        // 
        // lblTargetRate
        // 
        this.lblTargetRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTargetRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTargetRate.Location = new System.Drawing.Point(505, 107);
        this.lblTargetRate.Name = StringTable.GetString2(-1716756985);
        this.lblTargetRate.Size = new System.Drawing.Size(33, 13);
        this.lblTargetRate.TabIndex = 92;
        this.lblTargetRate.Text = StringTable.GetString2(-1716756981);
        // 
        // lblTargetCurrency
        // 
        this.lblTargetCurrency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTargetCurrency.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTargetCurrency.Location = new System.Drawing.Point(337, 107);
        this.lblTargetCurrency.Name = StringTable.GetString2(-1716758018);
        this.lblTargetCurrency.Size = new System.Drawing.Size(63, 13);
        this.lblTargetCurrency.TabIndex = 91;
        this.lblTargetCurrency.Text = StringTable.GetString2(-1716773554);
        // 
        // cmbTargetCurrency
        // 
        this.cmbTargetCurrency.Location = new System.Drawing.Point(406, 104);
        this.cmbTargetCurrency.Name = StringTable.GetString2(-1716758046);
        this.cmbTargetCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbTargetCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbTargetCurrency.Properties.ValidateOnEnterKey = true;
        this.cmbTargetCurrency.Size = new System.Drawing.Size(96, 20);
        this.cmbTargetCurrency.TabIndex = 89;
        this.cmbTargetCurrency.SelectedIndexChanged += new System.EventHandler(this.cmbTargetCurrency_SelectedIndexChanged);
        // 
        // txtTargetRate
        // 
        this.txtTargetRate.Location = new System.Drawing.Point(541, 104);
        this.txtTargetRate.Name = StringTable.GetString2(-1716758052);
        this.txtTargetRate.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTargetRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtTargetRate.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtTargetRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtTargetRate.Properties.Mask.EditMask = StringTable.GetString2(-1716756702);
        this.txtTargetRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtTargetRate.Properties.ValidateOnEnterKey = true;
        this.txtTargetRate.Size = new System.Drawing.Size(100, 20);
        this.txtTargetRate.TabIndex = 90;
        this.txtTargetRate.EditValueChanged += new System.EventHandler(this.txtTargetRate_EditValueChanged);
        // 
        // btnSourceLookup
        // 
        this.btnSourceLookup.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758070))));
        this.btnSourceLookup.Location = new System.Drawing.Point(280, 135);
        this.btnSourceLookup.Name = StringTable.GetString2(-1716758111);
        this.btnSourceLookup.Size = new System.Drawing.Size(27, 23);
        this.btnSourceLookup.TabIndex = 88;
        this.btnSourceLookup.TabStop = false;
        this.btnSourceLookup.Click += new System.EventHandler(this.btnSourceLookup_Click);
        // 
        // btnTargetBalance
        // 
        this.btnTargetBalance.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758114))));
        this.btnTargetBalance.Location = new System.Drawing.Point(280, 162);
        this.btnTargetBalance.Name = StringTable.GetString2(-1716758157);
        this.btnTargetBalance.Size = new System.Drawing.Size(27, 23);
        this.btnTargetBalance.TabIndex = 87;
        this.btnTargetBalance.TabStop = false;
        this.btnTargetBalance.Click += new System.EventHandler(this.btnTargetBalance_Click);
        // 
        // lblTitle
        // 
        this.lblTitle.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTitle.Location = new System.Drawing.Point(312, 9);
        this.lblTitle.Name = StringTable.GetString2(-1716758162);
        this.lblTitle.Size = new System.Drawing.Size(329, 66);
        this.lblTitle.TabIndex = 86;
        this.lblTitle.Text = StringTable.GetString2(-1716758181);
        // 
        // lblTargetAccount
        // 
        this.lblTargetAccount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTargetAccount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTargetAccount.Location = new System.Drawing.Point(7, 167);
        this.lblTargetAccount.Name = StringTable.GetString2(-1716764941);
        this.lblTargetAccount.Size = new System.Drawing.Size(134, 13);
        this.lblTargetAccount.TabIndex = 85;
        this.lblTargetAccount.Text = StringTable.GetString2(-1716758208);
        // 
        // slkTargetAccount
        // 
        this.slkTargetAccount.Location = new System.Drawing.Point(147, 164);
        this.slkTargetAccount.Name = StringTable.GetString2(-1716758234);
        this.slkTargetAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.slkTargetAccount.Properties.NullText = string.Empty;
        this.slkTargetAccount.Size = new System.Drawing.Size(129, 20);
        this.slkTargetAccount.TabIndex = 84;
        this.slkTargetAccount.EditValueChanged += new System.EventHandler(this.slkTargetAccount_EditValueChanged);
        this.slkTargetAccount.Enter += new System.EventHandler(this.slkTargetAccount_Enter);
        // 
        // cmbType
        // 
        this.cmbType.Location = new System.Drawing.Point(147, 61);
        this.cmbType.Name = StringTable.GetString2(-1716758252);
        this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbType.Size = new System.Drawing.Size(129, 20);
        this.cmbType.TabIndex = 82;
        this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
        // 
        // lblType
        // 
        this.lblType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblType.Location = new System.Drawing.Point(67, 64);
        this.lblType.Name = StringTable.GetString2(-1716764885);
        this.lblType.Size = new System.Drawing.Size(76, 13);
        this.lblType.TabIndex = 83;
        this.lblType.Text = StringTable.GetString2(-1716758265);
        // 
        // lblItem
        // 
        this.lblItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblItem.Location = new System.Drawing.Point(67, 89);
        this.lblItem.Name = StringTable.GetString2(-1716758287);
        this.lblItem.Size = new System.Drawing.Size(76, 13);
        this.lblItem.TabIndex = 81;
        this.lblItem.Text = StringTable.GetString2(-1716758595);
        // 
        // lkpItem
        // 
        this.lkpItem.Location = new System.Drawing.Point(147, 87);
        this.lkpItem.Name = StringTable.GetString2(-1716758301);
        this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpItem.Properties.NullText = string.Empty;
        this.lkpItem.Size = new System.Drawing.Size(129, 20);
        this.lkpItem.TabIndex = 79;
        this.lkpItem.EditValueChanged += new System.EventHandler(this.lkpItem_EditValueChanged);
        // 
        // btnPickItem
        // 
        this.btnPickItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758315))));
        this.btnPickItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnPickItem.Location = new System.Drawing.Point(280, 85);
        this.btnPickItem.Name = StringTable.GetString2(-1716758321);
        this.btnPickItem.Size = new System.Drawing.Size(28, 24);
        this.btnPickItem.TabIndex = 80;
        this.btnPickItem.TabStop = false;
        this.btnPickItem.Click += new System.EventHandler(this.btnPickItem_Click);
        // 
        // lblAmount
        // 
        this.lblAmount.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAmount.Location = new System.Drawing.Point(312, 167);
        this.lblAmount.Name = StringTable.GetString2(-1716773791);
        this.lblAmount.Size = new System.Drawing.Size(86, 13);
        this.lblAmount.TabIndex = 77;
        this.lblAmount.Text = StringTable.GetString2(-1716758337);
        // 
        // txtAmount
        // 
        this.txtAmount.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txtAmount.Location = new System.Drawing.Point(406, 164);
        this.txtAmount.Name = StringTable.GetString2(-1716758368);
        this.txtAmount.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtAmount.Properties.Appearance.Options.UseBackColor = true;
        this.txtAmount.Properties.Appearance.Options.UseFont = true;
        this.txtAmount.Properties.Appearance.Options.UseTextOptions = true;
        this.txtAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtAmount.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtAmount.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtAmount.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtAmount.Size = new System.Drawing.Size(129, 20);
        this.txtAmount.TabIndex = 6;
        this.txtAmount.EditValueChanged += new System.EventHandler(this.txtAmount_EditValueChanged);
        this.txtAmount.Enter += new System.EventHandler(this.txtAmount_Enter);
        // 
        // lblSourceAccount
        // 
        this.lblSourceAccount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSourceAccount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSourceAccount.Location = new System.Drawing.Point(7, 141);
        this.lblSourceAccount.Name = StringTable.GetString2(-1716758382);
        this.lblSourceAccount.Size = new System.Drawing.Size(134, 13);
        this.lblSourceAccount.TabIndex = 75;
        this.lblSourceAccount.Text = StringTable.GetString2(-1716758398);
        // 
        // slkSourceAccount
        // 
        this.slkSourceAccount.Location = new System.Drawing.Point(147, 138);
        this.slkSourceAccount.Name = StringTable.GetString2(-1716754636);
        this.slkSourceAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.slkSourceAccount.Properties.NullText = string.Empty;
        this.slkSourceAccount.Size = new System.Drawing.Size(129, 20);
        this.slkSourceAccount.TabIndex = 3;
        this.slkSourceAccount.EditValueChanged += new System.EventHandler(this.slkSourceAccount_EditValueChanged);
        this.slkSourceAccount.Enter += new System.EventHandler(this.slkSourceAccount_Enter);
        // 
        // lblRate
        // 
        this.lblRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblRate.Location = new System.Drawing.Point(505, 81);
        this.lblRate.Name = StringTable.GetString2(-1716758404);
        this.lblRate.Size = new System.Drawing.Size(33, 13);
        this.lblRate.TabIndex = 60;
        this.lblRate.Text = StringTable.GetString2(-1716756981);
        // 
        // lblCurrency
        // 
        this.lblCurrency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCurrency.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCurrency.Location = new System.Drawing.Point(287, 81);
        this.lblCurrency.Name = StringTable.GetString2(-1716773543);
        this.lblCurrency.Size = new System.Drawing.Size(113, 13);
        this.lblCurrency.TabIndex = 59;
        this.lblCurrency.Text = StringTable.GetString2(-1716773554);
        // 
        // lblDate
        // 
        this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDate.Location = new System.Drawing.Point(67, 38);
        this.lblDate.Name = StringTable.GetString2(-1716758431);
        this.lblDate.Size = new System.Drawing.Size(76, 13);
        this.lblDate.TabIndex = 56;
        this.lblDate.Text = StringTable.GetString2(-1716758435);
        // 
        // lblNumber
        // 
        this.lblNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNumber.Location = new System.Drawing.Point(67, 14);
        this.lblNumber.Name = StringTable.GetString2(-1716773520);
        this.lblNumber.Size = new System.Drawing.Size(76, 13);
        this.lblNumber.TabIndex = 55;
        this.lblNumber.Text = StringTable.GetString2(-1716758451);
        // 
        // pnlInfo
        // 
        this.pnlInfo.Controls.Add(this.lblBranch);
        this.pnlInfo.Controls.Add(this.lblUser);
        this.pnlInfo.Controls.Add(this.lblTime);
        this.pnlInfo.Controls.Add(this.txtTime);
        this.pnlInfo.Controls.Add(this.txtUser);
        this.pnlInfo.Controls.Add(this.txtBranch);
        this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlInfo.Location = new System.Drawing.Point(653, 0);
        this.pnlInfo.Name = StringTable.GetString2(-1716754861);
        this.pnlInfo.Size = new System.Drawing.Size(135, 247);
        this.pnlInfo.TabIndex = 11;
        // 
        // lblBranch
        // 
        this.lblBranch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblBranch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBranch.Location = new System.Drawing.Point(11, 59);
        this.lblBranch.Name = StringTable.GetString2(-1716773465);
        this.lblBranch.Size = new System.Drawing.Size(47, 13);
        this.lblBranch.TabIndex = 69;
        this.lblBranch.Text = StringTable.GetString2(-1716758472);
        // 
        // lblUser
        // 
        this.lblUser.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblUser.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblUser.Location = new System.Drawing.Point(9, 35);
        this.lblUser.Name = StringTable.GetString2(-1716758486);
        this.lblUser.Size = new System.Drawing.Size(49, 13);
        this.lblUser.TabIndex = 61;
        this.lblUser.Text = StringTable.GetString2(-1716758523);
        // 
        // lblTime
        // 
        this.lblTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTime.Location = new System.Drawing.Point(9, 12);
        this.lblTime.Name = StringTable.GetString2(-1716758520);
        this.lblTime.Size = new System.Drawing.Size(49, 13);
        this.lblTime.TabIndex = 60;
        this.lblTime.Text = StringTable.GetString2(-1716757533);
        // 
        // DocumentEntryForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(788, 342);
        this.Controls.Add(this.pnlTop);
        this.Controls.Add(this.pnlBottom);
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1716757545);
        this.Text = StringTable.GetString2(-1716757562);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocumentEntryForm_FormClosing);
        this.Load += new System.EventHandler(this.DocumentEntryForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DocumentEntryForm_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.txtBranch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.memoNote.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbCurrency.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
        this.pnlButtons.ResumeLayout(false);
        this.pnlClose.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
        this.pnlBottom.ResumeLayout(false);
        this.pnlTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtSourceBalance.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTargetNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbTargetCurrency.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTargetRate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.slkTargetAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.slkSourceAccount.Properties)).EndInit();
        this.pnlInfo.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
