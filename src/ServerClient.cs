/*
 * Talks to the application's server by posting form fields with WebClient to URLs from
 * ConfigDefaults: registration, reports, record queries, license activation and update checks. It
 * also checks a user's password against a stored, ciphered value. Each request method encodes or
 * encrypts its payload with SymmetricCipher or ServiceCodec, posts it through one of the two
 * UploadValues overloads, and on success reads the trimmed body from responseText. responseText,
 * lastError and statusCode are instance state overwritten by later calls, so GetLastError and
 * GetLastStatusCode describe recent requests only. Transport failures become StatusFailed, and
 * several methods turn known error replies into exceptions.
 */
using System;
using System.Net;
using System.Collections.Specialized;
using System.Text;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using System.Data;
using System.Runtime.InteropServices;

internal sealed partial class ServerClient
{
    /// <summary>
    /// Body of the last successful post. Callers read it through RespondMessage only after
    /// UploadValues returns true, since a failure leaves the previous body in place.
    /// </summary>
    string responseText = string.Empty;
    /// <summary>
    /// Set on a WebException and not cleared on success, so it can hold an older error.
    /// </summary>
    string lastError = string.Empty;
    /// <summary>
    /// Set to StatusOk by a successful post and to StatusFailed by the calling method when a post
    /// fails; VerifyCredentials and IsConnected leave it alone.
    /// </summary>
    int statusCode;

    [DllImport("wininet.dll")]
    private static extern bool InternetGetConnectedState(out int description, int reservedValue);

    public ServerClient()
    {
        // SharedText.Initialize runs here, and again in SubmitReport and the update checks before
        // their ciphers read SharedText values.
        SharedText.Initialize();
    }

    public string GetLastError()
    {
        return lastError;
    }

    public int GetLastStatusCode()
    {
        return statusCode;
    }

    /// <summary>
    /// Method untuk mengecek apakah komputer konek ke internet atau tidak.
    /// </summary>
    public static bool IsConnected()
    {
        // The connection flags written to description are discarded; only the boolean result is
        // returned.
        int description;
        return InternetGetConnectedState(out description, 0);
    }
    /// <summary>
    /// StatusOk is 0 rather than an HTTP code, and StatusFailed is what every transport failure in
    /// this class reports. ActivateLicense compares against 400, the value of StatusBadRequest.
    /// </summary>
    public static int StatusOk = 0;
    public static int StatusBadRequest = 400;
    public static int ConnectionNoAccess = 401;
    public static int StatusFailed = 405;

    /// <summary>
    /// Only a WebException is caught, becoming false plus its message; other exceptions propagate
    /// to the caller. The client is disposed in both cases, and with no timeout set the WebRequest
    /// default applies.
    /// </summary>
    private bool UploadValues(string Url, NameValueCollection nvc, out string errMessage)
    {
        bool returnValue = false;
        string errMesg = string.Empty;
        WebClient client = new WebClient();
        try
        {
            Byte[] rsp = client.UploadValues(Url, nvc);
            responseText = Encoding.UTF8.GetString(rsp);
            statusCode = StatusOk;
            returnValue = true;
        }
        catch (WebException ex)
        {
            this.lastError = ex.Message;
            returnValue = false;
            errMesg = ex.Message;
        }
        finally
        {
            client.Dispose();
        }
        errMessage = errMesg;
        return returnValue;
    }

    /// <summary>
    /// Same as the overload above, except that SetTimeout runs before UploadValues, so the request
    /// made through TimeoutWebClient.GetWebRequest carries the given milliseconds.
    /// </summary>
    private bool UploadValues(string Url, NameValueCollection nvc, int timeout, out string errMessage)
    {
        bool returnValue = false;
        string errMesg = string.Empty;
        TimeoutWebClient client = new TimeoutWebClient();
        try
        {
            client.SetTimeout(timeout);
            
            Byte[] rsp = client.UploadValues(Url, nvc);
            responseText = Encoding.UTF8.GetString(rsp);
            statusCode = StatusOk;
            returnValue = true;
        }
        catch (WebException ex)
        {
            this.lastError = ex.Message;
            returnValue = false;
            errMesg = ex.Message;
        }
        finally
        {
            client.Dispose();
        }
        errMessage = errMesg;
        return returnValue;
    }

