/*
 * Loads a saved record into the editor form from the database and rebuilds its grids. LoadOrder
 * runs a header query, resets the form, copies one header row into controls and fields, and
 * derives balances and overpayment. It then calls LoadSettings, BuildSideRows, BuildNoteRows and
 * BindDetailRows, switches to edit mode and locks controls. LoadHeaderValues fills a narrower set
 * of header values from another query and hands off to GenerateCalculatedRows, which builds fresh
 * item rows with computed amounts and keys. Every loader prepares a statement on the shared
 * database object, adds parameters, calls Fill and stops when Fill returns a positive value; the
 * item loaders rebuild itemsTable, bind it to itemsGrid and finish with RecalculateTotals.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Ionic.Zip;
using MRG.Controls.UI;
using Npgsql;
using NpgsqlTypes;
using NPOI.HSSF.UserModel;
using System;
using System.ComponentModel;
using System.Data;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public sealed partial class EditorForm2 : XtraForm {
    /// <summary>
    /// Reads the header row for recordId and drives the whole load. isFirstLoad stays false from
    /// the reset until the end, so code that runs during the fill sees it as false. It is set back
    /// to true whether or not a row came back.
    /// </summary>
    private void LoadOrder(string recordId) {
        // The statement is prepared before its parameter is added, and Fill runs it; every loader
        // here uses the same Prepare, AddParameter, Fill order.
        database.Prepare(StringTable.GetString2(-1717565045));
        database.AddParameter(StringTable.GetString2(-1716759929), recordId);
        // table starts null and is filled by reference, so a Fill that produces no table leaves it
        // null, which the row check below handles.
        System.Data.DataTable table = null;
        // A positive result from Fill ends the load before anything on the form is reset or
        // locked.
        if (database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return;
        }
        isFirstLoad = false;
        // ResetForm runs before any value is copied, so fields the header row does not supply keep
        // whatever ResetForm leaves in them.
        ResetForm();
        if (!isViewing) {
            // The audit call runs only outside viewing mode and before the row check, so it is
            // made even when the query returns no rows.
            lookupService.SaveAuditEntry(recordId, defaultCaption, true, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        }
        // With a null table or zero rows the form stays reset, no child loaders run and edit mode
        // is not applied; only isFirstLoad is set back at the end.
        if (table != null
            && table.Rows.Count > 0) {
            codeEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777434)]);
            referenceEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760337)]);
            // lastKey and currencyCombo read the same column, so both start with the same text.
            lastKey = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064565)]);
            currencyCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064565)]);
            documentDate.EditValue = BeepPlayer.ToDateValue(table.Rows[0][StringTable.GetString2(-1716756087)]);
            accountLookUp.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760423)]);
            // These text fields come in pairs. currencyText, the customer lookup and addressText
            // read one column, flagText and phoneText another, auditText and emailText a third,
            // and orderText and shipCountry a fourth, so each pair starts out equal.
            currencyText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            flagText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567434)]);
            auditText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567451)]);
            orderText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567468)]);
            customerLookup.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            addressText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            phoneText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567434)]);
            emailText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567451)]);
            shipCountry = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567468)]);
            batchEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060397)]);
            paymentTypeEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777607)]);
            quantityEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716760370)]);
            commentMemo2.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716756119)]);
            baseEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716746545)]);
            discountPercent.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717077305)]);
            balanceEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716697616)]);
            grandTotal.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060469)]);
            actionCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716553848)]);
            extraFee.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060453)]);
            chargeOneAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566712)]);
            chargeTwoAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566726)]);
            chargeThreeAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566740)]);
            balanceAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566754)]);
            customField1 = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060486)]);
            customField2 = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060521)]);
            customField3 = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060537)]);
            customField4 = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060557)]);
            filterText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060573)]);
            currencyCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716985832)]);
            noteText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567485)]);
            termsText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566477)]);
            filterLabel = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060591)]);
            costCenter = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566481)]);
            projectCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566497)]);
            departmentCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566526)]);
            nameText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566543)]);
            cashReceived.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717090903)]);
            cardReceived.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060595)]);
            balanceEdit2.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985780)]);
            contactEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717059588)]);
            // When the nullable boolean column holds a value, it is stored as lowercase "true" or
            // "false". When that column is null, filterExpression falls back to text from a
            // different column.
            if (BeepPlayer.ToNullableBool(table.Rows[0][StringTable.GetString2(-1717090874)]).HasValue) {
                string flagValue = BeepPlayer.ToBool(table.Rows[0][StringTable.GetString2(-1717090874)]).ToString();
                filterExpression = flagValue.ToLower();
            } else {
                filterExpression = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717090896)]);
            }
            extraAmountOne = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566569)]);
            discountAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566568)]);
            adjustmentAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566580)]);
            // netAmount adds the three payment controls set above and the three amounts read on
            // the previous lines, so it must follow all six. For example, cash 100, card 50,
            // balance 0 and extras 5, 0 and -2 give 153.
            netAmount = System.Convert.ToDecimal(cashReceived.EditValue) + System.Convert.ToDecimal(cardReceived.EditValue) + System.Convert.ToDecimal(balanceEdit2.EditValue) + extraAmountOne + discountAmount + adjustmentAmount;
            dueText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566596)]);
            historyText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566633)]);
            attachmentText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566651)]);
            categoryCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566657)]);
            categoryName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717565126)]);
            categoryGroup = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566692)]);
            // helpText is read back from accountLookUp after that control was set, not straight
            // from the row.
            helpText = accountLookUp.EditValue.ToString();
            calcBasis = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716606390)]);
            paidAmountEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716816828)]);
            // paidAmountEdit and totalPackages come from the same column, and noteEdit and
            // codeValue below likewise share one column.
            totalPackages = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716816828)]);
            noteEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716816801)]);
            codeValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716816801)]);
            batchId = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566784)]);
            // The label shows a fixed prefix followed by batchId.
            lookupHintLabel.Text = StringTable.GetString2(-1717567023) + batchId;
            contactText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717077321)]);
            creditEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717143864)]);
            // creditEdit and availableBalance read the same credit column.
            availableBalance = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717143864)]);
            // creditThreshold keeps the credit as read, before carry-over is added. With credit
            // 500 and a carry-over of 120, creditThreshold is 500 and availableBalance becomes
            // 620.
            creditThreshold = availableBalance;
            // The carry-over is looked up by batchEdit's text, which was set from the row earlier
            // in this method, so this line must stay after that assignment.
            carryOverAmount = rateCalculator.GetCarryOver(batchEdit.Text);
            availableBalance = carryOverAmount + availableBalance;
            originalAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060595)]);
            advanceAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985780)]);
            codeEdit2.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716524861)]);
            computedPriceEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717565142)]);
            description = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716903977)]);
            lastAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716903942)]);
            fileName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717077493)]);
            noteTypeCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717554691)]);
            reportName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717554691)]);
            filterCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717554705)]);
            exportFormat = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717554735)]);
            filterGroup = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717554751)]);
            copiesText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717554765)]);
            filterStatus = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717554769)]);
            // The note button is disabled when codeValue holds any non-blank text, and enabled
            // when it is empty or only spaces.
            if (!codeValue.Trim().Equals(string.Empty)) {
                noteButton.Enabled = false;
            } else {
                noteButton.Enabled = true;
            }
            // If either date column cannot be converted, the exception is caught and ignored. A
            // failure on the second line leaves dueDateEdit already set while countSpin keeps its
            // reset value.
            try {
                dueDateEdit.EditValue = BeepPlayer.ToDateTime(table.Rows[0][StringTable.GetString2(-1717059605)]).Date;
                // countSpin gets the whole days between the due date and the document date, with
                // time of day dropped. A due date ten days after the document date gives 10; an
                // earlier due date gives a negative count.
                countSpin.Value = (BeepPlayer.ToDateTime(table.Rows[0][StringTable.GetString2(-1717059605)]).Date - BeepPlayer.ToDateTime(table.Rows[0][StringTable.GetString2(-1716756087)]).Date).Days;
            } catch (System.Exception) {
            }
            // UpdateLookupControls runs after the header values are in place and before
            // savedSubcategory is read.
            UpdateLookupControls();
            savedSubcategory = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716902398)]);
            decimal totalValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060469)]);
            decimal cashValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717090903)]);
            // Cash above the grand total shows the overpaid controls with the difference, so total
            // 100 and cash 120 show 20. Equal or lower cash hides them and sets the value to 0.
            if (cashValue > totalValue) {
                overpaidLabel.Visible = true;
                overpaidEdit.Visible = true;
                overpaidEdit.EditValue = cashValue - totalValue;
            } else {
                overpaidLabel.Visible = false;
                overpaidEdit.Visible = false;
                overpaidEdit.EditValue = 0m;
            }
            // LoadAmountsAndRecalculate runs after all header amounts are set, and openedAt is
            // taken from the document date afterwards.
            LoadAmountsAndRecalculate();
            openedAt = documentDate.DateTime;
            // Settings, side rows, note rows and item rows load in this order. BuildNoteRows
            // filters by currencyCombo's text, so it depends on currencyCombo having been set
            // above.
            LoadSettings(recordId, false);
            BuildSideRows(recordId);
            BuildNoteRows(recordId);
            BindDetailRows(recordId);
            editMode = BeepPlayer.EditMode.Edit;
            // ApplyEditMode runs before the locks below, so those locks take effect over any state
            // ApplyEditMode gives the same controls.
            ApplyEditMode();
            decimal paidOne = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985796)]);
            decimal paidTwo = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985814)]);
            // Any positive sum of the two paid columns makes the account, command box, payment
            // type and quantity read-only, and disables add item and hold. Values 0 and 30 sum to
            // 30 and lock them; 0 and 0 leave them unchanged here.
            if (paidOne + paidTwo > 0) {
                accountLookUp.Properties.ReadOnly = true;
                commandBox.Properties.ReadOnly = true;
                addItemButton.Enabled = false;
                paymentTypeEdit.Properties.ReadOnly = true;
                quantityEdit.Properties.ReadOnly = true;
                holdButton.Enabled = false;
            }
            // A non-blank batch also disables export, besides locking the account and command box
            // and disabling hold and add item. This check and the paid check can both apply.
            if (!batchEdit.Text.Trim().Equals(string.Empty)) {
                exportButton.Enabled = false;
                accountLookUp.Properties.ReadOnly = true;
                commandBox.Properties.ReadOnly = true;
                holdButton.Enabled = false;
                addItemButton.Enabled = false;
            }
            // The selection handler is called directly, with null sender and arguments, after all
            // values and locks are set; UpdateQuantityState follows it.
            OnSelectionChanged(null, null);
            UpdateQuantityState();
        }
        isFirstLoad = true;
    }

    /// <summary>
    /// Rebuilds the items table from the saved lines of this record and binds it to the grid.
    /// CreateItemsTable discards any rows already there.
    /// </summary>
    private void BindDetailRows(string recordId) {
        System.Data.DataTable table;
        int rowNumber = 0;
        // Lines are queried by recordId. A positive Fill result returns before the items table is
        // rebuilt, so the grid keeps its previous rows.
        database.Prepare(StringTable.GetString2(-1717565182));
        database.AddParameter(StringTable.GetString2(-1716759929), recordId);
        table = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return;
        }
        // Rebuilding happens only after a non-positive Fill. A null result still ends with an
        // empty table bound to the grid.
        CreateItemsTable();
        if (table != null) {
            for (int index = 0; index < table.Rows.Count; index++) {
                System.Data.DataRow row = itemsTable.NewRow();
                // rowNumber is the key column's digits read as an int, so a key whose digits are
                // 17 gives 17. It is used below to raise itemRowIndex.
                rowNumber = System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)])));
                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                // Loaded rows get the same status value on a non-editing form and on an edited,
                // non-cancelled one. Only an edited, cancelled form gives them the other status
                // value.
                if (!isEditing) {
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                } else if (isCancelled) {
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717126356);
                } else {
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                }
                row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606064)]);
                row[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716776633)]);
                row[StringTable.GetString2(-1716760493)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716760493)]);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716748054)]);
                row[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716760397)]);
                row[StringTable.GetString2(-1717063421)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063421)]);
                row[StringTable.GetString2(-1717565867)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717565867)]);
                // This column takes the same source value as the column three lines above, while
                // the next column reads a differently named source column.
                row[StringTable.GetString2(-1717565887)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716760397)]);
                row[StringTable.GetString2(-1717063436)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716553761)]);
                row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729448)]);
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                row[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716684197)]);
                row[StringTable.GetString2(-1716697675)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697675)]);
                row[StringTable.GetString2(-1716697740)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697740)]);
                row[StringTable.GetString2(-1716697805)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697805)]);
                row[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]);
                row[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]);
                row[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                row[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717063451)]);
                row[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717079434)]);
                row[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729209)]);
                row[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716764765)]);
                row[StringTable.GetString2(-1716606077)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606077)]);
                // The line tax is computed by rateCalculator from the row's amount, its rate
                // column and its basis text, not read from the database.
                row[StringTable.GetString2(-1716543027)] = rateCalculator.ComputeLineTax(BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]), BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]));
                row[StringTable.GetString2(-1716606088)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606088)]);
                row[StringTable.GetString2(-1716606126)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716554703)]);
                row[StringTable.GetString2(-1716604656)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716604656)]);
                row[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063462)]);
                row[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(table.Rows[index][StringTable.GetString2(-1716553971)]);
                row[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716605652)]);
                // The basis text and the rate amount are copied again into two further columns, so
                // each value appears in two columns of the item row.
                row[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]);
                row[StringTable.GetString2(-1717063480)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                row[StringTable.GetString2(-1717565903)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717565903)]);
                itemsTable.Rows.Add(row);
                // itemRowIndex is only ever raised here. After the loop it is the larger of its
                // earlier value and the highest key number loaded, and GenerateCalculatedRows
                // increments it to number new keys.
                if (rowNumber > itemRowIndex) {
                    itemRowIndex = rowNumber;
                }
            }
        }
        // Binding replaces the grid's data source with the rebuilt table, and RecalculateTotals
        // then works from these rows.
        itemsGrid.DataSource = itemsTable;
        RecalculateTotals();
        table = null;
    }

    /// <summary>
    /// Rebuilds detailRows from the record's side lines through CreateDetailTable. Unlike the item
    /// loaders, it binds no grid and recalculates no totals.
    /// </summary>
    private void BuildSideRows(string recordId) {
        database.Prepare(StringTable.GetString2(-1717069598));
        database.AddParameter(StringTable.GetString2(-1716759929), recordId);
        System.Data.DataTable table = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return;
        }
        CreateDetailTable();
        if (table != null) {
            for (int index = 0; index < table.Rows.Count; index++) {
                System.Data.DataRow row = detailRows.NewRow();
                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                row[StringTable.GetString2(-1717118314)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717118314)]);
                // Every loaded side row gets the same status value that loaded item rows get in
                // the default case.
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717147871)]);
                row[StringTable.GetString2(-1717070241)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717070241)]);
                // Only this column is converted to decimal; the others are copied as text.
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                detailRows.Rows.Add(row);
            }
        }
        table = null;
    }

    /// <summary>
    /// Rebuilds targetTable through CreateTargetTable from rows looked up by currencyCombo's
    /// current text, so the query uses whatever text the control holds when this runs.
    /// </summary>
    private void BuildNoteRows(string recordId) {
        database.Prepare(StringTable.GetString2(-1717069670));
        database.AddParameter(StringTable.GetString2(-1717024364), currencyCombo.Text);
        System.Data.DataTable table = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return;
        }
        CreateTargetTable();
        if (table != null) {
            for (int index = 0; index < table.Rows.Count; index++) {
                System.Data.DataRow row = targetTable.NewRow();
                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                // Each row gets the same fixed status value as side rows. Three values are copied
                // as text and the last one as a decimal.
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717147871)]);
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                targetTable.Rows.Add(row);
            }
        }
        table = null;
    }

    /// <summary>
    /// Fills a subset of the header from a query keyed by recordId and branchCode2. It does not
    /// call ResetForm or the audit call and does not touch isFirstLoad, so controls it does not set
    /// keep their current values.
    /// </summary>
    private void LoadHeaderValues(string recordId) {
        database.Prepare(StringTable.GetString2(-1717564431));
        database.AddParameter(StringTable.GetString2(-1716759929), recordId);
        database.AddParameter(StringTable.GetString2(-1716724885), branchCode2);
        System.Data.DataTable table = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return;
        }
        // With no row, nothing is set and GenerateCalculatedRows is not called.
        if (table != null
            && table.Rows.Count > 0) {
            decimal creditValue;
            creditValue = default(decimal);
            decimal usedValue;
            usedValue = default(decimal);
            accountLookUp.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760423)]);
            currencyText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            flagText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567434)]);
            auditText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567451)]);
            orderText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567468)]);
            customerLookup.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            paymentTypeEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777607)]);
            quantityEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716760370)]);
            // currencyCombo is read from a different column than the one LoadOrder uses for it.
            currencyCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064595)]);
            commentMemo2.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716756119)]);
            baseEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716746545)]);
            discountPercent.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717077305)]);
            balanceEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716697616)]);
            grandTotal.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060469)]);
            // Same flag rule as in LoadOrder: a non-null boolean becomes lowercase "true" or
            // "false", otherwise the text comes from the fallback column.
            if (BeepPlayer.ToNullableBool(table.Rows[0][StringTable.GetString2(-1717090874)]).HasValue) {
                string flagValue = BeepPlayer.ToBool(table.Rows[0][StringTable.GetString2(-1717090874)]).ToString();
                filterExpression = flagValue.ToLower();
            } else {
                filterExpression = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717090896)]);
            }
            addressText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            phoneText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567434)]);
            emailText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567451)]);
            shipCountry = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567468)]);
            extraFee.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060453)]);
            chargeOneAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566712)]);
            chargeTwoAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566726)]);
            chargeThreeAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566740)]);
            balanceAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566754)]);
            actionCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716553848)]);
            calcBasis = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716606390)]);
            paidAmountEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716816828)]);
            // filterLabel is replaced only when the column's text is non-empty; an empty or null
            // value keeps the current label.
            if (!string.IsNullOrEmpty(BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717077361)]))) {
                filterLabel = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717077361)]);
            }
            creditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717143864)]);
            usedValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717143880)]);
            // Credit is the credit column minus the used column, so 1000 and 250 give 750, and a
            // used value above credit gives a negative figure.
            creditEdit.EditValue = creditValue - usedValue;
            availableBalance = System.Convert.ToDecimal(creditEdit.EditValue);
            // availableBalance and creditThreshold both take the net credit here, with no
            // carry-over added, unlike LoadOrder.
            creditThreshold = availableBalance;
            // Amounts are recalculated before item rows are generated, so GenerateCalculatedRows
            // and its RecalculateTotals run on the loaded header values.
            LoadAmountsAndRecalculate();
            GenerateCalculatedRows(recordId);
        }
    }

    /// <summary>
    /// Replaces the items table with new rows built from the record's lines, computing amount and
    /// tax here instead of reading them.
    /// </summary>
    private void GenerateCalculatedRows(string recordId) {
        database.Prepare(StringTable.GetString2(-1717564544));
        database.AddParameter(StringTable.GetString2(-1716759929), recordId);
        System.Data.DataRow row;
        System.Data.DataTable table = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) {
            return;
        }
        // CreateItemsTable discards existing item rows, so rows from an earlier BindDetailRows are
        // gone after this call.
        CreateItemsTable();
        if (table != null) {
            for (int index = 0; index < table.Rows.Count; index++) {
                decimal price;
                decimal quantity;
                decimal discount;
                string itemCode = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                string itemName = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716776633)]);
                BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                // itemRowIndex rises by one per row before the key is built, so consecutive rows
                // get consecutive numbers above the highest number already seen.
                itemRowIndex++;
                price = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                quantity = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717074034)]);
                discount = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716684197)]);
                // The key joins a separator, referenceEdit's text, the current clock ticks and
                // itemRowIndex; with index 18 the key ends in the separator and 18. Ticks can
                // repeat within a fast loop, so the trailing index keeps keys from one run apart.
                string rowKey = StringTable.GetString2(-1716780676) + referenceEdit.Text + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + itemRowIndex.ToString();
                row = itemsTable.NewRow();
                row[StringTable.GetString2(-1716777419)] = rowKey;
                // New rows get a status value different from the one BindDetailRows gives loaded
                // rows.
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606064)]);
                row[StringTable.GetString2(-1716776633)] = itemName;
                row[StringTable.GetString2(-1716760493)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716760493)]);
                row[StringTable.GetString2(-1716729436)] = itemCode;
                row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716748054)]);
                // The three quantity columns all start at the source quantity, and the other count
                // and amount columns here start at zero.
                row[StringTable.GetString2(-1716760397)] = quantity;
                row[StringTable.GetString2(-1717063421)] = quantity;
                row[StringTable.GetString2(-1717565887)] = quantity;
                row[StringTable.GetString2(-1717565867)] = 0;
                row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729448)]);
                row[StringTable.GetString2(-1716729579)] = price;
                row[StringTable.GetString2(-1716684197)] = discount;
                row[StringTable.GetString2(-1716697675)] = 0m;
                row[StringTable.GetString2(-1716697740)] = 0m;
                row[StringTable.GetString2(-1716697805)] = 0m;
                // The amount is price less the discount percent, times quantity, rounded to
                // Settings2.DecimalPlaces. Price 50, discount 10 and quantity 3 give (50 - 5) * 3
                // = 135. Price 19.99, discount 15 and quantity 1 give 16.9915, rounded to 16.99 at
                // two places; Math.Round on decimals rounds midpoints to even.
                row[StringTable.GetString2(-1716738430)] = System.Math.Round((price - discount / 100 * price) * quantity, Settings2.DecimalPlaces);
                row[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                // The source key is kept in this column, while the row's own key column holds the
                // newly built key.
                row[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                row[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716764765)]);
                row[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717079434)]);
                row[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729209)]);
                // Tax is computed from the same rounded amount as the amount column, so the two
                // stay consistent.
                row[StringTable.GetString2(-1716543027)] = rateCalculator.ComputeLineTax(System.Math.Round((price - discount / 100 * price) * quantity, Settings2.DecimalPlaces), BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]));
                row[StringTable.GetString2(-1716606088)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606088)]);
                row[StringTable.GetString2(-1716606126)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716554703)]);
                row[StringTable.GetString2(-1716604656)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716604656)]);
                row[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063462)]);
                row[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(table.Rows[index][StringTable.GetString2(-1716553971)]);
                row[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716605652)]);
                row[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]);
                itemsTable.Rows.Add(row);
            }
        }
        // Binding and RecalculateTotals follow, as in BindDetailRows.
        itemsGrid.DataSource = itemsTable;
        RecalculateTotals();
        table = null;
    }
}
