/*
 * Loads a stored entry header and its item rows into the form's editors and grid, recalculates
 * item prices and rate-based amounts, and handles the save, new, update, close and row-delete
 * buttons plus grid selection. LoadEntry fills the header fields and then calls LoadEntryItems,
 * which rebuilds itemTable, binds it to itemGrid and calls RecalculateTotals. After that,
 * LoadEntry sets editMode to Loaded and calls ApplyModeState. The recalculation methods and the
 * delete handler work on the DataTable bound to itemGrid, mark rows through the "추가" column and
 * finish with RecalculateTotals. UpdateEntry checks access rights and a paid amount before moving
 * editMode to Saved, and OnSelectionChanged sets column editability for the selected row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

public sealed partial class EntryEditForm : XtraForm
{
    /// <summary>
    /// Loads one entry header into the form, then its item rows. Any positive result from Fill
    /// ends the load before ResetForm, so the form keeps whatever it showed before.
    /// </summary>
    private void LoadEntry(string entryNo)
    {
        // table starts null and is handed to Fill by ref, so Fill supplies it and it is
        // null-checked before any row is read.
        postgresAccess.Prepare(StringTable.GetString2(-1717045155));
        postgresAccess.AddParameter(StringTable.GetString2(-1716759929), entryNo);

        System.Data.DataTable table = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }

        // ResetForm runs only after the query came back without a positive result, clearing the
        // previous entry before the new fields are set.
        ResetForm();

        // The audit record is written only while auditSkipped is false, and before the row check,
        // so a lookup that returns no rows is still recorded.
        if (auditSkipped == false)
        {
            lookupService.SaveAuditEntry(entryNo, auditAction, true, BeepPlayer.GetLocalAddress(), Bootstrapper.CurrentUser);
        }
        // Every header field reads from row 0. If no row comes back, the form stays in its reset
        // state and editMode is not changed.
        if (table != null && table.Rows.Count > 0)
        {
            codeEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777434)]);
            nameEdit.EditValue = BeepPlayer.ToText(table.Rows[0]["staff_nm"]);

            // The staff_id value feeds both the ownerName field and categoryCombo.
            ownerName = BeepPlayer.ToText(table.Rows[0]["staff_id"]);
            categoryCombo.EditValue = BeepPlayer.ToText(table.Rows[0]["staff_id"]);
            dateEdit.EditValue = BeepPlayer.ToDateValue(table.Rows[0]["ict_date"]);
            categoryLookUp.EditValue = BeepPlayer.ToText(table.Rows[0]["cust_code"]);
            dateBox.EditValue = BeepPlayer.ToDateValue(table.Rows[0]["ict_comp_date"]);
            categoryBox.EditValue = BeepPlayer.ToText(table.Rows[0]["ict_yn"]);
            rateEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["vat_rate"]);
            descriptionMemo.EditValue = BeepPlayer.ToText(table.Rows[0]["ict_memo"]);
            baseEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["sply_amt"]);
            baseAmountInput.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["tax_amt"]);
            adjustmentEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["tot_amt"]);
            discountAmount.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716697616)]);
            insuranceEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["app_rate"]);
            amountDue.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["wash_amt"]);
            amountBox.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["cash_rcv_amt"]);

            // priceMode comes from cs_fa_adj_amt when that holds a number, otherwise from the
            // cs_fa_adj_kind text. For example, an amount of 5 gives priceMode "5", while a null
            // amount gives whatever text cs_fa_adj_kind holds.
            if (BeepPlayer.ToNullableNumber(table.Rows[0]["cs_fa_adj_amt"]) == null)
            {
                priceMode = BeepPlayer.ToText(table.Rows[0]["cs_fa_adj_kind"]);
            }
            else
            {
                var adjustment = BeepPlayer.ToDouble(table.Rows[0]["cs_fa_adj_amt"]);
                priceMode = adjustment.ToString().ToLower();
            }

            // The stored cs_fa_kind code goes through DataValidationHelpers.MapCodeToType before
            // it becomes the combo's value.
            stateComboBox.EditValue = DataValidationHelpers.MapCodeToType(BeepPlayer.ToText(table.Rows[0]["cs_fa_kind"]));
            actionComboBox.EditValue = BeepPlayer.ToText(table.Rows[0]["OP_REASON_NM"]);
            defaultCurrency = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716606390)]);
            defaultTax = BeepPlayer.ToText(table.Rows[0]["BILL_NO"]);
            defaultRate = BeepPlayer.ToText(table.Rows[0]["tax_mind_no"]);
            balanceEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["OP_AMT"]);
            // OP_AMT is stored twice: it is shown in balanceEdit and also held in the balance
            // field.
            balance = BeepPlayer.ToDecimal(table.Rows[0]["OP_AMT"]);
            // defaultShipping is overwritten only when cs_fa_No is non-empty, so an empty value
            // keeps whatever defaultShipping held before.
            if (!String.IsNullOrEmpty(BeepPlayer.ToText(table.Rows[0]["cs_fa_No"])))
            {
                defaultShipping = BeepPlayer.ToText(table.Rows[0]["cs_fa_No"]);
            }

            // Items load after all header fields are set, and before the paid-amount lock and the
            // switch to Loaded.
            LoadEntryItems(entryNo);

            decimal paidAmount = BeepPlayer.ToDecimal(table.Rows[0]["tot_pay_amt"]);

            // This check reads editMode before it is switched to Loaded below, so the lock applies
            // only when the form was in Edit mode; in any other mode the paid amount changes
            // nothing here.
            if (editMode == BeepPlayer.EditMode.Edit && paidAmount > 0)
            {
                // 수정 모드,  지불액이 있다면 수정불가
                categoryLookUp.Properties.ReadOnly = true;
                addButton.Enabled = false;
                codeEdit.Properties.ReadOnly = true;
                actionComboBox.Enabled = false;
                insuranceEdit.Properties.ReadOnly = true;
                adjustmentEdit.Properties.ReadOnly = true;
                baseAmountInput.Properties.ReadOnly = true;
                amountEdit.Properties.ReadOnly = true;
                exportButton.Enabled = false;
            }

            // editMode becomes Loaded whether or not the lock was applied. OnSelectionChanged is
            // then called directly with null arguments to set column editability for the current
            // grid selection.
            editMode = BeepPlayer.EditMode.Loaded;
            ApplyModeState();
            OnSelectionChanged(null, null);
        }
    }

    /// <summary>
    /// Rebuilds the item table from the stored rows and binds it to the grid. A positive Fill
    /// result returns before the table is rebuilt, so the old rows stay.
    /// </summary>
    private void LoadEntryItems(string entryNo)
    {
        // Uses the same parameter name and Fill call as LoadEntry, but with a different prepared
        // statement that returns the item rows.
        postgresAccess.Prepare(StringTable.GetString2(-1717044255));
        postgresAccess.AddParameter(StringTable.GetString2(-1716759929), entryNo);

        System.Data.DataTable table = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }

        BuildItemTable();

        // A null table after Fill still leaves a freshly built, empty itemTable bound to the grid.
        if (table != null)
        {
            int index;

            for (index = 0; index < table.Rows.Count; ++index)
            {
                System.Data.DataRow newRow = itemTable.NewRow();

                // sequence is the digits extracted from the row's key text, parsed as an int.
                // Convert.ToInt32 throws FormatException if that text is not a valid integer,
                // which ends the whole load.
                int sequence = System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)])));
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                // Rows read from storage are marked "N" in the "추가" column. RecalculatePricing
                // keeps that mark, while RecalculateRows overwrites it with "Y".
                newRow["추가"] = "N";
                newRow[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606064)]);
                newRow[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(table.Rows[index][StringTable.GetString2(-1716760493)]);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716748054)]);
                newRow[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716760397)]);
                newRow[StringTable.GetString2(-1717043663)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717043663)]);
                newRow[StringTable.GetString2(-1717043679)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717043663)]);
                newRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729448)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                newRow["vat_rate"] = BeepPlayer.ToDecimal(table.Rows[index]["vat_rate"]);
                newRow["tax_amt"] = BeepPlayer.ToDecimal(table.Rows[index]["tax_amt"]);
                newRow[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                newRow["prdt_cd"] = BeepPlayer.ToText(table.Rows[index]["prdt_cd"]);
                newRow["prdt_nm"] = BeepPlayer.ToText(table.Rows[index]["prdt_nm"]);
                newRow["sale_prc_app"] = BeepPlayer.ToText(table.Rows[index]["sale_prc_app"]);
                // This column is computed rather than read. CalculateAmount takes the row's
                // tax_amt, its rate value and its rate code, the same three inputs
                // RecalculatePricing uses.
                newRow[StringTable.GetString2(-1716543027)] = calculator.CalculateAmount(BeepPlayer.ToDecimal(table.Rows[index]["tax_amt"]), BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]));
                newRow[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(table.Rows[index][StringTable.GetString2(-1716553971)]);
                newRow[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716605652)]);
                newRow[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]);
                newRow[StringTable.GetString2(-1717063480)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                // tot_amt falls back when the stored value is zero or negative: first to
                // calculator.GetUnitRate for the row's two key fields with 1 as the last argument,
                // then to 1 if that is also not positive. For example, a stored 0 with a unit rate
                // of 0 ends as 1, while a stored 3 stays 3.
                decimal amount = BeepPlayer.ToDecimal(table.Rows[index]["tot_amt"]);

                if (amount <= 0)
                {
                    amount = calculator.GetUnitRate(BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]),
                                  BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729448)]), 1);

                    if (amount <= 0)
                    {
                        amount = 1;
                    }

                    newRow["tot_amt"] = amount;
                }
                else
                {
                    newRow["tot_amt"] = amount;
                }

                itemTable.Rows.Add(newRow);

                // itemCount is only raised here, never lowered. Rows with sequences 3, 7 and 5
                // leave it at 7 unless it already held more.
                if (sequence > itemCount)
                {
                    itemCount = sequence;
                }
            }
        }

        // The grid is rebound even when no rows came back, and totals are then recomputed from the
        // new table.
        itemGrid.DataSource = itemTable;
        RecalculateTotals();
        table = null;
    }

    private void RecalculateRows()
    {
        decimal price;
        // Works on whatever table the grid is bound to, which LoadEntryItems sets to itemTable.
        System.Data.DataTable table = (System.Data.DataTable)itemGrid.DataSource;
        string firstValue = string.Empty;
        string secondValue = string.Empty;

        price = 0;

        // With auto-recalculation off nothing changes, not even the enabled state of rateEdit.
        if (Settings2.AutoRecalculate == false)
        {
            return;
        }

        // rateEdit is disabled when the category text equals the tax-free category. This runs
        // before the null-table check, so it applies even when the grid has no data.
        if (categoryBox.Text.Equals(Settings2.TaxFreeCategory))
        {
            rateEdit.Enabled = false;
        }
        else
        {
            rateEdit.Enabled = true;
        }

        if (table == null)
        {
            return;
        }

        foreach (System.Data.DataRow row in table.Rows)
        {
            row.BeginEdit();
            firstValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            secondValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            // Convert.ToDecimal on rateEdit.EditValue gives 0 for null and throws if the value
            // cannot convert to a number. The price is then rounded to Settings2.DecimalPlaces
            // before being stored.
            price = calculator.CalculatePrice(firstValue, secondValue, categoryBox.Text, Convert.ToDecimal(rateEdit.EditValue));
            price = Math.Round(price, Settings2.DecimalPlaces);
            row[StringTable.GetString2(-1716729579)] = price;
            // tax_amt is the price less its vat_rate percentage, times a third per-row decimal,
            // then rounded. For example, price 1000, vat_rate 10 and a multiplier of 3 give (1000
            // − 100) × 3 = 2700.
            row["tax_amt"] = Math.Round((price - (BeepPlayer.ToDecimal(row["vat_rate"]) / 100 * price)) * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), Settings2.DecimalPlaces);
            // Every recalculated row is marked "Y", including rows that were loaded as "N".
            row["추가"] = "Y";
            row.EndEdit();
        }

        RecalculateTotals();
    }

    private void RecalculatePricing()
    {
        string rateCode;
        decimal rate;
        decimal taxAmount;
        decimal amount;
        DataTable table = (DataTable)itemGrid.DataSource;

        string itemKey = string.Empty;
        rateCode = string.Empty;
        rate = 0;

        if (table == null)
        {
            return;
        }

        foreach (System.Data.DataRow row in table.Rows)
        {
            row.BeginEdit();
            itemKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            rateCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]);

            // The action combo text decides the pricing. Only "옵션요금(국비)" computes a rate and
            // amount; any other text sets both to 0 and empties the rate code.
            if (actionComboBox.Text.Equals("옵션요금(국비)"))
            {
                taxAmount = BeepPlayer.ToDecimal(row["tax_amt"]);
                amount = 0;
                // calcMode picks where rate and code come from. "%" looks them up by the row's
                // item key, "원" uses baseRate with defaultCurrency, "협의" looks them up by
                // nameEdit.Text, and any other value falls back to Settings2.MinimumAmount and
                // DefaultRateCode. Each path ends in the same CalculateAmount call on the row's
                // tax_amt.
                if (calcMode.Equals("%"))
                {
                    rate = calculator.GetRateByCode(itemKey, out rateCode);
                    amount = calculator.CalculateAmount(taxAmount, rate, rateCode);
                }
                else if (calcMode.Equals("원"))
                {
                    rate = baseRate;
                    rateCode = defaultCurrency;
                    amount = calculator.CalculateAmount(taxAmount, rate, rateCode);
                }
                else if (calcMode.Equals("협의"))
                {
                    string nameCode;
                    rate = calculator.GetRateByName(nameEdit.Text, out nameCode);
                    rateCode = nameCode;
                    amount = calculator.CalculateAmount(taxAmount, rate, rateCode);
                }
                else
                {
                    rate = Settings2.MinimumAmount;
                    rateCode = Settings2.DefaultRateCode;
                    amount = calculator.CalculateAmount(taxAmount, rate, rateCode);
                }

                // Rate, amount and code are written back together, so the three columns stay in
                // step for the row.
                row[StringTable.GetString2(-1716697616)] = rate;
                row[StringTable.GetString2(-1716543027)] = amount;
                row[StringTable.GetString2(-1716554711)] = rateCode;
            }
            else if (actionComboBox.Text.Equals("해당사항없음"))
            {
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = string.Empty;
            }
            else
            {
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = string.Empty;
            }

            // Rows loaded from storage keep "N"; any other value, including empty, becomes "Y".
            if (BeepPlayer.ToText(row["추가"]).Equals("N") == false)
            {
                row["추가"] = "Y";
            }

            row.EndEdit();
        }

        RecalculateTotals();
    }

    /// <summary>
    /// Checks access and the paid amount, asks for confirmation when confirm is true, then either
    /// finishes a New entry or runs a delete batch for an Edit or Loaded entry.
    /// </summary>
    private void UpdateEntry(bool confirm)
    {
        QueryBuilder2 query;
        string message = string.Empty;
        string entryCode = currentCode2.Trim();
        string codeText = codeEdit.Text.Trim();
        BeepPlayer.SetProgress(0);

        // For an existing entry, the two alias codes require Update access first. HasAccess fills
        // the authorizedBy field, which is later passed to the audit record.
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Loaded)
        {
            if (currentCode.Equals(LocaleAliasTable.AliasGroup26Primary) || currentCode.Equals(LocaleAliasTable.AliasGroup26Secondary))
            {
                if (!accessChecker.HasAccess(StringTable.GetString2(-1716938238), Bootstrapper.AccessLevel.Update, true, out authorizedBy))
                {
                    return;
                }
            }

            System.Data.DataTable paymentTable;
            decimal paidAmount;
            paidAmount = 0;
            {
                // The paid amount is read again from storage by currentCode2 rather than taken
                // from the form. Any value above zero blocks the update with a message.
                paymentTable = postgresAccess.SelectTable(StringTable.GetString2(-1716714882), StringTable.GetString2(-1716777434), currentCode2);

                if (paymentTable != null)
                {
                    paidAmount = BeepPlayer.ToDecimal(paymentTable.Rows[0]["tot_pay_amt"]);
                }
            }

            if (paidAmount > 0)
            {
                message = "지불금액이 있는 주문서 입니다. 수정,삭제가 불가능합니다.\n[지불액은 지불창에서 삭제가능합니다.]";
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        // With confirm set, a No answer stops before any write. In a mode other than New, Edit or
        // Loaded the message stays empty, but the prompt is still shown.
        if (confirm)
        {
            if (editMode == BeepPlayer.EditMode.New)
            {
                message = string.Format("{0}의 견적서를 수정 하시겠습니까?", codeText);
            }
            else if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Loaded)
            {
                message = string.Format("{0}의 주문서를 수정 하시겠습니까?", codeText);
            }

            if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.No)
            {
                return;
            }
        }

        // A New entry writes nothing here except saving the code text to profileStore, which is
        // skipped when the code reads "AUTO" in any letter case. It then moves to Saved.
        if (editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.SetProgress(50);

            if (codeEdit.Text.Trim().ToUpper() != "AUTO")
            {
                profileStore.SaveValue(codeText);
            }

            editMode = BeepPlayer.EditMode.Saved;
            ApplyModeState();
            BeepPlayer.SetProgress(100);
            return;
        }
        else if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Loaded)
        {
            BeepPlayer.SetProgress(30);
            string errorText = string.Empty;
            query = new QueryBuilder2();
            // The detail statements come first, then the deletes on defaultName and auditAction
            // keyed by the entry code. They all run as one batch in a single ExecuteBatch.
            entryRepository.WriteSimpleAuditRecord(entryCode, ref query);
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, defaultName);
            query.AddCondition(StringTable.GetString2(-1716777434), "=", entryCode, string.Empty);

            query.AddToBatch();
            BeepPlayer.SetProgress(60);
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, auditAction);
            query.AddCondition(StringTable.GetString2(-1716777434), "=", entryCode, string.Empty);

            query.AddToBatch();
            // A result of 0 is taken as success. Otherwise errorText is appended to the failure
            // message.
            int result = query.ExecuteBatch(out errorText);
            query = null;

            if (result == 0)
            {
                // On success an audit record is written with the authorizedBy field, open parent
                // forms are refreshed, and the code text is saved unless it is "AUTO".
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Update, string.Empty, "견적서 수정", string.Empty, entryCode, EmptyMarker.AuditSeverity.Normal, Bootstrapper.CurrentUser,
                       Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName,
                       Application.ProductVersion, authorizedBy);
                RefreshOpenParents();
                if (codeEdit.Text.Trim().ToUpper() != "AUTO")
                {
                    profileStore.SaveValue(codeText);
                }

                editMode = BeepPlayer.EditMode.Saved;
                ApplyModeState();
                BeepPlayer.SetProgress(100);
                return;
            }
            else
            {
                // On failure editMode stays unchanged, so the form remains in its edit state.
                message = "견적서가 수정 되지 않았습니다.\n" + errorText;
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }

    private void OnSaveClick(object sender, System.EventArgs e)
    {
        BeepPlayer.BeginWait();
        SaveEntry();
        BeepPlayer.EndWait();
    }

    private void OnNewClick(object sender, System.EventArgs e)
    {
        // Which access key is checked depends on currentCode: the two alias codes use one key and
        // all other codes use another, both at Insert level.
        if (currentCode.Equals(LocaleAliasTable.AliasGroup26Primary) || currentCode.Equals(LocaleAliasTable.AliasGroup26Secondary))
        {
            if (!accessChecker.HasAccess(StringTable.GetString2(-1716938238), Bootstrapper.AccessLevel.Insert, true, out authorizedBy))
            {
                return;
            }
        }
        else
        {
            if (!accessChecker.HasAccess(StringTable.GetString2(-1717044767), Bootstrapper.AccessLevel.Insert, true, out authorizedBy))
            {
                return;
            }
        }

        // Starting a new entry is refused while the form is in Edit or New mode; only other modes
        // go on to reset the form.
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
        {
            MessageBox.Show(string.Format("{0}의 내용을 삭제 할 수 없습니다.", codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
            return;
        }

        // SetDefaultCode runs last, after the reset and the switch to New mode.
        ResetForm();
        editMode = BeepPlayer.EditMode.New;
        ApplyModeState();
        SetDefaultCode();
    }

    private void OnUpdateClick(object sender, System.EventArgs e)
    {
        BeepPlayer.BeginWait();
        UpdateEntry(true);
        BeepPlayer.EndWait();
    }

    private void OnCloseClick(object sender, System.EventArgs e)
    {
        Close();
    }

    private void OnDeleteRowClick(object sender, System.EventArgs e)
    {
        int rowHandle = -1;
        string rowKey = string.Empty;
        currentCode2.Trim();
        decimal rowAmount;
        rowAmount = 0;

        try
        {
            // Reading the first selected row throws when nothing is selected or a cell is null.
            // The empty catch swallows this, rowKey stays empty, and the method returns below.
            rowHandle = entryGridView.GetSelectedRows()[0];
            rowKey = entryGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            entryGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            rowAmount = Convert.ToDecimal(entryGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717043663)));
        }
        catch (Exception)
        {
        }

        if (rowKey.Equals(string.Empty))
        {
            return;
        }

        // A row whose amount column is above zero is refused before the confirmation prompt.
        if (rowAmount > 0)
        {
            MessageBox.Show(string.Format("세금계산서가 발행된 건의 행은 삭제할 수 없습니다.", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (MessageBox.Show(string.Format("{0} 행을 삭제하시겠습니까?", rowKey), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // After deletion the rows of the bound table are renumbered and totals are recomputed.
            entryGridView.DeleteRow(rowHandle);
            entryGridView.SelectRow(rowHandle);
            BeepPlayer.RenumberRows((DataTable)itemGrid.DataSource);
            RecalculateTotals();
        }
        return;
    }

    /// <summary>
    /// Runs on grid selection changes and also directly from LoadEntry with null arguments. It
    /// reads the first selected row the same way OnDeleteRowClick does, but takes rowAmount from a
    /// different column.
    /// </summary>
    private void OnSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        int rowHandle = -1;
        string rowKey = string.Empty;
        decimal rowAmount;
        rowAmount = 0;

        try
        {
            rowHandle = entryGridView.GetSelectedRows()[0];
            rowKey = entryGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            entryGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            entryGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            rowAmount = Convert.ToDecimal(entryGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717043679)));
        }
        catch (Exception)
        {
        }

        // codeColumn2 is editable only when no row is selected; a found key also sets it to false
        // again further down.
        if (rowHandle < 0)
        {
            codeColumn2.OptionsColumn.AllowEdit = true;
        }
        else
        {
            codeColumn2.OptionsColumn.AllowEdit = false;
        }

        // amountColumn2 is editable only when canEditAmount is set and the row's amount is zero or
        // less. With no selection rowAmount stays 0, so the column is then editable whenever
        // canEditAmount allows.
        if (canEditAmount)
        {
            if (rowAmount > 0)
            {
                amountColumn2.OptionsColumn.AllowEdit = false;
            }
            else
            {
                amountColumn2.OptionsColumn.AllowEdit = true;
            }
        }
        else
        {
            amountColumn2.OptionsColumn.AllowEdit = false;
        }

        // Pending changes trigger one RecalculateTotals, and the flag is cleared even when no row
        // is selected.
        if (hasChanges)
        {
            RecalculateTotals();
            hasChanges = false;
        }
        if (rowKey.Equals(string.Empty))
        {
            return;
        }

        codeColumn2.OptionsColumn.AllowEdit = false;
        // For a selected row with a key, the picture and status text are loaded and the cell combo
        // repository is refilled for that key.
        dataLoader.LoadPictureAndText(rowKey, imageEdit, statusLabel);
        lookupService.FillRepositoryComboFromQuery(cellComboRepository, rowKey);
    }
}
