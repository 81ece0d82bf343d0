/*
 * Reprices, applies rates to and deletes the bill held in the grid, and handles the grid's row
 * buttons and selection. Repricing and rate changes edit the grid's bound DataTable in place,
 * stamp each row's status column and then call RecalculateTotals. Deleting a whole record checks
 * permission, linked documents and record state, and asks for confirmation. In Edit mode it then
 * only resets the profile values and the mode. In Open or Saved mode it collects audit, reversal,
 * balance and delete statements in one QueryBuilder2 batch and runs them with a single
 * ExecuteBatch call. DeleteRecord shares two fields with other code: authorizedBy, which HasAccess
 * fills and the audit entry later reads, and detailReadFailed, which ReverseDetailPostings sets
 * just before DeleteRecord checks it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class BillingForm : XtraForm
{
    /// <summary>
    /// Reprices every row of the grid's bound DataTable with calculator.GetPrice, from the row's
    /// product and unit columns, the payment terms text and the rate editor value. It then rebuilds
    /// each row's line amount and ends with one totals pass.
    /// </summary>
    private void RecalculatePrices()
    {
        decimal price;
        DataTable barcodeProduct = (DataTable)this.gridControl.DataSource;
        string proid = string.Empty;
        string unit = string.Empty;
        price = 0M;
        // The method does nothing unless isLoaded is set, and then it does not even update the rate
        // editor state.
        if (!this.isLoaded)
        {
            return;
        }
        this.UpdateRateEditState();
        if (barcodeProduct == null)
        {
            return;
        }
        foreach (DataRow row in barcodeProduct.Rows)
        {
            proid = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            // Convert.ToDecimal turns a null EditValue into 0 and throws on text it cannot parse,
            // so the rate editor must hold a number or be empty.
            price = this.calculator.GetPrice(proid, unit, this.paymentTerms.Text, Convert.ToDecimal(this.rateEdit.EditValue));
            // The price is rounded before the line amount is built, so the amount uses the rounded
            // price and not the raw value.
            price = Math.Round(price, Settings2.DecimalPlaces);
            row[StringTable.GetString2(-1716729579)] = price;
            // The discount column is treated as a percentage of the price, and the result is
            // multiplied by the quantity column. For example, price 10, discount 5 and quantity 3
            // give (10 - 5/100*10) * 3 = 28.5, which is then rounded to Settings2.DecimalPlaces.
            row[StringTable.GetString2(-1716738430)] = Math.Round((price - (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]) / new decimal(100) * price)) * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), Settings2.DecimalPlaces);
            // Every repriced row that is not newly added gets the changed status value, even when
            // the price did not change.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
        }
        // Totals are recalculated once, after all rows, so the summary reflects every new price
        // and amount.
        this.RecalculateTotals();
    }

    /// <summary>
    /// Writes the rate, commission and unit columns of every grid row, based on the status combo
    /// text. For one status value the rate source is picked by defaultStatus. It can be the item's
    /// rate, defaultAmount with taxCode, the customer's rate, or the Settings2 minimum with its
    /// default unit. Every other status zeroes rate and commission and clears the unit.
    /// </summary>
    private void ApplyRateToRows()
    {
        DataTable table = (DataTable)this.gridControl.DataSource;
        string proid = string.Empty;
        string salUm = string.Empty;
        if (table == null)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            decimal amount;
            decimal commission;
            decimal rate;
            // BeginEdit and EndEdit group the several column writes on a DataRow into one edit, so
            // change events and validation run once per row.
            row.BeginEdit();
            proid = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            salUm = BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]);
            if (this.statusCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                // Commission is based on the row's current line amount column, so the amounts must
                // be up to date (for example after RecalculatePrices) before this runs.
                amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                commission = 0M;
                if (defaultStatus.Equals(StringTable.GetString2(-1716777903)))
                {
                    // GetItemRate returns the unit through its out parameter, and that unit
                    // replaces the one read from the row.
                    rate = this.calculator.GetItemRate(proid, out salUm);
                    commission = this.calculator.ComputeCommission(amount, rate, salUm);
                }
                else if (defaultStatus.Equals(StringTable.GetString2(-1716766739)))
                {
                    rate = defaultAmount;
                    salUm = taxCode;
                    commission = this.calculator.ComputeCommission(amount, rate, salUm);
                }
                else if (defaultStatus.Equals(StringTable.GetString2(-1716766763)))
                {
                    string customerUnit;
                    // For the customer-based rate, the customer code comes from the form's
                    // customer text box, so every row gets the same rate and unit.
                    rate = this.calculator.GetCustomerRate(customerCodeText.Text, out customerUnit);
                    salUm = customerUnit;
                    commission = this.calculator.ComputeCommission(amount, rate, salUm);
                }
                else
                {
                    rate = Settings2.MinimumAmount;
                    salUm = Settings2.DefaultRateUnit;
                    commission = this.calculator.ComputeCommission(amount, rate, salUm);
                }
                // Each of the four branches fills rate, commission and salUm, and these three
                // writes store them on the row.
                row[StringTable.GetString2(-1716697616)] = rate;
                row[StringTable.GetString2(-1716543027)] = commission;
                row[StringTable.GetString2(-1716554711)] = salUm;
            }
            else if (this.statusCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                row[StringTable.GetString2(-1716697616)] = 0M;
                row[StringTable.GetString2(-1716543027)] = 0M;
                row[StringTable.GetString2(-1716554711)] = string.Empty;
            }
            else
            {
                row[StringTable.GetString2(-1716697616)] = 0M;
                row[StringTable.GetString2(-1716543027)] = 0M;
                row[StringTable.GetString2(-1716554711)] = string.Empty;
            }
            // Rows are marked with the same status value as in RecalculatePrices, so a rate change
            // alone also counts as a change to the row.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
            row.EndEdit();
        }
        this.RecalculateTotals();
    }

    /// <summary>
    /// Turns the rate editor off when the payment terms text matches Settings2.CashTerms exactly;
    /// string.Equals is ordinal and case-sensitive. Any other text turns it back on.
    /// </summary>
    private void UpdateRateEditState()
    {
        if (this.paymentTerms.Text.Equals(Settings2.CashTerms))
        {
            this.rateEdit.Enabled = false;
        }
        else
        {
            this.rateEdit.Enabled = true;
        }
    }

    /// <summary>
    /// Deletes the loaded record. content controls the dialogs: when true, blocking messages and
    /// the Yes/No confirmation are shown; when false, no message box or confirmation appears in
    /// this method, and content is also passed on to LoadAndShowDetails.
    /// </summary>
    private void DeleteRecord(bool content)
    {
        // Permission is checked only in Open or Saved mode and only for the two alias groups.
        // Other groups, and Edit mode, go on without a check.
        if ((this.editMode == BeepPlayer.EditMode.Open) || (this.editMode == BeepPlayer.EditMode.Saved))
        {
            if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
            {
                // A failed permission check returns before anything else happens. HasAccess
                // also fills authorizedBy, which is written later to the audit entry.
                if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717063560), Bootstrapper.AccessLevel.Delete, true, out this.authorizedBy))
                {
                    return;
                }
            }
            else if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
            {
                if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717063572), Bootstrapper.AccessLevel.Delete, true, out this.authorizedBy))
                {
                    return;
                }
            }
        }
        // proid is the record's account code and keys every query, check and delete. code is the
        // trimmed text of the code editor and is used only in messages and for the saved profile
        // value.
        string proid = this.accountCode;
        string code = this.codeEdit.Text.Trim();
        // In Standard mode any nonzero result from CheckLinkedDocuments stops the delete. In
        // Extended mode the category check runs only when Settings2.StoreCode differs from the
        // given value.
        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
        {
            if (this.calculator.CheckLinkedDocuments(string.Empty, proid, this.defaultGroup, string.Empty) != 0)
            {
                return;
            }
        }
        else if ((Settings2.CurrentConfigMode == Settings2.ConfigMode.Extended) && (!Settings2.StoreCode.Equals(StringTable.GetString2(-1716772351)) && (this.calculator.CheckCategoryDocuments(string.Empty, proid, this.defaultGroup, this.categoryCombo.EditValue.ToString(), string.Empty) != 0)))
        {
            return;
        }
        // A document state of 2 blocks the delete, with a message only when content is true. An
        // account code that matches the given value after Trim and ToUpper skips this state check.
        if ((this.accountCode.Trim().ToUpper() != StringTable.GetString2(-1716760269)) && (this.calculator.GetDocumentState(proid, this.defaultGroup) == 2))
        {
            if (content)
            {
                string format = string.Format(StringTable.GetString2(-1717074050), code);
                MessageBox.Show(format, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return;
        }
        BeepPlayer.SetProgress(0);
        // A result of 2 from LoadAndShowDetails stops the delete before any confirmation.
        if (this.dialogHelper.LoadAndShowDetails(proid, content) == 2)
        {
            return;
        }
        if (content)
        {
            string data;
            // The prompt text depends on the mode. In any mode other than Edit, Open or Saved, the
            // Yes/No box is shown with empty text.
            if (this.editMode == BeepPlayer.EditMode.Edit)
            {
                data = string.Format(StringTable.GetString2(-1717074146), code);
            }
            else if ((this.editMode == BeepPlayer.EditMode.Open) || (this.editMode == BeepPlayer.EditMode.Saved))
            {
                data = string.Format(StringTable.GetString2(-1716630842), code);
            }
            else
            {
                data = string.Empty;
            }
            if (MessageBox.Show(data, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }
        // In Edit mode no database statement is built. The code is saved to groupProfile unless it
        // equals the given value, generatedCode is saved to defaultProfile, and the form returns
        // to Idle.
        if (this.editMode == BeepPlayer.EditMode.Edit)
        {
            BeepPlayer.SetProgress(50);
            if (this.codeEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                ProfileStore linkStore = this.groupProfile;
                linkStore.SaveValue(code);
            }
            ProfileStore stateStore = this.defaultProfile;
            stateStore.SaveValue(this.generatedCode);
            this.editMode = BeepPlayer.EditMode.Idle;
            this.ApplyModeButtons();
            BeepPlayer.SetProgress(100);
        }
        else if ((this.editMode == BeepPlayer.EditMode.Open) || (this.editMode == BeepPlayer.EditMode.Saved))
        {
            // In Open or Saved mode all statements go into one batch in this order: audit record,
            // stock reversal, ledger reversal, per-detail reversals, customer balance adjustment,
            // posting reversal in Standard mode, then the detail and master deletes. Nothing runs
            // until ExecuteBatch.
            BeepPlayer.SetProgress(30);
            DataTable balanceTable;
            string errorText = string.Empty;
            QueryBuilder2 tablelist = new QueryBuilder2();
            this.lookupBinder.WriteSimpleAuditRecord(proid, ref tablelist);
            this.calculator.AddStockReversal(proid, this.defaultGroup, ref tablelist);
            this.calculator.AddLedgerReversal(proid, this.defaultGroup, ref tablelist);
            this.ReverseDetailPostings(proid, ref tablelist);
            // detailReadFailed is set by the ReverseDetailPostings call just above. If it is true
            // the method returns before ExecuteBatch, so none of the statements gathered so far
            // reach the database.
            if (this.detailReadFailed)
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), code), errorText);
                return;
            }
            decimal balance = 0M;
            this.dataAccess.Prepare(StringTable.GetString2(-1717074202));
            this.dataAccess.AddParameter(StringTable.GetString2(-1716759929), proid);
            this.dataAccess.AddParameter(StringTable.GetString2(-1717074290), this.customerCodeText.Text);
            balanceTable = null;
            // A balance adjustment is queued only when Fill returns 0 and gives back a table. If
            // several rows come back, the last row's value is used. The amount is negated, so a
            // balance of 150 queues an adjustment of -150, and a zero balance queues nothing.
            if ((this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref balanceTable, true) == 0) && (balanceTable != null))
            {
                foreach (DataRow row in balanceTable.Rows)
                {
                    balance = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717143864)]);
                }
                if (balance != 0M)
                {
                    this.calculator.AddBalanceAdjustment(this.customerCodeText.Text, balance * -1, ref tablelist);
                }
            }
            BeepPlayer.SetProgress(50);
            if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
            {
                this.calculator.AddPosting(string.Empty, proid, this.defaultGroup, PriceCalculator2.PostingKind.Reversal, ref tablelist);
            }
            // Detail rows are deleted before the master row within the same batch, and both use
            // the same condition on proid.
            tablelist.BeginStatement(QueryBuilder2.QueryMode.Delete, this.detailQuery);
            tablelist.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), proid, string.Empty);
            tablelist.AddToBatch();
            BeepPlayer.SetProgress(80);
            tablelist.BeginStatement(QueryBuilder2.QueryMode.Delete, this.masterTable);
            tablelist.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), proid, string.Empty);
            tablelist.AddToBatch();
            // ExecuteBatch runs every queued statement. A return of 0 is treated as success;
            // otherwise errorText carries the text shown to the user.
            int result = tablelist.ExecuteBatch(out errorText);
            tablelist = null;
            if (result == 0)
            {
                // When skipRefresh is set, no audit entry is written. Otherwise the entry records
                // the delete, including the authorizedBy value captured by HasAccess.
                if (!this.skipRefresh)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Delete, this.defaultGroup, StringTable.GetString2(-1717074308), string.Empty,
                        proid, EmptyMarker.AuditSeverity.High, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.authorizedBy);
                }
                // After a successful delete, the matching forms are closed, the profile values are
                // saved as in the Edit-mode branch, the mode returns to Idle and open main forms
                // are refreshed.
                this.CloseMatchingForms();
                if (this.codeEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                {
                    ProfileStore linkStore = this.groupProfile;
                    linkStore.SaveValue(code);
                }
                ProfileStore stateStore = this.defaultProfile;
                stateStore.SaveValue(this.generatedCode);
                this.editMode = BeepPlayer.EditMode.Idle;
                this.ApplyModeButtons();
                BeepPlayer.SetProgress(100);
                this.RefreshOpenMainForms();
            }
            else
            {
                // On failure the mode and the form contents stay unchanged, so the record is still
                // loaded and can be tried again.
                string message = string.Format(StringTable.GetString2(-1717201973), code);
                ErrorReporter2.ShowError(message, errorText);
            }
        }
    }

    /// <summary>
    /// Set by ReverseDetailPostings. It stays true unless the detail query returned a table, and
    /// DeleteRecord reads it right after that call.
    /// </summary>
    private bool detailReadFailed;

    /// <summary>
    /// Reads the detail rows for the given account code and queues reversal statements for each row
    /// into the caller's batch. The statement type depends on the alias group and on
    /// Settings2.CurrentConfigMode.
    /// </summary>
    private void ReverseDetailPostings(string plutype, ref QueryBuilder2 tablelist)
    {
        // The flag starts as true, so any path that does not reach a returned table leaves it
        // reporting failure. Here a Fill result of 0 or below counts as success, while
        // DeleteRecord's balance query accepts only 0.
        this.detailReadFailed = true;
        this.dataAccess.Prepare(StringTable.GetString2(-1717074351));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716759929), plutype);
        DataTable table = null;
        if (this.dataAccess.Fill(this.detailQuery, ref table, true) <= 0)
        {
            if (table != null)
            {
                this.detailReadFailed = false;
                foreach (DataRow row in table.Rows)
                {
                    string code;
                    // Both alias groups read the same columns but queue different calls: inbound
                    // reversal for one group, outbound for the other. Other groups queue neither,
                    // and 0 is passed as the last amount in both calls.
                    if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
                    {
                        code = BeepPlayer.ToText(row[StringTable.GetString2(-1717075694)]);
                        string from = BeepPlayer.ToText(row[StringTable.GetString2(-1716801753)]);
                        string salManId = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                        decimal cost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717075708)]);
                        decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
                        this.calculator.AddInboundReversal(code, from, salManId, cost, quantity, 0M, ref tablelist);
                    }
                    else if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
                    {
                        code = BeepPlayer.ToText(row[StringTable.GetString2(-1717075694)]);
                        string target = BeepPlayer.ToText(row[StringTable.GetString2(-1716801753)]);
                        string batchCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                        decimal cost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717075708)]);
                        decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
                        this.calculator.AddOutboundReversal(code, target, batchCode, cost, quantity, 0M, ref tablelist);
                    }
                    // Separately from the group branch, each row also gets one config-mode
                    // statement. Standard mode queues a stock movement with the quantity negated,
                    // so a quantity of 4 becomes -4. Extended mode queues a cost entry.
                    if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                    {
                        code = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                        this.calculator.AddStockMovement(code, this.ledgerAccount, BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]) * -1, BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]),
                            BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]), false, ref tablelist);
                    }
                    else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Extended)
                    {
                        string salManId2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]);
                        decimal discountRate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]);
                        decimal grossAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
                        // Whatever ComputeDiscount returns is subtracted from the gross amount.
                        // For a gross of 200 and a returned 20, the net amount is 180.
                        decimal netAmount = grossAmount - this.calculator.ComputeDiscount(grossAmount, discountRate, salManId2);
                        decimal costPrice = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553792)]);
                        string from = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                        string batchCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716840845)]);
                        string unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                        code = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                        decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
                        this.calculator.AddCostEntry(from, plutype, batchCode, code, quantity, unitCode, netAmount, costPrice, ref tablelist);
                    }
                }
                table = null;
            }
        }
    }

    /// <summary>
    /// Saves the record through SaveRecord with its flag set to true, with the wait state shown
    /// while it runs.
    /// </summary>
    private void OnSaveClick(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        string restr = string.Empty;
        this.SaveRecord(true, out restr);
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Switches the form into Edit mode after the same group-based permission check as
    /// DeleteRecord, but at Edit access level. It works from Saved or Idle mode; in Open or Edit
    /// mode it only shows a message and stays in the current mode.
    /// </summary>
    private void OnEditClick(object sender, EventArgs e)
    {
        if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
        {
            if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717063560), Bootstrapper.AccessLevel.Edit, true, out this.authorizedBy))
            {
                return;
            }
        }
        else if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
        {
            if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717063572), Bootstrapper.AccessLevel.Edit, true, out this.authorizedBy))
            {
                return;
            }
        }
        if ((this.editMode == BeepPlayer.EditMode.Open) || (this.editMode == BeepPlayer.EditMode.Edit))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), this.codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
        }
        else
        {
            // Edit mode is set before ApplyReadOnlyState and ApplyModeButtons are called, so those
            // calls can read the new mode.
            this.editMode = BeepPlayer.EditMode.Edit;
            this.ApplyReadOnlyState(false);
            this.ApplyModeButtons();
            this.ResetNumber();
        }
    }

    /// <summary>
    /// Calls DeleteRecord with true, so the user sees its messages and must confirm.
    /// </summary>
    private void OnDeleteClick(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        this.DeleteRecord(true);
        BeepPlayer.EndWait();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Removes the selected grid line after a linked-document check, a row-state check and
    /// confirmation. Any exception while reading the selection, such as no selected row or a null
    /// cell, is swallowed and leaves code empty, so nothing happens.
    /// </summary>
    private void OnDeleteRowClick(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string code = string.Empty;
        string proname2 = string.Empty;
        string plutype = this.accountCode;
        try
        {
            rowHandle = this.gridView.GetSelectedRows()[0];
            code = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            proname2 = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (Exception)
        {
        }
        if (!code.Equals(string.Empty))
        {
            // The linked-document check runs only in Standard mode and uses the row's second key
            // (proname2) with the record's account code.
            if ((Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard) && (this.calculator.CheckLinkedDocuments(proname2, plutype, this.defaultGroup, string.Empty) != 0))
            {
                return;
            }
            // A row state of 2 shows a message and removes nothing. The Yes/No prompt appears only
            // when that check does not block.
            if ((this.accountCode.Trim().ToUpper() != StringTable.GetString2(-1716760269)) && (this.calculator.GetRowState(plutype, code, proname2, this.defaultGroup) == 2))
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717075723), code), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), code), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ColumnView view = this.gridView;
                // The grid row is removed first. Related rows in miscTable that match proname2 are then
                // removed, the remaining rows are renumbered and totals are recalculated.
                view.DeleteRow(rowHandle);
                // The same handle is selected again. After the delete it refers to whichever row
                // now sits at that position, if any.
                ColumnView view2 = this.gridView;
                view2.SelectRow(rowHandle);
                DataValidationHelpers.DeleteRowsWithValueAlt(this.miscTable, proname2);
                BeepPlayer.RenumberRows((DataTable)this.gridControl.DataSource);
                this.RecalculateTotals();
            }
        }
    }

    /// <summary>
    /// Opens CodeEntryForm for the selected line, passing its code, name, total quantity, status,
    /// amount and miscTable. The casts to decimal throw if a cell does not hold a boxed decimal.
    /// The catch then leaves the fields after that point at their defaults, so salNums or factor
    /// can stay 0 and the total quantity becomes 0.
    /// </summary>
    private void OnEditRowClick(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string code = string.Empty;
        string barcode = string.Empty;
        string name = string.Empty;
        string status = string.Empty;
        decimal salNums = 0M;
        decimal price = 0M;
        decimal factor = 0M;
        try
        {
            rowHandle = this.gridView.GetSelectedRows()[0];
            code = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            name = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            string unit = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            barcode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            status = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            salNums = (decimal)this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397));
            price = (decimal)this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579));
            decimal discount = (decimal)this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716684197));
            decimal rate = (decimal)this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697616));
            factor = (decimal)this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462));
        }
        catch (Exception)
        {
        }
        // An empty code means no usable selection, and a barcode equal to the given value also
        // blocks the edit. Each case shows its own message.
        if (code.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075810), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else if (barcode.Equals(StringTable.GetString2(-1716767579)))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075869), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            // The total quantity is the factor times the quantity: a factor of 12 and a quantity
            // of 3 give 36, and ComputeAmount is called with the price and 36.
            decimal pluTotal = factor * salNums;
            decimal amount = this.calculator.ComputeAmount(price, pluTotal);
            CodeEntryForm little = new CodeEntryForm(code, name, null, pluTotal, this.defaultGroup, status, amount, this.miscTable);
            // The dialog is modal. ResetPendingState runs only if the dialog reports changes once
            // it is closed.
            little.ShowDialog();
            if (little.HasChanges())
            {
                this.ResetPendingState();
            }
        }
    }

    /// <summary>
    /// Updates the form for the newly selected grid row. It sets whether the editable column
    /// accepts input, turns the row edit button on or off, and loads the picture, preview text and
    /// category choices for the selected product.
    /// </summary>
    private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        int rowHandle = -1;
        string proid = string.Empty;
        string barcode = string.Empty;
        try
        {
            rowHandle = this.gridView.GetSelectedRows()[0];
            proid = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            barcode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
        }
        catch (Exception)
        {
        }
        // rowHandle stays -1 only when no row is selected. A null cell throws after rowHandle is
        // set, so in that case the column is still locked.
        if (rowHandle < 0)
        {
            this.editableColumn.OptionsColumn.AllowEdit = true;
        }
        else
        {
            this.editableColumn.OptionsColumn.AllowEdit = false;
        }
        // isReadOnly works as a one-shot flag. The first selection change after it is set
        // recalculates totals and then clears it.
        if (this.isReadOnly)
        {
            this.RecalculateTotals();
            this.isReadOnly = false;
        }
        if (proid.Equals(string.Empty))
        {
            this.editButton.Enabled = false;
        }
        else
        {
            // The edit button is enabled only when the row's barcode column equals the given
            // value.
            if (barcode.Equals(StringTable.GetString2(-1716767659)))
            {
                this.editButton.Enabled = true;
            }
            else
            {
                this.editButton.Enabled = false;
            }
            this.editableColumn.OptionsColumn.AllowEdit = false;
            // The preview picture, preview label and category repository are reloaded for the
            // selected proid. With no selected product they keep their previous contents.
            this.recordLookup.LoadPictureAndText(proid, this.pictureEdit, this.previewLabel);
            this.lookupService.FillRepositoryComboFromQuery(this.categoryRepository, proid);
        }
    }
}
