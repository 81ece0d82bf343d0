/*
 * LookupService runs small database reads and writes through PostgresAccess, fills DevExpress
 * combo boxes, lookup edits and checked lists from query results or from ReferenceCache
 * dictionaries, and does pricing, numbering, stock distribution and warning-message calculations.
 * Nearly every query follows one pattern: Prepare a statement taken from StringTable,
 * AddParameter, then Fill, where a Fill result above zero counts as failure and the method returns
 * its default. Most public methods assign a fresh PostgresAccess to the shared dataAccess field. A
 * few use whatever instance that field already holds, so they need an earlier call on the same
 * LookupService that assigned it. Control enabling depends on Settings2.CurrentMode and, outside
 * Remote mode, on bootstrapper.HasAccess, and these paths only ever disable a control, never
 * enable it. The static distribution methods work on DataTables passed in by the caller and use
 * the PostgresAccess the caller supplies, so they never touch instance state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

#region USING DEVEXPRESS
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
#endregion

/// <summary>
/// Holds one connection helper for all its queries, plus a replaceable PostgresAccess and a
/// Bootstrapper used for permission checks. Instances carry state between calls through dataAccess,
/// so the order in which methods are called matters for the members that do not create their own
/// PostgresAccess.
/// </summary>
sealed class LookupService
{
    /// <summary>
    /// Every PostgresAccess the instance creates is built from this helper, so all queries in the
    /// class go through the same connection settings.
    /// </summary>
    private DbConnectionHelper connectionHelper;
    /// <summary>
    /// Replaced by most methods at the start of their work. SetupLookupColumns,
    /// SetupLookupColumnsAlt, SetupLookupColumnsThird, ReadIntField, ExecuteSimpleProcedure,
    /// FindFirstLaterItem, BuildLateMessage and BuildOverdueMessage only call Prepare on it, so
    /// they rely on an instance left by an earlier call.
    /// </summary>
    private PostgresAccess dataAccess;
    /// <summary>
    /// Created once in the constructor and asked through HasAccess whether the current user may
    /// view the guarded combo boxes. The Remote-mode checks bypass it entirely.
    /// </summary>
    private Bootstrapper bootstrapper;
    private BeepPlayer beepPlayer = new BeepPlayer();

    /// <summary>
    /// dataAccess stays null here. The first method called on a new instance must be one that
    /// assigns it before any of the methods that only reuse it.
    /// </summary>
    public LookupService(DbConnectionHelper connection)
    {
        connectionHelper = connection;
        bootstrapper = new Bootstrapper();
    }

    /// <summary>
    /// Returns the text of one column from the first row of a parameterless query. On a failed
    /// Fill, a null table or an empty result, it returns the empty string.
    /// </summary>
    public string ReadFirstString()
    {
        DataTable table;
        string result = string.Empty;
        // A fresh PostgresAccess replaces the field, so parameters or statements left by an
        // earlier call cannot leak into this query.
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153820));
        table = null;
        // A result above zero from Fill is treated as failure, and the empty default is
        // returned.
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        // Only the first row is read, and any further rows the query returns are ignored.
        if (table != null && table.Rows.Count > 0)
        {
            result = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777607)]);
        }
        table = null;
        return result;
    }

    /// <summary>
    /// Same flow as ReadFirstString, but the statement takes key as its single parameter and a
    /// different column is read from the first row.
    /// </summary>
    public string ReadStringByKey(string key)
    {
        DataTable table;
        string result = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153887));
        dataAccess.AddParameter(StringTable.GetString2(-1716724850), key);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table != null && table.Rows.Count > 0)
        {
            result = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716729181)]);
        }
        table = null;
        return result;
    }

    /// <summary>
    /// Reads one number from the first row of a parameterless query and returns 0 on failure or
    /// when no row exists. CountItems and aoua both return exactly this value.
    /// </summary>
    public double ReadFirstDouble()
    {
        DataTable table;
        double result = 0d;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153951));
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table != null && table.Rows.Count > 0)
        {
            result = BeepPlayer.ToDouble(table.Rows[0][StringTable.GetString2(-1717176074)]);
        }
        table = null;
        return result;
    }

    /// <summary>
    /// Reports whether the keyed query returned at least one row. A failed Fill or a null table
    /// both give false.
    /// </summary>
    public bool HasRows(string key)
    {
        DataTable table;
        bool result = false;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153989));
        dataAccess.AddParameter(StringTable.GetString2(-1716724850), key);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table == null) { return result; }
        // Counting by enumeration gives the same answer as Rows.Count > 0. A single row is enough
        // to make the result true.
        int count = 0;
        foreach (DataRow row in table.Rows)
        {
            count++;
        }
        if (count > 0) { result = true; }
        table = null;
        return result;
    }

    /// <summary>
    /// Returns the integer in the first row of a statement assembled from fixed text, the column
    /// name (which appears twice) and the table name. value is bound as the one parameter, and 0
    /// comes back on failure or an empty result.
    /// </summary>
    public int ReadIntWithValue(string tableName, string column, object value)
    {
        DataTable table;
        int result = 0;
        dataAccess = new PostgresAccess(connectionHelper);
        // The order of the pieces matters: head text, column, text, table name, text, column
        // again, then the tail. Changing the order changes the statement the database receives.
        dataAccess.Prepare(StringTable.GetString2(-1716712910) + column + StringTable.GetString2(-1717154053) + tableName + StringTable.GetString2(-1716768687) + column + StringTable.GetString2(-1717154094));
        dataAccess.AddParameter(StringTable.GetString2(-1717154110), value);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table != null && table.Rows.Count > 0)
        {
            result = BeepPlayer.ToInt(table.Rows[0][StringTable.GetString2(-1717154122)]);
        }
        table = null;
        return result;
    }

    /// <summary>
    /// Like ReadIntWithValue but without the trailing filter text and without a parameter, so the
    /// first row of the whole query decides the result.
    /// </summary>
    public int ReadIntByFilter(string tableName, string column)
    {
        DataTable table;
        int result = 0;
        dataAccess = new PostgresAccess(connectionHelper);
        // Only the column and table names vary. The statement text between and after them is
        // fixed.
        dataAccess.Prepare(StringTable.GetString2(-1716712910) + column + StringTable.GetString2(-1717154053) + tableName);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table != null && table.Rows.Count > 0)
        {
            result = BeepPlayer.ToInt(table.Rows[0][StringTable.GetString2(-1717154122)]);
        }
        table = null;
        return result;
    }

    /// <summary>
    /// Produces the next number as formatted text. The first row's integer plus one is used, and 1
    /// is used when the query returns no rows or fails.
    /// </summary>
    public string NextNumberText(string tableName, string column)
    {
        DataTable table;
        int number = 1;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717154120) + column + StringTable.GetString2(-1717154053) + tableName + StringTable.GetString2(-1717154154));
        table = null;
        // A failed Fill does not stop the caller: it still gets 1 formatted with the same pattern
        // as a real result.
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return number.ToString(StringTable.GetString2(-1717154147)); }
        if (table.Rows.Count > 0)
        {
            // Example: a stored value of 41 becomes 42, which is then formatted with the number
            // pattern. Zero rows leave the starting value of 1.
            number = BeepPlayer.ToInt(table.Rows[0][StringTable.GetString2(-1717154122)]);
            number++;
        }
        else
        {
            number = 1;
        }
        string result = number.ToString(StringTable.GetString2(-1717154147));
        table = null;
        return result;
    }

    /// <summary>
    /// Builds the next code of the form ActiveScope + day text + sequence for today's day. It
    /// reuses the sequence of the first stored code whose day part matches today and adds one to
    /// it, and otherwise starts again at 1.
    /// </summary>
    public string NextDailyCode(string tableName, string column)
    {
        DataTable table;
        long number = 1;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717154120) + column + StringTable.GetString2(-1717154164) + tableName + StringTable.GetString2(-1717154217));
        // The scope is the one parameter, so only codes belonging to the active scope are
        // considered.
        dataAccess.AddParameter(StringTable.GetString2(-1717024364), Settings2.ActiveScope);
        table = null;
        // On query failure the caller still gets a well-formed first code for today, with sequence
        // 1.
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return Settings2.ActiveScope + DateTime.Now.ToString(StringTable.GetString2(-1716947057)) + number.ToString(StringTable.GetString2(-1717154261)); }

        // Rows are checked in the order the query returns them. The first row whose day matches
        // today ends the search.
        foreach (DataRow row in table.Rows)
        {
            // Rows whose value is blank after trimming are skipped before any Substring call, so
            // they can never cause an index error.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717154122)]).Trim().Equals(string.Empty)) { continue; }
            int prefixLength = Settings2.ActiveScope.Length;
            // Each non-blank value must hold at least ActiveScope.Length + 10 characters, because
            // Substring takes exactly ten characters after the prefix. Example: with a
            // two-character scope and the stored value 'XY0500000007', code is '0500000007'.
            string code = BeepPlayer.ToText(row[StringTable.GetString2(-1717154122)]).Trim().Substring(prefixLength, 10);

            string day = code.Substring(0, 2);
            // The first two characters form the day part and the remaining eight form the
            // sequence. In the example above these are '05' and '00000007'.
            string sequence = code.Substring(2);
            // The day part is compared with today formatted by the same pattern used to build new
            // codes. A code from another day therefore never continues its sequence.
            if (day == DateTime.Now.ToString(StringTable.GetString2(-1716947057)))
            {
                number = BeepPlayer.ToLong(sequence);
                // Continuing the example: if today formats as '05', '00000007' becomes 8, and the
                // result is scope + '05' + 8 padded by the sequence pattern.
                number++;

                string nextCode = Settings2.ActiveScope + day + number.ToString(StringTable.GetString2(-1717154261));
                table = null;
                return nextCode;
            }
        }
        // Reached when no row matches today, including when the query returns no rows, so each new
        // day starts again at sequence 1.
        number = 1;
        string firstCode = Settings2.ActiveScope + DateTime.Now.ToString(StringTable.GetString2(-1716947057)) + number.ToString(StringTable.GetString2(-1717154261));
        table = null;
        return firstCode;
    }

    /// <summary>
    /// Same parsing and numbering as NextDailyCode, with a different statement whose single
    /// parameter is ActiveScope joined to a fixed suffix. Its codes must follow the same prefix + 2
    /// + 8 character layout.
    /// </summary>
    public string NextDailyRef(string tableName, string column)
    {
        DataTable table;
        long number = 1;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717154120) + column + StringTable.GetString2(-1717154053) + tableName + StringTable.GetString2(-1717154276));
        // The bound value is built from the scope and fixed text, so the filter depends on the
        // active scope at the time of the call.
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), (Settings2.ActiveScope + StringTable.GetString2(-1716738338)));
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return Settings2.ActiveScope + DateTime.Now.ToString(StringTable.GetString2(-1716947057)) + number.ToString(StringTable.GetString2(-1717154261)); }

        foreach (DataRow row in table.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717154122)]).Trim().Equals(string.Empty)) { continue; }
            int prefixLength = Settings2.ActiveScope.Length;
            string code = BeepPlayer.ToText(row[StringTable.GetString2(-1717154122)]).Trim().Substring(prefixLength, 10);

            string day = code.Substring(0, 2);
            string sequence = code.Substring(2);
            if (day == DateTime.Now.ToString(StringTable.GetString2(-1716947057)))
            {
                number = BeepPlayer.ToLong(sequence);
                number++;

                string nextCode = Settings2.ActiveScope + day + number.ToString(StringTable.GetString2(-1717154261));
                table = null;
                return nextCode;
            }
        }
        number = 1;
        string firstCode = Settings2.ActiveScope + DateTime.Now.ToString(StringTable.GetString2(-1716947057)) + number.ToString(StringTable.GetString2(-1717154261));
        table = null;
        return firstCode;
    }

    #region HÀM GIÁ BÁN
    /// <summary>
    /// Chooses up to four rates for a customer, class, branch and moment from the rows of a rate
    /// query, applying date-range, day-plus-time and weekday rules. It returns -1 if the query
    /// fails or yields no rows, and otherwise 0. When no row applies, the caller's original rates
    /// are restored.
    /// </summary>
    public int CalculateRateForDate(string customerId, string branchId, string classId,
                    DateTime date, decimal quantity,
                    ref decimal rate1, ref decimal rate2, ref decimal rate3, ref decimal rate4, string option)
    {
        int result = -1;
        string sql = string.Empty;
        string applyType = string.Empty;
        string adjustType = string.Empty;
        string groupValue = string.Empty;
        string optionValue = string.Empty;
        string rowBranch = string.Empty;
        bool isFilter = false;
        bool found;
        DataTable table;

        // The incoming ref values are kept so they can be put back when no row applies. Without
        // these copies the caller would receive zeros instead.
        decimal originalRate1 = rate1;
        decimal originalRate2 = rate2;
        decimal originalRate3 = rate3;
        decimal originalRate4 = rate4;

        sql = StringTable.GetString2(-1717155370);
        sql += StringTable.GetString2(-1717155708);
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1716724850), customerId);
        dataAccess.AddParameter(StringTable.GetString2(-1716584852), classId);
        table = null;
        // In both early exits the ref rates are still exactly what the caller passed in, because
        // nothing has been zeroed yet.
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table.Rows.Count <= 0) { return result; }

        // The rates are zeroed before the loop, so a row that applies without a value in a rate
        // column still yields a defined result.
        rate1 = decimal.Zero;
        rate2 = decimal.Zero;
        rate3 = decimal.Zero;
        rate4 = decimal.Zero;
        found = false;

        // Every row is checked and none breaks the loop, so when several rows apply, the last
        // applying row in query order sets the rates.
        foreach (DataRow row in table.Rows)
        {
            rowBranch = BeepPlayer.ToText(row[StringTable.GetString2(-1716598072)]);
            isFilter = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597809)]);
            groupValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716708699)]).Trim().ToUpper();
            optionValue = option;
            // A row is kept only when its branch is blank, which applies to all branches, or equal
            // to branchId. Other branches' rows are skipped before any rate is touched.
            if (!(rowBranch.Equals(string.Empty) || rowBranch == branchId)) { continue; }

            // Until a row has applied, the rates are reset to zero on every kept row. After the
            // first match this reset stops, so later non-applying rows leave the matched rates in
            // place.
            if (!found)
            {
                rate1 = decimal.Zero;
                rate2 = decimal.Zero;
                rate3 = decimal.Zero;
                rate4 = decimal.Zero;
            }
            applyType = BeepPlayer.ToText(row[StringTable.GetString2(-1716597064)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
            adjustType = BeepPlayer.ToText(row[StringTable.GetString2(-1716598015)]);
            DateTime beginDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716598710)]);
            DateTime endDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716598724)]);
            DateTime beginTime = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716598740)]);
            DateTime endTime = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716598754)]);
            bool isMonday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716598770)]);
            bool isTuesday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597771)]);
            bool isWednesday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597764)]);
            bool isThursday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597789)]);
            bool isFriday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597782)]);
            bool isSaturday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597807)]);
            bool isSunday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597800)]);

            // An applyType that matches none of the three known values leaves applies false, so
            // such rows never set rates.
            bool applies = false;
            if (applyType.Equals(StringTable.GetString2(-1716777903)))
            {
                // For the first rule type the full date-time is compared with the stored range,
                // inclusive at both ends. When isFilter is set, the row's trimmed, upper-cased
                // group value must also equal option exactly.
                applies = date >= beginDate && date <= endDate && (!isFilter || groupValue == optionValue);
            }
            else if (applyType.Equals(StringTable.GetString2(-1716766739)))
            {
                // The second rule type compares calendar days only for the range. The time of day
                // is then checked separately against the row's begin and end times.
                DateTime day = date.Date;
                if (day >= beginDate.Date && day <= endDate.Date && (!isFilter || groupValue == optionValue))
                {
                    // The begin time, the end time and the moment are all formatted with the same
                    // pattern and parsed as long integers, so the window test becomes a numeric
                    // comparison of those texts, inclusive at both ends.
                    long fromTime = Convert.ToInt64(beginTime.ToString(StringTable.GetString2(-1716524879)));
                    long toTime = Convert.ToInt64(endTime.ToString(StringTable.GetString2(-1716524879)));
                    long currentTime = Convert.ToInt64(date.ToString(StringTable.GetString2(-1716524879)));
                    applies = currentTime >= fromTime && currentTime <= toTime;
                }
            }
            else if (applyType.Equals(StringTable.GetString2(-1716766763)))
            {
                int dayMatches = 0;
                // DayOfWeek numbers Sunday as 0 through Saturday as 6, which is why the Sunday
                // flag is matched against 0. The weekday rule ignores the begin and end dates
                // entirely.
                int dayOfWeek = (int)date.DayOfWeek;
                if (isMonday && dayOfWeek == 1) { dayMatches++; }
                if (isTuesday && dayOfWeek == 2) { dayMatches++; }
                if (isWednesday && dayOfWeek == 3) { dayMatches++; }
                if (isThursday && dayOfWeek == 4) { dayMatches++; }
                if (isFriday && dayOfWeek == 5) { dayMatches++; }
                if (isSaturday && dayOfWeek == 6) { dayMatches++; }
                if (isSunday && dayOfWeek == 0) { dayMatches++; }

                // At most one flag can match the day, so dayMatches is either 0 or 1. The time
                // window and the group filter are checked only when the weekday matched.
                if (dayMatches > 0)
                {
                    long fromTime = Convert.ToInt64(beginTime.ToString(StringTable.GetString2(-1716524879)));
                    long toTime = Convert.ToInt64(endTime.ToString(StringTable.GetString2(-1716524879)));
                    long currentTime = Convert.ToInt64(date.ToString(StringTable.GetString2(-1716524879)));
                    applies = (!isFilter || groupValue == optionValue) && currentTime >= fromTime && currentTime <= toTime;
                }
            }

            if (applies)
            {
                // The four rates come from the applying row itself, replacing whatever an earlier
                // applying row set.
                rate1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716598032)]);
                rate2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716598046)]);
                rate3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716598060)]);
                rate4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716598074)]);
                // For one adjustType value, rate1 is taken as an amount and turned into a
                // percentage of quantity. Example: a stored 5 with quantity 50 gives 5 / 50 * 100
                // = 10.
                if (adjustType.Equals(StringTable.GetString2(-1716766739)))
                {
                    rate1 = rate1 / quantity * 100;
                }
                found = true;
            }
        }

        // No applying row means the caller keeps the rates it passed in, not zeros.
        if (!found)
        {
            rate1 = originalRate1;
            rate2 = originalRate2;
            rate3 = originalRate3;
            rate4 = originalRate4;
        }

        // 0 means only that the query returned rows. It does not show whether any row applied,
        // which the caller can only infer from the rates.
        result = 0;
        return result;
    }

    /// <summary>
    /// Collects quantity-based rate rows for one goods item and customer into rows, or into the ref
    /// outputs, depending on each row's price mode. It returns -1 on query failure or an empty
    /// result and 0 otherwise. isFilter, percentage and priceMode end with the values of the last
    /// row read.
    /// </summary>
    public int LoadRateRows(string goodsId, string customerId, DateTime date, decimal quantity, ref decimal amount, ref string goodsCode, ref string applyId, ref bool isFilter, ref decimal percentage, ref string priceMode, ref DataTable rows)
    {
        int result = -1;
        string sql = string.Empty;
        string applyType = string.Empty;
        string rowCustomer = string.Empty;
        string rowGoods = string.Empty;
        decimal minQuantity = default(decimal);
        DataTable table;

        // rows is always replaced with a new five-column table, so even an early return hands the
        // caller an empty table rather than its old one.
        rows = new DataTable();
        rows.Columns.Add(StringTable.GetString2(-1716558863));
        rows.Columns.Add(StringTable.GetString2(-1716558881));
        rows.Columns.Add(StringTable.GetString2(-1716558900), typeof(decimal));
        rows.Columns.Add(StringTable.GetString2(-1716558919), typeof(decimal));
        rows.Columns.Add(StringTable.GetString2(-1716558952), typeof(bool));
        rows.Clear();

        sql = StringTable.GetString2(-1717155736);
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1716724850), goodsId);
        dataAccess.AddParameter(StringTable.GetString2(-1716584852), customerId);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        // On both early returns, amount, goodsCode, applyId and the other ref values still hold
        // what the caller passed in.
        if (table.Rows.Count <= 0) { return result; }

        amount = decimal.Zero;
        goodsCode = string.Empty;
        applyId = string.Empty;

        foreach (DataRow row in table.Rows)
        {
            // These three are reset at the top of every row, so after the loop they hold values
            // only if the last row processed wrote them. A match on an earlier row is lost when a
            // later row comes after it.
            amount = decimal.Zero;
            goodsCode = string.Empty;
            applyId = string.Empty;
            applyType = BeepPlayer.ToText(row[StringTable.GetString2(-1716597064)]);
            rowCustomer = BeepPlayer.ToText(row[StringTable.GetString2(-1716559268)]);
            rowGoods = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            minQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716559285)]);
            // priceMode is read before the applies test, so it also ends with the last row's
            // value, even when that row does not apply.
            priceMode = BeepPlayer.ToText(row[StringTable.GetString2(-1716556346)]);
            DateTime beginDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716598710)]);
            DateTime endDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716598724)]);
            DateTime beginTime = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716598740)]);
            DateTime endTime = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716598754)]);
            bool isMonday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716598770)]);
            bool isTuesday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597771)]);
            bool isWednesday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597764)]);
            bool isThursday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597789)]);
            bool isFriday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597782)]);
            bool isSaturday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597807)]);
            bool isSunday = BeepPlayer.ToBool(row[StringTable.GetString2(-1716597800)]);
            bool multiply = BeepPlayer.ToBool(row[StringTable.GetString2(-1716556318)]);
            bool rowFilter = BeepPlayer.ToBool(row[StringTable.GetString2(-1716556334)]);
            decimal rowPercentage = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);

            // packs is the whole number of minimum quantities that fit in quantity. Example:
            // quantity 25 and minimum 10 give Math.Floor(2.5) = 2. It is computed only for
            // applying rows with the multiply flag, so other rows never divide by their minimum.
            decimal packs = default(decimal);
            // Written for every row, applying or not, which is why the caller receives the last
            // row's filter flag and percentage.
            isFilter = rowFilter;
            percentage = rowPercentage;

            bool applies = false;
            if (applyType.Equals(StringTable.GetString2(-1716777903)))
            {
                // First rule type: the full date-time must fall within the stored range, inclusive
                // at both ends.
                applies = date >= beginDate && date <= endDate;
            }
            else if (applyType.Equals(StringTable.GetString2(-1716766739)))
            {
                DateTime day = date.Date;
                // Second rule type: the calendar day must be in range, then the time of day is
                // compared numerically through the formatted and parsed long values.
                if (day >= beginDate.Date && day <= endDate.Date)
                {
                    long fromTime = Convert.ToInt64(beginTime.ToString(StringTable.GetString2(-1716524879)));
                    long toTime = Convert.ToInt64(endTime.ToString(StringTable.GetString2(-1716524879)));
                    long currentTime = Convert.ToInt64(date.ToString(StringTable.GetString2(-1716524879)));
                    applies = currentTime >= fromTime && currentTime <= toTime;
                }
            }
            else if (applyType.Equals(StringTable.GetString2(-1716766763)))
            {
                int dayMatches = 0;
                // Weekday rule type: Sunday is 0 in DayOfWeek, and the stored date range is not
                // checked.
                int dayOfWeek = (int)date.DayOfWeek;
                if (isMonday && dayOfWeek == 1) { dayMatches++; }
                if (isTuesday && dayOfWeek == 2) { dayMatches++; }
                if (isWednesday && dayOfWeek == 3) { dayMatches++; }
                if (isThursday && dayOfWeek == 4) { dayMatches++; }
                if (isFriday && dayOfWeek == 5) { dayMatches++; }
                if (isSaturday && dayOfWeek == 6) { dayMatches++; }
                if (isSunday && dayOfWeek == 0) { dayMatches++; }

                if (dayMatches > 0)
                {
                    long fromTime = Convert.ToInt64(beginTime.ToString(StringTable.GetString2(-1716524879)));
                    long toTime = Convert.ToInt64(endTime.ToString(StringTable.GetString2(-1716524879)));
                    long currentTime = Convert.ToInt64(date.ToString(StringTable.GetString2(-1716524879)));
                    applies = currentTime >= fromTime && currentTime <= toTime;
                }
            }

            // Rows that do not apply are skipped after their filter, percentage and price mode
            // have already been written out.
            if (!applies) { continue; }

            // The multiply branch has no minimum-quantity test. A quantity below the minimum gives
            // packs = Math.Floor of a value under 1, which is 0, so the amount becomes zero.
            if (multiply)
            {
                packs = Math.Floor(quantity / minQuantity);
                // The row's goods and customer must equal the ones asked for exactly. Rows for
                // other pairs can still have changed priceMode, isFilter and percentage above.
                if (goodsId.Equals(rowGoods) && customerId.Equals(rowCustomer))
                {
                    // One price-mode value appends a row to the rows table. Any other value writes
                    // amount, goodsCode and applyId instead.
                    if (priceMode == StringTable.GetString2(-1716766739))
                    {
                        DataRow newRow = rows.NewRow();
                        newRow[StringTable.GetString2(-1716558863)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716559302)]);
                        newRow[StringTable.GetString2(-1716558881)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716559336)]);
                        // Example: packs 2 and a stored amount of 3 store 6 in the amount column
                        // of the new row.
                        newRow[StringTable.GetString2(-1716558900)] = packs * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716556299)]);
                        newRow[StringTable.GetString2(-1716558919)] = percentage;
                        newRow[StringTable.GetString2(-1716558952)] = isFilter;
                        rows.Rows.Add(newRow);
                    }
                    else
                    {
                        // These ref values survive the loop only if no later row follows, because
                        // each new row resets them first.
                        amount = packs * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716556299)]);
                        goodsCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716559302)]);
                        applyId = BeepPlayer.ToText(row[StringTable.GetString2(-1716559336)]);
                    }
                }
            }
            else if (goodsId.Equals(rowGoods) && customerId.Equals(rowCustomer) && quantity >= minQuantity && !quantity.Equals(decimal.Zero))
            {
                if (priceMode == StringTable.GetString2(-1716766739))
                {
                    DataRow newRow = rows.NewRow();
                    newRow[StringTable.GetString2(-1716558863)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716559302)]);
                    newRow[StringTable.GetString2(-1716558881)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716559336)]);
                    newRow[StringTable.GetString2(-1716558900)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716556299)]);
                    newRow[StringTable.GetString2(-1716558919)] = percentage;
                    newRow[StringTable.GetString2(-1716558952)] = isFilter;
                    rows.Rows.Add(newRow);
                }
                else
                {
                    amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716556299)]);
                    goodsCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716559302)]);
                    applyId = BeepPlayer.ToText(row[StringTable.GetString2(-1716559336)]);
                }
            }
        }

        // 0 is returned once the loop finishes, whether or not any row applied.
        result = 0;
        return result;
    }
    #endregion

    /// <summary>
    /// Reads four amounts and a note for a code and customer from the first row of a query. It
    /// returns 0 for a blank code or a found row, and -1 when the query fails or returns no rows.
    /// </summary>
    public int GetAmounts(string code, string customerId, out string note, out decimal amount1, out decimal amount2, out decimal amount3, out decimal amount4)
    {
        DataTable table;
        int result = -1;
        note = string.Empty;
        // A blank code needs no query: all amounts are zero and the result counts as success.
        if (code.Trim().Equals(string.Empty))
        {
            amount1 = decimal.Zero;
            amount2 = decimal.Zero;
            amount3 = decimal.Zero;
            amount4 = decimal.Zero;
            result = 0;
            return result;
        }
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717155048));
        dataAccess.AddParameter(StringTable.GetString2(-1716724850), customerId);
        dataAccess.AddParameter(StringTable.GetString2(-1717185644), code);
        table = null;
        // The out amounts are set to zero before Fill so that the failure return has them
        // assigned, as C# requires for out parameters.
        amount1 = decimal.Zero;
        amount2 = decimal.Zero;
        amount3 = decimal.Zero;
        amount4 = decimal.Zero;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        // Only the first row is used. When it exists the result turns to 0; otherwise it stays -1
        // with zero amounts and an empty note.
        if (table != null && table.Rows.Count > 0)
        {
            result = 0;
            DataRow row = table.Rows[0];
            amount1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716574885)]);
            amount2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716574912)]);
            amount3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716574923)]);
            amount4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716574918)]);
            note = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
        }
        table = null;
        return result;
    }

    /// <summary>
    /// Runs the totals query with four key parameters and hands the table back through totals. It
    /// returns -1 with totals null when Fill fails, and 0 otherwise.
    /// </summary>
    private int LoadTotalsTable(string key1, string key2, string key3, string key4, out DataTable totals)
    {
        string sql = string.Empty;
        int result = -1;
        DataTable table = null;
        totals = null;
        sql = StringTable.GetString2(-1717155200);
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1717152349), key1);
        dataAccess.AddParameter(StringTable.GetString2(-1717152343), key2);
        dataAccess.AddParameter(StringTable.GetString2(-1717152353), key3);
        dataAccess.AddParameter(StringTable.GetString2(-1717152379), key4);
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        // The table is passed out only after a successful Fill, so a 0 result always comes with
        // the table Fill produced.
        totals = table;
        result = 0;
        return result;
    }

    /// <summary>
    /// Spreads the rows of the totals query over four slots of amount, count and kind. All twelve
    /// values start at zero, so slots with no row stay zero.
    /// </summary>
    public void ReadTotals(string key1, string key2, string key3, string key4, ref decimal amount1, ref decimal amount2, ref decimal amount3, ref decimal amount4, ref int count1, ref int count2, ref int count3, ref int count4, ref int kind1, ref int kind2, ref int kind3, ref int kind4)
    {
        DataTable totals = null;
        amount1 = decimal.Zero;
        amount2 = decimal.Zero;
        amount3 = decimal.Zero;
        amount4 = decimal.Zero;
        count1 = 0;
        count2 = 0;
        count3 = 0;
        count4 = 0;
        kind1 = 0;
        kind2 = 0;
        kind3 = 0;
        kind4 = 0;
        // A failed load returns with every value left at zero.
        if (LoadTotalsTable(key1, key2, key3, key4, out totals) != 0) { return; }
        foreach (DataRow row in totals.Rows)
        {
            // A row's slot number from 1 to 4 picks which trio it fills. Rows with any other
            // number are ignored, and a second row for the same slot overwrites the first.
            switch (BeepPlayer.ToInt(row[StringTable.GetString2(-1717152373)]))
            {
                case 1:
                    count1 = BeepPlayer.ToInt(row[StringTable.GetString2(-1717005533)]);
                    kind1 = BeepPlayer.ToInt(row[StringTable.GetString2(-1716965259)]);
                    // kind 1 and kind 2 read the amount from two different columns. Any other kind
                    // leaves the amount at zero while count and kind are still stored.
                    if (kind1 == 1) { amount1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965278)]); }
                    else if (kind1 == 2) { amount1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965293)]); }
                    break;
                case 2:
                    count2 = BeepPlayer.ToInt(row[StringTable.GetString2(-1717005533)]);
                    kind2 = BeepPlayer.ToInt(row[StringTable.GetString2(-1716965259)]);
                    if (kind2 == 1) { amount2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965278)]); }
                    else if (kind2 == 2) { amount2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965293)]); }
                    break;
                case 3:
                    count3 = BeepPlayer.ToInt(row[StringTable.GetString2(-1717005533)]);
                    kind3 = BeepPlayer.ToInt(row[StringTable.GetString2(-1716965259)]);
                    if (kind3 == 1) { amount3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965278)]); }
                    else if (kind3 == 2) { amount3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965293)]); }
                    break;
                case 4:
                    count4 = BeepPlayer.ToInt(row[StringTable.GetString2(-1717005533)]);
                    kind4 = BeepPlayer.ToInt(row[StringTable.GetString2(-1716965259)]);
                    if (kind4 == 1) { amount4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965278)]); }
                    else if (kind4 == 2) { amount4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716965293)]); }
                    break;
            }
        }
    }

    /// <summary>
    /// Reads an integer for a code. On failure it returns -1. Otherwise it returns the value from
    /// the last row, and the same number goes into value, which stays -1 when no row exists.
    /// </summary>
    public int ReadIntByCode(string code, ref int value)
    {
        string sql = string.Empty;
        int result = -1;
        value = -1;
        DataTable table = null;
        sql = StringTable.GetString2(-1717152400);
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1717152349), code);
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        // Every row overwrites value, so with several rows the last one in query order wins.
        foreach (DataRow row in table.Rows)
        {
            value = BeepPlayer.ToInt(row[StringTable.GetString2(-1717005533)]);
        }
        return value;
    }

    /// <summary>
    /// Replaces the items with four fixed texts and sets no selection, so EditValue keeps whatever
    /// it held before.
    /// </summary>
    public void FillModeCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(StringTable.GetString2(-1716615271));
        combo.Properties.Items.Add(StringTable.GetString2(-1716558316));
        combo.Properties.Items.Add(StringTable.GetString2(-1716731928));
        combo.Properties.Items.Add(StringTable.GetString2(-1716558280));
    }

    /// <summary>
    /// Loads three fixed period texts and then selects Settings2.DefaultUnit as the value.
    /// </summary>
    public void FillPeriodCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(StringTable.GetString2(-1716536207));
        combo.Properties.Items.Add(StringTable.GetString2(-1716946377));
        combo.Properties.Items.Add(StringTable.GetString2(-1716536163));
        combo.EditValue = Settings2.DefaultUnit;
    }

    /// <summary>
    /// The list starts with an empty item and selects it, so the combo opens with no choice made.
    /// </summary>
    public void FillOptionalCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(string.Empty);
        combo.Properties.Items.Add(StringTable.GetString2(-1717152522));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152515));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152541));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152559));
        combo.EditValue = string.Empty;
    }

    /// <summary>
    /// A blank item plus two fixed choices, with the blank selected.
    /// </summary>
    public void FillShortOptionCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(string.Empty);
        combo.Properties.Items.Add(StringTable.GetString2(-1716767286));
        combo.Properties.Items.Add(StringTable.GetString2(-1716767247));
        combo.EditValue = string.Empty;
    }

    /// <summary>
    /// Gives a grid repository combo the same blank-plus-two-choices list, and disables typing so
    /// only listed values can be picked.
    /// </summary>
    public void FillRepositoryModeCombo(RepositoryItemComboBox item)
    {
        item.TextEditStyle = TextEditStyles.DisableTextEditor;
        item.Items.Clear();
        item.Items.Add(string.Empty);
        item.Items.Add(StringTable.GetString2(-1716767286));
        item.Items.Add(StringTable.GetString2(-1716767247));
    }

    /// <summary>
    /// Ten fixed texts are loaded, and EditValue is set to the empty string afterwards.
    /// </summary>
    public void FillMonthCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(StringTable.GetString2(-1716816792));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152589));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152582));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152607));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152600));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152609));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152634));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152627));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152652));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152645));
        combo.EditValue = string.Empty;
    }

    /// <summary>
    /// Four fixed texts are loaded, with EditValue cleared to the empty string.
    /// </summary>
    public void FillQuarterCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(StringTable.GetString2(-1717152670));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152634));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152627));
        combo.Properties.Items.Add(StringTable.GetString2(-1717152683));
        combo.EditValue = string.Empty;
    }

    /// <summary>
    /// Lists every key from ReferenceCache.ByteValues. The last key whose byte is non-zero becomes
    /// the selected value, and the selection stays empty when all bytes are zero.
    /// </summary>
    public void FillByteMapCombo(ComboBoxEdit combo)
    {
        string selected = string.Empty;
        combo.Properties.Items.Clear();
        foreach (KeyValuePair<string, byte> pair in ReferenceCache.ByteValues)
        {
            combo.Properties.Items.Add(pair.Key);
            if (pair.Value != 0) { selected = pair.Key; }
        }
        combo.EditValue = selected;
    }

    /// <summary>
    /// A blank first item and then every key of ReferenceCache.Rates, in the dictionary's
    /// enumeration order.
    /// </summary>
    public void FillCodeCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(string.Empty);
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Rates)
        {
            combo.Properties.Items.Add(pair.Key);
        }
    }

    /// <summary>
    /// A blank first item and then every key of ReferenceCache.Settings.
    /// </summary>
    public void FillNameCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(string.Empty);
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Settings)
        {
            combo.Properties.Items.Add(pair.Key);
        }
    }

    /// <summary>
    /// Returns the trimmed value stored under key in ReferenceCache.Rates, or the empty string.
    /// </summary>
    public string GetMappedCode(string key)
    {
        string value = string.Empty;
        string result = string.Empty;
        // If the lookup leaves value null, Trim throws and the empty catch below makes the method
        // return the empty string.
        ReferenceCache.Rates.TryGetValue(key, out value);
        try
        {
            result = value.Trim();
        }
        catch (Exception)
        {
        }
        return result;
    }

    /// <summary>
    /// Same lookup-and-trim as GetMappedCode, but against ReferenceCache.RateNotes.
    /// </summary>
    public string GetAltMappedCode(string key)
    {
        string value = string.Empty;
        string result = string.Empty;
        ReferenceCache.RateNotes.TryGetValue(key, out value);
        try
        {
            result = value.Trim();
        }
        catch (Exception)
        {
        }
        return result;
    }

    /// <summary>
    /// Same lookup-and-trim as GetMappedCode, but against ReferenceCache.Settings.
    /// </summary>
    public string GetMappedName(string key)
    {
        string value = string.Empty;
        string result = string.Empty;
        ReferenceCache.Settings.TryGetValue(key, out value);
        try
        {
            result = value.Trim();
        }
        catch (Exception)
        {
        }
        return result;
    }

    /// <summary>
    /// Lists every key of ReferenceCache.Codes and selects the active scope. When checkPermission
    /// is set, the combo is disabled in Remote mode or when view access is denied.
    /// </summary>
    public void FillComboWithEnable(ComboBoxEdit combo, bool checkPermission)
    {
        combo.Properties.Items.Clear();
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Codes)
        {
            combo.Properties.Items.Add(pair.Key);
        }
        combo.EditValue = Settings2.ActiveScope;
        if (checkPermission)
        {
            bool allowed;
            // In Remote mode access counts as denied without asking the bootstrapper.
            if (Settings2.CurrentMode == Settings2.AppMode.Remote) { allowed = false; }
            else { allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false); }
            // The combo is only ever disabled here. When access is allowed, its Enabled state
            // stays as the caller left it.
            if (!allowed) { combo.Enabled = allowed; }
        }
    }

    /// <summary>
    /// Same as FillComboWithEnable, but also reports the access decision. allowedResult is false
    /// whenever checkPermission is false, even if the user has access.
    /// </summary>
    public void FillComboWithEnableOut(ComboBoxEdit combo, bool checkPermission, out bool allowedResult)
    {
        combo.Properties.Items.Clear();
        bool allowed;
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Codes)
        {
            combo.Properties.Items.Add(pair.Key);
        }
        combo.EditValue = Settings2.ActiveScope;

        allowed = false;
        if (checkPermission)
        {
            if (Settings2.CurrentMode == Settings2.AppMode.Remote) { allowed = false; }
            else { allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false); }
            if (!allowed) { combo.Enabled = allowed; }
        }
        allowedResult = allowed;
    }

    /// <summary>
    /// Same as FillComboWithEnable with an empty first item. EditValue is still set to the active
    /// scope, not to the blank.
    /// </summary>
    public void FillComboWithBlankEnable(ComboBoxEdit combo, bool checkPermission)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(string.Empty);
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Codes)
        {
            combo.Properties.Items.Add(pair.Key);
        }
        combo.EditValue = Settings2.ActiveScope;
        if (checkPermission)
        {
            bool allowed;
            if (Settings2.CurrentMode == Settings2.AppMode.Remote) { allowed = false; }
            else { allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false); }
            if (!allowed) { combo.Enabled = allowed; }
        }
    }

    /// <summary>
    /// Decides whether a combo may be used, depending on a count. With enable set, a positive count
    /// disables it and zero enables it. A negative count leaves Enabled unchanged. Without enable,
    /// it is always disabled.
    /// </summary>
    public static void SetEnabledByCount(ComboBoxEdit combo, bool enable, int count)
    {
        if (enable)
        {
            if (count > 0) { combo.Enabled = false; return; };
            if (count == 0) { combo.Enabled = true; return; };
            // For a negative count this assignment keeps an enabled combo enabled, and a disabled
            // one is not touched.
            if (combo.Enabled) { combo.Enabled = true; return; };
        }
        else { combo.Enabled = false; }
    }

    /// <summary>
    /// Loads ReferenceCache.Codes in Remote mode and ReferenceCache.CodeNames otherwise, then
    /// selects the active scope. Remote and Sync modes always end disabled, whatever the permission
    /// result.
    /// </summary>
    public void FillSelectableCombo(ComboBoxEdit combo, bool checkPermission)
    {
        if (Settings2.CurrentMode == Settings2.AppMode.Remote) { combo.Properties.Items.Clear(); foreach (KeyValuePair<string, string> pair in ReferenceCache.Codes) { combo.Properties.Items.Add(pair.Key); } combo.SelectedIndex = 0; }
        else { combo.Properties.Items.Clear(); foreach (KeyValuePair<string, string> pair in ReferenceCache.CodeNames) { combo.Properties.Items.Add(pair.Key); } combo.SelectedIndex = 0; }
        // The SelectedIndex set just before is overridden here by the active scope value.
        combo.EditValue = Settings2.ActiveScope;

        if (checkPermission)
        {
            bool allowed;
            if (Settings2.CurrentMode == Settings2.AppMode.Remote) { allowed = false; }
            else { allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false); }
            if (!allowed) { combo.Enabled = allowed; }
        }
        // Applied last, so these modes disable the combo even after a permitted check.
        if (Settings2.CurrentMode == Settings2.AppMode.Remote || Settings2.CurrentMode == Settings2.AppMode.Sync) { combo.Enabled = false; }
    }

    /// <summary>
    /// Loads scope keys as FillSelectableCombo does and decides enabling from access and edit mode.
    /// In Add or Edit mode a permitted combo is locked. In other modes it is unlocked. Remote, Sync
    /// and Report modes end disabled with allowedResult false.
    /// </summary>
    public void FillComboByMode(ComboBoxEdit combo, BeepPlayer.EditMode mode, out bool allowedResult)
    {
        // The permission check always runs here. There is no parameter to skip it.
        bool checkPermission = true;
        allowedResult = false;
        bool allowed;
        if (Settings2.CurrentMode == Settings2.AppMode.Remote) { combo.Properties.Items.Clear(); foreach (KeyValuePair<string, string> pair in ReferenceCache.Codes) { combo.Properties.Items.Add(pair.Key); } combo.SelectedIndex = 0; }
        else { combo.Properties.Items.Clear(); foreach (KeyValuePair<string, string> pair in ReferenceCache.CodeNames) { combo.Properties.Items.Add(pair.Key); } combo.SelectedIndex = 0; }
        combo.EditValue = Settings2.ActiveScope;

        allowed = false;
        if (checkPermission)
        {
            if (Settings2.CurrentMode == Settings2.AppMode.Remote) { allowed = false; }
            else { allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false); }
            if (!allowed) { combo.Enabled = allowed; }
        }
        allowedResult = allowed;

        // Example: a permitted user in Add mode gets a disabled combo while allowedResult stays
        // true. In any other mode the same user gets an enabled combo. A denied user's combo was
        // already disabled above and stays so.
        if (mode == BeepPlayer.EditMode.Add || mode == BeepPlayer.EditMode.Edit)
        {
            if (allowed) combo.Enabled = false;
        }
        else
        {
            if (allowed) combo.Enabled = true;
        }

        // This final step overrides both the combo and allowedResult, so callers in these modes
        // always see false.
        if (Settings2.CurrentMode == Settings2.AppMode.Remote || Settings2.CurrentMode == Settings2.AppMode.Sync || Settings2.CurrentMode == Settings2.AppMode.Report)
        {
            combo.Enabled = false;
            allowedResult = false;
        }
    }

    /// <summary>
    /// Lists every key of ReferenceCache.CodeNames, whatever the mode, and selects the active
    /// scope. The optional permission check can only disable the combo.
    /// </summary>
    public void FillDistrictCombo(ComboBoxEdit combo, bool checkPermission)
    {
        combo.Properties.Items.Clear();
        foreach (KeyValuePair<string, string> pair in ReferenceCache.CodeNames)
        {
            combo.Properties.Items.Add(pair.Key);
        }
        combo.EditValue = Settings2.ActiveScope;

        if (checkPermission)
        {
            bool allowed;
            if (Settings2.CurrentMode == Settings2.AppMode.Remote) { allowed = false; }
            else { allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false); }
            if (!allowed) { combo.Enabled = allowed; }
        }
    }

    /// <summary>
    /// Lists every key of ReferenceCache.CodeDetails and selects the first entry by index rather
    /// than by value.
    /// </summary>
    public void FillAeCombo(ComboBoxEdit combo, bool checkPermission)
    {
        combo.Properties.Items.Clear();
        foreach (KeyValuePair<string, string> pair in ReferenceCache.CodeDetails)
        {
            combo.Properties.Items.Add(pair.Key);
        }
        // Index 0 is the first key here, because no blank item is added.
        combo.SelectedIndex = 0;
        if (checkPermission)
        {
            bool allowed;
            if (Settings2.CurrentMode == Settings2.AppMode.Remote) { allowed = false; }
            else { allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false); }
            if (!allowed) { combo.Enabled = allowed; }
        }
    }

    /// <summary>
    /// Same as FillAeCombo with a blank first item. Index 1 selects the first real key, so the
    /// blank is never the initial choice.
    /// </summary>
    public void FillAeComboWithBlank(ComboBoxEdit combo, bool checkPermission)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(string.Empty);
        foreach (KeyValuePair<string, string> pair in ReferenceCache.CodeDetails)
        {
            combo.Properties.Items.Add(pair.Key);
        }
        combo.SelectedIndex = 1;
        if (checkPermission)
        {
            bool allowed;
            if (Settings2.CurrentMode == Settings2.AppMode.Remote) { allowed = false; }
            else { allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false); }
            if (!allowed) { combo.Enabled = allowed; }
        }
    }

    /// <summary>
    /// Lists every key of ReferenceCache.GroupNames, selects the first, and optionally disables the
    /// combo on Remote mode or denied access.
    /// </summary>
    public void FillApfCombo(ComboBoxEdit combo, bool checkPermission)
    {
        combo.Properties.Items.Clear();
        foreach (KeyValuePair<string, string> pair in ReferenceCache.GroupNames)
        {
            combo.Properties.Items.Add(pair.Key);
        }
        combo.SelectedIndex = 0;
        if (checkPermission)
        {
            bool allowed;
            if (Settings2.CurrentMode == Settings2.AppMode.Remote) { allowed = false; }
            else { allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false); }
            if (!allowed) { combo.Enabled = allowed; }
        }
    }

    /// <summary>
    /// Lists every key of ReferenceCache.Names and always asks the bootstrapper, with no
    /// Remote-mode shortcut and no flag to skip the check.
    /// </summary>
    public void FillAapgCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        bool allowed;
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Names) { combo.Properties.Items.Add(pair.Key); }
        combo.SelectedIndex = 0;
        allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false);
        if (!allowed) { combo.Enabled = allowed; }
    }

    /// <summary>
    /// Same list with a blank first item. Here Remote mode does count as denied.
    /// </summary>
    public void FillAapgComboWithBlank(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(string.Empty);
        bool allowed;
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Names) { combo.Properties.Items.Add(pair.Key); }
        // Index 0 is the blank item, so this combo opens with nothing chosen.
        combo.SelectedIndex = 0;

        if (Settings2.CurrentMode == Settings2.AppMode.Remote) { allowed = false; }
        else { allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false); }
        if (!allowed) { combo.Enabled = allowed; }
    }

    /// <summary>
    /// Lists every key of ReferenceCache.Labels and leaves the selection as it was.
    /// </summary>
    public void FillLabelCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Labels)
        {
            combo.Properties.Items.Add(pair.Key);
        }
    }

    /// <summary>
    /// Fills a read-only combo with one column of every row from the keyed query.
    /// </summary>
    public void FillComboFromQuery(ComboBoxEdit combo, string key)
    {
        dataAccess = new PostgresAccess(connectionHelper);

        combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        // The items are cleared before the query runs, so a failed Fill leaves the combo empty
        // rather than showing old items.
        combo.Properties.Items.Clear();
        dataAccess.Prepare(StringTable.GetString2(-1717152715));
        dataAccess.AddParameter(StringTable.GetString2(-1716724850), key);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        foreach (DataRow row in table.Rows)
        {
            combo.Properties.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]));
        }
        table = null;
    }

    /// <summary>
    /// A blank first item and then every key of ReferenceCache.Categories.
    /// </summary>
    public void FillCategoryCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(string.Empty);
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Categories)
        {
            combo.Properties.Items.Add(pair.Key);
        }
    }

    /// <summary>
    /// A blank first item and then every key of ReferenceCache.Descriptions.
    /// </summary>
    public void FillDescriptionCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(string.Empty);
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Descriptions)
        {
            combo.Properties.Items.Add(pair.Key);
        }
    }

    /// <summary>
    /// Adds every ReferenceCache.Descriptions pair with the key as value and the value as
    /// description, all items checked and enabled.
    /// </summary>
    public void FillCheckList(CheckedListBoxControl list)
    {
        list.Items.Clear();
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Descriptions)
        {
            list.Items.Add(pair.Key, pair.Value, CheckState.Checked, true);
        }
    }

    /// <summary>
    /// Clears the value and the items, then loads one column of each row of the keyed query into a
    /// combo that does not accept typed text.
    /// </summary>
    public void FillComboFromQueryByKey(ComboBoxEdit combo, string key)
    {
        dataAccess = new PostgresAccess(connectionHelper);
        combo.EditValue = string.Empty;
        combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        combo.Properties.Items.Clear();
        dataAccess.Prepare(StringTable.GetString2(-1717151768));
        dataAccess.AddParameter(StringTable.GetString2(-1716724850), key);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        foreach (DataRow row in table.Rows)
        {
            combo.Properties.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716729163)]));
        }
        table = null;
    }

    /// <summary>
    /// Here the query runs before the items are cleared, so on failure the combo keeps its previous
    /// items. On success the list starts with a blank item.
    /// </summary>
    public void FillComboFromDataWithBlank(ComboBoxEdit combo)
    {
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717151882));
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(string.Empty);
        foreach (DataRow row in table.Rows)
        {
            combo.Properties.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716708609)]));
        }
        table = null;
    }

    /// <summary>
    /// Same query-first order as FillComboFromDataWithBlank, but without the blank item.
    /// </summary>
    public void FillComboFromData(ComboBoxEdit combo)
    {
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717151906));
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        combo.Properties.Items.Clear();
        foreach (DataRow row in table.Rows)
        {
            combo.Properties.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716729205)]));
        }
        table = null;
    }

    /// <summary>
    /// Same as FillComboFromData, using a different statement and column.
    /// </summary>
    public void FillComboFromDataPlain(ComboBoxEdit combo)
    {
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717151977));
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        combo.Properties.Items.Clear();
        foreach (DataRow row in table.Rows)
        {
            combo.Properties.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]));
        }
        table = null;
    }

    /// <summary>
    /// Fills a checked list from the keyed query, with one column as item value and another as
    /// description, all items checked. A failed Fill leaves the existing items untouched.
    /// </summary>
    public void FillCheckListFromQuery(CheckedListBoxControl list, string key)
    {
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717152031));
        dataAccess.AddParameter(StringTable.GetString2(-1716577562), key);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        list.Items.Clear();
        foreach (DataRow row in table.Rows)
        {
            list.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716733415)]), CheckState.Checked, true);
        }
        table = null;
    }

    #region LookupEdit
    /// <summary>
    /// Binds a lookup edit to a two-column query result with a blank first row. It uses dataAccess
    /// as it stands, so an earlier call on this instance must have assigned it.
    /// </summary>
    public void SetupLookupColumns(LookUpEdit edit)
    {
        DataTable table;
        // This mode text goes to Fill instead of the one most other queries use.
        string mode = StringTable.GetString2(-1716708637);
        edit.Properties.Columns.Clear();
        // The data source is detached first. If Fill then fails, the edit is left with no columns
        // and no data.
        edit.Properties.DataSource = null;

        dataAccess.Prepare(StringTable.GetString2(-1717152105));
        table = null;
        if (dataAccess.Fill(mode, ref table, true) > 0) { return; }
        // The blank row is inserted at index 0 so that the edit offers an empty choice at the top.
        DataRow blank = table.NewRow();
        blank[StringTable.GetString2(-1716708578)] = string.Empty;
        blank[StringTable.GetString2(-1716548490)] = string.Empty;
        table.Rows.InsertAt(blank, 0);

        // The user sees the name-like column, while the code column becomes the stored value.
        edit.Properties.DisplayMember = StringTable.GetString2(-1716548490);
        edit.Properties.ValueMember = StringTable.GetString2(-1716708578);
        edit.Properties.TextEditStyle = TextEditStyles.Standard;
        edit.Properties.DataSource = table;

        // Column widths 30 and 70 split the dropdown between the code and the name column.
        edit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(StringTable.GetString2(-1716708578), StringTable.GetString2(-1716776763), 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(StringTable.GetString2(-1716548490), StringTable.GetString2(-1716548476), 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
        table = null;
    }

    /// <summary>
    /// Same steps as SetupLookupColumns, with another statement and display column. It also relies
    /// on dataAccess being already assigned.
    /// </summary>
    public void SetupLookupColumnsAlt(LookUpEdit edit)
    {
        DataTable table;
        string mode = StringTable.GetString2(-1716708637);
        edit.Properties.Columns.Clear();
        edit.Properties.DataSource = null;

        dataAccess.Prepare(StringTable.GetString2(-1717152150));
        table = null;
        if (dataAccess.Fill(mode, ref table, true) > 0) { return; }
        DataRow blank = table.NewRow();
        blank[StringTable.GetString2(-1716708578)] = string.Empty;
        blank[StringTable.GetString2(-1716548522)] = string.Empty;
        table.Rows.InsertAt(blank, 0);

        edit.Properties.DisplayMember = StringTable.GetString2(-1716548522);
        edit.Properties.ValueMember = StringTable.GetString2(-1716708578);
        edit.Properties.TextEditStyle = TextEditStyles.Standard;
        edit.Properties.DataSource = table;

        edit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(StringTable.GetString2(-1716708578), StringTable.GetString2(-1716776763), 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(StringTable.GetString2(-1716548522), StringTable.GetString2(-1716548488), 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
        table = null;
    }

    /// <summary>
    /// Same steps again with a third statement, mode text and column pair. dataAccess must already
    /// be assigned.
    /// </summary>
    public void SetupLookupColumnsThird(LookUpEdit edit)
    {
        DataTable table;
        string mode = StringTable.GetString2(-1716726847);
        edit.Properties.Columns.Clear();
        edit.Properties.DataSource = null;

        dataAccess.Prepare(StringTable.GetString2(-1717152233));
        table = null;
        if (dataAccess.Fill(mode, ref table, true) > 0) { return; }
        DataRow blank = table.NewRow();
        blank[StringTable.GetString2(-1716729135)] = string.Empty;
        blank[StringTable.GetString2(-1716729181)] = string.Empty;
        table.Rows.InsertAt(blank, 0);

        edit.Properties.DisplayMember = StringTable.GetString2(-1716729181);
        edit.Properties.ValueMember = StringTable.GetString2(-1716729135);
        edit.Properties.TextEditStyle = TextEditStyles.Standard;
        edit.Properties.DataSource = table;

        edit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(StringTable.GetString2(-1716729135), StringTable.GetString2(-1716776763), 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(StringTable.GetString2(-1716729181), StringTable.GetString2(-1716776758), 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        table = null;
    }

    /// <summary>
    /// Builds a lookup edit's data from ReferenceCache.Amounts without any query. The table has a
    /// code column and a decimal column, with a blank row holding zero first.
    /// </summary>
    public void BuildLookupFromMap(LookUpEdit edit)
    {
        DataTable table = new DataTable(StringTable.GetString2(-1716538663));
        table.Columns.Add(StringTable.GetString2(-1716708578));
        table.Columns.Add(StringTable.GetString2(-1716538679), typeof(decimal));

        // The value is cleared before rebinding, so no previous selection carries over to the new
        // data.
        edit.EditValue = string.Empty;
        DataRow blank = table.NewRow();
        blank[StringTable.GetString2(-1716708578)] = string.Empty;
        blank[StringTable.GetString2(-1716538679)] = new decimal(0);
        table.Rows.Add(blank);

        DataRow row;
        foreach (KeyValuePair<string, decimal> pair in ReferenceCache.Amounts)
        {
            row = table.NewRow();
            row[StringTable.GetString2(-1716708578)] = pair.Key;
            row[StringTable.GetString2(-1716538679)] = pair.Value;
            table.Rows.Add(row);
        }

        edit.Properties.Columns.Clear();
        edit.Properties.DataSource = null;

        // The same column serves as both display and value, so the edit stores the code text it
        // shows.
        edit.Properties.DisplayMember = StringTable.GetString2(-1716708578);
        edit.Properties.ValueMember = StringTable.GetString2(-1716708578);
        edit.Properties.TextEditStyle = TextEditStyles.Standard;
        edit.Properties.DataSource = table;

        // The second column is shown with a numeric format taken from StringTable.
        edit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578), 60, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(StringTable.GetString2(-1716538679), StringTable.GetString2(-1716538679), 40, FormatType.Numeric, StringTable.GetString2(-1716767579), true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
        table = null;
    }

    /// <summary>
    /// Binds a lookup edit to the code-and-name rows of the query for code, with a blank row first.
    /// One specific code may show codes instead of names, depending on Settings2.HintSlot1.
    /// </summary>
    public void LoadLookupByCode(LookUpEdit edit, string code)
    {
        string codeField = StringTable.GetString2(-1716708578);
        string nameField = StringTable.GetString2(-1716733415);

        edit.EditValue = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153344));
        dataAccess.AddParameter(StringTable.GetString2(-1716577562), code);
        DataTable table = null;
        // On failure the value is already empty but the old data source and columns stay attached.
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        DataRow blank = table.NewRow();
        blank[codeField] = string.Empty;
        blank[nameField] = string.Empty;
        table.Rows.InsertAt(blank, 0);

        edit.Properties.Columns.Clear();
        edit.Properties.DataSource = null;

        // For that one code the display depends on HintSlot1: one setting shows names, any other
        // shows the codes themselves. All other codes show names.
        if (code.Equals(StringTable.GetString2(-1716759487)))
        {
            if (Settings2.HintSlot1.Equals(StringTable.GetString2(-1716959828)))
            {
                edit.Properties.DisplayMember = nameField;
                edit.Properties.ValueMember = codeField;
            }
            else
            {
                edit.Properties.DisplayMember = codeField;
                edit.Properties.ValueMember = codeField;
            }
        }
        else
        {
            edit.Properties.DisplayMember = nameField;
            edit.Properties.ValueMember = codeField;
        }

        edit.Properties.TextEditStyle = TextEditStyles.Standard;
        edit.Properties.DataSource = table;

        edit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        table = null;
    }

    /// <summary>
    /// Runs the code query once and binds both edits to the same DataTable with identical settings.
    /// </summary>
    public void LoadTwoLookups(LookUpEdit first, LookUpEdit second, string code)
    {
        string codeField = StringTable.GetString2(-1716708578);
        string nameField = StringTable.GetString2(-1716733415);

        // Both values are cleared before the query, so a failed Fill leaves both editors empty but
        // still bound to their old data.
        first.EditValue = string.Empty;
        second.EditValue = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153344));
        dataAccess.AddParameter(StringTable.GetString2(-1716577562), code);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        DataRow blank = table.NewRow();
        blank[codeField] = string.Empty;
        blank[nameField] = string.Empty;
        table.Rows.InsertAt(blank, 0);

        first.Properties.Columns.Clear();
        first.Properties.DataSource = null;
        second.Properties.Columns.Clear();
        second.Properties.DataSource = null;

        first.Properties.DisplayMember = nameField;
        first.Properties.ValueMember = codeField;
        first.Properties.TextEditStyle = TextEditStyles.Standard;
        second.Properties.DisplayMember = nameField;
        second.Properties.ValueMember = codeField;
        second.Properties.TextEditStyle = TextEditStyles.Standard;

        // Both edits get the same table object as data source.
        first.Properties.DataSource = table;

        first.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        second.Properties.DataSource = table;

        second.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        table = null;
    }

    /// <summary>
    /// The same single-query binding for four edits, all sharing one DataTable.
    /// </summary>
    public void LoadFourLookups(LookUpEdit first, LookUpEdit second, LookUpEdit third, LookUpEdit fourth, string code)
    {
        string codeField = StringTable.GetString2(-1716708578);
        string nameField = StringTable.GetString2(-1716733415);

        first.EditValue = string.Empty;
        second.EditValue = string.Empty;
        third.EditValue = string.Empty;
        fourth.EditValue = string.Empty;

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153344));
        dataAccess.AddParameter(StringTable.GetString2(-1716577562), code);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        DataRow blank = table.NewRow();
        blank[codeField] = string.Empty;
        blank[nameField] = string.Empty;
        table.Rows.InsertAt(blank, 0);

        first.Properties.Columns.Clear();
        first.Properties.DataSource = null;
        first.Properties.DisplayMember = nameField;
        first.Properties.ValueMember = codeField;
        first.Properties.TextEditStyle = TextEditStyles.Standard;
        first.Properties.DataSource = table;
        first.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        second.Properties.Columns.Clear();
        second.Properties.DataSource = null;
        second.Properties.DisplayMember = nameField;
        second.Properties.ValueMember = codeField;
        second.Properties.TextEditStyle = TextEditStyles.Standard;
        second.Properties.DataSource = table;
        second.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        third.Properties.Columns.Clear();
        third.Properties.DataSource = null;
        third.Properties.DisplayMember = nameField;
        third.Properties.ValueMember = codeField;
        third.Properties.TextEditStyle = TextEditStyles.Standard;
        third.Properties.DataSource = table;
        third.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        fourth.Properties.Columns.Clear();
        fourth.Properties.DataSource = null;
        fourth.Properties.DisplayMember = nameField;
        fourth.Properties.ValueMember = codeField;
        fourth.Properties.TextEditStyle = TextEditStyles.Standard;
        fourth.Properties.DataSource = table;
        fourth.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        table = null;
    }

    /// <summary>
    /// The same single-query binding for eight edits, each set up in turn on the same table.
    /// </summary>
    public void LoadEightLookups(LookUpEdit edit1, LookUpEdit edit2, LookUpEdit edit3, LookUpEdit edit4, LookUpEdit edit5, LookUpEdit edit6, LookUpEdit edit7, LookUpEdit edit8, string code)
    {
        string codeField = StringTable.GetString2(-1716708578);
        string nameField = StringTable.GetString2(-1716733415);

        edit1.EditValue = string.Empty;
        edit2.EditValue = string.Empty;
        edit3.EditValue = string.Empty;
        edit4.EditValue = string.Empty;
        edit5.EditValue = string.Empty;
        edit6.EditValue = string.Empty;
        edit7.EditValue = string.Empty;
        edit8.EditValue = string.Empty;

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153344));
        dataAccess.AddParameter(StringTable.GetString2(-1716577562), code);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        DataRow blank = table.NewRow();
        blank[codeField] = string.Empty;
        blank[nameField] = string.Empty;
        table.Rows.InsertAt(blank, 0);

        edit1.Properties.Columns.Clear();
        edit1.Properties.DataSource = null;
        edit1.Properties.DisplayMember = nameField;
        edit1.Properties.ValueMember = codeField;
        edit1.Properties.TextEditStyle = TextEditStyles.Standard;
        edit1.Properties.DataSource = table;
        edit1.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        edit2.Properties.Columns.Clear();
        edit2.Properties.DataSource = null;
        edit2.Properties.DisplayMember = nameField;
        edit2.Properties.ValueMember = codeField;
        edit2.Properties.TextEditStyle = TextEditStyles.Standard;
        edit2.Properties.DataSource = table;
        edit2.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        edit3.Properties.Columns.Clear();
        edit3.Properties.DataSource = null;
        edit3.Properties.DisplayMember = nameField;
        edit3.Properties.ValueMember = codeField;
        edit3.Properties.TextEditStyle = TextEditStyles.Standard;
        edit3.Properties.DataSource = table;
        edit3.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        edit4.Properties.Columns.Clear();
        edit4.Properties.DataSource = null;
        edit4.Properties.DisplayMember = nameField;
        edit4.Properties.ValueMember = codeField;
        edit4.Properties.TextEditStyle = TextEditStyles.Standard;
        edit4.Properties.DataSource = table;
        edit4.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        edit5.Properties.Columns.Clear();
        edit5.Properties.DataSource = null;
        edit5.Properties.DisplayMember = nameField;
        edit5.Properties.ValueMember = codeField;
        edit5.Properties.TextEditStyle = TextEditStyles.Standard;
        edit5.Properties.DataSource = table;
        edit5.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        edit6.Properties.Columns.Clear();
        edit6.Properties.DataSource = null;
        edit6.Properties.DisplayMember = nameField;
        edit6.Properties.ValueMember = codeField;
        edit6.Properties.TextEditStyle = TextEditStyles.Standard;
        edit6.Properties.DataSource = table;
        edit6.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        edit7.Properties.Columns.Clear();
        edit7.Properties.DataSource = null;
        edit7.Properties.DisplayMember = nameField;
        edit7.Properties.ValueMember = codeField;
        edit7.Properties.TextEditStyle = TextEditStyles.Standard;
        edit7.Properties.DataSource = table;
        edit7.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        edit8.Properties.Columns.Clear();
        edit8.Properties.DataSource = null;
        edit8.Properties.DisplayMember = nameField;
        edit8.Properties.ValueMember = codeField;
        edit8.Properties.TextEditStyle = TextEditStyles.Standard;
        edit8.Properties.DataSource = table;
        edit8.Properties.Columns.AddRange(new LookUpColumnInfo[] {
          new LookUpColumnInfo(codeField, codeField, 30, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
          new LookUpColumnInfo(nameField, nameField, 70, FormatType.None, string.Empty, true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});

        table = null;
    }

    /// <summary>
    /// Loads one column from every row of a parameterless query into a combo. A failed Fill keeps
    /// the previous items.
    /// </summary>
    public void FillComboFromNames(ComboBoxEdit combo)
    {
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153417));
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }

        combo.Properties.Items.Clear();
        foreach (DataRow row in table.Rows)
        {
            combo.Properties.Items.Add(row[StringTable.GetString2(-1716708609)].ToString());
        }
        table = null;
    }
    #endregion

    #region REPOSITORY ITEM COMBOBOX
    /// <summary>
    /// Loads a grid repository combo from ReferenceCache.Codes in Remote and Sync modes and from
    /// CodeNames otherwise. Denied access, including any Remote-mode call, makes the item disabled
    /// and read-only.
    /// </summary>
    public void FillRepositoryComboWithMode(RepositoryItemComboBox item)
    {
        item.Items.Clear();
        bool allowed;
        if (Settings2.CurrentMode == Settings2.AppMode.Remote || Settings2.CurrentMode == Settings2.AppMode.Sync)
        {
            foreach (KeyValuePair<string, string> pair in ReferenceCache.Codes)
            {
                item.Items.Add(pair.Key);
            }
        }
        else
        {
            foreach (KeyValuePair<string, string> pair in ReferenceCache.CodeNames)
            {
                item.Items.Add(pair.Key);
            }
        }

        // Sync mode still asks the bootstrapper. Only Remote mode counts as denied without asking.
        if (Settings2.CurrentMode == Settings2.AppMode.Remote) { allowed = false; } else { allowed = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false); }
        if (!allowed) { item.Enabled = allowed; }
        // Both flags are set together, so a denied user can neither open nor edit the cells that
        // use this item.
        if (!allowed) { item.ReadOnly = true; }
    }

    /// <summary>
    /// Loads every key of ReferenceCache.Categories into a read-only repository combo.
    /// </summary>
    public void FillRepositoryCombo(RepositoryItemComboBox item)
    {
        item.TextEditStyle = TextEditStyles.DisableTextEditor;
        item.Items.Clear();
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Categories)
        {
            item.Items.Add(pair.Key);
        }
    }

    /// <summary>
    /// Loads every key of ReferenceCache.Descriptions into a read-only repository combo.
    /// </summary>
    public void FillRepositoryComboTwo(RepositoryItemComboBox item)
    {
        item.TextEditStyle = TextEditStyles.DisableTextEditor;
        item.Items.Clear();
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Descriptions)
        {
            item.Items.Add(pair.Key);
        }
    }

    /// <summary>
    /// Repository-combo counterpart of FillComboFromQuery. Items are cleared before the query, so
    /// failure leaves the list empty.
    /// </summary>
    public void FillRepositoryComboFromQuery(RepositoryItemComboBox item, string key)
    {
        dataAccess = new PostgresAccess(connectionHelper);

        item.TextEditStyle = TextEditStyles.DisableTextEditor;
        item.Items.Clear();
        dataAccess.Prepare(StringTable.GetString2(-1717152715));
        dataAccess.AddParameter(StringTable.GetString2(-1716724850), key);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }

        foreach (DataRow row in table.Rows)
        {
            item.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]));
        }
        table = null;
    }

    /// <summary>
    /// Loads every key of ReferenceCache.Labels into a read-only repository combo.
    /// </summary>
    public void FillRepositoryComboMonths(RepositoryItemComboBox item)
    {
        item.TextEditStyle = TextEditStyles.DisableTextEditor;
        item.Items.Clear();
        foreach (KeyValuePair<string, string> pair in ReferenceCache.Labels)
        {
            item.Items.Add(pair.Key);
        }
    }
    #endregion

    #region REPOSITORY ITEM SEARCHLOOKUPEDIT
    /// <summary>
    /// Binds a repository search lookup to a two-column query result, with a blank first row,
    /// hidden clear button and two visible grid columns.
    /// </summary>
    public void SetupSearchLookup(RepositoryItemSearchLookUpEdit item)
    {
        item.View.Columns.Clear();
        item.DataSource = null;
        item.RepositoryItems.Clear();
        item.NullText = string.Empty;

        DataTable table = new DataTable(StringTable.GetString2(-1716777220));
        table.Columns.Add(StringTable.GetString2(-1716777239));
        table.Columns.Add(StringTable.GetString2(-1716777274));

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153456));
        // The table used from here on is the one Fill produces.
        table = null;

        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }

        // The blank row at index 0 gives an empty choice, since the clear button is switched off
        // below.
        DataRow blank = table.NewRow();
        blank[StringTable.GetString2(-1716777239)] = string.Empty;
        blank[StringTable.GetString2(-1716777274)] = string.Empty;
        table.Rows.InsertAt(blank, 0);

        item.DisplayMember = StringTable.GetString2(-1716777274);
        item.ValueMember = StringTable.GetString2(-1716777239);
        item.TextEditStyle = TextEditStyles.Standard;
        item.ShowClearButton = false;

        item.DataSource = table;

        item.View.Columns.Clear();
        // The grid view columns use widths 30 and 80 and refer to the same field names as
        // DisplayMember and ValueMember.
        item.View.Columns.AddRange(new GridColumn[] {
            new GridColumn() {FieldName = StringTable.GetString2(-1716777239), Caption = StringTable.GetString2(-1716777314), Width = 30, Visible = true },
            new GridColumn() {FieldName = StringTable.GetString2(-1716777274), Caption = StringTable.GetString2(-1716777334), Width = 80, Visible = true}});
        table = null;
    }
    #endregion

    /// <summary>
    /// Converts value by rate: one operation text, or an empty one, multiplies, and a second
    /// operation divides. Any other text yields 0. The result is rounded to
    /// Settings2.DecimalPlaces.
    /// </summary>
    public decimal ApplyRatio(string operation, decimal rate, decimal value)
    {
        decimal result;
        result = 0;
        // Example: value 100 with rate 1.5 gives 150. With the dividing operation, value 150 and
        // rate 1.5 give 100.
        if (operation.Equals(StringTable.GetString2(-1716776378)) || operation.Equals(string.Empty)) { result = value * rate; }
        else
        {
            if (operation.Equals(StringTable.GetString2(-1716755293))) { result = value / rate; }
        }
        // Rounding is applied after either branch, so the multiply and divide results share the
        // same precision.
        result = Math.Round(result, Settings2.DecimalPlaces);
        return result;
    }

    /// <summary>
    /// Looks up a rate for a code in ReferenceCache.DecimalValues. A missing, zero or negative rate
    /// becomes 1, so callers always get a usable multiplier.
    /// </summary>
    public decimal GetCurrencyRate(string code)
    {
        decimal rate;
        rate = 0;

        string key = code.Trim();
        // Only an exactly empty code falls back to DefaultCode. A code made only of spaces trims
        // to an empty key instead.
        if (code.Equals(string.Empty)) { key = Settings2.DefaultCode; }

        ReferenceCache.DecimalValues.TryGetValue(key, out rate);
        // Example: a stored 0 or an absent key both give 1, while a stored 23.5 is returned as is.
        if (rate <= 0) { rate = 1; }
        return rate;
    }

    /// <summary>
    /// Returns the ReferenceCache.ByteValueNames entry for the trimmed code, or for DefaultCode
    /// when code is empty.
    /// </summary>
    public string GetCurrencySymbol(string code)
    {
        string result = string.Empty;

        string key = code.Trim();
        if (code.Equals(string.Empty)) { key = Settings2.DefaultCode; }

        ReferenceCache.ByteValueNames.TryGetValue(key, out result);
        return result;
    }

    /// <summary>
    /// Reads the rate, and optionally two formality pairs, for a code. It returns 1 on query
    /// failure and 0 when a row is found. Otherwise it returns Fill's own result and leaves every
    /// ref value unchanged.
    /// </summary>
    public int ReadRateInfo(string code, ref decimal rate, ref string formality1, ref string formalityName1, ref string formality2, ref string formalityName2)
    {
        int result = -1;
        DataTable table;

        string key = code.Trim();
        if (code.Equals(string.Empty)) { key = Settings2.DefaultCode; }

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1716540386));
        dataAccess.AddParameter(StringTable.GetString2(-1716577495), key);
        table = null;
        result = dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true);
        // Failure is reported as 1, whatever positive number Fill gave.
        if (result > 0) { return 1; }

        if (table.Rows.Count > 0)
        {
            result = 0;
            rate = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716778545)]);
            // The four formality values are written only when ShowFormality is on. Otherwise the
            // caller's values pass through untouched.
            if (Settings2.ShowFormality)
            {
                formality1 = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717153518)]);
                formalityName1 = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717153535)]);
                formality2 = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717153537)]);
                formalityName2 = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717153556)]);
            }
        }
        return result;
    }

    /// <summary>
    /// Returns one column of the first row for code, and DefaultCode when the query fails, returns
    /// nothing or returns blank text.
    /// </summary>
    public string GetDefaultName(string code)
    {
        string result = string.Empty;

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153574));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);

        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table.Rows.Count > 0)
        {
            result = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777607)]);
        }

        // This fallback also covers the row-exists-but-empty case, not only the missing row.
        if (result.Equals(string.Empty)) { result = Settings2.DefaultCode; }
        return result;
    }

    /// <summary>
    /// Joins six column values from a row, each preceded by its fixed StringTable label, and ends
    /// with a fixed suffix. Both BuildAddressLine and the ReadDocumentInfo methods produce their
    /// summary text here.
    /// </summary>
    private static string BuildSummary(DataRow row)
    {
        return StringTable.GetString2(-1717153726) + BeepPlayer.ToText(row[StringTable.GetString2(-1716733415)])
            + StringTable.GetString2(-1717153740) + BeepPlayer.ToText(row[StringTable.GetString2(-1716607881)])
            + StringTable.GetString2(-1717153758) + BeepPlayer.ToText(row[StringTable.GetString2(-1716607878)])
            + StringTable.GetString2(-1717153774) + BeepPlayer.ToText(row[StringTable.GetString2(-1716607824)])
            + StringTable.GetString2(-1717153777) + BeepPlayer.ToText(row[StringTable.GetString2(-1716607868)])
            + StringTable.GetString2(-1717152771) + BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)])
            + StringTable.GetString2(-1717152787);
    }

    /// <summary>
    /// Reads descriptive fields for a code from the first row of one query and applies Settings2
    /// defaults for missing method, unit and rate. A blank code or a failed query returns the
    /// initial defaults, whereas a query with no rows returns the Settings2 defaults instead.
    /// </summary>
    public void ReadDocumentInfo(string code, out string name, out string summary, out string shortName, out string unitCode, out string unitLabel, out int methodId, out decimal packSize, out string relationType, out decimal rate, out string rawUnit)
    {
        DataTable table;
        string summaryText = string.Empty;
        string nameText = string.Empty;
        string shortText = string.Empty;
        string unit = string.Empty;
        string label = string.Empty;
        string relation = string.Empty;
        int method = 0;
        decimal pack = default(decimal);
        decimal rateValue = default(decimal);

        name = string.Empty;
        summary = string.Empty;
        shortName = string.Empty;
        // These initial values are what a blank code or a failed query hands back. Unit and
        // relation start from StringTable texts here, not from Settings2.
        unitCode = StringTable.GetString2(-1716536207);
        unitLabel = string.Empty;
        rawUnit = string.Empty;
        relationType = StringTable.GetString2(-1716772351);
        rate = 0;
        methodId = 0;
        packSize = 0;
        // A blank code skips the query, so none of the Settings2 fallbacks below are applied.
        if (code.Trim().Equals(string.Empty)) { return; }

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153647));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        if (table.Rows.Count > 0)
        {
            DataRow row = table.Rows[0];
            summaryText = BuildSummary(row);
            nameText = BeepPlayer.ToText(row[StringTable.GetString2(-1716733415)]);
            shortText = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
            unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716536915)]);
            label = BeepPlayer.ToText(row[StringTable.GetString2(-1716536901)]);
            method = BeepPlayer.ToInt(row[StringTable.GetString2(-1716535763)]);
            // The pack size is read through ToInt here. ReadDocumentInfoAlt and
            // ReadDocumentInfoExtended read it through ToDecimal.
            pack = BeepPlayer.ToInt(row[StringTable.GetString2(-1717152812)]);
            relation = BeepPlayer.ToText(row[StringTable.GetString2(-1716536930)]);
            rateValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716536947)]);
        }

        // Also reached when the query returned no rows. relationType then becomes empty, and the
        // defaults below fill in method, unit and rate.
        rawUnit = unit;
        // A method of 0, stored or missing, is replaced by Settings2.DefaultMethod.
        if (method == 0) { method = Settings2.DefaultMethod; }
        // rawUnit keeps the stored unit. unitCode gets DefaultUnit when the stored unit is empty
        // or equals one fixed text.
        if (unit.Equals(StringTable.GetString2(-1716536177)) || unit.Equals(string.Empty)) { unit = Settings2.DefaultUnit; }
        // Only one relation value takes the stored rate. Every other relation, including empty,
        // gets Settings2.MinimumAmount.
        if (relation.Equals(StringTable.GetString2(-1716766739))) { rate = rateValue; }
        else { rate = Settings2.MinimumAmount; }

        name = nameText;
        summary = summaryText;
        shortName = shortText;
        unitCode = unit;
        unitLabel = label;
        methodId = method;
        packSize = pack;
        relationType = relation;
    }

    /// <summary>
    /// ReadDocumentInfo plus a note. The note follows the relation: the row's own note for the
    /// matching relation, Settings2.DefaultNote for any other.
    /// </summary>
    public void ReadDocumentInfoWithType(string code, out string name, out string summary, out string shortName, out string unitCode, out string unitLabel, out int methodId, out decimal packSize, out string relationType, out decimal rate, out string rawUnit, out string note)
    {
        DataTable table;
        string summaryText = string.Empty;
        string nameText = string.Empty;
        string shortText = string.Empty;
        string unit = string.Empty;
        string label = string.Empty;
        string relation = string.Empty;
        string extraNote = string.Empty;
        int method = 0;
        decimal pack = default(decimal);
        decimal rateValue = default(decimal);

        name = string.Empty;
        summary = string.Empty;
        shortName = string.Empty;
        unitCode = StringTable.GetString2(-1716536207);
        unitLabel = string.Empty;
        rawUnit = string.Empty;
        relationType = StringTable.GetString2(-1716772351);
        rate = 0;
        methodId = 0;
        packSize = 0;
        note = string.Empty;
        if (code.Trim().Equals(string.Empty)) { return; }

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153647));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        if (table.Rows.Count > 0)
        {
            DataRow row = table.Rows[0];
            summaryText = BuildSummary(row);
            nameText = BeepPlayer.ToText(row[StringTable.GetString2(-1716733415)]);
            shortText = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
            unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716536915)]);
            label = BeepPlayer.ToText(row[StringTable.GetString2(-1716536901)]);
            method = BeepPlayer.ToInt(row[StringTable.GetString2(-1716535763)]);
            pack = BeepPlayer.ToInt(row[StringTable.GetString2(-1717152812)]);
            relation = BeepPlayer.ToText(row[StringTable.GetString2(-1716536930)]);
            rateValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716536947)]);
            extraNote = BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]);
        }

        rawUnit = unit;
        if (method == 0) { method = Settings2.DefaultMethod; }
        if (unit.Equals(StringTable.GetString2(-1716536177)) || unit.Equals(string.Empty)) { unit = Settings2.DefaultUnit; note = Settings2.DefaultNote; }
        // The relation branch runs after the unit fallback and assigns note in both arms, so the
        // relation alone decides the final note.
        if (relation.Equals(StringTable.GetString2(-1716766739))) { rate = rateValue; note = extraNote; }
        else { rate = Settings2.MinimumAmount; note = Settings2.DefaultNote; }

        name = nameText;
        summary = summaryText;
        shortName = shortText;
        unitCode = unit;
        unitLabel = label;
        methodId = method;
        packSize = pack;
        relationType = relation;
    }

    /// <summary>
    /// ReadDocumentInfoWithType plus one group column returned as groupText.
    /// </summary>
    public void ReadDocumentInfoFull(string code, out string name, out string summary, out string shortName, out string unitCode, out string unitLabel, out int methodId, out decimal packSize, out string relationType, out decimal rate, out string rawUnit, out string groupText, out string note)
    {
        DataTable table;
        string summaryText = string.Empty;
        string nameText = string.Empty;
        string shortText = string.Empty;
        string unit = string.Empty;
        string label = string.Empty;
        string relation = string.Empty;
        string group = string.Empty;
        string extraNote = string.Empty;
        int method = 0;
        decimal pack = default(decimal);
        decimal rateValue = default(decimal);

        name = string.Empty;
        summary = string.Empty;
        shortName = string.Empty;
        unitCode = StringTable.GetString2(-1716536207);
        unitLabel = string.Empty;
        rawUnit = string.Empty;
        relationType = StringTable.GetString2(-1716772351);
        rate = 0;
        methodId = 0;
        packSize = 0;
        groupText = string.Empty;
        note = string.Empty;
        if (code.Trim().Equals(string.Empty)) { return; }

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153647));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        if (table.Rows.Count > 0)
        {
            DataRow row = table.Rows[0];
            summaryText = BuildSummary(row);
            nameText = BeepPlayer.ToText(row[StringTable.GetString2(-1716733415)]);
            shortText = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
            unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716536915)]);
            label = BeepPlayer.ToText(row[StringTable.GetString2(-1716536901)]);
            method = BeepPlayer.ToInt(row[StringTable.GetString2(-1716535763)]);
            pack = BeepPlayer.ToInt(row[StringTable.GetString2(-1717152812)]);
            relation = BeepPlayer.ToText(row[StringTable.GetString2(-1716536930)]);
            rateValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716536947)]);
            group = BeepPlayer.ToText(row[StringTable.GetString2(-1716708609)]);
            extraNote = BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]);
        }

        rawUnit = unit;
        if (method == 0) { method = Settings2.DefaultMethod; }
        if (unit.Equals(StringTable.GetString2(-1716536177)) || unit.Equals(string.Empty)) { unit = Settings2.DefaultUnit; note = Settings2.DefaultNote; }
        if (relation.Equals(StringTable.GetString2(-1716766739))) { rate = rateValue; note = extraNote; }
        else { rate = Settings2.MinimumAmount; note = Settings2.DefaultNote; }

        name = nameText;
        summary = summaryText;
        shortName = shortText;
        unitCode = unit;
        unitLabel = label;
        methodId = method;
        packSize = pack;
        relationType = relation;
        // groupText is empty when no row was found, because group keeps its empty start value.
        groupText = group;
    }

    /// <summary>
    /// Like ReadDocumentInfoFull without the note, plus extraText, which starts from a fixed
    /// StringTable text. Unlike the three methods above, the pack size is read as a decimal.
    /// </summary>
    public void ReadDocumentInfoAlt(string code, out string name, out string summary, out string shortName, out string unitCode, out string unitLabel, out int methodId, out decimal packSize, out string relationType, out decimal rate, out string rawUnit, out string groupText, out string extraText)
    {
        DataTable table;
        string summaryText = string.Empty;
        string nameText = string.Empty;
        string shortText = string.Empty;
        string unit = string.Empty;
        string label = string.Empty;
        string relation = string.Empty;
        string group = string.Empty;
        string extra = string.Empty;
        int method = 0;
        decimal pack = default(decimal);
        decimal rateValue = default(decimal);

        name = string.Empty;
        summary = string.Empty;
        shortName = string.Empty;
        unitCode = StringTable.GetString2(-1716536207);
        unitLabel = string.Empty;
        rawUnit = string.Empty;
        relationType = StringTable.GetString2(-1716772351);
        rate = 0;
        methodId = 0;
        packSize = 0;
        groupText = string.Empty;
        extraText = StringTable.GetString2(-1716767659);
        // On a blank code or a failed query, extraText keeps its fixed starting text instead of
        // being emptied.
        if (code.Trim().Equals(string.Empty)) { return; }

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153647));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        if (table.Rows.Count > 0)
        {
            DataRow row = table.Rows[0];
            summaryText = BuildSummary(row);
            nameText = BeepPlayer.ToText(row[StringTable.GetString2(-1716733415)]);
            shortText = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
            unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716536915)]);
            label = BeepPlayer.ToText(row[StringTable.GetString2(-1716536901)]);
            method = BeepPlayer.ToInt(row[StringTable.GetString2(-1716535763)]);
            pack = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717152812)]);
            relation = BeepPlayer.ToText(row[StringTable.GetString2(-1716536930)]);
            rateValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716536947)]);
            group = BeepPlayer.ToText(row[StringTable.GetString2(-1716708609)]);
            extra = BeepPlayer.ToText(row[StringTable.GetString2(-1716536874)]);
        }

        rawUnit = unit;
        if (method == 0) { method = Settings2.DefaultMethod; }
        if (unit.Equals(StringTable.GetString2(-1716536177)) || unit.Equals(string.Empty)) { unit = Settings2.DefaultUnit; }
        if (relation.Equals(StringTable.GetString2(-1716766739))) { rate = rateValue; }
        else { rate = Settings2.MinimumAmount; }

        name = nameText;
        summary = summaryText;
        shortName = shortText;
        unitCode = unit;
        unitLabel = label;
        methodId = method;
        packSize = pack;
        relationType = relation;
        groupText = group;
        extraText = extra;
    }

    /// <summary>
    /// The widest variant: group, extra text and note together, with the pack size read as a
    /// decimal. The note follows the relation, as in ReadDocumentInfoWithType.
    /// </summary>
    public void ReadDocumentInfoExtended(string code, out string name, out string summary, out string shortName, out string unitCode, out string unitLabel, out int methodId, out decimal packSize, out string relationType, out decimal rate, out string rawUnit, out string groupText, out string extraText, out string note)
    {
        DataTable table;
        string summaryText = string.Empty;
        string nameText = string.Empty;
        string shortText = string.Empty;
        string unit = string.Empty;
        string label = string.Empty;
        string relation = string.Empty;
        string group = string.Empty;
        string extra = string.Empty;
        string extraNote = string.Empty;
        int method = 0;
        decimal pack = default(decimal);
        decimal rateValue = default(decimal);

        name = string.Empty;
        summary = string.Empty;
        shortName = string.Empty;
        unitCode = StringTable.GetString2(-1716536207);
        unitLabel = string.Empty;
        rawUnit = string.Empty;
        relationType = StringTable.GetString2(-1716772351);
        rate = 0;
        methodId = 0;
        packSize = 0;
        groupText = string.Empty;
        extraText = StringTable.GetString2(-1716767659);
        // note starts empty, and the unit and relation steps below always give it a value once a
        // query succeeds.
        note = string.Empty;
        if (code.Trim().Equals(string.Empty)) { return; }

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153647));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return; }
        if (table.Rows.Count > 0)
        {
            DataRow row = table.Rows[0];
            summaryText = BuildSummary(row);
            nameText = BeepPlayer.ToText(row[StringTable.GetString2(-1716733415)]);
            shortText = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
            unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716536915)]);
            label = BeepPlayer.ToText(row[StringTable.GetString2(-1716536901)]);
            method = BeepPlayer.ToInt(row[StringTable.GetString2(-1716535763)]);
            pack = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717152812)]);
            relation = BeepPlayer.ToText(row[StringTable.GetString2(-1716536930)]);
            rateValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716536947)]);
            group = BeepPlayer.ToText(row[StringTable.GetString2(-1716708609)]);
            extra = BeepPlayer.ToText(row[StringTable.GetString2(-1716536874)]);
            extraNote = BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]);
        }

        rawUnit = unit;
        if (method == 0) { method = Settings2.DefaultMethod; }
        if (unit.Equals(StringTable.GetString2(-1716536177)) || unit.Equals(string.Empty)) { unit = Settings2.DefaultUnit; note = Settings2.DefaultNote; }
        if (relation.Equals(StringTable.GetString2(-1716766739))) { rate = rateValue; note = extraNote; }
        else { rate = Settings2.MinimumAmount; note = Settings2.DefaultNote; }

        name = nameText;
        summary = summaryText;
        shortName = shortText;
        unitCode = unit;
        unitLabel = label;
        methodId = method;
        packSize = pack;
        relationType = relation;
        groupText = group;
        extraText = extra;
    }

    /// <summary>
    /// Reads an integer for code, returning the value from the last row or 0 when there are none.
    /// It uses dataAccess without creating one, so an earlier call must have assigned it.
    /// </summary>
    public int ReadIntField(string code)
    {
        int value = 0;
        dataAccess.Prepare(StringTable.GetString2(-1717152831));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), code);

        int result;
        DataTable table = null;
        result = dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true);
        // On failure the method returns Fill's own positive result instead of a field value.
        if (result > 0) { return result; }

        foreach (DataRow row in table.Rows)
        {
            value = BeepPlayer.ToInt(row[StringTable.GetString2(-1717152905)]);
        }
        return value;
    }

    /// <summary>
    /// Runs one statement with code as parameter and ignores Fill's result. It uses the existing
    /// dataAccess, so an earlier call must have assigned it.
    /// </summary>
    public void ExecuteSimpleProcedure(string code)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717152924));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), code);

        DataTable table = null;
        dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true);
    }

    /// <summary>
    /// Returns BuildSummary of the first row for code, or the empty string on failure or when there
    /// are no rows.
    /// </summary>
    public string BuildAddressLine(string code)
    {
        DataTable table;
        string result = string.Empty;

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153000));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);

        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table.Rows.Count > 0)
        {
            result = BuildSummary(table.Rows[0]);
        }
        return result;
    }

    /// <summary>
    /// Returns one text column of the first row for code, or the empty string.
    /// </summary>
    public string GetNameByCode(string code)
    {
        DataTable table;
        string result = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153168));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table.Rows.Count > 0)
        {
            result = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716733415)]);
        }

        return result;
    }

    /// <summary>
    /// Returns a different column of the first row for code from another statement, or the empty
    /// string.
    /// </summary>
    public string GetCodeByKey(string code)
    {
        DataTable table;
        string result = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717153234));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table.Rows.Count > 0)
        {
            result = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716535737)]);
        }

        return result;
    }

    /// <summary>
    /// Returns the flag column of the first row for the vendor, goods and number, and false on
    /// failure or when no row exists.
    /// </summary>
    public bool CheckFlag(string goodsId, string vendorId, string number)
    {
        DataTable table = null;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717150244));
        dataAccess.AddParameter(StringTable.GetString2(-1717202880), vendorId);
        dataAccess.AddParameter(StringTable.GetString2(-1717202882), goodsId);
        dataAccess.AddParameter(StringTable.GetString2(-1717202897), number);
        bool result = false;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        foreach (DataRow row in table.Rows)
        {
            result = BeepPlayer.ToBool(row[StringTable.GetString2(-1717201121)]);
            // The loop stops after one row, so only the first row decides the result.
            break;
        }
        return result;
    }

    /// <summary>
    /// Same parameters as CheckFlag with another statement, returning one text column of the first
    /// row.
    /// </summary>
    public string GetFirstFieldText(string goodsId, string vendorId, string number)
    {
        DataTable table = null;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717150411));
        dataAccess.AddParameter(StringTable.GetString2(-1717202880), vendorId);
        dataAccess.AddParameter(StringTable.GetString2(-1717202882), goodsId);
        dataAccess.AddParameter(StringTable.GetString2(-1717202897), number);
        string result = string.Empty;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        foreach (DataRow row in table.Rows)
        {
            result = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
            break;
        }
        return result;
    }

    /// <summary>
    /// Returns the flag of the first row for number, and false when there is none or the query
    /// fails.
    /// </summary>
    public bool HasFlagEntry(string number)
    {
        bool result = false;
        string sql = string.Empty;

        sql = StringTable.GetString2(-1717150586);
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1717148654), number);

        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        foreach (DataRow row in table.Rows)
        {
            result = BeepPlayer.ToBool(row[StringTable.GetString2(-1717201121)]);
            break;
        }
        return result;
    }

    /// <summary>
    /// True only when the first row's column equals one fixed text. Other rows are never examined.
    /// </summary>
    public bool HasMatchingRow(string number)
    {
        bool result = false;
        string sql = string.Empty;

        sql = StringTable.GetString2(-1717150631);
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1717149702), number);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        foreach (DataRow row in table.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717149717)]) == StringTable.GetString2(-1716767659))
            {
                result = true;
            }
            break;
        }
        return result;
    }

    /// <summary>
    /// Same test as HasMatchingRow with another statement and parameter name.
    /// </summary>
    public bool HasMatchingRowAlt(string number)
    {
        bool result = false;
        string sql = string.Empty;

        sql = StringTable.GetString2(-1717149732);
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1716541895), number);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        foreach (DataRow row in table.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717149717)]) == StringTable.GetString2(-1716767659))
            {
                result = true;
            }
            break;
        }
        return result;
    }

    /// <summary>
    /// True when the query for number returns at least one row.
    /// </summary>
    public bool HasAnyRow(string number)
    {
        bool result = false;
        string sql = string.Empty;

        sql = StringTable.GetString2(-1717149838);
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1716541895), number);

        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table.Rows.Count > 0)
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Always returns zero, whatever code is passed.
    /// </summary>
    public decimal GetZeroAmount(string code)
    {
        return decimal.Zero;
    }

    /// <summary>
    /// Runs one statement for code on the caller's PostgresAccess and returns whatever table Fill
    /// left. Fill's result is not checked here, so the caller must handle the outcome.
    /// </summary>
    public DataTable LoadDataTableA(string code, PostgresAccess access)
    {
        DataTable table = null;
        access.Prepare(StringTable.GetString2(-1717149895));
        access.AddParameter(StringTable.GetString2(-1717167720), code);
        access.Fill(StringTable.GetString2(-1716768056), ref table, true);
        return table;
    }

    /// <summary>
    /// Same as LoadDataTableA with another statement.
    /// </summary>
    public DataTable LoadDataTableB(string code, PostgresAccess access)
    {
        DataTable table = null;
        access.Prepare(StringTable.GetString2(-1717149983));
        access.AddParameter(StringTable.GetString2(-1717167720), code);
        access.Fill(StringTable.GetString2(-1716768056), ref table, true);
        return table;
    }

    /// <summary>
    /// Walks the item rows and, for each one, queries its goods and lot. The first stored row whose
    /// expiry is after date yields a message, which is returned at once. It uses the existing
    /// dataAccess, so an earlier call must have assigned it.
    /// </summary>
    public string FindFirstLaterItem(DataTable items, DateTime date)
    {
        string message = string.Empty;
        foreach (DataRow item in items.Rows)
        {
            string goodsId = BeepPlayer.ToText(item[StringTable.GetString2(-1717147871)]);
            string lotId = BeepPlayer.ToText(item[StringTable.GetString2(-1717148736)]);
            BeepPlayer.ToText(item[StringTable.GetString2(-1716737392)]);
            // Prepare is called again for each item on the same PostgresAccess, so each query
            // carries only that item's two parameters.
            dataAccess.Prepare(StringTable.GetString2(-1717150039));
            dataAccess.AddParameter(StringTable.GetString2(-1717151338), goodsId);
            dataAccess.AddParameter(StringTable.GetString2(-1717151354), lotId);
            DataTable table = null;
            // A failed query returns the message built so far.
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return message; }
            foreach (DataRow row in table.Rows)
            {
                DateTime expireDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);
                string lot = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
                string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                // Strictly later only: an expiry equal to date produces no message.
                if (expireDate > date)
                {
                    message = StringTable.GetString2(-1717151372) + goodsId + StringTable.GetString2(-1717151485) + lot + StringTable.GetString2(-1717151568) + unit + StringTable.GetString2(-1717151569) + expireDate.ToString() + StringTable.GetString2(-1717151590);
                    return message;
                }
            }
        }
        return message;
    }

    /// <summary>
    /// Returns a message for the first row for this goods and lot whose expiry lies strictly before
    /// date, and the empty string otherwise.
    /// </summary>
    public string FindEarlierEntry(string goodsId, DateTime date, string lotId)
    {
        string message = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717151643));
        dataAccess.AddParameter(StringTable.GetString2(-1716700654), goodsId);
        dataAccess.AddParameter(StringTable.GetString2(-1717150885), lotId);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return message; }
        foreach (DataRow row in table.Rows)
        {
            DateTime expireDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);
            string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            string lot = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
            if (expireDate < date)
            {
                message = StringTable.GetString2(-1717150900) + unit + StringTable.GetString2(-1717151000) + expireDate.ToString() + StringTable.GetString2(-1717151028) + lot + StringTable.GetString2(-1717151131);
                return message;
            }
        }
        return message;
    }

    /// <summary>
    /// Builds a message for the first item that is still before its expiry and has a positive
    /// quantity. kind chooses the label and title text placed in the message.
    /// </summary>
    public string BuildDueMessage(DataTable items, DateTime date, string kind)
    {
        string message = string.Empty;
        string title = string.Empty;
        string label = string.Empty;
        // A kind that matches neither known value leaves the label and title empty, yet a message
        // is still built with empty parts.
        if (kind.Equals(StringTable.GetString2(-1717151126)))
        {
            label = StringTable.GetString2(-1717151151);
            title = StringTable.GetString2(-1717151162);
        }
        else if (kind.Equals(StringTable.GetString2(-1717151181)))
        {
            label = StringTable.GetString2(-1717151174);
            title = StringTable.GetString2(-1717151185);
        }

        foreach (DataRow item in items.Rows)
        {
            DateTime expireDate;
            string goodsId = BeepPlayer.ToText(item[StringTable.GetString2(-1717164493)]);
            decimal quantity = BeepPlayer.ToDecimal(item[StringTable.GetString2(-1716985814)]);
            expireDate = BeepPlayer.ToDateTime(item[StringTable.GetString2(-1716756087)]);
            // Both conditions must hold: date strictly before expiry and a quantity above zero. A
            // zero quantity never triggers the message.
            if (date < expireDate && quantity > decimal.Zero)
            {
                message = StringTable.GetString2(-1717151205) + title + StringTable.GetString2(-1717131810) + label + StringTable.GetString2(-1717131872) + label + StringTable.GetString2(-1717131877) + goodsId + StringTable.GetString2(-1717131892) + label + StringTable.GetString2(-1717131907) + expireDate.ToString() + StringTable.GetString2(-1716988156);
                return message;
            }
        }
        return message;
    }

    /// <summary>
    /// For each item, runs the statement that kind selects and returns a kind-specific message for
    /// the first row whose expiry is strictly after date.
    /// </summary>
    public string BuildStatusMessage(DataTable items, DateTime date, string kind)
    {
        string message = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        string sql = string.Empty;

        foreach (DataRow item in items.Rows)
        {
            string goodsId = BeepPlayer.ToText(item[StringTable.GetString2(-1717131932)]);
            // An unknown kind keeps sql from the previous item, or the empty text on the first
            // item.
            if (kind == StringTable.GetString2(-1716778858)) { sql = StringTable.GetString2(-1717131949); }
            else if (kind == StringTable.GetString2(-1716778806)) { sql = StringTable.GetString2(-1717132141); }

            dataAccess.Prepare(sql);
            dataAccess.AddParameter(StringTable.GetString2(-1717151354), goodsId);
            DataTable table = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return message; }

            foreach (DataRow row in table.Rows)
            {
                DateTime expireDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);
                string lot = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
                string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);

                // When the date test passes, the method returns even if kind matched neither
                // branch, in which case the message is empty.
                if (expireDate > date)
                {
                    if (kind == StringTable.GetString2(-1716778858))
                    {
                        message = StringTable.GetString2(-1717131309) + unit + StringTable.GetString2(-1717131397) + lot + StringTable.GetString2(-1717151569) + expireDate.ToString() + StringTable.GetString2(-1717131473);
                    }
                    else if (kind == StringTable.GetString2(-1716778806))
                    {
                        message = StringTable.GetString2(-1717131508) + unit + StringTable.GetString2(-1717131629) + lot + StringTable.GetString2(-1717131706) + expireDate.ToString() + StringTable.GetString2(-1717131473);
                    }
                    return message;
                }
            }
        }
        return message;
    }

    /// <summary>
    /// For each item, reads a limit and a current value from two queries for the goods, date and
    /// period. It returns a message for the first item whose current value does not exceed its
    /// limit.
    /// </summary>
    public string BuildStatusMessageAlt(DataTable items, DateTime date, string period)
    {
        string message = string.Empty;
        string sql, goodsId;
        decimal limit = default(decimal);
        decimal current = default(decimal);
        dataAccess = new PostgresAccess(connectionHelper);
        sql = string.Empty;
        foreach (DataRow item in items.Rows)
        {
            goodsId = BeepPlayer.ToText(item[StringTable.GetString2(-1716729135)]);
            limit = default(decimal);
            current = default(decimal);

            // The first query supplies the limit from its first row.
            sql = StringTable.GetString2(-1717131727);
            dataAccess.Prepare(sql);
            dataAccess.AddParameter(StringTable.GetString2(-1716724850), goodsId);
            dataAccess.AddParameter(StringTable.GetString2(-1716741106), date);
            dataAccess.AddParameter(StringTable.GetString2(-1716780076), period);
            DataTable table = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return message; }
            foreach (DataRow row in table.Rows)
            {
                limit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716907288)]);
                break;
            }

            // The second query uses the same three parameters and supplies the current value from
            // its first row.
            sql = StringTable.GetString2(-1717132978);
            dataAccess.Prepare(sql);
            dataAccess.AddParameter(StringTable.GetString2(-1716724850), goodsId);
            dataAccess.AddParameter(StringTable.GetString2(-1716741106), date);
            dataAccess.AddParameter(StringTable.GetString2(-1716780076), period);
            DataTable totals = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref totals, true) > 0) { return message; }
            foreach (DataRow row in totals.Rows)
            {
                current = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717133176)]);
                break;
            }
            // limit and current are reset for each item, so an item with no rows compares zero
            // values.
            if (current <= limit)
            {
                message = StringTable.GetString2(-1717133192) + goodsId + StringTable.GetString2(-1717133264);
                return message;
            }
        }

        return message;
    }

    /// <summary>
    /// Returns a message naming the first item whose code query has a row with a positive value in
    /// the checked column.
    /// </summary>
    public string BuildRemarkMessage(DataTable items, string kind, DateTime date)
    {
        string message = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        foreach (DataRow item in items.Rows)
        {
            string code = BeepPlayer.ToText(item[StringTable.GetString2(-1716732746)]);
            BeepPlayer.ToDecimal(item[StringTable.GetString2(-1716778572)]);
            string name = BeepPlayer.ToText(item[StringTable.GetString2(-1716729135)]);
            dataAccess.Prepare(StringTable.GetString2(-1717132296));
            dataAccess.AddParameter(StringTable.GetString2(-1716572510), code);
            DataTable table = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return message; }
            foreach (DataRow row in table.Rows)
            {
                // A zero or negative value is skipped, and the search continues through the rest
                // of the rows and items.
                if (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553761)]) > decimal.Zero)
                {
                    message = StringTable.GetString2(-1717133192) + name + StringTable.GetString2(-1717132399);
                    return message;
                }
            }
        }

        return message;
    }

    /// <summary>
    /// For each item, returns a message for the first stored row whose expiry is strictly after
    /// date. It uses the existing dataAccess, so an earlier call must have assigned it.
    /// </summary>
    public string BuildLateMessage(DataTable items, DateTime date)
    {
        string message = string.Empty;
        foreach (DataRow item in items.Rows)
        {
            string goodsId = BeepPlayer.ToText(item[StringTable.GetString2(-1717147871)]);
            BeepPlayer.ToText(item[StringTable.GetString2(-1716737392)]);
            string lotId = BeepPlayer.ToText(item[StringTable.GetString2(-1717148736)]);
            dataAccess.Prepare(StringTable.GetString2(-1717132407));
            dataAccess.AddParameter(StringTable.GetString2(-1717151338), goodsId);
            dataAccess.AddParameter(StringTable.GetString2(-1717151354), lotId);
            DataTable table = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return message; }
            foreach (DataRow row in table.Rows)
            {
                DateTime expireDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);
                string lot = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
                string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                if (date < expireDate)
                {
                    message = StringTable.GetString2(-1717132682) + goodsId + StringTable.GetString2(-1717132795) + lot + StringTable.GetString2(-1717151568) + unit + StringTable.GetString2(-1717131706) + expireDate.ToString() + StringTable.GetString2(-1717151590);
                    return message;
                }
            }
        }
        return message;
    }

    /// <summary>
    /// For each item, runs a statement built with the same alias inserted four times and returns a
    /// message for the first row that expired before date. It relies on an already assigned
    /// dataAccess.
    /// </summary>
    public string BuildOverdueMessage(DataTable items, DateTime date)
    {
        string sql, alias;
        string message = string.Empty;
        sql = string.Empty;
        alias = StringTable.GetString2(-1717129806);
        foreach (DataRow item in items.Rows)
        {
            string goodsId = BeepPlayer.ToText(item[StringTable.GetString2(-1717147871)]);
            string lotId = BeepPlayer.ToText(item[StringTable.GetString2(-1716777419)]);
            BeepPlayer.ToText(item[StringTable.GetString2(-1716737392)]);
            // The statement is rebuilt for each item from fixed pieces and the alias, and another
            // fixed piece is appended after it.
            sql = StringTable.GetString2(-1717129880) + alias + StringTable.GetString2(-1717130141) + alias + StringTable.GetString2(-1717129359) + alias + StringTable.GetString2(-1717129586) + alias + StringTable.GetString2(-1717130855);
            sql += StringTable.GetString2(-1717130891);
            dataAccess.Prepare(sql);
            dataAccess.AddParameter(StringTable.GetString2(-1717151338), goodsId);
            dataAccess.AddParameter(StringTable.GetString2(-1716572510), lotId);
            DataTable table = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return message; }
            foreach (DataRow row in table.Rows)
            {
                DateTime expireDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);
                string lot = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
                string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                if (expireDate < date)
                {
                    message = StringTable.GetString2(-1717130903) + goodsId + StringTable.GetString2(-1717131008) + expireDate.ToString() + StringTable.GetString2(-1717131036) + lot + StringTable.GetString2(-1717151568) + unit + StringTable.GetString2(-1717131116);
                    return message;
                }
            }
        }
        return message;
    }

    /// <summary>
    /// Chooses one of two statements by each item's source, then returns a message for the first
    /// row whose expiry is strictly after date.
    /// </summary>
    public string BuildDeadlineMessage(DataTable items, DateTime date)
    {
        string message = string.Empty;
        string sql = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        foreach (DataRow item in items.Rows)
        {
            string source;
            string goodsId = BeepPlayer.ToText(item[StringTable.GetString2(-1717147871)]);
            string lotId = BeepPlayer.ToText(item[StringTable.GetString2(-1716777419)]);
            source = BeepPlayer.ToText(item[StringTable.GetString2(-1716737392)]);
            // Two source values share the first statement and a third selects the second. Any
            // other source reuses the previous item's statement, or the empty text on the first
            // item.
            if (source == StringTable.GetString2(-1716734726) || source == StringTable.GetString2(-1717131138))
            {
                sql = StringTable.GetString2(-1717131154);
            }
            else if (source == StringTable.GetString2(-1716734090))
            {
                sql = StringTable.GetString2(-1717130555);
            }
            dataAccess.Prepare(sql);
            dataAccess.AddParameter(StringTable.GetString2(-1717151338), goodsId);
            dataAccess.AddParameter(StringTable.GetString2(-1716572510), lotId);
            DataTable table = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return message; }
            foreach (DataRow row in table.Rows)
            {
                DateTime expireDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);
                string lot = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
                string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                if (expireDate > date)
                {
                    message = StringTable.GetString2(-1717127975) + goodsId + StringTable.GetString2(-1717128105) + lot + StringTable.GetString2(-1717151568) + unit + StringTable.GetString2(-1717128188) + expireDate.ToString() + StringTable.GetString2(-1717151590);
                    return message;
                }
            }
        }
        return message;
    }

    /// <summary>
    /// Returns the markup of price over cost as a percentage, and 100 when cost is zero or
    /// negative.
    /// </summary>
    public decimal ComputeMarkup(decimal cost, decimal price)
    {
        decimal result;
        result = default(decimal);
        if (cost > decimal.Zero)
        {
            // Example: cost 80 and price 100 give (20 / 80) * 100 = 25. A price below cost gives a
            // negative result.
            result = ((price - cost) / cost) * 100;
        }
        else
        {
            result = 100;
        }
        return result;
    }

    /// <summary>
    /// Returns a warning when, under one ScaleMode value, any row for code has a zero or negative
    /// value. In every other ScaleMode no query runs.
    /// </summary>
    public string GetNegativeWarning(string code)
    {
        DataTable table;
        string message = string.Empty;
        if (Settings2.ScaleMode == StringTable.GetString2(-1716946402))
        {
            dataAccess = new PostgresAccess(connectionHelper);
            dataAccess.Prepare(StringTable.GetString2(-1717127170));
            dataAccess.AddParameter(StringTable.GetString2(-1716724850), code);
            table = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return message; }
            foreach (DataRow row in table.Rows)
            {
                // The first zero-or-negative row sets the message and stops the loop.
                if (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717005549)]) <= decimal.Zero) { message = StringTable.GetString2(-1717127394); break; }
            }
        }
        return message;
    }

    /// <summary>
    /// Writes one audit entry whose statement includes field as text, with code, lock flag, extra
    /// and user as parameters. Nothing is written when SyncMode equals a fixed value.
    /// </summary>
    public void SaveAuditEntry(string code, string field, bool isLocked, string extra, string userId)
    {
        if (Settings2.SyncMode == StringTable.GetString2(-1716772351)) { return; }
        dataAccess = new PostgresAccess(connectionHelper);
        string sql = string.Empty;
        sql = StringTable.GetString2(-1716768629) + field + StringTable.GetString2(-1717128733);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), code);
        dataAccess.AddParameter(StringTable.GetString2(-1716586148), isLocked);
        dataAccess.AddParameter(StringTable.GetString2(-1717128833), extra);
        dataAccess.AddParameter(StringTable.GetString2(-1716709600), userId);

        DataTable table = null;
        // Fill's result is ignored, so the caller is not told whether the write succeeded.
        dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true);
    }

    /// <summary>
    /// Writes an audit record from a three-part statement with three parameters. code is not bound
    /// here, and the same SyncMode guard applies.
    /// </summary>
    public void SaveAuditRecord(string code, string value1, string value2, string value3)
    {
        if (Settings2.SyncMode == StringTable.GetString2(-1716772351)) { return; }
        dataAccess = new PostgresAccess(connectionHelper);
        string sql = string.Empty;
        sql = StringTable.GetString2(-1717128861);
        sql += StringTable.GetString2(-1717128944);
        sql += StringTable.GetString2(-1717129011);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1716586148), value1);
        dataAccess.AddParameter(StringTable.GetString2(-1717128833), value2);
        dataAccess.AddParameter(StringTable.GetString2(-1716709600), value3);
        DataTable table = null;
        dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true);
    }

    /// <summary>
    /// Same as SaveAuditRecord with another three-part statement.
    /// </summary>
    public void SaveAuditLog(string code, string value1, string value2, string value3)
    {
        if (Settings2.SyncMode == StringTable.GetString2(-1716772351)) { return; }
        dataAccess = new PostgresAccess(connectionHelper);
        string sql = string.Empty;
        sql = StringTable.GetString2(-1717129090);
        sql += StringTable.GetString2(-1717129174);
        sql += StringTable.GetString2(-1717128250);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1716586148), value1);
        dataAccess.AddParameter(StringTable.GetString2(-1717128833), value2);
        dataAccess.AddParameter(StringTable.GetString2(-1716709600), value3);
        DataTable table = null;
        dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true);
    }

    /// <summary>
    /// Returns a fixed message in server mode. Otherwise it returns a message built from the first
    /// row for code whose show flag is set. Under the skipping SyncMode it returns the empty string
    /// without querying.
    /// </summary>
    public string GetAuditNote(string code, string field, string formId, string extra)
    {
        string message = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        if (Settings2.SyncMode == StringTable.GetString2(-1716772351)) { return message; }
        // IsServerModeActive assigns its own PostgresAccess to dataAccess, so the instance created
        // at the top of this method is replaced before the statement below is prepared.
        if (IsServerModeActive()) { message = StringTable.GetString2(-1717128330); }
        else
        {
            string sql = StringTable.GetString2(-1717128439) + field + StringTable.GetString2(-1717128502);
            dataAccess.Prepare(sql);
            dataAccess.AddParameter(StringTable.GetString2(-1716759929), code);
            DataTable table = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return message; }

            foreach (DataRow row in table.Rows)
            {
                bool showMessage = BeepPlayer.ToBool(row[StringTable.GetString2(-1717128558)]);
                string script = BeepPlayer.ToText(row[StringTable.GetString2(-1716527431)]);
                string ratio = BeepPlayer.ToText(row[StringTable.GetString2(-1716527487)]);
                // Rows with the flag cleared are skipped. The first flagged row supplies the
                // script and ratio texts and ends the loop.
                if (showMessage)
                {
                    message = StringTable.GetString2(-1717128562) + code + StringTable.GetString2(-1717128602) + script + StringTable.GetString2(-1717128685) + ratio + StringTable.GetString2(-1717151131);
                    break;
                }
            }
        }
        return message;
    }

    /// <summary>
    /// Builds a header from three LookupRepository texts. Server mode gives a fixed message.
    /// Otherwise a message is built only when the flag text equals a fixed value.
    /// </summary>
    public string BuildPrintHeader(string code, string formId)
    {
        string message = string.Empty;
        if (Settings2.SyncMode == StringTable.GetString2(-1716772351)) { return message; }
        LookupRepository repository = new LookupRepository();
        string flag = repository.LookupText(StringTable.GetString2(-1717128700));
        string first = repository.LookupText(StringTable.GetString2(-1717125635));
        string second = repository.LookupText(StringTable.GetString2(-1717125676));
        // The server-mode check runs after the three repository reads, so those reads happen in
        // every mode except the skipping SyncMode.
        if (IsServerModeActive()) { message = StringTable.GetString2(-1717128330); }
        else
        {
            if (flag.Equals(StringTable.GetString2(-1716777903)))
            {
                message = StringTable.GetString2(-1717125681) + first + StringTable.GetString2(-1717128685) + second + StringTable.GetString2(-1717151131);
            }
        }
        return message;
    }

    /// <summary>
    /// Same as BuildPrintHeader with three other repository keys, but with no server-mode check.
    /// </summary>
    public string BuildPrintFooter(string code, string formId)
    {
        string message = string.Empty;
        if (Settings2.SyncMode == StringTable.GetString2(-1716772351)) { return message; }
        LookupRepository repository = new LookupRepository();
        string flag = repository.LookupText(StringTable.GetString2(-1717125789));
        string first = repository.LookupText(StringTable.GetString2(-1717125797));
        string second = repository.LookupText(StringTable.GetString2(-1717125839));
        if (flag.Equals(StringTable.GetString2(-1716777903)))
        {
            message = StringTable.GetString2(-1717125845) + first + StringTable.GetString2(-1717128685) + second + StringTable.GetString2(-1717151131);
        }
        return message;
    }

    /// <summary>
    /// True when any row of the parameterless query has a column equal to a fixed text. A failed
    /// query counts as false.
    /// </summary>
    private bool IsServerModeActive()
    {
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717125925));
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return false; }
        foreach (DataRow row in table.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716700888)]) == StringTable.GetString2(-1716777903))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns a message holding the first positive value found in the query result, and the empty
    /// string when none is positive or the query fails.
    /// </summary>
    public string GetPositiveAmountNote()
    {
        string message = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717126015));
        DataTable table = null;
        // This Fill passes a different mode text from most queries in the class.
        if (dataAccess.Fill(StringTable.GetString2(-1716870712), ref table, true) > 0) { return message; }
        foreach (DataRow row in table.Rows)
        {
            double value = BeepPlayer.ToDouble(row[StringTable.GetString2(-1717125219)]);
            if (value > 0)
            {
                message = StringTable.GetString2(-1717125236) + value.ToString() + StringTable.GetString2(-1717125463);
                return message;
            }
        }
        return message;
    }

    /// <summary>
    /// Returns one text column of the first row for code, or the empty string.
    /// </summary>
    public string GetFieldByCode(string code)
    {
        DataTable table;
        string result = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717125524));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table.Rows.Count > 0)
        {
            result = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777794)]);
        }
        return result;
    }

    /// <summary>
    /// Returns the unit text of the first row for code, or the empty string.
    /// </summary>
    public string GetUnitByCode(string code)
    {
        DataTable table;
        string result = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717125586));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table.Rows.Count > 0)
        {
            result = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716536901)]);
        }

        return result;
    }

    /// <summary>
    /// Returns the method number of the first row for code, or 0.
    /// </summary>
    public int GetIntByCode(string code)
    {
        DataTable table;
        int result = 0;

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717126695));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);

        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }

        if (table.Rows.Count > 0)
        {
            result = BeepPlayer.ToInt(table.Rows[0][StringTable.GetString2(-1716535763)]);
        }
        return result;
    }

    /// <summary>
    /// Warns when the amount left over after a request would fall below a margin of
    /// Settings2.MaximumAmount percent of the request. strict chooses which of two messages is
    /// returned.
    /// </summary>
    public string GetShortfallMessage(decimal available, decimal requested, bool strict)
    {
        decimal limit = Settings2.MaximumAmount;
        string message = string.Empty;
        // Example: requested 200 with a limit of 10 gives a margin of 20. Available 210 leaves 10,
        // which is below 20, so a message comes back. Available 230 leaves 30, so the result is
        // empty.
        decimal margin = (requested * limit) / 100;
        margin = Math.Round(margin, Settings2.DecimalPlaces);
        if ((available - requested) < margin)
        {
            if (strict) { message = StringTable.GetString2(-1717126795); }
            else { message = StringTable.GetString2(-1717126931); }
        }
        return message;
    }

    /// <summary>
    /// True when the query for code returns any row. A failed query returns false.
    /// </summary>
    public bool HasRowsFor(string code)
    {
        DataTable table;
        bool result = false;

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717127036));
        dataAccess.AddParameter(StringTable.GetString2(-1716700654), code);

        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return false; }

        foreach (DataRow row in table.Rows)
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Returns the decimal column of the first row for code, or 0.
    /// </summary>
    public decimal GetDecimalByCode(string code)
    {
        DataTable table;
        decimal result;
        result = 0;

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717127100));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);

        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table.Rows.Count > 0)
        {
            result = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717152812)]);
        }

        return result;
    }

    /// <summary>
    /// Builds a new text by running one query per character of text and appending the returned
    /// part. A failed query returns the text built so far.
    /// </summary>
    public string ExpandCharacters(string text)
    {
        string result = string.Empty;
        string part = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        // The same PostgresAccess is reused for every character, and Prepare is called again for
        // each one.
        foreach (char character in text)
        {
            dataAccess.Prepare(StringTable.GetString2(-1717126150));
            dataAccess.AddParameter(StringTable.GetString2(-1716598674), character);
            DataTable table = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
            // When a character has no row, part keeps the previous character's value, which is
            // appended again.
            if (table.Rows.Count > 0)
            {
                part = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716544348)]);
            }
            // One particular character is copied through as itself, whatever the query returned
            // for it.
            if (character.ToString().Equals(StringTable.GetString2(-1716766670)))
            {
                part = character.ToString();
            }
            result = result + part;
        }
        return result;
    }

    /// <summary>
    /// Reads the first row's amount for goodsId on the caller's PostgresAccess, returning 0 on
    /// failure or when there is no row.
    /// </summary>
    private static decimal ReadGoodsAmount(string goodsId, PostgresAccess access)
    {
        decimal result;
        result = default(decimal);
        access.Prepare(StringTable.GetString2(-1717126212));
        access.AddParameter(StringTable.GetString2(-1717167720), goodsId);

        DataTable table = null;
        if (access.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table != null && table.Rows.Count > 0)
        {
            result = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716553809)]);
        }
        table = null;
        return result;
    }

    /// <summary>
    /// Shares quantities out of per-goods balances across the source rows in two passes. The first
    /// pass creates missing balance rows from stock and norms. The second writes each row's share
    /// and advances the balance. Rows whose origin equals either of two excluded values are skipped
    /// in both passes. balances and the source rows are changed in place.
    /// </summary>
    public static void DistributeAmounts(DataTable source, ref DataTable balances, DataTable norms, decimal lossPercent, decimal extraPercent, PostgresAccess access, string mode)
    {
        string origin, goodsId;
        decimal quantity, available;
        DataRow newRow;
        decimal used;
        used = default(decimal);
        quantity = default(decimal);
        decimal need;
        need = default(decimal);
        decimal balance, net, extra;
        DataRow[] found;
        decimal sum, stock;
        stock = default(decimal);
        balance = default(decimal);
        available = default(decimal);
        net = default(decimal);
        extra = default(decimal);
        goodsId = string.Empty;
        origin = string.Empty;
        // A null source returns at once with balances unchanged.
        if (source == null) { return; }
        foreach (DataRow row in source.Rows)
        {
            origin = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
            // Only rows whose origin is neither excluded value take part. This first pass makes
            // sure each such goods has exactly one balance row.
            if (!origin.Equals(StringTable.GetString2(-1717126356)) && !origin.Equals(StringTable.GetString2(-1716734090)))
            {
                origin = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
                goodsId = BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]);
                // Stock is read for every qualifying row, including rows whose goods already has a
                // balance row.
                stock = ReadGoodsAmount(goodsId, access);
                found = balances.Select(StringTable.GetString2(-1717126391) + goodsId + StringTable.GetString2(-1716770838));
                if (found.Length == 0)
                {
                    DataRow[] normRows = norms.Select(StringTable.GetString2(-1717126391) + goodsId + StringTable.GetString2(-1716770838));
                    sum = default(decimal);
                    if (found.Length == 0)
                    {
                        foreach (DataRow normRow in normRows) { sum += BeepPlayer.ToDecimal(normRow[StringTable.GetString2(-1717126426)]); }
                    }
                    newRow = balances.NewRow();
                    newRow[StringTable.GetString2(-1717164534)] = goodsId;
                    // A new balance row starts with stock plus the sum of the goods' norm rows,
                    // and with 0 allocated so far.
                    newRow[StringTable.GetString2(-1717126426)] = (stock + sum);
                    newRow[StringTable.GetString2(-1717165573)] = 0;
                    balances.Rows.Add(newRow);
                }
            }
        }
        // The second pass runs only after every balance row exists, so each qualifying row finds
        // its goods in balances.
        foreach (DataRow row in source.Rows)
        {
            origin = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
            if (!origin.Equals(StringTable.GetString2(-1717126356)) && !origin.Equals(StringTable.GetString2(-1716734090)))
            {
                goodsId = BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]);
                BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126443)]);
                used = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126459)]);
                quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                // net removes the loss share from quantity. Example: quantity 100 with loss 2
                // gives 98.
                net = quantity - lossPercent / new decimal(100) * quantity;
                if (mode == StringTable.GetString2(-1716978267))
                {
                    // In one mode net is first scaled by a fixed decimal constant and rounded, and
                    // the extra share is taken from that scaled value and rounded again.
                    decimal converted = Math.Round((new decimal(1319807659, -1191755218, 496925995, false, 28)) * net, Settings2.DecimalPlaces);
                    extra = Math.Round((extraPercent / new decimal(100)) * converted, Settings2.DecimalPlaces);
                }
                else
                {
                    // In every other mode, extra is extraPercent of net without rounding. Example:
                    // net 98 with 5 percent gives 4.9.
                    extra = (extraPercent / new decimal(100)) * net;
                }
                // need is net plus extra. With the numbers above it is 98 + 4.9 = 102.9.
                need = quantity - lossPercent / new decimal(100) * quantity + extra;
                foreach (DataRow balanceRow in balances.Select(StringTable.GetString2(-1717126391) + goodsId + StringTable.GetString2(-1716770838)))
                {
                    // For one origin value, the amount the row already used is added back to what
                    // is available, so the row can reclaim its own earlier share.
                    if (origin.Equals(StringTable.GetString2(-1716734730)))
                    {
                        available = BeepPlayer.ToDecimal(balanceRow[StringTable.GetString2(-1717126426)]) + used;
                    }
                    else
                    {
                        available = BeepPlayer.ToDecimal(balanceRow[StringTable.GetString2(-1717126426)]);
                    }
                    balance = BeepPlayer.ToDecimal(balanceRow[StringTable.GetString2(-1717165573)]);
                    // Example: available 500, allocated 0, need 102.9 fits, so the row gets 102.9
                    // and the balance becomes 102.9. A later row needing 450 finds only 397.1
                    // left, takes 397.1, and the balance becomes 500 minus that row's used amount.
                    if (need > available - balance)
                    {
                        // When the need exceeds what remains, the row is capped at the remainder
                        // and the allocated balance is set to available minus used.
                        row[StringTable.GetString2(-1717126443)] = available - balance;
                        balanceRow[StringTable.GetString2(-1717165573)] = available - used;
                    }
                    else
                    {
                        // When the need fits, the row gets its full need, and the allocated
                        // balance grows by the need less the row's used amount.
                        row[StringTable.GetString2(-1717126443)] = need;
                        balanceRow[StringTable.GetString2(-1717165573)] = balance + need - used;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same as ReadGoodsAmount with another statement. DistributeAmountsWithFlag reads stock
    /// through it.
    /// </summary>
    private static decimal ReadGoodsAmountAlt(string goodsId, PostgresAccess access)
    {
        decimal result;
        result = default(decimal);
        access.Prepare(StringTable.GetString2(-1717126478));
        access.AddParameter(StringTable.GetString2(-1717167720), goodsId);

        DataTable table = null;
        if (access.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table != null && table.Rows.Count > 0)
        {
            result = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716553809)]);
        }
        table = null;
        return result;
    }

    /// <summary>
    /// The same two-pass distribution as DistributeAmounts, with other quantity columns and stock
    /// read through ReadGoodsAmountAlt. With includeAll set, rows of the second excluded origin are
    /// relabelled in the source table and then join both passes.
    /// </summary>
    public static void DistributeAmountsWithFlag(DataTable source, ref DataTable balances, DataTable norms, decimal lossPercent, decimal extraPercent, PostgresAccess access, string reserved, string mode, bool includeAll)
    {
        string origin, goodsId;
        decimal quantity, available;
        DataRow newRow;
        decimal used;
        used = default(decimal);
        quantity = default(decimal);
        decimal need;
        need = default(decimal);
        decimal balance, net, extra;
        DataRow[] found;
        decimal sum, stock;
        stock = default(decimal);
        balance = default(decimal);
        available = default(decimal);
        net = default(decimal);
        extra = default(decimal);
        goodsId = string.Empty;
        origin = string.Empty;
        if (source == null) { return; }
        foreach (DataRow row in source.Rows)
        {
            origin = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
            // `|` binds tighter than `&&`, so the test is: not the first excluded origin AND (not
            // the second excluded origin OR includeAll). Rows of the first excluded origin stay
            // out even with includeAll.
            if (!origin.Equals(StringTable.GetString2(-1717126356)) && !origin.Equals(StringTable.GetString2(-1716734090)) | includeAll)
            {
                if (includeAll && origin.Equals(StringTable.GetString2(-1716734090)))
                {
                    // The relabelling changes the caller's source table. In the second pass these
                    // rows then count as the origin that adds its used amount back to what is
                    // available.
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                }
                origin = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
                goodsId = BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]);
                stock = ReadGoodsAmountAlt(goodsId, access);
                found = balances.Select(StringTable.GetString2(-1717126391) + goodsId + StringTable.GetString2(-1716770838));
                if (found.Length == 0)
                {
                    DataRow[] normRows = norms.Select(StringTable.GetString2(-1717126391) + goodsId + StringTable.GetString2(-1716770838));
                    sum = default(decimal);
                    if (found.Length == 0)
                    {
                        foreach (DataRow normRow in normRows) { sum += BeepPlayer.ToDecimal(normRow[StringTable.GetString2(-1717126426)]); }
                    }
                    newRow = balances.NewRow();
                    newRow[StringTable.GetString2(-1717164534)] = goodsId;
                    newRow[StringTable.GetString2(-1717126426)] = (stock + sum);
                    newRow[StringTable.GetString2(-1717165573)] = 0;
                    balances.Rows.Add(newRow);
                }
            }
        }
        // Relabelled rows no longer carry an excluded origin, so this pass includes them together
        // with the ordinary rows.
        foreach (DataRow row in source.Rows)
        {
            origin = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
            if (!origin.Equals(StringTable.GetString2(-1717126356)) && !origin.Equals(StringTable.GetString2(-1716734090)))
            {
                goodsId = BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]);
                BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126622)]);
                // used and the written share come from other columns than in DistributeAmounts, so
                // the two methods expect differently shaped source tables.
                used = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126639)]);
                quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                net = quantity - lossPercent / new decimal(100) * quantity;
                if (mode == StringTable.GetString2(-1716978267))
                {
                    decimal converted = Math.Round((new decimal(1319807659, -1191755218, 496925995, false, 28)) * net, Settings2.DecimalPlaces);
                    extra = Math.Round((extraPercent / new decimal(100)) * converted, Settings2.DecimalPlaces);
                }
                else
                {
                    extra = (extraPercent / new decimal(100)) * net;
                }
                need = quantity - lossPercent / new decimal(100) * quantity + extra;
                foreach (DataRow balanceRow in balances.Select(StringTable.GetString2(-1717126391) + goodsId + StringTable.GetString2(-1716770838)))
                {
                    if (origin.Equals(StringTable.GetString2(-1716734730)))
                    {
                        available = BeepPlayer.ToDecimal(balanceRow[StringTable.GetString2(-1717126426)]) + used;
                    }
                    else
                    {
                        available = BeepPlayer.ToDecimal(balanceRow[StringTable.GetString2(-1717126426)]);
                    }
                    balance = BeepPlayer.ToDecimal(balanceRow[StringTable.GetString2(-1717165573)]);
                    if (need > available - balance)
                    {
                        row[StringTable.GetString2(-1717126622)] = available - balance;
                        balanceRow[StringTable.GetString2(-1717165573)] = available - used;
                    }
                    else
                    {
                        row[StringTable.GetString2(-1717126622)] = need;
                        balanceRow[StringTable.GetString2(-1717165573)] = balance + need - used;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns one text column, from the last row of a statement that includes field as text, for
    /// code. The empty string comes back when there are no rows or the query fails.
    /// </summary>
    public string GetFieldValueByQuery(string code, string field)
    {
        string result = string.Empty;
        string sql = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        sql = StringTable.GetString2(-1717126643) + field + StringTable.GetString2(-1717139985);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1716700654), code);

        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }

        // Each row overwrites result, so the last row returned decides.
        foreach (DataRow row in table.Rows)
        {
            result = BeepPlayer.ToText(row[StringTable.GetString2(-1717140042)]);
        }
        return result;
    }

    /// <summary>
    /// Returns one text column from the last row for code, or the empty string.
    /// </summary>
    public string GetFirstValueByCode(string code)
    {
        string result = string.Empty;
        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717140059));
        dataAccess.AddParameter(StringTable.GetString2(-1716700654), code);

        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }

        foreach (DataRow row in table.Rows)
        {
            result = BeepPlayer.ToText(row[StringTable.GetString2(-1717140120)]);
        }
        return result;
    }

    /// <summary>
    /// Checks only when LookupKey11 matches and date falls in an earlier year than now. Without a
    /// first stored date, it compares against a configured end date built from EndYear and EndMonth
    /// as the month.
    /// </summary>
    public string GetYearWarning(DateTime date)
    {
        string message = string.Empty;
        string yearText;
        int count;
        DataTable table;
        DateTime firstDate = default(DateTime);
        DateTime now = DateTime.Now;

        // With LookupKey11 at any other value, no check is made and the result is empty.
        if (!Settings2.LookupKey11.Equals(StringTable.GetString2(-1716777903))) { return message; }
        // A date in the current year or later never warns.
        if (date.Year >= now.Year) { return message; }

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717140153));
        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return message; }

        count = 0;
        // Only the first row is read, and count records whether such a row existed.
        foreach (DataRow row in table.Rows)
        {
            firstDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);
            count++;
            break;
        }

        yearText = date.Year.ToString();
        if (count > 0)
        {
            // With a stored first date, a warning appears only when date falls before it.
            if (date < firstDate)
            {
                int lastYear = firstDate.Year - 1;
                // When date lies two or more years before the first stored date's year, the
                // message names a range ending at the year before it. A date exactly one year
                // earlier gets the single-year message.
                if (firstDate.Year - date.Year > 1)
                {
                    message = StringTable.GetString2(-1717140222) + lastYear.ToString() + StringTable.GetString2(-1717140297) + yearText + StringTable.GetString2(-1716773190) + lastYear.ToString() + StringTable.GetString2(-1716771655);
                }
                else
                {
                    message = StringTable.GetString2(-1717140352) + yearText + StringTable.GetString2(-1717140297) + yearText + StringTable.GetString2(-1716771655);
                }
            }
        }
        else
        {
            // With no stored row, the comparison date is the first day of EndMonth in EndYear from
            // Settings2.
            DateTime endDate = new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);
            if (date < endDate)
            {
                message = StringTable.GetString2(-1717140352) + yearText + StringTable.GetString2(-1717140297) + yearText + StringTable.GetString2(-1716771655);
            }
        }
        return message;
    }

    /// <summary>
    /// Returns one text column from the last row for code, or the empty string when there are no
    /// rows or the query fails.
    /// </summary>
    public string GetFirstRowText(string code)
    {
        string result = string.Empty;

        dataAccess = new PostgresAccess(connectionHelper);
        dataAccess.Prepare(StringTable.GetString2(-1717140407));
        dataAccess.AddParameter(StringTable.GetString2(-1716598674), code);

        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }
        if (table.Rows.Count <= 0) { return result; }

        foreach (DataRow row in table.Rows)
        {
            result = BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]);
        }
        return result;
    }

    /// <summary>
    /// Returns true unless the query for goods and warehouse returns at least one row. A failed
    /// query also returns true.
    /// </summary>
    public bool HasNoMatchingRecord(string goodsId, string warehouseId)
    {
        bool result = true;
        string sql = string.Empty;
        DataTable table;

        // Two LocaleAliasTable values are wrapped in fixed texts, and the resulting piece is
        // placed into the middle of the statement.
        string aliases = StringTable.GetString2(-1716770838) + LocaleAliasTable.AliasGroup21Secondary + StringTable.GetString2(-1717139460) + LocaleAliasTable.AliasGroup21Primary + StringTable.GetString2(-1716770838);
        dataAccess = new PostgresAccess(connectionHelper);
        sql = StringTable.GetString2(-1717139486) + aliases + StringTable.GetString2(-1717139598);
        dataAccess.Prepare(sql);
        dataAccess.AddParameter(StringTable.GetString2(-1717151338), goodsId);
        dataAccess.AddParameter(StringTable.GetString2(-1717151354), warehouseId);

        table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) { return result; }

        // Any single returned row turns the result to false.
        if (table.Rows.Count <= 0) { return result; }

        foreach (DataRow row in table.Rows)
        {
            result = false;
        }

        return result;
    }

    // The item count that the trial limit is compared with (the callers' check stays theirs).
    public double CountItems() { return ReadFirstDouble(); }
    /// <summary>
    /// Returns the same value as CountItems, from the same ReadFirstDouble query.
    /// </summary>
    public double aoua() { return ReadFirstDouble(); }
}
