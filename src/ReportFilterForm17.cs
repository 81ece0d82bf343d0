/*
 * Shows a filter form for a log report and turns the user's choices into a query whose result,
 * together with a period table, is handed to the report actions. On load, InitializeFilters sets
 * the dates to the current month, fills the lookups and ordering choices, and configures the
 * report picker. When the picker raises a report, print or design request, PrepareData reads the
 * dates, clears reportData, picks a query builder by the selected title, runs it through
 * LoadQuery, and adds the period table. The query builders join filter, log-type and order
 * fragments chosen from the state of the controls, while LoadQuery supplies every parameter value.
 * Change handlers make the upper range bounds follow the lower ones and keep the two order buttons
 * exclusive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using MRG.Controls.UI;

/// <summary>
/// Sealed form, so the overridden Dispose and the designer fields below belong only to this type.
/// </summary>
public sealed class ReportFilterForm17 : DevExpress.XtraEditors.XtraForm
{
    #region Fileds e Contrutor
    /// <summary>
    /// COntrole de Banco de Dados
    /// </summary>
    private PostgresAccess database;
    /// <summary>
    /// Fills the two terminal lookups and the log name combo in InitializeFilters.
    /// </summary>
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    /// <summary>
    /// Fills and formats the search fields from the search button and Enter key handlers.
    /// </summary>
    private ReportActions reportActions;
    /// <summary>
    /// Representa um conjunto de dados. É a implementaçã o padrão.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Filled first with the current month in InitializeFilters, then replaced from the date
    /// editors by ReadDates before each query; LoadQuery and AddPeriodTable both read it.
    /// </summary>
    private DateTime startDate;
    private DateTime endDate;
    /// <summary>
    /// Connected once in the constructor and kept for the form's lifetime.
    /// </summary>
    private SqliteDatabase localDatabase = new SqliteDatabase();
    /// <summary>
    /// Set in the constructor and given to the report picker as its user code in InitializeFilters.
    /// </summary>
    private string reportCode = String.Empty;
    private string logKind = StringTable.GetString2(-1716780412);
    /// <summary>
    /// Replaced in the constructor by an alias entry and inserted into both halves of each query
    /// text.
    /// </summary>
    private string tableAlias = StringTable.GetString2(-1716780412);

    /// <summary>
    /// Traz informação que permite pesquisar o log de caixa [Entrada ou saída]
    /// </summary>
    public ReportFilterForm17(string kind)
    {
        // Must run first, because the lines below write to terminalLabel and the form's Text,
        // which exist only after the controls are created.
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        reportActions = new ReportActions();
        logKind = kind;
        // Replaces the title set in InitializeComponent.
        Text = StringTable.GetString2(-1716841696);
        terminalLabel.Text = StringTable.GetString2(-1716759469);
        reportCode = StringTable.GetString2(-1716841715);
        tableAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780458));
        localDatabase.Connect();
    } 
    #endregion
    #region Metodos e Funcoes

    /// <summary>
    /// Maps the text of orderFieldComboBox to the column text used in BuildOrderClause; the four
    /// compared texts are the four items added in InitializeFilters, and any other text, including
    /// an empty or typed value, falls to the final default.
    /// </summary>
    private string GetOrderColumn(string orderName)
    {
        var column = String.Empty;

        if (orderName == StringTable.GetString2(-1716705050))
        {
            column = StringTable.GetString2(-1716729135);
        }
        else if (orderName == StringTable.GetString2(-1716700155))
        {
            column = StringTable.GetString2(-1716729181);
        }
        else if (orderName == StringTable.GetString2(-1716757834))
        {
            column = StringTable.GetString2(-1716764765);
        }
        else if (orderName == StringTable.GetString2(-1716760397))
        {
            column = StringTable.GetString2(-1716741347);
        }
        else
        {
            column = StringTable.GetString2(-1716578752);
        }
        return column;
    }

    private void InitializeFilters()
    {
        // Start is day 1 of the current month at midnight; end begins the same way, then moves one
        // month ahead less one millisecond, so in a 31-day month it becomes day 31 at 23:59:59.999
        // and the range covers the whole month.
        startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddMilliseconds(-1);
        startDateEdit.EditValue = startDate;
        endDateEdit.EditValue = endDate;
        lookupService.LoadTwoLookups(terminalFromLookUp, terminalToLookUp, StringTable.GetString2(-1716759487));
        lookupService.FillDescriptionCombo(logNameComboBox);
        orderFieldComboBox.Properties.Items.Clear();
        orderFieldComboBox.Properties.Items.Add(StringTable.GetString2(-1716705050));
        orderFieldComboBox.Properties.Items.Add(StringTable.GetString2(-1716700155));
        orderFieldComboBox.Properties.Items.Add(StringTable.GetString2(-1716757834));
        orderFieldComboBox.Properties.Items.Add(StringTable.GetString2(-1716760397));
        // Selects the fourth item as the default ordering, and the second order button starts
        // checked, so BuildOrderClause takes its else branch until the user changes it.
        orderFieldComboBox.EditValue = StringTable.GetString2(-1716760397);
        secondOrderButton.Checked = true;

        /*** INICIALIZA COMPONENTE DE EXPORTAÇÃO DE EXCEL ***/
        //Exportar para excel
        var connection = Settings2.GetLocationReportFile();
        var basePath = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1717228549);
        // Replaces the empty defaults set in InitializeComponent with the settings-based
        // connection, user code, base path and extension before RefreshItems loads the list.
        reportPicker.SetConnectionString(connection);
        reportPicker.SetUserCode(reportCode);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
        // Design and add/remove are enabled first and then turned off if either check fails, so
        // they stay on only when the footer setting is true and the license mode is not
        // restricted.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        reportPicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Matches the filter box height to the picker plus 8 pixels after the size limits above
        // have applied.
        filterGroupBox.Height = reportPicker.Height + 8;
        /*** FIM INICIALIZA COMPONENTE DE EXPORTAÇÃO DE EXCEL ***/
    }

    /// <summary>
    /// Called at the start of PrepareData, so edits made to the date editors after load are used.
    /// </summary>
    private void ReadDates()
    {
        startDate = startDateEdit.DateTime;
        endDate = endDateEdit.DateTime;
    }

    /// <summary>
    /// Builds two query parts in sequence, each holding its own copy of the filter and log-type
    /// fragments, then ends with the order clause; because the fragments repeat, a filter change
    /// affects both parts in the same way.
    /// </summary>
    private string BuildMainQuery()
    {
        var sql = String.Empty;
        sql = StringTable.GetString2(-1717237797) + Settings2.RetryLimit2 + StringTable.GetString2(-1716838607);
        sql = sql + StringTable.GetString2(-1717237953) + tableAlias + StringTable.GetString2(-1716881181);
        sql = sql + BuildFilterClause() + BuildLogTypeClause();
        sql += StringTable.GetString2(-1716817055);
        sql += StringTable.GetString2(-1716862732);
        sql = sql + StringTable.GetString2(-1717238216) + Settings2.DecimalPlaces + StringTable.GetString2(-1717239496) + Settings2.DecimalPlaces + StringTable.GetString2(-1717239657) + tableAlias + StringTable.GetString2(-1716881181);
        sql = sql + BuildFilterClause() + BuildLogTypeClause();
        sql += StringTable.GetString2(-1716839357);
        sql += StringTable.GetString2(-1716814761);
        sql += BuildOrderClause();
        return sql;
    }

    /// <summary>
    /// Same layout as BuildMainQuery with different fixed fragments, chosen in PrepareData for the
    /// third title.
    /// </summary>
    private string BuildAlternateQuery()
    {
        var sql = String.Empty;
        sql = StringTable.GetString2(-1717238854) + Settings2.RetryLimit2 + StringTable.GetString2(-1716838607);
        sql = sql + StringTable.GetString2(-1717239027) + tableAlias + StringTable.GetString2(-1716881181);
        sql = sql + BuildFilterClause() + BuildLogTypeClause();
        sql += StringTable.GetString2(-1717236285);
        sql += StringTable.GetString2(-1716862732);
        sql = sql + StringTable.GetString2(-1717238216) + Settings2.DecimalPlaces + StringTable.GetString2(-1717239496) + Settings2.DecimalPlaces + StringTable.GetString2(-1717236372) + tableAlias + StringTable.GetString2(-1716881181);
        sql = sql + BuildFilterClause() + BuildLogTypeClause();
        sql += StringTable.GetString2(-1716839357);
        sql += StringTable.GetString2(-1717294479);
        sql += BuildOrderClause();
        return sql;
    }

    /// <summary>
    /// The two branches share the prefix and the column and differ only in the suffix; since the
    /// order buttons are kept exclusive, firstOrderButton alone decides the branch.
    /// </summary>
    private string BuildOrderClause()
    {
        var clause = String.Empty;
        if (firstOrderButton.Checked)
        {
            clause = clause + StringTable.GetString2(-1716850874) + GetOrderColumn(orderFieldComboBox.Text) + StringTable.GetString2(-1716768566);
        }
        else
        {
            clause = clause + StringTable.GetString2(-1716850874) + GetOrderColumn(orderFieldComboBox.Text) + StringTable.GetString2(-1716738548);
        }
        return clause;
    }

    private string BuildLogTypeClause()
    {
        var clause = String.Empty;
        // EditValue starts as the first item's value set in InitializeComponent; any value other
        // than the compared one selects the second clause.
        if (logTypeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1717223567)))
        {
            clause = StringTable.GetString2(-1717223560);
        }
        else
        {
            clause = StringTable.GetString2(-1717223610);
        }
        return clause;
    }

    /// <summary>
    /// Each fragment is added independently in a fixed order: a range filter counts only when both
    /// bounds are non-blank after trimming, so a single filled bound adds nothing.
    /// </summary>
    private string BuildFilterClause()
    {
        var clause = String.Empty;
        if (!responsibleFromEdit.Text.Trim().Equals(String.Empty) && !responsibleToEdit.Text.Trim().Equals(String.Empty))
        {
            clause += StringTable.GetString2(-1716840246);
        }
        if (!terminalFromLookUp.Text.Trim().Equals(String.Empty) && !terminalToLookUp.Text.Trim().Equals(String.Empty))
        {
            clause += StringTable.GetString2(-1716864355);
        }
        if (!logNameComboBox.Text.Trim().Equals(String.Empty))
        {
            clause += StringTable.GetString2(-1716840308);
        }
        return clause;
    }

    /// <summary>
    /// All seven parameters are added whatever fragments the text holds, so the values match the
    /// placeholders of any combination BuildFilterClause produces.
    /// </summary>
    private void LoadQuery(string query)
    {
        var sql = String.Empty;
        sql = query;
        database.Prepare(sql);
        database.AddParameter(StringTable.GetString2(-1716755217), startDate);
        database.AddParameter(StringTable.GetString2(-1716774203), endDate);
        database.AddParameter(StringTable.GetString2(-1716840388), responsibleFromEdit.Text);
        database.AddParameter(StringTable.GetString2(-1716840403), responsibleToEdit.Text);
        database.AddParameter(StringTable.GetString2(-1716880520), terminalFromLookUp.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880534), terminalToLookUp.EditValue);
        database.AddParameter(StringTable.GetString2(-1716840418), logNameComboBox.EditValue);
        DataTable table = null;
        // The table is added only when Fill returns zero or less. Otherwise the data set
        // holds just the period table.
        if (database.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return;
        }
        reportData.Tables.Add(table);
    }

    /// <summary>
    /// Builds a one-value table whose text joins both dates in the same format, so the report can
    /// show the chosen period.
    /// </summary>
    private void AddPeriodTable()
    {
        DataTable table = null;
        ReportRowTable rows = new ReportRowTable();
        string period = StringTable.GetString2(-1716755285) + startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + endDate.ToString(StringTable.GetString2(-1716523078));
        rows.SetValue(StringTable.GetString2(-1716754485), period);
        table = rows.GetTable();
        reportData.Tables.Add(table);
    }

    private void PrepareData(string title)
    {
        ReadDates();
        // Clearing first means tables from an earlier request are not kept when the user asks
        // again.
        reportData.Tables.Clear();
        // The first two titles both use the main query; a title that matches none of the three
        // runs no query, and the data set then holds only the period table.
        if (title == StringTable.GetString2(-1716839529))
        {
            LoadQuery(BuildMainQuery());
        }
        else if (title == StringTable.GetString2(-1716839546))
        {
            LoadQuery(BuildMainQuery());
        }
        else if (title == StringTable.GetString2(-1716839567))
        {
            LoadQuery(BuildAlternateQuery());
        }
        AddPeriodTable();
    }

    private void OnFormLoad(object sender, System.EventArgs e)
    {
        InitializeFilters();
    }

    private void OnCloseClick(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Fills the lower terminal bound through the report actions using the same key that
    /// InitializeFilters passed to the lookups.
    /// </summary>
    private void OnTerminalFromSearchClick(object sender, System.EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(terminalFromLookUp, StringTable.GetString2(-1716759487));
        // Copies the picked terminal into the upper bound, so the range starts as that single
        // terminal.
        terminalToLookUp.EditValue = terminalFromLookUp.EditValue;
    }

    private void OnTerminalFromChanged(object sender, System.EventArgs e)
    {
        // Any change to the lower bound resets the upper bound to it, so a range typed in bound
        // order needs the upper value set last.
        terminalToLookUp.EditValue = terminalFromLookUp.EditValue;
    }

    private void OnTerminalToSearchClick(object sender, System.EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(terminalToLookUp, StringTable.GetString2(-1716759487));
    }

    /// <summary>
    /// Unchecking one button checks the other and checking one unchecks the other, so exactly one
    /// order button is checked after any change.
    /// </summary>
    private void OnFirstOrderChanged(object sender, System.EventArgs e)
    {
        if (firstOrderButton.Checked)
        {
            secondOrderButton.Checked = false;
            return;
        }
        secondOrderButton.Checked = true;
    }

    private void OnSecondOrderChanged(object sender, System.EventArgs e)
    {
        if (secondOrderButton.Checked)
        {
            firstOrderButton.Checked = false;
            return;
        }
        firstOrderButton.Checked = true;
    }

    private void OnResponsibleFromSearchClick(object sender, System.EventArgs e)
    {
        reportActions.FormatTextEdit(responsibleFromEdit);
        // Copies the formatted lower bound into the upper bound, as OnResponsibleFromChanged also
        // does on edits.
        responsibleToEdit.EditValue = responsibleFromEdit.Text;
    }

    private void OnResponsibleToSearchClick(object sender, System.EventArgs e)
    {
        reportActions.FormatTextEdit(responsibleToEdit);
    }

    private void OnResponsibleFromChanged(object sender, System.EventArgs e)
    {
        responsibleToEdit.EditValue = responsibleFromEdit.Text;
    }

    /// <summary>
    /// Only the Return key is handled; other keys pass through unchanged.
    /// </summary>
    private void OnResponsibleFromKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            reportActions.ApplyDecodedText(responsibleFromEdit);
        }
    }

    private void OnResponsibleToKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            reportActions.ApplyDecodedText(responsibleToEdit);
        }
    }

    private void OnDesignRequested(object sender, System.EventArgs e)
    {
        // The path is read before PrepareData and used with the freshly rebuilt reportData; the
        // print and preview handlers follow the same order.
        var filePath = reportPicker.GetFullFilePath();
        PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportData);
    }

    private void OnPrintRequested(object sender, System.EventArgs e)
    {
        var filePath = reportPicker.GetFullFilePath();
        PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportData);
    }

    private void OnReportRequested(object sender, System.EventArgs e)
    {
        var filePath = reportPicker.GetFullFilePath();
        PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportData);
    }

    private void OnCloseRequested(object sender, System.EventArgs e)
    {
        Close();
    }
    #endregion

    #region Dispose
    /// <summary>
    /// Releases the designer container only on an explicit dispose, then defers to the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;
    #endregion

    #region Criar Componentes Visuais.
    /// <summary>
    /// Creates the controls and wires the handlers; the picker defaults set here are replaced in
    /// InitializeFilters.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm17));
        this.filterGroupBox = new System.Windows.Forms.GroupBox();
        this.responsibleToSearchButton = new DevExpress.XtraEditors.SimpleButton();
        this.responsibleToLabel = new DevExpress.XtraEditors.LabelControl();
        this.responsibleToEdit = new DevExpress.XtraEditors.TextEdit();
        this.responsibleFromSearchButton = new DevExpress.XtraEditors.SimpleButton();
        this.responsibleFromEdit = new DevExpress.XtraEditors.TextEdit();
        this.responsibleLabel = new DevExpress.XtraEditors.LabelControl();
        this.secondOrderButton = new DevExpress.XtraEditors.CheckButton();
        this.firstOrderButton = new DevExpress.XtraEditors.CheckButton();
        this.orderFieldLabel = new DevExpress.XtraEditors.LabelControl();
        this.orderFieldComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.logNameLabel = new DevExpress.XtraEditors.LabelControl();
        this.logNameComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.terminalToLabel = new DevExpress.XtraEditors.LabelControl();
        this.terminalToSearchButton = new DevExpress.XtraEditors.SimpleButton();
        this.terminalToLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.terminalFromSearchButton = new DevExpress.XtraEditors.SimpleButton();
        this.terminalFromLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.terminalLabel = new DevExpress.XtraEditors.LabelControl();
        this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.startDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.endDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.reportPicker = new ReportPickerControl();
        this.logTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.logTypeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
        this.filterGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.responsibleToEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.responsibleFromEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.orderFieldComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.logNameComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.terminalToLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.terminalFromLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.logTypeRadioGroup.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // filterGroupBox
        // 
        this.filterGroupBox.Controls.Add(this.logTypeLabel);
        this.filterGroupBox.Controls.Add(this.logTypeRadioGroup);
        this.filterGroupBox.Controls.Add(this.responsibleToSearchButton);
        this.filterGroupBox.Controls.Add(this.responsibleToLabel);
        this.filterGroupBox.Controls.Add(this.responsibleToEdit);
        this.filterGroupBox.Controls.Add(this.responsibleFromSearchButton);
        this.filterGroupBox.Controls.Add(this.responsibleFromEdit);
        this.filterGroupBox.Controls.Add(this.responsibleLabel);
        this.filterGroupBox.Controls.Add(this.secondOrderButton);
        this.filterGroupBox.Controls.Add(this.firstOrderButton);
        this.filterGroupBox.Controls.Add(this.orderFieldLabel);
        this.filterGroupBox.Controls.Add(this.orderFieldComboBox);
        this.filterGroupBox.Controls.Add(this.logNameLabel);
        this.filterGroupBox.Controls.Add(this.logNameComboBox);
        this.filterGroupBox.Controls.Add(this.terminalToLabel);
        this.filterGroupBox.Controls.Add(this.terminalToSearchButton);
        this.filterGroupBox.Controls.Add(this.terminalToLookUp);
        this.filterGroupBox.Controls.Add(this.terminalFromSearchButton);
        this.filterGroupBox.Controls.Add(this.terminalFromLookUp);
        this.filterGroupBox.Controls.Add(this.terminalLabel);
        this.filterGroupBox.Controls.Add(this.endDateEdit);
        this.filterGroupBox.Controls.Add(this.startDateEdit);
        this.filterGroupBox.Controls.Add(this.startDateLabel);
        this.filterGroupBox.Controls.Add(this.endDateLabel);
        this.filterGroupBox.Location = new System.Drawing.Point(12, 13);
        this.filterGroupBox.Name = "filterGroupBox";
        this.filterGroupBox.Size = new System.Drawing.Size(435, 313);
        this.filterGroupBox.TabIndex = 0;
        this.filterGroupBox.TabStop = false;
        // 
        // responsibleToSearchButton
        // 
        this.responsibleToSearchButton.Image = ((System.Drawing.Image)(resources.GetObject("aavz.Image")));
        this.responsibleToSearchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.responsibleToSearchButton.Location = new System.Drawing.Point(397, 32);
        this.responsibleToSearchButton.Name = "responsibleToSearchButton";
        this.responsibleToSearchButton.Size = new System.Drawing.Size(26, 23);
        this.responsibleToSearchButton.TabIndex = 5;
        this.responsibleToSearchButton.Click += new System.EventHandler(this.OnResponsibleToSearchClick);
        // 
        // responsibleToLabel
        // 
        this.responsibleToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.responsibleToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.responsibleToLabel.Location = new System.Drawing.Point(232, 36);
        this.responsibleToLabel.Name = "responsibleToLabel";
        this.responsibleToLabel.Size = new System.Drawing.Size(37, 13);
        this.responsibleToLabel.TabIndex = 3;
        this.responsibleToLabel.Text = "Até:";
        // 
        // responsibleToEdit
        // 
        this.responsibleToEdit.Location = new System.Drawing.Point(271, 33);
        this.responsibleToEdit.Name = "responsibleToEdit";
        this.responsibleToEdit.Size = new System.Drawing.Size(123, 20);
        this.responsibleToEdit.TabIndex = 4;
        this.responsibleToEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnResponsibleToKeyDown);
        // 
        // responsibleFromSearchButton
        // 
        this.responsibleFromSearchButton.Image = ((System.Drawing.Image)(resources.GetObject("aawc.Image")));
        this.responsibleFromSearchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.responsibleFromSearchButton.Location = new System.Drawing.Point(206, 32);
        this.responsibleFromSearchButton.Name = "responsibleFromSearchButton";
        this.responsibleFromSearchButton.Size = new System.Drawing.Size(26, 23);
        this.responsibleFromSearchButton.TabIndex = 2;
        this.responsibleFromSearchButton.Click += new System.EventHandler(this.OnResponsibleFromSearchClick);
        // 
        // responsibleFromEdit
        // 
        this.responsibleFromEdit.Location = new System.Drawing.Point(80, 33);
        this.responsibleFromEdit.Name = "responsibleFromEdit";
        this.responsibleFromEdit.Size = new System.Drawing.Size(123, 20);
        this.responsibleFromEdit.TabIndex = 1;
        this.responsibleFromEdit.EditValueChanged += new System.EventHandler(this.OnResponsibleFromChanged);
        this.responsibleFromEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnResponsibleFromKeyDown);
        // 
        // responsibleLabel
        // 
        this.responsibleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.responsibleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.responsibleLabel.Location = new System.Drawing.Point(13, 36);
        this.responsibleLabel.Name = "responsibleLabel";
        this.responsibleLabel.Size = new System.Drawing.Size(63, 13);
        this.responsibleLabel.TabIndex = 0;
        this.responsibleLabel.Text = "Responsável:";
        // 
        // secondOrderButton
        // 
        this.secondOrderButton.Image = ((System.Drawing.Image)(resources.GetObject("aavv.Image")));
        this.secondOrderButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.secondOrderButton.Location = new System.Drawing.Point(265, 208);
        this.secondOrderButton.Name = "secondOrderButton";
        this.secondOrderButton.Size = new System.Drawing.Size(27, 25);
        this.secondOrderButton.TabIndex = 26;
        this.secondOrderButton.CheckedChanged += new System.EventHandler(this.OnSecondOrderChanged);
        // 
        // firstOrderButton
        // 
        this.firstOrderButton.Image = ((System.Drawing.Image)(resources.GetObject("aavw.Image")));
        this.firstOrderButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.firstOrderButton.Location = new System.Drawing.Point(238, 208);
        this.firstOrderButton.Name = "firstOrderButton";
        this.firstOrderButton.Size = new System.Drawing.Size(27, 25);
        this.firstOrderButton.TabIndex = 25;
        this.firstOrderButton.CheckedChanged += new System.EventHandler(this.OnFirstOrderChanged);
        // 
        // orderFieldLabel
        // 
        this.orderFieldLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.orderFieldLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.orderFieldLabel.Location = new System.Drawing.Point(13, 214);
        this.orderFieldLabel.Name = "orderFieldLabel";
        this.orderFieldLabel.Size = new System.Drawing.Size(90, 13);
        this.orderFieldLabel.TabIndex = 23;
        this.orderFieldLabel.Text = "Tipo de Movimento:";
        // 
        // orderFieldComboBox
        // 
        this.orderFieldComboBox.Location = new System.Drawing.Point(109, 211);
        this.orderFieldComboBox.Name = "orderFieldComboBox";
        this.orderFieldComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.orderFieldComboBox.Size = new System.Drawing.Size(123, 20);
        this.orderFieldComboBox.TabIndex = 24;
        // 
        // logNameLabel
        // 
        this.logNameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.logNameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.logNameLabel.Location = new System.Drawing.Point(7, 116);
        this.logNameLabel.Name = "logNameLabel";
        this.logNameLabel.Size = new System.Drawing.Size(70, 13);
        this.logNameLabel.TabIndex = 16;
        this.logNameLabel.Text = "Nome do Log:";
        // 
        // logNameComboBox
        // 
        this.logNameComboBox.Location = new System.Drawing.Point(80, 113);
        this.logNameComboBox.Name = "logNameComboBox";
        this.logNameComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.logNameComboBox.Size = new System.Drawing.Size(123, 20);
        this.logNameComboBox.TabIndex = 17;
        // 
        // terminalToLabel
        // 
        this.terminalToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.terminalToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.terminalToLabel.Location = new System.Drawing.Point(234, 88);
        this.terminalToLabel.Name = "terminalToLabel";
        this.terminalToLabel.Size = new System.Drawing.Size(34, 13);
        this.terminalToLabel.TabIndex = 13;
        this.terminalToLabel.Text = "Até:";
        // 
        // terminalToSearchButton
        // 
        this.terminalToSearchButton.Image = ((System.Drawing.Image)(resources.GetObject("aavp.Image")));
        this.terminalToSearchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.terminalToSearchButton.Location = new System.Drawing.Point(397, 84);
        this.terminalToSearchButton.Name = "terminalToSearchButton";
        this.terminalToSearchButton.Size = new System.Drawing.Size(26, 23);
        this.terminalToSearchButton.TabIndex = 15;
        this.terminalToSearchButton.Click += new System.EventHandler(this.OnTerminalToSearchClick);
        // 
        // terminalToLookUp
        // 
        this.terminalToLookUp.Location = new System.Drawing.Point(271, 85);
        this.terminalToLookUp.Name = "terminalToLookUp";
        this.terminalToLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.terminalToLookUp.Properties.NullText = "";
        this.terminalToLookUp.Size = new System.Drawing.Size(123, 20);
        this.terminalToLookUp.TabIndex = 14;
        // 
        // terminalFromSearchButton
        // 
        this.terminalFromSearchButton.Image = ((System.Drawing.Image)(resources.GetObject("aavr.Image")));
        this.terminalFromSearchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.terminalFromSearchButton.Location = new System.Drawing.Point(206, 84);
        this.terminalFromSearchButton.Name = "terminalFromSearchButton";
        this.terminalFromSearchButton.Size = new System.Drawing.Size(26, 23);
        this.terminalFromSearchButton.TabIndex = 12;
        this.terminalFromSearchButton.Click += new System.EventHandler(this.OnTerminalFromSearchClick);
        // 
        // terminalFromLookUp
        // 
        this.terminalFromLookUp.Location = new System.Drawing.Point(80, 85);
        this.terminalFromLookUp.Name = "terminalFromLookUp";
        this.terminalFromLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.terminalFromLookUp.Properties.NullText = "";
        this.terminalFromLookUp.Size = new System.Drawing.Size(123, 20);
        this.terminalFromLookUp.TabIndex = 11;
        this.terminalFromLookUp.EditValueChanged += new System.EventHandler(this.OnTerminalFromChanged);
        // 
        // terminalLabel
        // 
        this.terminalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.terminalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.terminalLabel.Location = new System.Drawing.Point(7, 89);
        this.terminalLabel.Name = "terminalLabel";
        this.terminalLabel.Size = new System.Drawing.Size(70, 13);
        this.terminalLabel.TabIndex = 10;
        this.terminalLabel.Text = "Nome do PDV:";
        // 
        // endDateEdit
        // 
        this.endDateEdit.EditValue = null;
        this.endDateEdit.Location = new System.Drawing.Point(271, 59);
        this.endDateEdit.Name = "endDateEdit";
        this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.endDateEdit.Properties.ValidateOnEnterKey = true;
        this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.endDateEdit.Size = new System.Drawing.Size(123, 20);
        this.endDateEdit.TabIndex = 9;
        // 
        // startDateEdit
        // 
        this.startDateEdit.EditValue = null;
        this.startDateEdit.Location = new System.Drawing.Point(80, 59);
        this.startDateEdit.Name = "startDateEdit";
        this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.startDateEdit.Properties.ValidateOnEnterKey = true;
        this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.startDateEdit.Size = new System.Drawing.Size(123, 20);
        this.startDateEdit.TabIndex = 7;
        // 
        // startDateLabel
        // 
        this.startDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.startDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.startDateLabel.Location = new System.Drawing.Point(7, 62);
        this.startDateLabel.Name = "startDateLabel";
        this.startDateLabel.Size = new System.Drawing.Size(70, 13);
        this.startDateLabel.TabIndex = 6;
        this.startDateLabel.Text = "Data Inicial:";
        // 
        // endDateLabel
        // 
        this.endDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.endDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.endDateLabel.Location = new System.Drawing.Point(234, 62);
        this.endDateLabel.Name = "endDateLabel";
        this.endDateLabel.Size = new System.Drawing.Size(34, 13);
        this.endDateLabel.TabIndex = 8;
        this.endDateLabel.Text = "Até:";
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString("");
        this.reportPicker.SetUserCode("");
        this.reportPicker.Location = new System.Drawing.Point(453, 21);
        this.reportPicker.Name = "reportPicker";
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(334, 305);
        this.reportPicker.SetBasePath("");
        this.reportPicker.SetReportType("Exportar");
        this.reportPicker.TabIndex = 2;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.OnReportRequested));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.OnPrintRequested));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.OnDesignRequested));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.OnCloseRequested));
        // 
        // logTypeLabel
        // 
        this.logTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.logTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.logTypeLabel.Location = new System.Drawing.Point(4, 146);
        this.logTypeLabel.Name = "logTypeLabel";
        this.logTypeLabel.Size = new System.Drawing.Size(70, 19);
        this.logTypeLabel.TabIndex = 27;
        this.logTypeLabel.Text = "Tipo de Log:";
        // 
        // logTypeRadioGroup
        // 
        this.logTypeRadioGroup.EditValue = "ResumoTipoPagamento";
        this.logTypeRadioGroup.Location = new System.Drawing.Point(80, 139);
        this.logTypeRadioGroup.Name = "logTypeRadioGroup";
        this.logTypeRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.logTypeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
        this.logTypeRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.logTypeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem("ResumoTipoPagamento", "Por tipo de pagamento"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem("ResumoRecebimento", "Resumo de Recebimentos")});
        this.logTypeRadioGroup.Size = new System.Drawing.Size(233, 56);
        this.logTypeRadioGroup.TabIndex = 28;
        // 
        // ReportFilterForm17
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.filterGroupBox);
        this.Name = "ReportFilterForm17";
        this.Text = "Log Caixa";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.filterGroupBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.responsibleToEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.responsibleFromEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.orderFieldComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.logNameComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.terminalToLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.terminalFromLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.logTypeRadioGroup.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    private System.Windows.Forms.GroupBox filterGroupBox;
    private DevExpress.XtraEditors.DateEdit endDateEdit;
    private DevExpress.XtraEditors.DateEdit startDateEdit;
    private DevExpress.XtraEditors.LabelControl startDateLabel;
    private DevExpress.XtraEditors.LabelControl endDateLabel;
    private DevExpress.XtraEditors.LabelControl terminalLabel;
    private DevExpress.XtraEditors.LabelControl terminalToLabel;
    private DevExpress.XtraEditors.SimpleButton terminalToSearchButton;
    private DevExpress.XtraEditors.LookUpEdit terminalToLookUp;
    private DevExpress.XtraEditors.SimpleButton terminalFromSearchButton;
    private DevExpress.XtraEditors.LookUpEdit terminalFromLookUp;
    private DevExpress.XtraEditors.LabelControl logNameLabel;
    private DevExpress.XtraEditors.ComboBoxEdit logNameComboBox;
    private DevExpress.XtraEditors.CheckButton secondOrderButton;
    private DevExpress.XtraEditors.CheckButton firstOrderButton;
    private DevExpress.XtraEditors.LabelControl orderFieldLabel;
    private DevExpress.XtraEditors.ComboBoxEdit orderFieldComboBox;
    private DevExpress.XtraEditors.SimpleButton responsibleToSearchButton;
    private DevExpress.XtraEditors.LabelControl responsibleToLabel;
    private DevExpress.XtraEditors.TextEdit responsibleToEdit;
    private DevExpress.XtraEditors.SimpleButton responsibleFromSearchButton;
    private DevExpress.XtraEditors.TextEdit responsibleFromEdit;
    private DevExpress.XtraEditors.LabelControl responsibleLabel;
    /// <summary>
    /// Raises the report, print, design and close requests handled above.
    /// </summary>
    private ReportPickerControl reportPicker;
    private DevExpress.XtraEditors.LabelControl logTypeLabel;
    /// <summary>
    /// Its selected value decides which clause BuildLogTypeClause returns.
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup logTypeRadioGroup;
    #endregion
}
