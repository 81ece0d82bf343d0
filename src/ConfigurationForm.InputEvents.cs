/*
 * Event handlers for a DevExpress configuration form that keep its editors consistent with one
 * another. A checkbox enables or disables a group of eight editors. Text changes are capped at the
 * length held in spinEdit56 once the initialized flag is set. A mode selection is reverted to
 * Settings2.ailc unless a confirmation dialog returns 1. Numeric editors are forced to absolute
 * values. amountEdit is derived from comboBox156 and comboBox305 through DataValidationHelpers,
 * with minimumAmount as the fallback.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

public sealed partial class ConfigurationForm : XtraForm
{
    private void ToggleOptionsEnabled(object @as, EventArgs by)
    {
        // Both branches set the same eight editors, so this one checkbox state drives the whole
        // group. An editor added to the group must be added to both branches.
        if (checkBox52.Checked)
        {
            firstEdit.Enabled = true;
            textBox283.Enabled = true;
            textBox284.Enabled = true;
            spinEdit56.Enabled = true;
            spinEdit53.Enabled = true;
            spinEdit50.Enabled = true;
            comboBox47.Enabled = true;
            comboBox45.Enabled = true;
        }
        else
        {
            firstEdit.Enabled = false;
            textBox283.Enabled = false;
            textBox284.Enabled = false;
            spinEdit56.Enabled = false;
            spinEdit53.Enabled = false;
            spinEdit50.Enabled = false;
            comboBox47.Enabled = false;
            comboBox45.Enabled = false;
        }


    }

    private void RestrictFirstTextLength(object @as, ChangingEventArgs by)
    {
        // Cancelling the change rejects any edit that would push the text past the length held in
        // spinEdit56, and the check is skipped while initialized is false. spinEdit56.EditValue must convert to an
        // integer, or Convert.ToInt32 throws inside the event.
        if (initialized && by.NewValue.ToString().Length > Convert.ToInt32(spinEdit56.EditValue))
        {
            by.Cancel = true;
        }
    }

    private void RestrictSecondTextLength(object @as, ChangingEventArgs by)
    {
        // Same cap as the first text, also read from spinEdit56, so every capped field shares one limit.
        if (initialized && by.NewValue.ToString().Length > Convert.ToInt32(spinEdit56.EditValue))
        {
            by.Cancel = true;
        }
    }

    private void RestrictThirdTextLength(object @as, ChangingEventArgs by)
    {
        // For example, with spinEdit56 at 10, a change that would produce an 11-character value is
        // cancelled and the text keeps its previous content.
        if (initialized && by.NewValue.ToString().Length > Convert.ToInt32(spinEdit56.EditValue))
        {
            by.Cancel = true;
        }
    }

    private void OnValueChanging(object @as, ChangingEventArgs by)
    {
    }

    private void OnOptionsClosed(object @as, EventArgs by)
    {
    }

    private void OnModeChanged(object @as, EventArgs by)
    {
        // The selection is compared with one fixed StringTable string. Any other mode goes through
        // the confirmation step in ResetModeIfUnlicensed.
        if (!modeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
        {
            ResetModeIfUnlicensed(true);
        }
    }

    private void ResetModeIfUnlicensed(bool @as)
    {
        // Only a dialog result of 1 keeps the newly chosen mode, and any other result writes
        // Settings2.ailc back into modeGroup. When the flag is false, no dialog is shown and
        // nothing changes.
        if (@as && new LockConfirmDialog().ShowAndGetResult() != 1)
        {
            modeGroup.EditValue = Settings2.ailc;
        }
    }

    private void OnGroupChanged(object @as, EventArgs by)
    {
    }

    private void OnEditorEnter(object @as, EventArgs by)
    {
    }

    private void OnEditorLeave(object @as, EventArgs by)
    {
    }

    private void OnTypeChanged(object @as, EventArgs by)
    {
    }

    private void OnKindClosed(object @as, EventArgs by)
    {
    }

    private void OnChoiceChanged(object @as, EventArgs by)
    {
    }

    private void OnSourceChanged(object @as, EventArgs by)
    {
    }

    private void UpdateLimitEditState(object @as, EventArgs by)
    {
        // limitEdit is editable only while comboBox254 holds one specific StringTable value.
        // Disabling it leaves its current value in place.
        if (comboBox254.EditValue.ToString().Equals(StringTable.GetString2(-1716959798)))
        {
            limitEdit.Enabled = true;
        }
        else
        {
            limitEdit.Enabled = false;
        }
    }

    private void AbsMinimumValue(object @as, EventArgs by)
    {
        // A negative entry such as -25.5 becomes 25.5, so the editor never keeps a negative
        // minimum. A null EditValue converts to 0, and a non-numeric one makes Convert.ToDecimal
        // throw.
        minimumEdit.EditValue = Math.Abs(Convert.ToDecimal(minimumEdit.EditValue));
    }

    private void AbsAmountValue(object @as, EventArgs by)
    {
        // Same absolute-value rule as the minimum, applied to amountEdit.
        amountEdit.EditValue = Math.Abs(Convert.ToDecimal(amountEdit.EditValue));
    }

    private void AbsLimitValue(object @as, EventArgs by)
    {
        // Same absolute-value rule, applied to limitEdit.
        limitEdit.EditValue = Math.Abs(Convert.ToDecimal(limitEdit.EditValue));
    }

    private void WarnOnChoice(object @as, EventArgs by)
    {
        // The warning appears every time this handler runs while choiceGroup holds the matching
        // value. It only informs the user and leaves the selection as it is.
        if (choiceGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716772351)))
        {
            MessageBox.Show(StringTable.GetString2(-1716957763), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    private void UpdateAmountFromSource(object @as, EventArgs by)
    {
        // Only two source texts lead to a derived amount. Any other text sets amountEdit to 0 and
        // leaves its Enabled state unchanged.
        if (comboBox156.Text.Equals(StringTable.GetString2(-1716946377)) || comboBox156.Text.Equals(StringTable.GetString2(-1716536163)))
        {
            // MapStatusCode turns comboBox305's text into a code, which GetAmountForCode then
            // combines with minimumAmount.
            string strRoundingNumber = DataValidationHelpers.MapStatusCode(comboBox305.Text);
            amountEdit.EditValue = DataValidationHelpers.GetAmountForCode(strRoundingNumber,minimumAmount);
          
            // If the code maps to nothing, the field stays editable and falls back to minimumAmount.
            // Otherwise it is locked to the amount for that code.
            if (string.IsNullOrEmpty(strRoundingNumber))
            {
                amountEdit.Enabled = true;
                amountEdit.EditValue = minimumAmount;
            }
            else
            {
                amountEdit.Enabled = false;
                amountEdit.EditValue = DataValidationHelpers.GetAmountForCode(strRoundingNumber, minimumAmount);
            }
          
        }
        else
        {
            amountEdit.EditValue = 0;
        }
    }

    private void RefreshAmountFromSource(object @as, EventArgs by)
    {
        // Unlike UpdateAmountFromSource, only one specific text zeroes the amount here. A text
        // that matches none of the three strings leaves amountEdit untouched.
        if (comboBox156.Text.Equals(StringTable.GetString2(-1716536207)))
        {
            amountEdit.EditValue = 0;
        }
        else if (comboBox156.Text.Equals(StringTable.GetString2(-1716946377)) || comboBox156.Text.Equals(StringTable.GetString2(-1716536163)))
        {
            string strRoundingNumber = DataValidationHelpers.MapStatusCode(comboBox305.Text);
            amountEdit.EditValue = DataValidationHelpers.GetAmountForCode(strRoundingNumber, minimumAmount);

            if (string.IsNullOrEmpty(strRoundingNumber))
            {
                amountEdit.Enabled = true;
                amountEdit.EditValue =  minimumAmount;
            }
            else
            {
                amountEdit.Enabled = false;
                amountEdit.EditValue = DataValidationHelpers.GetAmountForCode(strRoundingNumber, minimumAmount);
            }
        }
    }
    protected override void Dispose(bool disposing)
    {
        // components is released only on the managed-disposal path, while base.Dispose runs in
        // both cases.
        if (disposing == true && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
}
