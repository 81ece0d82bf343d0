/*
 * Turns the shared LookupCache dictionaries into display labels and into the data source of a
 * LookUpEdit. Both constructors build a PostgresAccess helper, from the current session or from a
 * given connection helper, but the lookup methods read only the static PrimaryLookup and
 * SecondaryLookup maps. Each label getter returns an empty string when the key is absent.
 * PopulateLookUpEdit rebuilds a two-column table that starts with a blank row and then holds one
 * row per PrimaryLookup entry, and binds it to the editor.
 */
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Imaging;

internal sealed  class LookupProvider
{
    /// <summary>
    /// Built by both constructors, from the session or from the supplied connection helper.
    /// </summary>
    private PostgresAccess HelperSQL;
    /// <summary>
    /// Set only by the connection-helper constructor; it stays null when the default constructor is
    /// used.
    /// </summary>
    private DbConnectionHelper HelperSQLModul;

    public LookupProvider()
    {
        HelperSQL = new PostgresAccess(SharedState.CurrentSession);
    }

    public LookupProvider(DbConnectionHelper sqlConn)
    {
        HelperSQLModul = sqlConn;
        HelperSQL = new PostgresAccess(HelperSQLModul);
    }

    #region "! LoadLookUp"

    /// <summary>
    /// TryGetValue sets its out value to null on a miss, so the result goes through retistilah to
    /// return an empty string instead of null.
    /// </summary>
    public string GetLabelByKey(string istilah)
    {
        string tSatuan = string.Empty;
        string retistilah = string.Empty;
        if (LookupCache.PrimaryLookup.TryGetValue(istilah, out tSatuan))
        {
            retistilah = tSatuan;
        }

        return retistilah;
    }

    /// <summary>
    /// Same miss-to-empty pattern as GetLabelByKey, but against SecondaryLookup.
    /// </summary>
    public string GetAltLabelByKey(string istilah)
    {
        string tSatuan = string.Empty;
        string retistilah = string.Empty;
        if (LookupCache.SecondaryLookup.TryGetValue(istilah, out tSatuan))
        {
            retistilah = tSatuan;
        }

        return retistilah;
    }
    
    /// <summary>
    /// Static twin of GetAltLabelByKey, callable without an instance.
    /// </summary>
    public static string GetAltLabelStatic(string istilah)
    {
        string tSatuan = string.Empty;
        string retistilah = string.Empty;
        if (LookupCache.SecondaryLookup.TryGetValue(istilah, out tSatuan))
        {
            retistilah = tSatuan;
        }

        return retistilah;
    }

    public string GetLabelByCode(string istilah)
    {
        string tSatuan = string.Empty;
        string retistilah = string.Empty;
        if (LookupCache.PrimaryLookup.TryGetValue(istilah, out tSatuan))
        {
            retistilah = tSatuan;
        }

        return retistilah;
    }

    /// <summary>
    /// Columns and DataSource are cleared first so that repeated calls on the same editor do not
    /// stack columns.
    /// </summary>
    public void PopulateLookUpEdit(LookUpEdit pLookUp, bool _byName, bool _setValue)
    {
        // pLookUp
        pLookUp.Properties.Columns.Clear();
        pLookUp.Properties.DataSource = null;

        // The first column holds the key and is the ValueMember; the second holds the combined
        // key-and-value text.
        DataTable _dt = new DataTable(StringTable.GetString2(-1716775424));
        _dt.Columns.Add(StringTable.GetString2(-1716777239));
        _dt.Columns.Add(StringTable.GetString2(-1716777274));
        
        DataRow _row = _dt.NewRow();
        _row[StringTable.GetString2(-1716777239)] = string.Empty;
        _row[StringTable.GetString2(-1716777274)] = string.Empty;
        // The blank row at index 0 lets the user pick an empty value, which maps to an empty key.
        _dt.Rows.InsertAt(_row, 0);

        foreach (KeyValuePair<string, string> kvp in LookupCache.PrimaryLookup)
        {
            _row = _dt.NewRow();
            _row[StringTable.GetString2(-1716777239)] = kvp.Key;
            // For example, key "A1" with value "Box" gives "A1", then the separator string, then
            // "Box".
            _row[StringTable.GetString2(-1716777274)] = kvp.Key + StringTable.GetString2(-1716777226) + kvp.Value;
            _dt.Rows.Add(_row);
        }

        // With _byName the editor shows the combined text, otherwise just the key; either way the
        // stored value is the key.
        if (_byName)
        {
            pLookUp.Properties.DisplayMember = StringTable.GetString2(-1716777274);
        }
        else
        {
            pLookUp.Properties.DisplayMember = StringTable.GetString2(-1716777239);
        }
        pLookUp.Properties.ValueMember = StringTable.GetString2(-1716777239);
        pLookUp.Properties.TextEditStyle = TextEditStyles.Standard;
        //----
        pLookUp.Properties.DataSource = _dt;

        // Two visible columns with widths 30 and 70, bound to the key and the combined-text
        // fields.
        pLookUp.Properties.Columns.AddRange(new LookUpColumnInfo[] { 
        new LookUpColumnInfo(StringTable.GetString2(-1716777239), StringTable.GetString2(-1716777314), 30, FormatType.None, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.None), 
        new LookUpColumnInfo(StringTable.GetString2(-1716777274), StringTable.GetString2(-1716777334), 70, FormatType.None, string.Empty, true, HorzAlignment.Default, ColumnSortOrder.None) });

        _dt = null;

    }

    #endregion
}
