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



    #endregion
}
