/*
 * Validates a document's entry rows before saving, then queues database statements for it on one
 * QueryBuilder2 that every Post method and SaveAmountSummary receive by ref.
 * CheckRequiredEntryTypes and ConfirmMismatches return 0 to go on and 1 to stop, using the Count
 * helpers to compare entryRows against calcRows and detailRows. The Post methods read existing
 * records through Fill and call calculator and ledgerWriter to queue removals, stock, price and
 * link lines and ledger amounts. PostAdjustmentEntries adds to the form field accumulatedDiscount,
 * which SaveAmountSummary reads, so percentage amounts there reflect only discounts posted by
 * earlier calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using MRG.Controls.UI;
using System.Data.SQLite;
using DevExpress.XtraEditors;
using System.Web;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using Font = System.Drawing.Font;

public sealed partial class EntryForm5 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Returns 0 when entryRows is empty or holds at least one row of each of the two compared type
	/// strings; otherwise it shows a warning and returns 1. calcType and detailType are only
	/// assigned on a match, so they end up equal to their string only if that type was seen at
	/// least once.
	/// </summary>
	private int CheckRequiredEntryTypes()
	{
		string entryType;
		int result = 0;
		entryType = string.Empty;
		string calcType = string.Empty;
		string detailType = string.Empty;
		// An empty table passes with no message.
		if (entryRows.Rows.Count == 0)
		{
			return result;
		}

		// Row order does not matter, and repeated types just assign the same value again.
		foreach (DataRow row in entryRows.Rows)
		{
			entryType = BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]);
			if (entryType.Equals(StringTable.GetString2(-1716736956)))
			{
				calcType = entryType;
			}
			if (entryType.Equals(StringTable.GetString2(-1716736228)))
			{
				detailType = entryType;
			}
		}

		// Example: rows carrying only the detail type string leave calcType empty, so the first
		// test is true and the warning is shown.
		if ((!calcType.Equals(StringTable.GetString2(-1716736956))) || (!detailType.Equals(StringTable.GetString2(-1716736228))))
		{
			MessageBox.Show(StringTable.GetString2(-1717524488), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			result = 1;
		}

		return result;
	}

	/// <summary>
	/// For each entry row of either type whose flag column equals the given string, the stated
	/// quantity times the unit factor is compared with the number of rows of the same name in
	/// detailRows or calcRows. Each difference appends a line to message and bumps a counter.
	/// Returns 0 to go on and 1 to stop.
	/// </summary>
	private int ConfirmMismatches(bool askToContinue)
	{
		string message;
		int expected;
		string itemCode = string.Empty;
		message = string.Empty;
		string unitCode = string.Empty;
		int actual, result;
		string entryType;
		decimal factor;
		int calcMismatches, detailMismatches;
		string entryName = string.Empty;
		entryType = string.Empty;
		factor = 0m;
		actual = 0;
		result = 0;
		expected = 0;
		calcMismatches = 0;
		detailMismatches = 0;
		// A null table returns 0, so the save goes on without any check.
		if (entryRows == null)
		{
			return 0;
		}

		message = StringTable.GetString2(-1717061197);
		foreach (DataRow row in entryRows.Rows)
		{
			entryType = BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]);
			entryName = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
			if (entryType.Equals(StringTable.GetString2(-1716736228)))
			{
				expected = 0;
				expected = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);
				itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
				unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
				// The factor is what ConvertToBaseUnits returns for one unit; Convert.ToInt32
				// rounds it to a whole number. Example: quantity 3 with factor 12 gives 36, so
				// detailRows must hold 36 rows with this entry's name.
				factor = calculator.ConvertToBaseUnits(itemCode, unitCode, 1m);
				expected *= System.Convert.ToInt32(factor);
				if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
				{
					actual = CountDetailRowsByName(entryName);
					if (expected != actual)
					{
						message = message + StringTable.GetString2(-1716988913) + itemCode + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
						detailMismatches++;
					}
				}
			}
			else if (entryType.Equals(StringTable.GetString2(-1716736956)))
			{
				expected = 0;
				// In this branch the quantity and factor are only read when the flag column
				// matches, unlike the detail branch, which converts before testing the flag.
				if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
				{
					expected = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);
					itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
					unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
					actual = CountCalcRowsByName(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));
					factor = calculator.ConvertToBaseUnits(itemCode, unitCode, 1m);
					expected *= System.Convert.ToInt32(factor);
					if (expected != actual)
					{
						message = message + StringTable.GetString2(-1716988913) + itemCode + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
						calcMismatches++;
					}
				}
			}
		}

		// The closing text is always appended; the extra prompt is added only when the caller asks
		// to continue.
		message = message + StringTable.GetString2(-1717061255);
		if (askToContinue)
		{
			message = message + StringTable.GetString2(-1717061353);
		}
		// With no mismatches, result stays 0 and no dialog is shown.
		if ((calcMismatches > 0) || (detailMismatches > 0))
		{
			// Without the prompt, any mismatch returns 1, but the message is shown only for
			// existing records, so a new record stops without a dialog.
			if (!askToContinue)
			{
				if (!isNewRecord)
				{
					MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				result = 1;
			}
			else
			{
				// Answering Yes returns 0, letting the caller save despite the mismatches.
				if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					result = 0;
				}
				else
				{
					result = 1;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Counts calcRows rows whose name column equals the argument by an ordinal, case-sensitive
	/// comparison; returns 0 when none match.
	/// </summary>
	private int CountCalcRowsByName(string name)
	{
		int count = 0;
		foreach (DataRow row in calcRows.Rows)
		{
			if (BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]).Equals(name))
			{
				count++;
			}
		}
		return count;
	}

	/// <summary>
	/// Same count as CountCalcRowsByName, over detailRows.
	/// </summary>
	private int CountDetailRowsByName(string name)
	{
		int count = 0;
		foreach (DataRow row in detailRows.Rows)
		{
			if (BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]).Equals(name))
			{
				count++;
			}
		}
		return count;
	}

	/// <summary>
	/// Counts calcRows rows by a different column than the name counts, using the same exact
	/// comparison.
	/// </summary>
	private int CountCalcRowsByCode(string code)
	{
		int count = 0;
		foreach (DataRow row in calcRows.Rows)
		{
			if (BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]).Equals(code))
			{
				count++;
			}
		}
		return count;
	}

	/// <summary>
	/// detailRows counterpart of CountCalcRowsByCode.
	/// </summary>
	private int CountDetailRowsByCode(string code)
	{
		int count = 0;
		foreach (DataRow row in detailRows.Rows)
		{
			if (BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]).Equals(code))
			{
				count++;
			}
		}
		return count;
	}

	/// <summary>
	/// Loads the records for documentNo through recordRepository and queues a RemovePosting for
	/// each, keyed by the account code joined to the row's name with a separator string.
	/// </summary>
	private void PostAccountEntries(string documentNo, ref QueryBuilder2 query)
	{
		string accountCode = string.Empty;
		recordRepository.Prepare(StringTable.GetString2(-1717564333));
		recordRepository.AddParameter(StringTable.GetString2(-1717541709), documentNo);
		DataTable table = null;
		// A positive return from Fill makes the method return before queuing anything; the rows
		// are read only when Fill returns zero or less.
		if (recordRepository.Fill(StringTable.GetString2(-1716779134), ref table, true)>0)
		{
			return;
		}
		foreach (DataRow row in table.Rows)
		{
			accountCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
			string name = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
			calculator.RemovePosting(accountCode + StringTable.GetString2(-1716780676) + name, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
		}
	}

	/// <summary>
	/// For each grid row of the detail type, selects the existing records for documentNo and that
	/// row's name and queues a RemovePosting for each one.
	/// </summary>
	private void PostGridEntries(string documentNo, ref QueryBuilder2 query)
	{
		foreach (DataRow gridRow in ((DataTable)entryGrid.DataSource).Rows)
		{
			if (BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716736228)))
			{
				string sql = string.Empty;
				string code = string.Empty;
				sql = StringTable.GetString2(-1717524558);
				DataTable table = null;
				// The select is built on the shared query; BeginStatement starts a new statement,
				// so this runs before the caller's later statements are added.
				query.BeginStatement(QueryBuilder2.QueryMode.Select);
				query.SetSql(sql);
				query.AddValue(StringTable.GetString2(-1717564320), documentNo);
				query.AddValue(StringTable.GetString2(-1717524631), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716777419)]));
				if (query.Fill(ref table) > 0)
				{
					// This return leaves the whole method, so the remaining grid rows are not
					// processed either.
					return;
				}
				foreach (DataRow row in table.Rows)
				{
					code = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
					string name = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
					calculator.RemovePosting(code + StringTable.GetString2(-1716780676) + name, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
				}
			}
		}
	}

	/// <summary>
	/// Queues work in a fixed order: reversal deletes for detailRows, then in edit mode the removal
	/// of earlier postings and outgoing stock, then a price and a link line for each detail row.
	/// </summary>
	private void PostDetailRows(ref QueryBuilder2 query)
	{
		string docNo = string.Empty;
		string code = string.Empty;
		string lineKey = string.Empty;
		string lineCode = string.Empty;
		// A new record without reversals has nothing stored to undo or add here.
		if ((isNewRecord) && (!includeReversals))
		{
			return;
		}

		// One delete per detail row, matched on its code; with a new record and reversals on,
		// these deletes are queued and the method continues.
		if (includeReversals)
		{
			foreach (DataRow row in detailRows.Rows)
			{
				code = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
				query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
				query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), code, StringTable.GetString2(-1716768566));
				query.AddToBatch();
			}
		}

		// In edit mode the removals are queued ahead of the new lines below, so they come first in
		// the batch.
		if (editMode == BeepPlayer.EditMode.Edit)
		{
			docNo = documentNumber;
			// Settings2.aiok gates both PostGridEntries here and QueueItemPrice below;
			// QueueItemLink is queued whatever its value.
			if (Settings2.aiok == 0)
			{
				PostGridEntries(docNo, ref query);
			}
			foreach (DataRow row in ((DataTable)entryGrid.DataSource).Rows)
			{
				if (BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716736228)))
				{
					calculator.DeleteOutgoingStock(docNo, BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), currencyCode, StringTable.GetString2(-1716767659), ref query);
				}
			}
		}

		foreach (DataRow row in detailRows.Rows)
		{
			// The document number is read from documentNumberEdit for each row, whereas the edit
			// block above used documentNumber.
			docNo = documentNumberEdit.Text.Trim();
			code = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
			// The status column picks the key: on a match lineKey is the document number followed
			// by the row's name and lineCode is empty; otherwise lineKey is the name alone and
			// lineCode comes from the code column. Example: document "A1" and name "5" give "A15".
			if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
			{
				lineKey = docNo + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
				lineCode = string.Empty;
				if (Settings2.aiok == 0)
				{
					calculator.QueueItemPrice(code, lineKey, docNo, documentDate.DateTime, currencyCode, paymentTypeCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
				}
				calculator.QueueItemLink(code, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), lineKey, lineCode, null, docNo, currencyCode, StringTable.GetString2(-1716767603), ref query);
			}
			else
			{
				lineKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
				lineCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]);
				if (Settings2.aiok == 0)
				{
					calculator.QueueItemPrice(code, lineKey, docNo, documentDate.DateTime, currencyCode, paymentTypeCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
				}
				calculator.QueueItemLink(code, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), lineKey, lineCode, null, docNo, currencyCode, StringTable.GetString2(-1716767603), ref query);
			}
		}
	}

	/// <summary>
	/// In edit mode, first queues DeleteStockLine for stored calculation records whose code is no
	/// longer in calcRows, then queues a quantity line for each calcRows row, with extra deletes
	/// when reversals are on.
	/// </summary>
	private void PostCalcRows(ref QueryBuilder2 query)
	{
		string docNo = string.Empty;
		string code = string.Empty;
		string lineKey;
		string sql = string.Empty;
		lineKey = string.Empty;
		// The select uses documentNumber, while the queued lines below use documentNumberEdit.
		docNo = documentNumber.Trim();
		foreach (DataRow gridRow in ((DataTable)entryGrid.DataSource).Rows)
		{
			if ((BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716736956))) && (editMode == BeepPlayer.EditMode.Edit))
			{
				sql = StringTable.GetString2(-1717524643);
				DataTable table = null;
				query.BeginStatement(QueryBuilder2.QueryMode.Select);
				query.SetSql(sql);
				query.AddValue(StringTable.GetString2(-1717149177), docNo);
				query.AddValue(StringTable.GetString2(-1717524631), BeepPlayer.ToText(gridRow[StringTable.GetString2(-1716777419)]));
				// This return leaves the whole method, skipping the remaining grid rows and both
				// loops over calcRows, so no quantities are queued.
				if (query.Fill(ref table)>0)
				{
					return;
				}
				foreach (DataRow row in table.Rows)
				{
					code = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
					// FindRowIndex returns -1 when no calcRows row has this code, meaning the
					// stored line was removed from the grid.
					if (BeepPlayer.FindRowIndex(calcRows, StringTable.GetString2(-1717147871), code) == -1)
					{
						calculator.DeleteStockLine(code, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), currencyCode, ref query);
					}
				}
			}
		}

		// This overwrites the status of every calcRows row in memory, so all of them take the
		// second branch below and the change stays visible to later code.
		if (includeReversals)
		{
			foreach (DataRow row in calcRows.Rows)
			{
				row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717131138);
			}
		}

		foreach (DataRow row in calcRows.Rows)
		{
			docNo = documentNumberEdit.Text.Trim();
			// Rows whose status matches neither compared string are skipped.
			if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
			{
				// Same key scheme as in PostDetailRows: document number followed by the row's
				// name.
				lineKey = docNo + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
				calculator.QueueEntryQuantity(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), lineKey, docNo, currencyCode, System.Convert.ToString(paymentTypeCombo.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
			}
			else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717131138)))
			{
				lineKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
				// The first delete matches only the code, like the reversal delete in
				// PostDetailRows; the second matches both the code and this lineKey.
				if (includeReversals)
				{
					code = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
					query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
					query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), code, StringTable.GetString2(-1716768566));
					query.AddToBatch();
					query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716974928));
					query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), code, StringTable.GetString2(-1716711917));
					query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), lineKey, StringTable.GetString2(-1716768566));
					query.AddToBatch();
				}
				lineKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
				calculator.QueueEntryQuantity(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), lineKey, docNo, currencyCode, System.Convert.ToString(paymentTypeCombo.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
			}
		}
	}

	/// <summary>
	/// Selects amounts with their debit and credit accounts for the document, rounds each, and for
	/// each positive amount queues a debit and a credit posting through DistributeAmount.
	/// roundedAmount gets the last row's rounded amount, positive or not, and 0 when no rows are
	/// read.
	/// </summary>
	private void PostRoundedEntries(ref QueryBuilder2 query, string remark, string entryKind, string description, DateTime postDate, out decimal roundedAmount)
	{
		decimal amount;
		string docNo = string.Empty;
		string debitAccount, column;
		decimal debitAmount;
		string sql = string.Empty;
		amount = 0m;
		debitAccount = string.Empty;
		string creditAccount = string.Empty;
		column = string.Empty;
		string joinColumn = string.Empty;
		roundedAmount = 0m;
		// column and joinColumn are set only for this one kind; any other kind builds the SQL with
		// empty strings.
		if (entryKind.Equals(StringTable.GetString2(-1716777189)))
		{
			column = StringTable.GetString2(-1717524728);
			joinColumn = StringTable.GetString2(-1716988280);
		}
		docNo = documentNumberEdit.Text.Trim();
		sql = StringTable.GetString2(-1717524776) + column + StringTable.GetString2(-1717524883) + joinColumn + StringTable.GetString2(-1717526123) + column;
		DataTable table = null;
		query.BeginStatement(QueryBuilder2.QueryMode.Select);
		query.SetSql(sql);
		query.AddValue(StringTable.GetString2(-1716777434), docNo);
		if (query.Fill(ref table)>0)
		{
			return;
		}
		foreach (DataRow row in table.Rows)
		{
			amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
			debitAccount = BeepPlayer.ToText(row[StringTable.GetString2(-1716741342)]);
			creditAccount = BeepPlayer.ToText(row[StringTable.GetString2(-1716979863)]);
			// Rounds half away from zero. Example: with 2 decimal places 10.125 becomes 10.13, and
			// -10.125 becomes -10.13, which the test below skips.
			amount = Math.Round(amount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
			if (amount > 0m)
			{
				debitAmount = amount;
				decimal creditAmount =  amount;
				// The discount is taken only from the debit side. Example: amount 100 with
				// discount 5 posts a debit of 95 and a credit of 100.
				if (modeComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
				{
					decimal discount =  System.Convert.ToDecimal(discountEdit.EditValue);
					if (Settings2.TitleKey.Equals(StringTable.GetString2(-1716777903)))
					{
						debitAmount -= discount;
					}
				}

				// With Settings2.LinkAccounts on, the debit account comes from
				// QueryDescriptionByCode for the selected payment type instead of the selected
				// row.
				if ((Settings2.LinkAccounts) && (entryKind.Equals(StringTable.GetString2(-1716777189))))
				{
					debitAccount = ledgerWriter.QueryDescriptionByCode(paymentTypeCombo.EditValue.ToString());
				}
				// entryCounter is a form field raised before each posting, so every entry gets its
				// own number and numbering continues across calls.
				entryCounter++;
				ledgerWriter.DistributeAmount(debitAccount, debitAmount, StringTable.GetString2(-1716767675), entryCounter, docNo, StringTable.GetString2(-1716767587), postDate, StringTable.GetString2(-1716778092), remark, System.Convert.ToString(descriptionEdit.EditValue), System.Convert.ToString(typeComboBox.EditValue), System.Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
				entryCounter++;
				ledgerWriter.DistributeAmount(creditAccount, creditAmount, StringTable.GetString2(-1716767723), entryCounter, docNo, StringTable.GetString2(-1716767587), postDate, StringTable.GetString2(-1716778092), remark, System.Convert.ToString(descriptionEdit.EditValue), System.Convert.ToString(typeComboBox.EditValue), System.Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
			}
		}
		roundedAmount = amount;
	}

	/// <summary>
	/// entryKind picks one of five column and join pairs for the select, leaving both empty for any
	/// other kind. The first two kinds post the outstanding value from ComputeOutstanding instead
	/// of the row's amount; the third posts baseAmount adjusted by the form's mode fields; other
	/// kinds post the rounded row amount when positive.
	/// </summary>
	private void PostAdjustmentEntries(ref QueryBuilder2 query, string remark, string entryKind, string entryDescription, DateTime postDate, decimal baseAmount = 0m)
	{
		decimal amount;
		string column = string.Empty;
		string account, docNo;
		string joinColumn;
		decimal computed;
		string sql = string.Empty;
		amount = 0m;
		account = string.Empty;
		column = string.Empty;
		joinColumn = string.Empty;
		if (entryKind.Equals(StringTable.GetString2(-1716753187)))
		{
			column = StringTable.GetString2(-1716988257);
			joinColumn = StringTable.GetString2(-1716988280);
		}
		else if (entryKind.Equals(StringTable.GetString2(-1716777189)))
		{
			column = StringTable.GetString2(-1716988294);
			joinColumn = StringTable.GetString2(-1716988280);
		}
		else if (entryKind.Equals(StringTable.GetString2(-1716988324)))
		{
			column = StringTable.GetString2(-1716988351);
			joinColumn = StringTable.GetString2(-1716988381);
		}
		else if (entryKind.Equals(StringTable.GetString2(-1716988399)))
		{
			column = StringTable.GetString2(-1716988410);
			joinColumn = StringTable.GetString2(-1716989442);
		}
		else if (entryKind.Equals(StringTable.GetString2(-1716989468)))
		{
			column = StringTable.GetString2(-1716989481);
			joinColumn = StringTable.GetString2(-1716989513);
		}
		docNo = documentNumberEdit.Text.Trim();
		sql = StringTable.GetString2(-1717524776) + column + StringTable.GetString2(-1717526150) + joinColumn + StringTable.GetString2(-1717526380) + column;
		computed = default(decimal);
		DataTable table = null;
		query.BeginStatement(QueryBuilder2.QueryMode.Select);
		query.SetSql(sql);
		query.AddValue(StringTable.GetString2(-1716777434), docNo);
		if (query.Fill(ref table)>0)
		{
			return;
		}
		foreach (DataRow row in table.Rows)
		{
			amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
			amount = Math.Round(amount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
			account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
			if ((entryKind.Equals(StringTable.GetString2(-1716753187))) || (entryKind.Equals(StringTable.GetString2(-1716777189))))
			{
				computed = calculator.ComputeOutstanding(docNo, typeComboBox.Text, System.Convert.ToDecimal(rateEdit.EditValue), account, entryKind, ref query);
				// A zero or negative outstanding value is not posted.
				if (computed > 0m)
				{
					if ((Settings2.LinkAccounts) && (entryKind.Equals(StringTable.GetString2(-1716777189))))
					{
						account = ledgerWriter.QueryDescriptionByCode(System.Convert.ToString(paymentTypeCombo.EditValue));
					}
					entryCounter++;
					ledgerWriter.DistributeAmount(account, computed, entryDescription, entryCounter, docNo, StringTable.GetString2(-1716767587), postDate, StringTable.GetString2(-1716778092), remark, System.Convert.ToString(descriptionEdit.EditValue), System.Convert.ToString(typeComboBox.EditValue), System.Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
				}
				// For this kind the computed value is added even when it was not positive, and
				// SaveAmountSummary later subtracts the total from the gross amount.
				if (entryKind.Equals(StringTable.GetString2(-1716753187)))
				{
					accumulatedDiscount += computed;
				}
			}
			else if (entryKind.Equals(StringTable.GetString2(-1716988324)))
			{
				// baseAmount replaces the row amount and is posted once per row read, even when
				// zero or negative. Example: base 200 with deduction 15 in the first mode gives
				// 185, and if calculationMode matches with 5 in barcodeTextEdit, 180 is posted.
				amount = baseAmount;
				if (modeComboBox.Text.Equals(StringTable.GetString2(-1716946377))) 
				{
					amount -= System.Convert.ToDecimal(deductionEdit.EditValue);
				}
				else if (modeComboBox.Text.Equals(StringTable.GetString2(-1716536163))) 
				{
					// In this mode a positive discount is added back before the deduction is taken
					// off.
					if (System.Convert.ToDecimal(discountEdit.EditValue) > 0m) 
					{
						amount += System.Convert.ToDecimal(discountEdit.EditValue);
					}
					amount -= System.Convert.ToDecimal(deductionEdit.EditValue);
				}
				if (calculationMode.Equals(StringTable.GetString2(-1716778042)))
				{
					amount -= System.Convert.ToDecimal(barcodeTextEdit.EditValue);
				}
				entryCounter++;
				ledgerWriter.DistributeAmount(account, amount, entryDescription, entryCounter, docNo, StringTable.GetString2(-1716767587), postDate, StringTable.GetString2(-1716778092), remark, System.Convert.ToString(descriptionEdit.EditValue), System.Convert.ToString(typeComboBox.EditValue), System.Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
			}
			else if (amount > 0m)
			{
				entryCounter++;
				ledgerWriter.DistributeAmount(account, amount, entryDescription, entryCounter, docNo, StringTable.GetString2(-1716767587), postDate, StringTable.GetString2(-1716778092), remark, System.Convert.ToString(descriptionEdit.EditValue), System.Convert.ToString(typeComboBox.EditValue), System.Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
			}
		}
	}

	/// <summary>
	/// Each of the four amounts is recomputed only when its selector field equals 5; otherwise it
	/// keeps its earlier value. A percent flag of 1 means the base is a percentage of the gross
	/// amount less accumulatedDiscount, clamped at 0, while other flag values use the base as a
	/// fixed amount. All four are then queued in one update for the document.
	/// </summary>
	private void SaveAmountSummary(ref QueryBuilder2 query)
	{
		if (pageIndex == 5)
		{
			if (percentFlagFirst==1)
			{
				// Example: baseFirst 10, gross 500 and accumulatedDiscount 100 give 10 / 100 * 400
				// = 40; a discount larger than the gross makes the result negative, which becomes
				// 0.
				amountFirst = baseFirst / 100 * (System.Convert.ToDecimal(grossAmountEdit.EditValue) - accumulatedDiscount);
				if (amountFirst<0)
				{
					amountFirst = 0m;
				}
			}
			else
			{
				amountFirst = baseFirst;
			}
		}
		if (pageCount == 5)
		{
			if (filterIndex == 1)
			{
				amountSecond = baseSecond / 100 * (System.Convert.ToDecimal(grossAmountEdit.EditValue) - accumulatedDiscount);
				if (amountSecond < 0)
				{
					amountSecond = 0m;
				}
			}
			else
			{
				amountSecond = baseSecond;
			}
		}
		if (rowsPerPage == 5)
		{
			if (groupLevel == 1)
			{
				amountThird = baseThird / 100 * (System.Convert.ToDecimal(grossAmountEdit.EditValue) - accumulatedDiscount);
				if (amountThird < 0)
				{
					amountThird = 0m;
				}
			}
			else
			{
				amountThird = baseThird;
			}
		}
		if (selectedRow == 5)
		{
			if (percentFlagFourth == 1)
			{
				amountFourth = baseFourth / 100 * (System.Convert.ToDecimal(grossAmountEdit.EditValue) - accumulatedDiscount);
				if (amountFourth < 0)
				{
					amountFourth = 0m;
				}
			}
			else
			{
				amountFourth = baseFourth;
			}
		}

		// The update is matched on the number in documentNumberEdit and added to the batch to run
		// with the other queued statements.
		string docNo = documentNumberEdit.Text.Trim();
		query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716828888));
		query.AddValue(StringTable.GetString2(-1717090918), amountFirst);
		query.AddValue(StringTable.GetString2(-1717090932), amountSecond);
		query.AddValue(StringTable.GetString2(-1717090946), amountThird);
		query.AddValue(StringTable.GetString2(-1717090976), amountFourth);
		query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), docNo, string.Empty);
		query.AddToBatch();
	}
}
