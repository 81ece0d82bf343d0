/*
 * Loads a stored voucher into the form's editors, fields and grid tables, checks grid line
 * quantities against detail rows, and adds the statements that posting a document needs to a
 * shared QueryBuilder2 batch. Loading starts at LoadVoucher, which fills the header and then calls
 * LoadLines and the other loaders. The posting methods take the same query by reference: they read
 * rows through query.Fill or dataAccess and add writes with AddToBatch. They share form state such
 * as gridRows, detailsTable, summaryTable, lineCounter2, discountTotal and the four charge fields.
 * PostSummary reads the discountTotal that PostVoucherLines adds to. Every read stops its method
 * early when Fill returns a positive value.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Data.Common;
using System.Drawing.Imaging;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;

public sealed partial class DocumentEditorForm : DevExpress.XtraEditors.XtraForm
{
    #region Support methods
    /// <summary>
    /// Posts one journal line per returned row through configReader.DistributeAmount, with the sum
    /// and key columns chosen from documentType. A documentType matching none of the five checks
    /// leaves both column strings empty when they are joined into the SQL. Each posted line takes
    /// the next lineCounter2 value, so numbering continues across calls on the same form.
    /// </summary>
    void PostVoucherLines(ref QueryBuilder2 query, string description, string documentType, string journalCode, DateTime postingDate)
    {
        string sumColumn;
        decimal lineAmount = 0;
        string keyColumn;
        string documentNo = string.Empty;
        string sql;
        decimal amount;
        sql = string.Empty;
        string account = string.Empty;
        decimal discountRate = default(decimal);
        decimal discountAmount = default(decimal);
        string discountType = string.Empty;
        sumColumn = string.Empty; keyColumn = string.Empty;
        // The five document types are tried in turn. The first and second use the same key column,
        // and each of the other three has its own pair.
        if (documentType.Equals(StringTable.GetString2(-1716753187)))
        {
            sumColumn = StringTable.GetString2(-1716988257);
            keyColumn = StringTable.GetString2(-1716988280);
        }
        else
            if (documentType.Equals(StringTable.GetString2(-1716777189)))
        {
            sumColumn = StringTable.GetString2(-1716988294);
            keyColumn = StringTable.GetString2(-1716988280);
        }
        else
                if (documentType.Equals(StringTable.GetString2(-1716988324)))
        {
            sumColumn = StringTable.GetString2(-1716988351);
            keyColumn = StringTable.GetString2(-1716988381);
        }
        else
                    if (documentType.Equals(StringTable.GetString2(-1716988399)))
        {
            sumColumn = StringTable.GetString2(-1716988410);
            keyColumn = StringTable.GetString2(-1716989442);
        }
        else
                        if (documentType.Equals(StringTable.GetString2(-1716989468)))
        {
            sumColumn = StringTable.GetString2(-1716989481);
            keyColumn = StringTable.GetString2(-1716989513);
        }
        // The trimmed document number is both the read's parameter and the document number on
        // every posted line.
        documentNo = this.documentNumber.Text.Trim();
        // The third and fourth types use a different opening and closing SQL fragment. All types
        // share the middle fragment between the sum and key columns, and the sum column is
        // appended again at the end.
        if (documentType.Equals(StringTable.GetString2(-1716988324)) || documentType.Equals(StringTable.GetString2(-1716988399)))
        {
            sql = StringTable.GetString2(-1717564400) + sumColumn + StringTable.GetString2(-1717091768) + keyColumn + StringTable.GetString2(-1717538982) + sumColumn;
        }
        else
        {
            sql = StringTable.GetString2(-1717091655) + sumColumn + StringTable.GetString2(-1717091768) + keyColumn + StringTable.GetString2(-1717539064) + sumColumn;
        }
        amount = 0; System.Data.DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(sql);
        // The document number is passed as a value through AddValue rather than joined into the
        // SQL text.
        query.AddValue(StringTable.GetString2(-1716777434), documentNo);
        // A positive result from Fill stops the method before any line is posted.
        if (query.Fill(ref table) > 0) { return; }
        foreach (System.Data.DataRow row in table.Rows)
        {
            lineAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
            account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
            // For the first two types the row's own amount is not posted. The amount comes from
            // calculator.ComputeOutstanding for the document, currency and opening value, called
            // once for each returned row with that row's account.
            if (documentType.Equals(StringTable.GetString2(-1716753187)) || documentType.Equals(StringTable.GetString2(-1716777189)))
            {
                amount = calculator.ComputeOutstanding(documentNo, this.currencyBox.Text, Convert.ToDecimal(this.openingEdit.EditValue), account, documentType, ref query);
                amount -= discountAmount;
                // Only a positive outstanding amount is posted. For the first type, discountTotal
                // still grows below even when the amount is zero or negative.
                if (amount > 0)
                {
                    // For the second type, the row's account is replaced by the value configReader
                    // returns for the selected type code. This happens when
                    // Settings2.UseTypeAccount is on, or when fiscalYear equals
                    // LocaleAliasTable.AliasGroup14Secondary.
                    if ((Settings2.UseTypeAccount && documentType.Equals(StringTable.GetString2(-1716777189))) || (this.fiscalYear.Equals(LocaleAliasTable.AliasGroup14Secondary) && documentType.Equals(StringTable.GetString2(-1716777189))))
                    {
                        account = configReader.QueryDescriptionByCode(this.typeComboBox.EditValue.ToString());
                    }
                    // The counter is advanced before the call, so a counter of 0 gives the first
                    // posted line number 1.
                    this.lineCounter2++;
                    configReader.DistributeAmount(account, amount, journalCode, lineCounter2, documentNo, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), description, Convert.ToString(this.referenceEdit.EditValue), Convert.ToString(this.currencyBox.EditValue), Convert.ToDecimal(this.openingEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
                }
                // PostSummary subtracts discountTotal from the gross amount when it turns
                // percentage charges into amounts. Nothing here resets it, so repeated calls keep
                // adding to it.
                if (documentType.Equals(StringTable.GetString2(-1716753187))) { discountTotal += amount; }
            }
            else
            {
                // The other types post the row's own amount, and only when it is above zero.
                if (lineAmount > 0)
                {
                    // For the third type, when modeCombo's text equals the given mode value, the
                    // line is reduced by its discount.
                    if (documentType.Equals(StringTable.GetString2(-1716988324))
                        && this.modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                    {
                        discountRate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]);
                        discountType = BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]);
                        // The discount is worked out from the unrounded amount, and the amount is
                        // rounded to Settings2.DecimalPlaces afterwards. With two places, 100.456
                        // rounds to 100.46, and a discount of 10.05 leaves 90.41 to post.
                        discountAmount = calculator.ComputeDiscount(lineAmount, discountRate, discountType);
                        lineAmount = Math.Round(lineAmount, Settings2.DecimalPlaces);
                        // A rate of zero or less leaves the rounded amount as it is, whatever
                        // ComputeDiscount returned.
                        if (discountRate > 0)
                        {
                            lineAmount -= discountAmount;
                        }
                    }
                    this.lineCounter2++;
                    configReader.DistributeAmount(account, lineAmount, journalCode, lineCounter2, documentNo, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), description, Convert.ToString(this.referenceEdit.EditValue), Convert.ToString(this.currencyBox.EditValue), Convert.ToDecimal(this.openingEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
                }
            }
        }
    }
    /// <summary>
    /// Turns the four charge settings into amounts and adds one update of the document's header row
    /// to the batch.
    /// </summary>
    void PostSummary(ref QueryBuilder2 query)
    {
        // Only a type value of 5 recomputes a charge. Any other type keeps the field's current
        // value, such as the one LoadVoucher read, and that value is what gets written.
        if (this.chargeOneType == 5)
        {
            if (this.chargeOneIsPercent == 1)
            {//by discount rate
                // The percentage applies to the gross amount less discountTotal. A base of 10 with
                // gross 500 and discountTotal 100 gives 10 / 100 * 400 = 40. A negative result is
                // clamped to 0.
                this.chargeOne = this.chargeOneBase / 100 * (Convert.ToDecimal(this.grossAmountEdit.EditValue) - this.discountTotal);
                if (this.chargeOne < 0) { this.chargeOne = 0; }
            }
            else
            {//by direct discount amount
                // The fixed amount is taken as it is, without the clamp to 0.
                this.chargeOne = this.chargeOneBase;
            }
        }
        if (chargeTwoType == 5)
        {
            if (chargeTwoIsPercent == 1)
            {//by dicount rate
                this.chargeTwo = this.chargeTwoBase / 100 * (Convert.ToDecimal(this.grossAmountEdit.EditValue) - this.discountTotal);
                if (this.chargeTwo < 0) { this.chargeTwo = 0; }
            }
            else
            {//by direct discount amount
                this.chargeTwo = this.chargeTwoBase;
            }
        }
        // The third charge follows the same rule, with archivedCount as its percentage flag and
        // averageAmount as its base.
        if (this.chargeThreeType == 5)
        {
            if (this.archivedCount == 1)
            {//by discount rate
                this.chargeThree = this.averageAmount / 100 * (Convert.ToDecimal(this.grossAmountEdit.EditValue) - this.discountTotal);
                if (this.chargeThree < 0) { this.chargeThree = 0; }
            }
            else
            {//by direct discount amount
                this.chargeThree = this.averageAmount;
            }
        }
        // The fourth result goes to balanceAmount. approvedCount acts as its type,
        // chargeFourIsPercent as its flag and extraCharge as its base.
        if (this.approvedCount == 5)
        {
            if (this.chargeFourIsPercent == 1)
            {//by dicount rate
                this.balanceAmount = this.extraCharge / 100 * (Convert.ToDecimal(this.grossAmountEdit.EditValue) - discountTotal);
                if (this.balanceAmount < 0) { this.balanceAmount = 0; }
            }
            else
            {//by direct discount amount
                this.balanceAmount = this.extraCharge;
            }
        }
        string documentNo = this.documentNumber.Text.Trim();
        // All four values, computed or carried over, are written in one update. The condition
        // limits it to rows matching the trimmed document number.
        query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716715332));
        query.AddValue(StringTable.GetString2(-1717090918), this.chargeOne);
        query.AddValue(StringTable.GetString2(-1717090932), this.chargeTwo);
        query.AddValue(StringTable.GetString2(-1717090946), this.chargeThree);
        query.AddValue(StringTable.GetString2(-1717090976), this.balanceAmount);
        query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), documentNo, string.Empty);
        query.AddToBatch();
    }
    /// <summary>
    /// Reverses the stored effect of each line read for documentNo by passing the negated amount to
    /// both balanceUpdater builders, then adds one more statement to the batch.
    /// </summary>
    void PostSupplierBalances(string documentNo, ref QueryBuilder2 query)
    {
        string itemCode = string.Empty;
        decimal amount = 0;
        // This read goes through dataAccess rather than the query builder. A positive Fill result
        // ends the method before anything is added to the batch.
        this.dataAccess.Prepare(StringTable.GetString2(-1717539108));
        this.dataAccess.AddParameter(StringTable.GetString2(-1717071500), documentNo);
        System.Data.DataTable table = null;
        if (this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        foreach (System.Data.DataRow row in table.Rows)
        {
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]);
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126622)]);
            // Multiplying by Decimal.MinusOne flips the sign, so a line of 25 is passed as -25 to
            // both builders for costCenterCode.
            this.balanceUpdater.BuildTypedCommand(itemCode, this.costCenterCode, amount * Decimal.MinusOne, 0, ref query);
            this.balanceUpdater.BuildTypedDetailCommand(itemCode, this.costCenterCode, amount * Decimal.MinusOne, 0, ref query);
        }
        // The final statement uses itemCode and amount as the loop left them: the last row's
        // values, or an empty code and 0 when no rows came back. documentNumber.EditValue must be
        // non-null here, because ToString is called on it.
        string sql = string.Empty;
        sql = StringTable.GetString2(-1717539180);
        query.BeginStatement(QueryBuilder2.QueryMode.Statement, StringTable.GetString2(-1716776378));
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1717071626), this.documentNumber.EditValue.ToString());
        query.AddValue(StringTable.GetString2(-1717164534), itemCode);
        query.AddValue(StringTable.GetString2(-1717071624), amount);
        query.AddToBatch();
    }
    /// <summary>
    /// Brings the stored opening rows for documentNo in line with summaryTable in three passes.
    /// First, stored items missing from summaryTable are reversed and deleted. Next, summaryTable
    /// items are inserted or updated and their balance change applied. Last, a delete conditioned
    /// on the amount column and 0 runs.
    /// </summary>
    void PostOpeningBalances(ref QueryBuilder2 query, string documentNo)
    {
        string itemCode; decimal amount;
        string sql, documentKey = string.Empty;
        itemCode = string.Empty;
        sql = string.Empty;
        string rowDocument;
        decimal difference;
        decimal previousAmount = 0;
        amount = 0;
        documentKey = documentNo;
        sql = StringTable.GetString2(-1717542242);
        System.Data.DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1717071626), documentKey);
        // A positive Fill result returns before any pass runs, so neither the reversals nor the
        // summaryTable rows are posted.
        if (query.Fill(ref table) > 0) { return; }
        foreach (System.Data.DataRow row in table.Rows)
        {
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);
            rowDocument = documentKey;
            // FindRowIndex returning -1 means the stored item has no row in summaryTable. Its
            // whole stored amount is reversed, and its row is deleted by matching both the
            // document and the item.
            if (BeepPlayer.FindRowIndex(this.summaryTable, StringTable.GetString2(-1717164534), itemCode) == -1)
            {
                this.balanceUpdater.BuildTypedCommand(itemCode, this.costCenterCode, amount * Decimal.MinusOne, 0, ref query);
                this.balanceUpdater.BuildTypedDetailCommand(itemCode, this.costCenterCode, amount * Decimal.MinusOne, 0, ref query);
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717107293));
                query.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), rowDocument, StringTable.GetString2(-1716711917));
                query.AddCondition(StringTable.GetString2(-1717164534), StringTable.GetString2(-1716768230), itemCode, string.Empty);
                query.AddToBatch();
            }
        }
        // Each summaryTable row is compared with the amount already stored, which TryGetLastAmount
        // reads through dataAccess.
        foreach (System.Data.DataRow row in this.summaryTable.Rows)
        {
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717165573)]);
            rowDocument = documentKey;
            // With no stored row, the full amount is applied to both balance builders and a new
            // row is inserted.
            if (!this.TryGetLastAmount(rowDocument, itemCode, ref previousAmount))
            {
                this.balanceUpdater.BuildTypedCommand(itemCode, this.costCenterCode, amount, 0, ref query);
                this.balanceUpdater.BuildTypedDetailCommand(itemCode, this.costCenterCode, amount, 0, ref query);
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1717107293));
                query.AddValue(StringTable.GetString2(-1717071626), rowDocument);
                query.AddValue(StringTable.GetString2(-1717164534), itemCode);
                query.AddValue(StringTable.GetString2(-1717071624), amount);
                query.AddToBatch();
            }
            else
            {
                // With a stored row only the change is applied: stored 50 and new 80 post +30,
                // stored 80 and new 50 post -30, and equal amounts post 0. The stored row then
                // takes the new amount. previousAmount is read only after TryGetLastAmount has
                // returned true, which sets it.
                difference = amount - previousAmount;
                this.balanceUpdater.BuildTypedCommand(itemCode, this.costCenterCode, difference, 0, ref query);
                this.balanceUpdater.BuildTypedDetailCommand(itemCode, this.costCenterCode, difference, 0, ref query);
                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1717107293));
                query.AddValue(StringTable.GetString2(-1717071624), amount);
                query.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), rowDocument, StringTable.GetString2(-1716711917));
                query.AddCondition(StringTable.GetString2(-1717164534), StringTable.GetString2(-1716768230), itemCode, string.Empty);
                query.AddToBatch();
            }
        }
        // This last delete's only condition compares the amount column with 0; no document
        // condition is added.
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717107293));
        query.AddCondition(StringTable.GetString2(-1717071624), StringTable.GetString2(-1716768230), 0, string.Empty);
        query.AddToBatch();
    }
    /// <summary>
    /// Checks each grid line flagged by a given column value against the number of detail rows
    /// carrying its line number. Returns 0 to let the caller continue and 1 to stop. With no
    /// mismatch, or when gridRows is null, it returns 0 and shows nothing.
    /// </summary>
    private int ValidateLines(bool askUser)
    {
        string message;
        int quantity, result;
        string itemCode = string.Empty;
        message = string.Empty;
        int mismatchCount;
        string unitCode = string.Empty;
        string lineNo = string.Empty;
        int linkedCount;
        decimal factor = 0;
        result = 0;
        linkedCount = 0; quantity = 0; mismatchCount = 0;
        if (this.gridRows == null) { return 0; }
        message = StringTable.GetString2(-1717061197);
        foreach (System.Data.DataRow row in this.gridRows.Rows)
        {
            quantity = 0;
            lineNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            quantity = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            // The expected count is the line quantity times the unit factor from
            // calculator.GetUnitFactor, which is given Decimal.One. Convert.ToInt32 rounds the
            // factor to the nearest whole number, with halves going to the even one, so 12 stays
            // 12 and 2.5 becomes 2. A quantity of 3 with factor 12 expects 36 detail rows.
            factor = calculator.GetUnitFactor(itemCode, unitCode, Decimal.One);
            quantity *= Convert.ToInt32(factor);
            // Only rows whose column matches this value are checked; other rows are skipped
            // whatever their quantity.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                linkedCount = CountLinesByCode(lineNo);
                if (quantity != linkedCount)
                {
                    // Each mismatch adds one entry to the message, holding the item code and the
                    // line's descriptive text column.
                    message = message + StringTable.GetString2(-1716988913) + itemCode + StringTable.GetString2(-1716771662) +
                        BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
                    mismatchCount++;
                }
            }
        }
        // The closing text is added even when nothing mismatched, but the message is shown only
        // when mismatchCount is above 0. The extra question text is added only when askUser is
        // set.
        message += StringTable.GetString2(-1717061255);
        if (askUser)
        {
            message += StringTable.GetString2(-1717061353);
        }
        if (mismatchCount > 0)
        {
            // Without askUser the message is for information only and the result is 1. While
            // isClosing is set the box is not shown, but the result is still 1.
            if (!askUser)
            {
                if (!this.isClosing)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                result = 1;
            }
            else
            {
                // With askUser, Yes lets the caller go on (0) and No returns 1.
                if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    result = 0;
                }
                else
                { result = 1; }
            }
        }
        return result;
    }

    /// <summary>
    /// Counts detailsTable rows whose line-number column equals lineNo exactly, using an ordinal,
    /// case-sensitive comparison. Each call scans every row, so ValidateLines does one full scan
    /// per flagged grid line.
    /// </summary>
    int CountLinesByCode(string lineNo)
    {
        int count = 0;
        foreach (System.Data.DataRow row in this.detailsTable.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]).Equals(lineNo)) { count++; }
        }
        return count;
    }
    /// <summary>
    /// Same scan as CountLinesByCode, matched on a different column of detailsTable; returns 0 when
    /// no row matches.
    /// </summary>
    int CountLinesByOtherCode(string code)
    {
        int count = 0;
        foreach (System.Data.DataRow row in this.detailsTable.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]).Equals(code)) { count++; }
        }
        return count;
    }
    /// <summary>
    /// Reads the lines belonging to groupCode and passes each one's line number, document number,
    /// another text column and the column read as item code elsewhere to
    /// calculator.ReverseLineStatus, along with the same query. A positive Fill result posts
    /// nothing.
    /// </summary>
    void PostLinesForGroup(string groupCode, ref QueryBuilder2 query)
    {
        string sql = string.Empty;
        sql = StringTable.GetString2(-1717068353);
        System.Data.DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1717068420), groupCode);
        if (query.Fill(ref table) > 0) { return; }
        foreach (System.Data.DataRow row in table.Rows)
        {
            string lineNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            this.calculator.ReverseLineStatus(lineNo, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
        }
    }
    /// <summary>
    /// Adds status changes for every row of detailsTable according to its status column. In Edit
    /// mode it first releases stored lines that are no longer in the table.
    /// </summary>
    void PostPendingLines(ref QueryBuilder2 query)
    {
        string documentNo = string.Empty;
        string lineKey;
        string serialNo = string.Empty;
        string sql = string.Empty;
        lineKey = string.Empty;
        // Only in Edit mode are stored lines compared. Rows are read by the trimmed searchText,
        // and any serial number no longer found in detailsTable is passed to
        // calculator.ReleaseLine.
        if (this.formMode == BeepPlayer.EditMode.Edit)
        {
            documentNo = this.searchText.Trim();
            sql = StringTable.GetString2(-1717060917);
            System.Data.DataTable table = null;
            query.BeginStatement(QueryBuilder2.QueryMode.Select);
            query.SetSql(sql);
            query.AddValue(StringTable.GetString2(-1717149177), documentNo);
            // A positive Fill result returns here, which also skips the status changes for all
            // detail rows below.
            if (query.Fill(ref table) > 0) { return; }
            foreach (System.Data.DataRow row in table.Rows)
            {
                serialNo = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
                if (BeepPlayer.FindRowIndex(this.detailsTable, StringTable.GetString2(-1717147871), serialNo) == -1)
                {
                    this.calculator.ReleaseLine(serialNo, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), this.amountKey, ref query);
                }
            }
        }

        // When isPrinting is set, every row is marked with the same value the delete branch tests
        // for, so all rows take that branch.
        if (isPrinting)
        {
            foreach (System.Data.DataRow row in this.detailsTable.Rows)
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717131138);
            }
        }
        foreach (System.Data.DataRow row in this.detailsTable.Rows)
        {
            // documentNo is re-read from documentNumber on each pass, replacing the searchText
            // value used in the Edit-mode read.
            documentNo = this.documentNumber.Text.Trim();
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {//normal
                lineKey = documentNo + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                this.calculator.UpdateLineStatus(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), lineKey, documentNo, this.amountKey, Convert.ToString(this.typeComboBox.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
            }
            else
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717131138)))
            {//delete
                // In this branch the line is updated and then removed through calculator, in that
                // order. When isPrinting is set, two rows keyed by the serial number are deleted
                // first, and the second delete is also matched on the line key.
                lineKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                if (isPrinting)
                {
                    serialNo = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
                    query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
                    query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), serialNo, StringTable.GetString2(-1716768566));
                    query.AddToBatch();
                    query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716974928));
                    query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), serialNo, StringTable.GetString2(-1716711917));
                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), lineKey, StringTable.GetString2(-1716768566));
                    query.AddToBatch();
                }
                this.calculator.UpdateLineStatus(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), lineKey, documentNo, this.amountKey, Convert.ToString(this.typeComboBox.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                this.calculator.RemoveLineStatus(lineKey, BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), documentNo, ref query);
            }
            else
            {//new item
                // Any other status is treated as a new line. AddLineStatus receives both
                // searchText and the current document number.
                lineKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                this.calculator.AddLineStatus(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), lineKey, this.searchText, documentNo, this.amountKey, Convert.ToString(this.typeComboBox.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
            }
        }
    }
    /// <summary>
    /// Returns true and sets amount from the first stored row for the document and item. On a
    /// positive Fill result, a null table or no rows, it returns false and leaves amount as the
    /// caller passed it.
    /// </summary>
    bool TryGetLastAmount(string documentNo, string itemCode, ref decimal amount)
    {
        bool found = false;
        this.dataAccess.Prepare(StringTable.GetString2(-1717539292));
        this.dataAccess.AddParameter(StringTable.GetString2(-1717071697), documentNo);
        this.dataAccess.AddParameter(StringTable.GetString2(-1717067868), itemCode);
        System.Data.DataTable table = null;
        if (this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return found; }
        if (table == null) { return found; }
        if (table.Rows.Count > 0)
        {
            found = true;
            amount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717071624)]);
        }
        return found;
    }
    /// <summary>
    /// Totals the amount column over summaryTable; an empty table gives 0.
    /// </summary>
    decimal SumOpeningBalances()
    {
        decimal total;
        total = 0;
        foreach (System.Data.DataRow row in this.summaryTable.Rows)
        {
            total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717165573)]);
        }
        return total;
    }
    /// <summary>
    /// Reads a voucher's header row into the form's editors and fields, then loads its items, lines
    /// and summary and switches the form to view mode. A positive Fill result returns before
    /// ResetInputs, leaving the current inputs as they were.
    /// </summary>
    void LoadVoucher(string voucherNo)
    {
        this.dataAccess.Prepare(StringTable.GetString2(-1717565045));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716759929), voucherNo);
        System.Data.DataTable table = null;
        if (this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        // ResetInputs runs before any value is assigned. The audit entry is written unless
        // isReadOnlyLoad is set, even when the read returned no rows.
        this.ResetInputs();
        if (!this.isReadOnlyLoad)
        {
            this.auditLog.SaveAuditEntry(voucherNo, accountCode, true, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        }
        if (table != null)
        {
            if (table.Rows.Count > 0)
            {
                // Several targets read the same column. currencyCode and typeComboBox share one.
                // lineNote, currencyLookup and firstFormula share another. vendorNote with
                // secondFormula, memoText with selectedUnit, and remarkText with fourthFormula
                // also pair up.
                this.documentNumber.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777434)]);
                this.referenceEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760337)]);
                this.currencyCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064565)]);
                this.typeComboBox.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064565)]);
                this.documentDate2.EditValue = BeepPlayer.ToDbValue(table.Rows[0][StringTable.GetString2(-1716756087)]);
                this.customerLookup.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760423)]);
                this.lineNote = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
                this.vendorNote = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567434)]);
                this.memoText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567451)]);
                this.remarkText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567468)]);
                this.currencyLookup.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
                this.firstFormula = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
                this.secondFormula = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567434)]);
                this.selectedUnit = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567451)]);
                this.fourthFormula = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567468)]);
                this.currencyBox.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777607)]);
                this.openingEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716760370)]);
                this.noteEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716756119)]);
                this.grossAmountEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716746545)]);
                this.baseEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717077305)]);
                this.modeCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716553848)]);
                this.bonusEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716697616)]);
                this.grossEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060469)]);
                this.grossEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060469)]);
                this.adjustmentEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060453)]);
                // For any charge whose type is not 5, PostSummary writes back the amount loaded
                // here unchanged.
                this.chargeOne = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566712)]);
                this.chargeTwo = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566726)]);
                this.chargeThree = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566740)]);
                this.balanceAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566754)]);
                this.customerCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060486)]);
                this.customerName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060521)]);
                this.addressLine = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060537)]);
                this.cityName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060557)]);
                this.postCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060573)]);
                this.countryName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716985832)]);
                this.phoneNumber = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567485)]);
                this.emailAddress = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566477)]);
                this.taxNumber = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060591)]);
                // When the first column holds a boolean, calculationMethod becomes the text true
                // or false in lower case. Otherwise it takes a second column's text.
                if (BeepPlayer.ToNullableBool(table.Rows[0][StringTable.GetString2(-1717090874)]).HasValue)
                {
                    this.calculationMethod = BeepPlayer.ToBool(table.Rows[0][StringTable.GetString2(-1717090874)]).ToString().ToLower();
                }
                else
                {
                    this.calculationMethod = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717090896)]);
                }
                this.paidEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717090903)]);
                this.creditEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060595)]);
                this.balanceEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985780)]);
                this.fixedPriceText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716606390)]);
                // amountEdit and cashbackAmount are both filled from the same stored column.
                this.amountEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716816828)]);
                this.cashbackAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716816828)]);
                this.codeEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717071077)]);
                this.pendingNote = this.customerLookup.EditValue.ToString();
                this.documentDate = this.documentDate2.DateTime;
                // The dependent loads run only after the header fields are filled. LoadLines
                // rebuilds gridRows and raises lineCounter from the stored lines.
                this.RecalculateFromService();
                this.LoadItems(voucherNo);
                this.LoadLines(voucherNo);
                this.LoadSummary(voucherNo);
                // View mode is set and applied before the read-only settings below, so those are
                // the last changes made to these controls.
                this.formMode = BeepPlayer.EditMode.View;
                this.ApplyModeState();
                // When totalAmount is above 0 after the loads, the add button is disabled and the
                // customer, opening value and currency become read-only.
                if (this.totalAmount > 0)
                {
                    this.addButton.Enabled = false;
                    this.customerLookup.Properties.ReadOnly = true;
                    this.openingEdit.Properties.ReadOnly = true;
                    this.currencyBox.Properties.ReadOnly = true;
                }
                // OnSelectionChanged is called directly, with null sender and arguments.
                this.OnSelectionChanged(null, null);
                this.UpdateRateEnabled();
            }
        }
    }
    /// <summary>
    /// Replaces the grid's rows with the stored lines of voucherNo, copying each column with a type
    /// conversion and adding derived columns, then rebinds dataGrid.
    /// </summary>
    void LoadLines(string voucherNo)
    {
        System.Data.DataTable table; int index;
        System.Data.DataRow newRow;
        int lineNumber = 0;
        string taxCode;
        decimal taxAmount, taxPercent;
        taxAmount = 0; taxPercent = 0;
        taxCode = string.Empty;
        this.dataAccess.Prepare(StringTable.GetString2(-1717540386));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716759929), voucherNo);
        table = null;
        // A positive Fill result returns before BuildMainTable, so the grid keeps its previous
        // rows.
        if (this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        BuildMainTable();
        if (table != null)
        {
            for (index = 0; index < table.Rows.Count; index++)
            {
                newRow = this.gridRows.NewRow();
                // The number parsed from BeepPlayer.ExtractDigits output is used only to raise
                // lineCounter to the highest value loaded. Loaded numbers 2, 7 and 4 leave
                // lineCounter at 7 if it started lower.
                lineNumber = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)])));
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                // Loaded rows get a status marker, which is replaced by a different one when
                // isPrinting is set.
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                if (this.isPrinting)
                {
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717126356);
                }
                newRow[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606064)]);
                newRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716776633)]);
                newRow[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(table.Rows[index][StringTable.GetString2(-1716760493)]);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716748054)]);
                newRow[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716760397)]);
                newRow[StringTable.GetString2(-1717063421)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063421)]);
                newRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729448)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                newRow[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716684197)]);
                newRow[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]);
                newRow[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                newRow[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717063451)]);
                newRow[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717148736)]);
                newRow[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717079434)]);
                newRow[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729209)]);
                newRow[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716764765)]);
                newRow[StringTable.GetString2(-1717126374)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717126374)]);
                // The tax amount, code and percent columns always receive 0, an empty string and
                // 0, because those locals are never changed.
                newRow[StringTable.GetString2(-1716559870)] = taxAmount;
                newRow[StringTable.GetString2(-1716559853)] = taxCode;
                newRow[StringTable.GetString2(-1716704870)] = taxPercent;
                // The same stored amount fills both this column and the one kept as the original.
                newRow[StringTable.GetString2(-1717126622)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717126622)]);
                newRow[StringTable.GetString2(-1717126639)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717126622)]);//original
                // The discount column is recomputed by calculator.ComputeDiscount from two stored
                // amounts and the type column, not read from storage.
                newRow[StringTable.GetString2(-1716543027)] = this.calculator.ComputeDiscount(BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]), BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]));
                newRow[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063462)]);
                newRow[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDbValue(table.Rows[index][StringTable.GetString2(-1716553971)]);
                newRow[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716605652)]);
                newRow[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]);
                newRow[StringTable.GetString2(-1717063480)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                this.gridRows.Rows.Add(newRow);
                if (lineNumber > this.lineCounter) { this.lineCounter = lineNumber; }
            }
        }
        // The grid is rebound and CalculateTotals runs even when table was null and no rows were
        // added.
        this.dataGrid.DataSource = this.gridRows;
        this.CalculateTotals();
        table = null;
    }
    /// <summary>
    /// Reads rate, name and percent for code from the first matching row. On a positive Fill result
    /// or no rows, the ref arguments keep the caller's values.
    /// </summary>
    void ReadHeaderValues(string code, ref decimal rate, ref string name, ref decimal percent)
    {
        this.dataAccess.Prepare(StringTable.GetString2(-1717540613));
        this.dataAccess.AddParameter(StringTable.GetString2(-1717148343), code);
        System.Data.DataTable table = null;
        if (this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        if (table == null || table.Rows.Count == 0) { return; }
        System.Data.DataRow row = table.Rows[0];
        rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
        name = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
        percent = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
    }
    #endregion
}
