public sealed partial class BillingForm2 : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// Cleared at the start of each Edit or Amend save in SaveDocument and set by PostLines when
    /// its payment query fails. SaveDocument checks it after every step is queued and, when it is
    /// set, shows an error and returns before ExecuteBatch runs.
    /// </summary>
    private bool reversalFailed;
    /// <summary>
    /// Rebuilds detailTable from the rows the prepared query returns for groupKey. A nonzero Fill
    /// result returns before BuildDetailTable runs, so detailTable keeps what it held before.
    /// </summary>
    private void LoadLines(string groupKey) {
        database.Prepare(StringTable.GetString2(-1717540723));
        database.AddParameter(StringTable.GetString2(-1717148343), groupKey);
        System.Data.DataTable result = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0) {
            return;
        }
        BuildDetailTable();
        if (result != null) {
            for (int i = 0; i < result.Rows.Count; i++) {
                string lineKey = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1717147871)]);
                // FindRowIndex returns -1 when no itemsTable row holds this key in that column, so
                // only lines missing from itemsTable are copied. For example, with keys A and B in
                // the result and only B in itemsTable, a row is added for A alone.
                if (BeepPlayer.FindRowIndex(itemsTable, StringTable.GetString2(-1717147871), lineKey) == -1) {
                    System.Data.DataRow row = detailTable.NewRow();
                    row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716777419)]);
                    // On this line, the next one and the line setting the last column, the
                    // destination column differs from the source column, unlike the other copies.
                    row[StringTable.GetString2(-1717070208)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1717024415)]);
                    row[StringTable.GetString2(-1717070210)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716755260)]);
                    // Each copied row gets a fixed status value rather than one read from the
                    // query; LoadItems and LoadEntries set the same value.
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                    row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716729436)]);
                    row[StringTable.GetString2(-1717147871)] = lineKey;
                    row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716729579)]);
                    row[StringTable.GetString2(-1717070225)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716773040)]);
                    detailTable.Rows.Add(row);
                }
            }
        }
    }

    /// <summary>
    /// Fills itemsTable from the query for documentCode, also filtered by the form's currentCode.
    /// It returns before BuildSummaryTable on a nonzero Fill result. Unlike LoadLines it copies
    /// every returned row with no duplicate check, and stores the column that RecalculateRows and
    /// BuildEntries fill with the price as a decimal.
    /// </summary>
    private void LoadItems(string documentCode) {
        database.Prepare(StringTable.GetString2(-1717540850));
        database.AddParameter(StringTable.GetString2(-1716759929), documentCode);
        database.AddParameter(StringTable.GetString2(-1716536575), currentCode);
        System.Data.DataTable result = null;
        if (database.Fill(StringTable.GetString2(-1716596438), ref result, true) > 0) {
            return;
        }
        BuildSummaryTable();
        if (result != null) {
            for (int i = 0; i < result.Rows.Count; i++) {
                System.Data.DataRow row = itemsTable.NewRow();
                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716777419)]);
                row[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1717148736)]);
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1717147871)]);
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(result.Rows[i][StringTable.GetString2(-1716729579)]);
                itemsTable.Rows.Add(row);
            }
        }
    }

    /// <summary>
    /// Rebuilds detailTable2 through BuildItemTable from the query for documentCode, copying every
    /// returned row. Quantity, price, line total and one further amount column are converted to
    /// decimal and the rest to text. A nonzero Fill result returns before the table is rebuilt.
    /// </summary>
    private void LoadEntries(string documentCode) {
        database.Prepare(StringTable.GetString2(-1717539947));
        database.AddParameter(StringTable.GetString2(-1716759929), documentCode);
        System.Data.DataTable result = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0) {
            return;
        }
        BuildItemTable();
        if (result != null) {
            for (int i = 0; i < result.Rows.Count; i++) {
                System.Data.DataRow row = detailTable2.NewRow();
                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716777419)]);
                row[StringTable.GetString2(-1717117305)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1717117305)]);
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716606064)]);
                // Source and destination column names differ here, unlike the neighbouring copies.
                row[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1717561954)]);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716603617)]);
                row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716748054)]);
                row[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(result.Rows[i][StringTable.GetString2(-1716760397)]);
                row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1716729448)]);
                row[StringTable.GetString2(-1717565932)] = BeepPlayer.ToDecimal(result.Rows[i][StringTable.GetString2(-1717565932)]);
                row[StringTable.GetString2(-1717565948)] = BeepPlayer.ToText(result.Rows[i][StringTable.GetString2(-1717565948)]);
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(result.Rows[i][StringTable.GetString2(-1716729579)]);
                row[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(result.Rows[i][StringTable.GetString2(-1716738430)]);
                detailTable2.Rows.Add(row);
            }
        }
    }

    /// <summary>
    /// Rebuilds paymentTable from the payment rows of documentCode and recomputes totalAmount as
    /// their sum. A nonzero Fill result returns before either changes.
    /// </summary>
    private void LoadTotals(string documentCode) {
        database.Prepare(StringTable.GetString2(-1717540118));
        database.AddParameter(StringTable.GetString2(-1717071697), documentCode);
        System.Data.DataRow payment;
        System.Data.DataTable result = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0) {
            return;
        }
        BuildPaymentTable();
        // totalAmount is zeroed only after the Fill check, so a failed query leaves the previous
        // total. For example, payment amounts 10 and 25.5 give a total of 35.5.
        totalAmount = default(decimal);
        foreach (System.Data.DataRow source in result.Rows) {
            payment = paymentTable.NewRow();
            payment[StringTable.GetString2(-1717164534)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717164534)]);
            // The same source amount is written to two payment columns here and on the next line.
            payment[StringTable.GetString2(-1717165573)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717071624)]);
            payment[StringTable.GetString2(-1717165591)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717071624)]);
            totalAmount += BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717071624)]);
            paymentTable.Rows.Add(payment);
        }
    }

    /// <summary>
    /// Re-prices every row bound to the grid, recomputes each line total, marks each row as
    /// changed, then refreshes the summary and the percentage result once after the loop.
    /// </summary>
    private void RecalculateRows() {
        decimal price;
        System.Data.DataTable table = (System.Data.DataTable)gridControl.DataSource;
        string itemCode = string.Empty;
        string unit = string.Empty;
        price = default(decimal);
        decimal quantity;
        quantity = default(decimal);
        // Runs before the null check, so the amount editor's enabled state follows the status
        // combo even when no table is bound.
        UpdateAmountEnabled();
        if (table == null) {
            return;
        }
        foreach (System.Data.DataRow row in table.Rows) {
            row.BeginEdit();
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            // The price depends on the row's item, unit and quantity plus the current customer,
            // status text and amount editor value.
            price = calculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, statusComboBox.Text, System.Convert.ToDecimal(amountEdit.EditValue));
            // Rounding to Settings2.DecimalPlaces happens before the total is computed, so the
            // total is built from the rounded price.
            price = System.Math.Round(price, Settings2.DecimalPlaces);
            row[StringTable.GetString2(-1716729579)] = price;
            // Division binds tighter than subtraction, so the total is (price − discount/100 ×
            // price) × quantity. For example, price 20, discount 10 and quantity 3 give (20 − 2) ×
            // 3 = 54, then rounded.
            row[StringTable.GetString2(-1716738430)] = System.Math.Round((price - BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]) / 100m * price) * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), Settings2.DecimalPlaces);
            // This is the same changed-row status that RecalculateDerivedAmounts sets.
            row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            row.EndEdit();
        }
        CalculateSummary();
        // ComputePercentageResult is an event handler called directly, so it receives null sender
        // and arguments.
        ComputePercentageResult(null, null);
    }

    /// <summary>
    /// Disables amountEdit when the status combo text exactly matches Settings2.BaseCurrency
    /// (ordinal, case-sensitive) and enables it for any other text.
    /// </summary>
    private void UpdateAmountEnabled() {
        if (statusComboBox.Text.Equals(Settings2.BaseCurrency)) {
            amountEdit.Enabled = false;
            return;
        }
        amountEdit.Enabled = true;
    }

    /// <summary>
    /// Recomputes the rate, commission and rate unit of each grid row according to modeCombo, then
    /// refreshes the summary and the percentage result. A null data source returns before anything
    /// changes.
    /// </summary>
    private void RecalculateDerivedAmounts() {
        string rateUnit;
        decimal rate, lineTotal, commission;
        string itemCode, category;
        System.Data.DataTable table = (System.Data.DataTable)gridControl.DataSource;
        itemCode = string.Empty;
        category = string.Empty;
        rateUnit = string.Empty;
        rate = default(decimal);
        if (table == null) {
            return;
        }
        foreach (System.Data.DataRow row in table.Rows) {
            row.BeginEdit();
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            category = BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]);
            rateUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]);
            // Only this mode computes rates. The other two branches below both zero the rate and
            // commission and clear the rate unit.
            if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377))) {
                lineTotal = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                commission = default(decimal);
                // Rows without a category get their rate from a source chosen by defaultStatus.
                // Rows with a category use the rate for that item and category pair.
                if (category.Equals(string.Empty)) {
                    if (defaultStatus.Equals(StringTable.GetString2(-1716777903))) {
                        // Looked up by item code, with the rate unit returned through the out
                        // parameter.
                        rate = calculator.GetRate(itemCode, out rateUnit);
                        commission = calculator.ApplyRate(lineTotal, rate, rateUnit);
                    } else if (defaultStatus.Equals(StringTable.GetString2(-1716766739))) {
                        // The form's fixedQuantity and fixedPrice fields act as rate and rate unit
                        // in this case.
                        rate = fixedQuantity;
                        rateUnit = fixedPrice;
                        commission = calculator.ApplyRate(lineTotal, rate, rateUnit);
                    } else if (defaultStatus.Equals(StringTable.GetString2(-1716766763))) {
                        string currencyUnit;
                        // Looked up by the currency display text instead of the row's item code,
                        // so every row without a category gets the same rate.
                        rate = calculator.GetRate(currencyDisplayEdit.Text, out currencyUnit);
                        rateUnit = currencyUnit;
                        commission = calculator.ApplyRate(lineTotal, rate, rateUnit);
                    } else {
                        // Any other defaultStatus value falls back to the settings values for rate
                        // and rate unit.
                        rate = Settings2.MinimumAmount;
                        rateUnit = Settings2.aimc;
                        commission = calculator.ApplyRate(lineTotal, rate, rateUnit);
                    }
                } else {
                    rate = calculator.GetLineRate(itemCode, category, out rateUnit);
                    commission = calculator.ApplyRate(lineTotal, rate, rateUnit);
                }
                row[StringTable.GetString2(-1716697616)] = rate;
                row[StringTable.GetString2(-1716543027)] = commission;
                row[StringTable.GetString2(-1716554711)] = rateUnit;
            } else if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163))) {
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = string.Empty;
            } else {
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = string.Empty;
            }
            // Rows that already carry the new-entry marker BuildEntries assigns keep it. Every
            // other row is marked with the changed-row status.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726))) {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
            row.EndEdit();
        }
        CalculateSummary();
        ComputePercentageResult(null, null);
    }

    /// <summary>
    /// Saves the current document. In New mode it only records the code and switches to View. In
    /// Edit or Amend mode it queues reversals of the stored document into one batch and runs it.
    /// The interactive flag controls whether messages and the confirmation prompt appear.
    /// </summary>
    private void SaveDocument(bool interactive) {
        // The access check applies only to Edit and Amend; New mode is checked for Add access in
        // NewDocument instead.
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Amend) {
            if (!accessChecker.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Edit, true, out Notes)) {
                return;
            }
        }
        string message = string.Empty;
        string documentCode = currentGroup.Trim();
        string displayCode = searchEdit.Text.Trim();
        // The status check is skipped when the trimmed, upper-cased currentGroup equals the
        // constant that searchEdit is compared with below. A status of 2 blocks the save, with a
        // message shown only when interactive.
        if (currentGroup.Trim().ToUpper() != StringTable.GetString2(-1716760269) && calculator.GetDocumentStatus(documentCode, currentCode) == 2) {
            if (interactive) {
                message = string.Format(StringTable.GetString2(-1717074050), displayCode);
                System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            return;
        }
        BeepPlayer.SetProgress(0);
        // A return of 2 from LoadAndShowHistory stops the save with progress left at 0.
        if (transactionRepository.LoadAndShowHistory(documentCode, interactive) == 2) {
            return;
        }
        // Non-interactive calls skip the confirmation. In any mode other than New, Edit or Amend,
        // the prompt text stays empty.
        if (interactive) {
            if (editMode == BeepPlayer.EditMode.New) {
                message = string.Format(StringTable.GetString2(-1717074146), displayCode);
            } else if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Amend) {
                message = string.Format(StringTable.GetString2(-1716630842), displayCode);
            }
            if (System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) {
                return;
            }
        }
        // Nothing is written to the database in New mode. The code is remembered unless it equals
        // the same constant, and the form switches to View.
        if (editMode == BeepPlayer.EditMode.New) {
            BeepPlayer.SetProgress(50);
            if (searchEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269)) {
                codeRegistry.SaveValue(displayCode);
            }
            editMode = BeepPlayer.EditMode.View;
            ApplyFormMode();
            BeepPlayer.SetProgress(100);
            return;
        }
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Amend) {
            // Every reversal below is appended to this one builder and nothing touches the
            // database until query.ExecuteBatch(out error) runs. Keep new steps before that call, or they
            // will run outside the batch.
            QueryBuilder2 query = new QueryBuilder2();
            string error = string.Empty;
            // Reset before any step runs, so a failure from an earlier save does not block this
            // one.
            reversalFailed = false;
            query.BeginBatch();
            BeepPlayer.SetProgress(30);
            // Queued in this order: audit record, code entries (Standard configuration only),
            // removal of entries and of document entries, payment reversals, item reversals, then
            // deletes keyed by documentCode from pendingTitle and commitSql.
            reportLoader.WriteSimpleAuditRecord(documentCode, ref query);
            if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                PostCodeEntries(documentCode, ref query);
            }
            calculator.RemoveEntries(documentCode, currentCode, ref query);
            calculator.RemoveDocumentEntries(documentCode, currentCode, ref query);
            PostLines(documentCode, ref query);
            BeepPlayer.SetProgress(50);
            PostItems(documentCode, ref query);
            BeepPlayer.SetProgress(60);
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, pendingTitle);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), documentCode, string.Empty);
            query.AddToBatch();
            BeepPlayer.SetProgress(80);
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, commitSql);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), documentCode, string.Empty);
            query.AddToBatch();
            // Checked only after everything is queued, so a PostLines failure discards the whole
            // batch. error is still empty at this point because ExecuteBatch has not run.
            if (reversalFailed) {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), displayCode), error);
                return;
            }
            // A result of 0 means success. Any other value shows the error text returned by
            // ExecuteBatch and leaves editMode as Edit or Amend.
            int result = query.ExecuteBatch(out error);
            if (result == 0) {
                // The delete audit record is skipped when the form is read-only; the refresh and
                // the mode switch still happen.
                if (!isReadOnly) {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Delete, currentCode, StringTable.GetString2(-1717542574), string.Empty, documentCode, EmptyMarker.AuditSeverity.Warning, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, Notes);
                }
                RefreshOpenForms();
                if (searchEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269)) {
                    codeRegistry.SaveValue(displayCode);
                }
                editMode = BeepPlayer.EditMode.View;
                ApplyFormMode();
                BeepPlayer.SetProgress(100);
                return;
            }
            message = string.Format(StringTable.GetString2(-1717201973), displayCode);
            ErrorReporter2.ShowError(message, error);
        }
    }

    /// <summary>
    /// Queues reversals for every stored payment of documentCode, then a delete of those payment
    /// rows, all onto the caller's batch.
    /// </summary>
    private void PostLines(string documentCode, ref QueryBuilder2 query) {
        string accountCode = string.Empty;
        decimal amount;
        amount = default(decimal);
        database.Prepare(StringTable.GetString2(-1717542242));
        database.AddParameter(StringTable.GetString2(-1717071697), documentCode);
        System.Data.DataTable payments = null;
        // A nonzero return from the query ends the method before anything is queued and marks the
        // reversal as failed, so SaveDocument runs none of the batch.
        if (database.Fill(StringTable.GetString2(-1716779134), ref payments, true) > 0) {
            reversalFailed = true;
            return;
        }
        foreach (System.Data.DataRow payment in payments.Rows) {
            accountCode = BeepPlayer.ToText(payment[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(payment[StringTable.GetString2(-1717071624)]);
            // Each amount is negated before queueing, so a stored payment of 150 is reversed as
            // -150. The same negated value goes to both the summary and the detail command.
            transactionRepository.BuildTypedCommand(accountCode, closedTitle, amount * decimal.MinusOne, decimal.Zero, ref query);
            transactionRepository.BuildTypedDetailCommand(accountCode, closedTitle, amount * decimal.MinusOne, decimal.Zero, ref query);
        }
        // The delete is queued after the reversals, so in the batch it runs after them.
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717107293));
        query.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), documentCode, string.Empty);
        query.AddToBatch();
    }

    /// <summary>
    /// Reads the stored lines of documentCode and queues, for each line, reversals that depend on
    /// the Settings2.aiok configuration mode. Lines under any other mode queue nothing.
    /// </summary>
    private void PostItems(string documentCode, ref QueryBuilder2 query) {
        System.Data.DataTable lines;
        string lineAccount;
        string sql = StringTable.GetString2(-1717540180);
        lines = null;
        // The read goes through the same builder that holds the batch, as a Custom statement
        // filled directly.
        query.BeginStatement(QueryBuilder2.QueryMode.Custom);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1716777434), documentCode);
        // A nonzero result or a null table ends the method with no item reversals queued.
        if (query.Fill(ref lines) > 0) {
            return;
        }
        if (lines == null) {
            return;
        }
        foreach (System.Data.DataRow line in lines.Rows) {
            lineAccount = BeepPlayer.ToText(line[StringTable.GetString2(-1716732746)]);
            if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                calculator.ReverseEntry(lineAccount, documentCode, BeepPlayer.ToText(line[StringTable.GetString2(-1717131932)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]), ref query);
                // The quantity is negated here, so a stored 5 is queued as -5; the stock movement
                // on the next line negates its amount the same way.
                calculator.QueueLineStock(BeepPlayer.ToText(line[StringTable.GetString2(-1717148736)]), BeepPlayer.ToText(line[StringTable.GetString2(-1717071077)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]) * decimal.MinusOne, BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]), ref query);
                calculator.QueueStockMovement(BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]), baseCurrency, BeepPlayer.ToText(line[StringTable.GetString2(-1716729196)]), decimal.MinusOne * BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]), false, ref query);
            } else if (Settings2.aiok == Settings2.ConfigMode.Extended) {
                // The net amount is the line amount minus what ApplyRate returns for it. For
                // example, an amount of 200 with ApplyRate returning 20 passes 180.
                decimal netAmount = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729315)]) - calculator.ApplyRate(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729315)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716553826)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716606390)]));
                string warehouse = BeepPlayer.ToText(line[StringTable.GetString2(-1717071077)]);
                // The quantity is passed without negation, unlike the Standard branch.
                calculator.QueueAccountStock(warehouse, lineAccount, documentCode, currencyDisplayEdit.Text, BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729196)]), netAmount, BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716553792)]), ref query);
            }
        }
    }

    /// <summary>
    /// Adds one new row to detailTable2 for each record LoadRecordTable returns for documentCode.
    /// Each row is priced with the current customer, status and amount, and tagged with batchCode
    /// and a generated key.
    /// </summary>
    private void BuildEntries(string documentCode, string batchCode) {
        System.Data.DataRow entry;
        decimal quantity;
        int lineNumber = 1;
        foreach (System.Data.DataRow source in productRepository.LoadRecordTable(documentCode).Rows) {
            string unit;
            decimal price;
            string itemCode = BeepPlayer.ToText(source[StringTable.GetString2(-1716603617)]);
            unit = BeepPlayer.ToText(source[StringTable.GetString2(-1716729448)]);
            string customer = customerLookUp.EditValue.ToString();
            quantity = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716760397)]);
            decimal amount = System.Convert.ToDecimal(amountEdit.EditValue);
            // Priced with the same inputs RecalculateRows uses, except that no discount is applied
            // afterwards.
            price = calculator.GetPrice(itemCode, customer, unit, quantity, statusComboBox.Text, amount);
            // Neither rounded nor discounted. For example, quantity 4 at price 2.5 gives 10.
            decimal lineTotal = quantity * price;
            // The key joins the currency text, document code, current tick count and line number
            // with one separator. The line number keeps keys distinct when several rows are built
            // within the same tick.
            string entryKey = StringTable.GetString2(-1716780676) + currencyDisplayEdit.Text + StringTable.GetString2(-1716780676) + documentCode + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + lineNumber.ToString();
            entry = detailTable2.NewRow();
            // documentCode is stored in the column that other methods read as the item code.
            entry[StringTable.GetString2(-1716729436)] = documentCode;
            entry[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716606064)]);
            entry[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717561954)]);
            // This new-entry marker is what RecalculateDerivedAmounts preserves and what
            // OnDeleteRowClick checks before adding an adjustment.
            entry[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
            entry[StringTable.GetString2(-1716777419)] = entryKey;
            entry[StringTable.GetString2(-1717117305)] = batchCode;
            entry[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716603617)]);
            entry[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716748054)]);
            entry[StringTable.GetString2(-1716760397)] = quantity;
            entry[StringTable.GetString2(-1716729448)] = unit;
            entry[StringTable.GetString2(-1716729579)] = price;
            entry[StringTable.GetString2(-1716738430)] = lineTotal;
            detailTable2.Rows.Add(entry);
            lineNumber++;
        }
    }

    private void RunBuildEntries(object sender, System.EventArgs e) {
        BeepPlayer.BeginWait();
        string message = string.Empty;
        // SaveRecord is called in interactive mode, and the message it returns is not used.
        SaveRecord(true, out message);
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Switches the form to New mode after an Add access check, unless a document is already being
    /// created or edited.
    /// </summary>
    private void NewDocument(object sender, System.EventArgs e) {
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Add, true, out Notes)) {
            return;
        }
        // Only Edit and New are refused here; a form in Amend or any other mode proceeds to New.
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New) {
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), searchEdit.EditValue), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
            return;
        }
        // editMode is set before the fields are reset and the view mode is applied.
        editMode = BeepPlayer.EditMode.New;
        ResetFields();
        formState = BeepPlayer.ViewMode.Default;
        ApplyFormMode();
        SetDefaultTitle();
    }

    private void OnSaveClick(object sender, System.EventArgs e) {
        BeepPlayer.BeginWait();
        // Runs an interactive save between BeginWait and EndWait.
        SaveDocument(true);
        BeepPlayer.EndWait();
    }

    private void OnCloseClick(object sender, System.EventArgs e) {
        base.Close();
    }

    /// <summary>
    /// Adds amount to the adjustmentTable row for accountCode, creating the row when none matches.
    /// For example, an existing 40 plus 15 becomes 55.
    /// </summary>
    private void AddSummary(string accountCode, decimal amount) {
        System.Data.DataRow row;
        // The filter is built by concatenating fixed text around accountCode. When several rows
        // match, only the first is updated.
        System.Data.DataRow[] matches = adjustmentTable.Select(StringTable.GetString2(-1717126391) + accountCode + StringTable.GetString2(-1716770838));
        if (matches.Length == 0) {
            row = adjustmentTable.NewRow();
            row[StringTable.GetString2(-1717164534)] = accountCode;
            row[StringTable.GetString2(-1717126426)] = amount;
            adjustmentTable.Rows.Add(row);
            return;
        }
        System.Data.DataRow existing = matches[0];
        decimal current = BeepPlayer.ToDecimal(existing[StringTable.GetString2(-1717126426)]);
        existing[StringTable.GetString2(-1717126426)] = current + amount;
    }

    private void OnDeleteRowClick(object sender, System.EventArgs e) {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string lineKey = string.Empty;
        string status = string.Empty;
        string accountCode = string.Empty;
        decimal amount;
        amount = default(decimal);
        string documentCode = currentGroup.Trim();
        // Any exception while reading cells leaves the remaining values at their defaults. With no
        // selection, indexing the empty selection throws, itemCode stays empty and the method
        // returns.
        try {
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            lineKey = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
            accountCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717126374)).ToString();
            status = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            amount = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717126639)));
        } catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            return;
        }
        // The line status check is skipped for the same currentGroup constant used in
        // SaveDocument. A status of 2 blocks the delete.
        if (currentGroup.Trim().ToUpper() != StringTable.GetString2(-1716760269) && calculator.CheckLineStatus(documentCode, itemCode, lineKey, currentCode) == 2) {
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717075723), itemCode), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        if (System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), itemCode), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
            gridView.DeleteRow(rowHandle);
            // Selecting the same handle after the delete selects the row that moved into that
            // position.
            gridView.SelectRow(rowHandle);
            // Rows not carrying the new-entry marker have their account and amount added to
            // adjustmentTable through AddSummary.
            if (status != StringTable.GetString2(-1716734726)) {
                AddSummary(accountCode, amount);
            }
            // itemsTable is passed to DeleteRowsWithValueAlt with the line key, then the grid rows
            // are renumbered and the summary recalculated.
            DataValidationHelpers.DeleteRowsWithValueAlt(itemsTable, lineKey);
            BeepPlayer.RenumberRows((System.Data.DataTable)gridControl.DataSource);
            CalculateSummary();
        }
    }

    /// <summary>
    /// Opens ItemEditorForm for the selected row, after refusing rows with no item code or with one
    /// particular origin value. It loads the row's group lines into detailTable before the editor
    /// receives that table.
    /// </summary>
    private void OnEditRowClick(object sender, System.EventArgs e) {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string groupKey;
        string origin = string.Empty;
        string lineKey = string.Empty;
        string unit = string.Empty;
        string status = string.Empty;
        string accountCode = string.Empty;
        groupKey = string.Empty;
        decimal quantity;
        quantity = default(decimal);
        decimal unitCost;
        unitCost = default(decimal);
        // The casts to decimal throw when a cell does not hold a boxed decimal. Any exception
        // leaves later values at their defaults.
        try {
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            lineKey = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            groupKey = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717148736)).ToString();
            unit = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            origin = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            status = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            quantity = (decimal)gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397));
            _ = (decimal)gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579));
            accountCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717126374)).ToString();
            calculator.GetBasePrice(itemCode, unit, statusComboBox.Text, System.Convert.ToDecimal(amountEdit.EditValue));
            // unitCost is read last, so it stays 0 whenever any earlier read throws, and the line
            // value passed to the editor is then 0.
            unitCost = (decimal)gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462));
        } catch (System.Exception) {
        }
        if (itemCode.Equals(string.Empty)) {
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        if (origin.Equals(StringTable.GetString2(-1716767579))) {
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        // Fills detailTable for the row's group before the editor is constructed with it.
        LoadLines(groupKey);
        // For example, a unit cost of 12.5 and quantity 4 give a line value of 50.
        decimal lineValue = unitCost * quantity;
        ItemEditorForm editor = new ItemEditorForm(itemCode, lineKey, null, groupKey, currentGroup, accountCode, lineValue, currentCode, status, itemsTable, detailTable);
        editor.ShowDialog();
        // The form state is reset only when the editor reports acceptance.
        if (editor.IsAccepted()) {
            ResetFormState();
        }
    }

    private void OnPlaceholderClick(object sender, System.EventArgs e) {
    }

    /// <summary>
    /// Updates column editability, the action button and the item picture and text for the newly
    /// selected row, and runs a pending summary recalculation.
    /// </summary>
    private void OnSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string origin = string.Empty;
        // When nothing is selected, indexing the selection throws, so rowHandle stays -1 and
        // itemCode stays empty.
        try {
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            origin = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
        } catch (System.Exception) {
        }
        // The column stays editable only when no row handle was read.
        if (rowHandle < 0) {
            allowEditColumn.OptionsColumn.AllowEdit = true;
        } else {
            allowEditColumn.OptionsColumn.AllowEdit = false;
        }
        // A pending summary recalculation runs once here and the dirty flag is cleared.
        if (isDirty) {
            CalculateSummary();
            isDirty = false;
        }
        // Without an item code, the action button is disabled and no picture or combo data is
        // loaded.
        if (itemCode.Equals(string.Empty)) {
            actionButton.Enabled = false;
            return;
        }
        // The action button is enabled only for rows whose origin matches this constant.
        if (origin.Equals(StringTable.GetString2(-1716767659))) {
            actionButton.Enabled = true;
        } else {
            actionButton.Enabled = false;
        }
        allowEditColumn.OptionsColumn.AllowEdit = false;
        // Loads the picture and text for the selected item, then fills the repository combo with
        // the query results for that item.
        productRepository.LoadPictureAndText(itemCode, customerPhotoBox, creditLabel);
        auditLogger.FillRepositoryComboFromQuery(comboRepository, itemCode);
    }
}
