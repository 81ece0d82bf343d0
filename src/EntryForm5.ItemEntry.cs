/*
 * Handles item entry and the key and menu events of EntryForm5. SaveEntry turns the text of one of
 * two input boxes into a line of the entryRows table. It looks the item up, then either appends a
 * new priced, discounted and taxed row or adds the quantity to a matching row, and finally
 * refreshes totals and sends the item name and price to SerialSettings. SaveEntry reads calcMode,
 * defaultRate, filterKey and accountCode, which OnPurchaseSelected fills from the chosen customer;
 * until that handler runs they keep their earlier values. The other handlers open documents,
 * reload rates, route shortcut keys through HandleShortcutKey, set status text, and edit stored
 * customer fields through lookup dialogs, mostly ending in ResetPaymentMode.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

public sealed partial class EntryForm5 : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// Adds or merges one line for the item typed into the input box that entryType selects.
    /// entryType is compared against two table strings; any other value leaves inputText empty, so
    /// the lookup runs on empty text. Results pass through ref and out locals filled by
    /// auditLogger, calculator and lookupService, so the order of steps matters: price comes before
    /// ConvertAmounts, discounts before the line amount, and the line amount before tax. A lookup
    /// result other than 0 or 1 only shows a message.
    /// </summary>
    private void SaveEntry(string entryType) {
        System.Data.DataRow newRow, existingRow;
        decimal price;
        price = default(decimal);
        string unitCode;
        decimal quantity;
        string itemCode = string.Empty;
        decimal discount1;
        int rowNumber;
        decimal discount2, discount3, discount4;
        string itemType, inputText;
        decimal taxRate;
        string taxCode;
        int lookupResult;
        string itemName, marginMessage, attribute2, attribute4, attribute3;
        decimal lineAmount;
        string lineKey;
        int existingIndex;
        decimal netAmount, basePrice;
        string rowState, attribute1, discountType, itemGroup, itemBrand;
        decimal taxAmount;
        string scannedCode;
        decimal unitFactor;
        // C# requires ref arguments to be definitely assigned, so every string passed by ref
        // starts empty and every amount starts at zero. Anything the lookup does not fill reaches
        // the row as empty or zero.
        string barcode = string.Empty;
        itemName = string.Empty;
        unitCode = string.Empty;
        itemType = string.Empty;
        attribute1 = string.Empty;
        attribute2 = string.Empty;
        inputText = string.Empty;
        // The first entry type reads firstInput and billingTextEdit, and the second reads
        // secondSearchEdit and batchTextEdit; this pairing repeats through the method.
        if (entryType.Equals(StringTable.GetString2(-1716736956))) {
            inputText = firstInput.Text;
        }
        else if (entryType.Equals(StringTable.GetString2(-1716736228))) {
            inputText = secondSearchEdit.Text;
        }
        quantity = default(decimal);
        discount1 = default(decimal);
        discount2 = default(decimal);
        discount3 = default(decimal);
        discount4 = default(decimal);
        discountType = string.Empty;
        itemGroup = string.Empty;
        itemBrand = string.Empty;
        attribute4 = string.Empty;
        string extraCode = string.Empty;
        attribute3 = string.Empty;
        taxRate = default(decimal);
        taxAmount = default(decimal);
        lineAmount = default(decimal);
        rowNumber = 0;
        lineKey = string.Empty;
        taxCode = string.Empty;
        if (entryType.Equals(StringTable.GetString2(-1716736956))) {
            // Quantities are made positive and written back to the box, so a typed -3 becomes 3.
            // Convert.ToDecimal turns a null EditValue into 0.
            billingTextEdit.EditValue = System.Math.Abs(System.Convert.ToDecimal(billingTextEdit.EditValue));
        }
        else if (entryType.Equals(StringTable.GetString2(-1716736228))) {
            batchTextEdit.EditValue = System.Math.Abs(System.Convert.ToDecimal(batchTextEdit.EditValue));
        }
        // When Parse finds input that IsEligible accepts, the lookup uses GetSubCode instead of
        // the raw text and passes true as its last argument. For the second entry type the
        // quantity then also comes from GetAmount rather than batchTextEdit.
        displayOptions.Parse(inputText);
        lookupResult = -1;
        // ToString is called directly on paymentTypeCombo.EditValue, so that value must not be
        // null when an entry is saved.
        auditLogger.SetScopeCode(paymentTypeCombo.EditValue.ToString());
        if (displayOptions.IsEligible()) {
            scannedCode = displayOptions.GetSubCode();
            lookupResult = auditLogger.LoadItemDetailedByPriceKindAlt(scannedCode, string.Empty, barcodePicture, barcodePicture, ref itemCode, ref barcode, ref itemName, ref unitCode, ref price, ref attribute1, ref attribute2, ref attribute4, ref extraCode, ref itemType, ref itemGroup, ref itemBrand, ref taxRate, ref taxCode, true);
        }
        else {
            lookupResult = auditLogger.LoadItemDetailedByPriceKindAlt(inputText, string.Empty, barcodePicture, barcodePicture, ref itemCode, ref barcode, ref itemName, ref unitCode, ref price, ref attribute1, ref attribute2, ref attribute4, ref extraCode, ref itemType, ref itemGroup, ref itemBrand, ref taxRate, ref taxCode, false);
        }
        // Only lookup results 0 and 1 are treated as a found item; anything else goes to the
        // message at the end.
        if (lookupResult == 0 || lookupResult == 1) {
            // Looks for a row with the same item code, unit and entry type, naming the three
            // columns by table strings. -1 means no match. Any other value is treated as
            // one-based, since the merge branch reads Rows[existingIndex - 1].
            existingIndex = BeepPlayer.FindMatchingRow(entryRows, StringTable.GetString2(-1716729436), StringTable.GetString2(-1716729448), StringTable.GetString2(-1716757834), itemCode, unitCode, entryType);
            if (existingIndex == -1) {
                if (entryType.Equals(StringTable.GetString2(-1716736956))) {
                    quantity = System.Convert.ToDecimal(billingTextEdit.EditValue);
                }
                else if (entryType.Equals(StringTable.GetString2(-1716736228))) {
                    if (displayOptions.IsEligible()) {
                        quantity = displayOptions.GetAmount();
                    }
                    else {
                        quantity = System.Convert.ToDecimal(batchTextEdit.EditValue);
                    }
                }
                // The second entry type prices through GetPrice, which also takes the customer and
                // quantity; the first uses GetBasePrice for item, unit, type text and rate.
                if (entryType.Equals(StringTable.GetString2(-1716736228))) {
                    price = calculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unitCode, quantity, typeComboBox.Text, System.Convert.ToDecimal(rateEdit.EditValue));
                }
                else if (entryType.Equals(StringTable.GetString2(-1716736956))) {
                    price = calculator.GetBasePrice(itemCode, unitCode, typeComboBox.Text, System.Convert.ToDecimal(rateEdit.EditValue));
                }
                // Math.Round on a decimal rounds halves to even, so with DecimalPlaces 2 a price
                // of 12.345 becomes 12.34 and 12.355 becomes 12.36.
                price = System.Math.Round(price, Settings2.DecimalPlaces);
                // ConvertAmounts can rewrite both price and quantity for the unit after rounding;
                // the row stores the converted values.
                displayOptions.ConvertAmounts(unitCode, ref price, ref quantity);
                if (entryType.Equals(StringTable.GetString2(-1716736228))) {
                    // Only the second entry type reads customer discounts; the first keeps all
                    // four at zero here.
                    lookupService.GetAmounts(customerLookUp.EditValue.ToString(), itemCode, out discountType, out discount1, out discount2, out discount3, out discount4);
                    // When the discount type matches this string, the first discount is moved into
                    // netAmountEdit and zeroed, so it is not also applied as a line discount.
                    if (discountType.Equals(StringTable.GetString2(-1716535584))) {
                        netAmountEdit.EditValue = discount1;
                        discount1 = default(decimal);
                    }
                }
                // A rate is chosen only when modeComboBox matches the first string. Depending on
                // calcMode it comes from defaultRate and filterKey, from GetTaxRate on
                // descriptionEdit, or from Settings2 defaults. When calcMode matches the excluded
                // string, the rate and code returned by the item lookup stay. The other two mode
                // branches are identical: both zero the rate and call lineData.SetTaxAmount(0).
                if (modeComboBox.Text.Equals(StringTable.GetString2(-1716946377))) {
                    if (!calcMode.Equals(StringTable.GetString2(-1716777903))) {
                        if (calcMode.Equals(StringTable.GetString2(-1716766739))) {
                            taxRate = defaultRate;
                            taxCode = filterKey;
                        }
                        else if (calcMode.Equals(StringTable.GetString2(-1716766763))) {
                            taxRate = calculator.GetTaxRate(descriptionEdit.Text, out taxCode);
                        }
                        else {
                            taxRate = Settings2.MinimumAmount;
                            taxCode = Settings2.DefaultTaxCode;
                        }
                    }
                    // taxAmount is computed again from the line amount further down, so only the
                    // rate and code chosen here carry forward.
                    taxAmount = default(decimal);
                }
                else if (modeComboBox.Text.Equals(StringTable.GetString2(-1716536163))) {
                    lineData.SetTaxAmount(decimal.Zero);
                    taxRate = default(decimal);
                    taxAmount = default(decimal);
                }
                else {
                    lineData.SetTaxAmount(decimal.Zero);
                    taxRate = default(decimal);
                    taxAmount = default(decimal);
                }
                if (entryType.Equals(StringTable.GetString2(-1716736228))) {
                    // CalculateRateForDate may overwrite all four discounts, using accountCode
                    // from OnPurchaseSelected and the time from BuildEntryTime. It runs after
                    // ConvertAmounts, so it sees the converted price.
                    lookupService.CalculateRateForDate(itemCode, accountCode, unitCode, BuildEntryTime(), price, ref discount1, ref discount2, ref discount3, ref discount4, string.Empty);
                }
                // The new row number is the current row count plus one, so 4 rows give 5.
                // lineItemCursor only grows, which keeps keys distinct even when two lines share a
                // tick count.
                rowNumber = BeepPlayer.GetRowCount(entryRows);
                rowNumber++;
                lineItemCursor++;
                // The key joins a table separator, the description text, the current tick count
                // and the cursor.
                lineKey = StringTable.GetString2(-1716780676) + descriptionEdit.Text + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + lineItemCursor.ToString();
                if (entryType.Equals(StringTable.GetString2(-1716736228))) {
                    // A failed stock check returns at once: no row is added, totals are not
                    // refreshed and the input boxes keep their text.
                    if (!calculator.CheckStock(itemCode, quantity, unitCode, paymentTypeCombo.Text, itemType, editMode, decimal.One)) {
                        return ;
                    }
                    // The margin check runs only when Settings2.GroupKey matches. It compares the
                    // amount from CalculateNetAmountAlt with the base price and shows any
                    // non-empty message from GetShortfallMessage. A second notice follows when the
                    // amount is at or below the base price. Both are only messages, and the line
                    // is still added.
                    isDirty = true;
                    if (isDirty) {
                        if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903))) {
                            netAmount = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
                            basePrice = calculator.GetBasePrice(itemCode, unitCode, typeComboBox.Text, System.Convert.ToDecimal(rateEdit.EditValue));
                            marginMessage = lookupService.GetShortfallMessage(netAmount, basePrice, false);
                            if (marginMessage != null && marginMessage != string.Empty) {
                                System.Windows.Forms.MessageBox.Show(marginMessage, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                if (netAmount <= basePrice) {
                                    System.Windows.Forms.MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                        isDirty = false;
                    }
                }
                // The line amount comes from quantity, price and the four discounts, and tax is
                // then computed on that amount with the chosen rate and code.
                lineAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, discount1, discount2, discount3, discount4);
                taxAmount = calculator.ComputeTax(lineAmount, taxRate, taxCode);
                unitFactor = calculator.GetUnitFactor(itemCode, unitCode, decimal.One);
                // Columns are set by name from table strings; the DataRow indexer throws for a
                // name that entryRows does not have, so these names must match its schema.
                newRow = entryRows.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = lineKey;
                newRow[StringTable.GetString2(-1716760493)] = rowNumber;
                newRow[StringTable.GetString2(-1716729436)] = itemCode;
                newRow[StringTable.GetString2(-1716748054)] = itemName;
                newRow[StringTable.GetString2(-1716729448)] = unitCode;
                newRow[StringTable.GetString2(-1716760397)] = quantity;
                newRow[StringTable.GetString2(-1716729579)] = price;
                newRow[StringTable.GetString2(-1716729209)] = itemBrand;
                newRow[StringTable.GetString2(-1717544103)] = itemGroup;
                newRow[StringTable.GetString2(-1716684197)] = discount1;
                newRow[StringTable.GetString2(-1716697675)] = discount2;
                newRow[StringTable.GetString2(-1716697740)] = discount3;
                newRow[StringTable.GetString2(-1716697805)] = discount4;
                newRow[StringTable.GetString2(-1716738430)] = lineAmount;
                newRow[StringTable.GetString2(-1716697616)] = taxRate;
                newRow[StringTable.GetString2(-1716543027)] = taxAmount;
                newRow[StringTable.GetString2(-1716606064)] = attribute1;
                newRow[StringTable.GetString2(-1716606077)] = attribute2;
                newRow[StringTable.GetString2(-1716776633)] = itemType;
                // New rows get a fixed state string, and the merge branch later compares this
                // column against other state strings.
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                newRow[StringTable.GetString2(-1716757834)] = entryType;
                newRow[StringTable.GetString2(-1717063462)] = unitFactor;
                newRow[StringTable.GetString2(-1716554711)] = taxCode;
                // This column takes one of two strings depending on the entry type.
                if (entryType.Equals(StringTable.GetString2(-1716736956))) {
                    newRow[StringTable.GetString2(-1717544118)] = StringTable.GetString2(-1717525761);
                }
                else {
                    newRow[StringTable.GetString2(-1717544118)] = StringTable.GetString2(-1717525806);
                }
                newRow[StringTable.GetString2(-1716606088)] = attribute3;
                newRow[StringTable.GetString2(-1716606126)] = attribute4;
                // The entry-time column is written only when Settings2.LogEntryTime is set;
                // otherwise it keeps its default.
                if (Settings2.LogEntryTime) {
                    newRow[StringTable.GetString2(-1716553971)] = System.DateTime.Now;
                }
                entryRows.Rows.Add(newRow);
                // Totals are recalculated before the item name and price are sent. The price
                // format is a table string followed by the decimal-place count.
                CalculateSummary();
                SerialSettings.SendLeftAligned(itemName, price.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
                // Selection uses rowNumber - 1 as the row handle, so rowNumber 5 selects handle 4.
                // Grid exceptions are ignored, so a selection failure does not stop the method
                // after the row was added.
                gridView.ClearSelection();
                try {
                    gridView.SelectRow(rowNumber - 1);
                    gridView.FocusedRowHandle = rowNumber - 1;
                }
                catch (System.Exception) {
                }
            }
            else {
                // In the merge branch the quantity is read the same way as for a new line.
                if (entryType.Equals(StringTable.GetString2(-1716736956))) {
                    quantity = System.Convert.ToDecimal(billingTextEdit.EditValue);
                }
                else if (entryType.Equals(StringTable.GetString2(-1716736228))) {
                    if (displayOptions.IsEligible()) {
                        quantity = displayOptions.GetAmount();
                    }
                    else {
                        quantity = System.Convert.ToDecimal(batchTextEdit.EditValue);
                    }
                }
                // existingIndex is one-based here, so a result of 1 maps to Rows[0].
                existingRow = entryRows.Rows[existingIndex - 1];
                // If the state is not the first string but equals the second, it is switched to
                // the first; any other state is left as it is.
                rowState = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716737392)]);
                if (!rowState.Equals(StringTable.GetString2(-1716734730))) {
                    if (rowState.Equals(StringTable.GetString2(-1716734090))) {
                        existingRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                    }
                }
                // The stock check uses the new and existing quantities together, so 3 added to a
                // row holding 2 checks 5. On failure the method returns before the row is touched.
                if (entryType.Equals(StringTable.GetString2(-1716736228))) {
                    if (!calculator.CheckStock(itemCode, quantity + BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716760397)]), unitCode, paymentTypeCombo.Text, itemType, editMode, decimal.One)) {
                        return ;
                    }
                }
                // Only the second entry type reprices, and it passes the new quantity alone; the
                // first keeps the price from the item lookup.
                if (entryType.Equals(StringTable.GetString2(-1716736228))) {
                    price = calculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unitCode, quantity, typeComboBox.Text, System.Convert.ToDecimal(rateEdit.EditValue));
                }
                price = System.Math.Round(price, Settings2.DecimalPlaces);
                displayOptions.ConvertAmounts(unitCode, ref price, ref quantity);
                SerialSettings.SendLeftAligned(itemName, price.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
                // Quantity accumulates, so 2 + 3 gives 5. Unit, price and the third and fourth
                // attributes are replaced by the latest values.
                existingRow[StringTable.GetString2(-1716760397)] = quantity + BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716760397)]);
                existingRow[StringTable.GetString2(-1716729448)] = unitCode;
                existingRow[StringTable.GetString2(-1716729579)] = price;
                existingRow[StringTable.GetString2(-1716606088)] = attribute3;
                existingRow[StringTable.GetString2(-1716606126)] = attribute4;
                // Discounts are read back from the row, not recalculated, so a merge keeps the
                // line's existing discounts. The amount is recomputed on the total quantity, for
                // example 5 at the new price.
                discount1 = BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716684197)]);
                discount2 = BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716697675)]);
                discount3 = BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716697740)]);
                discount4 = BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716697805)]);
                existingRow[StringTable.GetString2(-1716738430)] = DataValidationHelpers.CalculateNetAmount(BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716760397)]), price, discount1, discount2, discount3, discount4);
            }
            // Both branches share this tail: totals, then SendFormattedAmount, then an optional
            // reset of the quantity box to Settings2.DefaultRate when ValueSlot21 matches.
            CalculateSummary();
            SendFormattedAmount();
            if ((Settings2.ValueSlot21).Equals(StringTable.GetString2(-1716521592))) {
                if (entryType.Equals(StringTable.GetString2(-1716736956))) {
                    billingTextEdit.EditValue = Settings2.DefaultRate;
                }
                else if (entryType.Equals(StringTable.GetString2(-1716736228))) {
                    batchTextEdit.EditValue = Settings2.DefaultRate;
                }
            }
            // Both input boxes are cleared, whichever entry type was used.
            firstInput.EditValue = string.Empty;
            secondSearchEdit.EditValue = string.Empty;
            // The last price and discounts are kept in form fields. After a merge these are the
            // discounts read back from the row.
            depositAmount = price;
            balanceDue = discount1;
            creditAmount = discount2;
            paidAmount = discount3;
            previousFee = discount4;
            return ;
        }
        else {
            // Reached when the lookup did not return 0 or 1; no row is changed and the inputs keep
            // their text.
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717549613), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
    private void OnPrintPreviewClick(object sender, System.EventArgs e) {
        OpenSelectedDocument();
    }
    /// <summary>
    /// Trims documentNumber and opens it by one of three paths chosen by Settings2.CodeSlot4:
    /// ReportPrinter3, ExportRunner, or for any other value a QueryResultForm dialog.
    /// </summary>
    private void OpenSelectedDocument() {
        string documentNo = documentNumber.Trim();
        string approvedBy = string.Empty;
        // This check covers the first two paths only. When ReadIntField on the shown number is
        // above zero and IsMultiSelect is set, the user is asked. Yes cancels; No requires
        // supervisor access through HasAccess, which also returns the approver. approvedBy stays
        // empty when no check runs.
        if (Settings2.CodeSlot4 == StringTable.GetString2(-1716522984) || Settings2.CodeSlot4 == StringTable.GetString2(-1716521994)) {
            if (lookupService.ReadIntField(documentNumberEdit.Text) > 0 && Settings2.IsMultiSelect) {
                if (System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717070975) + documentNumberEdit.Text + StringTable.GetString2(-1717549634), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.Yes) {
                    return ;
                }
                else if (!accessChecker.HasAccess(StringTable.GetString2(-1717549808), Bootstrapper.AccessLevel.Supervisor, true, out approvedBy)) {
                    return ;
                }
            }
        }
        // The printer path prints, starts the printer, writes an audit entry with approvedBy and
        // runs ExecuteSimpleProcedure; the return keeps the query dialog from also opening.
        if (Settings2.CodeSlot4 == StringTable.GetString2(-1716522984)) {
            ReportPrinter3 printer = new ReportPrinter3(documentNo);
            printer.PrintDocument();
            printer.Start();
            EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Document, documentNumberEdit.Text, StringTable.GetString2(-1717549815), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, approvedBy);
            lookupService.ExecuteSimpleProcedure(documentNo);
            return ;
        }
        else if (Settings2.CodeSlot4 == StringTable.GetString2(-1716521994)) {
            ExportRunner exporter = new ExportRunner();
            exporter.Run(documentNo);
            EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Document, documentNumberEdit.Text, StringTable.GetString2(-1717549867), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, approvedBy);
            lookupService.ExecuteSimpleProcedure(documentNo);
            return ;
        }
        // Used when CodeSlot4 matches neither string; no confirmation, audit or procedure call
        // happens on this path.
        QueryResultForm resultForm = new QueryResultForm(documentNo, StringTable.GetString2(-1716570596));
        resultForm.SetOutputName(StringTable.GetString2(-1717054189));
        resultForm.ShowDialog();
    }
    private void OnCloseClick2(object sender, System.EventArgs e) {
        ResetPaymentMode();
    }
    /// <summary>
    /// Runs only when Settings2.AutoLoadRate is set. ReadRateInfo fills the rate and also
    /// overwrites categoryName and customerAddress, while unused takes two outputs that are
    /// dropped. The rate is written to rateEdit before RecalculateAll so the recalculation uses it.
    /// </summary>
    private void UpdateTotals(object sender, System.EventArgs e) {
        if (!Settings2.AutoLoadRate) {
            return ;
        }
        decimal rate;
        rate = default(decimal);
        string unused = string.Empty;
        lookupService.ReadRateInfo(typeComboBox.Text, ref rate, ref categoryName, ref unused, ref customerAddress, ref unused);
        rateEdit.EditValue = rate;
        RecalculateAll();
    }
    /// <summary>
    /// This and several handlers below only call ResetPaymentMode after a change to the form.
    /// </summary>
    private void OnRefreshClick(object sender, System.EventArgs e) {
        ResetPaymentMode();
    }
    private void OnRowChanged(object sender, System.EventArgs e) {
        ResetPaymentMode();
    }
    /// <summary>
    /// Loads the selected customer's settings. Besides the type and tax-mode boxes,
    /// ReadDocumentInfoExtended sets calcMode, defaultRate, accountCode, searchKey and filterKey,
    /// which SaveEntry later reads for tax and discounts.
    /// </summary>
    private void OnPurchaseSelected(object sender, System.EventArgs e) {
        string taxMode, typeText, currency;
        int creditDays;
        string customerTitle = string.Empty;
        string customerId = string.Empty;
        typeText = string.Empty;
        taxMode = string.Empty;
        currency = string.Empty;
        int priceLevel = 0;
        string groupCode;
        decimal creditLimit;
        creditLimit = default(decimal);
        groupCode = string.Empty;
        lookupService.ReadDocumentInfoExtended(customerLookUp.EditValue.ToString(), out customerId, out customerTitle, out typeText, out taxMode, out currency, out priceLevel, out creditLimit, out calcMode, out defaultRate, out groupCode, out accountCode, out searchKey, out filterKey);
        typeComboBox.EditValue = typeText;
        modeComboBox.EditValue = taxMode;
        // UpdateTypeFields is called directly when modeComboBox accepted taxMode as its value.
        if ((modeComboBox.EditValue != null) && modeComboBox.EditValue.ToString().Equals(taxMode)) {
            UpdateTypeFields(null, null);
        }
        // The currency box follows the customer only when Settings2.UseCustomerCurrency is true.
        if ((Settings2.UseCustomerCurrency).Equals(true)) {
            currencyLookUp.EditValue = currency;
        }
        // A credit-day count of 0 falls back to Settings2.DefaultDueDays; otherwise 30 credit days
        // put entryTime 30 days after documentDate.
        creditDays = lookupService.GetIntByCode(customerLookUp.EditValue.ToString());
        if (creditDays.Equals(0)) {
            entryTime = documentDate.DateTime.AddDays(Settings2.DefaultDueDays);
        }
        else {
            entryTime = documentDate.DateTime.AddDays(creditDays);
        }
        ApplyCategory(customerLookUp.EditValue.ToString().Trim());
        ResetPaymentMode();
    }
    private void OnAmountLeave(object sender, System.EventArgs e) {
        // A rate of zero or below, including a null value that converts to 0, is replaced by 1
        // before recalculation.
        if (System.Convert.ToDecimal(rateEdit.EditValue) <= decimal.Zero) {
            rateEdit.EditValue = new decimal(1);
        }
        RecalculateAll();
        ResetPaymentMode();
    }
    private void OnFilterChanged(object sender, System.EventArgs e) {
        ResetPaymentMode();
    }
    private void OnDateChanged(object sender, System.EventArgs e) {
        ResetPaymentMode();
    }
    private void OnGridChanged(object sender, System.EventArgs e) {
        ResetPaymentMode();
    }
    /// <summary>
    /// Reloads the summary rows with no filter argument before resetting the payment mode.
    /// </summary>
    private void OnClearFilterClick(object sender, System.EventArgs e) {
        LoadSummaryRows(null);
        ResetPaymentMode();
    }
    private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        // Enter is passed on as a key through SendKeys and then also reaches HandleShortcutKey.
        // Handled is assigned only when passKey comes back false.
        if (e.KeyCode == System.Windows.Forms.Keys.Return) {
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716776417));
        }
        bool passKey = true;
        HandleShortcutKey(e.KeyCode, e.Control, ref passKey);
        if (!passKey) {
            e.Handled = passKey;
        }
    }
    /// <summary>
    /// F3 runs the lookup only while addLineButton is enabled; the search variant below does the
    /// same with browseButton and OnBrowseClick.
    /// </summary>
    private void OnF3KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == System.Windows.Forms.Keys.F3) {
            if (addLineButton.Enabled) {
                OnLookupButtonClick(null, null);
                return ;
            }
        }
    }
    private void OnF3SearchKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == System.Windows.Forms.Keys.F3) {
            if (browseButton.Enabled) {
                OnBrowseClick(null, null);
                return ;
            }
        }
    }
    /// <summary>
    /// Maps function and navigation keys to actions. Each action runs only while its guarding
    /// button is enabled, so disabling that button also disables the key. passKey starts true, and
    /// F11 is the only key that sets it false.
    /// </summary>
    private void HandleShortcutKey(System.Windows.Forms.Keys key, bool control, ref bool passKey) {
        passKey = true;
        switch (key) {
            case System.Windows.Forms.Keys.F9:
                if (deleteLineButton.Enabled) {
                    OnSaveClick(null, null);
                }
                break;
            // F11 moves focus to shippingTextEdit before OnToolbarClick runs.
            case System.Windows.Forms.Keys.F11:
                passKey = false;
                shippingTextEdit.Focus();
                if (closeButton.Enabled) {
                    OnToolbarClick(null, null);
                }
                break;
            case System.Windows.Forms.Keys.F12:
                if (primaryButton.Enabled) {
                    OnAddClick(null, null);
                }
                break;
            case System.Windows.Forms.Keys.P:
                if (control == true) {
                    if (editLineButton.Enabled) {
                        OnPrintPreviewClick(null, null);
                    }
                }
                break;
            // Ctrl+End closes; End alone moves focus to shippingTextEdit and adds a line when
            // copyButton is enabled.
            case System.Windows.Forms.Keys.End:
                if (control == true) {
                    OnCloseClick(null, null);
                }
                else {
                    shippingTextEdit.Focus();
                    if (copyButton.Enabled) {
                        AddLine(null, null);
                    }
                }
                break;
            // Page Down toggles focus between the grid and the currency lookup; Page Up jumps to
            // the document number.
            case System.Windows.Forms.Keys.Next:
                if (!entryGrid.Focused) {
                    entryGrid.Focus();
                }
                else {
                    currencyLookUp.Focus();
                }
                break;
            case System.Windows.Forms.Keys.Prior:
                documentNumberEdit.Focus();
                break;
            case System.Windows.Forms.Keys.F8:
                if (firstInput.Enabled) {
                    firstInput.Focus();
                }
                break;
            case System.Windows.Forms.Keys.F2:
                if (historyButton.Enabled) {
                    ConfirmAccess(null, null);
                }
                break;
            case System.Windows.Forms.Keys.F4:
                if (deleteButton.Enabled) {
                    AddOrMergeItem(null, null);
                }
                break;
            case System.Windows.Forms.Keys.F7:
                if (notifyButton.Enabled) {
                    EditSelectedRow(null, null);
                }
                break;
            default:
                passKey = true;
                break;
        }
    }
    /// <summary>
    /// Delete is handled here and returns before shortcut handling; other keys go through
    /// HandleShortcutKey as in OnFormKeyDown.
    /// </summary>
    private void OnDeleteKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
            OnDeleteClick(null, null);
            return ;
        }
        bool passKey = true;
        HandleShortcutKey(e.KeyCode, e.Control, ref passKey);
        if (!passKey) {
            e.Handled = passKey;
        }
    }
    /// <summary>
    /// These menu handlers only write a status text from DataValidationHelpers, and several share
    /// the same text.
    /// </summary>
    private void OnHelpContentsClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }
    private void OnHelpIndexClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }
    /// <summary>
    /// When Settings2.HintSlot1 matches, shows departmentTextEdit for typing a code.
    /// OnDescriptionKeyDown checks the code and OnHideEditorLeave hides the box again.
    /// </summary>
    private void OnSearchBoxEnter(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
        if (Settings2.HintSlot1.Equals(StringTable.GetString2(-1716959876))) {
            departmentTextEdit.Visible = true;
            departmentTextEdit.Focus();
            departmentTextEdit.SelectAll();
        }
    }
    private void OnPrintSetupClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText50);
    }
    private void OnPageSetupClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
    }
    private void OnExportClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
    }
    /// <summary>
    /// Deactivating turns KeyPreview off and the activate handlers turn it back on, so the form
    /// sees key events before the focused control only while it is active.
    /// </summary>
    private void OnFormDeactivate(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText27);
        this.KeyPreview = false;
    }
    private void OnFormActivate(object sender, System.EventArgs e) {
        this.KeyPreview = true;
    }
    private void OnNewClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText28);
    }
    private void OnOpenClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText29);
    }
    private void OnSaveAsClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText30);
    }
    /// <summary>
    /// Turns KeyPreview off like deactivation, which stops form-level key handling until
    /// OnUnlockKeysClick or activation turns it on.
    /// </summary>
    private void OnLockClick(object sender, System.EventArgs e) {
        this.KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText34);
    }
    private void OnCopyClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }
    private void OnPasteClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
    }
    private void OnCutClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText43);
    }
    /// <summary>
    /// Besides the status text, Undo also runs ApplyDiscount with the same sender and arguments.
    /// </summary>
    private void OnUndoClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText44);
        ApplyDiscount(sender, e);
    }
    private void OnRedoClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
    }
    private void OnSelectAllClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }
    private void OnZoomInClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText45);
    }
    private void OnZoomOutClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }
    private void OnFindClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }
    private void OnReplaceClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }
    private void OnGoToClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }
    private void OnSpellCheckClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }
    /// <summary>
    /// These clear handlers reset the status text to empty.
    /// </summary>
    private void OnClearStatusClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void OnClearMessageClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void OnClearLogClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void OnResetViewClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void OnResetFilterClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void OnRefreshDataClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }
    private void OnNewEntryClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText28);
    }
    private void OnLockKeysClick(object sender, System.EventArgs e) {
        this.KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText27);
    }
    private void OnUnlockKeysClick(object sender, System.EventArgs e) {
        this.KeyPreview = true;
    }
    private void OnPreferencesClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText24);
    }
    private void OnAboutClick(object sender, System.EventArgs e) {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText56);
    }
    /// <summary>
    /// Each field editor opens LookUpDialog seeded with the stored value. Only a result of 1 stores
    /// the selection and resets the payment mode; any other result leaves the field unchanged.
    /// </summary>
    private void OnEditFieldOneClick(object sender, System.EventArgs e) {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717561703), customerName);
        if (dialog.ShowAndGetResult() == 1) {
            customerName = dialog.GetSelectedValue();
            ResetPaymentMode();
        }
    }
    private void OnEditFieldTwoClick(object sender, System.EventArgs e) {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717522541), customerCode);
        if (dialog.ShowAndGetResult() == 1) {
            customerCode = dialog.GetSelectedValue();
            ResetPaymentMode();
        }
    }
    private void OnEditFieldThreeClick(object sender, System.EventArgs e) {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717522566), customerPhone);
        if (dialog.ShowAndGetResult() == 1) {
            customerPhone = dialog.GetSelectedValue();
            ResetPaymentMode();
        }
    }
    private void OnEditFieldFourClick(object sender, System.EventArgs e) {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717522624), customerEmail);
        if (dialog.ShowAndGetResult() == 1) {
            customerEmail = dialog.GetSelectedValue();
            ResetPaymentMode();
        }
    }
    private void OnEditFieldFiveClick(object sender, System.EventArgs e) {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717561856), customerAddress);
        if (dialog.ShowAndGetResult() == 1) {
            customerAddress = dialog.GetSelectedValue();
            ResetPaymentMode();
        }
    }
    private void OnEditFieldSixClick(object sender, System.EventArgs e) {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717562923), categoryName);
        if (dialog.ShowAndGetResult() == 1) {
            categoryName = dialog.GetSelectedValue();
            ResetPaymentMode();
        }
    }
    /// <summary>
    /// After a grid row is updated, totals are recalculated and the value in emailTextEdit is sent
    /// to SerialSettings in the same format as item prices.
    /// </summary>
    private void OnRowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
        CalculateSummary();
        decimal total = System.Convert.ToDecimal(emailTextEdit.EditValue);
        SerialSettings.SendLeftAligned(StringTable.GetString2(-1717535360), total.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
    }
    private void OnInvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e) {
        // NoAction stops the grid from showing its own error for an invalid row.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    private void OnEmptyKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
    }
    /// <summary>
    /// Besides restoring KeyPreview, refreshes the summary once when hasNewRows is set and then
    /// clears the flag.
    /// </summary>
    private void OnFormActivated(object sender, System.EventArgs e) {
        this.KeyPreview = true;
        if (hasNewRows) {
            CalculateSummary();
            hasNewRows = false;
        }
    }
    private void OnBrowseClick(object sender, System.EventArgs e) {
        RecordBrowserForm5 browser = new RecordBrowserForm5();
        if (browser.ShowAsDialog() == 1) {
            // The currency lookup's list is reloaded before the browser's result is assigned, so
            // the value can be found in the list.
            lookupService.LoadLookupByCode(currencyLookUp, StringTable.GetString2(-1716535514));
            currencyLookUp.EditValue = browser.GetResultValue();
            ResetPaymentMode();
        }
    }
    private void OnFieldLeave(object sender, System.EventArgs e) {
        // Copies the currency selection into reasonText before LoadRateValues; OnSettingsClick
        // copies in the other direction.
        reasonText = currencyLookUp.EditValue.ToString();
        LoadRateValues();
        ResetPaymentMode();
    }
    private void OnSearchClick(object sender, System.EventArgs e) {
        OnSearchBoxEnter(sender, e);
    }
    private void OnDescriptionKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        // On Enter the typed code is checked with RecordExistsByName. A result of -1 shows a
        // message and reselects the text for retyping. Otherwise the box is cleared and hidden,
        // and the upper-cased code, for example ABC from abc, becomes customerLookUp's value.
        if (e.KeyCode == System.Windows.Forms.Keys.Return) {
            string code = departmentTextEdit.Text.Trim();
            if (auditLogger.RecordExistsByName(code, StringTable.GetString2(-1716759487)) == -1) {
                System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717563259), code), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                departmentTextEdit.SelectAll();
                return ;
            }
            departmentTextEdit.EditValue = string.Empty;
            departmentTextEdit.Visible = false;
            customerLookUp.EditValue = code.ToUpper();
        }
    }
    private void OnHideEditorLeave(object sender, System.EventArgs e) {
        departmentTextEdit.Visible = false;
    }
    private void OnTabChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
        // Column visibility follows the selected tab.
        UpdateTabColumns();
    }
    private void OnSettingsClick(object sender, System.EventArgs e) {
        // Passes nine stored fields into EntryDialog and copies them back only when it returns 1.
        // reasonText then becomes currencyLookUp's value before LoadRateValues, the reverse of
        // OnFieldLeave.
        EntryDialog dialog = new EntryDialog();
        dialog.SetNoteText(currencyCode2);
        dialog.SetFirstKey(reasonText);
        dialog.SetSecondKey(approvalNote);
        dialog.SetThirdKey(billingAddress);
        dialog.SetFourthKey(shipAddress);
        dialog.SetFirstAmount(amountFirst);
        dialog.SetSecondAmount(amountSecond);
        dialog.SetThirdAmount(amountThird);
        dialog.SetFourthAmount(amountFourth);
        if (dialog.ShowAndGetResult() == 1) {
            currencyCode2 = dialog.GetNoteText();
            reasonText = dialog.GetFirstKey();
            approvalNote = dialog.GetSecondKey();
            billingAddress = dialog.GetThirdKey();
            shipAddress = dialog.GetFourthKey();
            amountFirst = dialog.GetFirstAmount();
            amountSecond = dialog.GetSecondAmount();
            amountThird = dialog.GetThirdAmount();
            amountFourth = dialog.GetFourthAmount();
            currencyLookUp.EditValue = reasonText;
            LoadRateValues();
            ResetPaymentMode();
        }
    }
    private void OnResize(object sender, System.EventArgs e) {
        try {
            // Stretches emailTextEdit to stop 5 pixels short of totalsPanel's right edge, so a
            // panel width of 400 with Left 120 gives 275; approvalLabel takes the same width.
            // Exceptions are ignored so a resize does not throw.
            emailTextEdit.Width = totalsPanel.Width - emailTextEdit.Left - 5;
            approvalLabel.Width = emailTextEdit.Width;
        }
        catch (System.Exception) {
        }
    }
}
