/*
 * Keeps lookup tables from a PostgreSQL database in static dictionaries that the rest of the
 * program reads by key. Start runs RunRefreshLoop on a background thread, which reloads every
 * table and then waits ten minutes; each Reload method refreshes one group of tables on its own
 * thread. All loaders share one NpgsqlConnection and lock on it, so only one load uses it at a
 * time. Each loader fills fresh dictionaries from a query and then assigns them to the static
 * fields, so readers see the old or the new table, never a half-filled one. The constructor
 * registers the instance that GetInstance returns.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using System.Threading;

internal sealed class ReferenceCache
{
    /// <summary>
    /// The single connection every loader uses; it is also the lock object that serialises all
    /// loads.
    /// </summary>
    private NpgsqlConnection mConn;
    private Thread mThreadLabels;
    private Thread mThreadByteValues;
    private Thread mThreadDecimalValues;
    private Thread mThreadCodes;
    private Thread mThreadDescriptions;
    private Thread mThreadRates;
    private Thread mThreadConnect;
    private Thread mThreadCategories;
    private Thread mThreadSettings;
    private Thread mThreadNames;
   /// <summary>
   /// Thread running RunRefreshLoop; Start sets it and Stop aborts it.
   /// </summary>
   private Thread mThreadCChkActive;
    /// <summary>
    /// Loop flag: Start sets it and Stop clears it. RunRefreshLoop checks it only once per pass,
    /// after the sleep and the disconnect.
    /// </summary>
    private bool mBool;
    private String sConn = String.Empty;
    /// <summary>
    /// 600000 ms, i.e. ten minutes between refresh passes.
    /// </summary>
    private int nTimeout = 60000 * 10;

    /// <summary>
    /// Creates the connection without opening it and makes this instance the one GetInstance
    /// returns; constructing another instance replaces it.
    /// </summary>
    public ReferenceCache(string sConn)
    {
        this.sConn = sConn;
        this.mConn = new NpgsqlConnection(sConn);

        m_CodingSql = this;
    }
    private static ReferenceCache m_CodingSql = null;

   /// <summary>
   /// Static, so every caller sees the current tables; loaders replace a whole dictionary instead
   /// of editing one in place.
   /// </summary>
   public static Dictionary<string, string>   Labels = new Dictionary<string, string>();
   public static Dictionary<string, byte>     ByteValues = new Dictionary<string, byte>();
   public static Dictionary<string, decimal>  DecimalValues = new Dictionary<string, decimal>();
   public static Dictionary<string, string>   ByteValueNames = new Dictionary<string, string>();
   public static Dictionary<string, string>   Codes = new Dictionary<string, string>();
   public static Dictionary<string, string>   CodeNames = new Dictionary<string, string>();
   public static Dictionary<string, string>   CodeDetails = new Dictionary<string, string>();
   public static Dictionary<string, string>   GroupNames = new Dictionary<string, string>();
   public static Dictionary<string, string>   Names = new Dictionary<string, string>();
   public static Dictionary<string, string>   Descriptions = new Dictionary<string, string>();
   public static Dictionary<string, string>   Rates = new Dictionary<string, string>();
   public static Dictionary<string, string>   RateNotes = new Dictionary<string, string>();
   public static Dictionary<string, decimal>  Amounts = new Dictionary<string, decimal>();
   public static Dictionary<string, string>   Categories = new Dictionary<string, string>();
   public static Dictionary<string, string>   Settings = new Dictionary<string, string>();

    /// <summary>
    /// Returns null until a ReferenceCache has been constructed.
    /// </summary>
    public static ReferenceCache GetInstance()
    {
        return m_CodingSql;
    }

    /// <summary>
    /// Each call starts a new loop thread, and the field keeps only the newest one, which is the
    /// thread Stop aborts.
    /// </summary>
    public void Start()
    {
        mBool = true;

        mThreadCChkActive = new Thread(new ThreadStart(RunRefreshLoop));
        mThreadCChkActive.Start();
    }
    /// <summary>
    /// Returns 0 only when it opened a connection that was not open, -1 when the connection was
    /// already open, and 1 when Open threw. RunRefreshLoop loads only on 0, so a pass that finds
    /// the connection already open loads nothing.
    /// </summary>
    private int tConnection()
    {
        int nRec = -1;

        try
        {
            if (this.mConn.State != System.Data.ConnectionState.Open)
            {
                this.mConn.Open();
                nRec = 0;
            }
        }
        catch (Exception ex)
        {
            nRec = 1;
        }

        return nRec;
    }

    /// <summary>
    /// Returns 0 if it closed an open connection, -1 if the connection was not open, and 1 if Close
    /// threw; RunRefreshLoop ignores the result.
    /// </summary>
    private int tDisconnection()
    {
        int nRec = -1;
        try
        {
            if (this.mConn.State == System.Data.ConnectionState.Open)
            {
                this.mConn.Close();
                nRec = 0;
            }
        }
        catch (Exception ex)
        {
            nRec = 1;
        }

        return nRec;
    }

    /// <summary>
    /// Each pass locks the connection, opens it and runs every loader in turn. It then sleeps
    /// outside the lock, so reload threads can use the connection meanwhile, and closes the
    /// connection under the lock. An exception from any loader ends that pass's loading, and the
    /// later tables stay as they were until the next pass.
    /// </summary>
    public void RunRefreshLoop()
    {
        while (mBool)
        {
            lock (this.mConn)
            {
                try
                {
                    if (tConnection() == 0)
                    {
                        this.t_Labels();

                        this.t_ByteValues();

                        this.t_Descriptions();

                        this.t_Codes();

                        this.t_Names();
                        this.t_DecimalValues();

                        this.t_Categories();
                        // Order matters here: t_Rates closes the connection when it finishes,
                        // t_Connect reopens it, and t_Settings closes it again, so the connection
                        // is already closed when the pass ends.
                        this.t_Rates();
                        this.t_Connect();
                        this.t_Settings();
                    }
                }
                catch (Exception)
                {

                }
            }

            // Clearing mBool does not shorten this wait; only the abort in Stop interrupts it.
            Thread.Sleep(nTimeout);

            lock (this.mConn)
            {
                tDisconnection();
            }
        }
    }

    /// <summary>
    /// Clears the loop flag, aborts the loop thread and closes the connection without taking the
    /// lock; any exception from the abort or the close is caught.
    /// </summary>
    public void Stop()
    {
        mBool = false;

        try
        {
            mThreadCChkActive.Abort();
            this.mConn.Close();
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Aborts any labels reload still running and starts a new one. The new thread waits on the
    /// connection lock if a refresh pass or another load holds it.
    /// </summary>
    public void ReloadLabels()
    {
        AbortLabelsThread();

        StartLabelsThread();
    }

    /// <summary>
    /// Each call creates a new thread; the field keeps only the newest, so the abort reaches only
    /// that one.
    /// </summary>
    public void StartLabelsThread()
    {
        mThreadLabels = new Thread(new ThreadStart(tBuilder_Labels));
        mThreadLabels.Start();
    }

    /// <summary>
    /// A null field means no labels thread has been started yet; any exception from Abort is
    /// caught.
    /// </summary>
    public void AbortLabelsThread()
    {
        try
        {
            if (mThreadLabels != null)
            {
                mThreadLabels.Abort();
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Runs under the connection lock: it opens the connection only if its state is Closed, loads
    /// the labels and closes the connection again. Any exception is caught, and Labels keeps its
    /// previous contents.
    /// </summary>
    private void tBuilder_Labels()
    {
        lock (this.mConn)
        {
            try
            {
                if (this.mConn.State == System.Data.ConnectionState.Closed)
                {
                    this.mConn.Open();
                }

                this.t_Labels();

                this.mConn.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }

    /// <summary>
    /// Column 0 becomes the key and column 1 the value. Dictionary.Add throws on a repeated key,
    /// which ends the load before the assignment, so Labels keeps its old contents.
    /// </summary>
    private void t_Labels()
    {
        NpgsqlDataReader aDr;
        aDr = new NpgsqlCommand(StringTable.GetString2(-1717109490), this.mConn).ExecuteReader();

        Dictionary<string, string> labels = new Dictionary<string, string>();
        while (aDr.Read())
        {
            labels.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(1)));
        }
        aDr.Close();
        // Assigned only after the reader has been read to the end, so readers never see a partly
        // filled table.
        Labels = labels;
        aDr = null;
    }

    public void ReloadByteValues()
    {
        AbortByteValuesThread();

        StartByteValuesThread();
    }

    public void StartByteValuesThread()
    {
        mThreadByteValues = new Thread(new ThreadStart(tBuilder_ByteValues));
        mThreadByteValues.Start();
    }

    /// <summary>
    /// Unlike the other abort methods it has no null check; before the first start, the resulting
    /// NullReferenceException is caught by the same handler.
    /// </summary>
    public void AbortByteValuesThread()
    {
        try
        {
            mThreadByteValues.Abort();
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Same lock, open, load and close sequence as tBuilder_Labels, for the byte values and their
    /// names.
    /// </summary>
    private void tBuilder_ByteValues()
    {
        lock (this.mConn)
        {
            try
            {
                if (this.mConn.State == System.Data.ConnectionState.Closed)
                {
                    this.mConn.Open();
                }

                this.t_ByteValues();

                this.mConn.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }

   /// <summary>
   /// One query fills two tables that share the key from column 0: the byte from column 1 and a
   /// name from column 2. Both are fully built before either is assigned, so a repeated key leaves
   /// both unchanged.
   /// </summary>
   private void t_ByteValues()
   {
      NpgsqlDataReader aDr;
      aDr = new NpgsqlCommand(StringTable.GetString2(-1717109558), this.mConn).ExecuteReader();

      Dictionary<string, byte> byteValues = new Dictionary<string, byte>();
      Dictionary<string, string> byteValueNames = new Dictionary<string, string>();

      while (aDr.Read())
      {
         byteValues.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToByte(aDr.GetValue(1)));
         byteValueNames.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(2)));
      }
      aDr.Close();
      // The two fields are assigned one after the other, so a reader between the two assignments
      // sees the new values with the old names.
      ByteValues = byteValues;
      ByteValueNames = byteValueNames;
      aDr = null;
   }

    /// <summary>
    /// Same abort-then-start pattern as ReloadLabels, for DecimalValues.
    /// </summary>
    public void ReloadDecimalValues()
    {
        AbortDecimalValuesThread();

        StartDecimalValuesThread();
    }

    public void StartDecimalValuesThread()
    {
        mThreadDecimalValues = new Thread(new ThreadStart(tBuilder_DecimalValues));
        mThreadDecimalValues.Start();
    }

    public void AbortDecimalValuesThread()
    {
        try
        {
            if (mThreadDecimalValues != null)
            {
                mThreadDecimalValues.Abort();
            }
        }
        catch (Exception ex)
        {
        }
    }

    private void tBuilder_DecimalValues()
    {
        lock (this.mConn)
        {
            try
            {
                if (this.mConn.State == System.Data.ConnectionState.Closed)
                {
                    this.mConn.Open();
                }

                this.t_DecimalValues();

                this.mConn.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }

    /// <summary>
    /// The key comes from column 0 and the value from column 1, converted with
    /// BeepPlayer.ToDecimal.
    /// </summary>
    private void t_DecimalValues()
    {
        NpgsqlDataReader aDr;
        aDr = new NpgsqlCommand(StringTable.GetString2(-1717109646), this.mConn).ExecuteReader();

        Dictionary<string, decimal> decimalValues = new Dictionary<string, decimal>();
        while (aDr.Read())
        {
            decimalValues.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToDecimal(aDr.GetValue(1)));
        }
        aDr.Close();
        DecimalValues = decimalValues;
        aDr = null;
    }

    /// <summary>
    /// Refreshes all four code tables filled by t_Codes on one new thread.
    /// </summary>
    public void ReloadCodes()
    {
        AbortCodesThread();

        StartCodesThread();
    }

    public void StartCodesThread()
    {
        mThreadCodes = new Thread(new ThreadStart(tBuilder_Codes));
        mThreadCodes.Start();
    }

    public void AbortCodesThread()
    {
        try
        {
            if (mThreadCodes != null)
            {
                mThreadCodes.Abort();
            }
        }
        catch (Exception ex)
        {
        }
    }

    private void tBuilder_Codes()
    {
        lock (this.mConn)
        {
            try
            {
                if (this.mConn.State == System.Data.ConnectionState.Closed)
                {
                    this.mConn.Open();
                }

                this.t_Codes();

                this.mConn.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }

    /// <summary>
    /// Runs four queries one after another on the same connection, each filling one table from
    /// columns 0 and 1. Each reader is closed before the next command runs, because an Npgsql
    /// connection allows only one open reader at a time.
    /// </summary>
    private void t_Codes()
    {
        NpgsqlDataReader aDr;
        aDr = new NpgsqlCommand(StringTable.GetString2(-1717109711), this.mConn).ExecuteReader();

        Dictionary<string, string> codes = new Dictionary<string, string>();
        while (aDr.Read())
        {
            codes.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(1)));
        }
        aDr.Close();
        // Each table is assigned as soon as its own query finishes, so a failure in a later query
        // leaves the earlier tables already refreshed.
        Codes = codes;
        aDr = null;

        aDr = new NpgsqlCommand(StringTable.GetString2(-1717108744), this.mConn).ExecuteReader();

        Dictionary<string, string> codeNames = new Dictionary<string, string>();
        while (aDr.Read())
        {
            codeNames.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(1)));
        }
        aDr.Close();
        CodeNames = codeNames;
        aDr = null;

        aDr = new NpgsqlCommand(StringTable.GetString2(-1717108865), this.mConn).ExecuteReader();

        Dictionary<string, string> codeDetails = new Dictionary<string, string>();
        while (aDr.Read())
        {
            codeDetails.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(1)));
        }
        aDr.Close();
        CodeDetails = codeDetails;
        aDr = null;

        aDr = new NpgsqlCommand(StringTable.GetString2(-1717108990), this.mConn).ExecuteReader();

        Dictionary<string, string> groupNames = new Dictionary<string, string>();
        while (aDr.Read())
        {
            groupNames.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(1)));
        }
        aDr.Close();
        GroupNames = groupNames;
        aDr = null;
    }

    /// <summary>
    /// Same abort-then-start pattern, for Names.
    /// </summary>
    public void ReloadNames()
    {
        AbortNamesThread();

        StartNamesThread();
    }

    public void StartNamesThread()
    {
        mThreadNames = new Thread(new ThreadStart(tBuilder_Names));
        mThreadNames.Start();
    }

    public void AbortNamesThread()
    {
        try
        {
            if (mThreadNames != null)
            {
                mThreadNames.Abort();
            }
        }
        catch (Exception ex)
        {
        }
    }

    private void tBuilder_Names()
    {
        lock (this.mConn)
        {
            try
            {
                if (this.mConn.State == System.Data.ConnectionState.Closed)
                {
                    this.mConn.Open();
                }

                this.t_Names();

                this.mConn.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }

    /// <summary>
    /// The key comes from column 0 and the value from column 1; a repeated key throws before the
    /// assignment and leaves Names unchanged.
    /// </summary>
    private void t_Names()
    {
        NpgsqlDataReader aDr;
        aDr = new NpgsqlCommand(StringTable.GetString2(-1717109087), this.mConn).ExecuteReader();

        Dictionary<string, string> names = new Dictionary<string, string>();
        while (aDr.Read())
        {
            names.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(1)));
        }
        aDr.Close();
        Names = names;
        aDr = null;
    }

    /// <summary>
    /// Same abort-then-start pattern, for Descriptions.
    /// </summary>
    public void ReloadDescriptions()
    {
        AbortDescriptionsThread();

        StartDescriptionsThread();
    }

    public void StartDescriptionsThread()
    {
        mThreadDescriptions = new Thread(new ThreadStart(tBuilder_Descriptions));
        mThreadDescriptions.Start();
    }

    public void AbortDescriptionsThread()
    {
        try
        {
            if (mThreadDescriptions != null)
            {
                mThreadDescriptions.Abort();
            }
        }
        catch (Exception ex)
        {
        }
    }

    private void tBuilder_Descriptions()
    {
        lock (this.mConn)
        {
            try
            {
                if (this.mConn.State == System.Data.ConnectionState.Closed)
                {
                    this.mConn.Open();
                }

                this.t_Descriptions();

                this.mConn.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }

    /// <summary>
    /// Fills Descriptions from columns 0 and 1 of its query, using the connection the caller has
    /// already opened.
    /// </summary>
    private void t_Descriptions()
    {
        NpgsqlDataReader aDr;
        aDr = new NpgsqlCommand(StringTable.GetString2(-1717109154), this.mConn).ExecuteReader();

        Dictionary<string, string> descriptions = new Dictionary<string, string>();
        while (aDr.Read())
        {
            descriptions.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(1)));
        }
        aDr.Close();
        Descriptions = descriptions;
        aDr = null;
    }

    /// <summary>
    /// Same abort-then-start pattern, for Categories.
    /// </summary>
    public void ReloadCategories()
    {
        AbortCategoriesThread();

        StartCategoriesThread();
    }

    public void StartCategoriesThread()
    {
        mThreadCategories = new Thread(new ThreadStart(tBuilder_Categories));
        mThreadCategories.Start();
    }

    public void AbortCategoriesThread()
    {
        try
        {
            if (mThreadCategories != null)
            {
                mThreadCategories.Abort();
            }
        }
        catch (Exception ex)
        {
        }
    }

    private void tBuilder_Categories()
    {
        lock (this.mConn)
        {
            try
            {
                if (this.mConn.State == System.Data.ConnectionState.Closed)
                {
                    this.mConn.Open();
                }

                this.t_Categories();

                this.mConn.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }

    /// <summary>
    /// Like the other single-table loaders, it requires an open connection and replaces Categories
    /// only after every row has been read.
    /// </summary>
    private void t_Categories()
    {
        NpgsqlDataReader aDr;
        aDr = new NpgsqlCommand(StringTable.GetString2(-1717109218), this.mConn).ExecuteReader();

        Dictionary<string, string> categories = new Dictionary<string, string>();
        while (aDr.Read())
        {
            categories.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(1)));
        }
        aDr.Close();
        Categories = categories;
        aDr = null;
    }

    /// <summary>
    /// Same abort-then-start pattern, for Rates and RateNotes.
    /// </summary>
    public void ReloadRates()
    {
        AbortRatesThread();

        StartRatesThread();
    }

    public void StartRatesThread()
    {
        mThreadRates = new Thread(new ThreadStart(tBuilder_Rates));
        mThreadRates.Start();
    }

    public void AbortRatesThread()
    {
        try
        {
            if (mThreadRates != null)
            {
                mThreadRates.Abort();
            }
        }
        catch (Exception ex)
        {
        }
    }

    private void tBuilder_Rates()
    {
        lock (this.mConn)
        {
            try
            {
                if (this.mConn.State == System.Data.ConnectionState.Closed)
                {
                    this.mConn.Open();
                }

                this.t_Rates();

                this.mConn.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }

    /// <summary>
    /// Opens the connection itself if its state is Closed and closes it at the end, so it works
    /// whether or not the caller opened it. Column 1 is not read: Rates takes column 2 and
    /// RateNotes column 3, both keyed by column 0.
    /// </summary>
    private void t_Rates()
    {
        if (this.mConn.State == System.Data.ConnectionState.Closed)
        {
            this.mConn.Open();
        }

        NpgsqlDataReader aDr;
        aDr = new NpgsqlCommand(StringTable.GetString2(-1717110306), this.mConn).ExecuteReader();

        Dictionary<string, string> rates = new Dictionary<string, string>();
        Dictionary<string, string> rateNotes = new Dictionary<string, string>();
        while (aDr.Read())
        {
            rates.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(2)));
            rateNotes.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(3)));
        }
        aDr.Close();
        Rates = rates;
        RateNotes = rateNotes;
        aDr = null;

        // In RunRefreshLoop this closes the connection in the middle of the pass, and the next
        // loader, t_Connect, reopens it. In tBuilder_Rates the Close that follows finds the
        // connection already closed, which ADO.NET treats as doing nothing.
        this.mConn.Close();
    }

    public void ReloadConnect()
    {
        AbortConnectThread();

        StartConnectThread();
    }

    public void StartConnectThread()
    {
        mThreadConnect = new Thread(new ThreadStart(tBuilder_Connect));
        mThreadConnect.Start();
    }

    public void AbortConnectThread()
    {
        try
        {
            if (mThreadConnect != null)
            {
                mThreadConnect.Abort();
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// The connection is opened here first, so t_Connect finds it open and does nothing before it
    /// is closed again.
    /// </summary>
    private void tBuilder_Connect()
    {
        lock (this.mConn)
        {
            try
            {
                if (this.mConn.State == System.Data.ConnectionState.Closed)
                {
                    this.mConn.Open();
                }

                this.t_Connect();

                this.mConn.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }

    /// <summary>
    /// Loads nothing; it only opens the connection if its state is Closed. In RunRefreshLoop it
    /// reopens the connection that t_Rates closed, so t_Settings starts on an open connection.
    /// </summary>
    private void t_Connect()
    {
        if (this.mConn.State == System.Data.ConnectionState.Closed)
        {
            this.mConn.Open();
        }
    }

    public void ReloadSettings()
    {
        AbortSettingsThread();

        StartSettingsThread();
    }

    public void StartSettingsThread()
    {
        mThreadSettings = new Thread(new ThreadStart(tBuilder_Settings));
        mThreadSettings.Start();
    }

    public void AbortSettingsThread()
    {
        try
        {
            if (mThreadSettings != null)
            {
                mThreadSettings.Abort();
            }
        }
        catch (Exception ex)
        {
        }
    }

    private void tBuilder_Settings()
    {
        lock (this.mConn)
        {
            try
            {
                if (this.mConn.State == System.Data.ConnectionState.Closed)
                {
                    this.mConn.Open();
                }

                this.t_Settings();

                this.mConn.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }

    /// <summary>
    /// Like t_Rates, it opens the connection if needed and closes it when done. The value comes
    /// from column 2, keyed by column 0, and column 1 is skipped.
    /// </summary>
    private void t_Settings()
    {
        if (this.mConn.State == System.Data.ConnectionState.Closed)
        {
            this.mConn.Open();
        }

        NpgsqlDataReader aDr;
        aDr = new NpgsqlCommand(StringTable.GetString2(-1717110387), this.mConn).ExecuteReader();

        Dictionary<string, string> settings = new Dictionary<string, string>();
        while (aDr.Read())
        {
            settings.Add(BeepPlayer.ToText(aDr.GetValue(0)), BeepPlayer.ToText(aDr.GetValue(2)));
        }
        aDr.Close();
        Settings = settings;
        aDr = null;

        // As the last loader of a pass, this leaves the connection closed, so the tDisconnection
        // call after the sleep finds nothing to close.
        this.mConn.Close();
    }
}