    private string RespondMessage()
    {
        return responseText;
    }

    /// <summary>
    /// Returns StatusOk with the trimmed reply in OutPath, or StatusFailed with the WebException
    /// message in OutPath. senderModule is encrypted before sending, with block size 128 and
    /// SharedText.EighthText as passphrase.
    /// </summary>
    public int SendRegistration(string id, string senderModule, out string OutPath)
    {
        #region coding

        // begin prepare parameter
        SymmetricCipher rdl = new SymmetricCipher();
        rdl.SetPassPhrase(SharedText.EighthText);
        rdl.SetSaltText(StringTable.GetString2(-1716712563));
        rdl.SetBlockSize(128);
        senderModule = rdl.Encrypt(senderModule, false);

        NameValueCollection nvc = new NameValueCollection();
        nvc[StringTable.GetString2(-1716709960)] = id;
        nvc[StringTable.GetString2(-1716723033)] = senderModule;
        nvc[StringTable.GetString2(-1716721465)] = RemoteCallHelper.ReceiveFromServer();

        // end prepare parameter

        string xx = string.Empty;
        string OutMsg = string.Empty;
        if (UploadValues(ConfigDefaults.GetRegistrationUrl(), nvc, out OutMsg))
        {
            xx = RespondMessage().Trim();
            this.statusCode = StatusOk;
        }
        else
        {
            xx = OutMsg;
            this.statusCode = StatusFailed;
        }

        OutPath = xx;
        return this.statusCode;
        #endregion
    }

    /// <summary>
    /// Serialises the three values as a one-row DataTable, which Json.NET writes as an array
    /// holding one object. That JSON and a SharedText stamp are encrypted with the same cipher and
    /// posted with a 10-second timeout. A transport failure returns an empty string with
    /// StatusFailed; otherwise known error replies throw, and any other reply is returned.
    /// </summary>
    public string SubmitReport(string rowId, string startupDate, string idToUse)
    {
        #region code
        //set DataTable for converting it into JSON
        DataTable dt = new DataTable(StringTable.GetString2(-1716730781));
        dt.Columns.Add(StringTable.GetString2(-1716709970));
        dt.Columns.Add(StringTable.GetString2(-1716709996));
        dt.Columns.Add(StringTable.GetString2(-1716709990));

        DataRow dr = dt.NewRow();
        dr[StringTable.GetString2(-1716709970)] = rowId;
        dr[StringTable.GetString2(-1716709996)] = startupDate;
        dr[StringTable.GetString2(-1716709990)] = idToUse;

        dt.Rows.Add(dr);
        SharedText.Initialize();

        string param = JsonConvert.SerializeObject(dt, Newtonsoft.Json.Formatting.None);
        SymmetricCipher untuk = new SymmetricCipher(SharedText.SeventhText);
        untuk.SetSaltText(StringTable.GetString2(-1716712563));
        param = untuk.Encrypt(param, true);
        string stamp = untuk.Encrypt(SharedText.EleventhText, true);

        NameValueCollection nvc = new NameValueCollection();
        nvc[StringTable.GetString2(-1716710016)] = param;
        nvc[StringTable.GetString2(-1716721465)] = stamp;
        
        string xx = string.Empty;
        string erOutMsg = string.Empty;
        if (UploadValues(ConfigDefaults.GetReportUrl(), nvc, 10000, out erOutMsg))
        {
            xx = RespondMessage().Trim();
        }
        else
        {
            statusCode = StatusFailed;
            return string.Empty;
        }

        // The empty reply is tested first. One marker is matched with Contains rather than Equals,
        // and one reply raises a plain Exception, not a ServerException.
        if (xx.Equals(string.Empty) || xx.Equals(StringTable.GetString2(-1716772351)))
        {
            throw new ServerException(StringTable.GetString2(-1716710026));
        }
        if (xx.Equals(StringTable.GetString2(-1716720082)))
        {
            throw new ServerException(StringTable.GetString2(-1716710112));
        }
        if (xx.Equals(StringTable.GetString2(-1716720103)))
        {
            throw new ServerException(StringTable.GetString2(-1716710146));
        }
        if (xx.Equals(StringTable.GetString2(-1716710219)))
        {
            throw new Exception(StringTable.GetString2(-1716710213));
        }
        if (xx.Contains(StringTable.GetString2(-1716710260)))
        {
            throw new ServerException(StringTable.GetString2(-1716710313));
        }
        if (xx.Equals(StringTable.GetString2(-1716710345)))
        {
            throw new ServerException(StringTable.GetString2(-1716710365));
        }
        if (xx.Equals(StringTable.GetString2(-1716709427)))
        {
            throw new ServerException(StringTable.GetString2(-1716709467));
        }

        #endregion
        return xx;
    }

