/*
 * Saves a settings dialog. ValidateAndSave checks the entries and copies the control values into
 * the static Settings2 fields. It then queues most of them on postgresAccess as one update batch,
 * writes a few more through sqliteDatabase.UpdateValue, and passes the collected outcome to
 * ShowSaveResult. A lookup button starts a worker thread that fetches a list through
 * DbConnectionHelper.GetTableList, stores it in serialTypes and calls back to the UI thread, so
 * serialTypes is shared between that thread and the save checks. The loaded flag makes the
 * first-shown load run once and lets ResetLookupValue tell that load apart from later changes; two
 * more handlers pick or clear an image whose path is saved as ExportName.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

public sealed partial class ConfigurationForm : XtraForm
{
    /// <summary>
    /// Works in a fixed order: validation that may return early and save nothing, then copying
    /// controls into Settings2, then queuing and running the Postgres batch, then the
    /// sqliteDatabase writes, then reporting. Only Execute is inside a try, so an exception from a
    /// conversion or an UpdateValue call leaves the method before ShowSaveResult runs, and any
    /// Settings2 fields already assigned keep their new values.
    /// </summary>
    private void ValidateAndSave()
    {
        string msg = string.Empty;

        // These checks apply only when checkBox75 is checked. Each failure shows a warning and
        // returns before anything is saved.
        if (checkBox75.Checked)
        {
            // Trim makes a box holding only spaces count as empty, but the comparisons further
            // down use the untrimmed Text.
            if (comboBox76.Text.Trim().Equals(string.Empty))
            {
                msg = StringTable.GetString2(-1716960381);
                MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            if (comboBox71.Text.Trim().Equals(string.Empty))
            {
                msg = StringTable.GetString2(-1716960437);
                MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            // The list checks run only when the header or the footer differs from what Settings2
            // already holds. For example, saving again without touching either combo skips them
            // even when serialTypes is empty because no lookup was run.
            if (!(comboBox76.Text.Equals(Settings2.HeaderText) && comboBox71.Text.Equals(Settings2.FooterValue)))
            {
                // serialTypes is filled by LoadLookupItems, so an empty list here means the lookup
                // has not filled it, and the save is refused with its own message.
                if (serialTypes.Count > 0)
                {
                    // The footer must equal one of the fetched entries as typed; a value the user
                    // typed that is not in the list is rejected.
                    if (!serialTypes.Contains(comboBox71.Text))
                    {
                        msg = StringTable.GetString2(-1716960585);
                        MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return;
                    }

                    // comboBox76's own dropdown items are copied as strings so that Contains
                    // compares text rather than item objects.
                    var g_cjmodeList = new List<string>();
                    for (int i = 0; i < comboBox76.Properties.Items.Count; i++)
                    {
                        g_cjmodeList.Add(comboBox76.Properties.Items[i].ToString());
                    }

                    // The header passes if it is one of its own dropdown items or equals the
                    // string StartLookupThread puts into an empty box, so that default is accepted
                    // as well.
                    if (!g_cjmodeList.Contains(comboBox76.Text) &&
                        comboBox76.Text != StringTable.GetString2(-1716618426))
                    {
                        msg = StringTable.GetString2(-1716960624);
                        MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    msg = StringTable.GetString2(-1716960527);
                    MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }
            }
        }

        // With the length option on, each of the three fields must contain a match for the
        // pattern, then have exactly the length in spinEdit56 after trimming. All failures switch
        // to tabPage203 and focus the field at fault.
        if (checkBox52.Checked)
        {
            // Regex.Match searches anywhere in the text, so a field passes when any part of it
            // matches the pattern, not only the whole field.
            Regex reg = new Regex(StringTable.GetString2(-1716960645));
            Match m1 = reg.Match(firstEdit.Text.Trim().ToString());
            Match m2 = reg.Match(textBox283.Text.Trim().ToString());
            Match m3 = reg.Match(textBox284.Text.Trim().ToString());

            // One message serves all three pattern checks; the checks stop at the first field that
            // fails, in the order firstEdit, textBox283, textBox284.
            msg = StringTable.GetString2(-1716960660);

            // Value is empty both when nothing matches and when the pattern matches an empty
            // string, so either case counts as a failure.
            if (m1.Value.Equals(string.Empty))
            {
                MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                tabControl197.SelectedTabPage = tabPage203;
                firstEdit.Focus();
                return;
            }

            if (m2.Value.Equals(string.Empty))
            {
                MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                tabControl197.SelectedTabPage = tabPage203;
                textBox283.Focus();
                return;
            }

            if (m3.Value.Equals(string.Empty))
            {
                MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                tabControl197.SelectedTabPage = tabPage203;
                textBox284.Focus();
                return;
            }

            // The message switches to the one for length; it is shown for any of the three length
            // failures below.
            msg = StringTable.GetString2(-1716960716);

            // Lengths are compared after trimming. For example, with spinEdit56 at 7, " 1234567 "
            // passes, while "123456" fails and focuses the field. Convert.ToInt32 throws if the
            // editor value cannot be converted.
            if (firstEdit.Text.Trim().Length != Convert.ToInt32(spinEdit56.EditValue))
            {
                MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                tabControl197.SelectedTabPage = tabPage203;
                firstEdit.Focus();
                return;
            }

            if (textBox283.Text.Trim().Length != Convert.ToInt32(spinEdit56.EditValue))
            {
                MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                tabControl197.SelectedTabPage = tabPage203;
                textBox283.Focus();
                return;
            }

            if (textBox284.Text.Trim().Length != Convert.ToInt32(spinEdit56.EditValue))
            {
                MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                tabControl197.SelectedTabPage = tabPage203;
                textBox284.Focus();
                return;
            }
        }

        // status gathers error text and errorNum counts failures. action keeps the return value of
        // the most recent UpdateValue. All three are handed to ShowSaveResult at the end.
        string status = string.Empty;
        int action = -1;
        int errorNum = 0;

        // Convert.ToInt32 on a decimal rounds to the nearest whole number with halves going to the
        // even one, so 2.5 becomes 2 and 3.5 becomes 4.
        Settings2.LimitPrimary = Convert.ToInt32(spinEdit144.Value);
        Settings2.LimitSecondary = Convert.ToInt32(spinEdit194.Value);
        Settings2.RetryLimit1 = Convert.ToInt32(spinEdit94.Value);
        Settings2.RetryLimit2 = Convert.ToInt32(spinEdit200.Value);
        Settings2.DecimalPlaces = Convert.ToInt32(spinEdit91.Value);
        Settings2.RetryLimit6 = Convert.ToInt32(spinEdit88.Value);
        Settings2.RetryLimit5 = Convert.ToInt32(spinEdit82.Value);
        Settings2.RetryLimit3 = Convert.ToInt32(spinEdit85.Value);
        Settings2.MinimumAmount = Convert.ToDecimal(amountEdit.EditValue);
        Settings2.MaximumAmount = Convert.ToDecimal(minimumEdit.EditValue);
        Settings2.OptionA = checkBox140.Checked;
        Settings2.OptionB = checkBox165.Checked;
        Settings2.IsHighlighted = checkBox271.Checked;
        Settings2.OptionC = checkBox213.Checked;
        Settings2.ShowFooter = checkBox196.Checked;
        Settings2.EnableSorting = checkBox190.Checked;
        Settings2.EnableFiltering = checkBox285.Checked;
        Settings2.AllowExport = checkBox298.Checked;
        Settings2.EnablePaging = checkBox168.Checked;
        // Convert.ToString gives an empty string for a null EditValue. The EditValue.ToString()
        // calls below throw NullReferenceException when their control has no value.
        Settings2.NoteFirst = Convert.ToString(lookUp129.EditValue);
        Settings2.NoteSecond = Convert.ToString(lookUp236.EditValue);
        Settings2.ExportLabel = comboBox187.Text;
        // ShowBorder takes checkBox75, the same box that switched the header and footer checks on
        // at the start.
        Settings2.ShowBorder = checkBox75.Checked;
        // Footer and header are stored as typed, so the next save compares against these values to
        // decide whether the list checks run.
        Settings2.FooterValue = comboBox71.Text;
        Settings2.HeaderText = comboBox76.Text;
        Settings2.ExportName = textBox62.Text;
        Settings2.LookupKey1 = radioGroup114.EditValue.ToString();
        Settings2.LookupKey2 = modeGroup.EditValue.ToString();
        Settings2.LookupKey3 = radioGroup198.EditValue.ToString();
        Settings2.LookupKey4 = radioGroup183.EditValue.ToString();
        Settings2.HintSlot1 = comboBox124.Text;
        Settings2.HintSlot2 = radioGroup148.EditValue.ToString();
        Settings2.ModeKey = radioGroup133.EditValue.ToString();
        Settings2.LookupKey11 = radioGroup290.EditValue.ToString();
        Settings2.Flag2 = checkBox163.Checked;
        Settings2.Flag3 = checkBox120.Checked;
        Settings2.Flag4 = checkBox281.Checked;
        Settings2.Flag1 = checkBox160.Checked;
        Settings2.Flag5 = checkBox248.Checked;
        Settings2.Flag6 = checkBox245.Checked;
        Settings2.Flag7 = checkBox242.Checked;
        Settings2.Flag8 = checkBox239.Checked;
        Settings2.Flag9 = checkBox251.Checked;
        Settings2.OptionD = checkBox259.Checked;
        Settings2.Flag10 = checkBox153.Checked;
        Settings2.Flag11 = checkBox225.Checked;
        Settings2.NoteAlpha = Convert.ToString(comboBox156.EditValue);
        Settings2.NoteBeta = Convert.ToString(lookUp154.EditValue);
        Settings2.NoteGamma = Convert.ToString(comboBox219.EditValue);
        // The combo value passes through DataValidationHelpers.MapStatusCode before it is stored
        // and later queued.
        Settings2.StatusCode = DataValidationHelpers.MapStatusCode(Convert.ToString(comboBox305.EditValue));

        // Each chain maps one of four choices to a stored string; when none matches, the Settings2
        // field keeps its previous value. comboBox107, comboBox104 and comboBox101 use the same
        // four choices and the same four results.
        if (comboBox107.EditValue.ToString().Equals(StringTable.GetString2(-1716706174)))
        {
            Settings2.TitleText = StringTable.GetString2(-1716726319);
        }
        else if (comboBox107.EditValue.ToString().Equals(StringTable.GetString2(-1716729448)))
        {
            Settings2.TitleText = StringTable.GetString2(-1716767611);
        }
        else if (comboBox107.EditValue.ToString().Equals(StringTable.GetString2(-1716606599)))
        {
            Settings2.TitleText = StringTable.GetString2(-1716767715);
        }
        else if (comboBox107.EditValue.ToString().Equals(StringTable.GetString2(-1716760397)))
        {
            Settings2.TitleText = StringTable.GetString2(-1716767699);
        }

        if (comboBox104.EditValue.ToString().Equals(StringTable.GetString2(-1716706174)))
        {
            Settings2.CaptionText = StringTable.GetString2(-1716726319);
        }
        else if (comboBox104.EditValue.ToString().Equals(StringTable.GetString2(-1716729448)))
        {
            Settings2.CaptionText = StringTable.GetString2(-1716767611);
        }
        else if (comboBox104.EditValue.ToString().Equals(StringTable.GetString2(-1716606599)))
        {
            Settings2.CaptionText = StringTable.GetString2(-1716767715);
        }
        else if (comboBox104.EditValue.ToString().Equals(StringTable.GetString2(-1716760397)))
        {
            Settings2.CaptionText = StringTable.GetString2(-1716767699);
        }

        if (comboBox101.EditValue.ToString().Equals(StringTable.GetString2(-1716706174)))
        {
            Settings2.FooterText = StringTable.GetString2(-1716726319);
        }
        else if (comboBox101.EditValue.ToString().Equals(StringTable.GetString2(-1716729448)))
        {
            Settings2.FooterText = StringTable.GetString2(-1716767611);
        }
        else if (comboBox101.EditValue.ToString().Equals(StringTable.GetString2(-1716606599)))
        {
            Settings2.FooterText = StringTable.GetString2(-1716767715);
        }
        else if (comboBox101.EditValue.ToString().Equals(StringTable.GetString2(-1716760397)))
        {
            Settings2.FooterText = StringTable.GetString2(-1716767699);
        }


        // Three choices map to LookupKey5, and an unmatched value leaves it unchanged. Its result
        // strings are reused by LookupKey6, LookupKey7, LimitMode, LookupKey9 and LookupKey10;
        // only the choice strings differ.
        if (comboBox180.EditValue.ToString().Equals(StringTable.GetString2(-1716998941)))
        {
            Settings2.LookupKey5 = StringTable.GetString2(-1716777903);
        }
        else if (comboBox180.EditValue.ToString().Equals(StringTable.GetString2(-1716998953)))
        {
            Settings2.LookupKey5 = StringTable.GetString2(-1716766739);
        }
        else if (comboBox180.EditValue.ToString().Equals(StringTable.GetString2(-1716998950)))
        {
            Settings2.LookupKey5 = StringTable.GetString2(-1716766763);
        }

        // LookupKey6 and LookupKey7 each have two choices with the same pair of results; any other
        // value keeps the old setting.
        if (comboBox176.EditValue.ToString().Equals(StringTable.GetString2(-1716999002)))
        {
            Settings2.LookupKey6 = StringTable.GetString2(-1716777903);
        }
        else if (comboBox176.EditValue.ToString().Equals(StringTable.GetString2(-1716998962)))
        {
            Settings2.LookupKey6 = StringTable.GetString2(-1716772351);
        }

        if (comboBox173.EditValue.ToString().Equals(StringTable.GetString2(-1716999033)))
        {
            Settings2.LookupKey7 = StringTable.GetString2(-1716777903);
        }
        else if (comboBox173.EditValue.ToString().Equals(StringTable.GetString2(-1716999041)))
        {
            Settings2.LookupKey7 = StringTable.GetString2(-1716772351);
        }

        // LimitMode has four choices. It uses the three result strings of LookupKey5 plus the one
        // that LookupKey6 stores for its second choice.
        if (comboBox254.EditValue.ToString().Equals(StringTable.GetString2(-1716959773)))
        {
            Settings2.LimitMode = StringTable.GetString2(-1716772351);
        }
        else if (comboBox254.EditValue.ToString().Equals(StringTable.GetString2(-1716959787)))
        {
            Settings2.LimitMode = StringTable.GetString2(-1716777903);
        }
        else if (comboBox254.EditValue.ToString().Equals(StringTable.GetString2(-1716959801)))
        {
            Settings2.LimitMode = StringTable.GetString2(-1716766739);
        }
        else if (comboBox254.EditValue.ToString().Equals(StringTable.GetString2(-1716959798)))
        {
            Settings2.LimitMode = StringTable.GetString2(-1716766763);
        }

        // limitEdit goes through Convert.ToDecimal, so a null value becomes 0, while text that is
        // not a number throws.
        Settings2.LimitValue = Convert.ToDecimal(limitEdit.EditValue);
        Settings2.LookupKey8 = comboBox228.EditValue.ToString();
        Settings2.TitleKey = radioGroup145.EditValue.ToString();
        Settings2.MessageKey = comboBox47.EditValue.ToString();
        Settings2.DetailKey = comboBox45.EditValue.ToString();
        Settings2.CaptionKey = radioGroup130.EditValue.ToString();
        Settings2.ChoiceKey = choiceGroup.EditValue.ToString();
        Settings2.SecondChoiceKey = radioGroup291.EditValue.ToString();
        Settings2.LayoutKey = comboBox212.EditValue.ToString();
        // Convert.ToInt32 parses the combo value, so non-numeric text throws FormatException and
        // the method ends before anything is sent.
        Settings2.LayoutHeight = Convert.ToInt32(comboBox206.EditValue);
        Settings2.LayoutWidth = Convert.ToInt32(comboBox209.EditValue);
        Settings2.MaxRows = Convert.ToInt32(spinEdit268.Value);

        // LookupKey9 and LookupKey10 share the same two choices and results; an unmatched value
        // keeps the old setting.
        if (comboBox231.EditValue.ToString().Equals(StringTable.GetString2(-1716946419)))
        {
            Settings2.LookupKey9 = StringTable.GetString2(-1716777903);
        }
        else if (comboBox231.EditValue.ToString().Equals(StringTable.GetString2(-1716959760)))
        {
            Settings2.LookupKey9 = StringTable.GetString2(-1716766739);
        }
        if (comboBox296.EditValue.ToString().Equals(StringTable.GetString2(-1716946419)))
        {
            Settings2.LookupKey10 = StringTable.GetString2(-1716777903);
        }
        else if (comboBox296.EditValue.ToString().Equals(StringTable.GetString2(-1716959760)))
        {
            Settings2.LookupKey10 = StringTable.GetString2(-1716766739);
        }

        // SharedMode is only queued further down, as 1 or 0.
        Settings2.SharedMode = checkBox302.Checked;

        // Prepare sets the phase and target of the batch before any value. AddParameter only
        // queues values, and nothing reaches the database until Execute.
        postgresAccess.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716700889));
        // The first parameter carries a fixed string from the table rather than a setting.
        postgresAccess.AddParameter(StringTable.GetString2(-1716700888), StringTable.GetString2(-1716690926));
        // Settings2 fields are passed rather than the controls, so what is queued is exactly what
        // was assigned above.
        postgresAccess.AddParameter(StringTable.GetString2(-1716688685), Settings2.LimitPrimary);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688645), Settings2.LimitSecondary);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688691), Settings2.RetryLimit1);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688707), Settings2.RetryLimit2);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688746), Settings2.DecimalPlaces);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688768), Settings2.RetryLimit6);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688775), Settings2.RetryLimit5);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688813), Settings2.RetryLimit3);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688101), Settings2.NoteFirst);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685180), Settings2.NoteSecond);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688120), Settings2.LookupKey1);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688135), Settings2.LookupKey2);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685003), Settings2.LookupKey3);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685423), Settings2.NoteGamma);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688837), Settings2.MaximumAmount);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688173), Settings2.LookupKey4);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688196), Settings2.ModeKey);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685552), Settings2.LookupKey5);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685404), Settings2.NoteAlpha);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685431), Settings2.NoteBeta);
        postgresAccess.AddParameter(StringTable.GetString2(-1716686399), Settings2.StatusCode);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685557), Settings2.LookupKey6);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685596), Settings2.LookupKey7);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685132), Settings2.LookupKey8);
        postgresAccess.AddParameter(StringTable.GetString2(-1716690386), Settings2.HintSlot2);
        postgresAccess.AddParameter(StringTable.GetString2(-1716688817), Settings2.MinimumAmount);
        // minimumAmount is updated as soon as the value is queued, whether or not Execute later
        // succeeds.
        minimumAmount = Settings2.MinimumAmount;
        postgresAccess.AddParameter(StringTable.GetString2(-1716685024), Settings2.LayoutKey);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685049), Settings2.LayoutHeight);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685059), Settings2.LayoutWidth);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685100), Settings2.MaxRows);

        // The three lengths are stored as text from the spin editors. Only ScaleCodeLength is used by
        // the check above.
        Settings2.ScaleCodeLength = spinEdit56.EditValue.ToString();
        Settings2.ScaleNameLength = spinEdit53.EditValue.ToString();
        Settings2.ScaleAmountLength = spinEdit50.EditValue.ToString();
        postgresAccess.AddParameter(StringTable.GetString2(-1716685467), Settings2.ScaleCodeLength);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685478), Settings2.ScaleNameLength);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685508), Settings2.ScaleAmountLength);

        // Booleans reach the batch in two forms. UseScaleBarcode, UseLegacyLayout,
        // UseAlternateLayout and OptionD go as one of two strings. OptionA, OptionB,
        // IsHighlighted, OptionC and SharedMode go as 1 or 0.
        Settings2.UseScaleBarcode = checkBox52.Checked;
        if (Settings2.UseScaleBarcode)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716685668), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716685668), StringTable.GetString2(-1716772351));
        }

        // The prefixes are stored from EditValue without the Trim that the checks used, so spaces
        // around them are kept. They are saved even when checkBox52 is off and they were not
        // checked.
        Settings2.ScalePrefix1 = firstEdit.EditValue.ToString();
        Settings2.ScalePrefix2 = textBox283.EditValue.ToString();
        Settings2.ScalePrefix3 = textBox284.EditValue.ToString();
        postgresAccess.AddParameter(StringTable.GetString2(-1716685602), Settings2.ScalePrefix1);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685624), Settings2.ScalePrefix2);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685662), Settings2.ScalePrefix3);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685712), Settings2.TitleKey);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685716), Settings2.MessageKey);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685734), Settings2.DetailKey);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685752), Settings2.CaptionKey);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685791), Settings2.ChoiceKey);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685800), Settings2.SecondChoiceKey);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685291), Settings2.LookupKey11);

        Settings2.UseLegacyLayout = checkBox112.Checked;
        if (Settings2.UseLegacyLayout)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716684892), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716684892), StringTable.GetString2(-1716772351));
        }

        // TitleText, CaptionText and FooterText are sent with whatever the chains above left in
        // them, including an earlier value when no choice matched.
        postgresAccess.AddParameter(StringTable.GetString2(-1716684897), Settings2.TitleText);
        postgresAccess.AddParameter(StringTable.GetString2(-1716684917), Settings2.CaptionText);
        postgresAccess.AddParameter(StringTable.GetString2(-1716684960), Settings2.FooterText);

        Settings2.UseAlternateLayout = checkBox179.Checked;
        if (Settings2.UseAlternateLayout)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716684826), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716684826), StringTable.GetString2(-1716772351));
        }

        // For an unchecked box, GroupKey and GroupKey2 take entry -1716766739 rather than the
        // -1716772351 that UseScaleBarcode and OptionD use. Flag1 to Flag11 below use the same
        // pair as GroupKey.
        if (checkBox137.Checked)
        {
            Settings2.GroupKey = StringTable.GetString2(-1716777903);
        }
        else
        {
            Settings2.GroupKey = StringTable.GetString2(-1716766739);
        }
        postgresAccess.AddParameter(StringTable.GetString2(-1716688236), Settings2.GroupKey);

        if (checkBox265.Checked)
        {
            Settings2.GroupKey2 = StringTable.GetString2(-1716777903);
        }
        else
        {
            Settings2.GroupKey2 = StringTable.GetString2(-1716766739);
        }
        postgresAccess.AddParameter(StringTable.GetString2(-1716688246), Settings2.GroupKey2);

        // OptionA to OptionC and IsHighlighted are read back from Settings2, which was set from
        // the checkboxes earlier in this method.
        if (Settings2.OptionA)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688875), 1);
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688875), 0);
        }

        if (Settings2.OptionB)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688896), 1);
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688896), 0);
        }

        if (Settings2.IsHighlighted)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716687902), 1);
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716687902), 0);
        }

        if (Settings2.OptionC)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716687933), 1);
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716687933), 0);
        }

        if (Settings2.OptionD)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716685190), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716685190), StringTable.GetString2(-1716772351));
        }

        if (Settings2.SharedMode)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716960760), 1);
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716960760), 0);
        }

        postgresAccess.AddParameter(StringTable.GetString2(-1716685217), Settings2.LimitMode);
        postgresAccess.AddParameter(StringTable.GetString2(-1716685249), Settings2.LimitValue);

        // Each Flag is sent as one of the same two strings as GroupKey. The order here does not
        // follow the numbering: Flag11 comes after Flag4, then Flag1, then Flag5 to Flag10.
        if (Settings2.Flag2)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688300), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688300), StringTable.GetString2(-1716766739));
        }

        if (Settings2.Flag3)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688316), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688316), StringTable.GetString2(-1716766739));
        }

        if (Settings2.Flag4)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688332), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688332), StringTable.GetString2(-1716766739));
        }

        if (Settings2.Flag11)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688351), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688351), StringTable.GetString2(-1716766739));
        }

        if (Settings2.Flag1)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688283), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688283), StringTable.GetString2(-1716766739));
        }

        if (Settings2.Flag5)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688354), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688354), StringTable.GetString2(-1716766739));
        }

        if (Settings2.Flag6)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688375), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716688375), StringTable.GetString2(-1716766739));
        }

        if (Settings2.Flag7)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716685340), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716685340), StringTable.GetString2(-1716766739));
        }

        if (Settings2.Flag8)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716685345), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716685345), StringTable.GetString2(-1716766739));
        }

        if (Settings2.Flag9)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716685367), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716685367), StringTable.GetString2(-1716766739));
        }

        if (Settings2.Flag10)
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716684833), StringTable.GetString2(-1716777903));
        }
        else
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716684833), StringTable.GetString2(-1716766739));
        }

        // These are the last parameters queued before Execute.
        postgresAccess.AddParameter(StringTable.GetString2(-1716685140), Settings2.LookupKey9);
        postgresAccess.AddParameter(StringTable.GetString2(-1716686356), Settings2.LookupKey10);

        // A failed Execute is recorded rather than thrown, so the local writes below still happen and
        // the result is reported once.
        try
        {
            postgresAccess.Execute();
        }
        catch (Exception ex)
        {
            // status and errorNum change only here, so at most one failure is recorded per save.
            status += StringTable.GetString2(-1716945306) + ex.Message + StringTable.GetString2(-1716765719);
            ++errorNum;
        }

        // These writes sit outside the try, so an exception from UpdateValue ends the method
        // before ShowSaveResult runs.
        if (Settings2.ShowFooter)
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716690941), StringTable.GetString2(-1716777903));
        }
        else
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716690941), StringTable.GetString2(-1716772351));
        }

        if (Settings2.EnableSorting)
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716689973), StringTable.GetString2(-1716777903));
        }
        else
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716689973), StringTable.GetString2(-1716772351));
        }

        if (Settings2.EnableFiltering)
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716690010), StringTable.GetString2(-1716777903));
        }
        else
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716690010), StringTable.GetString2(-1716772351));
        }

        if (Settings2.EnablePaging)
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716690031), StringTable.GetString2(-1716777903));
        }
        else
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716690031), StringTable.GetString2(-1716772351));
        }

        if (Settings2.ShowBorder)
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716689925), StringTable.GetString2(-1716777903));
        }
        else
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716689925), StringTable.GetString2(-1716772351));
        }

        if (Settings2.AllowExport)
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716687232), StringTable.GetString2(-1716777903));
        }
        else
        {
            action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716687232), StringTable.GetString2(-1716772351));
        }

        // Each assignment replaces action, so only the result of the ExportLabel write reaches
        // ShowSaveResult.
        action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716689960), Settings2.FooterValue);
        action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716689961), Settings2.HeaderText);
        action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716690054), Settings2.ExportName);
        action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716690380), Settings2.HintSlot1);
        action = sqliteDatabase.UpdateValue(StringTable.GetString2(-1716690426), Settings2.ExportLabel);

        // The lambda reads the local variables when it runs. Because ValidateAndSave is reached
        // from HandleSaveClick on the UI thread, Invoke runs the delegate on that thread at once
        // and returns after it finishes.
        var setParameters = new MethodInvoker(() => ShowSaveResult(status, action, errorNum));
        Invoke(setParameters);
    }

    private void NotifyOpenForm()
    {
        // Application.OpenForms is scanned by Form.Name. A match is cast to MainForm3, which
        // throws InvalidCastException if a form of another type has that name. The loop does not
        // stop at the first match, so RaiseClose is called on every form with the name.
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form f = Application.OpenForms[i];
            if (f.Name.Equals(StringTable.GetString2(-1716721364)))
            {
                ((MainForm3)f).RaiseClose();
            }
        }
    }

    private void StartLookupThread()
    {
        // An empty header gets a default before the thread starts, because LoadLookupItems passes
        // comboBox76.Text to GetTableList and ValidateAndSave accepts this same default.
        if (comboBox76.Text.Trim().Equals(string.Empty))
        {
            comboBox76.Text = StringTable.GetString2(-1716618426);
        }
        // A new Thread is created on each call and replaces the reference in mythread; an earlier
        // thread that is still running is not stopped.
        mythread = new Thread(LoadLookupItems);
        mythread.Start();
    }

    /// <summary>
    /// The dropdown is rebuilt from serialTypes and must run on the UI thread. Call it after the
    /// list is filled.
    /// </summary>
    private void PopulateLookupItems()
    {
        // Clearing first keeps repeated lookups from adding the same entries again.
        comboBox71.Properties.Items.Clear();
        foreach (string serialtype in serialTypes)
        {
            comboBox71.Properties.Items.Add(serialtype);
        }
    }

    /// <summary>
    /// This runs on the worker thread. A null result reports the error and leaves serialTypes as it
    /// was.
    /// </summary>
    private void LoadLookupItems()
    {
        // lv_errinfo receives GetTableList's error text through the out parameter and is used only
        // when the result is null.
        string lv_errinfo = string.Empty;
        ArrayList al;
        // GetTableList receives comboBox76's text together with the port, user and password stored
        // in Settings2.
        if ((al = DbConnectionHelper.GetTableList(comboBox76.Text, Settings2.DatabasePort, Settings2.DatabaseUser, Settings2.DatabasePassword, out lv_errinfo)) == null)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the worker thread until ShowWarning returns, which is when the
                // user closes the message box.
                Invoke(new WorkerCallback(() => ShowWarning(lv_errinfo)));
            }
            return;
        }

        serialTypes.Clear();
        // The foreach casts each ArrayList item to string. An item of another type throws
        // InvalidCastException after serialTypes has already been cleared.
        foreach (string sftype in al)
        {
            serialTypes.Add(sftype);
        }
        if (InvokeRequired)
        {
            // This is reached only after the loop, so the UI thread sees the complete list. Invoke
            // waits until the callback has finished on that thread.
            Invoke(callback);
        }
    }

    private void ShowWarning(string status)
    {
        // Passing this as owner makes the box modal to the form. The caption comes from the string
        // table rather than AppInfo.ApplicationName, which the save messages use.
        MessageBox.Show(this, status, StringTable.GetString2(-1716765987), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
    }

    private void HandleFirstShown(object sender, EventArgs e)
    {
        // loaded is set only after LoadSettingsIntoControls returns, so handlers fired during that
        // load still see it as false, and later showings skip the load.
        if (!loaded)
        {
            LoadSettingsIntoControls();
            loaded = true;
        }
    }

    private void HandleNoOp(object sender, EventArgs e)
    {
    }

    private void HandleCancelClick(object sender, EventArgs e)
    {
        // Closing discards unsaved edits, because Settings2 and the databases change only in
        // ValidateAndSave.
        Close();
    }

    private void HandleSaveClick(object sender, EventArgs e)
    {
        // The save runs directly on the UI thread, so its message boxes are modal to this form and
        // the database calls hold the UI until they finish.
        ValidateAndSave();
    }

    private void HandleKeyDown(object sender, KeyEventArgs e)
    {
    }

    private void HandleLookupClick(object sender, EventArgs e)
    {
        // Each click starts a separate lookup.
        StartLookupThread();
    }

    private void ResetLookupValue(object sender, EventArgs e)
    {
        // Items are cleared every time this handler runs. The value is blanked only once loaded is
        // set, so a value put in by LoadSettingsIntoControls survives if this handler fires during
        // that load.
        comboBox71.Properties.Items.Clear();
        if (loaded)
        {
            comboBox71.EditValue = string.Empty;
        }
    }

    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
        // Setting the field to null does not stop a lookup thread that is still running.
        mythread = null;
    }

    private void BrowseImage(object sender, EventArgs e)
    {
        // FileName is reset first so that a cancelled dialog leaves it empty. The result of
        // ShowDialog is not read; the empty check below stands in for it.
        openFileDialog12.FileName = string.Empty;
        openFileDialog12.Title = StringTable.GetString2(-1716601477);
        openFileDialog12.Multiselect = false;
        // The filter string comes from the string table and decides which files the dialog lists.
        openFileDialog12.Filter = StringTable.GetString2(-1716957728);
        openFileDialog12.ShowDialog();
        if (!(openFileDialog12.FileName.Trim().Equals(string.Empty)))
        {
            // Image.FromFile keeps the file open while the image is in use. The path is kept in
            // textBox62 and saved as ExportName.
            pictureEdit66.Image = Image.FromFile(openFileDialog12.FileName);
            textBox62.Text = openFileDialog12.FileName;
        }
    }

    private void ClearImage(object sender, EventArgs e)
    {
        // Clearing textBox62 means the next save stores an empty ExportName.
        pictureEdit66.Image = null;
        textBox62.Text = string.Empty;
    }
}
