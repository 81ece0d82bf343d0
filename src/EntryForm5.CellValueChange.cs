/*
 * Recomputes the dependent values of a grid row after one of its cells changes. The changed
 * column's field name picks a branch. Choosing an item fills the whole row from lineData, the
 * calculator and lookupService. Editing the unit, quantity, price or first discount recomputes
 * price, subtotal and tax, while editing the rate recomputes tax only; the remaining handled
 * columns just mark the row as changed. The item branch keeps the row's price, four discounts and
 * unit in form fields, which the unit, price and discount branches write back when the user
 * cancels a below-limit prompt gated by isDirty.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using MRG.Controls.UI;
using Newtonsoft.Json;

public sealed partial class EntryForm5 : XtraForm
{
	/// <summary>
	/// Works on the row at e.RowHandle through gridView.GetRowCellValue and SetRowCellValue. Most
	/// branches sit in a try with an empty catch, so a null or non-convertible cell drops the rest
	/// of that branch. CalculateSummary and hasNewRows still run at the end.
	/// </summary>
	private void HandleCellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		decimal price;
		decimal quantity;
		string unit;
		string itemCode;
		decimal discount1;
		decimal rate;
		decimal discount2;
		decimal discount3;
		decimal discount4;
		decimal limitPrice;
		string rowKind;
		decimal taxAmount;
		decimal subtotal;
		string rowState;
		string taxCode;
		// newValue is the value just entered; branches use it in place of reading the edited
		// column back from the row.
		object newValue = e.Value;
		quantity = 0.0m;
		price = 0.0m;
		discount1 = 0.0m;
		discount2 = 0.0m;
		discount3 = 0.0m;
		discount4 = 0.0m;
		subtotal = 0.0m;
		limitPrice = 0.0m;
		rate = 0.0m;
		string itemReference = String.Empty;
		unit = String.Empty;
		itemCode = String.Empty;
		string description;
		int rowNumber;
		DialogResult unitAnswer;
		DialogResult priceAnswer;
		DialogResult discountAnswer;
		string status = String.Empty;
		string region = String.Empty;
		string city = String.Empty;
		rowState = String.Empty;
		description = String.Empty;
		string notes;
		string comment;
		string shortfallMessage;
		string unitMessage;
		string priceMessage;
		string discountMessage;
		int existingNumber;
		string lineId;
		decimal netAmount;
		string priceKind = String.Empty;
		notes = String.Empty;
		comment = String.Empty;
		rowKind = String.Empty;
		decimal unitFactor = 0.0m;
		taxCode = String.Empty;
		taxAmount = 0.0m;
		rowNumber = 0;
		// existingNumber starts at -1 so that, if the row number cell is never read, the item
		// branch handles the row as new.
		existingNumber = -1;
		try
		{
			// rowState and rowKind are read once, before any branch writes. If the state cell is
			// null, ToString throws, rowKind is skipped and both stay empty, so the later kind and
			// state tests see empty strings.
			rowState = gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716737392)]).ToString();
			rowKind = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716757834)]));
		}
		catch
		{
		}
		// Item column: every value lineData holds for the chosen item is copied into locals before
		// lineData is reset.
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
		{
			itemCode = lineData.GetName();
			itemReference = lineData.GetReference();
			unit = lineData.GetCategory();
			status = lineData.GetStatus();
			price = lineData.GetTax();
			description = lineData.GetDescription();
			notes = lineData.GetNotes();
			comment = lineData.GetComment();
			lineData.GetCode();
			region = lineData.GetRegion();
			city = lineData.GetCity();
			// The mode box picks the rate. In one mode, calcMode picks between the value
			// lineData.GetPrice returns, defaultRate, a calculator rate for descriptionEdit.Text,
			// or Settings2.MinimumAmount. Both other modes give a rate of zero.
			if (modeComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
			{
				if (calcMode.Equals(StringTable.GetString2(-1716777903)))
				{
					rate = lineData.GetPrice();
				}
				else if (calcMode.Equals(StringTable.GetString2(-1716766739)))
				{
					rate = defaultRate;
				}
				else if (calcMode.Equals(StringTable.GetString2(-1716766763)))
				{
					// Only this path fills taxCode; on every other path it stays empty for the
					// ApplyRate call further down.
					rate = calculator.GetRate(descriptionEdit.Text, out taxCode);
				}
				else
				{
					rate = Settings2.MinimumAmount;
				}
				taxAmount = 0.0m;
			}
			else if (modeComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
			{
				rate = 0.0m;
				taxAmount = 0.0m;
			}
			else
			{
				rate = 0.0m;
				taxAmount = 0.0m;
			}
			lineData.ResetValues();
			// rowNumber is the count of entryRows before this row is numbered; a new row receives
			// that count plus one.
			rowNumber = BeepPlayer.GetRowCount(entryRows);
			quantity = 1.0m;
			rowKind = StringTable.GetString2(-1716736956);
			// quantity defaults to 1 and rowKind to a fixed kind, and the row's own cells then
			// override them. The reads stop at the first throw. A quantity cell that cannot be
			// converted, such as DBNull, leaves quantity 1, existingNumber -1 and the default
			// kind. A null cell converts to 0 without throwing, and existingNumber 0 still counts
			// as new.
			try
			{
				quantity = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716760397)]));
				existingNumber = Convert.ToInt32(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716760493)]));
				rowKind = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716757834)]));
			}
			catch
			{
			}
			// The price is recomputed from item, customer, unit, quantity, type and the rate edit,
			// then rounded to Settings2.DecimalPlaces. Tax here is applied to this rounded price
			// itself, not to a discounted subtotal as the other branches do.
			price = calculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue));
			price = Math.Round(price, Settings2.DecimalPlaces);
			taxAmount = calculator.ApplyRate(price, rate, taxCode);
			taxAmount = Math.Round(taxAmount, Settings2.DecimalPlaces);
			// lookupService returns a price kind and four discounts for the customer and item. For
			// one price kind the first value is moved into netAmountEdit and discount1 is zeroed,
			// so the row's first discount cell receives 0 instead.
			lookupService.GetAmounts(customerLookUp.EditValue.ToString(), itemCode, out priceKind, out discount1, out discount2, out discount3, out discount4);
			if (priceKind.Equals(StringTable.GetString2(-1716535584)))
			{
				netAmountEdit.EditValue = discount1;
				discount1 = 0.0m;
			}
			// CalculateRateForDate can replace all four discounts through ref, using the time from
			// BuildEntryTime and the price just computed.
			lookupService.CalculateRateForDate(itemCode, accountCode, unit, BuildEntryTime(), price, ref discount1, ref discount2, ref discount3, ref discount4, string.Empty);
			// The limit check runs only for one row kind while isDirty is set. In this branch the
			// user can only acknowledge the messages and nothing is restored. isDirty is cleared
			// once the block is entered, even when Settings2.GroupKey skips the check.
			if (rowKind.Equals(StringTable.GetString2(-1716736228)) && isDirty)
			{
				if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
				{
					netAmount = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
					limitPrice = calculator.GetBasePrice(itemCode, unit, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue));
					shortfallMessage = lookupService.GetShortfallMessage(netAmount, limitPrice, false);
					if (shortfallMessage != null && shortfallMessage != String.Empty)
					{
						MessageBox.Show(shortfallMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						// The second notice appears only when the net amount is at or below the
						// base price, for example a net of 9.50 against a base of 10.00.
						if (netAmount <= limitPrice)
						{
							MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
				isDirty = false;
			}
			// unitFactor is the result of converting one of the chosen unit to base units; only
			// new rows store it.
			unitFactor = calculator.ConvertToBaseUnits(itemCode, unit, decimal.One);
			lineId = String.Empty;
			// A row number of zero or less means the row is new. It gets a line id, a number, the
			// new-row state marker when it has no state yet, and the full set of item cells.
			if (existingNumber <= 0)
			{
				lineItemCursor++;
				rowNumber = rowNumber + 1;
				// lineId joins descriptionEdit.Text, the current tick count and lineItemCursor
				// with a fixed separator. The cursor, incremented just above, keeps apart two rows
				// created within the same tick.
				lineId = StringTable.GetString2(-1716780676) + descriptionEdit.Text + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + lineItemCursor.ToString();
				// The new-row marker is written only when the row has no state yet. The other
				// branches test for this marker before marking a row as changed.
				if (rowState.Equals(String.Empty))
				{
					gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716737392)], StringTable.GetString2(-1716734726));
				}
				// SetRowCellValue raises CellValueChanged for its column. Writing quantity, price,
				// first discount and rate therefore runs those branches of this handler for the
				// same row, each before the next write happens.
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716777419)], lineId);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716760493)], rowNumber);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716748054)], itemReference);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729448)], unit);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716760397)], quantity);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729579)], price);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716684197)], discount1);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697675)], discount2);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697740)], discount3);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697805)], discount4);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697616)], rate);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716606064)], status);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716606077)], region);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716776633)], description);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729209)], comment);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1717544103)], notes);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1717079434)], String.Empty);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716543027)], taxAmount);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716757834)], rowKind);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716606126)], city);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1717063462)], unitFactor);
				// New rows get the current time only when Settings2.aimo is set.
				if (Settings2.aimo)
				{
					gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716553971)], DateTime.Now);
				}
				// codeColumn becomes read-only once a row has been filled from an item.
				codeColumn.OptionsColumn.AllowEdit = false;
				// The price is formatted with a fixed format prefix followed by
				// Settings2.DecimalPlaces before it is sent with the item reference.
				SerialSettings.SendLeftAligned(itemReference, price.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
			}
			else
			{
				// A numbered row keeps its line id, state marker and time cell; only the
				// item-derived cells are overwritten.
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716748054)], itemReference);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729448)], unit);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716760397)], quantity);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729579)], price);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716684197)], discount1);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697675)], discount2);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697740)], discount3);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697805)], discount4);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697616)], rate);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716606064)], status);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716606077)], region);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716776633)], description);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729209)], comment);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1717544103)], notes);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1717079434)], String.Empty);
				// Existing rows get the computed tax amount as new rows do. Their
				// unit factor and row number are left as they were.
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716543027)], taxAmount);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716757834)], rowKind);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716606126)], city);
			}
			// itemCombo is refilled from a query for this item code, and repositoryCombo is
			// refilled through DataValidationHelpers.
			lookupService.FillRepositoryComboFromQuery(itemCombo, itemCode);
			DataValidationHelpers.FillRepositoryComboWithTwo(repositoryCombo);
			SerialSettings.SendLeftAligned(itemReference, price.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
			// These fields keep the values just written. The unit branch writes all of them back
			// on cancel, the price branch the price, and the discount branch the first discount.
			depositAmount = price;
			balanceDue = discount1;
			creditAmount = discount2;
			paidAmount = discount3;
			previousFee = discount4;
			pendingUnit = unit;
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)))
		{
			try
			{
				// This column is cleared by the item branch. Editing it sets the changed-state
				// marker unless the row carries the new-row marker, so that marker is never
				// replaced.
				if (! rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716737392)], StringTable.GetString2(-1716734730));
				}
			}
			catch { }
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729448)))
		{
			// Unit column: price, quantity and the four discounts come from the row, with quantity
			// and discounts made non-negative through Math.Abs.
			try
			{
				price = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729579)])), Settings2.DecimalPlaces);
				quantity = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716760397)])));
				discount1 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716684197)])));
				discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697675)])));
				discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697740)])));
				discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697805)])));
				if (rowKind.Equals(StringTable.GetString2(-1716736228)))
				{
					// depositAmount is replaced by the row's current price before the check. The
					// restore test below therefore compares that price with the net amount that
					// overwrites price.
					depositAmount = price;
					if (isDirty)
					{
						if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
						{
							try
							{
								itemCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729436)]));
								// The unit checked against the base price is the newly entered one
								// from newValue, not the cell read back.
								unit = Convert.ToString(newValue);
							}
							catch
							{
							}
							price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
							limitPrice = calculator.GetBasePrice(itemCode, unit, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue));
							unitMessage = lookupService.GetShortfallMessage(price, limitPrice, true);
							if (unitMessage != null && unitMessage != String.Empty)
							{
								// OK on the first prompt leads to a second prompt when the net
								// amount is at or below the base price, and its answer replaces
								// the first. Cancel on either prompt leads to the restore.
								unitAnswer = MessageBox.Show(unitMessage, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
								if (unitAnswer == DialogResult.OK && price <= limitPrice)
								{
									unitAnswer = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
								}
								if (unitAnswer == DialogResult.Cancel || unitAnswer == DialogResult.Ignore)
								{
									// The restore writes back pendingUnit, the kept price and all
									// four discounts. isDirty is cleared first, so the branches
									// these writes re-enter recompute without prompting again.
									if (depositAmount != price)
									{
										isDirty = false;
										gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729448)], pendingUnit);
										gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729579)], depositAmount);
										gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716684197)], balanceDue);
										gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697675)], creditAmount);
										gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697740)], paidAmount);
										gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697805)], previousFee);
									}
								}
							}
						}
						// isDirty is cleared after every pass through this block, whether or not a
						// prompt was shown.
						isDirty = false;
					}
				}
				if (! rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716737392)], StringTable.GetString2(-1716734730));
				}
			}
			catch { }
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			// Quantity column: the new quantity is taken from newValue as an absolute value, so -3
			// becomes 3. A null item or unit cell makes ToString throw and skips the whole
			// recalculation.
			try
			{
				price = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729579)]));
				itemCode = gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729436)]).ToString();
				unit = gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729448)]).ToString();
				quantity = Math.Abs(Convert.ToDecimal(newValue));
				discount1 = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716684197)]));
				discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697675)])));
				discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697740)])));
				discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697805)])));
				taxCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716554711)]));
				// For the matching row kind the price is looked up again for the new quantity;
				// other kinds keep the price already in the row.
				if (rowKind.Equals(StringTable.GetString2(-1716736228)))
				{
					price = calculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue));
				}
				price = Math.Round(price, Settings2.DecimalPlaces);
				// The stored subtotal comes from CalculateNetAmount, while the limit checks use
				// CalculateNetAmountAlt. Tax is then applied to this subtotal with the rate and
				// tax code stored in the row.
				subtotal = DataValidationHelpers.CalculateNetAmount(quantity, price, discount1, discount2, discount3, discount4);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729579)], price);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716738430)], subtotal);
				if (! rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716737392)], StringTable.GetString2(-1716734730));
				}
				rate = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697616)]));
				taxAmount = calculator.ApplyRate(subtotal, rate, taxCode);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716543027)], taxAmount);
			}
			catch
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
		{
			try
			{
				// Price column: the entered price is made non-negative and rounded. The subtotal
				// is written before the check, so a cancel can read back a recomputed one.
				price = Math.Abs(Convert.ToDecimal(newValue));
				quantity = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716760397)])));
				discount1 = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716684197)]));
				discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697675)])));
				discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697740)])));
				discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697805)])));
				taxCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716554711)]));
				price = Math.Round(price, Settings2.DecimalPlaces);
				subtotal = DataValidationHelpers.CalculateNetAmount(quantity, price, discount1, discount2, discount3, discount4);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716738430)], subtotal);
				if (rowKind.Equals(StringTable.GetString2(-1716736228)) && isDirty)
				{
					if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
					{
						try
						{
							itemCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729436)]));
							unit = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729448)]));
						}
						catch
						{
						}
						// price is overwritten with the net amount only for the check. Tax below
						// uses the subtotal already computed, or the one rebuilt on restore.
						price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
						limitPrice = calculator.GetBasePrice(itemCode, unit, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue));
						priceMessage = lookupService.GetShortfallMessage(price, limitPrice, true);
						if (priceMessage != null && priceMessage != String.Empty)
						{
							priceAnswer = MessageBox.Show(priceMessage, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
							if (priceAnswer == DialogResult.OK && price <= limitPrice)
							{
								priceAnswer = MessageBox.Show(DataValidationHelpers.StringText63 + StringTable.GetString2(-1717523420), AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
							}
							if (priceAnswer == DialogResult.Cancel || priceAnswer == DialogResult.Ignore)
							{
								// Writing the kept price back re-enters this handler for the price
								// column with isDirty already cleared. That call recomputes and
								// stores the subtotal, and reading it back keeps the tax below in
								// step with the restored price.
								if (depositAmount != price)
								{
									isDirty = false;
									gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729579)], depositAmount);
									subtotal = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716738430)]));
								}
							}
						}
					}
					isDirty = false;
				}
				if (! rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716737392)], StringTable.GetString2(-1716734730));
				}
				// Tax uses the rate cell with the subtotal, which after a cancel is the one
				// rebuilt for the restored price.
				rate = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697616)]));
				taxAmount = calculator.ApplyRate(subtotal, rate, taxCode);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716543027)], taxAmount);
			}
			catch
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716684197)))
		{
			// First discount column: follows the price column's flow, but a cancel writes
			// balanceDue back into the first discount cell and rereads the subtotal the re-entered
			// handler stored.
			try
			{
				price = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729579)]));
				quantity = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716760397)])));
				discount1 = Math.Abs(Convert.ToDecimal(newValue));
				discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697675)])));
				discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697740)])));
				discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697805)])));
				taxCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716554711)]));
				price = Math.Round(price, Settings2.DecimalPlaces);
				subtotal = DataValidationHelpers.CalculateNetAmount(quantity, price, discount1, discount2, discount3, discount4);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716738430)], subtotal);
				if (rowKind.Equals(StringTable.GetString2(-1716736228)) && isDirty)
				{
					if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
					{
						try
						{
							itemCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729436)]));
							unit = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716729448)]));
						}
						catch
						{
						}
						// For the check, the net amount replaces price. The restore test compares
						// it with depositAmount, which this branch leaves as the item or unit
						// branch last set it.
						price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
						limitPrice = calculator.GetBasePrice(itemCode, unit, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue));
						discountMessage = lookupService.GetShortfallMessage(price, limitPrice, true);
						if (discountMessage != null && discountMessage != String.Empty)
						{
							discountAnswer = MessageBox.Show(discountMessage, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
							if (discountAnswer == DialogResult.OK && price <= limitPrice)
							{
								discountAnswer = MessageBox.Show(DataValidationHelpers.StringText63 + StringTable.GetString2(-1717523420), AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
							}
							if (discountAnswer == DialogResult.Cancel || discountAnswer == DialogResult.Ignore)
							{
								if (depositAmount != price)
								{
									isDirty = false;
									gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716684197)], balanceDue);
									subtotal = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716738430)]));
								}
							}
						}
					}
					isDirty = false;
				}
				if (! rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716737392)], StringTable.GetString2(-1716734730));
				}
				rate = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716697616)]));
				taxAmount = calculator.ApplyRate(subtotal, rate, taxCode);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716543027)], taxAmount);
			}
			catch
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697616)))
		{
			// Rate column: only the tax is recomputed, using the stored subtotal rounded to
			// Settings2.DecimalPlaces and the new rate as an absolute value. Price and subtotal
			// stay as they are.
			try
			{
				subtotal = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716738430)])), Settings2.DecimalPlaces);
				// If the description cell is null, ToString throws and the tax is not recomputed.
				description = gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716776633)]).ToString();
				taxCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716554711)]));
				rate = Math.Abs(Convert.ToDecimal(newValue));
				taxAmount = calculator.ApplyRate(subtotal, rate, taxCode);
				gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716543027)], taxAmount);
				if (! rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716737392)], StringTable.GetString2(-1716734730));
				}
			}
			catch
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716757834)))
		{
			try
			{
				// Changing the row kind only marks the row as changed; no amounts are recomputed.
				if (! rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716737392)], StringTable.GetString2(-1716734730));
				}
			}
			catch
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) || e.Column.FieldName.Equals(StringTable.GetString2(-1716605652)))
		{
			try
			{
				// Either of these columns, one being the time cell stamped on new rows, only marks
				// the row as changed.
				if (! rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, gridView.Columns[StringTable.GetString2(-1716737392)], StringTable.GetString2(-1716734730));
				}
			}
			catch
			{
			}
		}
		// The summary and hasNewRows are updated after every change, including columns no branch
		// handles and branches cut short by an exception.
		CalculateSummary();
		hasNewRows = true;
	}
}
