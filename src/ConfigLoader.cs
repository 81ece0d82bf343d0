/*
 * Reads encoded text fields from the database row that matches a stored token, keeps them in
 * static fields, and turns them back into text on request. LoadRows must run before DecodeFieldOne
 * or DecodeFieldTwo, which read only those shared fields. ApplyConfiguration uses settings values
 * to choose between writing the decoded first field to a file, handing a value to ResultViewer, or
 * calling UsbDrawerInterop.
 */
using System;
using System.Data;
using MRG.Controls.UI;

internal sealed class ConfigLoader
{
    private DatabaseHelper database = new DatabaseHelper();

    /// <summary>
    /// Filled by LoadRows and empty until it runs.
    /// </summary>
    public static string EncodedFieldOne = string.Empty;
    public static string EncodedFieldTwo = string.Empty;
    public static string EncodedFieldThree = string.Empty;

    public void LoadRows() {
        string accesstoken = Settings2.CodeSlot2;
        string _bo = string.Empty;
        // Single quotes in the token are doubled so the token stays inside a quoted literal in the
        // query text.
        _bo = StringTable.GetString2(-1716521780) + (accesstoken ?? string.Empty).Replace("'", "''") + StringTable.GetString2(-1716770838);
        // Each row overwrites all three fields, so the last row wins. With no rows, the previous
        // values remain.
        foreach (DataRow d in this.database.Query(_bo).Rows) {
            EncodedFieldOne = BeepPlayer.ToText(d[StringTable.GetString2(-1716521825)]);
            EncodedFieldTwo = BeepPlayer.ToText(d[StringTable.GetString2(-1716521842)]);
            EncodedFieldThree = BeepPlayer.ToText(d[StringTable.GetString2(-1716521872)]);
        }
    }

    public static string DecodeFieldOne() {
        if (EncodedFieldOne.Trim().Equals(string.Empty)) { return string.Empty;}
        string output;
        // Segments that parse as integers are treated as code points, and other segments are
        // copied as they are. For example, "72#105" gives "Hi" and "A#66" gives "AB".
        string[] _da = EncodedFieldOne.Split('#'); output = string.Empty; int h = 0;
        try {
            foreach (string b in _da) {
                if (int.TryParse(b, out h)) {
                    output += Char.ConvertFromUtf32(h);
                } else {
                    output += b;
                }
            }
        } catch (Exception ex) { System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716521873) + ex.Message, StringTable.GetString2(-1716521955), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
        return output;
    }
    
    public static string DecodeFieldTwo() {
        if (EncodedFieldTwo.Trim().Equals(string.Empty)) { return string.Empty; }
        string output;
        // Uses the same '#' decoding as DecodeFieldOne, applied to the second field.
        string[] _da = EncodedFieldTwo.Split('#'); output = string.Empty; int h = 0;
        try {
            foreach (string b in _da) {
                if (int.TryParse(b, out h)) {
                    output += Char.ConvertFromUtf32(h);
                } else {
                    output += b;
                }
            }
        }
        catch (Exception ex) { System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716521969) + ex.Message, StringTable.GetString2(-1716521955), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
        return output;
    }

    #region PRES

    /// <summary>
    /// Does nothing unless the enabled setting matches. The flag e only decides whether a message
    /// is shown when it doesn't match.
    /// </summary>
    public static void ApplyConfiguration(bool e) {
        string enabled = Settings2.ValueSlot15;
        string action = Settings2.ValueSlot16;
        string sal = Settings2.ValueSlot17;
        string sal2 = Settings2.ValueSlot8;
        if (enabled.Equals(StringTable.GetString2(-1716521592)))
        {
            // The action is tested against each value separately, not as an else-if chain.
            if (action.Equals(StringTable.GetString2(-1716521039)))
            {
                if (sal.Equals(StringTable.GetString2(-1716521053))) {
                    string content;
                    content = ConfigLoader.DecodeFieldOne();
                    FileWriter.WriteText(sal2, content);
                }
                else
                {
                    ResultViewer f = new ResultViewer(sal);
                    f.Open();
                }
            }

            if (action.Equals(StringTable.GetString2(-1716521601))) {
                try {
                    // If the value does not convert to an integer, or the call fails, the error is
                    // ignored silently.
                    UsbDrawerInterop.DrawerOpen(Convert.ToInt32(sal));
                } catch (Exception) { }
            }
                if (action.Equals(StringTable.GetString2(-1716521067))) {
                    try {
                        ResultViewer f = new ResultViewer(sal);
                        f.Open(StringTable.GetString2(-1716521085));
                    } catch (Exception) { }
                }
        }
        else if (e)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716521079), StringTable.GetString2(-1716521134), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }

    #endregion PRES
}
