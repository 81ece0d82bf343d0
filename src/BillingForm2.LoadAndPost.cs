/*
 * Posts a billing document's derived entries into a shared QueryBuilder2 batch, and loads a saved
 * document back into the form. The posting methods take the same query by ref and queue statements
 * with BeginStatement, AddValue, AddCondition and AddToBatch; some of them first read rows through
 * the query's Fill or through database stored procedures. Form fields carry state between methods.
 * PostAccrualRows adds to reservedAmount, which SaveDiscountRates then subtracts from the balance,
 * so the accrual posting must run first for those percentages to see the new total.
 * PostTransactions rebuilds paymentTable, and SumAmounts totals it. LoadRecord fills the header
 * controls from one row and then calls FillGridRows, which rebuilds lineTable with a
 * LoadHeaderValues lookup per line; CheckBalances later compares lineTable against itemsTable.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class BillingForm2 : XtraForm
{
    #region Method
    /// <summary>
    /// Chooses an amount column and an account column by matching kind against five values, and
    /// builds a select from them. It reads the rows for the trimmed search code and queues one
    /// DistributeAmount call per qualifying row. The shared lineRowIndex field is incremented
    /// before every call, so each queued line gets the next index after whatever was posted before.
    /// </summary>
    private void PostAccrualRows(ref QueryBuilder2 query, string documentNo, string kind, string description, DateTime postDate) {
        decimal rowAmount = 0;
        decimal computed = 0;
        decimal rate = 0;
        decimal deduction = 0;
        string amountColumn = string.Empty;
        string accountColumn = string.Empty;
        string account = string.Empty;
        string rateType = string.Empty;
        string code;
        string commandText;
        // The first and second kinds use the same account column and differ only in the amount
        // column.
        if (kind.Equals(StringTable.GetString2(-1716753187))) {
            amountColumn = StringTable.GetString2(-1716988257);
            accountColumn = StringTable.GetString2(-1716988280);
        } else if (kind.Equals(StringTable.GetString2(-1716777189))) {
            amountColumn = StringTable.GetString2(-1716988294);
            accountColumn = StringTable.GetString2(-1716988280);
        } else if (kind.Equals(StringTable.GetString2(-1716988324))) {
            amountColumn = StringTable.GetString2(-1716988351);
            accountColumn = StringTable.GetString2(-1716988381);
        } else if (kind.Equals(StringTable.GetString2(-1716988399))) {
            amountColumn = StringTable.GetString2(-1716988410);
            accountColumn = StringTable.GetString2(-1716989442);
        } else if (kind.Equals(StringTable.GetString2(-1716989468))) {
            amountColumn = StringTable.GetString2(-1716989481);
            accountColumn = StringTable.GetString2(-1716989513);
        }
        code = searchEdit.Text.Trim();
        // The third and fourth kinds use a different SQL prefix and joining text from the other
        // kinds. The same pair of kinds later decides whether a rate deduction applies.
        if (kind.Equals(StringTable.GetString2(-1716988324)) || kind.Equals(StringTable.GetString2(-1716988399))) {
            commandText = StringTable.GetString2(-1717564400) + amountColumn + StringTable.GetString2(-1717091768) + accountColumn + StringTable.GetString2(-1717538982) + amountColumn;
        } else {
            commandText = StringTable.GetString2(-1717091655) + amountColumn + StringTable.GetString2(-1717091768) + accountColumn + StringTable.GetString2(-1717539064) + amountColumn;
        }
        DataTable rows = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(commandText);
        query.AddValue(StringTable.GetString2(-1716777434), code);
        // A positive Fill result ends the method before any statement is queued for this kind.
        // Only a zero result goes on to the rows.
        if (query.Fill(ref rows) > 0) {
            return;
        }
        foreach (DataRow row in rows.Rows) {
            rowAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
            account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
            // For the first two kinds the stored row amount is ignored. The amount comes from
            // ComputeLineAmount, using the code, the status text, the header amount and the row's
            // account, and only a positive result is posted.
            if (kind.Equals(StringTable.GetString2(-1716753187)) || kind.Equals(StringTable.GetString2(-1716777189))) {
                computed = calculator.ComputeLineAmount(code, statusComboBox.Text, Convert.ToDecimal(amountEdit.EditValue), account, kind, ref query);
                if (computed > decimal.Zero) {
                    // Because && binds tighter than ||, this reads as (UseAlternateAccount and
                    // second kind) or (currentCode equals the alias and second kind). In both
                    // cases only the second kind swaps the account for the description looked up
                    // from the selected payment value.
                    if (Settings2.UseAlternateAccount && kind.Equals(StringTable.GetString2(-1716777189)) || currentCode.Equals(LocaleAliasTable.AliasGroup14Secondary) && kind.Equals(StringTable.GetString2(-1716777189))) {
                        account = reportLoader.QueryDescriptionByCode(paymentComboBox.EditValue.ToString());
                    }
                    lineRowIndex++;
                    reportLoader.DistributeAmount(account, computed, description, lineRowIndex, code, StringTable.GetString2(-1716767587), postDate, StringTable.GetString2(-1716778092), documentNo, Convert.ToString(currencyDisplayEdit.EditValue), Convert.ToString(statusComboBox.EditValue), Convert.ToDecimal(amountEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
                }
                // The addition sits outside the positive check, so reservedAmount also changes
                // when computed is zero or negative. For example, a computed value of -5 lowers it
                // by 5.
                if (kind.Equals(StringTable.GetString2(-1716753187))) {
                    reservedAmount += computed;
                }
            } else if (rowAmount > decimal.Zero) {
                // The percentage cut applies only when the mode text matches. With basePercent 10
                // and rowAmount 250, the cut is 25 and rowAmount becomes 225. Math.Round here uses
                // the default to-even midpoint rule.
                if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377))) {
                    decimal basePercent = Convert.ToDecimal(baseEdit.EditValue);
                    if (basePercent > decimal.Zero) {
                        decimal cut = basePercent / 100m * rowAmount;
                        rowAmount -= Math.Round(cut, Settings2.DecimalPlaces);
                    }
                    // The rate deduction is computed from the amount after the percentage cut. The
                    // amount is then rounded, and the deduction is subtracted only when the row's
                    // rate is positive. It is reached only inside the mode branch, so without the
                    // matching mode text no deduction is applied.
                    if (kind.Equals(StringTable.GetString2(-1716988324)) || kind.Equals(StringTable.GetString2(-1716988399))) {
                        rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]);
                        rateType = BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]);
                        deduction = calculator.ComputeDeduction(rowAmount, rate, rateType);
                        rowAmount = Math.Round(rowAmount, Settings2.DecimalPlaces);
                        if (rate > decimal.Zero) {
                            rowAmount -= deduction;
                        }
                    }
                }
                // The final rounding uses AwayFromZero, unlike the earlier to-even rounding. With
                // two places, 10.125 becomes 10.13 here, whereas Math.Round(10.125m, 2) gives
                // 10.12.
                rowAmount = Math.Round(rowAmount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
                lineRowIndex++;
                reportLoader.DistributeAmount(account, rowAmount, description, lineRowIndex, code, StringTable.GetString2(-1716767587), postDate, StringTable.GetString2(-1716778092), documentNo, Convert.ToString(currencyDisplayEdit.EditValue), Convert.ToString(statusComboBox.EditValue), Convert.ToDecimal(amountEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
            }
        }
    }

    /// <summary>
    /// Four parallel blocks each recompute one amount when their selector field equals 5. The
    /// amount is either a percentage of (balance minus reservedAmount), clamped at zero, when a
    /// second field equals 1, or the base value itself otherwise. An amount whose selector is not 5
    /// keeps its current value, such as the one LoadRecord read. One update with all four amounts
    /// is then queued for the trimmed search code.
    /// </summary>
    private void SaveDiscountRates(ref QueryBuilder2 query) {
        if (detailRowCount == 5) {
            if (firstSubType == 1) {
                // For example, firstBase 10, balance 1000 and reservedAmount 200 give 10 / 100 ×
                // 800 = 80. If reservedAmount exceeds the balance the product is negative and is
                // clamped to zero.
                firstAmount = firstBase / 100m * (Convert.ToDecimal(balanceEdit.EditValue) - reservedAmount);
                if (firstAmount < decimal.Zero) {
                    firstAmount = decimal.Zero;
                }
            } else {
                firstAmount = firstBase;
            }
        }
        // The second, third and fourth blocks repeat the pattern with their own selector pairs.
        // The third takes paidAmount as its base and the fourth takes balanceAmount.
        if (detailRowIndex == 5) {
            if (paymentRowIndex == 1) {
                secondAmount = secondBase / 100m * (Convert.ToDecimal(balanceEdit.EditValue) - reservedAmount);
                if (secondAmount < decimal.Zero) {
                    secondAmount = decimal.Zero;
                }
            } else {
                secondAmount = secondBase;
            }
        }
        if (itemRowCount == 5) {
            if (adjustmentRowCount == 1) {
                discountAmount = paidAmount / 100m * (Convert.ToDecimal(balanceEdit.EditValue) - reservedAmount);
                if (discountAmount < decimal.Zero) {
                    discountAmount = decimal.Zero;
                }
            } else {
                discountAmount = paidAmount;
            }
        }
        if (fourthType == 5) {
            if (adjustmentRowIndex == 1) {
                fourthAmount = balanceAmount / 100m * (Convert.ToDecimal(balanceEdit.EditValue) - reservedAmount);
                if (fourthAmount < decimal.Zero) {
                    fourthAmount = decimal.Zero;
                }
            } else {
                fourthAmount = balanceAmount;
            }
        }
        string code = searchEdit.Text.Trim();
        // The update is queued even when none of the blocks ran, writing whatever the four fields
        // hold at that moment.
        query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716715332));
        query.AddValue(StringTable.GetString2(-1717090918), firstAmount);
        query.AddValue(StringTable.GetString2(-1717090932), secondAmount);
        query.AddValue(StringTable.GetString2(-1717090946), discountAmount);
        query.AddValue(StringTable.GetString2(-1717090976), fourthAmount);
        query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), code, string.Empty);
        query.AddToBatch();
    }

    /// <summary>
    /// Reads rows for the document through a stored procedure. For each row it queues an insert
    /// command and a rate command with the amount negated, so 150 is posted as -150. A single
    /// execute statement follows the loop.
    /// </summary>
    private void PostSummaryEntries(string documentNo, ref QueryBuilder2 query) {
        string account = string.Empty;
        decimal amount = 0;
        database.SetProcedure(StringTable.GetString2(-1717539108));
        database.AddParameter(StringTable.GetString2(-1717071500), documentNo);
        DataTable rows = null;
        // A positive Fill result returns before anything is queued, including the execute
        // statement.
        if (database.Fill(StringTable.GetString2(-1716779134), ref rows, true) > 0) {
            return;
        }
        foreach (DataRow row in rows.Rows) {
            account = BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]);
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126622)]);
            transactionRepository.BuildInsertCommand(account, closedTitle, amount * decimal.MinusOne, decimal.Zero, ref query);
            transactionRepository.BuildRateCommand(account, closedTitle, amount * decimal.MinusOne, decimal.Zero, ref query);
        }
        // At this point account and amount hold only the last row's values. With no rows they
        // remain empty and zero.
        string commandText = StringTable.GetString2(-1717539180);
        query.BeginStatement(QueryBuilder2.QueryMode.Execute, StringTable.GetString2(-1716776378));
        query.SetSql(commandText);
        query.AddValue(StringTable.GetString2(-1717071626), searchEdit.EditValue.ToString());
        query.AddValue(StringTable.GetString2(-1717164534), account);
        query.AddValue(StringTable.GetString2(-1717071624), amount);
        query.AddToBatch();
    }

    /// <summary>
    /// Rebuilds paymentTable from the grid, then queues insert and rate commands per payment row.
    /// The method also inserts or accumulates a stored amount per account, and finally queues a
    /// delete of zero-amount rows.
    /// </summary>
    private void PostTransactions(ref QueryBuilder2 query, string documentNo) {
        string account = string.Empty;
        decimal amount = 0;
        decimal existing = 0;
        DataTable rows = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(StringTable.GetString2(-1717542242));
        query.AddValue(StringTable.GetString2(-1717071626), documentNo);
        // The selected rows only gate the method: a positive Fill result returns before the
        // payment table is rebuilt.
        if (query.Fill(ref rows) > 0) {
            return;
        }
        BuildPaymentTable();
        // Fills paymentTable from the grid's DataTable using the base percent, the discount, the
        // mode value and fixedPrice. paymentTable is passed both by ref and as a plain argument.
        LookupService.DistributeAmountsWithFlag((DataTable)gridControl.DataSource, ref paymentTable, paymentTable, Convert.ToDecimal(baseEdit.EditValue), Convert.ToDecimal(discountEdit.EditValue), database, modeCombo.EditValue.ToString(), fixedPrice, false);
        foreach (DataRow row in paymentTable.Rows) {
            account = BeepPlayer.ToText(row[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717165573)]);
            // The lookup does not reset existing, but existing is read only when the lookup
            // reports a row. A value left from an earlier account therefore never reaches the
            // update.
            bool exists = TryGetFirstValue(documentNo, account, ref existing);
            amount = Math.Round(amount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
            transactionRepository.BuildInsertCommand(account, closedTitle, amount, decimal.Zero, ref query);
            transactionRepository.BuildRateCommand(account, closedTitle, amount, decimal.Zero, ref query);
            // When no stored row exists, an insert is queued with the rounded amount. Otherwise
            // the update adds to the stored value: existing 40 plus amount 25 writes 65.
            if (!exists) {
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1717107293));
                query.AddValue(StringTable.GetString2(-1717071626), documentNo);
                query.AddValue(StringTable.GetString2(-1717164534), account);
                query.AddValue(StringTable.GetString2(-1717071624), amount);
                query.AddToBatch();
            } else {
                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1717107293));
                query.AddValue(StringTable.GetString2(-1717071624), existing + amount);
                query.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), documentNo, StringTable.GetString2(-1716711917));
                query.AddCondition(StringTable.GetString2(-1717164534), StringTable.GetString2(-1716768230), account, string.Empty);
                query.AddToBatch();
            }
        }
        // The condition uses the same amount column as the insert and update. Any account whose
        // accumulated total reaches exactly zero, such as -25 plus 25, is removed after the loop.
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717107293));
        query.AddCondition(StringTable.GetString2(-1717071624), StringTable.GetString2(-1716768230), 0, string.Empty);
        query.AddToBatch();
    }

    /// <summary>
    /// Returns 0 when lineTable is null, when no line mismatches, or when the user answers Yes;
    /// otherwise it returns 1. Only lines whose flag column equals one value are checked. Their
    /// expected count is compared with the number of itemsTable rows carrying the same line code,
    /// and each mismatch adds a line to the message.
    /// </summary>
    private int CheckBalances(bool askToContinue) {
        int result = 0;
        int mismatches = 0;
        if (lineTable == null) {
            return 0;
        }
        string message = StringTable.GetString2(-1717061197);
        foreach (DataRow row in lineTable.Rows) {
            string lineCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            int expected = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);
            string itemName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            decimal factor = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063462)]);
            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to even. A
            // factor of 2.5 becomes 2 and 3.5 becomes 4, so an expected value of 3 with factor 2.5
            // yields 6.
            expected *= Convert.ToInt32(factor);
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659))) {
                int actual = CountMatchingRows(lineCode);
                if (expected != actual) {
                    message = message + StringTable.GetString2(-1716988913) + itemName + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
                    mismatches++;
                }
            }
        }
        message += StringTable.GetString2(-1717061255);
        // askToContinue changes both the closing text and the dialog, from OK to Yes/No.
        if (askToContinue) {
            message += StringTable.GetString2(-1717061353);
        }
        if (mismatches > 0) {
            // A read-only form shows no message but still returns 1 on mismatches.
            if (!askToContinue) {
                if (!isReadOnly) {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                result = 1;
            } else if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                result = 0;
            } else {
                result = 1;
            }
        }
        return result;
    }

    /// <summary>
    /// Counts itemsTable rows whose line code column equals lineCode using string.Equals, which is
    /// ordinal and case-sensitive. An empty table returns 0.
    /// </summary>
    private int CountMatchingRows(string lineCode) {
        int count = 0;
        foreach (DataRow row in itemsTable.Rows) {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]).Equals(lineCode)) {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Uses the same counting rule as CountMatchingRows, but against a different itemsTable column.
    /// </summary>
    private int CountRowsByCode(string code) {
        int count = 0;
        foreach (DataRow row in itemsTable.Rows) {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]).Equals(code)) {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Selects the rows for the given code and hands each row's line code and three other fields to
    /// PostCodeDetail on the same query. A positive Fill result returns without posting.
    /// </summary>
    private void PostCodeEntries(string code, ref QueryBuilder2 query) {
        DataTable rows = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(StringTable.GetString2(-1717068353));
        query.AddValue(StringTable.GetString2(-1717068420), code);
        if (query.Fill(ref rows) > 0) {
            return;
        }
        foreach (DataRow row in rows.Rows) {
            string lineCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            calculator.PostCodeDetail(lineCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
        }
    }

    /// <summary>
    /// Does nothing on a read-only form unless the record is new. In AddNew mode it first posts
    /// group-level entries under the trimmed currentGroup. It then posts every itemsTable row
    /// through calculator.PostLine, with per-line details only when DetailPostingMode is 0.
    /// </summary>
    private void PostAllEntries(ref QueryBuilder2 query) {
        if (isReadOnly && !isNewRecord) {
            return;
        }
        string code = string.Empty;
        string lineCode = string.Empty;
        string lineKey = string.Empty;
        if (editMode == BeepPlayer.EditMode.AddNew) {
            code = currentGroup.Trim();
            if (Settings2.DetailPostingMode == 0) {
                PostCodeEntries(code, ref query);
            }
            calculator.PostGroup(code, currentCode, ref query);
        }
        // Every row is stamped with the state value tested below, so on a new record each row
        // takes the delete branch before it is reposted.
        if (isNewRecord) {
            foreach (DataRow row in itemsTable.Rows) {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717131138);
            }
        }
        foreach (DataRow row in itemsTable.Rows) {
            // code is reset from the search box for every row, so the group code used above does
            // not carry into line posting.
            code = searchEdit.Text.Trim();
            lineKey = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            string state = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
            // Rows in this state get the code prefixed to their stored line code. Other rows keep
            // the stored line code unchanged.
            if (state.Equals(StringTable.GetString2(-1716734726))) {
                lineCode = code + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            } else {
                lineCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                // Two deletes keyed by lineKey are queued, the second also keyed by lineCode. They
                // come before PostLine, so the new rows follow the removal within the batch.
                if (state.Equals(StringTable.GetString2(-1717131138)) && isNewRecord) {
                    query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
                    query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), lineKey, StringTable.GetString2(-1716768566));
                    query.AddToBatch();
                    query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716974928));
                    query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), lineKey, StringTable.GetString2(-1716711917));
                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), lineCode, StringTable.GetString2(-1716768566));
                    query.AddToBatch();
                }
            }
            calculator.PostLine(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), lineCode, BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]), code, currentCode, Convert.ToString(paymentComboBox.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
            if (Settings2.DetailPostingMode == 0) {
                calculator.PostLineDetail(lineCode, code, BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]), currentCode, paymentComboBox.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), lineKey, ref query);
            }
        }
    }

    /// <summary>
    /// Returns true only when the procedure yields at least one row, and then writes the first
    /// row's amount into value. On a positive Fill result, a null table or an empty table, value is
    /// left untouched and false is returned.
    /// </summary>
    private bool TryGetFirstValue(string documentNo, string account, ref decimal value) {
        bool found = false;
        database.SetProcedure(StringTable.GetString2(-1717539292));
        database.AddParameter(StringTable.GetString2(-1717071697), documentNo);
        database.AddParameter(StringTable.GetString2(-1717067868), account);
        DataTable rows = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref rows, true) > 0) {
            return found;
        }
        if (rows == null) {
            return found;
        }
        if (rows.Rows.Count > 0) {
            found = true;
            value = BeepPlayer.ToDecimal(rows.Rows[0][StringTable.GetString2(-1717071624)]);
        }
        return found;
    }

    /// <summary>
    /// Totals the amount column of paymentTable. An empty table gives 0.
    /// </summary>
    private decimal SumAmounts() {
        decimal total = 0;
        foreach (DataRow row in paymentTable.Rows) {
            total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717165573)]);
        }
        return total;
    }

    /// <summary>
    /// Loads one document into the form. A positive Fill result returns before ResetFields, so the
    /// form keeps its current contents. Otherwise the fields are reset, an audit entry is saved
    /// when the form is not yet initialized, and with no rows the form is left reset.
    /// </summary>
    private void LoadRecord(string documentNo) {
        database.SetProcedure(StringTable.GetString2(-1717565045));
        database.AddParameter(StringTable.GetString2(-1716759929), documentNo);
        DataTable table = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return;
        }
        ResetFields();
        if (!isInitialized) {
            auditLogger.SaveAuditEntry(documentNo, commitSql, true, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        }
        if (table == null || table.Rows.Count == 0) {
            return;
        }
        // Only the first returned row is used as the header.
        DataRow header = table.Rows[0];
        searchEdit.EditValue = BeepPlayer.ToText(header[StringTable.GetString2(-1716777434)]);
        currencyDisplayEdit.EditValue = BeepPlayer.ToText(header[StringTable.GetString2(-1716760337)]);
        baseCurrency = BeepPlayer.ToText(header[StringTable.GetString2(-1717064565)]);
        // baseCurrency and the payment selection are both taken from the same column.
        paymentComboBox.EditValue = BeepPlayer.ToText(header[StringTable.GetString2(-1717064565)]);
        dateEdit.EditValue = BeepPlayer.ToDateValue(header[StringTable.GetString2(-1716756087)]);
        customerLookUp.EditValue = BeepPlayer.ToText(header[StringTable.GetString2(-1716760423)]);
        // The saved labels and the current labels are read from the same four columns, so both
        // sets start equal after a load. contactLookUp also shows the first of them.
        savedFirstLabel = BeepPlayer.ToText(header[StringTable.GetString2(-1717054115)]);
        savedSecondLabel = BeepPlayer.ToText(header[StringTable.GetString2(-1717567434)]);
        savedThirdLabel = BeepPlayer.ToText(header[StringTable.GetString2(-1717567451)]);
        savedFourthLabel = BeepPlayer.ToText(header[StringTable.GetString2(-1717567468)]);
        contactLookUp.EditValue = BeepPlayer.ToText(header[StringTable.GetString2(-1717054115)]);
        firstLabel = BeepPlayer.ToText(header[StringTable.GetString2(-1717054115)]);
        secondLabel = BeepPlayer.ToText(header[StringTable.GetString2(-1717567434)]);
        thirdLabel = BeepPlayer.ToText(header[StringTable.GetString2(-1717567451)]);
        fourthLabel = BeepPlayer.ToText(header[StringTable.GetString2(-1717567468)]);
        statusComboBox.EditValue = BeepPlayer.ToText(header[StringTable.GetString2(-1716777607)]);
        amountEdit.EditValue = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1716760370)]);
        quantityEdit.EditValue = BeepPlayer.ToText(header[StringTable.GetString2(-1716756119)]);
        balanceEdit.EditValue = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1716746545)]);
        baseEdit.EditValue = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1717077305)]);
        modeCombo.EditValue = BeepPlayer.ToText(header[StringTable.GetString2(-1716553848)]);
        extraEdit.EditValue = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1716697616)]);
        grossEdit.EditValue = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1717060469)]);
        adjustmentEdit.EditValue = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1717060453)]);
        firstAmount = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1717566712)]);
        secondAmount = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1717566726)]);
        discountAmount = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1717566740)]);
        fourthAmount = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1717566754)]);
        deductionAccount = BeepPlayer.ToText(header[StringTable.GetString2(-1717060486)]);
        extraAccount = BeepPlayer.ToText(header[StringTable.GetString2(-1717060521)]);
        adjustmentAccount = BeepPlayer.ToText(header[StringTable.GetString2(-1717060537)]);
        changeAccount = BeepPlayer.ToText(header[StringTable.GetString2(-1717060557)]);
        currentCode2 = BeepPlayer.ToText(header[StringTable.GetString2(-1717060573)]);
        resolvedName = BeepPlayer.ToText(header[StringTable.GetString2(-1716985832)]);
        debitAccount = BeepPlayer.ToText(header[StringTable.GetString2(-1717567485)]);
        creditAccount = BeepPlayer.ToText(header[StringTable.GetString2(-1717566477)]);
        otherAmount = BeepPlayer.ToText(header[StringTable.GetString2(-1717060591)]);
        // When the column holds a boolean, lastMessage stores it as "true" or "false", since
        // bool.ToString gives "True" or "False". Otherwise it stores the text of another column.
        if (BeepPlayer.ToNullableBool(header[StringTable.GetString2(-1717090874)]).HasValue) {
            lastMessage = BeepPlayer.ToBool(header[StringTable.GetString2(-1717090874)]).ToString().ToLower();
        } else {
            lastMessage = BeepPlayer.ToText(header[StringTable.GetString2(-1717090896)]);
        }
        changeEdit.EditValue = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1717090903)]);
        barcodeEdit.EditValue = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1717060595)]);
        paidEdit.EditValue = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1716985780)]);
        fixedPrice = BeepPlayer.ToText(header[StringTable.GetString2(-1716606390)]);
        discountEdit.EditValue = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1716816828)]);
        // pendingAmount and discountEdit are loaded from the same column.
        pendingAmount = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1716816828)]);
        balanceEdit2.EditValue = BeepPlayer.ToText(header[StringTable.GetString2(-1717071077)]);
        // previousCategory and lastDate capture the loaded customer and date for later comparison
        // by other handlers.
        previousCategory = customerLookUp.EditValue.ToString();
        lastDate = dateEdit.DateTime;
        // Calculation inputs, items, grid rows and totals are loaded in that order. Only then are
        // the edit mode and the form mode applied.
        LoadCalculationInputs();
        LoadItems(documentNo);
        FillGridRows(documentNo);
        LoadTotals(documentNo);
        editMode = BeepPlayer.EditMode.Edit;
        ApplyFormMode();
        // Once totalAmount is positive after the totals load, adding lines and editing the
        // customer, amount and status are blocked.
        if (totalAmount > decimal.Zero) {
            addLineButton.Enabled = false;
            customerLookUp.Properties.ReadOnly = true;
            amountEdit.Properties.ReadOnly = true;
            statusComboBox.Properties.ReadOnly = true;
        }
        OnSelectionChanged(null, null);
        UpdateAmountEnabled();
    }

    /// <summary>
    /// Reads the document's lines through a stored procedure and rebuilds lineTable, copying each
    /// source field into the new row. A positive Fill result returns before BuildMainTable, so the
    /// previous lineTable and grid binding stay in place.
    /// </summary>
    private void FillGridRows(string documentNo) {
        int lineNumber = 0;
        decimal rate = 0;
        string rateType = string.Empty;
        decimal price = 0;
        database.SetProcedure(StringTable.GetString2(-1717540386));
        database.AddParameter(StringTable.GetString2(-1716759929), documentNo);
        DataTable source = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref source, true) > 0) {
            return;
        }
        BuildMainTable();
        if (source != null) {
            foreach (DataRow src in source.Rows) {
                DataRow row = lineTable.NewRow();
                string lineCode = BeepPlayer.ToText(src[StringTable.GetString2(-1716777419)]);
                // The digits taken from the line code become lineNumber. lineCounter is only ever
                // raised here, so it keeps the highest number seen, including from earlier loads.
                lineNumber = Convert.ToInt32(BeepPlayer.ExtractDigits(lineCode));
                row[StringTable.GetString2(-1716777419)] = lineCode;
                // The row state depends on isNewRecord. PostAllEntries later checks these state
                // values to choose between prefixing and deleting.
                row[StringTable.GetString2(-1716737392)] = isNewRecord ? StringTable.GetString2(-1717126356) : StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(src[StringTable.GetString2(-1716606064)]);
                row[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(src[StringTable.GetString2(-1716776633)]);
                row[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(src[StringTable.GetString2(-1716760493)]);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(src[StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(src[StringTable.GetString2(-1716748054)]);
                row[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(src[StringTable.GetString2(-1716760397)]);
                row[StringTable.GetString2(-1717063421)] = BeepPlayer.ToDecimal(src[StringTable.GetString2(-1717063421)]);
                row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(src[StringTable.GetString2(-1716729448)]);
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(src[StringTable.GetString2(-1716729579)]);
                row[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(src[StringTable.GetString2(-1716684197)]);
                row[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(src[StringTable.GetString2(-1716738430)]);
                row[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(src[StringTable.GetString2(-1716697616)]);
                row[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(src[StringTable.GetString2(-1717063451)]);
                row[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(src[StringTable.GetString2(-1717148736)]);
                row[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(src[StringTable.GetString2(-1717079434)]);
                row[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(src[StringTable.GetString2(-1716729209)]);
                row[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(src[StringTable.GetString2(-1716764765)]);
                row[StringTable.GetString2(-1717126374)] = BeepPlayer.ToText(src[StringTable.GetString2(-1717126374)]);
                // The rate, rate type and price come from a second lookup by code. If that lookup
                // returns nothing, they stay at zero and empty, since the ref variables are reset
                // for each line.
                rate = 0;
                rateType = string.Empty;
                price = 0;
                LoadHeaderValues(BeepPlayer.ToText(src[StringTable.GetString2(-1717148736)]), ref rate, ref rateType, ref price);
                row[StringTable.GetString2(-1716559870)] = rate;
                row[StringTable.GetString2(-1716559853)] = rateType;
                row[StringTable.GetString2(-1716704870)] = price;
                // Two columns receive the same source amount.
                row[StringTable.GetString2(-1717126622)] = BeepPlayer.ToDecimal(src[StringTable.GetString2(-1717126622)]);
                row[StringTable.GetString2(-1717126639)] = BeepPlayer.ToDecimal(src[StringTable.GetString2(-1717126622)]);
                // The deduction uses the same ComputeDeduction as accrual posting, fed with the
                // source amount, the source extra value and the rate type.
                row[StringTable.GetString2(-1716543027)] = calculator.ComputeDeduction(BeepPlayer.ToDecimal(src[StringTable.GetString2(-1716738430)]), BeepPlayer.ToDecimal(src[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(src[StringTable.GetString2(-1716606390)]));
                row[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(src[StringTable.GetString2(-1717063462)]);
                row[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(src[StringTable.GetString2(-1716553971)]);
                row[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(src[StringTable.GetString2(-1716605652)]);
                // These two columns duplicate the source rate type and extra value under other
                // column names.
                row[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(src[StringTable.GetString2(-1716606390)]);
                row[StringTable.GetString2(-1717063480)] = BeepPlayer.ToDecimal(src[StringTable.GetString2(-1716697616)]);
                lineTable.Rows.Add(row);
                if (lineNumber > lineCounter) {
                    lineCounter = lineNumber;
                }
            }
        }
        // The grid is bound to lineTable even when the source was null, leaving an empty rebuilt
        // table. CalculateSummary then runs over it.
        gridControl.DataSource = lineTable;
        CalculateSummary();
    }

    /// <summary>
    /// Reads rate, rate type and price for a code from the first row of a stored procedure result.
    /// On a positive Fill result, a null table or no rows, the ref arguments are left as the caller
    /// set them.
    /// </summary>
    private void LoadHeaderValues(string code, ref decimal rate, ref string rateType, ref decimal price) {
        database.SetProcedure(StringTable.GetString2(-1717540613));
        database.AddParameter(StringTable.GetString2(-1717148343), code);
        DataTable table = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return;
        }
        if (table == null || table.Rows.Count == 0) {
            return;
        }
        DataRow row = table.Rows[0];
        rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
        rateType = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
        price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
    }
    #endregion
}
