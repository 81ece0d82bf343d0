/*
 * Static helpers that fill DevExpress combo boxes and radio groups, translate between stored codes
 * and display labels, edit DataTable rows, and compute discounted, percentage and rounded amounts.
 * Every literal text comes from StringTable.GetString2 by integer ID. A pairing works only while a
 * filler and its Map method use the same IDs: the labels FillComboByMode adds are exactly the
 * inputs MapLabelToCodeA turns back into codes. Apart from the public string fields, which are set
 * once when the type initializes, no method keeps state between calls. Results depend on Settings2
 * values read at call time, such as the mode, start year and month, rounding mode and decimal
 * places. Most Map methods compare with ordinal, case-sensitive string equality and fall back to a
 * default or an empty string for unknown input.
 */
using System;
using System.Data;
using System.Windows.Forms;

internal sealed class DataValidationHelpers {
    /// <summary>
    /// These initializers run in textual order when the type first initializes, so every GetString2
    /// call below happens once, before any member is used; an exception there surfaces as a
    /// TypeInitializationException on later access. A few fields share an ID and therefore hold
    /// equal text: 06 and 08, 23 and 24, 34 and 35, 36 and 62.
    /// </summary>
    public static string StringText01 = StringTable.GetString2(-1717124896);
    public static string StringText02 = StringTable.GetString2(-1717124940);
    public static string StringText03 = StringTable.GetString2(-1717125045);
    public static string StringText04 = StringTable.GetString2(-1717124167);
    public static string StringText05 = StringTable.GetString2(-1717124262);
    public static string StringText06 = StringTable.GetString2(-1717124356);
    public static string StringText07 = StringTable.GetString2(-1717124467);
    public static string StringText08 = StringTable.GetString2(-1717124356);
    public static string StringText09 = StringTable.GetString2(-1717121559);
    public static string StringText10 = StringTable.GetString2(-1717121677);
    public static string StringText11 = StringTable.GetString2(-1717121765);
    public static string StringText12 = StringTable.GetString2(-1717121810);
    public static string StringText13 = StringTable.GetString2(-1717121878);
    public static string StringText14 = StringTable.GetString2(-1717122010);
    public static string StringText15 = StringTable.GetString2(-1717121062);
    public static string StringText16 = StringTable.GetString2(-1717121156);
    /// <summary>
    /// The only field not read from StringTable.
    /// </summary>
    public static string EmptyString = string.Empty;
    public static string StringText18 = StringTable.GetString2(-1717121240);
    public static string StringText19 = StringTable.GetString2(-1717121289);
    public static string StringText20 = StringTable.GetString2(-1717121328);
    public static string StringText21 = StringTable.GetString2(-1717121400);
    public static string StringText22 = StringTable.GetString2(-1717121519);
    public static string StringText23 = StringTable.GetString2(-1717122647);
    public static string StringText24 = StringTable.GetString2(-1717122647);
    public static string StringText25 = StringTable.GetString2(-1717122779);
    public static string StringText26 = StringTable.GetString2(-1717122887);
    public static string StringText27 = StringTable.GetString2(-1717123019);
    public static string StringText28 = StringTable.GetString2(-1717122094);
    public static string StringText29 = StringTable.GetString2(-1717122158);
    public static string StringText30 = StringTable.GetString2(-1717122214);
    public static string StringText31 = StringTable.GetString2(-1717122260);
    public static string StringText32 = StringTable.GetString2(-1717122307);
    public static string StringText33 = StringTable.GetString2(-1717122355);
    public static string StringText34 = StringTable.GetString2(-1717122468);
    public static string StringText35 = StringTable.GetString2(-1717122468);
    public static string StringText36 = StringTable.GetString2(-1717119563);
    public static string StringText37 = StringTable.GetString2(-1717119663);
    public static string StringText38 = StringTable.GetString2(-1717119770);
    public static string StringText39 = StringTable.GetString2(-1717119858);
    public static string StringText40 = StringTable.GetString2(-1717119905);
    public static string StringText41 = StringTable.GetString2(-1717119996);
    public static string StringText42 = StringTable.GetString2(-1717119029);
    public static string StringText43 = StringTable.GetString2(-1717119142);
    public static string StringText44 = StringTable.GetString2(-1717119277);
    public static string StringText45 = StringTable.GetString2(-1717119364);
    public static string StringText46 = StringTable.GetString2(-1717119484);
    public static string StringText47 = StringTable.GetString2(-1717120633);
    public static string StringText48 = StringTable.GetString2(-1717120746);
    public static string StringText49 = StringTable.GetString2(-1717120860);
    public static string StringText50 = StringTable.GetString2(-1717120950);
    public static string StringText51 = StringTable.GetString2(-1717120052);
    public static string StringText52 = StringTable.GetString2(-1717120119);
    public static string StringText53 = StringTable.GetString2(-1717120199);
    public static string StringText54 = StringTable.GetString2(-1717120279);
    public static string StringText55 = StringTable.GetString2(-1717120358);
    public static string StringText56 = StringTable.GetString2(-1717120422);
    public static string StringText57 = StringTable.GetString2(-1717117453);
    public static string StringText58 = StringTable.GetString2(-1717117498);
    public static string StringText59 = StringTable.GetString2(-1717117550);
    public static string StringText60 = StringTable.GetString2(-1717117603);
    public static string StringText61 = StringTable.GetString2(-1717117676);
    public static string StringText62 = StringTable.GetString2(-1717119563);
    public static string StringText63 = StringTable.GetString2(-1717117744);
    public static string StringText64 = StringTable.GetString2(-1717117889);
    /// <summary>
    /// Returns true and leaves msg empty when dateCheck is on or after the first day of
    /// OpeningMonth in StartYear. Otherwise it returns false, puts the formatted text in msg and,
    /// if asked, shows it in an error box. For example, with OpeningMonth 4, any dateCheck in month
    /// 3 of StartYear fails.
    /// </summary>
    public static bool ValidateDateNotBeforeMonth(DateTime dateCheck, bool showMessage, out string msg) {
        bool bResult = false;
        msg = string.Empty;
        // Settings2.OpeningMonth is passed as the month argument, so it must be 1 to 12. Any other
        // value makes the DateTime constructor throw ArgumentOutOfRangeException. The comparison
        // includes the time of day, so any moment on the first day of the month passes.
        DateTime date = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        if (dateCheck >= date) {
            bResult = true;
        } else {
            // String.Format places the boundary date, formatted with another table string, into
            // the table message. A placeholder index above {0} in that template would throw
            // FormatException.
            String smsg = StringTable.GetString2(-1717116991);
            smsg = String.Format(smsg, date.ToString(StringTable.GetString2(-1716904519)));
            msg = smsg;
            // With showMessage false, callers can validate silently and report msg themselves, for
            // example when checking many rows.
            if (showMessage) { MessageBox.Show(smsg, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
            bResult = false;
        }
        return bResult;
    }
    /// <summary>
    /// Makes the same boundary check as ValidateDateNotBeforeMonth and differs only in the table
    /// entry used for the message, so a change to the boundary logic must be made in both.
    /// </summary>
    public static bool ValidateDateNotBeforeMonthAlt(DateTime dateCheck, bool showMessage, out string msg) {
        bool bResult = false;
        msg = string.Empty;
        DateTime date = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        if (dateCheck >= date) {
            bResult = true;
        } else {
            String smsg = StringTable.GetString2(-1717117083);
            smsg = String.Format(smsg, date.ToString(StringTable.GetString2(-1716904519)));
            msg = smsg;
            if (showMessage) { MessageBox.Show(smsg, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
            bResult = false;
        }
        return bResult;
    }
    /// <summary>
    /// Clearing first keeps repeated calls from duplicating items. EditValue is set to the same
    /// string as the first item, so the first entry starts selected.
    /// </summary>
    public static void FillComboWithYesNo(DevExpress.XtraEditors.ComboBoxEdit pComboBox) {
        pComboBox.Properties.Items.Clear();
        pComboBox.Properties.Items.Add(StringTable.GetString2(-1716833948));
        pComboBox.Properties.Items.Add(StringTable.GetString2(-1717117169));
        pComboBox.EditValue = StringTable.GetString2(-1716833948);
    }
    /// <summary>
    /// In PU mode the combo gets two labels and in SO mode one, with the first label preselected.
    /// For any other mode the list is left empty and EditValue keeps its previous value. These
    /// labels are the outputs of MapCodeToLabelA and the inputs of MapLabelToCodeA.
    /// </summary>
    public static void FillComboByMode(DevExpress.XtraEditors.ComboBoxEdit pComboBox) {
        pComboBox.Properties.Items.Clear();
        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.PU) {
            pComboBox.Properties.Items.Add(StringTable.GetString2(-1716686405));
            pComboBox.Properties.Items.Add(StringTable.GetString2(-1716978231));
            pComboBox.EditValue = StringTable.GetString2(-1716686405);
        } else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.SO) {
            pComboBox.Properties.Items.Add(StringTable.GetString2(-1716686432));
            pComboBox.EditValue = StringTable.GetString2(-1716686432);
        }
    }
    /// <summary>
    /// Offers the same mode-dependent labels as FillComboByMode for grid editors. HideTextEditor
    /// stops free typing, so a cell can only take a listed item. No default is set, because a
    /// repository item has no EditValue of its own.
    /// </summary>
    public static void FillRepositoryComboByMode(DevExpress.XtraEditors.Repository.RepositoryItemComboBox pRepComboBox) {
        pRepComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        pRepComboBox.Items.Clear();
        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.PU) {
            pRepComboBox.Items.Add(StringTable.GetString2(-1716686405));
            pRepComboBox.Items.Add(StringTable.GetString2(-1716978231));
        } else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.SO) {
            pRepComboBox.Items.Add(StringTable.GetString2(-1716686432));
        }
    }
    /// <summary>
    /// Returns at once on a null table. Columns.Add with only a name creates a string column and
    /// throws DuplicateNameException if ColumnAdd already exists, so calling it twice on one table
    /// fails. An unknown Colum makes the row indexer throw ArgumentException.
    /// </summary>
    public static void AddConvertedColumn(DataTable pTable, string Colum, string ColumnAdd) {
        if (pTable == null) { return; }
        pTable.Columns.Add(ColumnAdd);
        foreach (DataRow vRow in pTable.Rows) {
            // Every row gets a label, even for unknown or empty codes, because MapCodeToLabelA
            // falls back to its first label.
            vRow[ColumnAdd] = MapCodeToLabelA(BeepPlayer.ToText(vRow[Colum]));
        }
    }
    /// <summary>
    /// Maps three stored codes to their labels. Any other input, including empty or null, gives the
    /// first label. So MapLabelToCodeA(MapCodeToLabelA(x)) returns x for the three known codes and
    /// the first code for anything else.
    /// </summary>
    public static string MapCodeToLabelA(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716777903)) {
            sResult = StringTable.GetString2(-1716686405);
        } else if (strValue == StringTable.GetString2(-1716766739)) {
            sResult = StringTable.GetString2(-1716978231);
        } else if (strValue == StringTable.GetString2(-1716766763)) {
            sResult = StringTable.GetString2(-1716686432);
        } else {
            sResult = StringTable.GetString2(-1716686405);
        }
        return sResult;
    }
    /// <summary>
    /// Normalizes a label: each of the three known labels comes back unchanged, and anything else
    /// becomes the first label, the same default the other mappers in this group use.
    /// </summary>
    public static string MapCodeToLabelB(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716686405)) {
            sResult = StringTable.GetString2(-1716686405);
        } else if (strValue == StringTable.GetString2(-1716978231)) {
            sResult = StringTable.GetString2(-1716978231);
        } else if (strValue == StringTable.GetString2(-1716686432)) {
            sResult = StringTable.GetString2(-1716686432);
        } else {
            sResult = StringTable.GetString2(-1716686405);
        }
        return sResult;
    }
    /// <summary>
    /// This is the inverse of MapCodeToLabelA. Unknown labels, including empty, fall back to the
    /// first code, so a value stored from a blank combo is still a valid code.
    /// </summary>
    public static string MapLabelToCodeA(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716686405)) {
            sResult = StringTable.GetString2(-1716777903);
        } else if (strValue == StringTable.GetString2(-1716978231)) {
            sResult = StringTable.GetString2(-1716766739);
        } else if (strValue == StringTable.GetString2(-1716686432)) {
            sResult = StringTable.GetString2(-1716766763);
        } else {
            sResult = StringTable.GetString2(-1716777903);
        }
        return sResult;
    }
    /// <summary>
    /// Gives the same result as MapLabelToCodeA for every input; changing only one of them would
    /// make them diverge.
    /// </summary>
    public static string MapLabelToCodeB(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716686405)) {
            sResult = StringTable.GetString2(-1716777903);
        } else if (strValue == StringTable.GetString2(-1716978231)) {
            sResult = StringTable.GetString2(-1716766739);
        } else if (strValue == StringTable.GetString2(-1716686432)) {
            sResult = StringTable.GetString2(-1716766763);
        } else {
            sResult = StringTable.GetString2(-1716777903);
        }
        return sResult;
    }
    /// <summary>
    /// Gives the same result as MapCodeToLabelA for every input.
    /// </summary>
    public static string MapCodeToLabelC(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716777903)) {
            sResult = StringTable.GetString2(-1716686405);
        } else if (strValue == StringTable.GetString2(-1716766739)) {
            sResult = StringTable.GetString2(-1716978231);
        } else if (strValue == StringTable.GetString2(-1716766763)) {
            sResult = StringTable.GetString2(-1716686432);
        } else {
            sResult = StringTable.GetString2(-1716686405);
        }
        return sResult;
    }
    /// <summary>
    /// Scans every row without stopping, so when several rows share pKey the last one wins. No
    /// match returns an empty string. pTable must not be null, and both table-named columns must
    /// exist or the indexer throws.
    /// </summary>
    public static string LookupValueByKey(DataTable pTable, string pKey) {
        string sResult = string.Empty;
        foreach (DataRow vRow in pTable.Rows) {
            if (BeepPlayer.ToText(vRow[StringTable.GetString2(-1717117200)]).Equals(pKey)) {
                sResult = BeepPlayer.ToText(vRow[StringTable.GetString2(-1716776763)]);
            }
        }
        return sResult;
    }
    /// <summary>
    /// Builds the list from the option string. The first two options get two items, plus a third
    /// only in Full mode. The next option gets the same two items and never the third. The last two
    /// options get the third item in Full or Standard mode. The first item is preselected each
    /// time. Any other option leaves the list empty and EditValue unchanged. All three items are
    /// inputs MapDisplayToCode knows.
    /// </summary>
    public static void FillComboByCategory(DevExpress.XtraEditors.ComboBoxEdit pComboBox, string pOption) {
        pComboBox.Properties.Items.Clear();
        if (pOption == StringTable.GetString2(-1716947663) || pOption == StringTable.GetString2(-1716947668)) {
            pComboBox.Properties.Items.Add(StringTable.GetString2(-1716904859));
            pComboBox.Properties.Items.Add(StringTable.GetString2(-1716778079));
            // Only Full mode gets the third item for these two options.
            if (Settings2.CurrentAppMode == Settings2.AppMode.Full) {
                pComboBox.Properties.Items.Add(StringTable.GetString2(-1716904952));
            }
            pComboBox.EditValue = StringTable.GetString2(-1716904859);
        } else if (pOption == StringTable.GetString2(-1716947674)) {
            pComboBox.Properties.Items.Add(StringTable.GetString2(-1716904859));
            pComboBox.Properties.Items.Add(StringTable.GetString2(-1716778079));
            pComboBox.EditValue = StringTable.GetString2(-1716904859);
        } else if (pOption == StringTable.GetString2(-1717004142) || pOption == StringTable.GetString2(-1717004089)) {
            pComboBox.Properties.Items.Add(StringTable.GetString2(-1716904859));
            pComboBox.Properties.Items.Add(StringTable.GetString2(-1716778079));
            // For these options Standard mode also gets the third item, unlike the first branch.
            if (Settings2.CurrentAppMode == Settings2.AppMode.Full || Settings2.CurrentAppMode == Settings2.AppMode.Standard) {
                pComboBox.Properties.Items.Add(StringTable.GetString2(-1716904952));
            }
            pComboBox.EditValue = StringTable.GetString2(-1716904859);
        }
    }
    /// <summary>
    /// Only the same two options as the first branch of FillComboByCategory fill the list. Its two
    /// items are both inputs of MapDisplayToCode. Any other option leaves the combo cleared, with
    /// EditValue as it was.
    /// </summary>
    public static void FillComboForSelection(DevExpress.XtraEditors.ComboBoxEdit pComboBox, string pOption) {
        pComboBox.Properties.Items.Clear();
        if (pOption == StringTable.GetString2(-1716947663) || pOption == StringTable.GetString2(-1716947668)) {
            pComboBox.Properties.Items.Add(StringTable.GetString2(-1717117213));
            pComboBox.Properties.Items.Add(StringTable.GetString2(-1716904859));
            pComboBox.EditValue = StringTable.GetString2(-1717117213);
        }
    }
    /// <summary>
    /// Returns without changes for a null or empty table, so the new column is only added when a
    /// first row exists. Adding the column throws DuplicateNameException if it is already there.
    /// </summary>
    public static void AddDerivedColumn(DataTable dt) {
        if (dt == null || dt.Rows.Count == 0) {
            return;
        }
        String StatusPO = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716984757)]);
        dt.Columns.Add(StringTable.GetString2(-1717117227));
        // Only row 0 receives the mapped value; other rows keep DBNull in the new column. An
        // unrecognized source value stores an empty string.
        dt.Rows[0][StringTable.GetString2(-1717117227)] = MapDisplayToCodeHashed(StatusPO);
        return;
    }
    /// <summary>
    /// Maps six display values to codes, and unknown input to an empty string. One entry passes
    /// through unchanged. MapDisplayToCodeHashed reverses all six pairs, so
    /// MapDisplayToCodeHashed(MapDisplayToCode(x)) returns x for each of them.
    /// </summary>
    public static string MapDisplayToCode(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716904859)) {
            sResult = StringTable.GetString2(-1716984773);
        } else if (strValue == StringTable.GetString2(-1716756178)) {
            sResult = StringTable.GetString2(-1717117258);
        } else if (strValue == StringTable.GetString2(-1716778079)) {
            sResult = StringTable.GetString2(-1717117251);
        } else if (strValue == StringTable.GetString2(-1717117233)) {
            sResult = StringTable.GetString2(-1717117233);
        } else if (strValue == StringTable.GetString2(-1717117213)) {
            sResult = StringTable.GetString2(-1717117278);
        } else if (strValue == StringTable.GetString2(-1716904952)) {
            sResult = StringTable.GetString2(-1716947695);
        }
        return sResult;
    }
    /// <summary>
    /// Reverses MapDisplayToCode and adds two more inputs: one maps to a different string and one
    /// passes through unchanged. Any other value, including empty, returns an empty string.
    /// AddDerivedColumn uses this direction.
    /// </summary>
    public static string MapDisplayToCodeHashed(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716984773)) {
            sResult = StringTable.GetString2(-1716904859);
        } else if (strValue == StringTable.GetString2(-1717117258)) {
            sResult = StringTable.GetString2(-1716756178);
        } else if (strValue == StringTable.GetString2(-1717117271)) {
            sResult = StringTable.GetString2(-1716954735);
        } else if (strValue == StringTable.GetString2(-1717117296)) {
            sResult = StringTable.GetString2(-1717117296);
        } else if (strValue == StringTable.GetString2(-1717117233)) {
            sResult = StringTable.GetString2(-1717117233);
        } else if (strValue == StringTable.GetString2(-1717117251)) {
            sResult = StringTable.GetString2(-1716778079);
        } else if (strValue == StringTable.GetString2(-1717117278)) {
            sResult = StringTable.GetString2(-1717117213);
        } else if (strValue == StringTable.GetString2(-1716947695)) {
            sResult = StringTable.GetString2(-1716904952);
        }
        return sResult;
    }
    /// <summary>
    /// Clears the list, then adds two labels and preselects the first. Both are inputs
    /// MapTypeToCode turns into codes.
    /// </summary>
    public static void FillComboWithTwoOptions(DevExpress.XtraEditors.ComboBoxEdit pComboBox) {
        pComboBox.Properties.Items.Clear();
        pComboBox.Properties.Items.Add(StringTable.GetString2(-1716748331));
        pComboBox.Properties.Items.Add(StringTable.GetString2(-1716602273));
        pComboBox.EditValue = StringTable.GetString2(-1716748331);
    }
    /// <summary>
    /// Works like FillComboWithTwoOptions with the other two labels MapTypeToCode accepts.
    /// </summary>
    public static void FillComboWithTwoOptionsAlt(DevExpress.XtraEditors.ComboBoxEdit pComboBox) {
        pComboBox.Properties.Items.Clear();
        pComboBox.Properties.Items.Add(StringTable.GetString2(-1716732919));
        pComboBox.Properties.Items.Add(StringTable.GetString2(-1716950959));
        pComboBox.EditValue = StringTable.GetString2(-1716732919);
    }
    /// <summary>
    /// Fixes the column from a table string; ApplyRowsToTable matches its source rows on this same
    /// column.
    /// </summary>
    public static void DeleteRowsWithValue(DataTable pTable, string pValue) {
        DeleteRowsWithValueInColumn(pTable, pValue, StringTable.GetString2(-1717117305));
    }
    /// <summary>
    /// Uses the column that ReadRowValues and ApplyRowsToTable treat as the row key.
    /// </summary>
    public static void DeleteRowsWithValueAlt(DataTable pTable, string pValue) {
        DeleteRowsWithValueInColumn(pTable, pValue, StringTable.GetString2(-1716777419));
    }
    /// <summary>
    /// Returns on a null table. A column name missing from the table makes the row indexer throw
    /// ArgumentException on the first row.
    /// </summary>
    public static void DeleteRowsWithValueInColumn(DataTable pTable, string pValue, string pColumn) {
        if (pTable == null) {
            return;
        }
        int count = 0;
        // Counting first keeps the Rows collection unchanged while it is indexed. Matching is
        // exact and case-sensitive on the cell text.
        for (int i = 0; i < pTable.Rows.Count; i++) {
            if (BeepPlayer.ToText(pTable.Rows[i][pColumn]).Equals(pValue)) {
                count++;
            }
        }
        // BeepPlayer.DeleteRowByValue is called once per counted match. Three matching rows mean
        // three calls, each given the same column and value.
        for (int i = 0; i < count; i++) {
            BeepPlayer.DeleteRowByValue(pTable, pColumn, pValue);
        }
    }
    /// <summary>
    /// Adds four labels that MapLabelToCodeC maps to codes and MapCodeToLabelD maps back. No
    /// default is selected, and typing is disabled.
    /// </summary>
    public static void FillRepositoryComboWithFour(DevExpress.XtraEditors.Repository.RepositoryItemComboBox pRepComboBox) {
        pRepComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        pRepComboBox.Items.Clear();
        pRepComboBox.Items.Add(StringTable.GetString2(-1716706174));
        pRepComboBox.Items.Add(StringTable.GetString2(-1716729448));
        pRepComboBox.Items.Add(StringTable.GetString2(-1716760397));
        pRepComboBox.Items.Add(StringTable.GetString2(-1716606599));
    }
    /// <summary>
    /// Each of the four labels from FillRepositoryComboWithFour gets its own code. Anything else
    /// returns an empty string, unlike the A and B mappers, which fall back to a default.
    /// </summary>
    public static string MapLabelToCodeC(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716706174)) {
            sResult = StringTable.GetString2(-1716726319);
        } else if (strValue == StringTable.GetString2(-1716729448)) {
            sResult = StringTable.GetString2(-1716767611);
        } else if (strValue == StringTable.GetString2(-1716760397)) {
            sResult = StringTable.GetString2(-1716767699);
        } else if (strValue == StringTable.GetString2(-1716606599)) {
            sResult = StringTable.GetString2(-1716767715);
        }
        return sResult;
    }
    /// <summary>
    /// This is the inverse of MapLabelToCodeC, so a code round-trips to the same label. Unknown
    /// codes give an empty string.
    /// </summary>
    public static string MapCodeToLabelD(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716726319)) {
            sResult = StringTable.GetString2(-1716706174);
        } else if (strValue == StringTable.GetString2(-1716767611)) {
            sResult = StringTable.GetString2(-1716729448);
        } else if (strValue == StringTable.GetString2(-1716767699)) {
            sResult = StringTable.GetString2(-1716760397);
        } else if (strValue == StringTable.GetString2(-1716767715)) {
            sResult = StringTable.GetString2(-1716606599);
        }
        return sResult;
    }
    /// <summary>
    /// Covers the four labels from the two FillComboWithTwoOptions fillers plus one more. The same
    /// pairs appear in LongCodeToTextIds and TextToLongCodeIds, so MapTextToLongCode gives the same
    /// results for these five. Unknown input returns empty.
    /// </summary>
    public static string MapTypeToCode(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716748331)) {
            sResult = StringTable.GetString2(-1716780412);
        } else if (strValue == StringTable.GetString2(-1716602273)) {
            sResult = StringTable.GetString2(-1716780430);
        } else if (strValue == StringTable.GetString2(-1716732919)) {
            sResult = StringTable.GetString2(-1716778644);
        } else if (strValue == StringTable.GetString2(-1716950959)) {
            sResult = StringTable.GetString2(-1716780451);
        } else if (strValue == StringTable.GetString2(-1716950808)) {
            sResult = StringTable.GetString2(-1716780433);
        }
        return sResult;
    }
    /// <summary>
    /// This is the inverse of MapTypeToCode over the same five pairs; unknown codes return empty.
    /// </summary>
    public static string MapCodeToType(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716780412)) {
            sResult = StringTable.GetString2(-1716748331);
        } else if (strValue == StringTable.GetString2(-1716780430)) {
            sResult = StringTable.GetString2(-1716602273);
        } else if (strValue == StringTable.GetString2(-1716778644)) {
            sResult = StringTable.GetString2(-1716732919);
        } else if (strValue == StringTable.GetString2(-1716780451)) {
            sResult = StringTable.GetString2(-1716950959);
        } else if (strValue == StringTable.GetString2(-1716780433)) {
            sResult = StringTable.GetString2(-1716950808);
        }
        return sResult;
    }
    /// <summary>
    /// Each item's value is the first table string and its visible description is the second, so
    /// the group's EditValue holds the value string. These values are the same codes
    /// MapCodeToLabelA, MapCodeToRadioLabel and RoundUpToStep compare against.
    /// </summary>
    private static void AddRadioItem(DevExpress.XtraEditors.RadioGroup pRadioGroup, int valueId, int textId) {
        DevExpress.XtraEditors.Controls.RadioGroupItem item = new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(valueId), StringTable.GetString2(textId));
        pRadioGroup.Properties.Items.Add(item);
    }
    /// <summary>
    /// The item set depends on Settings2.CurrentAppMode. Full gets six items. Standard gets five,
    /// without the -1716767739 item. Plus and Pro get six, Lite and Basic three. A mode not listed
    /// keeps only the first two. The -1716772351 item, which RoundUpToStep treats as step 10, is
    /// present in every listed mode.
    /// </summary>
    public static void FillRadioGroupByMode(DevExpress.XtraEditors.RadioGroup pRadioGroup) {
        pRadioGroup.Properties.Items.Clear();
        // These first two items are added for every mode, before the mode checks.
        AddRadioItem(pRadioGroup, -1716777903, -1716615271);
        AddRadioItem(pRadioGroup, -1716766739, -1716558316);
        if (Settings2.CurrentAppMode == Settings2.AppMode.Full) {
            AddRadioItem(pRadioGroup, -1716766763, -1716731928);
            AddRadioItem(pRadioGroup, -1716766755, -1717117323);
            AddRadioItem(pRadioGroup, -1716767739, -1716753175);
            AddRadioItem(pRadioGroup, -1716772351, -1716737851);
        } else if (Settings2.CurrentAppMode == Settings2.AppMode.Standard) {
            AddRadioItem(pRadioGroup, -1716766763, -1716731928);
            AddRadioItem(pRadioGroup, -1716766755, -1717117323);
            AddRadioItem(pRadioGroup, -1716772351, -1716737851);
        } else if (Settings2.CurrentAppMode == Settings2.AppMode.Lite) {
            AddRadioItem(pRadioGroup, -1716772351, -1716737851);
            // With fewer items the group is resized to 360 wide. Other modes keep the designer
            // width.
            pRadioGroup.Width = 360;
        } else if (Settings2.CurrentAppMode == Settings2.AppMode.Plus || Settings2.CurrentAppMode == Settings2.AppMode.Pro) {
            AddRadioItem(pRadioGroup, -1716766763, -1716731928);
            AddRadioItem(pRadioGroup, -1716766755, -1717117323);
            AddRadioItem(pRadioGroup, -1716767739, -1716753175);
            AddRadioItem(pRadioGroup, -1716772351, -1716737851);
        } else if (Settings2.CurrentAppMode == Settings2.AppMode.Basic) {
            AddRadioItem(pRadioGroup, -1716772351, -1716737851);
            pRadioGroup.Width = 360;
        }
    }
    /// <summary>
    /// Uses the same values as FillRadioGroupByMode with different descriptions. Full, Plus and Pro
    /// get five items and Standard four. Lite and Basic keep only the first two and shrink the
    /// height to 40. The -1716772351 item is never added here.
    /// </summary>
    public static void FillRadioGroupHeight(DevExpress.XtraEditors.RadioGroup pRadioGroup) {
        pRadioGroup.Properties.Items.Clear();
        AddRadioItem(pRadioGroup, -1716777903, -1716615284);
        AddRadioItem(pRadioGroup, -1716766739, -1716615369);
        if (Settings2.CurrentAppMode == Settings2.AppMode.Full) {
            AddRadioItem(pRadioGroup, -1716766763, -1716615303);
            AddRadioItem(pRadioGroup, -1716766755, -1717117343);
            AddRadioItem(pRadioGroup, -1716767739, -1716615386);
        } else if (Settings2.CurrentAppMode == Settings2.AppMode.Standard) {
            AddRadioItem(pRadioGroup, -1716766763, -1716615303);
            AddRadioItem(pRadioGroup, -1716766755, -1717117343);
        } else if (Settings2.CurrentAppMode == Settings2.AppMode.Lite) {
            // Only the height changes here; no further items are added.
            pRadioGroup.Height = 40;
        } else if (Settings2.CurrentAppMode == Settings2.AppMode.Plus || Settings2.CurrentAppMode == Settings2.AppMode.Pro) {
            AddRadioItem(pRadioGroup, -1716766763, -1716615303);
            AddRadioItem(pRadioGroup, -1716766755, -1717117343);
            AddRadioItem(pRadioGroup, -1716767739, -1716615386);
        } else if (Settings2.CurrentAppMode == Settings2.AppMode.Basic) {
            pRadioGroup.Height = 40;
        }
    }
    /// <summary>
    /// Maps the five codes that FillRepositoryComboWithFive lists to radio values. Anything else,
    /// including empty, becomes the first value. MapCodeToRadioLabel is its inverse.
    /// </summary>
    public static string MapRadioCodeToLabel(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1717117373)) {
            sResult = StringTable.GetString2(-1716777903);
        } else if (strValue == StringTable.GetString2(-1717117367)) {
            sResult = StringTable.GetString2(-1716766739);
        } else if (strValue == StringTable.GetString2(-1717117377)) {
            sResult = StringTable.GetString2(-1716766763);
        } else if (strValue == StringTable.GetString2(-1716989468)) {
            sResult = StringTable.GetString2(-1716766755);
        } else if (strValue == StringTable.GetString2(-1717117403)) {
            sResult = StringTable.GetString2(-1716767739);
        } else {
            sResult = StringTable.GetString2(-1716777903);
        }
        return sResult;
    }
    /// <summary>
    /// Same as AddColumnFromRowsNamed with the new column's name fixed by a table string, so it may
    /// be called only once per table.
    /// </summary>
    public static void AddColumnFromRows(DataTable pTable, string Colum) {
        AddColumnFromRowsNamed(pTable, Colum, StringTable.GetString2(-1716597244));
    }
    /// <summary>
    /// Returns on a null table. Otherwise it adds a string column, throwing DuplicateNameException
    /// if the name exists, and fills it for every row from Colum through MapCodeToRadioLabel.
    /// </summary>
    public static void AddColumnFromRowsNamed(DataTable pTable, string Colum, string ColumnAdd) {
        if (pTable == null) { return; }
        pTable.Columns.Add(ColumnAdd);
        foreach (DataRow vRow in pTable.Rows) {
            vRow[ColumnAdd] = MapCodeToRadioLabel(BeepPlayer.ToText(vRow[Colum]));
        }
    }
    /// <summary>
    /// The reverse of MapRadioCodeToLabel over the same five pairs. Unknown or empty input gives
    /// the first code, so every row in AddColumnFromRowsNamed gets one of the five combo entries.
    /// </summary>
    public static string MapCodeToRadioLabel(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1716777903)) {
            sResult = StringTable.GetString2(-1717117373);
        } else if (strValue == StringTable.GetString2(-1716766739)) {
            sResult = StringTable.GetString2(-1717117367);
        } else if (strValue == StringTable.GetString2(-1716766763)) {
            sResult = StringTable.GetString2(-1717117377);
        } else if (strValue == StringTable.GetString2(-1716766755)) {
            sResult = StringTable.GetString2(-1716989468);
        } else if (strValue == StringTable.GetString2(-1716767739)) {
            sResult = StringTable.GetString2(-1717117403);
        } else {
            sResult = StringTable.GetString2(-1717117373);
        }
        return sResult;
    }
    /// <summary>
    /// Keeps any of the five codes unchanged and turns anything else into the first one. For
    /// example, an empty cell value becomes the first code, which matches a
    /// FillRepositoryComboWithFive item.
    /// </summary>
    public static string NormalizeRadioCode(string strValue) {
        string sResult = string.Empty;
        if (strValue == StringTable.GetString2(-1717117373)) {
            sResult = StringTable.GetString2(-1717117373);
        } else if (strValue == StringTable.GetString2(-1717117367)) {
            sResult = StringTable.GetString2(-1717117367);
        } else if (strValue == StringTable.GetString2(-1717117377)) {
            sResult = StringTable.GetString2(-1717117377);
        } else if (strValue == StringTable.GetString2(-1716989468)) {
            sResult = StringTable.GetString2(-1716989468);
        } else if (strValue == StringTable.GetString2(-1717117403)) {
            sResult = StringTable.GetString2(-1717117403);
        } else {
            sResult = StringTable.GetString2(-1717117373);
        }
        return sResult;
    }
    /// <summary>
    /// Pairs of string IDs, with the code in column 0 and its text in column 1, searched by
    /// LookupPair through MapLongCodeToText. It holds 37 pairs.
    /// </summary>
    private static readonly int[,] LongCodeToTextIds = new int[,] {
        { -1716780412, -1716748331 },
        { -1716780405, -1716950084 },
        { -1716780430, -1716602273 },
        { -1716780423, -1716950967 },
        { -1716778644, -1716732919 },
        { -1716778691, -1717118546 },
        { -1716777999, -1716950101 },
        { -1716780451, -1716950959 },
        { -1716778920, -1717118568 },
        { -1716570208, -1716950996 },
        { -1716947674, -1717118617 },
        { -1716778806, -1716950118 },
        { -1716778858, -1716950135 },
        { -1716778831, -1717118631 },
        { -1716991272, -1717118667 },
        { -1716737817, -1716774219 },
        { -1716780433, -1716950808 },
        { -1716780458, -1716950824 },
        { -1716570596, -1716527699 },
        { -1716947750, -1717118664 },
        { -1716947761, -1717118696 },
        { -1717117398, -1717118723 },
        { -1717159732, -1717118766 },
        { -1717117412, -1717118775 },
        { -1717117428, -1717118815 },
        { -1717118469, -1717118845 },
        { -1717118485, -1717118854 },
        { -1717118501, -1717118894 },
        { -1717118517, -1717118903 },
        { -1716778870, -1717118930 },
        { -1716778613, -1717118972 },
        { -1716778737, -1717117956 },
        { -1717004089, -1717117996 },
        { -1717004142, -1717187080 },
        { -1716778896, -1716951026 },
        { -1716688989, -1717118005 },
        { -1717118534, -1717118044 }
    };
    /// <summary>
    /// Pairs of string IDs, with the text in column 0 and its code in column 1, used by
    /// MapTextToLongCode. It holds 27 pairs, fewer than LongCodeToTextIds, so texts of the pairs
    /// not listed here map back to an empty string.
    /// </summary>
    private static readonly int[,] TextToLongCodeIds = new int[,] {
        { -1716748331, -1716780412 },
        { -1716950084, -1716780405 },
        { -1716602273, -1716780430 },
        { -1716950967, -1716780423 },
        { -1716732919, -1716778644 },
        { -1717118546, -1716778691 },
        { -1716950101, -1716777999 },
        { -1716950959, -1716780451 },
        { -1717118568, -1716778920 },
        { -1716950996, -1716570208 },
        { -1716950118, -1716778806 },
        { -1716950135, -1716778858 },
        { -1717118631, -1716778831 },
        { -1717118667, -1716991272 },
        { -1716774219, -1716737817 },
        { -1716950808, -1716780433 },
        { -1716950824, -1716780458 },
        { -1716527699, -1716570596 },
        { -1717118664, -1716947750 },
        { -1717118696, -1716947761 },
        { -1717118723, -1717117398 },
        { -1717118766, -1717159732 },
        { -1717118775, -1717117412 },
        { -1717118845, -1717118469 },
        { -1717118854, -1717118485 },
        { -1717118894, -1717118501 },
        { -1717118903, -1717118517 }
    };
    /// <summary>
    /// Linear scan that resolves each column-0 ID through GetString2 on every call and returns the
    /// partner string of the first exact match. No match, including null input, returns an empty
    /// string.
    /// </summary>
    private static string LookupPair(int[,] pairs, string strValue) {
        for (int i = 0; i < pairs.GetLength(0); i++) {
            if (strValue == StringTable.GetString2(pairs[i, 0])) {
                return StringTable.GetString2(pairs[i, 1]);
            }
        }
        return string.Empty;
    }
    public static string MapLongCodeToText(string strValue) {
        return LookupPair(LongCodeToTextIds, strValue);
    }
    /// <summary>
    /// Both mappers share LookupPair and differ only in the pair table searched.
    /// </summary>
    public static string MapTextToLongCode(string strValue) {
        return LookupPair(TextToLongCodeIds, strValue);
    }
    /// <summary>
    /// A positive amount shows pFirst checked and shows pSecond only if pShowSecond, unchecked.
    /// Zero or a negative amount hides and unchecks both. Checked states are reset on every call,
    /// whatever the user set before.
    /// </summary>
    public static void SetCheckPairVisibility(decimal pAmount, DevExpress.XtraEditors.CheckEdit pFirst, DevExpress.XtraEditors.CheckEdit pSecond, bool pShowSecond) {
        if (pAmount > decimal.Zero) {
            pFirst.Visible = true;
            pSecond.Visible = pShowSecond;
            pFirst.Checked = true;
            pSecond.Checked = false;
        } else {
            pFirst.Visible = false;
            pSecond.Visible = false;
            pFirst.Checked = false;
            pSecond.Checked = false;
        }
    }
    /// <summary>
    /// Applies the discount percentages one after another to the shrinking amount rather than
    /// adding them. For example, price 200 with discount1 10 gives 180, then discount2 5 gives 171,
    /// an overall 14.5 percent rather than 15. Discounts 2 to 4 are skipped unless positive.
    /// </summary>
    private static decimal ApplyDiscounts(decimal pPrice, decimal pDiscount1, decimal pDiscount2, decimal pDiscount3, decimal pDiscount4) {
        // Discount1 is applied without a sign check, so a negative value raises the amount and
        // zero leaves it unchanged.
        decimal amount = pPrice - pDiscount1 / 100m * pPrice;
        if (pDiscount2 > decimal.Zero) {
            amount -= pDiscount2 / 100m * amount;
        }
        if (pDiscount3 > decimal.Zero) {
            amount -= pDiscount3 / 100m * amount;
        }
        if (pDiscount4 > decimal.Zero) {
            amount -= pDiscount4 / 100m * amount;
        }
        return amount;
    }
    /// <summary>
    /// Multiplies by quantity after the first discount and before the chained ones, then rounds.
    /// For example, quantity 3, price 200, discount1 10 and discount2 5 give 180 times 3 = 540,
    /// then 540 minus 5 percent = 513.
    /// </summary>
    public static decimal CalculateNetAmount(decimal pQuantity, decimal pPrice, decimal pDiscount1, decimal pDiscount2, decimal pDiscount3, decimal pDiscount4) {
        decimal amount = (pPrice - pDiscount1 / 100m * pPrice) * pQuantity;
        if (pDiscount2 > decimal.Zero) {
            amount -= pDiscount2 / 100m * amount;
        }
        if (pDiscount3 > decimal.Zero) {
            amount -= pDiscount3 / 100m * amount;
        }
        if (pDiscount4 > decimal.Zero) {
            amount -= pDiscount4 / 100m * amount;
        }
        // Math.Round on decimal uses round-half-to-even and throws ArgumentOutOfRangeException
        // unless Settings2.RetryLimit1 is between 0 and 28.
        return Math.Round(amount, Settings2.RetryLimit1);
    }
    /// <summary>
    /// Runs pPrice through the ApplyDiscounts chain and rounds the result to Settings2.RetryLimit1
    /// decimals.
    /// </summary>
    public static decimal CalculateNetAmountAlt(decimal pQuantity, decimal pPrice, decimal pDiscount1, decimal pDiscount2, decimal pDiscount3, decimal pDiscount4) {
        return Math.Round(ApplyDiscounts(pPrice, pDiscount1, pDiscount2, pDiscount3, pDiscount4), Settings2.RetryLimit1);
    }
    /// <summary>
    /// Returns the discounted unit price and reports the total reduction through pDiscountValue.
    /// For example, price 200 with discounts 10 and 5 returns 171 with pDiscountValue 29. The
    /// reduction is taken after rounding, so it absorbs the rounding difference.
    /// </summary>
    public static decimal CalculateDiscountedAmount(decimal pQuantity, decimal pPrice, decimal pDiscount1, decimal pDiscount2, decimal pDiscount3, decimal pDiscount4, out decimal pDiscountValue) {
        decimal rounded = Math.Round(ApplyDiscounts(pPrice, pDiscount1, pDiscount2, pDiscount3, pDiscount4), Settings2.RetryLimit1);
        pDiscountValue = pPrice - rounded;
        return rounded;
    }
    /// <summary>
    /// Returns 0 when an upward adjustment is set in pAdjustment, and -1 otherwise. pAdjustment is
    /// written only when a positive difference exists: the accepted difference, or zero if the user
    /// declines. For zero or negative amounts, or amounts already on a step, it is left as passed
    /// in.
    /// </summary>
    public static int RoundUpToStep(decimal pAmount, ref decimal pAdjustment, bool pConfirm) {
        int iResult = -1;
        string smsg = string.Empty;
        if (pAmount > decimal.Zero) {
            decimal step = decimal.Zero;
            // The rounding mode strings match radio group values from FillRadioGroupByMode. They
            // select a step of 10, 100 or 1000, or the configured Settings2.RoundingStep. An
            // unmatched mode leaves the step at zero, which means no rounding.
            if (Settings2.RoundingMode.Equals(StringTable.GetString2(-1716772351))) {
                step = 10m;
            } else if (Settings2.RoundingMode.Equals(StringTable.GetString2(-1716777903))) {
                step = 100m;
            } else if (Settings2.RoundingMode.Equals(StringTable.GetString2(-1716766739))) {
                step = 1000m;
            } else if (Settings2.RoundingMode.Equals(StringTable.GetString2(-1716766763))) {
                step = Settings2.RoundingStep;
            }
            decimal difference = decimal.Zero;
            decimal roundedAmount = decimal.Zero;
            // Skipping the modulo when the step is zero avoids a DivideByZeroException.
            decimal remainder = step != decimal.Zero ? pAmount % step : decimal.Zero;
            // For example, amount 1234.5 with step 100 gives remainder 34.5, rounded amount 1300
            // and difference 65.5. An exact multiple gives remainder 0 and no change.
            if (remainder != decimal.Zero && remainder < step) {
                roundedAmount = pAmount - remainder + step;
                difference = roundedAmount - pAmount;
            }
            if (difference > decimal.Zero) {
                // The format is a table string followed by Settings2.DecimalPlaces, so both
                // amounts in the question show the configured number of decimals.
                string format = StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString();
                smsg = StringTable.GetString2(-1717118075) + roundedAmount.ToString(format) + StringTable.GetString2(-1717118138) + difference.ToString(format) + StringTable.GetString2(-1717118146);
                // With pConfirm the user must answer Yes for the difference to be kept. Without it
                // the difference is applied silently.
                if (pConfirm) {
                    if (MessageBox.Show(smsg, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        pAdjustment = difference;
                        iResult = 0;
                    } else {
                        pAdjustment = decimal.Zero;
                        iResult = -1;
                    }
                } else {
                    pAdjustment = difference;
                    iResult = 0;
                }
            } else if (pConfirm) {
                smsg = StringTable.GetString2(-1717118269);
                MessageBox.Show(smsg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        return iResult;
    }
    /// <summary>
    /// Returns pPercent of pAmount rounded to Settings2.DecimalPlaces, for example 15 percent of 80
    /// gives 12. An overflow in the product is caught and yields zero. If only the rounding throws,
    /// the unrounded product is returned, because it was already stored.
    /// </summary>
    public static decimal ComputePercentOf(decimal pAmount, decimal pPercent) {
        decimal oDecimal = decimal.Zero;
        try {
            oDecimal = pPercent / 100m * pAmount;
            oDecimal = Math.Round(oDecimal, Settings2.DecimalPlaces);
        } catch (Exception) {
        }
        return oDecimal;
    }
    /// <summary>
    /// Returns pPart as a percentage of pTotal, for example 30 of 120 gives 25. The result is not
    /// rounded. A zero total throws DivideByZeroException, which is caught, so the method returns
    /// zero.
    /// </summary>
    public static decimal ComputePercentage(decimal pPart, decimal pTotal) {
        decimal oDecimal = decimal.Zero;
        try {
            oDecimal = pPart / pTotal * 100m;
        } catch (Exception) {
        }
        return oDecimal;
    }
    /// <summary>
    /// For each source row whose first column equals pValue and whose flag column equals a fixed
    /// table string, it reads that row's key and deletes every target row holding the key in a
    /// third column. Rows failing either test are ignored. pSource must not be null.
    /// </summary>
    public static void ApplyRowsToTable(DataTable pTarget, DataTable pSource, string pValue) {
        for (int i = 0; i < pSource.Rows.Count; i++) {
            if (BeepPlayer.ToText(pSource.Rows[i][StringTable.GetString2(-1717117305)]).Equals(pValue)) {
                if (BeepPlayer.ToText(pSource.Rows[i][StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659))) {
                    string key = BeepPlayer.ToText(pSource.Rows[i][StringTable.GetString2(-1716777419)]);
                    DeleteRowsWithValueInColumn(pTarget, key, StringTable.GetString2(-1717118314));
                }
            }
        }
    }
    /// <summary>
    /// Finds rows whose key column matches pKey ignoring case and copies the amount and text from
    /// the last match. Both ref arguments are always overwritten, so with no match they become zero
    /// and empty. pKey must not be null.
    /// </summary>
    public static void ReadRowValues(DataTable pTable, string pKey, ref decimal pAmount, ref string pText) {
        string keyColumn = StringTable.GetString2(-1716777419);
        decimal amount = decimal.Zero;
        string text = string.Empty;
        foreach (DataRow vRow in pTable.Rows) {
            // ToUpper uses the current culture, so the match can differ between cultures for some
            // letters. A DBNull key converts to an empty string.
            if (vRow[keyColumn].ToString().ToUpper().Equals(pKey.ToUpper())) {
                amount = BeepPlayer.ToDecimal(vRow[StringTable.GetString2(-1716760397)]);
                text = BeepPlayer.ToText(vRow[StringTable.GetString2(-1716729448)]);
            }
        }
        pAmount = amount;
        pText = text;
    }
    /// <summary>
    /// Lists the five codes MapRadioCodeToLabel accepts and NormalizeRadioCode keeps, so grid
    /// values stay within that set. No default is selected.
    /// </summary>
    public static void FillRepositoryComboWithFive(DevExpress.XtraEditors.Repository.RepositoryItemComboBox pRepComboBox) {
        pRepComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        pRepComboBox.Items.Clear();
        pRepComboBox.Items.Add(StringTable.GetString2(-1717117373));
        pRepComboBox.Items.Add(StringTable.GetString2(-1717117367));
        pRepComboBox.Items.Add(StringTable.GetString2(-1717117377));
        pRepComboBox.Items.Add(StringTable.GetString2(-1716989468));
        pRepComboBox.Items.Add(StringTable.GetString2(-1717117403));
    }
    /// <summary>
    /// Fills a grid combo with two fixed table strings and blocks typed input.
    /// </summary>
    public static void FillRepositoryComboWithTwo(DevExpress.XtraEditors.Repository.RepositoryItemComboBox pRepComboBox) {
        pRepComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        pRepComboBox.Items.Clear();
        pRepComboBox.Items.Add(StringTable.GetString2(-1716736956));
        pRepComboBox.Items.Add(StringTable.GetString2(-1716736228));
    }
    /// <summary>
    /// Returns a fixed table string only in Basic or Lite mode, and an empty string in every other
    /// mode.
    /// </summary>
    public static string GetSelectedModeLabel() {
        string sResult = string.Empty;
        if (Settings2.CurrentAppMode == Settings2.AppMode.Basic || Settings2.CurrentAppMode == Settings2.AppMode.Lite) {
            sResult = StringTable.GetString2(-1716780326);
        }
        return sResult;
    }
    /// <summary>
    /// The button is shown only when CurrentModeKind is Enabled, and hidden for Disabled, Hidden
    /// and None. Any other kind leaves the current visibility unchanged.
    /// </summary>
    public static void SetDropDownVisibility(DevExpress.XtraEditors.DropDownButton pButton) {
        if (Settings2.CurrentModeKind == Settings2.ModeKind.Disabled) {
            pButton.Visible = false;
        } else if (Settings2.CurrentModeKind == Settings2.ModeKind.Hidden) {
            pButton.Visible = false;
        } else if (Settings2.CurrentModeKind == Settings2.ModeKind.None) {
            pButton.Visible = false;
        } else if (Settings2.CurrentModeKind == Settings2.ModeKind.Enabled) {
            pButton.Visible = true;
        }
    }
    /// <summary>
    /// Maps four status values to codes. Empty or unknown input gives an empty string, so a blank
    /// stays blank rather than taking a default. MapStatusLabel is its inverse.
    /// </summary>
    public static string MapStatusCode(string strValue) {
        string sResult = string.Empty;
        if (strValue == "") {
            sResult = string.Empty;
        } else if (strValue == StringTable.GetString2(-1717152522)) {
            sResult = StringTable.GetString2(-1716772351);
        } else if (strValue == StringTable.GetString2(-1717152515)) {
            sResult = StringTable.GetString2(-1716978242);
        } else if (strValue == StringTable.GetString2(-1717152541)) {
            sResult = StringTable.GetString2(-1716689121);
        } else if (strValue == StringTable.GetString2(-1717152559)) {
            sResult = StringTable.GetString2(-1716978267);
        }
        return sResult;
    }
    /// <summary>
    /// The reverse of MapStatusCode over the same four pairs; empty or unknown input returns empty.
    /// </summary>
    public static string MapStatusLabel(string strValue) {
        string sResult = string.Empty;
        if (strValue == "") {
            sResult = string.Empty;
        } else if (strValue == StringTable.GetString2(-1716772351)) {
            sResult = StringTable.GetString2(-1717152522);
        } else if (strValue == StringTable.GetString2(-1716978242)) {
            sResult = StringTable.GetString2(-1717152515);
        } else if (strValue == StringTable.GetString2(-1716689121)) {
            sResult = StringTable.GetString2(-1717152541);
        } else if (strValue == StringTable.GetString2(-1716978267)) {
            sResult = StringTable.GetString2(-1717152559);
        }
        return sResult;
    }
    /// <summary>
    /// Checks the code against MapStatusCode's outputs. The first code gives 0, the second 11 and
    /// the last two 12. Anything else, including empty, returns pDefault.
    /// </summary>
    public static decimal GetAmountForCode(string strValue, decimal pDefault) {
        if (strValue == StringTable.GetString2(-1716772351)) {
            return decimal.Zero;
        }
        if (strValue == StringTable.GetString2(-1716978242)) {
            return 11m;
        }
        if (strValue == StringTable.GetString2(-1716689121) || strValue == StringTable.GetString2(-1716978267)) {
            return 12m;
        }
        return pDefault;
    }
}