    public string[] QueryRecords(string param)
    {
        // Encoding.ASCII turns each non-ASCII character into '?', whereas FetchRecordsOnline
        // encodes with UTF-8.
        string data = ServiceCodec.Encode(Encoding.ASCII.GetBytes(param));

        NameValueCollection nvc = new NameValueCollection();
        nvc[StringTable.GetString2(-1716709512)] = data;

        string xx = string.Empty;
        string erOutMsg = string.Empty;
        if (UploadValues(ConfigDefaults.GetQueryUrl(), nvc, 10000, out erOutMsg))
        {
            xx = RespondMessage().Trim();
        }
        else
        {
            statusCode = StatusFailed;
            return null;
        }
        // The reply goes through ServiceCodec.Encode and is split on '#'; decoded text "A#B#"
        // yields {"A", "B", ""}, while null above means the post failed.
        return ServiceCodec.Encode(xx).Split(new char[] { '#' });
    }

    /// <summary>
    /// Returns false with the builder's error text if the lookup fails, and a null userName throws
    /// at the lookup. Otherwise the last returned row supplies the stored name and password, both
    /// empty when there are no rows. The stored password passes through EncryptDirect with block
    /// size 256 before comparison. The name comparison ignores case through ToUpper, while the
    /// password comparison is exact.
    /// </summary>
    public bool VerifyCredentials(string userName, string password, out string errMessage)
    {
        bool isValid = false;
        string storedPassword, storedUserName;
        string errText = string.Empty;
        DataTable dtResult = null;
        DataTable dtInfo = null;
        DataSetBuilder3 builder = new DataSetBuilder3();
        builder.AddTable(StringTable.GetString2(-1716709549));
        builder.ClearEntries();
        builder.AddEntry(StringTable.GetString2(-1716709600), userName.ToUpper());
        if (builder.ReadResultTables(out dtResult, out dtInfo, out errText) != 0)
        {
            errMessage = errText;
            return isValid;
        }

        storedUserName = string.Empty;
        storedPassword = string.Empty;
        foreach (DataRow drx in dtResult.Rows)
        {
            storedUserName = BeepPlayer.ToText(drx[StringTable.GetString2(-1716709612)]);
            storedPassword = BeepPlayer.ToText(drx[StringTable.GetString2(-1716709625)]);
        }

        SymmetricCipher cipher = new SymmetricCipher();
        cipher.SetBlockSize(256);
        cipher.SetSaltText(StringTable.GetString2(-1716712563));
        cipher.SetPassPhrase(SharedText.ThirdText);
        storedPassword = cipher.EncryptDirect(storedPassword, false);
        if (userName.ToUpper().Equals(storedUserName.ToUpper()) && password.Equals(storedPassword))
        {
            isValid = true;
        }
        else
        {
            isValid = false;
        }
        errMessage = string.Empty;
        return isValid;
    }

