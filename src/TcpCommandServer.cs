/*
 * Serves an encrypted command protocol over TCP on a background thread, one connection at a time.
 * Each accepted connection first gets an encrypted reply chosen by the status code the previous
 * connection left. The server then reads the whole incoming stream as command#payload, decrypts
 * the payload, passes it to the shared XmlRecordGateway, and stores the next status plus any
 * values to send, so a command's result reaches the client on its next connection. Leaving the
 * accept loop stops the listener and starts a fresh thread through Start; Stop sets a flag that
 * keeps the resulting SocketException from restarting it.
 */
using System;
using System.Data.SQLite;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using Newtonsoft.Json.Linq;

sealed class TcpCommandServer
{
    /// <summary>
    /// Static, so every instance shares one listener; Stop on any instance stops whichever listener
    /// Listen created last.
    /// </summary>
    private static TcpListener listener = null;


    private Thread listenerThread = null;
    private IPAddress listenAddress = null;
    private int listenPort = 0;
    private Socket clientSocket = null;
    /// <summary>
    /// These fields hold gateway results between connections: they are written while one connection
    /// is handled and sent at the start of the next, and they keep their values across listener
    /// restarts.
    /// </summary>
    private string barcode = string.Empty;
    private string cardNumber = string.Empty;
    private string infoPart1 = string.Empty;
    private string infoPart2 = string.Empty;
    private string infoPart3 = string.Empty;
    /// <summary>
    /// Joins the prefix and values in the replies for status 3, 4 and 5.
    /// </summary>
    private string separator = StringTable.GetString2(-1717033236);
    private XmlRecordGateway gateway = new XmlRecordGateway();

    /// <summary>
    /// Command names and the special listening and exit payloads are loaded once when the type
    /// initializes, then compared ordinally and case-sensitively with incoming text.
    /// </summary>
    private static string CommandPayment = StringTable.GetString2(-1717033263);
    private static string CommandBarcodeBind = StringTable.GetString2(-1717033283);
    private static string CommandImport = StringTable.GetString2(-1717033315);
    private static string CommandCardAssign = StringTable.GetString2(-1717033348);
    private static string CommandBarcode = StringTable.GetString2(-1717033389);
    private static string CommandInfoRequest = StringTable.GetString2(-1717033398);
    private static string CommandWriteAccess = StringTable.GetString2(-1717033438);
    private static string CommandAccess = StringTable.GetString2(-1717033455);
    private static string CommandQuit = StringTable.GetString2(-1717033457);
    private static string DataListening = StringTable.GetString2(-1717034502);
    private static string DataExit = StringTable.GetString2(-1717034543);
    /// <summary>
    /// Set only by Stop and never cleared, so after one Stop a later SocketException in Listen no
    /// longer restarts the server.
    /// </summary>
    private bool stopRequested = false;
    public TcpCommandServer(IPAddress listenIP, int listenPort)
    {
        listenAddress = listenIP;
        this.listenPort = listenPort;
        SharedText.Initialize();
    }
    public void Stop()
    {
        // The flag is set before the listener stops, so the SocketException that Stop raises in
        // the blocked AcceptSocket does not restart the server. listenerThread is null until Start
        // has run.
        stopRequested = true;
        listener.Stop();
        listenerThread.Abort();
    }

    public void Start()
    {
        // Each call makes a new thread and replaces listenerThread, so Stop aborts only the latest
        // one. Listen calls Start itself to restart, and the old thread then returns and ends.
        listenerThread = new Thread(new ThreadStart(Listen));
        listenerThread.Start();
    }

