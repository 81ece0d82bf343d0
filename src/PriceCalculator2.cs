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
        batch.BeginStatement(QueryBuilder2.QueryMode.Insert, LedgerTable);
        batch.AddValue("entry_kind", entry.Kind);
        batch.AddValue("document_no", Db(entry.Document));
        batch.AddValue("line_key", Db(entry.Line));
        batch.AddValue("entry_date", entry.Date.HasValue ? entry.Date.Value : DateTime.Now);
        batch.AddValue("account_code", Db(entry.Account));
        batch.AddValue("item_code", Db(entry.Item));
        batch.AddValue("warehouse", Db(entry.Warehouse));
        batch.AddValue("unit_code", Db(entry.Unit));
        batch.AddValue("quantity", entry.Quantity);
        batch.AddValue("price", entry.Price);
        batch.AddValue("amount", entry.Amount);
        batch.AddValue("detail", Db(entry.Detail));
        batch.AddToBatch();
    }

    /// <summary>Queues the removal of a document's ledger rows, narrowed to one line and one item
    /// when those are given.</summary>
    private static void Remove(ref QueryBuilder2 batch, string document, string line, string item)
    {
        if (batch == null)
            batch = new QueryBuilder2();
        batch.BeginStatement(QueryBuilder2.QueryMode.Delete, LedgerTable);
        bool byLine = !string.IsNullOrEmpty(line);
        bool byItem = !string.IsNullOrEmpty(item);
        batch.AddCondition("document_no", "=", document ?? string.Empty, byLine || byItem ? "AND" : string.Empty);
        if (byLine)
            batch.AddCondition("line_key", "=", line, byItem ? "AND" : string.Empty);
        if (byItem)
            batch.AddCondition("item_code", "=", item, string.Empty);
        batch.AddToBatch();
    }

    /// <summary>Writes a ledger row at once.</summary>
    private void PostNow(LedgerEntry entry)
    {
        PostgresAccess access = new PostgresAccess(session);
        access.Prepare(PostgresAccess.ConnectionPhase.Insert, LedgerTable);
        access.AddParameter("entry_kind", entry.Kind);
        access.AddParameter("document_no", Db(entry.Document));
        access.AddParameter("line_key", Db(entry.Line));
        access.AddParameter("entry_date", entry.Date.HasValue ? entry.Date.Value : DateTime.Now);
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
    // Each forwards to one job above.

    public void AddAverageCost(string lineCode, string documentNo, string warehouse, string status, string itemCode, decimal lineValue, string accountCode, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AddAverageCost", documentNo, lineCode, null, accountCode, itemCode, warehouse, null, 0m, 0m, lineValue, Detail(status)));
    }
    public void AddAverageEntry(string entryCode, string documentCode, DateTime periodStart, string documentType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal entryPrice, decimal promotionPrice, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddAverageEntry", entryCode, null, periodStart, null, itemCode, warehouse, unit, quantity, price, entryPrice, Detail(documentCode, documentType, promotionPrice.ToString())));
    }
    public void AddBalanceAdjustment(string customerCodeText, decimal balance, ref QueryBuilder2 tablelist)
    {
        Queue(ref tablelist, new LedgerEntry("AddBalanceAdjustment", null, null, null, customerCodeText, null, null, null, 0m, 0m, balance, null));
    }
    public void AddBatchEntry(string entryCode, string documentCode, DateTime periodStart, string documentType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal entryPrice, decimal promotionPrice, decimal conversion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddBatchEntry", entryCode, null, periodStart, null, itemCode, warehouse, unit, quantity, price, entryPrice, Detail(documentCode, documentType, promotionPrice.ToString(), conversion.ToString())));
    }
    public void AddBatchMovement(string lineId, string reference, DateTime documentDate, string documentType, string kind, string operation, string itemCode, decimal quantity, string unit, decimal factor, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AddBatchMovement", reference, lineId, documentDate, kind, itemCode, operation, unit, quantity, factor, 0m, Detail(documentType)));
    }
    public void AddCostEntry(string text, string plutype, string batchCode, string code, decimal quantity, string unitCode, decimal netAmount, decimal costPrice, ref QueryBuilder2 tablelist)
    {
        Queue(ref tablelist, new LedgerEntry("AddCostEntry", code, batchCode, null, null, plutype, null, unitCode, quantity, costPrice, netAmount, Detail(text)));
    }
    public void AddCreditEntry(string entryCode, string text1, string rowKey, string fieldEntryRef, string text2, string documentNumber, string msLedgerCode, string text3, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddCreditEntry", entryCode, rowKey, null, msLedgerCode, null, null, null, 0m, 0m, 0m, Detail(text1, fieldEntryRef, text2, documentNumber, text3)));
    }
    public void AddDebitEntry(string entryCode, string text, string key, string documentNumber, string msLedgerCode, string cboStoreCode, decimal fieldPrice, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddDebitEntry", entryCode, key, null, msLedgerCode, null, cboStoreCode, null, 0m, fieldPrice, 0m, Detail(text, documentNumber)));
    }
    public void AddInboundReversal(string code, string text, string salManId, decimal cost, decimal quantity, decimal value, ref QueryBuilder2 tablelist)
    {
        Queue(ref tablelist, new LedgerEntry("AddInboundReversal", code, null, null, salManId, null, null, null, quantity, cost, value, Detail(text)));
    }
    public void AddKardexMovement(string lineId, string reference, string operation, string kind, string itemCode, decimal quantity, string unit, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AddKardexMovement", reference, lineId, null, null, itemCode, null, unit, quantity, 0m, 0m, Detail(operation, kind)));
    }
    public void AddLedgerReversal(string proid, string defaultGroup, ref QueryBuilder2 tablelist)
    {
        Remove(ref tablelist, defaultGroup, proid, "");
    }
    public void AddLineStatus(string serialNo, string itemCode, string lineKey, string searchText, string documentNo, string amountKey, string type, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddLineStatus", documentNo, serialNo, null, null, itemCode, null, null, 0m, price, 0m, Detail(lineKey, searchText, amountKey, type)));
    }
    public void AddOutboundReversal(string code, string target, string batchCode, decimal cost, decimal quantity, decimal value, ref QueryBuilder2 tablelist)
    {
        Queue(ref tablelist, new LedgerEntry("AddOutboundReversal", code, batchCode, null, null, null, null, null, quantity, cost, value, Detail(target)));
    }
    public void AddPayable(string number, string lookupAccount, DateTime entryDate, string userCode, decimal txtTotal, string lookupPartner, string txtBranch, string text, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddPayable", number, null, entryDate, lookupAccount, null, txtBranch, null, 0m, 0m, txtTotal, Detail(userCode, lookupPartner, text)));
    }
    public void AddPaymentEntry(string voucherCode, string filterText, DateTime entryTime, string branchCode2, decimal cardReceived, string account, string reference, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AddPaymentEntry", voucherCode, null, entryTime, account, null, branchCode2, null, 0m, 0m, cardReceived, Detail(filterText, reference, text)));
    }
    public void AddPosting(string text, string proid, string defaultGroup, PostingKind reversal, ref QueryBuilder2 tablelist)
    {
        Remove(ref tablelist, proid, text, "");
    }
    public void AddPosting(string code, string documentNo, string lineCode, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, code, lineCode, itemCode);
    }
    public void AddPosting(string lineCode, string warehouse, string itemCode, decimal quantity, string unit, decimal cost, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddPosting", null, lineCode, null, null, itemCode, warehouse, unit, quantity, cost, 0m, null));
    }
    public void AddPosting(string itemCode, string text, string unit, decimal quantity, decimal cost, string branch, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddPosting", null, null, null, null, itemCode, branch, unit, quantity, cost, 0m, Detail(text)));
    }
    public void AddPosting(string groupCode, string code, string index, string text, string bankCode, decimal amount, string docName, decimal netValue, decimal averageValue, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddPosting", code, null, null, groupCode, null, null, null, netValue, averageValue, amount, Detail(index, text, bankCode, docName)));
    }
    public void AddReversalCommands(string code, string status, ref QueryBuilder2 dBC)
    {
        Remove(ref dBC, code, "", "");
    }
    public void AddSerialEntry(string detailId, string voucherCode, DateTime entryTime, string branchCode2, string branch, string currency, string itemCode, decimal quantity, string storeCode, decimal cost, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AddSerialEntry", voucherCode, detailId, entryTime, branch, itemCode, branchCode2, storeCode, quantity, cost, 0m, Detail(currency)));
    }
    public void AddSerialEntry(string serialNo, string itemCode, string detailId, string code, string transactionType, string warehouse, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddSerialEntry", code, serialNo, null, null, itemCode, warehouse, null, 0m, price, 0m, Detail(detailId, transactionType)));
    }
    public void AddSerialMovement(string serialCode, string lineId, string reference, DateTime date, string documentType, string operation, string itemCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddSerialMovement", reference, serialCode, date, null, itemCode, null, null, 0m, price, 0m, Detail(lineId, documentType, operation)));
    }
    public void AddSerialNumber(string serialNumber, string itemCode, string lineCode, string documentCode, string documentType, string warehouse, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("AddSerialNumber", serialNumber, lineCode, null, null, itemCode, warehouse, null, 0m, price, 0m, Detail(documentCode, documentType)));
    }
    public void AddStockMovement(string code, string ledgerAccount, string unit, decimal quantity, decimal cost, string branch, bool flag, ref QueryBuilder2 tablelist)
    {
        Queue(ref tablelist, new LedgerEntry("AddStockMovement", code, null, null, ledgerAccount, null, branch, unit, quantity, cost, 0m, null));
    }
    public void AddStockReversal(string proid, string defaultGroup, ref QueryBuilder2 tablelist)
    {
        Remove(ref tablelist, defaultGroup, proid, "");
    }
    public void AdjustCustomerBalance(string customerCodeText, decimal adjustment, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AdjustCustomerBalance", null, null, null, customerCodeText, null, null, null, adjustment, 0m, 0m, null));
    }
    public void AdjustInventory(string itemCode, string currency, string storeCode, decimal quantity, decimal cost, string branch, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AdjustInventory", null, null, null, null, itemCode, storeCode, null, quantity, cost, 0m, Detail(currency, branch)));
    }
    public void AppendCostEntry(string lineId, string documentNo, string status, string ownerCode, string itemCode, decimal quantity, string unitCode, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AppendCostEntry", documentNo, lineId, null, ownerCode, itemCode, null, unitCode, quantity, 0m, 0m, Detail(status)));
    }
    public void AppendCostEntry(string lineId, string documentNo, string lineReference, string savedCode, decimal savedQuantity, string savedUnit, decimal savedCost, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("AppendCostEntry", documentNo, lineId, null, null, null, null, savedUnit, savedQuantity, savedCost, 0m, Detail(lineReference, savedCode)));
    }
    public void AppendCostEntry(string lineId, string documentNo, string newCode, string ownerCode, string lineReference, decimal oldQuantity, string oldUnit, decimal savedCost, string status, decimal newQuantity, string newUnit, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("AppendCostEntry", documentNo, lineId, null, ownerCode, null, null, oldUnit, -oldQuantity, savedCost, 0m, Detail(lineReference, status)));
        Queue(ref updateQuery, new LedgerEntry("AppendCostEntry", documentNo, lineId, null, ownerCode, null, null, newUnit, newQuantity, 0m, 0m, Detail(lineReference, status, newCode)));
    }
    public void AppendCostReverseCommand(string invCode, string postFlag, ref QueryBuilder2 builder)
    {
        Remove(ref builder, postFlag, invCode, "");
    }
    public void AppendPaymentEntry(string documentNo, string invoiceGroup, DateTime documentTime, string defaultOwner, decimal componentAmount2, string customer, string codeEdit2, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AppendPaymentEntry", documentNo, null, documentTime, invoiceGroup, null, null, null, 0m, 0m, componentAmount2, Detail(defaultOwner, customer, codeEdit2, text)));
    }
    public void AppendSerialEntry(string lineId, string documentNo, DateTime documentTime, string defaultOwner, string ownerCode, string status, string itemCode, decimal quantity, string unit, decimal unitCost, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AppendSerialEntry", documentNo, lineId, documentTime, defaultOwner, itemCode, status, unit, quantity, unitCost, 0m, Detail(ownerCode)));
    }
    public void AppendStockMovement(string itemCode, string status, string unitCode, decimal quantity, decimal unitCost, string ownerCode, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("AppendStockMovement", null, null, null, ownerCode, itemCode, null, unitCode, quantity, unitCost, 0m, Detail(status)));
    }
    public void AppendStockMovement(string oldCode, string lineReference, string oldUnit, decimal oldQuantity, decimal oldCost, string status, string newUnit, decimal newQuantity, decimal newCost, string ownerCode, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("AppendStockMovement", oldCode, null, null, null, null, status, oldUnit, oldQuantity, oldCost, 0m, Detail(lineReference)));
        Queue(ref updateQuery, new LedgerEntry("AppendStockMovement", oldCode, null, null, null, null, ownerCode, newUnit, newQuantity, newCost, 0m, Detail(lineReference)));
    }
    public int ApplyActiveChange(string codeText, bool toBoolean)
    {
        return CountCodeEntries(codeText) == 0 ? 1 : 0;
    }
    public decimal ApplyAdjustment(decimal amount, decimal rate, string rateUnit)
    {
        return amount + Percent(amount, rate, rateUnit);
    }
    public decimal ApplyFactor(decimal dPrice, decimal dUnitFactor)
    {
        return dPrice * dUnitFactor;
    }
    public decimal ApplyRate(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public int ApplyStatusChange(string codeText, string currentFilter, bool toBoolean)
    {
        return CountCodeEntries(codeText) == 0 ? 1 : 0;
    }
    public decimal Calculate(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, "", false);
    }
    public decimal Calculate(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate, string priceMode)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, priceMode, false);
    }
    public decimal Calculate(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal Calculate(string ma, string md, string donvi, decimal value)
    {
        return LookupPrice(ma, md, donvi, value, "", 1m, "", false);
    }
    public decimal Calculate(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    public bool Calculate(string itemCode, decimal quantity, string unitCode, string warehouse, string itemType, BeepPlayer.EditMode mode, decimal factor)
    {
        return StockSuffices(itemCode, quantity, unitCode, warehouse);
    }
    public decimal Calculate(string itemCode, string unitCode, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, (decimal)quantity);
    }
    public decimal CalculateAmount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal CalculateBalance(string tEME, string text1, decimal value, string text2, string text3, ref QueryBuilder2 insertQuery)
    {
        return DocumentBalance(tEME, text2) * value;
    }
    public decimal CalculateCharge(decimal lineAmount, decimal rate, out decimal lineTax, string rateUnit)
    {
        lineTax = lineAmount;
        return Percent(lineAmount, rate, rateUnit);
    }
    public decimal CalculateDeduction(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal CalculateIncludedVat(decimal amount, decimal rate, string rateUnit)
    {
        return rate == -100m ? 0m : amount * rate / (100m + rate);
    }
    public decimal CalculateLimit(decimal price, decimal totalUnits)
    {
        return totalUnits == 0m ? 0m : price / totalUnits;
    }
    public decimal CalculateLineAmount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal CalculateLineAmount(decimal lineAmount, decimal rate, out decimal lineTax, string rateUnit)
    {
        lineTax = lineAmount;
        return Percent(lineAmount, rate, rateUnit);
    }
    public decimal CalculateLineValue(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal CalculatePrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, "", false);
    }
    public decimal CalculatePrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate, string priceMode)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, priceMode, false);
    }
    public decimal CalculatePrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    public decimal CalculateRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal CalculateRate(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal CalculateRatio(decimal price, decimal lineTotal)
    {
        return lineTotal == 0m ? 0m : price / lineTotal;
    }
    public decimal CalculateTax(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal CalculateTotal(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal CalculateUnitCost(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    public decimal CalculateUnitCostByGroup(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    public decimal CalculateUnitPrice(decimal price, decimal unitCount)
    {
        return unitCount == 0m ? 0m : price / unitCount;
    }
    public decimal CalculateUnitVat(decimal quantity, decimal rate, out decimal vatBase, string lineVatType)
    {
        vatBase = quantity;
        return Percent(quantity, rate, lineVatType);
    }
    public void CancelIncoming(string documentNo, string key, string documentType, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, key, "");
    }
    public void CancelOutgoing(string documentNo, string code, string key, string documentType, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, key, "");
    }
    public void ChangeItemCost(string rowKey, string code, string newItem, string ledgerAccount, decimal oldQuantity, string oldUnit, decimal oldNet, decimal oldCharge1, decimal oldCharge2, decimal oldCharge3, decimal oldCharge4, string category, decimal newQuantity, string newUnit, decimal newNet, decimal newCharge1, decimal newCharge2, decimal newCharge3, decimal newCharge4, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("ChangeItemCost", code, rowKey, null, ledgerAccount, null, null, oldUnit, -oldQuantity, oldCharge1, -oldNet, Detail(category, oldCharge2.ToString(), oldCharge3.ToString(), oldCharge4.ToString())));
        Queue(ref updateQuery, new LedgerEntry("ChangeItemCost", code, rowKey, null, ledgerAccount, newItem, null, newUnit, newQuantity, newCharge1, newNet, Detail(category, newCharge2.ToString(), newCharge3.ToString(), newCharge4.ToString())));
    }
    public int CheckBatchUsage(string text1, string oldCode, string transactionType, string warehouse, string text2)
    {
        return CountEntries(oldCode, "", "");
    }
    public int CheckCategoryDocuments(string text1, string proid, string defaultGroup, string category, string text2)
    {
        return CountEntries(proid, "", "");
    }
    public int CheckCodeUsage(string documentNumber, string itemCode, string key, string msLedgerCode)
    {
        return CountEntries(documentNumber, key, itemCode);
    }
    public bool CheckCreditLimit(string lueCustomer, decimal creditAmount, string teBranch, bool flag)
    {
        return WithinCredit(lueCustomer, creditAmount);
    }
    public int CheckDocumentStatus(string documentCode, string documentType)
    {
        return CountEntries(documentCode, "", "");
    }
    public int CheckDuplicate(string index, string result)
    {
        return CountEntries(index, "", "");
    }
    public int CheckItemReferences(string itemCode, string documentNumber, bool flag)
    {
        return CountEntries(documentNumber, "", itemCode);
    }
    public int CheckLimit(string text1, string documentKey, string amountKey, string text2)
    {
        return CountEntries(documentKey, "", "");
    }
    public int CheckLine(string rowKey, string tEME, string sectionKey, string yesNo)
    {
        return CountEntries(tEME, rowKey, "");
    }
    public int CheckLineLocked(string documentKey, string itemCode, string lineKey, string fiscalYear)
    {
        return CountEntries(documentKey, lineKey, itemCode);
    }
    public int CheckLineStatus(string documentCode, string itemCode, string lineCode, string documentType)
    {
        return CountEntries(documentCode, lineCode, itemCode);
    }
    public int CheckLinkedDocuments(string proname2, string proid, string defaultGroup, string text)
    {
        return CountEntries(proid, "", "");
    }
    public int CheckPeriodLock(string text1, string documentNo, string documentType, string text2)
    {
        return CountEntries(documentNo, "", "");
    }
    public bool CheckQuantity(string itemCode, decimal quantity, string unitCode, string warehouse, string itemType, BeepPlayer.EditMode mode, decimal factor)
    {
        return StockSuffices(itemCode, quantity, unitCode, warehouse);
    }
    public void CheckRow(string mdSua, string donvi, string status, decimal amount)
    {
        LookupPrice(mdSua, "", donvi, 1m, status, amount, "", false);
    }
    public bool CheckStock(string itemCode, decimal quantity, string unitCode, string warehouse, string itemType, BeepPlayer.EditMode mode, decimal factor)
    {
        return StockSuffices(itemCode, quantity, unitCode, warehouse);
    }
    public bool CheckStockLimit(string lkpItem, decimal txtAmount, decimal originalAmount, string txtBranch, bool flag)
    {
        // The earlier quantity of the line was already taken from the stock, so it counts as available again.
        return StockOnHand(lkpItem, txtBranch) + originalAmount >= txtAmount;
    }
    public int CheckStockUsage(string detailId, string oldCode, string transactionType, string text)
    {
        return CountEntries(oldCode, "", "");
    }
    public int CheckUsage(string lineCode, string documentCode, string documentType, string text)
    {
        return CountEntries(documentCode, "", "");
    }
    public void ClearBalanceEntries(string accountCode, string defaultGroup, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, defaultGroup, accountCode, "");
    }
    public decimal Compute(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal Compute(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal ComputeAccountingAmount(string reference, string text, decimal value, string account, string accountKind, ref QueryBuilder2 insertQuery)
    {
        return DocumentBalance(reference, account) * value;
    }
    public decimal ComputeAmount(decimal price, decimal pluTotal)
    {
        return price * pluTotal;
    }
    public decimal ComputeCommission(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal ComputeDeduction(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal ComputeDiscount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal ComputeDiscountAlt(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal ComputeLineAmount(string code, string status, decimal amount, string account, string kind, ref QueryBuilder2 query)
    {
        return DocumentBalance(code, account) * amount;
    }
    public decimal ComputeLineTax(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal ComputeOutstanding(string documentNo, string currency, decimal opening, string account, string documentType, ref QueryBuilder2 query)
    {
        return DocumentBalance(documentNo, account) * opening;
    }
    public decimal ComputePrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, "", false);
    }
    public decimal ComputePrice(string itemCode, string unitCode, decimal quantity)
    {
        return LookupPrice(itemCode, "", unitCode, quantity, "", 1m, "", false) * quantity;
    }
    public decimal ComputePrice(decimal price, decimal total)
    {
        return price * total;
    }
    public decimal ComputeTax(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal ComputeTax(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal ComputeUnitCost(decimal rate, decimal unitPrice)
    {
        return rate * unitPrice;
    }
    public int ConfirmFlagChange(string codeEdit2, bool flag)
    {
        return CountCodeEntries(codeEdit2) == 0 ? 1 : 0;
    }
    public int ConfirmPrimaryChange(string codeEdit2, string originalPrimary, bool flag)
    {
        return CountCodeEntries(codeEdit2) == 0 ? 1 : 0;
    }
    public int ConfirmRemoval(string codeEdit2, string typeNo, bool flag)
    {
        return CountCodeEntries(codeEdit2) == 0 ? 1 : 0;
    }
    public decimal ConvertAmount(decimal amount, decimal rate, string currency)
    {
        return amount * rate;
    }
    public decimal ConvertQuantity(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    public decimal ConvertToBaseUnits(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    public void DeleteBatchMovements(string reference, string documentType, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, reference, "", "");
    }
    public void DeleteDocumentStock(string oldCode, string transactionType, ref QueryBuilder2 query)
    {
        Remove(ref query, oldCode, "", "");
    }
    public void DeleteIncomingStock(string documentNumber, string itemCode, string rowKey, string profileKey, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, rowKey, itemCode);
    }
    public void DeleteOutgoingStock(string documentNumber, string rowKey, string profileKey, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, rowKey, "");
    }
    public void DeletePosting(string text, string documentNo, string documentType, PostingKind reversal, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, text, "");
    }
    public void DeleteSerial(string serial, string serialNo, string itemCode, string key, ref QueryBuilder2 query)
    {
        Remove(ref query, serialNo, serial, itemCode);
    }
    public void DeleteSerialLink(string serial, string itemCode, string lineKey, string transactionType, ref QueryBuilder2 query)
    {
        Remove(ref query, itemCode, serial, "");
    }
    public void DeleteStock(string text1, string text2, string text3, string currencyCode, ref QueryBuilder2 update)
    {
        Remove(ref update, text2, text1, "");
    }
    public void DeleteStock(string documentNumber, string currencyCode, string text, ref QueryBuilder2 update)
    {
        Remove(ref update, documentNumber, "", "");
    }
    public void DeleteStockLine(string documentNo, string itemCode, string lineKey, string transactionType, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineKey, itemCode);
    }
    public decimal Evaluate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public bool ExceedsCreditLimit(string batch, decimal otherPayments, decimal creditAmount)
    {
        return !WithinCredit(batch, otherPayments + creditAmount);
    }
    public decimal GetAdjustment(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal GetAvailableCredit(string batch, decimal credit)
    {
        return CreditLimit(batch) - AccountBalance(batch);
    }
    public decimal GetBasePrice(string itemCode, string unitCode, decimal quantity)
    {
        return LookupPrice(itemCode, "", unitCode, quantity, "", 1m, "", false) * quantity;
    }
    public decimal GetBasePrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    public decimal GetBasePrice(string itemCode, string unitCode, string category, int rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, (decimal)rate, "", false);
    }
    public decimal GetCarryOver(string batch)
    {
        return AccountBalance(batch);
    }
    public decimal GetConversion(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    public decimal GetConversionFactor(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    public decimal GetConversionFactor(string itemCode, string unitCode, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, (decimal)quantity);
    }
    public decimal GetCreditLimit(string customer)
    {
        return CreditLimit(customer);
    }
    public decimal GetCustomerBalance(string customerCodeText)
    {
        return AccountBalance(customerCodeText);
    }
    public decimal GetCustomerRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal GetDefaultRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public string GetDefaultUnit(string itemCode)
    {
        return BaseUnit(itemCode);
    }
    public decimal GetDiscount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public int GetDocumentAge(string orderNbr, string status)
    {
        return CountEntries(orderNbr, "", "");
    }
    public int GetDocumentState(string proid, string defaultGroup)
    {
        return CountEntries(proid, "", "");
    }
    public int GetDocumentStatus(string oldCode, string transactionType)
    {
        return CountEntries(oldCode, "", "");
    }
    public int GetDocumentStatus(string documentNo, string code, string key, string documentType)
    {
        return CountEntries(documentNo, key, "");
    }
    public decimal GetFloorPrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", true);
    }
    public void GetItemInfo(string str, string str1, out string itemInfo3, out string itemInfo4, out string itemInfo1, out string itemInfo2)
    {
        ItemDetails(str, str1, out itemInfo3, out itemInfo4, out itemInfo1, out itemInfo2);
    }
    public decimal GetItemPrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, "", false);
    }
    public decimal GetItemRate(string itemCode)
    {
        string unit;
        return LookupRate(itemCode, "", out unit);
    }
    public decimal GetItemRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public string GetItemType(string itemCode)
    {
        return ItemColumn(itemCode, "item_type");
    }
    public decimal GetLastPurchasePrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LastPurchasePrice(itemCode, unitCode) / (rate == 0m ? 1m : rate);
    }
    public decimal GetLineDiscount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal GetLineRate(string itemCode, string lineCode, out string rateCode)
    {
        return LookupRate(itemCode, lineCode, out rateCode);
    }
    public int GetLineStatus(string code, string itemCode, string detailId, string transactionType)
    {
        return CountEntries(code, detailId, itemCode);
    }
    public decimal GetLinkedTotal(string code, int number)
    {
        return DocumentBalance(code, "") * number;
    }
    public decimal GetListPrice(string itemCode, string unitCode, string category, int rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, (decimal)rate, "", false);
    }
    public decimal GetMinimumPrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", true);
    }
    public decimal GetOutstandingAmount(string account)
    {
        return AccountBalance(account);
    }
    public decimal GetPendingAmount(string documentNo, int number)
    {
        return DocumentBalance(documentNo, "") * number;
    }
    public int GetPostingStatus(string documentNumber, string itemCode, string rowKey, string profileKey)
    {
        return CountEntries(documentNumber, rowKey, itemCode);
    }
    public decimal GetPrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    public decimal GetPrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, "", false);
    }
    public decimal GetPrice(string itemCode, string customerCode, string unitCode, decimal quantity, string category, decimal rate, string priceMode)
    {
        return LookupPrice(itemCode, customerCode, unitCode, quantity, category, rate, priceMode, false);
    }
    public decimal GetPrice(string itemCode, string unitCode, int quantity)
    {
        return LookupPrice(itemCode, "", unitCode, (decimal)quantity, "", 1m, "", false) * (decimal)quantity;
    }
    public decimal GetPrice(decimal supplyPrice, decimal amount)
    {
        return supplyPrice * amount;
    }
    public decimal GetPrice(string itemCode, string unitCode, decimal quantity)
    {
        return LookupPrice(itemCode, "", unitCode, quantity, "", 1m, "", false) * quantity;
    }
    public decimal GetPrice(string code, string text, string unit, int number1, string priceLevel, int number2)
    {
        return LookupPrice(code, text, unit, (decimal)number1, priceLevel, (decimal)number2, "", false);
    }
    public string GetPriceGroup(string itemId)
    {
        return ItemColumn(itemId, "price_mode");
    }
    public string GetPriceMode(string itemCode)
    {
        return ItemColumn(itemCode, "price_mode");
    }
    public string GetPricingMode(string itemCode)
    {
        return ItemColumn(itemCode, "price_mode");
    }
    public decimal GetRate(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    public decimal GetRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal GetRate(string itemCode, string newValue)
    {
        string unit;
        return LookupRate(itemCode, newValue, out unit);
    }
    public decimal GetRateByCode(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal GetRateByName(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal GetRateForName(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal GetRatio(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    public decimal GetRatio(string itemCode, string unitCode, string category, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, (decimal)quantity);
    }
    public decimal GetReferenceRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal GetRemainingBalance(string customerCodeText, decimal adjustment)
    {
        return CreditLimit(customerCodeText) - AccountBalance(customerCodeText);
    }
    public decimal GetReservedQuantity(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public int GetRowState(string plutype, string code, string proname2, string defaultGroup)
    {
        return CountEntries(code, "", plutype);
    }
    public decimal GetStock(string itemCode, string unitCode, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, 1m) == 0m ? 0m : StockOnHand(itemCode, "") / ConvertUnits(itemCode, unitCode, 1m) * (decimal)quantity;
    }
    public decimal GetSupplyPrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    public decimal GetSupplyTotal(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal GetTaxRate(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal GetUnitAmount(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public decimal GetUnitAmount(string code, out string rateUnit)
    {
        return LookupRate(code, "", out rateUnit);
    }
    public decimal GetUnitCost(string itemCode, string unitCode, decimal quantity)
    {
        return LookupPrice(itemCode, "", unitCode, quantity, "", 1m, "", false) * quantity;
    }
    public decimal GetUnitFactor(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    public decimal GetUnitFactor(string itemCode, string unit)
    {
        return ConvertUnits(itemCode, unit, 1m);
    }
    public decimal GetUnitFactor(string itemCode, string unitCode, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, (decimal)quantity);
    }
    public decimal GetUnitPrice(string itemCode, string unitCode, string category, decimal rate)
    {
        return LookupPrice(itemCode, "", unitCode, 1m, category, rate, "", false);
    }
    public decimal GetUnitPrice(string code, string unit)
    {
        return LookupPrice(code, "", unit, 1m, "", 1m, "", false);
    }
    public decimal GetUnitRate(string itemCode, string unitCode, int quantity)
    {
        return ConvertUnits(itemCode, unitCode, (decimal)quantity);
    }
    public decimal GetUnitRatio(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    public decimal GetUnitValue(string itemCode, string unitCode, decimal quantity)
    {
        return ConvertUnits(itemCode, unitCode, quantity);
    }
    public decimal GetWarning(decimal amount, decimal rate, string rateUnit)
    {
        return Percent(amount, rate, rateUnit);
    }
    public void InsertSerial(string itemId, string itemCode, string lineKey, string defaultGroup, ref QueryBuilder2 query)
    {
        Remove(ref query, itemCode, lineKey, itemId);
    }
    public bool IsOverCreditLimit(string customerCodeText, decimal coveredAmount, decimal adjustment)
    {
        return !WithinCredit(customerCodeText, coveredAmount + adjustment);
    }
    public void MoveInventory(string oldItem, string lastKey, string oldStore, decimal oldQuantity, decimal oldCost, string currency, string newStore, decimal newQuantity, decimal newCost, string branch, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("MoveInventory", null, lastKey, null, null, oldItem, oldStore, null, oldQuantity, oldCost, 0m, Detail(currency)));
        Queue(ref updateQuery, new LedgerEntry("MoveInventory", null, lastKey, null, null, oldItem, newStore, null, newQuantity, newCost, 0m, Detail(branch)));
    }
    public void MoveSerial(string serialNo, string itemCode, string serial, string accountCode, string key, string defaultGroup, string category, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("MoveSerial", null, serialNo, null, accountCode, itemCode, null, null, 0m, price, 0m, Detail(serial, key, defaultGroup, category)));
    }
    public void MoveStock(string oldItemName, string currencyCode, string oldCategory, decimal oldQuantity, decimal oldAmount, string type, string newCategory, decimal newQuantity, decimal newAmount, string lineYear, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("MoveStock", null, null, null, null, oldItemName, type, oldCategory, oldQuantity, 0m, oldAmount, Detail(currencyCode)));
        Queue(ref query, new LedgerEntry("MoveStock", null, null, null, null, oldItemName, lineYear, newCategory, newQuantity, 0m, newAmount, Detail(currencyCode)));
    }
    public decimal MultiplyRate(decimal price, decimal unitPrice)
    {
        return price * unitPrice;
    }
    public void Post(string lineId, string entryCode, string documentNumber, DateTime date, string defaultOwner, string status, string itemCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("Post", entryCode, lineId, date, defaultOwner, itemCode, null, null, 0m, price, 0m, Detail(documentNumber, status)));
    }
    public void Post(string lineId, string itemCode, string entryCode, string linkedKey, string text1, string documentNumber, string defaultOwner, string text2, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("Post", entryCode, lineId, null, defaultOwner, itemCode, null, null, 0m, 0m, 0m, Detail(linkedKey, text1, documentNumber, text2)));
    }
    public decimal Post(string documentNumber, string category, decimal rate, string account, string entryType, ref QueryBuilder2 query)
    {
        return DocumentBalance(documentNumber, account) * rate;
    }
    public void PostBalanceEntry(string code, string country, DateTime postingDate, string defaultGroup, decimal balance, string customerLookup, string store, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostBalanceEntry", code, null, postingDate, defaultGroup, null, store, null, 0m, 0m, balance, Detail(country, customerLookup, text)));
    }
    public void PostBatchLine(string batchLineKey, string number, string batchNumber, DateTime entryTime, string fiscalYear, string type, string itemCode, decimal quantity, string unit, decimal netQuantity, decimal enteredAmount, decimal baseAmount, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostBatchLine", number, batchLineKey, entryTime, null, itemCode, null, unit, quantity, netQuantity, enteredAmount, Detail(batchNumber, fiscalYear, type, baseAmount.ToString())));
    }
    public void PostCodeDetail(string lineCode1, string documentNo, string lineCode2, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineCode1, itemCode);
    }
    // The line's cost, as EntryEditForm4's Post writes it, without its date.
    public void PostCost(string lineKey, string documentNo, string branch, string ownerCode, string category, string itemCode, string productCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostCost", documentNo, lineKey, null, ownerCode, itemCode, branch, null, 0m, price, 0m, Detail(productCode, category)));
    }
    public void PostCredit(string number, string postCode, DateTime entryTime, string fiscalYear, decimal credit, string customerLookup, string reference, string text, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostCredit", number, null, entryTime, customerLookup, null, null, null, 0m, 0m, credit, Detail(postCode, fiscalYear, reference, text)));
    }
    public void PostCreditEntry(string trandesc, string lueAccount, DateTime tmpdate, string ownerCode, decimal teTotalSum, string lueCustomer, string teBranch, string text, ref QueryBuilder2 objstep)
    {
        Queue(ref objstep, new LedgerEntry("PostCreditEntry", null, trandesc, tmpdate, lueAccount, null, teBranch, null, 0m, 0m, teTotalSum, Detail(ownerCode, lueCustomer, text)));
    }
    public void PostEntries(string lineCode, string key, string alias, PostingKind reversal, ref QueryBuilder2 query)
    {
        Remove(ref query, key, lineCode, "");
    }
    public void PostEntry(string lineKey, string code, string lineCode, string currentCode, string lineBranch, string payment, string itemCode, decimal quantity, string unit, decimal lineRate, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", code, lineKey, null, null, itemCode, lineBranch, unit, quantity, lineRate, 0m, Detail(lineCode, currentCode, payment)));
    }
    public void PostEntry(string itemCode, string payment, string unitCode, decimal quantity, decimal lineRate, string lineBranch, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", null, null, null, null, itemCode, lineBranch, unitCode, quantity, lineRate, 0m, Detail(payment)));
    }
    public void PostEntry(string lineCode, string balanceEdit2, string itemCode, decimal quantity, string unit, decimal lineRate, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", balanceEdit2, lineCode, null, null, itemCode, null, unit, quantity, lineRate, 0m, null));
    }
    public void PostEntry(string lineKey, string code, string batchCode, DateTime docDate, string currentCode, string payment, string itemCode, decimal quantity, string unit, decimal netCost, decimal lineCost, decimal baseValue, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", code, lineKey, docDate, null, itemCode, null, unit, quantity, netCost, baseValue, Detail(batchCode, currentCode, payment, lineCost.ToString())));
    }
    public void PostEntry(string code, string currentCode2, DateTime docDate, string currentCode, decimal barcode, string customer, string currencyDisplay, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", code, null, docDate, customer, null, null, null, 0m, 0m, barcode, Detail(currentCode2, currentCode, currencyDisplay, text)));
    }
    public void PostEntry(string savedKey, string documentNo, string lineCode, string itemCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, savedKey, itemCode);
    }
    public void PostEntry(string savedAccount, string savedKey, string code, string baseCurrency, string savedUnit, decimal savedPrice, string savedGroup, decimal savedNetCost, decimal savedCost, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostEntry", code, savedKey, null, savedAccount, null, null, savedUnit, savedNetCost, savedPrice, savedCost, Detail(baseCurrency, savedGroup)));
    }
    public void PostEntry(string oldItem, string baseCurrency, string oldUnit, decimal oldQuantity, decimal oldRate, string payment, string newUnit, decimal newQuantity, decimal newRate, string lineBranch, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostEntry", null, null, null, null, oldItem, payment, oldUnit, oldQuantity, oldRate, 0m, Detail(baseCurrency)));
        Queue(ref updateQuery, new LedgerEntry("PostEntry", null, null, null, null, oldItem, lineBranch, newUnit, newQuantity, newRate, 0m, Detail(baseCurrency)));
    }
    public void PostEntry(string lineKey, string code, string warehouse, string newItem, string baseCurrency, decimal oldQuantity, string oldUnit, decimal oldNetCost, decimal oldCost, string payment, decimal newQuantity, string newUnit, decimal newNetCost, decimal newCost, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostEntry", code, lineKey, null, null, null, warehouse, oldUnit, -oldQuantity, oldNetCost, -oldCost, Detail(baseCurrency, payment)));
        Queue(ref updateQuery, new LedgerEntry("PostEntry", code, lineKey, null, null, newItem, warehouse, newUnit, newQuantity, newNetCost, newCost, Detail(baseCurrency, payment)));
    }
    public void PostEntry(string lineKey, string tEME, DateTime docDate, string sectionKey, string lineSection, string type, string accountCode, decimal amount, string itemCode, decimal rate, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", tEME, lineKey, docDate, accountCode, itemCode, type, null, 0m, rate, amount, Detail(sectionKey, lineSection)));
    }
    public void PostEntry(string lineKey, string tEME, string type, string category, string accountCode, decimal amount, string itemCode, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", tEME, lineKey, null, accountCode, itemCode, null, null, 0m, 0m, amount, Detail(type, category)));
    }
    public void PostEntry(string removedKey, string documentNo, string oldAccount, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, removedKey, "");
    }
    // The line's stock, as EntryEditForm4's WriteInventoryEntry writes it, without its date.
    public void PostEntry(string lineCode, string documentNo, string branch, string ownerCode, string category, string itemCode, decimal quantity, string unit, decimal price, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostEntry", documentNo, lineCode, null, ownerCode, itemCode, branch, unit, quantity, price, 0m, Detail(category)));
    }
    public void PostGroup(string code, string currentCode, ref QueryBuilder2 query)
    {
        Remove(ref query, code, "", "");
    }
    public void PostIncomingLot(string lot, string lotKey, string documentNo, DateTime date, string documentType, string warehouse, string itemCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostIncomingLot", documentNo, lot, date, null, itemCode, warehouse, null, 0m, price, 0m, Detail(lotKey, documentType)));
    }
    public void PostIncomingStock(string linkCode, string itemCode, string rowKey, string documentNumber, string profileKey, string cboWarehouse, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostIncomingStock", documentNumber, rowKey, null, null, itemCode, cboWarehouse, null, 0m, price, 0m, Detail(linkCode, profileKey)));
    }
    public void PostInternalTransfer(string lot, string itemCode, string lotKey, string toSafeString, string text1, string documentNo, string documentType, string text2, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostInternalTransfer", documentNo, lot, null, null, itemCode, null, null, 0m, 0m, 0m, Detail(lotKey, toSafeString, text1, documentType, text2)));
    }
    public void PostItemCost(string postingKey, string code, DateTime postingDate, string defaultGroup, string category, string itemCode, decimal quantity, string unit, decimal netPrice, decimal charge1, decimal charge2, decimal charge3, decimal charge4, decimal baseValue, decimal unitCost, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostItemCost", code, postingKey, postingDate, defaultGroup, itemCode, null, unit, quantity, netPrice, charge1, Detail(category, charge2.ToString(), charge3.ToString(), charge4.ToString(), baseValue.ToString(), unitCost.ToString())));
    }
    public void PostItemCost(string postingKey, string code, DateTime postingDate, string defaultGroup, string category, string itemCode, decimal quantity, string unit, decimal netPrice, decimal charge1, decimal charge2, decimal charge3, decimal charge4, decimal baseValue, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostItemCost", code, postingKey, postingDate, defaultGroup, itemCode, null, unit, quantity, netPrice, charge1, Detail(category, charge2.ToString(), charge3.ToString(), charge4.ToString(), baseValue.ToString())));
    }
    public void PostLine(string lineKey, string number, DateTime entryTime, string fiscalYear, string type, string itemCode, decimal quantity, string unit, decimal netQuantity, decimal enteredAmount, decimal baseAmount, decimal lineAmount, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostLine", number, lineKey, entryTime, null, itemCode, type, unit, quantity, netQuantity, enteredAmount, Detail(fiscalYear, baseAmount.ToString(), lineAmount.ToString())));
    }
    public void PostLine(string accountCode, string type, string itemCode1, decimal amount1, decimal rate1, bool flag1, string category, string itemCode2, decimal amount2, decimal rate2, string lineSection, bool flag2, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostLine", null, null, null, accountCode, itemCode1, null, null, 0m, rate1, amount1, Detail(type)));
        Queue(ref insertQuery, new LedgerEntry("PostLine", null, lineSection, null, accountCode, itemCode2, null, null, 0m, rate2, amount2, Detail(category)));
    }
    public void PostLine(string removedKey, string documentNo, string sectionKey, PostingKind delete, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, removedKey, "");
    }
    public void PostLine(string oldAccount, string previousCategory, string oldItem, decimal oldAmount, decimal oldRate, string oldSection, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostLine", null, null, null, oldAccount, oldItem, oldSection, null, 0m, oldRate, oldAmount, Detail(previousCategory)));
    }
    public void PostLine(string removedKey, string documentNo, string oldAccount, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, removedKey, "");
    }
    public void PostLine(string lineKey, string tEME, DateTime docDate, string sectionKey, string lineSection, string type, string newAccount, decimal newAmount, string unit, decimal newRate, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostLine", tEME, lineKey, docDate, newAccount, null, type, unit, 0m, newRate, newAmount, Detail(sectionKey, lineSection)));
    }
    public void PostLine(string serialNo, string itemCode, string lineCode1, string lineCode2, string code, string currentCode, string payment, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostLine", code, serialNo, null, null, itemCode, null, null, 0m, price, 0m, Detail(lineCode1, lineCode2, currentCode, payment)));
    }
    public void PostLineDetail(string lineCode1, string code, string lineCode2, string currentCode, string payment, string itemCode, string lineKey, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostLineDetail", code, lineCode1, null, null, itemCode, null, null, 0m, 0m, 0m, Detail(lineCode2, currentCode, payment, lineKey)));
    }
    public void PostMovement(string itemCode, string status, string itemName, decimal quantity, decimal unitCost, string owner, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostMovement", null, null, null, owner, itemCode, null, itemName, quantity, unitCost, 0m, Detail(status)));
    }
    public void PostMovement(string lineNumber, string documentNumber, DateTime documentTime, string emptyMarker, string owner, string status, string itemCode, decimal quantity, string unit, decimal unitCost, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostMovement", lineNumber, null, documentTime, owner, itemCode, status, unit, quantity, unitCost, 0m, Detail(documentNumber, emptyMarker)));
    }
    public void PostMovement(string lineNumber, string documentNumber, string status, string owner, string itemCode, decimal quantity, string itemName, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostMovement", lineNumber, null, null, owner, itemCode, null, null, quantity, 0m, 0m, Detail(documentNumber, status, itemName)));
    }
    public void PostMovement(string lineNumber, string documentNo, string itemCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, lineNumber, "", itemCode);
    }
    public void PostMovement(string lineNumber, string documentNumber, string lineReference, string oldCode, decimal quantity, string oldName, decimal savedCost, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostMovement", lineNumber, null, null, null, null, null, null, quantity, savedCost, 0m, Detail(documentNumber, lineReference, oldCode, oldName)));
    }
    public void PostMovement(string oldCode, string lineReference, string oldName, decimal oldQuantity, decimal oldCost, string status, string newName, decimal newQuantity, decimal newCost, string owner, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostMovement", oldCode, null, null, null, null, status, oldName, oldQuantity, oldCost, 0m, Detail(lineReference)));
        Queue(ref updateQuery, new LedgerEntry("PostMovement", oldCode, null, null, null, null, owner, newName, newQuantity, newCost, 0m, Detail(lineReference)));
    }
    public void PostMovement(string lineKey, string documentNumber, string newCode, string owner, string lineReference, decimal oldQuantity, string oldName, decimal savedCost, string status, decimal newQuantity, string newName, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostMovement", documentNumber, lineKey, null, owner, null, null, null, -oldQuantity, savedCost, 0m, Detail(lineReference, status, oldName)));
        Queue(ref updateQuery, new LedgerEntry("PostMovement", documentNumber, lineKey, null, owner, null, null, null, newQuantity, 0m, 0m, Detail(lineReference, status, newCode, newName)));
    }
    public void PostOrderReversal(string text, string orderNbr, string status, PostingKind cancel, ref QueryBuilder2 gcha)
    {
        Remove(ref gcha, orderNbr, text, "");
    }
    public void PostOutgoingLot(string lot, string itemCode, string key, string documentNo, string documentType, string warehouse, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostOutgoingLot", documentNo, lot, null, null, itemCode, warehouse, null, 0m, price, 0m, Detail(key, documentType)));
    }
    public void PostOutgoingStock(string linkCode, string itemCode, string linkedKey, string text1, string text2, string documentNumber, string profileKey, string text3, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostOutgoingStock", documentNumber, linkedKey, null, null, itemCode, null, null, 0m, 0m, 0m, Detail(linkCode, text1, text2, profileKey, text3)));
    }
    public void PostPayment(string documentNumber, string invoiceGroup, DateTime documentTime, string defaultOwner, decimal componentAmount2, string customer, string codeEdit2, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostPayment", documentNumber, null, documentTime, invoiceGroup, null, null, null, 0m, 0m, componentAmount2, Detail(defaultOwner, customer, codeEdit2, text)));
    }
    public void PostReceipt(string sourceKey, string documentNo, DateTime date, string documentType, string warehouse, string itemCode, decimal difference, string unit, decimal lotPrice, decimal extra1, decimal extra2, int number, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostReceipt", documentNo, sourceKey, date, null, itemCode, warehouse, unit, difference, lotPrice, extra1, Detail(documentType, extra2.ToString(), number.ToString())));
    }
    public void PostReceiptUpdate(string sourceKey, string documentNo, DateTime date, string documentType, string warehouse, string itemCode, decimal difference, string unit, decimal lotPrice, decimal extra1, decimal extra2, int number, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostReceiptUpdate", documentNo, sourceKey, date, null, itemCode, warehouse, unit, difference, lotPrice, extra1, Detail(documentType, extra2.ToString(), number.ToString())));
    }
    public void PostReturn(string lineKey, string documentNo, DateTime date, string documentType, string note, string warehouse, string itemCode, decimal difference, string unit, int number, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostReturn", documentNo, lineKey, date, null, itemCode, warehouse, unit, difference, (decimal)number, 0m, Detail(documentType, note)));
    }
    public void PostStock(string itemName, string type, string category, decimal quantity, decimal lineAmount, string lineYear, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostStock", null, lineYear, null, null, itemName, null, category, quantity, 0m, lineAmount, Detail(type)));
    }
    public void PostStock(string lineId, string docNo, DateTime documentDate, string currencyCode, string warehouse, string itemCode, decimal qty, string unit, decimal net, decimal extra, decimal header, decimal cost, ref QueryBuilder2 insert)
    {
        Queue(ref insert, new LedgerEntry("PostStock", docNo, lineId, documentDate, null, itemCode, warehouse, unit, qty, cost, net, Detail(currencyCode, extra.ToString(), header.ToString())));
    }
    public void PostStock(string lineId, string docNo, DateTime documentDate, string currencyCode, string warehouse, string itemCode, decimal qty, string unit, decimal net, decimal extra, decimal header, ref QueryBuilder2 insert)
    {
        Queue(ref insert, new LedgerEntry("PostStock", docNo, lineId, documentDate, null, itemCode, warehouse, unit, qty, extra, net, Detail(currencyCode, header.ToString())));
    }
    public void PostStock(string lineId, string docNo, DateTime documentDate, string currencyCode, string branch, string warehouse, string item, decimal qty, string unit, decimal cost, ref QueryBuilder2 insert)
    {
        Queue(ref insert, new LedgerEntry("PostStock", docNo, lineId, documentDate, null, item, branch, unit, qty, cost, 0m, Detail(currencyCode, warehouse)));
    }
    public void PostStock(string lineId, string docNo, string warehouse, string branch, string item, decimal qty, string unit, ref QueryBuilder2 insert)
    {
        Queue(ref insert, new LedgerEntry("PostStock", docNo, lineId, null, null, item, warehouse, unit, qty, 0m, 0m, Detail(branch)));
    }
    public void PostStock(string docNo, string groupCode, DateTime postDate, string currencyCode, decimal laborCost, string customer, string description, string text, ref QueryBuilder2 insert)
    {
        Queue(ref insert, new LedgerEntry("PostStock", docNo, null, postDate, groupCode, null, null, null, 0m, laborCost, 0m, Detail(currencyCode, customer, description, text)));
    }
    public void PostStock(string lineId, string docNo, string currencyCode, PostingKind cancel, ref QueryBuilder2 update)
    {
        Remove(ref update, docNo, lineId, "");
    }
    public void PostStock(string lineId, string docNo, string previousKey, string refCode, decimal refQty, string refItem, decimal net, decimal extra, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, null, null, refItem, null, null, refQty, extra, net, Detail(previousKey, refCode)));
    }
    public void PostStock(string lineId, string text1, string text2, ref QueryBuilder2 update)
    {
        Remove(ref update, text1, lineId, "");
    }
    public void PostStock(string lineId, string docNo, string previousKey, string matchItem, decimal matchQty, string matchUnit, decimal matchCost, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, null, null, matchItem, null, matchUnit, matchQty, matchCost, 0m, Detail(previousKey)));
    }
    public void PostStock(string oldItem, string previousKey, string oldUnit, decimal oldQty, decimal oldCost, string warehouse, string newUnit, decimal newQty, decimal newCost, string branch, bool flag, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("PostStock", null, previousKey, null, null, oldItem, warehouse, oldUnit, oldQty, oldCost, 0m, null));
        Queue(ref update, new LedgerEntry("PostStock", null, previousKey, null, null, oldItem, branch, newUnit, newQty, newCost, 0m, null));
    }
    public void PostStock(string lineId, string docNo, string newItem, string previousKey, decimal oldQty, string oldUnit, decimal oldNet, decimal oldExtra, string warehouse, decimal newQty, string newUnit, decimal newNet, decimal extra, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, null, null, null, warehouse, oldUnit, -oldQty, extra, -oldNet, Detail(previousKey, oldExtra.ToString())));
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, null, null, newItem, warehouse, newUnit, newQty, extra, newNet, null));
    }
    public void PostStock(string lineId, string docNo, string newItem, string branch, string previousKey, decimal oldQty, string oldUnit, decimal oldStockCost, string warehouse, decimal newQty, string newUnit, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, null, null, null, branch, oldUnit, -oldQty, oldStockCost, 0m, Detail(warehouse, previousKey)));
        Queue(ref update, new LedgerEntry("PostStock", docNo, lineId, null, null, newItem, branch, newUnit, newQty, 0m, 0m, Detail(warehouse)));
    }
    public void PostStockCard(string vouchNo, string getVoucherType, DateTime postingDate, string movementType, string warehouse, string itemCode, decimal quantity, string unit, decimal unitCost, decimal valueBefore, decimal valueMargin, decimal value)
    {
        PostNow(new LedgerEntry("PostStockCard", vouchNo, null, postingDate, null, itemCode, warehouse, unit, quantity, unitCost, valueBefore, Detail(getVoucherType, movementType, valueMargin.ToString(), value.ToString())));
    }
    public void PostStockCard(string vouchNo, string getVoucherType, DateTime postingDate, string movementType, string warehouse, string itemCode, decimal quantity, string unit, decimal unitCost, decimal valueBefore, decimal valueMargin)
    {
        PostNow(new LedgerEntry("PostStockCard", vouchNo, null, postingDate, null, itemCode, warehouse, unit, quantity, unitCost, valueBefore, Detail(getVoucherType, movementType, valueMargin.ToString())));
    }
    public void PostStockEntry(string reference, string keyPrefix, DateTime periodStart, string entryType, string itemName, string itemCode, decimal quantity, string unit, decimal cost, decimal adjustmentA, decimal adjustmentB, decimal unitFactor)
    {
        PostNow(new LedgerEntry("PostStockEntry", reference, keyPrefix, periodStart, null, itemName, null, unit, quantity, cost, adjustmentA, Detail(entryType, itemCode, adjustmentB.ToString(), unitFactor.ToString())));
    }
    public void PostStockEntry(string reference, string keyPrefix, DateTime periodStart, string entryType, string itemName, string itemCode, decimal quantity, string unit, decimal cost, decimal adjustmentA, decimal adjustmentB)
    {
        PostNow(new LedgerEntry("PostStockEntry", reference, keyPrefix, periodStart, null, itemName, null, unit, quantity, cost, adjustmentA, Detail(entryType, itemCode, adjustmentB.ToString())));
    }
    public void PostStockLine(string detailId, string code, DateTime entryDate, string transactionType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal discount, decimal tax, decimal ratio, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostStockLine", code, detailId, entryDate, null, itemCode, warehouse, unit, quantity, price, tax, Detail(transactionType, discount.ToString(), ratio.ToString())));
    }
    public void PostStockLine(string detailId, string code, DateTime entryDate, string transactionType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal discount, decimal tax, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostStockLine", code, detailId, entryDate, null, itemCode, warehouse, unit, quantity, price, tax, Detail(transactionType, discount.ToString())));
    }
    public void PostStockMovement(string itemCode, string status, string accountCode, decimal lineValue, decimal quantity, string lotCode, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostStockMovement", null, lotCode, null, accountCode, itemCode, null, null, quantity, 0m, lineValue, Detail(status)));
    }
    public void PostStockMovement(string oldItem, string branch, string oldAccount, decimal oldValue, decimal oldQuantity, string status, string newAccount, decimal newValue, decimal newQuantity, string newLot, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("PostStockMovement", null, null, null, oldAccount, oldItem, branch, null, oldQuantity, 0m, oldValue, Detail(status)));
        Queue(ref updateQuery, new LedgerEntry("PostStockMovement", null, null, null, newAccount, oldItem, branch, null, newQuantity, 0m, newValue, Detail(newLot)));
    }
    public void PostStockMovementAt(string productionDate, string locationCode, string documentNo, string reference, string itemCode, decimal quantity, string unit, decimal netPrice, decimal value, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("PostStockMovementAt", documentNo, null, null, null, productionDate, locationCode, unit, quantity, netPrice, value, Detail(reference, itemCode)));
    }
    public void PostSupplierItem(string supplierCode, string customerCodeText, string itemCode, decimal supplierPrice, decimal removedQuantity, decimal quantity, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostSupplierItem", null, null, null, supplierCode, itemCode, null, null, removedQuantity, supplierPrice, quantity, Detail(customerCodeText)));
    }
    public void PostSupplierItemAlt(string supplierCode, string customerCodeText, string itemCode, decimal supplierPrice, decimal removedQuantity, decimal quantity, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("PostSupplierItemAlt", null, null, null, supplierCode, itemCode, null, null, removedQuantity, supplierPrice, quantity, Detail(customerCodeText)));
    }
    public void ProcessAccount(string firstSuffix, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, firstSuffix, itemCode);
    }
    public void ProcessBalances(string documentCode, string documentKind, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, "", "");
    }
    public int ProcessLedger(string text1, string documentCode, string documentKind, string locationCode, string text2)
    {
        return CountEntries(documentCode, "", "");
    }
    public void ProcessLedger(string text, string documentCode, string lineKind, PostingKind cancel, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, lineKind, "");
    }
    public void ProcessLedger(string lineKey, string warehouse, string itemCode1, decimal quantity1, decimal price1, string batch, string itemCode2, decimal quantity2, decimal price2, string unit, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ProcessLedger", null, lineKey, null, null, itemCode1, warehouse, null, quantity1, price1, 0m, Detail(batch)));
        Queue(ref query, new LedgerEntry("ProcessLedger", null, lineKey, null, null, itemCode2, warehouse, null, quantity2, price2, 0m, Detail(unit)));
    }
    public void ProcessLedger(string lineKey, string batch, string itemCode, decimal quantity, decimal price, string unit, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ProcessLedger", batch, lineKey, null, null, itemCode, null, unit, quantity, price, 0m, null));
    }
    public void ProcessLedger(string text, string documentCode, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, text, itemCode);
    }
    public void ProcessLinked(string documentCode, string documentKind, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, "", "");
    }
    public void ProcessReference(string reference)
    {
        // Stock and balances are summed from ledger_entry when they are read, so there is nothing
        // to bring up to date here.
    }
    public int ProcessStock(string text1, string documentCode, string documentKind, string text2)
    {
        return CountEntries(documentCode, "", "");
    }
    public void ProcessStock(string referenceCode, string documentCode, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, referenceCode, "", itemCode);
    }
    public void ProcessStock(string text, string documentCode, string warehouse, string batch, string lineKey, decimal quantity, string itemCode, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ProcessStock", documentCode, batch, null, null, itemCode, warehouse, null, quantity, 0m, 0m, Detail(text, lineKey)));
    }
    public void QueueExport(string lineKey, string documentNo, string branch, string itemCode, ref QueryBuilder2 query)
    {
        RemovePosting(lineKey, documentNo, itemCode, ref query);
    }
    public void RegisterMovement(string apelt, string ubicacion, DateTime fechaMes, string deviceCode, string yp, string fo, decimal cant, string cl, decimal impCg, decimal impCgdsc, decimal impCgiva, decimal stockOld)
    {
        PostNow(new LedgerEntry("RegisterMovement", null, apelt, fechaMes, null, fo, ubicacion, cl, cant, impCgdsc, impCg, Detail(deviceCode, yp, impCgiva.ToString(), stockOld.ToString())));
    }
    public void RegisterMovement(string apelt, string ubicacion, DateTime fechaMes, string deviceCode, string yp, string fo, decimal cant, string cl, decimal impCg, decimal impCgdsc, decimal impCgiva)
    {
        PostNow(new LedgerEntry("RegisterMovement", null, apelt, fechaMes, null, fo, ubicacion, cl, cant, impCgdsc, impCg, Detail(deviceCode, yp, impCgiva.ToString())));
    }
    public void RegisterSerial(string serialCode, string itemCode, string lineId, string text1, string text2, string reference, string documentType, string text3, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("RegisterSerial", reference, serialCode, null, null, itemCode, null, null, 0m, 0m, 0m, Detail(lineId, text1, text2, documentType, text3)));
    }
    public void ReleaseBatch(string batchId)
    {
        // Stock and balances are summed from ledger_entry when they are read, so there is nothing
        // to bring up to date here.
    }
    public void ReleaseLine(string serialNo, string itemCode, string lineKey, string amountKey, ref QueryBuilder2 query)
    {
        Remove(ref query, itemCode, serialNo, "");
    }
    public void ReleaseSerial(string lineId, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineId, itemCode);
    }
    public void RemoveAverageCost(string savedId, string documentNo, string removedWarehouse, string branch, string removedItem, decimal removedValue, string removedAccount, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("RemoveAverageCost", documentNo, savedId, null, removedAccount, removedItem, removedWarehouse, null, 0m, 0m, -removedValue, Detail(branch)));
    }
    public void RemoveAverageEntry(string lineCode, string documentCode, string warehouse, string entryItem, decimal entryQuantity, string entryUnit, decimal entryPrice, decimal entryDiscount, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("RemoveAverageEntry", documentCode, lineCode, null, null, entryItem, warehouse, entryUnit, -entryQuantity, entryPrice, -entryDiscount, null));
    }
    public void RemoveBatchLine(string removedCode, string savedKey, string number, string currencyCode, string removedItem, decimal removedAmount, string removedUnit, decimal removedQuantity, decimal removedEntered, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("RemoveBatchLine", removedCode, savedKey, null, null, removedItem, null, removedUnit, -removedQuantity, removedEntered, -removedAmount, Detail(number, currencyCode)));
    }
    public void RemoveBatchMovement(string lineId, string documentNo, string itemCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, lineId, itemCode);
    }
    public void RemoveCredit(string searchText, string fiscalYear, ref QueryBuilder2 query)
    {
        Remove(ref query, fiscalYear, searchText, "");
    }
    public void RemoveCreditEntries(string documentNumber, string key, string msLedgerCode, string kindTracked, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, key, "");
    }
    public void RemoveCreditEntry(string currentDocNo, string ownerCode, ref QueryBuilder2 updateStep)
    {
        Remove(ref updateStep, currentDocNo, "", "");
    }
    public void RemoveDebitEntries(string documentNumber, string itemCode, string key, string msLedgerCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, key, itemCode);
    }
    public void RemoveDocument(string documentCode, string currentUser, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, "", "");
    }
    public void RemoveDocumentEntries(string documentCode, string documentType, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, "", "");
    }
    public void RemoveEntries(string currentGroup, string currentCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, currentCode, currentGroup, "");
    }
    public void RemoveEntries(string documentNumber, string defaultOwner, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, "", "");
    }
    public void RemoveInventoryEntry(string savedId, string documentNo, string itemCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, savedId, itemCode);
    }
    public void RemoveItemCost(string documentNo, string itemCode, string lineKey, string defaultGroup, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, lineKey, itemCode);
    }
    public void RemoveLine(string savedKey, string number, string amountKey, PostingKind remove, ref QueryBuilder2 query)
    {
        Remove(ref query, number, savedKey, "");
    }
    public void RemoveLineStatus(string lineKey, string serialNo, string itemCode, string documentNo, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineKey, itemCode);
    }
    public void RemoveLink(string itemCode1, string documentNo, string itemCode2, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, itemCode1, "");
    }
    public void RemoveLotEntry(string lotKey, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lotKey, itemCode);
    }
    public void RemovePayable(string currentNumber, string userCode, ref QueryBuilder2 query2)
    {
        Remove(ref query2, currentNumber, "", "");
    }
    public void RemovePayment(string currentFile, string defaultOwner, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, defaultOwner, currentFile, "");
    }
    public void RemovePaymentEntry(string defaultName, string branchCode2, string text, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, branchCode2, defaultName, "");
    }
    public void RemovePayments(string currency, string currentUser, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, currentUser, currency, "");
    }
    public void RemovePosting(string lineNumber, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineNumber, itemCode);
    }
    public void RemovePosting(string detailId, string code, string transactionType, PostingKind line, ref QueryBuilder2 query)
    {
        Remove(ref query, code, detailId, "");
    }
    public void RemoveSerialEntry(string savedKey, string documentNo, string itemCode, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, documentNo, savedKey, itemCode);
    }
    public void RemoveSerialNumber(string serialNumber, string itemCode, string lineKey, string documentType, ref QueryBuilder2 query)
    {
        Remove(ref query, serialNumber, lineKey, itemCode);
    }
    public void ReplaceStockMovement(string oldItem, string originalOperation, string oldUnit, decimal oldQuantity, decimal oldFactor, string operation, string newUnit, decimal newQuantity, decimal newFactor, string kind, bool flag, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("ReplaceStockMovement", null, null, null, null, oldItem, operation, oldUnit, oldQuantity, oldFactor, 0m, Detail(originalOperation)));
        Queue(ref updateQuery, new LedgerEntry("ReplaceStockMovement", null, null, null, null, oldItem, kind, newUnit, newQuantity, newFactor, 0m, Detail(originalOperation)));
    }
    public void RepostItemCost(string changedPostingKey, string code, DateTime postingDate, string defaultGroup, string category, string itemCode, decimal quantity, string unit, decimal changedNet, decimal changedCharge1, decimal changedCharge2, decimal changedCharge3, decimal changedCharge4, decimal changedBase, decimal rowCost, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("RepostItemCost", code, changedPostingKey, postingDate, defaultGroup, itemCode, null, unit, quantity, rowCost, changedNet, Detail(category, changedCharge1.ToString(), changedCharge2.ToString(), changedCharge3.ToString(), changedCharge4.ToString(), changedBase.ToString())));
    }
    public void RetransferStock(string detailKey, string voucherCode, string newItem, string branch, string lastKey, decimal oldQuantity, string oldStore, decimal transferRate, string currency, decimal newQuantity, string newStore, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("RetransferStock", voucherCode, detailKey, null, null, null, branch, null, -oldQuantity, transferRate, 0m, Detail(lastKey, currency, oldStore)));
        Queue(ref updateQuery, new LedgerEntry("RetransferStock", voucherCode, detailKey, null, null, newItem, branch, null, newQuantity, transferRate, 0m, Detail(lastKey, currency, newStore)));
    }
    public void ReverseBalance(string index, string result, ref QueryBuilder2 query)
    {
        Remove(ref query, result, index, "");
    }
    public void ReverseEntry(string suffix, string documentNo, string lineCode, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, suffix, itemCode);
    }
    public void ReverseItemCost(string removedKey, string code, string ledgerAccount, string removedGroup, decimal removedValue, string removedAccount, decimal removedNet, decimal removedCharge1, decimal removedCharge2, decimal removedCharge3, decimal removedCharge4, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("ReverseItemCost", code, removedKey, null, ledgerAccount, null, null, null, -removedNet, removedCharge1, -removedValue, Detail(removedGroup, removedAccount, removedCharge2.ToString(), removedCharge3.ToString(), removedCharge4.ToString())));
    }
    public void ReverseJournal(string orderSuffix, string documentNo, string itemNo, ref QueryBuilder2 query)
    {
        Remove(ref query, orderSuffix, "", itemNo);
    }
    public void ReverseKardexMovement(string lineId, string reference, string originalOperation, string storedItem, decimal storedQuantity, string storedUnit, decimal storedFactor, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("ReverseKardexMovement", reference, lineId, null, null, storedItem, null, storedUnit, -storedQuantity, storedFactor, 0m, Detail(originalOperation)));
    }
    public void ReverseLedger(string text1, string text2, string warehouse, string text3, string itemCode, decimal quantity, string unit, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ReverseLedger", null, null, null, null, itemCode, warehouse, unit, -quantity, 0m, 0m, Detail(text1, text2, text3)));
    }
    public void ReverseLedger(string index, string result, ref QueryBuilder2 query)
    {
        Remove(ref query, result, index, "");
    }
    public void ReverseLineStatus(string lineNo, string documentNo, string lineCode, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, lineNo, itemCode);
    }
    public void ReverseOrder(string orderNbr, string status, ref QueryBuilder2 gcha)
    {
        Remove(ref gcha, orderNbr, "", "");
    }
    public void ReversePayment(string orderNbr, string status, string text, ref QueryBuilder2 gcha)
    {
        Remove(ref gcha, orderNbr, "", "");
    }
    public void ReversePoints(string code, string documentNo, ref QueryBuilder2 query)
    {
        Remove(ref query, code, "", "");
    }
    public void ReversePoints(string suffix, string documentNo, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, suffix, itemCode);
    }
    public void ReversePosting(string removedKey, string code, string defaultGroup, PostingKind removal, ref QueryBuilder2 updateQuery)
    {
        Remove(ref updateQuery, code, removedKey, "");
    }
    public void ReverseSerial(string orderSuffix, string orderNbr, string goodsID, ref QueryBuilder2 query)
    {
        Remove(ref query, orderSuffix, "", goodsID);
    }
    public void ReverseStatus(string code, string documentNo, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, code, "", "");
    }
    public void ReverseStock(string itemCode, string purchaseOrderDate, string unit, decimal quantity, decimal cost, string branch, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ReverseStock", purchaseOrderDate, null, null, null, itemCode, branch, unit, -quantity, cost, 0m, null));
    }
    public void ReverseStock(string entryCode, string code, string itemCode, ref QueryBuilder2 query)
    {
        Remove(ref query, entryCode, "", itemCode);
    }
    public void ReverseStock(string text1, string text2, string currencyCode, string text3, ref QueryBuilder2 update)
    {
        Remove(ref update, text2, text1, "");
    }
    public void ReverseStockServer(string orderSuffix, string orderNbr, string orderDate, string goodsID, decimal decAmount, string commit, decimal decQtyMin, decimal decRefund, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ReverseStockServer", orderSuffix, null, null, null, goodsID, null, null, -decQtyMin, decRefund, -decAmount, Detail(orderNbr, orderDate, commit)));
    }
    public void ReverseTransfer(string savedKey, string voucherCode, string lastKey, string text1, decimal oldQuantity, string text2, decimal value, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("ReverseTransfer", voucherCode, savedKey, null, null, null, null, null, -oldQuantity, 0m, -value, Detail(lastKey, text1, text2)));
    }
    public void ReverseUnitStock(string orderSuffix, string orderNbr, string purchaseDate, string goodsID, decimal amount, string unit, decimal unitConvertion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("ReverseUnitStock", orderSuffix, null, null, null, goodsID, null, unit, -unitConvertion, 0m, -amount, Detail(orderNbr, purchaseDate)));
    }
    public void RevertBatchLine(string detailId, string code, string currentWarehouse, string batchItem, decimal batchQuantity, string batchUnit, decimal cost, decimal extra, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("RevertBatchLine", code, detailId, null, null, batchItem, currentWarehouse, batchUnit, -batchQuantity, cost, -extra, null));
    }
    public void RevertLine(string documentCode, string itemCode, string lineCode, string documentType, ref QueryBuilder2 query)
    {
        Remove(ref query, documentCode, lineCode, itemCode);
    }
    public void TransferStock(string detailId, string voucherCode, string currency, string branch, string itemCode, decimal quantity, string storeCode, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("TransferStock", voucherCode, detailId, null, null, itemCode, branch, null, quantity, 0m, 0m, Detail(currency, storeCode)));
    }
    public void UpdateAverageCost(string lineId, string documentNo, string text, string newItem, string branch, decimal oldValue, string oldAccount, string status, decimal newValue, string newAccount, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("UpdateAverageCost", documentNo, lineId, null, oldAccount, null, branch, null, 0m, 0m, -oldValue, Detail(text, status)));
        Queue(ref updateQuery, new LedgerEntry("UpdateAverageCost", documentNo, lineId, null, newAccount, newItem, branch, null, 0m, 0m, newValue, Detail(text, status)));
    }
    public void UpdateAverageEntry(string lineCode, string documentCode, string itemCode, string oldWarehouse, decimal oldQuantity, string oldUnit, decimal oldPrice, decimal oldDiscount, string warehouse, decimal quantity, string unit, decimal newPrice, decimal newDiscount, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateAverageEntry", documentCode, lineCode, null, null, itemCode, warehouse, unit, -quantity, oldPrice, -oldQuantity, Detail(oldWarehouse, oldUnit, oldDiscount.ToString())));
        Queue(ref query, new LedgerEntry("UpdateAverageEntry", documentCode, lineCode, null, null, itemCode, warehouse, unit, quantity, newPrice, newDiscount, null));
    }
    public void UpdateBalances(string documentKey, string fiscalYear, ref QueryBuilder2 query)
    {
        Remove(ref query, documentKey, "", "");
    }
    public void UpdateBatchEntry(string previousLine, string documentCode, DateTime periodStart, string documentType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal entryPrice, decimal promotionPrice, decimal conversion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateBatchEntry", documentCode, previousLine, periodStart, null, itemCode, warehouse, unit, quantity, price, entryPrice, Detail(documentType, promotionPrice.ToString(), conversion.ToString())));
    }
    public void UpdateBatchLine(string lineKey, string number, string lineCode, string newItemName, string currencyCode, decimal oldQuantity, string oldCategory, decimal oldNetQuantity, decimal oldEntered, string type, decimal newQuantity, string newCategory, decimal newNetQuantity, decimal newEntered, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateBatchLine", number, lineKey, null, null, null, null, null, -oldQuantity, oldNetQuantity, -oldEntered, Detail(lineCode, currencyCode, type, oldCategory)));
        Queue(ref query, new LedgerEntry("UpdateBatchLine", number, lineKey, null, null, newItemName, null, null, newQuantity, newNetQuantity, newEntered, Detail(lineCode, currencyCode, type, newCategory)));
    }
    public void UpdateBatchLine(string detailId, string code, string newItem, string currentWarehouse, decimal oldQuantity, string oldUnit, decimal oldPrice, decimal oldExtra, string warehouse, decimal newQuantity, string newUnit, decimal newPrice, decimal newExtra, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateBatchLine", code, detailId, null, null, null, currentWarehouse, oldUnit, -oldQuantity, oldPrice, -oldExtra, Detail(warehouse)));
        Queue(ref query, new LedgerEntry("UpdateBatchLine", code, detailId, null, null, newItem, currentWarehouse, newUnit, newQuantity, newPrice, newExtra, Detail(warehouse)));
    }
    public void UpdateCreditBalance(string batch, decimal credit, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("UpdateCreditBalance", null, batch, null, null, null, null, null, 0m, 0m, credit, null));
    }
    public void UpdateItemCost(string itemCode, string itemName, string unit, decimal quantity, decimal unitFactor, string itemType)
    {
        PostNow(new LedgerEntry("UpdateItemCost", null, null, null, null, itemCode, itemType, unit, quantity, unitFactor, 0m, Detail(itemName)));
    }
    public void UpdateKardexMovement(string lineId, string reference, string newItem, string kind, string originalOperation, decimal oldQuantity, string oldUnit, decimal storedFactor, string operation, decimal newQuantity, string newUnit, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("UpdateKardexMovement", reference, lineId, null, null, null, null, oldUnit, -oldQuantity, storedFactor, 0m, Detail(kind, originalOperation, operation)));
        Queue(ref updateQuery, new LedgerEntry("UpdateKardexMovement", reference, lineId, null, null, newItem, null, newUnit, newQuantity, 0m, 0m, Detail(kind, originalOperation, operation)));
    }
    public void UpdateLine(string lineKey, string number, DateTime entryTime, string fiscalYear, string type, string itemCode, decimal quantity, string unit, decimal netQuantity, decimal enteredAmount, decimal baseAmount, decimal newAmount, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateLine", number, lineKey, entryTime, null, itemCode, type, unit, quantity, netQuantity, enteredAmount, Detail(fiscalYear, baseAmount.ToString(), newAmount.ToString())));
    }
    public void UpdateLineStatus(string serialNo, string itemCode, string lineKey, string documentNo, string amountKey, string type, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateLineStatus", documentNo, serialNo, null, null, itemCode, null, null, 0m, price, 0m, Detail(lineKey, amountKey, type)));
    }
    public void UpdatePostingDate(DateTime postingDate, string rowKey, string code, ref QueryBuilder2 updateQuery)
    {
        Queue(ref updateQuery, new LedgerEntry("UpdatePostingDate", code, rowKey, postingDate, null, null, null, null, 0m, 0m, 0m, null));
    }
    public int UpdatePriceLevel(string codeEdit2, string originalPrimary, bool flag)
    {
        return CountCodeEntries(codeEdit2) == 0 ? 1 : 0;
    }
    public void UpdatePrices(string itemCode, string unitCode, decimal price, decimal value1, decimal value2, decimal value3, decimal value4, string paymentTerms, decimal rate, bool stockFlag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("UpdatePrices", null, null, null, null, itemCode, null, unitCode, value2, price, value1, Detail(value3.ToString(), value4.ToString(), paymentTerms, rate.ToString())));
    }
    public void UpdateSerial(string serialNo, string itemCode, string serial, string key, string defaultGroup, string category, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateSerial", null, serialNo, null, defaultGroup, itemCode, null, null, 0m, price, 0m, Detail(serial, key, category)));
    }
    public void UpdateSerialEntry(string serialNo, string itemCode, string detailId, string currentCode, string code, string transactionType, string warehouse, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateSerialEntry", code, serialNo, null, null, itemCode, warehouse, null, 0m, price, 0m, Detail(detailId, currentCode, transactionType)));
    }
    public void UpdateSerialHistory(string detailId, string serialNo, string itemCode, string code, ref QueryBuilder2 query)
    {
        Remove(ref query, code, detailId, itemCode);
    }
    public void UpdateStock(string fo, string yp, string cl, decimal cant, decimal stockOld, string cg)
    {
        PostNow(new LedgerEntry("UpdateStock", null, null, null, null, null, fo, cl, cant, stockOld, 0m, Detail(yp, cg)));
    }
    public void UpdateStock(string itemCode, string operation, string unit, decimal quantity, decimal factor, string kind, bool flag, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("UpdateStock", null, null, null, null, itemCode, kind, unit, quantity, factor, 0m, Detail(operation)));
    }
    public void UpdateStock(string supplierCode, string batch, string itemCode, decimal supplierPrice, decimal oldQuantity, decimal quantity, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("UpdateStock", null, batch, null, supplierCode, itemCode, null, null, oldQuantity, supplierPrice, quantity, null));
    }
    public void UpdateStock(string refId, string docNo, DateTime documentDate, string currencyCode, string warehouse, string itemCode, decimal newQty, string newUnit, decimal net, decimal extra, decimal header, decimal newCost, ref QueryBuilder2 update)
    {
        Queue(ref update, new LedgerEntry("UpdateStock", docNo, refId, documentDate, null, itemCode, warehouse, newUnit, newQty, newCost, net, Detail(currencyCode, extra.ToString(), header.ToString())));
    }
    public void UpdateStock(string code, string warehouse, string unit, decimal difference, int number, string note, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateStock", code, null, null, null, null, warehouse, unit, difference, (decimal)number, 0m, Detail(note)));
    }
    public void UpdateStock(string documentKey, string fiscalYear, ref QueryBuilder2 query)
    {
        Remove(ref query, documentKey, "", "");
    }
    public void UpdateStockLine(string lineId, string code, DateTime entryDate, string transactionType, string warehouse, string itemCode, decimal quantity, string unit, decimal price, decimal discount, decimal tax, decimal newRatio, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateStockLine", code, lineId, entryDate, null, itemCode, warehouse, unit, quantity, price, tax, Detail(transactionType, discount.ToString(), newRatio.ToString())));
    }
    public void UpdateStockPair(string code, string warehouse1, string unit1, decimal savedDifference, int number1, string warehouse2, string unit2, decimal difference, int number2, string note, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("UpdateStockPair", code, null, null, null, null, warehouse1, unit1, savedDifference, (decimal)number1, 0m, Detail(warehouse2)));
        Queue(ref query, new LedgerEntry("UpdateStockPair", code, null, null, null, null, warehouse1, unit2, difference, (decimal)number2, 0m, Detail(note)));
    }
    public int UpdateTaxStatus(string codeEdit2, bool flag)
    {
        return CountCodeEntries(codeEdit2) == 0 ? 1 : 0;
    }
    public bool ValidateCardCharge(string accountLookup, decimal delta, string accountName, bool flag)
    {
        return WithinCredit(accountLookup, delta);
    }
    public int ValidateOrderDelete(string text1, string orderNbr, string status, string text2)
    {
        return CountEntries(orderNbr, "", "");
    }
    public void ValidatePrice(string lineKey, string unit, string currency, decimal opening)
    {
        LookupPrice(lineKey, "", unit, 1m, currency, opening, "", false);
    }
    public int ValidateServerDelete(string text1, string orderNbr, string status, string dateValue, string text2)
    {
        return CountEntries(orderNbr, "", "");
    }
    public bool ValidateStock(string itemCode, decimal quantity, string unitCode, string warehouse, string itemType, BeepPlayer.EditMode mode, decimal factor)
    {
        return StockSuffices(itemCode, quantity, unitCode, warehouse);
    }
    public void WriteInventoryEntry(string lineCode, string documentNo, DateTime documentTime, string currentUser, string branch, string status, string itemCode, decimal quantity1, string unit, decimal quantity2, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("WriteInventoryEntry", documentNo, lineCode, documentTime, currentUser, itemCode, branch, unit, quantity1, quantity2, 0m, Detail(status)));
    }
    public void WritePaymentEntry(string documentNo, string contactName, DateTime documentTime, string currentUser, decimal serial, string customer, string currency, string text, ref QueryBuilder2 insertQuery)
    {
        Queue(ref insertQuery, new LedgerEntry("WritePaymentEntry", documentNo, null, documentTime, contactName, null, null, null, 0m, 0m, serial, Detail(currentUser, customer, currency, text)));
    }
    public decimal GetPrice(string itemCode)
    {
        return LookupPrice(itemCode, "", "", 1m, "", 1m, "", false);
    }
    public void QueueStockMovement(string itemCode, string branch1, string unit, decimal quantity, decimal cost, string branch2, bool flag, ref QueryBuilder2 by)
    {
        Queue(ref by, new LedgerEntry("rni", null, null, null, null, itemCode, branch1, unit, quantity, cost, 0m, Detail(branch2)));
    }
    public void RemoveDocumentEntries(string defaultName, ref QueryBuilder2 uf_assister)
    {
        Remove(ref uf_assister, defaultName, "", "");
    }
    public void QueueLineAmount(string batch, decimal ldc_cash_in_foreign, ref QueryBuilder2 uf_assister)
    {
        Queue(ref uf_assister, new LedgerEntry("rni", null, batch, null, null, null, null, null, ldc_cash_in_foreign, 0m, 0m, null));
    }
    public void QueueCostAmount(string cost_gchecode, string sobookmiddle, string rateCoder, decimal producttingjia_ex_rate, decimal cost_amount, decimal value, ref QueryBuilder2 auf_assister)
    {
        Queue(ref auf_assister, new LedgerEntry("rni", null, null, null, null, null, null, null, cost_amount, producttingjia_ex_rate, value, Detail(cost_gchecode, sobookmiddle, rateCoder)));
    }
    public void QueueLineCost(string gchecode, string pc_gchecode, string unvat_detail, string rateCoder, decimal cost_amount, string ratePrice_id, decimal unitPrice, ref QueryBuilder2 auf_assister)
    {
        Queue(ref auf_assister, new LedgerEntry("rni", null, unvat_detail, null, null, null, null, null, unitPrice, cost_amount, 0m, Detail(gchecode, pc_gchecode, rateCoder, ratePrice_id)));
    }
    public void PostStockValue(string itemCode, string warehouseCode, string unitCode, decimal quantity, decimal value, string itemType)
    {
        PostNow(new LedgerEntry("rni", null, null, null, null, itemCode, warehouseCode, unitCode, quantity, 0m, value, Detail(itemType)));
    }
    public void PostVoucherLine(string entryKey, string voucherType, DateTime voucherDate, string defaultAccount, string warehouseCode, string itemCode, decimal quantity, string unitCode, decimal price, decimal discountAmount, decimal taxAmount, decimal value)
    {
        PostNow(new LedgerEntry("rni", voucherType, entryKey, voucherDate, defaultAccount, itemCode, warehouseCode, unitCode, quantity, price, taxAmount, Detail(discountAmount.ToString(), value.ToString())));
    }
    public void PostVoucherLine(string entryKey, string voucherType, DateTime voucherDate, string defaultAccount, string warehouseCode, string itemCode, decimal quantity, string unitCode, decimal price, decimal discountAmount, decimal taxAmount)
    {
        PostNow(new LedgerEntry("rni", voucherType, entryKey, voucherDate, defaultAccount, itemCode, warehouseCode, unitCode, quantity, price, taxAmount, Detail(discountAmount.ToString())));
    }
    public void QueueItemPrice(string lastIdFaktur, string str, string salesPerson, DateTime documentDate, string branchCode2, string currency, string itemCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", lastIdFaktur, null, documentDate, salesPerson, itemCode, branchCode2, null, 0m, price, 0m, Detail(str, currency)));
    }
    public void QueueItemLink(string lastIdFaktur, string itemCode, string str, string reference, string text1, string salesPerson, string branchCode2, string text2, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", lastIdFaktur, null, null, salesPerson, itemCode, branchCode2, null, 0m, 0m, 0m, Detail(str, reference, text1, text2)));
    }
    public void QueueStockCost(string postedId, string reference, DateTime date, string moduleCode, string cboCurrency, string code, decimal roundedDifference, string txtUnit, decimal unitCost, decimal firstZero, decimal secondZero, decimal conversion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", postedId, null, date, null, code, cboCurrency, txtUnit, roundedDifference, unitCost, firstZero, Detail(reference, moduleCode, secondZero.ToString(), conversion.ToString())));
    }
    public void QueueStockCost(string postedId, string reference, DateTime date, string moduleCode, string cboCurrency, string code, decimal roundedDifference, string txtUnit, decimal unitCost, decimal firstZero, decimal secondZero, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", postedId, null, date, null, code, cboCurrency, txtUnit, roundedDifference, unitCost, firstZero, Detail(reference, moduleCode, secondZero.ToString())));
    }
    public void QueueLineStock(string postedId, string reference, DateTime date, string moduleCode, string kind, string cboCurrency, string code, decimal roundedDifference, string txtUnit, decimal conversion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", postedId, null, date, kind, code, cboCurrency, txtUnit, roundedDifference, conversion, 0m, Detail(reference, moduleCode)));
    }
    public void QueueUnitQuantity(string postedId, string reference, string cboCurrency, string kind, string code, decimal roundedDifference, string txtUnit, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", postedId, null, null, null, null, null, txtUnit, roundedDifference, 0m, 0m, Detail(reference, cboCurrency, kind, code)));
    }
    public void QueueLineStock(string lineCode, string warehouse, string itemCode, decimal quantity, string unit, decimal cost, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", null, lineCode, null, null, itemCode, warehouse, unit, quantity, cost, 0m, null));
    }
    public void QueueAccountStock(string warehouse, string lineAccount, string documentCode, string currencyDisplay, string itemCode, decimal quantity, string unit, decimal netAmount, decimal value, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", documentCode, null, null, lineAccount, itemCode, warehouse, unit, quantity, value, netAmount, Detail(currencyDisplay)));
    }
    public decimal ConvertToBaseUnits(string itemCode, string unit, decimal value, ref QueryBuilder2 query)
    {
        return ConvertUnits(itemCode, unit, value);
    }
    public void QueueSourceLine(string sourceCode, string sourceName, string altAccountCode, string documentNo, DateTime akps, string akou, string category, string itemCode, decimal quantity, string unit, decimal price, decimal value1, decimal value2, string lineKey, decimal conversion, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", documentNo, lineKey, akps, altAccountCode, itemCode, null, unit, quantity, price, value1, Detail(sourceCode, sourceName, akou, category, value2.ToString(), conversion.ToString())));
    }
    public void QueueAccountDate(DateTime akps, string accountCode, string akpt, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", null, null, akps, accountCode, null, null, null, 0m, 0m, 0m, Detail(akpt)));
    }
    public void QueueStockTransfer(string itemName, string akow, string unit1, decimal quantity1, decimal price1, string akox, string unit2, decimal quantity2, decimal price2, string kind, bool flag, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", null, null, null, null, itemName, akox, unit1, quantity1, price1, 0m, Detail(akow)));
        Queue(ref query, new LedgerEntry("rni", null, null, null, null, itemName, kind, unit2, quantity2, price2, 0m, Detail(akow)));
    }
    public int CountDocumentEntries(string accountCode, string originalNo, string akou, string message)
    {
        return CountEntries(accountCode, "", "");
    }
    public void QueueMovementPrice(string detailCode, string itemCode, string movementNumber, string documentNumber, string moduleCode, string cboIslemTuru, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", movementNumber, detailCode, null, null, itemCode, null, null, 0m, price, 0m, Detail(documentNumber, moduleCode, cboIslemTuru)));
    }
    public void QueueAccountAmount(string accountCode, string recordId, string uniqueCode, string lineCode, decimal amount, string serialNumber, decimal remaining, decimal rate, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rni", serialNumber, recordId, null, accountCode, null, null, null, remaining, rate, amount, Detail(uniqueCode, lineCode)));
    }
    public bool HasLineEntries(string code, string labelControl3, string documentType)
    {
        return CountLine(code, labelControl3) > 0;
    }
    public void ApplyDeduction(decimal lineQuantity, decimal lineDeduction, out decimal lineAmount, string lineCode)
    {
        lineAmount = lineQuantity - Percent(lineQuantity, lineDeduction, lineCode);
    }
    public void QueuePartnerStock(string documentNo, string code, string partnerCode, string location, string itemCode, decimal quantity, string unit, bool flag, ref QueryBuilder2 builder)
    {
        Queue(ref builder, new LedgerEntry("rni", documentNo, null, null, partnerCode, itemCode, location, unit, quantity, 0m, 0m, Detail(code)));
    }
    public void QueueLinkedLine(string lineDocument, string code, string linkedDocument, string lineType, string lineReference, string lineLocation, string itemCode, decimal quantity, string unit, decimal conversion, ref QueryBuilder2 builder)
    {
        Queue(ref builder, new LedgerEntry("rni", lineDocument, lineType, null, null, itemCode, lineLocation, unit, quantity, conversion, 0m, Detail(code, linkedDocument, lineReference)));
    }
    public void QueuePartnerLine(string lineDocument, string code, string partner, DateTime lineDate, string lineType, string lineLocation, string itemCode, decimal quantity, string unit, decimal netPrice, decimal discount, decimal tax, ref QueryBuilder2 builder)
    {
        Queue(ref builder, new LedgerEntry("rni", lineDocument, lineType, lineDate, partner, itemCode, lineLocation, unit, quantity, netPrice, tax, Detail(code, discount.ToString())));
    }
    public void QueueAccountLine(string accountCode, string groupCode, string lineCode, string akou, string text, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnj", null, lineCode, null, accountCode, null, null, null, 0m, 0m, 0m, Detail(groupCode, akou, text)));
    }
    public void QueueGroupPrice(string groupCode, string targetCode, string documentNo, DateTime akps, string akou, string type, string itemCode, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnj", documentNo, null, akps, groupCode, itemCode, null, null, 0m, price, 0m, Detail(targetCode, akou, type)));
    }
    public void QueueDocumentStock(string text, string documentNo, string akow, string akox, string itemName, decimal quantity, string unit, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnj", documentNo, null, null, null, itemName, null, unit, quantity, 0m, 0m, Detail(text, akow, akox)));
    }
    public void QueueItemValue(string dataRow1, string dataRow2, string itemCode, decimal dataRow3, decimal quantity, decimal value, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnj", null, null, null, null, itemCode, null, null, quantity, dataRow3, value, Detail(dataRow1, dataRow2)));
    }
    public void QueueLineEntry(string lineDocument, string code, DateTime date, string type, string lineType, string lineLocation, string itemCode, decimal quantity, string unit, decimal conversion, ref QueryBuilder2 builder)
    {
        Queue(ref builder, new LedgerEntry("rnj", lineDocument, lineType, date, null, itemCode, lineLocation, unit, quantity, conversion, 0m, Detail(code, type)));
    }
    public void QueuePostedCost(string postDocument, string code, DateTime date, string kind, string location, string itemCode, decimal quantity, string unit, decimal cost, decimal zeroDiscount, decimal zeroTax, decimal conversion, ref QueryBuilder2 builder)
    {
        Queue(ref builder, new LedgerEntry("rnj", postDocument, null, date, null, itemCode, location, unit, quantity, cost, zeroTax, Detail(code, kind, zeroDiscount.ToString(), conversion.ToString())));
    }
    public void RemovePosting(string entryCode, string documentNo, string goodsId, string itemCode, ref QueryBuilder2 query)
    {
        RemovePosting(entryCode, documentNo, itemCode, ref query);
    }
    public void QueueEntryQuantity(string detailCode, string itemCode, string entryId, string reference, string moduleCode, string currency, decimal quantity, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnk", reference, detailCode, null, null, itemCode, null, null, quantity, 0m, 0m, Detail(entryId, moduleCode, currency)));
    }
    public int CountLineEntries(string selected, string labelControl3, string ownerKey, string documentType)
    {
        return CountLine(selected, labelControl3);
    }
    public void QueueWarehouseStock(string pxi1, string pxi2, string warehouse, string pxi3, string itemCode, decimal quantity, string unit, ref QueryBuilder2 by)
    {
        Queue(ref by, new LedgerEntry("rnl", null, null, null, null, itemCode, warehouse, unit, quantity, 0m, 0m, Detail(pxi1, pxi2, pxi3)));
    }
    public void QueueSerialPrice(string serialNo, string itemCode, string targetCode, string documentNo, string akou, string category, decimal price, ref QueryBuilder2 query)
    {
        Queue(ref query, new LedgerEntry("rnl", documentNo, serialNo, null, null, itemCode, null, null, 0m, price, 0m, Detail(targetCode, akou, category)));
    }
    public void RemoveItemEntries(string documentNumber, string itemCode, string movementNumber, string moduleCode, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, "", itemCode);
    }
    public void RemoveSerialEntry(string targetCode, string serialNo, string itemCode, string documentNo, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNo, serialNo, itemCode);
    }
    public void RemoveDocumentEntries(string documentNumber, string movementNumber, string moduleCode, string text, ref QueryBuilder2 query)
    {
        Remove(ref query, documentNumber, "", "");
    }
    #endregion
}
