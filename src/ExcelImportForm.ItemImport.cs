/*
 * Imports item records from one worksheet, one spreadsheet row per item, through the form's
 * database helper. Each row's fixed column layout is read into locals and its method, tax and kind
 * values are normalised. The row then becomes a master item record, up to four unit detail
 * records, up to four price records and, when an opening quantity is present, a ledger entry.
 * Progress and outcome reach the form through SetProgress, the shared errorLog text, the isBusy
 * flag and UiCallback delegates sent with Invoke. The run ends early when workerThread is
 * replaced.
 */
using System;
using System.Windows.Forms;
using NPOI.SS.UserModel;

public sealed partial class ExcelImportForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Every form callback here runs only when InvokeRequired is true. If this method is called on
    /// the thread that owns the form, the failure and completion callbacks are therefore skipped
    /// and only errorLog and isBusy change. The sheet is looked up by the trimmed text of
    /// sheetCombo.
    /// </summary>
    private void ImportRows()
    {
        // The run stops before its next row once workerThread no longer names the thread it began as.
        System.Threading.Thread runThread = this.workerThread;
        // One cell variable is reused for every column of every row. Each read first checks for
        // null, so a column that was never written keeps the default set for that row below.
        ICell cell;
        int row;
        double failedCount = 0.0;
        double totalRows = this.rowTotal;
        double processed = 0.0;
        double percent = 0.0;
        string sheetName = this.sheetCombo.Text.Trim();
        ISheet sheet = this.scanner.GetSheet(sheetName);
        // LastRowNum is the zero-based index of the last row, so one is added to get a count the
        // loop can compare against. For example, a sheet whose last row index is 9 gives 10, and
        // the loop stops after row 9.
        totalRows = sheet.LastRowNum + 1;
        // Cell B1 decides, for every row, whether the layout is recognised, and it is also written
        // into the item and price records. Row 0 and its second cell must exist, and the cell must
        // hold text, because StringCellValue is read directly.
        string formatFlag = sheet.GetRow(0).GetCell(1).StringCellValue;
        // Row 0 always holds the format flag and is never imported. With headerCheck ticked, data
        // starts at row index 1; unticked, it starts at row index 2.
        int firstRow = 1;
        if (!this.headerCheck.Checked)
        {
            firstRow = 2;
        }
        for (row = firstRow; row < totalRows; row++)
        {
            // The check is a reference comparison against the thread captured at the start. It is
            // made before each row, so a row already being written is finished before the run
            // stops. Stopping this way skips the summary, the audit entry and the completion
            // callback.
            if (this.workerThread != runThread) return;
            // processed is incremented before any skip or check. The percentage and the final
            // empty-run test therefore count every row the loop enters, including rows that GetRow
            // reports as missing.
            processed++;
            // In Trial mode, a value above LicenseInfo.TrialDays from ledgerHelper shows a warning
            // and leaves the loop with break rather than return. The run then still writes the
            // summary message and the audit entry and raises the completion callback.
            if ((LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Trial) && (this.ledgerHelper.ReadFirstDouble() > LicenseInfo.TrialDays))
            {
                MessageBox.Show(StringTable.GetString2(-1716577785), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                break;
            }
            try
            {
                // Example: 5 rows entered out of 20 gives 25.0. The catch only sets a fallback of
                // 1 percent if the arithmetic throws.
                percent = (processed / totalRows) * 100.0;
            }
            catch (Exception)
            {
                percent = 1.0;
            }
            // Convert.ToInt32 on a double rounds to the nearest integer, with ties going to the
            // even value. For example, 12.5 reports 12 and 13.5 reports 14.
            this.SetProgress(Convert.ToInt32(percent));
            // Every field is reset at the top of each row, so a blank or missing cell never
            // inherits the previous row's value. costMethod and priceMethod start from the same
            // string-table entry that later serves as their fallback. stockFlag starts from the
            // entry that later marks the item as stocked.
            string code = string.Empty;
            string noteOne = string.Empty;
            string noteTwo = string.Empty;
            string noteThree = string.Empty;
            string noteFour = string.Empty;
            string description = string.Empty;
            string shortName = string.Empty;
            string unitOne = string.Empty;
            string unitTwo = string.Empty;
            string unitThree = string.Empty;
            string unitFour = string.Empty;
            string title = string.Empty;
            decimal factorTwo = 0M;
            decimal factorThree = 0M;
            decimal factorFour = 0M;
            decimal costOne = 0M;
            decimal costTwo = 0M;
            decimal costThree = 0M;
            decimal costFour = 0M;
            decimal priceOne = 0M;
            decimal priceTwo = 0M;
            decimal priceThree = 0M;
            decimal priceFour = 0M;
            decimal openingQuantity = 0M;
            decimal extraAmount = 0M;
            string stockFlag = StringTable.GetString2(-1716777903);
            string costMethod = StringTable.GetString2(-1716767579);
            string groupCode = string.Empty;
            string categoryName = string.Empty;
            string barcode = string.Empty;
            string branch = string.Empty;
            string priceMethod = StringTable.GetString2(-1716767579);
            decimal lowOne = 0M;
            decimal lowTwo = 0M;
            decimal lowThree = 0M;
            decimal lowFour = 0M;
            decimal highOne = 0M;
            decimal highTwo = 0M;
            decimal highThree = 0M;
            decimal highFour = 0M;
            bool succeeded = false;
            string taxMode = string.Empty;
            decimal taxRate = 0M;
            string taxType = string.Empty;
            string kind = string.Empty;
            string shortCode = string.Empty;
            try
            {
                // formatFlag never changes during the run. When it does not match the one accepted
                // layout, the first row entered takes the else branch and ends the whole import.
                if (formatFlag.Equals(StringTable.GetString2(-1716767611)))
                {
                    // GetRow returns null for a row that was never written, and such a row is
                    // skipped.
                    if (sheet.GetRow(row) == null)
                    {
                        continue;
                    }
                    cell = sheet.GetRow(row).GetCell(0);
                    if (cell != null)
                    {
                        // A numeric item code is taken as its text.
                        code = WorkbookReader.CellText(cell);
                    }
                    cell = sheet.GetRow(row).GetCell(1);
                    if (cell != null)
                    {
                        // The text columns read StringCellValue directly. If one of them holds a
                        // number, NPOI throws, and the catch at the end of this block logs the
                        // code and ends the import.
                        description = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(2);
                    if (cell != null)
                    {
                        shortName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(3);
                    if (cell != null)
                    {
                        title = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(4);
                    if (cell != null)
                    {
                        unitOne = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(5);
                    if (cell != null)
                    {
                        unitTwo = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(6);
                    if (cell != null)
                    {
                        unitThree = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(7);
                    if (cell != null)
                    {
                        unitFour = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(8);
                    if (cell != null)
                    {
                        // The note columns go through WorkbookReader.CellText, like the item code,
                        // so they accept numeric cells as well as text.
                        noteOne = WorkbookReader.CellText(cell);
                    }
                    cell = sheet.GetRow(row).GetCell(9);
                    if (cell != null)
                    {
                        noteTwo = WorkbookReader.CellText(cell);
                    }
                    cell = sheet.GetRow(row).GetCell(10);
                    if (cell != null)
                    {
                        noteThree = WorkbookReader.CellText(cell);
                    }
                    cell = sheet.GetRow(row).GetCell(11);
                    if (cell != null)
                    {
                        noteFour = WorkbookReader.CellText(cell);
                    }
                    cell = sheet.GetRow(row).GetCell(12);
                    if (cell != null)
                    {
                        Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(13);
                    if (cell != null)
                    {
                        // The numeric columns read NumericCellValue directly, so text in them
                        // makes NPOI throw. Convert.ToDecimal also throws for values outside the
                        // decimal range. Both cases reach the catch below, which stops the run.
                        factorTwo = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(14);
                    if (cell != null)
                    {
                        factorThree = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(15);
                    if (cell != null)
                    {
                        factorFour = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(16);
                    if (cell != null)
                    {
                        costOne = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(17);
                    if (cell != null)
                    {
                        costTwo = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(18);
                    if (cell != null)
                    {
                        costThree = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(19);
                    if (cell != null)
                    {
                        costFour = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(20);
                    if (cell != null)
                    {
                        priceOne = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(21);
                    if (cell != null)
                    {
                        priceTwo = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(22);
                    if (cell != null)
                    {
                        priceThree = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(23);
                    if (cell != null)
                    {
                        priceFour = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(24);
                    if (cell != null)
                    {
                        lowOne = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(25);
                    if (cell != null)
                    {
                        lowTwo = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(26);
                    if (cell != null)
                    {
                        lowThree = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(27);
                    if (cell != null)
                    {
                        lowFour = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(28);
                    if (cell != null)
                    {
                        highOne = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(29);
                    if (cell != null)
                    {
                        highTwo = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(30);
                    if (cell != null)
                    {
                        highThree = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(31);
                    if (cell != null)
                    {
                        highFour = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(32);
                    if (cell != null)
                    {
                        openingQuantity = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(33);
                    if (cell != null)
                    {
                        extraAmount = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(34);
                    if (cell != null)
                    {
                        // The stock flag accepts either form. A number is turned into text with
                        // Convert.ToString, so 1.0 becomes "1". Any other cell type, such as a
                        // formula or a boolean, falls back to the default entry.
                        if (cell.CellType == CellType.Numeric)
                        {
                            stockFlag = Convert.ToString(cell.NumericCellValue);
                        }
                        else if (cell.CellType == CellType.String)
                        {
                            stockFlag = cell.StringCellValue;
                        }
                        else
                        {
                            stockFlag = StringTable.GetString2(-1716777903);
                        }
                    }
                    cell = sheet.GetRow(row).GetCell(35);
                    if (cell != null)
                    {
                        costMethod = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(36);
                    if (cell != null)
                    {
                        groupCode = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(37);
                    if (cell != null)
                    {
                        branch = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(38);
                    if (cell != null)
                    {
                        categoryName = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(39);
                    if (cell != null)
                    {
                        priceMethod = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(40);
                    if (cell != null)
                    {
                        taxMode = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(41);
                    if (cell != null)
                    {
                        barcode = cell.StringCellValue;
                    }
                    cell = sheet.GetRow(row).GetCell(42);
                    if (cell != null)
                    {
                        taxType = Convert.ToString(cell.StringCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(43);
                    if (cell != null)
                    {
                        taxRate = Convert.ToDecimal(cell.NumericCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(44);
                    if (cell != null)
                    {
                        kind = Convert.ToString(cell.StringCellValue);
                    }
                    cell = sheet.GetRow(row).GetCell(45);
                    if (cell != null)
                    {
                        shortCode = Convert.ToString(cell.StringCellValue);
                    }
                    // Only the first unit name is trimmed, and it is mandatory. If it is blank,
                    // the item code is logged and the whole import returns, so later rows are not
                    // read and the summary and audit steps are skipped.
                    unitOne = unitOne.Trim();
                    if (string.IsNullOrEmpty(unitOne))
                    {
                        this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716993091);
                        if (base.InvokeRequired)
                        {
                            base.Invoke(new UiCallback(this.OnStageFiveFailed));
                        }
                        return;
                    }
                    // priceMethod and costMethod each keep only one of two accepted string-table
                    // entries after trimming. Anything else, including a blank cell, becomes the
                    // first entry.
                    priceMethod = priceMethod.Trim();
                    if (!priceMethod.Equals(StringTable.GetString2(-1716767579)) && !priceMethod.Equals(StringTable.GetString2(-1716767659)))
                    {
                        priceMethod = StringTable.GetString2(-1716767579);
                    }
                    costMethod = costMethod.Trim();
                    if (!costMethod.Equals(StringTable.GetString2(-1716767579)) && !costMethod.Equals(StringTable.GetString2(-1716767659)))
                    {
                        costMethod = StringTable.GetString2(-1716767579);
                    }
                    taxMode = taxMode.Trim();
                    // The tax mode mapping depends on the configuration mode. In Standard mode,
                    // two recognised entries are mapped to fixed values and anything else gets the
                    // first fallback. Simple mode forces one fixed entry regardless of the cell.
                    // Any other mode keeps the trimmed text as read.
                    if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                    {
                        if (taxMode.Equals(StringTable.GetString2(-1716686405)))
                        {
                            taxMode = StringTable.GetString2(-1716777903);
                        }
                        else if (taxMode.Equals(StringTable.GetString2(-1716978231)))
                        {
                            taxMode = StringTable.GetString2(-1716766739);
                        }
                        else
                        {
                            taxMode = StringTable.GetString2(-1716777903);
                        }
                    }
                    else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Simple)
                    {
                        taxMode = StringTable.GetString2(-1716766763);
                    }
                }
                else
                {
                    // The message is appended without the item code, and the run returns without
                    // reaching the summary or the audit entry.
                    this.errorLog += StringTable.GetString2(-1716993166);
                    if (base.InvokeRequired)
                    {
                        base.Invoke(new UiCallback(this.OnStageSixFailed));
                    }
                    return;
                }
                // A blank branch takes the active scope from Settings2. A non-blank branch is
                // replaced by whatever RegisterFileName returns for it.
                if (branch.Trim().Equals(string.Empty))
                {
                    branch = Settings2.ActiveScope;
                }
                else
                {
                    branch = this.RegisterFileName(branch);
                }
                // A recognised tax type overrides the rate read from column AR with 0, 11 or 12.
                // An unrecognised type is blanked, the sheet's rate is kept, and the tax type
                // parameter is later omitted from the item record.
                taxType = taxType.Trim();
                if (taxType.Equals(StringTable.GetString2(-1716772351)))
                {
                    taxRate = 0M;
                }
                else if (taxType.Equals(StringTable.GetString2(-1716978242)))
                {
                    taxRate = 11M;
                }
                else if (taxType.Equals(StringTable.GetString2(-1716689121)) || taxType.Equals(StringTable.GetString2(-1716978267)))
                {
                    taxRate = 12M;
                }
                else
                {
                    taxType = string.Empty;
                }
                // Only two kind entries are kept. Anything else is blanked so the kind parameter
                // is left out of the item record.
                if (kind != StringTable.GetString2(-1716767286) && kind != StringTable.GetString2(-1716767247))
                {
                    kind = string.Empty;
                }
                // Short codes longer than ten characters are cut to their first ten. For example,
                // a 12-character value loses its last two characters.
                if (shortCode.Length > 10)
                {
                    shortCode = shortCode.Substring(0, 10);
                }
            }
            catch (Exception exception)
            {
                // This catch covers every cell read and conversion for the row. It logs the item
                // code read so far with the exception message, and the whole import returns
                // through OnStageSevenFailed.
                this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + exception.Message + StringTable.GetString2(-1716765719);
                if (base.InvokeRequired)
                {
                    base.Invoke(new UiCallback(this.OnStageSevenFailed));
                }
                return;
            }
            // The comparisons are exact and untrimmed. The default entry marks the item as
            // stocked. Any of three other entries marks it unstocked and forces the cost method
            // back to its default entry. Any other value leaves isStocked false and costMethod as
            // normalised above.
            bool isStocked = false;
            if (stockFlag == StringTable.GetString2(-1716777903))
            {
                isStocked = true;
            }
            else if ((stockFlag == StringTable.GetString2(-1716766739)) || (stockFlag == StringTable.GetString2(-1716766763)) || (stockFlag == StringTable.GetString2(-1716766755)))
            {
                isStocked = false;
                costMethod = StringTable.GetString2(-1716767579);
            }
            // Only this layout reaches this point, because every other value of formatFlag has
            // already returned above.
            if (formatFlag.Equals(StringTable.GetString2(-1716767611)))
            {
                // A row with a blank code writes nothing and logs nothing. The loop simply moves
                // on to the next row.
                if (!code.Equals(string.Empty))
                {
                    // Each record is written through the same sequence on the shared database
                    // helper: Prepare with a statement entry, a run of AddParameter calls, then
                    // Execute. Short name, title, category, tax type, kind and short code are
                    // added only when non-blank, so those statements can receive fewer parameters.
                    this.database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716726847));
                    this.database.AddParameter(StringTable.GetString2(-1716729135), code);
                    this.database.AddParameter(StringTable.GetString2(-1716729181), description);
                    if (!shortName.Trim().Equals(string.Empty))
                    {
                        this.database.AddParameter(StringTable.GetString2(-1716764765), this.ShortenName(shortName));
                    }
                    if (!title.Trim().Equals(string.Empty))
                    {
                        this.database.AddParameter(StringTable.GetString2(-1716729209), this.ShortenTitle(title));
                    }
                    this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitOne));
                    this.database.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                    this.database.AddParameter(StringTable.GetString2(-1716755260), stockFlag);
                    this.database.AddParameter(StringTable.GetString2(-1716596438), costMethod);
                    this.database.AddParameter(StringTable.GetString2(-1716996279), priceMethod);
                    this.database.AddParameter(StringTable.GetString2(-1716604609), extraAmount);
                    this.database.AddParameter(StringTable.GetString2(-1716584458), formatFlag);
                    this.database.AddParameter(StringTable.GetString2(-1716729205), groupCode);
                    this.database.AddParameter(StringTable.GetString2(-1716778506), barcode);
                    if (!categoryName.Trim().Equals(string.Empty))
                    {
                        // The category parameter is the value WriteLog returns for the category
                        // name, not the raw cell text.
                        this.database.AddParameter(StringTable.GetString2(-1716707013), this.WriteLog(categoryName));
                    }
                    this.database.AddParameter(StringTable.GetString2(-1716726311), costOne);
                    this.database.AddParameter(StringTable.GetString2(-1716575992), priceOne);
                    // The markup stored with the master record is computed by ledgerHelper from
                    // the first unit's cost and price.
                    this.database.AddParameter(StringTable.GetString2(-1716979844), this.ledgerHelper.ComputeMarkup(costOne, priceOne));
                    this.database.AddParameter(StringTable.GetString2(-1716579868), StringTable.GetString2(-1716767659));
                    this.database.AddParameter(StringTable.GetString2(-1716606093), branch);
                    // Company, branch, warehouse, cost centre, batch and the three analysis values
                    // come from form fields rather than the sheet. Every row of a run therefore
                    // shares them.
                    this.database.AddParameter(StringTable.GetString2(-1716979863), this.companyCode);
                    this.database.AddParameter(StringTable.GetString2(-1716979877), this.branchCode);
                    this.database.AddParameter(StringTable.GetString2(-1716741342), this.defaultWarehouse);
                    this.database.AddParameter(StringTable.GetString2(-1716979914), this.costCentreCode);
                    this.database.AddParameter(StringTable.GetString2(-1716979929), this.defaultBatch);
                    this.database.AddParameter(StringTable.GetString2(-1716606292), this.analysisOne);
                    this.database.AddParameter(StringTable.GetString2(-1716606352), this.analysisTwo);
                    this.database.AddParameter(StringTable.GetString2(-1716606331), this.analysisThree);
                    this.database.AddParameter(StringTable.GetString2(-1716554703), false);
                    this.database.AddParameter(StringTable.GetString2(-1716584480), taxMode);
                    this.database.AddParameter(StringTable.GetString2(-1716606408), taxRate);
                    // The two timestamps come from separate DateTime.Now calls, so they can differ
                    // slightly.
                    this.database.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
                    this.database.AddParameter(StringTable.GetString2(-1716604657), DateTime.Now);
                    if (!string.IsNullOrEmpty(taxType))
                    {
                        this.database.AddParameter(StringTable.GetString2(-1716606390), taxType);
                    }
                    if (!string.IsNullOrEmpty(kind))
                    {
                        this.database.AddParameter(StringTable.GetString2(-1716606464), kind);
                    }
                    if (!string.IsNullOrEmpty(shortCode))
                    {
                        this.database.AddParameter(StringTable.GetString2(-1716606442), shortCode);
                    }
                    // Only DataException is caught. When it is caught, the failure is logged and
                    // counted, succeeded stays false, and the row gets no unit, price or ledger
                    // records. Any other exception type leaves ImportRows.
                    try
                    {
                        this.database.Execute();
                        succeeded = true;
                    }
                    catch (DataException exception)
                    {
                        this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + exception.Message + StringTable.GetString2(-1716765719);
                        failedCount++;
                        succeeded = false;
                    }
                    if (succeeded)
                    {
                        // Unit one is always attempted here, because a blank first unit has
                        // already ended the run. Units two to four are written only for stocked
                        // items that have a name. succeeded is overwritten by each attempt, so its
                        // value after the loop reflects only the last insert tried. For example,
                        // if unit two fails and unit three succeeds, prices and the opening entry
                        // still follow.
                        int unitCount = 4;
                        for (int step = 1; step <= unitCount; step++)
                        {
                            string detailKey = string.Empty;
                            switch (step)
                            {
                                case 1:
                                    if (!unitOne.Equals(string.Empty))
                                    {
                                        // The detail key joins the active scope, the item code,
                                        // the current tick count and the step number. The step
                                        // suffix keeps the keys distinct when several units are
                                        // written within the same tick.
                                        detailKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + code + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + step.ToString();
                                        this.database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711200));
                                        this.database.AddParameter(StringTable.GetString2(-1716732746), detailKey);
                                        this.database.AddParameter(StringTable.GetString2(-1716729135), code);
                                        this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitOne));
                                        // The first unit is written with a fixed factor of 1, and
                                        // its cost only when the item is stocked. Its flag entry
                                        // differs from the one used for units two to four.
                                        this.database.AddParameter(StringTable.GetString2(-1716604477), 1);
                                        if (isStocked)
                                        {
                                            this.database.AddParameter(StringTable.GetString2(-1716726311), costOne);
                                        }
                                        this.database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767675));
                                        this.database.AddParameter(StringTable.GetString2(-1716612584), lowOne);
                                        this.database.AddParameter(StringTable.GetString2(-1716612595), highOne);
                                        if (!noteOne.Trim().Equals(string.Empty))
                                        {
                                            this.database.AddParameter(StringTable.GetString2(-1716729163), noteOne);
                                        }
                                        this.database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try
                                        {
                                            this.database.Execute();
                                            succeeded = true;
                                        }
                                        catch (DataException exception)
                                        {
                                            // A failed detail insert is first passed to
                                            // ReportProgress with the item code, then logged and
                                            // counted like the master insert.
                                            this.ReportProgress(code);
                                            this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + exception.Message + StringTable.GetString2(-1716765719);
                                            failedCount++;
                                            succeeded = false;
                                        }
                                    }
                                    break;

                                case 2:
                                    if (isStocked && !unitTwo.Equals(string.Empty))
                                    {
                                        detailKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + code + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + step.ToString();
                                        this.database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711200));
                                        this.database.AddParameter(StringTable.GetString2(-1716732746), detailKey);
                                        this.database.AddParameter(StringTable.GetString2(-1716729135), code);
                                        this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitTwo));
                                        this.database.AddParameter(StringTable.GetString2(-1716604477), factorTwo);
                                        this.database.AddParameter(StringTable.GetString2(-1716726311), costTwo);
                                        this.database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767723));
                                        this.database.AddParameter(StringTable.GetString2(-1716612584), lowTwo);
                                        this.database.AddParameter(StringTable.GetString2(-1716612595), highTwo);
                                        this.database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        if (!noteTwo.Trim().Equals(string.Empty))
                                        {
                                            this.database.AddParameter(StringTable.GetString2(-1716729163), noteTwo);
                                        }
                                        try
                                        {
                                            this.database.Execute();
                                            succeeded = true;
                                        }
                                        catch (DataException exception)
                                        {
                                            this.ReportProgress(code);
                                            this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + exception.Message + StringTable.GetString2(-1716765719);
                                            failedCount++;
                                            succeeded = false;
                                        }
                                    }
                                    break;

                                case 3:
                                    if (isStocked && !unitThree.Equals(string.Empty))
                                    {
                                        detailKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + code + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + step.ToString();
                                        this.database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711200));
                                        this.database.AddParameter(StringTable.GetString2(-1716732746), detailKey);
                                        this.database.AddParameter(StringTable.GetString2(-1716729135), code);
                                        this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitThree));
                                        this.database.AddParameter(StringTable.GetString2(-1716604477), factorThree);
                                        this.database.AddParameter(StringTable.GetString2(-1716726311), costThree);
                                        this.database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767723));
                                        this.database.AddParameter(StringTable.GetString2(-1716612584), lowThree);
                                        this.database.AddParameter(StringTable.GetString2(-1716612595), highThree);
                                        this.database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        if (!noteThree.Trim().Equals(string.Empty))
                                        {
                                            this.database.AddParameter(StringTable.GetString2(-1716729163), noteThree);
                                        }
                                        try
                                        {
                                            this.database.Execute();
                                            succeeded = true;
                                        }
                                        catch (DataException exception)
                                        {
                                            this.ReportProgress(code);
                                            this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + exception.Message + StringTable.GetString2(-1716765719);
                                            failedCount++;
                                            succeeded = false;
                                        }
                                    }
                                    break;

                                case 4:
                                    if (isStocked && !unitFour.Equals(string.Empty))
                                    {
                                        detailKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + code + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + step.ToString();
                                        this.database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711200));
                                        this.database.AddParameter(StringTable.GetString2(-1716732746), detailKey);
                                        this.database.AddParameter(StringTable.GetString2(-1716729135), code);
                                        this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitFour));
                                        this.database.AddParameter(StringTable.GetString2(-1716604477), factorFour);
                                        this.database.AddParameter(StringTable.GetString2(-1716726311), costFour);
                                        this.database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767723));
                                        this.database.AddParameter(StringTable.GetString2(-1716612584), lowFour);
                                        this.database.AddParameter(StringTable.GetString2(-1716612595), highFour);
                                        this.database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        if (!noteFour.Trim().Equals(string.Empty))
                                        {
                                            this.database.AddParameter(StringTable.GetString2(-1716729163), noteFour);
                                        }
                                        try
                                        {
                                            this.database.Execute();
                                            succeeded = true;
                                        }
                                        catch (DataException exception)
                                        {
                                            this.ReportProgress(code);
                                            this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + exception.Message + StringTable.GetString2(-1716765719);
                                            failedCount++;
                                            succeeded = false;
                                        }
                                    }
                                    break;
                            }
                        }
                        if (succeeded)
                        {
                            // Price records depend only on the unit name being non-blank, not on
                            // isStocked. An unstocked item can therefore get prices for units two
                            // to four without matching detail records. The price key holds no tick
                            // count, so it repeats for the same scope, code and unit name.
                            for (int step = 1; step <= unitCount; step++)
                            {
                                string priceKey = string.Empty;
                                switch (step)
                                {
                                    case 1:
                                        if (!unitOne.Equals(string.Empty))
                                        {
                                            // The raw unit name, not the shortened one, goes into
                                            // the key, while the unit parameter uses ShortenCode.
                                            priceKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + code + StringTable.GetString2(-1716604330) + unitOne;
                                            this.database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                            this.database.AddParameter(StringTable.GetString2(-1716732746), priceKey);
                                            this.database.AddParameter(StringTable.GetString2(-1716729135), code);
                                            this.database.AddParameter(StringTable.GetString2(-1716604273), formatFlag);
                                            this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitOne));
                                            this.database.AddParameter(StringTable.GetString2(-1716704870), priceOne);
                                            this.database.AddParameter(StringTable.GetString2(-1716591469), this.ledgerHelper.ComputeMarkup(costOne, priceOne));
                                            this.database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                            try
                                            {
                                                // A failed price insert is logged and counted but
                                                // leaves succeeded unchanged, so the opening entry
                                                // can still be posted.
                                                this.database.Execute();
                                            }
                                            catch (DataException exception)
                                            {
                                                this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + exception.Message + StringTable.GetString2(-1716765719);
                                                failedCount++;
                                            }
                                        }
                                        break;

                                    case 2:
                                        if (!unitTwo.Equals(string.Empty))
                                        {
                                            priceKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + code + StringTable.GetString2(-1716604330) + unitTwo;
                                            this.database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                            this.database.AddParameter(StringTable.GetString2(-1716732746), priceKey);
                                            this.database.AddParameter(StringTable.GetString2(-1716729135), code);
                                            this.database.AddParameter(StringTable.GetString2(-1716604273), formatFlag);
                                            this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitTwo));
                                            this.database.AddParameter(StringTable.GetString2(-1716704870), priceTwo);
                                            this.database.AddParameter(StringTable.GetString2(-1716591469), this.ledgerHelper.ComputeMarkup(costTwo, priceTwo));
                                            this.database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                            try
                                            {
                                                this.database.Execute();
                                            }
                                            catch (DataException exception)
                                            {
                                                this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + exception.Message + StringTable.GetString2(-1716765719);
                                                failedCount++;
                                            }
                                        }
                                        break;

                                    case 3:
                                        if (!unitThree.Equals(string.Empty))
                                        {
                                            priceKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + code + StringTable.GetString2(-1716604330) + unitThree;
                                            this.database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                            this.database.AddParameter(StringTable.GetString2(-1716732746), priceKey);
                                            this.database.AddParameter(StringTable.GetString2(-1716729135), code);
                                            this.database.AddParameter(StringTable.GetString2(-1716604273), formatFlag);
                                            this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitThree));
                                            this.database.AddParameter(StringTable.GetString2(-1716704870), priceThree);
                                            this.database.AddParameter(StringTable.GetString2(-1716591469), this.ledgerHelper.ComputeMarkup(costThree, priceThree));
                                            this.database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                            try
                                            {
                                                this.database.Execute();
                                            }
                                            catch (DataException exception)
                                            {
                                                this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + exception.Message + StringTable.GetString2(-1716765719);
                                                failedCount++;
                                            }
                                        }
                                        break;

                                    case 4:
                                        if (!unitFour.Equals(string.Empty))
                                        {
                                            priceKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + code + StringTable.GetString2(-1716604330) + unitFour;
                                            this.database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                            this.database.AddParameter(StringTable.GetString2(-1716732746), priceKey);
                                            this.database.AddParameter(StringTable.GetString2(-1716729135), code);
                                            this.database.AddParameter(StringTable.GetString2(-1716604273), formatFlag);
                                            this.database.AddParameter(StringTable.GetString2(-1716729196), this.ShortenCode(unitFour));
                                            this.database.AddParameter(StringTable.GetString2(-1716704870), priceFour);
                                            this.database.AddParameter(StringTable.GetString2(-1716591469), this.ledgerHelper.ComputeMarkup(costFour, priceFour));
                                            this.database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                            try
                                            {
                                                this.database.Execute();
                                            }
                                            catch (DataException exception)
                                            {
                                                this.errorLog = this.errorLog + StringTable.GetString2(-1716984715) + code + StringTable.GetString2(-1716983861) + exception.Message + StringTable.GetString2(-1716765719);
                                                failedCount++;
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    // The opening quantity is posted only when it is above zero and the last
                    // detail insert succeeded. It is dated by GetPeriodStart and uses the first
                    // unit, the first cost and the stock flag.
                    if (succeeded && (openingQuantity > 0M))
                    {
                        this.PostLedgerEntry(StringTable.GetString2(-1717036050), this.GetPeriodStart(), code, branch, openingQuantity, unitOne, costOne, stockFlag);
                    }
                }
                else
                {
                    this.errorLog = this.errorLog + StringTable.GetString2(-1716993956) + processed.ToString() + StringTable.GetString2(-1716993974);
                    failedCount++;
                }
            }
        }
        // An empty log means no row failed, and it is replaced by a success message. A different
        // message is used when no row was entered at all. For example, a sheet whose last row
        // index is 0 gives a total of 1, so the loop never runs.
        if (this.errorLog.Trim().Equals(string.Empty))
        {
            this.errorLog = StringTable.GetString2(-1716985329);
            if (processed <= 0.0)
            {
                this.errorLog = StringTable.GetString2(-1716982320);
            }
        }
        // The audit entry is written only by runs that reach here: normal completion or the trial
        // break. Early returns skip it.
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Import, string.Empty, StringTable.GetString2(-1716993222), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.ReportTag);
        // isBusy is cleared before the completion callback is sent, so the callback already sees
        // the form as idle.
        this.isBusy = false;
        if (base.InvokeRequired)
        {
            base.Invoke(new UiCallback(this.OnStageEightCompleted));
        }
    }
}
