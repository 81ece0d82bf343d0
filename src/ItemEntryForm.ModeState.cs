/*
 * Sets which tab pages, panels and input controls of ItemEntryForm are shown or usable, according
 * to the value selected in ModeGroup. ApplyModeState compares that value as a string against five
 * entries fetched from StringTable and runs the first branch that matches; if none match, no
 * control is touched. Each branch writes its own full set of PageVisible, Visible and Enabled
 * flags, so the outcome depends on the current mode and the Settings2 values read, not on the
 * previous mode. Most branches also clear or reset values in controls they disable.
 */
using System;
using DevExpress.XtraEditors;

public sealed partial class ItemEntryForm : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// ModeGroup.EditValue and SubModeGroup.EditValue are read through ToString, so both must hold
	/// a non-null value when this runs, or a NullReferenceException is thrown. Each comparison
	/// fetches its string from StringTable.GetString2 again and uses string.Equals, which is
	/// ordinal and case-sensitive.
	/// </summary>
	private void ApplyModeState()
	{
		// First mode: the only branch that enables ReferenceText, PrimaryText and all four check
		// boxes together, and it leaves their current values as they are rather than clearing
		// them.
		if (this.ModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
		{
			this.TabSettings.PageVisible = true;
			this.TabMain.PageVisible = true;
			this.TabExtra.PageVisible = false;
			this.TabDetails.PageVisible = true;
			this.ReferenceText.Enabled = true;
			this.TabGrid.PageVisible = true;
			this.DataGrid.Enabled = true;
			this.FirstButton.Enabled = true;
			this.FirstLabel.Enabled = true;
			this.SecondLabel.Enabled = true;
			this.SecondButton.Enabled = true;
			this.PrimaryText.Enabled = true;
			this.PrimaryLookUp.Enabled = true;
			this.InfoPanel.Visible = false;
			this.InfoLabel.Visible = false;
			this.InfoText.Visible = false;
			
			// Indexing Items[3] requires SubModeGroup to have at least four items; that item is
			// enabled only in this branch and disabled in every other one.
			this.SubModeGroup.Properties.Items[3].Enabled = true;
			this.ThirdCheck.Enabled = true;
			
			this.SecondCheck.Enabled = true;
			this.FirstCheck.Enabled = true;
			this.FifthCheck.Enabled = true;
			this.FourthCheck.Enabled = true;
			this.SecondCombo.Enabled = true;
			this.AmountEdit.Enabled = true;
			
			// When Settings2.aioj equals 1, LookUpTwo and LookUpSeven stay disabled in this mode;
			// any other value enables both.
			if ((int)Settings2.aioj == 1)
			{
				this.LookUpTwo.Enabled = false;
				this.LookUpSeven.Enabled = false;
			}
			else
			{
				this.LookUpTwo.Enabled = true;
				this.LookUpSeven.Enabled = true;
			}
			this.LookUpThree.Enabled = true;
			
			// These five lookups are all disabled here; each later branch enables a different
			// subset: LookUpFive in the second, LookUpOne in the third, LookUpEight in the fourth,
			// and LookUpSix with LookUpFour in the fifth.
			this.LookUpOne.Enabled = false;
			this.LookUpEight.Enabled = false;
			this.LookUpFive.Enabled = false;
			this.LookUpSix.Enabled = false;
			this.LookUpFour.Enabled = false;
			
			// StatusCombo stays editable only when Settings2.aiok is 0; for any other value it is
			// locked and set to a fixed StringTable entry, overwriting whatever was selected.
			if ((int)Settings2.aiok == 0)
			{
				this.StatusCombo.Enabled = true;
			}
			else
			{
				this.StatusCombo.Enabled = false;
				this.StatusCombo.EditValue = StringTable.GetString2(-1716686432);
			}
		}
		else if (this.ModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766763)))
		{
			this.TabSettings.PageVisible = true;
			this.TabMain.PageVisible = true;
			this.TabExtra.PageVisible = true;
			this.TabDetails.PageVisible = true;
			this.ReferenceText.Enabled = false;
			this.TabGrid.PageVisible = true;
			this.DataGrid.Enabled = false;
			this.FirstButton.Enabled = false;
			this.FirstLabel.Enabled = false;
			this.SecondLabel.Enabled = false;
			this.SecondButton.Enabled = false;
			this.PrimaryText.Enabled = false;
			this.PrimaryLookUp.Enabled = false;
			this.InfoPanel.Visible = false;
			this.InfoLabel.Visible = false;
			this.InfoText.Visible = false;
			
			this.SubModeGroup.Properties.Items[3].Enabled = false;
			this.ThirdCheck.Enabled = false;
			this.SecondCheck.Enabled = false;
			this.SecondCheck.Checked = false;
			this.FirstCheck.Enabled = false;
			this.FifthCheck.Enabled = false;
			this.FourthCheck.Enabled = true;
			
			// Disabling SecondCombo and AmountEdit is paired with clearing them (empty text,
			// decimal 0) and unchecking both checks, so values entered earlier do not remain in
			// fields the user can no longer edit.
			this.SecondCombo.Enabled = false;
			this.SecondCombo.Text = String.Empty;
			this.AmountEdit.Enabled = false;
			this.AmountEdit.EditValue = 0m;
			this.FirstCheck.Checked = false;
			this.SecondCheck.Checked = false;
			this.LookUpSeven.Enabled = false;
			this.LookUpThree.Enabled = true;
			this.LookUpTwo.Enabled = true;
			
			this.LookUpOne.Enabled = false;
			this.LookUpEight.Enabled = false;
			this.LookUpFive.Enabled = true;
			this.LookUpSix.Enabled = false;
			this.LookUpFour.Enabled = false;
			
			// Same aiok rule as the first mode; the three later branches instead disable
			// StatusCombo unconditionally and leave its value unchanged.
			if ((int)Settings2.aiok == 0)
			{
				this.StatusCombo.Enabled = true;
			}
			else
			{
				this.StatusCombo.Enabled = false;
				this.StatusCombo.EditValue = StringTable.GetString2(-1716686432);
			}
			
			// If SubModeGroup currently holds one particular value, it is switched to another
			// fixed value; this same check runs in all four branches after the first, after
			// Items[3] has been disabled.
			if (this.SubModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767611)))
			{
				this.SubModeGroup.EditValue = StringTable.GetString2(-1716726319);
			}
		}
		else if (this.ModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766739)))
		{
			this.TabSettings.PageVisible = true;
			this.TabMain.PageVisible = true;
			this.TabExtra.PageVisible = false;
			this.TabDetails.PageVisible = false;
			this.ReferenceText.Enabled = false;
			this.TabGrid.PageVisible = false;
			this.DataGrid.Enabled = true;
			this.FirstButton.Enabled = true;
			this.FirstLabel.Enabled = true;
			this.SecondLabel.Enabled = true;
			this.SecondButton.Enabled = true;
			this.PrimaryText.Enabled = false;
			this.PrimaryLookUp.Enabled = false;
			this.InfoPanel.Visible = true;
			this.InfoLabel.Visible = false;
			this.InfoText.Visible = false;
			
			this.SubModeGroup.Properties.Items[3].Enabled = false;
			this.ThirdCheck.Enabled = false;
			this.SecondCheck.Enabled = false;
			this.SecondCheck.Checked = false;
			this.FirstCheck.Enabled = false;
			this.FifthCheck.Enabled = false;
			this.FourthCheck.Enabled = true;
			
			this.SecondCombo.Enabled = false;
			this.SecondCombo.Text = String.Empty;
			this.AmountEdit.Enabled = false;
			this.AmountEdit.EditValue = 0m;
			this.FirstCheck.Checked = false;
			this.SecondCheck.Checked = false;
			this.LookUpSeven.Enabled = false;
			this.LookUpThree.Enabled = false;
			this.LookUpTwo.Enabled = false;
			
			this.LookUpOne.Enabled = true;
			this.LookUpEight.Enabled = false;
			this.LookUpFive.Enabled = false;
			this.LookUpSix.Enabled = false;
			this.LookUpFour.Enabled = false;
			this.StatusCombo.Enabled = false;
			
			if (this.SubModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767611)))
			{
				this.SubModeGroup.EditValue = StringTable.GetString2(-1716726319);
			}
		}
		else if (this.ModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766755)))
		{
			this.TabSettings.PageVisible = true;
			this.TabMain.PageVisible = true;
			this.TabExtra.PageVisible = false;
			this.TabDetails.PageVisible = true;
			this.ReferenceText.Enabled = false;
			this.TabGrid.PageVisible = false;
			this.DataGrid.Enabled = true;
			this.FirstButton.Enabled = true;
			this.FirstLabel.Enabled = true;
			this.SecondLabel.Enabled = true;
			this.SecondButton.Enabled = true;
			this.PrimaryText.Enabled = false;
			this.PrimaryLookUp.Enabled = true;
			this.InfoPanel.Visible = true;
			this.InfoLabel.Visible = false;
			this.InfoText.Visible = false;
			
			this.SubModeGroup.Properties.Items[3].Enabled = false;
			this.ThirdCheck.Enabled = false;
			this.SecondCheck.Enabled = false;
			this.SecondCheck.Checked = false;
			this.FirstCheck.Enabled = false;
			this.FifthCheck.Enabled = false;
			this.FourthCheck.Enabled = true;
			
			this.SecondCombo.Enabled = true;
			this.AmountEdit.Enabled = true;
			this.FirstCheck.Checked = false;
			this.SecondCheck.Checked = false;
			this.LookUpSeven.Enabled = false;
			this.LookUpThree.Enabled = true;
			this.LookUpTwo.Enabled = false;
			
			this.LookUpOne.Enabled = false;
			this.LookUpEight.Enabled = true;
			this.LookUpFive.Enabled = false;
			this.LookUpSix.Enabled = false;
			this.LookUpFour.Enabled = false;
			this.StatusCombo.Enabled = false;
			
			if (this.SubModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767611)))
			{
				this.SubModeGroup.EditValue = StringTable.GetString2(-1716726319);
			}
		}
		else if (this.ModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739)))
		{
			this.TabSettings.PageVisible = false;
			this.TabMain.PageVisible = false;
			this.TabExtra.PageVisible = false;
			this.TabDetails.PageVisible = false;
			this.ReferenceText.Enabled = false;
			this.TabGrid.PageVisible = false;
			this.DataGrid.Enabled = true;
			this.FirstButton.Enabled = true;
			this.FirstLabel.Enabled = true;
			this.SecondLabel.Enabled = true;
			this.SecondButton.Enabled = true;
			this.PrimaryText.Enabled = false;
			this.PrimaryLookUp.Enabled = false;
			this.InfoPanel.Visible = true;
			this.InfoLabel.Visible = true;
			this.InfoText.Visible = true;
			
			this.SubModeGroup.Properties.Items[3].Enabled = false;
			this.ThirdCheck.Enabled = false;
			this.SecondCheck.Enabled = false;
			this.SecondCheck.Checked = false;
			this.FirstCheck.Enabled = false;
			this.FifthCheck.Enabled = false;
			this.FourthCheck.Enabled = true;
			
			this.SecondCombo.Enabled = false;
			this.SecondCombo.Text = String.Empty;
			this.AmountEdit.Enabled = false;
			this.AmountEdit.EditValue = 0m;
			this.FirstCheck.Checked = false;
			this.SecondCheck.Checked = false;
			this.LookUpSeven.Enabled = false;
			this.LookUpThree.Enabled = false;
			this.LookUpTwo.Enabled = false;
			
			this.LookUpOne.Enabled = false;
			this.LookUpEight.Enabled = false;
			this.LookUpFive.Enabled = false;
			// LookUpSix and LookUpFour are enabled in no branch other than this one.
			this.LookUpSix.Enabled = true;
			this.LookUpFour.Enabled = true;
			this.StatusCombo.Enabled = false;
			
			if (this.SubModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767611)))
			{
				this.SubModeGroup.EditValue = StringTable.GetString2(-1716726319);
			}
		}
	}
}
