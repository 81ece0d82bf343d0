/*
 * Reads one worksheet of item rows column by column and writes each row to the database as an item
 * record, then up to four unit lines and up to twenty-four tier lines, then an optional ledger
 * entry. ImportSpreadsheetRows runs off the UI thread. It reports progress through SetProgress,
 * gathers messages in the shared errorLog field, and returns control to the UI thread through
 * Invoke with a completion or failure callback. Each statement built here goes through the shared
 * database object in the same order: Prepare, then AddParameter calls, then Execute. A read error,
 * a blank first code or an unknown import type ends the whole run, while writes that fail with a
 * DataException are logged and the run moves on.
 */
using Npgsql;
using System;
using System.Data.SQLite;
using System.Windows.Forms;

using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

using MRG.Controls.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraEditors.Repository;

public sealed partial class ExcelImportForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Walks the rows of the sheet chosen in sheetCombo from firstRow to the last row and handles
    /// one row per pass. Only the normal end of the loop and the trial break reach the closing
    /// audit, clear isBusy and invoke the completion callback. Each early return skips all three:
    /// the failed-check returns invoke a failure callback instead, and the thread-change return
    /// invokes none.
    /// </summary>
    private void ImportSpreadsheetRows()
    {
        // The run stops before its next row once workerThread no longer names the thread it began as.
        System.Threading.Thread runThread = workerThread;
        ICell cell;
        ISheet sheet;
        // processed counts every row the loop reaches, null rows included, and drives both the
        // progress percentage and the row number in the missing-item-code message. failureCount
        // goes up by one for each failed write and for each row without an item code.
        double processed = 0, percent, failureCount = 0;

        // The sheet is looked up by the trimmed text of sheetCombo, which is read here on the
        // running thread.
        sheet = scanner.GetSheet(sheetCombo.Text.Trim());
        // LastRowNum is the zero-based index of the last row, so a sheet whose last row has index
        // 10 gives rowCount 11. It is kept as a double so that processed / rowCount divides
        // without integer truncation.
        double rowCount = sheet.LastRowNum + 1;

        // Row 0, column 1 must hold a text cell naming the import type. It is read once for the
        // whole sheet and outside any try, so a missing row, a missing cell or a numeric cell
        // there ends the method with an exception before any row is imported.
        string importType = sheet.GetRow(0).GetCell(1).StringCellValue;

        // With headerCheck ticked, data starts at row 1, right after the type row. Unticked, rows
        // 0 and 1 are both skipped and data starts at row 2.
        int firstRow = 1;
        if (headerCheck.Checked == false)
            firstRow = 2;

        // rowIndex stays below rowCount, so the last row read has index LastRowNum. With firstRow
        // 2 and LastRowNum 1 the loop runs zero times.
        for (int rowIndex = firstRow; rowIndex < rowCount; rowIndex++)
        {
            // Returning here skips the closing audit, the isBusy reset and every callback.
            if (workerThread != runThread) return;
            // processed rises before the null-row check, so blank rows still move the progress bar
            // and count toward the row number reported for rows without an item code.
            processed++;
            // NPOI's GetRow gives null for a row that was never created in the file. Such a row is
            // skipped with no log entry and no failure count.
            if (sheet.GetRow(rowIndex) == null) continue;

            // In trial mode the run stops once ledgerHelper.aoua() exceeds LicenseInfo.acfy. The
            // check runs before each row, and nothing in this method undoes rows already written.
            if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Trial && ledgerHelper.aoua() > LicenseInfo.acfy)
            {
                // The message box blocks this loop until it is closed.
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716577785), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                // Unlike the returns further down, break still reaches the closing audit, the
                // isBusy reset and the completion callback after the loop.
                break;
            }

            try
            {
                // Example: with rowCount 11 and firstRow 1, the first row gives 1 / 11 * 100 ≈
                // 9.09 and the tenth gives ≈ 90.9. Convert.ToInt32 rounds these to 9 and 91.
                percent = processed / rowCount * 100;
            }
            catch (Exception)
            {
                percent = 1;
            }
            // SetProgress gets a whole percentage worked out before the row is read, so a row that
            // then fails still shows its progress.
            SetProgress(Convert.ToInt32(percent));

            // Every value is declared and reset inside the loop, so when a cell is missing nothing
            // carries over from the previous row.
            string itemCode, itemName, nameText, titleText, code1, code2, code3, code4, note1, note2, note3, note4;

            itemCode = string.Empty; itemName = string.Empty; nameText = string.Empty; titleText = string.Empty;
            code1 = string.Empty; code2 = string.Empty; code3 = string.Empty; code4 = string.Empty;
            note1 = string.Empty; note2 = string.Empty; note3 = string.Empty; note4 = string.Empty;

            // Factors, prices, tiers and extra values use slot letters A to D or numbers 1 to 4
            // that match code1 to code4. Every value with the same letter or number is written
            // against the code of that slot.
            decimal factor2 = 0, factor3 = 0, factor4 = 0;
            decimal price1 = 0, price2 = 0, price3 = 0, price4 = 0;
            // Tier k of slot s is read from column 20 + (k - 1) * 4 + (s - 1), so tier1A comes
            // from column 20 and tier1D from column 23.
            decimal tier1A = 0, tier1B = 0, tier1C = 0, tier1D = 0;
            decimal tier2A = 0, tier2B = 0, tier2C = 0, tier2D = 0;
            decimal tier3A = 0, tier3B = 0, tier3C = 0, tier3D = 0;
            decimal tier4A = 0, tier4B = 0, tier4C = 0, tier4D = 0;
            decimal tier5A = 0, tier5B = 0, tier5C = 0, tier5D = 0;
            decimal tier6A = 0, tier6B = 0, tier6C = 0, tier6D = 0;
            decimal extraOneA = 0, extraOneB = 0, extraOneC = 0, extraOneD = 0;
            decimal extraTwoA = 0, extraTwoB = 0, extraTwoC = 0, extraTwoD = 0;
            // ledgerAmount decides whether a ledger entry is posted after the unit lines save. A
            // value of zero or less posts nothing.
            decimal ledgerAmount = 0, recordValue = 0, taxRate = 0;

            // itemKind starts as the same table string that later marks a row as goods, so a row
            // with no kind cell is imported as goods.
            string itemKind = StringTable.GetString2(-1716777903); string flagA = StringTable.GetString2(-1716767579);
            // flagA and flagB start at the first of the two values that the normalisation below
            // accepts. This is also the value that any unrecognised text falls back to.
            string extraText = string.Empty, logText = string.Empty, groupText = string.Empty, scope = string.Empty; string flagB = StringTable.GetString2(-1716767579);
            string modeText = string.Empty, taxCode = string.Empty, optionText = string.Empty, shortRef = string.Empty;
            // saved carries the result of the most recent Execute through the main insert and the
            // unit lines. It then decides whether the tier passes and the ledger entry run.
            bool isGoods = false; bool saved = false;

            try
            {
                // Only one import type is handled. Any other value in the type cell sends the
                // first row that is not null to the else branch, which logs, invokes
                // OnStageTenFailed and returns, so nothing from that sheet is imported.
                if (importType.Equals(StringTable.GetString2(-1716767715)))
                {
                    // GetCell returns null for a cell that was never written, which leaves the
                    // default. A numeric item code or barcode is taken as its text.
                    cell = sheet.GetRow(rowIndex).GetCell(0);
                    if (cell != null) itemCode = WorkbookReader.CellText(cell);

                    cell = sheet.GetRow(rowIndex).GetCell(1);
                    // StringCellValue is used for the name, the texts and the four codes, so these
                    // must be text or blank cells. A blank cell gives an empty string. NPOI throws
                    // on a numeric cell, which lands in the catch below and ends the run.
                    if (cell != null) itemName = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(2);
                    // nameText and titleText from columns 2 and 3 are optional. A blank value
                    // leaves its parameter off the item record.
                    if (cell != null) nameText = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(3);
                    if (cell != null) titleText = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(4);
                    // code1 to code4 name the four unit slots. Each non-empty code yields up to
                    // one unit line and six tier lines further down.
                    if (cell != null) code1 = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(5);
                    if (cell != null) code2 = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(6);
                    if (cell != null) code3 = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(7);
                    if (cell != null) code4 = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(8);
                    // The four notes go through WorkbookReader.CellText like the item code, so
                    // numbers in these columns are accepted. A note is written with its slot's
                    // unit line only when it is not blank after trimming.
                    if (cell != null) note1 = WorkbookReader.CellText(cell);

                    cell = sheet.GetRow(rowIndex).GetCell(9);
                    if (cell != null) note2 = WorkbookReader.CellText(cell);

                    cell = sheet.GetRow(rowIndex).GetCell(10);
                    if (cell != null) note3 = WorkbookReader.CellText(cell);

                    cell = sheet.GetRow(rowIndex).GetCell(11);
                    if (cell != null) note4 = WorkbookReader.CellText(cell);

                    cell = sheet.GetRow(rowIndex).GetCell(12);
                    if (cell != null) Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(13);
                    // From here through column 53, each value is read with NumericCellValue and
                    // converted to decimal. In NPOI a blank cell gives 0 and a text cell throws,
                    // which ends the run through the catch below. Convert.ToDecimal throws on
                    // values outside the decimal range.
                    if (cell != null) factor2 = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(14);
                    if (cell != null) factor3 = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(15);
                    if (cell != null) factor4 = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(16);
                    // Prices sit in columns 16 to 19, one per slot. price1 also goes on the item
                    // record itself, and each slot's price is paired with that slot's tier values
                    // in ComputeMarkup.
                    if (cell != null) price1 = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(17);
                    if (cell != null) price2 = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(18);
                    if (cell != null) price3 = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(19);
                    if (cell != null) price4 = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(20);
                    // Columns 20 to 23 hold tier 1 for slots A to D. The same four-column block
                    // repeats for tiers 2 to 6, up to column 43.
                    if (cell != null) tier1A = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(21);
                    if (cell != null) tier1B = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(22);
                    if (cell != null) tier1C = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(23);
                    if (cell != null) tier1D = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(24);
                    if (cell != null) tier2A = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(25);
                    if (cell != null) tier2B = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(26);
                    if (cell != null) tier2C = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(27);
                    if (cell != null) tier2D = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(28);
                    if (cell != null) tier3A = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(29);
                    if (cell != null) tier3B = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(30);
                    if (cell != null) tier3C = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(31);
                    if (cell != null) tier3D = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(32);
                    if (cell != null) tier4A = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(33);
                    if (cell != null) tier4B = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(34);
                    if (cell != null) tier4C = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(35);
                    if (cell != null) tier4D = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(36);
                    if (cell != null) tier5A = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(37);
                    if (cell != null) tier5B = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(38);
                    if (cell != null) tier5C = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(39);
                    if (cell != null) tier5D = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(40);
                    if (cell != null) tier6A = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(41);
                    if (cell != null) tier6B = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(42);
                    if (cell != null) tier6C = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(43);
                    if (cell != null) tier6D = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(44);
                    // Columns 44 to 51 hold two extra values per slot, in one A-to-D run each.
                    // They are written only on the unit lines.
                    if (cell != null) extraOneA = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(45);
                    if (cell != null) extraOneB = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(46);
                    if (cell != null) extraOneC = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(47);
                    if (cell != null) extraOneD = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(48);
                    if (cell != null) extraTwoA = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(49);
                    if (cell != null) extraTwoB = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(50);
                    if (cell != null) extraTwoC = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(51);
                    if (cell != null) extraTwoD = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(52);
                    // ledgerAmount from column 52 is used only for the optional ledger entry after
                    // the unit lines.
                    if (cell != null) ledgerAmount = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(53);
                    // recordValue from column 53 is stored only on the item record.
                    if (cell != null) recordValue = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(54);
                    if (cell != null)
                    {
                        // The kind may be a number or text. A numeric 2 becomes the string "2"
                        // through Convert.ToString, and any other cell type, such as a boolean or
                        // a formula, falls back to the default kind.
                        if (cell.CellType == CellType.Numeric) itemKind = Convert.ToString(cell.NumericCellValue);
                        else if (cell.CellType == CellType.String) itemKind = cell.StringCellValue;
                        else itemKind = StringTable.GetString2(-1716777903);
                    }

                    cell = sheet.GetRow(rowIndex).GetCell(55);
                    // flagA and flagB are read as they stand here and forced to one of two values
                    // after the read.
                    if (cell != null) flagA = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(56);
                    if (cell != null) extraText = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(57);
                    // An empty scope cell is replaced with Settings2.ActiveScope below. A filled
                    // one is passed through RegisterFileName.
                    if (cell != null) scope = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(58);
                    // logText goes through WriteLog before it is attached, and only when it is not
                    // blank.
                    if (cell != null) logText = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(59);
                    if (cell != null) flagB = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(60);
                    // modeText is remapped below according to Settings2.aiok, so the raw cell text
                    // survives only when the mode is neither Default nor Alternate.
                    if (cell != null) modeText = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(61);
                    if (cell != null) groupText = cell.StringCellValue;

                    cell = sheet.GetRow(rowIndex).GetCell(62);
                    // taxCode is trimmed and matched against four table strings after the read.
                    // taxRate from column 63 is kept only when the code matches none of them.
                    if (cell != null) taxCode = Convert.ToString(cell.StringCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(63);
                    if (cell != null) taxRate = Convert.ToDecimal(cell.NumericCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(64);
                    // optionText and shortRef are optional. Each becomes a statement parameter
                    // only when it is non-empty after the checks below.
                    if (cell != null) optionText = Convert.ToString(cell.StringCellValue);

                    cell = sheet.GetRow(rowIndex).GetCell(65);
                    if (cell != null) shortRef = Convert.ToString(cell.StringCellValue);

                    // Only code1 is trimmed. code2 to code4 keep any surrounding spaces, so their
                    // later emptiness checks compare the text as read.
                    code1 = code1.Trim();
                    // A blank first code is logged with the item code and ends the whole run, not
                    // just this row. When InvokeRequired, OnStageNineFailed is invoked first, and
                    // the return then skips the remaining rows and the closing audit.
                    if (string.IsNullOrEmpty(code1)) { errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716993091); if (InvokeRequired) Invoke(new UiCallback(OnStageNineFailed)); return; }

                    // Each flag accepts exactly two table values. Anything else, blank text
                    // included, becomes the first of them. The != comparison is ordinal and
                    // case-sensitive.
                    flagB = flagB.Trim();
                    if (flagB != StringTable.GetString2(-1716767579) && flagB != StringTable.GetString2(-1716767659)) flagB = StringTable.GetString2(-1716767579);

                    flagA = flagA.Trim();
                    if (flagA != StringTable.GetString2(-1716767579) && flagA != StringTable.GetString2(-1716767659)) flagA = StringTable.GetString2(-1716767579);

                    // modeText is trimmed before the Default mapping, so spaces around a
                    // recognised value do not break the match.
                    modeText = modeText.Trim();

                    // Under the Default configuration, two recognised values map to fixed
                    // replacements and anything else becomes the default one. Under Alternate,
                    // every row gets one fixed value whatever the cell held.
                    if (Settings2.aiok == Settings2.ConfigMode.Default)
                    {
                        // Both sides of each comparison are table strings, so after the trim the
                        // match is exact and case-sensitive.
                        if (modeText == StringTable.GetString2(-1716686405))
                            modeText = StringTable.GetString2(-1716777903);
                        else if (modeText == StringTable.GetString2(-1716978231))
                            modeText = StringTable.GetString2(-1716766739);
                        else modeText = StringTable.GetString2(-1716777903);
                    }
                    else if (Settings2.aiok == Settings2.ConfigMode.Alternate) modeText = StringTable.GetString2(-1716766763);
                }
                else { errorLog += StringTable.GetString2(-1716993280); if (InvokeRequired) { Invoke(new UiCallback(OnStageTenFailed)); } return; }

                // The emptiness check trims, but RegisterFileName receives the cell text
                // untrimmed. The scope resolved here goes on the item record and the ledger entry,
                // while the unit and tier keys use Settings2.ActiveScope.
                if (scope.Trim().Equals(string.Empty)) scope = Settings2.ActiveScope;
                else scope = RegisterFileName(scope);

                taxCode = taxCode.Trim();
                // Example: a code equal to the second table string sets taxRate to 11, whatever
                // column 63 held. An unrecognised code such as "XYZ" is blanked, so no tax code
                // parameter is sent and the column 63 rate stands.
                if (taxCode.Equals(StringTable.GetString2(-1716772351))) taxRate = 0;
                else if (taxCode.Equals(StringTable.GetString2(-1716978242))) taxRate = 11;
                else if (taxCode.Equals(StringTable.GetString2(-1716689121)) || taxCode.Equals(StringTable.GetString2(-1716978267))) taxRate = 12;
                else taxCode = string.Empty;
                // optionText is not trimmed before this check, so a valid value with surrounding
                // spaces is dropped to empty.
                if (optionText != StringTable.GetString2(-1716767286) && optionText != StringTable.GetString2(-1716767247)) optionText = string.Empty;
                // Example: a 14-character shortRef keeps its first 10 characters. Shorter values
                // pass through unchanged.
                if (shortRef.Length > 10) shortRef = shortRef.Substring(0, 10);
            }
            catch (Exception readError)
            {
                // Any exception while reading or normalising the row, such as a wrong cell type or
                // an overflowing number, ends the run. The message is logged with whatever
                // itemCode was read so far, and OnStageElevenFailed is invoked when
                // InvokeRequired.
                errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + readError.Message + StringTable.GetString2(-1716765719); if (InvokeRequired) Invoke(new UiCallback(OnStageElevenFailed)); return;
            }

            // isGoods is worked out after the read. The default kind marks goods. Three other
            // kinds mark non-goods and reset flagA to its default value. Any other kind is
            // non-goods and keeps flagA as read.
            isGoods = false;
            if (itemKind == StringTable.GetString2(-1716777903)) isGoods = true;
            else if (itemKind == StringTable.GetString2(-1716766739) || itemKind == StringTable.GetString2(-1716766763) || itemKind == StringTable.GetString2(-1716766755)) { isGoods = false; flagA = StringTable.GetString2(-1716767579); }

            // A row with no item code is not written. The else branch logs it by its processed
            // number and counts it as a failure, and the run continues with the next row.
            if (importType.Equals(StringTable.GetString2(-1716767715)) && itemCode != string.Empty)
            {
                // Prepare starts a new statement on the shared database object, and the
                // AddParameter calls that follow build it up until Execute runs it.
                database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716726847));
                database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                database.AddParameter(StringTable.GetString2(-1716729181), itemName);
                // Name, title and log text each go through their own helper and are attached only
                // when not blank, so the parameter set can differ from row to row.
                if (!nameText.Trim().Equals(string.Empty))
                    database.AddParameter(StringTable.GetString2(-1716764765), ShortenName(nameText));
                if (!titleText.Trim().Equals(string.Empty))
                    database.AddParameter(StringTable.GetString2(-1716729209), ShortenTitle(titleText));
                // The item record stores code1 through ShortenCode, the same form used for slot
                // 1's unit and tier lines.
                database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code1));
                // Settings2.BaseCurrency is attached to every item, whatever the sheet holds.
                database.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
                database.AddParameter(StringTable.GetString2(-1716755260), itemKind);
                // By now flagA and flagB are each one of their two accepted values. flagA is the
                // default one for the three non-goods kinds.
                database.AddParameter(StringTable.GetString2(-1716596438), flagA);
                database.AddParameter(StringTable.GetString2(-1716996279), flagB);
                database.AddParameter(StringTable.GetString2(-1716604609), recordValue);
                // importType is the sheet-wide type from row 0 and is the same for every row.
                database.AddParameter(StringTable.GetString2(-1716584458), importType);
                database.AddParameter(StringTable.GetString2(-1716729205), extraText);
                database.AddParameter(StringTable.GetString2(-1716778506), groupText);
                if (!logText.Trim().Equals(string.Empty))
                    database.AddParameter(StringTable.GetString2(-1716707013), WriteLog(logText));
                // price1 is slot 1's price from column 16 and the only price stored on the item
                // record itself.
                database.AddParameter(StringTable.GetString2(-1716726311), price1);
                database.AddParameter(StringTable.GetString2(-1716575992), tier1A);
                // This value is derived by ledgerHelper.ComputeMarkup from the first unit price and tier1A.
                // The same pairing is used for the slot 1 tier line below.
                database.AddParameter(StringTable.GetString2(-1716979844), ledgerHelper.ComputeMarkup(price1, tier1A));
                database.AddParameter(StringTable.GetString2(-1716579868), StringTable.GetString2(-1716767659));
                database.AddParameter(StringTable.GetString2(-1716606093), scope);
                // companyCode through analysisThree are form fields, so every row in one run gets
                // the same values.
                database.AddParameter(StringTable.GetString2(-1716979863), companyCode);
                database.AddParameter(StringTable.GetString2(-1716979877), branchCode);
                database.AddParameter(StringTable.GetString2(-1716741342), defaultWarehouse);
                database.AddParameter(StringTable.GetString2(-1716979914), costCentreCode);
                database.AddParameter(StringTable.GetString2(-1716979929), defaultBatch);
                database.AddParameter(StringTable.GetString2(-1716606292), analysisOne);
                database.AddParameter(StringTable.GetString2(-1716606352), analysisTwo);
                database.AddParameter(StringTable.GetString2(-1716606331), analysisThree);
                database.AddParameter(StringTable.GetString2(-1716554703), false);
                // modeText here is the value after the configuration mapping, not the raw cell.
                database.AddParameter(StringTable.GetString2(-1716584480), modeText);
                // taxRate is 0, 11 or 12 for a recognised tax code and otherwise the column 63
                // value.
                database.AddParameter(StringTable.GetString2(-1716606408), taxRate);
                // DateTime.Now is read separately for each timestamp, so the two values can differ
                // by a few ticks.
                database.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
                database.AddParameter(StringTable.GetString2(-1716604657), DateTime.Now);
                // taxCode, optionText and shortRef were blanked above when invalid or missing.
                // Only in that case are these parameters left off.
                if (!string.IsNullOrEmpty(taxCode))
                    database.AddParameter(StringTable.GetString2(-1716606390), taxCode);

                if (!string.IsNullOrEmpty(optionText))
                    database.AddParameter(StringTable.GetString2(-1716606464), optionText);

                if (!string.IsNullOrEmpty(shortRef))
                    database.AddParameter(StringTable.GetString2(-1716606442), shortRef);

                // Only a DataException is caught. It is logged and counted and leaves saved false,
                // which skips every unit line, tier line and the ledger entry for this row. Any
                // other exception from Execute leaves the method.
                try { database.Execute(); saved = true; }
                catch (DataException saveError) { errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + saveError.Message + StringTable.GetString2(-1716765719); failureCount++; saved = false; }
                // The unit loop walks slots 1 to 4 in order and writes at most one line per slot.
                if (saved == true)
                {
                    // slotCount matches the four code columns, and the switch has one case for
                    // each slot from 1 to 4. Raising it without adding cases would write nothing
                    // for the extra slots.
                    int slotCount = 4;

                    string recordKey;

                    for (int slot = 1; slot <= slotCount; slot++)
                    {
                        recordKey = string.Empty;
                        switch (slot)
                        {
                            case 1:
                                // code1 is always non-empty here, because a blank one ended the
                                // run earlier. So slot 1 always writes a unit line once the item
                                // has saved.
                                if (code1.Equals(string.Empty) == false)
                                {
                                    // The key joins Settings2.ActiveScope, a separator, the item
                                    // code, a separator, DateTime.Now.Ticks, a separator and the
                                    // slot number. The tick count makes each run's key new, and if
                                    // two slots are written within the same tick, the trailing
                                    // slot number 1 to 4 still tells their keys apart.
                                    recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + slot.ToString();

                                    // Every unit line prepares the same statement. The slots
                                    // differ only in the values attached.
                                    database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711200));
                                    database.AddParameter(StringTable.GetString2(-1716732746), recordKey);

                                    database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                    database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code1));
                                    // Slot 1 always writes the factor 1, while slots 2 to 4 take
                                    // factor2 to factor4 from columns 13 to 15.
                                    database.AddParameter(StringTable.GetString2(-1716604477), 1);
                                    // Slot 1 writes a price only for goods. Slots 2 to 4 are
                                    // written only for goods, so they always carry a price.
                                    if (isGoods.Equals(true))
                                        database.AddParameter(StringTable.GetString2(-1716726311), price1);
                                    // Slot 1 stores a different kind string from slots 2 to 4,
                                    // which all share one.
                                    database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767675));
                                    // Slot 1's extra values are extraOneA and extraTwoA, from
                                    // columns 44 and 48.
                                    database.AddParameter(StringTable.GetString2(-1716612584), extraOneA);
                                    database.AddParameter(StringTable.GetString2(-1716612595), extraTwoA);
                                    // note1 comes from column 8 and is attached only when not
                                    // blank.
                                    if (note1.Trim().Equals(string.Empty) == false) database.AddParameter(StringTable.GetString2(-1716729163), note1);

                                    database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);

                                    // saved is set for each slot, so after the loop it holds the
                                    // result of the last slot that executed. A failed slot 2
                                    // followed by a successful slot 3 leaves it true.
                                    try { database.Execute(); saved = true; }
                                    catch (DataException unitError)
                                    {
                                        // ReportProgress receives the item code before the failure
                                        // is logged. The loop then goes on to the next slot.
                                        ReportProgress(itemCode);
                                        errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + unitError.Message + StringTable.GetString2(-1716765719); failureCount++; saved = false;
                                    }
                                }
                                break;
                            case 2:
                                // Slots 2 to 4 need both a goods row and a non-empty code, so a
                                // non-goods row only ever gets the slot 1 unit line.
                                if (isGoods.Equals(true) && code2.Equals(string.Empty) == false)
                                {
                                    recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + slot.ToString();

                                    database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711200));
                                    database.AddParameter(StringTable.GetString2(-1716732746), recordKey);

                                    database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                    database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code2));
                                    // factor2 from column 13 and price2 from column 17 belong to
                                    // this slot, together with the B extra values from columns 45
                                    // and 49.
                                    database.AddParameter(StringTable.GetString2(-1716604477), factor2);
                                    database.AddParameter(StringTable.GetString2(-1716726311), price2);
                                    // This kind string is the one shared by slots 2 to 4.
                                    database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767723));
                                    database.AddParameter(StringTable.GetString2(-1716612584), extraOneB);
                                    database.AddParameter(StringTable.GetString2(-1716612595), extraTwoB);
                                    database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                    if (note2.Trim().Equals(string.Empty) == false) database.AddParameter(StringTable.GetString2(-1716729163), note2);

                                    try { database.Execute(); saved = true; }
                                    catch (DataException unitError)
                                    {
                                        // As in slot 1, the error is logged and counted and saved
                                        // turns false, and the loop still tries slots 3 and 4.
                                        ReportProgress(itemCode);
                                        errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + unitError.Message + StringTable.GetString2(-1716765719); failureCount++; saved = false;
                                    }
                                }
                                break;
                            case 3:
                                // Slot 3 uses code3, factor3 from column 14, price3 from column 18
                                // and the C extra values from columns 46 and 50.
                                if (isGoods.Equals(true) && code3.Equals(string.Empty) == false)
                                {
                                    recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + slot.ToString();

                                    database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711200));
                                    database.AddParameter(StringTable.GetString2(-1716732746), recordKey);

                                    database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                    database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code3));
                                    database.AddParameter(StringTable.GetString2(-1716604477), factor3);
                                    database.AddParameter(StringTable.GetString2(-1716726311), price3);
                                    database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767723));
                                    database.AddParameter(StringTable.GetString2(-1716612584), extraOneC);
                                    database.AddParameter(StringTable.GetString2(-1716612595), extraTwoC);
                                    database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                    if (note3.Trim().Equals(string.Empty) == false) database.AddParameter(StringTable.GetString2(-1716729163), note3);

                                    try { database.Execute(); saved = true; }
                                    catch (DataException unitError)
                                    {
                                        ReportProgress(itemCode);
                                        errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + unitError.Message + StringTable.GetString2(-1716765719); failureCount++; saved = false;
                                    }
                                }
                                break;
                            case 4:
                                // Slot 4 uses code4, factor4 from column 15, price4 from column 19
                                // and the D extra values from columns 47 and 51.
                                if (isGoods.Equals(true) && code4.Equals(string.Empty) == false)
                                {
                                    recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + slot.ToString();

                                    database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711200));
                                    database.AddParameter(StringTable.GetString2(-1716732746), recordKey);

                                    database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                    database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code4));
                                    database.AddParameter(StringTable.GetString2(-1716604477), factor4);
                                    database.AddParameter(StringTable.GetString2(-1716726311), price4);
                                    database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767723));
                                    database.AddParameter(StringTable.GetString2(-1716612584), extraOneD);
                                    database.AddParameter(StringTable.GetString2(-1716612595), extraTwoD);
                                    database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                    if (note4.Trim().Equals(string.Empty) == false) database.AddParameter(StringTable.GetString2(-1716729163), note4);

                                    try { database.Execute(); saved = true; }
                                    catch (DataException unitError)
                                    {
                                        // A failure in this last slot leaves saved false after the
                                        // loop, which skips all six tier passes and the ledger
                                        // entry for this row.
                                        ReportProgress(itemCode);
                                        errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + unitError.Message + StringTable.GetString2(-1716765719); failureCount++; saved = false;
                                    }
                                }
                                break;
                        }
                    }

                    // The tier passes run only if saved is still true after the unit loop, which
                    // means the last unit slot that executed succeeded.
                    if (saved == true)
                    {
                        // Six passes follow, one per tier. Each pass writes one line per non-empty
                        // code, storing the tier number (1..6), the tier value for that slot, and
                        // the ComputeMarkup result of that slot's price and tier value.
                        for (int slot = 1; slot <= slotCount; slot++)
                        {
                            recordKey = string.Empty;
                            // Tier lines for slots 2 to 4 depend only on a non-empty code, not on
                            // isGoods, so a non-goods row can get tier lines for codes that had no
                            // unit line.
                            switch (slot)
                            {
                                case 1:
                                    if (code1.Equals(string.Empty) == false)
                                    {
                                        // The tier key has no time part. It joins the scope, a
                                        // separator, the item code, a pass-specific table string
                                        // and the raw code, so the same item and code give the
                                        // same key in every run.
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993335) + code1;
                                        // All six passes prepare the same statement. They differ
                                        // only in the tier number, the table string in the key and
                                        // the tier value.
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        // importType is stored on every tier line, although only
                                        // one type can reach this point.
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        // This pass writes tier number 1. The later passes write 2
                                        // to 6.
                                        database.AddParameter(StringTable.GetString2(-1716604302), 1);
                                        // The key uses the raw code while the stored code goes
                                        // through ShortenCode, so two different codes keep
                                        // different keys even if they shorten alike.
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code1));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier1A);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price1, tier1A));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        // A tier failure only adds to errorLog and failureCount.
                                        // saved is untouched, and the remaining slots and passes
                                        // still run.
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 2:
                                    if (code2.Equals(string.Empty) == false)
                                    {
                                        // Slot 2 in this pass pairs tier1B from column 21 with
                                        // price2 from column 17.
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993335) + code2;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 1);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code2));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier1B);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price2, tier1B));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 3:
                                    if (code3.Equals(string.Empty) == false)
                                    {
                                        // Slot 3 pairs tier1C from column 22 with price3 from
                                        // column 18.
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993335) + code3;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 1);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code3));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier1C);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price3, tier1C));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 4:
                                    if (code4.Equals(string.Empty) == false)
                                    {
                                        // Slot 4 pairs tier1D from column 23 with price4 from
                                        // column 19.
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993335) + code4;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 1);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code4));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier1D);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price4, tier1D));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                            }
                        }

                        // The second pass writes tier 2 from columns 24 to 27, with its own table
                        // string in the key in place of the first pass's.
                        for (int slot = 1; slot <= slotCount; slot++)
                        {
                            recordKey = string.Empty;
                            switch (slot)
                            {
                                case 1:
                                    if (code1.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993347) + code1;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 2);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code1));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier2A);
                                        // Every pass pairs slot A with price1, whatever the tier.
                                        // Here it is tier2A from column 24.
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price1, tier2A));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 2:
                                    if (code2.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993347) + code2;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 2);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code2));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier2B);
                                        // tier2B comes from column 20 + 1 * 4 + 1 = 25 and is
                                        // paired with price2.
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price2, tier2B));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 3:
                                    if (code3.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993347) + code3;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 2);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code3));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier2C);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price3, tier2C));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 4:
                                    if (code4.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993347) + code4;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 2);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code4));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier2D);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price4, tier2D));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                            }
                        }

                        // The third pass writes tier 3 from columns 28 to 31, with tier number 3
                        // and its own key string.
                        for (int slot = 1; slot <= slotCount; slot++)
                        {
                            recordKey = string.Empty;
                            switch (slot)
                            {
                                case 1:
                                    if (code1.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993375) + code1;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 3);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code1));
                                        // tier3A from column 28 is paired with price1 from column
                                        // 16.
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier3A);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price1, tier3A));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 2:
                                    if (code2.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993375) + code2;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 3);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code2));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier3B);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price2, tier3B));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 3:
                                    if (code3.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993375) + code3;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 3);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code3));
                                        // tier3C follows the column formula: 20 + (3 - 1) * 4 + 2
                                        // = 30. It is paired with price3.
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier3C);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price3, tier3C));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 4:
                                    if (code4.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993375) + code4;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 3);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code4));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier3D);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price4, tier3D));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                            }
                        }

                        // The fourth pass writes tier 4 from columns 32 to 35, with tier number 4
                        // and its own key string.
                        for (int slot = 1; slot <= slotCount; slot++)
                        {
                            recordKey = string.Empty;
                            switch (slot)
                            {
                                case 1:
                                    if (code1.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993387) + code1;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 4);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code1));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier4A);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price1, tier4A));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 2:
                                    if (code2.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993387) + code2;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 4);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code2));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier4B);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price2, tier4B));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 3:
                                    if (code3.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993387) + code3;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 4);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code3));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier4C);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price3, tier4C));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 4:
                                    if (code4.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993387) + code4;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 4);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code4));
                                        // tier4D comes from column 20 + 3 * 4 + 3 = 35, the last
                                        // column of this pass, and is paired with price4.
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier4D);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price4, tier4D));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                            }
                        }

                        // The fifth pass writes tier 5 from columns 36 to 39, with tier number 5
                        // and its own key string.
                        for (int slot = 1; slot <= slotCount; slot++)
                        {
                            recordKey = string.Empty;

                            switch (slot)
                            {
                                case 1:
                                    if (code1.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993383) + code1;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 5);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code1));
                                        // tier5A from column 36 is paired with price1, the same
                                        // price every pass uses for slot A.
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier5A);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price1, tier5A));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 2:
                                    if (code2.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993383) + code2;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 5);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code2));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier5B);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price2, tier5B));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 3:
                                    if (code3.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993383) + code3;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 5);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code3));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier5C);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price3, tier5C));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 4:
                                    if (code4.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993383) + code4;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 5);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code4));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier5D);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price4, tier5D));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                            }
                        }

                        // The sixth and last pass writes tier 6 from columns 40 to 43, with tier
                        // number 6. A saved row with all four codes gets 24 tier lines in all.
                        for (int slot = 1; slot <= slotCount; slot++)
                        {
                            recordKey = string.Empty;
                            switch (slot)
                            {
                                case 1:
                                    if (code1.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993395) + code1;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 6);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code1));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier6A);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price1, tier6A));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 2:
                                    if (code2.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993395) + code2;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 6);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code2));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier6B);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price2, tier6B));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 3:
                                    if (code3.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993395) + code3;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 6);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code3));
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier6C);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price3, tier6C));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                                case 4:
                                    if (code4.Equals(string.Empty) == false)
                                    {
                                        recordKey = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716993395) + code4;
                                        database.Prepare(PostgresAccess.ConnectionPhase.Default, StringTable.GetString2(-1716711208));
                                        database.AddParameter(StringTable.GetString2(-1716732746), recordKey);
                                        database.AddParameter(StringTable.GetString2(-1716729135), itemCode);
                                        database.AddParameter(StringTable.GetString2(-1716604273), importType);
                                        database.AddParameter(StringTable.GetString2(-1716604302), 6);
                                        database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(code4));
                                        // tier6D is column 43, the last tier column before the
                                        // extra values start at column 44.
                                        database.AddParameter(StringTable.GetString2(-1716704870), tier6D);
                                        database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(price4, tier6D));
                                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                        try { database.Execute(); }
                                        catch (DataException tierError)
                                        {
                                            errorLog += StringTable.GetString2(-1716984715) + itemCode + StringTable.GetString2(-1716983861) + tierError.Message + StringTable.GetString2(-1716765719); failureCount++;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }

                // The ledger entry needs the item and its last executed unit line saved, and a
                // positive ledgerAmount. It is posted with the row's resolved scope, code1,
                // price1, the kind and the result of GetPeriodStart. Tier failures do not block
                // it.
                if (saved == true && ledgerAmount > 0)
                    PostLedgerEntry(StringTable.GetString2(-1717036050), GetPeriodStart(), itemCode, scope, ledgerAmount, code1, price1, itemKind);
            }
            else { errorLog += StringTable.GetString2(-1716993956) + processed.ToString() + StringTable.GetString2(-1716993974); failureCount++; }
        }

        // errorLog is overwritten only when nothing was logged during the run. A run that logged
        // any message keeps its log as it is.
        if (errorLog.Trim().Equals(string.Empty))
        {
            errorLog = StringTable.GetString2(-1716985329);
            // Example: a sheet holding only the type row has LastRowNum 0, so rowCount is 1. The
            // loop never runs, processed stays 0, and this second message replaces the first.
            if (processed <= 0) errorLog = StringTable.GetString2(-1716982320);
        }
        // The audit entry is written on the running thread with the current user, the machine name
        // and the active scope. It is reached only when the loop ends normally or through the
        // trial break.
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Import, string.Empty, StringTable.GetString2(-1716993423), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, ReportTag);
        // isBusy is cleared before the completion callback, so the UI handler already sees the run
        // as finished.
        isBusy = false;
        // Invoke runs OnStageTwelveCompleted on the UI thread and waits for it to finish. When the
        // method already runs on the UI thread, InvokeRequired is false and no callback is made.
        if (InvokeRequired) Invoke(new UiCallback(OnStageTwelveCompleted));
    }
}
