/*
 * Handles the entry form's grid, field and keyboard events, and turns the edited item tables into
 * a batch of database statements. Cell-change handlers stamp each row's status column.
 * BuildUploadBatch later reads that status to choose an insert, a full update or an id-only
 * update, after it has queued deletes for stored rows that are no longer present. Price and
 * quantity edits recompute line totals, and RecalculateTotals then sums firstTable, secondTable
 * and tertiaryItemsTable into the total editors. Most handlers end with MarkAsModified, and
 * several turn the form's KeyPreview off and back on around editor activity.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed partial class EntryForm : DevExpress.XtraEditors.XtraForm
{
    #region Methods
        /// <summary>
        /// Queues statements on the caller's query builder for the table that type selects. It
        /// returns 0 on every path, so its results show only through query. Stored rows for the
        /// current name and type are read first, and any whose id is missing from the in-memory
        /// table get a Delete, so deletes are queued before the inserts and updates. A type that
        /// matches none of the three keys leaves dt null, and then only the delete pass runs.
        /// </summary>
        private int BuildUploadBatch(ref QueryBuilder2 query, string type)
        {
            DataTable dt = null;
            if (type.Equals(StringTable.GetString2(-1716773106)))
            {
                dt = firstTable;
            }
            else if (type.Equals(StringTable.GetString2(-1716606574)))
            {
                dt = secondTable;
            }
            else if (type.Equals(StringTable.GetString2(-1716606568)))
            {
                dt = tertiaryItemsTable;
            }

            // Column names are looked up once here and reused for every row in both passes.
            string idField = StringTable.GetString2(-1716777419);
            string statusField = StringTable.GetString2(-1716737392);
            string itemCodeField = StringTable.GetString2(-1716603617);
            string quantityField = StringTable.GetString2(-1716760397);
            string unitField = StringTable.GetString2(-1716729448);
            string priceField = StringTable.GetString2(-1716729579);
            string totalField = StringTable.GetString2(-1716738430);
            string headerField = StringTable.GetString2(-1716729436);
            string tableName = StringTable.GetString2(-1716711241);
            string whereOperator = StringTable.GetString2(-1716768230);
            string separator = StringTable.GetString2(-1716780676);

            string status = String.Empty;
            string itemCode = String.Empty;
            string rowId = string.Empty;

            // Loads the rows already stored for this name and type into dtt, so they can be
            // compared with the in-memory table.
            dataCall.Prepare(StringTable.GetString2(-1716604356));
            dataCall.AddParameter(StringTable.GetString2(-1716603502), nameEdit.Text.Trim());
            dataCall.AddParameter(StringTable.GetString2(-1716724885), type);
            DataTable dtt = null;
            // When Fill returns a positive value, the method stops without queueing any statement.
            if (dataCall.Fill(tableName, ref dtt, true) > 0)
            {
                return 0;
            }
            if (dtt != null)
            {
                foreach (DataRow rr in dtt.Rows)
                {
                    string iid = BeepPlayer.ToText(rr[idField]);
                    // A stored id that FindRowIndex cannot find in dt belongs to a row no longer
                    // in the table, so a Delete for that id is queued.
                    if (BeepPlayer.FindRowIndex(dt, idField, iid) == -1)
                    {
                        query.BeginStatement(QueryBuilder2.QueryMode.Delete, tableName);
                        query.AddCondition(idField, whereOperator, iid, string.Empty);
                        query.AddToBatch();
                    }
                }
            }
            if (dt == null)
            {
                return 0;
            }

            // maxItemSequence is reset here and incremented for every row whatever its status, so
            // it holds the row's 1-based position; the third row gets 3.
            maxItemSequence = 0;
            foreach (DataRow r in dt.Rows)
            {
                status = BeepPlayer.ToText(r[statusField]);
                itemCode = BeepPlayer.ToText(r[itemCodeField]);
                maxItemSequence++;
                // This is the status the cell-change handlers give to rows that have never been
                // stored. Such rows are inserted with a freshly built id.
                if (status.Equals(StringTable.GetString2(-1716734726)))
                {
                    // The id joins scope, name, type, item code, the current tick count and the
                    // sequence with separator. Several rows can be built within the same tick, so
                    // the trailing sequence keeps their ids apart: rows 2 and 3 end in 2 and 3
                    // even when their tick counts match.
                    rowId = Settings2.ActiveScope + separator + nameEdit.Text.Trim() + separator + type + separator + itemCode + separator + DateTime.Now.Ticks.ToString() + separator + maxItemSequence.ToString();
                    query.BeginStatement(QueryBuilder2.QueryMode.Insert, tableName);
                    query.AddValue(idField, rowId);
                    query.AddValue(headerField, nameEdit.Text.Trim());
                    query.AddValue(itemCodeField, BeepPlayer.ToText(r[itemCodeField]));
                    query.AddValue(quantityField, BeepPlayer.ToDecimal(r[quantityField]));
                    query.AddValue(unitField, BeepPlayer.ToText(r[unitField]));
                    query.AddValue(priceField, BeepPlayer.ToDecimal(r[priceField]));
                    query.AddValue(totalField, BeepPlayer.ToDecimal(r[totalField]));
                    query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                    query.AddValue(StringTable.GetString2(-1716757834), type);
                    query.AddToBatch();
                }
                else if (status.Equals(StringTable.GetString2(-1716734730)))
                {
                    // The changed status rewrites every stored column and also gives the row a new
                    // id. rowId keeps the old id so the condition can still find the row.
                    rowId = BeepPlayer.ToText(r[idField]);
                    string newId = Settings2.ActiveScope + separator + nameEdit.Text.Trim() + separator + type + separator + itemCode + separator + DateTime.Now.Ticks.ToString() + separator + maxItemSequence.ToString();
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, tableName);
                    query.AddValue(headerField, nameEdit.Text.Trim());
                    query.AddValue(idField, newId);
                    query.AddValue(itemCodeField, BeepPlayer.ToText(r[itemCodeField]));
                    query.AddValue(quantityField, BeepPlayer.ToDecimal(r[quantityField]));
                    query.AddValue(unitField, BeepPlayer.ToText(r[unitField]));
                    query.AddValue(priceField, BeepPlayer.ToDecimal(r[priceField]));
                    query.AddValue(totalField, BeepPlayer.ToDecimal(r[totalField]));
                    query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                    query.AddValue(StringTable.GetString2(-1716757834), type);
                    // The condition matches on the id as it was before this statement, because the
                    // new id is written in the same statement.
                    query.AddCondition(idField, whereOperator, rowId, string.Empty);
                    query.AddToBatch();
                }
                else if (status.Equals(StringTable.GetString2(-1716734090)))
                {
                    // Rows with this third status keep their values, and only their id is replaced
                    // with a freshly built one.
                    rowId = BeepPlayer.ToText(r[idField]);
                    string newId = Settings2.ActiveScope + separator + nameEdit.Text.Trim() + separator + type + separator + itemCode + separator + DateTime.Now.Ticks.ToString() + separator + maxItemSequence.ToString();
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, tableName);
                    query.AddValue(idField, newId);
                    query.AddCondition(idField, whereOperator, rowId, string.Empty);
                    query.AddToBatch();
                }
            }
            return 0;
        }

        /// <summary>
        /// Sums the total column over all three item tables and shows the same grand total in
        /// totalTextEdit and secondTotalEdit. For example, rows totalling 10, 20 and 5 give 35.
        /// </summary>
        private void RecalculateTotals()
        {
            decimal total = 0;
            string totalField = StringTable.GetString2(-1716738430);
            foreach (DataRow r in firstTable.Rows)
            {
                total += BeepPlayer.ToDecimal(r[totalField]);
            }
            foreach (DataRow r in secondTable.Rows)
            {
                total += BeepPlayer.ToDecimal(r[totalField]);
            }
            foreach (DataRow r in tertiaryItemsTable.Rows)
            {
                total += BeepPlayer.ToDecimal(r[totalField]);
            }
            totalTextEdit.EditValue = total;
            secondTotalEdit.EditValue = total;
            // When the mode radio group holds the value compared here and totalsOptionCheck is
            // unchecked, the sum is also copied into discountPercentEdit. NormalizeDiscount and
            // OnDiscountChanged pass that editor to ApplyMarkupFromPercent as the base.
            if (modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766763)) && !totalsOptionCheck.Checked)
            {
                discountPercentEdit.EditValue = total;
            }
            MarkAsModified();
        }

        /// <summary>
        /// Writes base plus percent of base into resultEdit: a base of 200 with 15 gives 200 + 200
        /// × 0.15 = 230. A base of zero or below gives 0 whatever the percent. Convert.ToDecimal
        /// throws if an editor holds text that is not a number.
        /// </summary>
        private void ApplyMarkupFromPercent(DevExpress.XtraEditors.TextEdit baseEdit, DevExpress.XtraEditors.TextEdit percentEdit, DevExpress.XtraEditors.TextEdit resultEdit)
        {
            decimal baseValue = Convert.ToDecimal(baseEdit.EditValue);
            decimal percent = Convert.ToDecimal(percentEdit.EditValue);
            if (baseValue > 0)
            {
                resultEdit.EditValue = baseValue + baseValue * (percent / 100);
            }
            else
            {
                resultEdit.EditValue = new decimal(0);
            }
            MarkAsModified();
        }

        /// <summary>
        /// Reverses ApplyMarkupFromPercent by recovering the percent from base and result: 230 on a
        /// base of 200 gives 230 / 200 × 100 − 100 = 15. With a base of zero or below, the percent
        /// is set to 0 and the result keeps its value, so no division by zero happens.
        /// </summary>
        private void ApplyPercentFromMarkup(DevExpress.XtraEditors.TextEdit baseEdit, DevExpress.XtraEditors.TextEdit percentEdit, DevExpress.XtraEditors.TextEdit resultEdit)
        {
            decimal baseValue = Convert.ToDecimal(baseEdit.EditValue);
            decimal result = Convert.ToDecimal(resultEdit.EditValue);
            if (baseValue > 0)
            {
                percentEdit.EditValue = result / baseValue * 100 - 100;
            }
            else
            {
                percentEdit.EditValue = new decimal(0);
                resultEdit.EditValue = result;
            }
            MarkAsModified();
        }

        private void ResetDiscountState()
        {
        }

        /// <summary>
        /// Sets every row not already in the insert status to the changed status, so the next
        /// BuildUploadBatch rewrites all of them. Insert rows keep their status so they are still
        /// inserted rather than updated. A null table is ignored.
        /// </summary>
        private void MarkRowsAsChanged(DataTable dt)
        {
            if (dt == null)
            {
                return;
            }
            string statusField = StringTable.GetString2(-1716737392);
            foreach (DataRow r in dt.Rows)
            {
                if (!BeepPlayer.ToText(r[statusField]).Equals(StringTable.GetString2(-1716734726)))
                {
                    r[statusField] = StringTable.GetString2(-1716734730);
                }
            }
        }
    #endregion Methods

    #region Events
        /// <summary>
        /// Also called with null arguments from F11 in OnFormKeyDown.
        /// </summary>
        private void SaveChanges(object sender, EventArgs e)
        {
            SaveRecord();
        }

        /// <summary>
        /// Also called with null arguments from Ctrl+End in OnFormKeyDown.
        /// </summary>
        private void CloseForm(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Requires view access under the key checked here. After the modal editor closes,
        /// categoryComboBox is refilled so that entries changed in the dialog appear.
        /// </summary>
        private void OpenCategoryEditor(object sender, EventArgs e)
        {
            if (!accessChecker.HasAccess(StringTable.GetString2(-1716601467), Bootstrapper.AccessLevel.View, true))
            {
                return;
            }
            RecordEditorForm4 frm = new RecordEditorForm4();
            frm.ShowDialog();
            comboFiller.FillDescriptionCombo(categoryComboBox);
            MarkAsModified();
        }

        /// <summary>
        /// Follows the same pattern: an access check, the modal ItemListForm, then a refill of
        /// groupComboBox.
        /// </summary>
        private void OpenUnitEditor(object sender, EventArgs e)
        {
            if (!accessChecker.HasAccess(StringTable.GetString2(-1716601464), Bootstrapper.AccessLevel.View, true))
            {
                return;
            }
            ItemListForm frm = new ItemListForm();
            frm.ShowDialog();
            comboFiller.FillCategoryCombo(groupComboBox);
            MarkAsModified();
        }

        private void OpenReportWindow(object sender, EventArgs e)
        {
            ItemListForm3 frm = new ItemListForm3();
            frm.ShowDialog();
        }

        private void BrowseImage(object sender, EventArgs e)
        {
            // FileName is cleared before the dialog opens, so a cancelled dialog leaves it empty
            // and no image is loaded. MarkAsModified runs even after a cancel.
            fileDialog.FileName = String.Empty;
            fileDialog.Title = StringTable.GetString2(-1716601477);
            fileDialog.Multiselect = false;
            fileDialog.Filter = StringTable.GetString2(-1716601520);
            fileDialog.ShowDialog();

            if (!fileDialog.FileName.Trim().Equals(String.Empty))
            {
                pictureEdit.Image = Image.FromFile(fileDialog.FileName);
            }
            MarkAsModified();
        }

        private void ClearImage(object sender, EventArgs e)
        {
            pictureEdit.Image = null;
            MarkAsModified();
        }

        /// <summary>
        /// After a Yes, discards the edits. In Add mode it only clears the fields; in other modes
        /// it clears them and reads the record back with LoadByCode(currentUserId). Also called
        /// from F12 in OnFormKeyDown.
        /// </summary>
        private void ConfirmAndClose(object sender, EventArgs e)
        {
            if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601525)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            if (editMode == BeepPlayer.EditMode.Add)
            {
                ResetFields();
                return;
            }

            ResetFields();
            LoadByCode(currentUserId);
        }

        /// <summary>
        /// Tracks edits in itemGridView by setting the row's status, so BuildUploadBatch knows
        /// whether to insert or update it.
        /// </summary>
        private void OnItemCellChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            string idField = StringTable.GetString2(-1716777419);
            string statusField = StringTable.GetString2(-1716737392);
            string headerField = StringTable.GetString2(-1716729436);
            string rowId = string.Empty;
            string status = string.Empty;
            string colName = String.Empty;
            // A failed read, such as a null cell whose ToString throws, leaves rowId empty, so the
            // row is treated as new below.
            try
            {
                colName = e.Column.FieldName;
                rowId = itemGridView.GetRowCellValue(e.RowHandle, idField).ToString();
                status = itemGridView.GetRowCellValue(e.RowHandle, statusField).ToString();
            }
            catch (Exception)
            {
            }
            // Changes to the id, status and header columns are skipped. This handler's own
            // SetRowCellValue calls on those columns raise the event again, and skipping them
            // keeps it from re-marking the row.
            if (colName != idField && colName != statusField && colName != headerField)
            {
                // An empty id means the row has never been stored, so it gets the same value
                // BuildUploadBatch uses as separator in its header and the insert status.
                if (rowId.Equals(string.Empty))
                {
                    itemGridView.SetRowCellValue(e.RowHandle, headerField, StringTable.GetString2(-1716780676));
                    itemGridView.SetRowCellValue(e.RowHandle, statusField, StringTable.GetString2(-1716734726));
                }
                else if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    // An existing row is marked changed unless it still awaits insert. Overwriting
                    // that status would turn a pending insert into an update of a row that does
                    // not exist.
                    itemGridView.SetRowCellValue(e.RowHandle, statusField, StringTable.GetString2(-1716734730));
                }
            }
            MarkAsModified();
        }

        /// <summary>
        /// Reads the column at the key used here. An unreadable value or an empty string passes,
        /// while a value made only of whitespace fails with a message, so "   " is rejected but ""
        /// is accepted.
        /// </summary>
        private void ValidateItemRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string s = string.Empty;
            try
            {
                s = itemGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606720)).ToString();
            }
            catch (Exception)
            {
                return;
            }

            if (s.Equals(string.Empty))
            {
                return;
            }
            if (s.Trim().Equals(string.Empty))
            {
                e.Valid = false;
                MessageBox.Show(StringTable.GetString2(-1716601571), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ContinueOnInvalidRow(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid from showing an error box of its own after a row is
            // rejected; the same body is repeated in ContinueOnInvalidRow2 through
            // ContinueOnInvalidRow5.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Deletes the first selected item row from the database, by its id, and then from the
        /// grid. With no selection the index access throws, which shows a message and stops.
        /// </summary>
        private void DeleteItemRow(object sender, EventArgs e)
        {
            int ix = -1;
            string scode = string.Empty;
            try
            {
                ix = itemGridView.GetSelectedRows()[0];
                scode = itemGridView.GetRowCellValue(ix, StringTable.GetString2(-1716777419)).ToString();
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601627)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    dataCall.Prepare(PostgresAccess.ConnectionPhase.Delete, StringTable.GetString2(-1716711177));
                    dataCall.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), scode, string.Empty);
                    // The audit entry is written only when Execute returns 0. The grid row is
                    // removed either way unless an exception is thrown, and an exception is shown
                    // with its message.
                    if (dataCall.Execute() == 0)
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Delete, nameEdit.Text, StringTable.GetString2(-1716601710), EmptyMarker.AuditSeverity.Warning, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, CurrentUser);
                    }
                    itemGridView.DeleteRow(ix);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(String.Format(StringTable.GetString2(-1716755915), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Runs whether or not the user confirmed the delete.
            MarkAsModified();
        }

        /// <summary>
        /// Reacts to edits in priceGridView by column. A new item code fills reference, unit,
        /// quantity and price, and a quantity or price change recomputes the line total. Every
        /// path, including those whose errors are swallowed, ends in RecalculateTotals.
        /// </summary>
        private void OnDetailCellChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            string idField = StringTable.GetString2(-1716777419);
            string statusField = StringTable.GetString2(-1716737392);
            string itemCodeField = StringTable.GetString2(-1716603617);
            string quantityField = StringTable.GetString2(-1716760397);
            string unitField = StringTable.GetString2(-1716729448);
            string priceField = StringTable.GetString2(-1716729579);
            string totalField = StringTable.GetString2(-1716738430);
            string referenceField = StringTable.GetString2(-1716748054);

            decimal price, qty, total;
            string unit, itemCode, status, reference;
            object newVal = e.Value;
            qty = 0;
            price = 0;
            total = 0;
            reference = string.Empty;
            unit = string.Empty;
            itemCode = string.Empty;
            status = string.Empty;
            int linkedId = -1;
            try
            {
                // A missing status leaves status empty, which the item-code branch treats as a new
                // row.
                status = priceGridView.GetRowCellValue(e.RowHandle, statusField).ToString();
            }
            catch (Exception)
            {
            }

            if (e.Column.FieldName.Equals(itemCodeField))
            {
                // Name, reference and category come from itemInfo, and the category is used as the
                // unit. Quantity defaults to 1 but is replaced by the row's own quantity when that
                // converts.
                itemCode = itemInfo.GetName();
                reference = itemInfo.GetReference();
                unit = itemInfo.GetCategory();
                qty = decimal.One;
                try
                {
                    qty = Convert.ToDecimal(priceGridView.GetRowCellValue(e.RowHandle, quantityField));
                    // linkedId stays -1 if the column is empty or not a number, and any value of 0
                    // or below sends the row down the new-row path.
                    linkedId = Convert.ToInt32(priceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
                }
                catch (Exception)
                {
                }
                // The price is looked up for the item and unit in the base currency with a factor
                // of 1.
                price = priceCalculator.GetBasePrice(itemCode, unit, Settings2.BaseCurrency, decimal.One);
                string newId = string.Empty;
                // The new-row path sets the insert status only when status is empty and clears the
                // id. The other path keeps status and id and only refreshes the looked-up values.
                if (linkedId <= 0)
                {
                    if (status.Equals(string.Empty))
                    {
                        priceGridView.SetRowCellValue(e.RowHandle, statusField, StringTable.GetString2(-1716734726));
                    }
                    priceGridView.SetRowCellValue(e.RowHandle, idField, newId);
                    priceGridView.SetRowCellValue(e.RowHandle, referenceField, reference);
                    priceGridView.SetRowCellValue(e.RowHandle, unitField, unit);
                    priceGridView.SetRowCellValue(e.RowHandle, quantityField, qty);
                    priceGridView.SetRowCellValue(e.RowHandle, priceField, price);
                }
                else
                {
                    priceGridView.SetRowCellValue(e.RowHandle, referenceField, reference);
                    priceGridView.SetRowCellValue(e.RowHandle, unitField, unit);
                    priceGridView.SetRowCellValue(e.RowHandle, quantityField, qty);
                    priceGridView.SetRowCellValue(e.RowHandle, priceField, price);
                }
                // productComboRepository is refilled for the chosen item code.
                comboFiller.FillRepositoryComboFromQuery(productComboRepository, itemCode);
            }
            else if (e.Column.FieldName.Equals(quantityField))
            {
                try
                {
                    itemCode = priceGridView.GetRowCellValue(e.RowHandle, itemCodeField).ToString();
                    unit = priceGridView.GetRowCellValue(e.RowHandle, unitField).ToString();
                    // A negative quantity is made positive: price 12.50 with an entered −3 gives a
                    // quantity of 3 and a total of 37.50. The price is looked up again and written
                    // back before the total. Any failure, such as a null item code, abandons the
                    // branch.
                    qty = Math.Abs(Convert.ToDecimal(newVal));
                    price = priceCalculator.GetBasePrice(itemCode, unit, Settings2.BaseCurrency, decimal.One);
                    total = price * qty;
                    priceGridView.SetRowCellValue(e.RowHandle, priceField, price);
                    priceGridView.SetRowCellValue(e.RowHandle, totalField, total);
                    // Status moves to changed unless the row still awaits insert.
                    if (!status.Equals(StringTable.GetString2(-1716734726)))
                    {
                        priceGridView.SetRowCellValue(e.RowHandle, statusField, StringTable.GetString2(-1716734730));
                    }
                }
                catch (Exception)
                {
                }
            }
            else if (e.Column.FieldName.Equals(priceField))
            {
                try
                {
                    // The new price and the row's quantity are both taken as absolute values, so 8
                    // with a quantity of −2 gives a total of 16. The price cell itself is not
                    // rewritten here.
                    price = Math.Abs(Convert.ToDecimal(newVal));
                    qty = Math.Abs(Convert.ToDecimal(priceGridView.GetRowCellValue(e.RowHandle, quantityField)));
                    total = price * qty;
                    priceGridView.SetRowCellValue(e.RowHandle, totalField, total);
                    if (!status.Equals(StringTable.GetString2(-1716734726)))
                    {
                        priceGridView.SetRowCellValue(e.RowHandle, statusField, StringTable.GetString2(-1716734730));
                    }
                }
                catch (Exception)
                {
                }
            }
            RecalculateTotals();
        }

        /// <summary>
        /// Reprices the row when the unit column changes. colName is filled only when the changed
        /// column is the focused one, so a unit written by code while another column has focus does
        /// not cause a second lookup.
        /// </summary>
        private void RecalculateUnitPrice(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            string itemCode = string.Empty;
            string unit = string.Empty;
            string colName = string.Empty;
            decimal price = 0;
            try
            {
                itemCode = Convert.ToString(priceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
                Convert.ToDecimal(priceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
                colName = e.Column == priceGridView.FocusedColumn ? e.Column.FieldName : string.Empty;
            }
            catch (Exception)
            {
            }
            // Rows without an item code, or whose cells cannot be read, are left alone.
            if (itemCode.Equals(string.Empty))
            {
                return;
            }
            if (colName.Equals(StringTable.GetString2(-1716729448)))
            {
                unit = e.Value.ToString();
                price = priceCalculator.GetBasePrice(itemCode, unit, Settings2.BaseCurrency, decimal.One);
                priceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                RecalculateTotals();
            }
        }

        /// <summary>
        /// Rejects a row when either the item code or the unit is blank after trimming. Each
        /// failing check also sends the keystroke string from StringTable, so a row with both blank
        /// sends it twice. Unreadable cells end the handler early with the row still valid and
        /// isSelectionPending unchanged.
        /// </summary>
        private void ValidateDetailRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string itemCode = string.Empty;
            string unit = string.Empty;
            try
            {
                itemCode = priceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
                unit = priceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
            }
            catch (Exception)
            {
                return;
            }

            if (itemCode.Trim().Equals(string.Empty))
            {
                e.Valid = false;
                SendKeys.Send(StringTable.GetString2(-1716734152));
            }
            if (unit.Trim().Equals(string.Empty))
            {
                e.Valid = false;
                SendKeys.Send(StringTable.GetString2(-1716734152));
            }
            // Cleared on every path that gets past the reads, whether the row is valid or not.
            isSelectionPending = false;
        }

        private void OnDetailRowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            RecalculateTotals();
        }

        private void ContinueOnInvalidRow2(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void RefreshDetailLookups(object sender, EventArgs e)
        {
            ApplyTypeLayout();
            MarkAsModified();
        }

        /// <summary>
        /// Removes the first selected detail row from the grid only, with no database call.
        /// BuildUploadBatch queues a Delete for stored rows whose id is missing from its table.
        /// Totals are recomputed even when the user answers No.
        /// </summary>
        private void DeleteDetailRow(object sender, EventArgs e)
        {
            int ix = -1;
            try
            {
                ix = priceGridView.GetSelectedRows()[0];
                priceGridView.GetRowCellValue(ix, StringTable.GetString2(-1716777419)).ToString();
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601715)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                priceGridView.DeleteRow(ix);
            }
            RecalculateTotals();
        }

        private void UpdateSupplierLabel(object sender, EventArgs e)
        {
            // Shows the name LookupGroupName returns for the selected value; the four handlers
            // below repeat this for their own lookup and label.
            supplierLabel.Text = textFormatter.LookupGroupName(categoryLookup.EditValue.ToString());
            MarkAsModified();
        }

        private void UpdateUnitLabel(object sender, EventArgs e)
        {
            unitLabel.Text = textFormatter.LookupGroupName(regionLookup.EditValue.ToString());
            MarkAsModified();
        }

        private void UpdateCategoryLabel(object sender, EventArgs e)
        {
            categoryLabel.Text = textFormatter.LookupGroupName(categoryLookUp.EditValue.ToString());
            MarkAsModified();
        }

        private void UpdateBranchLabel(object sender, EventArgs e)
        {
            branchLabel.Text = textFormatter.LookupGroupName(branchLookUp.EditValue.ToString());
            MarkAsModified();
        }

        private void UpdateStoreLabel(object sender, EventArgs e)
        {
            storeLabel.Text = textFormatter.LookupGroupName(statusLookup.EditValue.ToString());
            MarkAsModified();
        }

        private void NoOpHandler(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return sends the keystroke string from StringTable and then falls through the switch,
        /// which has no case for it. F11 saves and F12 runs ConfirmAndClose, each only while the
        /// button checked here is enabled, and Ctrl+End closes the form. Handled is set so these
        /// keys go no further.
        /// </summary>
        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send(StringTable.GetString2(-1716776417));
            }
            switch (e.KeyCode)
            {
                case Keys.F11:
                    e.Handled = true;
                    if (deleteButton.Enabled)
                    {
                        SaveChanges(null, null);
                    }
                    break;
                case Keys.F12:
                    e.Handled = true;
                    if (closeButton.Enabled)
                    {
                        ConfirmAndClose(null, null);
                    }
                    break;
                case Keys.End:
                    if (e.Control)
                    {
                        e.Handled = true;
                        CloseForm(null, null);
                    }
                    break;
            }
        }

        /// <summary>
        /// Makes discountPercentEdit non-negative, so −5 becomes 5, then recomputes markupEdit from
        /// it and amountEdit.
        /// </summary>
        private void NormalizeDiscount(object sender, EventArgs e)
        {
            decimal myval = Convert.ToDecimal(discountPercentEdit.EditValue);
            myval = Math.Abs(myval);
            discountPercentEdit.EditValue = myval;
            ApplyMarkupFromPercent(discountPercentEdit, amountEdit, markupEdit);
            MarkAsModified();
            ResetDiscountState();
        }

        /// <summary>
        /// Recomputes the markup on every change, without normalising the sign.
        /// </summary>
        private void OnDiscountChanged(object sender, EventArgs e)
        {
            ApplyMarkupFromPercent(discountPercentEdit, amountEdit, markupEdit);
        }

        /// <summary>
        /// Makes markupEdit non-negative and derives the percent back into amountEdit, the reverse
        /// of what NormalizeDiscount computes.
        /// </summary>
        private void OnMarkupLeave(object sender, EventArgs e)
        {
            decimal myval = Convert.ToDecimal(markupEdit.EditValue);
            myval = Math.Abs(myval);
            markupEdit.EditValue = myval;
            ApplyPercentFromMarkup(discountPercentEdit, amountEdit, markupEdit);
        }

        private void OnTypeChanged(object sender, EventArgs e)
        {
            // In Edit or View mode, a change away from originalType must pass the access check and
            // ConfirmRemoval for the current name and old type. If either fails, originalType is
            // put back. Add mode skips these checks.
            if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.View)
            {
                if (codeEdit.EditValue.ToString() != originalType)
                {
                    if (!accessChecker.HasAccess(StringTable.GetString2(-1716602592), Bootstrapper.AccessLevel.View, true, out lastError))
                    {
                        codeEdit.EditValue = originalType;
                    }
                    else if (priceCalculator.ConfirmRemoval(nameEdit.Text, originalType, true) == 0)
                    {
                        codeEdit.EditValue = originalType;
                    }
                }
            }
            // displayCodeEdit mirrors whatever value codeEdit holds after any revert.
            displayCodeEdit.EditValue = codeEdit.EditValue;
            MarkAsModified();
        }

        private void ContinueOnInvalidRow3(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void DisableKeyPreview(object sender, EventArgs e)
        {
            // With KeyPreview false, the form no longer receives key events before the focused
            // control, so form-level key handling stays out of the way. The matching Enable
            // handlers turn it back on.
            base.KeyPreview = false;
        }

        private void EnableKeyPreview(object sender, EventArgs e)
        {
            base.KeyPreview = true;
        }

        private void DisableKeyPreviewLoadUnits(object sender, EventArgs e)
        {
            base.KeyPreview = false;
            // Also refills spareComboRepository through FillRepositoryComboMonths each time this
            // runs.
            comboFiller.FillRepositoryComboMonths(spareComboRepository);
        }

        private void EnableKeyPreviewAfterUnits(object sender, EventArgs e)
        {
            base.KeyPreview = true;
        }

        private void DisableKeyPreviewLoadSizes(object sender, EventArgs e)
        {
            base.KeyPreview = false;
            // Same as above, but for spareComboRepository2.
            comboFiller.FillRepositoryComboMonths(spareComboRepository2);
        }

        private void EnableKeyPreviewAfterSizes(object sender, EventArgs e)
        {
            base.KeyPreview = true;
        }

        private void DisableKeyPreviewFromDetail(object sender, EventArgs e)
        {
            base.KeyPreview = false;
        }

        private void EnableKeyPreviewFromDetail(object sender, EventArgs e)
        {
            base.KeyPreview = true;
        }

        private void ContinueOnInvalidRow4(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void ContinueOnInvalidRow5(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }
    #endregion Events
}
