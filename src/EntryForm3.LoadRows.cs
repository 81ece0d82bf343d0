/*
 * Loads database results into the form's in-memory tables and header controls, recomputes line
 * prices and charges on the grid rows, and saves or starts documents. Each loader prepares a query
 * on dataAccess, binds its parameters and calls Fill. A positive return from Fill abandons the
 * load before anything is changed. Otherwise the loader rebuilds its table through the matching
 * Create method and copies fields row by row through the BeepPlayer converters. RecalculateLines
 * and ApplyLineStates rewrite the rows bound to gridControl, then call RecalculateTotals and
 * OnPercentChanged. SaveDocument checks access and asks for confirmation, then queues removals,
 * ledger work and two updates into one QueryBuilder2 batch and runs them together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class EntryForm3 : XtraForm
{
    #region set up grid
    /// <summary>
    /// Rebuilds gridTable from the query keyed by systu and binds it to gridControl. When Fill
    /// returns a positive value, the method returns before CreateGridTable, so the previous table
    /// and binding stay in place. When the fill succeeds but dt is null, an empty table is still
    /// created and bound, and totals are recalculated.
    /// </summary>
    private void LoadMainRows(string systu)
    {
        DataTable dt;
        // Holds the digits of the current row's key column as an int, so that entryCounter can be
        // raised to the highest row number loaded.
        int sothutu = 0;
        dataAccess.Prepare(StringTable.GetString2(-1717536314));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), systu);
        dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }

        CreateGridTable();
        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow ndr = gridTable.NewRow();
                // ExtractDigits keeps only the digits of the key and Convert.ToInt32 parses them.
                // For example, digits "0012" give 12. Digits beyond the int range make
                // Convert.ToInt32 throw an OverflowException.
                sothutu = System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)])));
                ndr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                // Only a copy made with isCopyMode set gets the alternate marker value. Every
                // other row gets the same default marker that the other loaders write.
                if (isCopy)
                {
                    if (isCopyMode)
                    {
                        ndr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717126356);
                    }
                    else
                    {
                        ndr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                    }
                }
                else
                {
                    ndr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                }
                ndr[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716606064)]);
                ndr[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716776633)]);
                ndr[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(dt.Rows[i][StringTable.GetString2(-1716760493)]);
                ndr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                ndr[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                // The same source column fills two grid columns, so both start out equal on every
                // loaded row.
                ndr[StringTable.GetString2(-1717565887)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                // The target and source keys differ here, so the grid column takes its value from
                // a differently named result column.
                ndr[StringTable.GetString2(-1717063436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716553761)]);
                ndr[StringTable.GetString2(-1717063421)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1717063421)]);
                ndr[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729448)]);
                ndr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716729579)]);
                ndr[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716684197)]);
                ndr[StringTable.GetString2(-1716697675)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716697675)]);
                ndr[StringTable.GetString2(-1716697740)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716697740)]);
                ndr[StringTable.GetString2(-1716697805)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716697805)]);
                ndr[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716738430)]);
                ndr[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716697616)]);
                ndr[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717063451)]);
                ndr[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717079434)]);
                ndr[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729209)]);
                ndr[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716764765)]);
                ndr[StringTable.GetString2(-1716606077)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716606077)]);
                // The charge is computed at load time from the row's amount, its rate and a text
                // value. ApplyRate receives the same three source values that are copied below
                // into their own columns, and ApplyLineStates later passes the same kind of
                // inputs.
                ndr[StringTable.GetString2(-1716543027)] = priceCalculator.ApplyRate(BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716738430)]), BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716606390)]));
                ndr[StringTable.GetString2(-1716606088)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716606088)]);
                ndr[StringTable.GetString2(-1716606126)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716554703)]);
                ndr[StringTable.GetString2(-1716604656)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716604656)]);
                ndr[StringTable.GetString2(-1717538288)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717538288)]);
                ndr[StringTable.GetString2(-1717538304)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717538304)]);
                ndr[StringTable.GetString2(-1717535248)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717535248)]);
                ndr[StringTable.GetString2(-1717535264)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717535264)]);
                ndr[StringTable.GetString2(-1716558952)] = BeepPlayer.ToBool(dt.Rows[i][StringTable.GetString2(-1716558952)]);
                // Two specific values of this text column append two different suffixes to the
                // displayed text, and any other value copies the text unchanged. The first value
                // is the same one that makes ApplyLineStates zero a row's rate and charge.
                if (BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717538288)]).Equals(StringTable.GetString2(-1716767659)))
                {
                    ndr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717536585);
                }
                else if (BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717538288)]).Equals(StringTable.GetString2(-1716767603)))
                {
                    ndr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717536605);
                }
                else
                {
                    ndr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716748054)]);
                }
                ndr[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1717063462)]);
                ndr[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(dt.Rows[i][StringTable.GetString2(-1716553971)]);
                ndr[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716605652)]);
                ndr[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716606390)]);
                ndr[StringTable.GetString2(-1717063480)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716697616)]);
                ndr[StringTable.GetString2(-1717565903)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1717565903)]);
                gridTable.Rows.Add(ndr);
                // The counter only ever rises here, so after the loop it holds the largest row
                // number seen, or its earlier value if that was larger.
                if (sothutu > entryCounter)
                {
                    entryCounter = sothutu;
                }
            }
        }

        // The table is bound only after all rows are added, and RecalculateTotals is called after
        // the binding, so it runs against the freshly loaded rows.
        gridControl.DataSource = gridTable;
        RecalculateTotals();
        dt = null;
    }

    /// <summary>
    /// Rebuilds componentTable from the query bound to param, with the same early return when Fill
    /// reports a positive value. The table is filled but not bound to any control here. Each row
    /// gets the default marker.
    /// </summary>
    private void LoadSecondaryRows(string param)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717069598));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), param);
        DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }

        CreateComponentTable();
        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow ndr = componentTable.NewRow();
                ndr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                ndr[StringTable.GetString2(-1717118314)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717118314)]);
                ndr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                ndr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                ndr[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717147871)]);
                ndr[StringTable.GetString2(-1717070241)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717070241)]);
                ndr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716729579)]);
                componentTable.Rows.Add(ndr);
            }
        }

        dt = null;
    }

    /// <summary>
    /// The query parameter comes from statusCombo's current text, not from param. The result
    /// therefore depends on the combo's value at call time. LoadHeader sets that combo, so running
    /// LoadHeader first makes this query follow the loaded header.
    /// </summary>
    private void LoadTaxRows(string param)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717069670));
        dataAccess.AddParameter(StringTable.GetString2(-1717024364), statusCombo.Text);
        DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }

        // Recreated only after a successful fill, so a failed query leaves the previous
        // alternateTable rows in place.
        CreateAlternateTable();
        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow ndr = alternateTable.NewRow();
                ndr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                ndr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                ndr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                ndr[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717147871)]);
                ndr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716729579)]);
                alternateTable.Rows.Add(ndr);
            }
        }

        dt = null;
    }

    /// <summary>
    /// Fills header controls and fields from the first row of the query bound to param and
    /// defaultOwner. Extra rows are ignored. With zero rows, or when Fill reports a positive value,
    /// every control and field keeps its current value.
    /// </summary>
    private void LoadHeader(string param)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717564431));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), param);
        dataAccess.AddParameter(StringTable.GetString2(-1716724885), defaultOwner);
        DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }

        if (dt != null && dt.Rows.Count > 0)
        {
            // customerLookUp must hold a value afterwards, because RecalculateLines and
            // CreateJournalEntries call ToString on its EditValue.
            customerLookUp.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716760423)]);
            detailKeyOne = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1717054115)]);
            detailKeyTwo = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1717567434)]);
            detailKeyThree = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1717567451)]);
            detailKeyFour = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1717567468)]);
            // The same source column also filled detailKeyOne above and fills detailCode below, so
            // all three start equal.
            locationLookup.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1717054115)]);
            categoryCombo.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716777607)]);
            rateEdit.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716760370)]);
            statusCombo.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1717064595)]);
            descriptionEdit2.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716756119)]);
            baseEdit.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716746545)]);
            percentEdit.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1717077305)]);
            notesField.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716697616)]);
            amountEdit2.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1717060469)]);
            modeCombo.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716553848)]);
            amountEdit.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716816828)]);
            // These four fields receive the same four source columns as the detailKey fields
            // above.
            detailCode = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1717054115)]);
            detailGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1717567434)]);
            detailRegion = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1717567451)]);
            detailZone = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1717567468)]);
            extraEdit.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1717060453)]);
            baseAmountOne = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1717566712)]);
            baseAmountTwo = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1717566726)]);
            baseAmountThree = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1717566740)]);
            balanceDue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1717566754)]);
        }
    }

    /// <summary>
    /// Rebuilds auditTable from the query bound to param and defaultOwner, with the same early
    /// return as the other loaders. The source-to-target column pairing at the fifth assignment
    /// matches the one CreateJournalEntries uses, so loaded rows and generated rows share one
    /// layout.
    /// </summary>
    private void LoadJournalRows(string param)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717564820));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), param);
        dataAccess.AddParameter(StringTable.GetString2(-1716536575), defaultOwner);
        DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }

        CreateAuditTable();
        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow ndr = auditTable.NewRow();
                ndr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                ndr[StringTable.GetString2(-1717117305)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717117305)]);
                ndr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                ndr[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716606064)]);
                ndr[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717561954)]);
                ndr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                ndr[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716603617)]);
                ndr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716748054)]);
                ndr[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                ndr[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729448)]);
                ndr[StringTable.GetString2(-1717565932)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1717565932)]);
                ndr[StringTable.GetString2(-1717565948)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717565948)]);
                ndr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716729579)]);
                ndr[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716738430)]);
                auditTable.Rows.Add(ndr);
            }
        }

        dt = null;
    }
    #endregion

    #region set up grid finish
    /// <summary>
    /// Reprices every row bound to gridControl from the current customer, category and rate, then
    /// recomputes each row total and refreshes the totals. Nothing runs before isLoaded is set.
    /// UpdateRateEnabled still runs when the grid has no data source, before the null check
    /// returns.
    /// </summary>
    private void RecalculateLines()
    {
        decimal ttienthu;
        string sBietduoc, sThau, sNcc;
        DataTable dt = (DataTable)gridControl.DataSource;
        sBietduoc = string.Empty;
        sThau = string.Empty;
        sNcc = string.Empty;
        ttienthu = 0;
        decimal slsd2;
        slsd2 = 0;

        if (!isLoaded)
        {
            return;
        }

        UpdateRateEnabled();

        if (dt == null)
        {
            return;
        }

        foreach (DataRow dr in dt.Rows)
        {
            dr.BeginEdit();
            // sBietduoc, sNcc and slsd2 are the item, supplier-like text and quantity passed to
            // GetPrice. Each is re-read per row from the row's own columns.
            sBietduoc = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]);
            sNcc = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
            slsd2 = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]);
            sThau = BeepPlayer.ToText(dr[StringTable.GetString2(-1716606088)]);
            // An empty text in this column selects the GetPrice overload without the extra
            // argument. Any non-empty value is passed as the extra seventh argument.
            if (sThau.Equals(string.Empty))
            {
                // customerLookUp.EditValue must not be null here, or the ToString call throws. A
                // null rateEdit value converts to 0 through Convert.ToDecimal.
                ttienthu = priceCalculator.GetPrice(sBietduoc, customerLookUp.EditValue.ToString(), sNcc, slsd2, categoryCombo.Text, System.Convert.ToDecimal(rateEdit.EditValue));
            }
            else
            {
                ttienthu = priceCalculator.GetPrice(sBietduoc, customerLookUp.EditValue.ToString(), sNcc, slsd2, categoryCombo.Text, System.Convert.ToDecimal(rateEdit.EditValue), sThau);
            }
            // The price is rounded to Settings2.DecimalPlaces before it is stored and before it is
            // used in the total.
            ttienthu = System.Math.Round(ttienthu, Settings2.DecimalPlaces);
            dr[StringTable.GetString2(-1716729579)] = ttienthu;
            // The row total is the price minus the row's percentage of it, multiplied by the
            // quantity, and then rounded. For example, a price of 200, a percentage of 10 and a
            // quantity of 3 give 200 − 10/100 × 200 = 180, and 180 × 3 = 540.
            dr[StringTable.GetString2(-1716738430)] = System.Math.Round((ttienthu - BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716684197)]) / 100m * ttienthu) * BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]), Settings2.DecimalPlaces);
            // Every repriced row that is not newly added gets the changed state marker, so each one
            // counts as changed when the document is saved.
            if (!BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
            dr.EndEdit();
        }

        // Totals are refreshed once after all rows are rewritten. OnPercentChanged is then called
        // directly with a null sender and null event arguments.
        RecalculateTotals();
        OnPercentChanged(null, null);
    }

    /// <summary>
    /// The rate editor is enabled only when the category text differs from Settings2.BaseCurrency.
    /// The comparison is an exact, case-sensitive Equals.
    /// </summary>
    private void UpdateRateEnabled()
    {
        if (categoryCombo.Text.Equals(Settings2.BaseCurrency))
        {
            rateEdit.Enabled = false;
        }
        else
        {
            rateEdit.Enabled = true;
        }
    }

    /// <summary>
    /// Rewrites each grid row's rate, charge and rate-code columns according to modeCombo. One mode
    /// value computes them from calculationBasis. A second mode value clears all three. Any other
    /// mode clears all three and also zeroes a fourth column. Every row is then marked like
    /// RecalculateLines does, and totals are refreshed.
    /// </summary>
    private void ApplyLineStates()
    {
        string sMaction;
        decimal ptchiphi, tthanhtien, dtchiphi;
        DataTable dt = (DataTable)gridControl.DataSource;
        string sBietduoc = string.Empty;
        string sLdo2 = string.Empty;
        sMaction = string.Empty;
        ptchiphi = 0;

        if (dt == null)
        {
            return;
        }
        foreach (DataRow dr in dt.Rows)
        {
            dr.BeginEdit();
            sBietduoc = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]);
            sLdo2 = BeepPlayer.ToText(dr[StringTable.GetString2(-1717538288)]);
            sMaction = BeepPlayer.ToText(dr[StringTable.GetString2(-1716554711)]);

            // Only this mode value computes a charge. The charge is always taken from the row's
            // current total column, so RecalculateLines should run first if prices have changed.
            if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                tthanhtien = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]);
                // calculationBasis selects the rate source. The first value asks GetRate for the
                // row's own item. The second uses the basePrice and fallbackText fields. The third
                // asks GetRate for codeEdit2's text. Any other value uses Settings2.MinimumAmount
                // and Settings2.aimc. Each branch then applies the chosen rate to the row total.
                if (calculationBasis.Equals(StringTable.GetString2(-1716777903)))
                {
                    ptchiphi = priceCalculator.GetRate(sBietduoc, out sMaction);
                    dtchiphi = priceCalculator.ApplyRate(tthanhtien, ptchiphi, sMaction);
                }
                else if (calculationBasis.Equals(StringTable.GetString2(-1716766739)))
                {
                    ptchiphi = basePrice;
                    sMaction = fallbackText;
                    dtchiphi = priceCalculator.ApplyRate(tthanhtien, ptchiphi, sMaction);
                }
                else if (calculationBasis.Equals(StringTable.GetString2(-1716766763)))
                {
                    string sMaThue;
                    ptchiphi = priceCalculator.GetRate(codeEdit2.Text, out sMaThue);
                    sMaction = sMaThue;
                    dtchiphi = priceCalculator.ApplyRate(tthanhtien, ptchiphi, sMaction);
                }
                else
                {
                    ptchiphi = Settings2.MinimumAmount;
                    sMaction = Settings2.aimc;
                    dtchiphi = priceCalculator.ApplyRate(tthanhtien, ptchiphi, sMaction);
                }
                // Rows whose text column holds this value keep a zero rate and a zero charge
                // whatever basis was used. The rate code computed for them is still written back.
                if (sLdo2 == StringTable.GetString2(-1716767659))
                {
                    ptchiphi = 0;
                    dtchiphi = 0;
                }
                dr[StringTable.GetString2(-1716697616)] = ptchiphi;
                dr[StringTable.GetString2(-1716543027)] = dtchiphi;
                dr[StringTable.GetString2(-1716554711)] = sMaction;
            }
            else if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                dr[StringTable.GetString2(-1716697616)] = 0;
                dr[StringTable.GetString2(-1716543027)] = 0;
                dr[StringTable.GetString2(-1716554711)] = string.Empty;
            }
            else
            {
                dr[StringTable.GetString2(-1716697616)] = 0;
                dr[StringTable.GetString2(-1716543027)] = 0;
                dr[StringTable.GetString2(-1716554711)] = string.Empty;
                dr[StringTable.GetString2(-1717565903)] = 0;
            }

            // A row already carrying the newly added marker keeps it, so a row created in this
            // session is not turned into a changed row.
            if (!BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
            dr.EndEdit();
        }

        RecalculateTotals();
        OnPercentChanged(null, null);
    }

    /// <summary>
    /// Saves the form's document. bBool set to true asks the user for confirmation and is also
    /// passed to auditLog. The New path only stores the reference and switches to View. The Edit
    /// and Update paths build and run a single batch. On success the form returns to View. On
    /// failure an error is shown and the mode is left unchanged.
    /// </summary>
    private void SaveDocument(bool bBool)
    {
        if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.Update)
        {
            // The access check applies only to Edit and Update, and a user whose role equals the
            // specific value skips it. That same role later selects the SaveCancellation audit
            // action.
            if (!userRole.Equals(StringTable.GetString2(-1717541662)) && !accessChecker.HasAccess(StringTable.GetString2(-1717558524), Bootstrapper.AccessLevel.Update, true, out caption))
            {
                return;
            }
        }

        string spnhap;
        QueryBuilder2 sqlInsert;
        string sResult = string.Empty;
        spnhap = currentFile.Trim();
        string sSoPhieu = referenceEdit.Text.Trim();

        BeepPlayer.SetProgress(0);
        // A return value of 2 from auditLog aborts the save before any prompt or database work.
        if (auditLog.LoadAndShowByMode(spnhap, bBool, 0) == 2)
        {
            return;
        }
        if (bBool)
        {
            if (formMode == BeepPlayer.EditMode.New)
            {
                // The prompt text depends on the mode. In any mode other than New, Edit or Update,
                // sResult stays empty and the Yes/No box shows no message.
                sResult = string.Format(StringTable.GetString2(-1717074146), sSoPhieu);
            }
            else if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.Update)
            {
                sResult = string.Format(StringTable.GetString2(-1716630842), sSoPhieu);
            }

            if (MessageBox.Show(sResult, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }

        if (formMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.SetProgress(50);
            // The reference is stored through recordLocker unless its trimmed, upper-cased text
            // equals the specific value. The same rule is used again after a successful edit save.
            if (referenceEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                recordLocker.SaveValue(sSoPhieu);
            }
            priceCalculator.ProcessReference(pendingReference2);
            formMode = BeepPlayer.EditMode.View;
            ApplyFormMode();
            BeepPlayer.SetProgress(100);
            return;
        }

        if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.Update)
        {
            SessionState session = new SessionState(SharedState.CurrentSession);
            // A Locked answer from the session check aborts before any statement is queued. The
            // same session object later updates the lock in network mode.
            if (session.CheckLock(this, defaultOwner, BeepPlayer.EditMode.Save, spnhap) == SessionState.SessionMode.Locked)
            {
                return;
            }
            // In Local configuration, a nonzero result from ConfirmRemoval stops the save before
            // the batch is built.
            if (Settings2.aiok == Settings2.ConfigMode.Local && priceCalculator.ConfirmRemoval(string.Empty, spnhap, true) != 0)
            {
                return;
            }

            // Every statement below goes into one batch in a fixed order: the audit record, the
            // linked-entry removal (Local only), the entry, link and document removals, the ledger
            // entries, the second link removal, and then two updates keyed on spnhap. Nothing
            // reaches the database until ExecuteBatch runs.
            sqlInsert = new QueryBuilder2();
            string sError = string.Empty;
            sqlInsert.BeginBatch();
            BeepPlayer.SetProgress(30);
            documentLoader.WriteSimpleAuditRecord(spnhap, ref sqlInsert);
            if (Settings2.aiok == Settings2.ConfigMode.Local)
            {
                RemoveLinkedEntries(spnhap, ref sqlInsert);
            }

            priceCalculator.RemoveEntries(spnhap, defaultOwner, ref sqlInsert);
            priceCalculator.RemoveLink(spnhap, defaultOwner, StringTable.GetString2(-1716767659), ref sqlInsert);
            priceCalculator.RemoveDocumentEntries(currentFile, ref sqlInsert);
            BeepPlayer.SetProgress(50);
            // The SELECT run inside AddLedgerEntries uses the same builder. If that SELECT fails
            // or returns no table, the save still continues without ledger statements.
            AddLedgerEntries(spnhap, ref sqlInsert);

            // The second link key is the document key with a fixed suffix appended, and it is
            // removed under a different link type than the first.
            string sPhieuGhi = spnhap + StringTable.GetString2(-1717566812);
            priceCalculator.RemoveLink(sPhieuGhi, defaultOwner, StringTable.GetString2(-1717541648), ref sqlInsert);

            BeepPlayer.SetProgress(60);
            sqlInsert.BeginStatement(QueryBuilder2.QueryMode.UPDATE, cancelText);
            sqlInsert.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), spnhap, string.Empty);
            sqlInsert.AddToBatch();
            BeepPlayer.SetProgress(80);
            sqlInsert.BeginStatement(QueryBuilder2.QueryMode.UPDATE, confirmText);
            sqlInsert.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), spnhap, string.Empty);
            sqlInsert.AddToBatch();
            int ret = sqlInsert.ExecuteBatch(out sError);
            sqlInsert = null;
            // A return of 0 from ExecuteBatch means success. Only then are the pending reference
            // processed, the audit written, the lock updated, the pending state cleared and the
            // reference stored.
            if (ret == 0)
            {
                priceCalculator.ProcessReference(pendingReference2);
                if (!isCopy)
                {
                    // No audit record is written for a copied document. Otherwise the privileged
                    // role is recorded as SaveCancellation and every other user as Save.
                    if (userRole.Equals(StringTable.GetString2(-1717541662)))
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.SaveCancellation, defaultOwner, StringTable.GetString2(-1717536624), string.Empty, spnhap, EmptyMarker.AuditSeverity.Information, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, caption);
                    }
                    else
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, defaultOwner, StringTable.GetString2(-1717536666), string.Empty, spnhap, EmptyMarker.AuditSeverity.Information, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, caption);
                    }
                }
                // The lock is updated only in Network app mode, even though the lock check above
                // runs in every mode.
                if (Settings2.aiom == Settings2.AppMode.Network)
                {
                    session.UpdateLock(defaultOwner, BeepPlayer.EditMode.Save, spnhap, string.Empty);
                }
                ClearPendingState();
                if (referenceEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                {
                    recordLocker.SaveValue(sSoPhieu);
                }

                formMode = BeepPlayer.EditMode.View;
                ApplyFormMode();
                BeepPlayer.SetProgress(100);
                return;
            }

            // On failure, the formatted message and the error text from ExecuteBatch are shown
            // together. formMode is left as it was, so the user can retry.
            sResult = string.Format(StringTable.GetString2(-1717201973), sSoPhieu);
            ErrorReporter2.ShowError(sResult, sError);
        }
    }

    /// <summary>
    /// Appends one auditTable row for each record that LoadRecordTable returns for param. Each row
    /// is priced with GetPrice under the current customer, category and rate. Unlike
    /// RecalculateLines, the line total here is quantity times price without rounding, and GetPrice
    /// is never given its extra seventh argument.
    /// </summary>
    private void CreateJournalEntries(string param, string journalKey)
    {
        DataRow drCTN;
        decimal dSlthem;
        int iMauso = 1;

        foreach (DataRow dr in customerService.LoadRecordTable(param).Rows)
        {
            string sNcc;
            decimal dDongia;
            string sBd = BeepPlayer.ToText(dr[StringTable.GetString2(-1716603617)]);
            sNcc = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
            string sKhach = customerLookUp.EditValue.ToString();
            dSlthem = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]);
            decimal dTyle = System.Convert.ToDecimal(rateEdit.EditValue);
            dDongia = priceCalculator.GetPrice(sBd, sKhach, sNcc, dSlthem, categoryCombo.Text, dTyle);

            decimal thanhtien = dSlthem * dDongia;

            // The row key joins codeEdit2's text, param, the current tick count and iMauso, each
            // preceded by the same separator. iMauso starts at 1 and rises per record, so the
            // third record ends with "3". This keeps keys in one call distinct even when the tick
            // count is unchanged.
            string sCodeidpct = StringTable.GetString2(-1716780676) + codeEdit2.Text + StringTable.GetString2(-1716780676) + param + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + iMauso.ToString();

            drCTN = auditTable.NewRow();
            drCTN[StringTable.GetString2(-1716729436)] = param;
            drCTN[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(dr[StringTable.GetString2(-1716606064)]);
            // New rows get the marker that RecalculateLines and ApplyLineStates leave untouched.
            drCTN[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
            drCTN[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(dr[StringTable.GetString2(-1717561954)]);
            drCTN[StringTable.GetString2(-1716777419)] = sCodeidpct;
            drCTN[StringTable.GetString2(-1717117305)] = journalKey;
            drCTN[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dr[StringTable.GetString2(-1716603617)]);
            drCTN[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dr[StringTable.GetString2(-1716748054)]);
            drCTN[StringTable.GetString2(-1716760397)] = dSlthem;
            drCTN[StringTable.GetString2(-1716729448)] = sNcc;
            drCTN[StringTable.GetString2(-1716729579)] = dDongia;
            drCTN[StringTable.GetString2(-1716738430)] = thanhtien;
            auditTable.Rows.Add(drCTN);
            iMauso++;
        }
    }

    /// <summary>
    /// Runs a SELECT for param on the caller's batch builder and queues follow-up statements for
    /// each returned row. A positive Fill result or a null table returns silently with nothing
    /// queued. In Local configuration, a posting removal and a stock movement (with the false flag)
    /// are queued. In Server configuration, a line cost is queued. Any other configuration queues
    /// nothing.
    /// </summary>
    private void AddLedgerEntries(string param, ref QueryBuilder2 objSQLSelect)
    {
        DataTable dt;
        string sql = StringTable.GetString2(-1717536699);
        dt = null;

        objSQLSelect.BeginStatement(QueryBuilder2.QueryMode.SELECT);
        objSQLSelect.SetSql(sql);
        objSQLSelect.AddValue(StringTable.GetString2(-1716777434), param);
        if (objSQLSelect.Fill(ref dt) > 0)
        {
            return;
        }

        if (dt == null)
        {
            return;
        }

        foreach (DataRow dr in dt.Rows)
        {
            if (Settings2.aiok == Settings2.ConfigMode.Local)
            {
                priceCalculator.RemovePosting(BeepPlayer.ToText(dr[StringTable.GetString2(-1716732746)]), param, BeepPlayer.ToText(dr[StringTable.GetString2(-1716729135)]), ref objSQLSelect);
                // lineReference is a form field, so every stock movement queued in this loop
                // shares the same reference value whatever row it comes from.
                priceCalculator.QueueStockMovement(BeepPlayer.ToText(dr[StringTable.GetString2(-1716729135)]), lineReference, BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778572)]), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(dr[StringTable.GetString2(-1716776633)]), false, ref objSQLSelect);
            }
            else if (Settings2.aiok == Settings2.ConfigMode.Server)
            {
                priceCalculator.QueueLineCost(BeepPlayer.ToText(dr[StringTable.GetString2(-1716732746)]), BeepPlayer.ToText(dr[StringTable.GetString2(-1716773040)]), BeepPlayer.ToText(dr[StringTable.GetString2(-1716907271)]), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778572)]), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717219901)]), ref objSQLSelect);
            }
        }

        dt = null;
    }

    /// <summary>
    /// Runs SaveEntry with true and false between BeginWait and EndWait. The out text is discarded.
    /// </summary>
    private void OnReportClick(object sender, System.EventArgs e)
    {
        BeepPlayer.BeginWait();
        string str = string.Empty;
        SaveEntry(true, false, out str);
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Starts a new document. It requires Add access and refuses while the form is in Edit or New,
    /// showing the current reference instead. formMode is set to New before ClearForm and
    /// ApplyFormMode, so both see the new mode. The overlay is updated only when isBusy is false.
    /// </summary>
    private void OnCancelClick(object sender, System.EventArgs e)
    {
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717558524), Bootstrapper.AccessLevel.Add, true, out caption))
        {
            return;
        }
        if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.New)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), referenceEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
            return;
        }
        formMode = BeepPlayer.EditMode.New;
        ClearForm();
        if (!isBusy)
        {
            OverlayManager.UpdateOverlayProgress();
        }
        ApplyFormMode();
        PrepareTemporaryEntry();
        barcodeEdit.Focus();
    }

    /// <summary>
    /// Requires View access on its own key, then calls SaveDocument with true, so the user is
    /// always asked to confirm an Edit or Update save.
    /// </summary>
    private void OnSaveClick(object sender, System.EventArgs e)
    {
        BeepPlayer.BeginWait();
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717541526), Bootstrapper.AccessLevel.View, true, out caption))
        {
            return;
        }
        SaveDocument(true);
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Closes the form directly, with no save or confirmation step in this handler.
    /// </summary>
    private void OnCloseClick(object sender, System.EventArgs e)
    {
        Close();
    }
    #endregion
}
