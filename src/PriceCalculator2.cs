using System;
using System.Data;

/// <summary>
/// Pricing and posting queries of the entry forms, run on the program's database session.
/// Prices, unit factors and rates are read from the tables of src/schema.sql; stock, value and
/// account postings are rows of ledger_entry, queued in the caller's batch (QueryBuilder2) so that
/// they are written together with the document, or written at once where no batch is given.
/// </summary>
internal sealed partial class PriceCalculator2
{
    /// <summary>What a posting does to a document or one of its lines.</summary>
    public enum PostingKind
    {
        ria, rib, Document, Line, Adjustment, Posted, Cancel, Delete, DELETE = Delete, Reversal, Reverse = Reversal,
        Remove, Removal = Remove, RemoveLine = Remove, RemoveDocument
    }

    private const string LedgerTable = "ledger_entry";

    private readonly DbConnectionHelper session;

    public PriceCalculator2(DbConnectionHelper session)
    {
        this.session = session;
    }

    /// <summary>The database server's current date and time; this computer's when the server cannot
    /// be asked, so a document is never left without a time.</summary>
    public DateTime GetServerTime()
    {
        PostgresAccess access = new PostgresAccess(session);
        DateTime now;
        if (DateTime.TryParse(access.GetSingleValue("SELECT LOCALTIMESTAMP"), out now))
            return now;
        return DateTime.Now;
    }

    public DateTime GetServerDate() { return GetServerTime(); }
    public DateTime GetCurrentTime() { return GetServerTime(); }
    public DateTime GetWorkDate() { return GetServerTime(); }

    #region ledger postings
    /// <summary>One row of ledger_entry: a stock, value or account movement of a document line.</summary>
    private sealed class LedgerEntry
    {
        public readonly string Kind, Document, Line, Account, Item, Warehouse, Unit, Detail;
        public readonly DateTime? Date;
        public readonly decimal Quantity, Price, Amount;

        public LedgerEntry(string kind, string document, string line, DateTime? date, string account, string item,
            string warehouse, string unit, decimal quantity, decimal price, decimal amount, string detail)
        {
            Kind = kind; Document = document; Line = line; Date = date; Account = account; Item = item;
            Warehouse = warehouse; Unit = unit; Quantity = quantity; Price = price; Amount = amount; Detail = detail;
        }
    }

    /// <summary>The other values of a posting, kept as text in its detail column.</summary>
    private static string Detail(params string[] values)
    {
        return string.Join("|", values);
    }

    private static object Db(object value)
    {
        return value ?? DBNull.Value;
    }

    /// <summary>Queues the insert of a ledger row in the caller's batch.</summary>
    private static void Queue(ref QueryBuilder2 batch, LedgerEntry entry)
    {
        if (batch == null)
            batch = new QueryBuilder2();
        batch.luy(QueryBuilder2.QueryMode.Insert, LedgerTable);
        batch.luz("entry_kind", entry.Kind);
        batch.luz("document_no", Db(entry.Document));
        batch.luz("line_key", Db(entry.Line));
        batch.luz("entry_date", entry.Date.HasValue ? (object)entry.Date.Value : DateTime.Now);
        batch.luz("account_code", Db(entry.Account));
        batch.luz("item_code", Db(entry.Item));
        batch.luz("warehouse", Db(entry.Warehouse));
        batch.luz("unit_code", Db(entry.Unit));
        batch.luz("quantity", entry.Quantity);
        batch.luz("price", entry.Price);
        batch.luz("amount", entry.Amount);
        batch.luz("detail", Db(entry.Detail));
        batch.lvb();
    }

    /// <summary>Queues the removal of a document's ledger rows, narrowed to one line and one item
    /// when those are given.</summary>
    private static void Remove(ref QueryBuilder2 batch, string document, string line, string item)
    {
        if (batch == null)
            batch = new QueryBuilder2();
        batch.luy(QueryBuilder2.QueryMode.Delete, LedgerTable);
        bool byLine = !string.IsNullOrEmpty(line);
        bool byItem = !string.IsNullOrEmpty(item);
        batch.luy("document_no", "=", document ?? string.Empty, byLine || byItem ? "AND" : string.Empty);
        if (byLine)
            batch.luy("line_key", "=", line, byItem ? "AND" : string.Empty);
        if (byItem)
            batch.luy("item_code", "=", item, string.Empty);
        batch.lvb();
    }

    /// <summary>Writes a ledger row at once.</summary>
    private void PostNow(LedgerEntry entry)
    {
        PostgresAccess access = new PostgresAccess(session);
        access.Prepare(PostgresAccess.ConnectionPhase.Insert, LedgerTable);
        access.AddParameter("entry_kind", entry.Kind);
        access.AddParameter("document_no", Db(entry.Document));
        access.AddParameter("line_key", Db(entry.Line));
        access.AddParameter("entry_date", entry.Date.HasValue ? (object)entry.Date.Value : DateTime.Now);
        access.AddParameter("account_code", Db(entry.Account));
        access.AddParameter("item_code", Db(entry.Item));
        access.AddParameter("warehouse", Db(entry.Warehouse));
        access.AddParameter("unit_code", Db(entry.Unit));
        access.AddParameter("quantity", entry.Quantity);
        access.AddParameter("price", entry.Price);
        access.AddParameter("amount", entry.Amount);
        access.AddParameter("detail", Db(entry.Detail));
        access.Execute();
    }
    #endregion

    #region reading
    /// <summary>Runs a query whose values are @p0, @p1, ... and returns the first column of its first
    /// row, or null when there is none or the query fails.</summary>
    private object Scalar(string sql, params object[] values)
    {
        PostgresAccess access = new PostgresAccess(session);
        access.Prepare(sql);
        for (int i = 0; i < values.Length; i++)
            access.AddParameter("p" + i.ToString(), Db(values[i]));
        DataTable table = null;
        if (access.Fill("result", ref table, false) != 0 || table == null || table.Rows.Count == 0)
            return null;
        object value = table.Rows[0][0];
        return value == DBNull.Value ? null : value;
    }

    private decimal ScalarDecimal(string sql, params object[] values)
    {
        object value = Scalar(sql, values);
        return value == null ? 0m : Convert.ToDecimal(value);
    }

    /// <summary>How many base units one unit of the item holds, times quantity. A unit the item does
    /// not list counts as its base unit.</summary>
    private decimal ConvertUnits(string item, string unit, decimal quantity)
    {
        object factor = Scalar("select factor from item_unit where item_code = @p0 and unit_code = @p1",
            item ?? string.Empty, unit ?? string.Empty);
        decimal value = factor == null ? 1m : Convert.ToDecimal(factor);
        return (value == 0m ? 1m : value) * quantity;
    }

    /// <summary>The item's base unit: the unit whose factor is 1.</summary>
    private string BaseUnit(string item)
    {
        object unit = Scalar("select unit_code from item_unit where item_code = @p0 order by factor = 1 desc, factor limit 1",
            item ?? string.Empty);
        return unit == null ? string.Empty : unit.ToString();
    }

    /// <summary>A text column of the item's row (item_type, price_mode); empty when the item has none.</summary>
    private string ItemColumn(string item, string column)
    {
        // column is one of the item table's names given by this class, never a caller's value.
        object value = Scalar("select " + column + " from item where item_code = @p0", item ?? string.Empty);
        return value == null ? string.Empty : value.ToString();
    }