    /// <summary>
    /// Unlike QueryRecords, this first checks through UrlChecker that the service path answers and
    /// throws PingException if not. It encodes with UTF-8, uses the untimed post, and throws when
    /// the reply is empty or the failure marker.
    /// </summary>
    public string[] FetchRecordsOnline(string param)
    {
        if (!IsServiceReachable(ConfigDefaults.GetCheckPath()))
        {
            throw new PingException(StringTable.GetString2(-1716709658));
        }

        string data = ServiceCodec.Encode(Encoding.UTF8.GetBytes(param));

        NameValueCollection nvc = new NameValueCollection();
        nvc[StringTable.GetString2(-1716709512)] = data;

        string xx = string.Empty;
        string erOutMsg = string.Empty;
        if (UploadValues(ConfigDefaults.GetFetchUrl(), nvc, out erOutMsg))
        {
            xx = RespondMessage().Trim();
        }
        else
        {
            statusCode = StatusFailed;
            return null;
        }

        if (xx.Equals(string.Empty) || xx.Equals(StringTable.GetString2(-1716772351)))
        {
            throw new Exception(StringTable.GetString2(-1716709685));
        }
        return ServiceCodec.Encode(xx).Split(new char[] { '#' });
    }

    public bool ActivateLicense(string namaOutlet, string addressOutlet)
    {
        #region code

        string checkMessage = string.Empty;
        // Activation goes on only when CheckUpdateAvailability returns exactly 400; a 405 from an
        // offline or failed check, or any other value, throws PingException.
        if (CheckUpdateAvailability(out checkMessage) != 400)
        {
            throw new PingException(StringTable.GetString2(-1716709658));
        }

        string delimiter = StringTable.GetString2(-1716769586);
        // Fields are joined with one delimiter plus a fixed ending piece. Values are inserted as
        // they are, so a delimiter inside a name or address shifts the fields that follow.
        string param = DataQueries.LoadFirstRowValue() + delimiter + DataQueries.LoadFirstRowValueAlt() + delimiter + namaOutlet + delimiter + addressOutlet + StringTable.GetString2(-1716709739);
        string data = ServiceCodec.Encode(Encoding.UTF8.GetBytes(param));

        NameValueCollection nvc = new NameValueCollection();
        nvc[StringTable.GetString2(-1716709734)] = data;

        string xx = string.Empty;
        string erOutMsg = string.Empty;
        if (UploadValues(ConfigDefaults.GetActivationUrl(), nvc, out erOutMsg))
        {
            xx = RespondMessage().Trim();
        }
        else
        {
            statusCode = StatusFailed;
            return false;
        }

        if (xx.Equals(string.Empty) || xx.Equals(StringTable.GetString2(-1716772351)))
        {
            throw new Exception(StringTable.GetString2(-1716709776));
        }
        

        // The decoded reply must split into at least ten parts, because indexes 0 to 6 and 9 are
        // read; fewer parts throw IndexOutOfRangeException, and parts 7 and 8 are not used.
        string[] widgetParam = ServiceCodec.Encode(xx).Split(new char[] { '#' });

        string xteAdr = widgetParam[0];
        string xteCompanyId = widgetParam[1];
        string xteBranchName = widgetParam[2];
        string xteOutletCode = widgetParam[3];
        string xtePcName = widgetParam[4];
        string xteHasOfflineMode = widgetParam[5];
        string xteFloatingPointType = widgetParam[6];
        string xteHasPendingBill = widgetParam[9];

        DbConnectionHelper connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);

