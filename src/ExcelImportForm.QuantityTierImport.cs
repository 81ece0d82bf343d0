/*
 * Imports item records from the worksheet named in sheetCombo, using the workbook held by scanner.
 * Each data row's fixed column positions are mapped to item fields and normalized, then written as
 * one item insert, up to four unit inserts, quantity-tier inserts, and an opening ledger entry
 * when column 60 is positive. The method runs off the UI thread: it reports progress through
 * SetProgress and, when InvokeRequired, hands failures and completion to the UI through Invoke.
 * Every problem is appended to the shared errorLog field. A wrong template tag, an empty first
 * unit or any read error ends the whole run, while most database errors are logged and the loop
 * moves on. isBusy is cleared and the audit record written only when the loop ends normally or
 * through the trial-limit break, not on the early returns.
 */
using NPOI.SS.UserModel;
using System;
using System.Windows.Forms;

public sealed partial class ExcelImportForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// errorLog is only appended to here and never reset, so any text it holds on entry shows up in
    /// the final message. workerThread must already name the running thread when this starts, or
    /// the first row check returns at once.
    /// </summary>
    private void ImportRows2()
    {
        // The run stops before its next row once workerThread no longer names the thread it began as.
        System.Threading.Thread runThread = workerThread;
        ICell cell;
        int i;
        ISheet sheet;
        double dbCount;
        // dbStt counts every row the loop visits, including rows later skipped. It feeds both the
        // progress percentage and the final check for an empty import.
        double dbStt = 0;
        double dbPhanTram = 0;
        string sTemplateTag;
        string sItemCode, sItemName, sShortName, sPrintName;
        string sUnit1, sUnit2, sUnit3, sUnit4;
        string sBarcode1, sBarcode2, sBarcode3, sBarcode4;
        string sItemType, sStockFlag, sDescription, sGroupCode, sSupplierCode, sTaxFlag, sTaxCode, sNote, sVatText, sOrigin, sShelf;
        decimal decVatRate;
        decimal[] decColumns;
        bool bMultiUnit;
        bool bSaved;

        string sSheetName = sheetCombo.Text.Trim();
        sheet = scanner.GetSheet(sSheetName);
        // LastRowNum is zero-based, so adding one gives the total row count, header rows included.
        // Holding it as a double makes the progress division floating-point.
        dbCount = sheet.LastRowNum + 1;
        // Cell B1 supplies the template tag that every row is compared against. This read sits
        // outside any try, so a missing first row or cell throws before any row is imported.
        sTemplateTag = sheet.GetRow(0).GetCell(1).StringCellValue;

        // Data starts at sheet row 1 when headerCheck is checked and at row 2 when it is not. For
        // a five-row sheet (LastRowNum 4) with the box unchecked, rows 2, 3 and 4 are read.
        int iStartRows = 1;
        if (!headerCheck.Checked)
        {
            iStartRows = 2;
        }

        // The loop runs up to LastRowNum inclusive, because dbCount is LastRowNum plus one.
        for (i = iStartRows; i < dbCount; i++)
        {
            if (workerThread != runThread) return;
            dbStt = dbStt + 1;
            // The limit is checked before each row and uses a strict greater-than. Using break
            // rather than return sends control on to the completion steps, so the audit record is
            // still written and isBusy is cleared. The message box is shown directly from this
            // thread.
            if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Trial && ledgerHelper.CountItems() > LicenseInfo.TrialItemLimit)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716577785), AppInfo.ApplicationName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                break;
            }

            try
            {
                // With dbCount 11 and data starting at row 1, the first row gives 1/11·100 ≈ 9.09,
                // which rounds to 9. Header rows count in dbCount but not in dbStt, so the last
                // row reports 10/11 ≈ 91 rather than 100.
                dbPhanTram = (dbStt / dbCount) * 100;
            }
            catch (Exception)
            {
                dbPhanTram = 1;
            }

            SetProgress(Convert.ToInt32(dbPhanTram));

            // Every field is reset for each row, so a missing cell leaves the default value and
            // never the previous row's value. Three fields start from StringTable values instead
            // of empty strings.
            sItemCode = string.Empty;
            sBarcode1 = string.Empty;
            sBarcode2 = string.Empty;
            sBarcode3 = string.Empty;
            sBarcode4 = string.Empty;
            sItemName = string.Empty;
            sShortName = string.Empty;
            sUnit1 = string.Empty;
            sUnit2 = string.Empty;
            sUnit3 = string.Empty;
            sUnit4 = string.Empty;
            sPrintName = string.Empty;
            // The array is sized so that indices 12 to 61 map straight to sheet columns; indices 0
            // to 11 stay zero.
            decColumns = new decimal[62];
            sItemType = StringTable.GetString2(-1716777903);
            sStockFlag = StringTable.GetString2(-1716767579);
            sDescription = string.Empty;
            sSupplierCode = string.Empty;
            sNote = string.Empty;
            sGroupCode = string.Empty;
            sTaxFlag = StringTable.GetString2(-1716767579);
            bSaved = false;
            sTaxCode = string.Empty;
            decVatRate = 0;
            sVatText = string.Empty;
            sOrigin = string.Empty;
            sShelf = string.Empty;

            try
            {
                // A mismatched tag goes to the else branch on the first data row, which ends the
                // run before anything is saved.
                if (sTemplateTag.Equals(StringTable.GetString2(-1716767699)))
                {
                    // GetRow returns null for a row with no cells, and such a row is skipped.
                    if (sheet.GetRow(i) == null)
                    {
                        // This continue skips the remaining steps for the row, including the
                        // item-code check, but dbStt has already been incremented.
                        continue;
                    }
                    cell = sheet.GetRow(i).GetCell(0);
                    if (cell != null)
                    {
                        // The code and barcode columns go through WorkbookReader.CellText, while
                        // the name and unit columns read StringCellValue directly. In NPOI,
                        // StringCellValue throws on a numeric cell, and the catch below turns that
                        // into a run-ending error.
                        sItemCode = WorkbookReader.CellText(cell);
                    }

                    cell = sheet.GetRow(i).GetCell(1);
                    if (cell != null)
                    {
                        sItemName = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(2);
                    if (cell != null)
                    {
                        sShortName = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(3);
                    if (cell != null)
                    {
                        sPrintName = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(4);
                    if (cell != null)
                    {
                        sUnit1 = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(5);
                    if (cell != null)
                    {
                        sUnit2 = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(6);
                    if (cell != null)
                    {
                        sUnit3 = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(7);
                    if (cell != null)
                    {
                        sUnit4 = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(8);
                    if (cell != null)
                    {
                        sBarcode1 = WorkbookReader.CellText(cell);
                    }

                    cell = sheet.GetRow(i).GetCell(9);
                    if (cell != null)
                    {
                        sBarcode2 = WorkbookReader.CellText(cell);
                    }

                    cell = sheet.GetRow(i).GetCell(10);
                    if (cell != null)
                    {
                        sBarcode3 = WorkbookReader.CellText(cell);
                    }

                    cell = sheet.GetRow(i).GetCell(11);
                    if (cell != null)
                    {
                        sBarcode4 = WorkbookReader.CellText(cell);
                    }

                    // Columns 12 to 61 are numeric: 13-15 unit rates, 16-19 unit prices,
                    // 20-51 quantity tiers (quantity and rate per unit), 52-59 unit values,
                    // 60 opening stock, 61 minimum stock.
                    for (int iColumn = 12; iColumn <= 61; iColumn++)
                    {
                        cell = sheet.GetRow(i).GetCell(iColumn);
                        if (cell != null)
                        {
                            // In NPOI a blank cell reads as 0 here, and a text cell throws, which
                            // ends the run through the catch.
                            decColumns[iColumn] = Convert.ToDecimal(cell.NumericCellValue);
                        }
                    }

                    cell = sheet.GetRow(i).GetCell(62);
                    if (cell != null)
                    {
                        // Column 62 accepts either a number or text. A numeric 2.0 becomes "2"
                        // through Convert.ToString. A blank or any other cell type falls back to
                        // the same default the row started with.
                        if (cell.CellType == CellType.Numeric)
                        {
                            sItemType = Convert.ToString(cell.NumericCellValue);
                        }
                        else if (cell.CellType == CellType.String)
                        {
                            sItemType = cell.StringCellValue;
                        }
                        else
                        {
                            sItemType = StringTable.GetString2(-1716777903);
                        }
                    }

                    cell = sheet.GetRow(i).GetCell(63);
                    if (cell != null)
                    {
                        sStockFlag = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(64);
                    if (cell != null)
                    {
                        sDescription = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(65);
                    if (cell != null)
                    {
                        sGroupCode = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(66);
                    if (cell != null)
                    {
                        sSupplierCode = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(67);
                    if (cell != null)
                    {
                        sTaxFlag = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(68);
                    if (cell != null)
                    {
                        sTaxCode = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(69);
                    if (cell != null)
                    {
                        sNote = cell.StringCellValue;
                    }

                    cell = sheet.GetRow(i).GetCell(70);
                    if (cell != null)
                    {
                        sVatText = Convert.ToString(cell.StringCellValue);
                    }

                    cell = sheet.GetRow(i).GetCell(71);
                    if (cell != null)
                    {
                        // Column 71 gives the rate only when the text in column 70 matches none of
                        // the recognized values; otherwise it is overwritten below.
                        decVatRate = Convert.ToDecimal(cell.NumericCellValue);
                    }

                    cell = sheet.GetRow(i).GetCell(72);
                    if (cell != null)
                    {
                        sOrigin = Convert.ToString(cell.StringCellValue);
                    }

                    cell = sheet.GetRow(i).GetCell(73);
                    if (cell != null)
                    {
                        sShelf = Convert.ToString(cell.StringCellValue);
                    }

                    // The unit is trimmed before the test, so a unit made only of spaces also
                    // fails. This check comes before the item-code check, so a row whose cells
                    // exist but are all blank ends the whole run here rather than being skipped.
                    // Rows already processed stay saved.
                    sUnit1 = sUnit1.Trim();
                    if (string.IsNullOrEmpty(sUnit1))
                    {
                        errorLog = errorLog + StringTable.GetString2(-1716984715) + sItemCode + StringTable.GetString2(-1716993091);
                        if (InvokeRequired)
                        {
                            Invoke(new UiCallback(OnStageThirteenFailed));
                        }
                        return;
                    }

                    sTaxFlag = sTaxFlag.Trim();
                    // Any value other than the two accepted ones, including the empty string from
                    // a blank cell, is replaced by the first accepted value.
                    if (!sTaxFlag.Equals(StringTable.GetString2(-1716767579)) && !sTaxFlag.Equals(StringTable.GetString2(-1716767659)))
                    {
                        sTaxFlag = StringTable.GetString2(-1716767579);
                    }

                    // The stock flag follows the same two-value rule as the tax flag.
                    sStockFlag = sStockFlag.Trim();
                    if (!sStockFlag.Equals(StringTable.GetString2(-1716767579)) && !sStockFlag.Equals(StringTable.GetString2(-1716767659)))
                    {
                        sStockFlag = StringTable.GetString2(-1716767579);
                    }

                    sTaxCode = sTaxCode.Trim();
                    // In Standard mode, one specific input maps to one code and every other input
                    // to a second code. In Simplified mode, every row gets one fixed code. In any
                    // other mode, the trimmed sheet value is kept as it is.
                    if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                    {
                        if (sTaxCode.Equals(StringTable.GetString2(-1716978231)))
                        {
                            sTaxCode = StringTable.GetString2(-1716766739);
                        }
                        else
                        {
                            sTaxCode = StringTable.GetString2(-1716777903);
                        }
                    }
                    else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Simplified)
                    {
                        sTaxCode = StringTable.GetString2(-1716766763);
                    }
                }
                else
                {
                    errorLog += StringTable.GetString2(-1716993448);
                    if (InvokeRequired)
                    {
                        Invoke(new UiCallback(OnStageFourteenFailed));
                    }
                    return;
                }

                // A blank group code falls back to Settings2.ActiveScope. Otherwise the value
                // returned by RegisterFileName is used, and that value is also what is passed to
                // PostLedgerEntry at the end.
                if (sGroupCode.Trim().Equals(string.Empty))
                {
                    sGroupCode = Settings2.ActiveScope;
                }
                else
                {
                    sGroupCode = RegisterFileName(sGroupCode);
                }

                sVatText = sVatText.Trim();
                // Each recognized text sets a fixed rate of 0, 11 or 12, replacing column 71.
                // Unrecognized text is blanked, so its parameter is left out and the column 71
                // value stands. For example, unrecognized text with 5 in column 71 stores rate 5
                // with no text.
                if (sVatText.Equals(StringTable.GetString2(-1716772351)))
                {
                    decVatRate = 0;
                }
                else if (sVatText.Equals(StringTable.GetString2(-1716978242)))
                {
                    decVatRate = 11;
                }
                else if (sVatText.Equals(StringTable.GetString2(-1716689121)) || sVatText.Equals(StringTable.GetString2(-1716978267)))
                {
                    decVatRate = 12;
                }
                else
                {
                    sVatText = string.Empty;
                }

                // Origin is kept only when it exactly equals one of two values. It is not trimmed,
                // so surrounding spaces cause it to be blanked and its parameter to be left out.
                if (sOrigin != StringTable.GetString2(-1716767286) && sOrigin != StringTable.GetString2(-1716767247))
                {
                    sOrigin = string.Empty;
                }

                // A 12-character shelf value is stored as its first 10 characters.
                if (sShelf.Length > 10)
                {
                    sShelf = sShelf.Substring(0, 10);
                }
            }
            catch (Exception ex)
            {
                // This catch covers every read and normalization step above. A single bad cell
                // ends the entire import, not just its row.
                errorLog = errorLog + StringTable.GetString2(-1716984715) + sItemCode + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                if (InvokeRequired)
                {
                    Invoke(new UiCallback(OnStageFifteenFailed));
                }
                return;
            }

            bMultiUnit = false;
            // Only the item type equal to the initial default enables units 2 to 4, so a row with
            // a blank column 62 is treated as multi-unit. Three other type values force the stock
            // flag to its first accepted value.
            if (sItemType == StringTable.GetString2(-1716777903))
            {
                bMultiUnit = true;
            }
            else if (sItemType == StringTable.GetString2(-1716766739)
                || sItemType == StringTable.GetString2(-1716766763)
                || sItemType == StringTable.GetString2(-1716766755))
            {
                sStockFlag = StringTable.GetString2(-1716767579);
            }

            if (sItemCode.Equals(string.Empty))
            {
                // The message uses dbStt, the visit counter, not the sheet row index. With
                // headerCheck unchecked, sheet row 2 is reported as 1.
                errorLog = errorLog + StringTable.GetString2(-1716993956) + dbStt.ToString() + StringTable.GetString2(-1716993974);
                continue;
            }

            // Grouping the units and barcodes into arrays lets the unit and tier loops pick each
            // one by position.
            string[] sUnits = { sUnit1, sUnit2, sUnit3, sUnit4 };
            string[] sBarcodes = { sBarcode1, sBarcode2, sBarcode3, sBarcode4 };
            string sSeparator = StringTable.GetString2(-1716780676);

            // Optional parameters are added only when their source is non-blank, so a blank short
            // name, print name, supplier, VAT text, origin or shelf is simply left out of the
            // insert.
            database.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716726847));
            database.AddParameter(StringTable.GetString2(-1716729135), sItemCode);
            database.AddParameter(StringTable.GetString2(-1716729181), sItemName);
            if (!sShortName.Trim().Equals(string.Empty))
            {
                database.AddParameter(StringTable.GetString2(-1716764765), ShortenName(sShortName));
            }
            if (!sPrintName.Trim().Equals(string.Empty))
            {
                database.AddParameter(StringTable.GetString2(-1716729209), ShortenTitle(sPrintName));
            }
            database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(sUnit1));
            database.AddParameter(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
            database.AddParameter(StringTable.GetString2(-1716755260), sItemType);
            database.AddParameter(StringTable.GetString2(-1716596438), sStockFlag);
            database.AddParameter(StringTable.GetString2(-1716996279), sTaxFlag);
            database.AddParameter(StringTable.GetString2(-1716604609), decColumns[61]);
            database.AddParameter(StringTable.GetString2(-1716584458), sTemplateTag);
            database.AddParameter(StringTable.GetString2(-1716729205), sDescription);
            database.AddParameter(StringTable.GetString2(-1716778506), sNote);
            if (!sSupplierCode.Trim().Equals(string.Empty))
            {
                database.AddParameter(StringTable.GetString2(-1716707013), WriteLog(sSupplierCode));
            }
            database.AddParameter(StringTable.GetString2(-1716726311), decColumns[16]);
            database.AddParameter(StringTable.GetString2(-1716575992), decColumns[21]);
            // The item-level markup comes from the first unit's price (column 16) and the rate of
            // its first tier (column 21).
            database.AddParameter(StringTable.GetString2(-1716979844), ledgerHelper.ComputeMarkup(decColumns[16], decColumns[21]));
            database.AddParameter(StringTable.GetString2(-1716579868), StringTable.GetString2(-1716767659));
            database.AddParameter(StringTable.GetString2(-1716606093), sGroupCode);
            database.AddParameter(StringTable.GetString2(-1716979863), companyCode);
            database.AddParameter(StringTable.GetString2(-1716979877), branchCode);
            database.AddParameter(StringTable.GetString2(-1716741342), defaultWarehouse);
            database.AddParameter(StringTable.GetString2(-1716979914), costCentreCode);
            database.AddParameter(StringTable.GetString2(-1716979929), defaultBatch);
            database.AddParameter(StringTable.GetString2(-1716606292), analysisOne);
            database.AddParameter(StringTable.GetString2(-1716606352), analysisTwo);
            database.AddParameter(StringTable.GetString2(-1716606331), analysisThree);
            database.AddParameter(StringTable.GetString2(-1716554703), false);
            database.AddParameter(StringTable.GetString2(-1716584480), sTaxCode);
            database.AddParameter(StringTable.GetString2(-1716606408), decVatRate);
            // The two timestamps come from separate DateTime.Now calls and can differ slightly.
            database.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
            database.AddParameter(StringTable.GetString2(-1716604657), DateTime.Now);
            if (!string.IsNullOrEmpty(sVatText))
            {
                database.AddParameter(StringTable.GetString2(-1716606390), sVatText);
            }
            if (!string.IsNullOrEmpty(sOrigin))
            {
                database.AddParameter(StringTable.GetString2(-1716606464), sOrigin);
            }
            if (!string.IsNullOrEmpty(sShelf))
            {
                database.AddParameter(StringTable.GetString2(-1716606442), sShelf);
            }

            try
            {
                database.Execute();
                bSaved = true;
            }
            catch (DataException ex)
            {
                errorLog = errorLog + StringTable.GetString2(-1716984715) + sItemCode + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                bSaved = false;
            }

            if (bSaved)
            {
                for (int iUnit = 0; iUnit < 4; iUnit++)
                {
                    // sUnits[0] was trimmed and checked above, so the first unit is always
                    // inserted. Units 2 to 4 are inserted only for multi-unit items, and only when
                    // non-empty. They are not trimmed, so a unit of spaces counts as present.
                    if (sUnits[iUnit].Equals(string.Empty) || (iUnit > 0 && !bMultiUnit))
                    {
                        continue;
                    }

                    // The key joins the scope, item code, current ticks and the one-based unit
                    // number. The unit number keeps keys distinct when several units share the
                    // same tick value.
                    string sUnitKey = string.Concat(Settings2.ActiveScope, sSeparator, sItemCode, sSeparator,
                        DateTime.Now.Ticks.ToString(), sSeparator, (iUnit + 1).ToString());
                    database.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716711200));
                    database.AddParameter(StringTable.GetString2(-1716732746), sUnitKey);
                    database.AddParameter(StringTable.GetString2(-1716729135), sItemCode);
                    database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(sUnits[iUnit]));
                    // The first unit is stored with factor 1 and gets a price only for multi-unit
                    // items. Unit n (n ≥ 2) takes its factor from column 11+n and its price from
                    // column 15+n. For example, unit 3 reads columns 14 and 18.
                    if (iUnit == 0)
                    {
                        database.AddParameter(StringTable.GetString2(-1716604477), 1);
                        if (bMultiUnit)
                        {
                            database.AddParameter(StringTable.GetString2(-1716726311), decColumns[16]);
                        }
                        database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767675));
                    }
                    else
                    {
                        database.AddParameter(StringTable.GetString2(-1716604477), decColumns[12 + iUnit]);
                        database.AddParameter(StringTable.GetString2(-1716726311), decColumns[16 + iUnit]);
                        database.AddParameter(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716767723));
                    }
                    // Unit n reads columns 51+n and 55+n, so unit 1 uses 52 and 56 and unit 4 uses
                    // 55 and 59.
                    database.AddParameter(StringTable.GetString2(-1716612584), decColumns[52 + iUnit]);
                    database.AddParameter(StringTable.GetString2(-1716612595), decColumns[56 + iUnit]);
                    // Both branches add the same two parameters and differ only in the order they
                    // are added.
                    if (iUnit == 0)
                    {
                        if (!sBarcodes[iUnit].Trim().Equals(string.Empty))
                        {
                            database.AddParameter(StringTable.GetString2(-1716729163), sBarcodes[iUnit]);
                        }
                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                    }
                    else
                    {
                        database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                        if (!sBarcodes[iUnit].Trim().Equals(string.Empty))
                        {
                            database.AddParameter(StringTable.GetString2(-1716729163), sBarcodes[iUnit]);
                        }
                    }

                    try
                    {
                        // bSaved reflects only the last unit insert. If unit 2 fails and unit 3
                        // succeeds, bSaved ends up true and the tiers and opening stock still go
                        // ahead.
                        database.Execute();
                        bSaved = true;
                    }
                    catch (DataException ex)
                    {
                        // A failed unit insert also passes the item code to ReportProgress before
                        // the error is logged.
                        ReportProgress(sItemCode);
                        errorLog = errorLog + StringTable.GetString2(-1716984715) + sItemCode + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                        bSaved = false;
                    }
                }

                if (bSaved)
                {
                    for (int iUnit = 0; iUnit < 4; iUnit++)
                    {
                        for (int iTier = 0; iTier < 4; iTier++)
                        {
                            // This skips only empty unit names. Unlike the unit loop, it does not
                            // check bMultiUnit, so tiers for units 2 to 4 are written for a
                            // single-unit item whenever those unit cells hold text.
                            if (sUnits[iUnit].Equals(string.Empty))
                            {
                                continue;
                            }

                            // Each unit has four tiers of eight columns. For unit index u and tier
                            // t, the quantity is at 20+8u+2t and the rate follows it. For example,
                            // u=2, t=1 gives columns 38 and 39, and the last pair is 50 and 51.
                            decimal decTierQty = decColumns[20 + iUnit * 8 + iTier * 2];
                            decimal decTierRate = decColumns[21 + iUnit * 8 + iTier * 2];
                            // Tiers with a zero or negative quantity are skipped, and a blank cell
                            // reads as zero.
                            if (decTierQty > 0)
                            {
                                // The key uses the decimal quantity formatted with the current
                                // culture plus the unit name. Two tiers with the same quantity on
                                // the same unit therefore produce the same key.
                                string sTierKey = Settings2.ActiveScope + sSeparator + sItemCode + StringTable.GetString2(-1716604350)
                                    + decTierQty.ToString() + sSeparator + sUnits[iUnit];
                                database.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716711208));
                                database.AddParameter(StringTable.GetString2(-1716732746), sTierKey);
                                database.AddParameter(StringTable.GetString2(-1716729135), sItemCode);
                                database.AddParameter(StringTable.GetString2(-1716604273), sTemplateTag);
                                database.AddParameter(StringTable.GetString2(-1716604314), decTierQty);
                                database.AddParameter(StringTable.GetString2(-1716729196), ShortenCode(sUnits[iUnit]));
                                database.AddParameter(StringTable.GetString2(-1716704870), decTierRate);
                                // The markup for a tier uses that unit's own price column (16+u)
                                // together with the tier rate.
                                database.AddParameter(StringTable.GetString2(-1716591469), ledgerHelper.ComputeMarkup(decColumns[16 + iUnit], decTierRate));
                                database.AddParameter(StringTable.GetString2(-1716591486), DateTime.Now);
                                try
                                {
                                    database.Execute();
                                }
                                catch (DataException ex)
                                {
                                    // A failed tier insert is logged and does not change bSaved,
                                    // so the opening stock can still be posted.
                                    errorLog = errorLog + StringTable.GetString2(-1716984715) + sItemCode + StringTable.GetString2(-1716983861) + ex.Message + StringTable.GetString2(-1716765719);
                                }
                            }
                        }
                    }
                }
            }

            // Opening stock from column 60 is posted at GetPeriodStart using the first unit and
            // the column 16 price. It requires the item and unit steps to have left bSaved true.
            if (bSaved && decColumns[60] > 0)
            {
                PostLedgerEntry(StringTable.GetString2(-1717036050), GetPeriodStart(), sItemCode, sGroupCode, decColumns[60], sUnit1, decColumns[16], sItemType);
            }
        }

        // An empty log means no errors. The message then depends on dbStt, which is zero only when
        // no data row was visited, such as on a sheet holding nothing but header rows.
        if (errorLog.Trim().Equals(string.Empty))
        {
            errorLog = StringTable.GetString2(-1716985329);
            if (dbStt <= 0)
            {
                errorLog = StringTable.GetString2(-1716982320);
            }
        }

        // The audit record is written after the loop whether or not errors were logged.
        EmptyMarker.WriteAudit(EmptyMarker.ReportKind.ItemImport, string.Empty, StringTable.GetString2(-1716993536),
            EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(),
            Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ReportTag);

        // isBusy is cleared before the completion callback is queued.
        isBusy = false;

        // The completion callback runs only when the method is on a thread other than the UI
        // thread; if it is called on the UI thread, no completion handler runs.
        if (InvokeRequired)
        {
            Invoke(new UiCallback(OnStageSixteenCompleted));
        }
    }
}
