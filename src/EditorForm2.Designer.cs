using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

#pragma warning disable
public sealed partial class EditorForm2 : DevExpress.XtraEditors.XtraForm
{
	private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		decimal 
			price = default(decimal), 
			quantity = default(decimal),
			discount1 = default(decimal),
			discount2 = default(decimal),
			discount3 = default(decimal),
			discount4 = default(decimal),
			rate = default(decimal),
			minimumPrice = default(decimal),
			netAmount = default(decimal),
			convertedTotal = default(decimal)
			;
		object
			newValue = e.Value
			;
		string 
			itemId = string.Empty,
			unit = string.Empty,
			rateBasis = string.Empty,
			rowStatus = string.Empty,
			method = string.Empty,
			priceGroup = string.Empty,
			discountMode = string.Empty
			;
		int 
			sequence = 0
			;
		DialogResult
			unitAnswer = default(DialogResult),
			priceAnswer = default(DialogResult),
			discount1Answer = default(DialogResult),
			discount2Answer = default(DialogResult),
			discount3Answer = default(DialogResult),
			discount4Answer = default(DialogResult)
			;
		string 
			itemCode = string.Empty,
			code2 = string.Empty,
			code3 = string.Empty,
			code4 = string.Empty,
			code5 = string.Empty,
			typeCode = string.Empty,
			unitCode = string.Empty,
			newItemWarning = string.Empty,
			unitWarning = string.Empty,
			priceWarning = string.Empty,
			discount1Warning = string.Empty,
			discount2Warning = string.Empty,
			discount3Warning = string.Empty,
			discount4Warning = string.Empty
			;
		decimal
			stockQuantity = default(decimal)
			;
		string
			codeText = string.Empty
			;
		int
			rowSequence = -1
			;
		string
			rowKey = string.Empty
			;
		decimal
			checkPrice = default(decimal),
			basePrice = default(decimal)
			;
		
