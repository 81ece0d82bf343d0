/*
 * Lists documents for a date range or a single month in a grid, lets the user tick rows, and
 * exports the ticked documents as a delimited text file or as one or more XML files. Each query is
 * a fixed head plus fragments from BuildFilterClause, BuildStatusClause and, for exports,
 * BuildSelectedItemsClause, then a fixed tail. AddFilterValues binds the matching parameters right
 * after each Prepare. The shared _dateFrom and _dateTo fields must be set first, by ReadDateRange
 * or ApplyMonthRange. Exports re-run the header query, then for each document run a detail query
 * on the same _database and derive per-line base, VAT and extra amounts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;

/// <summary>
/// Filter state, page size and dialog values live in instance fields, so each open instance keeps
/// its own settings. InitializeComponent connects every button, radio and change handler below.
/// </summary>
public sealed class ReportForm21 : XtraForm
{

    #region ตัวแปร

    /// <summary>
    /// One query object serves every query in the form, in the order Prepare, AddParameter calls,
    /// Fill. Exports call Prepare for the detail query while they walk header rows, so the header
    /// rows must already sit in their own DataTable, which Fill supplies. Every method here treats
    /// a positive Fill result as a failure that ends it early.
    /// </summary>
    private PostgresAccess _database;

    private LookupService _lookupService;

    private Bootstrapper _bootstrapper;

    /// <summary>
    /// Supplies the pickers behind the four small buttons next to the document-number and customer
    /// fields.
    /// </summary>
    private ReportActions _reportActions;

    /// <summary>
    /// Start of the queried period, and with _dateTo one of the first two parameters
    /// AddFilterValues binds. ReadDateRange copies both from the editors and ApplyMonthRange
    /// overwrites both in month mode, so whichever ran last decides the period a query sees.
    /// </summary>
    private DateTime _dateFrom;

    private DateTime _dateTo;

    /// <summary>
    /// Used only by the branch of the line math taken when a document's calculation type equals one
    /// fixed string.
    /// </summary>
    private PriceCalculator2 _priceCalculator;

    /// <summary>
    /// Set to false on load and to true once LoadGrid has bound a non-null table, and not reset
    /// after that. While it is true, exports add the ticked-rows clause and first require at least
    /// one ticked row through CheckAnySelected.
    /// </summary>
    private bool _hasSelection;

    /// <summary>
    /// Number of documents written to each XML file before a new file is started. It is reset to
    /// zero on load and set from a dialog in ExportXmlButton_Click, which rejects zero or less
    /// before any export runs.
    /// </summary>
    private int _pageSize;

    private SqliteDatabase _sqlite = new SqliteDatabase();

    /// <summary>
    /// Mode string given to the constructor. When it equals this default value, the form takes
    /// another title, filters by document type and opens the number pickers with the same key. A
    /// second recognised value changes only the picker key.
    /// </summary>
    private string _action = StringTable.GetString2(-1716778644);

    /// <summary>
    /// Together with _secondaryValue, filled from the month-mode options dialog. Both must be
    /// non-empty before ExportMonthlyXml runs, and it copies them into every line element it
    /// writes.
    /// </summary>
    private string _primaryValue = string.Empty;

    private string _secondaryValue = string.Empty;

    /// <summary>
    /// Multiplier applied to a net amount to get the base when a vat type equals one fixed string.
    /// It is built from raw decimal bits with a scale of 28, and both XML exports round its product
    /// to two decimals.
    /// </summary>
    private static readonly decimal AmountFactor = new decimal(1319807659, -1191755218, 496925995, false, 28);

    /// <summary>
    /// Designer container freed in Dispose; InitializeComponent registers the image collection with
    /// it.
    /// </summary>
    private IContainer components;
    private DevExpress.Utils.ImageCollection imageCollection;
    private SaveFileDialog saveFileDialog;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private PanelControl bottomPanel;
    public SimpleButton CloseButton;
    private PanelControl filterPanel;
    private ComboBoxEdit periodCombo;
    private LabelControl periodLabel;
    private LabelControl docTypeLabel;
    private ComboBoxEdit docTypeCombo;
    private LabelControl categoryLabel;
    private ComboBoxEdit categoryCombo;
    private LabelControl toCustomerLabel;
    private SimpleButton toCustomerButton;
    private LookUpEdit toCustomerLookUp;
    private SimpleButton fromCustomerButton;
    private LookUpEdit fromCustomerLookUp;
    private SimpleButton toDocButton;
    private LabelControl toDocLabel;
    private TextEdit toDocEdit;
    private SimpleButton fromDocButton;
    private TextEdit fromDocEdit;
    private LabelControl docNoLabel;
    private LabelControl customerLabel;
    private DateEdit dateToEdit;
    private DateEdit dateFromEdit;
    private LabelControl dateFromLabel;
    private LabelControl dateToLabel;
    private LabelControl groupLabel;
    private ComboBoxEdit groupCombo;
    public SimpleButton RefreshButton;
    private SimpleButton exportTextButton;
    private RadioGroup statusRadio;
    private SimpleButton clearAllButton;
    private SimpleButton selectAllButton;
    private SimpleButton exportXmlButton;
    private LabelControl modeLabel;
    private LabelControl yearLabel;
    private LabelControl monthLabel;
    private RadioGroup modeRadio;
    private ComboBoxEdit monthCombo;
    private SpinEdit yearSpin;

    #endregion

    /// <summary>
    /// InitializeComponent sets the default title before the action check below, which may replace
    /// it. Each helper is created on the same SharedState.CurrentSession.
    /// </summary>
    public ReportForm21(string action)
    {
        InitializeComponent();
        _database = new PostgresAccess(SharedState.CurrentSession);
        _lookupService = new LookupService(SharedState.CurrentSession);
        _bootstrapper = new Bootstrapper();
        _priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        _reportActions = new ReportActions();

        _action = action;

        if (_action.Equals(StringTable.GetString2(-1716778644)))
        {
            this.Text = StringTable.GetString2(-1717558683);
        }

        _sqlite.Connect();
    }

    #region Event

    /// <summary>
    /// Puts every filter control into its default state and defines the grid columns. It runs from
    /// the Load handler, so lookups and combos are filled after the constructor's helpers exist and
    /// before the user can press a button.
    /// </summary>
    private void InitializeFilters()
    {
        _dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Subtracting one millisecond from the first day of the next month gives the last instant
        // of the current month. For a 30-day month the range ends on day 30 at 23:59:59.999, so a
        // document stamped at any time on the last day still falls inside.
        _dateTo = _dateTo.AddMonths(1).AddMilliseconds(-1);

        dateFromEdit.EditValue = _dateFrom;
        dateToEdit.EditValue = _dateTo;

        // Both customer lookups are filled from the same source keyed by one string, so
        // FromCustomerLookUp_EditValueChanged can copy a value from one lookup into the other.
        _lookupService.LoadTwoLookups(fromCustomerLookUp, toCustomerLookUp, StringTable.GetString2(-1716759487));
        _lookupService.FillComboWithEnable(groupCombo, true);
        _bootstrapper.FillUserCombo(categoryCombo);
        _lookupService.FillPeriodCombo(periodCombo);

        docTypeCombo.Properties.Items.Clear();
        docTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716732919));
        docTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716530339));
        docTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716737851));
        // Defaults to the third item, which BuildFilterClause maps to the combined fragment built
        // from both alias entries.
        docTypeCombo.EditValue = StringTable.GetString2(-1716737851);

        // This first column is the only one passing true as the sixth argument. Its field name is
        // the one SetAllChecked writes and BuildSelectedItemsClause and CheckAnySelected read, so
        // it holds each row's tick. The next column's field is the document key that the
        // ticked-rows clause and every detail query use.
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716596388), StringTable.GetString2(-1716596402), StringTable.GetString2(-1716596402), 120, true, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 120, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716732109), StringTable.GetString2(-1716904564), StringTable.GetString2(-1716904564), 130, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717558711), StringTable.GetString2(-1716537055), StringTable.GetString2(-1716537055), 130, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716754447), StringTable.GetString2(-1716535737), StringTable.GetString2(-1716535737), 130, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716551232), StringTable.GetString2(-1716536962), StringTable.GetString2(-1716536962), 130, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716551257), StringTable.GetString2(-1716537070), StringTable.GetString2(-1716537070), 100, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716551266), StringTable.GetString2(-1716537083), StringTable.GetString2(-1716537083), 100, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717558746), StringTable.GetString2(-1716537116), StringTable.GetString2(-1716537116), 100, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717558742), StringTable.GetString2(-1716536988), StringTable.GetString2(-1716536988), 130, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717558758), StringTable.GetString2(-1716537004), StringTable.GetString2(-1716537004), 130, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716543000), StringTable.GetString2(-1716537098), StringTable.GetString2(-1716537098), 100, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716553854), StringTable.GetString2(-1716553848), StringTable.GetString2(-1716553848), 70, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717073290), StringTable.GetString2(-1716816801), StringTable.GetString2(-1716816801), 100, false, string.Empty, true, 1);
        // The format is a fixed prefix followed by Settings2.DecimalPlaces, so this column shows
        // as many decimals as that setting holds. With a setting of 2, the prefix gets the digit 2
        // appended.
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716738430), StringTable.GetString2(-1716916345), StringTable.GetString2(-1716916345), 130, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 110, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716973403), StringTable.GetString2(-1716988126), StringTable.GetString2(-1716988126), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757873), StringTable.GetString2(-1716757889), StringTable.GetString2(-1716757889), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757917), StringTable.GetString2(-1716757933), StringTable.GetString2(-1716757933), 80, false, string.Empty, true, 1);

        // Both radio groups start on their first item value. BuildStatusClause and every mode
        // check compare EditValue against these same item values, so changing the designer items
        // means changing those comparisons too.
        statusRadio.EditValue = StringTable.GetString2(-1716772351);

        _hasSelection = false;

        BeepPlayer.FillMonths(monthCombo);
        monthCombo.EditValue = BeepPlayer.GetMonthName(DateTime.Today.Month);
        yearSpin.Value = DateTime.Today.Year;
        // Clearing the page size and the two option values means each XML export must get them
        // again from its dialog.
        _pageSize = 0;
        _primaryValue = string.Empty;
        _secondaryValue = string.Empty;

        modeRadio.EditValue = StringTable.GetString2(-1716772351);
        // The handler reads only modeRadio, so calling it with null arguments applies the matching
        // editor visibility at load.
        ModeRadio_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Load fires once per form instance, so columns and defaults are set up once.
    /// </summary>
    private void ReportForm21_Load(object sender, EventArgs e)
    {
        InitializeFilters();
    }

    /// <summary>
    /// ดึงวันที่
    /// </summary>
    private void ReadDateRange()
    {
        // AddFilterValues binds these fields rather than the editors, so the Refresh and export
        // handlers call this first. In month mode, LoadGrid and the exports then overwrite both
        // fields through ApplyMonthRange.
        _dateFrom = dateFromEdit.DateTime;
        _dateTo = dateToEdit.DateTime;
    }

    /// <summary>
    /// Returns only the fixed condition fragments whose filters are filled in. The values are bound
    /// by AddFilterValues, which binds all eight parameters every time, whether or not their
    /// fragment was added. With a group chosen and no category, only the group fragment follows any
    /// document-type fragment.
    /// </summary>
    private string BuildFilterClause()
    {
        string clause = string.Empty;

        // Joins both alias entries with the same separator string that ExportText later looks for
        // in product names. This is used when the type combo is on its third item.
        string bothTypes = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));

        // The document-type condition applies only when the form was opened with the default
        // action; with any other action the type combo has no effect on the query.
        if (_action.Equals(StringTable.GetString2(-1716778644)))
        {
            if (docTypeCombo.Text.Equals(StringTable.GetString2(-1716732919)))
            {
                clause = clause + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716881181);
            }
            else if (docTypeCombo.Text.Equals(StringTable.GetString2(-1716530339)))
            {
                clause = clause + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716881181);
            }
            else if (docTypeCombo.Text.Equals(StringTable.GetString2(-1716737851)))
            {
                clause = clause + StringTable.GetString2(-1716881150) + bothTypes + StringTable.GetString2(-1716881181);
            }
        }
        // A range fragment is added only when both ends are non-empty after trimming. Typing in
        // the start box copies the value into the end box, so entering one number alone gives a
        // range whose two ends are equal.
        if (!fromDocEdit.Text.Trim().Equals(string.Empty) && !toDocEdit.Text.Trim().Equals(string.Empty))
        {
            clause += StringTable.GetString2(-1716881175);
        }
        if (!fromCustomerLookUp.Text.Trim().Equals(string.Empty) && !toCustomerLookUp.Text.Trim().Equals(string.Empty))
        {
            clause += StringTable.GetString2(-1716881236);
        }
        if (!groupCombo.Text.Trim().Equals(string.Empty))
        {
            clause += StringTable.GetString2(-1716880442);
        }
        if (!categoryCombo.Text.Trim().Equals(string.Empty))
        {
            clause += StringTable.GetString2(-1716880470);
        }
        return clause;
    }

    /// <summary>
    /// Maps the first two status item values to fixed fragments. The third item, and any other
    /// value, returns an empty string, so no status condition is added.
    /// </summary>
    private string BuildStatusClause()
    {
        string clause = string.Empty;
        if (statusRadio.EditValue.ToString() == StringTable.GetString2(-1716772351))
        {
            clause = StringTable.GetString2(-1716819149);
        }
        else if (statusRadio.EditValue.ToString() == StringTable.GetString2(-1716777903))
        {
            clause = StringTable.GetString2(-1716804898);
        }
        return clause;
    }

    /// <summary>
    /// Builds a condition listing the key of every ticked grid row. Each key is wrapped in a fixed
    /// prefix and suffix. After the loop, the last character of the joined text is dropped and the
    /// result is wrapped in an opening and a closing fragment. With two ticked rows, two wrapped
    /// keys are joined before trimming; with none, the method returns an empty string, so callers
    /// add no restriction.
    /// </summary>
    private string BuildSelectedItemsClause()
    {
        string clause = string.Empty;
        int selectedCount = 0;
        DataTable table = (DataTable)gridControl.DataSource;

        if (table != null)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow thisRow = table.Rows[i];
                // A row counts as ticked when its tick cell's text equals one fixed string.
                // CheckAnySelected uses the same test, so both must change together.
                if (thisRow[StringTable.GetString2(-1716596402)].ToString() == StringTable.GetString2(-1717558776))
                {
                    string value = thisRow[StringTable.GetString2(-1716773040)]?.ToString();
                    if (value != null)
                    {
                        // Keys are placed into the query text rather than bound as parameters, so
                        // each single quote is doubled; a key of A'1 becomes A''1.
                        value = value.Replace("'", "''");
                    }
                    clause = clause + StringTable.GetString2(-1716770838) + value + StringTable.GetString2(-1716814866);
                    selectedCount++;
                }
            }
        }
        // Wrapping happens only when at least one key was added, so the trim never runs on an
        // empty string.
        if (selectedCount > 0)
        {
            clause = StringTable.GetString2(-1717555715) + clause.Substring(0, clause.Length - 1) + StringTable.GetString2(-1716766662);
        }
        return clause;
    }

    /// <summary>
    /// Binds the eight parameter values the filter fragments can refer to: the two period fields
    /// and the raw EditValue of the document, customer, group and category controls. It must follow
    /// each Prepare of a filtered query, because the fragments from BuildFilterClause name these
    /// parameters.
    /// </summary>
    private void AddFilterValues()
    {
        _database.AddParameter(StringTable.GetString2(-1716755217), _dateFrom);
        _database.AddParameter(StringTable.GetString2(-1716774203), _dateTo);
        _database.AddParameter(StringTable.GetString2(-1716880523), fromDocEdit.EditValue);
        _database.AddParameter(StringTable.GetString2(-1716706921), toDocEdit.EditValue);
        _database.AddParameter(StringTable.GetString2(-1716880520), fromCustomerLookUp.EditValue);
        _database.AddParameter(StringTable.GetString2(-1716880534), toCustomerLookUp.EditValue);
        _database.AddParameter(StringTable.GetString2(-1716880609), groupCombo.EditValue);
        _database.AddParameter(StringTable.GetString2(-1716709600), categoryCombo.EditValue);
    }

    private void ApplyMonthRange()
    {
        // The year comes from the spin editor, which the designer limits to 2000–2100, and
        // GetMonthNumber turns the combo text into a month number. Choosing the third month gives
        // a range from day 1 of that month at midnight to the last millisecond of its final day.
        int year = Convert.ToInt32(yearSpin.Value);
        int month = BeepPlayer.GetMonthNumber(monthCombo.Text);
        _dateFrom = new DateTime(year, month, 1);
        _dateTo = new DateTime(year, month, 1);
        _dateTo = _dateTo.AddMonths(1).AddMilliseconds(-1);
    }

    /// <summary>
    /// Runs the grid query with the filter and status fragments but no ticked-rows clause, since
    /// the ticks belong to the table being replaced. On success it binds the new table, turns on
    /// multi-row selection and reselects the row index that was selected before. When Fill reports
    /// a failure, the current grid stays as it was.
    /// </summary>
    private void LoadGrid()
    {
        if (modeRadio.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
        {
            ApplyMonthRange();
        }

        string query = string.Empty;
        query = StringTable.GetString2(-1717555752);
        query += BuildFilterClause();
        query += BuildStatusClause();
        query += StringTable.GetString2(-1716876243);

        _database.Prepare(query);
        AddFilterValues();

        DataTable documents = null;
        // A positive Fill result ends the method before the grid or _hasSelection is touched.
        if (_database.Fill(StringTable.GetString2(-1716918340), ref documents, true) > 0)
        {
            return;
        }

        int selectedRow = -1;
        try
        {
            // When no row is selected the array is empty and indexing it throws. The empty catch
            // then keeps -1. The same index is reselected on the new table, so it may point to
            // another document if the rows changed.
            selectedRow = gridView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }

        gridControl.DataSource = documents;
        gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
        gridView.OptionsSelection.MultiSelect = true;
        gridControl.DataSource = documents;
        gridView.ClearSelection();
        gridView.SelectRow(selectedRow);

        // Only a non-null table turns _hasSelection on; a successful Fill that yields null leaves
        // the flag unchanged.
        if (documents != null)
        {
            _hasSelection = true;
        }
    }

    /// <summary>
    /// Fixed detail-line query. Every caller binds one parameter, the document key from the header
    /// row, right after Prepare.
    /// </summary>
    private string GetDetailQuery()
    {
        return StringTable.GetString2(-1717555337);
    }

    /// <summary>
    /// Uses a different head than LoadGrid but the same filter and status fragments, so the export
    /// covers the same filtered set as the grid. The ticked-rows fragment is added only once the
    /// grid has been loaded, and it reflects the ticks at the moment of the call.
    /// </summary>
    private string BuildExportQuery()
    {
        string query = StringTable.GetString2(-1717556795);
        query += BuildFilterClause();
        query += BuildStatusClause();
        if (_hasSelection)
        {
            query += BuildSelectedItemsClause();
        }
        query += StringTable.GetString2(-1716876243);
        return query;
    }

    /// <summary>
    /// Copies the array, in order, into a StringList and hands it to the writer as one record.
    /// </summary>
    private static void WriteFields(StreamTypes.LogWriter writer, string[] fields)
    {
        StreamTypes.StringList list = new StreamTypes.StringList();
        foreach (string field in fields)
        {
            list.Add(field);
        }
        writer.WriteFields(list);
    }

    /// <summary>
    /// Writes a delimited text file: three fixed header records, then for each document a document
    /// record, a settings record and one record per detail line. The query text arrives already
    /// built, but its parameters are bound here, so the period must be settled before Prepare. A
    /// blank file name cancels, and any exception is shown in a message box.
    /// </summary>
    private void ExportText(string query)
    {
        string fileName = string.Empty;
        saveFileDialog.FileName = string.Empty;
        saveFileDialog.Title = StringTable.GetString2(-1716819182);
        saveFileDialog.Filter = StringTable.GetString2(-1716819210);
        saveFileDialog.ShowDialog();
        if (!saveFileDialog.FileName.Trim().Equals(string.Empty))
        {
            fileName = saveFileDialog.FileName.Trim();
        }
        else
        {
            return;
        }

        try
        {
            using (StreamTypes.LogWriter writer = new StreamTypes.LogWriter(fileName))
            {
                // EscapeIdentifiers takes twenty strings and two flags and returns the fields of
                // one record. Records with fewer real values are padded with string.Empty so every
                // call passes the same count.
                string[] headerFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716819231), StringTable.GetString2(-1716819224), StringTable.GetString2(-1716819249), StringTable.GetString2(-1716819268), StringTable.GetString2(-1716819287), StringTable.GetString2(-1716819304), StringTable.GetString2(-1716819338), StringTable.GetString2(-1716754447), StringTable.GetString2(-1716819359), StringTable.GetString2(-1716819370), StringTable.GetString2(-1716819391), StringTable.GetString2(-1716819408), StringTable.GetString2(-1716819409), StringTable.GetString2(-1716819428), StringTable.GetString2(-1716816385), StringTable.GetString2(-1716816404), StringTable.GetString2(-1716816424), StringTable.GetString2(-1716816460), StringTable.GetString2(-1716816466), StringTable.GetString2(-1717553807), false, true);
                string[] companyFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716816482), StringTable.GetString2(-1716754447), StringTable.GetString2(-1716819359), StringTable.GetString2(-1716816507), StringTable.GetString2(-1716816503), StringTable.GetString2(-1716816514), StringTable.GetString2(-1716816542), StringTable.GetString2(-1716816535), StringTable.GetString2(-1716816560), StringTable.GetString2(-1716816576), StringTable.GetString2(-1716816592), StringTable.GetString2(-1716816608), StringTable.GetString2(-1716816623), StringTable.GetString2(-1716816638), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, true);
                string[] lineFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716816642), StringTable.GetString2(-1716816667), StringTable.GetString2(-1716816684), StringTable.GetString2(-1716816698), StringTable.GetString2(-1716816717), StringTable.GetString2(-1716816721), StringTable.GetString2(-1716816739), StringTable.GetString2(-1716816768), StringTable.GetString2(-1716553854), StringTable.GetString2(-1716816778), StringTable.GetString2(-1716816796), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, true);

                WriteFields(writer, headerFields);
                WriteFields(writer, companyFields);
                WriteFields(writer, lineFields);

                // The button handler only read the date editors, so month mode replaces the period
                // here before the query is prepared.
                if (modeRadio.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
                {
                    ApplyMonthRange();
                }

                _database.Prepare(query);
                AddFilterValues();

                DataTable documents = null;
                // On a failed Fill the using block still disposes the writer, so the file keeps
                // only the three header records.
                if (_database.Fill(StringTable.GetString2(-1716918340), ref documents, true) > 0)
                {
                    return;
                }

                if (documents != null)
                {
                    foreach (DataRow document in documents.Rows)
                    {
                        string recordType = StringTable.GetString2(-1716816792);
                        string defaultFlag = StringTable.GetString2(-1716772351);
                        string branchValue = KeywordEscaper.RemoveSymbols(BeepPlayer.ToText(document[StringTable.GetString2(-1716816801)]));
                        DateTime docDate = BeepPlayer.ToDateTime(document[StringTable.GetString2(-1716777468)]);
                        // Rebuilding the date from its year, month and day drops the time of day
                        // before formatting.
                        DateTime docDay = new DateTime(docDate.Year, docDate.Month, docDate.Day);
                        string docDateText = Convert.ToString(docDay.ToString(StringTable.GetString2(-1716773173)));
                        string monthText = Convert.ToString(docDate.Month);
                        string yearText = Convert.ToString(docDate.Year);
                        string idValue = KeywordEscaper.RemoveSymbols(BeepPlayer.ToText(document[StringTable.GetString2(-1716535737)]));
                        string idAlternative = KeywordEscaper.RemoveSymbols(BeepPlayer.ToText(document[StringTable.GetString2(-1716536962)]));
                        // When the first id column is empty, the second is written instead;
                        // ValidateRequiredFields has already stopped the export if any row had
                        // both empty.
                        if (string.IsNullOrEmpty(idValue))
                        {
                            idValue = idAlternative;
                        }
                        string customerValue1 = BeepPlayer.ToText(document[StringTable.GetString2(-1716902366)]);
                        string customerValue2 = BeepPlayer.ToText(document[StringTable.GetString2(-1716607881)]);
                        decimal vatRate = BeepPlayer.ToDecimal(document[StringTable.GetString2(-1716816828)]);

                        string vatTotalText = string.Empty;
                        string baseTotalText = string.Empty;
                        // SumDocumentAmounts prepares and runs its own detail query on _database.
                        // It must finish before this loop prepares the detail query again for the
                        // line records, and its totals go into the document record ahead of those
                        // lines.
                        SumDocumentAmounts(BeepPlayer.ToText(document[StringTable.GetString2(-1716773040)]), BeepPlayer.ToText(document[StringTable.GetString2(-1716553848)]), vatRate, ref vatTotalText, ref baseTotalText);

                        // Several fixed fields of the document record reuse one constant string,
                        // and one field stays empty.
                        string zero1 = StringTable.GetString2(-1716772351);
                        string emptyValue = string.Empty;
                        string zero2 = StringTable.GetString2(-1716772351);
                        string zero3 = StringTable.GetString2(-1716772351);
                        string zero4 = StringTable.GetString2(-1716772351);
                        string zero5 = StringTable.GetString2(-1716772351);
                        string zero6 = StringTable.GetString2(-1716772351);
                        string documentNumber = BeepPlayer.ToText(document[StringTable.GetString2(-1716773040)]);
                        // Both settings are read again for every document and go into the settings
                        // record written right after each document record.
                        string companySetting1 = SettingsStore.GetSetting(StringTable.GetString2(-1716755339));
                        string companySetting2 = Convert.ToString(SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));

                        string[] documentFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716819231), recordType, defaultFlag, branchValue, monthText, yearText, docDateText, idValue, customerValue1, customerValue2, baseTotalText, vatTotalText, zero1, emptyValue, zero2, zero3, zero4, zero5, documentNumber, zero6, false, true);
                        WriteFields(writer, documentFields);

                        string[] settingFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716816842), companySetting1, companySetting2, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, true);
                        WriteFields(writer, settingFields);

                        _database.Prepare(GetDetailQuery());
                        _database.AddParameter(StringTable.GetString2(-1716706921), BeepPlayer.ToText(document[StringTable.GetString2(-1716773040)]));
                        DataTable lines = null;
                        // A failed detail Fill returns from the whole export, leaving the records
                        // already written in the file.
                        if (_database.Fill(StringTable.GetString2(-1716918623), ref lines, true) > 0)
                        {
                            return;
                        }

                        if (lines != null)
                        {
                            foreach (DataRow line in lines.Rows)
                            {
                                string productCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]);
                                string productName = BeepPlayer.ToText(line[StringTable.GetString2(-1716729181)]);
                                // Quantity and gross use zero decimals and price uses two, and
                                // Math.Round on decimal rounds midpoints to even. With quantity
                                // 2.5 and price 10.40, the quantity text is 2, the price 10.40 and
                                // the gross 26. The discount uses the two-decimal values, so a
                                // line amount of 24.00 gives 10.40 × 2.50 − 24.00 = 2.
                                string quantityText = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729315)]), 0));
                                string priceText = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]), 2));
                                string grossText = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729315)]) * BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]), 0));
                                decimal quantity = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729315)]), 2);
                                decimal unitPrice = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]), 2);
                                decimal lineAmount = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]), 2);
                                string discountText = Convert.ToString(Math.Round(unitPrice * quantity - lineAmount, 0));
                                string baseText;
                                string vatText;

                                // When the document's calculation type equals one fixed string,
                                // CalculateIncludedVat takes the tax out of the whole-number line
                                // amount using the line's own rate. The base is amount minus that
                                // tax, rounded, and the tax is floored. Otherwise the base is the
                                // amount rounded to a whole number and the tax is floor(amount ×
                                // document rate / 100). An amount of 107 at rate 7 gives base 107
                                // and tax floor(7.49) = 7.
                                if (BeepPlayer.ToText(document[StringTable.GetString2(-1716553848)]).Equals(StringTable.GetString2(-1716946377)))
                                {
                                    decimal amount = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]));
                                    decimal rate = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716553826)]);
                                    decimal vat = _priceCalculator.CalculateIncludedVat(amount, rate, null);
                                    decimal baseAmount = Math.Round(amount - vat);
                                    vat = Math.Floor(vat);
                                    baseText = Convert.ToString(baseAmount);
                                    vatText = Convert.ToString(vat);
                                }
                                else
                                {
                                    baseText = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]), 0));
                                    vatText = Convert.ToString(Math.Floor(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]) * (vatRate / 100m)));
                                }

                                string lineZero1 = StringTable.GetString2(-1716772351);
                                string lineZero2 = StringTable.GetString2(-1716772351);

                                string[] detailFields;
                                // Product names that contain the separator string used between the
                                // alias entries in BuildFilterClause are written with the second
                                // flag false; all other names use true.
                                if (productName.Contains(StringTable.GetString2(-1716766670)))
                                {
                                    detailFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716816642), productCode, productName, quantityText, priceText, grossText, discountText, baseText, vatText, lineZero1, lineZero2, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true, false);
                                }
                                else
                                {
                                    detailFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716816642), productCode, productName, quantityText, priceText, grossText, discountText, baseText, vatText, lineZero1, lineZero2, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true, true);
                                }
                                WriteFields(writer, detailFields);
                            }
                        }
                    }
                }

                if (MessageBox.Show(string.Format(StringTable.GetString2(-1717553836), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    BeepPlayer.OpenFile(fileName);
                }
            }
        }
        catch (Exception ex)
        {
            // An exception from the dialog, the writer or the queries ends the export and shows
            // its message; records already written stay in the file.
            MessageBox.Show(string.Format(StringTable.GetString2(-1716816887), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Runs the detail query for one document and totals the base and tax of its lines with the
    /// same rounding ExportText applies per line, so the document record's totals match the sum of
    /// its line records. Two lines of 100.40 and 50.60 at rate 7 on the second path give bases 100
    /// + 51 = 151 and taxes floor(7.028) + floor(3.542) = 7 + 3 = 10.
    /// </summary>
    private void SumDocumentAmounts(string documentNumber, string calculationType, decimal vatRate, ref string vatTotalText, ref string baseTotalText)
    {
        decimal baseTotal = 0;
        decimal vatTotal = 0;

        _database.Prepare(GetDetailQuery());
        _database.AddParameter(StringTable.GetString2(-1716706921), documentNumber);

        DataTable lines = null;
        if (_database.Fill(StringTable.GetString2(-1716918623), ref lines, true) > 0)
        {
            // On a failed Fill the ref strings keep what the caller passed, which ExportText
            // initialises to empty.
            return;
        }

        if (lines != null)
        {
            foreach (DataRow line in lines.Rows)
            {
                decimal baseAmount;
                decimal vatAmount;
                if (calculationType == StringTable.GetString2(-1716946377))
                {
                    decimal amount = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]));
                    decimal rate = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716553826)]);
                    decimal vat = _priceCalculator.CalculateIncludedVat(amount, rate, null);
                    baseAmount = Math.Round(amount - vat);
                    vatAmount = Math.Floor(vat);
                }
                else
                {
                    baseAmount = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]), 0);
                    vatAmount = Math.Floor(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]) * (vatRate / 100m));
                }
                baseTotal += baseAmount;
                vatTotal += vatAmount;
            }
        }
        // The totals are formatted with the current culture, unlike the XML exports, which use the
        // invariant culture.
        vatTotalText = vatTotal.ToString();
        baseTotalText = baseTotal.ToString();
    }

    /// <summary>
    /// ปิดหน้าจอ
    /// </summary>
    private void CloseButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Opens the number picker for the start box with a key matching the action. For an action
    /// matching neither known value, the button does nothing.
    /// </summary>
    private void FromDocButton_Click(object sender, EventArgs e)
    {
        if (_action.Equals(StringTable.GetString2(-1716778644)))
        {
            _reportActions.LoadComputedTextByKey(fromDocEdit, StringTable.GetString2(-1716778644));
            return;
        }
        if (_action.Equals(StringTable.GetString2(-1716780433)))
        {
            _reportActions.LoadComputedTextByKey(fromDocEdit, StringTable.GetString2(-1716780433));
        }
    }

    /// <summary>
    /// Same as the start button but fills the end box; a change there is not mirrored back to the
    /// start box.
    /// </summary>
    private void ToDocButton_Click(object sender, EventArgs e)
    {
        if (_action.Equals(StringTable.GetString2(-1716778644)))
        {
            _reportActions.LoadComputedTextByKey(toDocEdit, StringTable.GetString2(-1716778644));
            return;
        }
        if (_action.Equals(StringTable.GetString2(-1716780433)))
        {
            _reportActions.LoadComputedTextByKey(toDocEdit, StringTable.GetString2(-1716780433));
        }
    }

    /// <summary>
    /// Mirrors the start number into the end box, so a single document is the default range. The
    /// end box can still be changed afterwards without affecting the start.
    /// </summary>
    private void FromDocEdit_EditValueChanged(object sender, EventArgs e)
    {
        toDocEdit.EditValue = fromDocEdit.EditValue;
    }

    /// <summary>
    /// Opens the picker for the start customer. FromCustomerLookUp_EditValueChanged copies the
    /// value too, so either way the range covers one customer until the end lookup is changed.
    /// </summary>
    private void FromCustomerButton_Click(object sender, EventArgs e)
    {
        _reportActions.FillFirstLookUp(fromCustomerLookUp);
        // The end customer is set from the start lookup's value after the picker fills it.
        toCustomerLookUp.EditValue = fromCustomerLookUp.EditValue;
    }

    private void ToCustomerButton_Click(object sender, EventArgs e)
    {
        // Changes only the end of the customer range; the start lookup is left as it is.
        _reportActions.FillFirstLookUp(toCustomerLookUp);
    }

    private void FromCustomerLookUp_EditValueChanged(object sender, EventArgs e)
    {
        toCustomerLookUp.EditValue = fromCustomerLookUp.EditValue;
    }

    /// <summary>
    /// เรียกข้อมูล
    /// </summary>
    private void RefreshButton_Click(object sender, EventArgs e)
    {
        // ReadDateRange has to come first because LoadGrid binds the period fields, not the
        // editors. In month mode, LoadGrid replaces them again.
        ReadDateRange();
        LoadGrid();
    }

    /// <summary>
    /// Checks the rows a text export would cover. It runs its own query with the filter, status and
    /// ticked-rows fragments and lists, in one message, the label of every row missing an id or a
    /// customer value. It returns that count, so any value above zero stops the export; a positive
    /// Fill code is returned unchanged and stops it too.
    /// </summary>
    private int ValidateRequiredFields()
    {
        int result = 0;
        int missingResult = 0;

        string query = StringTable.GetString2(-1717553919);
        query += BuildFilterClause();
        query += BuildStatusClause();
        query += BuildSelectedItemsClause();
        query += StringTable.GetString2(-1717554153);

        _database.Prepare(query);
        AddFilterValues();

        DataTable documents = null;
        result = _database.Fill(StringTable.GetString2(-1716918340), ref documents, true);
        if (result > 0)
        {
            return result;
        }

        if (documents != null)
        {
            int missingCount = 0;
            string message = StringTable.GetString2(-1716816286);
            foreach (DataRow row in documents.Rows)
            {
                string idValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716535737)]);
                string idAlternative = BeepPlayer.ToText(row[StringTable.GetString2(-1716536962)]);
                string customerValue1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716902366)]);
                string customerValue2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607881)]);
                string customerLabelText = BeepPlayer.ToText(row[StringTable.GetString2(-1716904564)]);

                // && binds tighter than ||, so a row fails when both id columns are empty or when
                // either customer value is empty. A row with only the second id filled and both
                // customer values present passes.
                if (idValue.Equals(string.Empty) && idAlternative.Equals(string.Empty) || (customerValue1.Equals(string.Empty) || customerValue2.Equals(string.Empty)))
                {
                    message = message + customerLabelText + StringTable.GetString2(-1716765719);
                    missingCount++;
                }
            }
            message += StringTable.GetString2(-1717553251);
            if (missingCount > 0)
            {
                missingResult = missingCount;
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        // Zero is returned when the query yields no table or no row is missing data.
        return missingResult;
    }

    /// <summary>
    /// Counts ticked rows in the grid table. With none, it shows a message and returns 1 so the
    /// caller stops. Both callers have already turned away a null or empty table before calling it.
    /// </summary>
    private int CheckAnySelected()
    {
        int result = 0;
        DataTable table = (DataTable)gridControl.DataSource;
        int checkedCount = 0;
        foreach (DataRow row in table.Rows)
        {
            if (row[StringTable.GetString2(-1716596402)].ToString() == StringTable.GetString2(-1717558776))
            {
                checkedCount++;
            }
        }
        if (checkedCount == 0)
        {
            string message = StringTable.GetString2(-1717553355);
            result = 1;
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        return result;
    }

    /// <summary>
    /// Writes the same boolean into the tick cell of every row of the bound table, so the next
    /// ticked-rows clause covers all rows or none.
    /// </summary>
    private void SetAllChecked(bool value)
    {
        foreach (DataRow thisRow in ((DataTable)gridControl.DataSource).Rows)
        {
            thisRow[StringTable.GetString2(-1716596402)] = value;
        }
    }

    /// <summary>
    /// เลือกทั้งหมด
    /// </summary>
    private void SelectAllButton_Click(object sender, EventArgs e)
    {
        // Ticks every row, so the next export covers the whole loaded table.
        SetAllChecked(true);
    }

    /// <summary>
    /// ยกเลิกการเลือกทั้งหมด
    /// </summary>
    private void ClearAllButton_Click(object sender, EventArgs e)
    {
        // Unticks every row; an export started afterwards is stopped by CheckAnySelected until a
        // row is ticked again.
        SetAllChecked(false);
    }

    private void ExportTextButton_Click(object sender, EventArgs e)
    {
        // The checks run in order: a missing or empty grid table, then the period read from the
        // editors, then the data check in ValidateRequiredFields, then the tick check. The query
        // is built only after all of them pass, so it reflects the ticks at that moment.
        DataTable table = (DataTable)gridControl.DataSource;
        if (table == null)
        {
            MessageBox.Show(StringTable.GetString2(-1717553408), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (table.Rows.Count <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717553408), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        ReadDateRange();
        if (ValidateRequiredFields() > 0)
        {
            return;
        }
        if (_hasSelection && CheckAnySelected() > 0)
        {
            return;
        }
        ExportText(BuildExportQuery());
    }

    private void ExportXmlButton_Click(object sender, EventArgs e)
    {
        // Date mode checks the rows with ValidateXmlFields and takes a page size from
        // PeriodSelector. Month mode instead takes a page size and two required values from
        // OptionsDialog. A dialog result other than 1 cancels without a message. The setting
        // checked first is the one ExportXml writes into every document element.
        DataTable table = (DataTable)gridControl.DataSource;
        if (table == null)
        {
            MessageBox.Show(StringTable.GetString2(-1717553408), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (table.Rows.Count <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717553408), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (string.IsNullOrEmpty(SettingsStore.GetSetting(StringTable.GetString2(-1717001664))))
        {
            MessageBox.Show(StringTable.GetString2(-1717553429), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        ReadDateRange();

        if (modeRadio.EditValue.ToString().Equals(StringTable.GetString2(-1716772351)))
        {
            if (ValidateXmlFields() > 0)
            {
                return;
            }
            PeriodSelector selector = new PeriodSelector();
            int result = selector.ShowAndGetResult();
            if (result != 1)
            {
                return;
            }
            _pageSize = selector.GetValue();
        }
        else if (modeRadio.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
        {
            OptionsDialog dialog = new OptionsDialog();
            int result = dialog.ShowAndGetResult();
            if (result != 1)
            {
                return;
            }
            _pageSize = dialog.GetPageSize();
            _primaryValue = dialog.GetPrimaryValue();
            _secondaryValue = dialog.GetSecondaryValue();

            if (string.IsNullOrEmpty(_primaryValue))
            {
                MessageBox.Show(StringTable.GetString2(-1717553474), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(_secondaryValue))
            {
                MessageBox.Show(StringTable.GetString2(-1717553508), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        // A page size of zero or less is rejected because the exports start a new file only when
        // the count equals the page size; with zero, every document would stay in one file.
        if (_pageSize <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717553565), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (_hasSelection && CheckAnySelected() > 0)
        {
            return;
        }
        // Both exports take the same query builder; only the writer differs between modes.
        if (modeRadio.EditValue.ToString().Equals(StringTable.GetString2(-1716772351)))
        {
            ExportXml(BuildExportQuery());
            return;
        }
        ExportMonthlyXml(BuildExportQuery());
    }

    /// <summary>
    /// Writes documents as XML, at most _pageSize documents per file. Each document becomes one
    /// element with its header fields followed by a list of line elements. The period and ticks are
    /// whatever the caller settled, and parameters are bound here from the current filter controls.
    /// </summary>
    private void ExportXml(string query)
    {
        string fileName = string.Empty;
        saveFileDialog.FileName = string.Empty;
        saveFileDialog.Title = StringTable.GetString2(-1717553607);
        saveFileDialog.Filter = StringTable.GetString2(-1717553635);
        saveFileDialog.ShowDialog();
        if (!saveFileDialog.FileName.Trim().Equals(string.Empty))
        {
            fileName = saveFileDialog.FileName.Trim();
        }
        else
        {
            return;
        }

        XmlWriter writer = null;
        try
        {
            decimal vatRate = 0;
            string vatType = string.Empty;
            string typeLabel = string.Empty;
            string idValue = string.Empty;
            string idExtra = string.Empty;
            string companyCode = SettingsStore.GetSetting(StringTable.GetString2(-1716754458));

            _database.Prepare(query);
            AddFilterValues();

            DataTable documents = null;
            if (_database.Fill(StringTable.GetString2(-1716918340), ref documents, true) > 0)
            {
                return;
            }

            int fileIndex = 1;
            // The last four characters of the chosen name are dropped, so a name ending in a
            // four-character extension keeps just its stem. Later files get a separator and their
            // index appended before the fixed extension.
            string baseName = fileName.Substring(0, fileName.Length - 4);
            string extension = StringTable.GetString2(-1717553656);
            int pageCount = 0;
            int totalCount = 0;
            string outputName = baseName + extension;

            // Output is indented and encoded as UTF-8; passing false to UTF8Encoding leaves out
            // the byte order mark.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            // The first file is opened before the loop, so even an empty result produces one file
            // holding the header and an empty list.
            writer = CreateXmlWriter(settings, outputName, companyCode);

            if (documents != null)
            {
                foreach (DataRow document in documents.Rows)
                {
                    // A page-size close leaves pageCount at zero with fileIndex raised, which
                    // signals that the next numbered file must be opened before this document is
                    // written. With page size 2 and five documents, the files hold 2, 2 and 1
                    // documents.
                    if (fileIndex > 1 && pageCount == 0)
                    {
                        outputName = baseName + StringTable.GetString2(-1716780676) + fileIndex.ToString() + extension;
                        writer = CreateXmlWriter(settings, outputName, companyCode);
                    }

                    // The document-level rate and type feed only the branch of the line math taken
                    // when the calculation type does not match.
                    vatRate = BeepPlayer.ToDecimal(document[StringTable.GetString2(-1716816828)]);
                    vatType = BeepPlayer.ToText(document[StringTable.GetString2(-1716606390)]);

                    DateTime docDate = BeepPlayer.ToDateTime(document[StringTable.GetString2(-1716777468)]);
                    DateTime docDay = new DateTime(docDate.Year, docDate.Month, docDate.Day);
                    string documentDate = Convert.ToString(docDay.ToString(StringTable.GetString2(-1716778134)));
                    string documentKind = StringTable.GetString2(-1717152670);
                    string referenceCode;
                    // Empty reference, document number and branch values fall back to a fixed
                    // string or another column.
                    if (string.IsNullOrEmpty(BeepPlayer.ToText(document[StringTable.GetString2(-1717554691)])))
                    {
                        referenceCode = StringTable.GetString2(-1716816792);
                    }
                    else
                    {
                        referenceCode = BeepPlayer.ToText(document[StringTable.GetString2(-1717554691)]);
                    }
                    string headerField4 = BeepPlayer.ToText(document[StringTable.GetString2(-1717554705)]);
                    string headerField5 = BeepPlayer.ToText(document[StringTable.GetString2(-1717554735)]);
                    string documentNumber;
                    if (!string.IsNullOrEmpty(BeepPlayer.ToText(document[StringTable.GetString2(-1717554751)])))
                    {
                        documentNumber = BeepPlayer.ToText(document[StringTable.GetString2(-1717554751)]);
                    }
                    else
                    {
                        documentNumber = BeepPlayer.ToText(document[StringTable.GetString2(-1716773040)]);
                    }
                    string headerField8 = BeepPlayer.ToText(document[StringTable.GetString2(-1717554765)]);
                    string headerField6 = BeepPlayer.ToText(document[StringTable.GetString2(-1717554769)]);
                    string companySetting = SettingsStore.GetSetting(StringTable.GetString2(-1717001664));
                    // These two are declared outside the loop, so they are cleared for each
                    // document. A type code matching none of the branches below leaves both empty.
                    typeLabel = string.Empty;
                    idExtra = string.Empty;

                    // An empty type code counts as the first type: the label is that code and the
                    // id comes from the first id column. For each of the other three recognised
                    // codes, the id is a fixed string and idExtra comes from the column
                    // ValidateXmlFields required for that code.
                    string typeCode = BeepPlayer.ToText(document[StringTable.GetString2(-1716537055)]);
                    if (string.IsNullOrEmpty(typeCode) || typeCode.Equals(StringTable.GetString2(-1716536256)))
                    {
                        typeLabel = StringTable.GetString2(-1716536256);
                        idValue = KeywordEscaper.RemoveSymbols(BeepPlayer.ToText(document[StringTable.GetString2(-1716535737)]));
                    }
                    else
                    {
                        idValue = StringTable.GetString2(-1717554810);
                        if (typeCode.Equals(StringTable.GetString2(-1716551232)))
                        {
                            typeLabel = StringTable.GetString2(-1717554817);
                            idExtra = KeywordEscaper.RemoveSymbols(BeepPlayer.ToText(document[StringTable.GetString2(-1716536962)]));
                        }
                        else if (typeCode.Equals(StringTable.GetString2(-1716551242)))
                        {
                            typeLabel = StringTable.GetString2(-1716551242);
                            idExtra = KeywordEscaper.RemoveSymbols(BeepPlayer.ToText(document[StringTable.GetString2(-1716537070)]));
                        }
                        else if (typeCode.Equals(StringTable.GetString2(-1716551254)))
                        {
                            typeLabel = StringTable.GetString2(-1717554835);
                            idExtra = KeywordEscaper.RemoveSymbols(BeepPlayer.ToText(document[StringTable.GetString2(-1716537083)]));
                        }
                    }

                    string branchValue;
                    if (!string.IsNullOrEmpty(BeepPlayer.ToText(document[StringTable.GetString2(-1716537112)])))
                    {
                        branchValue = BeepPlayer.ToText(document[StringTable.GetString2(-1716537112)]);
                    }
                    else
                    {
                        branchValue = StringTable.GetString2(-1716986465);
                    }
                    string customerValue1 = BeepPlayer.ToText(document[StringTable.GetString2(-1716902366)]);
                    string customerValue2 = BeepPlayer.ToText(document[StringTable.GetString2(-1716607881)]);
                    string customerValue3 = BeepPlayer.ToText(document[StringTable.GetString2(-1716537098)]);
                    string postalValue;
                    // The postal element carries the document's value only for the first type;
                    // other types get a fixed string.
                    if (typeLabel.Equals(StringTable.GetString2(-1716536256)))
                    {
                        postalValue = BeepPlayer.ToText(document[StringTable.GetString2(-1716537116)]);
                    }
                    else
                    {
                        postalValue = StringTable.GetString2(-1716719687);
                    }

                    // Lines are fetched before the document element starts. A failed Fill
                    // therefore returns with only the root and list elements open, which are the
                    // two that CloseXmlWriter in the finally block ends.
                    _database.Prepare(GetDetailQuery());
                    _database.AddParameter(StringTable.GetString2(-1716706921), BeepPlayer.ToText(document[StringTable.GetString2(-1716773040)]));
                    DataTable lines = null;
                    if (_database.Fill(StringTable.GetString2(-1716918623), ref lines, true) > 0)
                    {
                        return;
                    }

                    writer.WriteStartElement(StringTable.GetString2(-1717554850));
                    writer.WriteElementString(StringTable.GetString2(-1717554867), documentDate);
                    writer.WriteElementString(StringTable.GetString2(-1717554888), documentKind);
                    writer.WriteElementString(StringTable.GetString2(-1717554924), referenceCode);
                    writer.WriteElementString(StringTable.GetString2(-1717554938), headerField4);
                    writer.WriteElementString(StringTable.GetString2(-1717554936), headerField5);
                    writer.WriteElementString(StringTable.GetString2(-1717554952), headerField6);
                    writer.WriteElementString(StringTable.GetString2(-1717554977), documentNumber);
                    writer.WriteElementString(StringTable.GetString2(-1717555007), headerField8);
                    writer.WriteElementString(StringTable.GetString2(-1717555011), companySetting);
                    writer.WriteElementString(StringTable.GetString2(-1717555029), idValue);
                    writer.WriteElementString(StringTable.GetString2(-1717555044), typeLabel);
                    writer.WriteElementString(StringTable.GetString2(-1717555064), branchValue);
                    writer.WriteElementString(StringTable.GetString2(-1717555099), idExtra);
                    writer.WriteElementString(StringTable.GetString2(-1717555109), customerValue1);
                    writer.WriteElementString(StringTable.GetString2(-1717555125), customerValue2);
                    writer.WriteElementString(StringTable.GetString2(-1717555143), customerValue3);
                    writer.WriteElementString(StringTable.GetString2(-1717555160), postalValue);

                    // A null detail table leaves out the list element entirely, while an empty
                    // table writes it with no children.
                    if (lines != null)
                    {
                        writer.WriteStartElement(StringTable.GetString2(-1717555193));
                        foreach (DataRow line in lines.Rows)
                        {
                            string lineCode;
                            if (!string.IsNullOrEmpty(BeepPlayer.ToText(line[StringTable.GetString2(-1716606464)])))
                            {
                                lineCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716606464)]);
                            }
                            else
                            {
                                lineCode = StringTable.GetString2(-1716767286);
                            }
                            string lineNameValue = BeepPlayer.ToText(line[StringTable.GetString2(-1716606442)]);
                            string lineName;
                            if (!string.IsNullOrEmpty(lineNameValue))
                            {
                                lineName = lineNameValue;
                            }
                            else
                            {
                                lineName = StringTable.GetString2(-1716719687);
                            }
                            string lineDescription = BeepPlayer.ToText(line[StringTable.GetString2(-1716729181)]);
                            string unitValue = BeepPlayer.ToText(line[StringTable.GetString2(-1716543975)]);
                            string unitCode;
                            if (!string.IsNullOrEmpty(unitValue))
                            {
                                unitCode = unitValue;
                            }
                            else
                            {
                                // The unit code column is used when filled; otherwise MapUnitCode
                                // turns the unit name into a code.
                                unitCode = MapUnitCode(BeepPlayer.ToText(line[StringTable.GetString2(-1716729196)]));
                            }
                            // The invariant culture keeps a period as the decimal point, whatever
                            // the machine's regional settings are.
                            string quantityText = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729315)]), 2), CultureInfo.InvariantCulture);
                            string priceText = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]), 2), CultureInfo.InvariantCulture);
                            decimal quantity = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729315)]), 2);
                            decimal unitPrice = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]), 2);
                            decimal lineAmount = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]), 2);
                            string discountText = Convert.ToString(Math.Round(unitPrice * quantity - lineAmount, 2), CultureInfo.InvariantCulture);
                            string amountText;
                            string baseText;
                            string rateText;
                            string vatText;
                            decimal baseAmount = 0;

                            if (BeepPlayer.ToText(document[StringTable.GetString2(-1716553848)]).Equals(StringTable.GetString2(-1716946377)))
                            {
                                // On the matching calculation type, the line rate is floored and
                                // CalculateUnitVat's result is subtracted from the quantity to
                                // give netQuantity. The gross is netQuantity × unit price, and
                                // CalculateDiscountedAmount applies the four charge columns and
                                // reports the discount. The quantity and discount texts computed
                                // above are replaced with these values.
                                decimal charge1 = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716553792)]), 2);
                                decimal charge2 = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716904632)]), 2);
                                decimal charge3 = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716904648)]), 2);
                                decimal charge4 = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716904664)]), 2);
                                decimal rate = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716553826)]);
                                string lineVatType = BeepPlayer.ToText(line[StringTable.GetString2(-1716606390)]);
                                rate = Math.Floor(rate);
                                decimal vatBase = 0;
                                decimal unitVat = _priceCalculator.CalculateUnitVat(quantity, rate, out vatBase, lineVatType);
                                decimal netQuantity = Math.Round(quantity - unitVat, 2);
                                decimal grossAmount = Math.Round(netQuantity * unitPrice, 2);
                                decimal discount = 0;
                                decimal netAmount = DataValidationHelpers.CalculateDiscountedAmount(unitPrice, grossAmount, charge1, charge2, charge3, charge4, out discount);
                                netAmount = Math.Round(netAmount, 2);
                                discount = Math.Round(discount, 2);
                                decimal vatAmount = 0;
                                // When the line's vat type equals one fixed string, the base is
                                // AmountFactor × net amount; otherwise the base is the net amount
                                // itself. Either way, the base CalculateUnitVat returned is
                                // overwritten. With rate 7.5 floored to 7 and a net amount of 200
                                // on the second path, the tax is 0.07 × 200 = 14.00.
                                if (lineVatType == StringTable.GetString2(-1716978267))
                                {
                                    vatBase = Math.Round(AmountFactor * netAmount, 2);
                                    vatAmount = rate / 100m * vatBase;
                                    vatAmount = Math.Round(vatAmount, 2);
                                }
                                else
                                {
                                    vatAmount = rate / 100m * netAmount;
                                    vatAmount = Math.Round(vatAmount, 2);
                                    vatBase = netAmount;
                                }
                                quantityText = Convert.ToString(netQuantity, CultureInfo.InvariantCulture);
                                discountText = Convert.ToString(discount, CultureInfo.InvariantCulture);
                                rateText = Convert.ToString(rate, CultureInfo.InvariantCulture);
                                vatText = Convert.ToString(vatAmount, CultureInfo.InvariantCulture);
                                amountText = Convert.ToString(netAmount, CultureInfo.InvariantCulture);
                                baseText = Convert.ToString(vatBase, CultureInfo.InvariantCulture);
                                baseAmount = vatBase;
                            }
                            else
                            {
                                // On any other calculation type, the document's rate and vat type
                                // are used. The tax comes from the unrounded amount through
                                // RoundMoney, while the amount and base texts are rounded to two
                                // decimals, and the rate text is the floored document rate.
                                string amountValue = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]), 2), CultureInfo.InvariantCulture);
                                string baseValue = string.Empty;
                                string vatValue = string.Empty;
                                if (vatType.Equals(StringTable.GetString2(-1716978267)))
                                {
                                    decimal amount = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]);
                                    decimal adjusted = Math.Round(AmountFactor * amount, 2);
                                    decimal vat = BeepPlayer.RoundMoney(vatRate / 100m * adjusted);
                                    amountValue = Convert.ToString(Math.Round(amount, 2), CultureInfo.InvariantCulture);
                                    baseValue = Convert.ToString(Math.Round(adjusted, 2), CultureInfo.InvariantCulture);
                                    vatValue = Convert.ToString(vat, CultureInfo.InvariantCulture);
                                    baseAmount = adjusted;
                                }
                                else
                                {
                                    baseValue = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]), 2), CultureInfo.InvariantCulture);
                                    vatValue = Convert.ToString(BeepPlayer.RoundMoney(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]) * (vatRate / 100m)), CultureInfo.InvariantCulture);
                                    baseAmount = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]), 2);
                                }
                                amountText = amountValue;
                                baseText = baseValue;
                                rateText = Convert.ToString(Math.Floor(vatRate));
                                vatText = vatValue;
                            }

                            // The extra rate is floored and applied to the base chosen above. A
                            // rate of 3.9 becomes 3, so on a base of 200 the extra amount is
                            // RoundMoney(0.03 × 200).
                            decimal extraRate = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717554177)]);
                            extraRate = Math.Floor(extraRate);
                            decimal extraAmount = BeepPlayer.RoundMoney(extraRate / 100m * baseAmount);
                            string extraRateText = Convert.ToString(extraRate);
                            string extraAmountText = Convert.ToString(extraAmount, CultureInfo.InvariantCulture);

                            writer.WriteStartElement(StringTable.GetString2(-1717554208));
                            writer.WriteElementString(StringTable.GetString2(-1717554210), lineCode);
                            writer.WriteElementString(StringTable.GetString2(-1717554236), lineName);
                            writer.WriteElementString(StringTable.GetString2(-1717554231), lineDescription);
                            writer.WriteElementString(StringTable.GetString2(-1717554242), unitCode);
                            writer.WriteElementString(StringTable.GetString2(-1717554269), quantityText);
                            writer.WriteElementString(StringTable.GetString2(-1717554281), priceText);
                            writer.WriteElementString(StringTable.GetString2(-1717554275), discountText);
                            writer.WriteElementString(StringTable.GetString2(-1717554295), amountText);
                            writer.WriteElementString(StringTable.GetString2(-1717554309), baseText);
                            writer.WriteElementString(StringTable.GetString2(-1717554328), rateText);
                            writer.WriteElementString(StringTable.GetString2(-1717554342), vatText);
                            writer.WriteElementString(StringTable.GetString2(-1717554368), extraRateText);
                            writer.WriteElementString(StringTable.GetString2(-1717554383), extraAmountText);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();

                    // Both counters advance once per document, not per line. When the page fills,
                    // the writer is closed and the counter reset. When the last document leaves a
                    // page partly filled, the writer is closed instead, and the closed flag
                    // prevents a second close when both conditions hold at once.
                    pageCount++;
                    totalCount++;

                    bool closed = false;
                    if (pageCount == _pageSize)
                    {
                        CloseXmlWriter(writer);
                        pageCount = 0;
                        fileIndex++;
                        closed = true;
                    }
                    if (totalCount == documents.Rows.Count && !closed)
                    {
                        CloseXmlWriter(writer);
                    }
                }
            }
            // Closes the file when the loop never ran, as with a null or empty document table.
            // When the last document filled a page exactly, the writer is already closed and this
            // is skipped.
            if (writer.WriteState != WriteState.Closed)
            {
                CloseXmlWriter(writer);
            }

            if (MessageBox.Show(string.Format(StringTable.GetString2(-1717554394), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // outputName holds the last file written, so that file is the one offered for
                // opening.
                BeepPlayer.OpenFile(outputName);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717554477), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        finally
        {
            // After an exception or an early return, the writer may still be open. CloseXmlWriter
            // is tried first so the open elements are ended; if that throws, a plain Close still
            // releases the file.
            if (writer != null && writer.WriteState != WriteState.Closed)
            {
                try
                {
                    CloseXmlWriter(writer);
                }
                catch (Exception)
                {
                    writer.Close();
                }
            }
        }
    }

    /// <summary>
    /// Writes the month-mode XML: one flat element per detail line, repeating the document's
    /// customer, id, number and date, in files of at most _pageSize documents. It always applies
    /// the month range itself and takes the period heading from _dateTo. It writes no XML
    /// declaration because CreateMonthlyXmlWriter starts each file with raw text instead.
    /// </summary>
    private void ExportMonthlyXml(string query)
    {
        string fileName = string.Empty;
        saveFileDialog.FileName = string.Empty;
        saveFileDialog.Title = StringTable.GetString2(-1717553607);
        saveFileDialog.Filter = StringTable.GetString2(-1717553635);
        saveFileDialog.ShowDialog();
        if (!saveFileDialog.FileName.Trim().Equals(string.Empty))
        {
            fileName = saveFileDialog.FileName.Trim();
        }
        else
        {
            return;
        }

        XmlWriter writer = null;
        try
        {
            string emptyValue = string.Empty;
            string companyCode = SettingsStore.GetSetting(StringTable.GetString2(-1716754458));

            // _dateTo becomes the last millisecond of the chosen month, so both formats describe
            // that month; AddFilterValues binds the same range.
            ApplyMonthRange();
            string periodText1 = _dateTo.ToString(StringTable.GetString2(-1716947048));
            string periodText2 = _dateTo.ToString(StringTable.GetString2(-1716947082));

            _database.Prepare(query);
            AddFilterValues();

            DataTable documents = null;
            if (_database.Fill(StringTable.GetString2(-1716918340), ref documents, true) > 0)
            {
                return;
            }

            int fileIndex = 1;
            string baseName = fileName.Substring(0, fileName.Length - 4);
            string extension = StringTable.GetString2(-1717553656);
            int pageCount = 0;
            int totalCount = 0;
            string outputName = baseName + extension;

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            settings.OmitXmlDeclaration = true;
            writer = CreateMonthlyXmlWriter(settings, outputName, companyCode, periodText1, periodText2);

            if (documents != null)
            {
                foreach (DataRow document in documents.Rows)
                {
                    if (fileIndex > 1 && pageCount == 0)
                    {
                        outputName = baseName + StringTable.GetString2(-1716780676) + fileIndex.ToString() + extension;
                        writer = CreateMonthlyXmlWriter(settings, outputName, companyCode, periodText1, periodText2);
                    }

                    decimal vatRate = BeepPlayer.ToDecimal(document[StringTable.GetString2(-1716816828)]);
                    string vatType = BeepPlayer.ToText(document[StringTable.GetString2(-1716606390)]);
                    string primaryValue = _primaryValue;
                    string customerValue1 = BeepPlayer.ToText(document[StringTable.GetString2(-1716902366)]);
                    string typeCode = BeepPlayer.ToText(document[StringTable.GetString2(-1716537055)]);
                    // These defaults cover unrecognised codes: the id is a fixed string and the
                    // label the second type code. Only an empty or first-type code and the second
                    // type code replace them, and the id is replaced only when its column is
                    // filled.
                    string idValue = StringTable.GetString2(-1717554810);
                    string typeLabel = StringTable.GetString2(-1716551232);
                    if (string.IsNullOrEmpty(typeCode) || typeCode.Equals(StringTable.GetString2(-1716536256)))
                    {
                        typeLabel = StringTable.GetString2(-1716536256);
                        if (!string.IsNullOrEmpty(BeepPlayer.ToText(document[StringTable.GetString2(-1716535737)])))
                        {
                            idValue = KeywordEscaper.RemoveSymbols(BeepPlayer.ToText(document[StringTable.GetString2(-1716535737)]));
                        }
                    }
                    else if (typeCode.Equals(StringTable.GetString2(-1716551232)))
                    {
                        typeLabel = typeCode;
                        if (!string.IsNullOrEmpty(BeepPlayer.ToText(document[StringTable.GetString2(-1716536962)])))
                        {
                            idValue = KeywordEscaper.RemoveSymbols(BeepPlayer.ToText(document[StringTable.GetString2(-1716536962)]));
                        }
                    }
                    string secondaryValue = _secondaryValue;
                    string documentNumber = BeepPlayer.ToText(document[StringTable.GetString2(-1716773040)]);
                    DateTime docDate = BeepPlayer.ToDateTime(document[StringTable.GetString2(-1716777468)]);
                    DateTime docDay = new DateTime(docDate.Year, docDate.Month, docDate.Day);
                    string documentDate = Convert.ToString(docDay.ToString(StringTable.GetString2(-1716778134)));

                    _database.Prepare(GetDetailQuery());
                    _database.AddParameter(StringTable.GetString2(-1716706921), BeepPlayer.ToText(document[StringTable.GetString2(-1716773040)]));
                    DataTable lines = null;
                    if (_database.Fill(StringTable.GetString2(-1716918623), ref lines, true) > 0)
                    {
                        return;
                    }

                    if (lines != null)
                    {
                        foreach (DataRow line in lines.Rows)
                        {
                            decimal quantity = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729315)]), 2);
                            decimal unitPrice = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]), 2);
                            decimal baseAmount = 0;
                            string amountText;
                            string baseText;
                            string vatText;

                            if (BeepPlayer.ToText(document[StringTable.GetString2(-1716553848)]).Equals(StringTable.GetString2(-1716946377)))
                            {
                                decimal charge1 = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716553792)]), 2);
                                decimal charge2 = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716904632)]), 2);
                                decimal charge3 = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716904648)]), 2);
                                decimal charge4 = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716904664)]), 2);
                                decimal rate = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716553826)]);
                                string lineVatType = BeepPlayer.ToText(line[StringTable.GetString2(-1716606390)]);
                                rate = Math.Floor(rate);
                                decimal vatBase = 0;
                                decimal unitVat = _priceCalculator.CalculateUnitVat(quantity, rate, out vatBase, lineVatType);
                                // Same matching-type path as ExportXml, with the net quantity
                                // folded into the gross calculation; only the amount, base and tax
                                // texts are kept.
                                decimal grossAmount = Math.Round(Math.Round(quantity - unitVat, 2) * unitPrice, 2);
                                decimal discount = 0;
                                decimal netAmount = DataValidationHelpers.CalculateDiscountedAmount(unitPrice, grossAmount, charge1, charge2, charge3, charge4, out discount);
                                netAmount = Math.Round(netAmount, 2);
                                discount = Math.Round(discount, 2);
                                decimal vatAmount = 0;
                                if (lineVatType == StringTable.GetString2(-1716978267))
                                {
                                    vatBase = Math.Round(AmountFactor * netAmount, 2);
                                    vatAmount = rate / 100m * vatBase;
                                    vatAmount = Math.Round(vatAmount, 2);
                                }
                                else
                                {
                                    vatAmount = rate / 100m * netAmount;
                                    vatAmount = Math.Round(vatAmount, 2);
                                    vatBase = netAmount;
                                }
                                vatText = Convert.ToString(vatAmount, CultureInfo.InvariantCulture);
                                amountText = Convert.ToString(netAmount, CultureInfo.InvariantCulture);
                                baseText = Convert.ToString(vatBase, CultureInfo.InvariantCulture);
                                baseAmount = vatBase;
                            }
                            else
                            {
                                // Same other-type path as ExportXml, using the document's rate and
                                // vat type.
                                string amountValue = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]), 2), CultureInfo.InvariantCulture);
                                string baseValue = string.Empty;
                                string vatValue = string.Empty;
                                if (vatType.Equals(StringTable.GetString2(-1716978267)))
                                {
                                    decimal amount = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]);
                                    decimal adjusted = Math.Round(AmountFactor * amount, 2);
                                    decimal vat = BeepPlayer.RoundMoney(vatRate / 100m * adjusted);
                                    amountValue = Convert.ToString(Math.Round(amount, 2), CultureInfo.InvariantCulture);
                                    baseValue = Convert.ToString(Math.Round(adjusted, 2), CultureInfo.InvariantCulture);
                                    vatValue = Convert.ToString(vat, CultureInfo.InvariantCulture);
                                    baseAmount = adjusted;
                                }
                                else
                                {
                                    baseValue = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]), 2), CultureInfo.InvariantCulture);
                                    vatValue = Convert.ToString(BeepPlayer.RoundMoney(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]) * (vatRate / 100m)), CultureInfo.InvariantCulture);
                                    baseAmount = Math.Round(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]), 2);
                                }
                                amountText = amountValue;
                                baseText = baseValue;
                                vatText = vatValue;
                            }

                            // Same extra amount as ExportXml: the floored rate over 100, times the
                            // base chosen above, passed through RoundMoney.
                            string extraAmountText = Convert.ToString(BeepPlayer.RoundMoney(Math.Floor(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717554177)])) / 100m * baseAmount), CultureInfo.InvariantCulture);

                            // Document fields are copied into every line element, so a document
                            // with three lines yields three elements with the same customer and
                            // number. A document without lines writes nothing but still counts
                            // toward the page.
                            writer.WriteStartElement(StringTable.GetString2(-1717554503));
                            writer.WriteElementString(StringTable.GetString2(-1717554924), primaryValue);
                            writer.WriteElementString(StringTable.GetString2(-1717555109), customerValue1);
                            writer.WriteElementString(StringTable.GetString2(-1717554539), typeLabel);
                            writer.WriteElementString(StringTable.GetString2(-1717554556), idValue);
                            writer.WriteElementString(StringTable.GetString2(-1717554576), secondaryValue);
                            writer.WriteElementString(StringTable.GetString2(-1717554581), documentNumber);
                            writer.WriteElementString(StringTable.GetString2(-1717554596), documentDate);
                            writer.WriteElementString(StringTable.GetString2(-1717554634), amountText);
                            writer.WriteElementString(StringTable.GetString2(-1717554644), baseText);
                            writer.WriteElementString(StringTable.GetString2(-1717554342), vatText);
                            writer.WriteElementString(StringTable.GetString2(-1717554383), extraAmountText);
                            // This last element is written empty in every line element.
                            writer.WriteElementString(StringTable.GetString2(-1716758181), emptyValue);
                            writer.WriteEndElement();
                        }
                    }

                    pageCount++;
                    totalCount++;

                    bool closed = false;
                    // Paging counts documents exactly as in ExportXml, so a file may hold many
                    // more line elements than _pageSize.
                    if (pageCount == _pageSize)
                    {
                        CloseXmlWriter(writer);
                        pageCount = 0;
                        fileIndex++;
                        closed = true;
                    }
                    if (totalCount == documents.Rows.Count && !closed)
                    {
                        CloseXmlWriter(writer);
                    }
                }
            }
            // Closes the file when the loop never ran; a writer already closed by a full last page
            // is skipped.
            if (writer.WriteState != WriteState.Closed)
            {
                CloseXmlWriter(writer);
            }

            if (MessageBox.Show(string.Format(StringTable.GetString2(-1717554394), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                BeepPlayer.OpenFile(outputName);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717554477), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        finally
        {
            // Ends open elements on the way out after an exception or early return, falling back
            // to a plain Close if that throws.
            if (writer != null && writer.WriteState != WriteState.Closed)
            {
                try
                {
                    CloseXmlWriter(writer);
                }
                catch (Exception)
                {
                    writer.Close();
                }
            }
        }
    }

    /// <summary>
    /// Checks the rows the date-mode XML export would cover, with its own query that includes the
    /// ticked-rows clause. The first type, or an empty code, needs its id, both customer values and
    /// the postal value. Each of the other three recognised codes needs the id column ExportXml
    /// writes for it plus both customer values. Unrecognised codes are not checked. Returns the
    /// count of failing rows, or a positive Fill code.
    /// </summary>
    private int ValidateXmlFields()
    {
        int result = 0;
        int missingResult = 0;

        string query = StringTable.GetString2(-1717554675);
        query += BuildFilterClause();
        query += BuildStatusClause();
        query += BuildSelectedItemsClause();
        query += StringTable.GetString2(-1717551891);

        _database.Prepare(query);
        AddFilterValues();

        DataTable documents = null;
        result = _database.Fill(StringTable.GetString2(-1716918340), ref documents, true);
        if (result > 0)
        {
            return result;
        }

        if (documents != null)
        {
            int missingCount = 0;
            string message = StringTable.GetString2(-1716816286);
            foreach (DataRow row in documents.Rows)
            {
                string idValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716535737)]);
                string idAlternative = BeepPlayer.ToText(row[StringTable.GetString2(-1716536962)]);
                string customerValue1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716902366)]);
                string customerValue2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716607881)]);
                string customerLabelText = BeepPlayer.ToText(row[StringTable.GetString2(-1716904564)]);
                string typeCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716537055)]);
                string idThird = BeepPlayer.ToText(row[StringTable.GetString2(-1716537070)]);
                string idFourth = BeepPlayer.ToText(row[StringTable.GetString2(-1716537083)]);
                string postalValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716537116)]);

                if (string.IsNullOrEmpty(typeCode) || typeCode.Equals(StringTable.GetString2(-1716536256)))
                {
                    if (string.IsNullOrEmpty(idValue) || string.IsNullOrEmpty(customerValue1) || string.IsNullOrEmpty(customerValue2) || string.IsNullOrEmpty(postalValue))
                    {
                        message = message + customerLabelText + StringTable.GetString2(-1716765719);
                        missingCount++;
                    }
                }
                else if (typeCode.Equals(StringTable.GetString2(-1716551232)))
                {
                    if (string.IsNullOrEmpty(idAlternative) || string.IsNullOrEmpty(customerValue1) || string.IsNullOrEmpty(customerValue2))
                    {
                        message = message + customerLabelText + StringTable.GetString2(-1716765719);
                        missingCount++;
                    }
                }
                else if (typeCode.Equals(StringTable.GetString2(-1716551242)))
                {
                    if (string.IsNullOrEmpty(idThird) || string.IsNullOrEmpty(customerValue1) || string.IsNullOrEmpty(customerValue2))
                    {
                        message = message + customerLabelText + StringTable.GetString2(-1716765719);
                        missingCount++;
                    }
                }
                else if (typeCode.Equals(StringTable.GetString2(-1716551254)))
                {
                    if (string.IsNullOrEmpty(idFourth) || string.IsNullOrEmpty(customerValue1) || string.IsNullOrEmpty(customerValue2))
                    {
                        message = message + customerLabelText + StringTable.GetString2(-1716765719);
                        missingCount++;
                    }
                }
            }
            // The message is assembled for every row but shown only when at least one row failed.
            message += StringTable.GetString2(-1717552080);
            if (missingCount > 0)
            {
                missingResult = missingCount;
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        return missingResult;
    }

    /// <summary>
    /// Exact, case-sensitive string comparisons, checked top to bottom, pick one fixed code per
    /// known unit name. An unknown, empty or differently spelled name falls through to the last
    /// code. ExportXml calls it only when a line has no unit code of its own.
    /// </summary>
    private string MapUnitCode(string unit)
    {
        string code;
        if (unit == StringTable.GetString2(-1717551158)) code = StringTable.GetString2(-1717551563);
        else if (unit == StringTable.GetString2(-1717551173)) code = StringTable.GetString2(-1717551577);
        else if (unit == StringTable.GetString2(-1717551200)) code = StringTable.GetString2(-1717551575);
        else if (unit == StringTable.GetString2(-1717551212)) code = StringTable.GetString2(-1717551589);
        else if (unit == StringTable.GetString2(-1717551229)) code = StringTable.GetString2(-1717551603);
        else if (unit == StringTable.GetString2(-1717551243)) code = StringTable.GetString2(-1717552641);
        else if (unit == StringTable.GetString2(-1717551259)) code = StringTable.GetString2(-1717552671);
        else if (unit == StringTable.GetString2(-1717551255)) code = StringTable.GetString2(-1717552685);
        else if (unit == StringTable.GetString2(-1717551268)) code = StringTable.GetString2(-1717552699);
        else if (unit == StringTable.GetString2(-1717551296)) code = StringTable.GetString2(-1717552713);
        else if (unit == StringTable.GetString2(-1717551309)) code = StringTable.GetString2(-1717552711);
        else if (unit == StringTable.GetString2(-1717551316)) code = StringTable.GetString2(-1717552725);
        else if (unit == StringTable.GetString2(-1717551336)) code = StringTable.GetString2(-1717552739);
        else if (unit == StringTable.GetString2(-1717551348)) code = StringTable.GetString2(-1717552753);
        else if (unit == StringTable.GetString2(-1717551361)) code = StringTable.GetString2(-1717552783);
        else if (unit == StringTable.GetString2(-1717551378)) code = StringTable.GetString2(-1717552797);
        else if (unit == StringTable.GetString2(-1717551405)) code = StringTable.GetString2(-1717552811);
        else if (unit == StringTable.GetString2(-1717554242)) code = StringTable.GetString2(-1717552825);
        else if (unit == StringTable.GetString2(-1717551417)) code = StringTable.GetString2(-1717552823);
        else if (unit == StringTable.GetString2(-1717551411)) code = StringTable.GetString2(-1717552837);
        else if (unit == StringTable.GetString2(-1717551440)) code = StringTable.GetString2(-1717552851);
        else if (unit == StringTable.GetString2(-1717551452)) code = StringTable.GetString2(-1717552865);
        else if (unit == StringTable.GetString2(-1717551447)) code = StringTable.GetString2(-1717552895);
        else if (unit == StringTable.GetString2(-1717551459)) code = StringTable.GetString2(-1717552909);
        else if (unit == StringTable.GetString2(-1716594807)) code = StringTable.GetString2(-1717552923);
        else if (unit == StringTable.GetString2(-1716546351)) code = StringTable.GetString2(-1717552937);
        else if (unit == StringTable.GetString2(-1717551487)) code = StringTable.GetString2(-1717552935);
        else if (unit == StringTable.GetString2(-1717551497)) code = StringTable.GetString2(-1717552949);
        else if (unit == StringTable.GetString2(-1717551493)) code = StringTable.GetString2(-1717552963);
        else if (unit == StringTable.GetString2(-1717551506)) code = StringTable.GetString2(-1717552977);
        else if (unit == StringTable.GetString2(-1717551521)) code = StringTable.GetString2(-1717553007);
        else if (unit == StringTable.GetString2(-1717551551)) code = StringTable.GetString2(-1717553021);
        else code = StringTable.GetString2(-1717553035);
        return code;
    }

    /// <summary>
    /// Opens one output file and writes the declaration, the root element with two prefixed
    /// attributes, the company code and the start of the list element. It returns with exactly two
    /// elements open, which is what CloseXmlWriter expects to end; callers write whole document
    /// elements in between.
    /// </summary>
    private XmlWriter CreateXmlWriter(XmlWriterSettings settings, string fileName, string companyCode)
    {
        XmlWriter writer = XmlWriter.Create(fileName, settings);
        writer.WriteStartDocument();
        writer.WriteStartElement(StringTable.GetString2(-1717553049));
        // The four-argument overload takes a prefix, a local name, a namespace URI (here null) and
        // the value.
        writer.WriteAttributeString(StringTable.GetString2(-1717553070), StringTable.GetString2(-1717553082), null, StringTable.GetString2(-1717553076));
        writer.WriteAttributeString(StringTable.GetString2(-1717553070), StringTable.GetString2(-1717553131), null, StringTable.GetString2(-1717553125));
        writer.WriteElementString(StringTable.GetString2(-1716536256), companyCode);
        writer.WriteStartElement(StringTable.GetString2(-1717552149));
        return writer;
    }

    /// <summary>
    /// Monthly counterpart of CreateXmlWriter. Raw text goes out first, as given and without
    /// escaping, taking the place of the declaration the settings omit. Then come the root, the
    /// company code, the two period texts and the start of the list element, again leaving two
    /// elements open for CloseXmlWriter.
    /// </summary>
    private XmlWriter CreateMonthlyXmlWriter(XmlWriterSettings settings, string fileName, string companyCode, string periodText1, string periodText2)
    {
        XmlWriter writer = XmlWriter.Create(fileName, settings);
        writer.WriteRaw(StringTable.GetString2(-1717552188));
        writer.WriteStartElement(StringTable.GetString2(-1717552251));
        writer.WriteElementString(StringTable.GetString2(-1716536256), companyCode);
        writer.WriteElementString(StringTable.GetString2(-1717552259), periodText1);
        writer.WriteElementString(StringTable.GetString2(-1717552280), periodText2);
        writer.WriteStartElement(StringTable.GetString2(-1717552316));
        return writer;
    }

    /// <summary>
    /// Shows either the date editors or the month and year editors. The month combo and year spin
    /// sit at almost the same positions as the date editors, so only one pair of inputs shows at a
    /// time. An item value matching neither leaves visibility unchanged.
    /// </summary>
    private void ModeRadio_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (modeRadio.EditValue.ToString().Equals(StringTable.GetString2(-1716772351)))
        {
            dateFromLabel.Visible = true;
            dateToLabel.Visible = true;
            dateFromEdit.Visible = true;
            dateToEdit.Visible = true;
            monthLabel.Visible = false;
            yearLabel.Visible = false;
            monthCombo.Visible = false;
            yearSpin.Visible = false;
            return;
        }
        if (modeRadio.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
        {
            dateFromLabel.Visible = false;
            dateToLabel.Visible = false;
            dateFromEdit.Visible = false;
            dateToEdit.Visible = false;
            monthLabel.Visible = true;
            yearLabel.Visible = true;
            monthCombo.Visible = true;
            yearSpin.Visible = true;
        }
    }

    /// <summary>
    /// Ends the list and root elements opened by either Create method, ends the document, flushes
    /// and closes. It expects no document or line element to be open. Callers check WriteState
    /// before calling it again, because a closed writer takes no more writes.
    /// </summary>
    private void CloseXmlWriter(XmlWriter writer)
    {
        writer.WriteEndElement();
        writer.WriteEndElement();
        writer.WriteEndDocument();
        writer.Flush();
        writer.Close();
    }

    #endregion

    /// <summary>
    /// Frees the designer container, which owns the image collection, before the base form disposes
    /// its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: creates the controls, docks the filter panel at the top, the button panel
    /// at the bottom and the grid in the rest. It wires the Load, Click, SelectedIndexChanged and
    /// EditValueChanged handlers. The year spin is limited to 2000–2100, the period combo and its
    /// label are hidden, and names and captions come from StringTable.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm21));
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
        this.clearAllButton = new DevExpress.XtraEditors.SimpleButton();
        this.selectAllButton = new DevExpress.XtraEditors.SimpleButton();
        this.CloseButton = new DevExpress.XtraEditors.SimpleButton();
        this.filterPanel = new DevExpress.XtraEditors.PanelControl();
        this.yearSpin = new DevExpress.XtraEditors.SpinEdit();
        this.monthCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.yearLabel = new DevExpress.XtraEditors.LabelControl();
        this.monthLabel = new DevExpress.XtraEditors.LabelControl();
        this.modeRadio = new DevExpress.XtraEditors.RadioGroup();
        this.modeLabel = new DevExpress.XtraEditors.LabelControl();
        this.exportXmlButton = new DevExpress.XtraEditors.SimpleButton();
        this.statusRadio = new DevExpress.XtraEditors.RadioGroup();
        this.periodCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.periodLabel = new DevExpress.XtraEditors.LabelControl();
        this.docTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.docTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.categoryLabel = new DevExpress.XtraEditors.LabelControl();
        this.categoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.toCustomerLabel = new DevExpress.XtraEditors.LabelControl();
        this.toCustomerButton = new DevExpress.XtraEditors.SimpleButton();
        this.toCustomerLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.fromCustomerButton = new DevExpress.XtraEditors.SimpleButton();
        this.fromCustomerLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.toDocButton = new DevExpress.XtraEditors.SimpleButton();
        this.toDocLabel = new DevExpress.XtraEditors.LabelControl();
        this.toDocEdit = new DevExpress.XtraEditors.TextEdit();
        this.fromDocButton = new DevExpress.XtraEditors.SimpleButton();
        this.fromDocEdit = new DevExpress.XtraEditors.TextEdit();
        this.docNoLabel = new DevExpress.XtraEditors.LabelControl();
        this.customerLabel = new DevExpress.XtraEditors.LabelControl();
        this.dateToEdit = new DevExpress.XtraEditors.DateEdit();
        this.dateFromEdit = new DevExpress.XtraEditors.DateEdit();
        this.dateFromLabel = new DevExpress.XtraEditors.LabelControl();
        this.dateToLabel = new DevExpress.XtraEditors.LabelControl();
        this.groupLabel = new DevExpress.XtraEditors.LabelControl();
        this.groupCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.RefreshButton = new DevExpress.XtraEditors.SimpleButton();
        this.exportTextButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
        this.bottomPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.yearSpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.monthCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.modeRadio.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusRadio.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.docTypeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.toCustomerLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromCustomerLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.toDocEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDocEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupCombo.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // gridControl
        // 
        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 214);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.GetString2(-1716756042);
        this.gridControl.Size = new System.Drawing.Size(844, 343);
        this.gridControl.TabIndex = 6;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        // 
        // gridView
        // 
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ShowGroupPanel = false;
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.clearAllButton);
        this.bottomPanel.Controls.Add(this.selectAllButton);
        this.bottomPanel.Controls.Add(this.CloseButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 557);
        this.bottomPanel.Name = StringTable.GetString2(-1716739240);
        this.bottomPanel.Size = new System.Drawing.Size(844, 54);
        this.bottomPanel.TabIndex = 4;
        // 
        // clearAllButton
        // 
        this.clearAllButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.clearAllButton.Appearance.Options.UseFont = true;
        this.clearAllButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716593933))));
        this.clearAllButton.Location = new System.Drawing.Point(133, 18);
        this.clearAllButton.Name = StringTable.GetString2(-1716593943);
        this.clearAllButton.Size = new System.Drawing.Size(115, 24);
        this.clearAllButton.TabIndex = 6;
        this.clearAllButton.Text = StringTable.GetString2(-1716593979);
        this.clearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
        // 
        // selectAllButton
        // 
        this.selectAllButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.selectAllButton.Appearance.Options.UseFont = true;
        this.selectAllButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716593997))));
        this.selectAllButton.Location = new System.Drawing.Point(12, 18);
        this.selectAllButton.Name = StringTable.GetString2(-1716594007);
        this.selectAllButton.Size = new System.Drawing.Size(115, 24);
        this.selectAllButton.TabIndex = 5;
        this.selectAllButton.Text = StringTable.GetString2(-1716594043);
        this.selectAllButton.Click += new System.EventHandler(this.SelectAllButton_Click);
        // 
        // CloseButton
        // 
        this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.CloseButton.Location = new System.Drawing.Point(748, 12);
        this.CloseButton.Name = StringTable.GetString2(-1716754758);
        this.CloseButton.Size = new System.Drawing.Size(84, 30);
        this.CloseButton.TabIndex = 4;
        this.CloseButton.Text = StringTable.GetString2(-1716754773);
        this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
        // 
        // filterPanel
        // 
        this.filterPanel.Controls.Add(this.yearSpin);
        this.filterPanel.Controls.Add(this.monthCombo);
        this.filterPanel.Controls.Add(this.yearLabel);
        this.filterPanel.Controls.Add(this.monthLabel);
        this.filterPanel.Controls.Add(this.modeRadio);
        this.filterPanel.Controls.Add(this.modeLabel);
        this.filterPanel.Controls.Add(this.exportXmlButton);
        this.filterPanel.Controls.Add(this.statusRadio);
        this.filterPanel.Controls.Add(this.periodCombo);
        this.filterPanel.Controls.Add(this.periodLabel);
        this.filterPanel.Controls.Add(this.docTypeLabel);
        this.filterPanel.Controls.Add(this.docTypeCombo);
        this.filterPanel.Controls.Add(this.categoryLabel);
        this.filterPanel.Controls.Add(this.categoryCombo);
        this.filterPanel.Controls.Add(this.toCustomerLabel);
        this.filterPanel.Controls.Add(this.toCustomerButton);
        this.filterPanel.Controls.Add(this.toCustomerLookUp);
        this.filterPanel.Controls.Add(this.fromCustomerButton);
        this.filterPanel.Controls.Add(this.fromCustomerLookUp);
        this.filterPanel.Controls.Add(this.toDocButton);
        this.filterPanel.Controls.Add(this.toDocLabel);
        this.filterPanel.Controls.Add(this.toDocEdit);
        this.filterPanel.Controls.Add(this.fromDocButton);
        this.filterPanel.Controls.Add(this.fromDocEdit);
        this.filterPanel.Controls.Add(this.docNoLabel);
        this.filterPanel.Controls.Add(this.customerLabel);
        this.filterPanel.Controls.Add(this.dateToEdit);
        this.filterPanel.Controls.Add(this.dateFromEdit);
        this.filterPanel.Controls.Add(this.dateFromLabel);
        this.filterPanel.Controls.Add(this.dateToLabel);
        this.filterPanel.Controls.Add(this.groupLabel);
        this.filterPanel.Controls.Add(this.groupCombo);
        this.filterPanel.Controls.Add(this.RefreshButton);
        this.filterPanel.Controls.Add(this.exportTextButton);
        this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.filterPanel.Location = new System.Drawing.Point(0, 0);
        this.filterPanel.Name = StringTable.GetString2(-1716773412);
        this.filterPanel.Size = new System.Drawing.Size(844, 214);
        this.filterPanel.TabIndex = 0;
        // 
        // yearSpin
        // 
        this.yearSpin.EditValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.yearSpin.Location = new System.Drawing.Point(279, 57);
        this.yearSpin.Name = StringTable.GetString2(-1716733153);
        this.yearSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.yearSpin.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.yearSpin.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.yearSpin.Properties.MaxLength = 4;
        this.yearSpin.Properties.MaxValue = new decimal(new int[] {
        2100,
        0,
        0,
        0});
        this.yearSpin.Properties.MinValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.yearSpin.Size = new System.Drawing.Size(57, 20);
        this.yearSpin.TabIndex = 9;
        // 
        // monthCombo
        // 
        this.monthCombo.Location = new System.Drawing.Point(88, 56);
        this.monthCombo.Name = StringTable.GetString2(-1716733175);
        this.monthCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.monthCombo.Properties.DropDownRows = 13;
        this.monthCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.monthCombo.Properties.ValidateOnEnterKey = true;
        this.monthCombo.Size = new System.Drawing.Size(123, 20);
        this.monthCombo.TabIndex = 7;
        // 
        // yearLabel
        // 
        this.yearLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.yearLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.yearLabel.Location = new System.Drawing.Point(214, 60);
        this.yearLabel.Name = StringTable.GetString2(-1717552326);
        this.yearLabel.Size = new System.Drawing.Size(56, 13);
        this.yearLabel.TabIndex = 8;
        this.yearLabel.Text = StringTable.GetString2(-1716829092);
        // 
        // monthLabel
        // 
        this.monthLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.monthLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.monthLabel.Location = new System.Drawing.Point(12, 60);
        this.monthLabel.Name = StringTable.GetString2(-1717552339);
        this.monthLabel.Size = new System.Drawing.Size(70, 13);
        this.monthLabel.TabIndex = 6;
        this.monthLabel.Text = StringTable.GetString2(-1716829106);
        // 
        // modeRadio
        // 
        this.modeRadio.EditValue = StringTable.GetString2(-1716772351);
        this.modeRadio.Location = new System.Drawing.Point(88, 9);
        this.modeRadio.Name = StringTable.GetString2(-1716773851);
        this.modeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.modeRadio.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.modeRadio.Properties.Appearance.Options.UseBackColor = true;
        this.modeRadio.Properties.Appearance.Options.UseFont = true;
        this.modeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.modeRadio.Properties.Columns = 1;
        this.modeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716772351), StringTable.GetString2(-1717552368)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1717552396))});
        this.modeRadio.Size = new System.Drawing.Size(358, 43);
        this.modeRadio.TabIndex = 1;
        this.modeRadio.SelectedIndexChanged += new System.EventHandler(this.ModeRadio_SelectedIndexChanged);
        // 
        // modeLabel
        // 
        this.modeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.modeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.modeLabel.Location = new System.Drawing.Point(12, 12);
        this.modeLabel.Name = StringTable.GetString2(-1716764885);
        this.modeLabel.Size = new System.Drawing.Size(70, 13);
        this.modeLabel.TabIndex = 0;
        this.modeLabel.Text = StringTable.GetString2(-1717552436);
        // 
        // exportXmlButton
        // 
        this.exportXmlButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.exportXmlButton.Appearance.Options.UseFont = true;
        this.exportXmlButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717552455))));
        this.exportXmlButton.Location = new System.Drawing.Point(499, 120);
        this.exportXmlButton.Name = StringTable.GetString2(-1717552496);
        this.exportXmlButton.Size = new System.Drawing.Size(177, 50);
        this.exportXmlButton.TabIndex = 31;
        this.exportXmlButton.Text = StringTable.GetString2(-1717552499);
        this.exportXmlButton.Click += new System.EventHandler(this.ExportXmlButton_Click);
        // 
        // statusRadio
        // 
        this.statusRadio.EditValue = StringTable.GetString2(-1716772351);
        this.statusRadio.Location = new System.Drawing.Point(242, 136);
        this.statusRadio.Name = StringTable.GetString2(-1716802790);
        this.statusRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.statusRadio.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusRadio.Properties.Appearance.Options.UseBackColor = true;
        this.statusRadio.Properties.Appearance.Options.UseFont = true;
        this.statusRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.statusRadio.Properties.Columns = 1;
        this.statusRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716772351), StringTable.GetString2(-1716817517)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1716802804)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766739), StringTable.GetString2(-1716998962))});
        this.statusRadio.Size = new System.Drawing.Size(195, 68);
        this.statusRadio.TabIndex = 28;
        // 
        // periodCombo
        // 
        this.periodCombo.Location = new System.Drawing.Point(481, 181);
        this.periodCombo.Name = StringTable.GetString2(-1716549860);
        this.periodCombo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.periodCombo.Properties.Appearance.Options.UseFont = true;
        this.periodCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.periodCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.periodCombo.Size = new System.Drawing.Size(63, 20);
        this.periodCombo.TabIndex = 33;
        this.periodCombo.Visible = false;
        // 
        // periodLabel
        // 
        this.periodLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.periodLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.periodLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.periodLabel.Location = new System.Drawing.Point(440, 184);
        this.periodLabel.Name = StringTable.GetString2(-1716615856);
        this.periodLabel.Size = new System.Drawing.Size(35, 13);
        this.periodLabel.TabIndex = 32;
        this.periodLabel.Text = StringTable.GetString2(-1716817440);
        this.periodLabel.Visible = false;
        // 
        // docTypeLabel
        // 
        this.docTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.docTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.docTypeLabel.Location = new System.Drawing.Point(12, 187);
        this.docTypeLabel.Name = StringTable.GetString2(-1716613345);
        this.docTypeLabel.Size = new System.Drawing.Size(70, 13);
        this.docTypeLabel.TabIndex = 26;
        this.docTypeLabel.Text = StringTable.GetString2(-1716893201);
        // 
        // docTypeCombo
        // 
        this.docTypeCombo.Location = new System.Drawing.Point(88, 184);
        this.docTypeCombo.Name = StringTable.GetString2(-1716948834);
        this.docTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.docTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.docTypeCombo.Size = new System.Drawing.Size(123, 20);
        this.docTypeCombo.TabIndex = 27;
        // 
        // categoryLabel
        // 
        this.categoryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.categoryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.categoryLabel.Location = new System.Drawing.Point(12, 161);
        this.categoryLabel.Name = StringTable.GetString2(-1716614164);
        this.categoryLabel.Size = new System.Drawing.Size(70, 13);
        this.categoryLabel.TabIndex = 24;
        this.categoryLabel.Text = StringTable.GetString2(-1716758523);
        // 
        // categoryCombo
        // 
        this.categoryCombo.Location = new System.Drawing.Point(88, 158);
        this.categoryCombo.Name = StringTable.GetString2(-1716893231);
        this.categoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.categoryCombo.Size = new System.Drawing.Size(123, 20);
        this.categoryCombo.TabIndex = 25;
        // 
        // toCustomerLabel
        // 
        this.toCustomerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.toCustomerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.toCustomerLabel.Location = new System.Drawing.Point(242, 110);
        this.toCustomerLabel.Name = StringTable.GetString2(-1716773465);
        this.toCustomerLabel.Size = new System.Drawing.Size(34, 13);
        this.toCustomerLabel.TabIndex = 19;
        this.toCustomerLabel.Text = StringTable.GetString2(-1716754595);
        // 
        // toCustomerButton
        // 
        this.toCustomerButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.toCustomerButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.toCustomerButton.Location = new System.Drawing.Point(405, 106);
        this.toCustomerButton.Name = StringTable.GetString2(-1716893392);
        this.toCustomerButton.Size = new System.Drawing.Size(26, 23);
        this.toCustomerButton.TabIndex = 21;
        this.toCustomerButton.Click += new System.EventHandler(this.ToCustomerButton_Click);
        // 
        // toCustomerLookUp
        // 
        this.toCustomerLookUp.Location = new System.Drawing.Point(279, 107);
        this.toCustomerLookUp.Name = StringTable.GetString2(-1716893407);
        this.toCustomerLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.toCustomerLookUp.Properties.NullText = string.Empty;
        this.toCustomerLookUp.Size = new System.Drawing.Size(123, 20);
        this.toCustomerLookUp.TabIndex = 20;
        // 
        // fromCustomerButton
        // 
        this.fromCustomerButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893420))));
        this.fromCustomerButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.fromCustomerButton.Location = new System.Drawing.Point(214, 106);
        this.fromCustomerButton.Name = StringTable.GetString2(-1716893425);
        this.fromCustomerButton.Size = new System.Drawing.Size(26, 23);
        this.fromCustomerButton.TabIndex = 18;
        this.fromCustomerButton.Click += new System.EventHandler(this.FromCustomerButton_Click);
        // 
        // fromCustomerLookUp
        // 
        this.fromCustomerLookUp.Location = new System.Drawing.Point(88, 107);
        this.fromCustomerLookUp.Name = StringTable.GetString2(-1716893456);
        this.fromCustomerLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.fromCustomerLookUp.Properties.NullText = string.Empty;
        this.fromCustomerLookUp.Size = new System.Drawing.Size(123, 20);
        this.fromCustomerLookUp.TabIndex = 17;
        this.fromCustomerLookUp.EditValueChanged += new System.EventHandler(this.FromCustomerLookUp_EditValueChanged);
        // 
        // toDocButton
        // 
        this.toDocButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893469))));
        this.toDocButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.toDocButton.Location = new System.Drawing.Point(405, 81);
        this.toDocButton.Name = StringTable.GetString2(-1716893475);
        this.toDocButton.Size = new System.Drawing.Size(26, 23);
        this.toDocButton.TabIndex = 15;
        this.toDocButton.Click += new System.EventHandler(this.ToDocButton_Click);
        // 
        // toDocLabel
        // 
        this.toDocLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.toDocLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.toDocLabel.Location = new System.Drawing.Point(242, 85);
        this.toDocLabel.Name = StringTable.GetString2(-1716773520);
        this.toDocLabel.Size = new System.Drawing.Size(34, 13);
        this.toDocLabel.TabIndex = 13;
        this.toDocLabel.Text = StringTable.GetString2(-1716754595);
        // 
        // toDocEdit
        // 
        this.toDocEdit.Location = new System.Drawing.Point(279, 82);
        this.toDocEdit.Name = StringTable.GetString2(-1716892147);
        this.toDocEdit.Size = new System.Drawing.Size(123, 20);
        this.toDocEdit.TabIndex = 14;
        // 
        // fromDocButton
        // 
        this.fromDocButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491))));
        this.fromDocButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.fromDocButton.Location = new System.Drawing.Point(214, 81);
        this.fromDocButton.Name = StringTable.GetString2(-1716893529);
        this.fromDocButton.Size = new System.Drawing.Size(26, 23);
        this.fromDocButton.TabIndex = 12;
        this.fromDocButton.Click += new System.EventHandler(this.FromDocButton_Click);
        // 
        // fromDocEdit
        // 
        this.fromDocEdit.Location = new System.Drawing.Point(88, 82);
        this.fromDocEdit.Name = StringTable.GetString2(-1716893545);
        this.fromDocEdit.Size = new System.Drawing.Size(123, 20);
        this.fromDocEdit.TabIndex = 11;
        this.fromDocEdit.EditValueChanged += new System.EventHandler(this.FromDocEdit_EditValueChanged);
        // 
        // docNoLabel
        // 
        this.docNoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.docNoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.docNoLabel.Location = new System.Drawing.Point(12, 85);
        this.docNoLabel.Name = StringTable.GetString2(-1716773791);
        this.docNoLabel.Size = new System.Drawing.Size(70, 13);
        this.docNoLabel.TabIndex = 10;
        this.docNoLabel.Text = StringTable.GetString2(-1716758451);
        // 
        // customerLabel
        // 
        this.customerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.customerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.customerLabel.Location = new System.Drawing.Point(12, 110);
        this.customerLabel.Name = StringTable.GetString2(-1716773755);
        this.customerLabel.Size = new System.Drawing.Size(70, 13);
        this.customerLabel.TabIndex = 16;
        this.customerLabel.Text = StringTable.GetString2(-1716759469);
        // 
        // dateToEdit
        // 
        this.dateToEdit.EditValue = null;
        this.dateToEdit.Location = new System.Drawing.Point(279, 57);
        this.dateToEdit.Name = StringTable.GetString2(-1716754649);
        this.dateToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateToEdit.Properties.ValidateOnEnterKey = true;
        this.dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateToEdit.Size = new System.Drawing.Size(123, 20);
        this.dateToEdit.TabIndex = 5;
        // 
        // dateFromEdit
        // 
        this.dateFromEdit.EditValue = null;
        this.dateFromEdit.Location = new System.Drawing.Point(88, 57);
        this.dateFromEdit.Name = StringTable.GetString2(-1716754667);
        this.dateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateFromEdit.Properties.ValidateOnEnterKey = true;
        this.dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateFromEdit.Size = new System.Drawing.Size(123, 20);
        this.dateFromEdit.TabIndex = 3;
        // 
        // dateFromLabel
        // 
        this.dateFromLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dateFromLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dateFromLabel.Location = new System.Drawing.Point(12, 60);
        this.dateFromLabel.Name = StringTable.GetString2(-1717552539);
        this.dateFromLabel.Size = new System.Drawing.Size(70, 13);
        this.dateFromLabel.TabIndex = 2;
        this.dateFromLabel.Text = StringTable.GetString2(-1716754566);
        // 
        // dateToLabel
        // 
        this.dateToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dateToLabel.Location = new System.Drawing.Point(242, 60);
        this.dateToLabel.Name = StringTable.GetString2(-1717552557);
        this.dateToLabel.Size = new System.Drawing.Size(34, 13);
        this.dateToLabel.TabIndex = 4;
        this.dateToLabel.Text = StringTable.GetString2(-1716754595);
        // 
        // groupLabel
        // 
        this.groupLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.groupLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.groupLabel.Location = new System.Drawing.Point(12, 136);
        this.groupLabel.Name = StringTable.GetString2(-1716754545);
        this.groupLabel.Size = new System.Drawing.Size(70, 13);
        this.groupLabel.TabIndex = 22;
        this.groupLabel.Text = StringTable.GetString2(-1716733188);
        // 
        // groupCombo
        // 
        this.groupCombo.Location = new System.Drawing.Point(88, 133);
        this.groupCombo.Name = StringTable.GetString2(-1716733203);
        this.groupCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.groupCombo.Size = new System.Drawing.Size(123, 20);
        this.groupCombo.TabIndex = 23;
        // 
        // RefreshButton
        // 
        this.RefreshButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RefreshButton.Appearance.Options.UseFont = true;
        this.RefreshButton.Appearance.Options.UseTextOptions = true;
        this.RefreshButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.RefreshButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717552575))));
        this.RefreshButton.Location = new System.Drawing.Point(499, 9);
        this.RefreshButton.Name = StringTable.GetString2(-1717552584);
        this.RefreshButton.Size = new System.Drawing.Size(177, 49);
        this.RefreshButton.TabIndex = 29;
        this.RefreshButton.Text = StringTable.GetString2(-1717552619);
        this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
        // 
        // exportTextButton
        // 
        this.exportTextButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.exportTextButton.Appearance.Options.UseFont = true;
        this.exportTextButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717066022))));
        this.exportTextButton.Location = new System.Drawing.Point(499, 64);
        this.exportTextButton.Name = StringTable.GetString2(-1717066060);
        this.exportTextButton.Size = new System.Drawing.Size(177, 50);
        this.exportTextButton.TabIndex = 30;
        this.exportTextButton.Text = StringTable.GetString2(-1717552637);
        this.exportTextButton.Click += new System.EventHandler(this.ExportTextButton_Click);
        // 
        // ReportForm21
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(844, 611);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.bottomPanel);
        this.Controls.Add(this.filterPanel);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(800, 500);
        this.Name = StringTable.GetString2(-1717565957);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717565973);
        this.Load += new System.EventHandler(this.ReportForm21_Load);
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
        this.filterPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.yearSpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.monthCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.modeRadio.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusRadio.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.docTypeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.toCustomerLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromCustomerLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.toDocEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDocEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupCombo.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
