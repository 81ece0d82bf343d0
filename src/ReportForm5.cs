/*
 * Lists rate rows for one of five categories chosen in a radio group, lets users with modify
 * rights edit them in a DevExpress grid, and writes flagged rows back to the database. The filter
 * boxes, sort choice and category feed LoadRecords, which runs on a worker thread. It builds its
 * query from StringTable fragments, fills a DataTable and hands it to the window's thread through
 * ExportState callbacks. A grid edit sets the row's status column and puts the form into Edit
 * mode. UpdateRecords then starts SaveRecords on another worker, which sends each flagged row with
 * a statement chosen by the row's category and reports progress through ProgressState. The
 * boolBusy and FormMode fields tie these paths together: they hold back reloads, closing and
 * category switches while work or unsaved edits are pending.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class ReportForm5 : XtraForm
{
    // Local Variables
    private Bootstrapper security;
    /// <summary>
    /// Fills the group filter combo and several grid combo editors. UpdateRecords also reads a
    /// count from it for the demo record limit.
    /// </summary>
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Stays false until the first Shown event. RefreshRecords returns at once while it is false,
    /// so handlers fired during Load start no query before the access rights and lookup lists are
    /// set up. These include setting chkAscending.Checked and the sort combo's EditValue.
    /// </summary>
    private bool boolFormShowed;
    /// <summary>
    /// Holds whichever worker was started last, LoadRecords or SaveRecords. Each start replaces the
    /// reference, and nothing joins or aborts the thread.
    /// </summary>
    private Thread myThread;
    /// <summary>
    /// Set to true by each worker thread when it starts and cleared on the window's thread by
    /// LoadCompleted or SaveCompleted. While it is true, RefreshRecords does nothing and
    /// FormClosing cancels the close.
    /// </summary>
    private bool boolBusy;
    /// <summary>
    /// A new builder is made by UpdateRecords before each save. SaveRecords appends one entry per
    /// failed row, or one closing line when nothing failed, and btnShowLog displays the text.
    /// </summary>
    private StringBuilder sbErrorList;
    /// <summary>
    /// Replaced by a new builder at the start of every load.
    /// </summary>
    private StringBuilder sbLoadErrors;
    /// <summary>
    /// Back to Browse after every load and save, and set to Edit once a tracked grid cell changes
    /// or an import runs. Add and Edit enable Update and Refresh and lock the category radio group.
    /// FormClosing and RefreshRecords ask before discarding changes when it is Edit.
    /// </summary>
    private BeepPlayer.EditMode FormMode;
    /// <summary>
    /// Comes from a read-access check. ApplyCategoryLayout and the Show*Column helpers use it to
    /// hide or show the price column and to shift the indexes of every column after it.
    /// </summary>
    private bool boolShowPrice;
    /// <summary>
    /// Comes from a modify-access check. It decides whether the four action buttons are shown,
    /// whether the grid's data columns accept edits, and whether FormClosing prompts about unsaved
    /// changes. UpdateRecords checks access again before it saves.
    /// </summary>
    private bool boolEditMode;
    /// <summary>
    /// Copied into the name filter box on Load, so the first query starts with this text.
    /// </summary>
    private string strInitialSearch = string.Empty;
    /// <summary>
    /// Records the category value that the most recent load used. It is set on the worker thread.
    /// </summary>
    private string strLoadedCategory = string.Empty;
    /// <summary>
    /// Filled by the access check in UpdateRecords, then passed to the import form and to the audit
    /// record written after a save.
    /// </summary>
    public string strSessionTag = string.Empty;

    private IContainer components;
    private PanelControl pnlFilter;
    private ComboBoxEdit cboSortBy;
    private Label lblSortBy;
    private SimpleButton btnClear;
    private SimpleButton btnSearch;
    private Label lblHint;
    private TextEdit txtName;
    private Label lblName;
    private GridControl gridRates;
    private GridView gridViewRates;
    private PanelControl pnlButtons;
    private Panel pnlRight;
    private SimpleButton btnClose;
    private PanelControl pnlGrid;
    private PanelControl pnlMain;
    private CheckButton chkDescending;
    private CheckButton chkAscending;
    private SimpleButton btnUpdate;
    private TextEdit txtCode;
    private Label lblCode;
    private Label lblCodeHint;
    private LabelControl lblGroup;
    private ComboBoxEdit cboGroup;
    private GridColumn colCode;
    private GridColumn colGroupA;
    private GridColumn colGroupB;
    private GridColumn colSubCategory;
    private GridColumn colName;
    private GridColumn colGroupC;
    private GridColumn colPrice;
    private GridColumn colRate;
    private GridColumn colQty1;
    private GridColumn colPrice1;
    private GridColumn colQty2;
    private GridColumn colPrice2;
    private GridColumn colQty3;
    private GridColumn colPrice3;
    private GridColumn colQty4;
    private GridColumn colPrice4;
    private GridColumn colLevel1;
    private GridColumn colLevel2;
    private GridColumn colLevel3;
    private GridColumn colLevel4;
    private Label lblCategory;
    private RadioGroup rgbCategory;
    private RepositoryItemTextEdit repoPrice;
    private RepositoryItemTextEdit repoRate;
    private RepositoryItemTextEdit repoQty1;
    private RepositoryItemTextEdit repoPrice1;
    private RepositoryItemTextEdit repoQty2;
    private RepositoryItemTextEdit repoPrice2;
    private RepositoryItemTextEdit repoQty3;
    private RepositoryItemTextEdit repoPrice3;
    private RepositoryItemTextEdit repoQty4;
    private RepositoryItemTextEdit repoPrice4;
    private RepositoryItemTextEdit repoLevel1;
    private RepositoryItemTextEdit repoLevel2;
    private RepositoryItemTextEdit repoLevel3;
    private RepositoryItemTextEdit repoLevel4;
    private RepositoryItemComboBox repoGroupB;
    private RepositoryItemComboBox repoGroupC;
    private GridColumn colAttribute1;
    private GridColumn colAttribute2;
    private GridColumn colAttribute3;
    private GridColumn colAttribute4;
    /// <summary>
    /// This column is not made visible. It holds the row's status; editing a tracked cell sets it,
    /// and SaveRecords only sends rows whose status equals one of two StringTable values.
    /// </summary>
    private GridColumn colStatus;
    /// <summary>
    /// This column is not made visible. Its value chooses the save statement and parameters for
    /// each row in SaveRecords, and GetRowCategory reads it for the read-only rules.
    /// </summary>
    private GridColumn colRowCategory;
    /// <summary>
    /// Shown only during a save, with a percent set through ShowProgress. marqueeLoading sits at
    /// the same spot and is shown only during a load.
    /// </summary>
    private ProgressBarControl progressUpdate;
    private GridColumn colModeLabel;
    private RepositoryItemComboBox repoModeLabel;
    private SimpleButton btnShowLog;
    private MarqueeProgressBarControl marqueeLoading;
    private GridColumn colUnit;
    private GridColumn colQuantity;
    private RepositoryItemTextEdit repoQuantity;
    /// <summary>
    /// This column is not made visible. It carries the row type that IsCellReadOnly checks, and
    /// LoadRecords builds the type-label column from it.
    /// </summary>
    private GridColumn colType;
    private SimpleButton btnExport;
    private SaveFileDialog saveFileDialog;
    private GridColumn colRemarks;
    private SimpleButton btnImport;
    private GridColumn colTypeLabel;
    private RepositoryItemComboBox repoTypeLabel;
    private SimpleButton btnRefresh;
    private GridColumn colLowerLimit;
    private RepositoryItemTextEdit repoLowerLimit;
    private GridColumn colUpperLimit;
    private RepositoryItemTextEdit repoUpperLimit;
    private GridColumn colAmount;
    private RepositoryItemTextEdit repoAmount;
    private GridColumn colModeCode;
    private GridColumn colReference;
    private RepositoryItemComboBox repoModeCode;
    /// <summary>
    /// Holds the value that CellValueChanged derives with MapLabelToCodeA whenever the mode code
    /// column changes. SaveRecords sends it as its own parameter.
    /// </summary>
    private GridColumn colModeValue;
    private GridColumn colNoteAmount;
    private RepositoryItemTextEdit repoNoteAmount;
    private GridColumn colLevel5;
    private RepositoryItemTextEdit repoLevel5;
    private GridColumn colLevel6;
    private RepositoryItemTextEdit repoLevel6;
    private GridColumn colAttribute5;
    private GridColumn colAttribute6;
    private GridColumn colNote;
    /// <summary>
    /// Its text is set in InitializeSettings, and only the first radio item's layout makes it
    /// visible.
    /// </summary>
    private Label lblWarning;
    /// <summary>
    /// Written together with the note amount when the amount dialog opened from the note column is
    /// confirmed.
    /// </summary>
    private GridColumn colOriginalAmount;
    private GridColumn colShortCode;
    private RepositoryItemTextEdit repoShortCode;
    private GridColumn colOption;
    private RepositoryItemComboBox repoOption;

    //
    // Constructor
    //
    public ReportForm5()
    {
        // Must run first, because every later line in the constructor and every handler uses the
        // controls it creates.
        InitializeComponent();
        boolFormShowed = false;
        security = new Bootstrapper();
        // Both service objects are built around the same SharedState.CurrentSession that the
        // workers use to build their connection strings.
        lookupService = new LookupService(SharedState.CurrentSession);
        // Starting in Browse means the first RefreshRecords asks no unsaved-changes question.
        FormMode = BeepPlayer.EditMode.Browse;
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    //
    // Events
    //
    private void ReportForm5_Load(object sender, EventArgs e)
    {
        // Fills the sort list before the sort direction is set. Setting chkAscending.Checked fires
        // its CheckedChanged handler, which calls RefreshRecords, but that call returns because
        // boolFormShowed is still false.
        FillSortByList();
        chkAscending.Checked = true;
        txtName.Text = strInitialSearch;
        // The same two checks run again in InitializeSettings, so both flags are set before the
        // Shown event does its one-time setup.
        boolShowPrice = security.HasAccess(StringTable.GetString2(-1716588913), Bootstrapper.AccessLevel.Read, false);
        boolEditMode = security.HasAccess(StringTable.GetString2(-1716588954), Bootstrapper.AccessLevel.Modify, false);
        BeepPlayer.ApplyStyle(pnlButtons);
        BeepPlayer.ApplyStyle(btnUpdate);
        BeepPlayer.ApplyStyle(btnRefresh);
        BeepPlayer.ApplyStyle(btnImport);
        BeepPlayer.ApplyStyle(btnExport);
        BeepPlayer.ApplyStyle(btnShowLog);
        BeepPlayer.ApplyStyle(btnClose);
    }

    /// <summary>
    /// Runs once from the first Shown event. It refreshes the access flags, fills the group filter
    /// and every combo editor, formats number columns, and sets which action buttons are visible
    /// and which columns can be edited.
    /// </summary>
    private void InitializeSettings()
    {
        boolShowPrice = security.HasAccess(StringTable.GetString2(-1716588913), Bootstrapper.AccessLevel.Read, false);
        boolEditMode = security.HasAccess(StringTable.GetString2(-1716588954), Bootstrapper.AccessLevel.Modify, false);
        lookupService.FillCategoryCombo(cboGroup);
        // An empty group value means BuildQueryBody adds no group clause, so the first load is not
        // narrowed by group.
        cboGroup.EditValue = string.Empty;
        BeepPlayer.ApplyStyle(gridViewRates);
        // Each number field is formatted twice. Column formatting applies when a cell is
        // displayed, and the matching repository item's formatting applies while the cell is being
        // edited.
        BeepPlayer.FormatQuantity(colQuantity);
        BeepPlayer.FormatAmount(colPrice);
        BeepPlayer.FormatAmount(colRate);
        BeepPlayer.FormatQuantity(colQty1);
        BeepPlayer.FormatQuantity(colQty2);
        BeepPlayer.FormatQuantity(colQty3);
        BeepPlayer.FormatQuantity(colQty4);
        BeepPlayer.FormatAmount(colPrice1);
        BeepPlayer.FormatAmount(colPrice2);
        BeepPlayer.FormatAmount(colPrice3);
        BeepPlayer.FormatAmount(colPrice4);
        BeepPlayer.FormatAmount(colLevel1);
        BeepPlayer.FormatAmount(colLevel2);
        BeepPlayer.FormatAmount(colLevel3);
        BeepPlayer.FormatAmount(colLevel4);
        BeepPlayer.FormatAmount(colLevel5);
        BeepPlayer.FormatAmount(colLevel6);
        BeepPlayer.FormatQuantity(colLowerLimit);
        BeepPlayer.FormatAmount(colUpperLimit);
        BeepPlayer.FormatAmount(colNoteAmount);
        BeepPlayer.FormatQuantity(repoQuantity);
        BeepPlayer.FormatAmount(repoPrice);
        BeepPlayer.FormatAmount(repoRate);
        BeepPlayer.FormatQuantity(repoQty1);
        BeepPlayer.FormatQuantity(repoQty2);
        BeepPlayer.FormatQuantity(repoQty3);
        BeepPlayer.FormatQuantity(repoQty4);
        BeepPlayer.FormatAmount(repoPrice1);
        BeepPlayer.FormatAmount(repoPrice2);
        BeepPlayer.FormatAmount(repoPrice3);
        BeepPlayer.FormatAmount(repoPrice4);
        BeepPlayer.FormatAmount(repoLevel1);
        BeepPlayer.FormatAmount(repoLevel2);
        BeepPlayer.FormatAmount(repoLevel3);
        BeepPlayer.FormatAmount(repoLevel4);
        BeepPlayer.FormatAmount(repoLevel5);
        BeepPlayer.FormatAmount(repoLevel6);
        BeepPlayer.FormatQuantity(repoLowerLimit);
        BeepPlayer.FormatAmount(repoUpperLimit);
        BeepPlayer.FormatQuantity(repoAmount);
        // The combo editors get their items before the first load, so grid cells in these columns
        // have choices as soon as rows appear.
        lookupService.FillRepositoryComboTwo(repoGroupB);
        lookupService.FillRepositoryCombo(repoGroupC);
        DataValidationHelpers.FillRepositoryComboWithFive(repoTypeLabel);
        DataValidationHelpers.FillRepositoryComboWithFour(repoModeLabel);
        DataValidationHelpers.FillRepositoryComboByMode(repoModeCode);
        lookupService.FillRepositoryModeCombo(repoOption);

        // Viewer application mode hides Update, Export, Import and Refresh whatever the user's
        // rights are. In any other mode the same four buttons follow boolEditMode.
        if (Settings2.CurrentAppMode == Settings2.AppMode.Viewer)
        {
            btnUpdate.Visible = false;
            btnExport.Visible = false;
            btnImport.Visible = false;
            btnRefresh.Visible = false;
        }
        else if (!boolEditMode)
        {
            btnUpdate.Visible = false;
            btnExport.Visible = false;
            btnImport.Visible = false;
            btnRefresh.Visible = false;
        }
        else
        {
            btnUpdate.Visible = true;
            btnExport.Visible = true;
            btnImport.Visible = true;
            btnRefresh.Visible = true;
        }

        // Editability is set only after boolEditMode is known. ApplyCategoryLayout applies it
        // again after every change of layout.
        SetColumnsEditable(boolEditMode);
        lblWarning.Text = StringTable.GetString2(-1716588952);
    }

    /// <summary>
    /// Sets AllowEdit on the data columns from the flag. The note amount is always kept read-only
    /// because it is changed only through the dialog in gridViewRates_RowCellClick. Code, note and
    /// mode value are not touched here, so the designer's read-only setting stays on them. Name,
    /// quantity and sub-category start read-only in the designer, and this method opens them when
    /// the flag is true.
    /// </summary>
    private void SetColumnsEditable(bool boolEditable)
    {
        colGroupA.OptionsColumn.AllowEdit = boolEditable;
        colGroupB.OptionsColumn.AllowEdit = boolEditable;
        colGroupC.OptionsColumn.AllowEdit = boolEditable;
        colUnit.OptionsColumn.AllowEdit = boolEditable;
        colSubCategory.OptionsColumn.AllowEdit = boolEditable;
        colTypeLabel.OptionsColumn.AllowEdit = boolEditable;
        colPrice.OptionsColumn.AllowEdit = boolEditable;
        colRemarks.OptionsColumn.AllowEdit = boolEditable;
        colNoteAmount.OptionsColumn.AllowEdit = false;
        colName.OptionsColumn.AllowEdit = boolEditable;
        colQuantity.OptionsColumn.AllowEdit = boolEditable;
        colModeLabel.OptionsColumn.AllowEdit = boolEditable;
        colLowerLimit.OptionsColumn.AllowEdit = boolEditable;
        colUpperLimit.OptionsColumn.AllowEdit = boolEditable;
        colQty1.OptionsColumn.AllowEdit = boolEditable;
        colPrice1.OptionsColumn.AllowEdit = boolEditable;
        colQty2.OptionsColumn.AllowEdit = boolEditable;
        colPrice2.OptionsColumn.AllowEdit = boolEditable;
        colQty3.OptionsColumn.AllowEdit = boolEditable;
        colPrice3.OptionsColumn.AllowEdit = boolEditable;
        colQty4.OptionsColumn.AllowEdit = boolEditable;
        colPrice4.OptionsColumn.AllowEdit = boolEditable;
        colLevel1.OptionsColumn.AllowEdit = boolEditable;
        colLevel2.OptionsColumn.AllowEdit = boolEditable;
        colLevel3.OptionsColumn.AllowEdit = boolEditable;
        colLevel4.OptionsColumn.AllowEdit = boolEditable;
        colLevel5.OptionsColumn.AllowEdit = boolEditable;
        colLevel6.OptionsColumn.AllowEdit = boolEditable;
        colRate.OptionsColumn.AllowEdit = boolEditable;
        colAmount.OptionsColumn.AllowEdit = boolEditable;
        colModeCode.OptionsColumn.AllowEdit = boolEditable;
        colReference.OptionsColumn.AllowEdit = boolEditable;
    }

    /// <summary>
    /// Runs its body only on the first Shown event. The order matters: rights and lookup lists
    /// first, then the load, which also applies the column layout, then the layout and button
    /// states again for the chosen category.
    /// </summary>
    private void ReportForm5_Shown(object sender, EventArgs e)
    {
        if (!boolFormShowed)
        {
            boolFormShowed = true;
            InitializeSettings();
            RefreshRecords();
            ApplyCategoryLayout();
            UpdateButtonStates();
        }
    }

    /// <summary>
    /// Turns the sort combo's text into the column used in the query's order clause. Most choices
    /// get a table prefix chosen by category: one prefix when the category is the fourth radio
    /// item's value and another for the rest. For example, picking the second sort entry with the
    /// fourth category gives that category's prefix plus the entry's column. Text that matches no
    /// entry falls back to the first entry's column.
    /// </summary>
    private string GetSortColumn(string strSortBy)
    {
        string strSortColumn = string.Empty;
        string strPrefix = string.Empty;

        if (rgbCategory.EditValue.ToString().Equals(StringTable.GetString2(-1716767699)))
        {
            strPrefix = StringTable.GetString2(-1716728006);
        }
        else
        {
            strPrefix = StringTable.GetString2(-1716726847);
        }

        if (strSortBy == StringTable.GetString2(-1716705050))
        {
            strSortColumn = strPrefix + StringTable.GetString2(-1716590174);
        }
        else if (strSortBy == StringTable.GetString2(-1716590155))
        {
            // This choice returns the name column's field with no prefix.
            strSortColumn = StringTable.GetString2(-1716729163);
        }
        else if (strSortBy == StringTable.GetString2(-1716700155))
        {
            strSortColumn = strPrefix + StringTable.GetString2(-1716590190);
        }
        else if (strSortBy == StringTable.GetString2(-1716757834))
        {
            strSortColumn = strPrefix + StringTable.GetString2(-1716590206);
        }
        else if (strSortBy == StringTable.GetString2(-1716729461))
        {
            strSortColumn = strPrefix + StringTable.GetString2(-1716590219);
        }
        else
        {
            strSortColumn = strPrefix + StringTable.GetString2(-1716590174);
        }

        return strSortColumn;
    }

    /// <summary>
    /// Adds four sort choices whose strings equal the captions of the code, group A, group B and
    /// group C columns. GetSortColumn matches on the same strings, so both must change together.
    /// </summary>
    private void FillSortByList()
    {
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716757834));
        cboSortBy.Properties.Items.Add(StringTable.GetString2(-1716729461));
        // Selects the first entry, which GetSortColumn also uses when nothing matches. A change
        // event raised here reaches RefreshRecords while boolFormShowed is still false and does
        // nothing.
        cboSortBy.EditValue = StringTable.GetString2(-1716705050);
    }

    /// <summary>
    /// In Add and Edit the category radio group is disabled, so the rows on screen cannot be
    /// swapped for another category while edits are pending. Save and Refresh are then enabled.
    /// </summary>
    private void UpdateButtonStates()
    {
        switch (FormMode)
        {
            case BeepPlayer.EditMode.Add:
                btnUpdate.Enabled = true;
                btnRefresh.Enabled = true;
                rgbCategory.Enabled = false;
                break;

            case BeepPlayer.EditMode.Edit:
                btnUpdate.Enabled = true;
                btnRefresh.Enabled = true;
                rgbCategory.Enabled = false;
                break;

            // Browse is the same state as View.
            case BeepPlayer.EditMode.View:
                btnUpdate.Enabled = false;
                btnRefresh.Enabled = false;
                rgbCategory.Enabled = true;
                break;
        }
    }

    /// <summary>
    /// Changes the mode only when the form is in View or Browse. If the form is already in Edit or
    /// Add, it leaves the mode and button states as they are.
    /// </summary>
    private void MarkModified()
    {
        if (FormMode == BeepPlayer.EditMode.View || FormMode == BeepPlayer.EditMode.Browse)
        {
            FormMode = BeepPlayer.EditMode.Edit;
            UpdateButtonStates();
        }
    }

    /// <summary>
    /// Arranges the grid for the selected category. It shows or hides column groups and sets the
    /// order of the visible columns by VisibleIndex. Each index depends on boolShowPrice, because
    /// the price column takes one slot when it is shown. RefreshRecords calls it before each load,
    /// Shown calls it once, and the last step reapplies which columns can be edited.
    /// </summary>
    private void ApplyCategoryLayout()
    {
        string strCategory = rgbCategory.EditValue.ToString();

        // The second radio item's value, which is also the designer's default. It shows name and
        // the lower and upper limits, and shows rate only with price rights. Tier, level and mode
        // columns are hidden.
        if (strCategory == StringTable.GetString2(-1716726319))
        {
            colName.Visible = true;
            colQuantity.Visible = false;
            colModeLabel.Visible = false;
            colLowerLimit.Visible = true;
            colUpperLimit.Visible = true;
            ShowTierColumns(false);
            ShowLevelColumns(false);
            if (boolShowPrice)
            {
                ShowRateColumn(true);
            }
            ShowModeLabelColumn(false);
            colName.VisibleIndex = 1;
            colSubCategory.VisibleIndex = 7;
            colAmount.Visible = false;
            colModeCode.Visible = false;
            colReference.Visible = false;
            colNoteAmount.Visible = false;
            colNote.Visible = false;
            lblWarning.Visible = false;
            colShortCode.Visible = false;
            colOption.Visible = false;
            // With price rights the price column takes index 8 and everything after it moves up
            // one. Without them the rate column takes index 8, so remarks moves from 11 to 10 and
            // the limits from 12 and 13 to 11 and 12.
            if (boolShowPrice)
            {
                colPrice.Visible = true;
                colPrice.VisibleIndex = 8;
                colRemarks.VisibleIndex = 11;
                colLowerLimit.VisibleIndex = 12;
                colUpperLimit.VisibleIndex = 13;
            }
            else
            {
                colPrice.Visible = false;
                colRate.VisibleIndex = 8;
                colRemarks.VisibleIndex = 10;
                colLowerLimit.VisibleIndex = 11;
                colUpperLimit.VisibleIndex = 12;
            }
            btnImport.Enabled = true;
        }
        else if (strCategory == StringTable.GetString2(-1716767611))
        {
            colName.Visible = true;
            colQuantity.Visible = true;
            colModeLabel.Visible = false;
            colLowerLimit.Visible = true;
            colUpperLimit.Visible = true;
            ShowTierColumns(false);
            ShowLevelColumns(false);
            if (boolShowPrice)
            {
                ShowRateColumn(true);
            }
            ShowModeLabelColumn(false);
            colName.VisibleIndex = 1;
            colUnit.VisibleIndex = 5;
            colQuantity.VisibleIndex = 6;
            colSubCategory.VisibleIndex = 8;
            colAmount.Visible = false;
            colModeCode.Visible = false;
            colReference.Visible = false;
            colNoteAmount.Visible = false;
            colNote.Visible = false;
            lblWarning.Visible = false;
            colShortCode.Visible = false;
            colOption.Visible = false;
            if (boolShowPrice)
            {
                colPrice.Visible = true;
                colPrice.VisibleIndex = 9;
                colRemarks.VisibleIndex = 11;
                colLowerLimit.VisibleIndex = 12;
                colUpperLimit.VisibleIndex = 13;
            }
            else
            {
                colPrice.Visible = false;
                colRate.VisibleIndex = 9;
                colRemarks.VisibleIndex = 10;
                colLowerLimit.VisibleIndex = 11;
                colUpperLimit.VisibleIndex = 12;
            }
            btnImport.Enabled = true;
        }
        else if (strCategory == StringTable.GetString2(-1716767699))
        {
            colName.Visible = true;
            colQuantity.Visible = true;
            colModeLabel.Visible = false;
            colLowerLimit.Visible = true;
            colUpperLimit.Visible = true;
            ShowTierColumns(true);
            ShowLevelColumns(false);
            ShowRateColumn(false);
            ShowModeLabelColumn(false);
            colName.VisibleIndex = 1;
            colUnit.VisibleIndex = 5;
            colQuantity.VisibleIndex = 6;
            colTypeLabel.VisibleIndex = 7;
            colSubCategory.VisibleIndex = 8;
            colAmount.Visible = false;
            colModeCode.Visible = false;
            colReference.Visible = false;
            if (boolShowPrice)
            {
                colPrice.Visible = true;
                colPrice.VisibleIndex = 9;
                // Remarks comes straight after the last tier column. With price rights the tiers
                // take 10 to 17, so remarks is at 18. Without them the tiers take 9 to 16, so
                // remarks is at 17.
                colRemarks.VisibleIndex = 18;
                colLowerLimit.VisibleIndex = 19;
                colUpperLimit.VisibleIndex = 20;
            }
            else
            {
                colPrice.Visible = false;
                colRemarks.VisibleIndex = 17;
                colLowerLimit.VisibleIndex = 18;
                colUpperLimit.VisibleIndex = 19;
            }
            btnImport.Enabled = true;
            colNoteAmount.Visible = false;
            colNote.Visible = false;
            lblWarning.Visible = false;
            colShortCode.Visible = false;
            colOption.Visible = false;
        }
        else if (strCategory == StringTable.GetString2(-1716767715))
        {
            colName.Visible = true;
            colQuantity.Visible = true;
            colModeLabel.Visible = false;
            colLowerLimit.Visible = true;
            colUpperLimit.Visible = true;
            ShowTierColumns(false);
            ShowLevelColumns(true);
            ShowRateColumn(false);
            ShowModeLabelColumn(false);
            colName.VisibleIndex = 1;
            colUnit.VisibleIndex = 5;
            colQuantity.VisibleIndex = 6;
            colTypeLabel.VisibleIndex = 7;
            colSubCategory.VisibleIndex = 8;
            colAmount.Visible = false;
            colModeCode.Visible = false;
            colReference.Visible = false;
            if (boolShowPrice)
            {
                colPrice.Visible = true;
                colPrice.VisibleIndex = 9;
                colRemarks.VisibleIndex = 16;
                colLowerLimit.VisibleIndex = 17;
                colUpperLimit.VisibleIndex = 18;
            }
            else
            {
                colPrice.Visible = false;
                colRemarks.VisibleIndex = 15;
                colLowerLimit.VisibleIndex = 16;
                colUpperLimit.VisibleIndex = 17;
            }
            btnImport.Enabled = true;
            colNoteAmount.Visible = false;
            colNote.Visible = false;
            lblWarning.Visible = false;
            colShortCode.Visible = false;
            colOption.Visible = false;
        }
        else if (strCategory == StringTable.GetString2(-1716727460))
        {
            colName.Visible = false;
            colQuantity.Visible = false;
            colLowerLimit.Visible = false;
            colUpperLimit.Visible = false;
            colSubCategory.VisibleIndex = 6;
            ShowTierColumns(false);
            ShowLevelColumns(false);
            ShowRateColumn(false);
            if (boolShowPrice)
            {
                ShowModeLabelColumn(true);
            }
            colAmount.Visible = true;
            colModeCode.Visible = true;
            colReference.Visible = true;
            if (boolShowPrice)
            {
                colPrice.Visible = true;
                colPrice.VisibleIndex = 7;
                colAmount.VisibleIndex = 10;
                colModeCode.VisibleIndex = 11;
                colReference.VisibleIndex = 12;
                colNote.VisibleIndex = 13;
                colNoteAmount.VisibleIndex = 14;
                colShortCode.VisibleIndex = 15;
                colOption.VisibleIndex = 16;
            }
            else
            {
                colPrice.Visible = false;
                colModeLabel.VisibleIndex = 7;
                colAmount.VisibleIndex = 9;
                colModeCode.VisibleIndex = 10;
                colReference.VisibleIndex = 11;
                colNote.VisibleIndex = 12;
                colNoteAmount.VisibleIndex = 13;
                colShortCode.VisibleIndex = 14;
                colOption.VisibleIndex = 15;
            }
            btnImport.Enabled = true;
            colNote.Visible = true;
            colNoteAmount.Visible = true;
            lblWarning.Visible = true;
            colShortCode.Visible = true;
            colOption.Visible = true;
        }

        // Applied again here because the column set changes with the category while the access
        // flag stays the same.
        SetColumnsEditable(boolEditMode);
    }

    /// <summary>
    /// When the column is shown it is always placed at index 8.
    /// </summary>
    private void ShowModeLabelColumn(bool boolShow)
    {
        colModeLabel.Visible = boolShow;
        if (boolShow)
        {
            colModeLabel.VisibleIndex = 8;
        }
    }

    /// <summary>
    /// When the rate column is shown it is placed at index 10. Layouts that hide price set it to
    /// index 8 themselves.
    /// </summary>
    private void ShowRateColumn(bool boolShow)
    {
        colRate.Visible = boolShow;
        if (boolShow)
        {
            colRate.VisibleIndex = 10;
        }
    }

    /// <summary>
    /// Shows or hides the four quantity and price tier pairs. When they are shown they take eight
    /// positions in a row, starting at 10, or at 9 when the price column is hidden. For example,
    /// without price rights Qty1 is at 9 and Price4 is at 16.
    /// </summary>
    private void ShowTierColumns(bool boolShow)
    {
        colQty1.Visible = boolShow;
        colPrice1.Visible = boolShow;
        colQty2.Visible = boolShow;
        colPrice2.Visible = boolShow;
        colQty3.Visible = boolShow;
        colPrice3.Visible = boolShow;
        colQty4.Visible = boolShow;
        colPrice4.Visible = boolShow;
        if (boolShow)
        {
            int intOffset = 0;
            if (!boolShowPrice)
            {
                intOffset = 1;
            }
            colQty1.VisibleIndex = 10 - intOffset;
            colPrice1.VisibleIndex = 11 - intOffset;
            colQty2.VisibleIndex = 12 - intOffset;
            colPrice2.VisibleIndex = 13 - intOffset;
            colQty3.VisibleIndex = 14 - intOffset;
            colPrice3.VisibleIndex = 15 - intOffset;
            colQty4.VisibleIndex = 16 - intOffset;
            colPrice4.VisibleIndex = 17 - intOffset;
        }
    }

    /// <summary>
    /// Works like ShowTierColumns for the six level columns: indexes 10 to 15, or 9 to 14 when the
    /// price column is hidden.
    /// </summary>
    private void ShowLevelColumns(bool boolShow)
    {
        colLevel1.Visible = boolShow;
        colLevel2.Visible = boolShow;
        colLevel3.Visible = boolShow;
        colLevel4.Visible = boolShow;
        colLevel5.Visible = boolShow;
        colLevel6.Visible = boolShow;
        if (boolShow)
        {
            int intOffset = 0;
            if (!boolShowPrice)
            {
                intOffset = 1;
            }
            colLevel1.VisibleIndex = 10 - intOffset;
            colLevel2.VisibleIndex = 11 - intOffset;
            colLevel3.VisibleIndex = 12 - intOffset;
            colLevel4.VisibleIndex = 13 - intOffset;
            colLevel5.VisibleIndex = 14 - intOffset;
            colLevel6.VisibleIndex = 15 - intOffset;
        }
    }

    /// <summary>
    /// Builds the shared middle of the load query: a column list, then a source part, then an
    /// optional group clause. It runs on the load worker, so it reads the category and group text
    /// through BeepPlayer.ReadOnUi, passing the form and a lambda.
    /// </summary>
    private string BuildQueryBody()
    {
        string strColumns = string.Empty;
        string strFrom = string.Empty;
        string strMiddle;
        string strQuery = string.Empty;
        string strCategory;
        string strStart = string.Empty;
        strMiddle = string.Empty;
        string strEnd = string.Empty;

        strCategory = BeepPlayer.ReadOnUi(this, () => rgbCategory.EditValue.ToString());
        strStart += StringTable.GetString2(-1716590216);
        // The first and second radio items share one column fragment and one source fragment; the
        // other three categories share the other pair.
        if (strCategory == StringTable.GetString2(-1716727460) || strCategory == StringTable.GetString2(-1716726319))
        {
            strMiddle += StringTable.GetString2(-1716590262);
        }
        else
        {
            strMiddle += StringTable.GetString2(-1716590373);
        }
        strEnd += StringTable.GetString2(-1716590434);
        strColumns = strStart + strMiddle + strEnd;
        strColumns = strColumns.Trim();
        // Cuts the last three characters off the trimmed column list. The joined fragments must
        // therefore be at least three characters long, or Substring throws.
        strColumns = strColumns.Substring(0, strColumns.Length - 3);

        strFrom = StringTable.GetString2(-1716590496);
        if (strCategory == StringTable.GetString2(-1716727460) || strCategory == StringTable.GetString2(-1716726319))
        {
            strFrom += StringTable.GetString2(-1716590546);
        }
        else
        {
            strFrom += StringTable.GetString2(-1716589580);
        }

        strQuery = StringTable.GetString2(-1716727669) + strColumns + StringTable.GetString2(-1716779966) + strFrom + StringTable.GetString2(-1716766662);
        // The group clause is added only when the group combo's text is not blank. LoadRecords
        // adds the matching parameter on every load, so it simply goes unused when the clause is
        // absent.
        if (!BeepPlayer.ReadOnUi(this, () => cboGroup.Text).Trim().Equals(string.Empty))
        {
            strQuery += StringTable.GetString2(-1716726809);
        }

        return strQuery;
    }

    /// <summary>
    /// Starts a background reload of the grid. It does nothing before the first Shown event or
    /// while a worker is busy. It asks before throwing away edits when the form is in Edit mode.
    /// Every filter, sort, category and refresh control ends up here.
    /// </summary>
    private void RefreshRecords()
    {
        if (!boolFormShowed)
        {
            return;
        }

        if (boolBusy)
        {
            return;
        }

        // Answering No keeps the current rows and edits. Answering Yes goes on with a reload whose
        // completion puts the form back in Browse.
        if (FormMode == BeepPlayer.EditMode.Edit && MessageBox.Show(StringTable.GetString2(-1716589631), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
        {
            return;
        }

        // The layout is applied before the worker starts, so the columns already match the
        // category when BindResult binds the new table.
        ApplyCategoryLayout();
        marqueeLoading.Visible = true;
        marqueeLoading.Properties.Stopped = false;
        marqueeLoading.Properties.ShowTitle = true;
        marqueeLoading.Text = StringTable.GetString2(-1716589757);
        sbLoadErrors = null;
        sbLoadErrors = new StringBuilder();
        // Disables the action buttons and the whole filter panel, including the category radio
        // group, sort controls and search buttons. The controls stay disabled until LoadCompleted
        // turns them back on.
        SetControlsEnabled(false);
        myThread = new Thread(new ThreadStart(LoadRecords));
        myThread.Start();
    }

    /// <summary>
    /// Runs on its own thread. It opens a connection, builds the category's query and its
    /// parameters from the filter boxes, and fills a DataTable. It then adds label columns derived
    /// from row values and, through Invoke, binds the table and releases the form on the window's
    /// thread. Every control value it needs is read through BeepPlayer.ReadOnUi.
    /// </summary>
    private void LoadRecords()
    {
        ExportState state = new ExportState();
        state.owner = this;
        PostgresAccess dataAccess;
        string strQuery, strSuffix, strCategory;
        DbConnectionHelper connection = new DbConnectionHelper();
        // Each load opens its own connection from the current session and closes it at the end.
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);
        strQuery = string.Empty;
        string strTableName = StringTable.GetString2(-1716726847);
        strSuffix = string.Empty;
        state.ticks = 0L;
        // The busy flag is raised here on the worker rather than in RefreshRecords. Until this
        // line runs, the disabled filter panel is what stops a second load from being started.
        boolBusy = true;
        strCategory = BeepPlayer.ReadOnUi(this, () => rgbCategory.EditValue.ToString());
        strLoadedCategory = strCategory;
        dataAccess = new PostgresAccess(connection);

        // Each category has its own query prefix ahead of the shared body. The fifth and fourth
        // radio items also add a closing part after it, and the third, fifth and fourth items set
        // a suffix that follows the sort direction.
        if (strCategory == StringTable.GetString2(-1716727460))
        {
            strQuery = StringTable.GetString2(-1716589765) + BuildQueryBody();
            strSuffix = string.Empty;
        }
        else if (strCategory == StringTable.GetString2(-1716726319))
        {
            strQuery = StringTable.GetString2(-1716590055) + BuildQueryBody();
            strSuffix = string.Empty;
        }
        else if (strCategory == StringTable.GetString2(-1716767611))
        {
            strQuery = StringTable.GetString2(-1716587285) + BuildQueryBody();
            strSuffix = StringTable.GetString2(-1716586695);
        }
        else if (strCategory == StringTable.GetString2(-1716767715))
        {
            strQuery = StringTable.GetString2(-1716586747) + BuildQueryBody() + StringTable.GetString2(-1716588345);
            strSuffix = StringTable.GetString2(-1716586695);
        }
        else if (strCategory == StringTable.GetString2(-1716767699))
        {
            strQuery = StringTable.GetString2(-1716588539) + BuildQueryBody() + StringTable.GetString2(-1716585220);
            strSuffix = StringTable.GetString2(-1716585407);
        }

        // The order clause is the same StringTable fragment plus the sort column from
        // GetSortColumn. Then comes one of two direction strings, picked from chkAscending, and
        // finally the category suffix.
        if (BeepPlayer.ReadOnUi(this, () => chkAscending.Checked))
        {
            strQuery = strQuery + StringTable.GetString2(-1716738519) + GetSortColumn(BeepPlayer.ReadOnUi(this, () => cboSortBy.Text)) + StringTable.GetString2(-1716738536) + strSuffix;
        }
        else
        {
            strQuery = strQuery + StringTable.GetString2(-1716738519) + GetSortColumn(BeepPlayer.ReadOnUi(this, () => cboSortBy.Text)) + StringTable.GetString2(-1716738548) + strSuffix;
        }

        dataAccess.Prepare(strQuery);
        // The name text is bound to three parameters and the code text to three more. Each of
        // these six values is wrapped on both sides in the same StringTable string. The group text
        // is bound as it is, with no wrapping.
        dataAccess.AddParameter(StringTable.GetString2(-1716724850), StringTable.GetString2(-1716738338) + BeepPlayer.ReadOnUi(this, () => txtName.Text) + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716724866), StringTable.GetString2(-1716738338) + BeepPlayer.ReadOnUi(this, () => txtName.Text) + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716585411), StringTable.GetString2(-1716738338) + BeepPlayer.ReadOnUi(this, () => txtName.Text) + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716724885), StringTable.GetString2(-1716738338) + BeepPlayer.ReadOnUi(this, () => txtCode.Text) + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716585427), StringTable.GetString2(-1716738338) + BeepPlayer.ReadOnUi(this, () => txtCode.Text) + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716724898), StringTable.GetString2(-1716738338) + BeepPlayer.ReadOnUi(this, () => txtCode.Text) + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716724928), BeepPlayer.ReadOnUi(this, () => cboGroup.Text));

        state.table = null;
        // A positive return from Fill is treated as failure. The failure callback runs and
        // the method returns before binding or completion run.
        string error;
        // Failure leaves the grid on its old rows. Only the error message and the release of the
        // form run, through HandleLoadFailure.
        if (dataAccess.Fill(strTableName, ref state.table, out error, false) > 0)
        {
            if (InvokeRequired)
            {
                // The error is shown on the window's thread, not this worker's (see BackgroundRefresher).
                Invoke(new RefreshCallback(delegate
                {
                    MessageBox.Show(error, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    state.HandleLoadFailure();
                }));
            }
            return;
        }

        // Keeps the selected grid row so BindResult can focus it again. With nothing selected,
        // GetSelectedRows returns an empty array and indexing it throws. The catch then leaves the
        // value at -1, and BindResult does not move the focus.
        state.selectedRow = -1;
        try
        {
            state.selectedRow = BeepPlayer.ReadOnUi(this, () => gridViewRates.GetSelectedRows())[0];
        }
        catch (Exception)
        {
        }

        // Adds the type label column shown by colTypeLabel, built from each row's type value.
        DataValidationHelpers.AddColumnFromRowsNamed(state.table, StringTable.GetString2(-1716755260), StringTable.GetString2(-1716585454));
        // Only the first radio item's rows get a mode label column, mapped per row by
        // MapCodeToLabelD, and a converted mode code column. These columns feed colModeLabel and
        // colModeCode.
        if (strCategory.Equals(StringTable.GetString2(-1716727460)))
        {
            state.table.Columns.Add(StringTable.GetString2(-1716585468));
            foreach (DataRow row in state.table.Rows)
            {
                row[StringTable.GetString2(-1716585468)] = DataValidationHelpers.MapCodeToLabelD(BeepPlayer.ToText(row[StringTable.GetString2(-1716584458)]));
            }
            DataValidationHelpers.AddConvertedColumn(state.table, StringTable.GetString2(-1716584480), StringTable.GetString2(-1716584493));
        }

        // Control.Invoke waits until the delegate has run on the window's thread. The table is
        // therefore bound before Complete clears the busy flag and turns the controls back on.
        if (InvokeRequired)
        {
            Invoke(new RefreshCallback(state.BindResult));
        }

        dataAccess = null;
        if (InvokeRequired)
        {
            Invoke(new RefreshCallback(state.Complete));
        }

        connection.CloseConnection(true);
    }

    /// <summary>
    /// Runs on the window's thread after a load, whether it succeeded or failed. It hides the
    /// marquee, clears boolBusy, turns the controls back on and returns the form to Browse, so any
    /// edits from before the reload are no longer tracked.
    /// </summary>
    private void LoadCompleted()
    {
        marqueeLoading.Visible = false;
        marqueeLoading.Properties.Stopped = true;
        boolBusy = false;
        SetControlsEnabled(true);
        FormMode = BeepPlayer.EditMode.Browse;
        UpdateButtonStates();
    }

    /// <summary>
    /// Stretches the name box to the form's width minus its left edge and a 120-pixel margin. For
    /// example, a width of 930 with Left at 124 gives 686. Any exception thrown while setting the
    /// width is ignored.
    /// </summary>
    private void ReportForm5_Resize(object sender, EventArgs e)
    {
        try
        {
            txtName.Width = Width - txtName.Left - 120;
        }
        catch (Exception)
        {
        }
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        RefreshRecords();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
        // All three filters are cleared before reloading, so the new query matches on empty name
        // and code text and adds no group clause.
        txtName.Text = string.Empty;
        txtCode.Text = string.Empty;
        cboGroup.EditValue = string.Empty;
        RefreshRecords();
    }

    /// <summary>
    /// Keeps exactly one direction button checked. When a user checks Descending, its handler
    /// unchecks Ascending; that fires this handler, which re-checks Descending (no change) and
    /// reloads. Checking Ascending reloads here directly. Either way the reload happens once, from
    /// this handler.
    /// </summary>
    private void chkAscending_CheckedChanged(object sender, EventArgs e)
    {
        if (chkAscending.Checked)
        {
            chkDescending.Checked = false;
        }
        else
        {
            chkDescending.Checked = true;
        }
        RefreshRecords();
    }

    /// <summary>
    /// Only mirrors the state into Ascending. The reload comes from the Ascending handler, which
    /// that assignment triggers.
    /// </summary>
    private void chkDescending_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDescending.Checked)
        {
            chkAscending.Checked = false;
            return;
        }
        chkAscending.Checked = true;
    }

    private void cboSortBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        RefreshRecords();
    }

    /// <summary>
    /// Enter reloads and then moves focus on to the code box. Every key, Enter included, is also
    /// passed to BeepPlayer.MoveFocus with the name box and the grid.
    /// </summary>
    private void txtName_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            RefreshRecords();
            txtCode.Focus();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtName, gridRates);
    }

    private void txtCode_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            RefreshRecords();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtName, gridRates);
    }

    /// <summary>
    /// Only key presses with Ctrl held reach BeepPlayer.MoveFocus, so plain arrow keys still move
    /// through the combo's items.
    /// </summary>
    private void cboSortBy_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, txtName, gridRates);
        }
    }

    private void gridRates_KeyDown(object sender, KeyEventArgs e)
    {
    }

    private void btnClose_KeyDown(object sender, KeyEventArgs e)
    {
    }

    private void ReportForm5_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so the form sees keys before the focused control.
        // EditorKeyDownHandling always writes true back into this flag.
        bool ignoreKey = true;

        EditorKeyDownHandling(e.KeyCode, e.Control, ref ignoreKey);
        if (!ignoreKey)
        {
            e.Handled = ignoreKey;
        }
    }

    /// <summary>
    /// Form-wide shortcuts: F5 focuses the name filter, F6 focuses the grid, and Ctrl+End closes
    /// through the Close button's handler. Other keys are ignored.
    /// </summary>
    private void EditorKeyDownHandling(Keys keyCode, bool ctrlPressed, ref bool ignoreKeyEventArgs)
    {
        ignoreKeyEventArgs = true;

        switch (keyCode)
        {
            case Keys.F5:
                txtName.Focus();
                break;

            case Keys.F6:
                gridRates.Focus();
                break;

            case Keys.End:
                if (ctrlPressed)
                {
                    btnClose_Click(null, null);
                }
                break;
        }
    }

    /// <summary>
    /// Switching category reloads. UpdateButtonStates disables this radio group in Edit and Add, so
    /// a switch cannot happen while edits are pending.
    /// </summary>
    private void rgbCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        RefreshRecords();
    }

    private void gridViewRates_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
    }

    /// <summary>
    /// Marks a row for saving when the user changes one of the tracked columns. The status cell is
    /// set to one StringTable value unless it already holds another one; SaveRecords accepts both.
    /// The form then moves to Edit. A change to the mode code column also writes the code mapped
    /// from the new label into the mode value column.
    /// </summary>
    private void gridViewRates_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        string strColumnName = e.Column.FieldName;
        string strStatus = string.Empty;

        try
        {
            // A missing or null status makes ToString throw. The status then stays empty and the
            // row gets the edited value.
            strStatus = gridViewRates.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405)).ToString();
        }
        catch (Exception)
        {
        }

        // Field names whose edits count as changes: the groups, name, unit, price, rate, tiers,
        // levels, remarks, amounts, limits, mode label, reference, short code and option. Status
        // and mode value are not in the list. The nested change events raised by the
        // SetRowCellValue calls below for those two columns therefore fall through without doing
        // anything.
        string[] arrTrackedColumns = new string[]
        {
            StringTable.GetString2(-1716729181),
            StringTable.GetString2(-1716729163),
            StringTable.GetString2(-1716764765),
            StringTable.GetString2(-1716729209),
            StringTable.GetString2(-1716729205),
            StringTable.GetString2(-1716726311),
            StringTable.GetString2(-1716704870),
            StringTable.GetString2(-1716700095),
            StringTable.GetString2(-1716700106),
            StringTable.GetString2(-1716700101),
            StringTable.GetString2(-1716700128),
            StringTable.GetString2(-1716609677),
            StringTable.GetString2(-1716609690),
            StringTable.GetString2(-1716609687),
            StringTable.GetString2(-1716609700),
            StringTable.GetString2(-1716609601),
            StringTable.GetString2(-1716609627),
            StringTable.GetString2(-1716609621),
            StringTable.GetString2(-1716609647),
            StringTable.GetString2(-1716609657),
            StringTable.GetString2(-1716609651),
            StringTable.GetString2(-1716778506),
            StringTable.GetString2(-1716606408),
            StringTable.GetString2(-1716585468),
            StringTable.GetString2(-1716612584),
            StringTable.GetString2(-1716612595),
            StringTable.GetString2(-1716604609),
            StringTable.GetString2(-1716707013),
            StringTable.GetString2(-1716606442),
            StringTable.GetString2(-1716606464)
        };

        if (strColumnName == StringTable.GetString2(-1716584493))
        {
            if (!strStatus.Equals(StringTable.GetString2(-1716734726)))
            {
                gridViewRates.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
            }
            string strModeValue = DataValidationHelpers.MapLabelToCodeA(gridViewRates.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716584493)).ToString());
            gridViewRates.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716584480), strModeValue);
            FormMode = BeepPlayer.EditMode.Edit;
            MarkModified();
            UpdateButtonStates();
        }
        else if (Array.IndexOf(arrTrackedColumns, strColumnName) >= 0)
        {
            if (!strStatus.Equals(StringTable.GetString2(-1716734726)))
            {
                gridViewRates.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
            }
            FormMode = BeepPlayer.EditMode.Edit;
            MarkModified();
            UpdateButtonStates();
        }
    }

    /// <summary>
    /// Turns the action buttons and the filter panel off or on together. The grid itself stays
    /// enabled, so cells can still be clicked while a worker runs.
    /// </summary>
    private void SetControlsEnabled(bool boolEnabled)
    {
        btnUpdate.Enabled = boolEnabled;
        btnExport.Enabled = boolEnabled;
        btnClear.Enabled = boolEnabled;
        btnClose.Enabled = boolEnabled;
        pnlFilter.Enabled = boolEnabled;
    }

    private void btnUpdate_Click(object sender, EventArgs e)
    {
        UpdateRecords();
    }

    /// <summary>
    /// Starts a save on a worker thread. A demo licence whose stored count is above the record
    /// limit gets a warning and no save. Modify rights are checked again, this time with the flag
    /// set to true and the session tag returned for the audit record. A failed check ends the
    /// method quietly.
    /// </summary>
    private void UpdateRecords()
    {
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Demo && lookupService.ReadFirstDouble() > LicenseInfo.RecordLimit)
        {
            MessageBox.Show(StringTable.GetString2(-1716584510), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        boolEditMode = security.HasAccess(StringTable.GetString2(-1716588954), Bootstrapper.AccessLevel.Modify, true, out strSessionTag);
        if (!boolEditMode)
        {
            return;
        }

        // Resets and shows the progress bar and hides the log button until SaveCompleted shows it
        // again with this run's errors.
        progressUpdate.EditValue = 0;
        progressUpdate.Visible = true;
        btnShowLog.Visible = false;
        sbErrorList = null;
        sbErrorList = new StringBuilder();
        SetControlsEnabled(false);
        progressUpdate.Visible = true;
        myThread = new Thread(new ThreadStart(SaveRecords));
        myThread.Start();
    }

    /// <summary>
    /// Runs on its own thread. It walks every row of the bound DataTable and sends each row flagged
    /// by its status with the statement for that row's category. Failures are collected in
    /// sbErrorList while the loop goes on. After each row it reports the progress percent, and at
    /// the end it writes one audit record and invokes SaveCompleted.
    /// </summary>
    private void SaveRecords()
    {
        PostgresAccess dataAccess;
        decimal dclErrorCount;
        string strSql, strCode;
        ProgressState state = new ProgressState();
        state.owner = this;
        string strStatus, strRowCategory, strSubCategory, strGroupA, strGroupC, strGroupB, strUnit;
        decimal dclPrice;
        string strRemarks;
        DbConnectionHelper connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);
        DataTable dtSource = null;
        strSql = string.Empty;
        string strType, strReference, strShortCode;
        decimal dclProcessed = 0;
        decimal dclTotal = 0;
        decimal dclPercent = 0;
        state.percent = 0;
        dclErrorCount = 0;
        dataAccess = new PostgresAccess(connection);

        // Takes the DataTable bound to the grid, so edits made in the grid are what gets saved. A
        // null data source ends the method before any row is sent.
        dtSource = (DataTable)gridRates.DataSource;
        if (dtSource == null)
        {
            return;
        }

        dclTotal = dtSource.Rows.Count;
        boolBusy = true;

        foreach (DataRow row in dtSource.Rows)
        {
            // These columns are read for every row. The category branches below read the extra
            // columns they need.
            strStatus = BeepPlayer.ToText(row[StringTable.GetString2(-1716740405)]);
            strType = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
            strRowCategory = BeepPlayer.ToText(row[StringTable.GetString2(-1716604273)]);
            strSubCategory = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
            strCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            strGroupA = BeepPlayer.ToText(row[StringTable.GetString2(-1716729181)]);
            strGroupC = BeepPlayer.ToText(row[StringTable.GetString2(-1716729209)]);
            strGroupB = BeepPlayer.ToText(row[StringTable.GetString2(-1716764765)]);
            strUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729205)]);
            dclPrice = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716726311)]);
            strRemarks = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);

            // Rows whose status holds neither of the two edit values are skipped. They still count
            // toward the progress percent.
            if (strStatus.Equals(StringTable.GetString2(-1716734730)) || strStatus.Equals(StringTable.GetString2(-1716734726)))
            {
                // Fifth radio item's rows: six attributes, six levels, quantity and limits join
                // the common parameters.
                if (strRowCategory.Equals(StringTable.GetString2(-1716767715)))
                {
                    string strName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729163)]);
                    string strAttribute1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716609541)]);
                    string strAttribute2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716609567)]);
                    string strAttribute3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716609577)]);
                    string strAttribute4 = BeepPlayer.ToText(row[StringTable.GetString2(-1716609571)]);
                    string strAttribute5 = BeepPlayer.ToText(row[StringTable.GetString2(-1716609597)]);
                    string strAttribute6 = BeepPlayer.ToText(row[StringTable.GetString2(-1716609591)]);
                    decimal dclLevel1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609601)]);
                    decimal dclLevel2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609627)]);
                    decimal dclLevel3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609621)]);
                    decimal dclLevel4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609647)]);
                    decimal dclLevel5 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609657)]);
                    decimal dclLevel6 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609651)]);
                    decimal dclQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604477)]);
                    decimal dclLowerLimit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612584)]);
                    decimal dclUpperLimit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612595)]);

                    strSql = StringTable.GetString2(-1716584583);
                    dataAccess.Prepare(strSql);
                    dataAccess.AddParameter(StringTable.GetString2(-1716724850), strCode);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584837), strName);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584852), strSubCategory);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584866), Settings2.ActiveScope);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584894), strGroupA);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584910), strGroupB);
                    dataAccess.AddParameter(StringTable.GetString2(-1716724928), strGroupC);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584923), strUnit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584918), dclPrice);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584936), strAttribute1);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584947), strAttribute2);
                    dataAccess.AddParameter(StringTable.GetString2(-1716585998), strAttribute3);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586009), strAttribute4);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586004), strAttribute5);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586031), strAttribute6);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586042), dclLevel1);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586037), dclLevel2);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586064), dclLevel3);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586075), dclLevel4);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586070), dclLevel5);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586081), dclLevel6);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586108), dclLowerLimit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586121), dclUpperLimit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586119), dclQuantity);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586132), strType);
                    dataAccess.AddParameter(StringTable.GetString2(-1716630606), strRemarks);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586148), strStatus);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586162), Settings2.CurrentUserName);
                    try
                    {
                        dataAccess.Execute();
                    }
                    catch (Exception errMsg)
                    {
                        string strError = StringTable.GetString2(-1716586189) + strCode + StringTable.GetString2(-1716586217) + errMsg.Message + StringTable.GetString2(-1716765719);
                        sbErrorList.Append(strError);
                        dclErrorCount++;
                    }
                }
                else if (strRowCategory.Equals(StringTable.GetString2(-1716767699)))
                {
                    string strName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729163)]);
                    string strAttribute1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716609541)]);
                    string strAttribute2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716609567)]);
                    string strAttribute3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716609577)]);
                    string strAttribute4 = BeepPlayer.ToText(row[StringTable.GetString2(-1716609571)]);
                    decimal dclPrice1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609677)]);
                    decimal dclPrice2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609690)]);
                    decimal dclPrice3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609687)]);
                    decimal dclPrice4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609700)]);
                    decimal dclQty1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716700095)]);
                    decimal dclQty2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716700106)]);
                    decimal dclQty3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716700101)]);
                    decimal dclQty4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716700128)]);
                    decimal dclQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604477)]);
                    decimal dclLowerLimit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612584)]);
                    decimal dclUpperLimit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612595)]);

                    strSql = StringTable.GetString2(-1716586234);
                    dataAccess.Prepare(strSql);
                    dataAccess.AddParameter(StringTable.GetString2(-1716724850), strCode);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584837), strName);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584852), strSubCategory);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584866), Settings2.ActiveScope);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584894), strGroupA);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584910), strGroupB);
                    dataAccess.AddParameter(StringTable.GetString2(-1716724928), strGroupC);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584923), strUnit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584918), dclPrice);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584936), strAttribute1);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584947), strAttribute2);
                    dataAccess.AddParameter(StringTable.GetString2(-1716585998), strAttribute3);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586009), strAttribute4);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586042), dclPrice1);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586037), dclPrice2);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586064), dclPrice3);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586075), dclPrice4);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586494), dclQty1);
                    dataAccess.AddParameter(StringTable.GetString2(-1716585482), dclQty2);
                    dataAccess.AddParameter(StringTable.GetString2(-1716585478), dclQty3);
                    dataAccess.AddParameter(StringTable.GetString2(-1716585490), dclQty4);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586108), dclLowerLimit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586121), dclUpperLimit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586119), dclQuantity);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586132), strType);
                    dataAccess.AddParameter(StringTable.GetString2(-1716630606), strRemarks);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586148), strStatus);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586162), Settings2.CurrentUserName);
                    try
                    {
                        dataAccess.Execute();
                    }
                    catch (Exception errMsg)
                    {
                        string strError = StringTable.GetString2(-1716585518) + strCode + StringTable.GetString2(-1716586217) + errMsg.Message + StringTable.GetString2(-1716765719);
                        sbErrorList.Append(strError);
                        dclErrorCount++;
                    }
                }
                else if (strRowCategory.Equals(StringTable.GetString2(-1716767611)))
                {
                    string strName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729163)]);
                    string strAttribute1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716609541)]);
                    decimal dclRate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716704870)]);
                    decimal dclQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604477)]);
                    decimal dclLowerLimit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612584)]);
                    decimal dclUpperLimit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612595)]);

                    strSql = StringTable.GetString2(-1716585547);
                    dataAccess.Prepare(strSql);
                    dataAccess.AddParameter(StringTable.GetString2(-1716724850), strCode);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584837), strName);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584852), strSubCategory);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584866), Settings2.ActiveScope);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584894), strGroupA);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584910), strGroupB);
                    dataAccess.AddParameter(StringTable.GetString2(-1716724928), strGroupC);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584923), strUnit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584918), dclPrice);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584936), strAttribute1);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586042), dclRate);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586119), dclQuantity);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586108), dclLowerLimit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586121), dclUpperLimit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586132), strType);
                    dataAccess.AddParameter(StringTable.GetString2(-1716630606), strRemarks);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586148), strStatus);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586162), Settings2.CurrentUserName);
                    try
                    {
                        dataAccess.Execute();
                    }
                    catch (Exception errMsg)
                    {
                        string strError = StringTable.GetString2(-1716585743) + strCode + StringTable.GetString2(-1716586217) + errMsg.Message + StringTable.GetString2(-1716765719);
                        sbErrorList.Append(strError);
                        dclErrorCount++;
                    }
                }
                else if (strRowCategory.Equals(StringTable.GetString2(-1716726319)))
                {
                    string strName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729163)]);
                    decimal dclRate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716704870)]);
                    decimal dclLowerLimit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612584)]);
                    decimal dclUpperLimit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612595)]);

                    strSql = StringTable.GetString2(-1716585772);
                    dataAccess.Prepare(strSql);
                    dataAccess.AddParameter(StringTable.GetString2(-1716724850), strCode);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584837), strName);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584852), strSubCategory);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584866), Settings2.ActiveScope);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584894), strGroupA);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584910), strGroupB);
                    dataAccess.AddParameter(StringTable.GetString2(-1716724928), strGroupC);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584923), strUnit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584918), dclPrice);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586042), dclRate);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586108), dclLowerLimit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586121), dclUpperLimit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586119), 1);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586132), strType);
                    dataAccess.AddParameter(StringTable.GetString2(-1716630606), strRemarks);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586148), strStatus);
                    dataAccess.AddParameter(StringTable.GetString2(-1716586162), Settings2.CurrentUserName);
                    try
                    {
                        dataAccess.Execute();
                    }
                    catch (Exception errMsg)
                    {
                        string strError = StringTable.GetString2(-1716585944) + strCode + StringTable.GetString2(-1716586217) + errMsg.Message + StringTable.GetString2(-1716765719);
                        sbErrorList.Append(strError);
                        dclErrorCount++;
                    }
                }
                else if (strRowCategory.Equals(StringTable.GetString2(-1716727460)))
                {
                    string strModeCode = DataValidationHelpers.MapLabelToCodeC(BeepPlayer.ToText(row[StringTable.GetString2(-1716585468)]));
                    decimal dclAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604609)]);
                    string strModeValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716584480)]);
                    strReference = BeepPlayer.ToText(row[StringTable.GetString2(-1716707013)]);
                    decimal dclNoteAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606408)]);
                    string strNote = BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]);
                    strShortCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716606442)]);
                    // The short code is trimmed before it is sent. Its grid editor already limits
                    // input to 10 characters.
                    strShortCode = strShortCode.Trim();
                    string strOption = BeepPlayer.ToText(row[StringTable.GetString2(-1716606464)]);

                    if (!strReference.Equals(string.Empty))
                    {
                        strReference = SaveShortReference(strReference);
                    }

                    strSql = StringTable.GetString2(-1716585974);
                    dataAccess.Prepare(strSql);
                    dataAccess.AddParameter(StringTable.GetString2(-1716724850), strCode);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584837), string.Empty);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584852), strSubCategory);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584866), Settings2.ActiveScope);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584894), strGroupA);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584910), strGroupB);
                    dataAccess.AddParameter(StringTable.GetString2(-1716724928), strGroupC);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584923), strUnit);
                    dataAccess.AddParameter(StringTable.GetString2(-1716584918), dclPrice);
                    dataAccess.AddParameter(StringTable.GetString2(-1716599478), strModeCode);
                    dataAccess.AddParameter(StringTable.GetString2(-1716630606), strRemarks);
                    dataAccess.AddParameter(StringTable.GetString2(-1716599491), dclNoteAmount);
                    dataAccess.AddParameter(StringTable.GetString2(-1716599517), dclAmount);
                    dataAccess.AddParameter(StringTable.GetString2(-1716599532), strModeValue);
                    dataAccess.AddParameter(StringTable.GetString2(-1716599546), strReference);
                    dataAccess.AddParameter(StringTable.GetString2(-1716599562), strNote);
                    dataAccess.AddParameter(StringTable.GetString2(-1716599556), strShortCode);
                    dataAccess.AddParameter(StringTable.GetString2(-1716599595), strOption);
                    try
                    {
                        dataAccess.Execute();
                    }
                    catch (Exception errMsg)
                    {
                        string strError = StringTable.GetString2(-1716599590) + strCode + StringTable.GetString2(-1716586217) + errMsg.Message + StringTable.GetString2(-1716765719);
                        sbErrorList.Append(strError);
                        dclErrorCount++;
                    }
                }
            }

            dclProcessed++;
            // Each row's share is 100 divided by the row count. With 8 rows, after the third row
            // 100 / 8 × 3 = 37.5, which the int cast makes 37. An empty table never enters the
            // loop, so the division never sees a zero row count.
            dclPercent = new decimal(100) / dclTotal * dclProcessed;
            state.percent = (int)dclPercent;
            if (InvokeRequired)
            {
                // The callback is created for the first row and reused for every later one. Invoke
                // waits, so the bar shows each percent before the next row starts.
                Invoke(state.refreshHandler ?? (state.refreshHandler = new RefreshCallback(state.ApplyPercent)));
            }
        }

        dataAccess = null;
        // When nothing failed, one closing line is appended and the count is raised, so the log
        // shown later is never empty.
        if (dclErrorCount == decimal.Zero)
        {
            sbErrorList.Append(StringTable.GetString2(-1716599631));
            dclErrorCount++;
        }

        // One audit record is written per save run, not per row, and it carries the session tag
        // returned by UpdateRecords.
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.PriceUpdate, string.Empty, StringTable.GetString2(-1716599678), EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, strSessionTag);

        if (InvokeRequired)
        {
            Invoke(new RefreshCallback(state.Complete));
        }

        connection.CloseConnection(true);
    }

    /// <summary>
    /// Runs on the window's thread through ProgressState.ApplyPercent.
    /// </summary>
    private void ShowProgress(int intPercent)
    {
        progressUpdate.EditValue = intPercent;
    }

    /// <summary>
    /// Runs on the window's thread after a save. FormMode is set to Browse and boolBusy cleared
    /// before RefreshRecords. Without that order, the reload would ask about unsaved changes or
    /// return at once because the form is still busy. The message box appears while the reload
    /// worker is already running.
    /// </summary>
    private void SaveCompleted()
    {
        SetControlsEnabled(true);
        btnShowLog.Visible = true;
        progressUpdate.Visible = false;
        FormMode = BeepPlayer.EditMode.Browse;
        boolBusy = false;
        RefreshRecords();
        MessageBox.Show(this, StringTable.GetString2(-1716599685), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        UpdateButtonStates();
    }

    /// <summary>
    /// Closing is cancelled while a worker runs. Users without modify rights close with no prompt.
    /// With pending edits, Yes starts a save and keeps the form open, so the user closes again
    /// after it finishes; Cancel keeps the form open; No closes and drops the edits.
    /// </summary>
    private void ReportForm5_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (boolBusy)
        {
            e.Cancel = true;
            return;
        }

        if (!boolEditMode)
        {
            return;
        }

        if (FormMode == BeepPlayer.EditMode.Edit || FormMode == BeepPlayer.EditMode.Add)
        {
            System.Windows.Forms.DialogResult result = MessageBox.Show(string.Format(StringTable.GetString2(-1716599790)), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                UpdateRecords();
                e.Cancel = true;
                return;
            }

            if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
    }

    /// <summary>
    /// Shows the log text from the last save. The button stays hidden until SaveCompleted shows it,
    /// so the builder always exists when this runs.
    /// </summary>
    private void btnShowLog_Click(object sender, EventArgs e)
    {
        LogViewer fr = new LogViewer(StringTable.GetString2(-1716598848), sbErrorList.ToString());
        fr.ShowDialog();
    }

    /// <summary>
    /// Marking the event handled stops the editors that subscribe to it from stepping their numbers
    /// on spin input, so values change only by typing.
    /// </summary>
    private void repositoryItem_Spin(object sender, SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        RefreshRecords();
    }

    /// <summary>
    /// Reads the hidden type column by field name. Convert.ToString turns a null cell into an empty
    /// string, which IsCellReadOnly treats as a type that matches nothing.
    /// </summary>
    private string GetRowType(GridView gridView, int intRowHandle)
    {
        GridColumn column = gridView.Columns[StringTable.GetString2(-1716755260)];
        return Convert.ToString(gridView.GetRowCellValue(intRowHandle, column));
    }

    /// <summary>
    /// Reads the hidden row category column in the same way as GetRowType.
    /// </summary>
    private string GetRowCategory(GridView gridView, int intRowHandle)
    {
        GridColumn column = gridView.Columns[StringTable.GetString2(-1716604273)];
        return Convert.ToString(gridView.GetRowCellValue(intRowHandle, column));
    }

    /// <summary>
    /// Per-cell rules on top of column editability. Price can be edited only for one row type. Note
    /// amount can be edited for that type or one other. Rate is locked only for rows of the third
    /// radio item's category whose type is not the first one. Every other column returns false,
    /// leaving the decision to AllowEdit.
    /// </summary>
    private bool IsCellReadOnly(string strColumnName, string strType, string strCategory)
    {
        bool boolReadOnly = false;

        if (strColumnName == StringTable.GetString2(-1716726311))
        {
            if (!strType.Equals(StringTable.GetString2(-1716777903)))
            {
                boolReadOnly = true;
            }
        }
        else if (strColumnName == StringTable.GetString2(-1716606408))
        {
            if (!(strType.Equals(StringTable.GetString2(-1716777903)) || strType.Equals(StringTable.GetString2(-1716766755))))
            {
                boolReadOnly = true;
            }
        }
        else if (strColumnName == StringTable.GetString2(-1716704870))
        {
            if (strCategory.Equals(StringTable.GetString2(-1716767611)) && !strType.Equals(StringTable.GetString2(-1716777903)))
            {
                boolReadOnly = true;
            }
        }

        return boolReadOnly;
    }

    private void gridViewRates_ShowingEditor(object sender, CancelEventArgs e)
    {
        GridView gridView = sender as GridView;
        // Cancelling ShowingEditor stops the in-place editor from opening for the focused cell, so
        // the value can't be typed over.
        if (IsCellReadOnly(gridView.FocusedColumn.FieldName, GetRowType(gridView, gridView.FocusedRowHandle), GetRowCategory(gridView, gridView.FocusedRowHandle)))
        {
            e.Cancel = true;
        }
    }

    private void btnExport_Click(object sender, EventArgs e)
    {
        string strPath = string.Empty;
        // Clearing the name first means a cancelled dialog leaves it empty, and the check below
        // then ends the method without exporting.
        saveFileDialog.FileName = string.Empty;
        saveFileDialog.Title = StringTable.GetString2(-1716598914);
        saveFileDialog.Filter = StringTable.GetString2(-1716598960);
        saveFileDialog.ShowDialog();

        if (!saveFileDialog.FileName.Trim().Equals(string.Empty))
        {
            strPath = saveFileDialog.FileName.Trim();
        }
        else
        {
            return;
        }

        try
        {
            // Exports the grid view as shown, so hidden columns and the current order follow the
            // category layout. A failure is reported with its message and is not thrown further.
            gridViewRates.ExportToXlsx(strPath);
            MessageBox.Show(string.Format(StringTable.GetString2(-1716598968)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception errMsg)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716599007), errMsg.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void btnImport_Click(object sender, EventArgs e)
    {
        // The import form gets the bound table, the category value and the session tag. The table
        // it returns is bound back to the grid. MarkModified runs after the dialog closes whatever
        // its result, so the form enters Edit mode and Save becomes available.
        DataTable dtSource = (DataTable)gridRates.DataSource;
        SpreadsheetImportForm2 fr = new SpreadsheetImportForm2();
        fr.SetSourceTable(dtSource);
        fr.SetFileType(rgbCategory.EditValue.ToString());
        fr.SessionTag = strSessionTag;
        fr.ShowDialog();
        MarkModified();
        gridRates.DataSource = fr.GetSourceTable();
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
        RefreshRecords();
    }

    private void gridRates_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Fixes up number cells as the grid prepares their editors. Null and DBNull cells are skipped.
    /// A quantity of zero becomes 1 and a negative quantity becomes positive, so -5 becomes 5.
    /// Negative price, rate, limit, amount, tier and level values are made positive; a zero in
    /// those columns is left alone. Writing back with SetRowCellValue raises CellValueChanged,
    /// which flags the row when the column is tracked.
    /// </summary>
    private void gridViewRates_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        string strColumnName = e.Column.FieldName;
        int intRowHandle = e.RowHandle;
        object objValue = e.CellValue;

        if (objValue == null)
        {
            return;
        }

        if (objValue == DBNull.Value)
        {
            return;
        }

        if (strColumnName.Equals(StringTable.GetString2(-1716604477)))
        {
            decimal dclQuantity = Convert.ToDecimal(objValue);
            if (dclQuantity == decimal.Zero)
            {
                dclQuantity = decimal.One;
                gridViewRates.SetRowCellValue(intRowHandle, strColumnName, dclQuantity);
            }
            else if (dclQuantity < decimal.Zero)
            {
                dclQuantity = Math.Abs(dclQuantity);
                gridViewRates.SetRowCellValue(intRowHandle, strColumnName, dclQuantity);
            }
        }
        else if (strColumnName.Equals(StringTable.GetString2(-1716726311)) || strColumnName.Equals(StringTable.GetString2(-1716704870)) || strColumnName.Equals(StringTable.GetString2(-1716612595)) || strColumnName.Equals(StringTable.GetString2(-1716612584)) || strColumnName.Equals(StringTable.GetString2(-1716606408)) || strColumnName.Equals(StringTable.GetString2(-1716604609)))
        {
            decimal dclValue = Convert.ToDecimal(objValue);
            if (dclValue < decimal.Zero)
            {
                dclValue = Math.Abs(dclValue);
                gridViewRates.SetRowCellValue(intRowHandle, strColumnName, dclValue);
            }
        }

        if (strColumnName.Equals(StringTable.GetString2(-1716700095)) || strColumnName.Equals(StringTable.GetString2(-1716700106)) || strColumnName.Equals(StringTable.GetString2(-1716700101)) || strColumnName.Equals(StringTable.GetString2(-1716700128)) || strColumnName.Equals(StringTable.GetString2(-1716599054)) || strColumnName.Equals(StringTable.GetString2(-1716599067)) || strColumnName.Equals(StringTable.GetString2(-1716599064)) || strColumnName.Equals(StringTable.GetString2(-1716599077)) || strColumnName.Equals(StringTable.GetString2(-1716609601)) || strColumnName.Equals(StringTable.GetString2(-1716609627)) || strColumnName.Equals(StringTable.GetString2(-1716609621)) || strColumnName.Equals(StringTable.GetString2(-1716609647)) || strColumnName.Equals(StringTable.GetString2(-1716609657)) || strColumnName.Equals(StringTable.GetString2(-1716609651)))
        {
            decimal dclTierValue = Convert.ToDecimal(objValue);
            if (dclTierValue < decimal.Zero)
            {
                dclTierValue = Math.Abs(dclTierValue);
                gridViewRates.SetRowCellValue(intRowHandle, strColumnName, dclTierValue);
            }
        }
    }

    /// <summary>
    /// Clicking the note column opens the amount dialog, starting from the row's note and note
    /// amount. If a read fails, the dialog gets whatever was read before the failure, with an empty
    /// note and a zero amount as defaults. A result of 1 writes the note, the note amount and the
    /// original amount field. Because the note amount column is tracked, that write flags the row
    /// and puts the form into Edit.
    /// </summary>
    private void gridViewRates_RowCellClick(object sender, RowCellClickEventArgs e)
    {
        string strColumnName = string.Empty;
        string strNote = string.Empty;
        decimal dclAmount = decimal.Zero;

        try
        {
            strColumnName = e.Column.FieldName;
        }
        catch (Exception)
        {
            strColumnName = string.Empty;
        }

        if (string.IsNullOrEmpty(strColumnName))
        {
            return;
        }

        if (strColumnName == StringTable.GetString2(-1716606390))
        {
            try
            {
                strNote = gridViewRates.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606390)).ToString();
                Convert.ToDecimal(gridViewRates.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716599090)));
                dclAmount = Convert.ToDecimal(gridViewRates.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606408)));
            }
            catch (Exception)
            {
            }

            AmountDialog dialog = new AmountDialog();
            dialog.SetMode(strNote);
            dialog.SetAmount(dclAmount);
            if (dialog.ShowAndGetResult() == 1)
            {
                strNote = dialog.GetMode();
                dclAmount = dialog.GetAmount();
                gridViewRates.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606390), strNote);
                gridViewRates.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606408), dclAmount);
                gridViewRates.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716599090), dclAmount);
            }
        }
    }

    private string SaveShortReference(string strReference)
    {
        string strShortReference = strReference;
        // References longer than 20 characters are cut to their first 19. For example, a
        // 25-character reference becomes 19 characters, while one of exactly 20 is kept as it is.
        if (strReference.Length > 20)
        {
            strShortReference = strReference.Substring(0, 19);
        }

        // This call uses a data access object built from the session, separate from the connection
        // opened by SaveRecords. Its failures are ignored, and the shortened value is returned
        // either way.
        PostgresAccess dataAccess = new PostgresAccess(SharedState.CurrentSession);
        dataAccess.Prepare(PostgresAccess.ConnectionPhase.Prepare, StringTable.GetString2(-1716714607));
        dataAccess.AddParameter(StringTable.GetString2(-1716708578), strShortReference);
        dataAccess.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716758612));
        dataAccess.AddParameter(StringTable.GetString2(-1716733415), strReference);
        dataAccess.AddParameter(StringTable.GetString2(-1716777607), Settings2.CurrentUserName);
        try
        {
            dataAccess.Execute();
        }
        catch (Exception)
        {
        }

        dataAccess = null;
        return strShortReference;
    }

    protected override void Dispose(bool disposing)
    {
        // Releases the designer's component container along with the form.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every control, column and repository editor, and wires the event handlers. BeginInit,
    /// EndInit and the layout suspension keep the controls from updating one by one while they are
    /// set up. The column indexes set here are only a starting point; ApplyCategoryLayout
    /// overwrites them for each category.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportForm5));
        pnlFilter = new PanelControl();
        rgbCategory = new RadioGroup();
        lblGroup = new LabelControl();
        cboGroup = new ComboBoxEdit();
        lblCategory = new Label();
        lblCodeHint = new Label();
        txtCode = new TextEdit();
        lblCode = new Label();
        chkDescending = new CheckButton();
        chkAscending = new CheckButton();
        cboSortBy = new ComboBoxEdit();
        lblSortBy = new Label();
        btnClear = new SimpleButton();
        btnSearch = new SimpleButton();
        lblHint = new Label();
        txtName = new TextEdit();
        lblName = new Label();
        lblWarning = new Label();
        gridRates = new GridControl();
        gridViewRates = new GridView();
        colCode = new GridColumn();
        colName = new GridColumn();
        colGroupA = new GridColumn();
        colGroupB = new GridColumn();
        repoGroupB = new RepositoryItemComboBox();
        colGroupC = new GridColumn();
        repoGroupC = new RepositoryItemComboBox();
        colUnit = new GridColumn();
        colTypeLabel = new GridColumn();
        repoTypeLabel = new RepositoryItemComboBox();
        colQuantity = new GridColumn();
        repoQuantity = new RepositoryItemTextEdit();
        colSubCategory = new GridColumn();
        colPrice = new GridColumn();
        repoPrice = new RepositoryItemTextEdit();
        colModeLabel = new GridColumn();
        repoModeLabel = new RepositoryItemComboBox();
        colRate = new GridColumn();
        repoRate = new RepositoryItemTextEdit();
        colQty1 = new GridColumn();
        repoQty1 = new RepositoryItemTextEdit();
        colPrice1 = new GridColumn();
        repoPrice1 = new RepositoryItemTextEdit();
        colQty2 = new GridColumn();
        repoQty2 = new RepositoryItemTextEdit();
        colPrice2 = new GridColumn();
        repoPrice2 = new RepositoryItemTextEdit();
        colQty3 = new GridColumn();
        repoQty3 = new RepositoryItemTextEdit();
        colPrice3 = new GridColumn();
        repoPrice3 = new RepositoryItemTextEdit();
        colQty4 = new GridColumn();
        repoQty4 = new RepositoryItemTextEdit();
        colPrice4 = new GridColumn();
        repoPrice4 = new RepositoryItemTextEdit();
        colLevel1 = new GridColumn();
        repoLevel1 = new RepositoryItemTextEdit();
        colLevel2 = new GridColumn();
        repoLevel2 = new RepositoryItemTextEdit();
        colLevel3 = new GridColumn();
        repoLevel3 = new RepositoryItemTextEdit();
        colLevel4 = new GridColumn();
        repoLevel4 = new RepositoryItemTextEdit();
        colLevel5 = new GridColumn();
        repoLevel5 = new RepositoryItemTextEdit();
        colLevel6 = new GridColumn();
        repoLevel6 = new RepositoryItemTextEdit();
        colType = new GridColumn();
        colAttribute1 = new GridColumn();
        colAttribute2 = new GridColumn();
        colAttribute3 = new GridColumn();
        colAttribute4 = new GridColumn();
        colAttribute5 = new GridColumn();
        colAttribute6 = new GridColumn();
        colRowCategory = new GridColumn();
        colStatus = new GridColumn();
        colRemarks = new GridColumn();
        colLowerLimit = new GridColumn();
        repoLowerLimit = new RepositoryItemTextEdit();
        colUpperLimit = new GridColumn();
        repoUpperLimit = new RepositoryItemTextEdit();
        colAmount = new GridColumn();
        repoAmount = new RepositoryItemTextEdit();
        colModeCode = new GridColumn();
        repoModeCode = new RepositoryItemComboBox();
        colReference = new GridColumn();
        colModeValue = new GridColumn();
        colNote = new GridColumn();
        colNoteAmount = new GridColumn();
        repoNoteAmount = new RepositoryItemTextEdit();
        colShortCode = new GridColumn();
        repoShortCode = new RepositoryItemTextEdit();
        colOption = new GridColumn();
        repoOption = new RepositoryItemComboBox();
        colOriginalAmount = new GridColumn();
        pnlButtons = new PanelControl();
        btnRefresh = new SimpleButton();
        btnImport = new SimpleButton();
        btnExport = new SimpleButton();
        marqueeLoading = new MarqueeProgressBarControl();
        progressUpdate = new ProgressBarControl();
        btnUpdate = new SimpleButton();
        pnlRight = new Panel();
        btnShowLog = new SimpleButton();
        btnClose = new SimpleButton();
        pnlGrid = new PanelControl();
        pnlMain = new PanelControl();
        saveFileDialog = new SaveFileDialog();
        ((ISupportInitialize)pnlFilter).BeginInit();
        pnlFilter.SuspendLayout();
        ((ISupportInitialize)rgbCategory.Properties).BeginInit();
        ((ISupportInitialize)cboGroup.Properties).BeginInit();
        ((ISupportInitialize)txtCode.Properties).BeginInit();
        ((ISupportInitialize)cboSortBy.Properties).BeginInit();
        ((ISupportInitialize)txtName.Properties).BeginInit();
        ((ISupportInitialize)gridRates).BeginInit();
        ((ISupportInitialize)gridViewRates).BeginInit();
        ((ISupportInitialize)repoGroupB).BeginInit();
        ((ISupportInitialize)repoGroupC).BeginInit();
        ((ISupportInitialize)repoTypeLabel).BeginInit();
        ((ISupportInitialize)repoQuantity).BeginInit();
        ((ISupportInitialize)repoPrice).BeginInit();
        ((ISupportInitialize)repoModeLabel).BeginInit();
        ((ISupportInitialize)repoRate).BeginInit();
        ((ISupportInitialize)repoQty1).BeginInit();
        ((ISupportInitialize)repoPrice1).BeginInit();
        ((ISupportInitialize)repoQty2).BeginInit();
        ((ISupportInitialize)repoPrice2).BeginInit();
        ((ISupportInitialize)repoQty3).BeginInit();
        ((ISupportInitialize)repoPrice3).BeginInit();
        ((ISupportInitialize)repoQty4).BeginInit();
        ((ISupportInitialize)repoPrice4).BeginInit();
        ((ISupportInitialize)repoLevel1).BeginInit();
        ((ISupportInitialize)repoLevel2).BeginInit();
        ((ISupportInitialize)repoLevel3).BeginInit();
        ((ISupportInitialize)repoLevel4).BeginInit();
        ((ISupportInitialize)repoLevel5).BeginInit();
        ((ISupportInitialize)repoLevel6).BeginInit();
        ((ISupportInitialize)repoLowerLimit).BeginInit();
        ((ISupportInitialize)repoUpperLimit).BeginInit();
        ((ISupportInitialize)repoAmount).BeginInit();
        ((ISupportInitialize)repoModeCode).BeginInit();
        ((ISupportInitialize)repoNoteAmount).BeginInit();
        ((ISupportInitialize)repoShortCode).BeginInit();
        ((ISupportInitialize)repoOption).BeginInit();
        ((ISupportInitialize)pnlButtons).BeginInit();
        pnlButtons.SuspendLayout();
        ((ISupportInitialize)marqueeLoading.Properties).BeginInit();
        ((ISupportInitialize)progressUpdate.Properties).BeginInit();
        pnlRight.SuspendLayout();
        ((ISupportInitialize)pnlGrid).BeginInit();
        pnlGrid.SuspendLayout();
        ((ISupportInitialize)pnlMain).BeginInit();
        pnlMain.SuspendLayout();
        SuspendLayout();
        //
        // pnlFilter
        //
        pnlFilter.BorderStyle = BorderStyles.NoBorder;
        pnlFilter.Controls.Add(rgbCategory);
        pnlFilter.Controls.Add(lblGroup);
        pnlFilter.Controls.Add(cboGroup);
        pnlFilter.Controls.Add(lblCategory);
        pnlFilter.Controls.Add(lblCodeHint);
        pnlFilter.Controls.Add(txtCode);
        pnlFilter.Controls.Add(lblCode);
        pnlFilter.Controls.Add(chkDescending);
        pnlFilter.Controls.Add(chkAscending);
        pnlFilter.Controls.Add(cboSortBy);
        pnlFilter.Controls.Add(lblSortBy);
        pnlFilter.Controls.Add(btnClear);
        pnlFilter.Controls.Add(btnSearch);
        pnlFilter.Controls.Add(lblHint);
        pnlFilter.Controls.Add(txtName);
        pnlFilter.Controls.Add(lblName);
        pnlFilter.Dock = DockStyle.Top;
        pnlFilter.Location = new Point(0, 0);
        pnlFilter.Name = StringTable.GetString2(-1716754785);
        pnlFilter.Size = new Size(914, 129);
        pnlFilter.TabIndex = 0;
        //
        // rgbCategory
        //
        rgbCategory.EditValue = StringTable.GetString2(-1716726319);
        rgbCategory.Location = new Point(124, 67);
        rgbCategory.Name = StringTable.GetString2(-1716706157);
        rgbCategory.Properties.Appearance.BackColor = Color.Transparent;
        rgbCategory.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        rgbCategory.Properties.Appearance.Options.UseBackColor = true;
        rgbCategory.Properties.Appearance.Options.UseFont = true;
        rgbCategory.Properties.BorderStyle = BorderStyles.NoBorder;
        rgbCategory.Properties.Columns = 5;
        rgbCategory.Properties.Items.AddRange(new RadioGroupItem[]
        {
            new RadioGroupItem(StringTable.GetString2(-1716727460), StringTable.GetString2(-1716599112)),
            new RadioGroupItem(StringTable.GetString2(-1716726319), StringTable.GetString2(-1716706174)),
            new RadioGroupItem(StringTable.GetString2(-1716767611), StringTable.GetString2(-1716729448)),
            new RadioGroupItem(StringTable.GetString2(-1716767699), StringTable.GetString2(-1716760397)),
            new RadioGroupItem(StringTable.GetString2(-1716767715), StringTable.GetString2(-1716706191))
        });
        rgbCategory.Size = new Size(568, 25);
        rgbCategory.TabIndex = 18;
        rgbCategory.SelectedIndexChanged += new EventHandler(rgbCategory_SelectedIndexChanged);
        //
        // lblGroup
        //
        lblGroup.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblGroup.AutoSizeMode = LabelAutoSizeMode.None;
        lblGroup.Location = new Point(414, 42);
        lblGroup.Name = StringTable.GetString2(-1716764885);
        lblGroup.Size = new Size(92, 13);
        lblGroup.TabIndex = 5;
        lblGroup.Text = StringTable.GetString2(-1716706233);
        //
        // cboGroup
        //
        cboGroup.Location = new Point(515, 39);
        cboGroup.Name = StringTable.GetString2(-1716706231);
        cboGroup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cboGroup.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        cboGroup.Size = new Size(129, 20);
        cboGroup.TabIndex = 6;
        cboGroup.SelectedIndexChanged += new EventHandler(cboGroup_SelectedIndexChanged);
        //
        // lblCategory
        //
        lblCategory.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblCategory.Location = new Point(12, 69);
        lblCategory.Name = StringTable.GetString2(-1716750243);
        lblCategory.Size = new Size(106, 18);
        lblCategory.TabIndex = 7;
        lblCategory.Text = StringTable.GetString2(-1716706193);
        lblCategory.TextAlign = ContentAlignment.MiddleRight;
        //
        // lblCodeHint
        //
        lblCodeHint.Location = new Point(270, 39);
        lblCodeHint.Name = StringTable.GetString2(-1716750211);
        lblCodeHint.Size = new Size(123, 18);
        lblCodeHint.TabIndex = 4;
        lblCodeHint.Text = StringTable.GetString2(-1716599146);
        lblCodeHint.TextAlign = ContentAlignment.MiddleLeft;
        //
        // txtCode
        //
        txtCode.Location = new Point(124, 39);
        txtCode.Name = StringTable.GetString2(-1716599157);
        txtCode.Properties.AccessibleDescription = string.Empty;
        txtCode.Properties.AccessibleName = string.Empty;
        txtCode.Size = new Size(140, 20);
        txtCode.TabIndex = 3;
        txtCode.KeyDown += new KeyEventHandler(txtCode_KeyDown);
        //
        // lblCode
        //
        lblCode.Location = new Point(12, 39);
        lblCode.Name = StringTable.GetString2(-1716750198);
        lblCode.Size = new Size(106, 18);
        lblCode.TabIndex = 2;
        lblCode.Text = StringTable.GetString2(-1716599175);
        lblCode.TextAlign = ContentAlignment.MiddleRight;
        //
        // chkDescending
        //
        chkDescending.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739805));
        chkDescending.ImageLocation = ImageLocation.MiddleCenter;
        chkDescending.Location = new Point(297, 94);
        chkDescending.Name = StringTable.GetString2(-1716739812);
        chkDescending.Size = new Size(27, 25);
        chkDescending.TabIndex = 14;
        chkDescending.TabStop = false;
        chkDescending.CheckedChanged += new EventHandler(chkDescending_CheckedChanged);
        //
        // chkAscending
        //
        chkAscending.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739829));
        chkAscending.ImageLocation = ImageLocation.MiddleCenter;
        chkAscending.Location = new Point(270, 94);
        chkAscending.Name = StringTable.GetString2(-1716739867);
        chkAscending.Size = new Size(27, 25);
        chkAscending.TabIndex = 13;
        chkAscending.TabStop = false;
        chkAscending.CheckedChanged += new EventHandler(chkAscending_CheckedChanged);
        //
        // cboSortBy
        //
        cboSortBy.Location = new Point(124, 96);
        cboSortBy.Name = StringTable.GetString2(-1716739883);
        cboSortBy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cboSortBy.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        cboSortBy.Size = new Size(140, 20);
        cboSortBy.TabIndex = 12;
        cboSortBy.SelectedIndexChanged += new EventHandler(cboSortBy_SelectedIndexChanged);
        cboSortBy.KeyDown += new KeyEventHandler(cboSortBy_KeyDown);
        //
        // lblSortBy
        //
        lblSortBy.Location = new Point(12, 96);
        lblSortBy.Name = StringTable.GetString2(-1716763804);
        lblSortBy.Size = new Size(106, 18);
        lblSortBy.TabIndex = 11;
        lblSortBy.Text = StringTable.GetString2(-1716739879);
        lblSortBy.TextAlign = ContentAlignment.MiddleRight;
        //
        // btnClear
        //
        btnClear.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739917));
        btnClear.ImageLocation = ImageLocation.MiddleCenter;
        btnClear.Location = new Point(399, 94);
        btnClear.Name = StringTable.GetString2(-1716739924);
        btnClear.Size = new Size(42, 24);
        btnClear.TabIndex = 16;
        btnClear.TabStop = false;
        btnClear.Click += new EventHandler(btnClear_Click);
        //
        // btnSearch
        //
        btnSearch.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739941));
        btnSearch.ImageLocation = ImageLocation.MiddleCenter;
        btnSearch.Location = new Point(354, 94);
        btnSearch.Name = StringTable.GetString2(-1716739977);
        btnSearch.Size = new Size(42, 24);
        btnSearch.TabIndex = 15;
        btnSearch.TabStop = false;
        btnSearch.Click += new EventHandler(btnSearch_Click);
        //
        // lblHint
        //
        lblHint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        lblHint.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblHint.Location = new Point(578, 100);
        lblHint.Name = StringTable.GetString2(-1716739975);
        lblHint.Size = new Size(324, 18);
        lblHint.TabIndex = 17;
        lblHint.Text = StringTable.GetString2(-1716738482);
        lblHint.TextAlign = ContentAlignment.MiddleRight;
        //
        // txtName
        //
        txtName.Location = new Point(124, 12);
        txtName.Name = StringTable.GetString2(-1716599212);
        txtName.Properties.AccessibleDescription = string.Empty;
        txtName.Properties.AccessibleName = string.Empty;
        txtName.Size = new Size(520, 20);
        txtName.TabIndex = 1;
        txtName.KeyDown += new KeyEventHandler(txtName_KeyDown);
        //
        // lblName
        //
        lblName.Location = new Point(12, 12);
        lblName.Name = StringTable.GetString2(-1716750159);
        lblName.Size = new Size(106, 18);
        lblName.TabIndex = 0;
        lblName.Text = StringTable.GetString2(-1716599230);
        lblName.TextAlign = ContentAlignment.MiddleRight;
        //
        // lblWarning
        //
        lblWarning.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblWarning.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblWarning.ForeColor = Color.Red;
        lblWarning.Location = new Point(410, 9);
        lblWarning.Name = StringTable.GetString2(-1716599235);
        lblWarning.Size = new Size(252, 19);
        lblWarning.TabIndex = 19;
        lblWarning.Text = StringTable.GetString2(-1716780676);
        lblWarning.TextAlign = ContentAlignment.MiddleLeft;
        //
        // gridRates
        //
        gridRates.Dock = DockStyle.Fill;
        gridRates.Location = new Point(0, 0);
        gridRates.MainView = gridViewRates;
        gridRates.Name = StringTable.GetString2(-1716756042);
        gridRates.RepositoryItems.AddRange(new RepositoryItem[]
        {
            repoPrice, repoRate, repoQty1, repoPrice1, repoQty2, repoPrice2, repoQty3, repoPrice3, repoQty4, repoPrice4,
            repoLevel1, repoLevel2, repoLevel3, repoLevel4, repoGroupB, repoGroupC, repoModeLabel, repoQuantity, repoTypeLabel,
            repoLowerLimit, repoUpperLimit, repoAmount, repoModeCode, repoNoteAmount, repoLevel5, repoLevel6, repoShortCode, repoOption
        });
        gridRates.Size = new Size(914, 308);
        gridRates.TabIndex = 0;
        gridRates.ViewCollection.AddRange(new BaseView[] { gridViewRates });
        gridRates.Click += new EventHandler(gridRates_Click);
        gridRates.KeyDown += new KeyEventHandler(gridRates_KeyDown);
        //
        // gridViewRates
        //
        gridViewRates.Columns.AddRange(new GridColumn[]
        {
            colCode, colName, colGroupA, colGroupB, colGroupC, colUnit, colTypeLabel, colQuantity, colSubCategory, colPrice,
            colModeLabel, colRate, colQty1, colPrice1, colQty2, colPrice2, colQty3, colPrice3, colQty4, colPrice4,
            colLevel1, colLevel2, colLevel3, colLevel4, colLevel5, colLevel6, colType, colAttribute1, colAttribute2, colAttribute3,
            colAttribute4, colAttribute5, colAttribute6, colRowCategory, colStatus, colRemarks, colLowerLimit, colUpperLimit, colAmount, colModeCode,
            colReference, colModeValue, colNote, colNoteAmount, colShortCode, colOption, colOriginalAmount
        });
        gridViewRates.GridControl = gridRates;
        gridViewRates.Name = StringTable.GetString2(-1716756039);
        gridViewRates.OptionsView.ColumnAutoWidth = false;
        gridViewRates.OptionsView.ShowGroupPanel = false;
        gridViewRates.RowCellClick += new RowCellClickEventHandler(gridViewRates_RowCellClick);
        gridViewRates.CustomRowCellEdit += new CustomRowCellEditEventHandler(gridViewRates_CustomRowCellEdit);
        gridViewRates.PopupMenuShowing += new PopupMenuShowingEventHandler(gridViewRates_PopupMenuShowing);
        gridViewRates.ShowingEditor += new CancelEventHandler(gridViewRates_ShowingEditor);
        gridViewRates.CellValueChanged += new CellValueChangedEventHandler(gridViewRates_CellValueChanged);
        //
        // colCode
        //
        colCode.AppearanceHeader.Options.UseTextOptions = true;
        colCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colCode.Caption = StringTable.GetString2(-1716705050);
        colCode.FieldName = StringTable.GetString2(-1716729135);
        colCode.Name = StringTable.GetString2(-1716732839);
        colCode.OptionsColumn.AllowEdit = false;
        colCode.OptionsColumn.AllowSort = DefaultBoolean.False;
        colCode.OptionsFilter.AllowAutoFilter = false;
        colCode.OptionsFilter.AllowFilter = false;
        colCode.Visible = true;
        colCode.VisibleIndex = 0;
        colCode.Width = 92;
        //
        // colName
        //
        colName.AppearanceHeader.Options.UseTextOptions = true;
        colName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colName.Caption = StringTable.GetString2(-1716705513);
        colName.FieldName = StringTable.GetString2(-1716729163);
        colName.Name = StringTable.GetString2(-1716599249);
        colName.OptionsColumn.AllowEdit = false;
        colName.OptionsColumn.AllowSort = DefaultBoolean.False;
        colName.OptionsFilter.AllowAutoFilter = false;
        colName.OptionsFilter.AllowFilter = false;
        colName.Visible = true;
        colName.VisibleIndex = 1;
        colName.Width = 99;
        //
        // colGroupA
        //
        colGroupA.AppearanceHeader.Options.UseTextOptions = true;
        colGroupA.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colGroupA.Caption = StringTable.GetString2(-1716700155);
        colGroupA.FieldName = StringTable.GetString2(-1716729181);
        colGroupA.Name = StringTable.GetString2(-1716616423);
        colGroupA.OptionsColumn.AllowSort = DefaultBoolean.False;
        colGroupA.OptionsFilter.AllowAutoFilter = false;
        colGroupA.OptionsFilter.AllowFilter = false;
        colGroupA.Visible = true;
        colGroupA.VisibleIndex = 2;
        colGroupA.Width = 144;
        //
        // colGroupB
        //
        colGroupB.AppearanceHeader.Options.UseTextOptions = true;
        colGroupB.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colGroupB.Caption = StringTable.GetString2(-1716757834);
        colGroupB.ColumnEdit = repoGroupB;
        colGroupB.FieldName = StringTable.GetString2(-1716764765);
        colGroupB.Name = StringTable.GetString2(-1716705175);
        colGroupB.OptionsColumn.AllowSort = DefaultBoolean.False;
        colGroupB.OptionsFilter.AllowAutoFilter = false;
        colGroupB.OptionsFilter.AllowFilter = false;
        colGroupB.Visible = true;
        colGroupB.VisibleIndex = 3;
        colGroupB.Width = 66;
        //
        // repoGroupB
        //
        repoGroupB.AutoHeight = false;
        repoGroupB.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        repoGroupB.Name = StringTable.GetString2(-1716599268);
        //
        // colGroupC
        //
        colGroupC.AppearanceHeader.Options.UseTextOptions = true;
        colGroupC.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colGroupC.Caption = StringTable.GetString2(-1716729461);
        colGroupC.ColumnEdit = repoGroupC;
        colGroupC.FieldName = StringTable.GetString2(-1716729209);
        colGroupC.Name = StringTable.GetString2(-1716705091);
        colGroupC.OptionsColumn.AllowSort = DefaultBoolean.False;
        colGroupC.OptionsFilter.AllowAutoFilter = false;
        colGroupC.OptionsFilter.AllowFilter = false;
        colGroupC.Visible = true;
        colGroupC.VisibleIndex = 4;
        colGroupC.Width = 66;
        //
        // repoGroupC
        //
        repoGroupC.AutoHeight = false;
        repoGroupC.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        repoGroupC.Name = StringTable.GetString2(-1716599283);
        //
        // colUnit
        //
        colUnit.AppearanceHeader.Options.UseTextOptions = true;
        colUnit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colUnit.Caption = StringTable.GetString2(-1716729473);
        colUnit.FieldName = StringTable.GetString2(-1716729205);
        colUnit.Name = StringTable.GetString2(-1716705209);
        colUnit.OptionsColumn.AllowSort = DefaultBoolean.False;
        colUnit.OptionsFilter.AllowAutoFilter = false;
        colUnit.OptionsFilter.AllowFilter = false;
        colUnit.Visible = true;
        colUnit.VisibleIndex = 5;
        colUnit.Width = 54;
        //
        // colTypeLabel
        //
        colTypeLabel.AppearanceHeader.Options.UseTextOptions = true;
        colTypeLabel.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colTypeLabel.Caption = StringTable.GetString2(-1716600322);
        colTypeLabel.ColumnEdit = repoTypeLabel;
        colTypeLabel.FieldName = StringTable.GetString2(-1716585454);
        colTypeLabel.Name = StringTable.GetString2(-1716600338);
        colTypeLabel.OptionsColumn.AllowSort = DefaultBoolean.False;
        colTypeLabel.OptionsFilter.AllowAutoFilter = false;
        colTypeLabel.OptionsFilter.AllowFilter = false;
        colTypeLabel.Visible = true;
        colTypeLabel.VisibleIndex = 6;
        colTypeLabel.Width = 55;
        //
        // repoTypeLabel
        //
        repoTypeLabel.AutoHeight = false;
        repoTypeLabel.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        repoTypeLabel.Name = StringTable.GetString2(-1716600356);
        //
        // colQuantity
        //
        colQuantity.AppearanceHeader.Options.UseTextOptions = true;
        colQuantity.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colQuantity.Caption = StringTable.GetString2(-1716606779);
        colQuantity.ColumnEdit = repoQuantity;
        colQuantity.FieldName = StringTable.GetString2(-1716604477);
        colQuantity.Name = StringTable.GetString2(-1716600374);
        colQuantity.OptionsColumn.AllowEdit = false;
        colQuantity.OptionsColumn.AllowSort = DefaultBoolean.False;
        colQuantity.OptionsFilter.AllowAutoFilter = false;
        colQuantity.OptionsFilter.AllowFilter = false;
        colQuantity.Visible = true;
        colQuantity.VisibleIndex = 7;
        //
        // repoQuantity
        //
        repoQuantity.AutoHeight = false;
        repoQuantity.Name = StringTable.GetString2(-1716600412);
        //
        // colSubCategory
        //
        colSubCategory.AppearanceHeader.Options.UseTextOptions = true;
        colSubCategory.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colSubCategory.Caption = StringTable.GetString2(-1716729448);
        colSubCategory.FieldName = StringTable.GetString2(-1716729196);
        colSubCategory.Name = StringTable.GetString2(-1716705138);
        colSubCategory.OptionsColumn.AllowEdit = false;
        colSubCategory.OptionsColumn.AllowSort = DefaultBoolean.False;
        colSubCategory.OptionsFilter.AllowAutoFilter = false;
        colSubCategory.OptionsFilter.AllowFilter = false;
        colSubCategory.Visible = true;
        colSubCategory.VisibleIndex = 8;
        colSubCategory.Width = 67;
        //
        // colPrice
        //
        colPrice.AppearanceHeader.Options.UseTextOptions = true;
        colPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colPrice.Caption = StringTable.GetString2(-1716706046);
        colPrice.ColumnEdit = repoPrice;
        colPrice.FieldName = StringTable.GetString2(-1716726311);
        colPrice.Name = StringTable.GetString2(-1716600431);
        colPrice.OptionsColumn.AllowSort = DefaultBoolean.False;
        colPrice.OptionsFilter.AllowAutoFilter = false;
        colPrice.OptionsFilter.AllowFilter = false;
        colPrice.Visible = true;
        colPrice.VisibleIndex = 9;
        colPrice.Width = 94;
        //
        // repoPrice
        //
        repoPrice.AutoHeight = false;
        repoPrice.Name = StringTable.GetString2(-1716600446);
        repoPrice.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colModeLabel
        //
        colModeLabel.AppearanceHeader.Options.UseTextOptions = true;
        colModeLabel.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colModeLabel.Caption = StringTable.GetString2(-1716600458);
        colModeLabel.ColumnEdit = repoModeLabel;
        colModeLabel.FieldName = StringTable.GetString2(-1716585468);
        colModeLabel.Name = StringTable.GetString2(-1716600475);
        colModeLabel.OptionsColumn.AllowSort = DefaultBoolean.False;
        colModeLabel.OptionsFilter.AllowAutoFilter = false;
        colModeLabel.OptionsFilter.AllowFilter = false;
        colModeLabel.Visible = true;
        colModeLabel.VisibleIndex = 10;
        //
        // repoModeLabel
        //
        repoModeLabel.AutoHeight = false;
        repoModeLabel.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        repoModeLabel.Name = StringTable.GetString2(-1716600496);
        //
        // colRate
        //
        colRate.AppearanceHeader.Options.UseTextOptions = true;
        colRate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colRate.Caption = StringTable.GetString2(-1716706064);
        colRate.ColumnEdit = repoRate;
        colRate.FieldName = StringTable.GetString2(-1716704870);
        colRate.Name = StringTable.GetString2(-1716600497);
        colRate.OptionsColumn.AllowSort = DefaultBoolean.False;
        colRate.OptionsFilter.AllowAutoFilter = false;
        colRate.OptionsFilter.AllowFilter = false;
        colRate.Visible = true;
        colRate.VisibleIndex = 11;
        colRate.Width = 90;
        //
        // repoRate
        //
        repoRate.AutoHeight = false;
        repoRate.Name = StringTable.GetString2(-1716600514);
        repoRate.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colQty1
        //
        colQty1.AppearanceHeader.Options.UseTextOptions = true;
        colQty1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colQty1.Caption = StringTable.GetString2(-1716600544);
        colQty1.ColumnEdit = repoQty1;
        colQty1.FieldName = StringTable.GetString2(-1716700095);
        colQty1.Name = StringTable.GetString2(-1716722047);
        colQty1.OptionsColumn.AllowSort = DefaultBoolean.False;
        colQty1.OptionsFilter.AllowAutoFilter = false;
        colQty1.OptionsFilter.AllowFilter = false;
        colQty1.Visible = true;
        colQty1.VisibleIndex = 12;
        colQty1.Width = 60;
        //
        // repoQty1
        //
        repoQty1.AutoHeight = false;
        repoQty1.Name = StringTable.GetString2(-1716722064);
        repoQty1.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colPrice1
        //
        colPrice1.AppearanceHeader.Options.UseTextOptions = true;
        colPrice1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colPrice1.Caption = StringTable.GetString2(-1716600556);
        colPrice1.ColumnEdit = repoPrice1;
        colPrice1.FieldName = StringTable.GetString2(-1716609677);
        colPrice1.Name = StringTable.GetString2(-1716600574);
        colPrice1.OptionsColumn.AllowSort = DefaultBoolean.False;
        colPrice1.OptionsFilter.AllowAutoFilter = false;
        colPrice1.OptionsFilter.AllowFilter = false;
        colPrice1.Visible = true;
        colPrice1.VisibleIndex = 13;
        colPrice1.Width = 90;
        //
        // repoPrice1
        //
        repoPrice1.AutoHeight = false;
        repoPrice1.Name = StringTable.GetString2(-1716600577);
        repoPrice1.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colQty2
        //
        colQty2.AppearanceHeader.Options.UseTextOptions = true;
        colQty2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colQty2.Caption = StringTable.GetString2(-1716600593);
        colQty2.ColumnEdit = repoQty2;
        colQty2.FieldName = StringTable.GetString2(-1716700106);
        colQty2.Name = StringTable.GetString2(-1716723221);
        colQty2.OptionsColumn.AllowSort = DefaultBoolean.False;
        colQty2.OptionsFilter.AllowAutoFilter = false;
        colQty2.OptionsFilter.AllowFilter = false;
        colQty2.Visible = true;
        colQty2.VisibleIndex = 14;
        colQty2.Width = 60;
        //
        // repoQty2
        //
        repoQty2.AutoHeight = false;
        repoQty2.Name = StringTable.GetString2(-1716722668);
        repoQty2.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colPrice2
        //
        colPrice2.AppearanceHeader.Options.UseTextOptions = true;
        colPrice2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colPrice2.Caption = StringTable.GetString2(-1716600621);
        colPrice2.ColumnEdit = repoPrice2;
        colPrice2.FieldName = StringTable.GetString2(-1716609690);
        colPrice2.Name = StringTable.GetString2(-1716600639);
        colPrice2.OptionsColumn.AllowSort = DefaultBoolean.False;
        colPrice2.OptionsFilter.AllowAutoFilter = false;
        colPrice2.OptionsFilter.AllowFilter = false;
        colPrice2.Visible = true;
        colPrice2.VisibleIndex = 15;
        colPrice2.Width = 90;
        //
        // repoPrice2
        //
        repoPrice2.AutoHeight = false;
        repoPrice2.Name = StringTable.GetString2(-1716600642);
        repoPrice2.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colQty3
        //
        colQty3.AppearanceHeader.Options.UseTextOptions = true;
        colQty3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colQty3.Caption = StringTable.GetString2(-1716600658);
        colQty3.ColumnEdit = repoQty3;
        colQty3.FieldName = StringTable.GetString2(-1716700101);
        colQty3.Name = StringTable.GetString2(-1716600686);
        colQty3.OptionsColumn.AllowSort = DefaultBoolean.False;
        colQty3.OptionsFilter.AllowAutoFilter = false;
        colQty3.OptionsFilter.AllowFilter = false;
        colQty3.Visible = true;
        colQty3.VisibleIndex = 16;
        colQty3.Width = 60;
        //
        // repoQty3
        //
        repoQty3.AutoHeight = false;
        repoQty3.Name = StringTable.GetString2(-1716592238);
        repoQty3.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colPrice3
        //
        colPrice3.AppearanceHeader.Options.UseTextOptions = true;
        colPrice3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colPrice3.Caption = StringTable.GetString2(-1716600703);
        colPrice3.ColumnEdit = repoPrice3;
        colPrice3.FieldName = StringTable.GetString2(-1716609687);
        colPrice3.Name = StringTable.GetString2(-1716600705);
        colPrice3.OptionsColumn.AllowSort = DefaultBoolean.False;
        colPrice3.OptionsFilter.AllowAutoFilter = false;
        colPrice3.OptionsFilter.AllowFilter = false;
        colPrice3.Visible = true;
        colPrice3.VisibleIndex = 17;
        colPrice3.Width = 90;
        //
        // repoPrice3
        //
        repoPrice3.AutoHeight = false;
        repoPrice3.Name = StringTable.GetString2(-1716600724);
        repoPrice3.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colQty4
        //
        colQty4.AppearanceHeader.Options.UseTextOptions = true;
        colQty4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colQty4.Caption = StringTable.GetString2(-1716600740);
        colQty4.ColumnEdit = repoQty4;
        colQty4.FieldName = StringTable.GetString2(-1716700128);
        colQty4.Name = StringTable.GetString2(-1716600768);
        colQty4.OptionsColumn.AllowSort = DefaultBoolean.False;
        colQty4.OptionsFilter.AllowAutoFilter = false;
        colQty4.OptionsFilter.AllowFilter = false;
        colQty4.Visible = true;
        colQty4.VisibleIndex = 18;
        colQty4.Width = 60;
        //
        // repoQty4
        //
        repoQty4.AutoHeight = false;
        repoQty4.Name = StringTable.GetString2(-1716592262);
        repoQty4.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colPrice4
        //
        colPrice4.AppearanceHeader.Options.UseTextOptions = true;
        colPrice4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colPrice4.Caption = StringTable.GetString2(-1716600769);
        colPrice4.ColumnEdit = repoPrice4;
        colPrice4.FieldName = StringTable.GetString2(-1716609700);
        colPrice4.Name = StringTable.GetString2(-1716600787);
        colPrice4.OptionsColumn.AllowSort = DefaultBoolean.False;
        colPrice4.OptionsFilter.AllowAutoFilter = false;
        colPrice4.OptionsFilter.AllowFilter = false;
        colPrice4.Visible = true;
        colPrice4.VisibleIndex = 19;
        colPrice4.Width = 90;
        //
        // repoPrice4
        //
        repoPrice4.AutoHeight = false;
        repoPrice4.Name = StringTable.GetString2(-1716600806);
        repoPrice4.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colLevel1
        //
        colLevel1.AppearanceHeader.Options.UseTextOptions = true;
        colLevel1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colLevel1.Caption = StringTable.GetString2(-1716600822);
        colLevel1.ColumnEdit = repoLevel1;
        colLevel1.FieldName = StringTable.GetString2(-1716609601);
        colLevel1.Name = StringTable.GetString2(-1716599834);
        colLevel1.OptionsColumn.AllowSort = DefaultBoolean.False;
        colLevel1.OptionsFilter.AllowAutoFilter = false;
        colLevel1.OptionsFilter.AllowFilter = false;
        colLevel1.Visible = true;
        colLevel1.VisibleIndex = 20;
        colLevel1.Width = 90;
        //
        // repoLevel1
        //
        repoLevel1.AutoHeight = false;
        repoLevel1.Name = StringTable.GetString2(-1716599854);
        repoLevel1.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colLevel2
        //
        colLevel2.AppearanceHeader.Options.UseTextOptions = true;
        colLevel2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colLevel2.Caption = StringTable.GetString2(-1716599866);
        colLevel2.ColumnEdit = repoLevel2;
        colLevel2.FieldName = StringTable.GetString2(-1716609627);
        colLevel2.Name = StringTable.GetString2(-1716599886);
        colLevel2.OptionsColumn.AllowSort = DefaultBoolean.False;
        colLevel2.OptionsFilter.AllowAutoFilter = false;
        colLevel2.OptionsFilter.AllowFilter = false;
        colLevel2.Visible = true;
        colLevel2.VisibleIndex = 21;
        colLevel2.Width = 90;
        //
        // repoLevel2
        //
        repoLevel2.AutoHeight = false;
        repoLevel2.Name = StringTable.GetString2(-1716599890);
        repoLevel2.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colLevel3
        //
        colLevel3.AppearanceHeader.Options.UseTextOptions = true;
        colLevel3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colLevel3.Caption = StringTable.GetString2(-1716599918);
        colLevel3.ColumnEdit = repoLevel3;
        colLevel3.FieldName = StringTable.GetString2(-1716609621);
        colLevel3.Name = StringTable.GetString2(-1716599922);
        colLevel3.OptionsColumn.AllowSort = DefaultBoolean.False;
        colLevel3.OptionsFilter.AllowAutoFilter = false;
        colLevel3.OptionsFilter.AllowFilter = false;
        colLevel3.Visible = true;
        colLevel3.VisibleIndex = 22;
        colLevel3.Width = 90;
        //
        // repoLevel3
        //
        repoLevel3.AutoHeight = false;
        repoLevel3.Name = StringTable.GetString2(-1716599942);
        repoLevel3.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colLevel4
        //
        colLevel4.AppearanceHeader.Options.UseTextOptions = true;
        colLevel4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colLevel4.Caption = StringTable.GetString2(-1716599954);
        colLevel4.ColumnEdit = repoLevel4;
        colLevel4.FieldName = StringTable.GetString2(-1716609647);
        colLevel4.Name = StringTable.GetString2(-1716599974);
        colLevel4.OptionsColumn.AllowSort = DefaultBoolean.False;
        colLevel4.OptionsFilter.AllowAutoFilter = false;
        colLevel4.OptionsFilter.AllowFilter = false;
        colLevel4.Visible = true;
        colLevel4.VisibleIndex = 23;
        colLevel4.Width = 90;
        //
        // repoLevel4
        //
        repoLevel4.AutoHeight = false;
        repoLevel4.Name = StringTable.GetString2(-1716600010);
        repoLevel4.Spin += new SpinEventHandler(repositoryItem_Spin);
        //
        // colLevel5
        //
        colLevel5.Caption = StringTable.GetString2(-1716600006);
        colLevel5.ColumnEdit = repoLevel5;
        colLevel5.FieldName = StringTable.GetString2(-1716609657);
        colLevel5.Name = StringTable.GetString2(-1716600042);
        colLevel5.OptionsColumn.AllowSort = DefaultBoolean.False;
        colLevel5.OptionsFilter.AllowAutoFilter = false;
        colLevel5.OptionsFilter.AllowFilter = false;
        colLevel5.Visible = true;
        colLevel5.VisibleIndex = 24;
        colLevel5.Width = 90;
        //
        // repoLevel5
        //
        repoLevel5.AutoHeight = false;
        repoLevel5.Name = StringTable.GetString2(-1716600062);
        //
        // colLevel6
        //
        colLevel6.Caption = StringTable.GetString2(-1716600074);
        colLevel6.ColumnEdit = repoLevel6;
        colLevel6.FieldName = StringTable.GetString2(-1716609651);
        colLevel6.Name = StringTable.GetString2(-1716600094);
        colLevel6.OptionsColumn.AllowSort = DefaultBoolean.False;
        colLevel6.OptionsFilter.AllowAutoFilter = false;
        colLevel6.OptionsFilter.AllowFilter = false;
        colLevel6.Visible = true;
        colLevel6.VisibleIndex = 25;
        colLevel6.Width = 90;
        //
        // repoLevel6
        //
        repoLevel6.AutoHeight = false;
        repoLevel6.Name = StringTable.GetString2(-1716600098);
        //
        // colType
        //
        colType.Caption = StringTable.GetString2(-1716600322);
        colType.FieldName = StringTable.GetString2(-1716755260);
        colType.Name = StringTable.GetString2(-1716600126);
        //
        // colAttribute1
        //
        colAttribute1.Caption = StringTable.GetString2(-1716592125);
        colAttribute1.FieldName = StringTable.GetString2(-1716609541);
        colAttribute1.Name = StringTable.GetString2(-1716600143);
        //
        // colAttribute2
        //
        colAttribute2.Caption = StringTable.GetString2(-1716589062);
        colAttribute2.FieldName = StringTable.GetString2(-1716609567);
        colAttribute2.Name = StringTable.GetString2(-1716600159);
        //
        // colAttribute3
        //
        colAttribute3.Caption = StringTable.GetString2(-1716589103);
        colAttribute3.FieldName = StringTable.GetString2(-1716609577);
        colAttribute3.Name = StringTable.GetString2(-1716600175);
        //
        // colAttribute4
        //
        colAttribute4.Caption = StringTable.GetString2(-1716589112);
        colAttribute4.FieldName = StringTable.GetString2(-1716609571);
        colAttribute4.Name = StringTable.GetString2(-1716600191);
        //
        // colAttribute5
        //
        colAttribute5.Caption = StringTable.GetString2(-1716600207);
        colAttribute5.FieldName = StringTable.GetString2(-1716609597);
        colAttribute5.Name = StringTable.GetString2(-1716600217);
        //
        // colAttribute6
        //
        colAttribute6.Caption = StringTable.GetString2(-1716600233);
        colAttribute6.FieldName = StringTable.GetString2(-1716609597);
        colAttribute6.Name = StringTable.GetString2(-1716600227);
        //
        // colRowCategory
        //
        colRowCategory.Caption = StringTable.GetString2(-1716600243);
        colRowCategory.FieldName = StringTable.GetString2(-1716604273);
        colRowCategory.Name = StringTable.GetString2(-1716600257);
        //
        // colStatus
        //
        colStatus.Caption = StringTable.GetString2(-1716737392);
        colStatus.FieldName = StringTable.GetString2(-1716740405);
        colStatus.Name = StringTable.GetString2(-1716600276);
        //
        // colRemarks
        //
        colRemarks.AppearanceHeader.Options.UseTextOptions = true;
        colRemarks.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colRemarks.Caption = StringTable.GetString2(-1716756119);
        colRemarks.FieldName = StringTable.GetString2(-1716778506);
        colRemarks.Name = StringTable.GetString2(-1716732888);
        colRemarks.OptionsColumn.AllowSort = DefaultBoolean.False;
        colRemarks.OptionsFilter.AllowAutoFilter = false;
        colRemarks.OptionsFilter.AllowFilter = false;
        colRemarks.Visible = true;
        colRemarks.VisibleIndex = 26;
        colRemarks.Width = 120;
        //
        // colLowerLimit
        //
        colLowerLimit.AppearanceHeader.Options.UseTextOptions = true;
        colLowerLimit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colLowerLimit.Caption = StringTable.GetString2(-1716606794);
        colLowerLimit.ColumnEdit = repoLowerLimit;
        colLowerLimit.FieldName = StringTable.GetString2(-1716612584);
        colLowerLimit.Name = StringTable.GetString2(-1716617158);
        colLowerLimit.OptionsColumn.AllowSort = DefaultBoolean.False;
        colLowerLimit.OptionsFilter.AllowAutoFilter = false;
        colLowerLimit.OptionsFilter.AllowFilter = false;
        colLowerLimit.Visible = true;
        colLowerLimit.VisibleIndex = 27;
        //
        // repoLowerLimit
        //
        repoLowerLimit.AutoHeight = false;
        repoLowerLimit.Name = StringTable.GetString2(-1716617175);
        //
        // colUpperLimit
        //
        colUpperLimit.AppearanceHeader.Options.UseTextOptions = true;
        colUpperLimit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colUpperLimit.Caption = StringTable.GetString2(-1716617189);
        colUpperLimit.ColumnEdit = repoUpperLimit;
        colUpperLimit.FieldName = StringTable.GetString2(-1716612595);
        colUpperLimit.Name = StringTable.GetString2(-1716600295);
        colUpperLimit.OptionsColumn.AllowSort = DefaultBoolean.False;
        colUpperLimit.OptionsFilter.AllowAutoFilter = false;
        colUpperLimit.OptionsFilter.AllowFilter = false;
        colUpperLimit.Visible = true;
        colUpperLimit.VisibleIndex = 28;
        //
        // repoUpperLimit
        //
        repoUpperLimit.AutoHeight = false;
        repoUpperLimit.Name = StringTable.GetString2(-1716597260);
        //
        // colAmount
        //
        colAmount.AppearanceHeader.Options.UseTextOptions = true;
        colAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colAmount.Caption = StringTable.GetString2(-1716597278);
        colAmount.ColumnEdit = repoAmount;
        colAmount.FieldName = StringTable.GetString2(-1716604609);
        colAmount.Name = StringTable.GetString2(-1716597281);
        colAmount.OptionsColumn.AllowSort = DefaultBoolean.False;
        colAmount.OptionsFilter.AllowAutoFilter = false;
        colAmount.OptionsFilter.AllowFilter = false;
        //
        // repoAmount
        //
        repoAmount.AutoHeight = false;
        repoAmount.Name = StringTable.GetString2(-1716597301);
        //
        // colModeCode
        //
        colModeCode.AppearanceHeader.Options.UseTextOptions = true;
        colModeCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colModeCode.Caption = StringTable.GetString2(-1716597318);
        colModeCode.ColumnEdit = repoModeCode;
        colModeCode.FieldName = StringTable.GetString2(-1716584493);
        colModeCode.Name = StringTable.GetString2(-1716597335);
        colModeCode.OptionsColumn.AllowSort = DefaultBoolean.False;
        colModeCode.OptionsFilter.AllowAutoFilter = false;
        colModeCode.OptionsFilter.AllowFilter = false;
        //
        // repoModeCode
        //
        repoModeCode.AutoHeight = false;
        repoModeCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        repoModeCode.Name = StringTable.GetString2(-1716597374);
        //
        // colReference
        //
        colReference.AppearanceHeader.Options.UseTextOptions = true;
        colReference.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colReference.Caption = StringTable.GetString2(-1716733044);
        colReference.FieldName = StringTable.GetString2(-1716707013);
        colReference.Name = StringTable.GetString2(-1716597390);
        colReference.OptionsColumn.AllowSort = DefaultBoolean.False;
        colReference.OptionsFilter.AllowAutoFilter = false;
        colReference.OptionsFilter.AllowFilter = false;
        //
        // colModeValue
        //
        colModeValue.Caption = StringTable.GetString2(-1716584480);
        colModeValue.FieldName = StringTable.GetString2(-1716584480);
        colModeValue.Name = StringTable.GetString2(-1716597395);
        colModeValue.OptionsColumn.AllowEdit = false;
        colModeValue.OptionsFilter.AllowAutoFilter = false;
        colModeValue.OptionsFilter.AllowFilter = false;
        //
        // colNote
        //
        colNote.Caption = StringTable.GetString2(-1716597415);
        colNote.FieldName = StringTable.GetString2(-1716606390);
        colNote.Name = StringTable.GetString2(-1716597449);
        colNote.OptionsColumn.AllowEdit = false;
        colNote.OptionsColumn.AllowSort = DefaultBoolean.False;
        colNote.OptionsColumn.ReadOnly = true;
        colNote.OptionsFilter.AllowAutoFilter = false;
        colNote.OptionsFilter.AllowFilter = false;
        colNote.Visible = true;
        colNote.VisibleIndex = 29;
        //
        // colNoteAmount
        //
        colNoteAmount.Caption = StringTable.GetString2(-1716597472);
        colNoteAmount.ColumnEdit = repoNoteAmount;
        colNoteAmount.FieldName = StringTable.GetString2(-1716606408);
        colNoteAmount.Name = StringTable.GetString2(-1716597476);
        colNoteAmount.OptionsColumn.AllowEdit = false;
        colNoteAmount.OptionsColumn.AllowSort = DefaultBoolean.False;
        colNoteAmount.OptionsColumn.ReadOnly = true;
        colNoteAmount.OptionsFilter.AllowAutoFilter = false;
        colNoteAmount.OptionsFilter.AllowFilter = false;
        colNoteAmount.Visible = true;
        colNoteAmount.VisibleIndex = 30;
        //
        // repoNoteAmount
        //
        repoNoteAmount.AutoHeight = false;
        repoNoteAmount.Name = StringTable.GetString2(-1716597494);
        //
        // colShortCode
        //
        colShortCode.Caption = StringTable.GetString2(-1716597531);
        colShortCode.ColumnEdit = repoShortCode;
        colShortCode.FieldName = StringTable.GetString2(-1716606442);
        colShortCode.Name = StringTable.GetString2(-1716597552);
        colShortCode.OptionsColumn.AllowSort = DefaultBoolean.False;
        colShortCode.OptionsFilter.AllowAutoFilter = false;
        colShortCode.OptionsFilter.AllowFilter = false;
        colShortCode.Visible = true;
        colShortCode.VisibleIndex = 31;
        colShortCode.Width = 100;
        //
        // repoShortCode
        //
        repoShortCode.AutoHeight = false;
        repoShortCode.MaxLength = 10;
        repoShortCode.Name = StringTable.GetString2(-1716597580);
        //
        // colOption
        //
        colOption.Caption = StringTable.GetString2(-1716597589);
        colOption.ColumnEdit = repoOption;
        colOption.FieldName = StringTable.GetString2(-1716606464);
        colOption.Name = StringTable.GetString2(-1716597628);
        colOption.OptionsColumn.AllowSort = DefaultBoolean.False;
        colOption.OptionsFilter.AllowAutoFilter = false;
        colOption.OptionsFilter.AllowFilter = false;
        colOption.Visible = true;
        colOption.VisibleIndex = 32;
        colOption.Width = 120;
        //
        // repoOption
        //
        repoOption.AutoHeight = false;
        repoOption.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        repoOption.Name = StringTable.GetString2(-1716597644);
        //
        // colOriginalAmount
        //
        colOriginalAmount.Caption = StringTable.GetString2(-1716597657);
        colOriginalAmount.FieldName = StringTable.GetString2(-1716599090);
        colOriginalAmount.Name = StringTable.GetString2(-1716597657);
        //
        // pnlButtons
        //
        pnlButtons.BorderStyle = BorderStyles.NoBorder;
        pnlButtons.Controls.Add(lblWarning);
        pnlButtons.Controls.Add(btnRefresh);
        pnlButtons.Controls.Add(btnImport);
        pnlButtons.Controls.Add(btnExport);
        pnlButtons.Controls.Add(marqueeLoading);
        pnlButtons.Controls.Add(progressUpdate);
        pnlButtons.Controls.Add(btnUpdate);
        pnlButtons.Controls.Add(pnlRight);
        pnlButtons.Dock = DockStyle.Bottom;
        pnlButtons.Location = new Point(0, 308);
        pnlButtons.Name = StringTable.GetString2(-1716754861);
        pnlButtons.Size = new Size(914, 36);
        pnlButtons.TabIndex = 1;
        //
        // btnRefresh
        //
        btnRefresh.Image = (Image)resources.GetObject(StringTable.GetString2(-1716597678));
        btnRefresh.Location = new Point(90, 6);
        btnRefresh.Name = StringTable.GetString2(-1716597684);
        btnRefresh.Size = new Size(75, 24);
        btnRefresh.TabIndex = 7;
        btnRefresh.Text = StringTable.GetString2(-1716773378);
        btnRefresh.Click += new EventHandler(btnRefresh_Click);
        //
        // btnImport
        //
        btnImport.Image = (Image)resources.GetObject(StringTable.GetString2(-1716597700));
        btnImport.Location = new Point(300, 6);
        btnImport.Name = StringTable.GetString2(-1716597738);
        btnImport.Size = new Size(104, 24);
        btnImport.TabIndex = 6;
        btnImport.Text = StringTable.GetString2(-1716597754);
        btnImport.Click += new EventHandler(btnImport_Click);
        //
        // btnExport
        //
        btnExport.Image = (Image)resources.GetObject(StringTable.GetString2(-1716596749));
        btnExport.Location = new Point(190, 6);
        btnExport.Name = StringTable.GetString2(-1716596755);
        btnExport.Size = new Size(104, 24);
        btnExport.TabIndex = 5;
        btnExport.Text = StringTable.GetString2(-1716596771);
        btnExport.Click += new EventHandler(btnExport_Click);
        //
        // marqueeLoading
        //
        marqueeLoading.EditValue = 0;
        marqueeLoading.Location = new Point(419, 10);
        marqueeLoading.Name = StringTable.GetString2(-1716596790);
        marqueeLoading.Properties.Stopped = true;
        marqueeLoading.Size = new Size(230, 18);
        marqueeLoading.TabIndex = 4;
        marqueeLoading.Visible = false;
        //
        // progressUpdate
        //
        progressUpdate.Location = new Point(419, 10);
        progressUpdate.Name = StringTable.GetString2(-1716596803);
        progressUpdate.Properties.ShowTitle = true;
        progressUpdate.Properties.Step = 1;
        progressUpdate.Size = new Size(250, 18);
        progressUpdate.TabIndex = 3;
        progressUpdate.Visible = false;
        //
        // btnUpdate
        //
        btnUpdate.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
        btnUpdate.Location = new Point(9, 6);
        btnUpdate.Name = StringTable.GetString2(-1716764821);
        btnUpdate.Size = new Size(75, 24);
        btnUpdate.TabIndex = 2;
        btnUpdate.Text = StringTable.GetString2(-1716764837);
        btnUpdate.Click += new EventHandler(btnUpdate_Click);
        //
        // pnlRight
        //
        pnlRight.Controls.Add(btnShowLog);
        pnlRight.Controls.Add(btnClose);
        pnlRight.Dock = DockStyle.Right;
        pnlRight.Location = new Point(675, 0);
        pnlRight.Name = StringTable.GetString2(-1716612363);
        pnlRight.Size = new Size(239, 36);
        pnlRight.TabIndex = 2;
        //
        // btnShowLog
        //
        btnShowLog.Image = (Image)resources.GetObject(StringTable.GetString2(-1716596832));
        btnShowLog.Location = new Point(10, 5);
        btnShowLog.Name = StringTable.GetString2(-1716596836);
        btnShowLog.Size = new Size(127, 25);
        btnShowLog.TabIndex = 13;
        btnShowLog.Text = StringTable.GetString2(-1716596850);
        btnShowLog.Visible = false;
        btnShowLog.Click += new EventHandler(btnShowLog_Click);
        //
        // btnClose
        //
        btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnClose.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        btnClose.Location = new Point(143, 6);
        btnClose.Name = StringTable.GetString2(-1716754758);
        btnClose.Size = new Size(84, 24);
        btnClose.TabIndex = 1;
        btnClose.Text = StringTable.GetString2(-1716754773);
        btnClose.Click += new EventHandler(btnClose_Click);
        btnClose.KeyDown += new KeyEventHandler(btnClose_KeyDown);
        //
        // pnlGrid
        //
        pnlGrid.BorderStyle = BorderStyles.NoBorder;
        pnlGrid.Controls.Add(gridRates);
        pnlGrid.Controls.Add(pnlButtons);
        pnlGrid.Dock = DockStyle.Fill;
        pnlGrid.Location = new Point(0, 129);
        pnlGrid.Name = StringTable.GetString2(-1716739240);
        pnlGrid.Size = new Size(914, 344);
        pnlGrid.TabIndex = 6;
        //
        // pnlMain
        //
        pnlMain.BorderStyle = BorderStyles.NoBorder;
        pnlMain.Controls.Add(pnlGrid);
        pnlMain.Controls.Add(pnlFilter);
        pnlMain.Dock = DockStyle.Fill;
        pnlMain.Location = new Point(0, 0);
        pnlMain.Name = StringTable.GetString2(-1716739276);
        pnlMain.Size = new Size(914, 473);
        pnlMain.TabIndex = 0;
        //
        // ReportForm5
        //
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btnClose;
        ClientSize = new Size(914, 473);
        Controls.Add(pnlMain);
        Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        KeyPreview = true;
        Name = StringTable.GetString2(-1716596868);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.GetString2(-1716596907);
        FormClosing += new FormClosingEventHandler(ReportForm5_FormClosing);
        Load += new EventHandler(ReportForm5_Load);
        Shown += new EventHandler(ReportForm5_Shown);
        KeyDown += new KeyEventHandler(ReportForm5_KeyDown);
        Resize += new EventHandler(ReportForm5_Resize);
        ((ISupportInitialize)pnlFilter).EndInit();
        pnlFilter.ResumeLayout(false);
        ((ISupportInitialize)rgbCategory.Properties).EndInit();
        ((ISupportInitialize)cboGroup.Properties).EndInit();
        ((ISupportInitialize)txtCode.Properties).EndInit();
        ((ISupportInitialize)cboSortBy.Properties).EndInit();
        ((ISupportInitialize)txtName.Properties).EndInit();
        ((ISupportInitialize)gridRates).EndInit();
        ((ISupportInitialize)gridViewRates).EndInit();
        ((ISupportInitialize)repoGroupB).EndInit();
        ((ISupportInitialize)repoGroupC).EndInit();
        ((ISupportInitialize)repoTypeLabel).EndInit();
        ((ISupportInitialize)repoQuantity).EndInit();
        ((ISupportInitialize)repoPrice).EndInit();
        ((ISupportInitialize)repoModeLabel).EndInit();
        ((ISupportInitialize)repoRate).EndInit();
        ((ISupportInitialize)repoQty1).EndInit();
        ((ISupportInitialize)repoPrice1).EndInit();
        ((ISupportInitialize)repoQty2).EndInit();
        ((ISupportInitialize)repoPrice2).EndInit();
        ((ISupportInitialize)repoQty3).EndInit();
        ((ISupportInitialize)repoPrice3).EndInit();
        ((ISupportInitialize)repoQty4).EndInit();
        ((ISupportInitialize)repoPrice4).EndInit();
        ((ISupportInitialize)repoLevel1).EndInit();
        ((ISupportInitialize)repoLevel2).EndInit();
        ((ISupportInitialize)repoLevel3).EndInit();
        ((ISupportInitialize)repoLevel4).EndInit();
        ((ISupportInitialize)repoLevel5).EndInit();
        ((ISupportInitialize)repoLevel6).EndInit();
        ((ISupportInitialize)repoLowerLimit).EndInit();
        ((ISupportInitialize)repoUpperLimit).EndInit();
        ((ISupportInitialize)repoAmount).EndInit();
        ((ISupportInitialize)repoModeCode).EndInit();
        ((ISupportInitialize)repoNoteAmount).EndInit();
        ((ISupportInitialize)repoShortCode).EndInit();
        ((ISupportInitialize)repoOption).EndInit();
        ((ISupportInitialize)pnlButtons).EndInit();
        pnlButtons.ResumeLayout(false);
        ((ISupportInitialize)marqueeLoading.Properties).EndInit();
        ((ISupportInitialize)progressUpdate.Properties).EndInit();
        pnlRight.ResumeLayout(false);
        ((ISupportInitialize)pnlGrid).EndInit();
        pnlGrid.ResumeLayout(false);
        ((ISupportInitialize)pnlMain).EndInit();
        pnlMain.ResumeLayout(false);
        ResumeLayout(false);
    }

    private sealed partial class ProgressState
    {
        /// <summary>
        /// The form whose ShowProgress and SaveCompleted these callbacks call. The save worker
        /// writes the percent before each Invoke.
        /// </summary>
        public ReportForm5 owner;
        public int percent;
        /// <summary>
        /// Created on the first progress report and reused for the rest of the save.
        /// </summary>
        public RefreshCallback refreshHandler;

        public void ApplyPercent() { owner.ShowProgress(percent); }

        public void Complete() { owner.SaveCompleted(); }
    }

    private sealed partial class ExportState
    {
        /// <summary>
        /// The table filled by the load worker. BindResult binds it to the grid on the window's
        /// thread.
        /// </summary>
        public ReportForm5 owner;
        public DataTable table;
        /// <summary>
        /// -1 means no row was selected before the reload, so BindResult leaves the focus where the
        /// grid puts it.
        /// </summary>
        public int selectedRow;
        public long ticks;

        // A failed read leaves the old rows; the form is released as after a load.
        public void HandleLoadFailure() { owner.LoadCompleted(); }

        // The new rows are shown and the row selected before the reload is focused again.
        public void BindResult()
        {
            owner.gridRates.DataSource = table;
            if (selectedRow >= 0)
            {
                owner.gridViewRates.FocusedRowHandle = selectedRow;
            }
        }

        public void Complete() { owner.LoadCompleted(); }
    }

    private delegate void StatusCallback(string message);

    /// <summary>
    /// Parameterless callback passed to Control.Invoke so that binding, progress and completion
    /// steps run on the window's thread.
    /// </summary>
    private delegate void RefreshCallback();
}
