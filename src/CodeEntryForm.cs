/*
 * Runs a dialog that builds a list of codes for the one item shown in labelControl3, either typed
 * one at a time or generated from a start and end range, capped at a whole-number quantity. The
 * caller passes in a DataTable, and the form shares it. On Load, LoadCodes fills the list box and
 * the parallel amounts list from the table's rows that match ownerKey, or groupKey in range mode.
 * SaveCodes later appends rows for listed codes that are not yet in the table, while a delete
 * removes its table row at once. Both add paths run the same checks against the list,
 * priceCalculator.HasLineEntries and the table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;

public sealed class CodeEntryForm : DevExpress.XtraEditors.XtraForm
{
    PostgresAccess database;
    LookupService lookupService;
    PriceCalculator2 priceCalculator;
    //
    DataTable codeTable;
    string documentType;
    /// <summary>
    /// Cap on list entries, which is the constructor quantity after rounding. Both add paths refuse
    /// a code once the list already holds this many.
    /// </summary>
    decimal maxCount;
    /// <summary>
    /// Set by every add, delete or amount edit and read through HasChanges. Outside the constructor
    /// it is never set back to false.
    /// </summary>
    bool changed;
    /// <summary>
    /// Picks the key used to match table rows, in LoadCodes and in DeleteButton_Click alike:
    /// ownerKey when false, groupKey when true.
    /// </summary>
    bool rangeMode;
    /// <summary>
    /// Amount written into each saved row. In edit mode SaveCodes overwrites it per row, so after
    /// saving it holds the value of the last new row.
    /// </summary>
    decimal amount;
    /// <summary>
    /// Set only by ShowForEdit. It makes Enter in a code box move to the amount box, asks before
    /// adding a zero amount, and makes SaveCodes use per-code amounts.
    /// </summary>
    bool editMode;
    /// <summary>
    /// Kept parallel to listBoxControl1.Items, so index i holds the amount for item i. LoadCodes
    /// stores text read from the table, while the add paths store the edit box value.
    /// </summary>
    System.Collections.ArrayList amounts;
    System.ComponentModel.IContainer components;
    DevExpress.XtraEditors.ListBoxControl listBoxControl1;
    DevExpress.XtraEditors.SimpleButton simpleButton3;
    DevExpress.XtraEditors.SimpleButton simpleButton4;
    DevExpress.XtraEditors.LabelControl labelControl2;
    DevExpress.XtraEditors.LabelControl labelControl3;
    DevExpress.XtraEditors.LabelControl labelControl4;
    DevExpress.XtraEditors.LabelControl labelControl5;
    DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    DevExpress.XtraTab.XtraTabPage tabPage1;
    DevExpress.XtraEditors.LabelControl labelControl44;
    DevExpress.XtraEditors.LabelControl labelControl48;
    DevExpress.XtraEditors.TextEdit textEdit7;
    DevExpress.XtraEditors.TextEdit textEdit2;
    DevExpress.XtraTab.XtraTabPage tabPage2;
    DevExpress.XtraEditors.LabelControl labelControl21;
    DevExpress.XtraEditors.LabelControl labelControl27;
    DevExpress.XtraEditors.LabelControl labelControl12;
    DevExpress.XtraEditors.LabelControl labelControl11;
    DevExpress.XtraEditors.LabelControl labelControl10;
    DevExpress.XtraEditors.LabelControl labelControl9;
    DevExpress.XtraEditors.SimpleButton simpleButton2;
    DevExpress.XtraEditors.SimpleButton simpleButton1;
    DevExpress.XtraEditors.LabelControl labelControl14;
    DevExpress.XtraEditors.TextEdit textEdit3;
    DevExpress.XtraEditors.TextEdit textEdit5;
    DevExpress.XtraEditors.TextEdit textEdit6;
    DevExpress.XtraEditors.LabelControl labelControl15;
    string ownerKey = String.Empty;
    string groupKey = String.Empty;
    /// <summary>
    /// Starts as the same literal that SaveCodes compares against. The constructor replaces it with
    /// the caller's value.
    /// </summary>
    string statusCode = StringTable.GetString2(-1716734726);
    //
    public CodeEntryForm(string code, string ownerKey, string groupKey, decimal quantity, string documentType, string statusCode, decimal amount, DataTable codeTable)
    {
        InitializeComponent();

        // Each of the three services is built from SharedState.CurrentSession, so the form has to
        // be created after a session exists.
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        database = new PostgresAccess(SharedState.CurrentSession);

        this.documentType = documentType;
        labelControl3.Text = code;
        // labelControl3 keeps the raw code and serves later as the item key in every table check,
        // save and delete. labelControl5 only shows the looked-up text.
        labelControl5.Text = lookupService.ReadStringByKey(code);
        this.codeTable = codeTable;
        this.ownerKey = ownerKey;
        this.groupKey = groupKey;
        // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4. The
        // rounded value becomes both the cap and the number shown in the two quota labels.
        quantity = Math.Round(quantity, 0);
        maxCount = quantity;
        labelControl27.Text = StringTable.GetString2(-1717466251) + quantity.ToString() + StringTable.GetString2(-1716768566);
        labelControl11.Text = StringTable.GetString2(-1717466251) + quantity.ToString() + StringTable.GetString2(-1716768566);
        this.statusCode = statusCode;
        changed = false;
        this.amount = amount;
        amounts = new System.Collections.ArrayList();
        simpleButton3.Text = StringTable.GetString2(-1716764837);
        BeepPlayer.FormatAmount(textEdit7, true);
        BeepPlayer.FormatAmount(textEdit3, true);

        // Each amount box is assigned twice. The constructor amount written second is the value
        // that stays.
        textEdit7.EditValue = new decimal(0);
        textEdit3.EditValue = new decimal(0);
        //
        textEdit7.EditValue = this.amount;
        textEdit3.EditValue = this.amount;
        //
        labelControl15.Text = StringTable.GetString2(-1717466277);
        //
        if (documentType == StringTable.GetString2(-1716991272))
        {
            tabPage2.PageVisible = false;
        }
    }
    /// <summary>
    /// LoadCodes reads this flag during Load, so it only affects the loaded rows if called before
    /// the dialog is shown. Deletes read it later too.
    /// </summary>
    public void SetRangeMode(bool p)
    {
        rangeMode = p;
    }
    /// <summary>
    /// Counts loaded codes as well as codes added in this session.
    /// </summary>
    public int GetItemCount()
    {
        return listBoxControl1.Items.Count;
    }
    public bool HasChanges()
    {
        return changed;
    }
    public decimal GetAmount()
    {
        return amount;
    }
    /// <summary>
    /// Edit mode is switched on before the modal loop starts, because LoadCodes and the handlers
    /// read it from then on. The call blocks until the form closes.
    /// </summary>
    public void ShowForEdit()
    {
        editMode = true;

        labelControl44.Visible = true; textEdit7.Visible = true;
        labelControl14.Visible = true; textEdit3.Visible = true;

        this.ShowDialog();
    }
    /// <summary>
    /// These three state methods only toggle Enabled and leave editMode and rangeMode alone. In the
    /// browsing state only the save button stays usable.
    /// </summary>
    public void ShowBrowsingState()
    {
        simpleButton1.Enabled = false;
        simpleButton2.Enabled = false;
        simpleButton3.Enabled = true;
        textEdit2.Enabled = false;
    }
    public void ShowSelectedState()
    {
        simpleButton1.Enabled = false;
        simpleButton2.Enabled = true;
        simpleButton3.Enabled = false;
        textEdit2.Enabled = false;
    }
    /// <summary>
    /// The range start and end boxes, textEdit6 and textEdit5, are not touched here.
    /// </summary>
    public void DisableAllInputs()
    {
        simpleButton1.Enabled = false;
        simpleButton2.Enabled = false;
        simpleButton3.Enabled = false;
        textEdit2.Enabled = false;
        textEdit7.Enabled = false;
        textEdit3.Enabled = false;
    }
    /// <summary>
    /// Rows in the Deleted state are skipped because reading their columns throws
    /// DeletedRowInaccessibleException. Items are appended without clearing the list, so this runs
    /// once, from Form_Load.
    /// </summary>
    void LoadCodes()
    {
        if (!rangeMode)
        {
            var rows = from DataRow row in codeTable.Rows
                       where (row.RowState != DataRowState.Deleted && ownerKey.Equals(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)])))
                       select row;
            foreach (DataRow row in rows.ToList())
            {
                listBoxControl1.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]));
                amounts.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716729315)]));
            }
        }
        else
        {
            var rows = from DataRow row in codeTable.Rows
                       where (row.RowState != DataRowState.Deleted && groupKey.Equals(BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)])))
                       select row;
            foreach (DataRow row in rows.ToList())
            {
                listBoxControl1.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]));
                amounts.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716729315)]));
            }
        }

        // Both tab counters show the loaded count. After this, each add path updates only the
        // counter on its own tab.
        labelControl21.Text = StringTable.GetString2(-1717466373) + listBoxControl1.Items.Count.ToString() + StringTable.GetString2(-1716768566);
        labelControl12.Text = StringTable.GetString2(-1717466373) + listBoxControl1.Items.Count.ToString() + StringTable.GetString2(-1716768566);
    }
    /// <summary>
    /// Checks run in a fixed order: not empty, not already listed, zero-amount confirmation in edit
    /// mode, HasLineEntries, the shared table, then the cap. Each refusal shows a message and
    /// returns with the list unchanged.
    /// </summary>
    void AddSingleCode()
    {
        string code = textEdit2.Text.Trim();

        if (code.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717466431)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            textEdit2.Focus();
            return;
        }
        // Most refusals clear the code box so the next code can be typed straight away. The
        // empty-input case leaves the box as it is.
        if (BeepPlayer.isInList(listBoxControl1, code))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717466457)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            textEdit2.Focus();
            textEdit2.Text = string.Empty;
            return;
        }
        // Math.Abs(x) <= 0 is true only for an amount of exactly zero. The question defaults to
        // No, and No sends focus back to the amount box.
        if (editMode && Math.Abs(Convert.ToDecimal(textEdit7.EditValue)) <= 0)
        {
            if (MessageBox.Show(string.Format(StringTable.GetString2(-1717466483)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                textEdit7.Focus();
                return;
            }
        }
        // HasLineEntries is checked before the local table is checked. A positive result refuses the code
        // with a separate message.
        if (priceCalculator.HasLineEntries(code, labelControl3.Text, documentType))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717466555)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            textEdit2.Focus();
            textEdit2.Text = string.Empty;
            return;
        }
        // Looks up the code paired with the item code in two columns of the whole table. This can
        // catch rows that LoadCodes filtered out because they have another owner or group.
        if (BeepPlayer.SearchValueInDataTableTwoColumns(codeTable, StringTable.GetString2(-1717147871), StringTable.GetString2(-1716729436), code, labelControl3.Text))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717466457)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            textEdit2.Focus();
            textEdit2.Text = string.Empty;
            return;
        }
        // With maxCount 3 and three listed items, 3 <= 3 refuses a fourth. With maxCount 0 every
        // add is refused.
        if (maxCount <= listBoxControl1.Items.Count)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717466583)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            simpleButton3.Focus();
            textEdit2.Text = string.Empty;
            return;
        }
        //
        listBoxControl1.Items.Add(code);
        // The amount is added in the same step as the item so the two lists keep matching indexes.
        amounts.Add(textEdit7.EditValue);
        changed = true;

        textEdit2.Text = string.Empty;

        // Focus moves to the save button only when the list has just become exactly full.
        if (maxCount == listBoxControl1.Items.Count)
            simpleButton3.Focus();
        else
            textEdit2.Focus();

        labelControl21.Text = StringTable.GetString2(-1717466373) + listBoxControl1.Items.Count.ToString() + StringTable.GetString2(-1716768566);
    }
    /// <summary>
    /// Checks both boxes are filled and the list is under the cap. It then splits each bound into
    /// prefix and digits, requires equal prefixes, and equal digit widths when a prefix exists.
    /// Finally it requires start &lt;= end and generates the codes.
    /// </summary>
    void AddCodeRange()
    {
        string code;
        string startText = textEdit6.Text.Trim();
        string endText = textEdit5.Text.Trim();
        code = string.Empty;
        if (startText.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717463561)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            textEdit6.Focus();
            return;
        }
        if (endText.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717463576)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            textEdit5.Focus();
            return;
        }
        //
        if (maxCount <= listBoxControl1.Items.Count)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717466583)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            simpleButton3.Focus();
            return;
        }
        string startPrefix = string.Empty;
        string startDigits = string.Empty;
        string endPrefix = string.Empty;
        string endDigits = string.Empty;
        decimal parsed;
        // Only the two booleans matter here. The shared parsed variable is thrown away each time.
        bool startIsNumber = decimal.TryParse(startText, out parsed);
        bool endIsNumber = decimal.TryParse(endText, out parsed);
        // A bound that is not a plain number is split with a pattern from StringTable. It is
        // refused if that gives more than two matches, or if the first match is itself numeric.
        if (!startIsNumber)
        {
            var parts = from Match m in Regex.Matches(startText, StringTable.GetString2(-1717463608))
                        select m.Value;
            int partCount = 0;
            foreach (var part in parts.ToArray())
            {
                bool isNumber = decimal.TryParse(part, out parsed);
                partCount++;
                if ((partCount > 2) || (isNumber && partCount == 1))
                {
                    MessageBox.Show(string.Format(StringTable.GetString2(-1717463622)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    textEdit6.Focus();
                    return;
                }
            }
        }
        if (!endIsNumber)
        {
            var parts = from Match m in Regex.Matches(endText, StringTable.GetString2(-1717463608))
                        select m.Value;
            int partCount = 0;
            foreach (var part in parts.ToArray())
            {
                bool isNumber = decimal.TryParse(part, out parsed);
                partCount++;
                if ((partCount > 2) || (isNumber && partCount == 1))
                {
                    MessageBox.Show(string.Format(StringTable.GetString2(-1717463726)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    textEdit5.Focus();
                    return;
                }
            }
        }

        // When this pattern matches, group 1 becomes the prefix and group 2 the digits. With no
        // match the whole text is taken as digits and the prefix stays empty.
        Regex re = new Regex(StringTable.GetString2(-1717463799));

        Match startMatch = re.Match(startText);
        Match endMatch = re.Match(endText);
        if (startMatch.Value.Equals(string.Empty))
        {
            startDigits = startText;
        }
        else
        {
            startPrefix = startMatch.Groups[1].Value;
            startDigits = startMatch.Groups[2].Value;
        }

        if (endMatch.Value.Equals(string.Empty))
        {
            endDigits = endText;
        }
        else
        {
            endPrefix = endMatch.Groups[1].Value;
            endDigits = endMatch.Groups[2].Value;
        }

        // The prefixes are compared with the string != operator, so the comparison is ordinal and
        // case-sensitive.
        if (startPrefix != endPrefix)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717463838)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            textEdit5.Focus();
            return;
        }
        // Widths must match only when a prefix exists, because only then are codes zero-padded to
        // the start width. A range from 5 to 12 with no prefix is allowed.
        if (startPrefix != String.Empty || endPrefix != String.Empty)
        {
            if (startDigits.Length != endDigits.Length)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717463879)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                textEdit5.Focus();
                return;
            }
        }
        // 
        bool startDigitsValid = decimal.TryParse(startDigits, out parsed);
        bool endDigitsValid = decimal.TryParse(endDigits, out parsed);
        //
        if (!startDigitsValid)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717463622)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            textEdit6.Focus();
            return;
        }
        if (!endDigitsValid)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717463726)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            textEdit5.Focus();
            return;
        }
        decimal startNumber = Convert.ToDecimal(startDigits);
        decimal endNumber = Convert.ToDecimal(endDigits);
        // Equal bounds are accepted and produce exactly one code.
        if (startNumber > endNumber)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717463944)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            textEdit6.Focus();
            return;
        }
        // The padding width comes from the start digits. zeros is a run of '0' characters of that
        // length, used for left padding.
        int digitCount = startDigits.Length;
        string zeros = PadString('0', digitCount);
        decimal offset = 0;
        string padded = string.Empty;
        // Each generated code goes through the same checks as a single code: not already listed,
        // accepted by HasLineEntries, not already in the shared table, and under the quantity limit. The
        // first failure ends the run, but codes added before it stay in the list.
        while (startNumber + offset <= endNumber)
        {
            if (startPrefix != string.Empty || endPrefix != string.Empty)
            {
                // Example: prefix "A" and digits "007" to "010" give digitCount 3. At offset 0,
                // "000"+"7" = "0007", the last three characters are "007", so the code is "A007".
                // At offset 3 the code is "A010".
                padded = zeros + (startNumber + offset).ToString();
                code = startPrefix + padded.Substring(padded.Length - digitCount);
            }
            else
            {
                // Without a prefix, leading zeros are lost: "007" parses to 7 and the code becomes
                // "7".
                code = (startNumber + offset).ToString();
            }
            //
            if (BeepPlayer.isInList(listBoxControl1, code))
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717466457)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                textEdit6.Focus();
                return;
            }
            if (priceCalculator.HasLineEntries(code, labelControl3.Text, documentType))
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717466555)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                textEdit6.Focus();
                return;
            }
            if (BeepPlayer.SearchValueInDataTableTwoColumns(codeTable, StringTable.GetString2(-1717147871), StringTable.GetString2(-1716729436), code, labelControl3.Text))
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717466457)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                textEdit6.Focus();
                return;
            }
            if (maxCount <= listBoxControl1.Items.Count)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717466583)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                simpleButton3.Focus();
                return;
            }
            listBoxControl1.Items.Add(code);
            amounts.Add(textEdit3.EditValue);
            changed = true;
            //
            if (maxCount == listBoxControl1.Items.Count)
                simpleButton3.Focus();
            labelControl12.Text = StringTable.GetString2(-1717466373) + listBoxControl1.Items.Count.ToString() + StringTable.GetString2(-1716768566);
            //
            offset++;
            // When the generated code equals the end text exactly, the loop stops here. Otherwise
            // it ends when startNumber + offset passes endNumber.
            if (code == endText)
                break;
        }
    }
    /// <summary>
    /// Returns count copies of ch, and a count of 0 gives an empty string. The caller passes a
    /// string length, which is never negative.
    /// </summary>
    static string PadString(char ch, int count)
    {
        return new string(ch, count);
    }
    /// <summary>
    /// Walks the list by index so amounts[i] lines up with item i. Codes already in the table,
    /// including every loaded one, are skipped, so only new codes become rows.
    /// </summary>
    void SaveCodes()
    {
        if (codeTable == null)
            return;

        for (int i = 0; i < listBoxControl1.Items.Count; i++)
        {
            if (!BeepPlayer.SearchValueInDataTableTwoColumns(codeTable, StringTable.GetString2(-1717147871), StringTable.GetString2(-1716729436), listBoxControl1.Items[i].ToString(), labelControl3.Text))
            {
                DataRow row = codeTable.NewRow();
                row[StringTable.GetString2(-1716777419)] = ownerKey;
                row[StringTable.GetString2(-1717118314)] = groupKey;
                // The status column can only receive one of two fixed literals. It gets the
                // matching one when statusCode equals the default, and the other literal for any
                // other value.
                if (statusCode.Equals(StringTable.GetString2(-1716734726)))
                {
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                }
                else
                {
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717131138);
                }
                row[StringTable.GetString2(-1716729436)] = labelControl3.Text;
                row[StringTable.GetString2(-1717147871)] = listBoxControl1.Items[i].ToString();

                // In edit mode each row gets the absolute value of its own amount, so -5 is stored
                // as 5. Otherwise every row gets the constructor amount.
                if (editMode)
                {
                    decimal value = Convert.ToDecimal(amounts[i]);
                    value = Math.Abs(value);
                    amount = value;
                }
                row[StringTable.GetString2(-1716729579)] = amount;

                // Rows are added to the caller's DataTable. The caller sees them through that
                // shared reference.
                codeTable.Rows.Add(row);
            }
        }
    }
    /// <summary>
    /// Deletes only the first non-deleted row whose three columns match, comparing as ordinal
    /// strings, then returns. A DBNull cell reads as an empty string. Because of the return, the
    /// row shift caused by deleting an Added row does not matter.
    /// </summary>
    void RemoveRow(DataTable table, string codeColumn, string keyColumn, string typeColumn, string code, string key, string typeValue)
    {
        for (int i = 0; i < table.Rows.Count; i++)
        {
            DataRow row = table.Rows[i];
            if (row.RowState == DataRowState.Deleted)
                continue;
            bool codeMatches = row[codeColumn].ToString().Equals(code);
            bool keyMatches = row[keyColumn].ToString().Equals(key);
            bool typeMatches = row[typeColumn].ToString().Equals(typeValue);
            if (codeMatches & keyMatches & typeMatches)
            {
                row.Delete();
                return;
            }
        }
    }
    /// <summary>
    /// The selected tab decides which add path runs.
    /// </summary>
    void AddButton_Click(object sender, EventArgs e)
    {
        if (xtraTabControl1.SelectedTabPage.Equals(tabPage1))
        {
            AddSingleCode();
            return;
        }
        AddCodeRange();
    }
    /// <summary>
    /// Closing skips SaveCodes. Any table rows already removed by DeleteButton_Click stay removed.
    /// </summary>
    void CancelButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    /// <summary>
    /// In edit mode Enter only moves focus to the amount box. Pressing Enter there, handled by
    /// SingleAmount_KeyDown, performs the add.
    /// </summary>
    void SingleCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            if (editMode)
            {
                textEdit7.Focus();
                textEdit7.SelectAll();
                return;
            }
            AddSingleCode();
        }
    }
    void SingleAmount_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
            AddSingleCode();
    }
    /// <summary>
    /// Neither button used to close sets a DialogResult, and Close on a modal form reports Cancel.
    /// The dialog result therefore does not tell save from cancel.
    /// </summary>
    void SaveButton_Click(object sender, EventArgs e)
    {
        SaveCodes();
        this.Close();
    }
    /// <summary>
    /// With nothing selected, SelectedItem.ToString() throws. The empty catch leaves selected
    /// empty, and the method returns.
    /// </summary>
    void DeleteButton_Click(object sender, EventArgs e)
    {
        string selected = string.Empty;
        try
        {
            selected = listBoxControl1.SelectedItem.ToString();
        }
        catch { }

        if (string.IsNullOrEmpty(selected))
            return;

        // A result of 2 from CountLineEntries blocks the removal, and neither the list nor the table is
        // touched.
        if (priceCalculator.CountLineEntries(selected, labelControl3.Text, ownerKey, documentType) == 2)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717464003), selected), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1717463064), selected), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // The index is read after the confirmation, so it is still the selection the prompt
            // was about.
            int index = listBoxControl1.SelectedIndex;
            listBoxControl1.Items.RemoveAt(index);
            if (editMode) amounts.RemoveAt(index);
            //
            if (!rangeMode)
            {
                // The table row goes away immediately, matched by the same key that LoadCodes
                // filtered on, rather than waiting for save.
                RemoveRow(codeTable, StringTable.GetString2(-1717147871), StringTable.GetString2(-1716777419), StringTable.GetString2(-1716729436), selected, ownerKey, labelControl3.Text);
            }
            else
            {
                RemoveRow(codeTable, StringTable.GetString2(-1717147871), StringTable.GetString2(-1717118314), StringTable.GetString2(-1716729436), selected, groupKey, labelControl3.Text);
            }
            changed = true;
        }
    }
    /// <summary>
    /// LoadCodes needs rangeMode and editMode to be set already, so they must be set before
    /// ShowDialog.
    /// </summary>
    void Form_Load(object sender, EventArgs e)
    {
        LoadCodes();
    }
    /// <summary>
    /// Any change to the single-code amount counts as a change, even without an add.
    /// </summary>
    void SingleAmount_EditValueChanged(object sender, EventArgs e)
    {
        changed = true;
    }
    void RangeStart_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
            AddCodeRange();
    }
    /// <summary>
    /// Copies the start text into the end box, so by default the range is a single code. For
    /// example, a start of "A007" sets the end to "A007" and adds one code.
    /// </summary>
    void RangeStart_EditValueChanged(object sender, EventArgs e)
    {
        string startText = textEdit6.Text.Trim();
        textEdit5.EditValue = startText;
    }
    void RangeEnd_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            // textEdit3 has no KeyDown handler, so in edit mode the range add then needs the add
            // button.
            if (editMode)
            {
                textEdit3.Focus();
                textEdit3.SelectAll();
                return;
            }
            AddCodeRange();
        }
    }
    void RangeAmount_EditValueChanged(object sender, EventArgs e)
    {
        changed = true;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds and lays out the controls and hooks the handlers. The amount boxes and their labels
    /// start hidden and disabled. The cancel button is the form's CancelButton, so Escape runs
    /// CancelButton_Click.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeEntryForm));
        this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
        this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
        this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
        this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
        this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
        this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
        this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
        this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
        this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
        this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
        this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
        this.xtraTabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
        this.tabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // listBoxControl1
        // 
        this.listBoxControl1.Location = new System.Drawing.Point(242, 76);
        this.listBoxControl1.MultiColumn = true;
        this.listBoxControl1.Name = StringTable.GetString2(-1717463112);
        this.listBoxControl1.Size = new System.Drawing.Size(370, 314);
        this.listBoxControl1.TabIndex = 7;
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(8, 12);
        this.labelControl2.Name = StringTable.GetString2(-1716764885);
        this.labelControl2.Size = new System.Drawing.Size(66, 13);
        this.labelControl2.TabIndex = 0;
        this.labelControl2.Text = StringTable.GetString2(-1716725067);
        // 
        // labelControl3
        // 
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(77, 13);
        this.labelControl3.Name = StringTable.GetString2(-1717479242);
        this.labelControl3.Size = new System.Drawing.Size(143, 13);
        this.labelControl3.TabIndex = 1;
        this.labelControl3.Text = StringTable.GetString2(-1716780676);
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(8, 34);
        this.labelControl4.Name = StringTable.GetString2(-1716773791);
        this.labelControl4.Size = new System.Drawing.Size(66, 13);
        this.labelControl4.TabIndex = 2;
        this.labelControl4.Text = StringTable.GetString2(-1716616155);
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(77, 35);
        this.labelControl5.Name = StringTable.GetString2(-1717479230);
        this.labelControl5.Size = new System.Drawing.Size(314, 13);
        this.labelControl5.TabIndex = 3;
        this.labelControl5.Text = StringTable.GetString2(-1716780676);
        // 
        // simpleButton4
        // 
        this.simpleButton4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.simpleButton4.Location = new System.Drawing.Point(522, 401);
        this.simpleButton4.Name = StringTable.GetString2(-1716765406);
        this.simpleButton4.Size = new System.Drawing.Size(84, 24);
        this.simpleButton4.TabIndex = 9;
        this.simpleButton4.Text = StringTable.GetString2(-1716773378);
        this.simpleButton4.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // simpleButton3
        // 
        this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.simpleButton3.Location = new System.Drawing.Point(432, 401);
        this.simpleButton3.Name = StringTable.GetString2(-1716764821);
        this.simpleButton3.Size = new System.Drawing.Size(84, 24);
        this.simpleButton3.TabIndex = 8;
        this.simpleButton3.Text = StringTable.GetString2(-1716764837);
        this.simpleButton3.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // xtraTabControl1
        // 
        this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
        this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Vertical;
        this.xtraTabControl1.Location = new System.Drawing.Point(13, 75);
        this.xtraTabControl1.Name = StringTable.GetString2(-1717463128);
        this.xtraTabControl1.SelectedTabPage = this.tabPage1;
        this.xtraTabControl1.Size = new System.Drawing.Size(180, 315);
        this.xtraTabControl1.TabIndex = 4;
        this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.tabPage1,
        this.tabPage2});
        // 
        // tabPage1
        // 
        this.tabPage1.Controls.Add(this.labelControl21);
        this.tabPage1.Controls.Add(this.labelControl27);
        this.tabPage1.Controls.Add(this.labelControl44);
        this.tabPage1.Controls.Add(this.labelControl48);
        this.tabPage1.Controls.Add(this.textEdit7);
        this.tabPage1.Controls.Add(this.textEdit2);
        this.tabPage1.Name = StringTable.GetString2(-1717463165);
        this.tabPage1.Size = new System.Drawing.Size(155, 313);
        this.tabPage1.Text = StringTable.GetString2(-1716946389);
        // 
        // labelControl21
        // 
        this.labelControl21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl21.Location = new System.Drawing.Point(12, 138);
        this.labelControl21.Name = StringTable.GetString2(-1717463180);
        this.labelControl21.Size = new System.Drawing.Size(135, 34);
        this.labelControl21.TabIndex = 5;
        this.labelControl21.Text = StringTable.GetString2(-1716780676);
        // 
        // labelControl27
        // 
        this.labelControl27.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl27.Location = new System.Drawing.Point(12, 99);
        this.labelControl27.Name = StringTable.GetString2(-1716744610);
        this.labelControl27.Size = new System.Drawing.Size(135, 33);
        this.labelControl27.TabIndex = 4;
        this.labelControl27.Text = StringTable.GetString2(-1716780676);
        // 
        // labelControl44
        // 
        this.labelControl44.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl44.Location = new System.Drawing.Point(12, 54);
        this.labelControl44.Name = StringTable.GetString2(-1717463199);
        this.labelControl44.Size = new System.Drawing.Size(66, 13);
        this.labelControl44.TabIndex = 2;
        this.labelControl44.Text = StringTable.GetString2(-1716616897);
        this.labelControl44.Visible = false;
        // 
        // labelControl48
        // 
        this.labelControl48.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl48.Location = new System.Drawing.Point(12, 11);
        this.labelControl48.Name = StringTable.GetString2(-1716764941);
        this.labelControl48.Size = new System.Drawing.Size(66, 13);
        this.labelControl48.TabIndex = 0;
        this.labelControl48.Text = StringTable.GetString2(-1716729925);
        // 
        // textEdit7
        // 
        this.textEdit7.EditValue = StringTable.GetString2(-1716772351);
        this.textEdit7.Enabled = false;
        this.textEdit7.Location = new System.Drawing.Point(12, 73);
        this.textEdit7.Name = StringTable.GetString2(-1716616225);
        this.textEdit7.Properties.Appearance.Options.UseTextOptions = true;
        this.textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.textEdit7.Size = new System.Drawing.Size(135, 20);
        this.textEdit7.TabIndex = 3;
        this.textEdit7.Visible = false;
        this.textEdit7.EditValueChanged += new System.EventHandler(this.SingleAmount_EditValueChanged);
        this.textEdit7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SingleAmount_KeyDown);
        // 
        // textEdit2
        // 
        this.textEdit2.Location = new System.Drawing.Point(12, 28);
        this.textEdit2.Name = StringTable.GetString2(-1716716264);
        this.textEdit2.Size = new System.Drawing.Size(135, 20);
        this.textEdit2.TabIndex = 1;
        this.textEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SingleCode_KeyDown);
        // 
        // tabPage2
        // 
        this.tabPage2.Controls.Add(this.labelControl15);
        this.tabPage2.Controls.Add(this.labelControl14);
        this.tabPage2.Controls.Add(this.textEdit3);
        this.tabPage2.Controls.Add(this.labelControl12);
        this.tabPage2.Controls.Add(this.labelControl11);
        this.tabPage2.Controls.Add(this.labelControl10);
        this.tabPage2.Controls.Add(this.labelControl9);
        this.tabPage2.Controls.Add(this.textEdit5);
        this.tabPage2.Controls.Add(this.textEdit6);
        this.tabPage2.Name = StringTable.GetString2(-1717463201);
        this.tabPage2.Size = new System.Drawing.Size(155, 313);
        this.tabPage2.Text = StringTable.GetString2(-1717463232);
        // 
        // labelControl15
        // 
        this.labelControl15.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl15.Location = new System.Drawing.Point(12, 234);
        this.labelControl15.Name = StringTable.GetString2(-1716739975);
        this.labelControl15.Size = new System.Drawing.Size(135, 72);
        this.labelControl15.TabIndex = 6;
        this.labelControl15.Text = StringTable.GetString2(-1716780676);
        // 
        // labelControl14
        // 
        this.labelControl14.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl14.Location = new System.Drawing.Point(12, 104);
        this.labelControl14.Name = StringTable.GetString2(-1717463244);
        this.labelControl14.Size = new System.Drawing.Size(66, 13);
        this.labelControl14.TabIndex = 4;
        this.labelControl14.Text = StringTable.GetString2(-1716616897);
        this.labelControl14.Visible = false;
        // 
        // textEdit3
        // 
        this.textEdit3.EditValue = StringTable.GetString2(-1716772351);
        this.textEdit3.Enabled = false;
        this.textEdit3.Location = new System.Drawing.Point(12, 123);
        this.textEdit3.Name = StringTable.GetString2(-1717463251);
        this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
        this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.textEdit3.Size = new System.Drawing.Size(135, 20);
        this.textEdit3.TabIndex = 5;
        this.textEdit3.Visible = false;
        this.textEdit3.EditValueChanged += new System.EventHandler(this.RangeAmount_EditValueChanged);
        // 
        // labelControl12
        // 
        this.labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl12.Location = new System.Drawing.Point(12, 189);
        this.labelControl12.Name = StringTable.GetString2(-1717463290);
        this.labelControl12.Size = new System.Drawing.Size(135, 39);
        this.labelControl12.TabIndex = 7;
        this.labelControl12.Text = StringTable.GetString2(-1716780676);
        // 
        // labelControl11
        // 
        this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl11.Location = new System.Drawing.Point(12, 149);
        this.labelControl11.Name = StringTable.GetString2(-1717463298);
        this.labelControl11.Size = new System.Drawing.Size(135, 34);
        this.labelControl11.TabIndex = 6;
        this.labelControl11.Text = StringTable.GetString2(-1716780676);
        // 
        // labelControl10
        // 
        this.labelControl10.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl10.Location = new System.Drawing.Point(12, 55);
        this.labelControl10.Name = StringTable.GetString2(-1716773710);
        this.labelControl10.Size = new System.Drawing.Size(77, 13);
        this.labelControl10.TabIndex = 2;
        this.labelControl10.Text = StringTable.GetString2(-1717463317);
        // 
        // labelControl9
        // 
        this.labelControl9.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl9.Location = new System.Drawing.Point(12, 11);
        this.labelControl9.Name = StringTable.GetString2(-1716773755);
        this.labelControl9.Size = new System.Drawing.Size(66, 13);
        this.labelControl9.TabIndex = 0;
        this.labelControl9.Text = StringTable.GetString2(-1717463354);
        // 
        // textEdit5
        // 
        this.textEdit5.EditValue = "";
        this.textEdit5.Location = new System.Drawing.Point(12, 74);
        this.textEdit5.Name = StringTable.GetString2(-1717463374);
        this.textEdit5.Size = new System.Drawing.Size(135, 20);
        this.textEdit5.TabIndex = 3;
        this.textEdit5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RangeEnd_KeyDown);
        // 
        // textEdit6
        // 
        this.textEdit6.EditValue = "";
        this.textEdit6.Location = new System.Drawing.Point(12, 30);
        this.textEdit6.Name = StringTable.GetString2(-1717463377);
        this.textEdit6.Size = new System.Drawing.Size(135, 20);
        this.textEdit6.TabIndex = 1;
        this.textEdit6.EditValueChanged += new System.EventHandler(this.RangeStart_EditValueChanged);
        this.textEdit6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RangeStart_KeyDown);
        // 
        // simpleButton2
        // 
        this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717486108))));
        this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.simpleButton2.Location = new System.Drawing.Point(203, 101);
        this.simpleButton2.Name = StringTable.GetString2(-1716734164);
        this.simpleButton2.Size = new System.Drawing.Size(28, 24);
        this.simpleButton2.TabIndex = 6;
        this.simpleButton2.Click += new System.EventHandler(this.DeleteButton_Click);
        // 
        // simpleButton1
        // 
        this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717463395))));
        this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.simpleButton1.Location = new System.Drawing.Point(203, 75);
        this.simpleButton1.Name = StringTable.GetString2(-1717463439);
        this.simpleButton1.Size = new System.Drawing.Size(28, 24);
        this.simpleButton1.TabIndex = 5;
        this.simpleButton1.Click += new System.EventHandler(this.AddButton_Click);
        // 
        // CodeEntryForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.simpleButton4;
        this.ClientSize = new System.Drawing.Size(624, 437);
        this.Controls.Add(this.simpleButton2);
        this.Controls.Add(this.simpleButton1);
        this.Controls.Add(this.xtraTabControl1);
        this.Controls.Add(this.labelControl5);
        this.Controls.Add(this.labelControl4);
        this.Controls.Add(this.labelControl3);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.simpleButton4);
        this.Controls.Add(this.simpleButton3);
        this.Controls.Add(this.listBoxControl1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717463445);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716917261);
        this.Load += new System.EventHandler(this.Form_Load);
        ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
        this.xtraTabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
        this.tabPage2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