    /// <summary>The item's base unit, type and price mode, and the factor of the given unit.</summary>
    private void ItemDetails(string item, string unit, out string baseUnit, out string itemType, out string priceMode, out string factor)
    {
        baseUnit = BaseUnit(item);
        itemType = ItemColumn(item, "item_type");
        priceMode = ItemColumn(item, "price_mode");
        factor = ConvertUnits(item, unit, 1m).ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The unit price of an item from item_price: the row of that item whose customer, unit,
    /// category and price mode match (an empty value in the row matches any) and whose least
    /// quantity is reached, the most specific and highest tier first. The price is in the base
    /// currency and is divided by rate (the document's exchange rate) when rate is set. minimum
    /// gives the row's least allowed price instead.
    /// </summary>
    private decimal LookupPrice(string item, string customer, string unit, decimal quantity, string category, decimal rate, string mode, bool minimum)
    {
        string sql = "select " + (minimum ? "min_price" : "price") + " from item_price where item_code = @p0"
            + " and (customer_code = '' or customer_code = @p1) and (unit_code = '' or unit_code = @p2)"
            + " and (category = '' or category = @p3) and (price_mode = '' or price_mode = @p4) and min_qty <= @p5"
            + " order by (customer_code <> '')::int * 8 + (category <> '')::int * 4 + (unit_code <> '')::int * 2 + (price_mode <> '')::int desc,"
            + " min_qty desc limit 1";
        decimal price = ScalarDecimal(sql, item ?? string.Empty, customer ?? string.Empty, unit ?? string.Empty,
            category ?? string.Empty, mode ?? string.Empty, quantity);
        return rate > 0m ? price / rate : price;
    }

    /// <summary>The price of the item's last incoming posting in that unit.</summary>
    private decimal LastPurchasePrice(string item, string unit)
    {
        return ScalarDecimal("select price from " + LedgerTable + " where item_code = @p0 and (@p1 = '' or unit_code = @p1)"
            + " and quantity > 0 order by entry_date desc, id desc limit 1", item ?? string.Empty, unit ?? string.Empty);
    }

    /// <summary>The rate set for a code (an item, customer, currency or tax), for one category or
    /// for all, with its unit ("%" or empty for a percentage).</summary>
    private decimal LookupRate(string code, string category, out string unit)
    {
        PostgresAccess access = new PostgresAccess(session);
        access.Prepare("select rate, rate_unit from rate where code = @p0 and (category = '' or category = @p1)"
            + " order by category <> '' desc limit 1");
        access.AddParameter("p0", code ?? string.Empty);
        access.AddParameter("p1", category ?? string.Empty);
        DataTable table = null;
        unit = string.Empty;
        if (access.Fill("rate", ref table, false) != 0 || table == null || table.Rows.Count == 0)
            return 0m;
        unit = Convert.ToString(table.Rows[0]["rate_unit"]);
        return Convert.ToDecimal(table.Rows[0]["rate"]);
    }

    /// <summary>What a rate gives on an amount: a percentage of it when the unit is "%" or empty,
    /// otherwise the rate itself as a fixed amount.</summary>
    private static decimal Percent(decimal amount, decimal rate, string unit)
    {
        if (string.IsNullOrEmpty(unit) || unit.Trim() == "%")
            return amount * rate / 100m;
        return rate;
    }

    /// <summary>The item's quantity on hand in base units, in one warehouse or in all.</summary>
    private decimal StockOnHand(string item, string warehouse)
    {
        return ScalarDecimal("select coalesce(sum(l.quantity * coalesce(nullif(u.factor, 0), 1)), 0) from " + LedgerTable + " l"
            + " left join item_unit u on u.item_code = l.item_code and u.unit_code = l.unit_code"
            + " where l.item_code = @p0 and (@p1 = '' or l.warehouse = @p1)", item ?? string.Empty, warehouse ?? string.Empty);
    }

    /// <summary>Whether the stock on hand covers the quantity in that unit.</summary>
    private bool StockSuffices(string item, decimal quantity, string unit, string warehouse)
    {
        decimal available = StockOnHand(item, warehouse);
        if (available == 0m && !string.IsNullOrEmpty(warehouse))
            available = StockOnHand(item, string.Empty);
        return available >= ConvertUnits(item, unit, quantity);
    }

    /// <summary>The sum of an account's posted amounts.</summary>
    private decimal AccountBalance(string account)
    {
        return ScalarDecimal("select coalesce(sum(amount), 0) from " + LedgerTable + " where account_code = @p0", account ?? string.Empty);
    }

    /// <summary>The credit limit of an account (0 when it has none).</summary>
    private decimal CreditLimit(string account)
    {
        return ScalarDecimal("select credit_limit from account_credit where account_code = @p0", account ?? string.Empty);
    }

    /// <summary>Whether the account's balance plus the amount stays within its credit limit; an
    /// account without a limit is not limited.</summary>
    private bool WithinCredit(string account, decimal amount)
    {
        object limit = Scalar("select credit_limit from account_credit where account_code = @p0", account ?? string.Empty);
        return limit == null || AccountBalance(account) + amount <= Convert.ToDecimal(limit);
    }

    /// <summary>The sum of a document's posted amounts, for one account or for all.</summary>
    private decimal DocumentBalance(string document, string account)
    {
        return ScalarDecimal("select coalesce(sum(amount), 0) from " + LedgerTable + " where document_no = @p0"
            + " and (@p1 = '' or account_code = @p1)", document ?? string.Empty, account ?? string.Empty);
    }

    /// <summary>How many ledger rows a document has, narrowed to a line and an item when given.</summary>
    private int CountEntries(string document, string line, string item)
    {
        return (int)ScalarDecimal("select count(*) from " + LedgerTable + " where document_no = @p0"
            + " and (@p1 = '' or line_key = @p1) and (@p2 = '' or item_code = @p2)",
            document ?? string.Empty, line ?? string.Empty, item ?? string.Empty);
    }

    /// <summary>How many ledger rows carry the line key (a serial or lot number) for the item.</summary>
    private int CountLine(string line, string item)
    {
        return (int)ScalarDecimal("select count(*) from " + LedgerTable + " where line_key = @p0 and (@p1 = '' or item_code = @p1)",
            line ?? string.Empty, item ?? string.Empty);
    }

    /// <summary>How many ledger rows name the code as their account or item, i.e. whether the code is
    /// in use.</summary>
    private int CountCodeEntries(string code)
    {
        return (int)ScalarDecimal("select count(*) from " + LedgerTable + " where account_code = @p0 or item_code = @p0", code ?? string.Empty);
    }
    #endregion

    #region the callers' names and argument forms
    // Each forwards to one job above; the comment names where it is called from.

    // EntryEditForm4.Save.cs:412, EntryEditForm4.Save.cs:857
    public void AddAverageCost(string lineCode, string documentNo, string warehouse, string status, string itemCode, decimal lineValue, string accountCode, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AddAverageCost", documentNo, lineCode, (DateTime?)null, accountCode, itemCode, warehouse, null, 0m, 0m, lineValue, Detail(status)));
    }
    // DocumentEditForm.cs:489
    public void AddAverageEntry(string entryCode, string documentCode, DateTime periodStart, string documentType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal entryPrice, decimal promotionPrice, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddAverageEntry", entryCode, null, periodStart, null, itemCode, warehouse, unit, quantity, price, entryPrice, Detail(documentCode, documentType, promotionPrice.ToString())));
    }
    // BillingForm.RepricingAndDelete.cs:268
    public void AddBalanceAdjustment(string customerCodeText, decimal balance, ref QueryBuilder2 tablelist)
    {
        Queue(ref tablelist, new LedgerEntry("AddBalanceAdjustment", null, null, (DateTime?)null, customerCodeText, null, null, null, 0m, 0m, balance, null));
    }
    // DocumentEditForm.cs:485, DocumentEditForm.cs:508
    public void AddBatchEntry(string entryCode, string documentCode, DateTime periodStart, string documentType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal entryPrice, decimal promotionPrice, decimal conversion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddBatchEntry", entryCode, null, periodStart, null, itemCode, warehouse, unit, quantity, price, entryPrice, Detail(documentCode, documentType, promotionPrice.ToString(), conversion.ToString())));
    }
    // RecordEditForm2.cs:1797, RecordEditForm2.cs:2143, RecordEditForm2.cs:2188
    public void AddBatchMovement(string lineId, string reference, DateTime documentDate, string documentType, string kind, string operation, string itemCode, decimal quantity, string unit, decimal factor, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AddBatchMovement", reference, lineId, documentDate, kind, itemCode, operation, unit, quantity, factor, 0m, Detail(documentType)));
    }
    // BillingForm.RepricingAndDelete.cs:374
    public void AddCostEntry(string text, string plutype, string batchCode, string code, decimal quantity, string unitCode, decimal netAmount, decimal costPrice, ref QueryBuilder2 tablelist)
    {
        Queue(ref tablelist, new LedgerEntry("AddCostEntry", code, batchCode, (DateTime?)null, null, plutype, null, unitCode, quantity, costPrice, netAmount, Detail(text)));
    }
    // LedgerForm2.cs:580
    public void AddCreditEntry(string entryCode, string text1, string rowKey, string fieldEntryRef, string text2, string documentNumber, string msLedgerCode, string text3, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddCreditEntry", entryCode, rowKey, (DateTime?)null, msLedgerCode, null, null, null, 0m, 0m, 0m, Detail(text1, fieldEntryRef, text2, documentNumber, text3)));
    }
    // LedgerForm2.cs:567
    public void AddDebitEntry(string entryCode, string text, string key, string documentNumber, string msLedgerCode, string cboStoreCode, decimal fieldPrice, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddDebitEntry", entryCode, key, (DateTime?)null, msLedgerCode, null, cboStoreCode, null, 0m, fieldPrice, 0m, Detail(text, documentNumber)));
    }
    // BillingForm.RepricingAndDelete.cs:342
    public void AddInboundReversal(string code, string text, string salManId, decimal cost, decimal quantity, decimal value, ref QueryBuilder2 tablelist)
    {
        Queue(ref tablelist, new LedgerEntry("AddInboundReversal", code, null, (DateTime?)null, salManId, null, null, null, quantity, cost, value, Detail(text)));
    }
    // RecordEditForm2.cs:1802, RecordEditForm2.cs:2193
    public void AddKardexMovement(string lineId, string reference, string operation, string kind, string itemCode, decimal quantity, string unit, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AddKardexMovement", reference, lineId, (DateTime?)null, null, itemCode, null, unit, quantity, 0m, 0m, Detail(operation, kind)));
    }
    // BillingForm.RepricingAndDelete.cs:249
    public void AddLedgerReversal(string proid, string defaultGroup, ref QueryBuilder2 tablelist)
    {
        Remove(ref tablelist, defaultGroup, proid, "");
    }
    // DocumentEditorForm.LoadAndPost.cs:481
    public void AddLineStatus(string serialNo, string itemCode, string lineKey, string searchText, string documentNo, string amountKey, string type, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddLineStatus", documentNo, serialNo, (DateTime?)null, null, itemCode, null, null, 0m, price, 0m, Detail(lineKey, searchText, amountKey, type)));
    }
    // BillingForm.RepricingAndDelete.cs:351
    public void AddOutboundReversal(string code, string target, string batchCode, decimal cost, decimal quantity, decimal value, ref QueryBuilder2 tablelist)
    {
        Queue(ref tablelist, new LedgerEntry("AddOutboundReversal", code, batchCode, (DateTime?)null, null, null, null, null, quantity, cost, value, Detail(target)));
    }
    // LedgerEntryForm.cs:1129, LedgerEntryForm.cs:802
    public void AddPayable(string number, string lookupAccount, DateTime entryDate, string userCode, decimal txtTotal, string lookupPartner, string txtBranch, string text, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddPayable", number, null, entryDate, lookupAccount, null, txtBranch, null, 0m, 0m, txtTotal, Detail(userCode, lookupPartner, text)));
    }
    // EditorForm2.SaveVoucher.cs:1182, EditorForm2.SaveVoucher.cs:1193, EditorForm2.SaveVoucher.cs:517
    public void AddPaymentEntry(string voucherCode, string filterText, DateTime entryTime, string branchCode2, decimal cardReceived, string account, string reference, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AddPaymentEntry", voucherCode, null, entryTime, account, null, branchCode2, null, 0m, 0m, cardReceived, Detail(filterText, reference, text)));
    }
    // BillingForm.RepricingAndDelete.cs:274, RecordBrowserForm2.cs:904
    public void AddPosting(string text, string proid, string defaultGroup, PostingKind reversal, ref QueryBuilder2 tablelist)
    {
        Remove(ref tablelist, proid, text, "");
    }
    // RecordBrowserForm2.cs:855, RecordBrowserForm2.cs:986
    public void AddPosting(string code, string documentNo, string lineCode, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, code, lineCode, itemCode);
    }
    // RecordBrowserForm2.cs:988
    public void AddPosting(string lineCode, string warehouse, string itemCode, decimal quantity, string unit, decimal cost, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddPosting", null, lineCode, (DateTime?)null, null, itemCode, warehouse, unit, quantity, cost, 0m, null));
    }
    // RecordBrowserForm2.cs:1053, RecordBrowserForm2.cs:997
    public void AddPosting(string itemCode, string text, string unit, decimal quantity, decimal cost, string branch, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddPosting", null, null, (DateTime?)null, null, itemCode, branch, unit, quantity, cost, 0m, Detail(text)));
    }
    // RecordBrowserForm2.cs:1021, RecordBrowserForm2.cs:1060
    public void AddPosting(string groupCode, string code, string index, string text, string bankCode, decimal amount, string docName, decimal netValue, decimal averageValue, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddPosting", code, null, (DateTime?)null, groupCode, null, null, null, netValue, averageValue, amount, Detail(index, text, bankCode, docName)));
    }
    // RecordListForm6.cs:677
    public void AddReversalCommands(string code, string status, ref QueryBuilder2 dBC)
    {
        Remove(ref dBC, code, "", "");
    }
    // EditorForm2.SaveVoucher.cs:1004, EditorForm2.SaveVoucher.cs:1068, EditorForm2.SaveVoucher.cs:1086
    public void AddSerialEntry(string detailId, string voucherCode, DateTime entryTime, string branchCode2, string branch, string currency, string itemCode, decimal quantity, string storeCode, decimal cost, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AddSerialEntry", voucherCode, detailId, entryTime, branch, itemCode, branchCode2, storeCode, quantity, cost, 0m, Detail(currency)));
    }
    // EntryEditorForm2.cs:1429, EntryEditorForm2.cs:1445
    public void AddSerialEntry(string serialNo, string itemCode, string detailId, string code, string transactionType, string warehouse, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddSerialEntry", code, serialNo, (DateTime?)null, null, itemCode, warehouse, null, 0m, price, 0m, Detail(detailId, transactionType)));
    }
    // RecordEditForm2.cs:2585, RecordEditForm2.cs:2602
    public void AddSerialMovement(string serialCode, string lineId, string reference, DateTime date, string documentType, string operation, string itemCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddSerialMovement", reference, serialCode, date, null, itemCode, null, null, 0m, price, 0m, Detail(lineId, documentType, operation)));
    }
    // DocumentEditForm.cs:817, DocumentEditForm.cs:828
    public void AddSerialNumber(string serialNumber, string itemCode, string lineCode, string documentCode, string documentType, string warehouse, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddSerialNumber", serialNumber, lineCode, (DateTime?)null, null, itemCode, warehouse, null, 0m, price, 0m, Detail(documentCode, documentType)));
    }
    // BillingForm.RepricingAndDelete.cs:357
    public void AddStockMovement(string code, string ledgerAccount, string unit, decimal quantity, decimal cost, string branch, bool flag, ref QueryBuilder2 tablelist)
    {
        Queue(ref tablelist, new LedgerEntry("AddStockMovement", code, null, (DateTime?)null, ledgerAccount, null, branch, unit, quantity, cost, 0m, null));
    }
    // BillingForm.RepricingAndDelete.cs:248
    public void AddStockReversal(string proid, string defaultGroup, ref QueryBuilder2 tablelist)
    {
        Remove(ref tablelist, defaultGroup, proid, "");
    }
    // BillingForm.SaveRecord.cs:1068, BillingForm.SaveRecord.cs:1069, BillingForm.SaveRecord.cs:493
    public void AdjustCustomerBalance(string customerCodeText, decimal adjustment, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AdjustCustomerBalance", null, null, (DateTime?)null, customerCodeText, null, null, null, adjustment, 0m, 0m, null));
    }
    // EditorForm2.SaveVoucher.cs:1065, EditorForm2.SaveVoucher.cs:475, EditorForm2.SaveVoucher.cs:904
    public void AdjustInventory(string itemCode, string currency, string storeCode, decimal quantity, decimal cost, string branch, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AdjustInventory", null, null, (DateTime?)null, null, itemCode, storeCode, null, quantity, cost, 0m, Detail(currency, branch)));
    }
    // calveRen/EntryForm3.SaveEntry.cs:1254, calveRen/EntryForm3.SaveEntry.cs:598
    public void AppendCostEntry(string lineId, string documentNo, string status, string ownerCode, string itemCode, decimal quantity, string unitCode, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AppendCostEntry", documentNo, lineId, (DateTime?)null, ownerCode, itemCode, null, unitCode, quantity, 0m, 0m, Detail(status)));
    }
    // calveRen/EntryForm3.SaveEntry.cs:1097
    public void AppendCostEntry(string lineId, string documentNo, string lineReference, string savedCode, decimal savedQuantity, string savedUnit, decimal savedCost, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("AppendCostEntry", documentNo, lineId, (DateTime?)null, null, null, null, savedUnit, savedQuantity, savedCost, 0m, Detail(lineReference, savedCode)));
    }
    // calveRen/EntryForm3.SaveEntry.cs:1190
    public void AppendCostEntry(string lineId, string documentNo, string newCode, string ownerCode, string lineReference, decimal oldQuantity, string oldUnit, decimal savedCost, string status, decimal newQuantity, string newUnit, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("AppendCostEntry", documentNo, lineId, (DateTime?)null, ownerCode, null, null, oldUnit, -oldQuantity, savedCost, 0m, Detail(lineReference, status)));
        Queue(ref updateQuery, new LedgerEntry("AppendCostEntry", documentNo, lineId, (DateTime?)null, ownerCode, null, null, newUnit, newQuantity, 0m, 0m, Detail(lineReference, status, newCode)));
    }
    // RecordListForm8.cs:756
    public void AppendCostReverseCommand(string invCode, string postFlag, ref QueryBuilder2 builder)
    {
        Remove(ref builder, postFlag, invCode, "");
    }
    // calveRen/EntryForm3.SaveEntry.cs:1338, calveRen/EntryForm3.SaveEntry.cs:1347, calveRen/EntryForm3.SaveEntry.cs:625
    public void AppendPaymentEntry(string documentNo, string invoiceGroup, DateTime documentTime, string defaultOwner, decimal componentAmount2, string customer, string codeEdit2, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AppendPaymentEntry", documentNo, null, documentTime, invoiceGroup, null, null, null, 0m, 0m, componentAmount2, Detail(defaultOwner, customer, codeEdit2, text)));
    }
    // calveRen/EntryForm3.SaveEntry.cs:1184, calveRen/EntryForm3.SaveEntry.cs:1249, calveRen/EntryForm3.SaveEntry.cs:1270
    public void AppendSerialEntry(string lineId, string documentNo, DateTime documentTime, string defaultOwner, string ownerCode, string status, string itemCode, decimal quantity, string unit, decimal unitCost, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AppendSerialEntry", documentNo, lineId, documentTime, defaultOwner, itemCode, status, unit, quantity, unitCost, 0m, Detail(ownerCode)));
    }
    // calveRen/EntryForm3.SaveEntry.cs:1089, calveRen/EntryForm3.SaveEntry.cs:1246, calveRen/EntryForm3.SaveEntry.cs:590
    public void AppendStockMovement(string itemCode, string status, string unitCode, decimal quantity, decimal unitCost, string ownerCode, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AppendStockMovement", null, null, (DateTime?)null, ownerCode, itemCode, null, unitCode, quantity, unitCost, 0m, Detail(status)));
    }
    // calveRen/EntryForm3.SaveEntry.cs:1181, calveRen/EntryForm3.SaveEntry.cs:1301
    public void AppendStockMovement(string oldCode, string lineReference, string oldUnit, decimal oldQuantity, decimal oldCost, string status, string newUnit, decimal newQuantity, decimal newCost, string ownerCode, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("AppendStockMovement", oldCode, null, (DateTime?)null, null, null, status, oldUnit, oldQuantity, oldCost, 0m, Detail(lineReference)));
        Queue(ref updateQuery, new LedgerEntry("AppendStockMovement", oldCode, null, (DateTime?)null, null, null, ownerCode, newUnit, newQuantity, newCost, 0m, Detail(lineReference)));
    }
    // ItemEntryForm.Save.cs:591
    public int ApplyActiveChange(string codeText, bool toBoolean)
    {
        return CountCodeEntries(codeText) == 0 ? 1 : 0;
    }
    // EntryForm3.RowValueChange.cs:151, EntryForm3.RowValueChange.cs:496, EntryForm3.RowValueChange.cs:642
    public decimal ApplyAdjustment(decimal amount, decimal rate, string rateUnit)
    {
        return amount + Percent(amount, rate, rateUnit);
    }
    // LedgerForm2.cs:1089
    public decimal ApplyFactor(decimal dPrice, decimal dUnitFactor)
    {
        return dPrice * dUnitFactor;
    }
    // DocumentEditorForm.LinesAndButtons.cs:206, DocumentEditorForm.LinesAndButtons.cs:212, DocumentEditorForm.LinesAndButtons.cs:219
    public decimal ApplyRate(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // ItemEntryForm.Save.cs:573
    public int ApplyStatusChange(string codeText, string currentFilter, bool toBoolean)
    {
        return CountCodeEntries(codeText) == 0 ? 1 : 0;
    }
    // CommissionForm.InputEvents.cs:124, CommissionForm.InputEvents.cs:404, CommissionForm.InputEvents.cs:93
    public decimal Calculate(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, "", false);
    }
    // CommissionForm.InputEvents.cs:107, CommissionForm.InputEvents.cs:111, CommissionForm.InputEvents.cs:115
    public decimal Calculate(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate, string priceMode)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, priceMode, false);
    }
    // BillingForm2.GridEditing.cs:153, BillingForm2.GridEditing.cs:190, BillingForm2.GridEditing.cs:206
    public decimal Calculate(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // BillingForm2.GridEditing.cs:352
    public decimal Calculate(string ma, string md, string donvi, decimal value)
    {
        return LookupPrice(ma, md, donvi, value, "", 1m, "", false);
    }
    // EntryForm3.GridValidation.cs:388
    public decimal Calculate(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    // EntryForm3.GridValidation.cs:543, EntryForm3.GridValidation.cs:588
    public bool Calculate(string itemCode, decimal quantity, string unitCode, string warehouse, string itemType, BeepPlayer.EditMode mode, decimal factor)
    {
        return StockSuffices(itemCode, quantity, unitCode, warehouse);
    }
    // CommissionForm.InputEvents.cs:145
    public decimal Calculate(string itemCode, string unitCode, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, (decimal)quantity);
    }
    // EntryEditForm.LoadAndButtons.cs:165, EntryEditForm.LoadAndButtons.cs:298, EntryEditForm.LoadAndButtons.cs:304
    public decimal CalculateAmount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // CellRulesGridForm.SaveDocument.cs:1121, CellRulesGridForm.SaveDocument.cs:1146, CellRulesGridForm.SaveDocument.cs:1169
    public decimal CalculateBalance(string tEME, string text1, decimal value, string text2, string text3, ref QueryBuilder2 insertQuery)
    {
        return DocumentBalance(tEME, text2) * value;
    }
    // EditorForm2.Totals.cs:50
    public decimal CalculateCharge(decimal lineAmount, decimal rate, out decimal lineTax, string rateUnit)
    {
        lineTax = lineAmount;
        return Percent(lineAmount, rate, rateUnit);
    }
    // RecordBrowserForm2.cs:1010, RecordBrowserForm2.cs:1058
    public decimal CalculateDeduction(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // ReportForm21.cs:548, ReportForm21.cs:628
    public decimal CalculateIncludedVat(decimal amount, decimal rate, string rateUnit)
    {
        return rate == -100m ? 0m : amount * rate / (100m + rate);
    }
    // DocumentEditForm.cs:1249, DocumentEditForm.cs:1511
    public decimal CalculateLimit(decimal price, decimal totalUnits)
    {
        return totalUnits == 0m ? 0m : price / totalUnits;
    }
    // EntryForm3.Lines.cs:554
    public decimal CalculateLineAmount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // EntryForm3.Totals.cs:71
    public decimal CalculateLineAmount(decimal lineAmount, decimal rate, out decimal lineTax, string rateUnit)
    {
        lineTax = lineAmount;
        return Percent(lineAmount, rate, rateUnit);
    }
    // EditorForm2.GridEditing.cs:277
    public decimal CalculateLineValue(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // CommissionForm.LoadAndLines.cs:383, CommissionForm.LoadAndLines.cs:508, DocumentEditorForm.LinesAndButtons.cs:145
    public decimal CalculatePrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, "", false);
    }
    // CommissionForm.LoadAndLines.cs:387, EntryForm3.PriceRecalculation.cs:106, EntryForm3.PriceRecalculation.cs:112
    public decimal CalculatePrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate, string priceMode)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, priceMode, false);
    }
    // EntryEditForm.LoadAndButtons.cs:246
    public decimal CalculatePrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    // EditorForm2.PaymentAndRowEvents.cs:385, EditorForm2.Designer.cs:123
    public decimal CalculateRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // EditorForm2.PaymentAndRowEvents.cs:607, EditorForm2.Designer.cs:207, EditorForm2.Designer.cs:384
    public decimal CalculateRate(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // DocumentEditorForm.LinesAndButtons.cs:632
    public decimal CalculateRatio(decimal price, decimal lineTotal)
    {
        return lineTotal == 0m ? 0m : price / lineTotal;
    }
    // BillingForm.LoadAndPost.cs:550, BillingForm.LoadAndPost.cs:745, BillingForm2.Designer.cs:348
    public decimal CalculateTax(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // EntryForm3.GridValidation.cs:384
    public decimal CalculateTotal(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // SpreadsheetImportForm2.cs:563
    public decimal CalculateUnitCost(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    // SpreadsheetImportForm2.cs:1222, SpreadsheetImportForm2.cs:1530, SpreadsheetImportForm2.cs:1891
    public decimal CalculateUnitCostByGroup(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    // EntryEditorForm2.cs:1855, EntryEditorForm2.cs:2138
    public decimal CalculateUnitPrice(decimal price, decimal unitCount)
    {
        return unitCount == 0m ? 0m : price / unitCount;
    }
    // ReportForm21.cs:1192, ReportForm21.cs:1450
    public decimal CalculateUnitVat(decimal quantity, decimal rate, out decimal vatBase, string lineVatType)
    {
        vatBase = quantity;
        return Percent(quantity, rate, lineVatType);
    }
    // calveRen/LedgerForm.cs:1747
    public void CancelIncoming(string documentNo, string key, string documentType, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, key, "");
    }
    // calveRen/LedgerForm.cs:1741
    public void CancelOutgoing(string documentNo, string code, string key, string documentType, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, key, "");
    }
    // BillingForm.SaveRecord.cs:927
    public void ChangeItemCost(string rowKey, string code, string newItem, string ledgerAccount, decimal oldQuantity, string oldUnit, decimal oldNet, decimal oldCharge1, decimal oldCharge2, decimal oldCharge3, decimal oldCharge4, string category, decimal newQuantity, string newUnit, decimal newNet, decimal newCharge1, decimal newCharge2, decimal newCharge3, decimal newCharge4, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("ChangeItemCost", code, rowKey, (DateTime?)null, ledgerAccount, null, null, oldUnit, -oldQuantity, oldCharge1, -oldNet, Detail(category, oldCharge2.ToString(), oldCharge3.ToString(), oldCharge4.ToString())));
        Queue(ref updateQuery, new LedgerEntry("ChangeItemCost", code, rowKey, (DateTime?)null, ledgerAccount, newItem, null, newUnit, newQuantity, newCharge1, newNet, Detail(category, newCharge2.ToString(), newCharge3.ToString(), newCharge4.ToString())));
    }
    // EntryEditorForm2.cs:1605
    public int CheckBatchUsage(string text1, string oldCode, string transactionType, string warehouse, string text2)
    {
        return CountEntries(oldCode, "", "");
    }
    // BillingForm.RepricingAndDelete.cs:178
    public int CheckCategoryDocuments(string text1, string proid, string defaultGroup, string category, string text2)
    {
        return CountEntries(proid, "", "");
    }
    // LedgerForm2.cs:972
    public int CheckCodeUsage(string documentNumber, string itemCode, string key, string msLedgerCode)
    {
        return CountEntries(documentNumber, key, itemCode);
    }
    // EntryEditForm3.cs:1620, LedgerEntryForm.cs:645
    public bool CheckCreditLimit(string lueCustomer, decimal creditAmount, string teBranch, bool flag)
    {
        return WithinCredit(lueCustomer, creditAmount);
    }
    // DocumentEditForm.cs:1001
    public int CheckDocumentStatus(string documentCode, string documentType)
    {
        return CountEntries(documentCode, "", "");
    }
    // RecordBrowserForm2.cs:885
    public int CheckDuplicate(string index, string result)
    {
        return CountEntries(index, "", "");
    }
    // EntryForm3.RowCommands.cs:65
    public int CheckItemReferences(string itemCode, string documentNumber, bool flag)
    {
        return CountEntries(documentNumber, "", itemCode);
    }
    // DocumentEditorForm.LinesAndButtons.cs:273
    public int CheckLimit(string text1, string documentKey, string amountKey, string text2)
    {
        return CountEntries(documentKey, "", "");
    }
    // CellRulesGridForm.SaveDocument.cs:214
    public int CheckLine(string rowKey, string tEME, string sectionKey, string yesNo)
    {
        return CountEntries(tEME, rowKey, "");
    }
    // DocumentEditorForm.LinesAndButtons.cs:560
    public int CheckLineLocked(string documentKey, string itemCode, string lineKey, string fiscalYear)
    {
        return CountEntries(documentKey, lineKey, itemCode);
    }
    // DocumentEditForm.cs:1189
    public int CheckLineStatus(string documentCode, string itemCode, string lineCode, string documentType)
    {
        return CountEntries(documentCode, lineCode, itemCode);
    }
    // BillingForm.RepricingAndDelete.cs:173, BillingForm.RepricingAndDelete.cs:453
    public int CheckLinkedDocuments(string proname2, string proid, string defaultGroup, string text)
    {
        return CountEntries(proid, "", "");
    }
    // calveRen/LedgerForm.cs:1723
    public int CheckPeriodLock(string text1, string documentNo, string documentType, string text2)
    {
        return CountEntries(documentNo, "", "");
    }
    // EditorForm2.GridEditing.cs:418, EditorForm2.GridEditing.cs:444
    public bool CheckQuantity(string itemCode, decimal quantity, string unitCode, string warehouse, string itemType, BeepPlayer.EditMode mode, decimal factor)
    {
        return StockSuffices(itemCode, quantity, unitCode, warehouse);
    }
    // BillingForm2.GridEditing.cs:279
    public void CheckRow(string mdSua, string donvi, string status, decimal amount)
    {
        LookupPrice(mdSua, "", donvi, 1m, status, amount, "", false);
    }
    // EntryForm3.Lines.cs:422, EntryForm3.Lines.cs:486, EntryForm3.Lines.cs:643
    public bool CheckStock(string itemCode, decimal quantity, string unitCode, string warehouse, string itemType, BeepPlayer.EditMode mode, decimal factor)
    {
        return StockSuffices(itemCode, quantity, unitCode, warehouse);
    }
    // DocumentEntryForm.Designer.cs:587
    public bool CheckStockLimit(string lkpItem, decimal txtAmount, decimal originalAmount, string txtBranch, bool flag)
    {
        // The earlier quantity of the line was already taken from the stock, so it counts as available again.
        return StockOnHand(lkpItem, txtBranch) + originalAmount >= txtAmount;
    }
    // EntryEditorForm2.cs:1600, EntryEditorForm2.cs:1798
    public int CheckStockUsage(string detailId, string oldCode, string transactionType, string text)
    {
        return CountEntries(oldCode, "", "");
    }
    // DocumentEditForm.cs:1185, DocumentEditForm.cs:997
    public int CheckUsage(string lineCode, string documentCode, string documentType, string text)
    {
        return CountEntries(documentCode, "", "");
    }
    // BillingForm.SaveRecord.cs:1076
    public void ClearBalanceEntries(string accountCode, string defaultGroup, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, defaultGroup, accountCode, "");
    }
    // EntryEditForm.InputEvents.cs:509, EntryEditForm.InputEvents.cs:585, EntryEditForm.InputEvents.cs:591
    public decimal Compute(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // EntryEditForm.InputEvents.cs:596, EntryEditForm.InputEvents.cs:820
    public decimal Compute(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // RecordEditForm2.cs:1828, RecordEditForm2.cs:2292, RecordEditForm2.cs:2688
    public decimal ComputeAccountingAmount(string reference, string text, decimal value, string account, string accountKind, ref QueryBuilder2 insertQuery)
    {
        return DocumentBalance(reference, account) * value;
    }
    // BillingForm.RepricingAndDelete.cs:519
    public decimal ComputeAmount(decimal price, decimal pluTotal)
    {
        return price * pluTotal;
    }
    // BillingForm.RepricingAndDelete.cs:102, BillingForm.RepricingAndDelete.cs:81, BillingForm.RepricingAndDelete.cs:87
    public decimal ComputeCommission(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // BillingForm2.LoadAndPost.cs:585, BillingForm2.LoadAndPost.cs:98
    public decimal ComputeDeduction(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // BillingForm.RepricingAndDelete.cs:367, DocumentEditorForm.LoadAndPost.cs:115, DocumentEditorForm.LoadAndPost.cs:675
    public decimal ComputeDiscount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // EntryForm5.Save.cs:1030, EntryForm5.Save.cs:1032, EntryForm5.Save.cs:912
    public decimal ComputeDiscountAlt(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // BillingForm2.LoadAndPost.cs:65
    public decimal ComputeLineAmount(string code, string status, decimal amount, string account, string kind, ref QueryBuilder2 query)
    {
        return DocumentBalance(code, account) * amount;
    }
    // EditorForm2.LoadOrder.cs:292, EditorForm2.LoadOrder.cs:501
    public decimal ComputeLineTax(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // DocumentEditorForm.LoadAndPost.cs:86
    public decimal ComputeOutstanding(string documentNo, string currency, decimal opening, string account, string documentType, ref QueryBuilder2 query)
    {
        return DocumentBalance(documentNo, account) * opening;
    }
    // DocumentEditorForm.GridEditing.cs:131, DocumentEditorForm.GridEditing.cs:434
    public decimal ComputePrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, "", false);
    }
    // DocumentEditorForm.GridEditing.cs:136, DocumentEditorForm.GridEditing.cs:445
    public decimal ComputePrice(string itemCode, string unitCode, decimal quantity)
    {
        return LookupPrice(itemCode, "", unitCode, quantity, "", 1m, "", false) * quantity;
    }
    // DocumentEditorForm.GridEditing.cs:378
    public decimal ComputePrice(decimal price, decimal total)
    {
        return price * total;
    }
    // BillingForm.CellValueChanged.cs:86, DocumentEditorForm.GridEditing.cs:93
    public decimal ComputeTax(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // BillingForm.CellValueChanged.cs:124, BillingForm.CellValueChanged.cs:258, BillingForm.CellValueChanged.cs:311
    public decimal ComputeTax(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // AccountingJournalForm.cs:1518
    public decimal ComputeUnitCost(decimal rate, decimal unitPrice)
    {
        return rate * unitPrice;
    }
    // RecordEditForm3.ColumnModes.cs:683
    public int ConfirmFlagChange(string codeEdit2, bool flag)
    {
        return CountCodeEntries(codeEdit2) == 0 ? 1 : 0;
    }
    // RecordEditForm3.ColumnModes.cs:325
    public int ConfirmPrimaryChange(string codeEdit2, string originalPrimary, bool flag)
    {
        return CountCodeEntries(codeEdit2) == 0 ? 1 : 0;
    }
    // RecordEditForm3.DetailGridEvents.cs:83
    public int ConfirmRemoval(string codeEdit2, string typeNo, bool flag)
    {
        return CountCodeEntries(codeEdit2) == 0 ? 1 : 0;
    }
    // EntryEditForm.GridEditing.cs:131, EntryEditForm.GridEditing.cs:206, EntryEditForm.GridEditing.cs:258
    public decimal ConvertAmount(decimal amount, decimal rate, string currency)
    {
        return amount * rate;
    }
    // AccountingJournalForm.cs:1372, AccountingJournalForm.cs:1501, AccountingJournalForm.cs:1514
    public decimal ConvertQuantity(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    // LedgerForm2.cs:1077, LedgerForm2.cs:1087, LedgerForm2.cs:1107
    public decimal ConvertToBaseUnits(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    // RecordEditForm2.cs:2568, RecordEditForm2.cs:2997
    public void DeleteBatchMovements(string reference, string documentType, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, reference, "", "");
    }
    // EntryEditorForm2.cs:1661
    public void DeleteDocumentStock(string oldCode, string transactionType, ref QueryBuilder2 query)
    {
        Remove(ref query, oldCode, "", "");
    }
    // AccountingJournalForm.cs:1397
    public void DeleteIncomingStock(string documentNumber, string itemCode, string rowKey, string profileKey, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, rowKey, itemCode);
    }
    // AccountingJournalForm.cs:1402
    public void DeleteOutgoingStock(string documentNumber, string rowKey, string profileKey, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, rowKey, "");
    }
    // calveRen/LedgerForm.cs:1757
    public void DeletePosting(string text, string documentNo, string documentType, PostingKind reversal, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, text, "");
    }
    // BillingForm.LoadAndPost.cs:325
    public void DeleteSerial(string serial, string serialNo, string itemCode, string key, ref QueryBuilder2 query)
    {
        Remove(ref query, serialNo, serial, itemCode);
    }
    // EntryEditorForm2.cs:1408
    public void DeleteSerialLink(string serial, string itemCode, string lineKey, string transactionType, ref QueryBuilder2 query)
    {
        Remove(ref query, itemCode, serial, "");
    }
    // EntryForm5.Save.cs:901
    public void DeleteStock(string text1, string text2, string text3, string currencyCode, ref QueryBuilder2 update)
    {
        Remove(ref update, text2, text1, "");
    }
    // EntryForm5.Save.cs:1237, EntryForm5.Save.cs:1249
    public void DeleteStock(string documentNumber, string currencyCode, string text, ref QueryBuilder2 update)
    {
        Remove(ref update, documentNumber, "", "");
    }
    // EntryEditorForm2.cs:940
    public void DeleteStockLine(string documentNo, string itemCode, string lineKey, string transactionType, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineKey, itemCode);
    }
    // DocumentEditorForm.Designer.cs:940
    public decimal Evaluate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // EditorForm2.SaveVoucher.cs:216
    public bool ExceedsCreditLimit(string batch, decimal otherPayments, decimal creditAmount)
    {
        return !WithinCredit(batch, otherPayments + creditAmount);
    }
    // EntryForm3.RowValueChange.cs:90
    public decimal GetAdjustment(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // EditorForm2.SaveVoucher.cs:209
    public decimal GetAvailableCredit(string batch, decimal credit)
    {
        return CreditLimit(batch) - AccountBalance(batch);
    }
    // EditorForm2.GridEditing.cs:281
    public decimal GetBasePrice(string itemCode, string unitCode, decimal quantity)
    {
        return LookupPrice(itemCode, "", unitCode, quantity, "", 1m, "", false) * quantity;
    }
    // EntryForm5.ItemEntry.cs:125, EntryForm5.ItemEntry.cs:206
    public decimal GetBasePrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    // EntryEditorForm3.cs:376
    public decimal GetBasePrice(string itemCode, string unitCode, string category, int rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, (decimal)rate, "", false);
    }
    // EditorForm2.LoadOrder.cs:139
    public decimal GetCarryOver(string batch)
    {
        return AccountBalance(batch);
    }
    // DocumentEditForm.cs:1355, DocumentEditForm.cs:1468, DocumentEditForm.cs:1919
    public decimal GetConversion(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    // EntryEditForm.GridEditing.cs:133, EntryEditForm.GridEditing.cs:370, calveRen/LedgerForm.cs:1914
    public decimal GetConversionFactor(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    // calveRen/LedgerForm.cs:1708, calveRen/LedgerForm.cs:1902, calveRen/LedgerForm.cs:924
    public decimal GetConversionFactor(string itemCode, string unitCode, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, (decimal)quantity);
    }
    // EntryForm3.Lines.cs:332
    public decimal GetCreditLimit(string customer)
    {
        return CreditLimit(customer);
    }
    // BillingForm.LoadAndPost.cs:421
    public decimal GetCustomerBalance(string customerCodeText)
    {
        return AccountBalance(customerCodeText);
    }
    // BillingForm.RepricingAndDelete.cs:92, CommissionForm.LoadAndLines.cs:451
    public decimal GetCustomerRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // CommissionForm.LoadAndLines.cs:439, DocumentEditorForm.LinesAndButtons.cs:205
    public decimal GetDefaultRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // LedgerForm2.cs:1590
    public string GetDefaultUnit(string itemCode)
    {
        return BaseUnit(itemCode);
    }
    // BillingForm.SaveRecord.cs:1031, BillingForm.SaveRecord.cs:436, BillingForm.SaveRecord.cs:823
    public decimal GetDiscount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // DocumentBrowserForm.cs:1003
    public int GetDocumentAge(string orderNbr, string status)
    {
        return CountEntries(orderNbr, "", "");
    }
    // BillingForm.RepricingAndDelete.cs:184
    public int GetDocumentState(string proid, string defaultGroup)
    {
        return CountEntries(proid, "", "");
    }
    // DocumentEditorForm.LinesAndButtons.cs:278, EntryEditorForm2.cs:1611
    public int GetDocumentStatus(string oldCode, string transactionType)
    {
        return CountEntries(oldCode, "", "");
    }
    // calveRen/LedgerForm.cs:1674
    public int GetDocumentStatus(string documentNo, string code, string key, string documentType)
    {
        return CountEntries(documentNo, key, "");
    }
    // CommissionForm.CellValueChanged.cs:169, CommissionForm.CellValueChanged.cs:405, CommissionForm.CellValueChanged.cs:476
    public decimal GetFloorPrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", true);
    }
    // EntryForm3.PriceRecalculation.cs:225, EntryForm3.PriceRecalculation.cs:98
    public void GetItemInfo(string str, string str1, out string itemInfo3, out string itemInfo4, out string itemInfo1, out string itemInfo2)
    {
        ItemDetails(str, str1, out itemInfo3, out itemInfo4, out itemInfo1, out itemInfo2);
    }
    // EntryForm3.Lines.cs:417, EntryForm3.Lines.cs:488
    public decimal GetItemPrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, "", false);
    }
    // EditorForm2.PaymentAndRowEvents.cs:487
    public decimal GetItemRate(string itemCode)
    {
        string unit;
        return LookupRate(itemCode, "", out unit);
    }
    // BillingForm.RepricingAndDelete.cs:80
    public decimal GetItemRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // ImportForm6.cs:333
    public string GetItemType(string itemCode)
    {
        return ItemColumn(itemCode, "item_type");
    }
    // EntryForm3.PriceRecalculation.cs:159, EntryForm3.PriceRecalculation.cs:284
    public decimal GetLastPurchasePrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LastPurchasePrice(itemCode, unitCode) / (rate == 0m ? 1m : rate);
    }
    // EntryEditForm4.Save.cs:393, EntryEditForm4.Save.cs:783, EntryEditForm4.Save.cs:844
    public decimal GetLineDiscount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // DocumentEditorForm.LinesAndButtons.cs:230
    public decimal GetLineRate(string itemCode, string lineCode, out string rateCode)
    {
        return LookupRate(itemCode, lineCode, out rateCode);
    }
    // EntryEditorForm2.cs:1802
    public int GetLineStatus(string code, string itemCode, string detailId, string transactionType)
    {
        return CountEntries(code, detailId, itemCode);
    }
    // EntryEditForm.SaveEntry.cs:165
    public decimal GetLinkedTotal(string code, int number)
    {
        return DocumentBalance(code, "") * number;
    }
    // MainForm2.cs:667
    public decimal GetListPrice(string itemCode, string unitCode, string category, int rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, (decimal)rate, "", false);
    }
    // EditorForm2.Designer.cs:225, EditorForm2.Designer.cs:434, EditorForm2.Designer.cs:509
    public decimal GetMinimumPrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", true);
    }
    // EditorForm2.PaymentAndRowEvents.cs:668
    public decimal GetOutstandingAmount(string account)
    {
        return AccountBalance(account);
    }
    // CommissionForm.Save.cs:139
    public decimal GetPendingAmount(string documentNo, int number)
    {
        return DocumentBalance(documentNo, "") * number;
    }
    // AccountingJournalForm.cs:1344
    public int GetPostingStatus(string documentNumber, string itemCode, string rowKey, string profileKey)
    {
        return CountEntries(documentNumber, rowKey, itemCode);
    }
    // BillingForm.RepricingAndDelete.cs:36, BillingForm.CellValueChanged.cs:119, DocumentEditForm.cs:1353
    public decimal GetPrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    // CommissionForm.CellValueChanged.cs:139, CommissionForm.CellValueChanged.cs:320, CommissionForm.LineDialogs.cs:249
    public decimal GetPrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, "", false);
    }
    // CommissionForm.CellValueChanged.cs:122, CommissionForm.CellValueChanged.cs:126, CommissionForm.CellValueChanged.cs:130
    public decimal GetPrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate, string priceMode)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, priceMode, false);
    }
    // BillingForm.InputEvents.cs:53, EditorForm2.Designer.cs:243
    public decimal GetPrice(string itemCode, string unitCode, int quantity)
    {
        return LookupPrice(itemCode, "", unitCode, (decimal)quantity, "", 1m, "", false) * (decimal)quantity;
    }
    // BillingForm.InputEvents.cs:104
    public decimal GetPrice(decimal supplyPrice, decimal amount)
    {
        return supplyPrice * amount;
    }
    // EntryForm3.RowValueChange.cs:214
    public decimal GetPrice(string itemCode, string unitCode, decimal quantity)
    {
        return LookupPrice(itemCode, "", unitCode, quantity, "", 1m, "", false) * quantity;
    }
    // EntryEditorForm3.cs:375, MainForm2.cs:666
    public decimal GetPrice(string code, string text, string unit, int number1, string priceLevel, int number2)
    {
        return LookupPrice(code, text, unit, (decimal)number1, priceLevel, (decimal)number2, "", false);
    }
    // EditorForm2.Designer.cs:358
    public string GetPriceGroup(string itemId)
    {
        return ItemColumn(itemId, "price_mode");
    }
    // CommissionForm.CellValueChanged.cs:318
    public string GetPriceMode(string itemCode)
    {
        return ItemColumn(itemCode, "price_mode");
    }
    // EntryForm3.RowValueChange.cs:463
    public string GetPricingMode(string itemCode)
    {
        return ItemColumn(itemCode, "price_mode");
    }
    // EntryEditForm.InputEvents.cs:576
    public decimal GetRate(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    // EntryEditForm.InputEvents.cs:584
    public decimal GetRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // CommissionForm.InputEvents.cs:66
    public decimal GetRate(string itemCode, string newValue)
    {
        string unit;
        return LookupRate(itemCode, newValue, out unit);
    }
    // CommissionForm.CellValueChanged.cs:79, EntryEditForm.LoadAndButtons.cs:297, EntryForm3.Lines.cs:266
    public decimal GetRateByCode(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // EntryEditForm.LoadAndButtons.cs:309
    public decimal GetRateByName(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // EntryEditForm.GridEditing.cs:89
    public decimal GetRateForName(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // BillingForm.LoadAndPost.cs:563
    public decimal GetRatio(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    // ItemPriceForm.ItemRowEvents.cs:116, ItemPriceForm.ItemRowEvents.cs:134, ItemPriceForm.ItemRowEvents.cs:182
    public decimal GetRatio(string itemCode, string unitCode, string category, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, (decimal)quantity);
    }
    // DocumentEditorForm.LinesAndButtons.cs:217
    public decimal GetReferenceRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // BillingForm.SaveRecord.cs:234
    public decimal GetRemainingBalance(string customerCodeText, decimal adjustment)
    {
        return CreditLimit(customerCodeText) - AccountBalance(customerCodeText);
    }
    // DocumentEditorForm.SaveEntry.cs:1035, DocumentEditorForm.SaveEntry.cs:1064, DocumentEditorForm.SaveEntry.cs:545
    public decimal GetReservedQuantity(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // BillingForm.RepricingAndDelete.cs:457
    public int GetRowState(string plutype, string code, string proname2, string defaultGroup)
    {
        return CountEntries(code, "", plutype);
    }
    // ImportForm4.cs:961
    public decimal GetStock(string itemCode, string unitCode, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, 1m) == 0m ? 0m : StockOnHand(itemCode, "") / ConvertUnits(itemCode, unitCode, 1m) * (decimal)quantity;
    }
    // BillingForm.InputEvents.cs:39
    public decimal GetSupplyPrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    // BillingForm.InputEvents.cs:51
    public decimal GetSupplyTotal(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // EntryForm5.ItemEntry.cs:157
    public decimal GetTaxRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // CommissionForm.LineDialogs.cs:573
    public decimal GetUnitAmount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // CommissionForm.LineDialogs.cs:627
    public decimal GetUnitAmount(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // CommissionForm.CellValueChanged.cs:190
    public decimal GetUnitCost(string itemCode, string unitCode, decimal quantity)
    {
        return LookupPrice(itemCode, "", unitCode, quantity, "", 1m, "", false) * quantity;
    }
    // CommissionForm.LoadAndLines.cs:282, DocumentEditorForm.LoadAndPost.cs:326, EntryForm3.Lines.cs:421
    public decimal GetUnitFactor(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    // LedgerForm2.cs:1088
    public decimal GetUnitFactor(string itemCode, string unit)
    {
        return ConvertUnits(itemCode, unit, 1m);
    }
    // BillingForm.CellValueChanged.cs:126
    public decimal GetUnitFactor(string itemCode, string unitCode, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, (decimal)quantity);
    }
    // EntryEditForm.GridEditing.cs:129, EntryEditForm.GridEditing.cs:360, ItemEntryForm.ItemsAndDetailsEvents.cs:268
    public decimal GetUnitPrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    // AccountingJournalForm.cs:1515, calveRen/LedgerForm.cs:1916
    public decimal GetUnitPrice(string code, string unit)
    {
        return LookupPrice(code, "", unit, 1m, "", 1m, "", false);
    }
    // EntryEditForm.LoadAndButtons.cs:177
    public decimal GetUnitRate(string itemCode, string unitCode, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, (decimal)quantity);
    }
    // EntryEditorForm2.cs:1258, EntryEditorForm2.cs:1954, EntryEditorForm2.cs:2095
    public decimal GetUnitRatio(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    // BillingForm2.GridEditing.cs:365, BillingForm2.GridEditing.cs:64
    public decimal GetUnitValue(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    // CommissionForm.InputEvents.cs:141
    public decimal GetWarning(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // BillingForm.LoadAndPost.cs:277
    public void InsertSerial(string itemId, string itemCode, string lineKey, string defaultGroup, ref QueryBuilder2 query)
    {
        Remove(ref query, itemCode, lineKey, itemId);
    }
    // BillingForm.SaveRecord.cs:241
    public bool IsOverCreditLimit(string customerCodeText, decimal coveredAmount, decimal adjustment)
    {
        return !WithinCredit(customerCodeText, coveredAmount + adjustment);
    }
    // EditorForm2.SaveVoucher.cs:1000, EditorForm2.SaveVoucher.cs:1124
    public void MoveInventory(string oldItem, string lastKey, string oldStore, decimal oldQuantity, decimal oldCost, string currency, string newStore, decimal newQuantity, decimal newCost, string branch, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("MoveInventory", null, lastKey, (DateTime?)null, null, oldItem, oldStore, null, oldQuantity, oldCost, 0m, Detail(currency)));
        Queue(ref updateQuery, new LedgerEntry("MoveInventory", null, lastKey, (DateTime?)null, null, oldItem, newStore, null, newQuantity, newCost, 0m, Detail(branch)));
    }
    // BillingForm.LoadAndPost.cs:331
    public void MoveSerial(string serialNo, string itemCode, string serial, string accountCode, string key, string defaultGroup, string category, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("MoveSerial", null, serialNo, (DateTime?)null, accountCode, itemCode, null, null, 0m, price, 0m, Detail(serial, key, defaultGroup, category)));
    }
    // DocumentEditForm.cs:438, DocumentEditorForm.SaveEntry.cs:1095, DocumentEditorForm.SaveEntry.cs:980
    public void MoveStock(string oldItemName, string currencyCode, string oldCategory, decimal oldQuantity, decimal oldAmount, string type, string newCategory, decimal newQuantity, decimal newAmount, string lineYear, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("MoveStock", null, null, (DateTime?)null, null, oldItemName, type, oldCategory, oldQuantity, 0m, oldAmount, Detail(currencyCode)));
        Queue(ref query, new LedgerEntry("MoveStock", null, null, (DateTime?)null, null, oldItemName, lineYear, newCategory, newQuantity, 0m, newAmount, Detail(currencyCode)));
    }
    // calveRen/LedgerForm.cs:1918
    public decimal MultiplyRate(decimal price, decimal unitPrice)
    {
        return price * unitPrice;
    }
    // EntryEditForm4.LoadAndPost.cs:204, EntryEditForm4.LoadAndPost.cs:215, EntryForm3.Posting.cs:214
    public void Post(string lineId, string entryCode, string documentNumber, DateTime date, string defaultOwner, string status, string itemCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("Post", entryCode, lineId, date, defaultOwner, itemCode, null, null, 0m, price, 0m, Detail(documentNumber, status)));
    }
    // EntryEditForm4.LoadAndPost.cs:206, EntryEditForm4.LoadAndPost.cs:217, EntryForm3.Posting.cs:216
    public void Post(string lineId, string itemCode, string entryCode, string linkedKey, string text1, string documentNumber, string defaultOwner, string text2, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("Post", entryCode, lineId, (DateTime?)null, defaultOwner, itemCode, null, null, 0m, 0m, 0m, Detail(linkedKey, text1, documentNumber, text2)));
    }
    // EntryForm3.Posting.cs:315
    public decimal Post(string documentNumber, string category, decimal rate, string account, string entryType, ref QueryBuilder2 query)
    {
        return DocumentBalance(documentNumber, account) * rate;
    }
    // BillingForm.SaveRecord.cs:1079, BillingForm.SaveRecord.cs:503
    public void PostBalanceEntry(string code, string country, DateTime postingDate, string defaultGroup, decimal balance, string customerLookup, string store, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostBalanceEntry", code, null, postingDate, defaultGroup, null, store, null, 0m, 0m, balance, Detail(country, customerLookup, text)));
    }
    // DocumentEditorForm.SaveEntry.cs:1048, DocumentEditorForm.SaveEntry.cs:1068, DocumentEditorForm.SaveEntry.cs:563
    public void PostBatchLine(string batchLineKey, string number, string batchNumber, DateTime entryTime, string fiscalYear, string type, string itemCode, decimal quantity, string unit, decimal netQuantity, decimal enteredAmount, decimal baseAmount, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostBatchLine", number, batchLineKey, entryTime, null, itemCode, null, unit, quantity, netQuantity, enteredAmount, Detail(batchNumber, fiscalYear, type, baseAmount.ToString())));
    }
    // BillingForm2.LoadAndPost.cs:340
    public void PostCodeDetail(string lineCode1, string documentNo, string lineCode2, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineCode1, itemCode);
    }
    // InvoiceEditForm.PostingAndLoading.cs:230, InvoiceEditForm.PostingAndLoading.cs:258 (the line's cost, as Post of EntryEditForm4.LoadAndPost.cs:204 without its date)
    public void PostCost(string lineKey, string documentNo, string branch, string ownerCode, string category, string itemCode, string productCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostCost", documentNo, lineKey, (DateTime?)null, ownerCode, itemCode, branch, null, 0m, price, 0m, Detail(productCode, category)));
    }
    // DocumentEditorForm.SaveEntry.cs:1131, DocumentEditorForm.SaveEntry.cs:587
    public void PostCredit(string number, string postCode, DateTime entryTime, string fiscalYear, decimal credit, string customerLookup, string reference, string text, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostCredit", number, null, entryTime, customerLookup, null, null, null, 0m, 0m, credit, Detail(postCode, fiscalYear, reference, text)));
    }
    // EntryEditForm3.cs:1790, EntryEditForm3.cs:2119
    public void PostCreditEntry(string trandesc, string lueAccount, DateTime tmpdate, string ownerCode, decimal teTotalSum, string lueCustomer, string teBranch, string text, ref QueryBuilder2 objstep)
    {
        Queue(ref objstep, new LedgerEntry("PostCreditEntry", null, trandesc, tmpdate, lueAccount, null, teBranch, null, 0m, 0m, teTotalSum, Detail(ownerCode, lueCustomer, text)));
    }
    // DocumentEditForm.cs:1041, DocumentEditForm.cs:384, DocumentEditorForm.LinesAndButtons.cs:323
    public void PostEntries(string lineCode, string key, string alias, PostingKind reversal, ref QueryBuilder2 query)
    {
        Remove(ref query, key, lineCode, "");
    }
    // BillingForm2.Designer.cs:353, BillingForm2.Designer.cs:657, BillingForm2.Designer.cs:707
    public void PostEntry(string lineKey, string code, string lineCode, string currentCode, string lineBranch, string payment, string itemCode, decimal quantity, string unit, decimal lineRate, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", code, lineKey, (DateTime?)null, null, itemCode, lineBranch, unit, quantity, lineRate, 0m, Detail(lineCode, currentCode, payment)));
    }
    // BillingForm2.Designer.cs:355, BillingForm2.Designer.cs:594, BillingForm2.Designer.cs:710
    public void PostEntry(string itemCode, string payment, string unitCode, decimal quantity, decimal lineRate, string lineBranch, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", null, null, (DateTime?)null, null, itemCode, lineBranch, unitCode, quantity, lineRate, 0m, Detail(payment)));
    }
    // BillingForm2.Designer.cs:356, BillingForm2.Designer.cs:593, BillingForm2.Designer.cs:659
    public void PostEntry(string lineCode, string balanceEdit2, string itemCode, decimal quantity, string unit, decimal lineRate, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", balanceEdit2, lineCode, (DateTime?)null, null, itemCode, null, unit, quantity, lineRate, 0m, null));
    }
    // BillingForm2.Designer.cs:359, BillingForm2.Designer.cs:716, BillingForm2.Designer.cs:732
    public void PostEntry(string lineKey, string code, string batchCode, DateTime docDate, string currentCode, string payment, string itemCode, decimal quantity, string unit, decimal netCost, decimal lineCost, decimal baseValue, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", code, lineKey, docDate, null, itemCode, null, unit, quantity, netCost, baseValue, Detail(batchCode, currentCode, payment, lineCost.ToString())));
    }
    // BillingForm2.Designer.cs:373, BillingForm2.Designer.cs:773
    public void PostEntry(string code, string currentCode2, DateTime docDate, string currentCode, decimal barcode, string customer, string currencyDisplay, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", code, null, docDate, customer, null, null, null, 0m, 0m, barcode, Detail(currentCode2, currentCode, currencyDisplay, text)));
    }
    // BillingForm2.Designer.cs:595
    public void PostEntry(string savedKey, string documentNo, string lineCode, string itemCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, savedKey, itemCode);
    }
    // BillingForm2.Designer.cs:603
    public void PostEntry(string savedAccount, string savedKey, string code, string baseCurrency, string savedUnit, decimal savedPrice, string savedGroup, decimal savedNetCost, decimal savedCost, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostEntry", code, savedKey, (DateTime?)null, savedAccount, null, null, savedUnit, savedNetCost, savedPrice, savedCost, Detail(baseCurrency, savedGroup)));
    }
    // BillingForm2.Designer.cs:658, BillingForm2.Designer.cs:751
    public void PostEntry(string oldItem, string baseCurrency, string oldUnit, decimal oldQuantity, decimal oldRate, string payment, string newUnit, decimal newQuantity, decimal newRate, string lineBranch, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostEntry", null, null, (DateTime?)null, null, oldItem, payment, oldUnit, oldQuantity, oldRate, 0m, Detail(baseCurrency)));
        Queue(ref updateQuery, new LedgerEntry("PostEntry", null, null, (DateTime?)null, null, oldItem, lineBranch, newUnit, newQuantity, newRate, 0m, Detail(baseCurrency)));
    }
    // BillingForm2.Designer.cs:668
    public void PostEntry(string lineKey, string code, string warehouse, string newItem, string baseCurrency, decimal oldQuantity, string oldUnit, decimal oldNetCost, decimal oldCost, string payment, decimal newQuantity, string newUnit, decimal newNetCost, decimal newCost, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostEntry", code, lineKey, (DateTime?)null, null, null, warehouse, oldUnit, -oldQuantity, oldNetCost, -oldCost, Detail(baseCurrency, payment)));
        Queue(ref updateQuery, new LedgerEntry("PostEntry", code, lineKey, (DateTime?)null, null, newItem, warehouse, newUnit, newQuantity, newNetCost, newCost, Detail(baseCurrency, payment)));
    }
    // CellRulesGridForm.SaveDocument.cs:1001, CellRulesGridForm.SaveDocument.cs:1016, CellRulesGridForm.SaveDocument.cs:1056
    public void PostEntry(string lineKey, string tEME, DateTime docDate, string sectionKey, string lineSection, string type, string accountCode, decimal amount, string itemCode, decimal rate, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", tEME, lineKey, docDate, accountCode, itemCode, type, null, 0m, rate, amount, Detail(sectionKey, lineSection)));
    }
    // CellRulesGridForm.SaveDocument.cs:1006, CellRulesGridForm.SaveDocument.cs:1021, CellRulesGridForm.SaveDocument.cs:1036
    public void PostEntry(string lineKey, string tEME, string type, string category, string accountCode, decimal amount, string itemCode, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", tEME, lineKey, (DateTime?)null, accountCode, itemCode, null, null, 0m, 0m, amount, Detail(type, category)));
    }
    // CellRulesGridForm.SaveDocument.cs:816, CellRulesGridForm.SaveDocument.cs:840
    public void PostEntry(string removedKey, string documentNo, string oldAccount, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, removedKey, "");
    }
    // InvoiceEditForm.VoucherSave.cs:442, :935, :1007, :1035, :1078 (the line's stock, as WriteInventoryEntry of EntryEditForm4.Save.cs:407 without its date)
    public void PostEntry(string lineCode, string documentNo, string branch, string ownerCode, string category, string itemCode, decimal quantity, string unit, decimal price, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", documentNo, lineCode, (DateTime?)null, ownerCode, itemCode, branch, unit, quantity, price, 0m, Detail(category)));
    }
    // BillingForm2.LoadAndPost.cs:362
    public void PostGroup(string code, string currentCode, ref QueryBuilder2 query)
    {
        Remove(ref query, code, "", "");
    }
    // calveRen/LedgerForm.cs:1026
    public void PostIncomingLot(string lot, string lotKey, string documentNo, DateTime date, string documentType, string warehouse, string itemCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostIncomingLot", documentNo, lot, date, null, itemCode, warehouse, null, 0m, price, 0m, Detail(lotKey, documentType)));
    }
    // AccountingJournalForm.cs:783
    public void PostIncomingStock(string linkCode, string itemCode, string rowKey, string documentNumber, string profileKey, string cboWarehouse, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostIncomingStock", documentNumber, rowKey, (DateTime?)null, null, itemCode, cboWarehouse, null, 0m, price, 0m, Detail(linkCode, profileKey)));
    }
    // calveRen/LedgerForm.cs:1028
    public void PostInternalTransfer(string lot, string itemCode, string lotKey, string toSafeString, string text1, string documentNo, string documentType, string text2, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostInternalTransfer", documentNo, lot, (DateTime?)null, null, itemCode, null, null, 0m, 0m, 0m, Detail(lotKey, toSafeString, text1, documentType, text2)));
    }
    // BillingForm.SaveRecord.cs:1037, BillingForm.SaveRecord.cs:448, BillingForm.SaveRecord.cs:997
    public void PostItemCost(string postingKey, string code, DateTime postingDate, string defaultGroup, string category, string itemCode, decimal quantity, string unit, decimal netPrice, decimal charge1, decimal charge2, decimal charge3, decimal charge4, decimal baseValue, decimal unitCost, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostItemCost", code, postingKey, postingDate, defaultGroup, itemCode, null, unit, quantity, netPrice, charge1, Detail(category, charge2.ToString(), charge3.ToString(), charge4.ToString(), baseValue.ToString(), unitCost.ToString())));
    }
    // BillingForm.SaveRecord.cs:1002, BillingForm.SaveRecord.cs:453
    public void PostItemCost(string postingKey, string code, DateTime postingDate, string defaultGroup, string category, string itemCode, decimal quantity, string unit, decimal netPrice, decimal charge1, decimal charge2, decimal charge3, decimal charge4, decimal baseValue, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostItemCost", code, postingKey, postingDate, defaultGroup, itemCode, null, unit, quantity, netPrice, charge1, Detail(category, charge2.ToString(), charge3.ToString(), charge4.ToString(), baseValue.ToString())));
    }
    // DocumentEditorForm.SaveEntry.cs:1040, DocumentEditorForm.SaveEntry.cs:1057, DocumentEditorForm.SaveEntry.cs:554
    public void PostLine(string lineKey, string number, DateTime entryTime, string fiscalYear, string type, string itemCode, decimal quantity, string unit, decimal netQuantity, decimal enteredAmount, decimal baseAmount, decimal lineAmount, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostLine", number, lineKey, entryTime, null, itemCode, type, unit, quantity, netQuantity, enteredAmount, Detail(fiscalYear, baseAmount.ToString(), lineAmount.ToString())));
    }
    // CellRulesGridForm.SaveDocument.cs:1013, CellRulesGridForm.SaveDocument.cs:1028, CellRulesGridForm.SaveDocument.cs:406
    public void PostLine(string accountCode, string type, string itemCode1, decimal amount1, decimal rate1, bool flag1, string category, string itemCode2, decimal amount2, decimal rate2, string lineSection, bool flag2, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostLine", null, null, (DateTime?)null, accountCode, itemCode1, null, null, 0m, rate1, amount1, Detail(type)));
        Queue(ref insertQuery, new LedgerEntry("PostLine", null, lineSection, (DateTime?)null, accountCode, itemCode2, null, null, 0m, rate2, amount2, Detail(category)));
    }
    // CellRulesGridForm.SaveDocument.cs:817, CellRulesGridForm.SaveDocument.cs:828, CellRulesGridForm.SaveDocument.cs:841
    public void PostLine(string removedKey, string documentNo, string sectionKey, PostingKind delete, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, removedKey, "");
    }
    // CellRulesGridForm.SaveDocument.cs:829, CellRulesGridForm.SaveDocument.cs:842, CellRulesGridForm.SaveDocument.cs:854
    public void PostLine(string oldAccount, string previousCategory, string oldItem, decimal oldAmount, decimal oldRate, string oldSection, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostLine", null, null, (DateTime?)null, oldAccount, oldItem, oldSection, null, 0m, oldRate, oldAmount, Detail(previousCategory)));
    }
    // CellRulesGridForm.SaveDocument.cs:853
    public void PostLine(string removedKey, string documentNo, string oldAccount, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, removedKey, "");
    }
    // CellRulesGridForm.SaveDocument.cs:1031, CellRulesGridForm.SaveDocument.cs:1068, CellRulesGridForm.SaveDocument.cs:960
    public void PostLine(string lineKey, string tEME, DateTime docDate, string sectionKey, string lineSection, string type, string newAccount, decimal newAmount, string unit, decimal newRate, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostLine", tEME, lineKey, docDate, newAccount, null, type, unit, 0m, newRate, newAmount, Detail(sectionKey, lineSection)));
    }
    // BillingForm2.LoadAndPost.cs:393
    public void PostLine(string serialNo, string itemCode, string lineCode1, string lineCode2, string code, string currentCode, string payment, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostLine", code, serialNo, (DateTime?)null, null, itemCode, null, null, 0m, price, 0m, Detail(lineCode1, lineCode2, currentCode, payment)));
    }
    // BillingForm2.LoadAndPost.cs:395
    public void PostLineDetail(string lineCode1, string code, string lineCode2, string currentCode, string payment, string itemCode, string lineKey, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostLineDetail", code, lineCode1, (DateTime?)null, null, itemCode, null, null, 0m, 0m, 0m, Detail(lineCode2, currentCode, payment, lineKey)));
    }
    // EntryForm3.Save.cs:1059, EntryForm3.Save.cs:408, EntryForm3.Save.cs:899
    public void PostMovement(string itemCode, string status, string itemName, decimal quantity, decimal unitCost, string owner, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostMovement", null, null, (DateTime?)null, owner, itemCode, null, itemName, quantity, unitCost, 0m, Detail(status)));
    }
    // EntryForm3.Save.cs:1062, EntryForm3.Save.cs:1084, EntryForm3.Save.cs:1116
    public void PostMovement(string lineNumber, string documentNumber, DateTime documentTime, string emptyMarker, string owner, string status, string itemCode, decimal quantity, string unit, decimal unitCost, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostMovement", lineNumber, null, documentTime, owner, itemCode, status, unit, quantity, unitCost, 0m, Detail(documentNumber, emptyMarker)));
    }
    // EntryForm3.Save.cs:1067, EntryForm3.Save.cs:418
    public void PostMovement(string lineNumber, string documentNumber, string status, string owner, string itemCode, decimal quantity, string itemName, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostMovement", lineNumber, null, (DateTime?)null, owner, itemCode, null, null, quantity, 0m, 0m, Detail(documentNumber, status, itemName)));
    }
    // EntryForm3.Save.cs:901
    public void PostMovement(string lineNumber, string documentNo, string itemCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, lineNumber, "", itemCode);
    }
    // EntryForm3.Save.cs:909
    public void PostMovement(string lineNumber, string documentNumber, string lineReference, string oldCode, decimal quantity, string oldName, decimal savedCost, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostMovement", lineNumber, null, (DateTime?)null, null, null, null, null, quantity, savedCost, 0m, Detail(documentNumber, lineReference, oldCode, oldName)));
    }
    // EntryForm3.Save.cs:1111, EntryForm3.Save.cs:996
    public void PostMovement(string oldCode, string lineReference, string oldName, decimal oldQuantity, decimal oldCost, string status, string newName, decimal newQuantity, decimal newCost, string owner, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostMovement", oldCode, null, (DateTime?)null, null, null, status, oldName, oldQuantity, oldCost, 0m, Detail(lineReference)));
        Queue(ref updateQuery, new LedgerEntry("PostMovement", oldCode, null, (DateTime?)null, null, null, owner, newName, newQuantity, newCost, 0m, Detail(lineReference)));
    }
    // EntryForm3.Save.cs:1005
    public void PostMovement(string lineKey, string documentNumber, string newCode, string owner, string lineReference, decimal oldQuantity, string oldName, decimal savedCost, string status, decimal newQuantity, string newName, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostMovement", documentNumber, lineKey, (DateTime?)null, owner, null, null, null, -oldQuantity, savedCost, 0m, Detail(lineReference, status, oldName)));
        Queue(ref updateQuery, new LedgerEntry("PostMovement", documentNumber, lineKey, (DateTime?)null, owner, null, null, null, newQuantity, 0m, 0m, Detail(lineReference, status, newCode, newName)));
    }
    // DocumentBrowserForm.cs:1034
    public void PostOrderReversal(string text, string orderNbr, string status, PostingKind cancel, ref QueryBuilder2 gcha)
    {
        Remove(ref gcha, orderNbr, text, "");
    }
    // calveRen/LedgerForm.cs:1011
    public void PostOutgoingLot(string lot, string itemCode, string key, string documentNo, string documentType, string warehouse, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostOutgoingLot", documentNo, lot, (DateTime?)null, null, itemCode, warehouse, null, 0m, price, 0m, Detail(key, documentType)));
    }
    // AccountingJournalForm.cs:800
    public void PostOutgoingStock(string linkCode, string itemCode, string linkedKey, string text1, string text2, string documentNumber, string profileKey, string text3, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostOutgoingStock", documentNumber, linkedKey, (DateTime?)null, null, itemCode, null, null, 0m, 0m, 0m, Detail(linkCode, text1, text2, profileKey, text3)));
    }
    // EntryForm3.Save.cs:1153, EntryForm3.Save.cs:1161, EntryForm3.Save.cs:452
    public void PostPayment(string documentNumber, string invoiceGroup, DateTime documentTime, string defaultOwner, decimal componentAmount2, string customer, string codeEdit2, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostPayment", documentNumber, null, documentTime, invoiceGroup, null, null, null, 0m, 0m, componentAmount2, Detail(defaultOwner, customer, codeEdit2, text)));
    }
    // calveRen/LedgerForm.cs:577
    public void PostReceipt(string sourceKey, string documentNo, DateTime date, string documentType, string warehouse, string itemCode, decimal difference, string unit, decimal lotPrice, decimal extra1, decimal extra2, int number, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostReceipt", documentNo, sourceKey, date, null, itemCode, warehouse, unit, difference, lotPrice, extra1, Detail(documentType, extra2.ToString(), number.ToString())));
    }
    // calveRen/LedgerForm.cs:638
    public void PostReceiptUpdate(string sourceKey, string documentNo, DateTime date, string documentType, string warehouse, string itemCode, decimal difference, string unit, decimal lotPrice, decimal extra1, decimal extra2, int number, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostReceiptUpdate", documentNo, sourceKey, date, null, itemCode, warehouse, unit, difference, lotPrice, extra1, Detail(documentType, extra2.ToString(), number.ToString())));
    }
    // calveRen/LedgerForm.cs:591, calveRen/LedgerForm.cs:657
    public void PostReturn(string lineKey, string documentNo, DateTime date, string documentType, string note, string warehouse, string itemCode, decimal difference, string unit, int number, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostReturn", documentNo, lineKey, date, null, itemCode, warehouse, unit, difference, (decimal)number, 0m, Detail(documentType, note)));
    }
    // DocumentEditorForm.SaveEntry.cs:1043, DocumentEditorForm.SaveEntry.cs:558, DocumentEditorForm.SaveEntry.cs:893
    public void PostStock(string itemName, string type, string category, decimal quantity, decimal lineAmount, string lineYear, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostStock", null, lineYear, (DateTime?)null, null, itemName, null, category, quantity, 0m, lineAmount, Detail(type)));
    }
    // EntryForm5.Save.cs:1103, EntryForm5.Save.cs:1139, EntryForm5.Save.cs:483
    public void PostStock(string lineId, string docNo, DateTime documentDate, string currencyCode, string warehouse, string itemCode, decimal qty, string unit, decimal net, decimal extra, decimal header, decimal cost, ref QueryBuilder2 insert)
    {
        Queue(ref insert, new LedgerEntry("PostStock", docNo, lineId, documentDate, null, itemCode, warehouse, unit, qty, cost, net, Detail(currencyCode, extra.ToString(), header.ToString())));
    }
    // EntryForm5.Save.cs:1108, EntryForm5.Save.cs:1192, EntryForm5.Save.cs:488
    public void PostStock(string lineId, string docNo, DateTime documentDate, string currencyCode, string warehouse, string itemCode, decimal qty, string unit, decimal net, decimal extra, decimal header, ref QueryBuilder2 insert)
    {
        Queue(ref insert, new LedgerEntry("PostStock", docNo, lineId, documentDate, null, itemCode, warehouse, unit, qty, extra, net, Detail(currencyCode, header.ToString())));
    }
    // EntryForm5.Save.cs:1046, EntryForm5.Save.cs:1118, EntryForm5.Save.cs:1143
    public void PostStock(string lineId, string docNo, DateTime documentDate, string currencyCode, string branch, string warehouse, string item, decimal qty, string unit, decimal cost, ref QueryBuilder2 insert)
    {
        Queue(ref insert, new LedgerEntry("PostStock", docNo, lineId, documentDate, null, item, branch, unit, qty, cost, 0m, Detail(currencyCode, warehouse)));
    }
    // EntryForm5.Save.cs:1123, EntryForm5.Save.cs:1214, EntryForm5.Save.cs:508
    public void PostStock(string lineId, string docNo, string warehouse, string branch, string item, decimal qty, string unit, ref QueryBuilder2 insert)
    {
        Queue(ref insert, new LedgerEntry("PostStock", docNo, lineId, (DateTime?)null, null, item, warehouse, unit, qty, 0m, 0m, Detail(branch)));
    }
    // EntryForm5.Save.cs:1240, EntryForm5.Save.cs:1253, EntryForm5.Save.cs:530
    public void PostStock(string docNo, string groupCode, DateTime postDate, string currencyCode, decimal laborCost, string customer, string description, string text, ref QueryBuilder2 insert)
    {
        Queue(ref insert, new LedgerEntry("PostStock", docNo, null, postDate, groupCode, null, null, null, 0m, laborCost, 0m, Detail(currencyCode, customer, description, text)));
    }
    // EntryForm5.Save.cs:907
    public void PostStock(string lineId, string docNo, string currencyCode, PostingKind cancel, ref QueryBuilder2 update)
    {
        Remove(ref update, docNo, lineId, "");
    }
    // EntryForm5.Save.cs:917
    public void PostStock(string lineId, string docNo, string previousKey, string refCode, decimal refQty, string refItem, decimal net, decimal extra, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, (DateTime?)null, null, refItem, null, null, refQty, extra, net, Detail(previousKey, refCode)));
    }
    // EntryForm5.Save.cs:928
    public void PostStock(string lineId, string text1, string text2, ref QueryBuilder2 update)
    {
        Remove(ref update, text1, lineId, "");
    }
    // EntryForm5.Save.cs:935
    public void PostStock(string lineId, string docNo, string previousKey, string matchItem, decimal matchQty, string matchUnit, decimal matchCost, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, (DateTime?)null, null, matchItem, null, matchUnit, matchQty, matchCost, 0m, Detail(previousKey)));
    }
    // EntryForm5.Save.cs:1025, EntryForm5.Save.cs:1043, EntryForm5.Save.cs:1185
    public void PostStock(string oldItem, string previousKey, string oldUnit, decimal oldQty, decimal oldCost, string warehouse, string newUnit, decimal newQty, decimal newCost, string branch, bool flag, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("PostStock", null, previousKey, (DateTime?)null, null, oldItem, warehouse, oldUnit, oldQty, oldCost, 0m, null));
        Queue(ref update, new LedgerEntry("PostStock", null, previousKey, (DateTime?)null, null, oldItem, branch, newUnit, newQty, newCost, 0m, null));
    }
    // EntryForm5.Save.cs:1033
    public void PostStock(string lineId, string docNo, string newItem, string previousKey, decimal oldQty, string oldUnit, decimal oldNet, decimal oldExtra, string warehouse, decimal newQty, string newUnit, decimal newNet, decimal extra, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, (DateTime?)null, null, null, warehouse, oldUnit, -oldQty, extra, -oldNet, Detail(previousKey, oldExtra.ToString())));
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, (DateTime?)null, null, newItem, warehouse, newUnit, newQty, extra, newNet, null));
    }
    // EntryForm5.Save.cs:1052
    public void PostStock(string lineId, string docNo, string newItem, string branch, string previousKey, decimal oldQty, string oldUnit, decimal oldStockCost, string warehouse, decimal newQty, string newUnit, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, (DateTime?)null, null, null, branch, oldUnit, -oldQty, oldStockCost, 0m, Detail(warehouse, previousKey)));
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, (DateTime?)null, null, newItem, branch, newUnit, newQty, 0m, 0m, Detail(warehouse)));
    }
    // ReportForm15.cs:780
    public void PostStockCard(string vouchNo, string getVoucherType, DateTime postingDate, string movementType, string warehouse, string itemCode, decimal quantity, string unit, decimal unitCost, decimal valueBefore, decimal valueMargin, decimal value)
    {
        PostNow(new LedgerEntry("PostStockCard", vouchNo, null, postingDate, null, itemCode, warehouse, unit, quantity, unitCost, valueBefore, Detail(getVoucherType, movementType, valueMargin.ToString(), value.ToString())));
    }
    // ReportForm15.cs:786
    public void PostStockCard(string vouchNo, string getVoucherType, DateTime postingDate, string movementType, string warehouse, string itemCode, decimal quantity, string unit, decimal unitCost, decimal valueBefore, decimal valueMargin)
    {
        PostNow(new LedgerEntry("PostStockCard", vouchNo, null, postingDate, null, itemCode, warehouse, unit, quantity, unitCost, valueBefore, Detail(getVoucherType, movementType, valueMargin.ToString())));
    }
    // ImportForm6.cs:387
    public void PostStockEntry(string reference, string keyPrefix, DateTime periodStart, string entryType, string itemName, string itemCode, decimal quantity, string unit, decimal cost, decimal adjustmentA, decimal adjustmentB, decimal unitFactor)
    {
        PostNow(new LedgerEntry("PostStockEntry", reference, keyPrefix, periodStart, null, itemName, null, unit, quantity, cost, adjustmentA, Detail(entryType, itemCode, adjustmentB.ToString(), unitFactor.ToString())));
    }
    // ImportForm6.cs:391
    public void PostStockEntry(string reference, string keyPrefix, DateTime periodStart, string entryType, string itemName, string itemCode, decimal quantity, string unit, decimal cost, decimal adjustmentA, decimal adjustmentB)
    {
        PostNow(new LedgerEntry("PostStockEntry", reference, keyPrefix, periodStart, null, itemName, null, unit, quantity, cost, adjustmentA, Detail(entryType, itemCode, adjustmentB.ToString())));
    }
    // EntryEditorForm2.cs:1059, EntryEditorForm2.cs:1076, EntryEditorForm2.cs:694
    public void PostStockLine(string detailId, string code, DateTime entryDate, string transactionType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal discount, decimal tax, decimal ratio, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostStockLine", code, detailId, entryDate, null, itemCode, warehouse, unit, quantity, price, tax, Detail(transactionType, discount.ToString(), ratio.ToString())));
    }
    // EntryEditorForm2.cs:1064, EntryEditorForm2.cs:699
    public void PostStockLine(string detailId, string code, DateTime entryDate, string transactionType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal discount, decimal tax, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostStockLine", code, detailId, entryDate, null, itemCode, warehouse, unit, quantity, price, tax, Detail(transactionType, discount.ToString())));
    }
    // DocumentEditorForm.LinesAndButtons.cs:415, EntryEditForm4.Save.cs:402, EntryEditForm4.Save.cs:702
    public void PostStockMovement(string itemCode, string status, string accountCode, decimal lineValue, decimal quantity, string lotCode, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostStockMovement", null, lotCode, (DateTime?)null, accountCode, itemCode, null, null, quantity, 0m, lineValue, Detail(status)));
    }
    // EntryEditForm4.Save.cs:790, EntryEditForm4.Save.cs:897
    public void PostStockMovement(string oldItem, string branch, string oldAccount, decimal oldValue, decimal oldQuantity, string status, string newAccount, decimal newValue, decimal newQuantity, string newLot, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostStockMovement", null, null, (DateTime?)null, oldAccount, oldItem, branch, null, oldQuantity, 0m, oldValue, Detail(status)));
        Queue(ref updateQuery, new LedgerEntry("PostStockMovement", null, null, (DateTime?)null, newAccount, oldItem, branch, null, newQuantity, 0m, newValue, Detail(newLot)));
    }
    // DocumentEditorForm.LinesAndButtons.cs:423
    public void PostStockMovementAt(string productionDate, string locationCode, string documentNo, string reference, string itemCode, decimal quantity, string unit, decimal netPrice, decimal value, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostStockMovementAt", documentNo, null, (DateTime?)null, null, productionDate, locationCode, unit, quantity, netPrice, value, Detail(reference, itemCode)));
    }
    // BillingForm.SaveRecord.cs:459, BillingForm.SaveRecord.cs:809, BillingForm.SaveRecord.cs:933
    public void PostSupplierItem(string supplierCode, string customerCodeText, string itemCode, decimal supplierPrice, decimal removedQuantity, decimal quantity, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostSupplierItem", null, null, (DateTime?)null, supplierCode, itemCode, null, null, removedQuantity, supplierPrice, quantity, Detail(customerCodeText)));
    }
    // BillingForm.SaveRecord.cs:463, BillingForm.SaveRecord.cs:813, BillingForm.SaveRecord.cs:937
    public void PostSupplierItemAlt(string supplierCode, string customerCodeText, string itemCode, decimal supplierPrice, decimal removedQuantity, decimal quantity, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostSupplierItemAlt", null, null, (DateTime?)null, supplierCode, itemCode, null, null, removedQuantity, supplierPrice, quantity, Detail(customerCodeText)));
    }
    // RecordBrowserForm4.Designer.cs:642, RecordBrowserForm4.Designer.cs:643
    public void ProcessAccount(string firstSuffix, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, firstSuffix, itemCode);
    }
    // RecordBrowserForm4.Designer.cs:668
    public void ProcessBalances(string documentCode, string documentKind, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, "", "");
    }
    // RecordBrowserForm4.Designer.cs:656
    public int ProcessLedger(string text1, string documentCode, string documentKind, string locationCode, string text2)
    {
        return CountEntries(documentCode, "", "");
    }
    // RecordBrowserForm4.Designer.cs:728, RecordBrowserForm4.Designer.cs:735, RecordBrowserForm4.Designer.cs:749
    public void ProcessLedger(string text, string documentCode, string lineKind, PostingKind cancel, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, lineKind, "");
    }
    // RecordBrowserForm4.Designer.cs:729, RecordBrowserForm4.Designer.cs:739, RecordBrowserForm4.Designer.cs:750
    public void ProcessLedger(string lineKey, string warehouse, string itemCode1, decimal quantity1, decimal price1, string batch, string itemCode2, decimal quantity2, decimal price2, string unit, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ProcessLedger", null, lineKey, (DateTime?)null, null, itemCode1, warehouse, null, quantity1, price1, 0m, Detail(batch)));
        Queue(ref query, new LedgerEntry("ProcessLedger", null, lineKey, (DateTime?)null, null, itemCode2, warehouse, null, quantity2, price2, 0m, Detail(unit)));
    }
    // RecordBrowserForm4.Designer.cs:737
    public void ProcessLedger(string lineKey, string batch, string itemCode, decimal quantity, decimal price, string unit, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ProcessLedger", batch, lineKey, (DateTime?)null, null, itemCode, null, unit, quantity, price, 0m, null));
    }
    // RecordBrowserForm4.Designer.cs:756
    public void ProcessLedger(string text, string documentCode, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, text, itemCode);
    }
    // RecordBrowserForm4.Designer.cs:670
    public void ProcessLinked(string documentCode, string documentKind, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, "", "");
    }
    // PageMigrator.cs:406
    public void ProcessReference(string reference)
    {
        // Stock and balances are summed from ledger_entry when they are read, so there is nothing
        // to bring up to date here.
    }
    // RecordBrowserForm4.Designer.cs:653
    public int ProcessStock(string text1, string documentCode, string documentKind, string text2)
    {
        return CountEntries(documentCode, "", "");
    }
    // RecordBrowserForm4.Designer.cs:727, RecordBrowserForm4.Designer.cs:741, RecordBrowserForm4.Designer.cs:748
    public void ProcessStock(string referenceCode, string documentCode, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, referenceCode, "", itemCode);
    }
    // RecordBrowserForm4.Designer.cs:731, RecordBrowserForm4.Designer.cs:744, RecordBrowserForm4.Designer.cs:752
    public void ProcessStock(string text, string documentCode, string warehouse, string batch, string lineKey, decimal quantity, string itemCode, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ProcessStock", documentCode, batch, (DateTime?)null, null, itemCode, warehouse, null, quantity, 0m, 0m, Detail(text, lineKey)));
    }
    // InvoiceEditForm.PostingAndLoading.cs:159
    public void QueueExport(string lineKey, string documentNo, string branch, string itemCode, ref QueryBuilder2 query)
    {
        RemovePosting(lineKey, documentNo, itemCode, ref query);
    }
    // ImportForm4.cs:993
    public void RegisterMovement(string apelt, string ubicacion, DateTime fechaMes, string deviceCode, string yp, string fo, decimal cant, string cl, decimal impCg, decimal impCgdsc, decimal impCgiva, decimal stockOld)
    {
        PostNow(new LedgerEntry("RegisterMovement", null, apelt, fechaMes, null, fo, ubicacion, cl, cant, impCgdsc, impCg, Detail(deviceCode, yp, impCgiva.ToString(), stockOld.ToString())));
    }
    // ImportForm4.cs:995
    public void RegisterMovement(string apelt, string ubicacion, DateTime fechaMes, string deviceCode, string yp, string fo, decimal cant, string cl, decimal impCg, decimal impCgdsc, decimal impCgiva)
    {
        PostNow(new LedgerEntry("RegisterMovement", null, apelt, fechaMes, null, fo, ubicacion, cl, cant, impCgdsc, impCg, Detail(deviceCode, yp, impCgiva.ToString())));
    }
    // RecordEditForm2.cs:2588, RecordEditForm2.cs:2605
    public void RegisterSerial(string serialCode, string itemCode, string lineId, string text1, string text2, string reference, string documentType, string text3, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("RegisterSerial", reference, serialCode, (DateTime?)null, null, itemCode, null, null, 0m, 0m, 0m, Detail(lineId, text1, text2, documentType, text3)));
    }
    // EditorForm2.GridEditing.cs:613
    public void ReleaseBatch(string batchId)
    {
        // Stock and balances are summed from ledger_entry when they are read, so there is nothing
        // to bring up to date here.
    }
    // DocumentEditorForm.LoadAndPost.cs:434
    public void ReleaseLine(string serialNo, string itemCode, string lineKey, string amountKey, ref QueryBuilder2 query)
    {
        Remove(ref query, itemCode, serialNo, "");
    }
    // RecordEditForm2.cs:2517
    public void ReleaseSerial(string lineId, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineId, itemCode);
    }
    // EntryEditForm4.Save.cs:711
    public void RemoveAverageCost(string savedId, string documentNo, string removedWarehouse, string branch, string removedItem, decimal removedValue, string removedAccount, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("RemoveAverageCost", documentNo, savedId, (DateTime?)null, removedAccount, removedItem, removedWarehouse, null, 0m, 0m, -removedValue, Detail(branch)));
    }
    // DocumentEditForm.cs:1106, DocumentEditForm.cs:393
    public void RemoveAverageEntry(string lineCode, string documentCode, string warehouse, string entryItem, decimal entryQuantity, string entryUnit, decimal entryPrice, decimal entryDiscount, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("RemoveAverageEntry", documentCode, lineCode, (DateTime?)null, null, entryItem, warehouse, entryUnit, -entryQuantity, entryPrice, -entryDiscount, null));
    }
    // DocumentEditorForm.SaveEntry.cs:907
    public void RemoveBatchLine(string removedCode, string savedKey, string number, string currencyCode, string removedItem, decimal removedAmount, string removedUnit, decimal removedQuantity, decimal removedEntered, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("RemoveBatchLine", removedCode, savedKey, (DateTime?)null, null, removedItem, null, removedUnit, -removedQuantity, removedEntered, -removedAmount, Detail(number, currencyCode)));
    }
    // RecordEditForm2.cs:2066, RecordEditForm2.cs:3068
    public void RemoveBatchMovement(string lineId, string documentNo, string itemCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, lineId, itemCode);
    }
    // DocumentEditorForm.SaveEntry.cs:1128
    public void RemoveCredit(string searchText, string fiscalYear, ref QueryBuilder2 query)
    {
        Remove(ref query, fiscalYear, searchText, "");
    }
    // LedgerForm2.cs:1000
    public void RemoveCreditEntries(string documentNumber, string key, string msLedgerCode, string kindTracked, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, key, "");
    }
    // EntryEditForm3.cs:2115, EntryEditForm3.cs:2542
    public void RemoveCreditEntry(string currentDocNo, string ownerCode, ref QueryBuilder2 updateStep)
    {
        Remove(ref updateStep, currentDocNo, "", "");
    }
    // LedgerForm2.cs:994
    public void RemoveDebitEntries(string documentNumber, string itemCode, string key, string msLedgerCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, key, itemCode);
    }
    // EntryEditForm4.LoadAndPost.cs:180
    public void RemoveDocument(string documentCode, string currentUser, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, "", "");
    }
    // DocumentEditForm.cs:1043
    public void RemoveDocumentEntries(string documentCode, string documentType, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, "", "");
    }
    // BillingForm2.Designer.cs:771
    public void RemoveEntries(string currentGroup, string currentCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, currentCode, currentGroup, "");
    }
    // EntryForm3.Posting.cs:196
    public void RemoveEntries(string documentNumber, string defaultOwner, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, "", "");
    }
    // EntryEditForm4.Save.cs:703
    public void RemoveInventoryEntry(string savedId, string documentNo, string itemCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, savedId, itemCode);
    }
    // BillingForm.SaveRecord.cs:815
    public void RemoveItemCost(string documentNo, string itemCode, string lineKey, string defaultGroup, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, lineKey, itemCode);
    }
    // DocumentEditorForm.SaveEntry.cs:894
    public void RemoveLine(string savedKey, string number, string amountKey, PostingKind remove, ref QueryBuilder2 query)
    {
        Remove(ref query, number, savedKey, "");
    }
    // DocumentEditorForm.LoadAndPost.cs:476
    public void RemoveLineStatus(string lineKey, string serialNo, string itemCode, string documentNo, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineKey, itemCode);
    }
    // EntryForm3.Posting.cs:156
    public void RemoveLink(string itemCode1, string documentNo, string itemCode2, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, itemCode1, "");
    }
    // calveRen/LedgerForm.cs:1604, calveRen/LedgerForm.cs:1605, calveRen/LedgerForm.cs:1762
    public void RemoveLotEntry(string lotKey, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lotKey, itemCode);
    }
    // LedgerEntryForm.cs:1126, LedgerEntryForm.cs:1528
    public void RemovePayable(string currentNumber, string userCode, ref QueryBuilder2 query2)
    {
        Remove(ref query2, currentNumber, "", "");
    }
    // EntryForm3.Save.cs:1150
    public void RemovePayment(string currentFile, string defaultOwner, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, defaultOwner, currentFile, "");
    }
    // EditorForm2.SaveVoucher.cs:1179, EditorForm2.SaveVoucher.cs:1190, calveRen/EntryForm3.SaveEntry.cs:1335
    public void RemovePaymentEntry(string defaultName, string branchCode2, string text, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, branchCode2, defaultName, "");
    }
    // EntryEditForm4.Save.cs:936
    public void RemovePayments(string currency, string currentUser, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, currentUser, currency, "");
    }
    // EntryEditForm4.LoadAndPost.cs:139
    public void RemovePosting(string lineNumber, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineNumber, itemCode);
    }
    // EntryEditorForm2.cs:1668, EntryEditorForm2.cs:944
    public void RemovePosting(string detailId, string code, string transactionType, PostingKind line, ref QueryBuilder2 query)
    {
        Remove(ref query, code, detailId, "");
    }
    // EditorForm2.SaveVoucher.cs:906, calveRen/EntryForm3.SaveEntry.cs:1090
    public void RemoveSerialEntry(string savedKey, string documentNo, string itemCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, savedKey, itemCode);
    }
    // DocumentEditForm.cs:793
    public void RemoveSerialNumber(string serialNumber, string itemCode, string lineKey, string documentType, ref QueryBuilder2 query)
    {
        Remove(ref query, serialNumber, lineKey, itemCode);
    }
    // RecordEditForm2.cs:2139, RecordEditForm2.cs:2249
    public void ReplaceStockMovement(string oldItem, string originalOperation, string oldUnit, decimal oldQuantity, decimal oldFactor, string operation, string newUnit, decimal newQuantity, decimal newFactor, string kind, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("ReplaceStockMovement", null, null, (DateTime?)null, null, oldItem, operation, oldUnit, oldQuantity, oldFactor, 0m, Detail(originalOperation)));
        Queue(ref updateQuery, new LedgerEntry("ReplaceStockMovement", null, null, (DateTime?)null, null, oldItem, kind, newUnit, newQuantity, newFactor, 0m, Detail(originalOperation)));
    }
    // BillingForm.SaveRecord.cs:907
    public void RepostItemCost(string changedPostingKey, string code, DateTime postingDate, string defaultGroup, string category, string itemCode, decimal quantity, string unit, decimal changedNet, decimal changedCharge1, decimal changedCharge2, decimal changedCharge3, decimal changedCharge4, decimal changedBase, decimal rowCost, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("RepostItemCost", code, changedPostingKey, postingDate, defaultGroup, itemCode, null, unit, quantity, rowCost, changedNet, Detail(category, changedCharge1.ToString(), changedCharge2.ToString(), changedCharge3.ToString(), changedCharge4.ToString(), changedBase.ToString())));
    }
    // EditorForm2.SaveVoucher.cs:1011
    public void RetransferStock(string detailKey, string voucherCode, string newItem, string branch, string lastKey, decimal oldQuantity, string oldStore, decimal transferRate, string currency, decimal newQuantity, string newStore, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("RetransferStock", voucherCode, detailKey, (DateTime?)null, null, null, branch, null, -oldQuantity, transferRate, 0m, Detail(lastKey, currency, oldStore)));
        Queue(ref updateQuery, new LedgerEntry("RetransferStock", voucherCode, detailKey, (DateTime?)null, null, newItem, branch, null, newQuantity, transferRate, 0m, Detail(lastKey, currency, newStore)));
    }
    // RecordBrowserForm2.cs:913
    public void ReverseBalance(string index, string result, ref QueryBuilder2 query)
    {
        Remove(ref query, result, index, "");
    }
    // RecordSearchForm2.cs:823, RecordSearchForm2.cs:890
    public void ReverseEntry(string suffix, string documentNo, string lineCode, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, suffix, itemCode);
    }
    // BillingForm.SaveRecord.cs:831
    public void ReverseItemCost(string removedKey, string code, string ledgerAccount, string removedGroup, decimal removedValue, string removedAccount, decimal removedNet, decimal removedCharge1, decimal removedCharge2, decimal removedCharge3, decimal removedCharge4, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("ReverseItemCost", code, removedKey, (DateTime?)null, ledgerAccount, null, null, null, -removedNet, removedCharge1, -removedValue, Detail(removedGroup, removedAccount, removedCharge2.ToString(), removedCharge3.ToString(), removedCharge4.ToString())));
    }
    // DocumentBrowserForm.cs:1117
    public void ReverseJournal(string orderSuffix, string documentNo, string itemNo, ref QueryBuilder2 query)
    {
        Remove(ref query, orderSuffix, "", itemNo);
    }
    // RecordEditForm2.cs:2073, RecordEditForm2.cs:3073
    public void ReverseKardexMovement(string lineId, string reference, string originalOperation, string storedItem, decimal storedQuantity, string storedUnit, decimal storedFactor, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("ReverseKardexMovement", reference, lineId, (DateTime?)null, null, storedItem, null, storedUnit, -storedQuantity, storedFactor, 0m, Detail(originalOperation)));
    }
    // RecordSearchForm2.cs:896, RecordSearchForm2.cs:927
    public void ReverseLedger(string text1, string text2, string warehouse, string text3, string itemCode, decimal quantity, string unit, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ReverseLedger", null, null, (DateTime?)null, null, itemCode, warehouse, unit, -quantity, 0m, 0m, Detail(text1, text2, text3)));
    }
    // RecordBrowserForm2.cs:912
    public void ReverseLedger(string index, string result, ref QueryBuilder2 query)
    {
        Remove(ref query, result, index, "");
    }
    // DocumentEditorForm.LoadAndPost.cs:406
    public void ReverseLineStatus(string lineNo, string documentNo, string lineCode, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineNo, itemCode);
    }
    // DocumentBrowserForm.cs:1028
    public void ReverseOrder(string orderNbr, string status, ref QueryBuilder2 gcha)
    {
        Remove(ref gcha, orderNbr, "", "");
    }
    // DocumentBrowserForm.cs:1042
    public void ReversePayment(string orderNbr, string status, string text, ref QueryBuilder2 gcha)
    {
        Remove(ref gcha, orderNbr, "", "");
    }
    // RecordSearchForm2.cs:769
    public void ReversePoints(string code, string documentNo, ref QueryBuilder2 query)
    {
        Remove(ref query, code, "", "");
    }
    // RecordSearchForm2.cs:843
    public void ReversePoints(string suffix, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, suffix, itemCode);
    }
    // BillingForm.SaveRecord.cs:819
    public void ReversePosting(string removedKey, string code, string defaultGroup, PostingKind removal, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, code, removedKey, "");
    }
    // DocumentBrowserForm.cs:1192
    public void ReverseSerial(string orderSuffix, string orderNbr, string goodsID, ref QueryBuilder2 query)
    {
        Remove(ref query, orderSuffix, "", goodsID);
    }
    // RecordSearchForm2.cs:770
    public void ReverseStatus(string code, string documentNo, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, code, "", "");
    }
    // DocumentBrowserForm.cs:1145, DocumentBrowserForm.cs:1193, RecordSearchForm2.cs:891
    public void ReverseStock(string itemCode, string purchaseOrderDate, string unit, decimal quantity, decimal cost, string branch, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ReverseStock", purchaseOrderDate, null, (DateTime?)null, null, itemCode, branch, unit, -quantity, cost, 0m, null));
    }
    // RecordSearchForm2.cs:921
    public void ReverseStock(string entryCode, string code, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, entryCode, "", itemCode);
    }
    // EntryForm5.Save.cs:924
    public void ReverseStock(string text1, string text2, string currencyCode, string text3, ref QueryBuilder2 update)
    {
        Remove(ref update, text2, text1, "");
    }
    // DocumentBrowserForm.cs:1157
    public void ReverseStockServer(string orderSuffix, string orderNbr, string orderDate, string goodsID, decimal decAmount, string commit, decimal decQtyMin, decimal decRefund, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ReverseStockServer", orderSuffix, null, (DateTime?)null, null, goodsID, null, null, -decQtyMin, decRefund, -decAmount, Detail(orderNbr, orderDate, commit)));
    }
    // EditorForm2.SaveVoucher.cs:910
    public void ReverseTransfer(string savedKey, string voucherCode, string lastKey, string text1, decimal oldQuantity, string text2, decimal value, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("ReverseTransfer", voucherCode, savedKey, (DateTime?)null, null, null, null, null, -oldQuantity, 0m, -value, Detail(lastKey, text1, text2)));
    }
    // DocumentBrowserForm.cs:1197
    public void ReverseUnitStock(string orderSuffix, string orderNbr, string purchaseDate, string goodsID, decimal amount, string unit, decimal unitConvertion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ReverseUnitStock", orderSuffix, null, (DateTime?)null, null, goodsID, null, unit, -unitConvertion, 0m, -amount, Detail(orderNbr, purchaseDate)));
    }
    // EntryEditorForm2.cs:1732, EntryEditorForm2.cs:953
    public void RevertBatchLine(string detailId, string code, string currentWarehouse, string batchItem, decimal batchQuantity, string batchUnit, decimal cost, decimal extra, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("RevertBatchLine", code, detailId, (DateTime?)null, null, batchItem, currentWarehouse, batchUnit, -batchQuantity, cost, -extra, null));
    }
    // DocumentEditForm.cs:375
    public void RevertLine(string documentCode, string itemCode, string lineCode, string documentType, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, lineCode, itemCode);
    }
    // EditorForm2.SaveVoucher.cs:1074, EditorForm2.SaveVoucher.cs:486
    public void TransferStock(string detailId, string voucherCode, string currency, string branch, string itemCode, decimal quantity, string storeCode, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("TransferStock", voucherCode, detailId, (DateTime?)null, null, itemCode, branch, null, quantity, 0m, 0m, Detail(currency, storeCode)));
    }
    // EntryEditForm4.Save.cs:800
    public void UpdateAverageCost(string lineId, string documentNo, string text, string newItem, string branch, decimal oldValue, string oldAccount, string status, decimal newValue, string newAccount, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("UpdateAverageCost", documentNo, lineId, (DateTime?)null, oldAccount, null, branch, null, 0m, 0m, -oldValue, Detail(text, status)));
        Queue(ref updateQuery, new LedgerEntry("UpdateAverageCost", documentNo, lineId, (DateTime?)null, newAccount, newItem, branch, null, 0m, 0m, newValue, Detail(text, status)));
    }
    // DocumentEditForm.cs:452
    public void UpdateAverageEntry(string lineCode, string documentCode, string itemCode, string oldWarehouse, decimal oldQuantity, string oldUnit, decimal oldPrice, decimal oldDiscount, string warehouse, decimal quantity, string unit, decimal newPrice, decimal newDiscount, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateAverageEntry", documentCode, lineCode, (DateTime?)null, null, itemCode, warehouse, unit, -quantity, oldPrice, -oldQuantity, Detail(oldWarehouse, oldUnit, oldDiscount.ToString())));
        Queue(ref query, new LedgerEntry("UpdateAverageEntry", documentCode, lineCode, (DateTime?)null, null, itemCode, warehouse, unit, quantity, newPrice, newDiscount, null));
    }
    // DocumentEditorForm.LinesAndButtons.cs:325
    public void UpdateBalances(string documentKey, string fiscalYear, ref QueryBuilder2 query)
    {
        Remove(ref query, documentKey, "", "");
    }
    // DocumentEditForm.cs:442
    public void UpdateBatchEntry(string previousLine, string documentCode, DateTime periodStart, string documentType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal entryPrice, decimal promotionPrice, decimal conversion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateBatchEntry", documentCode, previousLine, periodStart, null, itemCode, warehouse, unit, quantity, price, entryPrice, Detail(documentType, promotionPrice.ToString(), conversion.ToString())));
    }
    // DocumentEditorForm.SaveEntry.cs:992
    public void UpdateBatchLine(string lineKey, string number, string lineCode, string newItemName, string currencyCode, decimal oldQuantity, string oldCategory, decimal oldNetQuantity, decimal oldEntered, string type, decimal newQuantity, string newCategory, decimal newNetQuantity, decimal newEntered, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateBatchLine", number, lineKey, (DateTime?)null, null, null, null, null, -oldQuantity, oldNetQuantity, -oldEntered, Detail(lineCode, currencyCode, type, oldCategory)));
        Queue(ref query, new LedgerEntry("UpdateBatchLine", number, lineKey, (DateTime?)null, null, newItemName, null, null, newQuantity, newNetQuantity, newEntered, Detail(lineCode, currencyCode, type, newCategory)));
    }
    // EntryEditorForm2.cs:1025
    public void UpdateBatchLine(string detailId, string code, string newItem, string currentWarehouse, decimal oldQuantity, string oldUnit, decimal oldPrice, decimal oldExtra, string warehouse, decimal newQuantity, string newUnit, decimal newPrice, decimal newExtra, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateBatchLine", code, detailId, (DateTime?)null, null, null, currentWarehouse, oldUnit, -oldQuantity, oldPrice, -oldExtra, Detail(warehouse)));
        Queue(ref query, new LedgerEntry("UpdateBatchLine", code, detailId, (DateTime?)null, null, newItem, currentWarehouse, newUnit, newQuantity, newPrice, newExtra, Detail(warehouse)));
    }
    // EditorForm2.SaveVoucher.cs:1169, EditorForm2.SaveVoucher.cs:1170, EditorForm2.SaveVoucher.cs:506
    public void UpdateCreditBalance(string batch, decimal credit, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("UpdateCreditBalance", null, batch, (DateTime?)null, null, null, null, null, 0m, 0m, credit, null));
    }
    // ImportForm6.cs:386
    public void UpdateItemCost(string itemCode, string itemName, string unit, decimal quantity, decimal unitFactor, string itemType)
    {
        PostNow(new LedgerEntry("UpdateItemCost", null, null, (DateTime?)null, null, itemCode, itemType, unit, quantity, unitFactor, 0m, Detail(itemName)));
    }
    // RecordEditForm2.cs:2149
    public void UpdateKardexMovement(string lineId, string reference, string newItem, string kind, string originalOperation, decimal oldQuantity, string oldUnit, decimal storedFactor, string operation, decimal newQuantity, string newUnit, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("UpdateKardexMovement", reference, lineId, (DateTime?)null, null, null, null, oldUnit, -oldQuantity, storedFactor, 0m, Detail(kind, originalOperation, operation)));
        Queue(ref updateQuery, new LedgerEntry("UpdateKardexMovement", reference, lineId, (DateTime?)null, null, newItem, null, newUnit, newQuantity, 0m, 0m, Detail(kind, originalOperation, operation)));
    }
    // DocumentEditorForm.SaveEntry.cs:1101, DocumentEditorForm.SaveEntry.cs:974
    public void UpdateLine(string lineKey, string number, DateTime entryTime, string fiscalYear, string type, string itemCode, decimal quantity, string unit, decimal netQuantity, decimal enteredAmount, decimal baseAmount, decimal newAmount, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateLine", number, lineKey, entryTime, null, itemCode, type, unit, quantity, netQuantity, enteredAmount, Detail(fiscalYear, baseAmount.ToString(), newAmount.ToString())));
    }
    // DocumentEditorForm.LoadAndPost.cs:456, DocumentEditorForm.LoadAndPost.cs:475
    public void UpdateLineStatus(string serialNo, string itemCode, string lineKey, string documentNo, string amountKey, string type, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateLineStatus", documentNo, serialNo, (DateTime?)null, null, itemCode, null, null, 0m, price, 0m, Detail(lineKey, amountKey, type)));
    }
    // BillingForm.SaveRecord.cs:1048
    public void UpdatePostingDate(DateTime postingDate, string rowKey, string code, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("UpdatePostingDate", code, rowKey, postingDate, null, null, null, null, 0m, 0m, 0m, null));
    }
    // RecordEditForm3.Save.cs:562
    public int UpdatePriceLevel(string codeEdit2, string originalPrimary, bool flag)
    {
        return CountCodeEntries(codeEdit2) == 0 ? 1 : 0;
    }
    // BillingForm.SaveRecord.cs:1011, BillingForm.SaveRecord.cs:474, BillingForm.SaveRecord.cs:946
    public void UpdatePrices(string itemCode, string unitCode, decimal price, decimal value1, decimal value2, decimal value3, decimal value4, string paymentTerms, decimal rate, bool stockFlag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("UpdatePrices", null, null, (DateTime?)null, null, itemCode, null, unitCode, value2, price, value1, Detail(value3.ToString(), value4.ToString(), paymentTerms, rate.ToString())));
    }
    // BillingForm.LoadAndPost.cs:301, BillingForm.LoadAndPost.cs:324
    public void UpdateSerial(string serialNo, string itemCode, string serial, string key, string defaultGroup, string category, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateSerial", null, serialNo, (DateTime?)null, defaultGroup, itemCode, null, null, 0m, price, 0m, Detail(serial, key, category)));
    }
    // EntryEditorForm2.cs:1451
    public void UpdateSerialEntry(string serialNo, string itemCode, string detailId, string currentCode, string code, string transactionType, string warehouse, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateSerialEntry", code, serialNo, (DateTime?)null, null, itemCode, warehouse, null, 0m, price, 0m, Detail(detailId, currentCode, transactionType)));
    }
    // EntryEditorForm2.cs:1446
    public void UpdateSerialHistory(string detailId, string serialNo, string itemCode, string code, ref QueryBuilder2 query)
    {
        Remove(ref query, code, detailId, itemCode);
    }
    // ImportForm4.cs:992, ReportForm15.cs:779
    public void UpdateStock(string fo, string yp, string cl, decimal cant, decimal stockOld, string cg)
    {
        PostNow(new LedgerEntry("UpdateStock", null, null, (DateTime?)null, null, null, fo, cl, cant, stockOld, 0m, Detail(yp, cg)));
    }
    // DocumentEditForm.cs:1095, DocumentEditForm.cs:383, DocumentEditForm.cs:484
    public void UpdateStock(string itemCode, string operation, string unit, decimal quantity, decimal factor, string kind, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("UpdateStock", null, null, (DateTime?)null, null, itemCode, kind, unit, quantity, factor, 0m, Detail(operation)));
    }
    // EditorForm2.SaveVoucher.cs:468, EditorForm2.SaveVoucher.cs:896, EditorForm2.SaveVoucher.cs:987
    public void UpdateStock(string supplierCode, string batch, string itemCode, decimal supplierPrice, decimal oldQuantity, decimal quantity, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("UpdateStock", null, batch, (DateTime?)null, supplierCode, itemCode, null, null, oldQuantity, supplierPrice, quantity, null));
    }
    // EntryForm5.Save.cs:1020, EntryForm5.Save.cs:1182
    public void UpdateStock(string refId, string docNo, DateTime documentDate, string currencyCode, string warehouse, string itemCode, decimal newQty, string newUnit, decimal net, decimal extra, decimal header, decimal newCost, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("UpdateStock", docNo, refId, documentDate, null, itemCode, warehouse, newUnit, newQty, newCost, net, Detail(currencyCode, extra.ToString(), header.ToString())));
    }
    // calveRen/LedgerForm.cs:1753, calveRen/LedgerForm.cs:579, calveRen/LedgerForm.cs:587
    public void UpdateStock(string code, string warehouse, string unit, decimal difference, int number, string note, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateStock", code, null, (DateTime?)null, null, null, warehouse, unit, difference, (decimal)number, 0m, Detail(note)));
    }
    // DocumentEditorForm.LinesAndButtons.cs:326
    public void UpdateStock(string documentKey, string fiscalYear, ref QueryBuilder2 query)
    {
        Remove(ref query, documentKey, "", "");
    }
    // EntryEditorForm2.cs:1012, EntryEditorForm2.cs:1101
    public void UpdateStockLine(string lineId, string code, DateTime entryDate, string transactionType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal discount, decimal tax, decimal newRatio, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateStockLine", code, lineId, entryDate, null, itemCode, warehouse, unit, quantity, price, tax, Detail(transactionType, discount.ToString(), newRatio.ToString())));
    }
    // calveRen/LedgerForm.cs:643, calveRen/LedgerForm.cs:653
    public void UpdateStockPair(string code, string warehouse1, string unit1, decimal savedDifference, int number1, string warehouse2, string unit2, decimal difference, int number2, string note, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateStockPair", code, null, (DateTime?)null, null, null, warehouse1, unit1, savedDifference, (decimal)number1, 0m, Detail(warehouse2)));
        Queue(ref query, new LedgerEntry("UpdateStockPair", code, null, (DateTime?)null, null, null, warehouse1, unit2, difference, (decimal)number2, 0m, Detail(note)));
    }
    // RecordEditForm3.Save.cs:573
    public int UpdateTaxStatus(string codeEdit2, bool flag)
    {
        return CountCodeEntries(codeEdit2) == 0 ? 1 : 0;
    }
    // SalePaymentForm.cs:1482
    public bool ValidateCardCharge(string accountLookup, decimal delta, string accountName, bool flag)
    {
        return WithinCredit(accountLookup, delta);
    }
    // DocumentBrowserForm.cs:989
    public int ValidateOrderDelete(string text1, string orderNbr, string status, string text2)
    {
        return CountEntries(orderNbr, "", "");
    }
    // DocumentEditorForm.GridEditing.cs:352
    public void ValidatePrice(string lineKey, string unit, string currency, decimal opening)
    {
        LookupPrice(lineKey, "", unit, 1m, currency, opening, "", false);
    }
    // DocumentBrowserForm.cs:996
    public int ValidateServerDelete(string text1, string orderNbr, string status, string dateValue, string text2)
    {
        return CountEntries(orderNbr, "", "");
    }
    // RecordEditForm2.cs:3636, RecordEditForm2.cs:3656
    public bool ValidateStock(string itemCode, decimal quantity, string unitCode, string warehouse, string itemType, BeepPlayer.EditMode mode, decimal factor)
    {
        return StockSuffices(itemCode, quantity, unitCode, warehouse);
    }
    // EntryEditForm4.Save.cs:407, EntryEditForm4.Save.cs:795, EntryEditForm4.Save.cs:852
    public void WriteInventoryEntry(string lineCode, string documentNo, DateTime documentTime, string currentUser, string branch, string status, string itemCode, decimal quantity1, string unit, decimal quantity2, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("WriteInventoryEntry", documentNo, lineCode, documentTime, currentUser, itemCode, branch, unit, quantity1, quantity2, 0m, Detail(status)));
    }
    // EntryEditForm4.Save.cs:434, EntryEditForm4.Save.cs:939
    public void WritePaymentEntry(string documentNo, string contactName, DateTime documentTime, string currentUser, decimal serial, string customer, string currency, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("WritePaymentEntry", documentNo, null, documentTime, contactName, null, null, null, 0m, 0m, serial, Detail(currentUser, customer, currency, text)));
    }
    // PricingDialog.cs:739
    public string aody(string itemCode)
    {
        return ItemColumn(itemCode, "price_mode");
    }
    // EntryForm5.DocumentSave.cs:38, RecordBrowserForm3.cs:809, BillingForm2.LoadAndSave.cs:240
    public int aoed(string documentCode, string currentCode)
    {
        return CountEntries(documentCode, "", "");
    }
    // CellRulesGridForm.LoadAndPost.cs:691
    public void aoeg(string originalNo, string akou, ref QueryBuilder2 query)
    {
        Remove(ref query, akou, originalNo, "");
    }
    // CommissionForm.RequestAndSettings.cs:241, EditorForm2.DialogsAndPrices.cs:61, EditorForm2.LinesAndButtons.cs:149
    public decimal rni(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate, string priceMode)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, priceMode, false);
    }
    // CommissionForm.RequestAndSettings.cs:239, EditorForm2.DialogsAndPrices.cs:58, EditorForm2.LinesAndButtons.cs:145
    public decimal rni(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, "", false);
    }
    // EntryForm3.BarcodeEntry.cs:368, EntryForm3.BarcodeEntry.cs:548, EntryForm5.GridValidation.cs:314
    public bool rni(string itemCode, decimal quantity, string unitCode, string warehouse, string itemType, BeepPlayer.EditMode mode, decimal factor)
    {
        return StockSuffices(itemCode, quantity, unitCode, warehouse);
    }
    // EntryEditForm4.InputEvents.cs:501, EntryForm3.BarcodeEntry.cs:442, EntryForm3.BarcodeEntry.cs:732
    public decimal rni(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    // BillingForm.RowDialogsAndColumns.cs:329, EditorForm2.DialogsAndPrices.cs:113
    public bool rni(string account, decimal difference, string reference, bool flag)
    {
        return WithinCredit(account, difference);
    }
    // EditorForm2.InputEvents.cs:787, EditorForm2.InputEvents.cs:882, EntryForm5.Lines.cs:339
    public void rni(string itemCode, string unitCode, out string detail1, out string detail2, out string detail3, out string detail4)
    {
        ItemDetails(itemCode, unitCode, out detail1, out detail2, out detail3, out detail4);
    }
    // EntryForm5.Lines.cs:741
    public decimal rni(string itemCode)
    {
        return LookupPrice(itemCode, "", "", 1m, "", 1m, "", false);
    }
    // EditorForm2.LinesAndButtons.cs:219, EntryEditForm4.LinesAndButtons.cs:93, EntryForm3.LoadRows.cs:372
    public decimal rni(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // CellRulesGridForm.LoadAndPost.cs:833, EditorForm2.LinesAndButtons.cs:500, EntryEditForm4.LinesAndButtons.cs:262
    public void rni(string pxi, string yzc, string itemCode, ref QueryBuilder2 by)
    {
        Remove(ref by, yzc, pxi, itemCode);
    }
    // CellRulesGridForm.LoadAndPost.cs:804, ConfigReader.cs:1219, ConfigReader.cs:1244
    public void rni(string itemCode, string branch1, string unit, decimal quantity, decimal cost, string branch2, bool flag, ref QueryBuilder2 by)
    {
        Queue(ref by, new LedgerEntry("rni", null, null, (DateTime?)null, null, itemCode, branch1, unit, quantity, cost, 0m, Detail(branch2)));
    }
    // EntryForm5.ButtonEvents.cs:216, EntryForm5.GridValidation.cs:86, InvoiceEntryForm.cs:1261
    public decimal rni(decimal dPrice, decimal dLineTotal)
    {
        return dLineTotal == 0m ? 0m : dPrice / dLineTotal;
    }
    // EditorForm2.LinesAndButtons.cs:357, EditorForm2.LinesAndButtons.cs:650, EntryForm3.LoadRows.cs:500
    public int rni(string ls_gchecode, string ls_book_id, bool flag)
    {
        return CountCodeEntries(ls_gchecode) == 0 ? 1 : 0;
    }
    // EditorForm2.LinesAndButtons.cs:379, EntryForm3.LoadRows.cs:520
    public void rni(string defaultName, ref QueryBuilder2 uf_assister)
    {
        Remove(ref uf_assister, defaultName, "", "");
    }
    // EditorForm2.LinesAndButtons.cs:408, RecordBrowserForm3.cs:907
    public void rni(string batch, decimal ldc_cash_in_foreign, ref QueryBuilder2 uf_assister)
    {
        Queue(ref uf_assister, new LedgerEntry("rni", null, batch, (DateTime?)null, null, null, null, null, ldc_cash_in_foreign, 0m, 0m, null));
    }
    // EditorForm2.LinesAndButtons.cs:492, RecordBrowserForm3.cs:875
    public void rni(string cost_gchecode, string sobookmiddle, string rateCoder, decimal producttingjia_ex_rate, decimal cost_amount, decimal value, ref QueryBuilder2 auf_assister)
    {
        Queue(ref auf_assister, new LedgerEntry("rni", null, null, (DateTime?)null, null, null, null, null, cost_amount, producttingjia_ex_rate, value, Detail(cost_gchecode, sobookmiddle, rateCoder)));
    }
    // EditorForm2.LinesAndButtons.cs:505, EntryForm3.LoadRows.cs:658, EntryForm5.DocumentSave.cs:236
    public void rni(string gchecode, string pc_gchecode, string unvat_detail, string rateCoder, decimal cost_amount, string ratePrice_id, decimal unitPrice, ref QueryBuilder2 auf_assister)
    {
        Queue(ref auf_assister, new LedgerEntry("rni", null, unvat_detail, (DateTime?)null, null, null, null, null, unitPrice, cost_amount, 0m, Detail(gchecode, pc_gchecode, rateCoder, ratePrice_id)));
    }
    // DataImportForm.cs:2265, ExcelImportForm.cs:842
    public void rni(string itemCode, string warehouseCode, string unitCode, decimal quantity, decimal value, string itemType)
    {
        PostNow(new LedgerEntry("rni", null, null, (DateTime?)null, null, itemCode, warehouseCode, unitCode, quantity, 0m, value, Detail(itemType)));
    }
    // DataImportForm.cs:2266, ExcelImportForm.cs:843
    public void rni(string entryKey, string voucherType, DateTime voucherDate, string defaultAccount, string warehouseCode, string itemCode, decimal quantity, string unitCode, decimal price, decimal discountAmount, decimal taxAmount, decimal value)
    {
        PostNow(new LedgerEntry("rni", voucherType, entryKey, voucherDate, defaultAccount, itemCode, warehouseCode, unitCode, quantity, price, taxAmount, Detail(discountAmount.ToString(), value.ToString())));
    }
    // DataImportForm.cs:2270, ExcelImportForm.cs:849
    public void rni(string entryKey, string voucherType, DateTime voucherDate, string defaultAccount, string warehouseCode, string itemCode, decimal quantity, string unitCode, decimal price, decimal discountAmount, decimal taxAmount)
    {
        PostNow(new LedgerEntry("rni", voucherType, entryKey, voucherDate, defaultAccount, itemCode, warehouseCode, unitCode, quantity, price, taxAmount, Detail(discountAmount.ToString())));
    }
    // ItemEntryForm.EditorEvents.cs:759
    public int rni(string codeText, bool flag)
    {
        return CountCodeEntries(codeText) == 0 ? 1 : 0;
    }
    // EditorForm2.ValidateAndPost.cs:191, EditorForm2.ValidateAndPost.cs:214, EntryForm5.Posting.cs:352
    public void rni(string lastIdFaktur, string str, string salesPerson, DateTime documentDate, string branchCode2, string currency, string itemCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", lastIdFaktur, null, documentDate, salesPerson, itemCode, branchCode2, null, 0m, price, 0m, Detail(str, currency)));
    }
    // CellRulesGridForm.LoadAndPost.cs:418, EditorForm2.ValidateAndPost.cs:193, EditorForm2.ValidateAndPost.cs:216
    public void rni(string lastIdFaktur, string itemCode, string str, string reference, string text1, string salesPerson, string branchCode2, string text2, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", lastIdFaktur, null, (DateTime?)null, salesPerson, itemCode, branchCode2, null, 0m, 0m, 0m, Detail(str, reference, text1, text2)));
    }
    // ConfigReader.cs:2106, EditorForm2.ValidateAndPost.cs:348
    public decimal rni(string str, string paymentType, decimal quantity, string name, string tipe, ref QueryBuilder2 query)
    {
        return DocumentBalance(str, name) * quantity;
    }
    // BillingForm2.cs:624, CellRulesGridForm.cs:387, CommissionForm.cs:728
    public DateTime rni()
    {
        return GetServerTime();
    }
    // ConfigReader.cs:1359, ConfigReader.cs:1928, ImportForm3.cs:566
    public void rni(string postedId, string reference, DateTime date, string moduleCode, string cboCurrency, string code, decimal roundedDifference, string txtUnit, decimal unitCost, decimal firstZero, decimal secondZero, decimal conversion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", postedId, null, date, null, code, cboCurrency, txtUnit, roundedDifference, unitCost, firstZero, Detail(reference, moduleCode, secondZero.ToString(), conversion.ToString())));
    }
    // ConfigReader.cs:1933, ImportForm3.cs:571, InvoiceEntryForm.cs:1843
    public void rni(string postedId, string reference, DateTime date, string moduleCode, string cboCurrency, string code, decimal roundedDifference, string txtUnit, decimal unitCost, decimal firstZero, decimal secondZero, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", postedId, null, date, null, code, cboCurrency, txtUnit, roundedDifference, unitCost, firstZero, Detail(reference, moduleCode, secondZero.ToString())));
    }
    // ConfigReader.cs:1524, ConfigReader.cs:1802, ConfigReader.cs:1943
    public void rni(string postedId, string reference, DateTime date, string moduleCode, string kind, string cboCurrency, string code, decimal roundedDifference, string txtUnit, decimal conversion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", postedId, null, date, kind, code, cboCurrency, txtUnit, roundedDifference, conversion, 0m, Detail(reference, moduleCode)));
    }
    // ConfigReader.cs:1531, ConfigReader.cs:1804, ConfigReader.cs:1945
    public void rni(string postedId, string reference, string cboCurrency, string kind, string code, decimal roundedDifference, string txtUnit, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", postedId, null, (DateTime?)null, null, null, null, txtUnit, roundedDifference, 0m, 0m, Detail(reference, cboCurrency, kind, code)));
    }
    // BillingForm2.LoadAndSave.cs:374
    public void rni(string lineAccount, string documentCode, string text, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, lineAccount, itemCode);
    }
    // ConfigReader.cs:1522, ConfigReader.cs:2000, BillingForm2.LoadAndSave.cs:377
    public void rni(string lineCode, string warehouse, string itemCode, decimal quantity, string unit, decimal cost, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", null, lineCode, (DateTime?)null, null, itemCode, warehouse, unit, quantity, cost, 0m, null));
    }
    // ConfigReader.cs:1501, ConfigReader.cs:1994, EntryForm5.DocumentSave.cs:209
    public decimal rni(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // BillingForm2.LoadAndSave.cs:387
    public void rni(string warehouse, string lineAccount, string documentCode, string currencyDisplay, string itemCode, decimal quantity, string unit, decimal netAmount, decimal value, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", documentCode, null, (DateTime?)null, lineAccount, itemCode, warehouse, unit, quantity, value, netAmount, Detail(currencyDisplay)));
    }
    // CellRulesGridForm.LoadAndPost.cs:230, ConfigReader.cs:1272, ConfigReader.cs:1345
    public decimal rni(string itemCode, string unit, decimal value, ref QueryBuilder2 query)
    {
        return ConvertUnits(itemCode, unit, value);
    }
    // CellRulesGridForm.LoadAndPost.cs:238, CellRulesGridForm.LoadAndPost.cs:242, CellRulesGridForm.LoadAndPost.cs:258
    public void rni(string sourceCode, string sourceName, string altAccountCode, string documentNo, DateTime akps, string akou, string category, string itemCode, decimal quantity, string unit, decimal price, decimal value1, decimal value2, string lineKey, decimal conversion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", documentNo, lineKey, akps, altAccountCode, itemCode, null, unit, quantity, price, value1, Detail(sourceCode, sourceName, akou, category, value2.ToString(), conversion.ToString())));
    }
    // CellRulesGridForm.LoadAndPost.cs:257, CellRulesGridForm.LoadAndPost.cs:262, CellRulesGridForm.LoadAndPost.cs:375
    public void rni(string altAccountCode, string referenceNo, string akou, PostingKind ria, ref QueryBuilder2 query)
    {
        Remove(ref query, referenceNo, altAccountCode, "");
    }
    // CellRulesGridForm.LoadAndPost.cs:282
    public void rni(DateTime akps, string accountCode, string akpt, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", null, null, akps, accountCode, null, null, null, 0m, 0m, 0m, Detail(akpt)));
    }
    // CellRulesGridForm.LoadAndPost.cs:638, RecordBrowserForm3.cs:804, TransactionListForm.cs:407
    public int rni(string transactionId, string originalNo, string akou, string category, string text)
    {
        return CountEntries(originalNo, "", "");
    }
    // CellRulesGridForm.LoadAndPost.cs:790, CellRulesGridForm.LoadAndPost.cs:808, CellRulesGridForm.LoadAndPost.cs:824
    public void rni(string itemName, string akow, string unit1, decimal quantity1, decimal price1, string akox, string unit2, decimal quantity2, decimal price2, string kind, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", null, null, (DateTime?)null, null, itemName, akox, unit1, quantity1, price1, 0m, Detail(akow)));
        Queue(ref query, new LedgerEntry("rni", null, null, (DateTime?)null, null, itemName, kind, unit2, quantity2, price2, 0m, Detail(akow)));
    }
    // CellRulesGridForm.LoadAndPost.cs:934
    public int rni(string accountCode, string originalNo, string akou, string message)
    {
        return CountEntries(accountCode, "", "");
    }
    // EntryEditForm4.GridEditing.cs:155
    public decimal rni(string itemCode, string unitCode, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, (decimal)quantity);
    }
    // VoucherEntryForm.cs:983
    public void rni(string detailCode, string itemCode, string movementNumber, string documentNumber, string moduleCode, string cboIslemTuru, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", movementNumber, detailCode, (DateTime?)null, null, itemCode, null, null, 0m, price, 0m, Detail(documentNumber, moduleCode, cboIslemTuru)));
    }
    // EntryForm5.DocumentSave.cs:219, RecordBrowserForm3.cs:898
    public void rni(string accountCode, string recordId, string uniqueCode, string lineCode, decimal amount, string serialNumber, decimal remaining, decimal rate, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", serialNumber, recordId, (DateTime?)null, accountCode, null, null, null, remaining, rate, amount, Detail(uniqueCode, lineCode)));
    }
    // CodeEntryForm.cs:208, CodeEntryForm.cs:419
    public bool rni(string code, string labelControl3, string documentType)
    {
        return CountLine(code, labelControl3) > 0;
    }
    // ReportDataLoader2.cs:406
    public void rni(decimal lineQuantity, decimal lineDeduction, out decimal lineAmount, string lineCode)
    {
        lineAmount = lineQuantity - Percent(lineQuantity, lineDeduction, lineCode);
    }
    // ConfigReader.cs:1221, ConfigReader.cs:1246
    public void rni(string documentNo, string code, string partnerCode, string location, string itemCode, decimal quantity, string unit, bool flag, ref QueryBuilder2 builder)
    {
        Queue(ref builder, new LedgerEntry("rni", documentNo, null, (DateTime?)null, partnerCode, itemCode, location, unit, quantity, 0m, 0m, Detail(code)));
    }
    // ConfigReader.cs:1521, ConfigReader.cs:1999
    public void rni(string lineDocument, string code, string linkedDocument, string lineType, string lineReference, string lineLocation, string itemCode, decimal quantity, string unit, decimal conversion, ref QueryBuilder2 builder)
    {
        Queue(ref builder, new LedgerEntry("rni", lineDocument, lineType, (DateTime?)null, null, itemCode, lineLocation, unit, quantity, conversion, 0m, Detail(code, linkedDocument, lineReference)));
    }
    // ConfigReader.cs:1529, ConfigReader.cs:2003
    public void rni(string lineDocument, string code, string partner, DateTime lineDate, string lineType, string lineLocation, string itemCode, decimal quantity, string unit, decimal netPrice, decimal discount, decimal tax, ref QueryBuilder2 builder)
    {
        Queue(ref builder, new LedgerEntry("rni", lineDocument, lineType, lineDate, partner, itemCode, lineLocation, unit, quantity, netPrice, tax, Detail(code, discount.ToString())));
    }
    // BillingForm.RowDialogsAndColumns.cs:170, EditorForm2.LinesAndButtons.cs:231, EntryEditForm4.LinesAndButtons.cs:107
    public decimal rnj(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    // BillingForm.RowDialogsAndColumns.cs:684, BillingForm2.EditStateAndTotals.cs:376, BillingForm2.GridRowEvents.cs:174
    public decimal rnj(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    // ItemEntryForm.EditorEvents.cs:644, ItemEntryForm.EditorEvents.cs:736, ItemEntryForm.AmountEvents.cs:175
    public int rnj(string codeEdit2, string strprevious, bool flag)
    {
        return CountCodeEntries(codeEdit2) == 0 ? 1 : 0;
    }
    // BillingForm2.LoadAndSave.cs:198
    public decimal rnj(string itemCode, string category, out string rateUnit)
    {
        return LookupRate(itemCode, category, out rateUnit);
    }
    // EntryForm5.DocumentSave.cs:111, RecordBrowserForm3.cs:829, BillingForm2.LoadAndSave.cs:291
    public void rnj(string documentCode, string currentCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, "", "");
    }
    // CellRulesGridForm.LoadAndPost.cs:377
    public void rnj(string accountCode, string groupCode, string lineCode, string akou, string text, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnj", null, lineCode, (DateTime?)null, accountCode, null, null, null, 0m, 0m, 0m, Detail(groupCode, akou, text)));
    }
    // CellRulesGridForm.LoadAndPost.cs:407
    public void rnj(string groupCode, string targetCode, string documentNo, DateTime akps, string akou, string type, string itemCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnj", documentNo, null, akps, groupCode, itemCode, null, null, 0m, price, 0m, Detail(targetCode, akou, type)));
    }
    // CellRulesGridForm.LoadAndPost.cs:633, EntryForm5.DocumentSave.cs:31, RecordBrowserForm3.cs:799
    public int rnj(string transactionId, string originalNo, string akou, string text)
    {
        return CountEntries(originalNo, "", "");
    }
    // CellRulesGridForm.LoadAndPost.cs:788, CellRulesGridForm.LoadAndPost.cs:810, CellRulesGridForm.LoadAndPost.cs:822
    public void rnj(string linkedAccount, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, linkedAccount, itemCode);
    }
    // CellRulesGridForm.LoadAndPost.cs:794, CellRulesGridForm.LoadAndPost.cs:815, CellRulesGridForm.LoadAndPost.cs:828
    public void rnj(string text, string documentNo, string akow, string akox, string itemName, decimal quantity, string unit, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnj", documentNo, null, (DateTime?)null, null, itemName, null, unit, quantity, 0m, 0m, Detail(text, akow, akox)));
    }
    // ImportForm3.cs:495
    public string rnj(string pCodigo)
    {
        return ItemColumn(pCodigo, "price_mode");
    }
    // RecordBrowserForm3.cs:879
    public void rnj(string dataRow1, string dataRow2, string itemCode, decimal dataRow3, decimal quantity, decimal value, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnj", null, null, (DateTime?)null, null, itemCode, null, null, quantity, dataRow3, value, Detail(dataRow1, dataRow2)));
    }
    // EntryForm5.Posting.cs:585
    public decimal rnj(string docNo, string type, decimal rate, string account, string entryKind, ref QueryBuilder2 query)
    {
        return DocumentBalance(docNo, account) * rate;
    }
    // ConfigReader.cs:1355
    public void rnj(string lineDocument, string code, DateTime date, string type, string lineType, string lineLocation, string itemCode, decimal quantity, string unit, decimal conversion, ref QueryBuilder2 builder)
    {
        Queue(ref builder, new LedgerEntry("rnj", lineDocument, lineType, date, null, itemCode, lineLocation, unit, quantity, conversion, 0m, Detail(code, type)));
    }
    // ConfigReader.cs:1930
    public void rnj(string postDocument, string code, DateTime date, string kind, string location, string itemCode, decimal quantity, string unit, decimal cost, decimal zeroDiscount, decimal zeroTax, decimal conversion, ref QueryBuilder2 builder)
    {
        Queue(ref builder, new LedgerEntry("rnj", postDocument, null, date, null, itemCode, location, unit, quantity, cost, zeroTax, Detail(code, kind, zeroDiscount.ToString(), conversion.ToString())));
    }
    // InvoiceEditForm.RecordRows.cs:374
    public void rnj(string entryCode, string documentNo, string goodsId, string itemCode, ref QueryBuilder2 query)
    {
        rnj(entryCode, documentNo, itemCode, ref query);
    }
    // EditorForm2.InputEvents.cs:828, EditorForm2.InputEvents.cs:918, EntryEditForm4.LinesAndButtons.cs:32
    public decimal rnk(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    // EditorForm2.LinesAndButtons.cs:377, EntryEditForm4.LinesAndButtons.cs:206, EntryForm3.LoadRows.cs:518
    public void rnk(string nksh, string currentUser, ref QueryBuilder2 lq)
    {
        Remove(ref lq, currentUser, nksh, "");
    }
    // EditorForm2.ValidateAndPost.cs:271, EditorForm2.ValidateAndPost.cs:273, EntryForm5.Posting.cs:283
    public void rnk(string kode_1, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, kode_1, itemCode);
    }
    // EntryForm5.Posting.cs:425, EntryForm5.Posting.cs:444, InvoiceEntryForm.cs:985
    public void rnk(string detailCode, string itemCode, string entryId, string reference, string moduleCode, string currency, decimal quantity, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnk", reference, detailCode, (DateTime?)null, null, itemCode, null, null, quantity, 0m, 0m, Detail(entryId, moduleCode, currency)));
    }
    // EntryForm5.ButtonEvents.cs:278, InvoiceEntryForm.cs:1260, QuantityEntryForm.Designer.cs:1198
    public decimal rnk(string code, string unit)
    {
        return LookupPrice(code, "", unit, 1m, "", 1m, "", false);
    }
    // ItemEntryForm.GridEvents.cs:117, ItemEntryForm.GridEvents.cs:153, ItemEntryForm.GridEvents.cs:201
    public decimal rnk(string itemCode, string unitCode, string category, int rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, (decimal)rate, "", false);
    }
    // ImportForm3.cs:496
    public string rnk(string pCodigo)
    {
        return ItemColumn(pCodigo, "price_mode");
    }
    // CodeEntryForm.cs:575
    public int rnk(string selected, string labelControl3, string ownerKey, string documentType)
    {
        return CountLine(selected, labelControl3);
    }
    // EntryEditForm4.LinesAndButtons.cs:267
    public void rnl(string pxi1, string pxi2, string warehouse, string pxi3, string itemCode, decimal quantity, string unit, ref QueryBuilder2 by)
    {
        Queue(ref by, new LedgerEntry("rnl", null, null, (DateTime?)null, null, itemCode, warehouse, unit, quantity, 0m, 0m, Detail(pxi1, pxi2, pxi3)));
    }
    // EntryForm5.ButtonEvents.cs:107, TransactionListForm.cs:393, VoucherEntryForm.cs:1427
    public int rnl(string documentCode, string itemCode, string lineKey, string currentCode)
    {
        return CountEntries(documentCode, lineKey, itemCode);
    }
    // CellRulesGridForm.LoadAndPost.cs:317, CellRulesGridForm.LoadAndPost.cs:318, CellRulesGridForm.LoadAndPost.cs:374
    public void rnl(string firstCode, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, firstCode, itemCode);
    }
    // CellRulesGridForm.LoadAndPost.cs:419
    public void rnl(string serialNo, string itemCode, string targetCode, string documentNo, string akou, string category, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnl", documentNo, serialNo, (DateTime?)null, null, itemCode, null, null, 0m, price, 0m, Detail(targetCode, akou, category)));
    }
    // EditorForm2.LinesAndButtons.cs:385, EntryForm3.LoadRows.cs:527, EntryForm5.DocumentSave.cs:116
    public void rnm(string ls_cashing_id, string branchCode2, string fmc_nationcatererEXT, ref QueryBuilder2 uf_assister)
    {
        Remove(ref uf_assister, branchCode2, ls_cashing_id, "");
    }
    // ImportForm3.cs:718, InvoiceEntryForm.cs:669, InvoiceEntryForm.cs:821
    public decimal rnm(string linkId, string text, decimal value, string account, string kind, ref QueryBuilder2 query)
    {
        return DocumentBalance(linkId, account) * value;
    }
    // TransactionListForm.cs:422, VoucherEntryForm.cs:1462
    public void rnm(string documentNumber, string itemCode, string movementNumber, string moduleCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, "", itemCode);
    }
    // EditorForm2.ValidateAndPost.cs:171, EditorForm2.LinesAndButtons.cs:378, EntryEditForm4.LinesAndButtons.cs:207
    public void rnn(string nksh, string currentUser, string feeEXT, ref QueryBuilder2 lq)
    {
        Remove(ref lq, currentUser, nksh, "");
    }
    // ImportForm3.cs:492, InvoiceEntryForm.cs:1560, InvoiceEntryForm.cs:1629
    public string rnn(string code)
    {
        return BaseUnit(code);
    }
    // EntryForm5.Posting.cs:403
    public void rnn(string code, string itemCode, string lineKey, string currencyCode, ref QueryBuilder2 query)
    {
        Remove(ref query, code, lineKey, itemCode);
    }
    // ConfigReader.cs:2276
    public decimal rnn(string recordCode, string aigu, decimal value, string account, string kind, ref QueryBuilder2 builder)
    {
        return DocumentBalance(recordCode, account) * value;
    }
    // CellRulesGridForm.LoadAndPost.cs:422
    public void rno(string targetCode, string serialNo, string itemCode, string documentNo, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, serialNo, itemCode);
    }
    // CellRulesGridForm.LoadAndPost.cs:693
    public void rno(string originalNo, string akou, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, akou, originalNo, "");
    }
    // EditorForm2.LinesAndButtons.cs:336, EditorForm2.LinesAndButtons.cs:429, EntryForm3.LoadRows.cs:484
    public void rnp(string pendingReference2)
    {
        // Stock and balances are summed from ledger_entry when they are read, so there is nothing
        // to bring up to date here.
    }
    // InvoiceEntryForm.cs:1013
    public void rnp(string reference, string entryId, string moduleCode, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, reference, entryId, "");
    }
    // TransactionListForm.cs:426, VoucherEntryForm.cs:1471
    public void rnq(string documentNumber, string movementNumber, string moduleCode, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, "", "");
    }
    // ReportDataLoader2.cs:515, ReportDataLoader2.cs:542
    public string rnq(string priceKey)
    {
        return ItemColumn(priceKey, "price_mode");
    }
    // EntryForm5.DocumentSave.cs:106, EntryForm5.Posting.cs:332
    public void rnr(string docNo, string lineKey, string currencyCode, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, docNo, lineKey, "");
    }

    #endregion
}
