/*
 * Serves WinForms and DevExpress screens in three ways, with every string and column name taken
 * from StringTable. First, it looks up text, either in the dictionaries held on CacheSynchronizer
 * or with single-row queries run through the PostgresAccess helper. Second, it does sign and
 * balance arithmetic driven by eight kind strings. Third, it fills lookup editors from those
 * dictionaries, always with a blank first row. Its largest part turns the numbered amount slots of
 * a transaction into rows: each positive rounded amount becomes one row with either a debit or a
 * credit value, numbered from a counter the caller passes by ref, and is queued as an Insert on a
 * shared QueryBuilder2 by WriteAuditRecord. The posting methods make no dataAccess calls
 * themselves, so callers run the builder and carry the counter across calls. ComputeBalanceAsOf is
 * the one method that binds a date range and reads back a single rounded decimal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

internal sealed partial class LookupBinder
{
    /// <summary>
    /// Shared by every method here that reads the database: the Query* methods, BindDefaultLookUp,
    /// BindSearchLookUpDefault and ComputeBalanceAsOf. Each of them calls Prepare, then
    /// AddParameter where needed, then Fill on this one instance, in that order.
    /// </summary>
    private PostgresAccess dataAccess;
    /// <summary>
    /// Set only by the constructor that takes a DbConnectionHelper, and null after the
    /// parameterless constructor. In this file it is read only to build dataAccess.
    /// </summary>
    private DbConnectionHelper connection;

    #region construktor

    /// <summary>
    /// Builds dataAccess on SharedState.CurrentSession and leaves connection null. Every query of
    /// this instance then runs on that session.
    /// </summary>
    public LookupBinder()
    {
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
    }

    /// <summary>
    /// Keeps the given helper in connection and builds dataAccess on it, so every query of this
    /// instance goes through that connection instead of SharedState.CurrentSession.
    /// </summary>
    public LookupBinder(DbConnectionHelper koneksi)
    {
        this.connection = koneksi;
        this.dataAccess = new PostgresAccess(this.connection);
    }

    #endregion

    /// <summary>
    /// Seven read-only strings read from the string table once, when the type is initialised. In
    /// this file TextKeyFour is compared with refKey in PostMonthlyEntries and PostPeriodEntries.
    /// The entry behind TextKeyFive is also used as a filter value in the lookup binders, where it
    /// selects FlaggedEntries.
    /// </summary>
    public static readonly string TextKeyOne = StringTable.GetString2(-1716780302);
    public static readonly string DefaultReportOptions = StringTable.GetString2(-1716780296);
    public static readonly string TextKeyThree = StringTable.GetString2(-1716780306);
    public static readonly string TextKeyFour = StringTable.GetString2(-1716780332);
    public static readonly string TextKeyFive = StringTable.GetString2(-1716780326);
    public static readonly string TextKeySix = StringTable.GetString2(-1716780352);
    public static readonly string TextKeySeven = StringTable.GetString2(-1716780362);

    /// <summary>
    /// The new text depends only on Settings2.UserAccessLevel, not on the label's current text; see
    /// LocalizeText.
    /// </summary>
    public static void LocalizeLabel(System.Windows.Forms.Label label)
    {
        label.Text = LocalizeText(label.Text);
    }

    /// <summary>
    /// Same as LocalizeLabel, for a DevExpress LabelControl.
    /// </summary>
    public static void LocalizeLabelControl(DevExpress.XtraEditors.LabelControl label)
    {
        label.Text = LocalizeText(label.Text);
    }

    /// <summary>
    /// Returns one of two string-table entries: one when Settings2.UserAccessLevel is
    /// Administrator, the other for every other level. The incoming text only seeds result and is
    /// overwritten in both branches. A null or empty argument therefore changes nothing.
    /// </summary>
    public static string LocalizeText(string text)
    {
        string result = text;

        if (Settings2.UserAccessLevel == Settings2.AccessLevel.Administrator)
        {
            result = StringTable.GetString2(-1716780356);
        }
        else
        {
            result = StringTable.GetString2(-1716780395);
        }

        return result;
    }

    /// <summary>
    /// Maps a name to a text from CacheSynchronizer.ValueMap. Six branches test seven string-table
    /// names (two share a branch), and each branch passes its own code to LookupName. A name
    /// matching none, or a code that is not a key of ValueMap, gives an empty string. Four of these
    /// names are also kind values tested by PostTransactionEntries.
    /// </summary>
    public static string ResolveTitle(string name)
    {
        string result = string.Empty;

        if (name == StringTable.GetString2(-1716780412))
        {
            result = LookupName(StringTable.GetString2(-1716780476));
        }
        else if (name == StringTable.GetString2(-1716780405))
        {
            result = LookupName(StringTable.GetString2(-1716780495));
        }
        else if (name == StringTable.GetString2(-1716780430))
        {
            result = LookupName(StringTable.GetString2(-1716780499));
        }
        else if (name == StringTable.GetString2(-1716780423))
        {
            result = LookupName(StringTable.GetString2(-1716780516));
        }
        else if (name == StringTable.GetString2(-1716780433) || name == StringTable.GetString2(-1716780458))
        {
            result = LookupName(StringTable.GetString2(-1716780534));
        }
        else if (name == StringTable.GetString2(-1716780451))
        {
            result = LookupName(StringTable.GetString2(-1716777498));
        }

        return result;
    }

    /// <summary>
    /// Gets the month's length by building the first day of the following month and stepping back
    /// one day. Month 12 rolls over to January of year + 1, whose previous day is December 31,
    /// giving 31. Month 2 gives 29 in a leap year and 28 otherwise. Months above 12 are handled
    /// like 12. Month 0 also gives 31, through January 1 of the same year. Negative months make the
    /// DateTime constructor throw.
    /// </summary>
    public static int DaysInMonth(int month, int year)
    {
        int nextMonth = 0;
        int nextYear = 0;

        if (month >= 12)
        {
            nextMonth = 1;
            nextYear = year + 1;
        }
        else
        {
            nextMonth = month + 1;
            nextYear = year;
        }

        // For year 9999 and month 12 the next year is 10000, which DateTime rejects with an
        // exception.
        DateTime firstOfNextMonth = new DateTime(nextYear, nextMonth, 1);
        return firstOfNextMonth.AddDays(-1).Day;
    }

    /// <summary>
    /// Fills startDate and endDate with a twelve-month window that ends on the last day of the
    /// given month. Example for month 6: the end is June 30; twelve months back is June 30 of the
    /// previous year; one day later is July 1. The window is therefore July 1 to June 30. Any
    /// exception, such as from a month outside 1 to 12, is caught, and both ref arguments keep the
    /// values the caller passed in.
    /// </summary>
    public static void GetPeriodRange(int month, int year, ref DateTime startDate, ref DateTime endDate)
    {
        try
        {
            int lastDay = DaysInMonth(month, year);
            DateTime periodEnd = new DateTime(year, month, lastDay);
            // AddMonths clamps to the target month's length. From a leap-year February 29 it lands
            // on February 28 of the year before, and the next line moves that to March 1.
            DateTime periodStart = periodEnd.AddMonths(-12);
            periodStart = periodStart.AddDays(1);
            startDate = periodStart;
            endDate = periodEnd;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Instance form of LookupName with the same result: the text stored in
    /// CacheSynchronizer.ValueMap, or an empty string when code is not a key. A key stored with a
    /// null value returns null.
    /// </summary>
    public string LookupNameAlias(string code)
    {
        string value = string.Empty;
        string result = string.Empty;

        if (CacheSynchronizer.ValueMap.TryGetValue(code, out value))
        {
            result = value;
        }

        return result;
    }

    /// <summary>
    /// Static lookup in CacheSynchronizer.ValueMap, used by ResolveTitle. TryGetValue resets its
    /// out variable when the key is absent, so result, not value, carries the empty default back.
    /// </summary>
    public static string LookupName(string code)
    {
        string value = string.Empty;
        string result = string.Empty;

        if (CacheSynchronizer.ValueMap.TryGetValue(code, out value))
        {
            result = value;
        }

        return result;
    }

    /// <summary>
    /// Looks up code in CacheSynchronizer.TypeEntries, the dictionary that most of the lookup
    /// binders below list. A code that is not a key gives an empty string.
    /// </summary>
    public string LookupGroupName(string code)
    {
        string value = string.Empty;
        string result = string.Empty;

        if (CacheSynchronizer.TypeEntries.TryGetValue(code, out value))
        {
            result = value;
        }

        return result;
    }

    /// <summary>
    /// Same lookup pattern against CacheSynchronizer.OtherEntries. No other method in this file
    /// reads that dictionary.
    /// </summary>
    public string LookupKindName(string code)
    {
        string value = string.Empty;
        string result = string.Empty;

        if (CacheSynchronizer.OtherEntries.TryGetValue(code, out value))
        {
            result = value;
        }

        return result;
    }

    /// <summary>
    /// Reads one value by code from the database. A positive Fill result counts as failure
    /// and returns empty. Only the first row is read, and no rows also give empty.
    /// </summary>
    public string QueryNameByCode(string code)
    {
        DataTable table;
        string tableName = StringTable.GetString2(-1716777518);
        string result = string.Empty;

        // The statement text and the parameter name both come from the string table.
        // QueryTitleByCode binds the same parameter name with a different statement.
        this.dataAccess.Prepare(StringTable.GetString2(-1716777522));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716777611), code);

        table = null;
        if (this.dataAccess.Fill(tableName, ref table, true) > 0)
        {
            return result;
        }

        if (table == null)
        {
            result = string.Empty;
        }

        if (table.Rows.Count > 0)
        {
            // BeepPlayer.ToText turns the cell object into the returned string. The column read
            // here has the same string-table name as the column WriteAuditRecord fills from its
            // user argument.
            result = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777607)]);
        }

        table = null;

        return result;
    }

    /// <summary>
    /// Reads one flag for code. The shared dataAccess runs a statement from the string table with
    /// code bound to a parameter, and BeepPlayer.ToBool converts the first row's column. A positive
    /// Fill status or an empty result table gives false. ComputeBalanceAsOf binds the account code
    /// under the same parameter name.
    /// </summary>
    public bool QueryFlagByCode(string code)
    {
        DataTable table;
        string tableName = StringTable.GetString2(-1716777518);
        bool result = false;

        this.dataAccess.Prepare(StringTable.GetString2(-1716777622));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716777687), code);

        table = null;
        if (this.dataAccess.Fill(tableName, ref table, true) > 0)
        {
            return result;
        }

        if (table == null)
        {
            result = false;
        }

        if (table.Rows.Count > 0)
        {
            result = BeepPlayer.ToBool(table.Rows[0][StringTable.GetString2(-1716777702)]);
        }

        table = null;

        return result;
    }

    /// <summary>
    /// True when code is a key of CacheSynchronizer.FlaggedEntries. The posting methods use this to
    /// decide whether a row carries the kind-specific label. A code not in that dictionary always
    /// gets an empty label, which WriteAuditRecord stores as null.
    /// </summary>
    public bool IsKnownCode(string code)
    {
        return CacheSynchronizer.FlaggedEntries.ContainsKey(code);
    }

    /// <summary>
    /// Same pattern as QueryNameByCode, with its own statement and parameter name. It returns the
    /// first row's value from the column name the cache binders use as their key column. A positive
    /// Fill status or no rows give an empty string.
    /// </summary>
    public string QueryDescriptionByCode(string code)
    {
        DataTable table;
        string tableName = StringTable.GetString2(-1716777518);
        string result = string.Empty;

        this.dataAccess.Prepare(StringTable.GetString2(-1716777716));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716777780), code);

        table = null;
        if (this.dataAccess.Fill(tableName, ref table, true) > 0)
        {
            return result;
        }

        if (table == null)
        {
            result = string.Empty;
        }

        if (table.Rows.Count > 0)
        {
            result = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777794)]);
        }

        table = null;

        return result;
    }

    /// <summary>
    /// Same pattern as QueryNameByCode, with the same parameter name but another statement. The
    /// column read is the one BindDefaultLookUp uses as its value member.
    /// </summary>
    public string QueryTitleByCode(string code)
    {
        DataTable table;
        string tableName = StringTable.GetString2(-1716777518);
        string result = string.Empty;

        this.dataAccess.Prepare(StringTable.GetString2(-1716777824));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716777611), code);

        table = null;
        if (this.dataAccess.Fill(tableName, ref table, true) > 0)
        {
            return result;
        }

        if (table == null)
        {
            result = string.Empty;
        }

        if (table.Rows.Count > 0)
        {
            result = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777888)]);
        }

        table = null;

        return result;
    }

    /// <summary>
    /// Maps each of eight kind strings to its own code string; any other kind, empty included,
    /// gives an empty string. The eight kinds are the ones ApplyAmount and ComputeSignedAmount
    /// test. The eight results are exactly the values IsSignedCode accepts.
    /// </summary>
    public string GetSignForKind(string kind)
    {
        string result = string.Empty;

        if (kind == StringTable.GetString2(-1716777903))
        {
            result = StringTable.GetString2(-1716777895);
        }
        else if (kind == StringTable.GetString2(-1716766739))
        {
            result = StringTable.GetString2(-1716777908);
        }
        else if (kind == StringTable.GetString2(-1716766763))
        {
            result = StringTable.GetString2(-1716777921);
        }
        else if (kind == StringTable.GetString2(-1716766755))
        {
            result = StringTable.GetString2(-1716777950);
        }
        else if (kind == StringTable.GetString2(-1716767739))
        {
            result = StringTable.GetString2(-1716777963);
        }
        else if (kind == StringTable.GetString2(-1716767731))
        {
            result = StringTable.GetString2(-1716777960);
        }
        else if (kind == StringTable.GetString2(-1716766731))
        {
            result = StringTable.GetString2(-1716777973);
        }
        else if (kind == StringTable.GetString2(-1716766723))
        {
            result = StringTable.GetString2(-1716776962);
        }

        return result;
    }

    /// <summary>
    /// True only when code equals one of the eight strings GetSignForKind can return for a known
    /// kind. String == does not throw on null, so a null code simply gives false.
    /// </summary>
    public bool IsSignedCode(string code)
    {
        bool result = false;

        if (code == StringTable.GetString2(-1716777895))
        {
            result = true;
        }
        else if (code == StringTable.GetString2(-1716777908))
        {
            result = true;
        }
        else if (code == StringTable.GetString2(-1716777921))
        {
            result = true;
        }
        else if (code == StringTable.GetString2(-1716777950))
        {
            result = true;
        }
        else if (code == StringTable.GetString2(-1716777963))
        {
            result = true;
        }
        else if (code == StringTable.GetString2(-1716777960))
        {
            result = true;
        }
        else if (code == StringTable.GetString2(-1716777973))
        {
            result = true;
        }
        else if (code == StringTable.GetString2(-1716776962))
        {
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Moves balance by one amount according to kind. For the first, fifth, sixth and eighth kinds
    /// tested, a positive inAmount is added and otherwise outAmount is subtracted; for the other
    /// four the signs are reversed. Example: balance 500 and inAmount 100 give 600 or 400; inAmount
    /// 0 and outAmount 40 give 460 or 540. Only inAmount's sign picks the branch, so a negative
    /// inAmount falls to the outAmount path. An unknown kind returns balance unchanged, and a null
    /// kind throws on Equals.
    /// </summary>
    public static decimal ApplyAmount(string kind, decimal inAmount, decimal outAmount, decimal balance)
    {
        decimal result = balance;

        if (kind.Equals(StringTable.GetString2(-1716777903)))
        {
            if (inAmount > decimal.Zero)
            {
                result = balance + inAmount;
            }
            else
            {
                result = balance - outAmount;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716766739)))
        {
            if (inAmount > decimal.Zero)
            {
                result = balance - inAmount;
            }
            else
            {
                result = balance + outAmount;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716766763)))
        {
            if (inAmount > decimal.Zero)
            {
                result = balance - inAmount;
            }
            else
            {
                result = balance + outAmount;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716766755)))
        {
            if (inAmount > decimal.Zero)
            {
                result = balance - inAmount;
            }
            else
            {
                result = balance + outAmount;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716767739)))
        {
            if (inAmount > decimal.Zero)
            {
                result = balance + inAmount;
            }
            else
            {
                result = balance - outAmount;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716767731)))
        {
            if (inAmount > decimal.Zero)
            {
                result = balance + inAmount;
            }
            else
            {
                result = balance - outAmount;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716766731)))
        {
            if (inAmount > decimal.Zero)
            {
                result = balance - inAmount;
            }
            else
            {
                result = balance + outAmount;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716766723)))
        {
            if (inAmount > decimal.Zero)
            {
                result = balance + inAmount;
            }
            else
            {
                result = balance - outAmount;
            }
        }

        return result;
    }

    /// <summary>
    /// Returns the signed change that ApplyAmount would make; for every kind this equals
    /// ApplyAmount(kind, inAmount, outAmount, 0). Example for the first kind: inAmount 100 gives
    /// 100, and inAmount 0 with outAmount 40 gives -40. For the reversed group the same inputs give
    /// -100 or 40. An unknown kind gives zero.
    /// </summary>
    public static decimal ComputeSignedAmount(string kind, decimal inAmount, decimal outAmount)
    {
        decimal result = decimal.Zero;

        if (kind.Equals(StringTable.GetString2(-1716777903)))
        {
            if (inAmount > decimal.Zero)
            {
                result = inAmount;
            }
            else
            {
                result = outAmount * decimal.MinusOne;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716766739)))
        {
            if (inAmount > decimal.Zero)
            {
                result = inAmount * decimal.MinusOne;
            }
            else
            {
                result = outAmount;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716766763)))
        {
            if (inAmount > decimal.Zero)
            {
                result = inAmount * decimal.MinusOne;
            }
            else
            {
                result = outAmount;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716766755)))
        {
            if (inAmount > decimal.Zero)
            {
                result = inAmount * decimal.MinusOne;
            }
            else
            {
                result = outAmount;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716767739)))
        {
            if (inAmount > decimal.Zero)
            {
                result = inAmount;
            }
            else
            {
                result = outAmount * decimal.MinusOne;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716767731)))
        {
            if (inAmount > decimal.Zero)
            {
                result = inAmount;
            }
            else
            {
                result = outAmount * decimal.MinusOne;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716766731)))
        {
            if (inAmount > decimal.Zero)
            {
                result = inAmount * decimal.MinusOne;
            }
            else
            {
                // result is still zero here, so adding outAmount gives the same value as the plain
                // assignment used in the matching branches.
                result += outAmount;
            }
        }
        else if (kind.Equals(StringTable.GetString2(-1716766723)))
        {
            if (inAmount > decimal.Zero)
            {
                result = inAmount;
            }
            else
            {
                result = outAmount * decimal.MinusOne;
            }
        }

        return result;
    }

    /// <summary>
    /// Fills a LookUpEdit from a database query instead of the cached dictionaries. The result
    /// table gets a blank row at index 0, two of its columns become the value and display members,
    /// and two lookup columns are shown at widths 10 and 70. If Fill reports a positive status, the
    /// method returns before touching the editor, so the editor keeps its previous data source and
    /// columns.
    /// </summary>
    public void BindDefaultLookUp(DevExpress.XtraEditors.LookUpEdit lookUp)
    {
        DataTable table;
        string tableName = StringTable.GetString2(-1716777518);

        this.dataAccess.Prepare(StringTable.GetString2(-1716776991));
        table = null;
        if (this.dataAccess.Fill(tableName, ref table, true) > 0)
        {
            return;
        }

        // The two column names set on the blank row must exist in the query result, or the DataRow
        // indexer throws.
        DataRow row = table.NewRow();
        row[StringTable.GetString2(-1716777888)] = string.Empty;
        row[StringTable.GetString2(-1716777095)] = string.Empty;
        table.Rows.InsertAt(row, 0);

        // The value member is the column QueryTitleByCode reads; the display member is the other
        // column set on the blank row.
        lookUp.Properties.DisplayMember = StringTable.GetString2(-1716777095);
        lookUp.Properties.ValueMember = StringTable.GetString2(-1716777888);
        lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lookUp.Properties.DataSource = table;
        lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777888), StringTable.GetString2(-1716777109), 10),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777095), StringTable.GetString2(-1716777124), 70)});
        table = null;
    }

    /// <summary>
    /// Rebuilds a LookUpEdit from CacheSynchronizer data, choosing one of three sources by prefix
    /// and showAll. A non-blank prefix takes the TypeEntries keys whose first character equals
    /// prefix. A blank prefix takes all of UnflaggedTypeEntries when showAll is false, or all of
    /// TypeEntries when it is true. The key column then serves as both display and value member.
    /// </summary>
    public void BindLookUpByPrefix(DevExpress.XtraEditors.LookUpEdit lookUp, string prefix, bool showAll)
    {
        // Columns and data source are cleared first, so a repeated call does not stack lookup
        // columns or keep showing the old table while the new one is built.
        lookUp.Properties.Columns.Clear();
        lookUp.Properties.DataSource = null;

        // A hand-built table with two untyped columns: the key column and the text column, filled
        // from each dictionary entry's Key and Value.
        DataTable table = new DataTable(StringTable.GetString2(-1716777140));
        table.Columns.Add(StringTable.GetString2(-1716777794));
        table.Columns.Add(StringTable.GetString2(-1716777095));

        // A blank row at index 0, ahead of every data row, gives the editor an empty choice. The
        // same step opens every binder in this class.
        DataRow row = table.NewRow();
        row[StringTable.GetString2(-1716777794)] = string.Empty;
        row[StringTable.GetString2(-1716777095)] = string.Empty;
        table.Rows.InsertAt(row, 0);

        // prefix is trimmed only for the blank test; the comparison below uses it as given,
        // against a one-character substring. Only a one-character prefix can therefore match, and
        // " A" matches nothing. Every key listed must have at least one character, since
        // Substring(0, 1) throws on an empty key.
        if (!prefix.Trim().Equals(string.Empty))
        {
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
            {
                if (entry.Key.Substring(0, 1).Equals(prefix))
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    row[StringTable.GetString2(-1716777095)] = entry.Value;
                    table.Rows.Add(row);
                }
            }
        }
        else if (!showAll)
        {
            // Blank prefix with showAll false: the whole UnflaggedTypeEntries dictionary is
            // listed, with no first-character filter.
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.UnflaggedTypeEntries)
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }
        else
        {
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }

        // Display and value member are both the key column, so the closed editor shows the code
        // and the text column appears only in the drop-down.
        lookUp.Properties.DisplayMember = StringTable.GetString2(-1716777794);
        lookUp.Properties.ValueMember = StringTable.GetString2(-1716777794);
        lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lookUp.Properties.DataSource = table;

        // The lookup columns are added after DataSource is set; widths 30 and 70 size the key and
        // text columns.
        lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777794), StringTable.GetString2(-1716777160), 30),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777095), StringTable.GetString2(-1716777124), 70)});
        table = null;
    }

    /// <summary>
    /// Rebuilds a LookUpEdit from dictionaries chosen by filter, in two nearly matching halves.
    /// With plainNames the text column always holds the entry's value; without it, showCode makes
    /// the text key + separator + value. After the rows are built, showCode also picks the display
    /// member: the text column when true, the key column when false. So plainNames with showCode
    /// shows the bare value, while showCode alone shows code, separator and name in one string.
    /// </summary>
    public void BindLookUpWithOptions(DevExpress.XtraEditors.LookUpEdit lookUp, string filter, bool showCode, bool plainNames)
    {
        lookUp.Properties.Columns.Clear();
        lookUp.Properties.DataSource = null;

        DataTable table = new DataTable(StringTable.GetString2(-1716777140));
        table.Columns.Add(StringTable.GetString2(-1716777794));
        table.Columns.Add(StringTable.GetString2(-1716777095));

        DataRow row = table.NewRow();
        row[StringTable.GetString2(-1716777794)] = string.Empty;
        row[StringTable.GetString2(-1716777095)] = string.Empty;
        table.Rows.InsertAt(row, 0);

        if (plainNames)
        {
            // Filters are tested in order. The TextKeyFive entry (compared after Trim) takes all
            // of FlaggedEntries. Two further fixed values pick UnusedEntries and NameMap. Any
            // other non-empty filter is a first-character match, and an empty filter lists all
            // TypeEntries. A filter with spaces that is not the TextKeyFive entry reaches the
            // first-character match untrimmed and matches nothing.
            if (filter.Trim().Equals(StringTable.GetString2(-1716780326)))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.FlaggedEntries)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    row[StringTable.GetString2(-1716777095)] = entry.Value;
                    table.Rows.Add(row);
                }
            }
            else if (filter.Equals(StringTable.GetString2(-1716777176)))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.UnusedEntries)
                {
                    // A key is kept only if its first character equals the whole filter, so this
                    // branch adds rows only when that fixed filter value is one character long.
                    if (entry.Key.Substring(0, 1).Equals(filter))
                    {
                        row = table.NewRow();
                        row[StringTable.GetString2(-1716777794)] = entry.Key;
                        row[StringTable.GetString2(-1716777095)] = entry.Value;
                        table.Rows.Add(row);
                    }
                }
            }
            else if (filter.Equals(StringTable.GetString2(-1716777189)))
            {
                // NameMap is listed in full, with no first-character filter.
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.NameMap)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    row[StringTable.GetString2(-1716777095)] = entry.Value;
                    table.Rows.Add(row);
                }
            }
            else if (!filter.Equals(string.Empty))
            {
                // One fixed filter value builds a combined list from four sources, in this order.
                // First, FlaggedEntries keys starting with the first kind string ApplyAmount
                // tests. Second, TypeEntries keys equal to Settings2.MainAccountCode or
                // AltAccountCode. Third and fourth, ReadOnlyEntries and WriteEntries keys starting
                // with the fourth and sixth kind strings. Rows are appended with no duplicate
                // check, so a key found in two sources appears twice.
                if (filter.Equals(StringTable.GetString2(-1716777216)))
                {
                    foreach (KeyValuePair<string, string> entry in CacheSynchronizer.FlaggedEntries)
                    {
                        if (entry.Key.Substring(0, 1).Equals(StringTable.GetString2(-1716777903)))
                        {
                            row = table.NewRow();
                            row[StringTable.GetString2(-1716777794)] = entry.Key;
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                            table.Rows.Add(row);
                        }
                    }

                    foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
                    {
                        // Matched by exact key. Equals is called on the settings values, so
                        // Settings2.MainAccountCode must not be null here.
                        if (Settings2.MainAccountCode.Equals(entry.Key) || Settings2.AltAccountCode.Equals(entry.Key))
                        {
                            row = table.NewRow();
                            row[StringTable.GetString2(-1716777794)] = entry.Key;
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                            table.Rows.Add(row);
                        }
                    }

                    foreach (KeyValuePair<string, string> entry in CacheSynchronizer.ReadOnlyEntries)
                    {
                        if (entry.Key.Substring(0, 1).Equals(StringTable.GetString2(-1716766755)))
                        {
                            row = table.NewRow();
                            row[StringTable.GetString2(-1716777794)] = entry.Key;
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                            table.Rows.Add(row);
                        }
                    }

                    foreach (KeyValuePair<string, string> entry in CacheSynchronizer.WriteEntries)
                    {
                        if (entry.Key.Substring(0, 1).Equals(StringTable.GetString2(-1716767731)))
                        {
                            row = table.NewRow();
                            row[StringTable.GetString2(-1716777794)] = entry.Key;
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                            table.Rows.Add(row);
                        }
                    }
                }
                else
                {
                    // Any other non-empty filter keeps the TypeEntries keys whose first character
                    // equals filter, so a filter longer than one character matches nothing.
                    foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
                    {
                        if (entry.Key.Substring(0, 1).Equals(filter))
                        {
                            row = table.NewRow();
                            row[StringTable.GetString2(-1716777794)] = entry.Key;
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                            table.Rows.Add(row);
                        }
                    }
                }
            }
            else
            {
                // Filter semua
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    row[StringTable.GetString2(-1716777095)] = entry.Value;
                    table.Rows.Add(row);
                }
            }
        }
        else
        {
            // Without plainNames the same order applies, except that the fixed four-source filter
            // value has no branch of its own. It falls into the first-character match on
            // TypeEntries.
            if (filter.Trim().Equals(StringTable.GetString2(-1716780326)))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.FlaggedEntries)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    // With showCode the text column joins key, a separator from the string table
                    // and value; without it, the column holds just the value. The key column
                    // always holds the bare key, because it is the value member.
                    if (showCode)
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Key + StringTable.GetString2(-1716777226) + entry.Value;
                    }
                    else
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Value;
                    }
                    table.Rows.Add(row);
                }
            }
            else if (filter.Equals(StringTable.GetString2(-1716777176)))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.UnusedEntries)
                {
                    if (entry.Key.Substring(0, 1).Equals(filter))
                    {
                        row = table.NewRow();
                        row[StringTable.GetString2(-1716777794)] = entry.Key;
                        if (showCode)
                        {
                            row[StringTable.GetString2(-1716777095)] = entry.Key + StringTable.GetString2(-1716777226) + entry.Value;
                        }
                        else
                        {
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                        }
                        table.Rows.Add(row);
                    }
                }
            }
            else if (filter.Equals(StringTable.GetString2(-1716777189)))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.NameMap)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    if (showCode)
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Key + StringTable.GetString2(-1716777226) + entry.Value;
                    }
                    else
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Value;
                    }
                    table.Rows.Add(row);
                }
            }
            else if (!filter.Equals(string.Empty))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
                {
                    if (entry.Key.Substring(0, 1).Equals(filter))
                    {
                        row = table.NewRow();
                        row[StringTable.GetString2(-1716777794)] = entry.Key;
                        if (showCode)
                        {
                            row[StringTable.GetString2(-1716777095)] = entry.Key + StringTable.GetString2(-1716777226) + entry.Value;
                        }
                        else
                        {
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                        }
                        table.Rows.Add(row);
                    }
                }
            }
            else
            {
                // Filter semua
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    if (showCode)
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Key + StringTable.GetString2(-1716777226) + entry.Value;
                    }
                    else
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Value;
                    }
                    table.Rows.Add(row);
                }
            }
        }

        // The value member is always the key column, so EditValue is the bare key whichever column
        // is displayed.
        if (showCode)
        {
            lookUp.Properties.DisplayMember = StringTable.GetString2(-1716777095);
        }
        else
        {
            lookUp.Properties.DisplayMember = StringTable.GetString2(-1716777794);
        }
        lookUp.Properties.ValueMember = StringTable.GetString2(-1716777794);
        lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lookUp.Properties.DataSource = table;

        lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777794), StringTable.GetString2(-1716777160), 30),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777095), StringTable.GetString2(-1716777124), 70)});
        table = null;
    }

    /// <summary>
    /// Same filters, row building and display rules as BindLookUpWithOptions, but for a
    /// SearchLookUpEdit, whose columns live on the grid view in Properties.View. Its two grid
    /// columns are 30 and 80 wide instead of 30 and 70.
    /// </summary>
    public void BindSearchLookUpWithOptions(DevExpress.XtraEditors.SearchLookUpEdit lookUp, string filter, bool showCode, bool plainNames)
    {
        lookUp.Properties.View.Columns.Clear();
        lookUp.Properties.DataSource = null;

        DataTable table = new DataTable(StringTable.GetString2(-1716777140));
        table.Columns.Add(StringTable.GetString2(-1716777794));
        table.Columns.Add(StringTable.GetString2(-1716777095));

        DataRow row = table.NewRow();
        row[StringTable.GetString2(-1716777794)] = string.Empty;
        row[StringTable.GetString2(-1716777095)] = string.Empty;
        table.Rows.InsertAt(row, 0);

        // plainNames branch: the text column holds only the entry's value, whatever showCode says.
        if (plainNames)
        {
            if (filter.Trim().Equals(StringTable.GetString2(-1716780326)))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.FlaggedEntries)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    row[StringTable.GetString2(-1716777095)] = entry.Value;
                    table.Rows.Add(row);
                }
            }
            else if (filter.Equals(StringTable.GetString2(-1716777176)))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.UnusedEntries)
                {
                    if (entry.Key.Substring(0, 1).Equals(filter))
                    {
                        row = table.NewRow();
                        row[StringTable.GetString2(-1716777794)] = entry.Key;
                        row[StringTable.GetString2(-1716777095)] = entry.Value;
                        table.Rows.Add(row);
                    }
                }
            }
            else if (filter.Equals(StringTable.GetString2(-1716777189)))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.NameMap)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    row[StringTable.GetString2(-1716777095)] = entry.Value;
                    table.Rows.Add(row);
                }
            }
            else if (!filter.Equals(string.Empty))
            {
                if (filter.Equals(StringTable.GetString2(-1716777216)))
                {
                    foreach (KeyValuePair<string, string> entry in CacheSynchronizer.FlaggedEntries)
                    {
                        if (entry.Key.Substring(0, 1).Equals(StringTable.GetString2(-1716777903)))
                        {
                            row = table.NewRow();
                            row[StringTable.GetString2(-1716777794)] = entry.Key;
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                            table.Rows.Add(row);
                        }
                    }

                    foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
                    {
                        if (Settings2.MainAccountCode.Equals(entry.Key) || Settings2.AltAccountCode.Equals(entry.Key))
                        {
                            row = table.NewRow();
                            row[StringTable.GetString2(-1716777794)] = entry.Key;
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                            table.Rows.Add(row);
                        }
                    }

                    foreach (KeyValuePair<string, string> entry in CacheSynchronizer.ReadOnlyEntries)
                    {
                        if (entry.Key.Substring(0, 1).Equals(StringTable.GetString2(-1716766755)))
                        {
                            row = table.NewRow();
                            row[StringTable.GetString2(-1716777794)] = entry.Key;
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                            table.Rows.Add(row);
                        }
                    }

                    foreach (KeyValuePair<string, string> entry in CacheSynchronizer.WriteEntries)
                    {
                        if (entry.Key.Substring(0, 1).Equals(StringTable.GetString2(-1716767731)))
                        {
                            row = table.NewRow();
                            row[StringTable.GetString2(-1716777794)] = entry.Key;
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                            table.Rows.Add(row);
                        }
                    }
                }
                else
                {
                    foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
                    {
                        if (entry.Key.Substring(0, 1).Equals(filter))
                        {
                            row = table.NewRow();
                            row[StringTable.GetString2(-1716777794)] = entry.Key;
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                            table.Rows.Add(row);
                        }
                    }
                }

            }
            else
            {
                // Filter semua
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    row[StringTable.GetString2(-1716777095)] = entry.Value;
                    table.Rows.Add(row);
                }
            }
        }
        else
        {
            // Without plainNames the fixed four-source filter value has no branch of its own and
            // falls into the first-character match on TypeEntries.
            if (filter.Trim().Equals(StringTable.GetString2(-1716780326)))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.FlaggedEntries)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    if (showCode)
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Key + StringTable.GetString2(-1716777226) + entry.Value;
                    }
                    else
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Value;
                    }
                    table.Rows.Add(row);
                }
            }
            else if (filter.Equals(StringTable.GetString2(-1716777176)))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.UnusedEntries)
                {
                    if (entry.Key.Substring(0, 1).Equals(filter))
                    {
                        row = table.NewRow();
                        row[StringTable.GetString2(-1716777794)] = entry.Key;
                        if (showCode)
                        {
                            row[StringTable.GetString2(-1716777095)] = entry.Key + StringTable.GetString2(-1716777226) + entry.Value;
                        }
                        else
                        {
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                        }
                        table.Rows.Add(row);
                    }
                }
            }
            else if (filter.Equals(StringTable.GetString2(-1716777189)))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.NameMap)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    if (showCode)
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Key + StringTable.GetString2(-1716777226) + entry.Value;
                    }
                    else
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Value;
                    }
                    table.Rows.Add(row);
                }
            }
            else if (!filter.Equals(string.Empty))
            {
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
                {
                    if (entry.Key.Substring(0, 1).Equals(filter))
                    {
                        row = table.NewRow();
                        row[StringTable.GetString2(-1716777794)] = entry.Key;
                        if (showCode)
                        {
                            row[StringTable.GetString2(-1716777095)] = entry.Key + StringTable.GetString2(-1716777226) + entry.Value;
                        }
                        else
                        {
                            row[StringTable.GetString2(-1716777095)] = entry.Value;
                        }
                        table.Rows.Add(row);
                    }
                }
            }
            else
            {
                // Filter semua
                foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    if (showCode)
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Key + StringTable.GetString2(-1716777226) + entry.Value;
                    }
                    else
                    {
                        row[StringTable.GetString2(-1716777095)] = entry.Value;
                    }
                    table.Rows.Add(row);
                }
            }
        }

        // Same display-member rule as BindLookUpWithOptions: the text column with showCode, the
        // key column without.
        if (showCode)
        {
            lookUp.Properties.DisplayMember = StringTable.GetString2(-1716777095);
        }
        else
        {
            lookUp.Properties.DisplayMember = StringTable.GetString2(-1716777794);
        }
        lookUp.Properties.ValueMember = StringTable.GetString2(-1716777794);
        lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lookUp.Properties.DataSource = table;

        // Cleared again right before AddRange, so the view ends with exactly these two visible
        // grid columns.
        lookUp.Properties.View.Columns.Clear();
        lookUp.Properties.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn(){FieldName= StringTable.GetString2(-1716777794), Caption= StringTable.GetString2(-1716777160), Width=30, Visible=true},
            new DevExpress.XtraGrid.Columns.GridColumn(){FieldName= StringTable.GetString2(-1716777095),Caption= StringTable.GetString2(-1716777124), Width=80 ,Visible=true}});
        table = null;
    }

    /// <summary>
    /// Fills a SearchLookUpEdit from a database query rather than the caches. After clearing the
    /// editor, the shared dataAccess runs a fixed statement. A positive Fill status returns at once
    /// and leaves the editor with no columns and no data source. Otherwise a blank row goes first,
    /// one result column becomes the display member and another the value member, and the clear
    /// button is switched off.
    /// </summary>
    public void BindSearchLookUpDefault(DevExpress.XtraEditors.SearchLookUpEdit lookUp)
    {
        lookUp.Properties.View.Columns.Clear();
        lookUp.Properties.DataSource = null;
        DataTable table;

        // The statement text and the result table name both come from the string table. This table
        // name differs from the one the Query* methods pass to Fill.
        this.dataAccess.Prepare(StringTable.GetString2(-1716777293));
        table = null;
        if (this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }

        // These two columns come from the query result and differ from the key and text columns of
        // the cache-based binders. They must exist in that result, or the row indexer throws.
        DataRow row = table.NewRow();
        row[StringTable.GetString2(-1716777239)] = string.Empty;
        row[StringTable.GetString2(-1716777274)] = string.Empty;
        table.Rows.InsertAt(row, 0);

        lookUp.Properties.DisplayMember = StringTable.GetString2(-1716777274);
        lookUp.Properties.ValueMember = StringTable.GetString2(-1716777239);
        lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lookUp.Properties.ShowClearButton = false;
        lookUp.Properties.DataSource = table;

        lookUp.Properties.View.Columns.Clear();
        lookUp.Properties.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn(){FieldName= StringTable.GetString2(-1716777239), Caption=StringTable.GetString2(-1716777314), Width=30, Visible=true},
            new DevExpress.XtraGrid.Columns.GridColumn(){FieldName= StringTable.GetString2(-1716777274),Caption=StringTable.GetString2(-1716777334), Width=80 ,Visible=true}});
        table = null;
    }

    /// <summary>
    /// Lists only the blank row plus the TypeEntries entry whose key equals code exactly, found by
    /// scanning every entry. Unlike most binders here, the text column is the display member, so
    /// the closed editor shows the name. A code not in TypeEntries leaves just the blank row.
    /// </summary>
    public void BindLookUpExact(DevExpress.XtraEditors.LookUpEdit lookUp, string code)
    {
        lookUp.Properties.Columns.Clear();
        lookUp.Properties.DataSource = null;
        DataTable table = new DataTable(StringTable.GetString2(-1716777140));
        table.Columns.Add(StringTable.GetString2(-1716777794));
        table.Columns.Add(StringTable.GetString2(-1716777095));

        DataRow row = table.NewRow();
        row[StringTable.GetString2(-1716777794)] = string.Empty;
        row[StringTable.GetString2(-1716777095)] = string.Empty;
        table.Rows.InsertAt(row, 0);

        foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
        {
            if (code.Equals(entry.Key))
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }

        lookUp.Properties.DisplayMember = StringTable.GetString2(-1716777095);
        lookUp.Properties.ValueMember = StringTable.GetString2(-1716777794);
        lookUp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lookUp.Properties.DataSource = table;
        lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777794), StringTable.GetString2(-1716777160), 30),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777095), StringTable.GetString2(-1716777124), 70)});
        table = null;
    }

    /// <summary>
    /// Fills a grid's repository search editor with the blank row and every TypeEntries entry. Here
    /// the data source is assigned after the grid columns are added, the reverse of the other
    /// repository binders.
    /// </summary>
    public void BindRepositorySearchLookUp(DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit lookUp)
    {
        lookUp.View.Columns.Clear();
        lookUp.DataSource = null;
        DataTable table = new DataTable(StringTable.GetString2(-1716777140));
        table.Columns.Add(StringTable.GetString2(-1716777794));
        table.Columns.Add(StringTable.GetString2(-1716777095));

        DataRow row = table.NewRow();
        row[StringTable.GetString2(-1716777794)] = string.Empty;
        row[StringTable.GetString2(-1716777095)] = string.Empty;
        table.Rows.InsertAt(row, 0);

        foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
        {
            row = table.NewRow();
            row[StringTable.GetString2(-1716777794)] = entry.Key;
            row[StringTable.GetString2(-1716777095)] = entry.Value;
            table.Rows.Add(row);
        }

        // The key column is both display and value member, so a closed cell shows the code.
        lookUp.DisplayMember = StringTable.GetString2(-1716777794);
        lookUp.ValueMember = StringTable.GetString2(-1716777794);
        lookUp.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

        lookUp.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn(){FieldName= StringTable.GetString2(-1716777794), Caption= StringTable.GetString2(-1716777160), Width=30, Visible=true},
            new DevExpress.XtraGrid.Columns.GridColumn(){FieldName= StringTable.GetString2(-1716777095),Caption= StringTable.GetString2(-1716777124), Width=80 ,Visible=true}});

        lookUp.DataSource = table;
        table = null;
    }

    /// <summary>
    /// Chooses the list by kind after Trim. Two fixed kind values pick ReadOnlyEntries or
    /// WriteEntries, and the TextKeyFive entry picks FlaggedEntries. Any other non-empty kind keeps
    /// the TypeEntries keys whose first character equals kind. A blank kind lists all of
    /// TypeEntries.
    /// </summary>
    public void BindRepositorySearchLookUpByKind(DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit lookUp, string kind)
    {
        lookUp.View.Columns.Clear();
        lookUp.DataSource = null;
        DataTable table = new DataTable(StringTable.GetString2(-1716777140));
        table.Columns.Add(StringTable.GetString2(-1716777794));
        table.Columns.Add(StringTable.GetString2(-1716777095));

        DataRow row = table.NewRow();
        row[StringTable.GetString2(-1716777794)] = string.Empty;
        row[StringTable.GetString2(-1716777095)] = string.Empty;
        table.Rows.InsertAt(row, 0);

        if (kind.Trim().Equals(StringTable.GetString2(-1716777370)))
        {
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.ReadOnlyEntries)
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }
        else if (kind.Trim().Equals(StringTable.GetString2(-1716777387)))
        {
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.WriteEntries)
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }
        else if (kind.Trim().Equals(StringTable.GetString2(-1716780326)))
        {
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.FlaggedEntries)
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }
        else if (!kind.Trim().Equals(string.Empty))
        {
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
            {
                // The comparison uses kind untrimmed, so " A" passes the non-blank test above but
                // matches no key.
                if (entry.Key.Substring(0, 1).Equals(kind))
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    row[StringTable.GetString2(-1716777095)] = entry.Value;
                    table.Rows.Add(row);
                }
            }
        }
        else
        {
            // Filter semua
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }

        lookUp.DisplayMember = StringTable.GetString2(-1716777794);
        lookUp.ValueMember = StringTable.GetString2(-1716777794);
        lookUp.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lookUp.DataSource = table;

        lookUp.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn(){FieldName= StringTable.GetString2(-1716777794), Caption= StringTable.GetString2(-1716777160), Width=30, Visible=true},
            new DevExpress.XtraGrid.Columns.GridColumn(){FieldName= StringTable.GetString2(-1716777095),Caption= StringTable.GetString2(-1716777124), Width=80 ,Visible=true}});

        table = null;
    }

    /// <summary>
    /// Like BindRepositorySearchLookUp but for a repository LookUpEdit, with lookup columns 30 and
    /// 70 wide and the data source set before the columns.
    /// </summary>
    public void BindRepositoryLookUp(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp)
    {
        lookUp.Columns.Clear();
        lookUp.DataSource = null;
        DataTable table = new DataTable(StringTable.GetString2(-1716777140));
        table.Columns.Add(StringTable.GetString2(-1716777794));
        table.Columns.Add(StringTable.GetString2(-1716777095));

        DataRow row = table.NewRow();
        row[StringTable.GetString2(-1716777794)] = string.Empty;
        row[StringTable.GetString2(-1716777095)] = string.Empty;
        table.Rows.InsertAt(row, 0);

        foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
        {
            row = table.NewRow();
            row[StringTable.GetString2(-1716777794)] = entry.Key;
            row[StringTable.GetString2(-1716777095)] = entry.Value;
            table.Rows.Add(row);
        }

        lookUp.DisplayMember = StringTable.GetString2(-1716777794);
        lookUp.ValueMember = StringTable.GetString2(-1716777794);
        lookUp.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lookUp.DataSource = table;

        lookUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777794),StringTable.GetString2(-1716777160), 30),
                                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777095), StringTable.GetString2(-1716777124), 70)});

        table = null;
    }

    /// <summary>
    /// Same kind rules as BindRepositorySearchLookUpByKind, written into a repository LookUpEdit.
    /// The key column is both display and value member.
    /// </summary>
    public void BindRepositoryLookUpByKind(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp, string kind)
    {
        lookUp.Columns.Clear();
        lookUp.DataSource = null;
        DataTable table = new DataTable(StringTable.GetString2(-1716777140));
        table.Columns.Add(StringTable.GetString2(-1716777794));
        table.Columns.Add(StringTable.GetString2(-1716777095));

        DataRow row = table.NewRow();
        row[StringTable.GetString2(-1716777794)] = string.Empty;
        row[StringTable.GetString2(-1716777095)] = string.Empty;
        table.Rows.InsertAt(row, 0);

        if (kind.Trim().Equals(StringTable.GetString2(-1716777370)))
        {
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.ReadOnlyEntries)
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }
        else if (kind.Trim().Equals(StringTable.GetString2(-1716777387)))
        {
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.WriteEntries)
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }
        else if (kind.Trim().Equals(StringTable.GetString2(-1716780326)))
        {
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.FlaggedEntries)
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }
        else if (!kind.Trim().Equals(string.Empty))
        {
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
            {
                if (entry.Key.Substring(0, 1).Equals(kind))
                {
                    row = table.NewRow();
                    row[StringTable.GetString2(-1716777794)] = entry.Key;
                    row[StringTable.GetString2(-1716777095)] = entry.Value;
                    table.Rows.Add(row);
                }
            }
        }
        else
        {
            // Filter semua
            foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }

        lookUp.DisplayMember = StringTable.GetString2(-1716777794);
        lookUp.ValueMember = StringTable.GetString2(-1716777794);
        lookUp.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lookUp.DataSource = table;

        lookUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777794),StringTable.GetString2(-1716777160), 30),
                                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777095), StringTable.GetString2(-1716777124), 70)});

        table = null;
    }

    /// <summary>
    /// Repository form of BindLookUpExact: the blank row plus the one TypeEntries entry equal to
    /// code. Here, though, the key column is the display member, so the closed cell shows the code
    /// rather than the name.
    /// </summary>
    public void BindRepositoryLookUpExact(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp, string code)
    {
        lookUp.Columns.Clear();
        lookUp.DataSource = null;
        DataTable table = new DataTable(StringTable.GetString2(-1716777140));
        table.Columns.Add(StringTable.GetString2(-1716777794));
        table.Columns.Add(StringTable.GetString2(-1716777095));

        DataRow row = table.NewRow();
        row[StringTable.GetString2(-1716777794)] = string.Empty;
        row[StringTable.GetString2(-1716777095)] = string.Empty;
        table.Rows.InsertAt(row, 0);

        foreach (KeyValuePair<string, string> entry in CacheSynchronizer.TypeEntries)
        {
            if (code.Equals(entry.Key))
            {
                row = table.NewRow();
                row[StringTable.GetString2(-1716777794)] = entry.Key;
                row[StringTable.GetString2(-1716777095)] = entry.Value;
                table.Rows.Add(row);
            }
        }

        lookUp.DisplayMember = StringTable.GetString2(-1716777794);
        lookUp.ValueMember = StringTable.GetString2(-1716777794);
        lookUp.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        lookUp.DataSource = table;

        lookUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777794),StringTable.GetString2(-1716777160), 30),
                                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString2(-1716777095), StringTable.GetString2(-1716777124), 70)});

        table = null;
    }

    /// <summary>
    /// Queues one Insert row on the caller's builder; every posting method in this class writes its
    /// rows through here. The builder is passed by ref so all rows of a posting land on the same
    /// object, and this method makes no dataAccess call. Callers choose number and side, and which
    /// of debit or credit is zero.
    /// </summary>
    public void WriteAuditRecord(int number, string key, string type, DateTime date, string code, string description, string account, string side, decimal debit, decimal credit, string reference, string user, decimal value, string refKey, string label, ref QueryBuilder2 builder)
    {
        // The row id joins key, a separator, DateTime.Now.Ticks, account, the separator again and
        // number; ticks and account sit side by side with nothing between them. Example: key K,
        // ticks 123, account 400 and number 2 give K, separator, 123400, separator, 2. Rows of one
        // posting made within the same tick differ through number.
        string recordId = key + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + account + StringTable.GetString2(-1716780676) + number.ToString();

        // The target table and every column name come from the string table.
        // WriteSimpleAuditRecord matches its Delete on the column filled from key here.
        builder.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716777383));
        builder.AddValue(StringTable.GetString2(-1716777419), recordId);
        builder.AddValue(StringTable.GetString2(-1716764777), number);
        builder.AddValue(StringTable.GetString2(-1716777434), key);
        builder.AddValue(StringTable.GetString2(-1716777452), type);
        builder.AddValue(StringTable.GetString2(-1716777468), date);
        builder.AddValue(StringTable.GetString2(-1716764765), code);
        builder.AddValue(StringTable.GetString2(-1716778506), description);
        builder.AddValue(StringTable.GetString2(-1716777794), account);
        builder.AddValue(StringTable.GetString2(-1716777607), user);
        builder.AddValue(StringTable.GetString2(-1716778523), debit);
        builder.AddValue(StringTable.GetString2(-1716778519), credit);
        builder.AddValue(StringTable.GetString2(-1716778532), side);
        builder.AddValue(StringTable.GetString2(-1716778545), value);

        // Stores debit + credit in a column of its own. Every caller in this class sets one of the
        // pair to zero, so this equals the posted amount: debit 0 and credit 250 give 250.
        builder.AddValue(StringTable.GetString2(-1716778572), (debit + credit));

        builder.AddValue(StringTable.GetString2(-1716778585), reference);
        builder.AddValue(StringTable.GetString2(-1716778582), refKey);
        // An empty label is stored as null instead of an empty string. A null label would throw on
        // Equals, so callers pass string.Empty when there is no label.
        if (!label.Equals(string.Empty))
        {
            builder.AddValue(StringTable.GetString2(-1716778594), label);
        }
        else
        {
            builder.AddValue(StringTable.GetString2(-1716778594), null);
        }

        builder.AddToBatch();
    }

    /// <summary>
    /// Queues a Delete statement on the table WriteAuditRecord inserts into, matching on the column
    /// WriteAuditRecord fills from key, with a comparison operator taken from the string table.
    /// Like WriteAuditRecord, it only adds to the caller's builder and makes no dataAccess call.
    /// </summary>
    public void WriteSimpleAuditRecord(string key, ref QueryBuilder2 builder)
    {
        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716777383));
        builder.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), key, string.Empty);
        builder.AddToBatch();
    }

    /// <summary>
    /// Posts one amount as a single row through WriteAuditRecord. The amount is first rounded to
    /// Settings2.DecimalPlaces with Math.Round's default round-half-to-even rule, so 12.345 at two
    /// places becomes 12.34, not 12.35. Only a positive rounded amount is written; zero or negative
    /// writes nothing, and so does 0.004, which rounds to 0.00. number is used as given and not
    /// incremented here.
    /// </summary>
    public void DistributeAmount(string account, decimal amount, string side, int number, string key, string type, DateTime date, string code, string description, string reference, string user, decimal value, string refKey, string label, ref QueryBuilder2 builder)
    {
        amount = Math.Round(amount, Settings2.DecimalPlaces);
        decimal debit;
        decimal credit;
        credit = 0;
        debit = 0;

        if (amount > 0)
        {
            // Only this one side string puts the amount on credit; every other side value, empty
            // included, puts it on debit. The posting methods below repeat this rule for every
            // slot.
            if (side.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = 0;
                credit = amount;
            }
            else
            {
                debit = amount;
                credit = 0;
            }

            WriteAuditRecord(number, key, type, date, code, description, account, side, debit, credit, reference, user, value, refKey, label, ref builder);
        }
    }

    /// <summary>
    /// Writes the rows of one transaction from ten numbered amount slots plus a pair account,
    /// continuing the caller's row counter. Labels are chosen first from kind. Slots are then
    /// visited in the fixed order 3, 1, 2, 4, 5, 6, 7, 0, 9, 8. Each slot with a positive rounded
    /// amount gets the next number and one row: on credit if its side is the credit side string,
    /// otherwise on debit. Slot 2 may add a second row on pairAccount.
    /// </summary>
    public void PostTransactionEntries(string account0, decimal amount0, string side0, ref int entryNumber,
        string account1, decimal amount1, string side1, int index1,
        string account2, decimal amount2, string side2, int index2,
        bool singleSided, string pairAccount, string pairSide, int pairIndex,
        string account3, decimal amount3, string side3, int index3,
        string account4, decimal amount4, string side4, int index4,
        string account5, decimal amount5, string side5, int index5,
        string account6, decimal amount6, string side6, int index6,
        string account7, decimal amount7, string side7, int index7,
        string account8, decimal amount8, string side8, int index8,
        string account9, decimal amount9, string side9, int index9,
        string key, string type, DateTime date, string code, string description,
        string reference, string user, decimal value, string refKey, string kind, ref QueryBuilder2 builder)
    {
        int number;
        decimal debit = decimal.Zero;
        decimal credit = decimal.Zero;
        string label;
        string primaryLabel = string.Empty;
        string secondaryLabel = string.Empty;
        label = string.Empty;

        // kind selects up to two labels from LookupProvider. primaryLabel goes on slots 4, 5 and
        // 8, and secondaryLabel on slot 2 and the pair row, but only when IsKnownCode holds for
        // that row's account. A kind matching no branch leaves both labels empty, so even known
        // accounts get null labels.
        if (kind.Equals(StringTable.GetString2(-1716778613)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778638));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778644)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778669));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778685));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778691)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778717));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778732));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778737)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778762));
        }
        else if (kind.Equals(StringTable.GetString2(-1716780412)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778784));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778800));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778806)) || kind.Equals(StringTable.GetString2(-1716778831)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778824));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778858)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778851));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778870)) || kind.Equals(StringTable.GetString2(-1716778896)) || kind.Equals(StringTable.GetString2(-1716780430)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778906));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778926)) || kind.Equals(StringTable.GetString2(-1716778920)) || kind.Equals(StringTable.GetString2(-1716780451)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778930));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778951));
        }
        else if (kind.Equals(StringTable.GetString2(-1716780405)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778989));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716779003));
        }
        else if (kind.Equals(StringTable.GetString2(-1716777999)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716777992));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778006));
        }

        // number starts at the caller's counter and is incremented before each row, so rows are
        // numbered from entryNumber + 1 upward. Example: entryNumber 4 with only slots 3 and 0
        // positive writes rows 5 and 6 and hands 6 back.
        number = entryNumber;

        // Each amount is rounded before the positive test, so a value that rounds to zero writes
        // nothing and uses no number.
        amount3 = Math.Round(amount3, Settings2.DecimalPlaces);
        if (amount3 > decimal.Zero)
        {
            number++;
            if (side3.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount3;
            }
            else
            {
                debit = amount3;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account3, side3, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        // Slot 1 follows slot 3. In this overload, slots 1, 3, 6, 7, 0 and 9 always get an empty
        // label.
        amount1 = Math.Round(amount1, Settings2.DecimalPlaces);
        if (amount1 > decimal.Zero)
        {
            number++;
            if (side1.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount1;
            }
            else
            {
                debit = amount1;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account1, side1, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount2 = Math.Round(amount2, Settings2.DecimalPlaces);
        if (amount2 > decimal.Zero)
        {
            // Unless singleSided is set, the same amount2 is posted twice: on account2 with side2,
            // then on pairAccount with pairSide, each with its own number. With opposite sides
            // this gives one debit and one credit of equal size; with equal sides, both rows land
            // on the same column.
            if (!singleSided)
            {
                number++;
                if (side2.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account2))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account2, side2, debit, credit, reference, user, value, refKey, label, ref builder);

                number++;
                if (pairSide.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(pairAccount))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, pairAccount, pairSide, debit, credit, reference, user, value, refKey, label, ref builder);
            }
            else
            {
                number++;
                if (side2.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account2))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account2, side2, debit, credit, reference, user, value, refKey, label, ref builder);
            }
        }

        amount4 = Math.Round(amount4, Settings2.DecimalPlaces);
        if (amount4 > decimal.Zero)
        {
            number++;
            if (side4.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount4;
            }
            else
            {
                debit = amount4;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account4))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account4, side4, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount5 = Math.Round(amount5, Settings2.DecimalPlaces);
        if (amount5 > decimal.Zero)
        {
            number++;
            if (side5.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount5;
            }
            else
            {
                debit = amount5;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account5))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account5, side5, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount6 = Math.Round(amount6, Settings2.DecimalPlaces);
        if (amount6 > decimal.Zero)
        {
            number++;
            if (side6.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount6;
            }
            else
            {
                debit = amount6;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account6, side6, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount7 = Math.Round(amount7, Settings2.DecimalPlaces);
        if (amount7 > decimal.Zero)
        {
            number++;
            if (side7.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount7;
            }
            else
            {
                debit = amount7;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account7, side7, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        // Slot 0, the first parameter group, is written near the end, after slot 7 and before 9
        // and 8. Its row never carries a label.
        amount0 = Math.Round(amount0, Settings2.DecimalPlaces);
        if (amount0 > decimal.Zero)
        {
            number++;
            if (side0.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount0;
            }
            else
            {
                debit = amount0;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account0, side0, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount9 = Math.Round(amount9, Settings2.DecimalPlaces);
        if (amount9 > decimal.Zero)
        {
            number++;
            if (side9.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount9;
            }
            else
            {
                debit = amount9;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account9, side9, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        // Slot 8 comes last in this overload and, like slots 4 and 5, takes primaryLabel for known
        // accounts.
        amount8 = Math.Round(amount8, Settings2.DecimalPlaces);
        if (amount8 > decimal.Zero)
        {
            number++;
            if (side8.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount8;
            }
            else
            {
                debit = amount8;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account8))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account8, side8, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        // Hands the last number used back to the caller; when no slot is positive, the counter
        // comes back unchanged.
        entryNumber = number;
    }

    /// <summary>
    /// Same slots, order, labels and rounding as the bool overload above. The only difference: the
    /// pair row for slot 2 is written when counterMode equals one fixed string, and any other
    /// counterMode posts amount2 on account2 alone.
    /// </summary>
    public void PostTransactionEntries(string account0, decimal amount0, string side0, ref int entryNumber,
        string account1, decimal amount1, string side1, int index1,
        string account2, decimal amount2, string side2, int index2,
        string counterMode, string pairAccount, string pairSide, int pairIndex,
        string account3, decimal amount3, string side3, int index3,
        string account4, decimal amount4, string side4, int index4,
        string account5, decimal amount5, string side5, int index5,
        string account6, decimal amount6, string side6, int index6,
        string account7, decimal amount7, string side7, int index7,
        string account8, decimal amount8, string side8, int index8,
        string account9, decimal amount9, string side9, int index9,
        string key, string type, DateTime date, string code, string description,
        string reference, string user, decimal value, string refKey, string kind, ref QueryBuilder2 builder)
    {
        int number;
        decimal debit = decimal.Zero;
        decimal credit = decimal.Zero;
        string label;
        string primaryLabel = string.Empty;
        string secondaryLabel = string.Empty;
        label = string.Empty;

        if (kind.Equals(StringTable.GetString2(-1716778613)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778638));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778644)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778669));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778685));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778691)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778717));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778732));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778737)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778762));
        }
        else if (kind.Equals(StringTable.GetString2(-1716780412)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778784));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778800));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778806)) || kind.Equals(StringTable.GetString2(-1716778831)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778824));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778858)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778851));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778870)) || kind.Equals(StringTable.GetString2(-1716778896)) || kind.Equals(StringTable.GetString2(-1716780430)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778906));
        }
        else if (kind.Equals(StringTable.GetString2(-1716778926)) || kind.Equals(StringTable.GetString2(-1716778920)) || kind.Equals(StringTable.GetString2(-1716780451)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778930));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778951));
        }
        else if (kind.Equals(StringTable.GetString2(-1716780405)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778989));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716779003));
        }
        else if (kind.Equals(StringTable.GetString2(-1716777999)))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716777992));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778006));
        }

        // From here on the body matches the bool overload step for step.
        number = entryNumber;

        amount3 = Math.Round(amount3, Settings2.DecimalPlaces);
        if (amount3 > decimal.Zero)
        {
            number++;
            if (side3.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount3;
            }
            else
            {
                debit = amount3;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account3, side3, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount1 = Math.Round(amount1, Settings2.DecimalPlaces);
        if (amount1 > decimal.Zero)
        {
            number++;
            if (side1.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount1;
            }
            else
            {
                debit = amount1;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account1, side1, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount2 = Math.Round(amount2, Settings2.DecimalPlaces);
        if (amount2 > decimal.Zero)
        {
            // Only this counterMode value writes both the account2 and pairAccount rows; every
            // other value, empty included, takes the single-row branch below.
            if (counterMode.Equals(StringTable.GetString2(-1716766411)))
            {
                number++;
                if (side2.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account2))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account2, side2, debit, credit, reference, user, value, refKey, label, ref builder);

                number++;
                if (pairSide.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(pairAccount))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, pairAccount, pairSide, debit, credit, reference, user, value, refKey, label, ref builder);
            }
            else
            {
                number++;
                if (side2.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account2))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account2, side2, debit, credit, reference, user, value, refKey, label, ref builder);
            }
        }

        amount4 = Math.Round(amount4, Settings2.DecimalPlaces);
        if (amount4 > decimal.Zero)
        {
            number++;
            if (side4.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount4;
            }
            else
            {
                debit = amount4;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account4))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account4, side4, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount5 = Math.Round(amount5, Settings2.DecimalPlaces);
        if (amount5 > decimal.Zero)
        {
            number++;
            if (side5.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount5;
            }
            else
            {
                debit = amount5;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account5))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account5, side5, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount6 = Math.Round(amount6, Settings2.DecimalPlaces);
        if (amount6 > decimal.Zero)
        {
            number++;
            if (side6.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount6;
            }
            else
            {
                debit = amount6;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account6, side6, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount7 = Math.Round(amount7, Settings2.DecimalPlaces);
        if (amount7 > decimal.Zero)
        {
            number++;
            if (side7.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount7;
            }
            else
            {
                debit = amount7;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account7, side7, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount0 = Math.Round(amount0, Settings2.DecimalPlaces);
        if (amount0 > decimal.Zero)
        {
            number++;
            if (side0.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount0;
            }
            else
            {
                debit = amount0;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account0, side0, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount9 = Math.Round(amount9, Settings2.DecimalPlaces);
        if (amount9 > decimal.Zero)
        {
            number++;
            if (side9.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount9;
            }
            else
            {
                debit = amount9;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account9, side9, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount8 = Math.Round(amount8, Settings2.DecimalPlaces);
        if (amount8 > decimal.Zero)
        {
            number++;
            if (side8.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount8;
            }
            else
            {
                debit = amount8;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account8))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account8, side8, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        entryNumber = number;
    }

    /// <summary>
    /// A variant of the bool-overload posting with a different slot order and labels. Labels come
    /// from kind with a fallback branch, so they are never left empty for an unknown kind. Slots
    /// are visited as 3, 1, 4, 5, 6, 7, 0, 8 and finally 2. primaryLabel goes on known accounts in
    /// slots 3, 1, 4, 5, 6 and 7. Slot 9 is written only inside the singleSided branch of slot 2.
    /// </summary>
    public void PostAdjustedEntries(string account0, decimal amount0, string side0, ref int entryNumber,
        string account1, decimal amount1, string side1, int index1,
        string account2, decimal amount2, string side2, int index2,
        bool singleSided, string pairAccount, string pairSide, int pairIndex,
        string account3, decimal amount3, string side3, int index3,
        string account4, decimal amount4, string side4, int index4,
        string account5, decimal amount5, string side5, int index5,
        string account6, decimal amount6, string side6, int index6,
        string account7, decimal amount7, string side7, int index7,
        string account8, decimal amount8, string side8, int index8,
        string account9, decimal amount9, string side9, int index9,
        string key, string type, DateTime date, string code, string description,
        string reference, string user, decimal value, string refKey, string kind, ref QueryBuilder2 builder)
    {
        int number;
        string label;
        decimal debit = decimal.Zero;
        decimal credit = decimal.Zero;
        string primaryLabel = string.Empty;
        string secondaryLabel = string.Empty;
        label = string.Empty;

        // Three kinds get their own label pair; every other kind, empty or null included, falls to
        // the last branch's pair.
        if (kind == StringTable.GetString2(-1716778691))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778717));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778732));
        }
        else if (kind == StringTable.GetString2(-1716778920))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778930));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778951));
        }
        else if (kind == StringTable.GetString2(-1716777999))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716777992));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778006));
        }
        else
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778669));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778685));
        }

        number = entryNumber;

        // Unlike the overloads above, slots 3 and 1 here take primaryLabel for known accounts.
        amount3 = Math.Round(amount3, Settings2.DecimalPlaces);
        if (amount3 > decimal.Zero)
        {
            number++;
            if (side3.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount3;
            }
            else
            {
                debit = amount3;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account3))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account3, side3, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount1 = Math.Round(amount1, Settings2.DecimalPlaces);
        if (amount1 > decimal.Zero)
        {
            number++;
            if (side1.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount1;
            }
            else
            {
                debit = amount1;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account1))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account1, side1, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount4 = Math.Round(amount4, Settings2.DecimalPlaces);
        if (amount4 > decimal.Zero)
        {
            number++;
            if (side4.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount4;
            }
            else
            {
                debit = amount4;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account4))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account4, side4, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount5 = Math.Round(amount5, Settings2.DecimalPlaces);
        if (amount5 > decimal.Zero)
        {
            number++;
            if (side5.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount5;
            }
            else
            {
                debit = amount5;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account5))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account5, side5, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount6 = Math.Round(amount6, Settings2.DecimalPlaces);
        if (amount6 > decimal.Zero)
        {
            number++;
            if (side6.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount6;
            }
            else
            {
                debit = amount6;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account6))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account6, side6, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount7 = Math.Round(amount7, Settings2.DecimalPlaces);
        if (amount7 > decimal.Zero)
        {
            number++;
            if (side7.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount7;
            }
            else
            {
                debit = amount7;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account7))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account7, side7, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        // Slots 0 and 8 are written without a label, just before slot 2.
        amount0 = Math.Round(amount0, Settings2.DecimalPlaces);
        if (amount0 > decimal.Zero)
        {
            number++;
            if (side0.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount0;
            }
            else
            {
                debit = amount0;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account0, side0, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount8 = Math.Round(amount8, Settings2.DecimalPlaces);
        if (amount8 > decimal.Zero)
        {
            number++;
            if (side8.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount8;
            }
            else
            {
                debit = amount8;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account8, side8, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        // Slot 2 comes last here. With singleSided false it writes the account2 and pairAccount
        // rows, as in the other overloads.
        amount2 = Math.Round(amount2, Settings2.DecimalPlaces);
        if (amount2 > decimal.Zero)
        {
            if (!singleSided)
            {
                number++;
                if (side2.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account2))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account2, side2, debit, credit, reference, user, value, refKey, label, ref builder);

                number++;
                if (pairSide.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(pairAccount))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, pairAccount, pairSide, debit, credit, reference, user, value, refKey, label, ref builder);
            }
            else
            {
                // With singleSided true this branch writes three rows: account9 with amount9, then
                // account2 and pairAccount with amount2. The account9 row is written whenever
                // amount2 is positive, even when amount9 rounds to zero, in which case its debit
                // and credit are both zero. Example: entryNumber 0, amount2 50 and amount9 0 give
                // row 1 on account9 with 0, row 2 on account2 with 50 and row 3 on pairAccount
                // with 50.
                number++;
                amount9 = Math.Round(amount9, Settings2.DecimalPlaces);
                if (side9.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount9;
                }
                else
                {
                    debit = amount9;
                    credit = decimal.Zero;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account9, side9, debit, credit, reference, user, value, refKey, string.Empty, ref builder);

                number++;
                if (side2.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account2))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account2, side2, debit, credit, reference, user, value, refKey, label, ref builder);

                number++;
                if (pairSide.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(pairAccount))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, pairAccount, pairSide, debit, credit, reference, user, value, refKey, label, ref builder);
            }
        }

        entryNumber = number;
    }

    /// <summary>
    /// Counter-mode overload with an extra account10. Labels follow kind with the same fallback as
    /// PostAdjustedEntries. The order is slots 3 and 1, then an early credit row on account10 for
    /// one counterMode, then slots 4, 5, 6, 7, 0 and 8, and finally slot 2 handled by three
    /// counterMode values. A counterMode matching none of the three writes no row at all for
    /// amount2.
    /// </summary>
    public void PostTransactionEntries(string account0, decimal amount0, string side0, ref int entryNumber,
        string account1, decimal amount1, string side1, int index1,
        string account2, decimal amount2, string side2, int index2,
        string counterMode, string pairAccount, string pairSide, int pairIndex,
        string account3, decimal amount3, string side3, int index3,
        string account4, decimal amount4, string side4, int index4,
        string account5, decimal amount5, string side5, int index5,
        string account6, decimal amount6, string side6, int index6,
        string account7, decimal amount7, string side7, int index7,
        string account8, decimal amount8, string side8, int index8,
        string account9, decimal amount9, string side9, int index9,
        string account10, decimal amount10, string side10, int index10,
        string key, string type, DateTime date, string code, string description,
        string reference, string user, decimal value, string refKey, string kind, ref QueryBuilder2 builder)
    {
        int number;
        string label;
        decimal debit, credit;
        credit = decimal.Zero;
        debit = decimal.Zero;
        string secondaryLabel;
        string primaryLabel = string.Empty;
        secondaryLabel = string.Empty;
        label = string.Empty;

        if (kind == StringTable.GetString2(-1716778691))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778717));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778732));
        }
        else if (kind == StringTable.GetString2(-1716778920))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778930));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778951));
        }
        else if (kind == StringTable.GetString2(-1716777999))
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716777992));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778006));
        }
        else
        {
            primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778669));
            secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778685));
        }

        number = entryNumber;

        amount3 = Math.Round(amount3, Settings2.DecimalPlaces);
        if (amount3 > decimal.Zero)
        {
            number++;
            if (side3.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount3;
            }
            else
            {
                debit = amount3;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account3))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account3, side3, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount1 = Math.Round(amount1, Settings2.DecimalPlaces);
        if (amount1 > decimal.Zero)
        {
            number++;
            if (side1.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount1;
            }
            else
            {
                debit = amount1;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account1))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account1, side1, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        // For this counterMode, amount2 is first credited to account10 here, ahead of slot 4; the
        // same mode later debits account10 and credits pairAccount. Example: entryNumber 0,
        // amount1 100 and amount2 50 write row 1 on account1, row 2 as a credit of 50 on
        // account10, row 3 as a debit of 50 on account10, and row 4 as a credit of 50 on
        // pairAccount. entryNumber comes back as 4.
        if (counterMode.Equals(StringTable.GetString2(-1716778042)))
        {
            amount2 = Math.Round(amount2, Settings2.DecimalPlaces);
            if (amount2 > decimal.Zero)
            {
                number++;
                debit = decimal.Zero;
                credit = amount2;
                label = string.Empty;
                if (IsKnownCode(account10))
                {
                    label = secondaryLabel;
                }
                // The side passed is the credit side string itself rather than side10, so the
                // stored side matches the credit column.
                this.WriteAuditRecord(number, key, type, date, code, description, account10, StringTable.GetString2(-1716767723), debit, credit, reference, user, value, refKey, label, ref builder);
            }
        }

        amount4 = Math.Round(amount4, Settings2.DecimalPlaces);
        if (amount4 > decimal.Zero)
        {
            number++;
            if (side4.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount4;
            }
            else
            {
                debit = amount4;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account4))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account4, side4, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount5 = Math.Round(amount5, Settings2.DecimalPlaces);
        if (amount5 > decimal.Zero)
        {
            number++;
            if (side5.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount5;
            }
            else
            {
                debit = amount5;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account5))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account5, side5, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount6 = Math.Round(amount6, Settings2.DecimalPlaces);
        if (amount6 > decimal.Zero)
        {
            number++;
            if (side6.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount6;
            }
            else
            {
                debit = amount6;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account6))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account6, side6, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount7 = Math.Round(amount7, Settings2.DecimalPlaces);
        if (amount7 > decimal.Zero)
        {
            number++;
            if (side7.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount7;
            }
            else
            {
                debit = amount7;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account7))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account7, side7, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount0 = Math.Round(amount0, Settings2.DecimalPlaces);
        if (amount0 > decimal.Zero)
        {
            number++;
            if (side0.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount0;
            }
            else
            {
                debit = amount0;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account0, side0, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount8 = Math.Round(amount8, Settings2.DecimalPlaces);
        if (amount8 > decimal.Zero)
        {
            number++;
            if (side8.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount8;
            }
            else
            {
                debit = amount8;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account8, side8, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        // Rounding twice gives the same value, so amount2 is unchanged if the account10 branch
        // above already rounded it.
        amount2 = Math.Round(amount2, Settings2.DecimalPlaces);
        if (amount2 > decimal.Zero)
        {
            // First mode: the account2 and pairAccount rows, as in the earlier overloads.
            if (counterMode.Equals(StringTable.GetString2(-1716766411)))
            {
                number++;
                if (side2.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account2))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account2, side2, debit, credit, reference, user, value, refKey, label, ref builder);

                number++;
                if (pairSide.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(pairAccount))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, pairAccount, pairSide, debit, credit, reference, user, value, refKey, label, ref builder);
            }
            else if (counterMode.Equals(StringTable.GetString2(-1716778038)))
            {
                // Second mode: a row on account9 for amount9, written even when amount9 is zero,
                // then the account2 and pairAccount rows for amount2.
                number++;
                amount9 = Math.Round(amount9, Settings2.DecimalPlaces);
                if (side9.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount9;
                }
                else
                {
                    debit = amount9;
                    credit = decimal.Zero;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account9, side9, debit, credit, reference, user, value, refKey, string.Empty, ref builder);

                number++;
                if (side2.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account2))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account2, side2, debit, credit, reference, user, value, refKey, label, ref builder);

                number++;
                if (pairSide.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount2;
                }
                else
                {
                    debit = amount2;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(pairAccount))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, pairAccount, pairSide, debit, credit, reference, user, value, refKey, label, ref builder);
            }
            else if (counterMode.Equals(StringTable.GetString2(-1716778042)))
            {
                // Third mode: account10 is debited with amount2 under the side string this class
                // passes with debit rows, cancelling the credit written before slot 4, and
                // pairAccount gets the credit. In this mode the sides are fixed strings rather
                // than side2 or pairSide.
                number++;
                debit = amount2;
                credit = decimal.Zero;
                label = string.Empty;
                if (IsKnownCode(account10))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account10, StringTable.GetString2(-1716767675), debit, credit, reference, user, value, refKey, label, ref builder);

                debit = decimal.Zero;
                credit = amount2;
                number++;
                label = string.Empty;
                if (IsKnownCode(pairAccount))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, pairAccount, StringTable.GetString2(-1716767723), debit, credit, reference, user, value, refKey, label, ref builder);
            }
        }

        entryNumber = number;
    }

    /// <summary>
    /// Variant keyed on slot 3 instead of slot 2: the pair row belongs to amount3, and with no kind
    /// argument the labels are always the one fixed pair looked up below. The order is 4, 1, 2, 5,
    /// 6, 7, 8, 0, 9 and finally 3. primaryLabel goes on known accounts in slots 4, 1, 2, 5, 6, 7
    /// and 8, and secondaryLabel on the account3 and pair rows.
    /// </summary>
    public void PostTransactionEntries(string account0, decimal amount0, string side0, ref int entryNumber,
        string account1, decimal amount1, string side1, int index1,
        string account2, decimal amount2, string side2, int index2,
        string account3, decimal amount3, string side3, int index3,
        bool singleSided, string pairAccount, string pairSide, int pairIndex,
        string account4, decimal amount4, string side4, int index4,
        string account5, decimal amount5, string side5, int index5,
        string account6, decimal amount6, string side6, int index6,
        string account7, decimal amount7, string side7, int index7,
        string account8, decimal amount8, string side8, int index8,
        string account9, decimal amount9, string side9, int index9,
        string account10, decimal amount10, string side10, int index10,
        string key, string type, DateTime date, string code, string description,
        string reference, string user, decimal value, string refKey, ref QueryBuilder2 builder)
    {
        int number;
        string label;
        decimal debit = decimal.Zero;
        decimal credit = decimal.Zero;
        // These are the same two label lookups the other overloads make for one particular kind
        // value.
        string primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778717));
        string secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778732));
        label = string.Empty;
        number = entryNumber;

        // Slot 4 is written first here, not slot 3 as in the overloads above.
        amount4 = Math.Round(amount4, Settings2.DecimalPlaces);
        if (amount4 > decimal.Zero)
        {
            number++;
            if (side4.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount4;
            }
            else
            {
                debit = amount4;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account4))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account4, side4, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount1 = Math.Round(amount1, Settings2.DecimalPlaces);
        if (amount1 > decimal.Zero)
        {
            number++;
            if (side1.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount1;
            }
            else
            {
                debit = amount1;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account1))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account1, side1, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        // Slot 2 is a plain single row here, with primaryLabel; in this overload the pair logic
        // belongs to slot 3.
        amount2 = Math.Round(amount2, Settings2.DecimalPlaces);
        if (amount2 > decimal.Zero)
        {
            number++;
            if (side2.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount2;
            }
            else
            {
                debit = amount2;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account2))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account2, side2, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount5 = Math.Round(amount5, Settings2.DecimalPlaces);
        if (amount5 > decimal.Zero)
        {
            number++;
            if (side5.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount5;
            }
            else
            {
                debit = amount5;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account5))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account5, side5, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount6 = Math.Round(amount6, Settings2.DecimalPlaces);
        if (amount6 > decimal.Zero)
        {
            number++;
            if (side6.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount6;
            }
            else
            {
                debit = amount6;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account6))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account6, side6, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount7 = Math.Round(amount7, Settings2.DecimalPlaces);
        if (amount7 > decimal.Zero)
        {
            number++;
            if (side7.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount7;
            }
            else
            {
                debit = amount7;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account7))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account7, side7, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount8 = Math.Round(amount8, Settings2.DecimalPlaces);
        if (amount8 > decimal.Zero)
        {
            number++;
            if (side8.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount8;
            }
            else
            {
                debit = amount8;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account8))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account8, side8, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        // Slots 0 and 9 carry no label and come just before the slot 3 rows.
        amount0 = Math.Round(amount0, Settings2.DecimalPlaces);
        if (amount0 > decimal.Zero)
        {
            number++;
            if (side0.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount0;
            }
            else
            {
                debit = amount0;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account0, side0, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount9 = Math.Round(amount9, Settings2.DecimalPlaces);
        if (amount9 > decimal.Zero)
        {
            number++;
            if (side9.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount9;
            }
            else
            {
                debit = amount9;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account9, side9, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        // A positive amount3 is posted on account3 and again on pairAccount, each with its own
        // side, as the last rows of the posting. With singleSided only the account3 row is written.
        amount3 = Math.Round(amount3, Settings2.DecimalPlaces);
        if (amount3 > decimal.Zero)
        {
            if (!singleSided)
            {
                number++;
                if (side3.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount3;
                }
                else
                {
                    debit = amount3;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account3))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account3, side3, debit, credit, reference, user, value, refKey, label, ref builder);

                number++;
                if (pairSide.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount3;
                }
                else
                {
                    debit = amount3;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(pairAccount))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, pairAccount, pairSide, debit, credit, reference, user, value, refKey, label, ref builder);
            }
            else
            {
                number++;
                if (side3.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount3;
                }
                else
                {
                    debit = amount3;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account3))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account3, side3, debit, credit, reference, user, value, refKey, label, ref builder);
            }
        }

        entryNumber = number;
    }

    /// <summary>
    /// Counter-mode form of the slot-3 overload, with account11 as the extra account. The order is
    /// slots 4, 1 and 2, then an early credit of amount3 to account11 for one mode, then 5, 6, 7,
    /// 8, 0 and 9, and finally slot 3 by mode. Labels are fixed, as in the overload above.
    /// </summary>
    public void PostTransactionEntries(string account0, decimal amount0, string side0, ref int entryNumber,
        string account1, decimal amount1, string side1, int index1,
        string account2, decimal amount2, string side2, int index2,
        string account3, decimal amount3, string side3, int index3,
        string counterMode, string pairAccount, string pairSide, int pairIndex,
        string account4, decimal amount4, string side4, int index4,
        string account5, decimal amount5, string side5, int index5,
        string account6, decimal amount6, string side6, int index6,
        string account7, decimal amount7, string side7, int index7,
        string account8, decimal amount8, string side8, int index8,
        string account9, decimal amount9, string side9, int index9,
        string account10, decimal amount10, string side10, int index10,
        string account11, decimal amount11, string side11, int index11,
        string key, string type, DateTime date, string code, string description,
        string reference, string user, decimal value, string refKey, ref QueryBuilder2 builder)
    {
        int number;
        string label;
        decimal debit, credit;
        credit = decimal.Zero;
        debit = decimal.Zero;
        string primaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778717));
        string secondaryLabel = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778732));
        label = string.Empty;
        number = entryNumber;

        // Same opening slots and labels as the singleSided slot-3 overload.
        amount4 = Math.Round(amount4, Settings2.DecimalPlaces);
        if (amount4 > decimal.Zero)
        {
            number++;
            if (side4.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount4;
            }
            else
            {
                debit = amount4;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account4))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account4, side4, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount1 = Math.Round(amount1, Settings2.DecimalPlaces);
        if (amount1 > decimal.Zero)
        {
            number++;
            if (side1.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount1;
            }
            else
            {
                debit = amount1;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account1))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account1, side1, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount2 = Math.Round(amount2, Settings2.DecimalPlaces);
        if (amount2 > decimal.Zero)
        {
            number++;
            if (side2.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount2;
            }
            else
            {
                debit = amount2;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account2))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account2, side2, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        // For this counterMode, amount3 is first credited to account11 here; the same mode debits
        // account11 and credits pairAccount at the end, so account11 nets to zero. Example:
        // amount3 30 and entryNumber 10, with no other slot positive, give row 11 as a credit of
        // 30 on account11, row 12 as a debit of 30 on account11, and row 13 as a credit of 30 on
        // pairAccount.
        if (counterMode.Equals(StringTable.GetString2(-1716778042)))
        {
            amount3 = Math.Round(amount3, Settings2.DecimalPlaces);
            if (amount3 > decimal.Zero)
            {
                number++;
                debit = decimal.Zero;
                credit = amount3;
                label = string.Empty;
                if (IsKnownCode(account11))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account11, StringTable.GetString2(-1716767723), debit, credit, reference, user, value, refKey, label, ref builder);
            }
        }

        amount5 = Math.Round(amount5, Settings2.DecimalPlaces);
        if (amount5 > decimal.Zero)
        {
            number++;
            if (side5.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount5;
            }
            else
            {
                debit = amount5;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account5))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account5, side5, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount6 = Math.Round(amount6, Settings2.DecimalPlaces);
        if (amount6 > decimal.Zero)
        {
            number++;
            if (side6.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount6;
            }
            else
            {
                debit = amount6;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account6))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account6, side6, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount7 = Math.Round(amount7, Settings2.DecimalPlaces);
        if (amount7 > decimal.Zero)
        {
            number++;
            if (side7.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount7;
            }
            else
            {
                debit = amount7;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account7))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account7, side7, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount8 = Math.Round(amount8, Settings2.DecimalPlaces);
        if (amount8 > decimal.Zero)
        {
            number++;
            if (side8.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount8;
            }
            else
            {
                debit = amount8;
                credit = decimal.Zero;
            }
            label = string.Empty;
            if (IsKnownCode(account8))
            {
                label = primaryLabel;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account8, side8, debit, credit, reference, user, value, refKey, label, ref builder);
        }

        amount0 = Math.Round(amount0, Settings2.DecimalPlaces);
        if (amount0 > decimal.Zero)
        {
            number++;
            if (side0.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount0;
            }
            else
            {
                debit = amount0;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account0, side0, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        amount9 = Math.Round(amount9, Settings2.DecimalPlaces);
        if (amount9 > decimal.Zero)
        {
            number++;
            if (side9.Equals(StringTable.GetString2(-1716767723)))
            {
                debit = decimal.Zero;
                credit = amount9;
            }
            else
            {
                debit = amount9;
                credit = decimal.Zero;
            }
            this.WriteAuditRecord(number, key, type, date, code, description, account9, side9, debit, credit, reference, user, value, refKey, string.Empty, ref builder);
        }

        // amount3 may already have been rounded in the account11 branch; rounding again leaves it
        // as it is.
        amount3 = Math.Round(amount3, Settings2.DecimalPlaces);
        if (amount3 > decimal.Zero)
        {
            // Slot 3 by counterMode. The first two modes write the same account3 and pairAccount
            // rows. Unlike the slot-2 counter-mode overload, the second mode adds no account9 row
            // here. Any other counterMode writes nothing for amount3.
            if (counterMode.Equals(StringTable.GetString2(-1716766411)))
            {
                number++;
                if (side3.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount3;
                }
                else
                {
                    debit = amount3;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account3))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account3, side3, debit, credit, reference, user, value, refKey, label, ref builder);

                number++;
                if (pairSide.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount3;
                }
                else
                {
                    debit = amount3;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(pairAccount))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, pairAccount, pairSide, debit, credit, reference, user, value, refKey, label, ref builder);
            }
            else if (counterMode.Equals(StringTable.GetString2(-1716778038)))
            {
                number++;
                if (side3.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount3;
                }
                else
                {
                    debit = amount3;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(account3))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account3, side3, debit, credit, reference, user, value, refKey, label, ref builder);

                number++;
                if (pairSide.Equals(StringTable.GetString2(-1716767723)))
                {
                    debit = decimal.Zero;
                    credit = amount3;
                }
                else
                {
                    debit = amount3;
                    credit = decimal.Zero;
                }
                label = string.Empty;
                if (IsKnownCode(pairAccount))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, pairAccount, pairSide, debit, credit, reference, user, value, refKey, label, ref builder);
            }
            else if (counterMode.Equals(StringTable.GetString2(-1716778042)))
            {
                // Third mode: the sides are fixed; account11 is debited and pairAccount credited
                // with amount3.
                number++;
                debit = amount3;
                credit = decimal.Zero;
                label = string.Empty;
                if (IsKnownCode(account11))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, account11, StringTable.GetString2(-1716767675), debit, credit, reference, user, value, refKey, label, ref builder);

                debit = decimal.Zero;
                credit = amount3;
                number++;
                label = string.Empty;
                if (IsKnownCode(pairAccount))
                {
                    label = secondaryLabel;
                }
                this.WriteAuditRecord(number, key, type, date, code, description, pairAccount, StringTable.GetString2(-1716767723), debit, credit, reference, user, value, refKey, label, ref builder);
            }
        }

        entryNumber = number;
    }

    /// <summary>
    /// Writes at most one row per direction for account, passing fixed string-table values for
    /// type, code and user and decimal.One for value instead of caller arguments. One direction
    /// string gives a credit row and the other a debit row. The two checks are separate ifs, so a
    /// direction matching neither writes nothing and leaves entryNumber unchanged. Amounts are not
    /// rounded here, unlike in the transaction postings.
    /// </summary>
    public void PostMonthlyEntries(string key, DateTime date, string account, decimal amount, decimal extraAmount, string description, string reference, string refKey, string direction, string option, ref QueryBuilder2 builder, ref int entryNumber)
    {
        int number = entryNumber;
        decimal debit = decimal.Zero;
        decimal credit = decimal.Zero;

        if (direction.Equals(StringTable.GetString2(-1716767571)))
        {
            string label = string.Empty;
            string accountLabel = string.Empty;
            // refKey equal to TextKeyFour picks one label and any other refKey another. The label
            // is kept only if IsKnownCode(account) holds.
            if (refKey == TextKeyFour)
            {
                label = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778930));
            }
            else
            {
                label = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778049));
            }
            if (IsKnownCode(account))
            {
                accountLabel = label;
            }

            // With the special option value only amount is posted, with no label, and extraAmount
            // is left out; otherwise amount + extraAmount is posted as one row with the account
            // label. Example: amount 80 and extraAmount 20 give a credit of 80 with the option and
            // 100 without it. A sum of zero or less writes nothing, so amount 80 with extraAmount
            // -80 gives no row.
            if (option.Equals(StringTable.GetString2(-1716778079)))
            {
                if (amount > decimal.Zero)
                {
                    number++;
                    debit = decimal.Zero;
                    credit = amount;
                    this.WriteAuditRecord(number, key, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, account, StringTable.GetString2(-1716767723), debit, credit, reference, StringTable.GetString2(-1716778105), decimal.One, refKey, string.Empty, ref builder);
                }
            }
            else if (amount + extraAmount > decimal.Zero)
            {
                number++;
                debit = decimal.Zero;
                credit = amount + extraAmount;
                this.WriteAuditRecord(number, key, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, account, StringTable.GetString2(-1716767723), debit, credit, reference, StringTable.GetString2(-1716778105), decimal.One, refKey, accountLabel, ref builder);
            }
        }

        // Mirror of the branch above for the other direction: the same rules, with a debit value,
        // the debit side string and its own pair of labels.
        if (direction.Equals(StringTable.GetString2(-1716767707)))
        {
            string label = string.Empty;
            string accountLabel = string.Empty;
            if (refKey == TextKeyFour)
            {
                label = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778906));
            }
            else
            {
                label = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778099));
            }
            if (IsKnownCode(account))
            {
                accountLabel = label;
            }

            if (option.Equals(StringTable.GetString2(-1716778079)))
            {
                if (amount > decimal.Zero)
                {
                    number++;
                    debit = amount;
                    credit = decimal.Zero;
                    this.WriteAuditRecord(number, key, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, account, StringTable.GetString2(-1716767675), debit, credit, reference, StringTable.GetString2(-1716778105), decimal.One, refKey, string.Empty, ref builder);
                }
            }
            else if (amount + extraAmount > decimal.Zero)
            {
                number++;
                debit = amount + extraAmount;
                credit = decimal.Zero;
                this.WriteAuditRecord(number, key, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, account, StringTable.GetString2(-1716767675), debit, credit, reference, StringTable.GetString2(-1716778105), decimal.One, refKey, accountLabel, ref builder);
            }
        }

        entryNumber = number;
    }

    /// <summary>
    /// Like PostMonthlyEntries but with the sides reversed and two accounts: the first direction
    /// string posts debits and the second credits. amount goes on account under the label rules
    /// above. extraAmount goes on otherAccount as a separate row with no label.
    /// </summary>
    public void PostPeriodEntries(string key, DateTime date, string account, string otherAccount, decimal amount, decimal extraAmount, string description, string reference, string refKey, string direction, string option, ref QueryBuilder2 builder, ref int entryNumber)
    {
        int number = entryNumber;
        decimal debit = decimal.Zero;
        decimal credit = decimal.Zero;

        if (direction.Equals(StringTable.GetString2(-1716767571)))
        {
            string label = string.Empty;
            string accountLabel = string.Empty;
            if (refKey == TextKeyFour)
            {
                label = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778930));
            }
            else
            {
                label = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778049));
            }
            if (IsKnownCode(account))
            {
                accountLabel = label;
            }

            // amount is posted only when option is not the special value and amount is positive;
            // extraAmount below is posted whatever the option. Example: amount 80, extraAmount 20
            // and another option write a debit of 80 on account as entryNumber + 1 and a debit of
            // 20 on otherAccount as entryNumber + 2. With the special option only the 20 row is
            // written, as entryNumber + 1.
            if (!option.Equals(StringTable.GetString2(-1716778079)) && amount > decimal.Zero)
            {
                debit = amount;
                credit = decimal.Zero;
                number++;
                this.WriteAuditRecord(number, key, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, account, StringTable.GetString2(-1716767675), debit, credit, reference, StringTable.GetString2(-1716778105), decimal.One, refKey, accountLabel, ref builder);
            }

            if (extraAmount > decimal.Zero)
            {
                debit = extraAmount;
                credit = decimal.Zero;
                number++;
                this.WriteAuditRecord(number, key, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, otherAccount, StringTable.GetString2(-1716767675), debit, credit, reference, StringTable.GetString2(-1716778105), decimal.One, refKey, string.Empty, ref builder);
            }
        }

        // The same two rows for the other direction, as credits under the credit side string.
        if (direction.Equals(StringTable.GetString2(-1716767707)))
        {
            string label = string.Empty;
            string accountLabel = string.Empty;
            if (refKey == TextKeyFour)
            {
                label = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778906));
            }
            else
            {
                label = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778099));
            }
            if (IsKnownCode(account))
            {
                accountLabel = label;
            }

            if (!option.Equals(StringTable.GetString2(-1716778079)) && amount > decimal.Zero)
            {
                debit = decimal.Zero;
                credit = amount;
                number++;
                this.WriteAuditRecord(number, key, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, account, StringTable.GetString2(-1716767723), debit, credit, reference, StringTable.GetString2(-1716778105), decimal.One, refKey, accountLabel, ref builder);
            }

            if (extraAmount > decimal.Zero)
            {
                debit = decimal.Zero;
                credit = extraAmount;
                number++;
                this.WriteAuditRecord(number, key, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, otherAccount, StringTable.GetString2(-1716767723), debit, credit, reference, StringTable.GetString2(-1716778105), decimal.One, refKey, string.Empty, ref builder);
            }
        }

        entryNumber = number;
    }

    /// <summary>
    /// Writes one pair of rows for the first direction string only: a credit of amount on account,
    /// then a debit of amount on counterAccount. Numbering starts at 1 on every call and is not
    /// handed back, so the rows are always numbered 1 and 2. Any other direction, or an amount of
    /// zero or less, writes nothing.
    /// </summary>
    public void PostYearEntries(string key, DateTime date, string code, string account, string counterAccount, decimal amount, decimal extraAmount, string description, string reference, string refKey, string direction, ref QueryBuilder2 builder)
    {
        int number = 1;
        decimal debit = decimal.Zero;
        decimal credit = decimal.Zero;

        if (direction.Equals(StringTable.GetString2(-1716767571)))
        {
            string accountLabel;
            string label = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778113));
            accountLabel = string.Empty;
            if (IsKnownCode(account))
            {
                accountLabel = label;
            }

            if (amount > decimal.Zero)
            {
                debit = decimal.Zero;
                credit = amount;
                this.WriteAuditRecord(number, key, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, account, StringTable.GetString2(-1716767723), debit, credit, reference, StringTable.GetString2(-1716778105), decimal.One, refKey, accountLabel, ref builder);
                number++;

                debit = amount;
                credit = decimal.Zero;
                // The counterAccount row carries no label, while the account row gets one only
                // when IsKnownCode(account) holds.
                this.WriteAuditRecord(number, key, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, counterAccount, StringTable.GetString2(-1716767675), debit, credit, reference, StringTable.GetString2(-1716778105), decimal.One, refKey, string.Empty, ref builder);
                number++;
            }
        }
    }

    /// <summary>
    /// Reads one decimal for accountCode from the database and rounds it to
    /// Settings2.DecimalPlaces. SettingsStore.GetMonthBounds supplies the month start and end for
    /// the date. The month start is bound twice, as periodStart and rangeStart, together with
    /// previousDay and the month end. A positive Fill status, a null table or no rows give zero.
    /// </summary>
    public decimal ComputeBalanceAsOf(DateTime date, string accountCode)
    {
        string query;
        decimal result = decimal.Zero;
        DataTable table;

        DateTime previousDay;
        DateTime current = date;

        DateTime reference = date;
        previousDay = reference.AddDays(-1);

        if (current.ToString(StringTable.GetString2(-1716778134)).Equals(reference.ToString(StringTable.GetString2(-1716778134))))
        {
            current = reference;
            previousDay = reference;
        }

        DateTime periodStart, rangeStart, rangeEnd;
        // GetMonthBounds returns both bounds through out parameters. periodStart copies the start
        // so it can be bound under its own parameter name.
        SettingsStore.GetMonthBounds(current, out rangeStart, out rangeEnd);
        periodStart = rangeStart;

        // The statement is joined from 22 string-table fragments in a fixed order. Adding or
        // removing a fragment changes the SQL text, and every parameter name bound below must
        // still appear in it.
        query = string.Empty;
        query += StringTable.GetString2(-1716778151);
        query += StringTable.GetString2(-1716778213);
        query += StringTable.GetString2(-1716778229);
        query += StringTable.GetString2(-1716778280);
        query += StringTable.GetString2(-1716778382);
        query += StringTable.GetString2(-1716778452);
        query += StringTable.GetString2(-1716778492);
        query += StringTable.GetString2(-1716775501);
        query += StringTable.GetString2(-1716775610);
        query += StringTable.GetString2(-1716775637);
        query += StringTable.GetString2(-1716775712);
        query += StringTable.GetString2(-1716775713);
        query += StringTable.GetString2(-1716775744);
        query += StringTable.GetString2(-1716775782);
        query += StringTable.GetString2(-1716775840);
        query += StringTable.GetString2(-1716775883);
        query += StringTable.GetString2(-1716775893);
        query += StringTable.GetString2(-1716774952);
        query += StringTable.GetString2(-1716775062);
        query += StringTable.GetString2(-1716775108);
        query += StringTable.GetString2(-1716775170);
        query += StringTable.GetString2(-1716775190);

        // Prepare comes first, then the five AddParameter calls, then Fill, all on the shared
        // dataAccess.
        this.dataAccess.Prepare(query);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716777687), accountCode);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716775230), periodStart);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716775244), previousDay);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716775259), rangeStart);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716775256), rangeEnd);

        table = null;
        if (this.dataAccess.Fill(StringTable.GetString2(-1716767829), ref table, true) > 0)
        {
            return result;
        }

        if (table == null)
        {
            return result;
        }

        // Only the first row is read, converted by BeepPlayer.ToDecimal.
        if (table.Rows.Count > 0)
        {
            result = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716775270)]);
        }

        table = null;

        // Rounded with the same round-half-to-even rule as the postings: 10.125 at two places
        // becomes 10.12.
        result = Math.Round(result, Settings2.DecimalPlaces);
        return result;
    }
}
