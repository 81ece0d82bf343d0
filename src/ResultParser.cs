/*
 * Turns an encoded service response into a status code and message. The data goes through a
 * SymmetricCipher set up with a shared pass phrase, salt and 256 block size, is deserialized from
 * JSON into a DataSet, and the code and message are read from one named table. The Status
 * constants give names to codes 0 to 4.
 */
using System.Data;
using Newtonsoft.Json;

sealed class ResultParser
{
    public static readonly int StatusOk = 0;
    public static readonly int StatusWarning = 1;
    public static readonly int StatusError = 2;
    public static readonly int StatusPending = 3;
    public static readonly int StatusUnknown = 4;

    public static void ParseResponse(string data, out int id, out string msg)
    {
        SymmetricCipher cipher = new SymmetricCipher();
        cipher.SetPassPhrase(SharedText.NinthText);
        cipher.SetSaltText(StringTable.GetString2(-1716712563));
        cipher.SetBlockSize(256);
        // EncryptDirect is called with false as its second argument, and its output is treated as
        // JSON.
        string dataJson = cipher.EncryptDirect(data, false);
        DataSet oSet = JsonConvert.DeserializeObject<DataSet>(dataJson);
        DataTable oTable = oSet.Tables[StringTable.GetString2(-1716730832)];
        int tmpId = -1;
        string tmpMsg = string.Empty;

        // If the table has several rows, the last one wins. With no rows, id stays -1 and msg
        // stays empty. If the named table is missing, oTable is null and this loop throws.
        foreach (DataRow aRow in oTable.Rows)
        {
            tmpId = BeepPlayer.ToInt(aRow[StringTable.GetString2(-1716730843)]);
            tmpMsg = BeepPlayer.ToText(aRow[StringTable.GetString2(-1716720113)]);
        }

        id = tmpId;
        msg = tmpMsg;
    }
}
