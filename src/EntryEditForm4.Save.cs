/*
 * Checks the document form and writes the document header, its lines, stock postings, payments and
 * ledger entries to the database as one queued batch. Save runs its checks in a fixed order:
 * permission, date, required fields, totals, series, quantity and summary. Any failed check
 * returns -1. It then either inserts a new document (New mode) or updates a stored one by matching
 * grid lines against the saved lines (Edit mode). Every statement, including those added by helper
 * calls taking the builder by ref, is sent by a single ExecuteBatch, which yields 0 on success and
 * 1 on failure. The fields branch, documentDate and documentNumber hold the last saved state,
 * which the next save uses for rename checks and line reposting; isClosing turns off most dialogs,
 * progress updates and the reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class EntryEditForm4 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Returns -1 when a check stops the save before any write, 0 when the batch succeeds, and 1
	/// when ExecuteBatch reports an error. showMessages only gates some dialogs: most validation
	/// boxes appear whatever its value. message receives the success text, the batch error or some
	/// validation texts, and stays empty for the rest.
	/// </summary>
	private int Save(bool showMessages, out string message)
	{
		// Only one of the two builders is created per call: updateQuery in Edit mode, insertQuery
		// in New mode. Each is set to null right after its batch runs.
		QueryBuilder2 updateQuery;
		QueryBuilder2 insertQuery;
		string text;
		string documentNo;
		// Stays -1 on every early return. It is set to 0 or 1 only after ExecuteBatch.
		int result = -1;
		message = string.Empty;
		// The permission prompt applies only to an interactive edit that is not closing and not
		// forced to reload. The first three tests use the non-short-circuit &, so all of them are
		// evaluated, but && means HasAccess runs only when they all pass. HasAccess also
		// writes this.Reference, which is later stored with the document and the audit entry.
		if (this.currentMode == BeepPlayer.EditMode.Edit & this.isClosing == false & this.forceReload == false && this.bootstrapper.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.Edit, true, out this.Reference) == false)
		{
			return result;
		}
		// A second, independent access check against the current session and the allowEdit flag. A
		// refusal returns -1 with no message set.
		AccessChecker checker = new AccessChecker(SharedState.CurrentSession, this.allowEdit);
		if (checker.IsAllowedWithContext(this.logSource, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), this.currentUser) == false)
		{
			return result;
		}
		text = string.Empty;
		DateTime documentTime;
		int status;
		DataTable lines;
		int processed;
		DateTime date;
		DataTable savedLines;
		string lineId;
		string counterName;
		string savedId;
		string errorText = string.Empty;
		status = -1;
		// The trimmed number is what gets written and compared. this.documentNumber keeps the
		// number as it was last saved, so a difference between the two means the user renamed the
		// document.
		documentNo = this.codeEdit.Text.Trim();
		// The date helper gets showMessages and fills message itself, so this rejection can return
		// text to the caller, unlike the required-field checks below.
		if (DataValidationHelpers.ValidateDateNotBeforeMonth(this.DocumentDateEdit.DateTime, showMessages, out message) == false)
		{
			return result;
		}
		// An all-blank code trims to empty. Writing the trimmed value back clears the stray spaces
		// from the box before the user retypes.
		if (documentNo.Equals(string.Empty))
		{
			text = StringTable.GetString2(-1716758850);
			System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			this.codeEdit.Focus();
			this.codeEdit.EditValue = documentNo;
			return result;
		}
		if (this.DocumentDateEdit.EditValue == null)
		{
			text = StringTable.GetString2(-1716758887);
			System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			this.DocumentDateEdit.Focus();
			return result;
		}
		if (Convert.ToString(this.CustomerLookUp.EditValue).Trim().Equals(string.Empty))
		{
			text = StringTable.GetString2(-1717062661);
			System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			this.CustomerLookUp.Focus();
			return result;
		}
		if (this.TypeCombo.EditValue == null)
		{
			text = StringTable.GetString2(-1716760159);
			System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			this.TypeCombo.Focus();
			return result;
		}
		// A DataSource that is not a DataTable makes this cast throw InvalidCastException instead
		// of reaching the null test. A null table and an empty table share the same message.
		lines = (DataTable)this.gridControl.DataSource;
		if (lines == null)
		{
			text = StringTable.GetString2(-1716746277);
			System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			return result;
		}
		if (lines.Rows.Count == 0)
		{
			text = StringTable.GetString2(-1716746277);
			System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			return result;
		}
		// Quantity must equal Balance + Serial + GrandTotal once both sides are rounded to
		// Settings2.DecimalPlaces. With 2 places, Quantity 100.004 rounds to 100.00, and 40 + 10 +
		// 50.003 = 100.003 rounds to 100.00, so the check passes. A gap of 0.01 would fail it.
		if (System.Math.Round(Convert.ToDecimal(this.QuantityEdit.EditValue), Settings2.DecimalPlaces) != System.Math.Round(Convert.ToDecimal(this.BalanceEdit.EditValue) + Convert.ToDecimal(this.SerialEdit.EditValue) + Convert.ToDecimal(this.GrandTotalEdit.EditValue), Settings2.DecimalPlaces))
		{
			text = StringTable.GetString2(-1717071732);
			System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			this.ExportButton.Focus();
			return result;
		}
		// The header GrandTotal must match the sum of the line amounts from SumLineAmounts at the
		// same precision. Here the text is also copied to message, and the dialog is skipped
		// during closing, so a closing save can still report why it stopped.
		if (System.Math.Round(Convert.ToDecimal(this.GrandTotalEdit.EditValue), Settings2.DecimalPlaces) != System.Math.Round(this.SumLineAmounts(), Settings2.DecimalPlaces))
		{
			text = StringTable.GetString2(-1717071872);
			message = text;
			if (this.isClosing == false)
			{
				System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				this.ExportButton.Focus();
			}
			return result;
		}
		if (this.isClosing == false)
		{
			// In Edit mode the series is checked again only when a branch was cached from a
			// previous save and the status combo now holds a different value. In any other mode it
			// is always checked. A value with no matching row stops the save.
			if (this.currentMode == BeepPlayer.EditMode.Edit)
			{
				if (this.branch != string.Empty && this.StatusCombo.EditValue.ToString() != this.branch)
				{
					bool seriesValid = this.lookupService.HasMatchingRowAlt(this.StatusCombo.EditValue.ToString());
					text = string.Empty;
					if (seriesValid == false)
					{
						text = StringTable.GetString2(-1717062732) + this.StatusCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
						System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
						return result;
					}
				}
			}
			else
			{
				bool seriesValid = this.lookupService.HasMatchingRowAlt(this.StatusCombo.EditValue.ToString());
				text = string.Empty;
				if (seriesValid == false)
				{
					text = StringTable.GetString2(-1717062732) + this.StatusCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
					System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return result;
				}
			}
		}
		Convert.ToDecimal(this.GrandTotalEdit.EditValue);
		string counter;
		decimal quantity;
		string lineCode;
		DataRow savedRow;
		decimal newQuantity;
		decimal addedQuantity;
		string addedLineCode;
		// These header values are captured before posting and passed to PostTransactionEntries.
		// amount may still be zeroed below, while the header row itself stores AmountEdit
		// directly.
		decimal balance = Convert.ToDecimal(this.BalanceEdit.EditValue);
		decimal serialAmount = Convert.ToDecimal(this.SerialEdit.EditValue);
		decimal rate = Convert.ToDecimal(this.RateEdit.EditValue);
		decimal amount = Convert.ToDecimal(this.AmountEdit.EditValue);
		decimal grandTotal = Convert.ToDecimal(this.GrandTotalEdit.EditValue);
		decimal total = Convert.ToDecimal(this.TotalEdit.EditValue);
		// A negative quantity is refused only after the totals check has passed, so a form failing
		// both checks reports the totals mismatch first.
		if (Convert.ToDecimal(this.QuantityEdit.EditValue) < decimal.Zero)
		{
			text = StringTable.GetString2(-1717062803);
			System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			return result;
		}
		// CheckQuantityMismatch is asked not to show its own output (false). A result of 1 aborts.
		// A message is supplied only when closing, because the interactive path gives no text
		// here.
		status = this.CheckQuantityMismatch(false);
		if (status == 1)
		{
			if (this.isClosing == true)
			{
				text = StringTable.GetString2(-1717060336);
				message = text;
			}
			return result;
		}
		string missingField;
		if (this.isClosing == false)
		{
			// The first failing entry in SummaryTable, if any, is named in the dialog. This check
			// is skipped entirely while closing, so a closing save can proceed with such entries.
			missingField = this.transactionRepository.FindFirstFailure(this.SummaryTable, StringTable.GetString2(-1717004142));
			if (string.IsNullOrEmpty(missingField) == false)
			{
				text = StringTable.GetString2(-1717070975) + missingField + StringTable.GetString2(-1717070992);
				System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return result;
			}
		}
		// This is only a default. Both branches replace it with a time built from the date editor
		// or taken from the server.
		documentTime = System.DateTime.Now;
		processed = 0;
		// Progress runs 10 here, 20 after the header, then up to 80 across the lines. The update
		// path also sets 100 at the end.
		if (this.isClosing == false)
		{
			BeepPlayer.SetProgress(10);
		}
		string itemCode;
		string accountCode;
		decimal lineValue;
		decimal netPrice;
		string warningText;
		string oldAccount;
		string newAccount;
		decimal oldValue;
		decimal newValue;
		string newLot;
		decimal newNetPrice;
		string addedItem;
		string addedAccount;
		string addedLot;
		decimal addedNetPrice;
		decimal copiedNetPrice;
		string currentLot;
		decimal currentQuantity;
		decimal currentNetPrice;
		string updateWarning;
		// New-document path: make sure the number is unused, build the insert batch, then post
		// lines, stock, payments and ledger entries.
		if (this.currentMode == BeepPlayer.EditMode.New)
		{
			// When the code box holds this reserved text (compared upper-case), a generated number
			// is loaded into the box first and re-read, so every later step uses the generated
			// value.
			if (this.codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
			{
				this.LoadGeneratedCode();
				documentNo = this.codeEdit.Text.Trim();
			}
			// A status of 1 from CheckExists means the number is already present in that table.
			// The same number is then checked in a second table (settingKey), and either hit
			// blocks the insert.
			status = this.postgresAccess.CheckExists(this.logSource, StringTable.GetString2(-1716777434), documentNo);
			if (status == 1)
			{
				text = string.Format(StringTable.GetString2(-1716760264), documentNo);
				System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				this.codeEdit.Focus();
				return result;
			}
			status = this.postgresAccess.CheckExists(this.settingKey, StringTable.GetString2(-1716777434), documentNo);
			if (status == 1)
			{
				text = string.Format(StringTable.GetString2(-1716760264), documentNo);
				System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				this.codeEdit.Focus();
				return result;
			}
			// When the date is editable, the day comes from the editor and the time of day from
			// the local clock. For example, the editor's date and a clock reading of 14:05:09 give
			// that date at 14:05:09. A read-only date takes the whole value from
			// priceCalculator.GetServerDate instead.
			if (this.DocumentDateEdit.Properties.ReadOnly == false)
			{
				date = this.DocumentDateEdit.DateTime;
				int year = date.Year;
				date = this.DocumentDateEdit.DateTime;
				int month = date.Month;
				date = this.DocumentDateEdit.DateTime;
				int day = date.Day;
				date = System.DateTime.Now;
				int hour = date.Hour;
				date = System.DateTime.Now;
				int minute = date.Minute;
				date = System.DateTime.Now;
				documentTime = new System.DateTime(year, month, day, hour, minute, date.Second);
			}
			else
			{
				documentTime = this.priceCalculator.GetServerDate();
			}
			// BuildDeadlineMessage gets the computed document time. Any non-empty text it returns
			// blocks the save, and that text is returned in message even when no dialog is shown.
			if (BeepPlayer.HasRows(lines))
			{
				text = this.lookupService.BuildDeadlineMessage(this.LinesTable, documentTime);
				if (text != string.Empty)
				{
					message = text;
					if (showMessages == true)
					{
						System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
					return result;
				}
			}
			// BeginBatch opens one batch. Each BeginStatement/AddValue.../AddToBatch sequence
			// queues one statement, and nothing reaches the database until ExecuteBatch runs
			// below.
			insertQuery = new QueryBuilder2();
			insertQuery.BeginBatch();
			// The header row goes to the logSource table. Each AddValue pairs a column name from
			// StringTable with the form value to store.
			insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, this.logSource);
			insertQuery.AddValue(StringTable.GetString2(-1716777434), documentNo);
			insertQuery.AddValue(StringTable.GetString2(-1716760337), this.CurrencyEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717064595), this.StatusCombo.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716756087), documentTime);
			insertQuery.AddValue(StringTable.GetString2(-1716776633), this.currentUser);
			insertQuery.AddValue(StringTable.GetString2(-1716760423), this.CustomerLookUp.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716777607), this.TypeCombo.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716760370), this.TaxRateEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717071060), false);
			insertQuery.AddValue(StringTable.GetString2(-1716756119), this.CustomerNameEdit.EditValue.ToString());
			insertQuery.AddValue(StringTable.GetString2(-1717060414), this.totalAmount);
			insertQuery.AddValue(StringTable.GetString2(-1717060430), this.discount);
			insertQuery.AddValue(StringTable.GetString2(-1716746545), this.UnitCostEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717077305), this.DiscountEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716904767), this.RateEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716697616), this.AmountEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717060453), this.TotalEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717060469), this.QuantityEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716760410), this.StatusEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
			insertQuery.AddValue(StringTable.GetString2(-1717060486), this.customerFilter);
			insertQuery.AddValue(StringTable.GetString2(-1717060521), this.labelNumber);
			insertQuery.AddValue(StringTable.GetString2(-1717060537), this.labelCustomer);
			insertQuery.AddValue(StringTable.GetString2(-1717060557), this.dateFilter);
			insertQuery.AddValue(StringTable.GetString2(-1717060573), this.contactName);
			insertQuery.AddValue(StringTable.GetString2(-1716985832), this.labelDiscount);
			insertQuery.AddValue(StringTable.GetString2(-1717060591), this.labelTotal);
			insertQuery.AddValue(StringTable.GetString2(-1717090903), this.BalanceEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717060595), this.SerialEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716985780), this.GrandTotalEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1717090896), this.calcMode);
			insertQuery.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
			insertQuery.AddValue(StringTable.GetString2(-1716816828), this.TaxEdit.EditValue);
			insertQuery.AddValue(StringTable.GetString2(-1716553848), this.actionCombo.EditValue);
			// The search text column is written only when the box holds non-blank text, so a blank
			// box leaves that column to the database.
			if (!this.SearchTextEdit.Text.Trim().Equals(string.Empty))
			{
				insertQuery.AddValue(StringTable.GetString2(-1717071077), this.SearchTextEdit.Text);
			}
			insertQuery.AddValue(StringTable.GetString2(-1717140042), this.branchCode);
			// The same column is always written, either with errorMessage or with an explicit
			// null. An empty string is stored as null.
			if (string.IsNullOrEmpty(this.errorMessage) == false)
			{
				insertQuery.AddValue(StringTable.GetString2(-1716606390), this.errorMessage);
			}
			else
			{
				insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
			}
			// Reference is the value HasAccess wrote during the permission prompt. It is added
			// only when non-empty.
			if (!string.IsNullOrEmpty(this.Reference))
			{
				insertQuery.AddValue(StringTable.GetString2(-1716760453), this.Reference);
			}
			// The header is queued before any line, so in batch order it comes ahead of the line
			// rows and postings.
			insertQuery.AddToBatch();
			if (this.isClosing == false)
			{
				BeepPlayer.SetProgress(20);
			}
			// Each grid row becomes one insert into the lookupKey table, plus its stock update and
			// inventory postings. All are queued on the same builder.
			foreach (DataRow line in lines.Rows)
			{
				itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]);
				accountCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]);
				lineValue = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]);
				string lotCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]);
				string itemGroup = BeepPlayer.ToText(line[StringTable.GetString2(-1716606064)]);
				quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);
				// The stored line code is the document number followed by the row's own id text.
				// For example, number "A100" and id "3" give "A1003". The same column in the
				// insert below receives this combined code.
				lineCode = documentNo + BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]);
				string warehouse = BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]);
				insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, this.lookupKey);
				insertQuery.AddValue(StringTable.GetString2(-1716777419), lineCode);
				insertQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(line[StringTable.GetString2(-1716760493)]));
				insertQuery.AddValue(StringTable.GetString2(-1716777434), documentNo);
				insertQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]));
				insertQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]));
				insertQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717063421)]));
				insertQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]));
				insertQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]));
				insertQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716684197)]));
				insertQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716738430)]));
				insertQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]));
				insertQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
				insertQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(line[StringTable.GetString2(-1717063451)]));
				insertQuery.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(line[StringTable.GetString2(-1717148736)]));
				insertQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(line[StringTable.GetString2(-1717079434)]));
				insertQuery.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]));
				insertQuery.AddValue(StringTable.GetString2(-1717022916), quantity);
				insertQuery.AddValue(StringTable.GetString2(-1717126443), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717126443)]));
				insertQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(line[StringTable.GetString2(-1716553971)]));
				insertQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(line[StringTable.GetString2(-1716605652)]));
				if (!string.IsNullOrEmpty(BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)])))
				{
					insertQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)]));
				}
				else
				{
					insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
				}
				insertQuery.AddToBatch();
				// The third argument is zero because a freshly inserted line has no earlier stored
				// quantity. The update path passes the row's previous value instead.
				this.UpdateLineStock(BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717126443)]), decimal.Zero);
				netPrice = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]) - this.priceCalculator.GetLineDiscount(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)]));
				decimal unitQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716684197)]);
				netPrice = System.Math.Round(DataValidationHelpers.CalculateNetAmount(decimal.One, netPrice, unitQuantity, decimal.Zero, decimal.Zero, decimal.Zero), Settings2.DecimalPlaces);
				// The inventory method chosen in settings decides the postings. FIFO posts a stock
				// movement and, for one item group, an inventory entry. Average posts an
				// average-cost entry. Any other method posts neither.
				if (Settings2.InventoryMethod == Settings2.ConfigMode.Fifo)
				{
					// The line value is negated (multiplied by -1) before posting. A line worth 25
					// is therefore posted as -25, and removing it later in the update path posts
					// +25 to reverse it.
					this.priceCalculator.PostStockMovement(itemCode, this.StatusCombo.Text, accountCode, decimal.MinusOne * lineValue, quantity, lotCode, false, ref insertQuery);
					if (itemGroup.Equals(StringTable.GetString2(-1716767579)))
					{
						this.priceCalculator.WriteInventoryEntry(lineCode, documentNo, documentTime, this.currentUser, BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]), this.StatusCombo.EditValue.ToString(), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]), quantity, ref insertQuery);
					}
				}
				else if (Settings2.InventoryMethod == Settings2.ConfigMode.Average)
				{
					this.priceCalculator.AddAverageCost(lineCode, documentNo, warehouse, this.StatusCombo.Text, itemCode, lineValue, accountCode, ref insertQuery);
				}
				processed++;
				if (this.isClosing == false)
				{
					// The counter grows once per grid row, and ReportProgress gets the row count
					// with the 20 to 80 band that follows SetProgress(20) above.
					BeepPlayer.ReportProgress(lines.Rows.Count, processed, 20, 80);
				}
			}
			// this.documentNumber holds the number from the last save. When the current number differs,
			// the related records are renamed inside the same batch.
			if (!this.documentNumber.Equals(documentNo))
			{
				this.profileStore.AppendRecordParams(this.documentNumber, documentNo, ref insertQuery);
			}
			// Both calls receive the same builder by ref, so their statements run in the same
			// ExecuteBatch as the header and lines.
			this.PostDocumentLines(ref insertQuery);
			this.SyncAccountBalances(ref insertQuery, documentNo);
			// The payment entry is queued only while isNew is true and the serial amount is
			// non-zero. Clearing isNew right after means a later save of this form queues no
			// further payment until the flag is set to true again.
			if (this.isNew.Equals(true))
			{
				if (Convert.ToDecimal(this.SerialEdit.EditValue) != decimal.Zero)
				{
					this.priceCalculator.WritePaymentEntry(documentNo, this.contactName, documentTime, this.currentUser, Convert.ToDecimal(this.SerialEdit.EditValue), this.CustomerLookUp.EditValue.ToString(), this.CurrencyEdit.EditValue.ToString(), StringTable.GetString2(-1717071094), ref insertQuery);
				}
				this.isNew = false;
			}
			// When both the action text and Settings2.TitleKey match these values, only the local
			// amount passed to PostTransactionEntries becomes zero. The header already queued
			// AmountEdit unchanged.
			if (this.actionCombo.Text.Equals(StringTable.GetString2(-1716946377)) && Settings2.TitleKey.Equals(StringTable.GetString2(-1716772351)))
			{
				amount = decimal.Zero;
			}
			counter = this.CustomerNameEdit.Text;
			// The first ledger entry depends on Settings2.DiscountMode: its second and third
			// arguments differ between the two cases. The second PostLedgerEntry call below runs
			// in both cases.
			if (Settings2.DiscountMode == Settings2.AccessLevel.Enabled)
			{
				this.PostLedgerEntry(ref insertQuery, counter, StringTable.GetString2(-1717059633), StringTable.GetString2(-1716767675), documentTime);
			}
			else
			{
				this.PostLedgerEntry(ref insertQuery, counter, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), documentTime);
			}
			this.PostLedgerEntry(ref insertQuery, counter, StringTable.GetString2(-1716989468), StringTable.GetString2(-1716767723), documentTime);
			// Arguments come in groups of four: a label field, an amount, a side text and 0,
			// covering the header amounts captured earlier. Unused groups are passed as empty
			// strings and zero. this.lineIndex is advanced by ref and must be reset afterwards.
			this.lookupBinder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref this.lineIndex, this.labelNumber, amount, StringTable.GetString2(-1716767723), 0, this.labelCustomer, total, StringTable.GetString2(-1716767675), 0, this.calcMode, this.labelTotal, StringTable.GetString2(-1716767723), 0, this.customerFilter, rate, StringTable.GetString2(-1716767675), 0, this.dateFilter, balance, StringTable.GetString2(-1716767675), 0, this.labelDiscount, grandTotal, StringTable.GetString2(-1716767675), 0, this.contactName, serialAmount, StringTable.GetString2(-1716767675), 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), counter, System.Convert.ToString(this.CurrencyEdit.EditValue), System.Convert.ToString(this.TypeCombo.EditValue), System.Convert.ToDecimal(this.TaxRateEdit.EditValue), LookupBinder.DefaultReportOptions, this.currentUser, ref insertQuery);
			// Resetting the counter keeps the next save's entries numbered from zero.
			this.lineIndex = 0;
			// A status of 0 means the whole batch succeeded. Any other value leaves errorText with
			// the reason, and -2 is handled separately below.
			status = insertQuery.ExecuteBatch(out errorText);
			insertQuery = null;
			if (status == 0)
			{
				if (this.isClosing == false)
				{
					// The audit record is written only after a successful batch, and only outside
					// closing. It carries this.Reference from the permission prompt.
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, this.currentUser, StringTable.GetString2(-1717071105), string.Empty, documentNo, EmptyMarker.AuditSeverity.Added, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, this.Reference);
				}
				// These cached values are the baseline for the next save. The Edit path compares
				// against them for the series check, for renames and for reposting inventory
				// entries.
				this.branch = this.StatusCombo.Text;
				this.documentDate = this.DocumentDateEdit.DateTime;
				this.documentNumber = documentNo;
				if (this.isClosing == false)
				{
					// Reloading from the database refreshes the form, including line status
					// values, with what was actually stored. It is skipped while closing.
					this.LoadDocument(documentNo);
				}
				text = string.Format(StringTable.GetString2(-1716760528), documentNo);
				message = text;
				if (showMessages == true)
				{
					if (this.isClosing == false)
					{
						// The year warning is appended only when dialogs are shown and the form is
						// not closing. message keeps the plain success text without it.
						warningText = this.lookupService.GetYearWarning(documentTime);
						if (warningText != string.Empty)
						{
							text += warningText;
						}
					}
					System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
				// After a successful insert the form switches to View mode. A later edit therefore
				// goes through the Edit branch with the cached number.
				this.currentMode = BeepPlayer.EditMode.View;
				this.ApplyModeButtons();
				this.CloseOpenEditors();
				if (this.isClosing == false)
				{
					BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
				}
				result = 0;
			}
			else
			{
				// On status -2 the mode becomes Edit, so the next Save takes the update path
				// instead of inserting again. For any other failure code the mode stays New.
				if (status == -2)
				{
					this.currentMode = BeepPlayer.EditMode.Edit;
				}
				result = 1;
				message = errorText;
				text = string.Format(StringTable.GetString2(-1717059689), documentNo);
				if (showMessages == true)
				{
					ErrorReporter2.ShowError(text, errorText);
				}
			}
		}
		else if (this.currentMode == BeepPlayer.EditMode.Edit)
		{
			// The reserved text that triggers number generation for new documents is refused in
			// Edit mode. Its message is returned to the caller.
			if (this.codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
			{
				text = string.Format(StringTable.GetString2(-1716759609), documentNo);
				message = text;
				if (this.isClosing == false)
				{
					System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					this.codeEdit.Focus();
				}
				return result;
			}
			// A status of 0 means the last saved number is no longer in the table. The form is put
			// into Closed mode and nothing is written.
			status = this.postgresAccess.CheckExists(this.logSource, StringTable.GetString2(-1716777434), this.documentNumber);
			if (status == 0)
			{
				text = string.Format(StringTable.GetString2(-1716759656), this.documentNumber);
				System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				this.currentMode = BeepPlayer.EditMode.Closed;
				this.ApplyModeButtons();
				return result;
			}
			// On a rename the new number must be free in both tables. Even then, when HasRows
			// reports rows in the grid table, the rename is refused and the old number is put back
			// in the code box.
			if (!documentNo.Equals(this.documentNumber))
			{
				status = this.postgresAccess.CheckExists(this.logSource, StringTable.GetString2(-1716777434), documentNo);
				if (status == 1)
				{
					text = string.Format(StringTable.GetString2(-1716760264), documentNo);
					System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					this.codeEdit.Focus();
					return result;
				}
				status = this.postgresAccess.CheckExists(this.settingKey, StringTable.GetString2(-1716777434), documentNo);
				if (status == 1)
				{
					text = string.Format(StringTable.GetString2(-1716760264), documentNo);
					System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					this.codeEdit.Focus();
					return result;
				}
				if (BeepPlayer.HasRows(lines))
				{
					text = string.Format(StringTable.GetString2(-1717059717), documentNo);
					System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					this.codeEdit.Focus();
					this.codeEdit.Text = this.documentNumber;
					return result;
				}
			}
			// Unlike the New path, every part of the time, including hour, minute and second,
			// comes from the date editor, so an update keeps the time already shown rather than
			// the current clock time.
			date = this.DocumentDateEdit.DateTime;
			int year = date.Year;
			date = this.DocumentDateEdit.DateTime;
			int month = date.Month;
			date = this.DocumentDateEdit.DateTime;
			int day = date.Day;
			date = this.DocumentDateEdit.DateTime;
			int hour = date.Hour;
			date = this.DocumentDateEdit.DateTime;
			int minute = date.Minute;
			date = this.DocumentDateEdit.DateTime;
			documentTime = new System.DateTime(year, month, day, hour, minute, date.Second);
			if (BeepPlayer.HasRows(lines))
			{
				text = this.lookupService.BuildDeadlineMessage(this.LinesTable, documentTime);
				if (text != string.Empty)
				{
					message = text;
					if (showMessages == true)
					{
						System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
					return result;
				}
			}
			updateQuery = new QueryBuilder2();
			updateQuery.BeginBatch();
			// The header update sets the number column to documentNo but matches the row on
			// this.documentNumber, so a permitted rename is done by this statement. Currency and
			// Settings2.Remarks, written on insert, are not rewritten here.
			updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, this.logSource);
			updateQuery.AddValue(StringTable.GetString2(-1716777434), documentNo);
			updateQuery.AddValue(StringTable.GetString2(-1716756087), documentTime);
			updateQuery.AddValue(StringTable.GetString2(-1716776633), this.currentUser);
			updateQuery.AddValue(StringTable.GetString2(-1717064595), this.StatusCombo.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716760423), this.CustomerLookUp.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716777607), this.TypeCombo.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716760370), this.TaxRateEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717071060), false);
			updateQuery.AddValue(StringTable.GetString2(-1716756119), this.CustomerNameEdit.EditValue.ToString());
			updateQuery.AddValue(StringTable.GetString2(-1717060414), this.totalAmount);
			updateQuery.AddValue(StringTable.GetString2(-1717060430), this.discount);
			updateQuery.AddValue(StringTable.GetString2(-1716746545), this.UnitCostEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717077305), this.DiscountEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716904767), this.RateEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716697616), this.AmountEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717060453), this.TotalEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717060469), this.QuantityEdit.EditValue);
			// The status value and the timestamp column are written only on interactive saves. A
			// closing save leaves both as they were.
			if (this.isClosing == false)
			{
				updateQuery.AddValue(StringTable.GetString2(-1716759777), this.StatusEdit.EditValue);
				updateQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
			}
			updateQuery.AddValue(StringTable.GetString2(-1717060486), this.customerFilter);
			updateQuery.AddValue(StringTable.GetString2(-1717060521), this.labelNumber);
			updateQuery.AddValue(StringTable.GetString2(-1717060537), this.labelCustomer);
			updateQuery.AddValue(StringTable.GetString2(-1717060557), this.dateFilter);
			updateQuery.AddValue(StringTable.GetString2(-1717060573), this.contactName);
			updateQuery.AddValue(StringTable.GetString2(-1716985832), this.labelDiscount);
			updateQuery.AddValue(StringTable.GetString2(-1717060591), this.labelTotal);
			updateQuery.AddValue(StringTable.GetString2(-1717090903), this.BalanceEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717060595), this.SerialEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716985780), this.GrandTotalEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716816828), this.TaxEdit.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1716553848), this.actionCombo.EditValue);
			updateQuery.AddValue(StringTable.GetString2(-1717090896), this.calcMode);
			if (!this.SearchTextEdit.Text.Trim().Equals(string.Empty))
			{
				updateQuery.AddValue(StringTable.GetString2(-1717071077), this.SearchTextEdit.Text);
			}
			updateQuery.AddValue(StringTable.GetString2(-1717140042), this.branchCode);
			if (string.IsNullOrEmpty(this.errorMessage) == false)
			{
				updateQuery.AddValue(StringTable.GetString2(-1716606390), this.errorMessage);
			}
			else
			{
				updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
			}
			if (!string.IsNullOrEmpty(this.Reference))
			{
				updateQuery.AddValue(StringTable.GetString2(-1716760453), this.Reference);
			}
			// The WHERE condition uses the previously saved number, so the update still finds the
			// row when documentNo differs.
			updateQuery.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), this.documentNumber, string.Empty);
			updateQuery.AddToBatch();
			if (this.isClosing == false)
			{
				BeepPlayer.SetProgress(20);
			}
			// The stored lines for documentNo are loaded into savedLines through the same builder.
			// They are compared against the grid to find removed, changed, added and unchanged
			// lines.
			string linesSql = StringTable.GetString2(-1717051110);
			savedLines = null;
			updateQuery.BeginStatement(QueryBuilder2.QueryMode.Select);
			updateQuery.SetSql(linesSql);
			updateQuery.AddValue(StringTable.GetString2(-1716777434), documentNo);
			// When Fill returns a value above zero, Save returns -1 before ExecuteBatch.
			// Everything queued so far is then never sent.
			if (updateQuery.Fill(ref savedLines) > 0)
			{
				return result;
			}
			processed = 0;
			if (savedLines != null)
			{
				// A stored line whose id is not found in the grid table counts as removed. Its
				// stock and inventory postings are reversed and its row is deleted.
				foreach (DataRow savedLine in savedLines.Rows)
				{
					savedId = BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716777419)]);
					if (BeepPlayer.FindRowIndex(lines, StringTable.GetString2(-1716777419), savedId) == -1)
					{
						savedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), savedId);
						decimal removedValue = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]);
						string removedLot = BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716776633)]);
						string removedWarehouse = BeepPlayer.ToText(savedLine[StringTable.GetString2(-1717126374)]);
						// Entries tied to the removed line id are cleared first, on the same
						// builder, before the reversal and the delete.
						this.RemoveLineEntries(BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716777419)]), ref updateQuery);
						if (Settings2.InventoryMethod == Settings2.ConfigMode.Fifo)
						{
							// The stored value is posted without negation, the opposite sign of
							// the original insert, and under this.branch, the branch cached at the
							// last save, rather than the current combo value.
							this.priceCalculator.PostStockMovement(BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716729436)]), this.branch, BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716729448)]), BeepPlayer.ToDecimal(savedLine[StringTable.GetString2(-1716760397)]), BeepPlayer.ToDecimal(savedLine[StringTable.GetString2(-1717022916)]), removedLot, false, ref updateQuery);
							this.priceCalculator.RemoveInventoryEntry(savedId, BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716729436)]), ref updateQuery);
						}
						else if (Settings2.InventoryMethod == Settings2.ConfigMode.Average)
						{
							string removedItem = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]);
							string removedAccount = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]);
							this.priceCalculator.RemoveAverageCost(savedId, documentNo, removedWarehouse, this.branch, removedItem, removedValue, removedAccount, ref updateQuery);
						}
						// The line row itself is deleted last, matched on its id. This keeps the
						// delete in the batch after the reversal statements.
						updateQuery.BeginStatement(QueryBuilder2.QueryMode.Delete, this.lookupKey);
						updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), savedId, string.Empty);
						updateQuery.AddToBatch();
						processed++;
						if (this.isClosing == false)
						{
							// Removed lines report progress with the 20, 20 band, while the main
							// line loop below uses 20, 80.
							BeepPlayer.ReportProgress(lines.Rows.Count, processed, 20, 20);
						}
					}
				}
			}
			// Grid lines are classified only when stored lines were loaded. With savedLines null,
			// no line statements are queued, but the header and postings still are.
			if (savedLines != null)
			{
				processed = 0;
				foreach (DataRow line in lines.Rows)
				{
					lineId = BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]);
					// The row status column selects one of four handlings: a changed line (full
					// update), an added line (insert), a third status that writes no line row, and
					// any other value (renumber only).
					if (BeepPlayer.ToText(line[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
					{
						DataRow oldRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineId);
						BeepPlayer.ToText(line[StringTable.GetString2(-1717063451)]);
						string oldItem = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729436)]);
						string newItem = BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]);
						oldAccount = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729448)]);
						newAccount = BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]);
						oldValue = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716760397)]);
						newValue = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]);
						newLot = BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]);
						string newGroup = BeepPlayer.ToText(line[StringTable.GetString2(-1716606064)]);
						newQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);
						decimal oldQuantity = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1717022916)]);
						// A changed line is rewritten in full, matched on its id. Its old item,
						// account, value and quantity are read from the stored row so that the
						// postings can move from the old values to the new ones.
						updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, this.lookupKey);
						updateQuery.AddValue(StringTable.GetString2(-1716777419), lineId);
						updateQuery.AddValue(StringTable.GetString2(-1716777434), documentNo);
						updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(line[StringTable.GetString2(-1716760493)]));
						updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]));
						updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]));
						updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717063421)]));
						updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]));
						updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]));
						updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716684197)]));
						updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716738430)]));
						updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]));
						updateQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
						updateQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(line[StringTable.GetString2(-1717063451)]));
						updateQuery.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(line[StringTable.GetString2(-1717148736)]));
						updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(line[StringTable.GetString2(-1717079434)]));
						updateQuery.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]));
						updateQuery.AddValue(StringTable.GetString2(-1717022916), newQuantity);
						updateQuery.AddValue(StringTable.GetString2(-1717126443), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717126443)]));
						updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(line[StringTable.GetString2(-1716553971)]));
						updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(line[StringTable.GetString2(-1716605652)]));
						if (!string.IsNullOrEmpty(BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)])))
						{
							updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)]));
						}
						else
						{
							updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
						}
						updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineId, string.Empty);
						updateQuery.AddToBatch();
						// Here the third argument is read from the row instead of being zero, so
						// the stock update can account for the quantity already stored for this
						// line.
						this.UpdateLineStock(BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717126443)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717126459)]));
						newNetPrice = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]) - this.priceCalculator.GetLineDiscount(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)]));
						decimal newUnitQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716684197)]);
						newNetPrice = System.Math.Round(DataValidationHelpers.CalculateNetAmount(decimal.One, newNetPrice, newUnitQuantity, decimal.Zero, decimal.Zero, decimal.Zero), Settings2.DecimalPlaces);
						if (Settings2.InventoryMethod == Settings2.ConfigMode.Fifo)
						{
							// One movement carries both sides: the old values under the cached
							// branch, and the new negated value under the current status combo.
							// The final true marks the update form of the call, where the New path
							// passes false.
							this.priceCalculator.PostStockMovement(oldItem, this.branch, oldAccount, oldValue, oldQuantity, this.StatusCombo.Text, newAccount, decimal.MinusOne * newValue, newQuantity, newLot, true, ref updateQuery);
							// The inventory entry for this item group is rewritten only on
							// interactive saves. Closing saves skip it for changed lines, although
							// added and third-status lines still write it.
							if (newGroup.Equals(StringTable.GetString2(-1716767579)) && this.isClosing == false)
							{
								this.priceCalculator.WriteInventoryEntry(BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]), documentNo, documentTime, this.currentUser, newLot, this.StatusCombo.EditValue.ToString(), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]), newQuantity, ref updateQuery);
							}
						}
						else if (Settings2.InventoryMethod == Settings2.ConfigMode.Average)
						{
							// Average cost is updated from the old value and account to the new
							// ones, moving from the cached branch to the current status value.
							this.priceCalculator.UpdateAverageCost(lineId, documentNo, BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]), newItem, this.branch, oldValue, oldAccount, this.StatusCombo.EditValue.ToString(), newValue, newAccount, ref updateQuery);
						}
					}
					else if (BeepPlayer.ToText(line[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
					{
						// An added line is inserted exactly as in the New path, including the
						// number-plus-id line code, and it gets a zero previous stock quantity.
						addedItem = BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]);
						addedAccount = BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]);
						addedQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);
						addedLineCode = documentNo + BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]);
						updateQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, this.lookupKey);
						updateQuery.AddValue(StringTable.GetString2(-1716777419), addedLineCode);
						updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(line[StringTable.GetString2(-1716760493)]));
						updateQuery.AddValue(StringTable.GetString2(-1716777434), documentNo);
						updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]));
						updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]));
						updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717063421)]));
						updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]));
						updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]));
						updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716684197)]));
						updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716738430)]));
						updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]));
						updateQuery.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
						updateQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(line[StringTable.GetString2(-1717063451)]));
						updateQuery.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(line[StringTable.GetString2(-1717148736)]));
						updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(line[StringTable.GetString2(-1717079434)]));
						updateQuery.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]));
						updateQuery.AddValue(StringTable.GetString2(-1717022916), addedQuantity);
						updateQuery.AddValue(StringTable.GetString2(-1717126443), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717126443)]));
						updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(line[StringTable.GetString2(-1716553971)]));
						updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(line[StringTable.GetString2(-1716605652)]));
						if (!string.IsNullOrEmpty(BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)])))
						{
							updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)]));
						}
						else
						{
							updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
						}
						updateQuery.AddToBatch();
						addedLot = BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]);
						string addedGroup = BeepPlayer.ToText(line[StringTable.GetString2(-1716606064)]);
						this.UpdateLineStock(BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717126443)]), decimal.Zero);
						addedNetPrice = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]) - this.priceCalculator.GetLineDiscount(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)]));
						decimal addedUnitQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716684197)]);
						addedNetPrice = System.Math.Round(DataValidationHelpers.CalculateNetAmount(decimal.One, addedNetPrice, addedUnitQuantity, decimal.Zero, decimal.Zero, decimal.Zero), Settings2.DecimalPlaces);
						if (Settings2.InventoryMethod == Settings2.ConfigMode.Fifo)
						{
							// An added line is posted with the negated value like a new document's
							// line, but with true as the final argument, as in the other
							// update-path movements.
							this.priceCalculator.PostStockMovement(addedItem, this.StatusCombo.Text, addedAccount, decimal.MinusOne * BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), addedQuantity, addedLot, true, ref updateQuery);
							if (addedGroup.Equals(StringTable.GetString2(-1716767579)))
							{
								this.priceCalculator.WriteInventoryEntry(addedLineCode, documentNo, documentTime, this.currentUser, addedLot, this.StatusCombo.EditValue.ToString(), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]), addedQuantity, ref updateQuery);
							}
						}
						else if (Settings2.InventoryMethod == Settings2.ConfigMode.Average)
						{
							this.priceCalculator.AddAverageCost(addedLineCode, documentNo, BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]), this.StatusCombo.Text, addedItem, BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), addedAccount, ref updateQuery);
						}
					}
					else if (BeepPlayer.ToText(line[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717126356)))
					{
						// For this status no line row is inserted or updated. Only the stock
						// update and, for the matching item group, an inventory entry are queued,
						// keyed by the row's own id without the number prefix.
						string copiedItem = BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]);
						string copiedAccount = BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]);
						decimal copiedQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);
						string copiedId = BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]);
						string copiedLot = BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]);
						string copiedGroup = BeepPlayer.ToText(line[StringTable.GetString2(-1716606064)]);
						this.UpdateLineStock(BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717126443)]), decimal.Zero);
						copiedNetPrice = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]) - this.priceCalculator.GetLineDiscount(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)]));
						decimal copiedUnitQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716684197)]);
						copiedNetPrice = System.Math.Round(DataValidationHelpers.CalculateNetAmount(decimal.One, copiedNetPrice, copiedUnitQuantity, decimal.Zero, decimal.Zero, decimal.Zero), Settings2.DecimalPlaces);
						if (copiedGroup.Equals(StringTable.GetString2(-1716767579)))
						{
							this.priceCalculator.WriteInventoryEntry(copiedId, documentNo, documentTime, this.currentUser, copiedLot, this.StatusCombo.EditValue.ToString(), copiedItem, BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), copiedAccount, copiedQuantity, ref updateQuery);
						}
					}
					else
					{
						// Any other status is treated as an existing line. FIFO stock is reposted
						// from its stored values to its current ones, and only the id and one
						// integer column are rewritten.
						DataRow previousRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineId);
						string previousItem = BeepPlayer.ToText(previousRow[StringTable.GetString2(-1716729436)]);
						BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]);
						string previousAccount = BeepPlayer.ToText(previousRow[StringTable.GetString2(-1716729448)]);
						string currentAccount = BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]);
						decimal previousValue = BeepPlayer.ToDecimal(previousRow[StringTable.GetString2(-1716760397)]);
						decimal currentValue = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]);
						currentLot = BeepPlayer.ToText(line[StringTable.GetString2(-1716776633)]);
						string currentGroup = BeepPlayer.ToText(line[StringTable.GetString2(-1716606064)]);
						decimal previousQuantity = BeepPlayer.ToDecimal(previousRow[StringTable.GetString2(-1717022916)]);
						currentQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);
						if (Settings2.InventoryMethod == Settings2.ConfigMode.Fifo)
						{
							this.priceCalculator.PostStockMovement(previousItem, this.branch, previousAccount, previousValue, previousQuantity, this.StatusCombo.Text, currentAccount, decimal.MinusOne * currentValue, currentQuantity, currentLot, true, ref updateQuery);
						}
						// The same id is both set and matched, so in effect only the integer
						// column changes.
						updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, this.lookupKey);
						updateQuery.AddValue(StringTable.GetString2(-1716777419), lineId);
						updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(line[StringTable.GetString2(-1716760493)]));
						updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineId, string.Empty);
						updateQuery.AddToBatch();
						currentNetPrice = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]) - this.priceCalculator.GetLineDiscount(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716554711)]));
						decimal currentUnitQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716684197)]);
						currentNetPrice = System.Math.Round(DataValidationHelpers.CalculateNetAmount(decimal.One, currentNetPrice, currentUnitQuantity, decimal.Zero, decimal.Zero, decimal.Zero), Settings2.DecimalPlaces);
						// The inventory entry is rewritten only when the date or the number
						// differs from the last save. The untrimmed box text is compared, so "A1 "
						// against a saved "A1" counts as a change.
						if (!this.documentDate.Equals(this.DocumentDateEdit.DateTime) || !this.documentNumber.Equals(this.codeEdit.Text))
						{
							if (currentGroup.Equals(StringTable.GetString2(-1716767579)))
							{
								this.priceCalculator.WriteInventoryEntry(BeepPlayer.ToText(line[StringTable.GetString2(-1716777419)]), documentNo, documentTime, this.currentUser, currentLot, this.StatusCombo.EditValue.ToString(), BeepPlayer.ToText(line[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]), currentQuantity, ref updateQuery);
							}
						}
					}
					processed++;
					if (this.isClosing == false)
					{
						BeepPlayer.ReportProgress(lines.Rows.Count, processed, 20, 80);
					}
				}
			}
			savedLines = null;
			// As in the New path, any related records still under the old number are moved to the
			// new one within this batch.
			if (!this.documentNumber.Equals(documentNo))
			{
				this.profileStore.AppendRecordParams(this.documentNumber, documentNo, ref updateQuery);
			}
			this.PostDocumentLines(ref updateQuery);
			this.SyncAccountBalances(ref updateQuery, documentNo);
			if (this.isNew.Equals(true))
			{
				// Payments are removed under the previous number before the new payment entry is
				// queued under documentNo, so a rename does not leave the earlier payment behind.
				this.priceCalculator.RemovePayments(this.documentNumber, this.currentUser, ref updateQuery);
				if (Convert.ToDecimal(this.SerialEdit.EditValue) != decimal.Zero)
				{
					this.priceCalculator.WritePaymentEntry(documentNo, this.contactName, documentTime, this.currentUser, Convert.ToDecimal(this.SerialEdit.EditValue), this.CustomerLookUp.EditValue.ToString(), this.CurrencyEdit.EditValue.ToString(), StringTable.GetString2(-1717071094), ref updateQuery);
				}
				this.isNew = false;
			}
			// The audit record is queued with the previously saved number, not documentNo. On a
			// rename it therefore refers to the old one.
			this.lookupBinder.WriteSimpleAuditRecord(this.documentNumber, ref updateQuery);
			// The same zeroing rule as the New path: only the ledger amount is affected, while the
			// header update already used AmountEdit.
			if (this.actionCombo.Text.Equals(StringTable.GetString2(-1716946377)) && Settings2.TitleKey.Equals(StringTable.GetString2(-1716772351)))
			{
				amount = decimal.Zero;
			}
			counterName = string.Empty;
			counterName = this.CustomerNameEdit.Text;
			if (Settings2.DiscountMode == Settings2.AccessLevel.Enabled)
			{
				this.PostLedgerEntry(ref updateQuery, counterName, StringTable.GetString2(-1717059633), StringTable.GetString2(-1716767675), documentTime);
			}
			else
			{
				this.PostLedgerEntry(ref updateQuery, counterName, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), documentTime);
			}
			this.PostLedgerEntry(ref updateQuery, counterName, StringTable.GetString2(-1716989468), StringTable.GetString2(-1716767723), documentTime);
			this.lookupBinder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref this.lineIndex, this.labelNumber, amount, StringTable.GetString2(-1716767723), 0, this.labelCustomer, total, StringTable.GetString2(-1716767675), 0, this.calcMode, this.labelTotal, StringTable.GetString2(-1716767723), 0, this.customerFilter, rate, StringTable.GetString2(-1716767675), 0, this.dateFilter, balance, StringTable.GetString2(-1716767675), 0, this.labelDiscount, grandTotal, StringTable.GetString2(-1716767675), 0, this.contactName, serialAmount, StringTable.GetString2(-1716767675), 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), counterName, System.Convert.ToString(this.CurrencyEdit.EditValue), System.Convert.ToString(this.TypeCombo.EditValue), System.Convert.ToDecimal(this.TaxRateEdit.EditValue), LookupBinder.DefaultReportOptions, this.currentUser, ref updateQuery);
			this.lineIndex = 0;
			// The whole update batch, with removals, line changes, payments and ledger postings,
			// is sent in one call. The cached state below changes only after it succeeds.
			status = updateQuery.ExecuteBatch(out errorText);
			updateQuery = null;
			if (status == 0)
			{
				if (this.isClosing == false)
				{
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, this.currentUser, StringTable.GetString2(-1717068321), string.Empty, documentNo, EmptyMarker.AuditSeverity.Updated, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, this.Reference);
				}
				// The cache is refreshed only on success. After a failure, the next attempt still
				// compares against the last successfully saved number, date and branch.
				this.branch = this.StatusCombo.Text;
				this.documentDate = this.DocumentDateEdit.DateTime;
				this.documentNumber = documentNo;
				if (this.isClosing == false)
				{
					this.LoadDocument(documentNo);
				}
				text = string.Format(StringTable.GetString2(-1716760528), documentNo);
				message = text;
				if (showMessages == true)
				{
					if (this.isClosing == false)
					{
						updateWarning = this.lookupService.GetYearWarning(documentTime);
						if (updateWarning != string.Empty)
						{
							text += updateWarning;
						}
					}
					System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
				this.currentMode = BeepPlayer.EditMode.View;
				this.ApplyModeButtons();
				// Unlike the New path, CloseOpenEditors is skipped while closing, and progress is
				// taken to 100.
				if (this.isClosing == false)
				{
					this.CloseOpenEditors();
				}
				if (this.isClosing == false)
				{
					BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
				}
				if (this.isClosing == false)
				{
					BeepPlayer.SetProgress(100);
				}
				result = 0;
			}
			else
			{
				// A failed update returns 1 with the batch error in message. The mode is not
				// changed here, whatever the status code.
				message = errorText;
				text = string.Format(StringTable.GetString2(-1717059689), documentNo);
				if (showMessages == true)
				{
					ErrorReporter2.ShowError(text, errorText);
				}
				result = 1;
			}
		}
		// Reached only after one of the two branches has run its batch. Any other mode falls
		// through with result still -1.
		return result;
	}
}
