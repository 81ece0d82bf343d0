/*
 * Validates the entry form, then writes the document as one QueryBuilder2 batch: a header row, one
 * row per grid line, stock postings chosen by line type and costing mode, and ledger entries.
 * SaveRecord runs its checks in sequence and returns at the first failure, before any statement is
 * queued. In New mode it inserts everything. In Edit mode it updates the header by the stored
 * number and compares the stored lines with the grid to delete, update or insert each line. Fields
 * such as documentNumber, previousKey, lastSavedAt, entryCounter and hasChanged carry state from
 * one save to the next.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class EntryForm5 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Returns -1 when a permission check or validation stops the save, before ExecuteBatch is
    /// reached. Returns 0 when ExecuteBatch reports success and 1 when it reports failure. errMgs
    /// carries text for callers that pass isMessage false: the success message, a deadline or
    /// earlier-entry message, or the raw error text of a failed update. Many validation exits leave
    /// it empty. isMessage controls only some dialogs; most validation failures show a MessageBox
    /// whatever it is set to.
    /// </summary>
    private int SaveRecord(bool isMessage, out string errMgs)
    {
        // errMgs is an out parameter, so it must be assigned before any return. Starting it empty
        // means every exit that sets no message hands the caller an empty string.
        errMgs = string.Empty;
        QueryBuilder2 _insert;
        QueryBuilder2 _update;
        string _mess;
        string _docNo;
        // Every early exit returns _ret unchanged at -1. Only the two ExecuteBatch outcomes
        // replace it, with 0 or 1.
        int _ret = -1;
        // accumulatedDiscount is reset at the start of every call, before the permission checks,
        // so a save that stops early still leaves it at zero.
        accumulatedDiscount = decimal.Zero;
        // This edit-permission check runs only when an existing document is edited and neither
        // isNewRecord nor includeReversals is set. HasAccess also fills ExtraNote through its out
        // parameter. A non-empty ExtraNote is later added to the header row and passed to the
        // audit writer. A refusal returns -1 and this method shows no message for it.
        if (editMode == BeepPlayer.EditMode.Edit && !isNewRecord && !includeReversals && !accessChecker.HasAccess(StringTable.GetString2(-1717544183), Bootstrapper.AccessLevel.Edit, true, out ExtraNote))
        {
            return _ret;
        }
        // This second check always runs. It is built from the current session and allowEdit and
        // asked about documentCode and currencyCode. A refusal returns -1 and raises no dialog
        // here.
        AccessChecker _checker = new AccessChecker(SharedState.CurrentSession, allowEdit);
        if (!_checker.IsAllowedWithContext(documentCode, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), currencyCode))
        {
            return _ret;
        }
        // UpdateLogoImage runs before any field validation, so it takes effect even on saves that
        // are later rejected.
        UpdateLogoImage();
        _mess = string.Empty;
        string _errMsg = string.Empty;

        // The column keys are resolved once and reused in the header statement, the line
        // statements, the existence checks and the conditions, so every statement names the same
        // columns. keyDocNo and keyLineId link each line to its header and are the keys the Edit
        // path uses to find lines to update or delete.
        string keyDocNo = StringTable.GetString2(-1716777434);
        string keyLineId = StringTable.GetString2(-1716777419);
        string keyItem = StringTable.GetString2(-1716729436);
        string keyUnit = StringTable.GetString2(-1716729448);
        string keyQty = StringTable.GetString2(-1716760397);
        string keyBranch = StringTable.GetString2(-1716776633);
        string keyCost = StringTable.GetString2(-1717022916);
        // sideDebit and sideCredit are the side arguments for the ledger writers. Each expense
        // pair and the four-amount pair below uses one of each.
        string sideDebit = StringTable.GetString2(-1716767675);
        string sideCredit = StringTable.GetString2(-1716767723);
        string ledgerType = StringTable.GetString2(-1716767587);
        string ledgerSource = StringTable.GetString2(-1716778092);
        // opEqual is the comparison passed to every AddCondition call in this method.
        string opEqual = StringTable.GetString2(-1716768230);

        // The trimmed number becomes the number written to the header, the lines and the ledger.
        // In New mode it is read again if LoadDefaultCode generates a replacement.
        _docNo = documentNumberEdit.Text.Trim();
        // The date rule runs before the required-field checks. On failure it returns -1, and its
        // message goes only into the local _errMsg, never into errMgs.
        if (!DataValidationHelpers.ValidateDateNotBeforeMonth(documentDate.DateTime, isMessage, out _errMsg)) return _ret;

        // Trim makes a number made only of spaces count as blank, so it is rejected here.
        if (documentNumberEdit.Text.Trim().Equals(string.Empty))
        {
            _mess = StringTable.GetString2(-1716758850);
            MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            documentNumberEdit.Focus();
            // The trimmed value is written back to the box, so stray spaces are gone before the
            // user types again.
            documentNumberEdit.EditValue = _docNo;
            return _ret;
        }
        if (documentDate.EditValue == null)
        {
            _mess = StringTable.GetString2(-1716758887);
            MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            documentDate.Focus();
            return _ret;
        }
        // Convert.ToString returns an empty string for a null EditValue, so this test catches both
        // an unselected customer and a blank one.
        if (Convert.ToString(customerLookUp.EditValue).Trim().Equals(string.Empty))
        {
            _mess = StringTable.GetString2(-1717567155);
            MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            customerLookUp.Focus();
            return _ret;
        }
        // Unlike the customer, the type combo is checked only for null. An empty-string value
        // passes this test.
        if (typeComboBox.EditValue == null)
        {
            _mess = StringTable.GetString2(-1716760159);
            MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            typeComboBox.Focus();
            return _ret;
        }

        // The explicit cast throws InvalidCastException if the grid is bound to anything other
        // than a DataTable. A null DataSource passes the cast and is caught just below.
        System.Data.DataTable _dataTableSource = (System.Data.DataTable)entryGrid.DataSource;

        if (_dataTableSource == null)
        {
            _mess = StringTable.GetString2(-1716746277);
            MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return _ret;
        }

        // An empty table gets the same message as a missing one, so a document with no lines is
        // never saved.
        if (_dataTableSource.Rows.Count == 0)
        {
            _mess = StringTable.GetString2(-1716746277);
            MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return _ret;
        }

        // The paymentTypeCombo and reason lookups run only when isNewRecord is false. In Edit mode
        // each lookup runs only when its value differs from what was held before, so an unchanged
        // value passes without being looked up again.
        if (!isNewRecord)
        {
            if (editMode == BeepPlayer.EditMode.Edit)
            {
                // previousKey holds the paymentTypeCombo text from the last successful save. When
                // previousKey is empty, this lookup is skipped.
                if (previousKey != string.Empty && paymentTypeCombo.EditValue.ToString() != previousKey)
                {
                    bool _valid = lookupService.HasMatchingRowAlt(paymentTypeCombo.EditValue.ToString());
                    _mess = string.Empty;
                    if (!_valid)
                    {
                        _mess = StringTable.GetString2(-1717062732) + paymentTypeCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
                        MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return _ret;
                    }
                }
                // The reason lookup is skipped when reasonText is empty or equals contactName. A
                // failed lookup shows the value between two fixed texts and returns -1.
                if (reasonText != string.Empty && contactName != reasonText)
                {
                    bool _validRef = lookupService.HasMatchingRow(reasonText);
                    _mess = string.Empty;
                    if (!_validRef)
                    {
                        _mess = StringTable.GetString2(-1717058765) + reasonText + StringTable.GetString2(-1717062794);
                        MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return _ret;
                    }
                }
            }
            else
            {
                // Outside Edit mode the paymentTypeCombo value is always looked up, with no
                // comparison against previousKey.
                bool _valid = lookupService.HasMatchingRowAlt(paymentTypeCombo.EditValue.ToString());
                _mess = string.Empty;
                if (!_valid)
                {
                    _mess = StringTable.GetString2(-1717062732) + paymentTypeCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
                    MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return _ret;
                }
                // The same reason rule applies here, without the contactName comparison.
                if (reasonText != string.Empty)
                {
                    bool _validRef = lookupService.HasMatchingRow(reasonText);
                    _mess = string.Empty;
                    if (!_validRef)
                    {
                        _mess = StringTable.GetString2(-1717058765) + reasonText + StringTable.GetString2(-1717062794);
                        MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return _ret;
                    }
                }
            }
        }
        // Progress, audit, reload and several dialogs in this method run only when isNewRecord is
        // false. With isNewRecord set, the save proceeds without those visible steps.
        if (!isNewRecord)
        {
            BeepPlayer.SetProgress(10);
        }

        // Convert.ToDecimal(object) returns 0 for a null EditValue and throws FormatException for
        // text that is not a number. An empty editor therefore counts as zero in the checks below.
        decimal _total = Convert.ToDecimal(emailTextEdit.EditValue);
        decimal _amount = Convert.ToDecimal(amountEdit.EditValue);
        decimal _discount = Convert.ToDecimal(discountEdit.EditValue);
        decimal _deduction = Convert.ToDecimal(deductionEdit.EditValue);
        decimal _surcharge = Convert.ToDecimal(barcodeTextEdit.EditValue);

        // Only a negative total is stopped here. A total of zero is handled further down with a
        // Yes/No prompt.
        if (_total < decimal.Zero)
        {
            _mess = StringTable.GetString2(-1717062803);
            MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return _ret;
        }
        // In the mode whose combo text matches this fixed value, the deduction may not exceed the
        // total, so a total of 50 with a deduction of 80 is rejected. A positive discount also
        // requires a positive deduction; that failure moves focus to markupEdit.
        if (modeComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
        {
            if (_total < _deduction)
            {
                _mess = StringTable.GetString2(-1717544227);
                MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return _ret;
            }
            if (_discount > decimal.Zero && _deduction <= decimal.Zero)
            {
                _mess = StringTable.GetString2(-1717544345);
                MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                markupEdit.Focus();
                return _ret;
            }
        }

        // In the other mode the total-versus-deduction rule applies only when neither isNewRecord
        // nor includeReversals is set.
        if (modeComboBox.Text.Equals(StringTable.GetString2(-1716946377)) && _total < _deduction && !isNewRecord && !includeReversals)
        {
            _mess = StringTable.GetString2(-1717544227);
            MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return _ret;
        }

        // A result of 1 from CheckRequiredEntryTypes stops the save. This method shows nothing
        // further for it.
        if (CheckRequiredEntryTypes() == 1)
        {
            return _ret;
        }
        // Negative totals were already rejected, so this test fires only for a total of exactly
        // zero. With isNewRecord set no prompt appears and a zero total goes through. Otherwise
        // answering No returns -1.
        if (_total <= decimal.Zero && !isNewRecord)
        {
            _mess = StringTable.GetString2(-1717544382);
            if (MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return _ret;
            }
        }
        // totalAmount is a form-level upper bound. A total of 120 against a totalAmount of 100 is
        // rejected.
        if (_total > totalAmount)
        {
            _mess = StringTable.GetString2(-1717062868);
            MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return _ret;
        }

        // The customer limit and balance checks run only when isNewRecord is false.
        if (!isNewRecord)
        {
            // A limit of zero switches the first test off. With a limit of 400, an overheadCost of
            // 500 is rejected; with a limit of 0, any overheadCost passes.
            decimal _limit = lookupService.GetDecimalByCode(customerLookUp.EditValue.ToString());
            if (overheadCost > _limit && _limit != decimal.Zero)
            {
                _mess = StringTable.GetString2(-1717567307);
                MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return _ret;
            }
            if (overheadCost > decimal.Zero)
            {
                // The remainder is overheadCost minus exchangeRate2; for example, 500 - 120 = 380.
                // A ValidateLimits result of zero or more returns -1, and no dialog is raised
                // here.
                decimal _remain = overheadCost - exchangeRate2;
                if (transactionRepository.ValidateLimits(customerLookUp.EditValue.ToString(), _remain) >= 0)
                {
                    return _ret;
                }
            }
            // The stored balance for this document number must not exceed overheadCost. A balance
            // of 300 against an overheadCost of 250 stops the save.
            if (transactionRepository.GetBalance(_docNo) > overheadCost)
            {
                _mess = StringTable.GetString2(-1717063041);
                MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return _ret;
            }
        }

        // A result of 1 from ConfirmMismatches(false) stops the save. A fixed message is placed in
        // errMgs only when isNewRecord is set.
        if (ConfirmMismatches(false) == 1)
        {
            if (isNewRecord)
            {
                errMgs = StringTable.GetString2(-1717060336);
            }
            return _ret;
        }

        // This is only a default. Each branch below overwrites _postDate before it is used.
        DateTime _postDate = DateTime.Now;
        int _count = 0;

        // Insert path: the header, every line, the stock postings and the ledger entries are
        // queued in _insert and then sent together.
        if (editMode == BeepPlayer.EditMode.New)
        {
            // The text is compared in upper case, so letter case does not matter. When it still
            // equals this fixed value, LoadDefaultCode fills a generated number, and _docNo is
            // read again from the box. The duplicate checks and every statement then use the
            // generated number.
            if (documentNumberEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                LoadDefaultCode();
                _docNo = documentNumberEdit.Text.Trim();
            }
            // The number must be unused in both documentCode and defaultTitle. A hit in either
            // table shows the same message and returns -1 before anything is queued.
            if (recordRepository.CheckExists(documentCode, keyDocNo, _docNo) == 1)
            {
                _mess = string.Format(StringTable.GetString2(-1716760264), _docNo);
                MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                documentNumberEdit.Focus();
                return _ret;
            }
            if (recordRepository.CheckExists(defaultTitle, keyDocNo, _docNo) == 1)
            {
                _mess = string.Format(StringTable.GetString2(-1716760264), _docNo);
                MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                documentNumberEdit.Focus();
                return _ret;
            }
            // An editable date keeps the picked day but takes the time of day from the local
            // clock. For example, saving at 14:30:05 posts the picked day at 14:30:05. A read-only
            // date is replaced entirely by calculator.GetServerTime().
            if (!documentDate.Properties.ReadOnly)
            {
                DateTime _date = documentDate.DateTime;
                DateTime _now = DateTime.Now;
                _postDate = new DateTime(_date.Year, _date.Month, _date.Day, _now.Hour, _now.Minute, _now.Second);
            }
            else
            {
                _postDate = calculator.GetServerTime();
            }
            // The insert path checks only detailRows against the posting date; the Edit path also
            // checks calcRows. A non-empty message always goes into errMgs but is shown only when
            // isMessage is true.
            if (BeepPlayer.HasRows(_dataTableSource))
            {
                _mess = lookupService.BuildDeadlineMessage(detailRows, _postDate);
                if (_mess != string.Empty)
                {
                    errMgs = _mess;
                    if (isMessage)
                    {
                        MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return _ret;
                }
            }

            // BeginBatch opens the batch. Each BeginStatement ... AddToBatch pair queues one
            // statement. The helper calls below receive the same builder by ref, so whatever they
            // add travels in the same ExecuteBatch call.
            _insert = new QueryBuilder2();
            _insert.BeginBatch();
            _insert.BeginStatement(QueryBuilder2.QueryMode.Insert, documentCode);
            _insert.AddValue(keyDocNo, _docNo);
            _insert.AddValue(StringTable.GetString2(-1716760337), descriptionEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1717064565), paymentTypeCombo.EditValue);
            // The header stores _postDate here and a separate DateTime.Now stamp further down, so
            // the posting date and the moment of saving are kept apart.
            _insert.AddValue(StringTable.GetString2(-1716756087), _postDate);
            _insert.AddValue(keyBranch, currencyCode);
            // On insert, blank optional values are left out of the statement. The Edit path writes
            // null for the same columns instead.
            if (!Convert.ToString(customerLookUp.EditValue).Trim().Equals(string.Empty))
            {
                _insert.AddValue(StringTable.GetString2(-1716760423), customerLookUp.EditValue);
            }
            if (!Convert.ToString(currencyLookUp.EditValue).Trim().Equals(string.Empty))
            {
                _insert.AddValue(StringTable.GetString2(-1717054115), currencyLookUp.EditValue);
            }
            if (!approvalNote.Trim().Equals(string.Empty))
            {
                _insert.AddValue(StringTable.GetString2(-1717567434), approvalNote);
            }
            if (!billingAddress.Trim().Equals(string.Empty))
            {
                _insert.AddValue(StringTable.GetString2(-1717567451), billingAddress);
            }
            if (!shipAddress.Trim().Equals(string.Empty))
            {
                _insert.AddValue(StringTable.GetString2(-1717567468), shipAddress);
            }
            _insert.AddValue(StringTable.GetString2(-1716777607), typeComboBox.EditValue);
            _insert.AddValue(StringTable.GetString2(-1716760370), rateEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1716756119), shippingTextEdit.EditValue.ToString());
            _insert.AddValue(StringTable.GetString2(-1717524995), grossProfit);
            _insert.AddValue(StringTable.GetString2(-1717525013), marginPercent);
            _insert.AddValue(StringTable.GetString2(-1717060430), costBasis);
            _insert.AddValue(StringTable.GetString2(-1716746545), totalEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1716904258), reasonTextEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1716904303), grossAmountEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1717077305), netAmountEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1716904767), amountEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1717525032), discountEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1717525046), deductionEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1717525061), addressTextEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1717525077), markupEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1717060453), barcodeTextEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1717060469), emailTextEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1716760410), codeTextEdit.EditValue);
            _insert.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            _insert.AddValue(StringTable.GetString2(-1717060486), customerName);
            _insert.AddValue(StringTable.GetString2(-1717525094), customerCode);
            _insert.AddValue(StringTable.GetString2(-1717060521), customerPhone);
            _insert.AddValue(StringTable.GetString2(-1717060537), customerEmail);
            _insert.AddValue(StringTable.GetString2(-1717060557), customerAddress);
            _insert.AddValue(StringTable.GetString2(-1717060573), groupCode);
            _insert.AddValue(StringTable.GetString2(-1716985832), categoryName);
            _insert.AddValue(StringTable.GetString2(-1717567485), currencyCode2);
            _insert.AddValue(StringTable.GetString2(-1717566481), paymentTerms);
            _insert.AddValue(StringTable.GetString2(-1717566497), costCentre);
            _insert.AddValue(StringTable.GetString2(-1717566526), projectCode);
            _insert.AddValue(StringTable.GetString2(-1717060591), branchName);
            _insert.AddValue(StringTable.GetString2(-1717566477), departmentName);
            _insert.AddValue(StringTable.GetString2(-1717090903), materialCost);
            _insert.AddValue(StringTable.GetString2(-1717060595), laborCost);
            _insert.AddValue(StringTable.GetString2(-1716985780), overheadCost);
            _insert.AddValue(StringTable.GetString2(-1717566569), discountRate);
            _insert.AddValue(StringTable.GetString2(-1717566568), exchangeRate);
            _insert.AddValue(StringTable.GetString2(-1717566580), profitAmount);
            // Only the date part of entryTime is stored; its time of day is dropped.
            _insert.AddValue(StringTable.GetString2(-1717059605), entryTime.Date);
            // Blank or whitespace-only values are stored as null instead of empty text. Trim() is
            // called on each field directly, so these fields must not be null when the save runs.
            _insert.AddValue(StringTable.GetString2(-1717566596), createdBy.Trim().Equals(string.Empty) ? null : createdBy);
            _insert.AddValue(StringTable.GetString2(-1717566633), approvedBy.Trim().Equals(string.Empty) ? null : approvedBy);
            _insert.AddValue(StringTable.GetString2(-1717566651), exportPath.Trim().Equals(string.Empty) ? null : exportPath);
            _insert.AddValue(StringTable.GetString2(-1717566657), lotNumber);
            _insert.AddValue(StringTable.GetString2(-1717566676), serialNumber2);
            _insert.AddValue(StringTable.GetString2(-1717566692), colourName);
            _insert.AddValue(StringTable.GetString2(-1717566712), amountFirst);
            _insert.AddValue(StringTable.GetString2(-1717566726), amountSecond);
            _insert.AddValue(StringTable.GetString2(-1717566740), amountThird);
            _insert.AddValue(StringTable.GetString2(-1717566754), amountFourth);
            _insert.AddValue(StringTable.GetString2(-1717090896), calculationMode);
            _insert.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
            _insert.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());
            _insert.AddValue(StringTable.GetString2(-1716903977), noteText);
            _insert.AddValue(StringTable.GetString2(-1716903942), expenseAmount);
            _insert.AddValue(StringTable.GetString2(-1717077493), batchNo);
            _insert.AddValue(StringTable.GetString2(-1716553848), modeComboBox.EditValue);
            // discountCode and groupKey are tested with IsNullOrEmpty, not Trim, so a value made
            // only of spaces is stored as it is.
            _insert.AddValue(StringTable.GetString2(-1717525129), string.IsNullOrEmpty(discountCode) ? null : discountCode);
            _insert.AddValue(StringTable.GetString2(-1717525150), string.IsNullOrEmpty(groupKey) ? null : groupKey);
            // ExtraNote holds whatever the HasAccess call at the start left in it. The column is
            // added only when that text is non-empty.
            if (!string.IsNullOrEmpty(ExtraNote))
            {
                _insert.AddValue(StringTable.GetString2(-1716760453), ExtraNote);
            }
            // The header statement is closed before any line statement is opened, so the header
            // insert comes before its lines in the batch.
            _insert.AddToBatch();
            if (!isNewRecord)
            {
                BeepPlayer.SetProgress(20);
            }

            // Each grid row becomes one inserted row in the statusSuffix table, followed by stock
            // postings chosen by the row's type and Settings2.CostingMode. A row whose type
            // matches neither type value gets the line insert but no stock posting. The same
            // applies under a costing mode other than Standard or Advanced.
            foreach (DataRow _dRow in _dataTableSource.Rows)
            {
                string _item = BeepPlayer.ToText(_dRow[keyItem]);
                string _unit = BeepPlayer.ToText(_dRow[keyUnit]);
                decimal _qty = BeepPlayer.ToDecimal(_dRow[keyQty]);
                string _branch = BeepPlayer.ToText(_dRow[keyBranch]);
                string _flow = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716606064)]);
                // The stored line id is the document number followed by the grid's own id: "D100"
                // and "3" give "D1003". Rows added in Edit mode get the same prefix.
                string _lineId = _docNo + BeepPlayer.ToText(_dRow[keyLineId]);
                decimal _cost = BeepPlayer.ToDecimal(_dRow[keyCost]);

                _insert.BeginStatement(QueryBuilder2.QueryMode.Insert, statusSuffix);
                _insert.AddValue(keyLineId, _lineId);
                _insert.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(_dRow[StringTable.GetString2(-1716760493)]));
                _insert.AddValue(keyDocNo, _docNo);
                _insert.AddValue(keyItem, _item);
                _insert.AddValue(keyQty, _qty);
                _insert.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1717063421)]));
                _insert.AddValue(keyUnit, _unit);
                _insert.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716729579)]));
                _insert.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716684197)]));
                _insert.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697675)]));
                _insert.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697740)]));
                _insert.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697805)]));
                _insert.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716738430)]));
                _insert.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697616)]));
                // Each line is stamped with its own DateTime.Now, so stamps within one save can
                // differ slightly.
                _insert.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                _insert.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1717063451)]));
                _insert.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1717079434)]));
                _insert.AddValue(StringTable.GetString2(-1716764765), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716764765)]));
                _insert.AddValue(StringTable.GetString2(-1716606088), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716606088)]));
                _insert.AddValue(keyCost, _cost);
                _insert.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(_dRow[StringTable.GetString2(-1716553971)]));
                _insert.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716605652)]));
                // The discount code is stored as null when it is empty, but the raw string is what
                // ComputeDiscount receives below.
                string _discCode = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716554711)]);
                _insert.AddValue(StringTable.GetString2(-1716606390), string.IsNullOrEmpty(_discCode) ? null : _discCode);
                _insert.AddToBatch();

                // The type read here sets the stock direction. The first type posts the item-level
                // quantity as it is; the second type posts it negated.
                string _type = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716764765)]);
                if (_type.Equals(StringTable.GetString2(-1716736956)))
                {
                    decimal _price = BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716729579)]);
                    // The net price is the unit price minus what ComputeDiscount returns. If it
                    // returns 15 for a price of 100, _net is 85.
                    decimal _net = _price - calculator.ComputeDiscount(_price, BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697616)]), _discCode);
                    decimal _extra = BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716553792)]);
                    decimal _header = Convert.ToDecimal(netAmountEdit.EditValue);
                    // Standard costing queues two postings for this type. The first is line-level,
                    // keyed by _lineId, and carries price, extra, header net and cost. The second
                    // is item-level, with the positive quantity and flag false. Advanced costing
                    // queues only the line-level form, without cost.
                    if (Settings2.CostingMode == Settings2.ConfigMode.Standard)
                    {
                        calculator.PostStock(_lineId, _docNo, documentDate.DateTime, currencyCode, paymentTypeCombo.Text, BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716729135)]), _qty, _unit, _net, _extra, _header, _cost, ref _insert);
                        calculator.PostStock(_item, paymentTypeCombo.Text, _unit, _qty, _cost, _branch, false, ref _insert);
                    }
                    else if (Settings2.CostingMode == Settings2.ConfigMode.Advanced)
                    {
                        calculator.PostStock(_lineId, _docNo, documentDate.DateTime, currencyCode, paymentTypeCombo.Text, BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716729135)]), _qty, _unit, _net, _extra, _header, ref _insert);
                    }
                }
                else if (_type.Equals(StringTable.GetString2(-1716736228)))
                {
                    if (Settings2.CostingMode == Settings2.ConfigMode.Standard)
                    {
                        // For the second type, the item-level posting uses the negated quantity,
                        // so 5 becomes -5, and flag true. A line-level posting follows only when
                        // the row's flow column equals a fixed value.
                        calculator.PostStock(_item, paymentTypeCombo.Text, _unit, decimal.MinusOne * _qty, _cost, _branch, true, ref _insert);
                        if (_flow.Equals(StringTable.GetString2(-1716767579)))
                        {
                            calculator.PostStock(_lineId, _docNo, documentDate.DateTime, currencyCode, _branch, paymentTypeCombo.EditValue.ToString(), _item, _qty, _unit, _cost, ref _insert);
                        }
                    }
                    else if (Settings2.CostingMode == Settings2.ConfigMode.Advanced)
                    {
                        // Advanced costing queues a single posting for this type, with no price or
                        // cost.
                        calculator.PostStock(_lineId, _docNo, paymentTypeCombo.Text, _branch, _item, _qty, _unit, ref _insert);
                    }
                }
                // _count feeds progress reporting only. It has no effect on what is written.
                _count++;
                if (!isNewRecord)
                {
                    BeepPlayer.ReportProgress(_dataTableSource.Rows.Count, _count, 20, 80);
                }
            }

            // documentNumber is the number from the last successful save. When it differs from
            // _docNo, AppendRecordParams receives the old number and then the new one.
            if (!documentNumber.Equals(_docNo))
            {
                recordLoader.AppendRecordParams(documentNumber, _docNo, ref _insert);
            }
            // PostCalcRows and PostDetailRows work on the same builder, so their statements are
            // executed in the same ExecuteBatch call as the header and lines.
            PostCalcRows(ref _insert);
            PostDetailRows(ref _insert);
            // hasChanged gates the laborCost posting, and a laborCost of zero queues nothing. The
            // flag is cleared here, while statements are still being queued, before the batch
            // runs.
            if (hasChanged)
            {
                if (laborCost != decimal.Zero)
                {
                    calculator.PostStock(_docNo, groupCode, _postDate, currencyCode, laborCost, customerLookUp.EditValue.ToString(), descriptionEdit.EditValue.ToString(), StringTable.GetString2(-1717525156), ref _insert);
                }
                hasChanged = false;
            }
            // The expense posting id is the document number plus a fixed suffix; the Edit path
            // deletes postings under this same id before posting again. The posting is queued only
            // for a positive expenseAmount with the matching noteText.
            if (expenseAmount > decimal.Zero && noteText.Equals(StringTable.GetString2(-1716777903)))
            {
                string _expenseId = _docNo + StringTable.GetString2(-1717566812);
                calculator.PostStock(_expenseId, groupCode, _postDate, currencyCode, expenseAmount, customerLookUp.EditValue.ToString(), descriptionEdit.EditValue.ToString(), StringTable.GetString2(-1717525184), ref _insert);
            }
            // Under this combination of mode and TitleKey, the discount is zeroed. Every check
            // that used _discount has already run, so this changes only the amount passed to
            // PostTransactionEntries.
            if (modeComboBox.Text.Equals(StringTable.GetString2(-1716946377)) && Settings2.TitleKey.Equals(StringTable.GetString2(-1716772351)))
            {
                _discount = decimal.Zero;
            }
            // _applied is materialCost capped at the total left after laborCost. A total of 100
            // and a laborCost of 30 leave 70: a materialCost of 50 applies 50, while a
            // materialCost of 90 applies 70. Without a positive materialCost, _applied stays zero.
            decimal _applied = decimal.Zero;
            if (materialCost > decimal.Zero)
            {
                if (_total - laborCost >= materialCost)
                {
                    _applied = materialCost;
                }
                if (_total - laborCost < materialCost)
                {
                    _applied = _total - laborCost;
                }
            }
            // The rounded entry and the three adjustment calls share _shipping and _postDate. Only
            // the last call receives the total; the other two receive zero.
            string _shipping = shippingTextEdit.Text;
            decimal _rounded;
            PostRoundedEntries(ref _insert, _shipping, StringTable.GetString2(-1716777189), sideDebit, _postDate, out _rounded);
            PostAdjustmentEntries(ref _insert, _shipping, StringTable.GetString2(-1716777189), sideCredit, _postDate, decimal.Zero);
            PostAdjustmentEntries(ref _insert, _shipping, StringTable.GetString2(-1716753187), sideDebit, _postDate, decimal.Zero);
            PostAdjustmentEntries(ref _insert, _shipping, StringTable.GetString2(-1716988324), sideCredit, _postDate, _total);
            // SaveAmountSummary is queued only when isNewRecord is false.
            if (!isNewRecord)
            {
                SaveAmountSummary(ref _insert);
            }
            // entryCounter is passed by ref, so PostTransactionEntries can advance it. Each later
            // ledger writer gets the counter after one more increment. The twelve groups of four
            // values are passed in fixed positions, followed by the document values that every
            // ledger call shares.
            ledgerWriter.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref entryCounter,
                customerCode, _discount, sideDebit, 0,
                customerPhone, _deduction, sideCredit, 0,
                customerEmail, _surcharge, sideDebit, 0,
                calculationMode, branchName, sideCredit, 0,
                customerName, _amount, sideDebit, 0,
                customerAddress, _applied, sideDebit, 0,
                categoryName, overheadCost, sideDebit, 0,
                paymentTerms, discountRate, sideDebit, 0,
                costCentre, exchangeRate, sideDebit, 0,
                groupCode, laborCost, sideDebit, 0,
                string.Empty, decimal.Zero, string.Empty, 0,
                headerNote, _surcharge, string.Empty, 0,
                _docNo, ledgerType, _postDate, ledgerSource, _shipping, Convert.ToString(descriptionEdit.EditValue), Convert.ToString(typeComboBox.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, ref _insert);
            entryCounter++;
            // profitAmount is debited to projectCode under the next counter value.
            ledgerWriter.DistributeAmount(projectCode, profitAmount, sideDebit, entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, Convert.ToString(descriptionEdit.EditValue), Convert.ToString(typeComboBox.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref _insert);
            entryCounter++;
            // The sum of the four amounts is debited to currencyCode2 here and credited to
            // departmentName in the next call. For example, 10 + 20 + 0 + 5 = 35 goes on each
            // side.
            ledgerWriter.DistributeAmount(currencyCode2, amountFirst + amountSecond + amountThird + amountFourth, sideDebit, entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, Convert.ToString(descriptionEdit.EditValue), Convert.ToString(typeComboBox.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref _insert);
            entryCounter++;
            ledgerWriter.DistributeAmount(departmentName, amountFirst + amountSecond + amountThird + amountFourth, sideCredit, entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, Convert.ToString(descriptionEdit.EditValue), Convert.ToString(typeComboBox.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref _insert);
            // Expense entries come in pairs. The first entry has the amount in the debit column
            // and the second has it in the credit column, and each takes its own counter value.
            // Any noteText other than the two tested values posts no expense entries, even when
            // expenseAmount is positive.
            if (expenseAmount > decimal.Zero)
            {
                if (noteText.Equals(StringTable.GetString2(-1716777903)))
                {
                    // For the first noteText value, each side gets binCode as a sub-code when
                    // QueryFlagByCode returns true for its code. _sub is cleared between the two
                    // sides so the debit side's result does not carry over to the credit side.
                    string _sub = string.Empty;
                    if (ledgerWriter.QueryFlagByCode(customerAddress))
                    {
                        _sub = binCode;
                    }
                    entryCounter++;
                    ledgerWriter.WriteAuditRecord(entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, customerAddress, sideDebit, expenseAmount, decimal.Zero, Convert.ToString(descriptionEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, _sub, ref _insert);
                    _sub = string.Empty;
                    if (ledgerWriter.QueryFlagByCode(groupCode))
                    {
                        _sub = binCode;
                    }
                    entryCounter++;
                    ledgerWriter.WriteAuditRecord(entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, groupCode, sideCredit, decimal.Zero, expenseAmount, Convert.ToString(descriptionEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, _sub, ref _insert);
                }
                else if (noteText.Equals(StringTable.GetString2(-1716766739)))
                {
                    // For the second noteText value, only the debit side can take locationCode as
                    // its sub-code. The credit to batchNo is always written with an empty
                    // sub-code.
                    string _sub = string.Empty;
                    if (ledgerWriter.QueryFlagByCode(customerAddress))
                    {
                        _sub = locationCode;
                    }
                    entryCounter++;
                    ledgerWriter.WriteAuditRecord(entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, customerAddress, sideDebit, expenseAmount, decimal.Zero, Convert.ToString(descriptionEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, _sub, ref _insert);
                    entryCounter++;
                    ledgerWriter.WriteAuditRecord(entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, batchNo, sideCredit, decimal.Zero, expenseAmount, Convert.ToString(descriptionEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref _insert);
                }
            }
            // The counter is reset before ExecuteBatch so that the next save starts numbering from zero
            // again, whether the batch succeeds or fails.
            entryCounter = 0;
            // This is the only place the insert path touches the database. Everything queued above
            // is sent in this one ExecuteBatch call, so any return before this line leaves the stored
            // document unchanged.
            int _exec = _insert.ExecuteBatch(out _errMsg);
            if (_exec == 0)
            {
                if (!isNewRecord)
                {
                    // The audit record is written only after a successful batch, and only when
                    // isNewRecord is false.
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Document, currencyCode, StringTable.GetString2(-1717525198), string.Empty, _docNo, EmptyMarker.AuditSeverity.Create, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ExtraNote);
                }
                // The saved number, warehouse and date are copied back into form state only after
                // a successful ExecuteBatch. Later saves compare against these values (previousKey,
                // lastSavedAt, documentNumber) to detect a rename, a warehouse change or a date
                // change. Setting them earlier would hide those changes from the next save.
                documentNumber = _docNo;
                previousKey = paymentTypeCombo.Text;
                lastSavedAt = documentDate.DateTime;
                if (!isNewRecord)
                {
                    // LoadDocument reloads the saved document only when isNewRecord is false. With
                    // isNewRecord set, the form keeps its in-memory data.
                    LoadDocument(_docNo);
                }
                _mess = string.Format(StringTable.GetString2(-1716760528), _docNo);
                // errMgs is assigned before the year warning is appended. Strings are immutable,
                // so the caller's errMgs never includes the warning.
                errMgs = _mess;
                if (isMessage)
                {
                    if (!isNewRecord)
                    {
                        // The year warning is looked up only when a dialog is going to be shown
                        // and isNewRecord is false.
                        string _warning = lookupService.GetYearWarning(_postDate);
                        if (_warning != string.Empty)
                        {
                            _mess += _warning;
                        }
                    }
                    MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // After this, a further SaveRecord call in View mode passes the checks but matches
                // neither branch, so it returns -1 without writing.
                editMode = BeepPlayer.EditMode.View;
                ApplyModeButtons();
                // RefreshOpenForms runs after every successful insert. In the Edit path it runs
                // only when isNewRecord is false.
                RefreshOpenForms();
                if (!isNewRecord)
                {
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                }
                _ret = 0;
            }
            else
            {
                // A result of -2 switches the form to Edit mode, so a retry goes through the
                // update branch instead of inserting again. Any other failure leaves the form in
                // New mode.
                if (_exec == -2)
                {
                    editMode = BeepPlayer.EditMode.Edit;
                }
                // An insert failure shows the error even when isMessage is false, and errMgs stays
                // empty. The Edit path handles its failure differently.
                _mess = string.Format(StringTable.GetString2(-1717059689), _docNo);
                ErrorReporter2.ShowError(_mess, _errMsg);
                _ret = 1;
            }
        }
        else if (editMode == BeepPlayer.EditMode.Edit)
        {
            // In Edit mode the fixed placeholder number is refused instead of regenerated. errMgs
            // always receives the message, but the dialog and the focus change happen only when
            // isNewRecord is false; isMessage is not consulted here.
            if (documentNumberEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                _mess = string.Format(StringTable.GetString2(-1716759609), _docNo);
                errMgs = _mess;
                if (!isNewRecord)
                {
                    MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    documentNumberEdit.Focus();
                }
                return _ret;
            }
            // A changed number is checked against both tables, as a new number is. When
            // BeepPlayer.HasRows reports rows for the grid, the rename is refused and the box is
            // reset to the stored number.
            if (!_docNo.Equals(documentNumber))
            {
                if (recordRepository.CheckExists(documentCode, keyDocNo, _docNo) == 1)
                {
                    _mess = string.Format(StringTable.GetString2(-1716760264), _docNo);
                    MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    documentNumberEdit.Focus();
                    return _ret;
                }
                if (recordRepository.CheckExists(defaultTitle, keyDocNo, _docNo) == 1)
                {
                    _mess = string.Format(StringTable.GetString2(-1716760264), _docNo);
                    MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    documentNumberEdit.Focus();
                    return _ret;
                }
                if (BeepPlayer.HasRows(_dataTableSource))
                {
                    _mess = string.Format(StringTable.GetString2(-1717059717), _docNo);
                    MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    documentNumberEdit.Focus();
                    documentNumberEdit.Text = documentNumber;
                    return _ret;
                }
            }
            DateTime _date = documentDate.DateTime;
            // The posting date keeps the picked date and its own time to the second; milliseconds
            // are dropped, so 14:30:05.250 becomes 14:30:05. Unlike the insert path, the local
            // clock is not used.
            _postDate = new DateTime(_date.Year, _date.Month, _date.Day, _date.Hour, _date.Minute, _date.Second);
            // calcRows are checked first, then detailRows. The first non-empty message stops the
            // save, with the same errMgs and isMessage handling as on insert.
            if (BeepPlayer.HasRows(_dataTableSource))
            {
                _mess = lookupService.BuildDeadlineMessage(calcRows, _postDate);
                if (_mess != string.Empty)
                {
                    errMgs = _mess;
                    if (isMessage)
                    {
                        MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return _ret;
                }
                _mess = lookupService.BuildDeadlineMessage(detailRows, _postDate);
                if (_mess != string.Empty)
                {
                    errMgs = _mess;
                    if (isMessage)
                    {
                        MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return _ret;
                }
            }
            // FindEarlierEntry receives the stored number, not the edited one, together with the
            // new posting date and currencyCode.
            _mess = lookupService.FindEarlierEntry(documentNumber, _postDate, currencyCode);
            if (_mess != string.Empty)
            {
                errMgs = _mess;
                if (isMessage)
                {
                    MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return _ret;
            }

            // Statements are queued in _update from here, in the same order as on insert: header,
            // lines, stock, ledger.
            _update = new QueryBuilder2();
            _update.BeginBatch();
            _update.BeginStatement(QueryBuilder2.QueryMode.Update, documentCode);
            // The new number is written as data, while the condition further down matches on the
            // stored documentNumber. A rename therefore updates the existing header row.
            _update.AddValue(keyDocNo, _docNo);
            _update.AddValue(StringTable.GetString2(-1716756087), _postDate);
            _update.AddValue(keyBranch, currencyCode);
            // Unlike the insert, blank optional values are written as null here, so a field the
            // user cleared replaces the stored value.
            _update.AddValue(StringTable.GetString2(-1716760423), Convert.ToString(customerLookUp.EditValue).Trim().Equals(string.Empty) ? null : customerLookUp.EditValue);
            _update.AddValue(StringTable.GetString2(-1717054115), Convert.ToString(currencyLookUp.EditValue).Trim().Equals(string.Empty) ? null : currencyLookUp.EditValue);
            _update.AddValue(StringTable.GetString2(-1717567434), approvalNote.Trim().Equals(string.Empty) ? null : approvalNote);
            _update.AddValue(StringTable.GetString2(-1717567451), billingAddress.Trim().Equals(string.Empty) ? null : billingAddress);
            _update.AddValue(StringTable.GetString2(-1717567468), shipAddress.Trim().Equals(string.Empty) ? null : shipAddress);
            _update.AddValue(StringTable.GetString2(-1716777607), typeComboBox.EditValue);
            _update.AddValue(StringTable.GetString2(-1716760370), rateEdit.EditValue);
            _update.AddValue(StringTable.GetString2(-1717064565), paymentTypeCombo.EditValue);
            _update.AddValue(StringTable.GetString2(-1716756119), shippingTextEdit.EditValue.ToString());
            _update.AddValue(StringTable.GetString2(-1717524995), grossProfit);
            _update.AddValue(StringTable.GetString2(-1717525013), marginPercent);
            _update.AddValue(StringTable.GetString2(-1717060430), costBasis);
            _update.AddValue(StringTable.GetString2(-1716746545), totalEdit.EditValue);
            _update.AddValue(StringTable.GetString2(-1716904258), reasonTextEdit.EditValue);
            _update.AddValue(StringTable.GetString2(-1716904303), grossAmountEdit.EditValue);
            _update.AddValue(StringTable.GetString2(-1717077305), netAmountEdit.EditValue);
            _update.AddValue(StringTable.GetString2(-1716904767), amountEdit.EditValue);
            _update.AddValue(StringTable.GetString2(-1717525032), discountEdit.EditValue);
            _update.AddValue(StringTable.GetString2(-1717525046), deductionEdit.EditValue);
            _update.AddValue(StringTable.GetString2(-1717525061), addressTextEdit.EditValue);
            _update.AddValue(StringTable.GetString2(-1717525077), markupEdit.EditValue);
            _update.AddValue(StringTable.GetString2(-1717060453), barcodeTextEdit.EditValue);
            _update.AddValue(StringTable.GetString2(-1717060469), emailTextEdit.EditValue);
            // With isNewRecord set, codeTextEdit and the save stamp are not included in the
            // update.
            if (!isNewRecord)
            {
                _update.AddValue(StringTable.GetString2(-1716759777), codeTextEdit.EditValue);
                _update.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            }
            _update.AddValue(StringTable.GetString2(-1717060486), customerName);
            _update.AddValue(StringTable.GetString2(-1717525094), customerCode);
            _update.AddValue(StringTable.GetString2(-1717060521), customerPhone);
            _update.AddValue(StringTable.GetString2(-1717060537), customerEmail);
            _update.AddValue(StringTable.GetString2(-1717060557), customerAddress);
            _update.AddValue(StringTable.GetString2(-1717060573), groupCode);
            _update.AddValue(StringTable.GetString2(-1716985832), categoryName);
            _update.AddValue(StringTable.GetString2(-1717567485), currencyCode2);
            _update.AddValue(StringTable.GetString2(-1717566481), paymentTerms);
            _update.AddValue(StringTable.GetString2(-1717566497), costCentre);
            // projectCode is written as null when blank on update, while the insert writes it as
            // it is.
            _update.AddValue(StringTable.GetString2(-1717566526), projectCode.Trim().Equals(string.Empty) ? null : projectCode);
            _update.AddValue(StringTable.GetString2(-1717060591), branchName);
            _update.AddValue(StringTable.GetString2(-1717566477), departmentName);
            _update.AddValue(StringTable.GetString2(-1717090903), materialCost);
            _update.AddValue(StringTable.GetString2(-1717060595), laborCost);
            _update.AddValue(StringTable.GetString2(-1716985780), overheadCost);
            _update.AddValue(StringTable.GetString2(-1717566569), discountRate);
            _update.AddValue(StringTable.GetString2(-1717566568), exchangeRate);
            _update.AddValue(StringTable.GetString2(-1717566580), profitAmount);
            _update.AddValue(StringTable.GetString2(-1717059605), entryTime.Date);
            _update.AddValue(StringTable.GetString2(-1717566596), createdBy.Trim().Equals(string.Empty) ? null : createdBy);
            _update.AddValue(StringTable.GetString2(-1717566633), approvedBy.Trim().Equals(string.Empty) ? null : approvedBy);
            _update.AddValue(StringTable.GetString2(-1717566651), exportPath.Trim().Equals(string.Empty) ? null : exportPath);
            _update.AddValue(StringTable.GetString2(-1717566657), lotNumber);
            _update.AddValue(StringTable.GetString2(-1717566676), serialNumber2);
            _update.AddValue(StringTable.GetString2(-1717566692), colourName);
            _update.AddValue(StringTable.GetString2(-1717566712), amountFirst);
            _update.AddValue(StringTable.GetString2(-1717566726), amountSecond);
            _update.AddValue(StringTable.GetString2(-1717566740), amountThird);
            _update.AddValue(StringTable.GetString2(-1717566754), amountFourth);
            _update.AddValue(StringTable.GetString2(-1717090896), calculationMode);
            _update.AddValue(StringTable.GetString2(-1716903977), noteText);
            _update.AddValue(StringTable.GetString2(-1716903942), expenseAmount);
            _update.AddValue(StringTable.GetString2(-1717077493), batchNo);
            _update.AddValue(StringTable.GetString2(-1716553848), modeComboBox.EditValue);
            _update.AddValue(StringTable.GetString2(-1717525129), string.IsNullOrEmpty(discountCode) ? null : discountCode);
            _update.AddValue(StringTable.GetString2(-1717525150), string.IsNullOrEmpty(groupKey) ? null : groupKey);
            if (!string.IsNullOrEmpty(ExtraNote))
            {
                _update.AddValue(StringTable.GetString2(-1716760453), ExtraNote);
            }
            // documentNumber changes only after a successful batch, so during this save it still
            // holds the number the stored header was saved under.
            _update.AddCondition(keyDocNo, opEqual, documentNumber, string.Empty);
            _update.AddToBatch();
            if (!isNewRecord)
            {
                BeepPlayer.SetProgress(20);
            }

            // The stored lines are read with a SQL text from StringTable, using the stored number
            // as its parameter; they are the baseline for the comparison below. A positive result
            // from Fill returns -1 before ExecuteBatch, so the header update queued above is never
            // sent.
            string _sql = StringTable.GetString2(-1717525229);
            DataTable _oldRows = null;
            _update.BeginStatement(QueryBuilder2.QueryMode.Select);
            _update.SetSql(_sql);
            _update.AddValue(keyDocNo, documentNumber);
            if (_update.Fill(ref _oldRows) > 0)
            {
                return _ret;
            }

            // First pass: each stored line whose id no longer appears in the grid has its stock
            // postings reversed and its row deleted.
            _count = 0;
            if (_oldRows != null)
            {
                foreach (DataRow _oldRow in _oldRows.Rows)
                {
                    string _lineId = BeepPlayer.ToText(_oldRow[keyLineId]);
                    string _branch = BeepPlayer.ToText(_oldRow[keyBranch]);
                    if (BeepPlayer.FindRowIndex(_dataTableSource, keyLineId, _lineId) == -1)
                    {
                        // _match is found by id in the stored rows. Its quantity, item, unit and
                        // cost feed the Advanced reversal for the second type.
                        DataRow _match = BeepPlayer.FindRow(_oldRows, keyLineId, _lineId);
                        decimal _matchQty = BeepPlayer.ToDecimal(_match[keyQty]);
                        string _type = BeepPlayer.ToText(_oldRow[StringTable.GetString2(-1716757834)]);
                        if (_type.Equals(StringTable.GetString2(-1716736956)))
                        {
                            // For the first type, the line posting is deleted first. Under
                            // Standard costing, the item-level quantity is then posted negated
                            // against previousKey, the paymentTypeCombo text of the last save,
                            // which undoes the positive posting the insert made there. A Cancel
                            // posting follows.
                            calculator.DeleteStock(BeepPlayer.ToText(_oldRow[keyDocNo]), BeepPlayer.ToText(_oldRow[keyItem]), BeepPlayer.ToText(_oldRow[keyLineId]), currencyCode, ref _update);
                            if (Settings2.CostingMode == Settings2.ConfigMode.Standard)
                            {
                                calculator.PostStock(BeepPlayer.ToText(_oldRow[keyItem]), previousKey, BeepPlayer.ToText(_oldRow[keyUnit]), decimal.MinusOne * BeepPlayer.ToDecimal(_oldRow[keyQty]), BeepPlayer.ToDecimal(_oldRow[keyCost]), _branch, false, ref _update);
                                calculator.PostStock(_lineId, _docNo, currencyCode, PriceCalculator2.PostingKind.Cancel, ref _update);
                            }
                            else if (Settings2.CostingMode == Settings2.ConfigMode.Advanced)
                            {
                                // Advanced costing reverses with the stored net price, computed by
                                // ComputeDiscountAlt from the stored price, discount and discount
                                // code, together with the stored reference fields.
                                decimal _price = BeepPlayer.ToDecimal(_oldRow[StringTable.GetString2(-1716729315)]);
                                decimal _net = _price - calculator.ComputeDiscountAlt(_price, BeepPlayer.ToDecimal(_oldRow[StringTable.GetString2(-1716553826)]), BeepPlayer.ToText(_oldRow[StringTable.GetString2(-1716606390)]));
                                decimal _extra = BeepPlayer.ToDecimal(_oldRow[StringTable.GetString2(-1716553792)]);
                                string _refItem = BeepPlayer.ToText(_oldRow[StringTable.GetString2(-1716729196)]);
                                string _refCode = BeepPlayer.ToText(_oldRow[StringTable.GetString2(-1716729135)]);
                                decimal _refQty = BeepPlayer.ToDecimal(_oldRow[StringTable.GetString2(-1716778572)]);
                                calculator.PostStock(_lineId, _docNo, previousKey, _refCode, _refQty, _refItem, _net, _extra, ref _update);
                            }
                        }
                        else if (_type.Equals(StringTable.GetString2(-1716736228)))
                        {
                            // For the second type, the item-level quantity goes back as a positive
                            // value, mirroring the negated posting that removed it on insert.
                            calculator.ReverseStock(BeepPlayer.ToText(_oldRow[keyDocNo]), BeepPlayer.ToText(_oldRow[keyLineId]), currencyCode, StringTable.GetString2(-1716767659), ref _update);
                            if (Settings2.CostingMode == Settings2.ConfigMode.Standard)
                            {
                                calculator.PostStock(BeepPlayer.ToText(_oldRow[keyItem]), previousKey, BeepPlayer.ToText(_oldRow[keyUnit]), BeepPlayer.ToDecimal(_oldRow[keyQty]), BeepPlayer.ToDecimal(_oldRow[keyCost]), _branch, false, ref _update);
                                calculator.PostStock(_lineId, BeepPlayer.ToText(_oldRow[keyDocNo]), BeepPlayer.ToText(_oldRow[keyItem]), ref _update);
                            }
                            else if (Settings2.CostingMode == Settings2.ConfigMode.Advanced)
                            {
                                string _matchItem = BeepPlayer.ToText(_match[keyItem]);
                                string _matchUnit = BeepPlayer.ToText(_match[keyUnit]);
                                decimal _matchCost = BeepPlayer.ToDecimal(_match[StringTable.GetString2(-1717219901)]);
                                calculator.PostStock(_lineId, _docNo, previousKey, _matchItem, _matchQty, _matchUnit, _matchCost, ref _update);
                            }
                        }
                        // The stored line row is deleted by line id alone.
                        _update.BeginStatement(QueryBuilder2.QueryMode.Delete, statusSuffix);
                        _update.AddCondition(keyLineId, opEqual, _lineId, string.Empty);
                        _update.AddToBatch();
                        _count++;
                        if (!isNewRecord)
                        {
                            BeepPlayer.ReportProgress(_dataTableSource.Rows.Count, _count, 20, 20);
                        }
                    }
                }
            }

            // The second pass runs only when stored rows were read; if _oldRows is null, no line
            // is updated, inserted or posted again. Each grid row is handled according to its
            // state column value: one of three fixed states, or any other value.
            if (_oldRows != null)
            {
                _count = 0;
                foreach (DataRow _dRow in _dataTableSource.Rows)
                {
                    string _lineId = BeepPlayer.ToText(_dRow[keyLineId]);
                    string _state = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716737392)]);
                    // For a row in this state, the whole line row is rewritten and its stock is
                    // moved from the stored values to the current ones.
                    if (_state.Equals(StringTable.GetString2(-1716734730)))
                    {
                        DataRow _oldRow = BeepPlayer.FindRow(_oldRows, keyLineId, _lineId);
                        string _oldItem = BeepPlayer.ToText(_oldRow[keyItem]);
                        string _newItem = BeepPlayer.ToText(_dRow[keyItem]);
                        string _oldUnit = BeepPlayer.ToText(_oldRow[keyUnit]);
                        string _newUnit = BeepPlayer.ToText(_dRow[keyUnit]);
                        decimal _oldQty = BeepPlayer.ToDecimal(_oldRow[keyQty]);
                        decimal _newQty = BeepPlayer.ToDecimal(_dRow[keyQty]);
                        string _branch = BeepPlayer.ToText(_dRow[keyBranch]);
                        string _flow = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716606064)]);
                        decimal _newCost = BeepPlayer.ToDecimal(_dRow[keyCost]);
                        decimal _oldCost = BeepPlayer.ToDecimal(_oldRow[keyCost]);

                        _update.BeginStatement(QueryBuilder2.QueryMode.Update, statusSuffix);
                        _update.AddValue(keyLineId, _lineId);
                        // The current _docNo is written to the line, so a rename carries over to
                        // the lines.
                        _update.AddValue(keyDocNo, _docNo);
                        _update.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(_dRow[StringTable.GetString2(-1716760493)]));
                        _update.AddValue(keyItem, _newItem);
                        _update.AddValue(keyQty, _newQty);
                        _update.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1717063421)]));
                        _update.AddValue(keyUnit, _newUnit);
                        _update.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716729579)]));
                        _update.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716684197)]));
                        _update.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697675)]));
                        _update.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697740)]));
                        _update.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697805)]));
                        _update.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716738430)]));
                        _update.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697616)]));
                        _update.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        _update.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1717063451)]));
                        _update.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1717079434)]));
                        _update.AddValue(StringTable.GetString2(-1716764765), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716764765)]));
                        _update.AddValue(StringTable.GetString2(-1716606088), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716606088)]));
                        _update.AddValue(keyCost, _newCost);
                        _update.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(_dRow[StringTable.GetString2(-1716553971)]));
                        _update.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716605652)]));
                        string _discCode = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716554711)]);
                        _update.AddValue(StringTable.GetString2(-1716606390), string.IsNullOrEmpty(_discCode) ? null : _discCode);
                        _update.AddCondition(keyLineId, opEqual, _lineId, string.Empty);
                        _update.AddToBatch();

                        string _type = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716757834)]);
                        if (_type.Equals(StringTable.GetString2(-1716736956)))
                        {
                            decimal _price = BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716729579)]);
                            decimal _disc = BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697616)]);
                            decimal _net = _price - calculator.ComputeDiscount(_price, _disc, _discCode);
                            decimal _extra = BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716553792)]);
                            decimal _header = Convert.ToDecimal(netAmountEdit.EditValue);
                            string _refId = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716732746)]);
                            if (Settings2.CostingMode == Settings2.ConfigMode.Standard)
                            {
                                calculator.UpdateStock(_refId, _docNo, documentDate.DateTime, currencyCode, paymentTypeCombo.Text, BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716729135)]), _newQty, _newUnit, _net, _extra, _header, _newCost, ref _update);
                                // Standard costing moves stock in one call. It posts the stored
                                // item's quantity negated under previousKey and the current
                                // quantity under the current paymentTypeCombo text. A stored 5 and
                                // a new 8 give -5 and +8.
                                calculator.PostStock(_oldItem, previousKey, _oldUnit, decimal.MinusOne * _oldQty, _oldCost, paymentTypeCombo.Text, _newUnit, _newQty, _newCost, _branch, false, ref _update);
                            }
                            else if (Settings2.CostingMode == Settings2.ConfigMode.Advanced)
                            {
                                // Advanced costing computes both the old and the new net price
                                // with ComputeDiscountAlt and passes both sets of values in a
                                // single posting.
                                decimal _oldPrice = BeepPlayer.ToDecimal(_oldRow[StringTable.GetString2(-1716729579)]);
                                decimal _oldNet = _oldPrice - calculator.ComputeDiscountAlt(_oldPrice, BeepPlayer.ToDecimal(_oldRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(_oldRow[StringTable.GetString2(-1716606390)]));
                                decimal _oldExtra = BeepPlayer.ToDecimal(_oldRow[StringTable.GetString2(-1716553792)]);
                                decimal _newNet = _price - calculator.ComputeDiscountAlt(_price, _disc, _discCode);
                                calculator.PostStock(_lineId, _docNo, _newItem, previousKey, _oldQty, _oldUnit, _oldNet, _oldExtra, paymentTypeCombo.Text, _newQty, _newUnit, _newNet, _extra, ref _update);
                            }
                        }
                        else if (_type.Equals(StringTable.GetString2(-1716736228)))
                        {
                            if (Settings2.CostingMode == Settings2.ConfigMode.Standard)
                            {
                                // For the second type the signs are swapped: the stored quantity
                                // goes back as a positive value and the current quantity is posted
                                // negated.
                                calculator.PostStock(_oldItem, previousKey, _oldUnit, _oldQty, _oldCost, paymentTypeCombo.Text, _newUnit, decimal.MinusOne * _newQty, _newCost, _branch, true, ref _update);
                                if (_flow.Equals(StringTable.GetString2(-1716767579)))
                                {
                                    calculator.PostStock(_lineId, _docNo, documentDate.DateTime, currencyCode, _branch, paymentTypeCombo.EditValue.ToString(), _newItem, _newQty, _newUnit, _newCost, ref _update);
                                }
                            }
                            else if (Settings2.CostingMode == Settings2.ConfigMode.Advanced)
                            {
                                decimal _oldStockCost = BeepPlayer.ToDecimal(_oldRow[StringTable.GetString2(-1717219901)]);
                                calculator.PostStock(_lineId, _docNo, _newItem, _branch, previousKey, _oldQty, _oldUnit, _oldStockCost, paymentTypeCombo.EditValue.ToString(), _newQty, _newUnit, ref _update);
                            }
                        }
                    }
                    else if (_state.Equals(StringTable.GetString2(-1716734726)))
                    {
                        string _item = BeepPlayer.ToText(_dRow[keyItem]);
                        string _unit = BeepPlayer.ToText(_dRow[keyUnit]);
                        decimal _qty = BeepPlayer.ToDecimal(_dRow[keyQty]);
                        string _branch = BeepPlayer.ToText(_dRow[keyBranch]);
                        string _flow = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716606064)]);
                        // The grid id here has no prefix yet, so the document number is put in
                        // front of it: "D100" and "7" give "D1007".
                        string _newLineId = _docNo + _lineId;
                        decimal _cost = BeepPlayer.ToDecimal(_dRow[keyCost]);

                        _update.BeginStatement(QueryBuilder2.QueryMode.Insert, statusSuffix);
                        _update.AddValue(keyLineId, _newLineId);
                        _update.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(_dRow[StringTable.GetString2(-1716760493)]));
                        _update.AddValue(keyDocNo, _docNo);
                        _update.AddValue(keyItem, _item);
                        _update.AddValue(keyQty, _qty);
                        _update.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1717063421)]));
                        _update.AddValue(keyUnit, _unit);
                        _update.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716729579)]));
                        _update.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716684197)]));
                        _update.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697675)]));
                        _update.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697740)]));
                        _update.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697805)]));
                        _update.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716738430)]));
                        _update.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697616)]));
                        _update.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        _update.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1717063451)]));
                        _update.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1717079434)]));
                        _update.AddValue(StringTable.GetString2(-1716764765), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716764765)]));
                        _update.AddValue(keyCost, _cost);
                        _update.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(_dRow[StringTable.GetString2(-1716553971)]));
                        _update.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716605652)]));
                        string _discCode = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716554711)]);
                        _update.AddValue(StringTable.GetString2(-1716606390), string.IsNullOrEmpty(_discCode) ? null : _discCode);
                        _update.AddToBatch();

                        string _type = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716757834)]);
                        if (_type.Equals(StringTable.GetString2(-1716736956)))
                        {
                            decimal _price = BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716729579)]);
                            decimal _net = _price - calculator.ComputeDiscount(_price, BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697616)]), _discCode);
                            decimal _extra = BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716553792)]);
                            decimal _header = Convert.ToDecimal(netAmountEdit.EditValue);
                            if (Settings2.CostingMode == Settings2.ConfigMode.Standard)
                            {
                                calculator.PostStock(_newLineId, _docNo, documentDate.DateTime, currencyCode, paymentTypeCombo.Text, BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716729135)]), _qty, _unit, _net, _extra, _header, _cost, ref _update);
                                calculator.PostStock(_item, paymentTypeCombo.Text, _unit, _qty, _cost, _branch, false, ref _update);
                            }
                            else if (Settings2.CostingMode == Settings2.ConfigMode.Advanced)
                            {
                                calculator.PostStock(_newLineId, _docNo, documentDate.DateTime, currencyCode, paymentTypeCombo.Text, BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716729135)]), _qty, _unit, _net, _extra, _header, ref _update);
                            }
                        }
                        else if (_type.Equals(StringTable.GetString2(-1716736228)))
                        {
                            if (Settings2.CostingMode == Settings2.ConfigMode.Standard)
                            {
                                calculator.PostStock(_item, paymentTypeCombo.Text, _unit, decimal.MinusOne * _qty, _cost, _branch, true, ref _update);
                                if (_flow.Equals(StringTable.GetString2(-1716767579)))
                                {
                                    calculator.PostStock(_newLineId, _docNo, documentDate.DateTime, currencyCode, _branch, paymentTypeCombo.EditValue.ToString(), _item, _qty, _unit, _cost, ref _update);
                                }
                            }
                            else if (Settings2.CostingMode == Settings2.ConfigMode.Advanced)
                            {
                                calculator.PostStock(_newLineId, _docNo, paymentTypeCombo.Text, _branch, _item, _qty, _unit, ref _update);
                            }
                        }
                    }
                    else if (_state.Equals(StringTable.GetString2(-1717126356)))
                    {
                        string _branch = BeepPlayer.ToText(_dRow[keyBranch]);
                        string _flow = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716606064)]);
                        decimal _cost = BeepPlayer.ToDecimal(_dRow[keyCost]);
                        string _type = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716757834)]);
                        if (_type.Equals(StringTable.GetString2(-1716736956)))
                        {
                            decimal _price = BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716729579)]);
                            decimal _net = _price - calculator.ComputeDiscount(_price, BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716554711)]));
                            decimal _extra = BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716553792)]);
                            decimal _header = Convert.ToDecimal(netAmountEdit.EditValue);
                            calculator.PostStock(_lineId, _docNo, documentDate.DateTime, currencyCode, paymentTypeCombo.Text, BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(_dRow[keyQty]), BeepPlayer.ToText(_dRow[keyUnit]), _net, _extra, _header, _cost, ref _update);
                        }
                        else if (_type.Equals(StringTable.GetString2(-1716736228)) && _flow.Equals(StringTable.GetString2(-1716767579)))
                        {
                            calculator.PostStock(_lineId, _docNo, documentDate.DateTime, currencyCode, _branch, paymentTypeCombo.EditValue.ToString(), BeepPlayer.ToText(_dRow[keyItem]), BeepPlayer.ToDecimal(_dRow[keyQty]), BeepPlayer.ToText(_dRow[keyUnit]), _cost, ref _update);
                        }
                    }
                    else
                    {
                        // Any other state rewrites only the line id and one numeric column of the
                        // row. Its stock moves only when the relevant values changed since the
                        // last save.
                        DataRow _oldRow = BeepPlayer.FindRow(_oldRows, keyLineId, _lineId);
                        string _oldItem = BeepPlayer.ToText(_oldRow[keyItem]);
                        string _newItem = BeepPlayer.ToText(_dRow[keyItem]);
                        string _oldUnit = BeepPlayer.ToText(_oldRow[keyUnit]);
                        string _newUnit = BeepPlayer.ToText(_dRow[keyUnit]);
                        decimal _oldQty = BeepPlayer.ToDecimal(_oldRow[keyQty]);
                        decimal _newQty = BeepPlayer.ToDecimal(_dRow[keyQty]);
                        string _branch = BeepPlayer.ToText(_dRow[keyBranch]);
                        string _flow = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716606064)]);
                        decimal _oldCost = BeepPlayer.ToDecimal(_oldRow[keyCost]);
                        decimal _newCost = BeepPlayer.ToDecimal(_dRow[keyCost]);

                        _update.BeginStatement(QueryBuilder2.QueryMode.Update, statusSuffix);
                        _update.AddValue(keyLineId, _lineId);
                        _update.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(_dRow[StringTable.GetString2(-1716760493)]));
                        _update.AddCondition(keyLineId, opEqual, _lineId, string.Empty);
                        _update.AddToBatch();

                        string _type = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716757834)]);
                        if (_type.Equals(StringTable.GetString2(-1716736956)))
                        {
                            decimal _price = BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716729579)]);
                            decimal _net = _price - calculator.ComputeDiscount(_price, BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716554711)]));
                            decimal _extra = BeepPlayer.ToDecimal(_dRow[StringTable.GetString2(-1716553792)]);
                            decimal _header = Convert.ToDecimal(netAmountEdit.EditValue);
                            string _refId = BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716732746)]);
                            if (Settings2.CostingMode == Settings2.ConfigMode.Standard)
                            {
                                calculator.UpdateStock(_refId, _docNo, documentDate.DateTime, currencyCode, paymentTypeCombo.Text, BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716729135)]), _newQty, _newUnit, _net, _extra, _header, _newCost, ref _update);
                                // Standard costing always calls UpdateStock. The item-level
                                // transfer is added only when paymentTypeCombo's text differs from
                                // previousKey.
                                if (!previousKey.Equals(paymentTypeCombo.Text))
                                {
                                    calculator.PostStock(_oldItem, previousKey, _oldUnit, decimal.MinusOne * _oldQty, _oldCost, paymentTypeCombo.Text, _newUnit, _newQty, _newCost, _branch, false, ref _update);
                                }
                            }
                            else if (Settings2.CostingMode == Settings2.ConfigMode.Advanced)
                            {
                                calculator.PostStock(_refId, _docNo, documentDate.DateTime, currencyCode, paymentTypeCombo.Text, BeepPlayer.ToText(_dRow[StringTable.GetString2(-1716729135)]), _newQty, _newUnit, _net, _extra, _header, ref _update);
                            }
                        }
                        else if (_type.Equals(StringTable.GetString2(-1716736228)))
                        {
                            if (Settings2.CostingMode == Settings2.ConfigMode.Standard)
                            {
                                // For the second type, the transfer is likewise queued only when
                                // the paymentTypeCombo text changed.
                                if (!previousKey.Equals(paymentTypeCombo.Text))
                                {
                                    calculator.PostStock(_oldItem, previousKey, _oldUnit, _oldQty, _oldCost, paymentTypeCombo.Text, _newUnit, decimal.MinusOne * _newQty, _newCost, _branch, true, ref _update);
                                }
                                // The line-level posting is queued again only when the date
                                // differs from lastSavedAt or the box differs from documentNumber,
                                // and the flow matches.
                                if ((!lastSavedAt.Equals(documentDate.DateTime) || !documentNumber.Equals(documentNumberEdit.Text)) && _flow.Equals(StringTable.GetString2(-1716767579)))
                                {
                                    calculator.PostStock(_lineId, _docNo, documentDate.DateTime, currencyCode, _branch, paymentTypeCombo.EditValue.ToString(), _newItem, _newQty, _newUnit, _newCost, ref _update);
                                }
                            }
                            else if (Settings2.CostingMode == Settings2.ConfigMode.Advanced)
                            {
                                calculator.PostStock(_lineId, _docNo, paymentTypeCombo.Text, _branch, _newItem, _newQty, _newUnit, ref _update);
                            }
                        }
                    }
                    _count++;
                    if (!isNewRecord)
                    {
                        BeepPlayer.ReportProgress(_dataTableSource.Rows.Count, _count, 20, 80);
                    }
                }
            }

            if (!documentNumber.Equals(_docNo))
            {
                recordLoader.AppendRecordParams(documentNumber, _docNo, ref _update);
            }
            PostCalcRows(ref _update);
            PostDetailRows(ref _update);
            // The previous labor posting is deleted under the stored number before a new one is
            // queued under _docNo, so a rename or a changed amount leaves a single posting. A
            // laborCost of zero only removes it.
            if (hasChanged)
            {
                calculator.DeleteStock(documentNumber, currencyCode, StringTable.GetString2(-1717525156), ref _update);
                if (laborCost != decimal.Zero)
                {
                    calculator.PostStock(_docNo, groupCode, _postDate, currencyCode, laborCost, customerLookUp.EditValue.ToString(), descriptionEdit.EditValue.ToString(), StringTable.GetString2(-1717525156), ref _update);
                }
                hasChanged = false;
            }
            // The old expense posting is deleted on every update save, using the stored number
            // plus the suffix. It is queued again under the current number only when the insert
            // rule holds. Renaming "D100" to "D200" deletes "D100" plus the suffix and posts
            // "D200" plus the suffix.
            string _oldExpenseId = documentNumber + StringTable.GetString2(-1717566812);
            calculator.DeleteStock(_oldExpenseId, currencyCode, StringTable.GetString2(-1717525184), ref _update);
            if (expenseAmount > decimal.Zero && noteText.Equals(StringTable.GetString2(-1716777903)))
            {
                string _expenseId = _docNo + StringTable.GetString2(-1717566812);
                calculator.PostStock(_expenseId, groupCode, _postDate, currencyCode, expenseAmount, customerLookUp.EditValue.ToString(), descriptionEdit.EditValue.ToString(), StringTable.GetString2(-1717525184), ref _update);
            }
            if (!isNewRecord)
            {
                BeepPlayer.SetProgress(100);
            }
            // WriteSimpleAuditRecord receives the stored number, not _docNo, and is queued ahead
            // of the new ledger entries.
            ledgerWriter.WriteSimpleAuditRecord(documentNumber, ref _update);
            // From here to ExecuteBatch, the discount, _applied and ledger steps repeat the insert
            // path with _update as the builder. A change to one sequence needs the same change in
            // the other.
            if (modeComboBox.Text.Equals(StringTable.GetString2(-1716946377)) && Settings2.TitleKey.Equals(StringTable.GetString2(-1716772351)))
            {
                _discount = decimal.Zero;
            }
            decimal _applied = decimal.Zero;
            if (materialCost > decimal.Zero)
            {
                if (_total - laborCost >= materialCost)
                {
                    _applied = materialCost;
                }
                if (_total - laborCost < materialCost)
                {
                    _applied = _total - laborCost;
                }
            }
            string _shipping = shippingTextEdit.Text;
            decimal _rounded;
            PostRoundedEntries(ref _update, _shipping, StringTable.GetString2(-1716777189), sideDebit, _postDate, out _rounded);
            PostAdjustmentEntries(ref _update, _shipping, StringTable.GetString2(-1716777189), sideCredit, _postDate, decimal.Zero);
            PostAdjustmentEntries(ref _update, _shipping, StringTable.GetString2(-1716753187), sideDebit, _postDate, decimal.Zero);
            PostAdjustmentEntries(ref _update, _shipping, StringTable.GetString2(-1716988324), sideCredit, _postDate, _total);
            if (!isNewRecord)
            {
                SaveAmountSummary(ref _update);
            }
            ledgerWriter.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref entryCounter,
                customerCode, _discount, sideDebit, 0,
                customerPhone, _deduction, sideCredit, 0,
                customerEmail, _surcharge, sideDebit, 0,
                calculationMode, branchName, sideCredit, 0,
                customerName, _amount, sideDebit, 0,
                customerAddress, _applied, sideDebit, 0,
                categoryName, overheadCost, sideDebit, 0,
                paymentTerms, discountRate, sideDebit, 0,
                costCentre, exchangeRate, sideDebit, 0,
                groupCode, laborCost, sideDebit, 0,
                string.Empty, decimal.Zero, string.Empty, 0,
                headerNote, _surcharge, string.Empty, 0,
                _docNo, ledgerType, _postDate, ledgerSource, _shipping, Convert.ToString(descriptionEdit.EditValue), Convert.ToString(typeComboBox.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, ref _update);
            entryCounter++;
            ledgerWriter.DistributeAmount(projectCode, profitAmount, sideDebit, entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, Convert.ToString(descriptionEdit.EditValue), Convert.ToString(typeComboBox.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref _update);
            entryCounter++;
            ledgerWriter.DistributeAmount(currencyCode2, amountFirst + amountSecond + amountThird + amountFourth, sideDebit, entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, Convert.ToString(descriptionEdit.EditValue), Convert.ToString(typeComboBox.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref _update);
            entryCounter++;
            ledgerWriter.DistributeAmount(departmentName, amountFirst + amountSecond + amountThird + amountFourth, sideCredit, entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, Convert.ToString(descriptionEdit.EditValue), Convert.ToString(typeComboBox.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref _update);
            if (expenseAmount > decimal.Zero)
            {
                if (noteText.Equals(StringTable.GetString2(-1716777903)))
                {
                    string _sub = string.Empty;
                    if (ledgerWriter.QueryFlagByCode(customerAddress))
                    {
                        _sub = binCode;
                    }
                    entryCounter++;
                    ledgerWriter.WriteAuditRecord(entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, customerAddress, sideDebit, expenseAmount, decimal.Zero, Convert.ToString(descriptionEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, _sub, ref _update);
                    _sub = string.Empty;
                    if (ledgerWriter.QueryFlagByCode(groupCode))
                    {
                        _sub = binCode;
                    }
                    entryCounter++;
                    ledgerWriter.WriteAuditRecord(entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, groupCode, sideCredit, decimal.Zero, expenseAmount, Convert.ToString(descriptionEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, _sub, ref _update);
                }
                else if (noteText.Equals(StringTable.GetString2(-1716766739)))
                {
                    string _sub = string.Empty;
                    if (ledgerWriter.QueryFlagByCode(customerAddress))
                    {
                        _sub = locationCode;
                    }
                    entryCounter++;
                    ledgerWriter.WriteAuditRecord(entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, customerAddress, sideDebit, expenseAmount, decimal.Zero, Convert.ToString(descriptionEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, _sub, ref _update);
                    entryCounter++;
                    ledgerWriter.WriteAuditRecord(entryCounter, _docNo, ledgerType, _postDate, ledgerSource, _shipping, batchNo, sideCredit, decimal.Zero, expenseAmount, Convert.ToString(descriptionEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref _update);
                }
            }
            // This is the same counter reset as before the insert batch.
            entryCounter = 0;
            int _exec = _update.ExecuteBatch(out _errMsg);
            if (_exec == 0)
            {
                if (!isNewRecord)
                {
                    // The update is audited with Modify severity; the insert uses Create.
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Document, currencyCode, StringTable.GetString2(-1717525499), string.Empty, _docNo, EmptyMarker.AuditSeverity.Modify, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ExtraNote);
                }
                documentNumber = _docNo;
                previousKey = paymentTypeCombo.Text;
                lastSavedAt = documentDate.DateTime;
                if (!isNewRecord)
                {
                    LoadDocument(_docNo);
                }
                _mess = string.Format(StringTable.GetString2(-1716760528), _docNo);
                errMgs = _mess;
                if (isMessage)
                {
                    if (!isNewRecord)
                    {
                        string _warning = lookupService.GetYearWarning(_postDate);
                        if (_warning != string.Empty)
                        {
                            _mess += _warning;
                        }
                    }
                    MessageBox.Show(_mess, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                editMode = BeepPlayer.EditMode.View;
                ApplyModeButtons();
                // Unlike the insert path, RefreshOpenForms runs here only when isNewRecord is
                // false.
                if (!isNewRecord)
                {
                    RefreshOpenForms();
                }
                if (!isNewRecord)
                {
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                }
                _ret = 0;
            }
            else
            {
                // On update failure, errMgs receives the raw error text from ExecuteBatch, and the
                // dialog appears only when isMessage is true. editMode stays Edit whatever the
                // failure code.
                _mess = string.Format(StringTable.GetString2(-1717059689), _docNo);
                errMgs = _errMsg;
                if (isMessage)
                {
                    ErrorReporter2.ShowError(_mess, _errMsg);
                }
                _ret = 1;
            }
        }
        // Reached with 0 or 1 after either batch. It returns -1 when editMode was neither New nor
        // Edit.
        return _ret;
    }
}