        PostgresAccess db = new PostgresAccess(connection);
        db.Prepare(PostgresAccess.ConnectionPhase.StoredProcedure, StringTable.GetString2(-1716709802));

        db.AddParameter(StringTable.GetString2(-1716709612), xteAdr);
        db.AddParameter(StringTable.GetString2(-1716733415), xteCompanyId);
        db.AddParameter(StringTable.GetString2(-1716709625), xteBranchName);
        db.AddParameter(StringTable.GetString2(-1716755260), xteOutletCode);
        db.AddParameter(StringTable.GetString2(-1716709624), xtePcName);
        db.AddParameter(StringTable.GetString2(-1716777888), xteHasOfflineMode);

        // Each of the two flags is true only when its part equals the same marker string; any
        // other text, including a change of case, gives false.
        if (xteFloatingPointType.Equals(StringTable.GetString2(-1716777903)))
        {
            db.AddParameter(StringTable.GetString2(-1716709817), true);
        }
        else
        {
            db.AddParameter(StringTable.GetString2(-1716709817), false);
        }
        if (xteHasPendingBill.Equals(StringTable.GetString2(-1716777903)))
        {
            db.AddParameter(StringTable.GetString2(-1716709834), true);
        }
        else
        {
            db.AddParameter(StringTable.GetString2(-1716709834), false);
        }