		try
		{
			rowStatus = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
			priceGroup = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606088)).ToString();
			codeText = codeEdit2.EditValue.ToString().Trim().ToUpper();
		}
		catch (Exception)
		{
			
		}
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
		{
			itemId = formModel.GetItemId();
			itemCode = formModel.GetItemCode();
			unit = formModel.GetUnit();
			code2 = formModel.GetCode2();
			price = formModel.GetPrice();
			method = formModel.GetMethod();
			typeCode = formModel.GetTypeCode();
			unitCode = formModel.GetUnitCode();
			formModel.GetItemName();
			code3 = formModel.GetCode3();
			code4 = formModel.GetCode4();
			code5 = formModel.GetCode5();
			stockQuantity = formModel.GetStockQuantity();
			
			if (actionCombo.Text.Equals(StringTable.GetString2(-1716946377))) 
			{
				if (costMethod.Equals(StringTable.GetString2(-1716777903)))
				{
					rate = formModel.GetRate();
					rateBasis = formModel.GetRateBasis();
				}
				else if (costMethod.Equals(StringTable.GetString2(-1716766739)))
				{
					rate = baseRate;
					rateBasis = calcBasis;
				}
				else if (costMethod.Equals(StringTable.GetString2(-1716766763)))
				{
					string 
						basis = string.Empty
						;
					
					rate = rateCalculator.CalculateRate(referenceEdit.Text, out basis);
					rateBasis = basis;
				}
				else
				{
					rate = Settings2.MinimumAmount;
					rateBasis = Settings2.DefaultRateBasis;
				}
				
				convertedTotal = 0;
			}
			else
			{
				if (actionCombo.Text.Equals(StringTable.GetString2(-1716536163)))
				{
					rate = 0;
					convertedTotal = 0;
					rateBasis = String.Empty;
				}
				else
				{
					rate = 0;
					convertedTotal = 0;
					rateBasis = String.Empty;
				}
			}
			
			formModel.ResetValues();
			sequence = BeepPlayer.GetRowCount(itemsTable);
			quantity = 1;
			try
			{
				if (recordParser.IsEligible())
				{
					quantity = recordParser.GetAmount();
					recordParser.ConvertAmounts(unit, ref price, ref quantity);
				}
				else
				{
					quantity = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
				}
				
				rowSequence = Convert.ToInt32(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
			}
			catch (Exception)
			{
				
			}
			
			if (isBulkMode)
			{
				if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716726319)))
				{
					price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716726319));
				}
				else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767611)))
				{
					price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767611));
				}
				else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767699)))
				{
					price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767699));
				}
				else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767715))) 
				{
					price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767715));
				}
			}
			else
			{
				if (priceGroup.Equals(string.Empty))
				{
					price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
				}
				else
				{
					price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), priceGroup);
				}
			}
			
			price = Math.Round(price, Convert.ToInt32(Settings2.DecimalPlaces));
			
			recordParser.ConvertAmounts(unit, ref price, ref quantity);
			
			convertedTotal = rateCalculator.CalculateRate(price, rate, rateBasis);
			lookupService.GetAmounts(accountLookUp.EditValue.ToString(), itemId, out discountMode, out discount1, out discount2, out discount3, out discount4);
			
			if (discountMode.Equals(StringTable.GetString2(-1716535584))) 
			{
				discountPercent.EditValue = discount1;
				discount1 = 0;
			}
			
			lookupService.CalculateRateForDate(itemId, exportText, unit, GetSelectedDateTime(), price, ref discount1, ref discount2, ref discount3, ref discount4, codeText);
			
			isDirty = true;
			
			if (isDirty == true)
			{
				if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
				{
					checkPrice = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
					minimumPrice = rateCalculator.GetMinimumPrice(itemId, unit, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
					
					newItemWarning = lookupService.GetShortfallMessage(checkPrice, minimumPrice, false);
					
					if (newItemWarning != null && !newItemWarning.Equals(string.Empty))
					{
						MessageBox.Show(newItemWarning, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						
						if (checkPrice <= minimumPrice)
						{
							MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
			}
			
			isDirty = false;
			
			basePrice = rateCalculator.GetPrice(itemId, unit, 1);
			rowKey = string.Empty;
			
			if (rowSequence <= 0)
			{
				itemRowIndex = itemRowIndex + 1;
				sequence += 1;
				rowKey = StringTable.GetString2(-1716780676) + referenceEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + itemRowIndex.ToString();
				
				if (rowStatus.Equals(string.Empty))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
				}
				
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), rowKey);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), sequence);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemCode);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063436), stockQuantity);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discount1);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), discount2);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), discount3);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), discount4);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), rate);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), code2);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606077), code3);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606126), code4);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716604656), code5);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), method);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), typeCode);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), unitCode);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), basePrice);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), rateBasis);
				
				if (Settings2.StampRowDate)
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716553971), DateTime.Now);
				}
				
				editableColumn.OptionsColumn.AllowEdit = false;
			}
			else
			{
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemCode);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063436), stockQuantity);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discount1);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), discount2);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), discount3);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), discount4);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), rate);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), code2);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606077), code3);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717561636), code4);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716604656), code5);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), method);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), typeCode);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), unitCode);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
			}
			
			lookupService.FillRepositoryComboFromQuery(repositoryCombo, itemId);
			
			openingBalance = price;
			closingBalance = discount1;
			creditLimit = discount2;
			depositAmount = discount3;
			refundAmount = discount4;
			lastItemName = unit;
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			try
			{
				price = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
				itemId = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)).ToString();
				unit = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
				quantity = Math.Abs(Convert.ToDecimal(newValue));
				discount1 = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
				discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675))));
				discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740))));
				discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805))));
				method = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633)).ToString();
				rateBasis = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
				
				if (isBulkMode)
				{
					if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716726319)))
					{
						price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716726319));
					}
					else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767611)))
					{
						price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767611));
					}
					else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767699)))
					{
						price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767699));
					}
					else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767715))) 
					{
						price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767715));
					}
				}
				else
				{
					if (priceGroup.Equals(string.Empty))
					{
						if (rateCalculator.GetPriceGroup(itemId).Equals(StringTable.GetString2(-1716767699)))
						{
							price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
						}
					}
					else
					{
						if (priceGroup.Equals(StringTable.GetString2(-1716767699)))
						{
							price = rateCalculator.GetPrice(itemId, accountLookUp.EditValue.ToString(), unit, quantity, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), priceGroup);
						}
					}
				}
				
				price = Math.Round(price, Convert.ToInt32(Settings2.DecimalPlaces));
				netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, discount1, discount2, discount3, discount4);

				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
				
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
				
				rate = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
				convertedTotal = rateCalculator.CalculateRate(netAmount, rate, rateBasis);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
			}
			catch (Exception)
			{
				
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)))
		{
			try
			{
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
				
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729448)))
		{
			try
			{
				price = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Convert.ToInt32(Settings2.DecimalPlaces));
				quantity = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				discount1 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197))));
				discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675))));
				discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740))));
				discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805))));
				openingBalance = price;
				
				if (isDirty == true)
				{
					if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
					{
						try
						{
							itemId = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
							unit = Convert.ToString(newValue);
						}
						catch (Exception)
						{
							
						}
						
						price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
						
						minimumPrice = rateCalculator.GetMinimumPrice(itemId, unit, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
						
						unitWarning = lookupService.GetShortfallMessage(price, minimumPrice, true);
						
						if (unitWarning != null && !unitWarning.Equals(string.Empty))
						{
							unitAnswer = MessageBox.Show(unitWarning, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
							
							if (unitAnswer == DialogResult.OK && price <= minimumPrice)
							{
								unitAnswer = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
							}
							
							if (unitAnswer == DialogResult.Cancel || unitAnswer == DialogResult.Ignore)
							{
								if (openingBalance != price)
								{
									isDirty = false;
									gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), lastItemName);
									gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), openingBalance);
									gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), closingBalance);
									gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), creditLimit);
									gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), depositAmount);
									gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), refundAmount);
								}
							}
						}
					}
					
					isDirty = false;
				}
				
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
				
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
		{
			try
			{
				price = Math.Abs(Convert.ToDecimal(newValue));
				price = Math.Round(price, Convert.ToInt32(Settings2.DecimalPlaces));
				quantity = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				discount1 = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
				discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675))));
				discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740))));
				discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805))));
				rateBasis = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
				
				netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, discount1, discount2, discount3, discount4);

				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
				
				if (isDirty == true)
				{
					if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
					{
						try
						{
							itemId = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
							unit = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
						}
						catch (Exception)
						{
							
						}
						
						price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
						
						minimumPrice = rateCalculator.GetMinimumPrice(itemId, unit, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
						
						priceWarning = lookupService.GetShortfallMessage(price, minimumPrice, true);
						
						if (priceWarning != null && !priceWarning.Equals(string.Empty))
						{
							priceAnswer = MessageBox.Show(priceWarning, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
							
							if (priceAnswer == DialogResult.OK && price <= minimumPrice)
							{
								priceAnswer = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
							}
							
							if (priceAnswer == DialogResult.Cancel || priceAnswer == DialogResult.Ignore)
							{
								if (openingBalance != price)
								{
									isDirty = false;
									gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), openingBalance);
								}
							}
						}
					}
					
					isDirty = false;
				}
				
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
				
				rate = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
				convertedTotal = rateCalculator.CalculateRate(netAmount, rate, rateBasis);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
			}
			catch (Exception)
			{
				
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716684197)))
		{
			try
			{
				price = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Convert.ToInt32(Settings2.DecimalPlaces));
				quantity = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				discount1 = Math.Abs(Convert.ToDecimal(newValue));
				discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675))));
				discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740))));
				discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805))));
				rateBasis = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
				
				netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, discount1, discount2, discount3, discount4);

				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
				
				if (isDirty == true)
				{
					if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
					{
						try
						{
							itemId = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
							unit = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
						}
						catch (Exception)
						{
							
						}
						
						price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
						
						minimumPrice = rateCalculator.GetMinimumPrice(itemId, unit, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
						
						discount1Warning = lookupService.GetShortfallMessage(price, minimumPrice, true);
						
						if (discount1Warning != null && !discount1Warning.Equals(string.Empty))
						{
							discount1Answer = MessageBox.Show(discount1Warning, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
							
							if (discount1Answer == DialogResult.OK && price <= minimumPrice)
							{
								discount1Answer = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
							}
							
							if (discount1Answer == DialogResult.Cancel || discount1Answer == DialogResult.Ignore)
							{
								if (openingBalance != price)
								{
									isDirty = false;
									gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), closingBalance);
								}
							}
						}
					}
					
					isDirty = false;
				}
				
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
				
				rate = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
				convertedTotal = rateCalculator.CalculateRate(netAmount, rate, rateBasis);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
			}
			catch (Exception)
			{
				
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697675)))
		{
			try
			{
				price = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Convert.ToInt32(Settings2.DecimalPlaces));
				quantity = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				discount1 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197))));
				discount2 = Math.Abs(Convert.ToDecimal(newValue));
				discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740))));
				discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805))));
				rateBasis = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
				
				netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, discount1, discount2, discount3, discount4);

				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
				
				if (isDirty == true)
				{
					if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
					{
						try
						{
							itemId = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
							unit = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
						}
						catch (Exception)
						{
							
						}
						
						price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
						
						minimumPrice = rateCalculator.GetMinimumPrice(itemId, unit, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
						
						discount2Warning = lookupService.GetShortfallMessage(price, minimumPrice, true);
						
						if (discount2Warning != null && !discount2Warning.Equals(string.Empty))
						{
							discount2Answer = MessageBox.Show(discount2Warning, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
							
							if (discount2Answer == DialogResult.OK && price <= minimumPrice)
							{
								discount2Answer = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
							}
							
							if (discount2Answer == DialogResult.Cancel || discount2Answer == DialogResult.Ignore)
							{
								if (openingBalance != price)
								{
									isDirty = false;
									gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), creditLimit);
								}
							}
						}
					}
					
					isDirty = false;
				}
				
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
				
				rate = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
				convertedTotal = rateCalculator.CalculateRate(netAmount, rate, rateBasis);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
			}
			catch (Exception)
			{
				
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697740)))
		{
			try
			{
				price = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Convert.ToInt32(Settings2.DecimalPlaces));
				quantity = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				discount1 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197))));
				discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675))));
				discount3 = Math.Abs(Convert.ToDecimal(newValue));
				discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805))));
				rateBasis = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
				
				netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, discount1, discount2, discount3, discount4);

				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
				
				if (isDirty == true)
				{
					if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
					{
						try
						{
							itemId = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
							unit = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
						}
						catch (Exception)
						{
							
						}
						
						price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
						
						minimumPrice = rateCalculator.GetMinimumPrice(itemId, unit, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
						
						discount3Warning = lookupService.GetShortfallMessage(price, minimumPrice, true);
						
						if (discount3Warning != null && !discount3Warning.Equals(string.Empty))
						{
							discount3Answer = MessageBox.Show(discount3Warning, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
							
							if (discount3Answer == DialogResult.OK && price <= minimumPrice)
							{
								discount3Answer = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
							}
							
							if (discount3Answer == DialogResult.Cancel || discount3Answer == DialogResult.Ignore)
							{
								if (openingBalance != price)
								{
									isDirty = false;
									gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), depositAmount);
								}
							}
						}
					}
					
					isDirty = false;
				}
				
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
				
				rate = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
				convertedTotal = rateCalculator.CalculateRate(netAmount, rate, rateBasis);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
			}
			catch (Exception)
			{
				
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697805)))
		{
			try
			{
				price = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Convert.ToInt32(Settings2.DecimalPlaces));
				quantity = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				discount1 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197))));
				discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675))));
				discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740))));
				discount4 = Math.Abs(Convert.ToDecimal(newValue));
				rateBasis = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
				
				netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, discount1, discount2, discount3, discount4);

				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
				
				if (isDirty == true)
				{
					if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
					{
						try
						{
							itemId = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
							unit = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
						}
						catch (Exception)
						{
							
						}
						
						price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount1, discount2, discount3, discount4);
						
						minimumPrice = rateCalculator.GetMinimumPrice(itemId, unit, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
						
						discount4Warning = lookupService.GetShortfallMessage(price, minimumPrice, true);
						
						if (discount4Warning != null && !discount4Warning.Equals(string.Empty))
						{
							discount4Answer = MessageBox.Show(discount4Warning, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
							
							if (discount4Answer == DialogResult.OK && price <= minimumPrice)
							{
								discount4Answer = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
							}
							
							if (discount4Answer == DialogResult.Cancel || discount4Answer == DialogResult.Ignore)
							{
								if (openingBalance != price)
								{
									isDirty = false;
									gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), refundAmount);
								}
							}
						}
					}
					
					isDirty = false;
				}
				
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
				
				rate = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
				convertedTotal = rateCalculator.CalculateRate(netAmount, rate, rateBasis);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
			}
			catch (Exception)
			{
				
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697616)))
		{
			try
			{
				netAmount = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430))), Convert.ToInt32(Settings2.DecimalPlaces));
				method = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633)).ToString();
				rateBasis = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
				rate = Math.Abs(Convert.ToDecimal(newValue));
				convertedTotal = rateCalculator.CalculateRate(netAmount, rate, rateBasis);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
				
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
				
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) || e.Column.FieldName.Equals(StringTable.GetString2(-1716605652)))
		{
			try
			{
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
				
			}
		}
		
		RecalculateTotals();
		dataChanged = true;
	}
}
#pragma warning restore
