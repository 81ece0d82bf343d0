/*
 * Saves the billing form's current record in one queued batch, either creating it or rewriting a
 * stored one. Permission, required-field, amount, credit and row checks come first, and any of
 * them ends the call with -1. Header, detail, cost, stock, supplier, price, balance and posting
 * statements are then queued on a single QueryBuilder2, which is handed by ref to the calculator,
 * lookupBinder, groupProfile and dialogHelper helpers, and one ExecuteBatch call runs them. On
 * success the form moves to Browse mode and stores accountCode, ledgerAccount and initialDate,
 * which the next edit uses as its key, stock category and date baseline.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

    public sealed partial class BillingForm : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Returns -1 when a check stops the save before any batch runs, 0 when the batch returns
		/// status 0, and 1 when it fails. showMessage controls the success dialog and the error
		/// report. message receives the success text, the batch error text, or the reason for some
		/// validation failures, and stays empty for the others. Most required-field dialogs appear
		/// whatever showMessage says. skipRefresh turns off several checks, audits, reloads and
		/// progress updates.
		/// </summary>
		private int SaveRecord(bool showMessage, out string message)
		{
			message = string.Empty;
			QueryBuilder2 updateQuery, insertQuery;
			string text, code;
			// result stays -1 on every early exit and changes only after ExecuteBatch has
			// returned.
			int result = -1;
			// Group-specific modify permission is checked only in Edit mode. For the first pair of
			// groups the check is also skipped when skipRefresh or isClosing is set. For the
			// second pair it runs on every edit. HasAccess fills authorizedBy, which both branches
			// later write to the header when it is non-empty.
			if (defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
			{
				if (editMode == BeepPlayer.EditMode.Edit && !skipRefresh && !isClosing && !bootstrapper.HasAccess(StringTable.GetString2(-1717063560), Bootstrapper.AccessLevel.Modify, true, out authorizedBy))
				{
					return result;
				}
			}
			else if (defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) || defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
			{
				if (editMode == BeepPlayer.EditMode.Edit && !bootstrapper.HasAccess(StringTable.GetString2(-1717063572), Bootstrapper.AccessLevel.Modify, true, out authorizedBy))
				{
					return result;
				}
			}
			// This general access check covers every group and both modes and runs after the group
			// checks. isFirstLoad and the current session are passed to the checker.
			AccessChecker accessChecker = new AccessChecker(SharedState.CurrentSession, isFirstLoad);
			if (!accessChecker.IsAllowedWithContext(masterTable, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), defaultGroup))
			{
				return result;
			}
			Reserved();
			text = string.Empty;
			DateTime postingDate;
			int status;
			decimal adjustment;
			DateTime dateValue;
			DataRow oldRow;
			decimal netTotal;
			DataTable rows;
			decimal rounding, balance;
			string rowKey;
			int processed;
			DataTable existingRows;
			decimal newQuantity, paidAmount;
			string lotNumber, removedKey;
			DataRow removedRow;
			string errorText = string.Empty;
			// status holds, in turn, the ValidateRows result, CheckExists results and finally the
			// ExecuteBatch result, so each use reads the value from the call just before it.
			status = -1;
			// code is the trimmed editor text. It becomes the record key, and it is the prefix for
			// newly inserted detail keys.
			code = codeEdit.Text.Trim();
			// The document-date rule runs before the required-field checks. It is one of the few
			// early exits that passes its text back through message, so a caller that has
			// showMessage off still learns why the save stopped.
			if (!DataValidationHelpers.ValidateDateNotBeforeMonth(documentDate.DateTime, showMessage, out message))
			{
				return result;
			}
			// Required fields are checked one at a time in a fixed order: code, date, customer,
			// payment terms and grid. Only the first missing one is reported and focused. Each of
			// these exits shows its dialog regardless of showMessage and leaves message empty.
			if (codeEdit.Text.Trim().Equals(string.Empty))
			{
				text = StringTable.GetString2(-1716758850);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				codeEdit.Focus();
				codeEdit.EditValue = code;
				return result;
			}
			if (documentDate.EditValue == null)
			{
				text = StringTable.GetString2(-1716758887);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				documentDate.Focus();
				return result;
			}
			// The customer is not required when skipRefresh is set.
			if (!skipRefresh && customerLookup.Text.Trim().Equals(string.Empty))
			{
				text = StringTable.GetString2(-1717062661);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				customerLookup.Focus();
				return result;
			}
			if (paymentTerms.EditValue == null)
			{
				text = StringTable.GetString2(-1716760159);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				paymentTerms.Focus();
				return result;
			}
			// The grid must be bound to a DataTable. A null source and a table with no rows both
			// stop the save with the same message. A source of another type makes this cast throw
			// an InvalidCastException instead.
			rows = (DataTable)gridControl.DataSource;
			if (rows == null)
			{
				text = StringTable.GetString2(-1716746277);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				gridControl.Focus();
				return result;
			}
			if (rows.Rows.Count == 0)
			{
				text = StringTable.GetString2(-1716746277);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				gridControl.Focus();
				return result;
			}
			// The category must match a row known to lookupService. A new record is always
			// checked. An edited one is checked only when a category was saved before
			// (ledgerAccount non-empty) and the combo now holds a different one, so an unchanged
			// category is not checked again. The whole check is skipped under skipRefresh.
			if (!skipRefresh)
			{
				if (editMode == BeepPlayer.EditMode.Edit)
				{
					if (ledgerAccount != string.Empty && categoryCombo.EditValue.ToString() != ledgerAccount)
					{
						bool categoryValid = lookupService.HasMatchingRowAlt(categoryCombo.EditValue.ToString());
						text = string.Empty;
						if (!categoryValid)
						{
							text = StringTable.GetString2(-1717062732) + categoryCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
							MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return result;
						}
					}
				}
				else
				{
					bool categoryValid = lookupService.HasMatchingRowAlt(categoryCombo.EditValue.ToString());
					text = string.Empty;
					if (!categoryValid)
					{
						text = StringTable.GetString2(-1717062732) + categoryCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return result;
					}
				}
			}
			rounding = default(decimal);
			balance = default(decimal);
			paidAmount = default(decimal);
			netTotal = default(decimal);
			adjustment = default(decimal);
			decimal totalAmount;
			string editLotNumber;
			decimal oldQuantity, unitCost;
			string oldItem, newUnit;
			decimal rowCost, newRowCost, advanceAmount;
			advanceAmount = default(decimal);
			totalAmount = default(decimal);
			decimal shippingAmount;
			shippingAmount = default(decimal);
			// Every amount editor is read through Convert.ToDecimal, so a null EditValue counts as
			// zero and text that is not a number throws a FormatException. totalAmount,
			// advanceAmount and shippingAmount keep these readings all the way to the posting
			// entries.
			rounding = Convert.ToDecimal(roundingEdit.EditValue);
			balance = Convert.ToDecimal(balanceEdit.EditValue);
			paidAmount = Convert.ToDecimal(balanceText.EditValue);
			netTotal = Convert.ToDecimal(discountEdit.EditValue);
			advanceAmount = Convert.ToDecimal(advancePayment.EditValue);
			totalAmount = Convert.ToDecimal(totalEdit.EditValue);
			adjustment = Convert.ToDecimal(marginEdit.EditValue);
			shippingAmount = Convert.ToDecimal(shippingEdit.EditValue);
			// netTotal and adjustment are rounded to Settings2.DecimalPlaces before the
			// comparisons below. Math.Round uses banker's rounding by default: with 2 places,
			// 10.005 becomes 10.00 and 10.015 becomes 10.02. A negative netTotal after rounding
			// stops the save.
			netTotal = Math.Round(netTotal, Settings2.DecimalPlaces);
			if (netTotal < decimal.Zero)
			{
				text = StringTable.GetString2(-1717062803);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return result;
			}
			adjustment = Math.Round(adjustment, Settings2.DecimalPlaces);
			// Together, the four amounts must cover netTotal after rounding. With 2 places,
			// rounding 0, balance 40, adjustment 30 and paidAmount 20 sum to 90. That is below a
			// netTotal of 100, so the save stops. With paidAmount 30 the sum is 100 and the save
			// continues.
			if (Math.Round(rounding + balance + adjustment + paidAmount, Settings2.DecimalPlaces) < netTotal)
			{
				text = StringTable.GetString2(-1717062868);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return result;
			}
			// An adjustment larger than netTotal is allowed only with the user's consent. Button2,
			// the No answer, is the default, so pressing Enter cancels the save.
			if (adjustment > netTotal)
			{
				text = StringTable.GetString2(-1717062920);
				if (MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
				{
					return result;
				}
			}
			// dialogHelper.GetBalance is looked up by the document code, and a figure above
			// paidAmount stops the save. This check is skipped under skipRefresh.
			if (!skipRefresh && dialogHelper.GetBalance(code) > paidAmount)
			{
				text = StringTable.GetString2(-1717063041);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return result;
			}
			string itemCode, unitCode, detailKey;
			decimal netPrice, charge1, charge2, charge3, charge4, baseValue;
			string postingKey;
			bool stockFlag;
			string notice, lockMessage;
			decimal removedQuantity;
			string newItem, oldUnit;
			bool changedStockFlag;
			string addedItem, addedUnit, addedKey;
			decimal addedNetPrice, addedCharge1, addedCharge2, addedCharge3, addedCharge4, addedBase;
			string addedPostingKey;
			bool addedStockFlag;
			decimal keptCost;
			string updateNotice;
			// Credit checks run only when marginEdit holds a non-zero amount and skipRefresh is
			// off. The remaining-balance check applies to new records only. The credit-limit check
			// applies in both modes and receives the covered amount (rounding plus balance plus
			// paidAmount) separately from the adjustment. Both checks read marginEdit unrounded,
			// whereas adjustment above is rounded.
			if (!skipRefresh && Convert.ToDecimal(marginEdit.EditValue) != decimal.Zero)
			{
				if (editMode == BeepPlayer.EditMode.New && calculator.GetRemainingBalance(customerCodeText.Text, Convert.ToDecimal(marginEdit.EditValue)) < decimal.Zero)
				{
					text = StringTable.GetString2(-1717060100) + customerCodeText.Text + StringTable.GetString2(-1717060193);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return result;
				}
				decimal coveredAmount = rounding + balance + paidAmount;
				if (calculator.IsOverCreditLimit(customerCodeText.Text, coveredAmount, adjustment))
				{
					text = StringTable.GetString2(-1717060100) + customerCodeText.Text + StringTable.GetString2(-1717060257);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return result;
				}
			}
			// ValidateRows is called with false, and only a status of 1 stops the save. Its reason
			// is copied into message only under skipRefresh; otherwise message stays empty.
			status = ValidateRows(false);
			if (status == 1)
			{
				if (skipRefresh)
				{
					text = StringTable.GetString2(-1717060336);
					message = text;
				}
				return result;
			}
			// postingDate starts as the current time, and processed counts handled grid rows for
			// progress reporting. Both are set again inside whichever branch runs. A form in any
			// mode other than New or Edit falls past both branches and returns -1.
			postingDate = DateTime.Now;
			processed = 0;
			if (editMode == BeepPlayer.EditMode.New)
			{
				// When the code editor holds the fixed placeholder text (compared in upper case),
				// LoadGeneratedNumber puts a generated number into the editor and code is read
				// again. The uniqueness checks and every key below then use the generated value.
				if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
				{
					LoadGeneratedNumber();
					code = codeEdit.Text.Trim();
				}
				// The code must be unused in both masterTable and targetKey. CheckExists returning
				// 1 means a match was found, and both cases show the same formatted message.
				status = dataAccess.CheckExists(masterTable, StringTable.GetString2(-1716777434), code);
				if (status == 1)
				{
					text = string.Format(StringTable.GetString2(-1716760264), code);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					codeEdit.Focus();
					return result;
				}
				status = dataAccess.CheckExists(targetKey, StringTable.GetString2(-1716777434), code);
				if (status == 1)
				{
					text = string.Format(StringTable.GetString2(-1716760264), code);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					codeEdit.Focus();
					return result;
				}
				// With an editable date, the posting time keeps the day chosen in documentDate and
				// takes its hour, minute and second from the local clock. A chosen day and a clock
				// reading of 14:05:09 therefore post that day at 14:05:09. A read-only date
				// instead uses the date the calculator returns from the server.
				if (!documentDate.Properties.ReadOnly)
				{
					dateValue = documentDate.DateTime;
					int year = dateValue.Year;
					dateValue = documentDate.DateTime;
					int month = dateValue.Month;
					dateValue = documentDate.DateTime;
					int day = dateValue.Day;
					dateValue = DateTime.Now;
					int hour = dateValue.Hour;
					dateValue = DateTime.Now;
					int minute = dateValue.Minute;
					dateValue = DateTime.Now;
					postingDate = new DateTime(year, month, day, hour, minute, dateValue.Second);
				}
				else
				{
					postingDate = calculator.GetServerDate();
				}
				// All statements for a new record are queued on this one builder. Each statement
				// opens with BeginStatement, gets its columns through AddValue and is closed with
				// AddToBatch. The helper calls that take it by ref append their own statements in
				// between. The header insert is queued first, so detail and posting statements
				// follow it in the batch.
				insertQuery = new QueryBuilder2();
				insertQuery.BeginBatch();
				insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, masterTable);
				insertQuery.AddValue(StringTable.GetString2(-1716777434), code);
				insertQuery.AddValue(StringTable.GetString2(-1716760337), infoEdit.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1717064595), categoryCombo.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1716756087), postingDate);
				insertQuery.AddValue(StringTable.GetString2(-1716776633), defaultGroup);
				insertQuery.AddValue(StringTable.GetString2(-1716760423), customerLookup.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1717060397), customerCodeText.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1716735679), paymentTerms.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1716760370), rateEdit.EditValue);
				// The lot value is converted with ToString, so a null EditValue here throws a
				// NullReferenceException.
				insertQuery.AddValue(StringTable.GetString2(-1716756119), lotEdit.EditValue.ToString());
				insertQuery.AddValue(StringTable.GetString2(-1717060414), discountAmount);
				insertQuery.AddValue(StringTable.GetString2(-1717060430), taxAmount);
				insertQuery.AddValue(StringTable.GetString2(-1716746545), grossEdit.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1717077305), amountInput.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1717060435), baseAmount.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1716904767), advancePayment.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1716697616), totalEdit.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1717060453), shippingEdit.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1717060469), discountEdit.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1716760410), statusEdit.EditValue);
				// The write timestamp is read from the local clock as the statement is built,
				// separately from postingDate.
				insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
				insertQuery.AddValue(StringTable.GetString2(-1717060486), addressLine1);
				insertQuery.AddValue(StringTable.GetString2(-1717060521), addressLine2);
				insertQuery.AddValue(StringTable.GetString2(-1717060537), postalCode);
				insertQuery.AddValue(StringTable.GetString2(-1717060557), city);
				insertQuery.AddValue(StringTable.GetString2(-1717060573), country);
				insertQuery.AddValue(StringTable.GetString2(-1716985832), phone);
				insertQuery.AddValue(StringTable.GetString2(-1717060591), email);
				insertQuery.AddValue(StringTable.GetString2(-1717090903), roundingEdit.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1717060595), balanceEdit.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1716985780), balanceText.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1717059588), extraText.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1717077321), taxNumber);
				insertQuery.AddValue(StringTable.GetString2(-1717143864), marginEdit.EditValue);
				// An empty delivery date is stored as today's date. A chosen date is stored with
				// its time part removed through Date, so 18:30 on a chosen day becomes midnight of
				// that day.
				if (deliveryDateEdit.EditValue == null)
				{
					insertQuery.AddValue(StringTable.GetString2(-1717059605), DateTime.Today);
				}
				else
				{
					QueryBuilder2 target = insertQuery;
					string deliveryKey = StringTable.GetString2(-1717059605);
					dateValue = deliveryDateEdit.DateTime;
					target.AddValue(deliveryKey, dateValue.Date);
				}
				insertQuery.AddValue(StringTable.GetString2(-1717090896), calculationMode);
				// Settings2.Remarks and the infoEdit value are written only when the record is
				// created; the header update in the edit branch does not include these columns.
				insertQuery.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
				insertQuery.AddValue(StringTable.GetString2(-1716816828), discountRate.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1716816801), codeEdit3.EditValue);
				insertQuery.AddValue(StringTable.GetString2(-1716553848), statusCombo.EditValue);
				// An empty tax code is written as null rather than as an empty string.
				if (!string.IsNullOrEmpty(taxCode))
				{
					insertQuery.AddValue(StringTable.GetString2(-1716606390), taxCode);
				}
				else
				{
					insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
				}
				// authorizedBy is added only when a permission check filled it. Otherwise the
				// column is left out of the statement rather than written as null, unlike the tax
				// code above.
				if (!string.IsNullOrEmpty(authorizedBy))
				{
					insertQuery.AddValue(StringTable.GetString2(-1716760453), authorizedBy);
				}
				insertQuery.AddToBatch();
				// Progress is set to 20 once the header is queued, and the row loop then reports
				// from there. Under skipRefresh nothing touches the progress display.
				if (!skipRefresh)
				{
					BeepPlayer.SetProgress(20);
				}
				// Each grid row becomes one detail insert. Its key is the document code followed
				// directly by the row's own key text, with no separator: code A1 and row key 03
				// give A103. The same key is the posting key for the row's cost entries.
				foreach (DataRow row in rows.Rows)
				{
					itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
					unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
					decimal itemQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
					string rowType = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
					string rowFlag = BeepPlayer.ToText(row[StringTable.GetString2(-1717063465)]);
					detailKey = code + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
					unitCost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063462)]);
					insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, detailQuery);
					insertQuery.AddValue(StringTable.GetString2(-1716777419), detailKey);
					// Each row value goes through BeepPlayer.ToText, ToDecimal, ToInt or
					// ToDbValue. Every column name read here must exist in the grid's table, or
					// the DataRow indexer throws an ArgumentException.
					insertQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
					insertQuery.AddValue(StringTable.GetString2(-1716777434), code);
					insertQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
					insertQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
					insertQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]));
					insertQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
					insertQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
					insertQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]));
					insertQuery.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697675)]));
					insertQuery.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697740)]));
					insertQuery.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697805)]));
					insertQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
					insertQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]));
					insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
					insertQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(row[StringTable.GetString2(-1717063451)]));
					insertQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
					insertQuery.AddValue(StringTable.GetString2(-1717022916), unitCost);
					insertQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(row[StringTable.GetString2(-1716553971)]));
					insertQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
					// The row's tax code is read from one column and written under another. An
					// empty value is stored as null, following the same rule as the header.
					if (!string.IsNullOrEmpty(BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)])))
					{
						insertQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]));
					}
					else
					{
						insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
					}
					insertQuery.AddToBatch();
					// The net price is the row price minus the result of calculator.GetDiscount,
					// which receives that price, the row total and the row's tax code. A price of
					// 100 with a discount result of 15 gives a netPrice of 85.
					netPrice = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]) - calculator.GetDiscount(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]));
					charge1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553792)]);
					charge2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716904632)]);
					charge3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716904648)]);
					charge4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716904664)]);
					// baseValue comes from the header's baseAmount editor, not from the row, so
					// every row is posted with the same base.
					baseValue = Convert.ToDecimal(baseAmount.EditValue);
					postingKey = detailKey;
					// Postings depend on Settings2.PostingMethod. OnDemand posts the item cost
					// including the row's unit cost and also posts stock. Advance posts the item
					// cost without the unit cost and posts no stock. Any other setting queues
					// neither.
					if (Settings2.PostingMethod == Settings2.ConfigMode.OnDemand)
					{
						calculator.PostItemCost(postingKey, code, postingDate, defaultGroup, categoryCombo.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), netPrice, charge1, charge2, charge3, charge4, baseValue, unitCost, ref insertQuery);
						calculator.PostStock(itemCode, categoryCombo.Text, unitCode, itemQuantity, unitCost, rowType, false, ref insertQuery);
					}
					else if (Settings2.PostingMethod == Settings2.ConfigMode.Advance)
					{
						calculator.PostItemCost(postingKey, code, postingDate, defaultGroup, categoryCombo.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), netPrice, charge1, charge2, charge3, charge4, baseValue, ref insertQuery);
					}
					// Supplier-item entries depend on the form's group, and other groups get none.
					// A new row passes zero as the fifth argument and its quantity as the sixth.
					// The removal pass in the edit branch passes the stored quantity as the fifth
					// and zero as the sixth.
					if (defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
					{
						calculator.PostSupplierItem(BeepPlayer.ToText(row[StringTable.GetString2(-1717063451)]), customerCodeText.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]), decimal.Zero, BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), ref insertQuery);
					}
					else if (defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) || defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
					{
						calculator.PostSupplierItemAlt(BeepPlayer.ToText(row[StringTable.GetString2(-1717063451)]), customerCodeText.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]), decimal.Zero, BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), ref insertQuery);
					}
					// Price updates are queued only for rows whose flag column matches a fixed
					// string. stockFlag is true only when Settings2.StockPricing equals another
					// fixed string. The header's payment terms and rate go with every such update.
					if (rowFlag.Equals(StringTable.GetString2(-1716767659)))
					{
						stockFlag = false;
						if (Settings2.StockPricing == StringTable.GetString2(-1716946402))
						{
							stockFlag = true;
						}
						calculator.UpdatePrices(itemCode, unitCode, BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697675)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697740)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697805)]), Convert.ToString(paymentTerms.EditValue), Convert.ToDecimal(rateEdit.EditValue), stockFlag, ref insertQuery);
					}
					// processed is counted after the row's statements are queued, so with 4 rows
					// the progress call receives 1, 2, 3 and 4 against a total of 4.
					processed++;
					if (!skipRefresh)
					{
						BeepPlayer.ReportProgress(rows.Rows.Count, processed, 20, 80);
					}
				}
				// accountCode is set to code after each successful save in this method. When it
				// differs from the current code, groupProfile.AppendRecordParams is queued with
				// both the earlier and the current code.
				if (!accountCode.Equals(code))
				{
					groupProfile.AppendRecordParams(accountCode, code, ref insertQuery);
				}
				// SaveRowChanges is queued on the same builder, after every detail row.
				SaveRowChanges(ref insertQuery);
				// A non-zero marginEdit amount is applied to the customer's balance.
				// savedAdjustment keeps that amount so the edit branch can later subtract exactly
				// this figure before applying a new one. It is set while the statement is only
				// queued, before the batch runs.
				if (Convert.ToDecimal(marginEdit.EditValue) != decimal.Zero)
				{
					calculator.AdjustCustomerBalance(customerCodeText.Text, Convert.ToDecimal(marginEdit.EditValue), ref insertQuery);
					savedAdjustment = Convert.ToDecimal(marginEdit.EditValue);
				}
				// When balanceChanged is set, a non-zero balanceEdit amount gets its own posting
				// entry. The flag is cleared as soon as this is queued, whether or not the amount
				// was zero.
				if (balanceChanged.Equals(true))
				{
					if (Convert.ToDecimal(balanceEdit.EditValue) != decimal.Zero)
					{
						calculator.PostBalanceEntry(code, country, postingDate, defaultGroup, Convert.ToDecimal(balanceEdit.EditValue), customerLookup.EditValue.ToString(), infoEdit.EditValue.ToString(), StringTable.GetString2(-1717059622), ref insertQuery);
					}
					balanceChanged = false;
				}
				lotNumber = string.Empty;
				// The amounts are read again from the editors, unrounded, for the posting entries
				// below. So posting uses the editor values even where the checks above used
				// rounded ones. paidAmount, advanceAmount, shippingAmount and totalAmount keep the
				// values read earlier.
				netTotal = Convert.ToDecimal(discountEdit.EditValue);
				rounding = Convert.ToDecimal(roundingEdit.EditValue);
				balance = Convert.ToDecimal(balanceEdit.EditValue);
				adjustment = Convert.ToDecimal(marginEdit.EditValue);
				// rounding is capped at netTotal minus adjustment minus balance. With netTotal
				// 100, adjustment 30 and balance 60, the remainder is 10, so a rounding of 15 is
				// posted as 10 while a rounding of 5 stays 5. If the remainder is negative,
				// rounding takes that negative value.
				if (netTotal - adjustment - balance < rounding)
				{
					rounding = netTotal - adjustment - balance;
				}
				// totalAmount is replaced only when statusCombo shows one particular status. It
				// becomes zero when Settings2.TitleKey matches a fixed string, and dueAmount
				// otherwise. For any other status it keeps the totalEdit value read before the
				// checks.
				if (statusCombo.Text.Equals(StringTable.GetString2(-1716946377)))
				{
					if (Settings2.TitleKey.Equals(StringTable.GetString2(-1716772351)))
					{
						totalAmount = default(decimal);
					}
					else
					{
						totalAmount = dueAmount;
					}
				}
				lotNumber = lotEdit.Text;
				// Two AddPostingEntries calls are queued with the same lot number, the same fixed
				// string and the same posting date. The first key depends on whether
				// Settings2.PriceMode is VatInclusive; the second key is fixed.
				if (Settings2.PriceMode == Settings2.AccessLevel.VatInclusive)
				{
					AddPostingEntries(ref insertQuery, lotNumber, StringTable.GetString2(-1717059633), StringTable.GetString2(-1716767675), postingDate);
				}
				else
				{
					AddPostingEntries(ref insertQuery, lotNumber, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), postingDate);
				}
				AddPostingEntries(ref insertQuery, lotNumber, StringTable.GetString2(-1716989468), StringTable.GetString2(-1716767675), postingDate);
				// PostTransactionEntries takes its arguments in groups of four, mostly a form
				// field, an amount, one of two fixed strings and a zero. The first group's fourth
				// slot is selectedIndex, passed by ref so the call can change it. Three trailing
				// groups carry empty strings and zero amounts, followed by the code, posting date,
				// lot number, info text, payment terms, rate and group. Every argument is
				// positional, so reordering one moves a value to another slot.
				lookupBinder.PostTransactionEntries(taxNumber, adjustment, StringTable.GetString2(-1716767723), ref selectedIndex, addressLine2, totalAmount, StringTable.GetString2(-1716767675), 0, postalCode, shippingAmount, StringTable.GetString2(-1716767675), 0, calculationMode, email, StringTable.GetString2(-1716767723), 0, addressLine1, advanceAmount, StringTable.GetString2(-1716767723), 0, city, rounding, StringTable.GetString2(-1716767723), 0, phone, paidAmount, StringTable.GetString2(-1716767723), 0, country, balance, StringTable.GetString2(-1716767723), 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, code, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), lotNumber, Convert.ToString(infoEdit.EditValue), Convert.ToString(paymentTerms.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, defaultGroup, ref insertQuery);
				// ExecuteBatch runs the whole queued batch. A status of -2 sends the form back to edit
				// mode so the user can retry. Any other failure leaves the mode as it is and
				// returns 1.
				status = insertQuery.ExecuteBatch(out errorText);
				insertQuery = null;
				// On success the audit entry is written unless skipRefresh is set. accountCode,
				// ledgerAccount and initialDate then take the saved code, category text and
				// document date. The next edit uses these as the key in its update condition, the
				// category for reversing stock, and the baseline for detecting a date change.
				if (status == 0)
				{
					if (!skipRefresh)
					{
						EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, defaultGroup, StringTable.GetString2(-1717059661), string.Empty, code, EmptyMarker.AuditSeverity.NewEntry, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, authorizedBy);
					}
					accountCode = code;
					ledgerAccount = categoryCombo.Text;
					initialDate = documentDate.DateTime;
					if (!skipRefresh)
					{
						// LoadRecord reloads the saved code into the form unless skipRefresh is
						// set.
						LoadRecord(code);
					}
					// message takes the success text before the year warning is appended, so
					// callers get it without that warning. The dialog shows both when showMessage
					// is set and skipRefresh is off.
					text = string.Format(StringTable.GetString2(-1716760528), code);
					message = text;
					if (showMessage)
					{
						if (!skipRefresh)
						{
							notice = lookupService.GetYearWarning(postingDate);
							if (notice != string.Empty)
							{
								text += notice;
							}
						}
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					// The form returns to Browse mode. In this branch CloseMatchingForms runs even
					// under skipRefresh, whereas the edit branch calls it only when skipRefresh is
					// off.
					editMode = BeepPlayer.EditMode.Browse;
					ApplyModeButtons();
					CloseMatchingForms();
					if (!skipRefresh)
					{
						BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
					}
					result = 0;
					if (!skipRefresh)
					{
						RefreshOpenMainForms();
					}
				}
				else
				{
					if (status == -2)
					{
						editMode = BeepPlayer.EditMode.Edit;
					}
					// Any non-zero batch status returns 1. The caller's message receives the raw
					// errorText. The dialog, shown only when showMessage is set, pairs the
					// formatted failure text with that error text.
					result = 1;
					text = string.Format(StringTable.GetString2(-1717059689), code);
					if (showMessage)
					{
						ErrorReporter2.ShowError(text, errorText);
					}
					message = errorText;
				}
			}
			else if (editMode == BeepPlayer.EditMode.Edit)
			{
				// The placeholder code cannot be saved in Edit mode. message gets the text, and
				// the dialog and focus change happen only when skipRefresh is off, not according
				// to showMessage.
				if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
				{
					text = string.Format(StringTable.GetString2(-1716759609), code);
					message = text;
					if (!skipRefresh)
					{
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						codeEdit.Focus();
					}
					return result;
				}
				// A CheckExists result of 0 means no stored record exists under accountCode. The
				// form is then put in Empty mode, its buttons are updated, and the save stops with
				// -1.
				status = dataAccess.CheckExists(masterTable, StringTable.GetString2(-1716777434), accountCode);
				if (status == 0)
				{
					text = string.Format(StringTable.GetString2(-1716759656), accountCode);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					editMode = BeepPlayer.EditMode.Empty;
					ApplyModeButtons();
					return result;
				}
				// Changing the code requires the new one to be free in both tables, as for a new
				// record. When BeepPlayer.HasRows(rows) also holds, the change is refused and the
				// editor text is set back to accountCode.
				if (!code.Equals(accountCode))
				{
					status = dataAccess.CheckExists(masterTable, StringTable.GetString2(-1716777434), code);
					if (status == 1)
					{
						text = string.Format(StringTable.GetString2(-1716760264), code);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						codeEdit.Focus();
						return result;
					}
					status = dataAccess.CheckExists(targetKey, StringTable.GetString2(-1716777434), code);
					if (status == 1)
					{
						text = string.Format(StringTable.GetString2(-1716760264), code);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						codeEdit.Focus();
						return result;
					}
					if (BeepPlayer.HasRows(rows))
					{
						text = string.Format(StringTable.GetString2(-1717059717), code);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						codeEdit.Focus();
						codeEdit.Text = accountCode;
						return result;
					}
				}
				// Unlike the new-record branch, the posting time here comes entirely from
				// documentDate, including its hour, minute and second.
				dateValue = documentDate.DateTime;
				int year = dateValue.Year;
				dateValue = documentDate.DateTime;
				int month = dateValue.Month;
				dateValue = documentDate.DateTime;
				int day = dateValue.Day;
				dateValue = documentDate.DateTime;
				int hour = dateValue.Hour;
				dateValue = documentDate.DateTime;
				int minute = dateValue.Minute;
				dateValue = documentDate.DateTime;
				postingDate = new DateTime(year, month, day, hour, minute, dateValue.Second);
				// When HasRows(rows) holds, lookupService.BuildDeadlineMessage checks the posting
				// date against miscTable. Any non-empty text stops the save and reaches the caller
				// through message; it is shown only when showMessage is set.
				if (BeepPlayer.HasRows(rows))
				{
					lockMessage = lookupService.BuildDeadlineMessage(miscTable, postingDate);
					if (lockMessage != string.Empty)
					{
						text = lockMessage;
						message = text;
						if (showMessage)
						{
							MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						return result;
					}
				}
				// A non-empty result from FindEarlierEntry, looked up by the stored code, posting
				// date and group, stops the save in the same way.
				text = lookupService.FindEarlierEntry(accountCode, postingDate, defaultGroup);
				if (text != string.Empty)
				{
					message = text;
					if (showMessage)
					{
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return result;
				}
				// The header update sets the key column to code but matches the stored row on
				// accountCode, so a rename takes a single statement. With accountCode A1 and code
				// A2, the row stored as A1 is rewritten with key A2.
				updateQuery = new QueryBuilder2();
				updateQuery.BeginBatch();
				updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, masterTable);
				updateQuery.AddValue(StringTable.GetString2(-1716777434), code);
				updateQuery.AddValue(StringTable.GetString2(-1716756087), postingDate);
				updateQuery.AddValue(StringTable.GetString2(-1716776633), defaultGroup);
				updateQuery.AddValue(StringTable.GetString2(-1716760423), customerLookup.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1717060397), customerCodeText.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1716735679), paymentTerms.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1716760370), rateEdit.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1717064595), categoryCombo.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1716756119), lotEdit.EditValue.ToString());
				updateQuery.AddValue(StringTable.GetString2(-1717060414), discountAmount);
				updateQuery.AddValue(StringTable.GetString2(-1717060430), taxAmount);
				updateQuery.AddValue(StringTable.GetString2(-1716746545), grossEdit.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1717077305), amountInput.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1717060435), baseAmount.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1716904767), advancePayment.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1716697616), totalEdit.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1717060453), shippingEdit.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1717060469), discountEdit.EditValue);
				// The status editor value and the write timestamp are written only when
				// skipRefresh is off. The status goes under a different column key from the one
				// the insert uses.
				if (!skipRefresh)
				{
					updateQuery.AddValue(StringTable.GetString2(-1716759777), statusEdit.EditValue);
					updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
				}
				updateQuery.AddValue(StringTable.GetString2(-1717060486), addressLine1);
				updateQuery.AddValue(StringTable.GetString2(-1717060521), addressLine2);
				updateQuery.AddValue(StringTable.GetString2(-1717060537), postalCode);
				updateQuery.AddValue(StringTable.GetString2(-1717060557), city);
				updateQuery.AddValue(StringTable.GetString2(-1717060573), country);
				updateQuery.AddValue(StringTable.GetString2(-1716985832), phone);
				updateQuery.AddValue(StringTable.GetString2(-1717060591), email);
				updateQuery.AddValue(StringTable.GetString2(-1717090903), roundingEdit.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1717060595), balanceEdit.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1716985780), balanceText.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1717059588), extraText.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1717077321), taxNumber);
				updateQuery.AddValue(StringTable.GetString2(-1717143864), marginEdit.EditValue);
				if (deliveryDateEdit.EditValue == null)
				{
					updateQuery.AddValue(StringTable.GetString2(-1717059605), DateTime.Today);
				}
				else
				{
					QueryBuilder2 target = updateQuery;
					string deliveryKey = StringTable.GetString2(-1717059605);
					dateValue = deliveryDateEdit.DateTime;
					target.AddValue(deliveryKey, dateValue.Date);
				}
				updateQuery.AddValue(StringTable.GetString2(-1717090896), calculationMode);
				updateQuery.AddValue(StringTable.GetString2(-1716816828), discountRate.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1716816801), codeEdit3.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1716553848), statusCombo.EditValue);
				if (!string.IsNullOrEmpty(taxCode))
				{
					updateQuery.AddValue(StringTable.GetString2(-1716606390), taxCode);
				}
				else
				{
					updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
				}
				if (!string.IsNullOrEmpty(authorizedBy))
				{
					updateQuery.AddValue(StringTable.GetString2(-1716760453), authorizedBy);
				}
				updateQuery.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), accountCode, string.Empty);
				updateQuery.AddToBatch();
				// status is reset so it no longer holds a CheckExists result.
				status = 0;
				if (!skipRefresh)
				{
					BeepPlayer.SetProgress(20);
				}
				// A stored procedure named by a fixed string is queued with code as its parameter,
				// and Fill loads its result into existingRows. A Fill result above zero ends the
				// save with -1, and the batch built so far is never executed.
				string procedureName = StringTable.GetString2(-1717059870);
				existingRows = null;
				updateQuery.BeginStatement(QueryBuilder2.QueryMode.Procedure);
				updateQuery.SetSql(procedureName);
				updateQuery.AddValue(StringTable.GetString2(-1716777434), code);
				if (updateQuery.Fill(ref existingRows) > 0)
				{
					return result;
				}
				processed = 0;
				// The first pass reverses every stored row whose key no longer appears in the
				// grid; stored rows still in the grid are left for the second pass. If
				// existingRows is null, both passes are skipped and no detail row is deleted,
				// updated or inserted.
				if (existingRows != null)
				{
					foreach (DataRow storedRow in existingRows.Rows)
					{
						removedKey = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716777419)]);
						if (BeepPlayer.FindRowIndex(rows, StringTable.GetString2(-1716777419), removedKey) == -1)
						{
							// removedRow is the stored row found again by its key. The supplier
							// entry for it puts the stored quantity in the fifth argument and zero
							// in the sixth, the reverse of a new row.
							removedRow = BeepPlayer.FindRow(existingRows, StringTable.GetString2(-1716777419), removedKey);
							removedQuantity = BeepPlayer.ToDecimal(removedRow[StringTable.GetString2(-1716760397)]);
							string removedType = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716776633)]);
							if (defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
							{
								calculator.PostSupplierItem(BeepPlayer.ToText(removedRow[StringTable.GetString2(-1717063451)]), customerCodeText.Text, BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(removedRow[StringTable.GetString2(-1717063421)]), removedQuantity, decimal.Zero, ref updateQuery);
							}
							else if (defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) || defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
							{
								calculator.PostSupplierItemAlt(BeepPlayer.ToText(removedRow[StringTable.GetString2(-1717063451)]), customerCodeText.Text, BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(removedRow[StringTable.GetString2(-1717063421)]), removedQuantity, decimal.Zero, ref updateQuery);
							}
							// RemoveItemCost receives the stored code, item and key for the row,
							// and it is queued whatever the posting method.
							calculator.RemoveItemCost(BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716777419)]), defaultGroup, ref updateQuery);
							if (Settings2.PostingMethod == Settings2.ConfigMode.OnDemand)
							{
								// Under OnDemand, stock is posted with the stored quantity
								// multiplied by minus one, at the stored cost, under ledgerAccount
								// (the category saved with the record). A removed quantity of 5
								// therefore posts -5. ReversePosting then reverses the row's
								// posting with the Removal kind.
								calculator.PostStock(BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729436)]), ledgerAccount, BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729448)]), decimal.MinusOne * BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1717022916)]), removedType, false, ref updateQuery);
								calculator.ReversePosting(removedKey, code, defaultGroup, PriceCalculator2.PostingKind.Removal, ref updateQuery);
							}
							else if (Settings2.PostingMethod == Settings2.ConfigMode.Advance)
							{
								// Under Advance, the cost entries are reversed from values stored
								// with the row: the net price after GetDiscount, the four charges,
								// the account, the group and the value. The grid no longer holds
								// this row, so nothing is read from it.
								decimal removedNet = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716729315)]) - calculator.GetDiscount(BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716729315)]), BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716553826)]), BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716606390)]));
								decimal removedCharge1 = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716553792)]);
								decimal removedCharge2 = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716904632)]);
								decimal removedCharge3 = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716904648)]);
								decimal removedCharge4 = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716904664)]);
								string removedAccount = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729196)]);
								string removedGroup = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716729135)]);
								decimal removedValue = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716778572)]);
								calculator.ReverseItemCost(removedKey, code, ledgerAccount, removedGroup, removedValue, removedAccount, removedNet, removedCharge1, removedCharge2, removedCharge3, removedCharge4, ref updateQuery);
							}
							// The stored detail row is deleted by its key, after its reversals
							// have been queued.
							updateQuery.BeginStatement(QueryBuilder2.QueryMode.Delete, detailQuery);
							updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), removedKey, string.Empty);
							updateQuery.AddToBatch();
							if (!skipRefresh)
							{
								BeepPlayer.ReportProgress(rows.Rows.Count, processed, 20, 20);
							}
						}
					}
				}
				// The second pass walks the grid and handles each row according to a state column
				// compared with fixed strings. One state rewrites the stored row in full and
				// re-posts it. Another inserts a new detail row. A third re-posts cost and fills
				// in a missing stored cost. Any other state rewrites only the key and the integer
				// column.
				if (existingRows != null)
				{
					processed = 0;
					foreach (DataRow gridRow in rows.Rows)
					{
						rowKey = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716777419)]);
						if (BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
						{
							// For rows rewritten in full, the stored row with the same key
							// supplies the old item, unit, quantity and cost, so old and new
							// values can be posted as a pair.
							oldRow = BeepPlayer.FindRow(existingRows, StringTable.GetString2(-1716777419), rowKey);
							string supplierCode = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1717063451)]);
							oldItem = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729436)]);
							newItem = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729436)]);
							oldUnit = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729448)]);
							newUnit = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729448)]);
							oldQuantity = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716760397)]);
							newQuantity = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716760397)]);
							string changedType = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716776633)]);
							string changedFlag = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1717063465)]);
							decimal oldCost = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1717022916)]);
							rowCost = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1717022916)]);
							// Unlike inserts, the key is written and matched exactly as it stands
							// in the grid, with no code prefix.
							updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, detailQuery);
							updateQuery.AddValue(StringTable.GetString2(-1716777419), rowKey);
							updateQuery.AddValue(StringTable.GetString2(-1716777434), code);
							updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(gridRow[StringTable.GetString2(-1716760493)]));
							updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729436)]));
							updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716760397)]));
							updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1717063421)]));
							updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729448)]));
							updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]));
							updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716684197)]));
							updateQuery.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697675)]));
							updateQuery.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697740)]));
							updateQuery.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697805)]));
							updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716738430)]));
							updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697616)]));
							updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
							updateQuery.AddValue(StringTable.GetString2(-1717063451), supplierCode);
							updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1717079434)]));
							updateQuery.AddValue(StringTable.GetString2(-1717022916), rowCost);
							updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(gridRow[StringTable.GetString2(-1716553971)]));
							updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716605652)]));
							if (!string.IsNullOrEmpty(BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716554711)])))
							{
								updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716554711)]));
							}
							else
							{
								updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
							}
							updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), rowKey, string.Empty);
							updateQuery.AddToBatch();
							decimal changedNet = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]) - calculator.GetDiscount(BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716554711)]));
							decimal changedCharge1 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716553792)]);
							decimal changedCharge2 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904632)]);
							decimal changedCharge3 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904648)]);
							decimal changedCharge4 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904664)]);
							decimal changedBase = Convert.ToDecimal(baseAmount.EditValue);
							// The OnDemand re-post uses the posting key held in a separate grid
							// column rather than rowKey. PostStock receives, in one call, the old
							// item and unit with the negated old quantity and old cost, together
							// with the new unit, quantity and cost. A change from 5 to 8 passes -5
							// and 8.
							string changedPostingKey = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716732746)]);
							if (Settings2.PostingMethod == Settings2.ConfigMode.OnDemand)
							{
								calculator.RepostItemCost(changedPostingKey, code, postingDate, defaultGroup, categoryCombo.Text, BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729448)]), changedNet, changedCharge1, changedCharge2, changedCharge3, changedCharge4, changedBase, rowCost, ref updateQuery);
								calculator.PostStock(oldItem, ledgerAccount, oldUnit, decimal.MinusOne * oldQuantity, oldCost, categoryCombo.Text, newUnit, newQuantity, rowCost, changedType, false, ref updateQuery);
							}
							else if (Settings2.PostingMethod == Settings2.ConfigMode.Advance)
							{
								// Under Advance, ChangeItemCost receives the old and new net
								// prices, charges, quantities and units. The old net price is
								// computed from the stored price and total.
								decimal oldNet = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716729579)]) - calculator.GetDiscount(BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716554711)]));
								decimal oldCharge1 = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716553792)]);
								decimal oldCharge2 = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716904632)]);
								decimal oldCharge3 = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716904648)]);
								decimal oldCharge4 = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716904664)]);
								decimal newNet = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]) - calculator.GetDiscount(BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716554711)]));
								decimal newCharge1 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716553792)]);
								decimal newCharge2 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904632)]);
								decimal newCharge3 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904648)]);
								decimal newCharge4 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904664)]);
								calculator.ChangeItemCost(rowKey, code, newItem, ledgerAccount, oldQuantity, oldUnit, oldNet, oldCharge1, oldCharge2, oldCharge3, oldCharge4, categoryCombo.Text, newQuantity, newUnit, newNet, newCharge1, newCharge2, newCharge3, newCharge4, ref updateQuery);
							}
							if (defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
							{
								calculator.PostSupplierItem(BeepPlayer.ToText(oldRow[StringTable.GetString2(-1717063451)]), customerCodeText.Text, oldItem, newQuantity, oldQuantity, newQuantity, ref updateQuery);
							}
							else if (defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) || defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
							{
								calculator.PostSupplierItemAlt(BeepPlayer.ToText(oldRow[StringTable.GetString2(-1717063451)]), customerCodeText.Text, oldItem, newQuantity, oldQuantity, newQuantity, ref updateQuery);
							}
							// Price updates follow the same flag and Settings2.StockPricing rule
							// as for new rows, using the new item and unit.
							if (changedFlag.Equals(StringTable.GetString2(-1716767659)))
							{
								changedStockFlag = false;
								if (Settings2.StockPricing == StringTable.GetString2(-1716946402))
								{
									changedStockFlag = true;
								}
								calculator.UpdatePrices(newItem, newUnit, BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716684197)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697675)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697740)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697805)]), Convert.ToString(paymentTerms.EditValue), Convert.ToDecimal(rateEdit.EditValue), changedStockFlag, ref updateQuery);
							}
						}
						else if (BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
						{
							// Rows added during the edit are handled like the rows of a new
							// record: the key is prefixed with code, a detail insert is queued,
							// cost and stock postings follow the posting method, and prices are
							// updated by flag. No supplier-item entry is queued for these rows in
							// this pass.
							addedItem = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729436)]);
							addedUnit = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729448)]);
							decimal addedQuantity = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716760397)]);
							string addedType = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716776633)]);
							string addedFlag = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1717063465)]);
							addedKey = code + BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716777419)]);
							newRowCost = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1717063462)]);
							updateQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, detailQuery);
							updateQuery.AddValue(StringTable.GetString2(-1716777419), addedKey);
							updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(gridRow[StringTable.GetString2(-1716760493)]));
							updateQuery.AddValue(StringTable.GetString2(-1716777434), code);
							updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729436)]));
							updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716760397)]));
							updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1717063421)]));
							updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729448)]));
							updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]));
							updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716684197)]));
							updateQuery.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697675)]));
							updateQuery.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697740)]));
							updateQuery.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697805)]));
							updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716738430)]));
							updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697616)]));
							updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
							updateQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1717063451)]));
							updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1717079434)]));
							updateQuery.AddValue(StringTable.GetString2(-1717022916), newRowCost);
							updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(gridRow[StringTable.GetString2(-1716553971)]));
							updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716605652)]));
							if (!string.IsNullOrEmpty(BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716554711)])))
							{
								updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716554711)]));
							}
							else
							{
								updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
							}
							updateQuery.AddToBatch();
							addedNetPrice = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]) - calculator.GetDiscount(BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716554711)]));
							addedCharge1 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716553792)]);
							addedCharge2 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904632)]);
							addedCharge3 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904648)]);
							addedCharge4 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904664)]);
							addedBase = Convert.ToDecimal(baseAmount.EditValue);
							addedPostingKey = addedKey;
							if (Settings2.PostingMethod == Settings2.ConfigMode.OnDemand)
							{
								calculator.PostItemCost(addedPostingKey, code, postingDate, defaultGroup, categoryCombo.Text, BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729448)]), addedNetPrice, addedCharge1, addedCharge2, addedCharge3, addedCharge4, addedBase, newRowCost, ref updateQuery);
								calculator.PostStock(addedItem, categoryCombo.Text, addedUnit, addedQuantity, newRowCost, addedType, false, ref updateQuery);
							}
							else if (Settings2.PostingMethod == Settings2.ConfigMode.Advance)
							{
								calculator.PostItemCost(addedPostingKey, code, postingDate, defaultGroup, categoryCombo.Text, BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729448)]), addedNetPrice, addedCharge1, addedCharge2, addedCharge3, addedCharge4, addedBase, ref updateQuery);
							}
							if (addedFlag.Equals(StringTable.GetString2(-1716767659)))
							{
								addedStockFlag = false;
								if (Settings2.StockPricing == StringTable.GetString2(-1716946402))
								{
									addedStockFlag = true;
								}
								calculator.UpdatePrices(addedItem, addedUnit, BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716684197)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697675)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697740)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697805)]), Convert.ToString(paymentTerms.EditValue), Convert.ToDecimal(rateEdit.EditValue), addedStockFlag, ref updateQuery);
							}
						}
						else if (BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717126356)))
						{
							// For rows in the third state, the stored cost is overwritten only
							// when it is zero or negative. A stored 0 with a grid cost of 12.5
							// writes 12.5, while a stored 8 stays 8. PostItemCost is then queued
							// with the row's cost whatever Settings2.PostingMethod is.
							DataRow keptRow = BeepPlayer.FindRow(existingRows, StringTable.GetString2(-1716777419), rowKey);
							string keptItem = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729436)]);
							string keptUnit = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716729448)]);
							decimal keptQuantity = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716760397)]);
							string keptKey = BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716777419)]);
							keptCost = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1717022916)]);
							if (BeepPlayer.ToDecimal(keptRow[StringTable.GetString2(-1717022916)]) <= decimal.Zero)
							{
								updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, detailQuery);
								updateQuery.AddValue(StringTable.GetString2(-1717022916), keptCost);
								updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), rowKey, string.Empty);
								updateQuery.AddToBatch();
							}
							decimal keptNet = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]) - calculator.GetDiscount(BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716554711)]));
							decimal keptCharge1 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716553792)]);
							decimal keptCharge2 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904632)]);
							decimal keptCharge3 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904648)]);
							decimal keptCharge4 = BeepPlayer.ToDecimal(gridRow[StringTable.GetString2(-1716904664)]);
							decimal keptBase = Convert.ToDecimal(baseAmount.EditValue);
							calculator.PostItemCost(keptKey, code, postingDate, defaultGroup, categoryCombo.Text, keptItem, keptQuantity, keptUnit, keptNet, keptCharge1, keptCharge2, keptCharge3, keptCharge4, keptBase, keptCost, ref updateQuery);
						}
						else
						{
							// Any other row state rewrites only the key and the integer column.
							// Its postings are re-dated only when the document date, compared
							// including time, differs from initialDate, or when code differs from
							// accountCode.
							updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, detailQuery);
							updateQuery.AddValue(StringTable.GetString2(-1716777419), rowKey);
							updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(gridRow[StringTable.GetString2(-1716760493)]));
							updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), rowKey, string.Empty);
							updateQuery.AddToBatch();
							if (!initialDate.Equals(documentDate.DateTime) || !accountCode.Equals(code))
							{
								calculator.UpdatePostingDate(postingDate, rowKey, code, ref updateQuery);
							}
						}
						processed++;
						if (!skipRefresh)
						{
							BeepPlayer.ReportProgress(rows.Rows.Count, processed, 20, 80);
						}
					}
				}
				existingRows = null;
				if (!accountCode.Equals(code))
				{
					groupProfile.AppendRecordParams(accountCode, code, ref updateQuery);
				}
				// When marginEdit is non-zero, the previously applied adjustment is undone before
				// the new one is applied. With savedAdjustment 50 and a new amount of 80, the
				// customer balance gets -50 and then +80, a net change of +30.
				if (Convert.ToDecimal(marginEdit.EditValue) != decimal.Zero)
				{
					calculator.AdjustCustomerBalance(customerCodeText.Text, savedAdjustment * decimal.MinusOne, ref updateQuery);
					calculator.AdjustCustomerBalance(customerCodeText.Text, Convert.ToDecimal(marginEdit.EditValue), ref updateQuery);
					savedAdjustment = Convert.ToDecimal(marginEdit.EditValue);
				}
				// A changed balance first clears the entries stored under accountCode and then
				// posts any non-zero amount under code, so a rename moves the entry to the new
				// code.
				if (balanceChanged.Equals(true))
				{
					calculator.ClearBalanceEntries(accountCode, defaultGroup, ref updateQuery);
					if (Convert.ToDecimal(balanceEdit.EditValue) != decimal.Zero)
					{
						calculator.PostBalanceEntry(code, country, postingDate, defaultGroup, Convert.ToDecimal(balanceEdit.EditValue), customerLookup.EditValue.ToString(), infoEdit.EditValue.ToString(), StringTable.GetString2(-1717059622), ref updateQuery);
					}
					balanceChanged = false;
				}
				// Row changes, dialogHelper's delete command for the stored code, and
				// lookupBinder's audit record are queued after the detail passes and before the
				// posting entries.
				SaveRowChanges(ref updateQuery);
				dialogHelper.BuildDeleteCommand(accountCode, ref updateQuery);
				lookupBinder.WriteSimpleAuditRecord(accountCode, ref updateQuery);
				// The amounts are re-read and rounding is capped exactly as in the new-record
				// branch, so the same worked figures apply.
				netTotal = Convert.ToDecimal(discountEdit.EditValue);
				rounding = Convert.ToDecimal(roundingEdit.EditValue);
				balance = Convert.ToDecimal(balanceEdit.EditValue);
				adjustment = Convert.ToDecimal(marginEdit.EditValue);
				if (netTotal - adjustment - balance < rounding)
				{
					rounding = netTotal - adjustment - balance;
				}
				if (statusCombo.Text.Equals(StringTable.GetString2(-1716946377)))
				{
					if (Settings2.TitleKey.Equals(StringTable.GetString2(-1716772351)))
					{
						totalAmount = default(decimal);
					}
					else
					{
						totalAmount = dueAmount;
					}
				}
				editLotNumber = lotEdit.Text;
				if (Settings2.PriceMode == Settings2.AccessLevel.VatInclusive)
				{
					AddPostingEntries(ref updateQuery, editLotNumber, StringTable.GetString2(-1717059633), StringTable.GetString2(-1716767675), postingDate);
				}
				else
				{
					AddPostingEntries(ref updateQuery, editLotNumber, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), postingDate);
				}
				AddPostingEntries(ref updateQuery, editLotNumber, StringTable.GetString2(-1716989468), StringTable.GetString2(-1716767675), postingDate);
				lookupBinder.PostTransactionEntries(taxNumber, adjustment, StringTable.GetString2(-1716767723), ref selectedIndex, addressLine2, totalAmount, StringTable.GetString2(-1716767675), 0, postalCode, shippingAmount, StringTable.GetString2(-1716767675), 0, calculationMode, email, StringTable.GetString2(-1716767723), 0, addressLine1, advanceAmount, StringTable.GetString2(-1716767723), 0, city, rounding, StringTable.GetString2(-1716767723), 0, phone, paidAmount, StringTable.GetString2(-1716767723), 0, country, balance, StringTable.GetString2(-1716767723), 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, code, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), editLotNumber, Convert.ToString(infoEdit.EditValue), Convert.ToString(paymentTerms.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, defaultGroup, ref updateQuery);
				// Unlike the new-record branch, a failed edit batch never changes editMode,
				// whatever status is returned.
				status = updateQuery.ExecuteBatch(out errorText);
				updateQuery = null;
				if (status == 0)
				{
					// result is set first. The follow-up steps below match the new-record branch,
					// except that more of them are skipped under skipRefresh.
					result = 0;
					if (!skipRefresh)
					{
						EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, defaultGroup, StringTable.GetString2(-1717061155), string.Empty, code, EmptyMarker.AuditSeverity.Correction, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, authorizedBy);
					}
					accountCode = code;
					ledgerAccount = categoryCombo.Text;
					initialDate = documentDate.DateTime;
					if (!skipRefresh)
					{
						LoadRecord(code);
					}
					text = string.Format(StringTable.GetString2(-1716760528), code);
					message = text;
					if (showMessage)
					{
						if (!skipRefresh)
						{
							updateNotice = lookupService.GetYearWarning(postingDate);
							if (updateNotice != string.Empty)
							{
								text += updateNotice;
							}
						}
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					// After a successful edit under OnDemand with skipRefresh off, a StepRunner is
					// started with the group, the untrimmed editor text and this form. A new
					// record does not start one.
					if (!skipRefresh && Settings2.PostingMethod == Settings2.ConfigMode.OnDemand)
					{
						StepRunner stepRunner = new StepRunner(defaultGroup, codeEdit.Text, this);
						stepRunner.Start();
					}
					// Only this branch sets progress to 100; the new-record branch stops reporting
					// at the row loop.
					editMode = BeepPlayer.EditMode.Browse;
					ApplyModeButtons();
					if (!skipRefresh)
					{
						CloseMatchingForms();
					}
					if (!skipRefresh)
					{
						BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
					}
					if (!skipRefresh)
					{
						BeepPlayer.SetProgress(100);
					}
					if (!skipRefresh)
					{
						RefreshOpenMainForms();
					}
				}
				else
				{
					// A failed edit returns 1. message carries the raw errorText, and the dialog
					// appears only when showMessage is set.
					result = 1;
					text = string.Format(StringTable.GetString2(-1717059689), code);
					if (showMessage)
					{
						ErrorReporter2.ShowError(text, errorText);
					}
					message = errorText;
				}
			}
			// Paths that reach here return 0 or 1 from the batch status, or the initial -1 when
			// the form was in neither New nor Edit mode.
			return result;
		}
	}
