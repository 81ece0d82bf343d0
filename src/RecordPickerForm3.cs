/*
 * Shows the line items of one stored record in a read-only grid and lets the user pick one line,
 * then hands that line's key, its number and its outstanding amount back to the caller. The
 * constructor with arguments stores a record number and type, and OnFormLoad passes the number to
 * LoadRecord. LoadRecord queries the header through PostgresAccess, resets the form and fills the
 * header fields, then LoadItems rebuilds _itemTable, which the grid shows. The caller uses
 * ShowAndGetResult, which blocks on ShowDialog and returns _result: 1 after a successful pick,
 * read through the getters, and 2 after Close or a rejected pick. The tab control only changes
 * which columns of the same grid are visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using Npgsql;

public sealed class RecordPickerForm3 : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess _db;
    private LookupService _lookup;
    private LookupBinder _binder;
    private PriceCalculator2 _priceCalculator;
    private System.Data.DataTable _itemTable;
    private System.Data.DataTable _linkTable;
    private System.Data.DataTable _detailTable;
    /// <summary>
    /// Highest line number that LoadItems has found in the loaded rows. CreateItemTable resets it
    /// to 0.
    /// </summary>
    private int _maxLineNo;
    /// <summary>
    /// The four header amounts are read from the header row only for the first record type in
    /// LoadRecord. ResetForm sets them to 0.
    /// </summary>
    private decimal _headerAmount1;
    private decimal _headerAmount2;
    private decimal _headerAmount3;
    private decimal _headerAmount4;
    /// <summary>
    /// LoadRecord sets both of these fields from the same header value, so they start equal after a
    /// load.
    /// </summary>
    private decimal _deduction;
    private decimal _deductionCurrent;
    /// <summary>
    /// OnFormLoad and ApplyMode both branch on this value. LoadRecord moves it to Ubah after a
    /// header row has been read.
    /// </summary>
    private BeepPlayer.EditMode _mode;
    /// <summary>
    /// Set by OnSelectClick to the picked line's total minus its colRest value. The caller reads it
    /// through GetRemainingAmount.
    /// </summary>
    private decimal _remainingAmount;
    /// <summary>
    /// Starts at 0. OnSelectClick sets it to 1 on a pick and to 2 on a rejected pick, and
    /// OnCloseClick sets it to 2.
    /// </summary>
    private int _result;
    private string _recordNo = string.Empty;
    private string _recordType = string.Empty;
    private string _userId = string.Empty;
    private string _transactionId = string.Empty;
    private string _journalType = string.Empty;
    private string _shift = string.Empty;
    private RecordData _recordA = new RecordData();
    private RecordData _recordB = new RecordData();
    /// <summary>
    /// OnSelectClick fills these from the colKey field and the colNo field of the picked row. A
    /// caller can also set them through the setters.
    /// </summary>
    private string _resultKey = string.Empty;
    private string _resultName = string.Empty;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl gridItems;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
    private DevExpress.XtraEditors.DateEdit dateEntry;
    private DevExpress.XtraEditors.TextEdit txtNumber;
    private DevExpress.XtraGrid.Columns.GridColumn colDate;
    private DevExpress.XtraGrid.Columns.GridColumn colKey;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colOption;
    private DevExpress.XtraGrid.Columns.GridColumn colValue;
    private DevExpress.XtraGrid.Columns.GridColumn colAmountA;
    private DevExpress.XtraGrid.Columns.GridColumn colAmountB;
    private DevExpress.XtraGrid.Columns.GridColumn colNo;
    private DevExpress.XtraGrid.Columns.GridColumn colKind;
    private System.Windows.Forms.Timer timer;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTotal;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoValue;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoAmountA;
    private DevExpress.XtraGrid.Columns.GridColumn colPaid;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoPaid;
    private DevExpress.XtraGrid.Columns.GridColumn colRef;
    private DevExpress.XtraEditors.LookUpEdit lookupReference;
    private DevExpress.XtraGrid.Columns.GridColumn colNote;
    private System.Windows.Forms.Panel panelHeader;
    private DevExpress.XtraEditors.LabelControl lblNumber;
    private DevExpress.XtraEditors.LabelControl lblReference;
    private DevExpress.XtraEditors.LabelControl lblDate;
    private DevExpress.XtraGrid.Columns.GridColumn colAmountC;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoAmountC;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoOption;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoKey;
    private DevExpress.XtraEditors.LabelControl lblOperator;
    private DevExpress.XtraEditors.LookUpEdit lookupOperator;
    private System.Windows.Forms.Panel panelBody;
    private DevExpress.XtraGrid.Columns.GridColumn colDetailA;
    private DevExpress.XtraGrid.Columns.GridColumn colDetailB;
    private DevExpress.XtraGrid.Columns.GridColumn colDetailC;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoDetailA;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoDetailB;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoDetailC;
    private DevExpress.XtraGrid.Columns.GridColumn colCode;
    private System.Windows.Forms.Panel panelTabs;
    private DevExpress.XtraTab.XtraTabControl tabView;
    private DevExpress.XtraTab.XtraTabPage tabPageMain;
    private DevExpress.XtraTab.XtraTabPage tabPageDetail;
    private DevExpress.XtraEditors.PanelControl panelFooter;
    private System.Windows.Forms.Panel panelButtons;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraGrid.Columns.GridColumn colRest;
    private DevExpress.XtraEditors.SimpleButton btnSelect;

    #region Constructor, Destructor

    /// <summary>
    /// Builds the controls, opens in Buat mode and creates the data helpers on the current session.
    /// ApplyMode only clears read-only for Buat, and OnFormLoad returns at once in this mode, so no
    /// record is queried and no table is built.
    /// </summary>
    public RecordPickerForm3()
    {
        InitializeComponent();
        _mode = BeepPlayer.EditMode.Buat;
        _db = new PostgresAccess(SharedState.CurrentSession);
        _priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        _lookup = new LookupService(SharedState.CurrentSession);

        ApplyMode();
        _recordNo = string.Empty;
    }

    /// <summary>
    /// Opens in Lihat mode. ApplyMode does nothing for Lihat, so the controls keep their designer
    /// state until OnFormLoad runs. recordNo and recordType are stored after ApplyMode, and
    /// recordType later chooses which header and item queries run.
    /// </summary>
    public RecordPickerForm3(string recordNo, string recordType)
    {
        InitializeComponent();
        _mode = BeepPlayer.EditMode.Lihat;
        _db = new PostgresAccess(SharedState.CurrentSession);
        _priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        _lookup = new LookupService(SharedState.CurrentSession);

        ApplyMode();

        _recordNo = recordNo;
        _recordType = recordType;
    }

    /// <summary>
    /// Runs when the form is first shown, after either constructor has set _mode. In Lihat it sets
    /// the two lookups to not read-only and enables the grid before loading. The lookups still
    /// carry Enabled = false from InitializeComponent.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        if (_mode == BeepPlayer.EditMode.Buat)
            return;

        if (_mode == BeepPlayer.EditMode.Lihat)
        {
            SetReadOnly(false);
            LoadRecord(_recordNo);
        }
    }

    public void SetResultKey(string value)
    {
        _resultKey = value;
    }

    public string GetResultKey()
    {
        return _resultKey;
    }

    public void SetResultName(string value)
    {
        _resultName = value;
    }

    public string GetResultName()
    {
        return _resultName;
    }

    public decimal GetRemainingAmount()
    {
        return _remainingAmount;
    }

    /// <summary>
    /// Blocks on the modal ShowDialog and then returns _result as left by OnSelectClick or
    /// OnCloseClick. Closing through the window frame keeps whatever _result already held, which is
    /// 0 on a fresh form.
    /// </summary>
    public int ShowAndGetResult()
    {
        this.ShowDialog();
        return _result;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region User Function

    /// <summary>
    /// Replaces _itemTable with a new empty table of 19 columns. Columns added without a type hold
    /// strings; the others hold decimals. LoadItems writes into these columns by name, and the grid
    /// columns bind to them by FieldName. Any name used there must exist here, or the DataRow
    /// indexer throws.
    /// </summary>
    private void CreateItemTable()
    {
        _itemTable = null;
        _itemTable = new DataTable(StringTable.GetString2(-1716737363));
        _itemTable.Columns.Add(StringTable.GetString2(-1716777419));
        _itemTable.Columns.Add(StringTable.GetString2(-1716737392));
        _itemTable.Columns.Add(StringTable.GetString2(-1716606064));
        _itemTable.Columns.Add(StringTable.GetString2(-1716776633));
        _itemTable.Columns.Add(StringTable.GetString2(-1716760493));
        _itemTable.Columns.Add(StringTable.GetString2(-1716729436));
        _itemTable.Columns.Add(StringTable.GetString2(-1716748054));
        _itemTable.Columns.Add(StringTable.GetString2(-1717063421), typeof(decimal));
        _itemTable.Columns.Add(StringTable.GetString2(-1717063436), typeof(decimal));
        _itemTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        _itemTable.Columns.Add(StringTable.GetString2(-1716729448));
        _itemTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        _itemTable.Columns.Add(StringTable.GetString2(-1716684197), typeof(decimal));
        _itemTable.Columns.Add(StringTable.GetString2(-1716697675), typeof(decimal));
        _itemTable.Columns.Add(StringTable.GetString2(-1716697740), typeof(decimal));
        _itemTable.Columns.Add(StringTable.GetString2(-1716697805), typeof(decimal));
        _itemTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
        _itemTable.Columns.Add(StringTable.GetString2(-1716697616), typeof(decimal));
        _itemTable.Columns.Add(StringTable.GetString2(-1717063451));

        _maxLineNo = 0;
    }

    /// <summary>
    /// Builds a five-column string table that reuses several column names from the item table. The
    /// grid does not show this table.
    /// </summary>
    private void CreateLinkTable()
    {
        _linkTable = null;
        _linkTable = new DataTable(StringTable.GetString2(-1716596438));
        _linkTable.Columns.Add(StringTable.GetString2(-1716777419));
        _linkTable.Columns.Add(StringTable.GetString2(-1717118314));
        _linkTable.Columns.Add(StringTable.GetString2(-1716737392));
        _linkTable.Columns.Add(StringTable.GetString2(-1716729436));
        _linkTable.Columns.Add(StringTable.GetString2(-1717147871));
    }

    /// <summary>
    /// Builds a 14-column table that reuses the item table's names for most of its columns.
    /// </summary>
    private void CreateDetailTable()
    {
        _detailTable = null;
        _detailTable = new DataTable(StringTable.GetString2(-1717565918));
        _detailTable.Columns.Add(StringTable.GetString2(-1716777419));
        _detailTable.Columns.Add(StringTable.GetString2(-1717117305));
        _detailTable.Columns.Add(StringTable.GetString2(-1716606064));
        _detailTable.Columns.Add(StringTable.GetString2(-1716776633));
        _detailTable.Columns.Add(StringTable.GetString2(-1716737392));
        _detailTable.Columns.Add(StringTable.GetString2(-1716729436));
        _detailTable.Columns.Add(StringTable.GetString2(-1716603617));
        _detailTable.Columns.Add(StringTable.GetString2(-1716748054));
        _detailTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        _detailTable.Columns.Add(StringTable.GetString2(-1716729448));
        _detailTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        _detailTable.Columns.Add(StringTable.GetString2(-1717565932), typeof(decimal));
        _detailTable.Columns.Add(StringTable.GetString2(-1717565948));
        _detailTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
    }

    /// <summary>
    /// Batal clears the form, locks the lookups and grid, and sets a status text. Buat unlocks
    /// them. Lihat and Ubah change nothing, so switching to Ubah in LoadRecord keeps the current
    /// control state.
    /// </summary>
    private void ApplyMode()
    {
        switch (_mode)
        {
            case BeepPlayer.EditMode.Batal:
                ResetForm();
                SetReadOnly(true);

                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
            case BeepPlayer.EditMode.Buat:
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.Lihat:
                break;
            case BeepPlayer.EditMode.Ubah:
                break;
        }
    }

    /// <summary>
    /// Returns the form to an empty state: a new binder, cleared header controls and cached header
    /// values, reloaded lookup lists, and rebuilt tables. The grid is unbound first and rebound
    /// near the end. Because CreateItemTable swaps in a new DataTable object, skipping the rebind
    /// would leave the grid showing the old rows.
    /// </summary>
    private void ResetForm()
    {
        //refreshing variabel
        _binder = new LookupBinder();
        txtNumber.Text = string.Empty;
        dateEntry.EditValue = DateTime.Now;
        lookupReference.EditValue = string.Empty;
        gridItems.DataSource = null;

        _userId = string.Empty;
        _transactionId = string.Empty;
        _journalType = string.Empty;
        _shift = string.Empty;
        _headerAmount1 = 0;
        _headerAmount2 = 0;
        _headerAmount3 = 0;
        _headerAmount4 = 0;
        _deduction = 0;
        _deductionCurrent = 0;


        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
        _lookup.LoadLookupByCode(lookupReference, StringTable.GetString2(-1716759487));
        _lookup.LoadLookupByCode(lookupOperator, StringTable.GetString2(-1716535514));
        CreateItemTable();
        CreateLinkTable();
        CreateDetailTable();

        BeepPlayer.ApplyStyle(repoPaid);
        BeepPlayer.ApplyStyle(repoValue);
        BeepPlayer.ApplyStyle(repoTotal);
        BeepPlayer.ApplyStyle(repoAmountA);
        BeepPlayer.ApplyStyle(repoDetailA);
        BeepPlayer.ApplyStyle(repoDetailB);
        BeepPlayer.ApplyStyle(repoDetailC);
        BeepPlayer.ApplyStyle(repoAmountC);
        BeepPlayer.ApplyStyle(colPaid);
        BeepPlayer.ApplyStyle(colTotal);
        BeepPlayer.ApplyStyle(colValue);
        BeepPlayer.ApplyStyle(colAmountA);
        BeepPlayer.ApplyStyle(colDetailA);
        BeepPlayer.ApplyStyle(colDetailB);
        BeepPlayer.ApplyStyle(colDetailC);
        BeepPlayer.ApplyStyle(colAmountB);
        BeepPlayer.ApplyStyle(colAmountC);
        BeepPlayer.ApplyStyle(colRest);

        if (_mode == BeepPlayer.EditMode.Buat)
            BeepPlayer.ApplyStyle(dateEntry);
        else
            BeepPlayer.ApplyStyle(dateEntry);

        gridItems.DataSource = _itemTable;

        // Whether colAmountC is shown depends on a setting flag, and ArrangeColumns does not
        // change it when the tab switches.
        colAmountC.Visible = Settings2.ailv;
    }

    /// <summary>
    /// The argument means read-only. True locks both lookups and disables the whole grid; false
    /// does the reverse.
    /// </summary>
    private void SetReadOnly(bool enable)
    {
        lookupReference.Properties.ReadOnly = enable;
        lookupOperator.Properties.ReadOnly = enable;
        gridItems.Enabled = !enable;
    }

    /// <summary>
    /// Each of the five columns is focusable when its own setting flag is true, whatever the
    /// argument. Otherwise it follows the argument. For example, with the flag for colTotal off and
    /// enable false, colTotal cannot take focus.
    /// </summary>
    private void SetColumnFocus(bool enable)
    {
        if (Settings2.ailo == true)
            colTotal.OptionsColumn.AllowFocus = true;
        else
            colTotal.OptionsColumn.AllowFocus = enable;

        if (Settings2.ailp == true)
            colOption.OptionsColumn.AllowFocus = true;
        else
            colOption.OptionsColumn.AllowFocus = enable;

        if (Settings2.ShowGrid == true)
            colValue.OptionsColumn.AllowFocus = true;
        else
            colValue.OptionsColumn.AllowFocus = enable;

        if (Settings2.ailr == true)
            colAmountA.OptionsColumn.AllowFocus = true;
        else
            colAmountA.OptionsColumn.AllowFocus = enable;

        if (Settings2.ails == true)
            colAmountC.OptionsColumn.AllowFocus = true;
        else
            colAmountC.OptionsColumn.AllowFocus = enable;
    }

    /// <summary>
    /// Both tabs show the same grid and table and only swap columns. Setting VisibleIndex to -1
    /// hides a column in the grid view. On the detail tab colAmountA moves from index 7 to 3, so it
    /// sits directly after the description. colRest and colAmountC are not touched here.
    /// </summary>
    private void ArrangeColumns()
    {
        if (tabView.SelectedTabPage == tabPageMain)
        {
            colPaid.Visible = true;
            colTotal.Visible = true;
            colValue.Visible = true;
            colOption.Visible = true;
            colAmountB.Visible = true;
            colDetailA.Visible = false;
            colDetailB.Visible = false;
            colDetailC.Visible = false;

            colDate.VisibleIndex = 0;
            colKey.VisibleIndex = 1;
            colDescription.VisibleIndex = 2;

            colPaid.VisibleIndex = 3;
            colTotal.VisibleIndex = 4;
            colOption.VisibleIndex = 5;
            colValue.VisibleIndex = 6;
            colAmountA.VisibleIndex = 7;
            colAmountB.VisibleIndex = 8;

            colDetailA.VisibleIndex = -1;
            colDetailB.VisibleIndex = -1;
            colDetailC.VisibleIndex = -1;
        }
        else if (tabView.SelectedTabPage == tabPageDetail)
        {
            colPaid.Visible = false;
            colTotal.Visible = false;
            colValue.Visible = false;
            colOption.Visible = false;
            colAmountB.Visible = false;
            colDetailA.Visible = true;
            colDetailB.Visible = true;
            colDetailC.Visible = true;

            colDate.VisibleIndex = 0;
            colKey.VisibleIndex = 1;
            colDescription.VisibleIndex = 2;
            colAmountA.VisibleIndex = 3;

            colDetailA.VisibleIndex = 4;
            colDetailB.VisibleIndex = 5;
            colDetailC.VisibleIndex = 6;

            colPaid.VisibleIndex = -1;
            colTotal.VisibleIndex = -1;
            colOption.VisibleIndex = -1;
            colValue.VisibleIndex = -1;
            colAmountB.VisibleIndex = -1;
        }
    }

    /// <summary>
    /// Only a form in Ubah returns to Lihat. Any other mode is left as it is.
    /// </summary>
    private void ReturnToViewMode()
    {
        if (_mode == BeepPlayer.EditMode.Ubah)
        {
            _mode = BeepPlayer.EditMode.Lihat;
            ApplyMode();
        }
    }

    /// <summary>
    /// Finds open forms by their Name property and calls RefreshData on each match. A form whose
    /// Name matches must be a MainForm4, or the cast throws InvalidCastException.
    /// </summary>
    private void RefreshMainForm()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form _frmx = Application.OpenForms[i];

            if (_frmx.Name.Equals(StringTable.GetString2(-1717567103)))
            {
                ((MainForm4)_frmx).RefreshData();
            }
        }
    }

    private void UpdateColumnState()
    {
    }

    #endregion

    #region Selection Event

    /// <summary>
    /// The query text depends on _recordType; for a type that matches neither branch, the text
    /// stays empty. A Fill result above zero returns at once, before ResetForm, so the form keeps
    /// its previous contents. Otherwise the form is reset even when no rows come back. Only the
    /// first returned row is read. The mode becomes Ubah only when that row exists.
    /// </summary>
    private void LoadRecord(string rsvn_no)
    {
        System.Data.DataTable _dt;
        string _stQuery = string.Empty;
        if (_recordType.Equals(StringTable.GetString2(-1716777999)))
            _stQuery = StringTable.GetString2(-1717565045);
        else if (_recordType.Equals(StringTable.GetString2(-1716780405)))
            _stQuery = StringTable.GetString2(-1717060980);

        _db.Prepare(_stQuery);
        _db.AddParameter(StringTable.GetString2(-1716759929), rsvn_no);

        _dt = null;
        if (_db.Fill(StringTable.GetString2(-1716779134), ref _dt, true) > 0) return;

        ResetForm();

        if (_dt != null)
        {
            if (_dt.Rows.Count > 0)
            {
                txtNumber.EditValue = BeepPlayer.ToText(_dt.Rows[0][StringTable.GetString2(-1716777434)]);
                dateEntry.EditValue = BeepPlayer.ToDateValue(_dt.Rows[0][StringTable.GetString2(-1716756087)]);
                lookupReference.EditValue = BeepPlayer.ToText(_dt.Rows[0][StringTable.GetString2(-1716760423)]);
                // The operator, ids, shift and the four header amounts exist only for the first
                // record type. For the other type they stay as ResetForm left them.
                if (_recordType.Equals(StringTable.GetString2(-1716777999)))
                {
                    lookupOperator.EditValue = BeepPlayer.ToText(_dt.Rows[0][StringTable.GetString2(-1717054115)]);

                    _userId = BeepPlayer.ToText(_dt.Rows[0][StringTable.GetString2(-1717054115)]);
                    _transactionId = BeepPlayer.ToText(_dt.Rows[0][StringTable.GetString2(-1717567434)]);
                    _journalType = BeepPlayer.ToText(_dt.Rows[0][StringTable.GetString2(-1717567451)]);
                    _shift = BeepPlayer.ToText(_dt.Rows[0][StringTable.GetString2(-1717567468)]);

                    _headerAmount1 = BeepPlayer.ToDecimal(_dt.Rows[0][StringTable.GetString2(-1717566712)]);
                    _headerAmount2 = BeepPlayer.ToDecimal(_dt.Rows[0][StringTable.GetString2(-1717566726)]);
                    _headerAmount3 = BeepPlayer.ToDecimal(_dt.Rows[0][StringTable.GetString2(-1717566740)]);
                    _headerAmount4 = BeepPlayer.ToDecimal(_dt.Rows[0][StringTable.GetString2(-1717566754)]);
                }

                _deduction = BeepPlayer.ToDecimal(_dt.Rows[0][StringTable.GetString2(-1717143864)]);
                _deductionCurrent = _deduction;

                // Items load after the header values are in place. LoadItems rebuilds _itemTable
                // again and resets _maxLineNo before filling it.
                LoadItems(rsvn_no);
                _mode = BeepPlayer.EditMode.Ubah;//alihkan ke mode modify
                ApplyMode();
                OnSelectionChanged(null, null);
            }
        }
    }

    /// <summary>
    /// Uses the same parameter name as LoadRecord with a query chosen by _recordType. A Fill result
    /// above zero returns before the table is rebuilt, so the grid keeps the rows it already had.
    /// </summary>
    private void LoadItems(string rsvn_no)
    {
        System.Data.DataTable _dt;
        int b;
        DataRow row;

        int x = 0;
        string stq = string.Empty;

        if (_recordType.Equals(StringTable.GetString2(-1716777999)))
            stq = StringTable.GetString2(-1717442484);
        else if (_recordType.Equals(StringTable.GetString2(-1716780405)))
            stq = StringTable.GetString2(-1717441701);

        _db.Prepare(stq);
        _db.AddParameter(StringTable.GetString2(-1716759929), rsvn_no);

        _dt = null;
        if (_db.Fill(StringTable.GetString2(-1716779134), ref _dt, true) > 0) return;

        CreateItemTable();

        if (_dt != null)
        {
            for (b = 0; b < _dt.Rows.Count; b++)
            {
                row = _itemTable.NewRow();
                // The line number is taken from the row's text and kept in x so that _maxLineNo
                // tracks the largest one. For example, rows yielding 3, 7 and 5 leave _maxLineNo
                // at 7. A conversion failure throws out of the loop and stops the load.
                x = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(_dt.Rows[b][StringTable.GetString2(-1716777419)])));
                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(_dt.Rows[b][StringTable.GetString2(-1716777419)]);
                // Every loaded row gets the same fixed text in this column rather than a value
                // from the query.
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(_dt.Rows[b][StringTable.GetString2(-1716606064)]);
                row[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(_dt.Rows[b][StringTable.GetString2(-1716776633)]);
                row[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(_dt.Rows[b][StringTable.GetString2(-1716760493)]);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(_dt.Rows[b][StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(_dt.Rows[b][StringTable.GetString2(-1716748054)]);
                row[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(_dt.Rows[b][StringTable.GetString2(-1716760397)]);
                row[StringTable.GetString2(-1717063436)] = BeepPlayer.ToDecimal(_dt.Rows[b][StringTable.GetString2(-1717063436)]);
                row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(_dt.Rows[b][StringTable.GetString2(-1716729448)]);
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(_dt.Rows[b][StringTable.GetString2(-1716729579)]);
                row[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(_dt.Rows[b][StringTable.GetString2(-1716684197)]);
                // The three detail columns shown on the detail tab are filled only for the first
                // record type. For the other type they stay DBNull.
                if (_recordType.Equals(StringTable.GetString2(-1716777999)))
                {
                    row[StringTable.GetString2(-1716697675)] = BeepPlayer.ToDecimal(_dt.Rows[b][StringTable.GetString2(-1716697675)]);
                    row[StringTable.GetString2(-1716697740)] = BeepPlayer.ToDecimal(_dt.Rows[b][StringTable.GetString2(-1716697740)]);
                    row[StringTable.GetString2(-1716697805)] = BeepPlayer.ToDecimal(_dt.Rows[b][StringTable.GetString2(-1716697805)]);
                }
                row[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(_dt.Rows[b][StringTable.GetString2(-1716738430)]);
                row[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(_dt.Rows[b][StringTable.GetString2(-1716738430)]);
                row[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(_dt.Rows[b][StringTable.GetString2(-1716697616)]);
                row[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(_dt.Rows[b][StringTable.GetString2(-1717063451)]);
                _itemTable.Rows.Add(row);

                if (x > _maxLineNo) _maxLineNo = x;
            }
        }

        // The grid is rebound because CreateItemTable replaced the table object it was showing.
        gridItems.DataSource = _itemTable;
        UpdateColumnState();
        _dt = null;
    }

    private void OnSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
    }

    #endregion

    #region Keyboard Event

    private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
    }

    private void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
    }

    private void OnCellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
    }

    private void OnValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
    }

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
    /// control does.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        bool handled = true;
        HandleKey(e.KeyCode, e.Control, ref handled);
        if (handled == false) e.Handled = handled;
    }

    private void HandleKey(Keys keyData, bool control, ref bool handled)
    {
    }

    /// <summary>
    /// Keys such as Enter, Escape, Tab or letters all reach OnSelectClick, so pressing any of them
    /// in the grid can close the dialog with a pick.
    /// </summary>
    private void OnGridKeyDown(object sender, KeyEventArgs e)
    {
        // Every key except Delete and the navigation keys attempts a selection.
        if (e.KeyCode != Keys.Delete && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down
            && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right
            && e.KeyCode != Keys.PageUp && e.KeyCode != Keys.PageDown
            && e.KeyCode != Keys.Home && e.KeyCode != Keys.End) OnSelectClick(null, null);
    }

    /// <summary>
    /// Reorders the grid columns each time the tab changes. The form's initial column layout comes
    /// from InitializeComponent, not from ArrangeColumns.
    /// </summary>
    private void OnTabChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
        ArrangeColumns();
    }

    private void OnAddItem(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Turns off the grid's built-in context menus for every grid area.
    /// </summary>
    private void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void OnFormResize(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Only the first selected row is used; MultiSelect is on, but other selected rows are ignored.
    /// All reads happen inside the try block. Any exception, such as no selected row, a null cell
    /// or a non-decimal value, stops the reads at that point. Values read before it are kept and
    /// the rest stay empty or 0. With no row selected, _stItems stays empty, so the message box
    /// runs and nothing is picked.
    /// </summary>
    private void OnSelectClick(object sender, EventArgs e)
    {
        int _row = -1;
        string _stItems = string.Empty; string _rsvn_no = string.Empty; decimal _total; decimal _rest_amt;
        _total = 0; _rest_amt = 0;

        try
        {
            _row = gridViewItems.GetSelectedRows()[0];

            _stItems = gridViewItems.GetRowCellValue(_row, StringTable.GetString2(-1716729436)).ToString();
            _rsvn_no = gridViewItems.GetRowCellValue(_row, StringTable.GetString2(-1716777419)).ToString();
            gridViewItems.GetRowCellValue(_row, StringTable.GetString2(-1716729448)).ToString();
            gridViewItems.GetRowCellValue(_row, StringTable.GetString2(-1716606064)).ToString();
            _total = (decimal)gridViewItems.GetRowCellValue(_row, StringTable.GetString2(-1716760397));
            _rest_amt = (decimal)gridViewItems.GetRowCellValue(_row, StringTable.GetString2(-1717063436));
        }
        catch (Exception) { }

        if (_stItems.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)), AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // A line can be picked only while its colRest value is below its total. For example, total
        // 500 and colRest 200 give _remainingAmount 300, _result 1, and the dialog closes. With
        // colRest at 500 the message shows, _result becomes 2, and the dialog stays open for
        // another choice.
        if (_rest_amt < _total)
        {
            _remainingAmount = _total - _rest_amt;
            _resultName = _rsvn_no;
            _resultKey = _stItems;

            _result = 1;
            this.Close();
        }
        else
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717441942), _stItems), AppInfo.ApplicationName,
            MessageBoxButtons.OK, MessageBoxIcon.Information);
            _result = 2;
        }
    }

    /// <summary>
    /// Sets the result before closing, so ShowAndGetResult returns 2 once ShowDialog ends.
    /// </summary>
    private void OnCloseClick(object sender, EventArgs e)
    {
        _result = 2;
        this.Close();
    }

    /// <summary>
    /// A double-click goes through the same checks as the Select button.
    /// </summary>
    private void OnGridDoubleClick(object sender, EventArgs e)
    {
        OnSelectClick(null, null);
    }

    #endregion

    /// <summary>
    /// Designer layout. Every grid column has AllowEdit false, so the grid is view-only. The view
    /// allows multiple selection, and KeyPreview sends keys to OnFormKeyDown first. The grid's
    /// KeyDown, DoubleClick and SelectionChanged events, the tab change, both buttons and Load are
    /// wired here. Each column's FieldName must match a column name created in CreateItemTable and
    /// read in OnSelectClick, or the cells come up empty.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.lookupReference = new DevExpress.XtraEditors.LookUpEdit();
        this.dateEntry = new DevExpress.XtraEditors.DateEdit();
        this.txtNumber = new DevExpress.XtraEditors.TextEdit();
        this.gridItems = new DevExpress.XtraGrid.GridControl();
        this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colNo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colKind = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRef = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colKey = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoKey = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPaid = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoPaid = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoTotal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colRest = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOption = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoOption = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colAmountA = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoAmountA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colAmountB = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAmountC = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoAmountC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDetailA = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoDetailA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colDetailB = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoDetailB = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colDetailC = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repoDetailC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.timer = new System.Windows.Forms.Timer(this.components);
        this.panelHeader = new System.Windows.Forms.Panel();
        this.lblOperator = new DevExpress.XtraEditors.LabelControl();
        this.lookupOperator = new DevExpress.XtraEditors.LookUpEdit();
        this.lblReference = new DevExpress.XtraEditors.LabelControl();
        this.lblDate = new DevExpress.XtraEditors.LabelControl();
        this.lblNumber = new DevExpress.XtraEditors.LabelControl();
        this.panelBody = new System.Windows.Forms.Panel();
        this.panelTabs = new System.Windows.Forms.Panel();
        this.tabView = new DevExpress.XtraTab.XtraTabControl();
        this.tabPageMain = new DevExpress.XtraTab.XtraTabPage();
        this.tabPageDetail = new DevExpress.XtraTab.XtraTabPage();
        this.panelFooter = new DevExpress.XtraEditors.PanelControl();
        this.panelButtons = new System.Windows.Forms.Panel();
        this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.lookupReference.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEntry.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEntry.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoKey)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoPaid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoTotal)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoOption)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoValue)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoAmountA)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoAmountC)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoDetailA)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoDetailB)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoDetailC)).BeginInit();
        this.panelHeader.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).BeginInit();
        this.panelBody.SuspendLayout();
        this.panelTabs.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tabView)).BeginInit();
        this.tabView.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
        this.panelFooter.SuspendLayout();
        this.panelButtons.SuspendLayout();
        this.SuspendLayout();
        // 
        // lookupReference
        // 
        this.lookupReference.Enabled = false;
        this.lookupReference.Location = new System.Drawing.Point(299, 9);
        this.lookupReference.Name = StringTable.GetString2(-1716758301);
        this.lookupReference.Properties.Appearance.BackColor = System.Drawing.Color.White;
        this.lookupReference.Properties.Appearance.Options.UseBackColor = true;
        this.lookupReference.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupReference.Properties.NullText = string.Empty;
        this.lookupReference.Size = new System.Drawing.Size(129, 20);
        this.lookupReference.TabIndex = 3;
        // 
        // dateEntry
        // 
        this.dateEntry.EditValue = null;
        this.dateEntry.Enabled = false;
        this.dateEntry.Location = new System.Drawing.Point(82, 32);
        this.dateEntry.Name = StringTable.GetString2(-1716756751);
        this.dateEntry.Properties.Appearance.BackColor = System.Drawing.Color.White;
        this.dateEntry.Properties.Appearance.Options.UseBackColor = true;
        this.dateEntry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEntry.Properties.ValidateOnEnterKey = true;
        this.dateEntry.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEntry.Size = new System.Drawing.Size(129, 20);
        this.dateEntry.TabIndex = 2;
        // 
        // txtNumber
        // 
        this.txtNumber.Enabled = false;
        this.txtNumber.Location = new System.Drawing.Point(82, 9);
        this.txtNumber.Name = StringTable.GetString2(-1716756767);
        this.txtNumber.Properties.Appearance.BackColor = System.Drawing.Color.White;
        this.txtNumber.Properties.Appearance.Options.UseBackColor = true;
        this.txtNumber.Properties.MaxLength = 46;
        this.txtNumber.Properties.ValidateOnEnterKey = true;
        this.txtNumber.Size = new System.Drawing.Size(129, 20);
        this.txtNumber.TabIndex = 0;
        // 
        // gridItems
        // 
        this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridItems.Location = new System.Drawing.Point(0, 0);
        this.gridItems.MainView = this.gridViewItems;
        this.gridItems.Name = StringTable.GetString2(-1716756042);
        this.gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoTotal,
            this.repoValue,
            this.repoAmountA,
            this.repoPaid,
            this.repoAmountC,
            this.repoOption,
            this.repoKey,
            this.repoDetailA,
            this.repoDetailB,
            this.repoDetailC});
        this.gridItems.Size = new System.Drawing.Size(734, 286);
        this.gridItems.TabIndex = 1;
        this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
        this.gridItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
        // 
        // gridViewItems
        // 
        this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNo,
            this.colKind,
            this.colCode,
            this.colRef,
            this.colDate,
            this.colKey,
            this.colDescription,
            this.colPaid,
            this.colTotal,
            this.colRest,
            this.colOption,
            this.colValue,
            this.colAmountA,
            this.colAmountB,
            this.colAmountC,
            this.colNote,
            this.colDetailA,
            this.colDetailB,
            this.colDetailC});
        this.gridViewItems.GridControl = this.gridItems;
        this.gridViewItems.Name = StringTable.GetString2(-1716756039);
        this.gridViewItems.OptionsNavigation.AutoMoveRowFocus = false;
        this.gridViewItems.OptionsNavigation.UseTabKey = false;
        this.gridViewItems.OptionsSelection.MultiSelect = true;
        this.gridViewItems.OptionsView.ShowGroupPanel = false;
        this.gridViewItems.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
        this.gridViewItems.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnSelectionChanged);
        this.gridViewItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
        this.gridViewItems.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanging);
        this.gridViewItems.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
        this.gridViewItems.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
        this.gridViewItems.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.OnValidatingEditor);
        // 
        // colNo
        // 
        this.colNo.Caption = StringTable.GetString2(-1716734353);
        this.colNo.FieldName = StringTable.GetString2(-1716777419);
        this.colNo.Name = StringTable.GetString2(-1716734369);
        this.colNo.OptionsColumn.AllowEdit = false;
        this.colNo.Width = 32;
        // 
        // colKind
        // 
        this.colKind.Caption = StringTable.GetString2(-1716734387);
        this.colKind.FieldName = StringTable.GetString2(-1716737392);
        this.colKind.Name = StringTable.GetString2(-1716734402);
        this.colKind.OptionsColumn.AllowEdit = false;
        this.colKind.Width = 30;
        // 
        // colCode
        // 
        this.colCode.Caption = StringTable.GetString2(-1716776633);
        this.colCode.FieldName = StringTable.GetString2(-1716776633);
        this.colCode.Name = StringTable.GetString2(-1717071943);
        this.colCode.OptionsColumn.AllowEdit = false;
        // 
        // colRef
        // 
        this.colRef.Caption = StringTable.GetString2(-1716606064);
        this.colRef.FieldName = StringTable.GetString2(-1716606064);
        this.colRef.Name = StringTable.GetString2(-1717071927);
        this.colRef.OptionsColumn.AllowEdit = false;
        // 
        // colDate
        // 
        this.colDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDate.Caption = StringTable.GetString2(-1716734418);
        this.colDate.FieldName = StringTable.GetString2(-1716760493);
        this.colDate.Name = StringTable.GetString2(-1716734443);
        this.colDate.OptionsColumn.AllowEdit = false;
        this.colDate.OptionsColumn.AllowFocus = false;
        this.colDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDate.OptionsColumn.ReadOnly = true;
        this.colDate.OptionsFilter.AllowAutoFilter = false;
        this.colDate.OptionsFilter.AllowFilter = false;
        this.colDate.Visible = true;
        this.colDate.VisibleIndex = 0;
        this.colDate.Width = 28;
        // 
        // colKey
        // 
        this.colKey.AppearanceHeader.Options.UseTextOptions = true;
        this.colKey.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colKey.Caption = StringTable.GetString2(-1716705050);
        this.colKey.ColumnEdit = this.repoKey;
        this.colKey.FieldName = StringTable.GetString2(-1716729436);
        this.colKey.Name = StringTable.GetString2(-1716705066);
        this.colKey.OptionsColumn.AllowEdit = false;
        this.colKey.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colKey.OptionsColumn.ReadOnly = true;
        this.colKey.OptionsFilter.AllowAutoFilter = false;
        this.colKey.OptionsFilter.AllowFilter = false;
        this.colKey.Visible = true;
        this.colKey.VisibleIndex = 1;
        this.colKey.Width = 67;
        // 
        // repoKey
        // 
        this.repoKey.AutoHeight = false;
        this.repoKey.Name = StringTable.GetString2(-1716684125);
        // 
        // colDescription
        // 
        this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
        this.colDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDescription.Caption = StringTable.GetString2(-1716756119);
        this.colDescription.FieldName = StringTable.GetString2(-1716748054);
        this.colDescription.Name = StringTable.GetString2(-1716732888);
        this.colDescription.OptionsColumn.AllowEdit = false;
        this.colDescription.OptionsColumn.AllowFocus = false;
        this.colDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDescription.OptionsColumn.ReadOnly = true;
        this.colDescription.OptionsFilter.AllowAutoFilter = false;
        this.colDescription.OptionsFilter.AllowFilter = false;
        this.colDescription.Visible = true;
        this.colDescription.VisibleIndex = 2;
        this.colDescription.Width = 188;
        // 
        // colPaid
        // 
        this.colPaid.AppearanceHeader.Options.UseTextOptions = true;
        this.colPaid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPaid.Caption = StringTable.GetString2(-1717063562);
        this.colPaid.ColumnEdit = this.repoPaid;
        this.colPaid.FieldName = StringTable.GetString2(-1717063421);
        this.colPaid.Name = StringTable.GetString2(-1717071957);
        this.colPaid.OptionsColumn.AllowEdit = false;
        this.colPaid.OptionsColumn.AllowFocus = false;
        this.colPaid.OptionsColumn.ReadOnly = true;
        this.colPaid.OptionsFilter.AllowAutoFilter = false;
        this.colPaid.OptionsFilter.AllowFilter = false;
        this.colPaid.Width = 38;
        // 
        // repoPaid
        // 
        this.repoPaid.Appearance.Options.UseTextOptions = true;
        this.repoPaid.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.repoPaid.AutoHeight = false;
        this.repoPaid.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.repoPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repoPaid.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repoPaid.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repoPaid.Name = StringTable.GetString2(-1716697842);
        // 
        // colTotal
        // 
        this.colTotal.AppearanceHeader.Options.UseTextOptions = true;
        this.colTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTotal.Caption = StringTable.GetString2(-1716760397);
        this.colTotal.ColumnEdit = this.repoTotal;
        this.colTotal.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colTotal.FieldName = StringTable.GetString2(-1716760397);
        this.colTotal.Name = StringTable.GetString2(-1716705109);
        this.colTotal.OptionsColumn.AllowEdit = false;
        this.colTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colTotal.OptionsFilter.AllowAutoFilter = false;
        this.colTotal.OptionsFilter.AllowFilter = false;
        this.colTotal.Visible = true;
        this.colTotal.VisibleIndex = 3;
        this.colTotal.Width = 50;
        // 
        // repoTotal
        // 
        this.repoTotal.AutoHeight = false;
        this.repoTotal.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repoTotal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repoTotal.Name = StringTable.GetString2(-1716684143);
        // 
        // colRest
        // 
        this.colRest.AppearanceHeader.Options.UseTextOptions = true;
        this.colRest.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.colRest.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.colRest.Caption = StringTable.GetString2(-1716553745);
        this.colRest.FieldName = StringTable.GetString2(-1717063436);
        this.colRest.Name = StringTable.GetString2(-1716868170);
        this.colRest.OptionsColumn.AllowEdit = false;
        this.colRest.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colRest.OptionsFilter.AllowAutoFilter = false;
        this.colRest.OptionsFilter.AllowFilter = false;
        this.colRest.Width = 50;
        // 
        // colOption
        // 
        this.colOption.AppearanceHeader.Options.UseTextOptions = true;
        this.colOption.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colOption.Caption = StringTable.GetString2(-1716729448);
        this.colOption.ColumnEdit = this.repoOption;
        this.colOption.FieldName = StringTable.GetString2(-1716729448);
        this.colOption.Name = StringTable.GetString2(-1716705138);
        this.colOption.OptionsColumn.AllowEdit = false;
        this.colOption.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colOption.OptionsFilter.AllowAutoFilter = false;
        this.colOption.OptionsFilter.AllowFilter = false;
        this.colOption.Visible = true;
        this.colOption.VisibleIndex = 4;
        this.colOption.Width = 51;
        // 
        // repoOption
        // 
        this.repoOption.AutoHeight = false;
        this.repoOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repoOption.Name = StringTable.GetString2(-1716684146);
        // 
        // colValue
        // 
        this.colValue.AppearanceHeader.Options.UseTextOptions = true;
        this.colValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colValue.Caption = StringTable.GetString2(-1716729579);
        this.colValue.ColumnEdit = this.repoValue;
        this.colValue.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colValue.FieldName = StringTable.GetString2(-1716729579);
        this.colValue.Name = StringTable.GetString2(-1716705157);
        this.colValue.OptionsColumn.AllowEdit = false;
        this.colValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colValue.OptionsFilter.AllowAutoFilter = false;
        this.colValue.OptionsFilter.AllowFilter = false;
        this.colValue.Visible = true;
        this.colValue.VisibleIndex = 5;
        this.colValue.Width = 87;
        // 
        // repoValue
        // 
        this.repoValue.AutoHeight = false;
        this.repoValue.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repoValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repoValue.Name = StringTable.GetString2(-1716684162);
        // 
        // colAmountA
        // 
        this.colAmountA.AppearanceHeader.Options.UseTextOptions = true;
        this.colAmountA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAmountA.Caption = StringTable.GetString2(-1716684183);
        this.colAmountA.ColumnEdit = this.repoAmountA;
        this.colAmountA.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colAmountA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colAmountA.FieldName = StringTable.GetString2(-1716684197);
        this.colAmountA.Name = StringTable.GetString2(-1716684212);
        this.colAmountA.OptionsColumn.AllowEdit = false;
        this.colAmountA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAmountA.OptionsFilter.AllowAutoFilter = false;
        this.colAmountA.OptionsFilter.AllowFilter = false;
        this.colAmountA.Visible = true;
        this.colAmountA.VisibleIndex = 6;
        this.colAmountA.Width = 39;
        // 
        // repoAmountA
        // 
        this.repoAmountA.AutoHeight = false;
        this.repoAmountA.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repoAmountA.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repoAmountA.Name = StringTable.GetString2(-1716684228);
        // 
        // colAmountB
        // 
        this.colAmountB.AppearanceHeader.Options.UseTextOptions = true;
        this.colAmountB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAmountB.Caption = StringTable.GetString2(-1716738430);
        this.colAmountB.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colAmountB.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colAmountB.FieldName = StringTable.GetString2(-1716738430);
        this.colAmountB.Name = StringTable.GetString2(-1716684247);
        this.colAmountB.OptionsColumn.AllowEdit = false;
        this.colAmountB.OptionsColumn.AllowFocus = false;
        this.colAmountB.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAmountB.OptionsColumn.ReadOnly = true;
        this.colAmountB.OptionsFilter.AllowAutoFilter = false;
        this.colAmountB.OptionsFilter.AllowFilter = false;
        this.colAmountB.Visible = true;
        this.colAmountB.VisibleIndex = 7;
        this.colAmountB.Width = 112;
        // 
        // colAmountC
        // 
        this.colAmountC.Caption = StringTable.GetString2(-1717043570);
        this.colAmountC.ColumnEdit = this.repoAmountC;
        this.colAmountC.DisplayFormat.FormatString = StringTable.GetString2(-1716684279);
        this.colAmountC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colAmountC.FieldName = StringTable.GetString2(-1716697616);
        this.colAmountC.Name = StringTable.GetString2(-1716697628);
        this.colAmountC.OptionsColumn.AllowEdit = false;
        this.colAmountC.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAmountC.OptionsFilter.AllowAutoFilter = false;
        this.colAmountC.OptionsFilter.AllowFilter = false;
        this.colAmountC.OptionsFilter.ImmediateUpdateAutoFilter = false;
        this.colAmountC.Visible = true;
        this.colAmountC.VisibleIndex = 8;
        this.colAmountC.Width = 44;
        // 
        // repoAmountC
        // 
        this.repoAmountC.AutoHeight = false;
        this.repoAmountC.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repoAmountC.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repoAmountC.Name = StringTable.GetString2(-1716697644);
        // 
        // colNote
        // 
        this.colNote.Caption = StringTable.GetString2(-1717063451);
        this.colNote.FieldName = StringTable.GetString2(-1717063451);
        this.colNote.Name = StringTable.GetString2(-1717072014);
        this.colNote.OptionsColumn.AllowEdit = false;
        // 
        // colDetailA
        // 
        this.colDetailA.AppearanceHeader.Options.UseTextOptions = true;
        this.colDetailA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDetailA.Caption = StringTable.GetString2(-1716697663);
        this.colDetailA.ColumnEdit = this.repoDetailA;
        this.colDetailA.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colDetailA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colDetailA.FieldName = StringTable.GetString2(-1716697675);
        this.colDetailA.Name = StringTable.GetString2(-1716697691);
        this.colDetailA.OptionsColumn.AllowEdit = false;
        this.colDetailA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDetailA.OptionsFilter.AllowAutoFilter = false;
        this.colDetailA.OptionsFilter.AllowFilter = false;
        this.colDetailA.Width = 26;
        // 
        // repoDetailA
        // 
        this.repoDetailA.AutoHeight = false;
        this.repoDetailA.Name = StringTable.GetString2(-1716697708);
        // 
        // colDetailB
        // 
        this.colDetailB.AppearanceHeader.Options.UseTextOptions = true;
        this.colDetailB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDetailB.Caption = StringTable.GetString2(-1716697728);
        this.colDetailB.ColumnEdit = this.repoDetailB;
        this.colDetailB.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colDetailB.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colDetailB.FieldName = StringTable.GetString2(-1716697740);
        this.colDetailB.Name = StringTable.GetString2(-1716697756);
        this.colDetailB.OptionsColumn.AllowEdit = false;
        this.colDetailB.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDetailB.OptionsFilter.AllowAutoFilter = false;
        this.colDetailB.OptionsFilter.AllowFilter = false;
        this.colDetailB.Width = 26;
        // 
        // repoDetailB
        // 
        this.repoDetailB.AutoHeight = false;
        this.repoDetailB.Name = StringTable.GetString2(-1716697773);
        // 
        // colDetailC
        // 
        this.colDetailC.AppearanceHeader.Options.UseTextOptions = true;
        this.colDetailC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDetailC.Caption = StringTable.GetString2(-1716697777);
        this.colDetailC.ColumnEdit = this.repoDetailC;
        this.colDetailC.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colDetailC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colDetailC.FieldName = StringTable.GetString2(-1716697805);
        this.colDetailC.Name = StringTable.GetString2(-1716697821);
        this.colDetailC.OptionsColumn.AllowEdit = false;
        this.colDetailC.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDetailC.OptionsFilter.AllowAutoFilter = false;
        this.colDetailC.OptionsFilter.AllowFilter = false;
        this.colDetailC.Width = 26;
        // 
        // repoDetailC
        // 
        this.repoDetailC.AutoHeight = false;
        this.repoDetailC.Name = StringTable.GetString2(-1716697838);
        // 
        // panelHeader
        // 
        this.panelHeader.Controls.Add(this.lblOperator);
        this.panelHeader.Controls.Add(this.lookupOperator);
        this.panelHeader.Controls.Add(this.lblReference);
        this.panelHeader.Controls.Add(this.lblDate);
        this.panelHeader.Controls.Add(this.lblNumber);
        this.panelHeader.Controls.Add(this.txtNumber);
        this.panelHeader.Controls.Add(this.dateEntry);
        this.panelHeader.Controls.Add(this.lookupReference);
        this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelHeader.Location = new System.Drawing.Point(0, 0);
        this.panelHeader.Name = StringTable.GetString2(-1716754785);
        this.panelHeader.Size = new System.Drawing.Size(734, 67);
        this.panelHeader.TabIndex = 0;
        // 
        // lblOperator
        // 
        this.lblOperator.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblOperator.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblOperator.Location = new System.Drawing.Point(221, 35);
        this.lblOperator.Name = StringTable.GetString2(-1716773465);
        this.lblOperator.Size = new System.Drawing.Size(76, 13);
        this.lblOperator.TabIndex = 70;
        this.lblOperator.Text = StringTable.GetString2(-1716550157);
        // 
        // lookupOperator
        // 
        this.lookupOperator.Enabled = false;
        this.lookupOperator.Location = new System.Drawing.Point(299, 32);
        this.lookupOperator.Name = StringTable.GetString2(-1717559573);
        this.lookupOperator.Properties.Appearance.BackColor = System.Drawing.Color.White;
        this.lookupOperator.Properties.Appearance.Options.UseBackColor = true;
        this.lookupOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookupOperator.Properties.NullText = string.Empty;
        this.lookupOperator.Size = new System.Drawing.Size(129, 20);
        this.lookupOperator.TabIndex = 6;
        // 
        // lblReference
        // 
        this.lblReference.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblReference.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblReference.Location = new System.Drawing.Point(221, 12);
        this.lblReference.Name = StringTable.GetString2(-1716683970);
        this.lblReference.Size = new System.Drawing.Size(76, 13);
        this.lblReference.TabIndex = 57;
        this.lblReference.Text = StringTable.GetString2(-1716759469);
        // 
        // lblDate
        // 
        this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDate.Location = new System.Drawing.Point(4, 35);
        this.lblDate.Name = StringTable.GetString2(-1716758431);
        this.lblDate.Size = new System.Drawing.Size(76, 13);
        this.lblDate.TabIndex = 56;
        this.lblDate.Text = StringTable.GetString2(-1716758435);
        // 
        // lblNumber
        // 
        this.lblNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNumber.Location = new System.Drawing.Point(4, 12);
        this.lblNumber.Name = StringTable.GetString2(-1716773520);
        this.lblNumber.Size = new System.Drawing.Size(76, 13);
        this.lblNumber.TabIndex = 55;
        this.lblNumber.Text = StringTable.GetString2(-1716758451);
        // 
        // panelBody
        // 
        this.panelBody.Controls.Add(this.gridItems);
        this.panelBody.Controls.Add(this.panelTabs);
        this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelBody.Location = new System.Drawing.Point(0, 67);
        this.panelBody.Name = StringTable.GetString2(-1717559653);
        this.panelBody.Size = new System.Drawing.Size(734, 309);
        this.panelBody.TabIndex = 1;
        // 
        // panelTabs
        // 
        this.panelTabs.Controls.Add(this.tabView);
        this.panelTabs.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelTabs.Location = new System.Drawing.Point(0, 286);
        this.panelTabs.Name = StringTable.GetString2(-1716762223);
        this.panelTabs.Size = new System.Drawing.Size(734, 23);
        this.panelTabs.TabIndex = 4;
        // 
        // tabView
        // 
        this.tabView.AppearancePage.Header.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabView.AppearancePage.Header.Options.UseFont = true;
        this.tabView.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
        this.tabView.Location = new System.Drawing.Point(0, -9);
        this.tabView.Name = StringTable.GetString2(-1717073086);
        this.tabView.SelectedTabPage = this.tabPageMain;
        this.tabView.Size = new System.Drawing.Size(288, 30);
        this.tabView.TabIndex = 0;
        this.tabView.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageMain,
            this.tabPageDetail});
        this.tabView.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabChanged);
        // 
        // tabPageMain
        // 
        this.tabPageMain.Name = StringTable.GetString2(-1717073103);
        this.tabPageMain.Size = new System.Drawing.Size(282, 4);
        this.tabPageMain.Text = StringTable.GetString2(-1717073120);
        // 
        // tabPageDetail
        // 
        this.tabPageDetail.Name = StringTable.GetString2(-1717073134);
        this.tabPageDetail.Size = new System.Drawing.Size(282, 4);
        this.tabPageDetail.Text = StringTable.GetString2(-1716684197);
        // 
        // panelFooter
        // 
        this.panelFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelFooter.Controls.Add(this.panelButtons);
        this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelFooter.Location = new System.Drawing.Point(0, 376);
        this.panelFooter.Name = StringTable.GetString2(-1716756770);
        this.panelFooter.Size = new System.Drawing.Size(734, 36);
        this.panelFooter.TabIndex = 7;
        // 
        // panelButtons
        // 
        this.panelButtons.Controls.Add(this.btnSelect);
        this.panelButtons.Controls.Add(this.btnClose);
        this.panelButtons.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelButtons.Location = new System.Drawing.Point(467, 0);
        this.panelButtons.Name = StringTable.GetString2(-1716756846);
        this.panelButtons.Size = new System.Drawing.Size(267, 36);
        this.panelButtons.TabIndex = 5;
        // 
        // btnSelect
        // 
        this.btnSelect.Image = iResLib.Properties.Resources.check_16;
        this.btnSelect.Location = new System.Drawing.Point(84, 6);
        this.btnSelect.Name = StringTable.GetString2(-1716739106);
        this.btnSelect.Size = new System.Drawing.Size(84, 24);
        this.btnSelect.TabIndex = 1;
        this.btnSelect.Text = StringTable.GetString2(-1716739121);
        this.btnSelect.Click += new System.EventHandler(this.OnSelectClick);
        // 
        // btnClose
        // 
        this.btnClose.Image = iResLib.Properties.Resources.Tutup_16;
        this.btnClose.Location = new System.Drawing.Point(174, 6);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 0;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // RecordPickerForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(734, 412);
        this.Controls.Add(this.panelBody);
        this.Controls.Add(this.panelFooter);
        this.Controls.Add(this.panelHeader);
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(742, 446);
        this.Name = StringTable.GetString2(-1717442007);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.GetString2(-1716918340);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new System.EventHandler(this.OnFormResize);
        ((System.ComponentModel.ISupportInitialize)(this.lookupReference.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEntry.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEntry.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoKey)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoPaid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoTotal)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoOption)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoValue)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoAmountA)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoAmountC)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoDetailA)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoDetailB)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repoDetailC)).EndInit();
        this.panelHeader.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).EndInit();
        this.panelBody.ResumeLayout(false);
        this.panelTabs.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tabView)).EndInit();
        this.tabView.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
        this.panelFooter.ResumeLayout(false);
        this.panelButtons.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
