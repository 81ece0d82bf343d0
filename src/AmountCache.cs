using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// Caches one total per media code for sales from a given start date onward.
/// </summary>
internal class AmountCache {
    PostgresAccess sqliteDB;
    DateTime dt;

    Dictionary<string, decimal> dicTotalAmount = new Dictionary<string, decimal>();

    public AmountCache(DbConnectionHelper aWindow) {
        sqliteDB = new PostgresAccess(SharedState.CurrentSession);
    }

    /// <summary>
    /// Get total each media cd
    /// </summary>
    public void LoadForDate(DateTime _dtTrans) {
        dt = _dtTrans;
        // Totals are cast to INTEGER in SQL, so fractional amounts are dropped before caching.
        sqliteDB.Prepare("SELECT MediaCd, CAST(SUM(Qty * Amount) AS INTEGER) AS TotalAmount FROM Sales WHERE TransactionDate >=@DtNowStart GROUP BY MediaCd ");
        sqliteDB.AddParameter("DtNowStart", dt);

        DataTable dtSales = null;
        // A positive return from Fill is treated as failure; the previous totals stay in
        // place.
        if (sqliteDB.Fill("QueryGetTotalAmount", ref dtSales, true) > 0) {
            return;
        }

        // Cleared only after a successful query, so a failed reload never empties the cache.
        dicTotalAmount.Clear();
        foreach (DataRow dr in dtSales.Rows) {
            // Add throws on a repeated key, which GROUP BY MediaCd keeps from happening.
            dicTotalAmount.Add(BeepPlayer.ToText(dr["MediaCd"]), BeepPlayer.ToDecimal(dr["TotalAmount"]));
        }
    }

    /// <summary>
    /// Get the cached total of a media cd
    /// </summary>
    public Decimal GetAmount(string mediaCd) {
        Decimal lastVal = 0;
        Decimal retVal = 0;

        // Unknown media codes return 0 rather than throwing.
        if (dicTotalAmount.TryGetValue(mediaCd, out lastVal)) {
            retVal = lastVal;
        }

        return retVal;
    }
}
