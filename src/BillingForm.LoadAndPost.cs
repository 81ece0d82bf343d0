/*
 * Loads a saved billing document into the form's controls and two in-memory tables, checks the
 * tables against each other, and queues database writes for saving and posting. LoadRecord reads
 * the header through a stored procedure, fills the controls, then calls LoadItemRows to rebuild
 * miscTable and LoadDetailRows to rebuild dataTable, which is bound to the grid. LoadHeaderFields
 * and BuildDisplayRows fill a smaller set of header fields and build new detail rows from other
 * procedures keyed by the same serial. ValidateRows uses CountMatchingRows to compare dataTable
 * against miscTable. SaveRowChanges and AddPostingEntries only add statements to a QueryBuilder2
 * the caller passes by ref, so the caller decides when the batch runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;


public sealed partial class BillingForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Returns 0 when every checked detail row agrees with miscTable, or when the user answers Yes
    /// to continue anyway. Returns 1 when at least one row disagrees and is not overridden. A row
    /// agrees when its quantity times its whole-number ratio equals the count of miscTable rows
    /// that carry the same serial.
    /// </summary>
    private int ValidateRows(bool askToContinue)
    {
        string message;
        int result, mismatchCount;
        
        string itemCode = string.Empty;
        message = string.Empty;
        int serialCount;
        decimal ratio;
        ratio = default(decimal);
        result = 0;
        serialCount = 0;
        mismatchCount = 0;
        // With no detail table there is nothing to check, so the result is 0, which counts as
        // passing.
        if (dataTable == null)
        {
            return 0;
        }

        // The message is assembled in full (header, one line per mismatch, footer) even when there
        // are no mismatches, but it is shown only when mismatchCount is above zero.
        message = StringTable.GetString2(-1717061197);
        foreach (System.Data.DataRow row in dataTable.Rows)
        {
            // Only rows whose filter column holds one particular value are checked. All other rows
            // are skipped and can never cause a mismatch.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                int qty = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);

                itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);

                BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);

                // Scans miscTable once per checked row, so the cost grows with the product of the
                // two row counts.
                serialCount = CountMatchingRows(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));

                ratio = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063462)]);


                // Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to
                // the even one. A ratio of 2.5 becomes 2 and 3.5 becomes 4. Example: qty 3 with
                // ratio 2 expects 6 matching rows, so a count of 5 adds a line for this item.
                if (qty * System.Convert.ToInt32(ratio) != serialCount)
                {
                    message = message + StringTable.GetString2(-1716988913) + itemCode + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
                    mismatchCount++;
                }
            }
        }
        message += StringTable.GetString2(-1717061255);
        if (askToContinue)
        {
            // The extra text is added only in the Yes/No mode, so it appears before the Yes and No
            // buttons.
            message += StringTable.GetString2(-1717061353);
        }
        if (mismatchCount > 0)
        {
            if (askToContinue == false)
            {

                // When skipRefresh is set, the warning is not shown, but the result is still 1, so
                // the caller still sees a failure.
                if (skipRefresh == false)
                {
                    System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                result = 1;

            }
            else
            {
                // Only this branch lets the user turn a mismatch into a pass. Answering No keeps
                // the result at 1.
                DialogResult answer = System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }

            }
        }
        return result;
    }

    /// <summary>
    /// Counts the miscTable rows whose serial column text equals documentSerial. string.Equals
    /// compares ordinally and is case-sensitive, so values that differ only by case or by
    /// surrounding spaces do not match. An empty miscTable gives 0.
    /// </summary>
    private int CountMatchingRows(string documentSerial)
    {
        int count = 0;
        foreach (object row in miscTable.Rows)
        {
            if (BeepPlayer.ToText(((System.Data.DataRow)row)[StringTable.GetString2(-1716777419)]).Equals(documentSerial))
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Queues one distribution entry for each positive amount row of the current bill. documentType
    /// picks the item and header table names that go into the SQL text. Only the bill number is
    /// bound as a parameter. If Fill reports a failure, nothing is queued.
    /// </summary>
    private void AddPostingEntries(ref QueryBuilder2 query, string description, string documentType, string reference, System.DateTime postingDate)
    {
        string itemTable, headerTable;
        decimal amount;
        string accountNo;
        string billNo = string.Empty;
        string sql = string.Empty;
        amount = default(decimal);
        accountNo = string.Empty;
        itemTable = string.Empty;
        headerTable = string.Empty;
        // The first and last type checks lead to the same pair of table names. They differ only in
        // the account override further down.
        if (documentType.Equals(StringTable.GetString2(-1716753187)))
        {
            itemTable = StringTable.GetString2(-1716988257);
            headerTable = StringTable.GetString2(-1716988280);
        }
        else
        {
            if (documentType.Equals(StringTable.GetString2(-1716777189)))
            {
                itemTable = StringTable.GetString2(-1716988294);
                headerTable = StringTable.GetString2(-1716988280);
            }
            else
            {
                if (documentType.Equals(StringTable.GetString2(-1716988324)))
                {
                    itemTable = StringTable.GetString2(-1716988351);
                    headerTable = StringTable.GetString2(-1716988381);
                }
                else
                {
                    if (documentType.Equals(StringTable.GetString2(-1716988399)))
                    {
                        itemTable = StringTable.GetString2(-1716988410);
                        headerTable = StringTable.GetString2(-1716989442);
                    }
                    else
                    {
                        if (documentType.Equals(StringTable.GetString2(-1716989468)))
                        {
                            itemTable = StringTable.GetString2(-1716989481);
                            headerTable = StringTable.GetString2(-1716989513);
                        }
                        else
                        {
                            if (documentType.Equals(StringTable.GetString2(-1717059633)))
                            {
                                itemTable = StringTable.GetString2(-1716988257);
                                headerTable = StringTable.GetString2(-1716988280);
                            }
                        }
                    }
                }
            }
        }
        // The bill number is taken from codeEdit with its spaces trimmed. It is the only value
        // passed as a bound parameter. The table names and the number of decimal places are joined
        // directly into the SQL string.
        billNo = codeEdit.Text.Trim();
        // Settings2.DecimalPlaces is written into the SQL text as a number, so the query gets the
        // same precision that the rounding below uses.
        sql = StringTable.GetString2(-1717061385) + itemTable + StringTable.GetString2(-1717061506) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1717060701) + headerTable + StringTable.GetString2(-1717060892) + itemTable;
        System.Data.DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.SelectTable);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1716777434), billNo);
        // A non-zero result from Fill means failure. Nothing is posted, and the caller is not
        // told.
        if (query.Fill(ref table) > 0)
        {
            return;
        }
        foreach (System.Data.DataRow row in table.Rows)
        {
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
            accountNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
            // For this one document type, the account that comes from the row is always replaced
            // by a lookup derived from defaultGroup.
            if (documentType.Equals(StringTable.GetString2(-1717059633)))
            {
                accountNo = LookupBinder.LookupName(LocaleAliasTable.ResolveAlias(defaultGroup));
            }

            // Rows with a zero or negative amount are skipped. They queue no entry and do not
            // advance selectedIndex.
            if (amount > decimal.Zero)
            {
                // Tax is taken off the amount only when the status text, the document type and
                // Settings2.TitleKey all match fixed values. The tax is first rounded away from
                // zero. With 2 places, 1.005 becomes 1.01, so an amount of 100 becomes 98.99.
                if (statusCombo.Text.Equals(StringTable.GetString2(-1716946377)) && documentType.Equals(StringTable.GetString2(-1716777189)))
                {
                    decimal tax = System.Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716543027)]), Settings2.DecimalPlaces, System.MidpointRounding.AwayFromZero);
                    if (Settings2.TitleKey.Equals(StringTable.GetString2(-1716777903)))
                    {
                        amount -= tax;
                    }
                }
                // When currency accounts are on, this document type posts to the account found
                // from the category code rather than the row's account. categoryCombo.EditValue
                // must not be null here, because ToString is called on it directly.
                if (Settings2.UseCurrencyAccount && documentType.Equals(StringTable.GetString2(-1716777189)))
                {
                    accountNo = lookupBinder.QueryDescriptionByCode(categoryCombo.EditValue.ToString());
                }
                // Rounds away from zero, so with 2 places 12.345 becomes 12.35, not the 12.34 that
                // the default to-even rounding would give.
                amount = System.Math.Round(amount, Settings2.DecimalPlaces, System.MidpointRounding.AwayFromZero);
                // selectedIndex is a form field and is not reset here. Each queued entry gets the
                // next number, and the numbers continue across later calls on the same form.
                selectedIndex++;
                // The entry is added to the caller's batch through the ref query. It is not
                // executed here.
                lookupBinder.DistributeAmount(accountNo, amount, reference, selectedIndex, billNo, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), description, System.Convert.ToString(infoEdit.EditValue), System.Convert.ToString(paymentTerms.EditValue), System.Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
            }
        }
    }

    /// <summary>
    /// Queues the serial-level writes for the rows in miscTable. In Add mode it first inserts
    /// serials that belong to accountCode but are not yet in miscTable. Then each miscTable row is
    /// sent by its status column to an update, a delete (after an update), or a move on calculator.
    /// </summary>
    private void SaveRowChanges(ref QueryBuilder2 query)
    {
        string key = string.Empty;
        string serial = string.Empty;
        string itemId;
        decimal price;
        string sql = string.Empty;
        itemId = string.Empty;
        // The pre-insert step runs only for new documents. It looks up the serials by accountCode,
        // not by the bill number in codeEdit.
        if (editMode == BeepPlayer.EditMode.Add)
        {
            key = accountCode.Trim();
            sql = StringTable.GetString2(-1717060917);
            System.Data.DataTable table = null;
            query.BeginStatement(QueryBuilder2.QueryMode.SelectTable);
            query.SetSql(sql);
            query.AddValue(StringTable.GetString2(-1717149177), key);
            // A failed Fill returns at once, so in Add mode nothing else is queued, including the
            // per-row loop below.
            if (query.Fill(ref table) > 0)
            {
                return;
            }
            foreach (System.Data.DataRow itemRow in table.Rows)
            {
                itemId = BeepPlayer.ToText(itemRow[StringTable.GetString2(-1717147871)]);
                // FindRowIndex returns -1 when the item id is absent, and only those items are
                // inserted. This stops a serial already on the form from being inserted twice.
                if (BeepPlayer.FindRowIndex(miscTable, StringTable.GetString2(-1717147871), itemId) == -1)
                {
                    calculator.InsertSerial(itemId, BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToText(itemRow[StringTable.GetString2(-1716777419)]), defaultGroup, ref query);
                }
            }
        }
        // When closing, every row is first given the status that the delete branch below looks
        // for, so all rows take that path.
        if (isClosing)
        {
            foreach (object serialRow in miscTable.Rows)
            {
                ((System.Data.DataRow)serialRow)[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717131138);
            }
        }
        foreach (System.Data.DataRow detailRow in miscTable.Rows)
        {
            // key is re-read from codeEdit on each row. It replaces the accountCode value used in
            // the Add block, so every later call uses the bill number.
            key = codeEdit.Text.Trim();
            price = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716729579)]);
            if (BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                // The serial written for rows with this status is the bill number followed by the
                // row's own serial. For example, key "B1" and serial "007" give "B1007".
                serial = key + BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716777419)]);
                calculator.UpdateSerial(BeepPlayer.ToText(detailRow[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729436)]), serial, key, defaultGroup, System.Convert.ToString(categoryCombo.EditValue), price, ref query);
            }
            else
            {
                if (BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717131138)))
                {
                    serial = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716777419)]);
                    // When closing, two extra statements are added to the batch for each row. The
                    // first is filtered by item id alone, and the second by both item id and
                    // serial. They are queued before the UpdateSerial and DeleteSerial calls for
                    // the same row.
                    if (isClosing)
                    {
                        itemId = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1717147871)]);
                        query.BeginStatement(QueryBuilder2.QueryMode.Execute, StringTable.GetString2(-1717022796));
                        query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), itemId, StringTable.GetString2(-1716768566));
                        query.AddToBatch();

                        query.BeginStatement(QueryBuilder2.QueryMode.Execute, StringTable.GetString2(-1716974928));
                        query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), itemId, StringTable.GetString2(-1716711917));
                        query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), serial, StringTable.GetString2(-1716768566));
                        query.AddToBatch();
                    }
                    calculator.UpdateSerial(BeepPlayer.ToText(detailRow[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729436)]), serial, key, defaultGroup, System.Convert.ToString(categoryCombo.EditValue), price, ref query);
                    calculator.DeleteSerial(serial, BeepPlayer.ToText(detailRow[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729436)]), key, ref query);
                }
                else
                {
                    serial = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716777419)]);
                    // Rows with any other status, including the status LoadItemRows assigns, are
                    // moved. MoveSerial gets both the original accountCode and the current bill
                    // number.
                    calculator.MoveSerial(BeepPlayer.ToText(detailRow[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729436)]), serial, accountCode, key, defaultGroup, System.Convert.ToString(categoryCombo.EditValue), price, ref query);
                }
            }
        }
    }

    /// <summary>
    /// Loads one saved document by serial. A failed header Fill returns before anything changes.
    /// Otherwise the form is reset, the controls are filled from the first header row, both grids
    /// are rebuilt, and edit mode is set. isLoaded is false from the reset until the end and
    /// becomes true even when the header has no rows.
    /// </summary>
    private void LoadRecord(string documentSerial)
    {
        dataAccess.SetProcedure(StringTable.GetString2(-1717060980));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentSerial);

        System.Data.DataTable header = null;
        if (dataAccess.Fill(detailQuery, ref header, true) > 0)
        {
            return;
        }

        isLoaded = false;
        ResetForm();
        // The audit entry is written before the header row count is checked, so it is logged even
        // when the document returns no header row.
        if (suppressAudit == false)
        {
            lookupService.SaveAuditEntry(documentSerial, masterTable, true, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        }

        if (header != null && header.Rows.Count > 0)
        {
            codeEdit.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716777434)]);
            infoEdit.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716760337)]);
            // ledgerAccount and categoryCombo come from the same column. Only the control can
            // later be changed by the user.
            ledgerAccount = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717064595)]);
            categoryCombo.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717064595)]);
            documentDate.EditValue = BeepPlayer.ToDbValue(header.Rows[0][StringTable.GetString2(-1716756087)]);
            customerLookup.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716760423)]);
            customerCodeText.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060397)]);
            paymentTerms.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716735679)]);
            rateEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716760370)]);
            lotEdit.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716756119)]);
            grossEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716746545)]);
            baseAmount.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717060435)]);
            amountInput.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717077305)]);
            totalEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716697616)]);
            discountEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717060469)]);
            shippingEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717060453)]);

            addressLine1 = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060486)]);
            addressLine2 = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060521)]);
            postalCode = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060537)]);
            city = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060557)]);
            country = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060573)]);
            phone = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716985832)]);
            email = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060591)]);
            taxNumber = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717077321)]);
            roundingEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717090903)]);
            balanceEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717060595)]);
            balanceText.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716985780)]);
            extraText.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717059588)]);

            // A non-null boolean column takes priority. bool.ToString gives "True" or "False",
            // which is lowercased to "true" or "false". Otherwise the text of a second column is
            // used as it is.
            if (BeepPlayer.ToNullableBool(header.Rows[0][StringTable.GetString2(-1717090874)]).HasValue)
            {
                string displayType = BeepPlayer.ToBool(header.Rows[0][StringTable.GetString2(-1717090874)]).ToString();
                calculationMode = displayType.ToLower();
            }
            else
            {
                calculationMode = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717090896)]);
            }

            // codeEdit3 and generatedCode are filled from the same column.
            codeEdit3.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716816801)]);
            generatedCode = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716816801)]);
            statusCombo.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716553848)]);
            taxCode = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716606390)]);
            // discountRate and taxAmount both hold the value of the same header column.
            discountRate.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716816828)]);
            taxAmount = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716816828)]);
            marginEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717143864)]);

            // savedAdjustment keeps the stored header value, and creditLimit becomes the
            // customer's current balance plus that value. For example, a header value of 200 and a
            // balance of 50 give savedAdjustment 200, manualOverride 50 and creditLimit 250.
            creditLimit = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717143864)]);
            savedAdjustment = creditLimit;
            manualOverride = calculator.GetCustomerBalance(customerCodeText.Text);
            creditLimit = manualOverride + creditLimit;
            originalBalance = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717060595)]);
            if (!generatedCode.Trim().Equals(string.Empty))
            {
                generateButton.Enabled = false;
            }
            else
            {
                generateButton.Enabled = false;
            }

            // Any exception while reading or converting the two dates is caught and ignored.
            // deliveryDateEdit and discountSpin then keep their earlier values, and loading
            // continues.
            try
            {
                DevExpress.XtraEditors.DateEdit dueDateEdit = deliveryDateEdit;
                dueDateEdit.EditValue = BeepPlayer.ToDateTime(header.Rows[0][StringTable.GetString2(-1717059605)]).Date;
                // Only the date parts are subtracted, so times of day do not affect the count. A
                // due date ten days after the document date sets the spinner to 10.
                System.TimeSpan span = BeepPlayer.ToDateTime(header.Rows[0][StringTable.GetString2(-1717059605)]).Date - BeepPlayer.ToDateTime(header.Rows[0][StringTable.GetString2(-1716756087)]).Date;
                discountSpin.Value = span.Days;
            }
            catch (System.Exception)
            {
            }
            // initialDate keeps the document date as it was when loaded.
            initialDate = documentDate.DateTime;

            // miscTable is rebuilt before dataTable. LoadDetailRows then binds the grid and
            // recalculates totals.
            LoadItemRows(documentSerial);
            LoadDetailRows(documentSerial);

            // Edit mode is set before ApplyModeButtons so that the buttons reflect an existing
            // document.
            editMode = BeepPlayer.EditMode.Edit;

            ApplyModeButtons();

            decimal paidAmount = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716985796)]);
            decimal returnedAmount = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716985814)]);
            // A document that has any paid or returned amount, or that has a customer code, gets
            // its customer, terms and rate fields locked, and the close button is disabled.
            if (paidAmount + returnedAmount > decimal.Zero || customerCodeText.Text.Trim().Equals(string.Empty) == false)
            {
                customerLookup.Properties.ReadOnly = true;
                lookupButton.Enabled = false;
                paymentTerms.Properties.ReadOnly = true;
                rateEdit.Properties.ReadOnly = true;

                closeButton.Enabled = false;
            }
            if (customerCodeText.Text.Trim().Equals(string.Empty) == false)
            {
                closeButton.Enabled = false;
                customerLookup.Properties.ReadOnly = true;
                lookupButton.Enabled = false;
            }

            // The selection handler and the balance visibility run last, after the grids and the
            // read-only states are in place.
            OnSelectionChanged(null, null);
            UpdateBalanceVisibility();
        }

        isLoaded = true;
    }
    /// <summary>
    /// Replaces dataTable with the stored detail rows and binds it to the grid. A failed Fill
    /// returns before CreateDetailTable, so the existing table and binding stay as they are.
    /// </summary>
    private void LoadDetailRows(string documentSerial)
    {
        System.Data.DataTable table;
        int index;
        System.Data.DataRow newRow;
        decimal ratio;
        int serialNumber = 0;
        dataAccess.SetProcedure(StringTable.GetString2(-1717061061));

        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentSerial);
        table = null;
        if (dataAccess.Fill(detailQuery, ref table, true) > 0)
        {
            return;
        }
        CreateDetailTable();
        if (table != null)
        {
            for (index = 0; index < table.Rows.Count; index++)
            {
                newRow = dataTable.NewRow();

                // The digits taken from the serial must form a value that Convert.ToInt32 can
                // parse into an int. Otherwise it throws and loading stops partway through.
                serialNumber = System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)])));
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                // The status of loaded rows depends on isClosing, so the same document loads with
                // a different status when the form is closing it.
                if (!isClosing)
                {
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                }
                else
                {
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717126356);
                }
                newRow[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606064)]);
                newRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716776633)]);
                newRow[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(table.Rows[index][StringTable.GetString2(-1716760493)]);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716748054)]);
                newRow[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716760397)]);
                // This target column is filled from a differently named source column. The pairs
                // are not one-to-one by name.
                newRow[StringTable.GetString2(-1717063436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716553761)]);
                newRow[StringTable.GetString2(-1717063421)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063421)]);
                newRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729448)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                newRow[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716684197)]);
                newRow[StringTable.GetString2(-1716697675)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697675)]);
                newRow[StringTable.GetString2(-1716697740)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697740)]);
                newRow[StringTable.GetString2(-1716697805)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697805)]);
                newRow[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]);
                newRow[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                newRow[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717063451)]);
                newRow[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717079434)]);
                newRow[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729209)]);
                newRow[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716764765)]);
                newRow[StringTable.GetString2(-1717063465)] = StringTable.GetString2(-1716767579);
                // Tax is not read from the database. It is recalculated from two stored amounts
                // and the row's tax code.
                newRow[StringTable.GetString2(-1716543027)] = calculator.CalculateTax(BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]), BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]));
                newRow[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDbValue(table.Rows[index][StringTable.GetString2(-1716553971)]);
                newRow[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716605652)]);
                newRow[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]);

                // This column takes the same source value as the total column set above.
                newRow[StringTable.GetString2(-1717063480)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);

                // A ratio of zero or less is replaced, first by calculator.GetRatio with 1 as its
                // default, and then by 1 if that is still not positive. A stored ratio of 12 is
                // kept. A stored 0 with a lookup result of 0 becomes 1. This protects the quantity
                // check in ValidateRows.
                ratio = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063462)]);
                if (ratio <= decimal.Zero)
                {
                    ratio = calculator.GetRatio(BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]), BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729448)]), decimal.One);
                    if (ratio <= decimal.Zero)
                    {
                        ratio = decimal.One;
                    }
                    newRow[StringTable.GetString2(-1717063462)] = ratio;
                }
                else
                {
                    newRow[StringTable.GetString2(-1717063462)] = ratio;
                }


                dataTable.Rows.Add(newRow);
                // rowCounter keeps the highest serial number seen. This loop only raises it and
                // never lowers it.
                if (serialNumber > rowCounter)
                {
                    rowCounter = serialNumber;
                }
            }
        }

        // The grid is bound before RecalculateTotals runs, so totals are computed over the rebuilt
        // table.
        gridControl.DataSource = dataTable;
        RecalculateTotals(); table = null;
    }
    /// <summary>
    /// Rebuilds miscTable from a procedure keyed by the document serial and defaultGroup. A failed
    /// Fill returns before CreateMiscTable, so the old rows remain.
    /// </summary>
    private void LoadItemRows(string documentSerial)
    {
        dataAccess.SetProcedure(StringTable.GetString2(-1717074600));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentSerial);
        dataAccess.AddParameter(StringTable.GetString2(-1717074708), defaultGroup);
        System.Data.DataTable table = null;
        // This Fill uses a fixed query name instead of detailQuery.
        if (dataAccess.Fill(StringTable.GetString2(-1716596438), ref table, true) > 0)
        {
            return;
        }
        CreateMiscTable();

        if (table != null)
        {
            for (int index = 0; index < table.Rows.Count; index++)
            {
                System.Data.DataRow newRow = miscTable.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                // Every loaded row gets the same status. It matches neither status that
                // SaveRowChanges checks, so these rows are moved on save unless isClosing relabels
                // them.
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717147871)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                miscTable.Rows.Add(newRow);
            }
        }
        table = null;
    }
    /// <summary>
    /// Fills a subset of the header controls from another procedure and then builds fresh detail
    /// rows. Unlike LoadRecord, it does not reset the form, write an audit entry, change editMode
    /// or isLoaded, or touch codeEdit and the dates.
    /// </summary>
    private void LoadHeaderFields(string documentSerial)
    {
        dataAccess.SetProcedure(StringTable.GetString2(-1717074722));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentSerial);
        System.Data.DataTable table = null;
        
        // A failed Fill leaves every control and table unchanged.
        if (dataAccess.Fill(StringTable.GetString2(-1716771368), ref table, true) > 0)
        {
            return;
        }
        if (table != null && table.Rows.Count > 0)
        {
            decimal globalDiscount;
            globalDiscount = default(decimal);
            decimal netAmount;
            netAmount = default(decimal);
            customerLookup.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760423)]);
            paymentTerms.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716735679)]);
            rateEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716760370)]);
            categoryCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064595)]);
            lotEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716756119)]);
            grossEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716746545)]);
            baseAmount.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060435)]);
            amountInput.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717077305)]);
            totalEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716697616)]);
            discountEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060469)]);
            shippingEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060453)]);
            string displayType;
            if (BeepPlayer.ToNullableBool(table.Rows[0][StringTable.GetString2(-1717090874)]).HasValue)
            {
                displayType = BeepPlayer.ToBool(table.Rows[0][StringTable.GetString2(-1717090874)]).ToString();
                calculationMode = displayType.ToLower();
            }
            else
            {
                calculationMode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717090896)]);
            }
            statusCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716553848)]);
            discountRate.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716816828)]);
            taxCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716606390)]);
            // email is overwritten only when the new value is non-empty, so an existing address is
            // kept otherwise.
            if (!string.IsNullOrEmpty(BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717077361)])))
            {
                email = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717077361)]);
            }

            globalDiscount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717143864)]);
            netAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717143880)]);
            // The margin is the difference of two header amounts. For example, 500 and 120 give
            // 380. creditLimit and savedAdjustment both get 380, with no customer balance added as
            // LoadRecord does.
            marginEdit.EditValue = (globalDiscount) - (netAmount);
            creditLimit = (System.Convert.ToDecimal(marginEdit.EditValue));
            savedAdjustment = creditLimit;
            // isInitialized is set before the rows are built and recalculated.
            isInitialized = true;

            // BuildDisplayRows replaces dataTable, and RecalculateRows is then called with null
            // sender and arguments.
            BuildDisplayRows(documentSerial);
            RecalculateRows(null, null);
        }
    }

    /// <summary>
    /// Builds new detail rows instead of loading saved ones. Each row gets a serial made on the
    /// form, a fixed status, a recalculated net amount and tax, and zeros in three amount columns.
    /// A failed Fill returns before CreateDetailTable.
    /// </summary>
    private void BuildDisplayRows(string documentSerial)
    {
        dataAccess.SetProcedure(StringTable.GetString2(-1717074816));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentSerial);
        System.Data.DataRow newRow;
        int index;
        System.Data.DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716771368), ref table, true) > 0)
        {
            return;
        }
        CreateDetailTable();
        if (table != null)
        {
            for (index = 0; index < table.Rows.Count; index++)
            {
                decimal price, qty, discount;
                string itemCode = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                // The serial is the same fixed string twice, with infoEdit's text and the item
                // code between them, followed by the row's position starting at 1. Item codes that
                // repeat still get distinct serials because of the position.
                string serial = StringTable.GetString2(-1716780676) + infoEdit.Text + itemCode + StringTable.GetString2(-1716780676) + ((index + 1).ToString());
                newRow = dataTable.NewRow();

                price = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                qty = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717074034)]);
                discount = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716684197)]);

                newRow[StringTable.GetString2(-1716777419)] = serial;
                // All built rows get a status that differs from the one LoadDetailRows assigns.
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                newRow[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606064)]);
                newRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716776633)]);
                newRow[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(table.Rows[index][StringTable.GetString2(-1716760493)]);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716748054)]);
                // The quantity is written to two columns, so both start equal.
                newRow[StringTable.GetString2(-1716760397)] = qty;
                newRow[StringTable.GetString2(-1717063421)] = qty;
                newRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729448)]);
                newRow[StringTable.GetString2(-1716729579)] = price;
                newRow[StringTable.GetString2(-1716684197)] = discount;
                newRow[StringTable.GetString2(-1716697675)] = decimal.Zero;
                newRow[StringTable.GetString2(-1716697740)] = decimal.Zero;
                newRow[StringTable.GetString2(-1716697805)] = decimal.Zero;
                // Net amount is (price − discount% × price) × qty. Math.Round here uses to-even
                // rounding, unlike the away-from-zero rounding in AddPostingEntries. Price 10,
                // discount 15 and qty 3 give (10 − 1.5) × 3 = 25.5. At 2 places, 2.125 rounds to
                // 2.12.
                newRow[StringTable.GetString2(-1716738430)] = System.Math.Round((((price) - (discount) / new decimal(100) * (price)) * (qty)), Settings2.DecimalPlaces);

                newRow[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                // The source serial is kept in a separate column, because the serial column now
                // holds the serial built above.
                newRow[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                newRow[StringTable.GetString2(-1717063465)] = StringTable.GetString2(-1716767579);
                newRow[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717079434)]);
                newRow[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729209)]);
                newRow[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716764765)]);
                // Tax is based on the same rounded net amount that is stored above.
                newRow[StringTable.GetString2(-1716543027)] = calculator.CalculateTax(System.Math.Round((((price) - (discount) / new decimal(100) * (price)) * (qty)), Settings2.DecimalPlaces), BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]));
                // Unlike LoadDetailRows, the stored ratio is copied without the fallback to 1, so
                // a zero ratio stays zero.
                newRow[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063462)]);
                newRow[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDbValue(table.Rows[index][StringTable.GetString2(-1716553971)]);
                newRow[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716605652)]);
                newRow[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]);

                dataTable.Rows.Add(newRow);
                // rowCounter is overwritten, not raised to a maximum, and ends equal to the number
                // of rows built. With no rows it keeps its earlier value.
                rowCounter = index + 1;
            }
        }
        // The grid is bound before RecalculateTotals runs, as in LoadDetailRows.
        gridControl.DataSource = dataTable;
        RecalculateTotals(); table = null;
    }
}