    /// <summary>
    /// EventHandler-shaped overload, so Stop can be subscribed directly to an event.
    /// </summary>
    public void Stop(object sender, EventArgs e)
    {
        Stop();
    }
    private void Listen()
    {
        try
        {
            listener = new TcpListener(listenAddress, listenPort);
            listener.Start();
            // Status for the next connection's reply: 0 is the first greeting, 1 follows a
            // listening payload, 2 marks success of payment, barcode bind or import, 3 sends the
            // barcode, 4 the card number, 5 the three info parts, 6 and 7 a passed access check,
            // and -1 sends strError. It is local, so a restarted listener begins again at 0.
            int nSendData = 0;
            StreamWriter sw;
            string strRetData;
            string strError = string.Empty;

            while (true)
            {
                // Blocks until a client connects; connections are served strictly one after
                // another on this thread.
                clientSocket = listener.AcceptSocket();
                if (clientSocket.Connected)
                {
                    String recv;
                    QueryBuilder2 kpg;
                    NetworkStream stream = new NetworkStream(clientSocket);
                    sw = new StreamWriter(stream);
                    StreamReader sr = new StreamReader(stream);

                    try
                    {
                        // After a failure the connection gets only the encrypted error text; no
                        // command is read, and the loop ends, which restarts the listener.
                        if (nSendData == -1)
                        {
                            nSendData = 0;
                            ////4. Response정보 
                            strError = CryptoHelper.EncryptText(strError);             // 암호화
                            sw.WriteLine(strError);                                  // Data 넘김
                            sw.Flush();
                            sr.Close();
                            stream.Close();
                            sw.Close();
                            break;
                        }
                        else if (nSendData == 0)
                        {
                            string strSend = StringTable.GetString2(-1717034548);
                            strSend = CryptoHelper.EncryptText(strSend);
                            sw.WriteLine(strSend);                                  // Data 넘김
                            sw.Flush();
                        }
                        else if (nSendData == 1)
                        {
                            string strSend = StringTable.GetString2(-1717034586);
                            strSend = CryptoHelper.EncryptText(strSend);
                            sw.WriteLine(strSend);                                  // Data 넘김
                            sw.Flush();
                        }

                        // These are separate ifs, but only one block matches, because nSendData
                        // does not change until after the reply is written.
                        if (nSendData == 2)
                        {
                            string strSend = StringTable.GetString2(-1717034607);
                            strSend = CryptoHelper.EncryptText(strSend);
                            sw.WriteLine(strSend);                                  // Data 넘김
                            sw.Flush();
                        }

                        if (nSendData == 3)
                        {
                            // Status 3 and 4 send the same prefix, the separator, then the barcode
                            // or card number the previous connection stored.
                            string strSend = StringTable.GetString2(-1717034634) + separator + barcode;
                            strSend = CryptoHelper.EncryptText(strSend);
                            sw.WriteLine(strSend);                                  // Data 넘김
                            sw.Flush();
                        }
                        if (nSendData == 4)
                        {
                            string strSend = StringTable.GetString2(-1717034634) + separator + cardNumber;
                            strSend = CryptoHelper.EncryptText(strSend);
                            sw.WriteLine(strSend);                                  // Data 넘김
                            sw.Flush();
                        }
                        if (nSendData == 5)
                        {
                            // For parts a, b and c this sends a, separator, b, separator, c,
                            // encrypted as a single line.
                            string strSend = infoPart1 + separator + infoPart2 + separator + infoPart3;
                            strSend = CryptoHelper.EncryptText(strSend);
                            sw.WriteLine(strSend);                                  // Data 넘김
                            sw.Flush();
                        }
                        if (nSendData == 6)
                        {
                            string strSend = StringTable.GetString2(-1717034641);
                            strSend = CryptoHelper.EncryptText(strSend);
                            sw.WriteLine(strSend);                                  // Data 넘김
                            sw.Flush();
                        }

                        if (nSendData == 7)
                        {
                            string strSend = StringTable.GetString2(-1716777903);
                            strSend = CryptoHelper.EncryptText(strSend);
                            sw.WriteLine(strSend);                                  // Data 넘김
                            sw.Flush();
                        }
                        // ReadToEnd waits until the client closes its sending side. For X#Y#Z the
                        // command is X, Y is decrypted as the payload and Z is ignored; with no
                        // '#' at all, received[1] throws IndexOutOfRangeException, which is
                        // handled below.
                        string[] received = sr.ReadToEnd().Split('#');
                        recv = received[0];
                        strRetData = received[1];
                        strRetData = CryptoHelper.DecryptText(strRetData);
                        if (recv.Equals(CommandPayment))
                        {
                            //결제정보를 넘겨 받음   
                            if (strRetData.Equals(DataListening))
                            {
                                // A listening payload does no work; it only queues status 1 for
                                // the next connection.
                                nSendData = 1;                              // listening
                            }
                            else if (strRetData.Equals(DataExit))
                            {
                                // An exit payload resets the status and leaves the loop, which
                                // restarts the listener.
                                nSendData = 0;
                                break;
                            }
                            else
                            {
                                // The decrypted payload needs at least five '@'-separated fields,
                                // and fewer throw IndexOutOfRangeException. The fields go to one
                                // new QueryBuilder2 in this order, then ExecuteBatch returns an
                                // error text, where empty means success.
                                string[] strEn = strRetData.Split('@');
                                string cardNo = strEn[0];
                                string m_ApprovalType = strEn[1];
                                string m_ApprovalPay = strEn[2];
                                string m_Money = strEn[3];
                                string apploveMother = strEn[4];
                                kpg = new QueryBuilder2();

                                gateway.ApplyXmlData(kpg, cardNo);
                                gateway.ApplyXmlData(kpg, m_ApprovalType);
                                gateway.ApplyXmlData(kpg, m_ApprovalPay);
                                gateway.ApplyXmlData(kpg, m_Money);
                                gateway.ApplyXmlData(kpg, apploveMother);
                                kpg.ExecuteBatch(out strError);
                                kpg = null;

                                if (strError.Equals(string.Empty))
                                    nSendData = 2;
                                else
                                    nSendData = -1;
                            }
                        }
                        //바코드바인드
                        else if (recv.Equals(CommandBarcodeBind))
                        {
                            if (strRetData.Equals(DataListening))
                            {
                                nSendData = 1;                              // listening
                            }
                            else if (strRetData.Equals(DataExit))
                            {
                                nSendData = 0;
                                break;
                            }
                            else
                            {
                                bool isApprove = false;
                                // Here the out flag maps the other way round from the error texts:
                                // false queues status 2 and true queues -1.
                                gateway.ProcessRecords(strRetData, out isApprove);
                                if (isApprove == false)
                                    nSendData = 2;
                                else
                                    nSendData = -1;
                            }
                        }
                        else if (recv.Equals(CommandImport))
                        {
                            if (strRetData.Equals(DataListening))
                            {
                                nSendData = 1;                              // listening
                            }
                            else if (strRetData.Equals(DataExit))
                            {
                                nSendData = 0;
                                break;
                            }
                            else
                            {
                                gateway.ImportRecord(strRetData, out strError);
                                if (strError.Equals(string.Empty))
                                    nSendData = 2;
                                else
                                    nSendData = -1;
                            }
                        }
                        else if (recv.Equals(CommandCardAssign))
                        {
                            if (strRetData.Equals(DataListening))
                            {
                                nSendData = 1;                              // listening
                            }
                            else if (strRetData.Equals(DataExit))
                            {
                                nSendData = 0;
                                break;
                            }
                            else
                            {
                                // The card number comes back through the out parameter and is sent
                                // as status 4 on the next connection.
                                gateway.ExportRows(strRetData, out strError, out cardNumber);
                                if (strError.Equals(string.Empty))
                                    nSendData = 4;
                                else
                                    nSendData = -1;

                            }
                        }
                        else if (recv.Equals(CommandBarcode))                          //바코드
                        {
                            if (strRetData.Equals(DataListening))
                            {
                                nSendData = 1;                              // listening
                            }
                            else if (strRetData.Equals(DataExit))
                            {
                                nSendData = 0;
                                break;
                            }
                            else
                            {
                                // Likewise the barcode is kept for a status 3 reply.
                                gateway.ExportTable(strRetData, out strError, out barcode);
                                if (strError.Equals(string.Empty))
                                    nSendData = 3;
                                else
                                    nSendData = -1;
                            }
                        }
                        else if (recv.Equals(CommandInfoRequest))                     //Qrcode,Card정보요청
                        {
                            // These three commands have no listening or exit handling; the payload
                            // goes straight to the gateway.
                            gateway.ResolvePath(strRetData, out strError, out infoPart1, out infoPart2, out infoPart3);
                            if (strError.Equals(string.Empty))
                                nSendData = 5;
                            else
                                nSendData = -1;
                        }
                        else if (recv.Equals(CommandWriteAccess))
                        {
                            gateway.RequireWriteAccess(strRetData, out strError);
                            if (strError.Equals(string.Empty))
                                nSendData = 6;
                            else
                                nSendData = -1;
                        }
                        else if (recv.Equals(CommandAccess))
                        {
                            gateway.RequireAccess(strRetData, out strError);
                            if (strError.Equals(string.Empty))
                                nSendData = 7;
                            else
                                nSendData = -1;
                        }
                        else if (recv.Equals(CommandQuit))
                        {
                            // Quit leaves the loop and restarts the listener at status 0.
                            nSendData = 0;
                            break;
                        }
                        // Reached when the command was handled without leaving the loop. An
                        // unknown command changes nothing, so the next connection gets the same
                        // reply as this one.
                        sr.Close();
                        stream.Close();
                        sw.Close();
                    }
                    catch (IndexOutOfRangeException)
                    {
                        // Malformed input, such as a missing '#' or too few '@' fields, resets the
                        // status and restarts the listener instead of replying.
                        nSendData = 0;
                        sr.Close();
                        stream.Close();
                        sw.Close();
                        break;
                    }
                    catch (IOException)
                    {
                        // A read or write failure on the connection is handled the same way.
                        nSendData = 0;
                        sr.Close();
                        stream.Close();
                        sw.Close();
                        break;
                    }
                }
            }

            // Closes the last accepted socket, also after exit and quit, which leave the loop
            // before the stream closes above. The listener then stops and Start runs Listen on a
            // new thread.
            clientSocket.Close();
            //listening 다시 시작
            listener.Stop();
            Start();


        }
        catch (SocketException)
        {
            // A SocketException from starting the listener or accepting restarts the server unless
            // Stop caused it.
            if (!stopRequested)
            {
                Start();
            }
        }
    }


    delegate void ListenerCallback();
}
