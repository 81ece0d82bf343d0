/*
 * Posts form name/value data to a URL with WebClient, optionally with a per-request timeout. It
 * reports the outcome as a bool with an out message and also through state kept on the instance. A
 * successful call stores the UTF-8 decoded response body and the success status; a WebException
 * stores its message instead. IsOnline asks the wininet connection-state API whether the machine
 * reports a connection.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;//for import dlls
using System.Net;
using System.Collections.Specialized;

sealed partial class WebUploader
{
    [DllImport("wininet.dll")]
    private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

    /// <summary>
    /// These persist across calls: a success does not clear the last error message, and a failure
    /// leaves the previous response and status in place.
    /// </summary>
    private string sResponse = "";
    private string sMessage = "";
    private int transStatus;
    public static int ResultSuccess = 0;
    public static int ResultBadRequest = 400;
    public static int ResultUnauthorized = 401;
    public static int ResultMethodNotAllowed = 405;

    public WebUploader()
    { }


    /// <summary>
    /// The connection flags returned by the API are discarded; only its boolean result is used.
    /// </summary>
    public static bool IsOnline()
    {
        int i;
        return InternetGetConnectedState(out i, 0);
    }



    public string GetLastError()
    {
        return sMessage;
    }

    public int GetLastStatus()
    {
        return transStatus;
    }

    public string GetLastResponse()
    {
        return sResponse;
    }

    public bool UploadValues(string url, NameValueCollection postData, out string resultMessage)
    {
        bool bResult = false;
        // Shadows the field of the same name; the catch block writes both explicitly so the out
        // message and GetLastError agree. Only WebException is caught, so other exceptions escape
        // after the client is disposed.
        string sMessage = "";

        WebClient wcLibrary = new WebClient();

        try
        {

            Byte[] baResults = wcLibrary.UploadValues(url, postData);

            sResponse = Encoding.UTF8.GetString(baResults);
            transStatus = ResultSuccess;
            bResult = true;

        }
        catch (WebException webEx)
        {
            sMessage = webEx.Message;

            this.sMessage = webEx.Message;

            bResult = false;

        }
        finally
        {
            wcLibrary.Dispose();
        }

        resultMessage = sMessage;

        return bResult;

    }


    /// <param name="iTimeout">in ms</param>
    public bool UploadValuesWithTimeout(string url, NameValueCollection postData, int iTimeout, out string resultMessage)
    {
        bool bResult = false;

        string sMessage = "";
        TimeoutWebClient mc = new TimeoutWebClient();

        try
        {
            // Must run before UploadValues, because GetWebRequest reads the stored timeout when it
            // creates the request.
            mc.Init(iTimeout); //set custom client

            Byte[] baResults = mc.UploadValues(url, postData); //<--extened webclient

            sResponse = Encoding.UTF8.GetString(baResults);
            transStatus = ResultSuccess;
            bResult = true;

        }
        catch (WebException webEx)
        {
            sMessage = webEx.Message;
            this.sMessage = webEx.Message;
            bResult = false;

        }
        finally
        {
            mc.Dispose();
        }

        resultMessage = sMessage;
        return bResult;

    }


    private sealed partial class TimeoutWebClient : WebClient
    {
        private int timeout;

        public void Init(int timeout)
        {
            this.timeout = timeout;
        }

        /// <summary>
        /// Applies the timeout, in milliseconds, to every request this client creates.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = base.GetWebRequest(address);
            request.Timeout = timeout;
            return request;
        }
    }
}