        // Only a result of zero counts as success; the connection is not closed if Execute
        // throws.
        int zz = db.Execute();
        connection.CloseConnection(true);
        if (zz == 0)
        {
            return true;
        }
        return false;
        #endregion
    }

    private bool IsServiceReachable(string path)
    {
        // ConfigDefaults.FooterText is prefixed to the path before the reachability test.
        return UrlChecker.IsUrlReachable(ConfigDefaults.FooterText + path);
    }

    /// <summary>
    /// Returns StatusFailed with a message when wininet reports no connection or the post fails.
    /// Otherwise the reply is decoded with EncryptDirect and deserialised into a DataSet, and the
    /// last row of the named table supplies the returned integer and the OutPrice text.
    /// ActivateLicense relies on this integer.
    /// </summary>
    public int CheckUpdateAvailability(out string OutPrice)
    {
        #region code
        if (!IsConnected())
        {
            int failed = StatusFailed;
            OutPrice = StringTable.GetString2(-1716709849);
            return failed;
        }
        //set DataTable for converting it into JSON
        DataTable dt = new DataTable(StringTable.GetString2(-1716730781));
        dt.Columns.Add(StringTable.GetString2(-1716709863));
        dt.Columns.Add(StringTable.GetString2(-1716723057));
        dt.Columns.Add(StringTable.GetString2(-1716709873));

        DataRow dr = dt.NewRow();
        dr[StringTable.GetString2(-1716709863)] = AppInfo.ProgramName;
        dr[StringTable.GetString2(-1716723057)] = System.Windows.Forms.Application.ProductVersion;
        dr[StringTable.GetString2(-1716709873)] = ConfigDefaults.HeaderText;

        dt.Rows.Add(dr);
        SharedText.Initialize();

        string param = JsonConvert.SerializeObject(dt, Newtonsoft.Json.Formatting.None);
        SymmetricCipher untuk = new SymmetricCipher(SharedText.SixthText);
        untuk.SetSaltText(StringTable.GetString2(-1716712563));
        param = untuk.Encrypt(param, true);

        NameValueCollection nvc = new NameValueCollection();
        nvc[StringTable.GetString2(-1716771368)] = param;

        string xx = string.Empty;
        string erOutMsg = string.Empty;
        if (UploadValues(ConfigDefaults.GetUpdateUrl(), nvc, 5000, out erOutMsg))
        {
            xx = RespondMessage().Trim();
        }
        else
        {
            int failed = StatusFailed;
            OutPrice = StringTable.GetString2(-1716710924) + erOutMsg;
            return failed;
        }
        // A table with no rows sends the empty string to Convert.ToInt32, which throws
        // FormatException; a table missing from the DataSet gives a null dtx and a
        // NullReferenceException in the loop.
        DataSet ds = JsonConvert.DeserializeObject<DataSet>(untuk.EncryptDirect(xx, true));
        DataTable dtx = ds.Tables[StringTable.GetString2(-1716710936)];
        string bools = string.Empty;
        string cipher = string.Empty;
        foreach (DataRow drx in dtx.Rows)
        {
            bools = BeepPlayer.ToText(drx[StringTable.GetString2(-1716721456)]);
            cipher = BeepPlayer.ToText(drx[StringTable.GetString2(-1716720113)]);
        }
        int boolx = System.Convert.ToInt32(bools);
        OutPrice = cipher;
        return boolx;
        #endregion
    }

    /// <summary>
    /// Same request and parsing as CheckUpdateAvailability, but sent to the backup URL, without the
    /// IsConnected test, and through the untimed overload, so it waits up to the default WebRequest
    /// timeout.
    /// </summary>
    public int CheckUpdateAvailabilityBackup(out string OutPrice)
    {
        #region code
        //set DataTable for converting it into JSON
        DataTable dt = new DataTable(StringTable.GetString2(-1716730781));
        dt.Columns.Add(StringTable.GetString2(-1716709863));
        dt.Columns.Add(StringTable.GetString2(-1716723057));
        dt.Columns.Add(StringTable.GetString2(-1716709873));

        DataRow dr = dt.NewRow();
        dr[StringTable.GetString2(-1716709863)] = AppInfo.ProgramName;
        dr[StringTable.GetString2(-1716723057)] = System.Windows.Forms.Application.ProductVersion;
        dr[StringTable.GetString2(-1716709873)] = ConfigDefaults.HeaderText;

        dt.Rows.Add(dr);
        SharedText.Initialize();

        string param = JsonConvert.SerializeObject(dt, Newtonsoft.Json.Formatting.None);
        SymmetricCipher untuk = new SymmetricCipher(SharedText.SixthText);
        untuk.SetSaltText(StringTable.GetString2(-1716712563));
        param = untuk.Encrypt(param, true);

        NameValueCollection nvc = new NameValueCollection();
        nvc[StringTable.GetString2(-1716771368)] = param;

        string xx = string.Empty;
        string erOutMsg = string.Empty;
        if (UploadValues(ConfigDefaults.GetUpdateBackupUrl(), nvc, out erOutMsg))
        {
            xx = RespondMessage().Trim();
        }
        else
        {
            int failed = StatusFailed;
            OutPrice = StringTable.GetString2(-1716710924) + erOutMsg;
            return failed;
        }
        DataSet ds = JsonConvert.DeserializeObject<DataSet>(untuk.EncryptDirect(xx, true));
        DataTable dtx = ds.Tables[StringTable.GetString2(-1716710936)];
        string bools = string.Empty;
        string cipher = string.Empty;
        foreach (DataRow drx in dtx.Rows)
        {
            bools = BeepPlayer.ToText(drx[StringTable.GetString2(-1716721456)]);
            cipher = BeepPlayer.ToText(drx[StringTable.GetString2(-1716720113)]);
        }
        int boolx = System.Convert.ToInt32(bools);
        OutPrice = cipher;
        return boolx;
        #endregion
    }

    private sealed partial class TimeoutWebClient : WebClient
    {
        /// <summary>
        /// Copied onto every request the client creates. WebClient.UploadValues obtains its request
        /// through GetWebRequest, which is why a value set beforehand takes effect.
        /// </summary>
        private int timeout;

        public TimeoutWebClient()
        {
        }

        // In milliseconds; applies to the requests made after it is set.
        public void SetTimeout(int value)
        {
            timeout = value;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            // Until SetTimeout sets it, timeout stays 0.
            request.Timeout = timeout;
            return request;
        }
    }
}
