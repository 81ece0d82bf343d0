/*
 * Fills and maintains the form's line grid and handles its buttons and saving. LoadPurchaseRows
 * calls CreateHeaderTable and then loads rows into headerTable from a stored-procedure read.
 * AppendBatchRows and AppendSelectedRows add rows with generated ids. RecalculateAmounts and
 * RecalculateRowsByMethod rewrite the rate and amount columns of the grid's DataSource table, then
 * call RecalculateTotals and OnPercentChanged. SaveRecord follows editMode: New stores the codes,
 * processes batchId and switches to View, while Edit and Copy queue audit, removal, ledger and
 * delete steps on one QueryBuilder2 and run them as a batch. The grid button and selection
 * handlers read the selected row, swallow read errors into empty defaults, and treat an empty
 * value as no selection.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

public sealed partial class EditorForm2 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Reads sp_producttingjia_getlist for the given book id and branchCode2. A positive Fill
	/// result returns before CreateHeaderTable, so headerTable is not touched, and a null result
	/// adds no rows. Each source row is copied column by column: freerate, cost_rate, cost_amount
	/// and cost_amount_foreigh go through ToDecimal, the rest through ToText, and producttingjia_yn
	/// always starts as "N".
	/// </summary>
	private void LoadPurchaseRows(string as_bcode)
	{
		database.Prepare(@"sp_producttingjia_getlist");

		database.AddParameter(@"p_producttingjia_book_id", as_bcode);
		database.AddParameter(@"p_bcode", branchCode2);

		DataTable ldt_getlist = null;
		if (database.Fill(@"sp_producttingjia_getlist", ref ldt_getlist, true) > 0)
			return;

		// CreateHeaderTable runs only after a successful read, before rows are added.
		CreateHeaderTable();

		if (ldt_getlist != null)
		{
			for (int i = 0; i < ldt_getlist.Rows.Count; i++)
			{
				DataRow row = headerTable.NewRow();

				row[@"producttingjia_item_id"] = BeepPlayer.ToText(ldt_getlist.Rows[i][@"producttingjia_item_id"]);
				row[@"producttingjia_id"] = BeepPlayer.ToText(ldt_getlist.Rows[i][@"producttingjia_id"]);
				row[@"producttingjia_yn"] = @"N";
				row[@"producttingjia_code"] = BeepPlayer.ToText(ldt_getlist.Rows[i][@"producttingjia_code"]);
				row[@"gchecode"] = BeepPlayer.ToText(ldt_getlist.Rows[i][@"gchecode"]);
				row[@"AmountCurrency"] = BeepPlayer.ToText(ldt_getlist.Rows[i][@"AmountCurrency"]);
				row[@"sobookmiddle"] = BeepPlayer.ToText(ldt_getlist.Rows[i][@"sobookmiddle"]);
				row[@"ExchangeRate"] = BeepPlayer.ToText(ldt_getlist.Rows[i][@"ExchangeRate"]);
				row[@"freerate"] = BeepPlayer.ToDecimal(ldt_getlist.Rows[i][@"freerate"]);
				row[@"soBOOKNAME"] = BeepPlayer.ToText(ldt_getlist.Rows[i][@"soBOOKNAME"]);
				row[@"cost_rate"] = BeepPlayer.ToDecimal(ldt_getlist.Rows[i][@"cost_rate"]);
				row[@"cost_gchecode"] = BeepPlayer.ToText(ldt_getlist.Rows[i][@"cost_gchecode"]);
				row[@"cost_amount"] = BeepPlayer.ToDecimal(ldt_getlist.Rows[i][@"cost_amount"]);
				row[@"cost_amount_foreigh"] = BeepPlayer.ToDecimal(ldt_getlist.Rows[i][@"cost_amount_foreigh"]);
				row[@"remark"] = BeepPlayer.ToText(ldt_getlist.Rows[i][@"remark"]);

				headerTable.Rows.Add(row);
			}
		}

		ldt_getlist = null;
	}

	/// <summary>
	/// Adds rows for one item to headerTable without calling CreateHeaderTable, so rows already in
	/// the table are kept. Each new row gets a generated producttingjia_item_id and the caller's
	/// as_producttingjia_id instead of the values in the result. The other columns are copied as in
	/// LoadPurchaseRows.
	/// </summary>
	private void AppendBatchRows(string as_book_id, string as_producttingjia_item_id, string as_producttingjia_id, string as_bcode)
	{
		database.Prepare(@"sp_producttingjia_adcsv");

		database.AddParameter(@"p_producttingjia_book_id", as_book_id);
		database.AddParameter(@"p_bcode", as_bcode);
		database.AddParameter(@"p_producttingjia_item_id", as_producttingjia_item_id);

		DataTable ldt_adcsv = null;
		if (database.Fill(@"sp_producttingjia_getlist", ref ldt_adcsv, true) > 0)
			return;

		if (ldt_adcsv != null)
		{
			for (int i = 0; i < ldt_adcsv.Rows.Count; i++)
			{
				string ls_ol_producttingjia_item_id = BeepPlayer.ToText(ldt_adcsv.Rows[i][@"AmountCurrency"]);
				// The generated id joins referenceEdit.Text, the row's AmountCurrency value, the
				// current tick count and the loop index with colons. For example, reference "R1",
				// value "USD" and index 0 give ":R1:USD:<ticks>:0". The index keeps ids distinct
				// when several rows are built within the same tick.
				string ls_uuid = @":" + referenceEdit.Text + @":" + ls_ol_producttingjia_item_id + @":" + System.DateTime.Now.Ticks.ToString() + @":" + i.ToString();

				DataRow row = headerTable.NewRow();

				row[@"producttingjia_item_id"] = ls_uuid;
				row[@"producttingjia_id"] = as_producttingjia_id;
				row[@"producttingjia_yn"] = @"N";
				row[@"producttingjia_code"] = BeepPlayer.ToText(ldt_adcsv.Rows[i][@"producttingjia_code"]);
				row[@"gchecode"] = BeepPlayer.ToText(ldt_adcsv.Rows[i][@"gchecode"]);
				row[@"AmountCurrency"] = BeepPlayer.ToText(ldt_adcsv.Rows[i][@"AmountCurrency"]);
				row[@"sobookmiddle"] = BeepPlayer.ToText(ldt_adcsv.Rows[i][@"sobookmiddle"]);
				row[@"ExchangeRate"] = BeepPlayer.ToText(ldt_adcsv.Rows[i][@"ExchangeRate"]);
				row[@"freerate"] = BeepPlayer.ToDecimal(ldt_adcsv.Rows[i][@"freerate"]);
				row[@"soBOOKNAME"] = BeepPlayer.ToText(ldt_adcsv.Rows[i][@"soBOOKNAME"]);
				row[@"cost_rate"] = BeepPlayer.ToDecimal(ldt_adcsv.Rows[i][@"cost_rate"]);
				row[@"cost_gchecode"] = BeepPlayer.ToText(ldt_adcsv.Rows[i][@"cost_gchecode"]);
				row[@"cost_amount"] = BeepPlayer.ToDecimal(ldt_adcsv.Rows[i][@"cost_amount"]);
				row[@"cost_amount_foreigh"] = BeepPlayer.ToDecimal(ldt_adcsv.Rows[i][@"cost_amount_foreigh"]);
				row[@"remark"] = BeepPlayer.ToText(ldt_adcsv.Rows[i][@"remark"]);

				headerTable.Rows.Add(row);
			}
		}

		ldt_adcsv = null;
	}

	/// <summary>
	/// Reprices every grid row through rateCalculator.GetPrice using the form's account, payment
	/// type and quantity. Does nothing while isFirstLoad is false. UpdateQuantityState runs before
	/// the null check, so the quantity editor state is refreshed even when the grid has no table.
	/// </summary>
	private void RecalculateAmounts()
	{
		decimal ldc_producttingjia_rate;
		decimal lt_sobookmiddle;
		string ls_book_id;
		string ls_producttingjia_item_id;
		string ls_cost_gchecode;


		DataTable ldt_data = (DataTable)itemsGrid.DataSource;
		ls_book_id = string.Empty;
		ls_producttingjia_item_id = string.Empty;
		ls_cost_gchecode = string.Empty;

		ldc_producttingjia_rate = decimal.Zero;

		lt_sobookmiddle = decimal.Zero;

		if (isFirstLoad == false) return;

		UpdateQuantityState();

		if (ldt_data == null) return;

		foreach (DataRow objDr in ldt_data.Rows)
		{

			objDr.BeginEdit();

			ls_book_id = BeepPlayer.ToText(objDr[@"AmountCurrency"]);
			ls_cost_gchecode = BeepPlayer.ToText(objDr[@"soBOOKNAME"]);
			lt_sobookmiddle = BeepPlayer.ToDecimal(objDr[@"freerate"]);


			ls_producttingjia_item_id = BeepPlayer.ToText(objDr[@"producttingjia_item_id"]);
			// Rows without an item id use the GetPrice overload without it; the others pass it as
			// the last argument.
			if (ls_producttingjia_item_id.Equals(string.Empty))
			{
				// Convert.ToDecimal turns a null quantity EditValue into 0, while
				// accountLookUp.EditValue must be non-null for ToString.
				ldc_producttingjia_rate = rateCalculator.GetPrice(ls_book_id, accountLookUp.EditValue.ToString(), ls_cost_gchecode, lt_sobookmiddle, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
			}
			else
			{
				ldc_producttingjia_rate = rateCalculator.GetPrice(ls_book_id, accountLookUp.EditValue.ToString(), ls_cost_gchecode, lt_sobookmiddle, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), ls_producttingjia_item_id);
			}

			// The price is rounded before it is stored and before it feeds the foreign amount
			// below, so both use the same rounded value.
			ldc_producttingjia_rate = System.Math.Round(ldc_producttingjia_rate, Settings2.DecimalPlaces);

			objDr[@"cost_amount"] = ldc_producttingjia_rate;
			// producttingjia_rate is taken off the price as a percentage, and the remainder is
			// multiplied by freerate and rounded again. Example: price 100, producttingjia_rate 10
			// and freerate 2 give (100 - 10) * 2 = 180.
			objDr[@"cost_amount_foreigh"] = System.Math.Round(((ldc_producttingjia_rate - ((BeepPlayer.ToDecimal(objDr[@"producttingjia_rate"]) / 100) * ldc_producttingjia_rate)) * BeepPlayer.ToDecimal(objDr[@"freerate"])), Settings2.DecimalPlaces);

			// Every repriced row is marked "N" again.
			objDr["producttingjia_yn"] = "N";

			objDr.EndEdit();
		}

		// Totals and the percentage handler run once after all rows are updated, not per row.
		RecalculateTotals();

		OnPercentChanged(null, null);
	}

	private void UpdateQuantityState()
	{
		// Quantity can only be edited when the payment type differs from Settings2.BaseCurrency.
		if (paymentTypeEdit.Text.Equals(Settings2.BaseCurrency) == true)
		{
			quantityEdit.Enabled = false;
		}
		else
		{
			quantityEdit.Enabled = true;
		}
	}

	/// <summary>
	/// Rewrites freerate, producttingjia_rate and coder on every grid row according to
	/// actionCombo.Text and costMethod. Unlike RecalculateAmounts, it has no isFirstLoad guard. The
	/// producttingjia_rate it writes is the percentage that RecalculateAmounts later subtracts from
	/// the price.
	/// </summary>
	private void RecalculateRowsByMethod()
	{
		string ls_book_id;
		string ls_coder;
		decimal ldc_middle;
		decimal ldc_producttingjia_rate;
		decimal ldc_foreign;


		DataTable ldt_data = (DataTable)itemsGrid.DataSource;
		ls_book_id = string.Empty;
		ls_coder = string.Empty;
		ldc_producttingjia_rate = decimal.Zero;

		if (ldt_data == null) return;

		foreach (DataRow objDr in ldt_data.Rows)
		{
			objDr.BeginEdit();

			ls_book_id = BeepPlayer.ToText(objDr[@"AmountCurrency"]);
			BeepPlayer.ToText(objDr["gchecode"]);
			ls_coder = BeepPlayer.ToText(objDr["coder"]);

			// Only the "浮动" action computes new values. It reads cost_amount_foreigh as its input
			// and leaves that column unchanged.
			if (actionCombo.Text.Equals(@"浮动"))
			{
				ldc_foreign = BeepPlayer.ToDecimal(objDr["cost_amount_foreigh"]);
				ldc_middle = decimal.Zero;

				// Under the floating action, costMethod picks where the rate and its coder come
				// from. Every branch then converts the row's stored foreign cost through ApplyRate using
				// that pair.
				if (costMethod.Equals(@"固汇"))
				{
					ldc_producttingjia_rate = rateCalculator.GetRate(ls_book_id, out ls_coder);
					ldc_middle = rateCalculator.ApplyRate(ldc_foreign, ldc_producttingjia_rate, ls_coder);
				}
				else if (costMethod.Equals(@"人工"))
				{
					ldc_producttingjia_rate = baseRate;
					ls_coder = calcBasis;
					ldc_middle = rateCalculator.ApplyRate(ldc_foreign, ldc_producttingjia_rate, ls_coder);
				}
				else if (costMethod.Equals(@"浮动"))
				{
					string ls_producttingjia_ex_rate;
					ldc_producttingjia_rate = rateCalculator.GetRate(referenceEdit.Text, out ls_producttingjia_ex_rate);
					ls_coder = ls_producttingjia_ex_rate;
					ldc_middle = rateCalculator.ApplyRate(ldc_foreign, ldc_producttingjia_rate, ls_coder);
				}
				else
				{
					// Any costMethod other than the three literals falls back to
					// Settings2.MinimumAmount as the rate and Settings2.aimc as the coder.
					ldc_producttingjia_rate = Settings2.MinimumAmount;
					ls_coder = Settings2.aimc;
					ldc_middle = rateCalculator.ApplyRate(ldc_foreign, ldc_producttingjia_rate, ls_coder);
				}

				// freerate receives the rate itself, and producttingjia_rate receives the
				// converted amount from ApplyRate.
				objDr[@"freerate"] = ldc_producttingjia_rate;
				objDr[@"producttingjia_rate"] = ldc_middle;
				objDr[@"coder"] = ls_coder;
			}
			else if (actionCombo.Text.Equals(@"普通"))
			{
				// The "普通" action clears the rate columns but keeps cost_rate; any other action
				// text clears cost_rate as well.
				objDr[@"freerate"] = 0;
				objDr[@"producttingjia_rate"] = 0;
				objDr[@"coder"] = string.Empty;
			}
			else
			{
				objDr[@"freerate"] = 0;
				objDr[@"producttingjia_rate"] = 0;
				objDr[@"coder"] = string.Empty;
				objDr["cost_rate"] = 0;
			}

			// Every row leaves with producttingjia_yn set to "N"; the write is skipped when the
			// column already holds that value.
			if (!BeepPlayer.ToText(objDr["producttingjia_yn"]).Equals("N"))
			{
				objDr["producttingjia_yn"] = "N";
			}

			objDr.EndEdit();
		}

		RecalculateTotals();

		OnPercentChanged(null, null);
	}

	/// <summary>
	/// Saves the record according to editMode; abl_confirm decides whether a Yes/No prompt is shown
	/// first. Edit and Copy need edit access on "zshzx0", while New is not checked here. ls_book_id
	/// comes from defaultName, and the code shown to the user comes from codeEdit. A mode such as
	/// View reaches neither save branch, so the method ends after the prompt.
	/// </summary>
	private void SaveRecord(bool abl_confirm)
	{
		int li_rtn_code;
		string ls_caption;
		string ls_book_id;
		string ls_producttingjia_code;
		QueryBuilder2 uf_assister;

		if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Copy)
		{
			if (accessControl2.HasAccess(@"zshzx0", Bootstrapper.AccessLevel.Edit, true, out PublicNote) == false)
			{
				return;
			}
		}
		ls_caption = @"";
		ls_book_id = defaultName.Trim();
		ls_producttingjia_code = codeEdit.Text.Trim();
		BeepPlayer.SetProgress(0);

		// A result of 2 from LoadAndShowByMode stops the save before any prompt or write.
		if (transactionRepository.LoadAndShowByMode(ls_book_id, abl_confirm, 0) == 2)
		{
			return;
		}
		if (abl_confirm)
		{
			if (editMode == BeepPlayer.EditMode.New)
			{
				ls_caption = string.Format("您确定要新增汇率理由 ＂{0}＂ 吗？", ls_producttingjia_code);
			}
			else if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Copy)
			{
				ls_caption = string.Format("您确定要修改汇率理由 ＂{0}＂ ？ ", ls_producttingjia_code);
			}

			if (MessageBox.Show(ls_caption, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
			{
				return;
			}
		}
		if (editMode == BeepPlayer.EditMode.New)
		{
			BeepPlayer.SetProgress(50);

			// Unless the code text is "AUTO" in any letter case, the typed code is stored through
			// codeStore; codeProvider always stores codeValue.
			if (codeEdit.Text.Trim().ToUpper() != "AUTO")
			{
				codeStore.SaveValue(ls_producttingjia_code);
			}

			codeProvider.SaveValue(codeValue);
			rateCalculator.ProcessReference(batchId);

			// The New path writes no batch and takes no session lock; it switches to View after
			// processing batchId.
			editMode = BeepPlayer.EditMode.View;
			ApplyEditMode();

			BeepPlayer.SetProgress(100);
			return;
		}
		else if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Copy)
		{
			SessionState ilara_cashing = new SessionState(SharedState.CurrentSession);
			// A locked record ends the save before anything is queued.
			if (ilara_cashing.CheckLock(this, branchCode2, BeepPlayer.EditMode.Save, ls_book_id) == SessionState.SessionMode.Locked)
			{
				return;
			}

			if (Settings2.aiok == Settings2.ConfigMode.Standard)
			{
				// In Standard configuration, a nonzero ConfirmRemoval result, called here with an
				// empty first argument, cancels the save.
				if (rateCalculator.ConfirmRemoval(string.Empty, ls_book_id, true) != 0)
				{
					return;
				}
			}

			// All steps from here to the final ExecuteBatch call are queued on one QueryBuilder2, and
			// ExecuteBatch(out ls_msg) runs them together. The audit entry, unlock and code saves follow
			// only when it returns 0.
			uf_assister = new QueryBuilder2();

			uf_assister.BeginBatch();
			BeepPlayer.SetProgress(30);
			journal.WriteSimpleAuditRecord(ls_book_id, ref uf_assister);
			if (Settings2.aiok == Settings2.ConfigMode.Standard)
			{
				PostLineItems(ls_book_id, ref uf_assister);
			}
			rateCalculator.RemoveEntries(ls_book_id, branchCode2, ref uf_assister);
			rateCalculator.RemoveLink(ls_book_id, branchCode2, "feeEXT", ref uf_assister);
			rateCalculator.RemoveDocumentEntries(defaultName, ref uf_assister);
			BeepPlayer.SetProgress(50);
			SaveLedgerRows(ls_book_id, ref uf_assister);

			// The linked entry is removed under its own key, the book id with ":taxfree" appended;
			// for example, "B1" becomes "B1:taxfree".
			string ls_cashing_id = ls_book_id + ":taxfree";
			rateCalculator.RemoveLink(ls_cashing_id, branchCode2, "fmc_nationcatererEXT", ref uf_assister);

			decimal ldc_cash_in_foreign;
			ldc_cash_in_foreign = decimal.Zero;
			database.Prepare(@"sp_fcbx0_getlist");
			database.AddParameter(@"p_producttingjia_book_id", ls_book_id);
			database.AddParameter(@"p_book_id", batchEdit.Text);

			DataTable ldt_getlist;
			ldt_getlist = null;
			if (database.Fill(@"sp_producttingjia_getlist", ref ldt_getlist, true) == 0)
			{
				if (ldt_getlist != null)
				{
					foreach (DataRow objDr in ldt_getlist.Rows)
					{
						// The loop overwrites the amount on each row, so only the last row's
						// cash_amount is kept. A nonzero Fill result or a null table leaves it at
						// zero and queues nothing.
						ldc_cash_in_foreign = BeepPlayer.ToDecimal(objDr["cash_amount"]);
					}
					if (ldc_cash_in_foreign != decimal.Zero) //原幣金額
					{
						// The amount is queued negated against batchEdit.Text; for example,
						// cash_amount 250 queues -250.
						rateCalculator.QueueLineAmount(batchEdit.Text, ldc_cash_in_foreign * decimal.MinusOne, ref uf_assister);
					}
				}
			}

			BeepPlayer.SetProgress(60);
			// Two delete statements, on defaultTitle and then defaultCaption, are keyed by book id
			// with an empty branch value and are the last steps added to the batch.
			uf_assister.BeginStatement(QueryBuilder2.QueryMode.Delete, defaultTitle);
			uf_assister.AddCondition("p_book_id", "p_bcode", ls_book_id, string.Empty);
			uf_assister.AddToBatch();

			BeepPlayer.SetProgress(80);
			uf_assister.BeginStatement(QueryBuilder2.QueryMode.Delete, defaultCaption);
			uf_assister.AddCondition("p_book_id", "p_bcode", ls_book_id, string.Empty);
			uf_assister.AddToBatch();

			string ls_msg;
			// The builder is released right after execution; ls_msg is only shown when the return
			// is nonzero.
			li_rtn_code = uf_assister.ExecuteBatch(out ls_msg);
			uf_assister = null;
			if (li_rtn_code == 0)
			{
				rateCalculator.ProcessReference(batchId);

				// The audit record is written only when isEditing is false.
				if (isEditing == false)
				{
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Update, branchCode2, @"producttingjia_MASTER", string.Empty, ls_book_id, EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, PublicNote);
				}
				// The session lock is updated only in Web mode.
				if (Settings2.aiom == Settings2.AppMode.Web)
				{
					ilara_cashing.UpdateLock(branchCode2, BeepPlayer.EditMode.Save, ls_book_id, string.Empty);
				}
				RefreshOpenForms();

				if (codeEdit.Text.Trim().ToUpper() != "AUTO")
				{
					codeStore.SaveValue(ls_producttingjia_code);
				}

				codeProvider.SaveValue(codeValue); 

				editMode = BeepPlayer.EditMode.View;
				ApplyEditMode();

				BeepPlayer.SetProgress(100);

				RefreshNamedForm();
			}
			else
			{
				// On failure the error is shown and editMode stays as it was, so the form remains
				// in Edit or Copy.
				ls_caption = string.Format("修改汇率理由 \"{0}\" 失败！ ", ls_producttingjia_code);
				ErrorReporter2.ShowError(ls_caption, ls_msg);
			}
		}
	}

	/// <summary>
	/// Queues ledger updates for each cost row of the book onto the caller's builder, so they run
	/// inside SaveRecord's batch. The rows come from "getlist.sys.sp_producttingjia_cost" through
	/// that same builder's Fill. A positive result or a null table queues nothing. Every row queues
	/// its cost amount with decimal.Zero as the last amount argument.
	/// </summary>
	private void SaveLedgerRows(string as_book_id, ref QueryBuilder2 auf_assister)
	{
		string ls_coder;
		DataTable ldt_getlist;


		ls_coder = "getlist.sys.sp_producttingjia_cost";
		ldt_getlist = null;

		auf_assister.BeginStatement((QueryBuilder2.QueryMode.Procedure));
		auf_assister.SetSql(ls_coder);
		auf_assister.AddValue("p_book_id", as_book_id);
		if (auf_assister.Fill(ref ldt_getlist) > 0)
		{
			return;
		}

		if (ldt_getlist == null)
		{
			return;
		}

		foreach (DataRow objDr in ldt_getlist.Rows)
		{
			rateCalculator.QueueCostAmount(BeepPlayer.ToText(objDr["cost_gchecode"]), BeepPlayer.ToText(objDr["sobookmiddle"]), BeepPlayer.ToText(objDr["rateCoder"]), BeepPlayer.ToDecimal(objDr["producttingjia_ex_rate"]), BeepPlayer.ToDecimal(objDr["cost_amount"]), decimal.Zero, ref auf_assister);

			// Extra posting steps apply only for the two branch codes of LocaleAliasTable's group
			// 08. Standard configuration removes the posting and queues a stock movement keyed by
			// lastKey, Extended queues a line cost, and any other configuration adds nothing.
			if ((branchCode2.Equals(LocaleAliasTable.AliasGroup08Primary)) || (branchCode2.Equals(LocaleAliasTable.AliasGroup08Secondary)))
			{
				if (Settings2.aiok == Settings2.ConfigMode.Standard)
				{
					rateCalculator.RemovePosting(BeepPlayer.ToText(objDr["gchecode"]), as_book_id, BeepPlayer.ToText(objDr["rateCoder"]), ref auf_assister);
					rateCalculator.QueueStockMovement(BeepPlayer.ToText(objDr["rateCoder"]), lastKey, BeepPlayer.ToText(objDr["ratePrice_id"]), BeepPlayer.ToDecimal(objDr["cost_amount"]), BeepPlayer.ToDecimal(objDr["cost_amount_foreigh"]), BeepPlayer.ToText(objDr["gchecode"]), false, ref auf_assister);
				}
				else if (Settings2.aiok == Settings2.ConfigMode.Extended)
				{
					rateCalculator.QueueLineCost(BeepPlayer.ToText(objDr["gchecode"]), BeepPlayer.ToText(objDr["pc_gchecode"]), BeepPlayer.ToText(objDr["unvat_detail"]), BeepPlayer.ToText(objDr["rateCoder"]), BeepPlayer.ToDecimal(objDr["cost_amount"]), BeepPlayer.ToText(objDr["ratePrice_id"]), BeepPlayer.ToDecimal(objDr["UnitPrice"]), ref auf_assister);
				}
			}
		}
		ldt_getlist = null;
	}

	/// <summary>
	/// Adds one row to headerTable for each record that codeValidator.LoadRecordTable returns for
	/// as_bcode, priced with the form's account, payment type and quantity. Every new row takes
	/// as_bcode as AmountCurrency and as_id as producttingjia_id.
	/// </summary>
	private void AppendSelectedRows(string as_bcode, string as_id)
	{
		DataRow ldr_new;
		decimal ldc_foreigh;
		int li_index = 1;
		foreach (DataRow ldr_temp in codeValidator.LoadRecordTable(as_bcode).Rows)
		{
			string ls_cost_gchecode;
			decimal ldc_producttingjia_rate;

			string ls_remark = BeepPlayer.ToText(ldr_temp["remark"]);
			string ls_gchecode = BeepPlayer.ToText(ldr_temp["sobookmiddle"]);

			ls_cost_gchecode = BeepPlayer.ToText(ldr_temp["soBOOKNAME"]);
			string ls_book_id = accountLookUp.EditValue.ToString();
			ldc_foreigh = BeepPlayer.ToDecimal(ldr_temp["freerate"]);
			decimal ldc_amount = Convert.ToDecimal(quantityEdit.EditValue);

			ldc_producttingjia_rate = rateCalculator.GetPrice(ls_gchecode, ls_book_id, ls_cost_gchecode, ldc_foreigh, paymentTypeEdit.Text, ldc_amount);

			// The foreign cost is freerate times the price and is not rounded here; for example,
			// freerate 2 and price 15.5 give 31.0.
			decimal ldc_cost = ldc_foreigh * ldc_producttingjia_rate;

			// Ids use the same colon format as AppendBatchRows, but with as_bcode and an index
			// that starts at 1.
			string ls_uuid = @":" + referenceEdit.Text + @":" + as_bcode + @":" + DateTime.Now.Ticks.ToString() + @":" + li_index.ToString();

			ldr_new = headerTable.NewRow();

			ldr_new["AmountCurrency"] = as_bcode;
			ldr_new["producttingjia_code"] = BeepPlayer.ToText(ldr_temp["producttingjia_code"]);
			ldr_new["producttingjia_yn"] = "N";
			ldr_new["gchecode"] = BeepPlayer.ToText(ldr_temp["gchecode"]);
			ldr_new["producttingjia_item_id"] = ls_uuid;
			ldr_new["producttingjia_id"] = as_id;
			ldr_new["sobookmiddle"] = BeepPlayer.ToText(ldr_temp["sobookmiddle"]);
			ldr_new["ExchangeRate"] = BeepPlayer.ToText(ldr_temp["ExchangeRate"]);
			ldr_new["freerate"] = ldc_foreigh;
			ldr_new["soBOOKNAME"] = ls_cost_gchecode;
			ldr_new["cost_amount"] = ldc_producttingjia_rate;
			ldr_new["cost_amount_foreigh"] = ldc_cost;
			ldr_new["remark"] = ls_remark;


			headerTable.Rows.Add(ldr_new);

			li_index++;
		}
	}

	/// <summary>
	/// Saves the voucher with true as its first argument between BeginWait and EndWait; the item id
	/// it returns is not used.
	/// </summary>
	private void RefreshRows(object sender, System.EventArgs e)
	{

		BeepPlayer.BeginWait();

		string ls_producttingjia_item_id = string.Empty;

		SaveVoucher(true, out ls_producttingjia_item_id);

		BeepPlayer.EndWait();

	}

	private void BeginNewRecord(object sender, System.EventArgs e)
	{
		// Add access on "zshzx0" is checked before the mode check.
		if (accessControl2.HasAccess(@"zshzx0", Bootstrapper.AccessLevel.Add, true, out PublicNote) == false)
		{
			return;
		}
		// A new record cannot be started while another is being edited, copied or created.
		if ((editMode == BeepPlayer.EditMode.Edit) || (editMode == BeepPlayer.EditMode.Copy) || (editMode == BeepPlayer.EditMode.New))
		{
			MessageBox.Show(string.Format("现在正在修改汇率理由 \"{0}\" ，请先保存！ ", codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);

			return;
		}

		// editMode is set before ApplyEditMode, so the controls it adjusts see New. ResetForm runs
		// first; afterwards the code text is reset and focused.
		editMode = BeepPlayer.EditMode.New;

		ResetForm();
		ApplyEditMode();
		ResetCodeText();

		codeEdit.Focus();
	}

	private void SaveButtonClick(object sender, System.EventArgs e)
	{
		BeepPlayer.BeginWait();

		// The toolbar save always asks for confirmation.
		SaveRecord(true);

		BeepPlayer.EndWait();
	}

	private void CloseForm(object sender, System.EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Deletes the selected grid row after confirmation. With no row selected, GetSelectedRows()[0]
	/// throws, the catch leaves the strings empty, and the empty AmountCurrency value triggers the
	/// selection message.
	/// </summary>
	private void DeleteSelectedRow(object sender, System.EventArgs e)
	{
		int li_row;
		string ls_producttingjia_item_id;
		string ls_gchecode;
		string ls_cost_gchecode;
		string ls_book_id;

		li_row = -1;
		ls_producttingjia_item_id = string.Empty;
		ls_gchecode = string.Empty;
		ls_cost_gchecode = string.Empty;
		ls_book_id = defaultName.Trim();

		try
		{
			li_row = gridView.GetSelectedRows()[0];
			ls_producttingjia_item_id = gridView.GetRowCellValue(li_row, "AmountCurrency").ToString();
			// ls_gchecode holds the row's producttingjia_item_id and is the key for ConfirmRemoval
			// and for the detailRows removal below.
			ls_gchecode = gridView.GetRowCellValue(li_row, "producttingjia_item_id").ToString();
			ls_cost_gchecode = gridView.GetRowCellValue(li_row, "gchecode").ToString();
		}
		catch (Exception)
		{
		}

		if (ls_producttingjia_item_id.Equals(string.Empty))
		{
			MessageBox.Show(string.Format("请先选择一条明细，再按此删除按钮！"), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

			return;
		}
		if (Settings2.aiok == Settings2.ConfigMode.Standard)
		{
			if (rateCalculator.ConfirmRemoval(ls_gchecode, ls_book_id, true) != 0)
			{
				return;
			}
		}
		if (MessageBox.Show(string.Format("您确定要删除费用项目 \"{0}\" 吗？", ls_producttingjia_item_id), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
		{
			gridView.DeleteRow(li_row);
			// The same row index is selected again after deletion and again after renumbering and
			// totals.
			gridView.SelectRow(li_row);


			// detailRows entries keyed by the item id are removed only when the row's gchecode is
			// not "浮动".
			if ((ls_cost_gchecode.Equals("浮动")) == false)
			{
				DataValidationHelpers.DeleteRowsWithValueAlt(detailRows, ls_gchecode);
			}

			BeepPlayer.RenumberRows((DataTable)itemsGrid.DataSource);
			RecalculateTotals();

			gridView.SelectRow(li_row);
		}
	}

	/// <summary>
	/// Opens ItemEditorForm for the selected row. The reads stop at the first exception, so values
	/// read before it stay set and later ones keep the defaults above. An empty AmountCurrency
	/// value means no row was selected.
	/// </summary>
	private void EditSelectedRow(object sender, System.EventArgs e)
	{
		int li_row;
		string ls_producttingjia_id;
		string ls_producttingjia_code;
		string ls_producttingjia_item_id;
		string ls_coder;
		decimal ldc_cost_amount;
		decimal ldc_producttingjia_rate;

		li_row = -1;
		ls_producttingjia_id = string.Empty;
		ls_producttingjia_code = string.Empty;
		ls_producttingjia_item_id = string.Empty;
		ls_coder = string.Empty;
		ldc_cost_amount = 0;
		ldc_producttingjia_rate = 0;

		try
		{
			li_row = gridView.GetSelectedRows()[0];
			ls_producttingjia_id = gridView.GetRowCellValue(li_row, "AmountCurrency").ToString();
			ls_producttingjia_item_id = gridView.GetRowCellValue(li_row, "producttingjia_item_id").ToString();
			gridView.GetRowCellValue(li_row, "soBOOKNAME").ToString();
			ls_producttingjia_code = gridView.GetRowCellValue(li_row, "producttingjia_code").ToString();
			ldc_cost_amount = Convert.ToDecimal((decimal)gridView.GetRowCellValue(li_row, "freerate"));
			ldc_producttingjia_rate = Convert.ToDecimal((decimal)gridView.GetRowCellValue(li_row, "cost_rate"));
			ls_coder = gridView.GetRowCellValue(li_row, "producttingjia_yn").ToString();
		}
		catch (Exception)
		{
		}

		if (ls_producttingjia_id.Equals(string.Empty))
		{
			MessageBox.Show(string.Format("请先选择一条明细，再按此编辑按钮！"), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

			return;
		}

		// Rows whose producttingjia_code is "feeEXT" are refused, in line with the disabled edit
		// button in OnSelectionChanged.
		if (ls_producttingjia_code.Equals("feeEXT"))
		{
			MessageBox.Show(string.Format("该明细项目是系统保留自动产生，无法进行编辑！"), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

			return;
		}
		// The editor receives freerate times cost_rate (for example, 2 and 1.5 give 3), with
		// producttingjia_yn passed in the ls_coder position.
		decimal ldc_cost_foreigh = (ldc_cost_amount * ldc_producttingjia_rate);
		ItemEditorForm ufrm_edit = new ItemEditorForm(ls_producttingjia_id, ls_producttingjia_item_id, null, defaultName, ldc_cost_foreigh, branchCode2, ls_coder, detailRows, targetTable);

		ufrm_edit.SetCustomTitle(currencyCombo.Text);
		ufrm_edit.ShowDialog();

		// Only an accepted dialog calls RevertPendingState and marks the form as changed.
		if (ufrm_edit.IsAccepted())
		{
			RevertPendingState();
			hasChanges2 = true;
		}
	}

	private void OnPlaceholderClick(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Updates the item panel, button states and stored row values when the grid selection changes.
	/// itemInfo is set only when every read in the try block succeeds, because its calls come last
	/// there.
	/// </summary>
	private void OnSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
	{
		int li_row;
		string ls_producttingjia_item_id;
		string ls_gchecode;
		string ls_coder;
		string ls_rateCoder;
		string ls_cost_gchecode;
		string ls_bookMiddle;

		li_row = -1;
		ls_producttingjia_item_id = string.Empty;
		ls_gchecode = string.Empty;
		ls_coder = string.Empty;
		ls_rateCoder = string.Empty;
		ls_cost_gchecode = string.Empty;
		ls_bookMiddle = string.Empty;

		decimal lt_amount = decimal.Zero;
		decimal lt_amountForeigh = decimal.Zero;
		decimal lt_rate = decimal.Zero;
		decimal lt_freeRate = decimal.Zero;
		decimal lt_sobookmiddle = decimal.Zero;

		try
		{
			li_row = gridView.GetSelectedRows()[0];
			ls_producttingjia_item_id = gridView.GetRowCellValue(li_row, "AmountCurrency").ToString();
			ls_cost_gchecode = gridView.GetRowCellValue(li_row, "producttingjia_code").ToString();
			ls_rateCoder = gridView.GetRowCellValue(li_row, "rateCoder").ToString();
			ls_gchecode = gridView.GetRowCellValue(li_row, "gchecode").ToString();
			ls_bookMiddle = gridView.GetRowCellValue(li_row, "soBOOKNAME").ToString();

			lt_amount = System.Convert.ToDecimal(gridView.GetRowCellValue(li_row, "cost_amount"));
			lt_amountForeigh = System.Convert.ToDecimal(gridView.GetRowCellValue(li_row, "producttingjia_rate"));

			lt_rate = System.Convert.ToDecimal(gridView.GetRowCellValue(li_row, "producttingjia_rate"));
			lt_freeRate = System.Convert.ToDecimal(gridView.GetRowCellValue(li_row, "freerate"));
			lt_sobookmiddle = System.Convert.ToDecimal(gridView.GetRowCellValue(li_row, "sobookmiddle"));
			ls_coder = gridView.GetRowCellValue(li_row, "coder").ToString();

			itemInfo.SetName(ls_producttingjia_item_id);
			itemInfo.SetCategory(ls_bookMiddle);
			itemInfo.SetDescription(ls_gchecode);
		}
		catch (Exception)
		{
		}

		// li_row stays -1 only when the first read throws, meaning no row is selected; the column
		// is then editable only while detailTab is the selected page.
		if (li_row < 0)
		{
			if (tabControl.SelectedTabPage == detailTab)
			{
				editableColumn.OptionsColumn.AllowEdit = true;
			}
			else
			{
				editableColumn.OptionsColumn.AllowEdit = false;
			}
		}
		else
		{
			editableColumn.OptionsColumn.AllowEdit = false;
		}

		// Changes flagged by dataChanged are totalled once here and the flag is cleared.
		if (dataChanged == true)
		{
			RecalculateTotals();
			dataChanged = false;
		}

		// Without an AmountCurrency value the row buttons are disabled and nothing below runs, so
		// the stored fields keep the previous row's values.
		if (ls_producttingjia_item_id.Equals(string.Empty))
		{
			editButton.Enabled = false;
			detailsButton.Enabled = false;
			historyButton.Enabled = false;
			auditButton.Enabled = false;
			return;
		}

		// The edit button is enabled for every row but the system-made "feeEXT" ones, which the edit
		// handler refuses. The details button follows the row's rateCoder.
		if (!(ls_cost_gchecode.Equals("feeEXT")))
		{
			editButton.Enabled = true;
		}
		else
		{
			editButton.Enabled = false;
		}

		if (ls_rateCoder.Equals("feeEXT"))
		{
			detailsButton.Enabled = true;
		}
		else
		{
			detailsButton.Enabled = false;
		}

		if (isBulkMode == true)
		{
			auditButton.Enabled = false;
		}
		else
		{
			// The audit button needs a row whose coder is "N" and stays off in bulk mode.
			if (ls_coder.Equals("N"))
			{
				auditButton.Enabled = true;
			}
			else
			{
				auditButton.Enabled = false;
			}
		}

		editableColumn.OptionsColumn.AllowEdit = false;

		// The selected row's values are written into form fields, replacing those from the
		// previous selection.
		openingBalance = lt_amount;
		closingBalance = lt_amountForeigh;
		creditLimit = lt_rate;
		depositAmount = lt_freeRate;
		refundAmount = lt_sobookmiddle;
		lastItemName = ls_bookMiddle;

		// The picture, label and repository combo are all filled using the row's AmountCurrency
		// value.
		codeValidator.LoadPictureAndText(ls_producttingjia_item_id, logoPicture, itemInfoLabel);

		lookupService.FillRepositoryComboFromQuery(repositoryCombo, ls_producttingjia_item_id);
	}
}
