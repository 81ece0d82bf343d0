/*
 * Keeps two string-to-string lookup tables filled from a PostgreSQL database through Npgsql and
 * reloads them on a background thread. The constructor creates the connection and registers itself
 * as the instance GetInstance returns. Start runs a loop that opens the connection, fills
 * PrimaryLookup and then SecondaryLookup, sleeps and closes the connection. Each load builds a new
 * dictionary and assigns it only after every row is read, so readers see either the old table or
 * the complete new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Npgsql;


internal sealed class LookupCache
{        
    #region Singleton
    private static LookupCache sinistance = null;
    /// <summary>
    /// Returns the instance most recently passed through the constructor, or null before any has
    /// been built.
    /// </summary>
    public static LookupCache GetInstance()
    {
        return sinistance;
    }
    #endregion
    #region Private Properties           
    public static Dictionary<string , string> PrimaryLookup = new Dictionary<string , string>();
    public static Dictionary<string, string> SecondaryLookup = new Dictionary<string, string>();
    #endregion
    #region Constructor
    public LookupCache( string stringConnection )
    {
        this.stringConnection_ = stringConnection;
        this.conn_ = new NpgsqlConnection( stringConnection ); 
        sinistance = this;
    }
    #endregion
    #region Private Procedures
    public void Start()
    {
        thread_ = new Thread(Run);
        thread_.Name = StringTable.GetString2(-1716781002);
        thread_.Start();
    }
    /// <summary>
    /// Returns 0 after opening, 2 when already open, and 1 when State or Open throws; -1 is never
    /// returned because every path assigns a value.
    /// </summary>
    private int OpenConnection()
    {
        int _result = -1;
        try
        {
            if (conn_.State != ConnectionState.Open)
            {
                conn_.Open();
                _result = 0;
            }
            else
            {
                _result = 2; //Open
            }
        }
        catch (Exception)
        {
            _result = 1;
        }
        return _result;
    }     
    /// <summary>
    /// Returns 0 after closing, 1 on an exception, and -1 when the connection was not open.
    /// </summary>
    private int CloseConnection()
    {
        int _result = -1;
        try
        {
            if (conn_.State == ConnectionState.Open)
            {
                conn_.Close();
                _result = 0;
            }
        }
        catch (Exception)
        {
            _result = 1;
        }
        return _result;
    }
    private void Run()
    {
        while (true)
        {
            try
            {
                int _result = OpenConnection();
                if (_result == 0 || _result == 2)
                {
                    LoadPrimary();
                    LoadSecondary();
                }
            }
            catch (Exception)
            {
            }

            // The connection stays open through this 600000 ms (ten-minute) sleep and is closed
            // only afterward; a failed load still reaches the sleep because the catch is empty.
            Thread.Sleep(refreshInterval_);
            CloseConnection();
            
        }
    }
    private void LoadSecondary()
    {
        NpgsqlDataReader dr_ = (new NpgsqlCommand(StringTable.GetString2(-1716775282), conn_)).ExecuteReader();
        Dictionary<string, string> _secondary = new Dictionary<string, string>();
        // A repeated value in column 0 makes Add throw, which abandons this load and leaves the
        // previous SecondaryLookup in place.
        while (dr_.Read())
        {
            _secondary.Add(BeepPlayer.ToText(dr_.GetValue(0)), BeepPlayer.ToText(dr_.GetValue(1)));
        }
        SecondaryLookup = _secondary;
        dr_.Close();
        dr_ = null;
    }
    private void LoadPrimary()
    {
        NpgsqlDataReader dr_ = (new NpgsqlCommand(StringTable.GetString2(-1716775345), conn_)).ExecuteReader();
        Dictionary<string, string> _primary = new Dictionary<string, string>();
        while (dr_.Read())
        {
            _primary.Add(BeepPlayer.ToText(dr_.GetValue(0)), BeepPlayer.ToText(dr_.GetValue(1)));
        }
        PrimaryLookup = _primary;
        dr_.Close();
        dr_ = null;
    }
    #endregion

    #region Public Procedures
    public void Stop()
    {
        try
        {
            thread_.Abort();
            conn_.Close();
        }
        catch (Exception)
        {
        }
    }
    #endregion

    #region Private Properties
    private NpgsqlConnection conn_;
    private Thread thread_;
    private string stringConnection_ = string.Empty;
    private int refreshInterval_ = 600000;  
    #endregion
}
