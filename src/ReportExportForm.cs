/*
 * Builds a filter form that exports invoice records from the database to a file chosen by the
 * user. The constructor creates the data services, and the Load handler fills the filter controls.
 * The Export button reads the dates, runs ValidateOrders to reject rows with missing customer
 * data, then runs ExportInvoices. Both the validation query and the export query use the same
 * BuildWhereClause and BuildExtraCondition fragments and the same bound parameters, so both check
 * the same rows. The export writes three header rows, then, for each invoice, one invoice row, one
 * settings row and one row per detail line.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;


/// <summary>
/// Dialog whose behaviour depends on the mode string passed to the constructor, which can change
/// the title, the batch filter and the code lookups.
/// </summary>
public sealed class ReportExportForm : DevExpress.XtraEditors.XtraForm {
      
        
        /// <summary>
        /// Starts as the same key that the constructor and BuildWhereClause test, so the default
        /// mode is the one that turns on the batch filter; the constructor then replaces it with
        /// its argument.
        /// </summary>
        string _mode = StringTable.GetString2(-1716778644);
        
        /// <summary>
        /// One shared command object is used for every query: each use calls Prepare first and then
        /// AddParameter, so parameters always belong to the most recently prepared query.
        /// </summary>
        PostgresAccess _database;
        LookupService _lookupService;
        Bootstrapper _bootstrapper;
        ReportActions _reportActions;
        DataSet _reportData = new DataSet(StringTable.GetString2(-1716772986));
        PriceCalculator2 _priceCalculator;
        /// <summary>
        /// The date range is copied from the date editors by ReadFilterDates and bound to the query
        /// by SetQueryParameters, so these fields are current only after the Export click has read
        /// them.
        /// </summary>
        DateTime _fromDate;
        DateTime _toDate;
        /// <summary>
        /// Opened in the constructor and kept for the life of the form.
        /// </summary>
        SqliteDatabase _sqliteDatabase = new SqliteDatabase();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblTadiNhom;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTadiNhom;
        private System.Windows.Forms.GroupBox grpFilter;
        private DevExpress.XtraEditors.DateEdit dtpTadiNgDen;
        private DevExpress.XtraEditors.DateEdit dtpTadiNgTu;
        private DevExpress.XtraEditors.LabelControl lblTadiNgTu;
        private DevExpress.XtraEditors.LabelControl lblTadiNgDen;
        private DevExpress.XtraEditors.LabelControl lblTadiMaDV;
        private DevExpress.XtraEditors.LabelControl lblTadiNpp;
        private DevExpress.XtraEditors.TextEdit cteTadiMaDV;
        private DevExpress.XtraEditors.SimpleButton btnTadiMaDV;
        private DevExpress.XtraEditors.SimpleButton btnTadiSoHD;
        private DevExpress.XtraEditors.LabelControl lblTadiSoHD;
        private DevExpress.XtraEditors.LabelControl lblTadiDonVi;
        private DevExpress.XtraEditors.SimpleButton btnTadiDonVi;
        private DevExpress.XtraEditors.LookUpEdit cbeTadiDonVi;
        private DevExpress.XtraEditors.SimpleButton btnTadiNpp;
        private DevExpress.XtraEditors.LookUpEdit cbeTadiNpp;
        private DevExpress.XtraEditors.TextEdit cteTadiSoHD;
        private DevExpress.XtraEditors.LabelControl lblKihiNhomKho;
        private DevExpress.XtraEditors.ComboBoxEdit cbeKihiNhomKho;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lblTadiCacDot;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTadiCacDot;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnGuide;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.CheckEdit chbTadiCkttnv;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTadiKhachHang;
        private DevExpress.XtraEditors.LabelControl lblTadiKhachHang;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        #region Constructor

        /// <summary>
        /// Creates the services from the shared current session, stores the mode, and sets the
        /// caption only when the mode matches the default key.
        /// </summary>
        public ReportExportForm(string mode)
        {
            InitializeComponent();
            
            _database = new PostgresAccess(SharedState.CurrentSession);
            _lookupService = new LookupService(SharedState.CurrentSession);
            _bootstrapper = new Bootstrapper();
            _priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
            _reportActions = new ReportActions();

            _mode = mode;

            if (_mode.Equals(StringTable.GetString2(-1716778644)))
            {
                this.Text = StringTable.GetString2(-1716818889);
            }

            _sqliteDatabase.Connect();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the default filter state when the form loads. The date range covers the whole
        /// current month, and the batch combo is given three fixed choices, with the third
        /// selected.
        /// </summary>
        void LoadFilters()
        {
            // The start is midnight on day 1. The end is the first day of the next month minus one
            // millisecond. For a 30-day month this gives day 30 at 23:59:59.999, so the last day
            // is fully included in the range.
            _fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            _toDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            _toDate = _toDate.AddMonths(1).AddMilliseconds(-1);
            this.dtpTadiNgTu.EditValue = this._fromDate;
            this.dtpTadiNgDen.EditValue = this._toDate;

            // Fills the two unit lookups together. The second lookup is later kept in step with
            // the first by OnFromUnitChanged.
            _lookupService.LoadTwoLookups(cbeTadiNpp, cbeTadiDonVi, StringTable.GetString2(-1716759487));
            _lookupService.FillComboWithEnable(cbeTadiNhom, true);
            _bootstrapper.FillUserCombo(cbeKihiNhomKho);

            _lookupService.FillPeriodCombo(cbeTadiKhachHang);
            // The three items added below are the only texts that BuildWhereClause compares
            // against. The selected third item maps to the condition that combines both batch
            // aliases.
            cbeTadiCacDot.Properties.Items.Clear();
            this.cbeTadiCacDot.Properties.Items.Add(StringTable.GetString2(-1716732919));
            this.cbeTadiCacDot.Properties.Items.Add(StringTable.GetString2(-1716530339));
            this.cbeTadiCacDot.Properties.Items.Add(StringTable.GetString2(-1716737851));
            this.cbeTadiCacDot.EditValue = StringTable.GetString2(-1716737851);
        }

        /// <summary>
        /// Must run before SetQueryParameters, because the date parameters come from the fields and
        /// not directly from the editors.
        /// </summary>
        void ReadFilterDates()
        {
            _fromDate = dtpTadiNgTu.DateTime;
            _toDate = dtpTadiNgDen.DateTime;
        }

        /// <summary>
        /// Joins a fixed prefix, the shared filter fragments and a fixed suffix. ValidateOrders
        /// builds its query from the same middle parts, so the two queries filter identically.
        /// </summary>
        string BuildExportQuery()
        {
            string query = "";
            query += StringTable.GetString2(-1716818904) + this.BuildWhereClause() + this.BuildExtraCondition();
            return query + StringTable.GetString2(-1716876243);
        }

        /// <summary>
        /// Query for the lines of a single invoice. It takes one parameter, which ExportInvoices
        /// binds for each invoice row.
        /// </summary>
        string BuildDetailQuery()
        {
            return StringTable.GetString2(-1716819811);
        }

        /// <summary>
        /// Appends fixed condition fragments for each filter that has a value. A filter made of a
        /// pair of fields (code pair or unit pair) is added only when both boxes are non-blank; a
        /// single filled box adds nothing. Values are not written into the SQL. The fragments rely
        /// on the parameters that SetQueryParameters binds.
        /// </summary>
        string BuildWhereClause()
        {
            string where = string.Empty;
            // Combines the two batch aliases with a joining fragment. It is used when the "both"
            // choice is selected.
            string bothBatches = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));

            // The batch condition exists only in the default mode. In any other mode, or when the
            // combo text matches none of the three items, no batch condition is added.
            if (_mode.Equals(StringTable.GetString2(-1716778644)))
            {
                if (cbeTadiCacDot.Text.Equals(StringTable.GetString2(-1716732919)))
                {
                    where = where + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716881181);
                }
                else if (cbeTadiCacDot.Text.Equals(StringTable.GetString2(-1716530339)))
                {
                    where = where + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716881181);
                }
                else if (cbeTadiCacDot.Text.Equals(StringTable.GetString2(-1716737851)))
                {
                    where = where + StringTable.GetString2(-1716881150) + bothBatches + StringTable.GetString2(-1716881181);
                }
            }
            // Both code boxes must be filled. OnFromCodeChanged copies the first code into the
            // second, so filling the first usually fills both.
            if (!cteTadiMaDV.Text.Trim().Equals(string.Empty) && !cteTadiSoHD.Text.Trim().Equals(string.Empty))
            {
                where += StringTable.GetString2(-1716881175);
            }
            if (!cbeTadiNpp.Text.Trim().Equals(string.Empty) && !cbeTadiDonVi.Text.Trim().Equals(string.Empty))
            {
                where += StringTable.GetString2(-1716881236);
            }
            if (!cbeTadiNhom.Text.Trim().Equals(string.Empty))
            {
                where += StringTable.GetString2(-1716880442);
            }
            if (!cbeKihiNhomKho.Text.Trim().Equals(string.Empty))
            {
                where += StringTable.GetString2(-1716880470);
            }
            return where;
        }

        /// <summary>
        /// Adds a fixed condition only while the checkbox is ticked. The designer sets the checkbox
        /// to ticked, so this condition is on by default.
        /// </summary>
        string BuildExtraCondition()
        {
            string condition = "";
            if (this.chbTadiCkttnv.Checked)
            {
                condition = StringTable.GetString2(-1716819149);
            }
            return condition;
        }

        /// <summary>
        /// Binds all eight parameters every time, even when BuildWhereClause left the matching
        /// condition out. Values come from each editor's EditValue, so a blank editor may pass null
        /// or an empty value. Call this only after Prepare.
        /// </summary>
        void SetQueryParameters()
        {
            _database.AddParameter(StringTable.GetString2(-1716755217), this._fromDate);
            _database.AddParameter(StringTable.GetString2(-1716774203), this._toDate);
            _database.AddParameter(StringTable.GetString2(-1716880523), this.cteTadiMaDV.EditValue);
            _database.AddParameter(StringTable.GetString2(-1716706921), this.cteTadiSoHD.EditValue);
            _database.AddParameter(StringTable.GetString2(-1716880520), this.cbeTadiNpp.EditValue);
            _database.AddParameter(StringTable.GetString2(-1716880534), this.cbeTadiDonVi.EditValue);
            _database.AddParameter(StringTable.GetString2(-1716880609), this.cbeTadiNhom.EditValue);
            _database.AddParameter(StringTable.GetString2(-1716709600), this.cbeKihiNhomKho.EditValue);
        }

        /// <summary>
        /// Asks for a file name, then writes the export. Any exception from the query or from
        /// writing is shown as an error message. The writer sits in a using block, so the file is
        /// closed on every path, including the early returns.
        /// </summary>
        void ExportInvoices(string invoiceQuery)
        {
            StreamTypes.StringList headerRow, row;
            string[] invoiceFields, settingFields, detailFields;
            string query;
            decimal vatAmount;
            DataTable invoices;
            DataTable details;
            string fileName = string.Empty;

            saveFileDialog1.FileName = string.Empty;
            saveFileDialog1.Title = StringTable.GetString2(-1716819182);
            saveFileDialog1.Filter = StringTable.GetString2(-1716819210);

            // The dialog result is not checked. A cancelled dialog leaves the file name blank, and
            // the blank name is what makes the method return before any file is created.
            saveFileDialog1.ShowDialog();
            if (!saveFileDialog1.FileName.Trim().Equals(string.Empty))
            {
                fileName = saveFileDialog1.FileName.Trim();
            }
            else
            {
                return;
            }

            try
            {
                using (StreamTypes.LogWriter writer = new StreamTypes.LogWriter(fileName))
                {
                    string invoiceKind = string.Empty;
                    string invoiceLabel = string.Empty;
                    string customerName = string.Empty;
                    string customerTaxCode = string.Empty;
                    string customerAddress = string.Empty;
                    string emptyField1 = string.Empty;
                    string emptyField2 = string.Empty;
                    string invoiceFlag = string.Empty;
                    string month = string.Empty;
                    string year = string.Empty;
                    string amountText = string.Empty;
                    string taxText = string.Empty;
                    string extraField1 = string.Empty;
                    string extraField2 = string.Empty;
                    string extraField3 = string.Empty;
                    string extraField4 = string.Empty;
                    string extraField5 = string.Empty;
                    string documentDate = string.Empty;
                    string settingValue1 = string.Empty;
                    string settingValue2 = string.Empty;
                    string itemCode = string.Empty;
                    string itemName = string.Empty;
                    string quantity = string.Empty;
                    string unitPrice = string.Empty;
                    string grossAmount = string.Empty;
                    string discount = string.Empty;
                    string lineAmount = string.Empty;
                    string lineVat = string.Empty;
                    decimal lineTotal;
                    // Set only for invoices that exclude tax. It is read only in the detail branch
                    // that handles the same case, so it always holds the current invoice's rate
                    // when it is used.
                    decimal taxRate = 0;

                    // Each row template is padded with empty strings so every call passes the same
                    // number of values. The padded slots produce empty fields.
                    invoiceFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716819231), StringTable.GetString2(-1716819224), StringTable.GetString2(-1716819249), StringTable.GetString2(-1716819268),
                        StringTable.GetString2(-1716819287), StringTable.GetString2(-1716819304), StringTable.GetString2(-1716819338), StringTable.GetString2(-1716754447),
                        StringTable.GetString2(-1716819359), StringTable.GetString2(-1716819370), StringTable.GetString2(-1716819391), StringTable.GetString2(-1716819408),
                        StringTable.GetString2(-1716819409), StringTable.GetString2(-1716819428), StringTable.GetString2(-1716816385), StringTable.GetString2(-1716816404),
                        StringTable.GetString2(-1716816424), StringTable.GetString2(-1716816460), StringTable.GetString2(-1716816466), string.Empty, false, true);
                    settingFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716816482), StringTable.GetString2(-1716754447), StringTable.GetString2(-1716819359), StringTable.GetString2(-1716816507),
                        StringTable.GetString2(-1716816503), StringTable.GetString2(-1716816514), StringTable.GetString2(-1716816542), StringTable.GetString2(-1716816535),
                        StringTable.GetString2(-1716816560), StringTable.GetString2(-1716816576), StringTable.GetString2(-1716816592), StringTable.GetString2(-1716816608),
                        StringTable.GetString2(-1716816623), StringTable.GetString2(-1716816638), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, true);
                    detailFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716816642), StringTable.GetString2(-1716816667), StringTable.GetString2(-1716816684), StringTable.GetString2(-1716816698),
                        StringTable.GetString2(-1716816717), StringTable.GetString2(-1716816721), StringTable.GetString2(-1716816739), StringTable.GetString2(-1716816768),
                        StringTable.GetString2(-1716553854), StringTable.GetString2(-1716816778), StringTable.GetString2(-1716816796), string.Empty, string.Empty, string.Empty,
                        string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, true);

                    // Runs exactly once. It writes the three header rows, in order: invoice,
                    // settings, detail.
                    for (int i = 0; i < 1; i++)
                    {
                        #region HEADER
                        headerRow = new StreamTypes.StringList();
                        foreach (string ss in invoiceFields)
                            headerRow.Add(ss);
                        writer.WriteFields(headerRow);

                        headerRow = new StreamTypes.StringList();
                        foreach (string ss in settingFields)
                            headerRow.Add(ss);
                        writer.WriteFields(headerRow);

                        headerRow = new StreamTypes.StringList();
                        foreach (string ss in detailFields)
                            headerRow.Add(ss);
                        writer.WriteFields(headerRow);
                        #endregion
                    }

                    query = invoiceQuery;
                    // Prepare must come before SetQueryParameters, which attaches its parameters
                    // to this prepared query.
                    _database.Prepare(query);
                    SetQueryParameters();
                    invoices = null;

                    // A positive result from Fill ends the export without the success message.
                    // Rows written so far stay in the file.
                    if (_database.Fill(StringTable.GetString2(-1716918340), ref invoices, true) > 0) return;

                    if (invoices != null)
                    {
                        foreach (DataRow invoiceRow in invoices.Rows)
                        {
                            details = null;
                            invoiceKind = StringTable.GetString2(-1716816792);
                            invoiceFlag = StringTable.GetString2(-1716772351);
                            invoiceLabel = KeywordEscaper.RemoveSymbols(BeepPlayer.ToText(invoiceRow[StringTable.GetString2(-1716816801)]));

                            DateTime documentDateValue = BeepPlayer.ToDateTime(invoiceRow[StringTable.GetString2(-1716777468)]);
                            DateTime documentDay = new DateTime(documentDateValue.Year, documentDateValue.Month, documentDateValue.Day);
                            documentDate = Convert.ToString(documentDay.ToString(StringTable.GetString2(-1716773173)));
                            month = Convert.ToString(documentDateValue.Month);
                            year = Convert.ToString(documentDateValue.Year);
                            customerName = KeywordEscaper.RemoveSymbols(BeepPlayer.ToText(invoiceRow[StringTable.GetString2(-1716535737)]));
                            customerTaxCode = BeepPlayer.ToText(invoiceRow[StringTable.GetString2(-1716902366)]);
                            customerAddress = BeepPlayer.ToText(invoiceRow[StringTable.GetString2(-1716607881)]);

                            // Chooses how the invoice amount and tax are split. If the invoice
                            // total includes tax, the tax is subtracted from it; otherwise the
                            // total is used as it is and the rate is kept for the detail lines.
                            bool includesTax = BeepPlayer.ToText(invoiceRow[StringTable.GetString2(-1716553848)]).Equals(StringTable.GetString2(-1716946377));
                            if (includesTax)
                            {
                                // Math.Round with 0 digits uses banker's rounding, so a midpoint
                                // such as 2.5 becomes 2. Example: a tax-inclusive total of 110
                                // with tax of 10 gives an amount of 100 and a tax of 10.
                                amountText = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(invoiceRow[StringTable.GetString2(-1716916362)]) - BeepPlayer.ToDecimal(invoiceRow[StringTable.GetString2(-1716553826)]), 0));
                                taxText = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(invoiceRow[StringTable.GetString2(-1716553826)]), 0));
                            }
                            else
                            {
                                amountText = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(invoiceRow[StringTable.GetString2(-1716916362)]), 0));
                                taxText = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(invoiceRow[StringTable.GetString2(-1716553826)]), 0));
                                taxRate = Math.Round(BeepPlayer.ToDecimal(invoiceRow[StringTable.GetString2(-1716816828)]), 0);
                            }

                            extraField1 = StringTable.GetString2(-1716772351);
                            emptyField1 = string.Empty;
                            extraField2 = StringTable.GetString2(-1716772351);
                            extraField3 = StringTable.GetString2(-1716772351);
                            extraField4 = StringTable.GetString2(-1716772351);
                            extraField5 = StringTable.GetString2(-1716772351);
                            emptyField2 = string.Empty;
                            // Settings are read again for every invoice and written into that
                            // invoice's settings row.
                            settingValue1 = SettingsStore.GetSetting(StringTable.GetString2(-1716755339));
                            settingValue2 = Convert.ToString(SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));

                            invoiceFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716819231), invoiceKind, invoiceFlag, invoiceLabel, month, year, documentDate,
                                customerName, customerTaxCode, customerAddress, amountText, taxText, extraField1, emptyField1, extraField2, extraField3,
                                extraField4, extraField5, emptyField2, string.Empty, false, true);
                            row = new StreamTypes.StringList();
                            foreach (string ss in invoiceFields)
                                row.Add(ss);
                            writer.WriteFields(row);

                            settingFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716816842), settingValue1, settingValue2, string.Empty, string.Empty,
                                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, true);
                            row = new StreamTypes.StringList();
                            foreach (string ss in settingFields)
                                row.Add(ss);
                            writer.WriteFields(row);

                            // Re-preparing the shared command drops the invoice query. That is
                            // fine because the invoice rows are already held in the invoices
                            // table.
                            query = BuildDetailQuery();
                            _database.Prepare(query);
                            _database.AddParameter(StringTable.GetString2(-1716706921), BeepPlayer.ToText(invoiceRow[StringTable.GetString2(-1716773040)]));
                            details = null;
                            if (_database.Fill(StringTable.GetString2(-1716918623), ref details, true) > 0) return;
                            if (details != null)
                            {
                                foreach (DataRow detailRow in details.Rows)
                                {
                                    itemCode = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729135)]);
                                    itemName = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729181)]);
                                    quantity = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716729315)]), 0));
                                    unitPrice = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716778572)]), 0));
                                    // The gross amount is the product of the unrounded quantity
                                    // and price, rounded once. For example, 2.5 times 3 gives 7.5,
                                    // which rounds to 8, even though the quantity written on its
                                    // own is 2.
                                    grossAmount = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716729315)]) * BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716778572)]), 0));
                                    discount = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716816837)]), 0));

                                    // Repeats the invoice's tax-inclusive test for each line, so
                                    // every detail row follows the same rule as its invoice row.
                                    if (BeepPlayer.ToText(invoiceRow[StringTable.GetString2(-1716553848)]).Equals(StringTable.GetString2(-1716946377)))
                                    {
                                        lineTotal = Math.Round(BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716713094)]));
                                        decimal lineRate = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716553826)]);
                                        // The tax is taken out of the rounded line total through
                                        // the price calculator. The net amount is the total minus
                                        // that tax, rounded, and the tax is then rounded on its
                                        // own.
                                        vatAmount = _priceCalculator.ApplyRate(lineTotal, lineRate, null);
                                        decimal netAmount = Math.Round(lineTotal - vatAmount);
                                        vatAmount = Math.Round(vatAmount);
                                        lineAmount = Convert.ToString(netAmount);
                                        lineVat = Convert.ToString(vatAmount);
                                    }
                                    else
                                    {
                                        lineAmount = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716713094)]), 0));
                                        // For invoices that exclude tax, the line tax is the line
                                        // amount times the invoice rate divided by 100. For
                                        // example, a line of 200 at a rate of 10 gives 20.
                                        lineVat = Convert.ToString(Math.Round(BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716713094)]) * (taxRate / 100m), 0));
                                    }

                                    detailFields = KeywordEscaper.EscapeIdentifiers(StringTable.GetString2(-1716816642), itemCode, itemName, quantity, unitPrice, grossAmount,
                                        discount, lineAmount, lineVat, StringTable.GetString2(-1716772351), StringTable.GetString2(-1716772351), string.Empty,
                                        string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, true);
                                    row = new StreamTypes.StringList();
                                    foreach (string ss in detailFields)
                                        row.Add(ss);
                                    writer.WriteFields(row);
                                }
                            }
                        }
                    }

                    invoices = null;
                    // Reached only when both queries succeeded for every invoice.
                    MessageBox.Show(String.Format(StringTable.GetString2(-1716816851)), AppInfo.ApplicationName,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(StringTable.GetString2(-1716816887), ex.Message),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region EventHandlers
        void OnFormLoad(object o, EventArgs ez)
        {
            LoadFilters();
        }

        void OnExportClick(object o, EventArgs ez)
        {
            // The order matters. Dates are read first so the validation and export parameters
            // match the editors, and a positive validation result stops the export before the file
            // dialog opens.
            ReadFilterDates();
            if (ValidateOrders() > 0) 
                return;
            ExportInvoices(BuildExportQuery());
        }

        /// <summary>
        /// After the lookup is filled, its value is copied into the second unit box, so by default
        /// the range covers a single unit.
        /// </summary>
        void OnBrowseFromUnitClick(object o, EventArgs ez)
        {
            _reportActions.FillFirstLookUp(cbeTadiNpp);
            cbeTadiDonVi.EditValue = cbeTadiNpp.EditValue;
        }

        /// <summary>
        /// Any change to the first unit overwrites the second. To set a different second unit,
        /// choose it after the first.
        /// </summary>
        void OnFromUnitChanged(object o, EventArgs ez)
        {
            cbeTadiDonVi.EditValue = cbeTadiNpp.EditValue;
        }

        void OnBrowseToUnitClick(object o, EventArgs ez)
        {
            _reportActions.FillFirstLookUp(cbeTadiDonVi);
        }

        /// <summary>
        /// Fills the first code box using the current mode as the lookup key. A mode that matches
        /// neither key leaves the box unchanged.
        /// </summary>
        void OnBrowseFromCodeClick(object o, EventArgs ez)
        {
            if (_mode.Equals(StringTable.GetString2(-1716778644)))
            {
                _reportActions.LoadComputedTextByKey(cteTadiMaDV, StringTable.GetString2(-1716778644));
            }
            else if (_mode.Equals(StringTable.GetString2(-1716780433)))
            {
                _reportActions.LoadComputedTextByKey(cteTadiMaDV, StringTable.GetString2(-1716780433));
            }
        }

        /// <summary>
        /// Keeps the second code equal to the first, so entering one code filters on that single
        /// code.
        /// </summary>
        void OnFromCodeChanged(object o, EventArgs ez)
        {
            this.cteTadiSoHD.EditValue = this.cteTadiMaDV.EditValue;
        }

        void OnBrowseToCodeClick(object o, EventArgs ez)
        {
            if (_mode.Equals(StringTable.GetString2(-1716778644)))
            {
                _reportActions.LoadComputedTextByKey(cteTadiSoHD, StringTable.GetString2(-1716778644));
            }
            else if (_mode.Equals(StringTable.GetString2(-1716780433)))
            {
                _reportActions.LoadComputedTextByKey(cteTadiSoHD, StringTable.GetString2(-1716780433));
            }
        }

        void OnCloseClick(object o, EventArgs ez)
        {
            base.Close();
        }

        /// <summary>
        /// Opens a file in the startup folder through the shell. The button that triggers this is
        /// hidden by the designer.
        /// </summary>
        void OnGuideClick(object o, EventArgs ez)
        {
            Process.Start(Application.StartupPath + StringTable.GetString2(-1716815905));
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns a positive number to block the export. It returns either the positive result of
        /// Fill or the number of rows whose customer name, tax code or address is empty, and it
        /// names the identifier of each such row in a warning. Zero means the export may proceed.
        /// </summary>
        int ValidateOrders()
        {
            string query = "";
            string message;
            int missingCount;
            DataTable orders;

            int result = 0;
            int invalidCount = 0;

            // Uses its own prefix and suffix but the same filter fragments and parameters as
            // BuildExportQuery, so it checks the same rows the export would write.
            query = StringTable.GetString2(-1716815936);
            query += this.BuildWhereClause();
            query += this.BuildExtraCondition();
            query += StringTable.GetString2(-1716816147);

            _database.Prepare(query);
            SetQueryParameters();
            orders = null;
            result = _database.Fill(StringTable.GetString2(-1716918340), ref orders, true);

            if (result > 0)
            {
                return result;
            }
            if (orders != null)
            {
                string customerName, customerTaxCode, customerAddress, orderId;
                customerName = "";
                customerTaxCode = "";
                customerAddress = "";
                orderId = "";
                missingCount = 0;
                message = StringTable.GetString2(-1716816286);
                foreach (DataRow order in orders.Rows)
                {
                    customerName = BeepPlayer.ToText(order[StringTable.GetString2(-1716535737)]);
                    customerTaxCode = BeepPlayer.ToText(order[StringTable.GetString2(-1716902366)]);
                    customerAddress = BeepPlayer.ToText(order[StringTable.GetString2(-1716607881)]);
                    orderId = BeepPlayer.ToText(order[StringTable.GetString2(-1716904564)]);
                    // A row is counted once even if more than one of its three fields is empty.
                    // Only exactly empty strings are counted; a field holding spaces passes.
                    if (customerName.Equals("") || customerTaxCode.Equals("") || customerAddress.Equals(""))
                    {
                        message = message + orderId + StringTable.GetString2(-1716765719);
                        missingCount++;
                    }
                }
                message += StringTable.GetString2(-1716816327);
                // The closing text is always appended, but the message is shown only when at least
                // one row failed.
                if (missingCount > 0)
                {
                    invalidCount = missingCount;
                    MessageBox.Show(message, AppInfo.ApplicationName,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return invalidCount;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Notable settings are the hidden customer combo, its label and the guide
        /// button, the checkbox ticked by default, and the event wiring that links the editors to
        /// the mirroring handlers and the buttons to export, browse, guide and close.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportExportForm));
            this.cteTadiSoHD = new DevExpress.XtraEditors.TextEdit();
            this.lblTadiNhom = new DevExpress.XtraEditors.LabelControl();
            this.cbeTadiNhom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.cbeTadiKhachHang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTadiKhachHang = new DevExpress.XtraEditors.LabelControl();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.chbTadiCkttnv = new DevExpress.XtraEditors.CheckEdit();
            this.lblTadiCacDot = new DevExpress.XtraEditors.LabelControl();
            this.cbeTadiCacDot = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKihiNhomKho = new DevExpress.XtraEditors.LabelControl();
            this.cbeKihiNhomKho = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTadiDonVi = new DevExpress.XtraEditors.LabelControl();
            this.btnTadiDonVi = new DevExpress.XtraEditors.SimpleButton();
            this.cbeTadiDonVi = new DevExpress.XtraEditors.LookUpEdit();
            this.btnTadiNpp = new DevExpress.XtraEditors.SimpleButton();
            this.cbeTadiNpp = new DevExpress.XtraEditors.LookUpEdit();
            this.btnTadiSoHD = new DevExpress.XtraEditors.SimpleButton();
            this.lblTadiSoHD = new DevExpress.XtraEditors.LabelControl();
            this.btnTadiMaDV = new DevExpress.XtraEditors.SimpleButton();
            this.cteTadiMaDV = new DevExpress.XtraEditors.TextEdit();
            this.lblTadiMaDV = new DevExpress.XtraEditors.LabelControl();
            this.lblTadiNpp = new DevExpress.XtraEditors.LabelControl();
            this.dtpTadiNgDen = new DevExpress.XtraEditors.DateEdit();
            this.dtpTadiNgTu = new DevExpress.XtraEditors.DateEdit();
            this.lblTadiNgTu = new DevExpress.XtraEditors.LabelControl();
            this.lblTadiNgDen = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuide = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.cteTadiSoHD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTadiNhom.Properties)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTadiKhachHang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbTadiCkttnv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTadiCacDot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeKihiNhomKho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTadiDonVi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTadiNpp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cteTadiMaDV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTadiNgDen.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTadiNgDen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTadiNgTu.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTadiNgTu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // cteTadiSoHD
            // 
            this.cteTadiSoHD.Location = new System.Drawing.Point(271, 49);
            this.cteTadiSoHD.Name = StringTable.GetString2(-1716892147);
            this.cteTadiSoHD.Size = new System.Drawing.Size(123, 20);
            this.cteTadiSoHD.TabIndex = 78;
            // 
            // lblTadiNhom
            // 
            this.lblTadiNhom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTadiNhom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTadiNhom.Location = new System.Drawing.Point(7, 103);
            this.lblTadiNhom.Name = StringTable.GetString2(-1716754545);
            this.lblTadiNhom.Size = new System.Drawing.Size(70, 13);
            this.lblTadiNhom.TabIndex = 62;
            this.lblTadiNhom.Text = StringTable.GetString2(-1716733188);
            // 
            // cbeTadiNhom
            // 
            this.cbeTadiNhom.Location = new System.Drawing.Point(80, 100);
            this.cbeTadiNhom.Name = StringTable.GetString2(-1716733203);
            this.cbeTadiNhom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTadiNhom.Size = new System.Drawing.Size(123, 20);
            this.cbeTadiNhom.TabIndex = 63;
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.cbeTadiKhachHang);
            this.grpFilter.Controls.Add(this.lblTadiKhachHang);
            this.grpFilter.Controls.Add(this.lblNote);
            this.grpFilter.Controls.Add(this.chbTadiCkttnv);
            this.grpFilter.Controls.Add(this.lblTadiCacDot);
            this.grpFilter.Controls.Add(this.cbeTadiCacDot);
            this.grpFilter.Controls.Add(this.lblKihiNhomKho);
            this.grpFilter.Controls.Add(this.cbeKihiNhomKho);
            this.grpFilter.Controls.Add(this.lblTadiDonVi);
            this.grpFilter.Controls.Add(this.btnTadiDonVi);
            this.grpFilter.Controls.Add(this.cbeTadiDonVi);
            this.grpFilter.Controls.Add(this.btnTadiNpp);
            this.grpFilter.Controls.Add(this.cbeTadiNpp);
            this.grpFilter.Controls.Add(this.btnTadiSoHD);
            this.grpFilter.Controls.Add(this.lblTadiSoHD);
            this.grpFilter.Controls.Add(this.cteTadiSoHD);
            this.grpFilter.Controls.Add(this.btnTadiMaDV);
            this.grpFilter.Controls.Add(this.cteTadiMaDV);
            this.grpFilter.Controls.Add(this.lblTadiMaDV);
            this.grpFilter.Controls.Add(this.lblTadiNpp);
            this.grpFilter.Controls.Add(this.dtpTadiNgDen);
            this.grpFilter.Controls.Add(this.dtpTadiNgTu);
            this.grpFilter.Controls.Add(this.lblTadiNgTu);
            this.grpFilter.Controls.Add(this.lblTadiNgDen);
            this.grpFilter.Controls.Add(this.lblTadiNhom);
            this.grpFilter.Controls.Add(this.cbeTadiNhom);
            this.grpFilter.Location = new System.Drawing.Point(12, 13);
            this.grpFilter.Name = StringTable.GetString2(-1716886388);
            this.grpFilter.Size = new System.Drawing.Size(435, 212);
            this.grpFilter.TabIndex = 74;
            this.grpFilter.TabStop = false;
            // 
            // cbeTadiKhachHang
            // 
            this.cbeTadiKhachHang.Location = new System.Drawing.Point(331, 163);
            this.cbeTadiKhachHang.Name = StringTable.GetString2(-1716549860);
            this.cbeTadiKhachHang.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeTadiKhachHang.Properties.Appearance.Options.UseFont = true;
            this.cbeTadiKhachHang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTadiKhachHang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTadiKhachHang.Size = new System.Drawing.Size(63, 20);
            this.cbeTadiKhachHang.TabIndex = 118;
            this.cbeTadiKhachHang.Visible = false;
            // 
            // lblTadiKhachHang
            // 
            this.lblTadiKhachHang.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTadiKhachHang.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTadiKhachHang.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTadiKhachHang.Location = new System.Drawing.Point(292, 166);
            this.lblTadiKhachHang.Name = StringTable.GetString2(-1716615856);
            this.lblTadiKhachHang.Size = new System.Drawing.Size(35, 13);
            this.lblTadiKhachHang.TabIndex = 119;
            this.lblTadiKhachHang.Text = StringTable.GetString2(-1716817440);
            this.lblTadiKhachHang.Visible = false;
            // 
            // lblNote
            // 
            this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNote.Location = new System.Drawing.Point(234, 126);
            this.lblNote.Name = StringTable.GetString2(-1716764941);
            this.lblNote.Size = new System.Drawing.Size(195, 13);
            this.lblNote.TabIndex = 117;
            this.lblNote.Text = StringTable.GetString2(-1716817452);
            // 
            // chbTadiCkttnv
            // 
            this.chbTadiCkttnv.EditValue = true;
            this.chbTadiCkttnv.Location = new System.Drawing.Point(232, 102);
            this.chbTadiCkttnv.Name = StringTable.GetString2(-1716817497);
            this.chbTadiCkttnv.Properties.Caption = StringTable.GetString2(-1716817517);
            this.chbTadiCkttnv.Size = new System.Drawing.Size(191, 19);
            this.chbTadiCkttnv.TabIndex = 116;
            // 
            // lblTadiCacDot
            // 
            this.lblTadiCacDot.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTadiCacDot.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTadiCacDot.Location = new System.Drawing.Point(7, 166);
            this.lblTadiCacDot.Name = StringTable.GetString2(-1716613345);
            this.lblTadiCacDot.Size = new System.Drawing.Size(70, 13);
            this.lblTadiCacDot.TabIndex = 113;
            this.lblTadiCacDot.Text = StringTable.GetString2(-1716893201);
            // 
            // cbeTadiCacDot
            // 
            this.cbeTadiCacDot.Location = new System.Drawing.Point(80, 163);
            this.cbeTadiCacDot.Name = StringTable.GetString2(-1716948834);
            this.cbeTadiCacDot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTadiCacDot.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTadiCacDot.Size = new System.Drawing.Size(123, 20);
            this.cbeTadiCacDot.TabIndex = 114;
            // 
            // lblKihiNhomKho
            // 
            this.lblKihiNhomKho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKihiNhomKho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKihiNhomKho.Location = new System.Drawing.Point(7, 129);
            this.lblKihiNhomKho.Name = StringTable.GetString2(-1716614164);
            this.lblKihiNhomKho.Size = new System.Drawing.Size(70, 13);
            this.lblKihiNhomKho.TabIndex = 111;
            this.lblKihiNhomKho.Text = StringTable.GetString2(-1716758523);
            // 
            // cbeKihiNhomKho
            // 
            this.cbeKihiNhomKho.Location = new System.Drawing.Point(80, 126);
            this.cbeKihiNhomKho.Name = StringTable.GetString2(-1716893231);
            this.cbeKihiNhomKho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeKihiNhomKho.Size = new System.Drawing.Size(123, 20);
            this.cbeKihiNhomKho.TabIndex = 112;
            // 
            // lblTadiDonVi
            // 
            this.lblTadiDonVi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTadiDonVi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTadiDonVi.Location = new System.Drawing.Point(234, 77);
            this.lblTadiDonVi.Name = StringTable.GetString2(-1716773465);
            this.lblTadiDonVi.Size = new System.Drawing.Size(34, 13);
            this.lblTadiDonVi.TabIndex = 85;
            this.lblTadiDonVi.Text = StringTable.GetString2(-1716754595);
            // 
            // btnTadiDonVi
            // 
            this.btnTadiDonVi.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
            this.btnTadiDonVi.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTadiDonVi.Location = new System.Drawing.Point(397, 73);
            this.btnTadiDonVi.Name = StringTable.GetString2(-1716893392);
            this.btnTadiDonVi.Size = new System.Drawing.Size(26, 23);
            this.btnTadiDonVi.TabIndex = 84;
            this.btnTadiDonVi.Click += new System.EventHandler(this.OnBrowseToUnitClick);
            // 
            // cbeTadiDonVi
            // 
            this.cbeTadiDonVi.Location = new System.Drawing.Point(271, 74);
            this.cbeTadiDonVi.Name = StringTable.GetString2(-1716893407);
            this.cbeTadiDonVi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTadiDonVi.Properties.NullText = "";
            this.cbeTadiDonVi.Size = new System.Drawing.Size(123, 20);
            this.cbeTadiDonVi.TabIndex = 83;
            // 
            // btnTadiNpp
            // 
            this.btnTadiNpp.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893420))));
            this.btnTadiNpp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTadiNpp.Location = new System.Drawing.Point(206, 73);
            this.btnTadiNpp.Name = StringTable.GetString2(-1716893425);
            this.btnTadiNpp.Size = new System.Drawing.Size(26, 23);
            this.btnTadiNpp.TabIndex = 82;
            this.btnTadiNpp.Click += new System.EventHandler(this.OnBrowseFromUnitClick);
            // 
            // cbeTadiNpp
            // 
            this.cbeTadiNpp.Location = new System.Drawing.Point(80, 74);
            this.cbeTadiNpp.Name = StringTable.GetString2(-1716893456);
            this.cbeTadiNpp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTadiNpp.Properties.NullText = "";
            this.cbeTadiNpp.Size = new System.Drawing.Size(123, 20);
            this.cbeTadiNpp.TabIndex = 81;
            this.cbeTadiNpp.EditValueChanged += new System.EventHandler(this.OnFromUnitChanged);
            // 
            // btnTadiSoHD
            // 
            this.btnTadiSoHD.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893469))));
            this.btnTadiSoHD.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTadiSoHD.Location = new System.Drawing.Point(397, 48);
            this.btnTadiSoHD.Name = StringTable.GetString2(-1716893475);
            this.btnTadiSoHD.Size = new System.Drawing.Size(26, 23);
            this.btnTadiSoHD.TabIndex = 80;
            this.btnTadiSoHD.Click += new System.EventHandler(this.OnBrowseToCodeClick);
            // 
            // lblTadiSoHD
            // 
            this.lblTadiSoHD.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTadiSoHD.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTadiSoHD.Location = new System.Drawing.Point(234, 52);
            this.lblTadiSoHD.Name = StringTable.GetString2(-1716773520);
            this.lblTadiSoHD.Size = new System.Drawing.Size(34, 13);
            this.lblTadiSoHD.TabIndex = 79;
            this.lblTadiSoHD.Text = StringTable.GetString2(-1716754595);
            // 
            // btnTadiMaDV
            // 
            this.btnTadiMaDV.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491))));
            this.btnTadiMaDV.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTadiMaDV.Location = new System.Drawing.Point(206, 48);
            this.btnTadiMaDV.Name = StringTable.GetString2(-1716893529);
            this.btnTadiMaDV.Size = new System.Drawing.Size(26, 23);
            this.btnTadiMaDV.TabIndex = 77;
            this.btnTadiMaDV.Click += new System.EventHandler(this.OnBrowseFromCodeClick);
            // 
            // cteTadiMaDV
            // 
            this.cteTadiMaDV.Location = new System.Drawing.Point(80, 49);
            this.cteTadiMaDV.Name = StringTable.GetString2(-1716893545);
            this.cteTadiMaDV.Size = new System.Drawing.Size(123, 20);
            this.cteTadiMaDV.TabIndex = 76;
            this.cteTadiMaDV.EditValueChanged += new System.EventHandler(this.OnFromCodeChanged);
            // 
            // lblTadiMaDV
            // 
            this.lblTadiMaDV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTadiMaDV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTadiMaDV.Location = new System.Drawing.Point(7, 52);
            this.lblTadiMaDV.Name = StringTable.GetString2(-1716773791);
            this.lblTadiMaDV.Size = new System.Drawing.Size(70, 13);
            this.lblTadiMaDV.TabIndex = 75;
            this.lblTadiMaDV.Text = StringTable.GetString2(-1716758451);
            // 
            // lblTadiNpp
            // 
            this.lblTadiNpp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTadiNpp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTadiNpp.Location = new System.Drawing.Point(7, 78);
            this.lblTadiNpp.Name = StringTable.GetString2(-1716764885);
            this.lblTadiNpp.Size = new System.Drawing.Size(70, 13);
            this.lblTadiNpp.TabIndex = 74;
            this.lblTadiNpp.Text = StringTable.GetString2(-1716759469);
            // 
            // dtpTadiNgDen
            // 
            this.dtpTadiNgDen.EditValue = null;
            this.dtpTadiNgDen.Location = new System.Drawing.Point(271, 24);
            this.dtpTadiNgDen.Name = StringTable.GetString2(-1716754649);
            this.dtpTadiNgDen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTadiNgDen.Properties.ValidateOnEnterKey = true;
            this.dtpTadiNgDen.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpTadiNgDen.Size = new System.Drawing.Size(123, 20);
            this.dtpTadiNgDen.TabIndex = 71;
            // 
            // dtpTadiNgTu
            // 
            this.dtpTadiNgTu.EditValue = null;
            this.dtpTadiNgTu.Location = new System.Drawing.Point(80, 24);
            this.dtpTadiNgTu.Name = StringTable.GetString2(-1716754667);
            this.dtpTadiNgTu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTadiNgTu.Properties.ValidateOnEnterKey = true;
            this.dtpTadiNgTu.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpTadiNgTu.Size = new System.Drawing.Size(123, 20);
            this.dtpTadiNgTu.TabIndex = 70;
            // 
            // lblTadiNgTu
            // 
            this.lblTadiNgTu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTadiNgTu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTadiNgTu.Location = new System.Drawing.Point(7, 27);
            this.lblTadiNgTu.Name = StringTable.GetString2(-1716773755);
            this.lblTadiNgTu.Size = new System.Drawing.Size(70, 13);
            this.lblTadiNgTu.TabIndex = 72;
            this.lblTadiNgTu.Text = StringTable.GetString2(-1716754566);
            // 
            // lblTadiNgDen
            // 
            this.lblTadiNgDen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTadiNgDen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTadiNgDen.Location = new System.Drawing.Point(234, 27);
            this.lblTadiNgDen.Name = StringTable.GetString2(-1716773710);
            this.lblTadiNgDen.Size = new System.Drawing.Size(34, 13);
            this.lblTadiNgDen.TabIndex = 73;
            this.lblTadiNgDen.Text = StringTable.GetString2(-1716754595);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
            this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716817551))));
            this.btnExport.Location = new System.Drawing.Point(470, 20);
            this.btnExport.Name = StringTable.GetString2(-1716817558);
            this.btnExport.Size = new System.Drawing.Size(135, 24);
            this.btnExport.TabIndex = 75;
            this.btnExport.Text = StringTable.GetString2(-1716764837);
            this.btnExport.Click += new System.EventHandler(this.OnExportClick);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
            this.btnClose.Location = new System.Drawing.Point(470, 201);
            this.btnClose.Name = StringTable.GetString2(-1716754758);
            this.btnClose.Size = new System.Drawing.Size(135, 24);
            this.btnClose.TabIndex = 76;
            this.btnClose.Text = StringTable.GetString2(-1716754773);
            this.btnClose.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // btnGuide
            // 
            this.btnGuide.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuide.Appearance.Options.UseFont = true;
            this.btnGuide.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716817575))));
            this.btnGuide.Location = new System.Drawing.Point(470, 50);
            this.btnGuide.Name = StringTable.GetString2(-1716817611);
            this.btnGuide.Size = new System.Drawing.Size(135, 25);
            this.btnGuide.TabIndex = 77;
            this.btnGuide.Text = StringTable.GetString2(-1716817625);
            this.btnGuide.Visible = false;
            this.btnGuide.Click += new System.EventHandler(this.OnGuideClick);
            // 
            // ReportExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 249);
            this.Controls.Add(this.btnGuide);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpFilter);
            this.Name = StringTable.GetString2(-1716817647);
            this.Text = StringTable.GetString2(-1716818889);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.cteTadiSoHD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTadiNhom.Properties)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeTadiKhachHang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbTadiCkttnv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTadiCacDot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeKihiNhomKho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTadiDonVi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTadiNpp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cteTadiMaDV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTadiNgDen.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTadiNgDen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTadiNgTu.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTadiNgTu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }
}
