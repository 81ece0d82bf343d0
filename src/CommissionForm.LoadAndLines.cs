/*
 * Loads a document's header, item rows and line rows from the data service into the form's
 * editors, its itemsTable grid source and its dataTable field, recalculates prices, amounts and
 * commissions on those rows, and turns them into statements queued on a QueryBuilder2 batch.
 * LoadDocument fills the header controls and then calls FillItemsTable; FillLinesTable fills the
 * line table separately. A status column on each row decides what is written: loaded rows get one
 * marker, while the recalculation methods and AddLineRows set the markers that WriteLineRecords
 * turns into UPDATE or INSERT statements. The Write methods only queue statements on the query
 * passed by ref, and the batch is executed only in SaveDocument's Edit/View branch. The form
 * fields read and written here carry state between these calls, so their order matters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class CommissionForm : XtraForm
{
    /// <summary>
    /// Reads the stored rows matching both keys and queues one DELETE per fetched row on the line
    /// table, keyed by that row's key column. Nothing is executed here, and a failed Fill leaves
    /// the query unchanged. If the result repeats a key, the same DELETE is queued more than once.
    /// </summary>
    private void WriteItemRecords(string firstKey, string secondKey, ref QueryBuilder2 query)
    {
        string str = string.Empty;
        this.dataService.Prepare(StringTable.GetString2(-1717545723));
        this.dataService.AddParameter(StringTable.GetString2(-1716759929), firstKey);
        this.dataService.AddParameter(StringTable.GetString2(-1717545813), secondKey);
        DataTable dataTable = null;
        // Throughout this form a positive Fill return is treated as failure and aborts
        // silently.
        if (this.dataService.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
        {
            return;
        }
        foreach (DataRow row in dataTable.Rows)
        {
            str = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717545832));
            query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), str, string.Empty);
            query.AddToBatch();
        }
    }

    /// <summary>
    /// Synchronises the stored line rows with the in-memory this.dataTable in two passes. Stored
    /// rows that no longer appear in the grid are deleted. Then each in-memory row is updated or
    /// inserted according to its status marker. All statements are only queued on the caller's
    /// query.
    /// </summary>
    private void WriteLineRecords(ref QueryBuilder2 query)
    {
        string documentNo = string.Empty;
        string str2 = string.Empty;
        decimal num = 0M;
        string filesname = "";
        // The lookup that finds stored rows is keyed on the trimmed customerName field. The same
        // variable is reused at the later reassignment for the document number from
        // documentNoEdit.
        documentNo = this.customerName.Trim();
        this.dataService.Prepare(StringTable.GetString2(-1717545871));
        this.dataService.AddParameter(StringTable.GetString2(-1716759929), documentNo);
        DataTable dataTable = null;
        if (this.dataService.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
        {
            return;
        }
        foreach (DataRow row in dataTable.Rows)
        {
            str2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            // A result of -1 from FindRowIndex is treated as "not in this.dataTable", so the
            // stored row gets a DELETE. Rows that are still present are handled by the second loop
            // instead.
            if (BeepPlayer.FindRowIndex(this.dataTable, StringTable.GetString2(-1716777419), str2) == -1)
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717545832));
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), str2, string.Empty);
                query.AddToBatch();
            }
        }
        documentNo = this.documentNoEdit.Text.Trim();
        foreach (DataRow row2 in this.dataTable.Rows)
        {
            string get_text = BeepPlayer.ToText(row2[StringTable.GetString2(-1716777419)]);
            string get_shbh = BeepPlayer.ToText(row2[StringTable.GetString2(-1717117305)]);
            // num and filesname are declared before the loop and passed by ref to ReadRowValues
            // for this row's second key. Both values are then written into whichever UPDATE or
            // INSERT is queued below.
            DataValidationHelpers.ReadRowValues(this.itemsTable, get_shbh, ref num, ref filesname);
            // Rows whose status matches neither marker queue no statement. This includes the
            // marker that FillLinesTable and FillItemsTable put on freshly loaded rows.
            if (BeepPlayer.ToText(row2[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1717545832));
                query.AddValue(StringTable.GetString2(-1716777419), BeepPlayer.ToText(row2[StringTable.GetString2(-1716777419)]));
                query.AddValue(StringTable.GetString2(-1717117305), BeepPlayer.ToText(row2[StringTable.GetString2(-1717117305)]));
                query.AddValue(StringTable.GetString2(-1716777434), documentNo);
                query.AddValue(StringTable.GetString2(-1716776633), this.documentType);
                query.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row2[StringTable.GetString2(-1716729436)]));
                query.AddValue(StringTable.GetString2(-1716603617), BeepPlayer.ToText(row2[StringTable.GetString2(-1716603617)]));
                query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row2[StringTable.GetString2(-1716760397)]));
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row2[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row2[StringTable.GetString2(-1716729579)]));
                query.AddValue(StringTable.GetString2(-1717565932), num);
                query.AddValue(StringTable.GetString2(-1717565948), filesname);
                query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row2[StringTable.GetString2(-1716738430)]));
                // DateTime.Now is read separately for each row, so rows queued in one call can
                // carry slightly different timestamps.
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                // The target column and the source column here come from different string ids.
                // FillLinesTable maps them back the other way when it reloads the rows.
                query.AddValue(StringTable.GetString2(-1717561969), BeepPlayer.ToText(row2[StringTable.GetString2(-1716757834)]));
                // The UPDATE is keyed on the row's current key, and the same key is also written
                // back as a value, so the key itself does not change.
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), get_text, string.Empty);
                query.AddToBatch();
            }
            else if (BeepPlayer.ToText(row2[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                // New rows get their key and second key prefixed with the document number. For
                // example, document number "D1" and key "X5" give "D1X5". Loaded and updated rows
                // keep their keys unprefixed.
                string str7 = documentNo + BeepPlayer.ToText(row2[StringTable.GetString2(-1716777419)]);
                string str8 = documentNo + BeepPlayer.ToText(row2[StringTable.GetString2(-1717117305)]);
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1717545832));
                query.AddValue(StringTable.GetString2(-1716777419), str7);
                query.AddValue(StringTable.GetString2(-1717117305), str8);
                query.AddValue(StringTable.GetString2(-1716777434), documentNo);
                query.AddValue(StringTable.GetString2(-1716776633), this.documentType);
                query.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row2[StringTable.GetString2(-1716729436)]));
                query.AddValue(StringTable.GetString2(-1716603617), BeepPlayer.ToText(row2[StringTable.GetString2(-1716603617)]));
                query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row2[StringTable.GetString2(-1716760397)]));
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row2[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row2[StringTable.GetString2(-1716729579)]));
                query.AddValue(StringTable.GetString2(-1717565932), num);
                query.AddValue(StringTable.GetString2(-1717565948), filesname);
                query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row2[StringTable.GetString2(-1716738430)]));
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                query.AddValue(StringTable.GetString2(-1717561969), BeepPlayer.ToText(row2[StringTable.GetString2(-1716757834)]));
                query.AddToBatch();
            }
        }
    }

    /// <summary>
    /// Loads one document header by id into the form's editors and fields, then loads its item
    /// rows, locks editing when a stored amount is positive, and switches the form to View mode.
    /// </summary>
    private void LoadDocument(string documentId)
    {
        this.dataService.Prepare(StringTable.GetString2(-1717045155));
        this.dataService.AddParameter(StringTable.GetString2(-1716759929), documentId);
        DataTable dataTable = null;
        // On a failed Fill this returns before ResetForm, so the form keeps whatever it was
        // showing.
        if (this.dataService.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
        {
            return;
        }
        this.ResetForm();
        // The audit entry is written before the row check, so it is recorded even when no header
        // row is found.
        if (!this.skipArchive)
        {
            this.accountManager.SaveAuditEntry(documentId, this.archiveName, true, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        }
        // Only the first row of the result is read; any further rows are ignored.
        if ((dataTable != null) && (dataTable.Rows.Count > 0))
        {
            this.documentNoEdit.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716777434)]);
            this.codeEdit.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716760337)]);
            this.selectedTypeText = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717064595)]);
            this.customerTypeCombo.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717064595)]);
            this.dateEditor.EditValue = BeepPlayer.ToDateValue(dataTable.Rows[0][StringTable.GetString2(-1716756087)]);
            this.customerLookUp.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716760423)]);
            this.customerText = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717054115)]);
            this.itemName = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717567434)]);
            this.currencyText = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717567451)]);
            this.itemUnit = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717567468)]);
            this.customerLookup.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717054115)]);
            this.dateBox.EditValue = BeepPlayer.ToDateValue(dataTable.Rows[0][StringTable.GetString2(-1717073225)]);
            this.unitCombo.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716777607)]);
            this.quantityEdit.EditValue = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1716760370)]);
            this.notesEditor.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716756119)]);
            this.discountEdit2.EditValue = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1716746545)]);
            this.discountEditor.EditValue = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717077305)]);
            this.commissionEdit.EditValue = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1716697616)]);
            this.grossEdit.EditValue = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717060469)]);
            this.periodEditor.EditValue = DataValidationHelpers.MapCodeToType(BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716757834)]));
            this.commissionEditor.EditValue = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717060453)]);
            // When the nullable boolean column has a value, displayMode becomes "true" or "false"
            // in lower case. Otherwise it takes the text of a second column.
            if (BeepPlayer.ToNullableBool(dataTable.Rows[0][StringTable.GetString2(-1717090874)]).HasValue)
            {
                this.displayMode = BeepPlayer.ToBool(dataTable.Rows[0][StringTable.GetString2(-1717090874)]).ToString().ToLower();
            }
            else
            {
                this.displayMode = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717090896)]);
            }
            this.otherEdit.EditValue = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717143864)]);
            this.methodCombo.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716553848)]);
            this.customerId = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717054115)]);
            this.docNote = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717567434)]);
            this.docTerms = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717567451)]);
            this.docContact = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717567468)]);
            this.firstTotal = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717566712)]);
            this.discountAmount = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717566726)]);
            this.minimumQuantity = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717566740)]);
            this.fourthTotal = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717566754)]);
            this.defaultUnit = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716606390)]);
            this.amountBox.EditValue = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1716816828)]);
            this.currentBalance = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1716816828)]);
            this.codePrefix = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717077321)]);
            this.codeSuffix = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717091143)]);
            // codeFormat is only overwritten by a non-empty value. An empty column leaves the
            // value it already had.
            if (!string.IsNullOrEmpty(BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717077361)])))
            {
                this.codeFormat = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717077361)]);
            }
            // codeText copies the customer value assigned to customerLookUp a few steps earlier.
            this.codeText = this.customerLookUp.EditValue.ToString();
            this.lineName = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716902398)]);
            this.LoadRatesAndRecalculate();
            this.FillItemsTable(documentId);
            // This is the same header column that SaveDocument reads to refuse saving when it is
            // greater than zero.
            decimal d = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717044237)]);
            // This check has to run before currentMode is set to View below, or the Edit test
            // could never succeed. It only applies when the form entered loading in Edit mode.
            if ((this.currentMode == BeepPlayer.EditMode.Edit) && (d > 0M))
            {
                this.customerLookUp.Properties.ReadOnly = true;
                this.codeBox.Properties.ReadOnly = true;
                this.addButton.Enabled = false;
                this.saveButton.Enabled = false;
                this.documentNoEdit.Properties.ReadOnly = true;
                this.methodCombo.Enabled = false;
                this.otherEdit.Properties.ReadOnly = true;
                this.discountEditor.Properties.ReadOnly = true;
                this.discountEdit.Properties.ReadOnly = true;
                this.deleteButton2.Enabled = false;
            }
            // Every successfully loaded document ends in View mode, whatever mode the form was in
            // before.
            this.currentMode = BeepPlayer.EditMode.View;
            this.ApplyFormMode();
            this.OnSelectionChanged(null, null);
            this.LoadSettings(documentId);
        }
    }

    /// <summary>
    /// Rebuilds itemsTable from the stored item rows of the document and binds it to itemsGrid. It
    /// fills most columns straight from the result, computes commission and a unit factor, and
    /// raises lineCounter to the highest line number found in the keys.
    /// </summary>
    private void FillItemsTable(string documentId)
    {
        int num2 = 0;
        this.dataService.Prepare(StringTable.GetString2(-1717545926));
        this.dataService.AddParameter(StringTable.GetString2(-1716759929), documentId);
        DataTable dataTable = null;
        // A failed Fill returns before BuildOrderTable, so the grid and itemsTable stay as they
        // were.
        if (this.dataService.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
        {
            return;
        }
        this.BuildOrderTable();
        if (dataTable != null)
        {
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow row = this.itemsTable.NewRow();
                // The line number comes from the digits extracted from the row key. If those
                // digits are empty or too large for an int, Convert.ToInt32 throws and the loop
                // stops.
                num2 = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716777419)])));
                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716777419)]);
                // Rows start with the "loaded" marker. RecalculateLines and RecalculateQuantities
                // later replace it with the update marker unless the row is marked for insert.
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716606064)]);
                row[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716776633)]);
                row[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(dataTable.Rows[i][StringTable.GetString2(-1716760493)]);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716748054)]);
                row[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716760397)]);
                row[StringTable.GetString2(-1717043663)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717043663)]);
                // Two different grid columns are both filled from the same source column.
                row[StringTable.GetString2(-1717043679)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717043663)]);
                row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729448)]);
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716729579)]);
                row[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716684197)]);
                row[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716738430)]);
                row[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716697616)]);
                row[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1717079434)]);
                row[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729209)]);
                row[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716764765)]);
                // Commission is computed from the stored amount, rate and unit code through
                // priceCalculator rather than read from the result.
                row[StringTable.GetString2(-1716543027)] = this.priceCalculator.ComputeCommission(BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716738430)]), BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716606390)]));
                row[StringTable.GetString2(-1716606088)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716606088)]);
                row[StringTable.GetString2(-1716606126)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716554703)]);
                row[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(dataTable.Rows[i][StringTable.GetString2(-1716553971)]);
                row[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716605652)]);
                row[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716606390)]);
                row[StringTable.GetString2(-1717063480)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716697616)]);
                // A stored factor of zero or less falls back to GetUnitFactor with a default of 1,
                // and a result still at zero or less becomes 1. For example, stored 0 and a
                // calculator result of -2 give 1, so the stored factor is never zero or negative.
                decimal num3 = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717063462)]);
                if (num3 <= 0M)
                {
                    num3 = this.priceCalculator.GetUnitFactor(BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729436)]), BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729448)]), 1M);
                    if (num3 <= 0M)
                    {
                        num3 = 1M;
                    }
                    row[StringTable.GetString2(-1717063462)] = num3;
                }
                else
                {
                    row[StringTable.GetString2(-1717063462)] = num3;
                }
                this.itemsTable.Rows.Add(row);
                // lineCounter only grows here. With keys yielding 3, 7 and 5 and a starting value
                // of 4, it ends at 7.
                if (num2 > this.lineCounter)
                {
                    this.lineCounter = num2;
                }
            }
        }
        // The grid is bound only after all rows are added, and the totals are recalculated from
        // the new table.
        this.itemsGrid.DataSource = this.itemsTable;
        this.CalculateSummary();
        dataTable = null;
    }

    /// <summary>
    /// Rebuilds the form's line table (this.dataTable) from the stored rows for this document id
    /// and document type. Inside this method the local dataTable is the query result, while
    /// this.dataTable is the table being filled.
    /// </summary>
    private void FillLinesTable(string documentId)
    {
        this.dataService.Prepare(StringTable.GetString2(-1717545163));
        this.dataService.AddParameter(StringTable.GetString2(-1716759929), documentId);
        this.dataService.AddParameter(StringTable.GetString2(-1716536575), this.documentType);
        DataTable dataTable = null;
        if (this.dataService.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
        {
            return;
        }
        this.BuildSummaryTable();
        if (dataTable != null)
        {
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow row = this.dataTable.NewRow();
                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716777419)]);
                row[StringTable.GetString2(-1717117305)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1717117305)]);
                // Loaded lines get the marker that WriteLineRecords neither updates nor inserts,
                // so an unchanged load writes nothing back for them.
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716606064)]);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716603617)]);
                row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716748054)]);
                row[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716760397)]);
                row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729448)]);
                // These two columns are loaded straight from storage. WriteLineRecords writes them
                // from itemsTable through ReadRowValues instead.
                row[StringTable.GetString2(-1717565932)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717565932)]);
                row[StringTable.GetString2(-1717565948)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1717565948)]);
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716729579)]);
                row[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716738430)]);
                // This is the reverse of the column mapping used when WriteLineRecords writes the
                // rows.
                row[StringTable.GetString2(-1716757834)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1717561969)]);
                this.dataTable.Rows.Add(row);
            }
        }
        dataTable = null;
    }

    /// <summary>
    /// Reprices every row of the grid's data source from the current customer, unit and quantity,
    /// recomputes each row's amount, marks the rows for update, and refreshes the totals. It does
    /// nothing to the rows when the grid has no source.
    /// </summary>
    private void RecalculateLines()
    {
        decimal num;
        string devTypes, str2, str3;
        DataTable dataSource = (DataTable) this.itemsGrid.DataSource;
        devTypes = string.Empty;
        str2 = string.Empty;
        str3 = string.Empty;
        num = 0M;
        decimal num2 = 0M;
        // The quantity editor is disabled whenever the unit combo shows the base currency from
        // Settings2.
        if (this.unitCombo.Text.Equals(Settings2.BaseCurrency))
        {
            this.quantityEdit.Enabled = false;
        }
        else
        {
            this.quantityEdit.Enabled = true;
        }
        if (dataSource != null)
        {
            foreach (DataRow row in dataSource.Rows)
            {
                row.BeginEdit();
                devTypes = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                str3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                num2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                str2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716606088)]);
                // For the two document types excluded here, num is never assigned inside the loop,
                // so every row gets price 0 and therefore amount 0.
                if (!this.documentType.Equals(LocaleAliasTable.AliasGroup27Primary) && !this.documentType.Equals(LocaleAliasTable.AliasGroup27Secondary))
                {
                    if (str2.Equals(string.Empty))
                    {
                        // Convert.ToDecimal returns 0 for a null EditValue.
                        // customerLookUp.EditValue must not be null, because ToString is called on
                        // it.
                        num = this.priceCalculator.CalculatePrice(devTypes, this.customerLookUp.EditValue.ToString(), str3, num2, this.unitCombo.Text, Convert.ToDecimal(this.quantityEdit.EditValue));
                    }
                    else
                    {
                        // When the row has a value in this column, it is passed to the
                        // CalculatePrice overload that takes an extra argument.
                        num = this.priceCalculator.CalculatePrice(devTypes, this.customerLookUp.EditValue.ToString(), str3, num2, this.unitCombo.Text, Convert.ToDecimal(this.quantityEdit.EditValue), str2);
                    }
                }
                num = Math.Round(num, Settings2.DecimalPlaces);
                row[StringTable.GetString2(-1716729579)] = num;
                // The amount is (price minus discount percent of price) times quantity, rounded.
                // For example, price 10, discount 15 and quantity 3 give (10 - 1.5) × 3 = 25.50.
                row[StringTable.GetString2(-1716738430)] = Math.Round((num - ((BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]) / 100M) * num)) * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), Settings2.DecimalPlaces);
                // Each row not marked for insert is marked with the status value that
                // WriteLineRecords turns into an UPDATE.
                if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                }
                row.EndEdit();
            }
            // Totals and state are reset only when a data source exists.
            this.CalculateSummary();
            this.ResetState();
        }
    }

    /// <summary>
    /// Recomputes each grid row's commission rate, commission and unit code. The rate source
    /// depends on methodCombo and actionType, and afterwards every row not marked for insert is
    /// marked for update.
    /// </summary>
    private void RecalculateQuantities()
    {
        string str;
        decimal num2;
        decimal num3;
        decimal num4;
        DataTable dataSource = (DataTable) this.itemsGrid.DataSource;
        string str2 = string.Empty;
        str = string.Empty;
        num2 = 0M;
        if (dataSource != null)
        {
            foreach (DataRow row in dataSource.Rows)
            {
                row.BeginEdit();
                str2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                str = BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]);
                // Only this method value computes a commission. The two other branches below are
                // identical and clear the rate, the commission and the unit code.
                if (this.methodCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    num3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                    num4 = 0M;
                    // The rate and unit code come from one of four sources. These are the item's
                    // default rate, the form's baseAmount with defaultUnit, the customer rate for
                    // codeEdit.Text, or the Settings2 defaults.
                    if (this.actionType.Equals(StringTable.GetString2(-1716777903)))
                    {
                        num2 = this.priceCalculator.GetDefaultRate(str2, out str);
                        num4 = this.priceCalculator.ComputeCommission(num3, num2, str);
                    }
                    else if (this.actionType.Equals(StringTable.GetString2(-1716766739)))
                    {
                        num2 = this.baseAmount;
                        str = this.defaultUnit;
                        num4 = this.priceCalculator.ComputeCommission(num3, num2, str);
                    }
                    else if (this.actionType.Equals(StringTable.GetString2(-1716766763)))
                    {
                        string str3;
                        num2 = this.priceCalculator.GetCustomerRate(this.codeEdit.Text, out str3);
                        str = str3;
                        num4 = this.priceCalculator.ComputeCommission(num3, num2, str);
                    }
                    else
                    {
                        num2 = Settings2.MinimumAmount;
                        str = Settings2.DefaultRateCode;
                        num4 = this.priceCalculator.ComputeCommission(num3, num2, str);
                    }
                    row[StringTable.GetString2(-1716697616)] = num2;
                    row[StringTable.GetString2(-1716543027)] = num4;
                    row[StringTable.GetString2(-1716554711)] = str;
                }
                else if (this.methodCombo.Text.Equals(StringTable.GetString2(-1716536163)))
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
                if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                }
                row.EndEdit();
            }
            this.CalculateSummary();
            this.ResetState();
        }
    }

    /// <summary>
    /// Appends one line row to this.dataTable for each record that detailsViewer loads for
    /// sourceKey. Each row is priced for the current customer, unit and quantity and is marked for
    /// insert, so WriteLineRecords later queues an INSERT for it.
    /// </summary>
    private void AddLineRows(string sourceKey, string lineKey)
    {
        int lineNo = 1;
        foreach (DataRow row in this.detailsViewer.LoadRecordTable(sourceKey).Rows)
        {
            string printer_name;
            string str2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]);
            string str3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716603617)]);
            printer_name = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            string customerCode = this.customerLookUp.EditValue.ToString();
            decimal ex_rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            decimal each_price = Convert.ToDecimal(this.quantityEdit.EditValue);
            // The price uses this record's own column, the current customer, the row's quantity
            // and the unit and quantity shown on the form.
            decimal num2 = this.priceCalculator.CalculatePrice(str3, customerCode, printer_name, ex_rate, this.unitCombo.Text, each_price);
            num2 = Math.Round(num2, Settings2.DecimalPlaces);
            // The amount is simply quantity times the rounded price; no discount column is applied
            // here, unlike in RecalculateLines.
            decimal value_cnts = ex_rate * num2;
            string filesname = StringTable.GetString2(-1716780676) + this.codeEdit.Text + StringTable.GetString2(-1716780676) + sourceKey + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + lineNo.ToString();
            DataRow row2 = this.dataTable.NewRow();
            row2[StringTable.GetString2(-1716729436)] = sourceKey;
            row2[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
            row2[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
            row2[StringTable.GetString2(-1716777419)] = filesname;
            row2[StringTable.GetString2(-1717117305)] = lineKey;
            row2[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716603617)]);
            row2[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]);
            row2[StringTable.GetString2(-1716760397)] = ex_rate;
            row2[StringTable.GetString2(-1716729448)] = printer_name;
            row2[StringTable.GetString2(-1716729579)] = num2;
            row2[StringTable.GetString2(-1716738430)] = value_cnts;
            row2[StringTable.GetString2(-1716757834)] = str2;
            this.dataTable.Rows.Add(row2);
            lineNo++;
        }
    }

    /// <summary>
    /// For a New document it records the document number and marks the form Saved without executing
    /// a batch. For Edit/View it checks supervisor access on two document types, refuses when the
    /// stored amount is positive, and takes a session lock. It then executes a batch of deletions
    /// keyed on customerName and audits the result.
    /// </summary>
    private void SaveDocument(bool confirm)
    {
        QueryBuilder2 query;
        string str = string.Empty;
        if ((this.currentMode == BeepPlayer.EditMode.Edit) || (this.currentMode == BeepPlayer.EditMode.View))
        {
            if (this.documentType.Equals(LocaleAliasTable.AliasGroup29Primary) || this.documentType.Equals(LocaleAliasTable.AliasGroup29Secondary))
            {
                // HasAccess fills ReferenceCode, which is later passed to the audit record.
                if (!this.accessChecker.HasAccess(StringTable.GetString2(-1717548294), Bootstrapper.AccessLevel.Supervisor, true, out this.ReferenceCode))
                {
                    return;
                }
            }
            decimal num = 0M;
            // This reads the same column that LoadDocument uses to lock the editors. A positive
            // value stops the operation with a message.
            DataTable dataTable = this.dataService.SelectTable(StringTable.GetString2(-1716714882), StringTable.GetString2(-1716777434), this.customerName);
            if (dataTable != null)
            {
                num = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717044237)]);
            }
            if (num > 0M)
            {
                str = StringTable.GetString2(-1717044474);
                MessageBox.Show(str, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        string transactionId = this.customerName.Trim();
        string rnt = this.documentNoEdit.Text.Trim();
        BeepPlayer.SetProgress(0);
        if (confirm)
        {
            if (this.currentMode == BeepPlayer.EditMode.New)
            {
                str = string.Format(StringTable.GetString2(-1716745183), rnt);
            }
            else if ((this.currentMode == BeepPlayer.EditMode.Edit) || (this.currentMode == BeepPlayer.EditMode.View))
            {
                str = string.Format(StringTable.GetString2(-1716744207), rnt);
            }
            // str stays empty if the mode is neither New, Edit nor View, and the dialog then shows
            // an empty message.
            if (MessageBox.Show(str, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }
        // The New branch writes nothing to the database here; it only stores the number and
        // switches mode.
        if (this.currentMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.SetProgress(50);
            // SaveValue is skipped when the upper-cased number equals one fixed string.
            if (this.documentNoEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                this.accessPolicy.SaveValue(rnt);
            }
            this.currentMode = BeepPlayer.EditMode.Saved;
            this.ApplyFormMode();
            BeepPlayer.SetProgress(100);
        }
        else if ((this.currentMode == BeepPlayer.EditMode.Edit) || (this.currentMode == BeepPlayer.EditMode.View))
        {
            SessionState session = new SessionState(SharedState.CurrentSession);
            // A Cancelled lock check aborts before any statement is queued.
            if (session.CheckLock(this, this.documentType, BeepPlayer.EditMode.Delete, transactionId) == SessionState.SessionMode.Cancelled)
            {
                return;
            }
            // Statements run in the order they are queued: the audit record first, then the
            // optional line delete, then the two table deletes.
            query = new QueryBuilder2();
            string errorText = string.Empty;
            this.codeGenerator.WriteSimpleAuditRecord(transactionId, ref query);
            BeepPlayer.SetProgress(20);
            // The line rows are deleted only for these two document types.
            if (this.documentType.Equals(LocaleAliasTable.AliasGroup27Primary) || this.documentType.Equals(LocaleAliasTable.AliasGroup27Secondary))
            {
                this.WriteHeaderRecord(transactionId, ref query);
            }
            BeepPlayer.SetProgress(30);
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.auditMessageKey);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), transactionId, string.Empty);
            query.AddToBatch();
            BeepPlayer.SetProgress(50);
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.archiveName);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), transactionId, string.Empty);
            query.AddToBatch();
            BeepPlayer.SetProgress(80);
            // A zero result is treated as success. Any other value shows errorText and leaves the
            // mode and the lock unchanged.
            int num4 = query.ExecuteBatch(out errorText);
            query = null;
            if (num4 == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Delete, this.documentType, StringTable.GetString2(-1717545346), string.Empty, transactionId, EmptyMarker.AuditSeverity.Notice, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.ReferenceCode);
                if (Settings2.CurrentAppMode == Settings2.AppMode.Online)
                {
                    // The session lock is updated only in online mode.
                    session.UpdateLock(this.documentType, BeepPlayer.EditMode.Delete, transactionId, string.Empty);
                }
                this.RefreshOpenForms();
                if (this.documentNoEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                {
                    this.accessPolicy.SaveValue(rnt);
                }
                this.currentMode = BeepPlayer.EditMode.Saved;
                this.ApplyFormMode();
                BeepPlayer.SetProgress(100);
            }
            else
            {
                str = StringTable.GetString2(-1716757194) + errorText;
                MessageBox.Show(str, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }

    /// <summary>
    /// Queues one DELETE that removes every line row whose document-number column equals
    /// transactionId.
    /// </summary>
    private void WriteHeaderRecord(string transactionId, ref QueryBuilder2 query)
    {
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717545832));
        query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), transactionId, string.Empty);
        query.AddToBatch();
    }

    /// <summary>
    /// Runs Save between BeginWait and EndWait when the form is shown.
    /// </summary>
    private void OnFormShown(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        this.Save();
        BeepPlayer.EndWait();
    }
}
