using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class BillingForm2 : XtraForm {
	private int SaveRecord(bool showMessages, out string message) {
		message = string.Empty;
		string text = string.Empty;
		string errorText = string.Empty;
		int result = -1;
		int status = -1;
		reservedAmount = default(decimal);
		if (editMode == BeepPlayer.EditMode.Edit && !isReadOnly && !isNewRecord && !accessChecker.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Edit, true, out Notes)) {
			return result;
		}
		AccessChecker checker = new AccessChecker(SharedState.CurrentSession, allowEdit);
		if (!checker.IsAllowedWithContext(commitSql, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), currentCode)) {
			return result;
		}
		string code = searchEdit.Text.Trim();
		if (!DataValidationHelpers.ValidateDateNotBeforeMonth(dateEdit.DateTime, showMessages, out errorText)) {
			return result;
		}
		if (searchEdit.Text.Trim().Equals(string.Empty)) {
			text = StringTable.GetString2(-1716758850);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			searchEdit.Focus();
			searchEdit.EditValue = code;
			return result;
		}
		if (dateEdit.EditValue == null) {
			text = StringTable.GetString2(-1716758887);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			dateEdit.Focus();
			return result;
		}
		if (Convert.ToString(customerLookUp.EditValue).Trim().Equals(string.Empty)) {
			text = StringTable.GetString2(-1717567155);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			customerLookUp.Focus();
			return result;
		}
		if (statusComboBox.EditValue == null) {
			text = StringTable.GetString2(-1716760159);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			statusComboBox.Focus();
			return result;
		}
		DataTable lines = (DataTable)gridControl.DataSource;
		if (lines == null) {
			text = StringTable.GetString2(-1716746277);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return result;
		}
		if (lines.Rows.Count == 0) {
			text = StringTable.GetString2(-1716746277);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return result;
		}
		if (!isReadOnly) {
			if (editMode == BeepPlayer.EditMode.Edit) {
				if (baseCurrency != string.Empty && paymentComboBox.EditValue.ToString() != baseCurrency) {
					if (!auditLogger.HasMatchingRowAlt(paymentComboBox.EditValue.ToString())) {
						text = StringTable.GetString2(-1717539366);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						paymentComboBox.Focus();
						paymentComboBox.EditValue = baseCurrency;
						return result;
					}
				}
				if (firstLabel != string.Empty && savedFirstLabel != firstLabel) {
					if (!auditLogger.HasMatchingRow(firstLabel)) {
						text = StringTable.GetString2(-1717058765) + firstLabel + StringTable.GetString2(-1717062794);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return result;
					}
				}
				if (secondLabel != string.Empty && savedSecondLabel != secondLabel) {
					if (!auditLogger.HasMatchingRow(secondLabel)) {
						text = StringTable.GetString2(-1717058765) + secondLabel + StringTable.GetString2(-1717062794);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return result;
					}
				}
				if (thirdLabel != string.Empty && savedThirdLabel != thirdLabel) {
					if (!auditLogger.HasMatchingRow(thirdLabel)) {
						text = StringTable.GetString2(-1717058765) + thirdLabel + StringTable.GetString2(-1717062794);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return result;
					}
				}
				if (fourthLabel != string.Empty && savedFourthLabel != fourthLabel) {
					if (!auditLogger.HasMatchingRow(fourthLabel)) {
						text = StringTable.GetString2(-1717058765) + fourthLabel + StringTable.GetString2(-1717062794);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return result;
					}
				}
			} else {
				if (!auditLogger.HasMatchingRowAlt(paymentComboBox.EditValue.ToString())) {
					text = StringTable.GetString2(-1717539366);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					paymentComboBox.Focus();
					paymentComboBox.EditValue = baseCurrency;
					return result;
				}
				if (firstLabel != string.Empty && savedFirstLabel != firstLabel) {
					if (!auditLogger.HasMatchingRow(firstLabel)) {
						text = StringTable.GetString2(-1717058765) + firstLabel + StringTable.GetString2(-1717062794);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return result;
					}
				}
				if (secondLabel != string.Empty && savedSecondLabel != secondLabel) {
					if (!auditLogger.HasMatchingRow(secondLabel)) {
						text = StringTable.GetString2(-1717058765) + secondLabel + StringTable.GetString2(-1717062794);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return result;
					}
				}
				if (thirdLabel != string.Empty) {
					if (!auditLogger.HasMatchingRow(thirdLabel)) {
						text = StringTable.GetString2(-1717058765) + thirdLabel + StringTable.GetString2(-1717062794);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return result;
					}
				}
				if (fourthLabel != string.Empty) {
					if (!auditLogger.HasMatchingRow(fourthLabel)) {
						text = StringTable.GetString2(-1717058765) + fourthLabel + StringTable.GetString2(-1717062794);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return result;
					}
				}
			}
		}
		if (Math.Round(Convert.ToDecimal(grossEdit.EditValue), Settings2.DecimalPlaces) < Math.Round(Convert.ToDecimal(paidEdit.EditValue) + Convert.ToDecimal(changeEdit.EditValue) + Convert.ToDecimal(barcodeEdit.EditValue), Settings2.DecimalPlaces)) {
			text = StringTable.GetString2(-1717539416);
			message = text;
			if (!isReadOnly) {
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				previewButton.Focus();
			}
			return result;
		}
		if (!isReadOnly) {
			BeepPlayer.SetProgress(10);
		}
		decimal changeAmount = Convert.ToDecimal(changeEdit.EditValue);
		decimal barcodeAmount = Convert.ToDecimal(barcodeEdit.EditValue);
		decimal paidAmount = Convert.ToDecimal(paidEdit.EditValue);
		decimal grossAmount = Convert.ToDecimal(grossEdit.EditValue);
		decimal deductionAmount = Convert.ToDecimal(deductionEdit.EditValue);
		decimal extraAmount = Convert.ToDecimal(extraEdit.EditValue);
		decimal adjustmentAmount = Convert.ToDecimal(adjustmentEdit.EditValue);
		if (grossAmount < decimal.Zero) {
			text = StringTable.GetString2(-1717062803);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return result;
		}
		if (changeAmount + barcodeAmount + paidAmount < grossAmount) {
			text = StringTable.GetString2(-1717062868);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return result;
		}
		if (Settings2.PostingMode == Settings2.ConfigMode.Perpetual) {
			status = CheckBalances(false);
			if (status == 1) {
				if (isReadOnly) {
					text = StringTable.GetString2(-1717060336);
					message = text;
				}
				return result;
			}
		}
		if (!isReadOnly) {
			string shortage = transactionRepository.FindFirstFailure(paymentTable, StringTable.GetString2(-1717004089));
			if (!string.IsNullOrEmpty(shortage)) {
				text = StringTable.GetString2(-1717070975) + shortage + StringTable.GetString2(-1717539561);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return result;
			}
		}
		DateTime docDate = DateTime.Now;
		int processed = 0;
		ArrayList rateEntries = new ArrayList();
		foreach (DataRow row in lines.Rows) {
			CommissionCalculator.RateEntry entry = default(CommissionCalculator.RateEntry);
			entry.ItemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
			entry.GroupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
			entry.Amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
			rateEntries.Add(entry);
		}
		if (editMode == BeepPlayer.EditMode.New) {
			if (searchEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269)) {
				LoadTitleFromState();
				code = searchEdit.Text.Trim();
			}
			status = database.CheckExists(commitSql, StringTable.GetString2(-1716777434), code);
			if (status == 1) {
				text = string.Format(StringTable.GetString2(-1716760264), code);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				searchEdit.Focus();
				return result;
			}
			status = database.CheckExists(draftTitle, StringTable.GetString2(-1716777434), code);
			if (status == 1) {
				text = string.Format(StringTable.GetString2(-1716760264), code);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				searchEdit.Focus();
				return result;
			}
			if (!dateEdit.Properties.ReadOnly) {
				DateTime picked = dateEdit.DateTime;
				DateTime now = DateTime.Now;
				docDate = new DateTime(picked.Year, picked.Month, picked.Day, now.Hour, now.Minute, now.Second);
			} else {
				docDate = calculator.GetServerTime();
			}
			if (BeepPlayer.HasRows(lines)) {
				string periodError = auditLogger.BuildDeadlineMessage(itemsTable, docDate);
				if (periodError != string.Empty) {
					text = periodError;
					message = text;
					if (showMessages) {
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return result;
				}
			}
			text = auditLogger.BuildStatusMessage(lines, docDate, StringTable.GetString2(-1716778858));
			if (text != string.Empty) {
				message = text;
				if (showMessages) {
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				return result;
			}
			QueryBuilder2 insertQuery = new QueryBuilder2();
			insertQuery.BeginBatch();
			insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, commitSql);
			insertQuery.AddValue(StringTable.GetString2(-1716777434), code);
			insertQuery.AddValue(StringTable.GetString2(-1716760337), currencyDisplayEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717064565), paymentComboBox.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716756087), docDate);
			insertQuery.AddValue(StringTable.GetString2(-1716776633), currentCode);
			insertQuery.AddValue(StringTable.GetString2(-1716760423), customerLookUp.EditValue);
			if (!Convert.ToString(contactLookUp.EditValue).Trim().Equals(string.Empty)) {
				insertQuery.AddValue(StringTable.GetString2(-1717054115), contactLookUp.EditValue);
			}
			if (!secondLabel.Trim().Equals(string.Empty)) {
				insertQuery.AddValue(StringTable.GetString2(-1717567434), secondLabel);
			}
			if (!thirdLabel.Trim().Equals(string.Empty)) {
				insertQuery.AddValue(StringTable.GetString2(-1717567451), thirdLabel);
			}
			if (!fourthLabel.Trim().Equals(string.Empty)) {
				insertQuery.AddValue(StringTable.GetString2(-1717567468), fourthLabel);
			}
			insertQuery.AddValue(StringTable.GetString2(-1716777607), statusComboBox.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716760370), amountEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716756119), quantityEdit.EditValue.ToString());
			insertQuery.AddValue(StringTable.GetString2(-1717060414), creditLimit);
			insertQuery.AddValue(StringTable.GetString2(-1717060430), availableCredit);
			insertQuery.AddValue(StringTable.GetString2(-1716746545), balanceEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717077305), baseEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716904767), deductionEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716697616), extraEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717060453), adjustmentEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717060469), grossEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716760410), currencyEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
			insertQuery.AddValue(StringTable.GetString2(-1717060486), deductionAccount);
			insertQuery.AddValue(StringTable.GetString2(-1717060521), extraAccount);
			insertQuery.AddValue(StringTable.GetString2(-1717060537), adjustmentAccount);
			insertQuery.AddValue(StringTable.GetString2(-1717060557), changeAccount);
			insertQuery.AddValue(StringTable.GetString2(-1717060573), currentCode2);
			insertQuery.AddValue(StringTable.GetString2(-1716985832), resolvedName);
			insertQuery.AddValue(StringTable.GetString2(-1717567485), debitAccount);
			insertQuery.AddValue(StringTable.GetString2(-1717566477), creditAccount);
			insertQuery.AddValue(StringTable.GetString2(-1717060591), otherAmount);
			insertQuery.AddValue(StringTable.GetString2(-1717090903), changeEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717060595), barcodeEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716985780), paidEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717566712), firstAmount);
			insertQuery.AddValue(StringTable.GetString2(-1717566726), secondAmount);
			insertQuery.AddValue(StringTable.GetString2(-1717566740), discountAmount);
			insertQuery.AddValue(StringTable.GetString2(-1717566754), fourthAmount);
			insertQuery.AddValue(StringTable.GetString2(-1717090896), lastMessage);
			insertQuery.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
			insertQuery.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());
			insertQuery.AddValue(StringTable.GetString2(-1716533569), printHelper.CalculateFee(docDate, customerLookUp.EditValue.ToString(), Convert.ToDecimal(grossEdit.EditValue), rateEntries) * decimal.MinusOne);
			insertQuery.AddValue(StringTable.GetString2(-1716816828), discountEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716553848), modeCombo.EditValue);
			if (!balanceEdit2.Text.Trim().Equals(string.Empty)) {
				insertQuery.AddValue(StringTable.GetString2(-1717071077), balanceEdit2.Text);
			}
			insertQuery.AddValue(StringTable.GetString2(-1717140042), newRecordTitle);
			if (!string.IsNullOrEmpty(fixedPrice)) {
				insertQuery.AddValue(StringTable.GetString2(-1716606390), fixedPrice);
			} else {
				insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
			}
			if (!string.IsNullOrEmpty(Notes)) {
				insertQuery.AddValue(StringTable.GetString2(-1716760453), Notes);
			}
			insertQuery.AddToBatch();
			if (!isReadOnly) {
				BeepPlayer.SetProgress(20);
			}
			foreach (DataRow lineRow in lines.Rows) {
				string itemCode = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]);
				string unitCode = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]);
				decimal quantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]);
				string lineBranch = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716776633)]);
				string lineType = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716606064)]);
				decimal lineRate = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717022916)]);
				string lineKey = code + BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716777419)]);
				insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, pendingTitle);
				insertQuery.AddValue(StringTable.GetString2(-1716777419), lineKey);
				insertQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(lineRow[StringTable.GetString2(-1716760493)]));
				insertQuery.AddValue(StringTable.GetString2(-1716777434), code);
				insertQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]));
				insertQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]));
				insertQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717063421)]));
				insertQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]));
				insertQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]));
				insertQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716684197)]));
				insertQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716738430)]));
				insertQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]));
				insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
				insertQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717063451)]));
				insertQuery.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]));
				insertQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717079434)]));
				insertQuery.AddValue(StringTable.GetString2(-1717022916), lineRate);
				insertQuery.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]));
				insertQuery.AddValue(StringTable.GetString2(-1717126622), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717126622)]));
				insertQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(lineRow[StringTable.GetString2(-1716553971)]));
				insertQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716605652)]));
				if (!string.IsNullOrEmpty(BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]))) {
					insertQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
				} else {
					insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
				}
				insertQuery.AddToBatch();
				decimal netCost = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]) - calculator.CalculateTax(BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
				decimal lineCost = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716553792)]);
				decimal baseValue = Convert.ToDecimal(baseEdit.EditValue);
				if (Settings2.PostingMode == Settings2.ConfigMode.Perpetual) {
					if (lineType.Equals(StringTable.GetString2(-1716767579))) {
						calculator.PostEntry(lineKey, code, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]), currentCode, lineBranch, paymentComboBox.EditValue.ToString(), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), lineRate, ref insertQuery);
					}
					calculator.PostEntry(itemCode, paymentComboBox.Text, unitCode, quantity, lineRate, lineBranch, false, ref insertQuery);
					calculator.PostEntry(BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]), balanceEdit2.Text, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), lineRate, ref insertQuery);
				} else if (Settings2.PostingMode == Settings2.ConfigMode.Periodic) {
					string batchCode = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]);
					calculator.PostEntry(lineKey, code, batchCode, docDate, currentCode, paymentComboBox.Text, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), netCost, lineCost, baseValue, ref insertQuery);
				}
				processed++;
				if (!isReadOnly) {
					BeepPlayer.ReportProgress(lines.Rows.Count, processed, 20, 80);
				}
			}
			if (!currentGroup.Equals(code)) {
				codeRegistry.AppendRecordParams(currentGroup, code, ref insertQuery);
			}
			PostAllEntries(ref insertQuery);
			PostTransactions(ref insertQuery, code);
			if (hasChanges) {
				if (Convert.ToDecimal(barcodeEdit.EditValue) != decimal.Zero) {
					calculator.PostEntry(code, currentCode2, docDate, currentCode, Convert.ToDecimal(barcodeEdit.EditValue), customerLookUp.EditValue.ToString(), currencyDisplayEdit.EditValue.ToString(), StringTable.GetString2(-1717539646), ref insertQuery);
				}
				hasChanges = false;
			}
			if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377))) {
				deductionAmount = default(decimal);
			}
			string quantityText = quantityEdit.Text;
			PostAccrualRows(ref insertQuery, quantityText, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), docDate);
			PostAccrualRows(ref insertQuery, quantityText, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767723), docDate);
			PostAccrualRows(ref insertQuery, quantityText, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767675), docDate);
			if (!isReadOnly) {
				SaveDiscountRates(ref insertQuery);
			}
			reportLoader.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref lineRowIndex, extraAccount, extraAmount, StringTable.GetString2(-1716767675), 0, adjustmentAccount, adjustmentAmount, StringTable.GetString2(-1716767675), 0, lastMessage, otherAmount, StringTable.GetString2(-1716767723), 0, deductionAccount, deductionAmount, StringTable.GetString2(-1716767723), 0, changeAccount, changeAmount, StringTable.GetString2(-1716767723), 0, resolvedName, paidAmount, StringTable.GetString2(-1716767723), 0, currentCode2, barcodeAmount, StringTable.GetString2(-1716767723), 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, adjustmentAccount2, adjustmentAmount, StringTable.GetString2(-1716767675), 0, null, decimal.Zero, null, 0, code, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), quantityText, Convert.ToString(currencyDisplayEdit.EditValue), Convert.ToString(statusComboBox.EditValue), Convert.ToDecimal(amountEdit.EditValue), LookupBinder.DefaultReportOptions, currentCode, ref insertQuery);
			lineRowIndex++;
			reportLoader.DistributeAmount(debitAccount, firstAmount + secondAmount + discountAmount + fourthAmount, StringTable.GetString2(-1716767723), lineRowIndex, code, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), quantityText, Convert.ToString(currencyDisplayEdit.EditValue), Convert.ToString(statusComboBox.EditValue), Convert.ToDecimal(amountEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
			lineRowIndex++;
			reportLoader.DistributeAmount(creditAccount, firstAmount + secondAmount + discountAmount + fourthAmount, StringTable.GetString2(-1716767675), lineRowIndex, code, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), quantityText, Convert.ToString(currencyDisplayEdit.EditValue), Convert.ToString(statusComboBox.EditValue), Convert.ToDecimal(amountEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
			lineRowIndex = 0;
			status = insertQuery.ExecuteBatch(out errorText);
			if (status == 0) {
				if (!isReadOnly) {
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, currentCode, StringTable.GetString2(-1717539657), string.Empty, code, EmptyMarker.AuditSeverity.Added, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, Notes);
				}
				if (Settings2.CurrentAppMode == Settings2.AppMode.Network) {
					SessionState sessionState = new SessionState(SharedState.CurrentSession);
					sessionState.UpdateLock(currentCode, editMode, code, code);
				}
				currentGroup = code;
				baseCurrency = paymentComboBox.Text;
				lastDate = dateEdit.DateTime;
				if (!isReadOnly) {
					LoadRecord(code);
				}
				text = string.Format(StringTable.GetString2(-1716760528), code);
				message = text;
				if (showMessages) {
					if (!isReadOnly) {
						string periodNote = auditLogger.GetYearWarning(docDate);
						if (periodNote != string.Empty) {
							text += periodNote;
						}
					}
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				editMode = BeepPlayer.EditMode.View;
				ApplyFormMode();
				RefreshOpenForms();
				if (!isReadOnly) {
					BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
				}
				result = 0;
			} else {
				if (status == -2) {
					editMode = BeepPlayer.EditMode.Edit;
				}
				result = 1;
				message = text;
				text = string.Format(StringTable.GetString2(-1717059689), code);
				ErrorReporter2.ShowError(text, errorText);
			}
		} else if (editMode == BeepPlayer.EditMode.Edit) {
			SessionState session = new SessionState(SharedState.CurrentSession);
			if (session.CheckLock(this, currentCode, editMode, currentGroup) == SessionState.SessionMode.Locked) {
				return result;
			}
			if (searchEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269)) {
				text = string.Format(StringTable.GetString2(-1716759609), code);
				message = text;
				if (!isReadOnly) {
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					searchEdit.Focus();
				}
				return result;
			}
			status = database.CheckExists(commitSql, StringTable.GetString2(-1716777434), currentGroup);
			if (status == 0) {
				text = string.Format(StringTable.GetString2(-1716759656), currentGroup);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				editMode = BeepPlayer.EditMode.Empty;
				ApplyFormMode();
				return result;
			}
			if (!code.Equals(currentGroup)) {
				status = database.CheckExists(commitSql, StringTable.GetString2(-1716777434), code);
				if (status == 1) {
					text = string.Format(StringTable.GetString2(-1716760264), code);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					searchEdit.Focus();
					return result;
				}
				status = database.CheckExists(draftTitle, StringTable.GetString2(-1716777434), code);
				if (status == 1) {
					text = string.Format(StringTable.GetString2(-1716760264), code);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					searchEdit.Focus();
					return result;
				}
				if (BeepPlayer.HasRows(lines)) {
					text = string.Format(StringTable.GetString2(-1717059717), code);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					searchEdit.Focus();
					searchEdit.Text = currentGroup;
					return result;
				}
			}
			DateTime picked = dateEdit.DateTime;
			docDate = new DateTime(picked.Year, picked.Month, picked.Day, picked.Hour, picked.Minute, picked.Second);
			if (BeepPlayer.HasRows(lines)) {
				string periodError = auditLogger.BuildDeadlineMessage(itemsTable, docDate);
				if (periodError != string.Empty) {
					text = periodError;
					message = text;
					if (showMessages) {
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return result;
				}
			}
			text = auditLogger.BuildStatusMessage(lines, docDate, StringTable.GetString2(-1716778858));
			if (text != string.Empty) {
				message = text;
				if (showMessages) {
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				return result;
			}
			QueryBuilder2 updateQuery = new QueryBuilder2();
			updateQuery.BeginBatch();
			updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, commitSql);
			updateQuery.AddValue(StringTable.GetString2(-1716777434), code);
			updateQuery.AddValue(StringTable.GetString2(-1716756087), docDate);
			updateQuery.AddValue(StringTable.GetString2(-1716776633), currentCode);
			updateQuery.AddValue(StringTable.GetString2(-1716760423), customerLookUp.EditValue);
			if (!Convert.ToString(contactLookUp.EditValue).Trim().Equals(string.Empty)) {
				updateQuery.AddValue(StringTable.GetString2(-1717054115), contactLookUp.EditValue);
			} else {
				updateQuery.AddValue(StringTable.GetString2(-1717054115), null);
			}
			if (!secondLabel.Trim().Equals(string.Empty)) {
				updateQuery.AddValue(StringTable.GetString2(-1717567434), secondLabel);
			}
			if (!thirdLabel.Trim().Equals(string.Empty)) {
				updateQuery.AddValue(StringTable.GetString2(-1717567451), thirdLabel);
			}
			if (!fourthLabel.Trim().Equals(string.Empty)) {
				updateQuery.AddValue(StringTable.GetString2(-1717567468), fourthLabel);
			}
			updateQuery.AddValue(StringTable.GetString2(-1716777607), statusComboBox.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716760370), amountEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717064565), paymentComboBox.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716756119), quantityEdit.EditValue.ToString());
			updateQuery.AddValue(StringTable.GetString2(-1717060414), creditLimit);
			updateQuery.AddValue(StringTable.GetString2(-1717060430), availableCredit);
			updateQuery.AddValue(StringTable.GetString2(-1716746545), balanceEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717077305), baseEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716904767), deductionEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716697616), extraEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717060453), adjustmentEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717060469), grossEdit.EditValue);
			if (!isReadOnly) {
				updateQuery.AddValue(StringTable.GetString2(-1716759777), currencyEdit.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
			}
			updateQuery.AddValue(StringTable.GetString2(-1717060486), deductionAccount);
			updateQuery.AddValue(StringTable.GetString2(-1717060521), extraAccount);
			updateQuery.AddValue(StringTable.GetString2(-1717060537), adjustmentAccount);
			updateQuery.AddValue(StringTable.GetString2(-1717060557), changeAccount);
			updateQuery.AddValue(StringTable.GetString2(-1717060573), currentCode2);
			updateQuery.AddValue(StringTable.GetString2(-1716985832), resolvedName);
			updateQuery.AddValue(StringTable.GetString2(-1717567485), debitAccount);
			updateQuery.AddValue(StringTable.GetString2(-1717566477), creditAccount);
			updateQuery.AddValue(StringTable.GetString2(-1717060591), otherAmount);
			updateQuery.AddValue(StringTable.GetString2(-1717090903), changeEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717060595), barcodeEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716985780), paidEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717566712), firstAmount);
			updateQuery.AddValue(StringTable.GetString2(-1717566726), secondAmount);
			updateQuery.AddValue(StringTable.GetString2(-1717566740), discountAmount);
			updateQuery.AddValue(StringTable.GetString2(-1717566754), fourthAmount);
			updateQuery.AddValue(StringTable.GetString2(-1717090896), lastMessage);
			if (!isNewRecord && !isReadOnly) {
				updateQuery.AddValue(StringTable.GetString2(-1716533569), printHelper.CalculateFee(docDate, customerLookUp.EditValue.ToString(), Convert.ToDecimal(grossEdit.EditValue), rateEntries) * decimal.MinusOne);
			}
			updateQuery.AddValue(StringTable.GetString2(-1716816828), discountEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716553848), modeCombo.EditValue);
			if (!balanceEdit2.Text.Trim().Equals(string.Empty)) {
				updateQuery.AddValue(StringTable.GetString2(-1717071077), balanceEdit2.Text);
			}
			updateQuery.AddValue(StringTable.GetString2(-1717140042), newRecordTitle);
			if (!string.IsNullOrEmpty(fixedPrice)) {
				updateQuery.AddValue(StringTable.GetString2(-1716606390), fixedPrice);
			} else {
				updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
			}
			if (!string.IsNullOrEmpty(Notes)) {
				updateQuery.AddValue(StringTable.GetString2(-1716760453), Notes);
			}
			updateQuery.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), currentGroup, string.Empty);
			updateQuery.AddToBatch();
			if (!isReadOnly) {
				BeepPlayer.SetProgress(20);
			}
			string selectSql = StringTable.GetString2(-1717539691);
			DataTable savedLines = null;
			updateQuery.BeginStatement(QueryBuilder2.QueryMode.Select);
			updateQuery.SetSql(selectSql);
			updateQuery.AddValue(StringTable.GetString2(-1716777434), code);
			if (updateQuery.Fill(ref savedLines) > 0) {
				return result;
			}
			if (savedLines != null) {
				foreach (DataRow savedRow in savedLines.Rows) {
					string savedKey = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777419)]);
					string savedBranch = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716776633)]);
					if (BeepPlayer.FindRowIndex(lines, StringTable.GetString2(-1716777419), savedKey) == -1) {
						DataRow matchedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), savedKey);
						PostSummaryEntries(BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777419)]), ref updateQuery);
						if (Settings2.PostingMode == Settings2.ConfigMode.Perpetual) {
							calculator.PostEntry(BeepPlayer.ToText(savedRow[StringTable.GetString2(-1717148736)]), balanceEdit2.Text, BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(matchedRow[StringTable.GetString2(-1716760397)]) * decimal.MinusOne, BeepPlayer.ToText(matchedRow[StringTable.GetString2(-1716729448)]), BeepPlayer.ToDecimal(matchedRow[StringTable.GetString2(-1717022916)]), ref updateQuery);
							calculator.PostEntry(BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]), baseCurrency, BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]), decimal.MinusOne * BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]), savedBranch, false, ref updateQuery);
							calculator.PostEntry(savedKey, BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(savedRow[StringTable.GetString2(-1717148736)]), BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]), ref updateQuery);
						} else if (Settings2.PostingMode == Settings2.ConfigMode.Periodic) {
							decimal savedNetCost = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716729315)]) - calculator.CalculateTax(BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716729315)]), BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716553826)]), BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716606390)]));
							decimal savedCost = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716553792)]);
							string savedGroup = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729196)]);
							string savedUnit = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729135)]);
							decimal savedPrice = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716778572)]);
							string savedAccount = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1717071077)]);
							calculator.PostEntry(savedAccount, savedKey, code, baseCurrency, savedUnit, savedPrice, savedGroup, savedNetCost, savedCost, ref updateQuery);
						}
						updateQuery.BeginStatement(QueryBuilder2.QueryMode.Delete, pendingTitle);
						updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), savedKey, string.Empty);
						updateQuery.AddToBatch();
					}
				}
			}
			if (savedLines != null) {
				processed = 0;
				foreach (DataRow lineRow in lines.Rows) {
					string lineKey = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716777419)]);
					if (BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730))) {
						DataRow oldRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineKey);
						string oldItem = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729436)]);
						string newItem = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]);
						string oldUnit = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729448)]);
						string newUnit = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]);
						decimal oldQuantity = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716760397)]);
						decimal newQuantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]);
						string lineBranch = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716776633)]);
						string lineType = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716606064)]);
						decimal oldRate = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1717022916)]);
						decimal newRate = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717022916)]);
						updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, pendingTitle);
						updateQuery.AddValue(StringTable.GetString2(-1716777419), lineKey);
						updateQuery.AddValue(StringTable.GetString2(-1716777434), code);
						updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(lineRow[StringTable.GetString2(-1716760493)]));
						updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]));
						updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]));
						updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717063421)]));
						updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]));
						updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]));
						updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716684197)]));
						updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716738430)]));
						updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]));
						updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
						updateQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717063451)]));
						updateQuery.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]));
						updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717079434)]));
						updateQuery.AddValue(StringTable.GetString2(-1717022916), newRate);
						updateQuery.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]));
						updateQuery.AddValue(StringTable.GetString2(-1717126622), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717126622)]));
						updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(lineRow[StringTable.GetString2(-1716553971)]));
						updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716605652)]));
						if (!string.IsNullOrEmpty(BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]))) {
							updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
						} else {
							updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
						}
						updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineKey, string.Empty);
						updateQuery.AddToBatch();
						if (Settings2.PostingMode == Settings2.ConfigMode.Perpetual) {
							if (lineType.Equals(StringTable.GetString2(-1716767579))) {
								calculator.PostEntry(lineKey, code, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]), currentCode, lineBranch, paymentComboBox.EditValue.ToString(), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), newRate, ref updateQuery);
							}
							calculator.PostEntry(oldItem, baseCurrency, oldUnit, decimal.MinusOne * oldQuantity, oldRate, paymentComboBox.Text, newUnit, newQuantity, newRate, lineBranch, false, ref updateQuery);
							calculator.PostEntry(BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]), balanceEdit2.Text, oldItem, oldQuantity * decimal.MinusOne, oldUnit, oldRate, ref updateQuery);
							calculator.PostEntry(BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]), balanceEdit2.Text, newItem, newQuantity, newUnit, newRate, ref updateQuery);
						} else if (Settings2.PostingMode == Settings2.ConfigMode.Periodic) {
							decimal oldNetCost = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716729579)]) - calculator.CalculateTax(BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
							decimal oldCost = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716553792)]);
							decimal newNetCost = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]) - calculator.CalculateTax(BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
							decimal newCost = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716553792)]);
							string warehouse = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]);
							calculator.PostEntry(lineKey, code, warehouse, newItem, baseCurrency, oldQuantity, oldUnit, oldNetCost, oldCost, paymentComboBox.Text, newQuantity, newUnit, newNetCost, newCost, ref updateQuery);
						}
					} else if (BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726))) {
						string addedItem = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]);
						string addedUnit = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]);
						decimal addedQuantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]);
						string addedBranch = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716776633)]);
						string addedType = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716606064)]);
						decimal addedRate = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717022916)]);
						string addedKey = code + BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716777419)]);
						updateQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, pendingTitle);
						updateQuery.AddValue(StringTable.GetString2(-1716777419), addedKey);
						updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(lineRow[StringTable.GetString2(-1716760493)]));
						updateQuery.AddValue(StringTable.GetString2(-1716777434), code);
						updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]));
						updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]));
						updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717063421)]));
						updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]));
						updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]));
						updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716684197)]));
						updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716738430)]));
						updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]));
						updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
						updateQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717063451)]));
						updateQuery.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]));
						updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717079434)]));
						updateQuery.AddValue(StringTable.GetString2(-1717022916), addedRate);
						updateQuery.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]));
						updateQuery.AddValue(StringTable.GetString2(-1717126622), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717126622)]));
						updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(lineRow[StringTable.GetString2(-1716553971)]));
						updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716605652)]));
						if (!string.IsNullOrEmpty(BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]))) {
							updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
						} else {
							updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
						}
						updateQuery.AddToBatch();
						if (Settings2.PostingMode == Settings2.ConfigMode.Perpetual) {
							if (addedType.Equals(StringTable.GetString2(-1716767579))) {
								calculator.PostEntry(addedKey, code, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]), currentCode, addedBranch, paymentComboBox.EditValue.ToString(), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), addedRate, ref updateQuery);
							}
							calculator.PostEntry(BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]), balanceEdit2.Text, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), addedRate, ref updateQuery);
							calculator.PostEntry(addedItem, paymentComboBox.Text, addedUnit, addedQuantity, addedRate, addedBranch, false, ref updateQuery);
						} else if (Settings2.PostingMode == Settings2.ConfigMode.Periodic) {
							decimal addedNetCost = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]) - calculator.CalculateTax(BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
							decimal addedCost = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716553792)]);
							decimal addedBaseValue = Convert.ToDecimal(baseEdit.EditValue);
							string addedCostKey = addedKey;
							calculator.PostEntry(addedCostKey, code, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]), docDate, currentCode, paymentComboBox.Text, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), addedNetCost, addedCost, addedBaseValue, ref updateQuery);
						}
					} else if (BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717126356))) {
						string otherBranch = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716776633)]);
						string otherType = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716606064)]);
						decimal otherRate = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717022916)]);
						if (Settings2.PostingMode == Settings2.ConfigMode.Perpetual) {
							if (otherType.Equals(StringTable.GetString2(-1716767579))) {
								calculator.PostEntry(lineKey, code, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]), currentCode, otherBranch, paymentComboBox.EditValue.ToString(), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), otherRate, ref updateQuery);
							}
							calculator.PostEntry(BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]), balanceEdit2.Text, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), otherRate, ref updateQuery);
						} else if (Settings2.PostingMode == Settings2.ConfigMode.Periodic) {
							decimal otherNetCost = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]) - calculator.CalculateTax(BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
							decimal otherCost = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716553792)]);
							decimal otherBaseValue = Convert.ToDecimal(baseEdit.EditValue);
							calculator.PostEntry(lineKey, code, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]), docDate, currentCode, paymentComboBox.Text, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), otherNetCost, otherCost, otherBaseValue, ref updateQuery);
						}
					} else {
						DataRow keptRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineKey);
						string keptType = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716606064)]);
						string keptOldItem = BeepPlayer.ToText(keptRow[StringTable.GetString2(-1716729436)]);
						string keptOldUnit = BeepPlayer.ToText(keptRow[StringTable.GetString2(-1716729448)]);
						string keptNewUnit = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]);
						decimal keptOldQuantity = BeepPlayer.ToDecimal(keptRow[StringTable.GetString2(-1716760397)]);
						decimal keptNewQuantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]);
						string keptBranch = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716776633)]);
						decimal keptOldRate = BeepPlayer.ToDecimal(keptRow[StringTable.GetString2(-1717022916)]);
						decimal keptRate = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717022916)]);
						updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, pendingTitle);
						updateQuery.AddValue(StringTable.GetString2(-1716777419), lineKey);
						updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(lineRow[StringTable.GetString2(-1716760493)]));
						updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineKey, string.Empty);
						updateQuery.AddToBatch();
						if (!baseCurrency.Equals(paymentComboBox.Text)) {
							calculator.PostEntry(keptOldItem, baseCurrency, keptOldUnit, decimal.MinusOne * keptOldQuantity, keptOldRate, paymentComboBox.Text, keptNewUnit, keptNewQuantity, keptRate, keptBranch, false, ref updateQuery);
						}
						if (!lastDate.Equals(dateEdit.DateTime) || !currentGroup.Equals(searchEdit.Text)) {
							if (keptType.Equals(StringTable.GetString2(-1716767579)) && Settings2.PostingMode == Settings2.ConfigMode.Perpetual) {
								calculator.PostEntry(lineKey, code, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]), currentCode, keptBranch, paymentComboBox.EditValue.ToString(), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), keptRate, ref updateQuery);
							}
						}
					}
					processed++;
					if (!isReadOnly) {
						BeepPlayer.ReportProgress(lines.Rows.Count, processed, 20, 80);
					}
				}
			}
			if (!currentGroup.Equals(code)) {
				codeRegistry.AppendRecordParams(currentGroup, code, ref updateQuery);
			}
			PostAllEntries(ref updateQuery);
			PostTransactions(ref updateQuery, code);
			if (hasChanges) {
				calculator.RemoveEntries(currentGroup, currentCode, ref updateQuery);
				if (Convert.ToDecimal(barcodeEdit.EditValue) != decimal.Zero) {
					calculator.PostEntry(code, currentCode2, docDate, currentCode, Convert.ToDecimal(barcodeEdit.EditValue), customerLookUp.EditValue.ToString(), currencyDisplayEdit.EditValue.ToString(), StringTable.GetString2(-1717539646), ref updateQuery);
				}
				hasChanges = false;
			}
			if (!isReadOnly) {
				BeepPlayer.SetProgress(100);
			}
			reportLoader.WriteSimpleAuditRecord(currentGroup, ref updateQuery);
			if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377))) {
				deductionAmount = default(decimal);
			}
			string quantityText = quantityEdit.Text;
			PostAccrualRows(ref updateQuery, quantityText, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), docDate);
			PostAccrualRows(ref updateQuery, quantityText, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767723), docDate);
			PostAccrualRows(ref updateQuery, quantityText, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767675), docDate);
			if (!isReadOnly) {
				SaveDiscountRates(ref updateQuery);
			}
			reportLoader.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref lineRowIndex, extraAccount, extraAmount, StringTable.GetString2(-1716767675), 0, adjustmentAccount, adjustmentAmount, StringTable.GetString2(-1716767675), 0, lastMessage, otherAmount, StringTable.GetString2(-1716767723), 0, deductionAccount, deductionAmount, StringTable.GetString2(-1716767723), 0, changeAccount, changeAmount, StringTable.GetString2(-1716767723), 0, resolvedName, paidAmount, StringTable.GetString2(-1716767723), 0, currentCode2, barcodeAmount, StringTable.GetString2(-1716767723), 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, adjustmentAccount2, adjustmentAmount, StringTable.GetString2(-1716767675), 0, null, decimal.Zero, null, 0, code, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), quantityText, Convert.ToString(currencyDisplayEdit.EditValue), Convert.ToString(statusComboBox.EditValue), Convert.ToDecimal(amountEdit.EditValue), LookupBinder.DefaultReportOptions, currentCode, ref updateQuery);
			lineRowIndex++;
			reportLoader.DistributeAmount(debitAccount, firstAmount + secondAmount + discountAmount + fourthAmount, StringTable.GetString2(-1716767723), lineRowIndex, code, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), quantityText, Convert.ToString(currencyDisplayEdit.EditValue), Convert.ToString(statusComboBox.EditValue), Convert.ToDecimal(amountEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
			lineRowIndex++;
			reportLoader.DistributeAmount(creditAccount, firstAmount + secondAmount + discountAmount + fourthAmount, StringTable.GetString2(-1716767675), lineRowIndex, code, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), quantityText, Convert.ToString(currencyDisplayEdit.EditValue), Convert.ToString(statusComboBox.EditValue), Convert.ToDecimal(amountEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
			lineRowIndex = 0;
			status = updateQuery.ExecuteBatch(out errorText);
			if (status == 0) {
				if (!isReadOnly) {
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, currentCode, StringTable.GetString2(-1717538950), string.Empty, code, EmptyMarker.AuditSeverity.Modified, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, Notes);
				}
				if (Settings2.CurrentAppMode == Settings2.AppMode.Network) {
					session.UpdateLock(currentCode, editMode, code, currentGroup);
				}
				currentGroup = code;
				baseCurrency = paymentComboBox.Text;
				lastDate = dateEdit.DateTime;
				if (!isReadOnly) {
					LoadRecord(code);
				}
				text = string.Format(StringTable.GetString2(-1716760528), code);
				message = text;
				if (showMessages) {
					if (!isReadOnly) {
						string periodNote = auditLogger.GetYearWarning(docDate);
						if (periodNote != string.Empty) {
							text += periodNote;
						}
					}
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				editMode = BeepPlayer.EditMode.View;
				ApplyFormMode();
				if (!isReadOnly) {
					RefreshOpenForms();
				}
				if (!isReadOnly) {
					BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
				}
				result = 0;
				if (!isReadOnly) {
					BeepPlayer.SetProgress(100);
				}
			} else {
				result = 1;
				text = string.Format(StringTable.GetString2(-1717059689), code);
				message = errorText;
				if (showMessages) {
					ErrorReporter2.ShowError(text, errorText);
				}
			}
		}
		return result;
	}
}
