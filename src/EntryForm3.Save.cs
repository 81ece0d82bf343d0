/*
 * Saves the form's header and grid lines to the database in one of two ways. In New mode it queues
 * a header insert and one insert per grid row. In Edit mode it queues a header update, reads the
 * lines stored under the previously saved number, deletes those no longer in the grid, and
 * updates, inserts or re-posts the rest according to each row's state value. Both paths run their
 * checks first, then add stock movements, payments and ledger entries to the same QueryBuilder2
 * batch, which priceCalculator, documentLoader, recordLocker and the form's own helpers receive by
 * ref, before one ExecuteBatch call runs it. The form fields currentFile, lineReference, createdAt
 * and dataLoaded carry the last saved state: Edit mode reads currentFile and lineReference to find
 * and reverse what was stored before, and a successful batch resets all four.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

public sealed partial class EntryForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Returns -1 whenever it stops before a batch is executed, including when formMode is neither
    /// New nor Edit, so that no branch runs. It returns 0 when ExecuteBatch returns 0 and 1 for any
    /// other batch status. showMessages gates the success and error boxes and the empty-grid
    /// warning, but most other validation warnings appear regardless of it, so a caller passing
    /// false can still see a dialog.
    /// </summary>
    private int AddJournalLine(bool showMessages, out string message)
    {
        // The out parameter must be set on every path, so it starts empty. Early returns that do
        // not overwrite it hand back an empty string, while the date check, the Edit-mode number
        // check and both outcomes of the batch fill it in.
        message = string.Empty;

        QueryBuilder2 updateQuery = null, insertQuery = null;
        string documentNumber, text;
        DateTime documentTime;
        // result changes only after ExecuteBatch, to 0 or 1, so every return before that point
        // passes -1 back to the caller.
        int result = -1;
        text = string.Empty;

        // status is reused: first for CheckExists results, where 1 stops the save, then for the
        // ExecuteBatch result.
        int status = -1;
        string journalText;
        int processed;
        DataTable lines;
        DataTable savedLines;
        string accountTag;
        decimal totalAmount;
        string errorText = string.Empty;

        string itemCode, itemName, owner, postFlag, lineNumber, lineKey, chargeNumber;
        decimal quantity, unitCost, appliedAmount, debit, credit;
        string oldCode, newCode, oldName, newName;
        decimal oldQuantity, newQuantity, oldCost, newCost, savedCost;
        DataRow savedRow;

        status = -1;
        // documentNumber is the trimmed reference text. It serves as the header key, as the prefix
        // of new line numbers and as an argument to the posting helpers. In New mode it is re-read
        // once if a new number is assigned.
        documentNumber = referenceEdit.Text.Trim();

        // The date check runs first and receives showMessages itself, so it decides whether to
        // show anything. When it fails, its out text becomes this method's message and the save
        // stops with -1.
        if (!DataValidationHelpers.ValidateDateNotBeforeMonth(dateEdit.DateTime, showMessages, out message))
        {
            return result;
        }

        // A blank reference stops the save. documentNumber is the trimmed text and therefore empty
        // here, so writing it back clears any spaces left in the editor before focus returns to
        // it.
        if (referenceEdit.Text.Trim().Equals(string.Empty))
        {
            text = StringTable.GetString2(-1716758850);
            MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            referenceEdit.Focus();
            referenceEdit.EditValue = documentNumber;
            return result;
        }

        // A null EditValue means no date is chosen; the save stops with a warning and focus moves
        // to the date editor.
        if (dateEdit.EditValue == null)
        {
            text = StringTable.GetString2(-1716758887);
            MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            dateEdit.Focus();
            return result;
        }

        // In copy mode the customer is tested by its bound EditValue, which Convert.ToString turns
        // into an empty string when null. Otherwise the displayed Text is tested. Both failures
        // show the same warning and focus the lookup.
        if (isCopy)
        {
            if (Convert.ToString(customerLookUp.EditValue).Trim().Equals(string.Empty))
            {
                text = StringTable.GetString2(-1717535378);
                MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                customerLookUp.Focus();
                return result;
            }
        }
        else
        {
            if (customerLookUp.Text.Trim().Equals(string.Empty))
            {
                text = StringTable.GetString2(-1717535378);
                MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                customerLookUp.Focus();
                return result;
            }
        }

        // The grid's data source is cast straight to DataTable, so the grid must be bound to one.
        // A source of another type throws InvalidCastException here rather than reaching the null
        // check.
        lines = (DataTable)gridControl.DataSource;
        // A null table shows its warning regardless of showMessages, unlike the empty-table case
        // just below.
        if (lines == null)
        {
            text = StringTable.GetString2(-1716746277);
            MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return result;
        }

        // An empty table ends the save with -1 on both paths; only the warning depends on
        // showMessages.
        if (lines.Rows.Count == 0)
        {
            if (showMessages)
            {
                text = StringTable.GetString2(-1716746277);
                MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return result;
            }
            else
            {
                return result;
            }
        }

        // isCopy == false guards every progress, status bar, audit and refresh call in this
        // method, so a copy save runs without them. OnEntrySaved and the message boxes are not
        // guarded by it.
        if (isCopy == false)
        {
            BeepPlayer.SetProgress(10);
        }

        totalAmount = decimal.Zero;

        // Convert.ToDecimal turns a null EditValue into 0, so an empty editor counts as zero in
        // the amounts passed to the ledger calls below. A value that cannot be converted throws
        // instead.
        totalAmount = Convert.ToDecimal(amountEdit2.EditValue);
        decimal discountAmount;
        discountAmount = Convert.ToDecimal(amountEdit3.EditValue);
        decimal netAmount;
        netAmount = Convert.ToDecimal(notesField.EditValue);
        decimal extraAmount;
        extraAmount = Convert.ToDecimal(extraEdit.EditValue);
        decimal memoAmount;
        memoAmount = Convert.ToDecimal(memoField.EditValue);

        // Only a negative total is refused; zero passes. The header itself stores
        // amountEdit2.EditValue directly, not this converted copy.
        totalAmount = Convert.ToDecimal(amountEdit2.EditValue);
        if (totalAmount < decimal.Zero)
        {
            text = StringTable.GetString2(-1717062803);
            MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return result;
        }

        // This default is replaced in both branches. New mode builds it from the date editor or
        // the server clock, and Edit mode builds it from the date editor alone.
        documentTime = DateTime.Now;
        processed = 0;

        if (formMode == BeepPlayer.EditMode.New)
        {
            // The upper-cased reference is compared with a fixed table string. When it matches,
            // AssignNewNumber is called and documentNumber is re-read from the editor, so the
            // checks and inserts below use the number now shown there.
            if (referenceEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                AssignNewNumber();
                documentNumber = referenceEdit.Text.Trim();
            }

            // The number is checked in two tables using the same key column: the one named by
            // confirmText, which the header insert targets, and the one named by warningText. A
            // status of 1 from either stops the save with the same formatted warning.
            status = dataAccess.CheckExists(confirmText, StringTable.GetString2(-1716777434), documentNumber);
            if (status == 1)
            {
                text = string.Format(StringTable.GetString2(-1716760264), documentNumber);
                MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                referenceEdit.Focus();
                return result;
            }

            status = dataAccess.CheckExists(warningText, StringTable.GetString2(-1716777434), documentNumber);
            if (status == 1)
            {
                text = string.Format(StringTable.GetString2(-1716760264), documentNumber);
                MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                referenceEdit.Focus();
                return result;
            }

            // When the date editor is editable, the stored time takes the chosen day with the
            // current local clock time, so a day picked while the clock reads 14:07:33 is saved
            // with 14:07:33. A read-only editor uses priceCalculator.GetServerTime instead.
            if (dateEdit.Properties.ReadOnly == false)
            {
                documentTime = new DateTime(dateEdit.DateTime.Year, dateEdit.DateTime.Month, dateEdit.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            }
            else
            {
                documentTime = priceCalculator.GetServerTime();
            }

            // All header, line, posting and ledger statements go into this one builder. Nothing
            // queued here is executed until ExecuteBatch, so any early return from here on leaves
            // the queued work unexecuted.
            insertQuery = new QueryBuilder2();
            insertQuery.BeginBatch();
            insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, confirmText);
            insertQuery.AddValue(StringTable.GetString2(-1716777434), documentNumber);
            // codeEdit2 is stored only by this insert. The Edit branch never updates this column,
            // though it still passes the value to its ledger and payment calls.
            insertQuery.AddValue(StringTable.GetString2(-1716760337), codeEdit2.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717064565), statusCombo.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716756087), documentTime);
            insertQuery.AddValue(StringTable.GetString2(-1716776633), emptyMarker);
            // In the insert, blank customer, location and detail values leave their columns out of
            // the statement entirely, while the Edit branch writes null for the same cases.
            // detailGroup, detailRegion and detailZone are trimmed first, so they must not be
            // null.
            if (!Convert.ToString(customerLookUp.EditValue).Trim().Equals(string.Empty))
            {
                insertQuery.AddValue(StringTable.GetString2(-1716760423), customerLookUp.EditValue);
            }
            if (!locationLookup.Text.Trim().Equals(string.Empty))
            {
                insertQuery.AddValue(StringTable.GetString2(-1717054115), locationLookup.EditValue);
            }
            if (!detailGroup.Trim().Equals(string.Empty))
            {
                insertQuery.AddValue(StringTable.GetString2(-1717567434), detailGroup);
            }
            if (!detailRegion.Trim().Equals(string.Empty))
            {
                insertQuery.AddValue(StringTable.GetString2(-1717567451), detailRegion);
            }
            if (!detailZone.Trim().Equals(string.Empty))
            {
                insertQuery.AddValue(StringTable.GetString2(-1717567468), detailZone);
            }

            insertQuery.AddValue(StringTable.GetString2(-1716777607), categoryCombo.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716760370), rateEdit.EditValue);
            // This calls ToString on EditValue directly instead of using Convert.ToString, so the
            // description editor must hold a non-null value when saving.
            insertQuery.AddValue(StringTable.GetString2(-1716756119), descriptionEdit2.EditValue.ToString());
            insertQuery.AddValue(StringTable.GetString2(-1717060414), marginAmount);
            insertQuery.AddValue(StringTable.GetString2(-1717060430), profitAmount);
            insertQuery.AddValue(StringTable.GetString2(-1716746545), baseEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717077305), percentEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716904767), amountEdit3.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716697616), notesField.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717060453), extraEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717060469), amountEdit2.EditValue);

            insertQuery.AddValue(StringTable.GetString2(-1716760410), addressField.EditValue);
            // This column gets the local clock at the moment of queuing, separate from
            // documentTime, which may come from the server.
            insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            insertQuery.AddValue(StringTable.GetString2(-1717060486), groupFilter);
            insertQuery.AddValue(StringTable.GetString2(-1717060521), pendingReference);
            insertQuery.AddValue(StringTable.GetString2(-1717060537), pendingTaxNumber);
            insertQuery.AddValue(StringTable.GetString2(-1717060557), currencyRate);
            insertQuery.AddValue(StringTable.GetString2(-1717060573), invoiceGroup);
            insertQuery.AddValue(StringTable.GetString2(-1716985832), pendingStatus);
            insertQuery.AddValue(StringTable.GetString2(-1717567485), detailKind);
            insertQuery.AddValue(StringTable.GetString2(-1717566477), pendingLocation);
            insertQuery.AddValue(StringTable.GetString2(-1717566481), pendingOwner);
            insertQuery.AddValue(StringTable.GetString2(-1717566497), ledgerCode);
            insertQuery.AddValue(StringTable.GetString2(-1717566526), accountCode);
            insertQuery.AddValue(StringTable.GetString2(-1717060591), paymentTerms);
            insertQuery.AddValue(StringTable.GetString2(-1717566543), exportFolder);
            insertQuery.AddValue(StringTable.GetString2(-1717090903), componentAmount1);
            insertQuery.AddValue(StringTable.GetString2(-1717060595), componentAmount2);
            insertQuery.AddValue(StringTable.GetString2(-1716985780), componentAmount3);
            insertQuery.AddValue(StringTable.GetString2(-1717566569), componentAmount4);
            insertQuery.AddValue(StringTable.GetString2(-1717566568), componentAmount5);
            insertQuery.AddValue(StringTable.GetString2(-1717566580), componentAmount6);
            // Only the date part of documentDate is stored.
            insertQuery.AddValue(StringTable.GetString2(-1717059605), documentDate.Date);
            // The part code, group and unit are trimmed before testing, so these fields must not
            // be null. Blank values are written as explicit nulls rather than empty strings.
            if (!partCode.Trim().Equals(string.Empty))
            {
                insertQuery.AddValue(StringTable.GetString2(-1717566596), partCode);
            }
            else
            {
                insertQuery.AddValue(StringTable.GetString2(-1717566596), null);
            }

            if (!partGroup.Trim().Equals(string.Empty))
            {
                insertQuery.AddValue(StringTable.GetString2(-1717566633), partGroup);
            }
            else
            {
                insertQuery.AddValue(StringTable.GetString2(-1717566633), null);
            }
            if (!partUnit.Trim().Equals(string.Empty))
            {
                insertQuery.AddValue(StringTable.GetString2(-1717566651), partUnit);
            }
            else
            {
                insertQuery.AddValue(StringTable.GetString2(-1717566651), null);
            }
            insertQuery.AddValue(StringTable.GetString2(-1717566657), partName);
            insertQuery.AddValue(StringTable.GetString2(-1717566676), partDescription);
            insertQuery.AddValue(StringTable.GetString2(-1717566692), partSource);
            insertQuery.AddValue(StringTable.GetString2(-1717566712), baseAmountOne);
            insertQuery.AddValue(StringTable.GetString2(-1717566726), baseAmountTwo);
            insertQuery.AddValue(StringTable.GetString2(-1717566740), baseAmountThree);
            insertQuery.AddValue(StringTable.GetString2(-1717566754), balanceDue);
            insertQuery.AddValue(StringTable.GetString2(-1717090896), cancelPrompt);
            // Settings2.Remarks and the machine name are written by the insert only; the update
            // never touches these two columns, so they keep their first-saved values.
            insertQuery.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
            insertQuery.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());
            insertQuery.AddValue(StringTable.GetString2(-1716816828), amountEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716553848), modeCombo.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716902398), pendingFilter);
            insertQuery.AddValue(StringTable.GetString2(-1716904786), memoField.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716903977), memo);
            insertQuery.AddValue(StringTable.GetString2(-1716903942), standardCost);
            insertQuery.AddValue(StringTable.GetString2(-1717077493), remarkText);

            // string.IsNullOrEmpty treats null and empty alike, so both become a database null.
            // Unlike the trimmed tests above, whitespace alone counts as a value here.
            if (!string.IsNullOrEmpty(fallbackText))
            {
                insertQuery.AddValue(StringTable.GetString2(-1716606390), fallbackText);
            }
            else
            {
                insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
            }

            if (!string.IsNullOrEmpty(noteCombo.Text))
            {
                insertQuery.AddValue(StringTable.GetString2(-1717554691), noteCombo.Text);
            }
            else
            {
                insertQuery.AddValue(StringTable.GetString2(-1717554691), null);
            }

            // AddToBatch closes the header insert. The same builder is then reused for each line
            // with BeginStatement.
            insertQuery.AddToBatch();

            if (isCopy == false)
            {
                BeepPlayer.SetProgress(20);
            }

            // In New mode every grid row is inserted regardless of its state column, which only
            // the Edit branch reads.
            foreach (DataRow line in lines.Rows)
            {
                itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]);
                itemName = BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]);
                quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]);
                owner = BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]);
                postFlag = BeepPlayer.ToText(line[StringTable.GetString2(-1716606064)]);
                // The stored line number is the document number with the row's key text appended
                // and no separator, so document A100 with key 3 gives A1003.
                lineNumber = documentNumber + BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]);
                unitCost = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);

                // Each line reuses the builder. BeginStatement opens the line insert into the
                // table named by cancelText, and AddToBatch closes it before the stock posting
                // helpers receive the builder by ref.
                insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, cancelText);
                insertQuery.AddValue(StringTable.GetString2(-1716777419), lineNumber);
                // Most values are read from the grid row by column key through the BeepPlayer
                // converters and written under the same key. The line number gets the document
                // prefix, and the cost uses the unitCost read above.
                insertQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(line[StringTable.GetString2(-1716760493)]));
                insertQuery.AddValue(StringTable.GetString2(-1716777434), documentNumber);
                insertQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]));
                insertQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]));
                insertQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717063421)]));
                insertQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]));
                insertQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]));
                insertQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716684197)]));
                insertQuery.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697675)]));
                insertQuery.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697740)]));
                insertQuery.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697805)]));
                insertQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716738430)]));
                insertQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]));
                // Each line also gets its own local clock stamp at queuing time.
                insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                insertQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(line[StringTable.GetString2(-1717063451)]));
                insertQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(line[StringTable.GetString2(-1717079434)]));
                insertQuery.AddValue(StringTable.GetString2(-1716606088), BeepPlayer.ToText(line[StringTable.GetString2(-1716606088)]));
                insertQuery.AddValue(StringTable.GetString2(-1717538288), BeepPlayer.ToText(line[StringTable.GetString2(-1717538288)]));
                insertQuery.AddValue(StringTable.GetString2(-1717538304), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717538304)]));
                insertQuery.AddValue(StringTable.GetString2(-1717535248), BeepPlayer.ToText(line[StringTable.GetString2(-1717535248)]));
                insertQuery.AddValue(StringTable.GetString2(-1716558952), BeepPlayer.ToDateValue(line[StringTable.GetString2(-1716558952)]));
                insertQuery.AddValue(StringTable.GetString2(-1717535264), BeepPlayer.ToText(line[StringTable.GetString2(-1717535264)]));
                insertQuery.AddValue(StringTable.GetString2(-1717022916), unitCost);
                insertQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(line[StringTable.GetString2(-1716553971)]));
                insertQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(line[StringTable.GetString2(-1716605652)]));
                // The row's value under one column key is written under the key the header uses
                // for fallbackText, with an empty or null value stored as null.
                if (!string.IsNullOrEmpty(BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)])))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)]));
                }
                else
                {
                    insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
                }

                insertQuery.AddToBatch();

                // Stock posting depends on Settings2.InventoryMode. Primary posts the negated
                // quantity and, when the row's post flag equals a fixed string, a second movement
                // with the positive quantity and cost. Secondary posts one movement with the
                // positive quantity. Any other mode posts none.
                if (Settings2.InventoryMode == Settings2.ConfigMode.Primary)
                {
                    // decimal.MinusOne * quantity flips the sign, so a line of 4.5 units is passed
                    // as -4.5 with statusCombo.Text.
                    priceCalculator.PostMovement(itemCode, statusCombo.Text, itemName, decimal.MinusOne * quantity, unitCost, owner, true, ref insertQuery);
                    if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                    {
                        priceCalculator.PostMovement(lineNumber, documentNumber, documentTime, emptyMarker, owner, statusCombo.EditValue.ToString(), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]), unitCost, ref insertQuery);
                    }
                }
                else if (Settings2.InventoryMode == Settings2.ConfigMode.Secondary)
                {
                    priceCalculator.PostMovement(lineNumber, documentNumber, statusCombo.Text, owner, itemCode, quantity, itemName, ref insertQuery);
                }

                // processed counts the rows queued so far. It is passed to ReportProgress with the
                // row total and the values 20 and 80; progress was set to 20 just before the loop.
                processed++;
                if (isCopy == false)
                {
                    BeepPlayer.ReportProgress(lines.Rows.Count, processed, 20, 80);
                }
            }

            // currentFile is set to documentNumber after each successful batch, so it holds the
            // previously saved number. When the number being saved differs,
            // recordLocker.AppendRecordParams is given both numbers and the builder. currentFile
            // must not be null, since Equals is called on it.
            if (!currentFile.Equals(documentNumber))
            {
                recordLocker.AppendRecordParams(currentFile, documentNumber, ref insertQuery);
            }

            // PostLines receives the same builder. A return of -1 abandons the save with -1, and
            // the statements already queued go out of scope with the local builder without being
            // executed.
            if (PostLines(ref insertQuery) == -1)
            {
                return result;
            }

            // The payment is posted once per load. The flag is cleared once the batch commits, so
            // a later save in the same session does not post it again. A zero amount posts nothing
            // but still clears the flag.
            if (dataLoaded == true)
            {
                if (componentAmount2 != decimal.Zero)
                {
                    priceCalculator.PostPayment(documentNumber, invoiceGroup, documentTime, defaultOwner, componentAmount2, customerLookUp.EditValue.ToString(), codeEdit2.EditValue.ToString(), StringTable.GetString2(-1717535494), ref insertQuery);
                }
            }

            // A second payment is added only when standardCost is positive and memo equals a fixed
            // string. Its number is documentNumber plus a fixed suffix, so it differs from the
            // number of the payment posted above. The same condition guards the first pair of
            // audit records further down.
            if (standardCost > decimal.Zero && memo.Equals(StringTable.GetString2(-1716777903)))
            {
                chargeNumber = documentNumber + StringTable.GetString2(-1717566812);
                priceCalculator.PostPayment(chargeNumber, invoiceGroup, documentTime, defaultOwner, standardCost, customerLookUp.EditValue.ToString(), codeEdit2.EditValue.ToString(), StringTable.GetString2(-1717541648), ref insertQuery);
            }

            // When the mode combo shows a fixed string, the discount sent to the ledger becomes
            // zero; the header column still stores amountEdit3.EditValue as entered.
            if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                discountAmount = decimal.Zero;
            }

            // appliedAmount is componentAmount1 capped at what remains of the total after
            // componentAmount2, or zero when componentAmount1 is not positive. With a total of
            // 1000 and componentAmount2 of 300, a componentAmount1 of 500 gives 500, while 900
            // gives 700.
            appliedAmount = decimal.Zero;
            if (componentAmount1 > decimal.Zero)
            {
                if (totalAmount - componentAmount2 >= componentAmount1)
                {
                    appliedAmount = componentAmount1;
                }

                if (totalAmount - componentAmount2 < componentAmount1)
                {
                    appliedAmount = totalAmount - componentAmount2;
                }
            }

            journalText = string.Empty;
            accountTag = string.Empty;

            // journalText joins a fixed prefix, the document number, a fixed separator and the
            // description text. The same text goes into every ledger and audit call that follows,
            // so all entries of one save share it.
            journalText = StringTable.GetString2(-1717549915) + documentNumber + StringTable.GetString2(-1716993802) + descriptionEdit2.Text;

            // Each of the four ledger entries passes a fixed account string and one of two fixed
            // side strings; those two side strings recur throughout the entry calls below.
            AddLedgerEntry(ref insertQuery, journalText, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), documentTime);
            AddLedgerEntry(ref insertQuery, journalText, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767675), documentTime);
            AddLedgerEntry(ref insertQuery, journalText, StringTable.GetString2(-1716988399), StringTable.GetString2(-1716767723), documentTime);
            AddLedgerEntry(ref insertQuery, journalText, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767723), documentTime);

            // After three leading arguments, most arguments come in groups of a code field, an
            // amount, one of the side strings and 0, followed by the document details.
            // selectedIndex is passed by ref, so the index it leaves is the base that the
            // increments below advance from.
            documentLoader.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref selectedIndex, pendingReference, netAmount, StringTable.GetString2(-1716767723), 0, pendingTaxNumber, extraAmount, StringTable.GetString2(-1716767723), 0, cancelPrompt, paymentTerms, StringTable.GetString2(-1716767675), 0, groupFilter, discountAmount, StringTable.GetString2(-1716767675), 0, currencyRate, appliedAmount, StringTable.GetString2(-1716767675), 0, pendingStatus, componentAmount3, StringTable.GetString2(-1716767675), 0, pendingOwner, componentAmount4, StringTable.GetString2(-1716767675), 0, ledgerCode, componentAmount5, StringTable.GetString2(-1716767675), 0, invoiceGroup, componentAmount2, StringTable.GetString2(-1716767675), 0, pendingKind, extraAmount, StringTable.GetString2(-1716767723), 0, selectedStatus, extraAmount, string.Empty, 0, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, defaultOwner, ref insertQuery);
            // Each increment after an entry call moves selectedIndex on for the next call, so the
            // order of these calls fixes each entry's index.
            selectedIndex++;
            // Two distributions follow, accountCode with componentAmount6 and then exportFolder
            // with memoAmount, each at its own selectedIndex value.
            documentLoader.DistributeAmount(accountCode, componentAmount6, StringTable.GetString2(-1716767675), selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
            selectedIndex++;

            documentLoader.DistributeAmount(exportFolder, memoAmount, StringTable.GetString2(-1716767723), selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);

            // With a positive standardCost, two records are written according to memo. For one
            // fixed value the cost is debited to currencyRate and credited to invoiceGroup; for
            // another it is debited to currencyRate and credited to remarkText. Any other memo
            // writes neither. With a cost of 250, the first record holds debit 250 and credit 0,
            // and the second holds debit 0 and credit 250.
            if (standardCost > decimal.Zero)
            {
                if (memo.Equals(StringTable.GetString2(-1716777903)))
                {
                    debit = decimal.Zero;
                    credit = decimal.Zero;

                    debit = standardCost;
                    credit = decimal.Zero;

                    accountTag = string.Empty;

                    // QueryFlagByCode decides per code whether the record carries pendingTag; a
                    // false result leaves the tag empty.
                    if (documentLoader.QueryFlagByCode(currencyRate))
                    {
                        accountTag = pendingTag;
                    }

                    // selectedIndex is increased before each audit record, so the debit and credit
                    // records take the next two indexes after the distributions.
                    selectedIndex++;
                    documentLoader.WriteAuditRecord(selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, currencyRate, StringTable.GetString2(-1716767675), debit, credit, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, accountTag, ref insertQuery);

                    debit = decimal.Zero;
                    credit = standardCost;
                    selectedIndex++;
                    accountTag = string.Empty;

                    if (documentLoader.QueryFlagByCode(invoiceGroup))
                    {
                        accountTag = pendingTag;
                    }

                    documentLoader.WriteAuditRecord(selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, invoiceGroup, StringTable.GetString2(-1716767723), debit, credit, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, accountTag, ref insertQuery);
                }
                else if (memo.Equals(StringTable.GetString2(-1716766739)))
                {
                    debit = decimal.Zero;
                    credit = decimal.Zero;

                    debit = standardCost;
                    credit = decimal.Zero;

                    accountTag = string.Empty;

                    // This branch tags the debit record with pendingFlag rather than pendingTag,
                    // and its credit record is always written with an empty tag.
                    if (documentLoader.QueryFlagByCode(currencyRate))
                    {
                        accountTag = pendingFlag;
                    }

                    selectedIndex++;
                    documentLoader.WriteAuditRecord(selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, currencyRate, StringTable.GetString2(-1716767675), debit, credit, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, accountTag, ref insertQuery);

                    debit = decimal.Zero;
                    credit = standardCost;
                    selectedIndex++;

                    documentLoader.WriteAuditRecord(selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, remarkText, StringTable.GetString2(-1716767723), debit, credit, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
                }
            }

            // ExecuteBatch runs the statements queued since BeginBatch. A status of 0 counts as
            // success; any other status takes the failure path with errorText as its detail.
            status = insertQuery.ExecuteBatch(out errorText);

            // The builder serves one save only; each call constructs a new one.
            insertQuery = null;

            // These assignments record the saved state that the next call relies on. currentFile
            // feeds the duplicate check, the header condition and the line select in Edit mode,
            // and lineReference is passed to the stock posting calls there. They run only after a
            // zero status, so a failed batch leaves the earlier values in place.
            if (status == 0)
            {
                currentFile = documentNumber;
                lineReference = statusCombo.Text;
                createdAt = dateEdit.DateTime;
                dataLoaded = false;

                if (isCopy == false)
                {
                    // The audit call records the action with the Added severity; the Edit branch
                    // makes the same call with Changed and its own fixed text.
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.StockDocument, emptyMarker, StringTable.GetString2(-1717549922), string.Empty, documentNumber, EmptyMarker.AuditSeverity.Added, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, caption);
                }

                // OnEntrySaved runs for copy saves as well, before the success message is built.
                OnEntrySaved(documentNumber);

                // message receives the success text even when showMessages is false, so a silent
                // caller can still read it.
                text = string.Format(StringTable.GetString2(-1716760528), documentNumber);

                message = text;
                if (showMessages)
                {
                    MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // After a save the form goes back to view mode. Both ApplyFormMode and
                // RefreshOpenPriceForms run after the message is shown.
                formMode = BeepPlayer.EditMode.View;
                ApplyFormMode();

                if (isCopy == false)
                {
                    RefreshOpenPriceForms();
                }

                if (isCopy == false)
                {
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                }

                result = 0;
            }
            else
            {
                // Only the New branch reacts to -2. It moves the form into Edit mode, so the next
                // call takes the Edit branch instead of repeating the insert. currentFile keeps
                // its old value in this case.
                if (status == -2)
                {
                    formMode = BeepPlayer.EditMode.Edit;
                }
                // message carries the raw batch error, while the dialog is given both the
                // formatted text and that error.
                message = errorText;

                text = string.Format(StringTable.GetString2(-1717059689), documentNumber);
                if (showMessages)
                {
                    ErrorReporter2.ShowError(text, errorText);
                }

                result = 1;
            }
        }
        else if (formMode == BeepPlayer.EditMode.Edit)
        {
            // In Edit mode, the same fixed string that triggers numbering in New mode is refused
            // instead. The warning and focus are skipped for copies, but message is always set.
            if (referenceEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                text = string.Format(StringTable.GetString2(-1716759609), documentNumber);
                message = text;
                if (isCopy == false)
                {
                    MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    referenceEdit.Focus();
                }
                return result;
            }

            // The duplicate checks run only when the reference differs from currentFile. Saving
            // under the same number skips them, since that number is the header being updated.
            if (!documentNumber.Equals(currentFile))
            {
                status = dataAccess.CheckExists(confirmText, StringTable.GetString2(-1716777434), documentNumber);

                if (status == 1)
                {
                    text = string.Format(StringTable.GetString2(-1716760264), documentNumber);
                    MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    referenceEdit.Focus();
                    return result;
                }

                status = dataAccess.CheckExists(warningText, StringTable.GetString2(-1716777434), documentNumber);
                if (status == 1)
                {
                    text = string.Format(StringTable.GetString2(-1716760264), documentNumber);
                    MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    referenceEdit.Focus();
                    return result;
                }
            }

            // Here the time comes entirely from the date editor, rebuilt from its parts, so
            // milliseconds are dropped: 10:15:42.730 is stored as 10:15:42.
            documentTime = new DateTime(dateEdit.DateTime.Year, dateEdit.DateTime.Month, dateEdit.DateTime.Day, dateEdit.DateTime.Hour, dateEdit.DateTime.Minute, dateEdit.DateTime.Second);

            updateQuery = new QueryBuilder2();
            updateQuery.BeginBatch();
            // The update writes documentNumber into the key column while the condition added below
            // matches on currentFile, so changing the reference rewrites the stored key.
            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, confirmText);
            updateQuery.AddValue(StringTable.GetString2(-1716777434), documentNumber);
            updateQuery.AddValue(StringTable.GetString2(-1716756087), documentTime);
            updateQuery.AddValue(StringTable.GetString2(-1716776633), emptyMarker);
            // Unlike the insert, blank optional values are written as explicit nulls, so clearing
            // a field in the form clears it in the stored header.
            if (!Convert.ToString(customerLookUp.EditValue).Trim().Equals(string.Empty))
            {
                updateQuery.AddValue(StringTable.GetString2(-1716760423), customerLookUp.EditValue);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1716760423), null);
            }
            if (!locationLookup.Text.Trim().Equals(string.Empty))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717054115), locationLookup.EditValue);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1717054115), null);
            }
            if (!detailGroup.Trim().Equals(string.Empty))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717567434), detailGroup);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1717567434), null);
            }
            if (!detailRegion.Trim().Equals(string.Empty))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717567451), detailRegion);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1717567451), null);
            }
            if (!detailZone.Trim().Equals(string.Empty))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717567468), detailZone);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1717567468), null);
            }

            updateQuery.AddValue(StringTable.GetString2(-1716777607), categoryCombo.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716760370), rateEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717064565), statusCombo.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716756119), descriptionEdit2.EditValue.ToString());
            updateQuery.AddValue(StringTable.GetString2(-1717060414), marginAmount);
            updateQuery.AddValue(StringTable.GetString2(-1717060430), profitAmount);
            updateQuery.AddValue(StringTable.GetString2(-1716746545), baseEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717077305), percentEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716904767), amountEdit3.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716697616), notesField.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717060453), extraEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717060469), amountEdit2.EditValue);

            // In copy mode the update leaves these two columns untouched; otherwise addressField
            // and the current clock are written.
            if (!isCopy)
            {
                updateQuery.AddValue(StringTable.GetString2(-1716759777), addressField.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            }

            updateQuery.AddValue(StringTable.GetString2(-1717060486), groupFilter);
            updateQuery.AddValue(StringTable.GetString2(-1717060521), pendingReference);
            updateQuery.AddValue(StringTable.GetString2(-1717060537), pendingTaxNumber);
            updateQuery.AddValue(StringTable.GetString2(-1717060557), currencyRate);
            updateQuery.AddValue(StringTable.GetString2(-1717060573), invoiceGroup);
            updateQuery.AddValue(StringTable.GetString2(-1716985832), pendingStatus);
            updateQuery.AddValue(StringTable.GetString2(-1717567485), detailKind);
            updateQuery.AddValue(StringTable.GetString2(-1717566477), pendingLocation);
            updateQuery.AddValue(StringTable.GetString2(-1717566481), pendingOwner);
            updateQuery.AddValue(StringTable.GetString2(-1717566497), ledgerCode);
            // accountCode and exportFolder are written as null when blank in the update, whereas
            // the insert stores them exactly as held.
            if (!accountCode.Trim().Equals(string.Empty))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717566526), accountCode);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1717566526), null);
            }
            updateQuery.AddValue(StringTable.GetString2(-1717060591), paymentTerms);
            updateQuery.AddValue(StringTable.GetString2(-1717090903), componentAmount1);
            updateQuery.AddValue(StringTable.GetString2(-1717060595), componentAmount2);
            updateQuery.AddValue(StringTable.GetString2(-1716985780), componentAmount3);
            updateQuery.AddValue(StringTable.GetString2(-1717566569), componentAmount4);
            updateQuery.AddValue(StringTable.GetString2(-1717566568), componentAmount5);
            updateQuery.AddValue(StringTable.GetString2(-1717566580), componentAmount6);
            updateQuery.AddValue(StringTable.GetString2(-1717059605), documentDate.Date);
            if (!partCode.Trim().Equals(string.Empty))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717566596), partCode);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1717566596), null);
            }

            if (!partGroup.Trim().Equals(string.Empty))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717566633), partGroup);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1717566633), null);
            }
            if (!partUnit.Trim().Equals(string.Empty))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717566651), partUnit);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1717566651), null);
            }
            if (!exportFolder.Trim().Equals(string.Empty))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717566543), exportFolder);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1717566543), null);
            }
            updateQuery.AddValue(StringTable.GetString2(-1717566657), partName);
            updateQuery.AddValue(StringTable.GetString2(-1717566676), partDescription);
            updateQuery.AddValue(StringTable.GetString2(-1717566692), partSource);
            updateQuery.AddValue(StringTable.GetString2(-1717566712), baseAmountOne);
            updateQuery.AddValue(StringTable.GetString2(-1717566726), baseAmountTwo);
            updateQuery.AddValue(StringTable.GetString2(-1717566740), baseAmountThree);
            updateQuery.AddValue(StringTable.GetString2(-1717566754), balanceDue);
            updateQuery.AddValue(StringTable.GetString2(-1717090896), cancelPrompt);
            updateQuery.AddValue(StringTable.GetString2(-1716816828), amountEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716553848), modeCombo.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716902398), pendingFilter);
            updateQuery.AddValue(StringTable.GetString2(-1716904786), memoField.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716903977), memo);
            updateQuery.AddValue(StringTable.GetString2(-1716903942), standardCost);
            updateQuery.AddValue(StringTable.GetString2(-1717077493), remarkText);

            if (!string.IsNullOrEmpty(fallbackText))
            {
                updateQuery.AddValue(StringTable.GetString2(-1716606390), fallbackText);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
            }

            if (!string.IsNullOrEmpty(noteCombo.Text))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717554691), noteCombo.Text);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1717554691), null);
            }

            // The header row is matched by currentFile, the number it was last saved under, using
            // a fixed comparison string.
            updateQuery.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), currentFile, string.Empty);
            updateQuery.AddToBatch();

            if (isCopy == false)
            {
                BeepPlayer.SetProgress(20);
            }

            // The builder switches to a select to read the lines stored under the saved number
            // before any line changes are queued. Queued commands are not yet committed, so these
            // are the lines as they stood before this save.
            string selectSql = StringTable.GetString2(-1717549981);
            // savedLines starts null and is filled by the select. If it stays null, both line
            // passes are skipped, so no line is deleted, updated or inserted.
            savedLines = null;
            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Select);
            updateQuery.SetSql(selectSql);
            updateQuery.AddValue(StringTable.GetString2(-1716777434), currentFile);

            // Any positive return from Fill ends the save with -1 and leaves the queued header
            // update unexecuted; zero or a negative value continues.
            if (updateQuery.Fill(ref savedLines) > 0)
            {
                return result;
            }
            processed = 0;

            // First pass: each stored line whose key no longer appears in the grid gets its stock
            // posting calls and a delete, so rows removed from the grid disappear from the stored
            // lines.
            if (savedLines != null)
            {
                foreach (DataRow savedLine in savedLines.Rows)
                {
                    lineNumber = BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716777419)]);
                    owner = BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716776633)]);

                    if (BeepPlayer.FindRowIndex(lines, StringTable.GetString2(-1716777419), lineNumber) == -1)
                    {
                        savedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineNumber);
                        quantity = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]);
                        // Primary mode passes the stored positive quantity and cost with
                        // lineReference and the flag false, then a second call with the line and
                        // document numbers. Secondary mode passes the stored quantity and the cost
                        // from a separate saved column.
                        if (Settings2.InventoryMode == Settings2.ConfigMode.Primary)
                        {
                            // Where the insert passed -5 for a 5-unit line, this call passes +5
                            // with lineReference, the reference current at the last save.
                            priceCalculator.PostMovement(BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716729436)]), lineReference, BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716729448)]), BeepPlayer.ToDecimal(savedLine[StringTable.GetString2(-1716760397)]), BeepPlayer.ToDecimal(savedLine[StringTable.GetString2(-1717022916)]), owner, false, ref updateQuery);

                            priceCalculator.PostMovement(lineNumber, BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716729436)]), ref updateQuery);
                        }
                        else if (Settings2.InventoryMode == Settings2.ConfigMode.Secondary)
                        {
                            oldCode = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]);
                            oldName = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]);
                            savedCost = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717219901)]);

                            priceCalculator.PostMovement(lineNumber, documentNumber, lineReference, oldCode, quantity, oldName, savedCost, ref updateQuery);
                        }

                        // The delete is matched on the stored line number alone.
                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Delete, cancelText);
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineNumber, string.Empty);
                        updateQuery.AddToBatch();

                        processed++;
                        if (isCopy == false)
                        {
                            // Deleted rows are counted against the grid's row count and reported
                            // with the values 20 and 20.
                            BeepPlayer.ReportProgress(lines.Rows.Count, processed, 20, 20);
                        }
                    }
                }
            }

            // Second pass: each grid row is handled by the text in its state column, compared
            // against three fixed strings. Rows matching none fall to the last branch.
            if (savedLines != null)
            {
                processed = 0;

                foreach (DataRow line in lines.Rows)
                {
                    lineKey = BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]);

                    // First state: the row is rewritten in full and its movement replaced. Rows in
                    // this state must have a stored counterpart, since the row returned by FindRow
                    // is indexed directly.
                    if (BeepPlayer.ToText(line[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
                    {
                        savedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineKey);
                        oldCode = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]);
                        newCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]);
                        oldName = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]);
                        newName = BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]);
                        oldQuantity = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]);
                        newQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]);
                        owner = BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]);
                        postFlag = BeepPlayer.ToText(line[StringTable.GetString2(-1716606064)]);
                        oldCost = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]);
                        newCost = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);

                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, cancelText);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), lineKey);
                        // Each updated line receives documentNumber, so after a renumbering the
                        // line points to the header's new key.
                        updateQuery.AddValue(StringTable.GetString2(-1716777434), documentNumber);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(line[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717063421)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716684197)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697675)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697740)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697805)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716738430)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        updateQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(line[StringTable.GetString2(-1717063451)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(line[StringTable.GetString2(-1717079434)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716606088), BeepPlayer.ToText(line[StringTable.GetString2(-1716606088)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717538288), BeepPlayer.ToText(line[StringTable.GetString2(-1717538288)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717538304), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717538304)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717535248), BeepPlayer.ToText(line[StringTable.GetString2(-1717535248)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716558952), BeepPlayer.ToDateValue(line[StringTable.GetString2(-1716558952)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717535264), BeepPlayer.ToText(line[StringTable.GetString2(-1717535264)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717022916), newCost);
                        updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(line[StringTable.GetString2(-1716553971)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(line[StringTable.GetString2(-1716605652)]));
                        if (!string.IsNullOrEmpty(BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)])))
                        {
                            updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)]));
                        }
                        else
                        {
                            updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
                        }
                        // The condition matches the same lineKey that is written, so the line
                        // keeps its number.
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineKey, string.Empty);
                        updateQuery.AddToBatch();

                        if (Settings2.InventoryMode == Settings2.ConfigMode.Primary)
                        {
                            // Primary mode passes old and new values together: the stored quantity
                            // with lineReference and the negated new quantity with
                            // statusCombo.Text. A change from 5 to 8 units reaches PostMovement as
                            // 5 and -8.
                            priceCalculator.PostMovement(oldCode, lineReference, oldName, oldQuantity, oldCost, statusCombo.Text, newName, decimal.MinusOne * newQuantity, newCost, owner, true, ref updateQuery);
                            // When the post flag matches, a second movement is queued with the new
                            // quantity and cost, as on insert.
                            if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                            {
                                priceCalculator.PostMovement(BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]), documentNumber, documentTime, emptyMarker, owner, statusCombo.EditValue.ToString(), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]), newCost, ref updateQuery);
                            }
                        }
                        else if (Settings2.InventoryMode == Settings2.ConfigMode.Secondary)
                        {
                            savedCost = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717219901)]);
                            // Secondary mode passes both quantities, the cost from the separate
                            // saved column and the new code.
                            priceCalculator.PostMovement(lineKey, documentNumber, newCode, owner, lineReference, oldQuantity, oldName, savedCost, statusCombo.EditValue.ToString(), newQuantity, newName, ref updateQuery);
                        }
                    }
                    else if (BeepPlayer.ToText(line[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                    {
                        itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]);
                        itemName = BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]);
                        quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]);
                        owner = BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]);
                        postFlag = BeepPlayer.ToText(line[StringTable.GetString2(-1716606064)]);
                        lineNumber = documentNumber + BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]);
                        unitCost = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);

                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, cancelText);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), lineNumber);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(line[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716777434), documentNumber);
                        updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717063421)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716684197)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697675)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697740)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697805)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716738430)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        updateQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(line[StringTable.GetString2(-1717063451)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(line[StringTable.GetString2(-1717079434)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716606088), BeepPlayer.ToText(line[StringTable.GetString2(-1716606088)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717538288), BeepPlayer.ToText(line[StringTable.GetString2(-1717538288)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717538304), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717538304)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717535248), BeepPlayer.ToText(line[StringTable.GetString2(-1717535248)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716558952), BeepPlayer.ToDateValue(line[StringTable.GetString2(-1716558952)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717535264), BeepPlayer.ToText(line[StringTable.GetString2(-1717535264)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717022916), unitCost);
                        updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(line[StringTable.GetString2(-1716553971)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(line[StringTable.GetString2(-1716605652)]));
                        if (!string.IsNullOrEmpty(BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)])))
                        {
                            updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)]));
                        }
                        else
                        {
                            updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
                        }
                        updateQuery.AddToBatch();

                        if (Settings2.InventoryMode == Settings2.ConfigMode.Primary)
                        {
                            priceCalculator.PostMovement(itemCode, statusCombo.Text, itemName, decimal.MinusOne * quantity, unitCost, owner, true, ref updateQuery);
                            if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                            {
                                priceCalculator.PostMovement(lineNumber, documentNumber, documentTime, emptyMarker, owner, statusCombo.EditValue.ToString(), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]), unitCost, ref updateQuery);
                            }
                        }
                        else if (Settings2.InventoryMode == Settings2.ConfigMode.Secondary)
                        {
                            priceCalculator.PostMovement(lineNumber, documentNumber, statusCombo.Text, owner, itemCode, quantity, itemName, ref updateQuery);
                        }
                    }
                    else if (BeepPlayer.ToText(line[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717126356)))
                    {
                        savedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineKey);
                        itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]);
                        itemName = BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]);
                        quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]);
                        owner = BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]);
                        postFlag = BeepPlayer.ToText(line[StringTable.GetString2(-1716606064)]);
                        lineNumber = BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]);
                        unitCost = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]);
                        if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                        {
                            priceCalculator.PostMovement(lineNumber, documentNumber, documentTime, defaultOwner, owner, statusCombo.EditValue.ToString(), itemCode, quantity, itemName, unitCost, ref updateQuery);
                        }
                    }
                    else
                    {
                        // Any other state: only the line number and one integer column are
                        // updated. A Primary movement is rewritten only when statusCombo.Text
                        // differs from lineReference, and Secondary mode posts nothing for these
                        // rows.
                        savedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineKey);
                        oldCode = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]);
                        oldName = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]);
                        newName = BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]);
                        oldQuantity = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]);
                        newQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]);
                        owner = BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]);
                        postFlag = BeepPlayer.ToText(line[StringTable.GetString2(-1716606064)]);
                        oldCost = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]);
                        newCost = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);

                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, cancelText);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), lineKey);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(line[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineKey, string.Empty);
                        updateQuery.AddToBatch();

                        if (!lineReference.Equals(statusCombo.Text) && Settings2.InventoryMode == Settings2.ConfigMode.Primary)
                        {
                            priceCalculator.PostMovement(oldCode, lineReference, oldName, oldQuantity, oldCost, statusCombo.Text, newName, decimal.MinusOne * newQuantity, newCost, owner, true, ref updateQuery);
                        }

                        if (postFlag.Equals(StringTable.GetString2(-1716767579)) && Settings2.InventoryMode == Settings2.ConfigMode.Primary)
                        {
                            priceCalculator.PostMovement(BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]), documentNumber, documentTime, emptyMarker, owner, statusCombo.EditValue.ToString(), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]), newCost, ref updateQuery);
                        }
                    }
                    // processed counts every grid row in this pass, whatever its state.
                    processed++;
                    if (isCopy == false)
                    {
                        BeepPlayer.ReportProgress(lines.Rows.Count, processed, 20, 80);
                    }
                }
            }

            // The stored lines are no longer needed once both passes have queued their statements.
            savedLines = null;

            if (isCopy == false)
            {
                // Progress is set to 100 here, before the remaining postings are queued, and set
                // to 100 again after a successful batch.
                BeepPlayer.SetProgress(100);
            }

            // As in New mode, a changed number passes both the old and new number to recordLocker.
            if (!currentFile.Equals(documentNumber))
            {
                recordLocker.AppendRecordParams(currentFile, documentNumber, ref updateQuery);
            }

            if (PostLines(ref updateQuery) == -1)
            {
                return result;
            }

            // RemovePayment is queued for currentFile before PostPayment for documentNumber, and
            // both depend on dataLoaded; the post itself still needs a non-zero componentAmount2.
            if (dataLoaded == true)
            {
                priceCalculator.RemovePayment(currentFile, defaultOwner, ref updateQuery);
                if (componentAmount2 != decimal.Zero)
                {
                    priceCalculator.PostPayment(documentNumber, invoiceGroup, documentTime, defaultOwner, componentAmount2, customerLookUp.EditValue.ToString(), codeEdit2.EditValue.ToString(), StringTable.GetString2(-1717535494), ref updateQuery);
                }
            }

            if (standardCost > decimal.Zero && memo.Equals(StringTable.GetString2(-1716777903)))
            {
                chargeNumber = documentNumber + StringTable.GetString2(-1717566812);
                priceCalculator.PostPayment(chargeNumber, invoiceGroup, documentTime, defaultOwner, standardCost, customerLookUp.EditValue.ToString(), codeEdit2.EditValue.ToString(), StringTable.GetString2(-1717541648), ref updateQuery);
            }

            // Only Edit mode queues WriteSimpleAuditRecord, for the previous number, before any
            // ledger entries for the new number are added.
            documentLoader.WriteSimpleAuditRecord(currentFile, ref updateQuery);

            // From here to the batch call, the discount, applied amount, ledger and audit steps
            // repeat the New branch statement for statement, so a change to one must be made in
            // both.
            if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                discountAmount = decimal.Zero;
            }

            appliedAmount = decimal.Zero;
            if (componentAmount1 > decimal.Zero)
            {
                if (totalAmount - componentAmount2 >= componentAmount1)
                {
                    appliedAmount = componentAmount1;
                }

                if (totalAmount - componentAmount2 < componentAmount1)
                {
                    appliedAmount = totalAmount - componentAmount2;
                }
            }

            journalText = string.Empty;
            accountTag = string.Empty;

            journalText = StringTable.GetString2(-1717549915) + documentNumber + StringTable.GetString2(-1716993802) + descriptionEdit2.Text;

            AddLedgerEntry(ref updateQuery, journalText, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), documentTime);
            AddLedgerEntry(ref updateQuery, journalText, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767675), documentTime);
            AddLedgerEntry(ref updateQuery, journalText, StringTable.GetString2(-1716988399), StringTable.GetString2(-1716767723), documentTime);
            AddLedgerEntry(ref updateQuery, journalText, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767723), documentTime);

            documentLoader.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref selectedIndex, pendingReference, netAmount, StringTable.GetString2(-1716767723), 0, pendingTaxNumber, extraAmount, StringTable.GetString2(-1716767723), 0, cancelPrompt, paymentTerms, StringTable.GetString2(-1716767675), 0, groupFilter, discountAmount, StringTable.GetString2(-1716767675), 0, currencyRate, appliedAmount, StringTable.GetString2(-1716767675), 0, pendingStatus, componentAmount3, StringTable.GetString2(-1716767675), 0, pendingOwner, componentAmount4, StringTable.GetString2(-1716767675), 0, ledgerCode, componentAmount5, StringTable.GetString2(-1716767675), 0, invoiceGroup, componentAmount2, StringTable.GetString2(-1716767675), 0, pendingKind, extraAmount, StringTable.GetString2(-1716767723), 0, selectedStatus, extraAmount, string.Empty, 0, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, defaultOwner, ref updateQuery);
            selectedIndex++;
            documentLoader.DistributeAmount(accountCode, componentAmount6, StringTable.GetString2(-1716767675), selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
            selectedIndex++;

            documentLoader.DistributeAmount(exportFolder, memoAmount, StringTable.GetString2(-1716767723), selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);

            if (standardCost > decimal.Zero)
            {
                if (memo.Equals(StringTable.GetString2(-1716777903)))
                {
                    debit = decimal.Zero;
                    credit = decimal.Zero;

                    debit = standardCost;
                    credit = decimal.Zero;

                    accountTag = string.Empty;

                    if (documentLoader.QueryFlagByCode(currencyRate))
                    {
                        accountTag = pendingTag;
                    }

                    selectedIndex++;
                    documentLoader.WriteAuditRecord(selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, currencyRate, StringTable.GetString2(-1716767675), debit, credit, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, accountTag, ref updateQuery);

                    debit = decimal.Zero;
                    credit = standardCost;
                    selectedIndex++;
                    accountTag = string.Empty;

                    if (documentLoader.QueryFlagByCode(invoiceGroup))
                    {
                        accountTag = pendingTag;
                    }

                    documentLoader.WriteAuditRecord(selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, invoiceGroup, StringTable.GetString2(-1716767723), debit, credit, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, accountTag, ref updateQuery);
                }
                else if (memo.Equals(StringTable.GetString2(-1716766739)))
                {
                    debit = decimal.Zero;
                    credit = decimal.Zero;

                    debit = standardCost;
                    credit = decimal.Zero;

                    accountTag = string.Empty;

                    if (documentLoader.QueryFlagByCode(currencyRate))
                    {
                        accountTag = pendingFlag;
                    }

                    selectedIndex++;
                    documentLoader.WriteAuditRecord(selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, currencyRate, StringTable.GetString2(-1716767675), debit, credit, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, accountTag, ref updateQuery);

                    debit = decimal.Zero;
                    credit = standardCost;
                    selectedIndex++;

                    documentLoader.WriteAuditRecord(selectedIndex, documentNumber, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), journalText, remarkText, StringTable.GetString2(-1716767723), debit, credit, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
                }
            }

            status = updateQuery.ExecuteBatch(out errorText);

            updateQuery = null;

            if (status == 0)
            {
                currentFile = documentNumber;
                lineReference = statusCombo.Text;
                createdAt = dateEdit.DateTime;
                dataLoaded = false;

                if (isCopy == false)
                {
                    // The severity is Changed, with its own fixed text; the other arguments match
                    // the New audit call.
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.StockDocument, emptyMarker, StringTable.GetString2(-1717549195), string.Empty, documentNumber, EmptyMarker.AuditSeverity.Changed, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, caption);
                }

                OnEntrySaved(documentNumber);

                text = string.Format(StringTable.GetString2(-1716760528), documentNumber);

                message = text;
                if (showMessages)
                {
                    MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                formMode = BeepPlayer.EditMode.View;
                ApplyFormMode();

                if (isCopy == false)
                {
                    RefreshOpenPriceForms();
                }

                if (isCopy == false)
                {
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                }

                if (isCopy == false)
                {
                    BeepPlayer.SetProgress(100);
                }

                result = 0;
            }
            else
            {
                // A failed update has no -2 case: formMode stays Edit, the saved-state fields keep
                // their values, and the same error text and dialog are used as in New mode.
                text = string.Format(StringTable.GetString2(-1717059689), documentNumber);

                if (showMessages)
                {
                    ErrorReporter2.ShowError(text, errorText);
                }

                message = errorText;
                result = 1;
            }
        }
        // Both branches end here; when formMode is any other value, the method falls straight
        // through and returns -1.
        return result;
    }
}
