/*
 * Collects date, code-range, category and type filters on a DevExpress form and turns them into a
 * report data set that a report picker previews, prints or opens for design. When the picker
 * raises a request, PrepareData reads the dates back from the editors, empties the shared DataSet,
 * and runs the query BuildQuery assembles from up to three segments and their filter strings. It
 * then adds a header table built from settings. The query and its parameters go through the
 * Postgres access object, and the filled DataSet goes with the picker's selected file path to
 * ReportActions. InitializeForm must run first, since it fills the lookups, the type list and the
 * picker's paths and permissions.
 */
using DevExpress.XtraEditors;
using iResLib;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportForm38 : XtraForm
{
    private PostgresAccess dataAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Shared by every report request; PrepareData clears its tables each time, so it holds only
    /// the tables of the latest run.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// ReadDates resets this to today, and LoadReportTable then moves it to the last millisecond of
    /// today. After a run the field keeps that shifted value until ReadDates runs again.
    /// </summary>
    private DateTime asOfDate;
    private DateTime dateFrom;
    private DateTime dateTo;
    /// <summary>
    /// Connected in the constructor, so the connection opens as soon as the form is created, before
    /// Load.
    /// </summary>
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private string userCode = string.Empty;
    private PriceCalculator2 priceCalculator;
    private IContainer components;
    private GroupBox filterGroupBox;
    private DateEdit dateToEdit;
    private LabelControl codeFromLabel;
    private SimpleButton codeFromButton;
    private LookUpEdit codeFromLookUp;
    private DevExpress.Utils.ImageCollection imageCollection;
    private LabelControl codeToLabel;
    private SimpleButton codeToButton;
    private LookUpEdit codeToLookUp;
    private ReportPickerControl reportPicker;
    private LabelControl intervalLabel;
    private SpinEdit intervalSpinEdit;
    private LabelControl typeLabel;
    private ComboBoxEdit typeComboBox;
    private LabelControl optionLabel;
    private ComboBoxEdit optionComboBox;
    private DateEdit dateFromEdit;
    private LabelControl dateFromLabel;
    private LabelControl dateToLabel;
    private ComboBoxEdit categoryComboBox;
    private LabelControl categoryLabel;
    /// <summary>
    /// Builds the data services on the current session. The filters and the picker are only set up
    /// later, when the Load event calls InitializeForm.
    /// </summary>
    public ReportForm38()
    {
        this.InitializeComponent();
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
        this.userCode = StringTable.GetString2(-1717282353);
        this.sqliteDatabase.Connect();
    }
    private void InitializeForm()
    {
        this.userCode = StringTable.GetString2(-1717282353);
        base.Text = StringTable.GetString2(-1717282374);
        this.intervalSpinEdit.Visible = false;
        this.intervalLabel.Visible = false;
        // The default range is the whole current month. Both ends start at day 1, then dateTo
        // moves one month forward and back 1 ms, so for a 30-day month it ends on day 30 at
        // 23:59:59.999.
        this.dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.asOfDate = DateTime.Today;
        this.dateTo = this.dateTo.AddMonths(1).AddMilliseconds(-1.0);
        this.dateFromEdit.EditValue = this.dateFrom;
        this.dateToEdit.EditValue = this.dateTo;
        this.lookupService.LoadTwoLookups(this.codeFromLookUp, this.codeToLookUp, StringTable.GetString2(-1716759487));
        this.lookupService.FillComboFromDataWithBlank(this.categoryComboBox);
        // Copies the defaults just written to the editors back into the fields, so fields and
        // editors agree from the start.
        this.ReadDates();
        this.typeComboBox.Properties.Items.Clear();
        this.typeComboBox.Properties.Items.Add(StringTable.GetString2(-1716732919));
        this.typeComboBox.Properties.Items.Add(StringTable.GetString2(-1716950959));
        this.typeComboBox.Properties.Items.Add(StringTable.GetString2(-1716737851));
        // The default is the third item added, whose index makes BuildQuery emit all three
        // segments.
        this.typeComboBox.EditValue = StringTable.GetString2(-1716737851);
        String text = Settings2.GetLocationReportFile();
        String startupPath = Application.StartupPath;
        startupPath += StringTable.GetString2(-1716821434);
        this.reportPicker.SetConnectionString(text);
        this.reportPicker.SetUserCode(this.userCode);
        this.reportPicker.SetBasePath(startupPath);
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        this.reportPicker.RefreshItems();
        // Design and add/remove are enabled first and then switched off if the footer setting is
        // off or the license is restricted. Either condition alone disables both.
        if (!Settings2.ShowFooter)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }
        this.reportPicker.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
        this.reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        this.reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Fits the filter group to the picker's height after its size limits are applied, leaving
        // an 8-pixel margin.
        this.filterGroupBox.Height = this.reportPicker.Height + 8;
    }
    /// <summary>
    /// Runs at setup, on end-date changes and before every report. Resetting asOfDate here undoes
    /// the shift LoadReportTable applies; without it, each run would push the date one more day
    /// forward.
    /// </summary>
    private void ReadDates()
    {
        this.dateFrom = this.dateFromEdit.DateTime;
        this.dateTo = this.dateToEdit.DateTime;
        this.asOfDate = DateTime.Today;
    }
    /// <summary>
    /// Chooses segments by the type index: 0 gives the first two, 1 only the third, and 2 all three
    /// with a joining string before the third. Any other index, such as -1 when nothing is
    /// selected, returns an empty string. Each segment embeds asOfDate as formatted text, so the
    /// query must be built before LoadReportTable shifts asOfDate.
    /// </summary>
    private String BuildQuery()
    {
        String text = String.Empty;
        String columnName;
        String text2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1717012080);
        String text3 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
        String text4 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
        columnName = this.asOfDate.ToString(StringTable.GetString2(-1716778134));
        if (this.typeComboBox.SelectedIndex == 0 || this.typeComboBox.SelectedIndex == 2)
        {
            text = string.Concat(new String[]
            {
                text, 
                StringTable.GetString2(-1716977453), 
                columnName, 
                StringTable.GetString2(-1717282408), 
                text2, 
                StringTable.GetString2(-1716881181), 
                this.BuildFirstFilter()
            });
            text = string.Concat(new String[]
            {
                text, 
                StringTable.GetString2(-1717300168), 
                columnName, 
                StringTable.GetString2(-1717281900), 
                text3, 
                StringTable.GetString2(-1717300894), 
                this.BuildSecondFilter()
            });
        }
        if (this.typeComboBox.SelectedIndex == 1 || this.typeComboBox.SelectedIndex == 2)
        {
            if (this.typeComboBox.SelectedIndex == 2)
            {
                text += StringTable.GetString2(-1716862732);
            }
            text = string.Concat(new String[]
            {
                text, 
                StringTable.GetString2(-1717300906), 
                columnName, 
                StringTable.GetString2(-1717262883), 
                text4, 
                StringTable.GetString2(-1717300894), 
                this.BuildThirdFilter()
            });
        }
        return text;
    }
    /// <summary>
    /// Each of the three filter builders adds a code-range clause only when both code lookups have
    /// non-blank text, so with one end empty the range is dropped entirely. It then adds a category
    /// clause when the category text is non-blank. The category clause is the same in all three
    /// builders, while the code clause differs per segment.
    /// </summary>
    private String BuildFirstFilter()
    {
        String text = String.Empty;
        if (!this.codeFromLookUp.Text.Trim().Equals(String.Empty) && !this.codeToLookUp.Text.Trim().Equals(String.Empty))
        {
            text += StringTable.GetString2(-1716881236);
        }
        if (!this.categoryComboBox.Text.Trim().Equals(String.Empty))
        {
            text += StringTable.GetString2(-1717278447);
        }
        return text;
    }
    private String BuildSecondFilter()
    {
        String text = String.Empty;
        if (!this.codeFromLookUp.Text.Trim().Equals(String.Empty) && !this.codeToLookUp.Text.Trim().Equals(String.Empty))
        {
            text += StringTable.GetString2(-1717278490);
        }
        if (!this.categoryComboBox.Text.Trim().Equals(String.Empty))
        {
            text += StringTable.GetString2(-1717278447);
        }
        return text;
    }
    private String BuildThirdFilter()
    {
        String text = String.Empty;
        if (!this.codeFromLookUp.Text.Trim().Equals(String.Empty) && !this.codeToLookUp.Text.Trim().Equals(String.Empty))
        {
            text += StringTable.GetString2(-1716853543);
        }
        if (!this.categoryComboBox.Text.Trim().Equals(String.Empty))
        {
            text += StringTable.GetString2(-1717278447);
        }
        return text;
    }
    /// <summary>
    /// All six parameters are bound on every run, whether or not the built filters use them. The
    /// lookups and category pass their EditValue, while the filters were chosen from their Text.
    /// </summary>
    private void LoadReportTable(String query)
    {
        String commandText = String.Empty;
        commandText = query;
        // Moves asOfDate from today at 00:00:00.000 to 23:59:59.999, so the bound parameter covers
        // the whole day.
        this.asOfDate = this.asOfDate.AddDays(1.0).AddMilliseconds(-1.0);
        this.dataAccess.Prepare(commandText);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716962787), this.asOfDate);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716755217), this.dateFrom);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716774203), this.dateTo);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716880520), this.codeFromLookUp.EditValue);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716880534), this.codeToLookUp.EditValue);
        this.dataAccess.AddParameter(StringTable.GetString2(-1717278553), this.categoryComboBox.EditValue);
        DataTable dataTable = null;
        // If Fill returns a positive value, no result table is added. The report then
        // gets only the header table.
        if (this.dataAccess.Fill(StringTable.GetString2(-1716938551), ref dataTable, true) > 0)
        {
            return;
        }
        this.reportData.Tables.Add(dataTable);
    }
    /// <summary>
    /// Builds a one-row table of header values and adds it to the shared DataSet. The title and
    /// address lines come either from Settings2 or from stored settings, and a period text joins
    /// both range dates in one format.
    /// </summary>
    private void LoadHeaderTable()
    {
        DataTable dataTable = null;
        ReportRowTable rowTable = new ReportRowTable();
        String text = string.Concat(new String[]
        {
            StringTable.GetString2(-1716755285), 
            this.dateFrom.ToString(StringTable.GetString2(-1716523078)), 
            StringTable.GetString2(-1716777226), 
            this.dateTo.ToString(StringTable.GetString2(-1716523078))
        });
        if (Settings2.IsHighlighted)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The stored-settings branch sets four address keys, one more than the custom-header
        // branch.
        if (Settings2.UseCustomHeader)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            rowTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            rowTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rowTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rowTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rowTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rowTable.SetValue(StringTable.GetString2(-1716754485), text);
        dataTable = rowTable.GetTable();
        this.reportData.Tables.Add(dataTable);
    }
    /// <summary>
    /// Order matters here. Dates are re-read before the query is built, old tables are cleared so
    /// nothing from a previous run is kept, and the result table goes in before the header table.
    /// </summary>
    private void PrepareData(String title)
    {
        this.ReadDates();
        this.reportData.Tables.Clear();
        this.LoadReportTable(this.BuildQuery());
        this.LoadHeaderTable();
    }
    /// <summary>
    /// Defers all filter and picker setup to Load, after the constructor has created the services.
    /// </summary>
    private void ReportForm38_Load(Object sender, EventArgs e)
    {
        this.InitializeForm();
    }
    /// <summary>
    /// Fills the lower lookup and copies its value to the upper one, so a single pick sets both
    /// ends of the code range.
    /// </summary>
    private void codeFromButton_Click(Object sender, EventArgs e)
    {
        this.reportActions.FillFirstLookUp(this.codeFromLookUp);
        this.codeToLookUp.EditValue = this.codeFromLookUp.EditValue;
    }
    /// <summary>
    /// Keeps the upper code equal to the lower one whenever the lower changes. To widen the range,
    /// the user must pick the upper end afterwards.
    /// </summary>
    private void codeFromLookUp_EditValueChanged(Object sender, EventArgs e)
    {
        this.codeToLookUp.EditValue = this.codeFromLookUp.EditValue;
    }
    /// <summary>
    /// Fills only the upper lookup and leaves the lower one unchanged.
    /// </summary>
    private void codeToButton_Click(Object sender, EventArgs e)
    {
        this.reportActions.FillFirstLookUp(this.codeToLookUp);
    }
    /// <summary>
    /// Only the end-date editor is wired to this handler. A changed start date reaches the field
    /// when ReadDates runs before a report.
    /// </summary>
    private void dateToEdit_EditValueChanged(Object sender, EventArgs e)
    {
        this.ReadDates();
    }
    private void reportPicker_CloseRequested(Object sender, EventArgs e)
    {
        base.Close();
    }
    /// <summary>
    /// The three picker request handlers share one pattern: take the selected file path, rebuild
    /// the data, then hand both to ReportActions to design, print or preview.
    /// </summary>
    private void reportPicker_DesignRequested(Object sender, EventArgs e)
    {
        String filePath = this.reportPicker.GetFullFilePath();
        this.PrepareData(this.reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, this.reportData);
    }
    private void reportPicker_PrintRequested(Object sender, EventArgs e)
    {
        String filePath = this.reportPicker.GetFullFilePath();
        this.PrepareData(this.reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, this.reportData);
    }
    private void reportPicker_ReportRequested(Object sender, EventArgs e)
    {
        String filePath = this.reportPicker.GetFullFilePath();
        this.PrepareData(this.reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, this.reportData);
    }
    /// <summary>
    /// Disposes the designer container, which owns the image collection, before the base form is
    /// disposed.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Creates and places every control, bracketing property setup with BeginInit/EndInit and
    /// layout with Suspend/ResumeLayout so changes apply once. It also wires the button, lookup,
    /// date, picker and Load events. The option controls start hidden. The interval spin editor
    /// accepts whole numbers from 1 to 60, starts at 30, and is hidden again by InitializeForm.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ReportForm38));
        this.filterGroupBox = new GroupBox();
        this.categoryComboBox = new ComboBoxEdit();
        this.dateFromEdit = new DateEdit();
        this.dateFromLabel = new LabelControl();
        this.dateToLabel = new LabelControl();
        this.optionLabel = new LabelControl();
        this.optionComboBox = new ComboBoxEdit();
        this.typeLabel = new LabelControl();
        this.typeComboBox = new ComboBoxEdit();
        this.intervalSpinEdit = new SpinEdit();
        this.intervalLabel = new LabelControl();
        this.codeToLabel = new LabelControl();
        this.codeToButton = new SimpleButton();
        this.codeToLookUp = new LookUpEdit();
        this.codeFromButton = new SimpleButton();
        this.codeFromLookUp = new LookUpEdit();
        this.codeFromLabel = new LabelControl();
        this.dateToEdit = new DateEdit();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        this.categoryLabel = new LabelControl();
        this.filterGroupBox.SuspendLayout();
        this.categoryComboBox.Properties.BeginInit();
        this.dateFromEdit.Properties.VistaTimeProperties.BeginInit();
        this.dateFromEdit.Properties.BeginInit();
        this.optionComboBox.Properties.BeginInit();
        this.typeComboBox.Properties.BeginInit();
        this.intervalSpinEdit.Properties.BeginInit();
        this.codeToLookUp.Properties.BeginInit();
        this.codeFromLookUp.Properties.BeginInit();
        this.dateToEdit.Properties.VistaTimeProperties.BeginInit();
        this.dateToEdit.Properties.BeginInit();
        ((ISupportInitialize)this.imageCollection).BeginInit();
        base.SuspendLayout();
        this.filterGroupBox.Controls.Add(this.categoryLabel);
        this.filterGroupBox.Controls.Add(this.categoryComboBox);
        this.filterGroupBox.Controls.Add(this.dateFromEdit);
        this.filterGroupBox.Controls.Add(this.dateFromLabel);
        this.filterGroupBox.Controls.Add(this.dateToLabel);
        this.filterGroupBox.Controls.Add(this.optionLabel);
        this.filterGroupBox.Controls.Add(this.optionComboBox);
        this.filterGroupBox.Controls.Add(this.typeLabel);
        this.filterGroupBox.Controls.Add(this.typeComboBox);
        this.filterGroupBox.Controls.Add(this.intervalSpinEdit);
        this.filterGroupBox.Controls.Add(this.intervalLabel);
        this.filterGroupBox.Controls.Add(this.codeToLabel);
        this.filterGroupBox.Controls.Add(this.codeToButton);
        this.filterGroupBox.Controls.Add(this.codeToLookUp);
        this.filterGroupBox.Controls.Add(this.codeFromButton);
        this.filterGroupBox.Controls.Add(this.codeFromLookUp);
        this.filterGroupBox.Controls.Add(this.codeFromLabel);
        this.filterGroupBox.Controls.Add(this.dateToEdit);
        this.filterGroupBox.Location = new Point(12, 13);
        this.filterGroupBox.Name = StringTable.GetString2(-1716886388);
        this.filterGroupBox.Size = new Size(435, 313);
        this.filterGroupBox.TabIndex = 0;
        this.filterGroupBox.TabStop = false;
        this.categoryComboBox.Location = new Point(272, 85);
        this.categoryComboBox.Name = StringTable.GetString2(-1716550379);
        this.categoryComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.categoryComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.categoryComboBox.Properties.ValidateOnEnterKey = true;
        this.categoryComboBox.Size = new Size(123, 20);
        this.categoryComboBox.TabIndex = 13;
        this.dateFromEdit.EditValue = null;
        this.dateFromEdit.Location = new Point(81, 20);
        this.dateFromEdit.Name = StringTable.GetString2(-1716754667);
        this.dateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.dateFromEdit.Properties.ValidateOnEnterKey = true;
        this.dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton()
        });
        this.dateFromEdit.Size = new Size(123, 20);
        this.dateFromEdit.TabIndex = 1;
        this.dateFromLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dateFromLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dateFromLabel.Location = new Point(8, 23);
        this.dateFromLabel.Name = StringTable.GetString2(-1716773791);
        this.dateFromLabel.Size = new Size(70, 13);
        this.dateFromLabel.TabIndex = 0;
        this.dateFromLabel.Text = StringTable.GetString2(-1716754566);
        this.dateToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dateToLabel.Location = new Point(235, 23);
        this.dateToLabel.Name = StringTable.GetString2(-1716773710);
        this.dateToLabel.Size = new Size(34, 13);
        this.dateToLabel.TabIndex = 2;
        this.dateToLabel.Text = StringTable.GetString2(-1716754595);
        this.optionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.optionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.optionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.optionLabel.Location = new Point(7, 236);
        this.optionLabel.Name = StringTable.GetString2(-1717278627);
        this.optionLabel.Size = new Size(68, 34);
        this.optionLabel.TabIndex = 16;
        this.optionLabel.Text = StringTable.GetString2(-1717278645);
        this.optionLabel.Visible = false;
        this.optionComboBox.Location = new Point(81, 248);
        this.optionComboBox.Name = StringTable.GetString2(-1717278676);
        this.optionComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.optionComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.optionComboBox.Size = new Size(152, 20);
        this.optionComboBox.TabIndex = 17;
        this.optionComboBox.Visible = false;
        this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.typeLabel.Location = new Point(8, 88);
        this.typeLabel.Name = StringTable.GetString2(-1716764941);
        this.typeLabel.Size = new Size(70, 13);
        this.typeLabel.TabIndex = 10;
        this.typeLabel.Text = StringTable.GetString2(-1716893201);
        this.typeComboBox.Location = new Point(81, 85);
        this.typeComboBox.Name = StringTable.GetString2(-1716855216);
        this.typeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.typeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.typeComboBox.Size = new Size(123, 20);
        this.typeComboBox.TabIndex = 11;
        this.intervalSpinEdit.EditValue = new decimal(new int[]
        {
            30,
            0,
            0,
            0
        });
        this.intervalSpinEdit.Location = new Point(110, 153);
        this.intervalSpinEdit.Name = StringTable.GetString2(-1716855230);
        this.intervalSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton()
        });
        this.intervalSpinEdit.Properties.IsFloatValue = false;
        this.intervalSpinEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716531001);
        this.intervalSpinEdit.Properties.MaxValue = new decimal(new int[]
        {
            60,
            0,
            0,
            0
        });
        this.intervalSpinEdit.Properties.MinValue = new decimal(new int[]
        {
            1,
            0,
            0,
            0
        });
        this.intervalSpinEdit.Size = new Size(59, 20);
        this.intervalSpinEdit.TabIndex = 15;
        this.intervalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.intervalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.intervalLabel.Location = new Point(8, 156);
        this.intervalLabel.Name = StringTable.GetString2(-1716855235);
        this.intervalLabel.Size = new Size(99, 13);
        this.intervalLabel.TabIndex = 14;
        this.intervalLabel.Text = StringTable.GetString2(-1716855256);
        this.codeToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.codeToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.codeToLabel.Location = new Point(235, 56);
        this.codeToLabel.Name = StringTable.GetString2(-1716773465);
        this.codeToLabel.Size = new Size(34, 13);
        this.codeToLabel.TabIndex = 7;
        this.codeToLabel.Text = StringTable.GetString2(-1716754595);
        this.codeToButton.Image = ((Image)componentResourceManager.GetObject(StringTable.GetString2(-1716855295)));
        this.codeToButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.codeToButton.Location = new Point(398, 52);
        this.codeToButton.Name = StringTable.GetString2(-1716856326);
        this.codeToButton.Size = new Size(26, 23);
        this.codeToButton.TabIndex = 9;
        this.codeToButton.Click += this.codeToButton_Click;
        this.codeToLookUp.Location = new Point(272, 53);
        this.codeToLookUp.Name = StringTable.GetString2(-1716863845);
        this.codeToLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.codeToLookUp.Properties.NullText = String.Empty;
        this.codeToLookUp.Size = new Size(123, 20);
        this.codeToLookUp.TabIndex = 8;
        this.codeFromButton.Image = ((Image)componentResourceManager.GetObject(StringTable.GetString2(-1716918940)));
        this.codeFromButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.codeFromButton.Location = new Point(207, 52);
        this.codeFromButton.Name = StringTable.GetString2(-1716918947);
        this.codeFromButton.Size = new Size(26, 23);
        this.codeFromButton.TabIndex = 6;
        this.codeFromButton.Click += this.codeFromButton_Click;
        this.codeFromLookUp.Location = new Point(81, 53);
        this.codeFromLookUp.Name = StringTable.GetString2(-1716918964);
        this.codeFromLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.codeFromLookUp.Properties.NullText = String.Empty;
        this.codeFromLookUp.Size = new Size(123, 20);
        this.codeFromLookUp.TabIndex = 5;
        this.codeFromLookUp.EditValueChanged += this.codeFromLookUp_EditValueChanged;
        this.codeFromLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.codeFromLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.codeFromLabel.Location = new Point(8, 57);
        this.codeFromLabel.Name = StringTable.GetString2(-1716764885);
        this.codeFromLabel.Size = new Size(70, 13);
        this.codeFromLabel.TabIndex = 4;
        this.codeFromLabel.Text = StringTable.GetString2(-1716759469);
        this.dateToEdit.EditValue = null;
        this.dateToEdit.Location = new Point(272, 20);
        this.dateToEdit.Name = StringTable.GetString2(-1716754649);
        this.dateToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.dateToEdit.Properties.ValidateOnEnterKey = true;
        this.dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton()
        });
        this.dateToEdit.Size = new Size(123, 20);
        this.dateToEdit.TabIndex = 3;
        this.dateToEdit.EditValueChanged += this.dateToEdit_EditValueChanged;
        this.imageCollection.ImageSize = new Size(32, 32);
        this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject(StringTable.GetString2(-1716765464));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(String.Empty);
        this.reportPicker.SetUserCode(String.Empty);
        this.reportPicker.Location = new Point(453, 21);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new Size(327, 305);
        this.reportPicker.SetBasePath(String.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 1;
        this.reportPicker.AddReportRequested(new EventHandler(this.reportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new EventHandler(this.reportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new EventHandler(this.reportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new EventHandler(this.reportPicker_CloseRequested));
        this.categoryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.categoryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.categoryLabel.Location = new Point(210, 81);
        this.categoryLabel.Name = StringTable.GetString2(-1716773755);
        this.categoryLabel.Size = new Size(59, 28);
        this.categoryLabel.TabIndex = 18;
        this.categoryLabel.Text = StringTable.GetString2(-1717278610);
        base.AutoScaleDimensions = new SizeF(6, 13);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(792, 351);
        base.Controls.Add(this.reportPicker);
        base.Controls.Add(this.filterGroupBox);
        base.Name = StringTable.GetString2(-1717263352);
        this.Text = StringTable.GetString2(-1717277771);
        base.Load += this.ReportForm38_Load;
        this.filterGroupBox.ResumeLayout(false);
        this.categoryComboBox.Properties.EndInit();
        this.dateFromEdit.Properties.VistaTimeProperties.EndInit();
        this.dateFromEdit.Properties.EndInit();
        this.optionComboBox.Properties.EndInit();
        this.typeComboBox.Properties.EndInit();
        this.intervalSpinEdit.Properties.EndInit();
        this.codeToLookUp.Properties.EndInit();
        this.codeFromLookUp.Properties.EndInit();
        this.dateToEdit.Properties.VistaTimeProperties.EndInit();
        this.dateToEdit.Properties.EndInit();
        ((ISupportInitialize)this.imageCollection).EndInit();
        base.ResumeLayout(false);
    }
}
