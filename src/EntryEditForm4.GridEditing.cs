/*
 * Handles edits in the form's line-item grid and the form's header fields, keys and closing. When
 * a grid cell changes, OnCellValueChanged fills the row from recordData or recomputes it: line
 * total from quantity, price and percentage discount, then tax through priceCalculator.ApplyRate.
 * It also updates the row's state column, and it ends by calling RecalculateTotals and setting
 * refreshPending. OnValidateRow turns the row's numbers positive before the row is committed and
 * can open ItemEditorForm while isBusy is set. Most header handlers call ResetState and/or
 * RecalculateTotals, and isLoaded lets HandleFlaggedRefresh skip one recalculation after a line
 * discount edit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


using Npgsql;
using NpgsqlTypes;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;
using Ionic.Zip;


public sealed partial class EntryEditForm4 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Picks a branch by the edited column's field name. Each branch reads the other cells it needs
    /// from gridView and writes derived cells back on the same row handle. Each branch swallows
    /// exceptions, so a missing or non-numeric cell leaves the row partly updated instead of
    /// throwing. Totals are recalculated after any edit, even one that matches no branch.
    /// </summary>
    private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        decimal taxRate, price;
        string taxCode;
        decimal taxAmount, quantity, lineTotal, discount, specialPrice;
        string rowState;

        // The new value is captured once; the numeric branches below convert this value instead of
        // reading the edited cell again.
        object cellValue = e.Value;
        // Every local starts at zero or empty, so a failed read inside any try block below falls
        // through with these defaults.
        quantity = 0; price = 0; discount = 0; lineTotal = 0; taxRate = 0;
        string unitName, itemCode;
        int lineNumber;
        string itemName = string.Empty;
        unitName = string.Empty;
        itemCode = string.Empty;
        string accountCode = string.Empty;
        string storeCode = string.Empty;
        string groupCode = string.Empty;
        string categoryCode = string.Empty;
        specialPrice = 0;
        string extraCode, extraName, altUnitName;
        decimal extraAmount = 0;
        decimal extraRate = 0;
        extraCode = string.Empty;
        extraName = string.Empty;
        altUnitName = string.Empty;
        int existingLine;
        string lineKey;
        decimal unitFactor = 0;
        rowState = string.Empty;
        lineNumber = 0;
        // With -1 as the default, a row whose line-number cell can't be read counts as new
        // (existingLine <= 0) in the item branch.
        existingLine = -1;
        taxAmount = 0;
        taxCode = string.Empty;

        try
        {
            // On a freshly added row the state cell is usually empty or null, ToString throws, and
            // rowState stays empty; the item branch then writes the first-fill state value.
            rowState = this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception)
        {
        }

        // Item column: each field for the line comes from the record already held in recordData.
        // Quantity, line number and the row's state come from the grid row.
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            // This value is overwritten on the next line. The code stored in the row comes from
            // recordData, not from the cell text.
            itemCode = e.Value.ToString();
            itemCode = recordData.GetName();
            itemName = recordData.GetReference();
            unitName = recordData.GetCategory();
            accountCode = recordData.GetStatus();
            price = recordData.GetTax();
            storeCode = recordData.GetDescription();
            groupCode = recordData.GetComment();
            categoryCode = recordData.GetNotes();
            extraName = recordData.GetEmail();
            extraCode = recordData.GetPhone();
            altUnitName = recordData.GetCategory();
            specialPrice = recordData.GetTax();
            extraAmount = recordData.GetRefund();
            extraRate = recordData.GetFee();
            // This call sits between the other reads and the discount read. Keep that order when
            // rearranging these reads, since the discount is read only after it.
            recordData.pfc();
            discount = recordData.GetSurcharge();

            // A tax rate is chosen only when actionCombo's text matches this first value. Both
            // other cases leave rate and amount at zero, so ApplyRate below receives a zero rate.
            if (this.actionCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                taxRate = recordData.GetPrice();
                taxCode = recordData.GetLink();
                taxAmount = 0;

                // actionType, defaultValue and errorMessage are filled by LoadSelectedItem. They
                // choose the rate source: the record's own rate (repeating the assignment above),
                // the defaultValue/errorMessage pair, priceCalculator's rate for the current
                // CurrencyEdit text, or the Settings2 defaults.
                if (actionType.Equals(StringTable.GetString2(-1716777903)))
                {
                    taxRate = recordData.GetPrice();
                    taxCode = recordData.GetLink();
                }
                else if (actionType.Equals(StringTable.GetString2(-1716766739)))
                {
                    taxRate = defaultValue;
                    taxCode = errorMessage;
                }
                else if (actionType.Equals(StringTable.GetString2(-1716766763)))
                {
                    // GetRate returns the rate and writes the matching tax code through its out
                    // parameter.
                    taxRate = priceCalculator.GetRate(this.CurrencyEdit.Text, out taxCode);
                }
                else
                {
                    taxRate = Settings2.MinimumAmount;
                    taxCode = Settings2.aimc;
                }
            }
            else if (this.actionCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                taxRate = 0;
                taxAmount = 0;
            }
            else
            {
                taxRate = 0;
                taxAmount = 0;
            }

            // The next line number is one past the ItemsTable row count, and it is incremented
            // only for a new line. For example, with 3 rows the new line gets number 4.
            lineNumber = BeepPlayer.GetRowCount(ItemsTable);
            // Quantity defaults to 1. A new DataTable row holds DBNull, Convert.ToDecimal throws
            // on it, and both quantity (1) and existingLine (-1) keep their defaults, because the
            // line-number read sits in the same try.
            quantity = 1;

            try
            {
                quantity = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
                existingLine = Convert.ToInt32(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
            }
            catch (Exception)
            {
            }

            // Both prices are rounded to Settings2.DecimalPlaces before they are stored, so the
            // stored price and the tax base use the same precision.
            price = System.Math.Round(price, Settings2.DecimalPlaces);
            specialPrice = System.Math.Round(specialPrice, Settings2.DecimalPlaces);
            // Tax here is based on the price shown in the row (specialPrice when non-zero, else
            // the plain price) times quantity.
            taxAmount = priceCalculator.ApplyRate((specialPrice != 0 ? specialPrice : price) * quantity, taxRate, taxCode);
            taxAmount = System.Math.Round(taxAmount, Settings2.DecimalPlaces);
            // The base-unit count for one of the chosen unit is stored in the row. OnValidateRow
            // later multiplies it by the quantity.
            unitFactor = priceCalculator.ConvertToBaseUnits(itemCode, unitName, 1);
            lineKey = string.Empty;

            // A row without a line number gets a new key, a number and the full field set. An
            // existing line keeps its key, number, tax code and unit factor, and only its other
            // fields are refreshed.
            if (existingLine <= 0)
            {
                // The key joins CurrencyEdit's text, the current tick count and the form-wide
                // itemCount. Two lines added within the same tick still get different keys,
                // because itemCount differs.
                itemCount++;
                lineNumber++;
                lineKey = StringTable.GetString2(-1716780676) + this.CurrencyEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + itemCount.ToString();

                // The first-fill state is written only when the row has none, so a row that
                // already carries a state keeps it.
                if (rowState.Equals(string.Empty))
                {
                    this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }

                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), lineKey);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), lineNumber);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unitName);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);

                // The price column shows specialPrice when it is non-zero and the plain price
                // otherwise. specialPrice is also stored in its own column further down.
                if (specialPrice != 0)
                {
                    this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), specialPrice);
                }
                else
                {
                    this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                }

                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discount);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), taxRate);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), accountCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), storeCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), groupCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), categoryCode);
                // This column is cleared on every refill. Its own branch below handles the case
                // where the user edits it.
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126374), extraCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717148736), extraName);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070141), extraAmount);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070158), altUnitName);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070175), specialPrice);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126426), extraRate);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), taxCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), unitFactor);

                // When this Settings2 flag is on, the new line is stamped with the current time in
                // the column that the last branch also watches.
                if (Settings2.aimo)
                {
                    this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716553971), DateTime.Now);
                }

                // The item name becomes read-only once a new line is filled. OnValidateRow enables
                // it again when the validated row handle is negative.
                this.ItemNameColumn.OptionsColumn.AllowEdit = false;
            }
            else
            {
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unitName);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), specialPrice != 0 ? specialPrice : price);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discount);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), taxRate);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), accountCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), storeCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), groupCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), categoryCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126374), extraCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717148736), extraName);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070141), extraAmount);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070158), altUnitName);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070175), specialPrice);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126426), extraRate);
            }

            // TypeRepository's combo items are reloaded for the chosen item code, so the choices
            // offered in that editor follow the item on this row.
            lookupService.FillRepositoryComboFromQuery(TypeRepository, itemCode);
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)))
        {
            try
            {
                // Here and in the branches below, the state becomes the second value unless the
                // row still holds the first-fill value. A line added in this session keeps its
                // first-fill marking, while any other line is re-marked when edited.
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            // DevExpress grids raise this event again when SetRowCellValue writes a column. So the
            // quantity and price written by the item branch also pass through this branch and the
            // price branch, which compute the line total.
            try
            {
                price = Math.Round(Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Settings2.DecimalPlaces);
                // Math.Abs means a negative quantity is priced as positive. The cell itself keeps
                // its sign until OnValidateRow writes back the absolute value.
                quantity = Math.Abs(Convert.ToDecimal(cellValue));
                discount = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
                // The discount is a percentage of the unit price. For example, quantity 3, price
                // 10.00 and discount 15 give 3 × (10 − 1.5) = 25.50, rounded to
                // Settings2.DecimalPlaces.
                lineTotal = Math.Round(quantity * (price - discount / 100m * price), Settings2.DecimalPlaces);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), lineTotal);

                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }

                taxRate = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                taxCode = Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                // Tax here is taken on the discounted line total. The item branch instead uses the
                // undiscounted price times quantity.
                taxAmount = priceCalculator.ApplyRate(lineTotal, taxRate, taxCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            try
            {
                // The price comes from the new cell value. Only the calculation uses the rounded,
                // positive value; the price cell is not rewritten here.
                price = Math.Abs(Convert.ToDecimal(cellValue));
                quantity = Math.Abs(Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                discount = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
                price = Math.Round(price, Settings2.DecimalPlaces);
                lineTotal = Math.Round(quantity * (price - discount / 100m * price), Settings2.DecimalPlaces);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), lineTotal);

                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }

                taxRate = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                taxCode = Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                taxAmount = priceCalculator.ApplyRate(lineTotal, taxRate, taxCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716684197)))
        {
            try
            {
                price = Math.Round(Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Settings2.DecimalPlaces);
                quantity = Math.Abs(Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                // The discount is made positive only for the calculation. OnValidateRow writes the
                // positive value back into the cell.
                discount = Math.Abs(Convert.ToDecimal(cellValue));
                lineTotal = Math.Round(quantity * (price - discount / 100m * price), Settings2.DecimalPlaces);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), lineTotal);

                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }

                // isLoaded is set before DiscountEdit is zeroed. HandleFlaggedRefresh clears that
                // flag and returns once without recalculating, and RecalculateTotals still runs at
                // the end of this method.
                this.isLoaded = true;
                this.DiscountEdit.EditValue = 0m;

                taxRate = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                taxCode = Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                taxAmount = priceCalculator.ApplyRate(lineTotal, taxRate, taxCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697616)))
        {
            try
            {
                // A new tax rate is applied to the stored line total; the line total itself is not
                // recomputed here.
                lineTotal = Math.Round(Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430))), Settings2.DecimalPlaces);
                taxRate = Math.Abs(Convert.ToDecimal(cellValue));
                taxCode = Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                taxAmount = priceCalculator.ApplyRate(lineTotal, taxRate, taxCode);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);

                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) || (e.Column.FieldName.Equals(StringTable.GetString2(-1716605652))))
        {
            try
            {
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }

        // Runs after every column edit, including ones that match no branch. refreshPending is set
        // after the totals are current.
        this.RecalculateTotals();
        this.refreshPending = true;
    }

    private void OnInvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        // NoAction stops the grid from showing its own error dialog when OnValidateRow sets
        // e.Valid to false.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    /// <summary>
    /// Reads every cell the checks need inside one try. A failed conversion stops the reads at that
    /// point. For example, a DBNull quantity leaves itemCode empty, and the row is rejected below.
    /// </summary>
    private void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        decimal quantity, price, discount, unitFactor;
        quantity = 0;
        price = 0;
        discount = 0;
        unitFactor = 0;
        string itemCode, accountCode, rowState, lineKey, extraName, extraCode;
        accountCode = string.Empty;
        rowState = string.Empty;
        itemCode = string.Empty;
        lineKey = string.Empty;
        extraName = string.Empty;
        extraCode = string.Empty;
        try
        {
            quantity = System.Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            price = System.Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
            discount = System.Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
            accountCode = System.Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
            itemCode = System.Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            lineKey = System.Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            extraName = System.Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717148736)));
            rowState = System.Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
            extraCode = System.Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126374)));
            unitFactor = System.Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462)));
        }
        catch (System.Exception)
        {
        }
        // A row without an item code is marked invalid and a key sequence is sent to the focused
        // control. The rest of the method still runs for that row.
        if (itemCode.Equals(string.Empty))
        {
            e.Valid = false;
            SendKeys.Send(StringTable.GetString2(-1716734152));
        }
        // For this account code the quantity is floored to a whole number: 2.7 becomes 2, and −2.3
        // becomes −3 and then 3 after Abs below. Only while isBusy is set, ItemEditorForm opens
        // modally with unitFactor × quantity, so a factor of 12 and a quantity of 2 pass 24.
        if (accountCode.Equals(StringTable.GetString2(-1716767659)))
        {
            quantity = System.Math.Floor(quantity);
            if (isBusy)
            {
                decimal amount = unitFactor * quantity;

                ItemEditorForm editor = new ItemEditorForm(itemCode, lineKey, null, extraName, documentNumber, extraCode, amount, currentUser, rowState, LinesTable, DetailsTable);
                editor.SetCustomTitle(this.StatusCombo.Text);
                editor.ShowDialog();
            }
        }
        // The absolute values are written back, so a committed row never holds a negative
        // quantity, price or discount.
        quantity = System.Math.Abs(quantity);
        price = System.Math.Abs(price);
        discount = System.Math.Abs(discount);
        this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
        this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
        this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discount);

        this.ApplyColumnFocus(true);

        // Negative handles are the grid's special rows, such as the new-item row. Editing of the
        // item name, locked when a new line is filled, is enabled again here.
        if (e.RowHandle < 0)
        {
            this.ItemNameColumn.OptionsColumn.AllowEdit = true;
        }

        // isBusy is cleared after each validation, so ItemEditorForm opens at most once each time
        // isBusy is set.
        isBusy = false;
    }

    /// <summary>
    /// TotalEdit is turned positive before the totals are recalculated. A null EditValue converts
    /// to 0.
    /// </summary>
    private void MakeAmountPositive(object sender, EventArgs e)
    {
        this.TotalEdit.EditValue = Math.Abs(Convert.ToDecimal(this.TotalEdit.EditValue));
        this.RecalculateTotals();
    }

    /// <summary>
    /// isLoaded acts as a one-shot skip. The first call after it is set only clears it; later calls
    /// recalculate.
    /// </summary>
    private void HandleFlaggedRefresh(object sender, EventArgs e)
    {
        if (isLoaded)
        {
            isLoaded = false;
            return;
        }
        this.RecalculateTotals();
    }

    /// <summary>
    /// Same pattern as MakeAmountPositive, applied to TaxEdit.
    /// </summary>
    private void ClampRateAndRecalc(object sender, EventArgs e)
    {
        this.TaxEdit.EditValue = Math.Abs(Convert.ToDecimal(this.TaxEdit.EditValue));
        this.RecalculateTotals();
    }

    private void HandleNoOp(object sender, EventArgs e)
    {
    }

    private void ShowCurrentTime(object sender, EventArgs e)
    {
        // Writes the current local time into ReferenceEdit, using the format string from
        // StringTable.
        this.ReferenceEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    /// <summary>
    /// Keeps the form open when CheckQuantityMismatch returns 1. In New or None mode it asks
    /// Yes/No/Cancel. Yes saves and still cancels the close, so the form stays open. Cancel keeps
    /// the form open. No closes; in None mode it first calls SaveRecords(false). The audit entry
    /// and status reset run only when the close goes ahead.
    /// </summary>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.CheckQuantityMismatch(true) == 1)
        {
            e.Cancel = true;
            return;
        }

        if (currentMode == BeepPlayer.EditMode.New || currentMode == BeepPlayer.EditMode.None)
        {
            DialogResult result = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), this.codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                string savedId = string.Empty;
                Save(true, out savedId);
                e.Cancel = true;
                return;
            }
            else if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (result == System.Windows.Forms.DialogResult.No && currentMode == BeepPlayer.EditMode.None)
            {
                SaveRecords(false);
            }
        }

        lookupService.SaveAuditEntry(documentNumber, logSource, false, string.Empty, string.Empty);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    /// <summary>
    /// A source can be chosen only while the grid's table has no rows. A grid with no table does
    /// nothing, and a non-empty one shows a warning and returns.
    /// </summary>
    private void SelectSourceItem(object sender, EventArgs e)
    {
        System.Data.DataTable dataTable = (DataTable)gridControl.DataSource;
        if (dataTable == null)
        {
            return;
        }

        if (dataTable.Rows.Count > 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717069121), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        PageSelectorForm selector = new PageSelectorForm();

        // A result of 1 means a selection was made. The customer lookup is reloaded, set to the
        // selection, and TypeCombo is set from its currency rate. Any other result clears the
        // customer.
        if (selector.ShowSelectionDialog() == 1)
        {
            lookupService.LoadLookupByCode(this.CustomerLookUp, StringTable.GetString2(-1716758612));
            this.CustomerLookUp.EditValue = selector.GetResult();
            this.TypeCombo.EditValue = lookupService.GetCurrencyRate(selector.GetResult());
            return;
        }

        this.CustomerLookUp.EditValue = string.Empty;
    }

    /// <summary>
    /// isNew is set before ResetState runs, so the reset sees the new-document flag. The totals are
    /// then recalculated.
    /// </summary>
    private void OnRefreshRequested(object sender, EventArgs e)
    {
        isNew = true;
        this.ResetState();
        this.RecalculateTotals();
    }

    private void OpenDocument(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    private void RecalculateAll(object sender, EventArgs e)
    {
        this.ResetState();
        this.RecalculateTotals();
    }

    private void OnPriceChanged(object sender, EventArgs e)
    {
        this.ResetState();
    }

    private void OpenDetailsDialog(object sender, EventArgs e)
    {
        QueryResultForm resultForm = new QueryResultForm(documentNumber, currentUser);
        resultForm.SetOutputName(StringTable.GetString2(-1717075275));
        resultForm.ShowDialog();
    }

    private void OnQuantityChanged(object sender, EventArgs e)
    {
        this.ResetState();
    }

    /// <summary>
    /// Does nothing unless this Settings2 flag is on. ReadRateInfo fills rate plus the
    /// labelDiscount and dateFilter fields by ref. The same discarded local receives two other ref
    /// outputs. The new rate goes to TaxRateEdit before the rows are recalculated.
    /// </summary>
    private void FillFromLookup(object sender, EventArgs e)
    {
        if (!Settings2.ailt)
        {
            return;
        }

        decimal rate = 0;
        string unused = string.Empty;
        lookupService.ReadRateInfo(this.TypeCombo.Text, ref rate, ref labelDiscount, ref unused, ref dateFilter, ref unused);
        this.TaxRateEdit.EditValue = rate;
        this.RecalculateRows();
    }

    private void OnDiscountChanged(object sender, EventArgs e)
    {
        this.ResetState();
    }

    private void OnTaxChanged(object sender, EventArgs e)
    {
        this.ResetState();
    }

    private void LoadSelectedItem(object sender, EventArgs e)
    {
        string memoText = string.Empty;
        string nameText = string.Empty;
        string typeValue = string.Empty;
        string actionValue = string.Empty;
        string otherText = string.Empty;
        int number = 0;
        decimal amount = 0;

        // Besides the locals, this call fills the actionType, defaultValue, searchText and
        // errorMessage fields. The item branch of OnCellValueChanged reads actionType,
        // defaultValue and errorMessage to choose a line's tax rate.
        lookupService.ReadDocumentInfoWithType(this.CustomerLookUp.EditValue.ToString(), out nameText, out memoText, out typeValue, out actionValue, out otherText, out number, out amount, out actionType, out defaultValue, out searchText, out errorMessage);

        this.TypeCombo.EditValue = typeValue;
        this.MemoEdit.Text = memoText;
        this.actionCombo.EditValue = actionValue;

        // Column visibility is updated only when actionCombo actually accepted the value, checked
        // by comparing its EditValue back with actionValue.
        if (this.actionCombo.EditValue != null && this.actionCombo.EditValue.ToString().Equals(actionValue))
        {
            this.UpdateColumnVisibility(null, null);
        }

        this.ResetState();
    }

    /// <summary>
    /// A rate of zero or below is replaced by 1, so 0 or −2 become 1. The rows are then
    /// recalculated with that value before the state reset.
    /// </summary>
    private void EnsurePositiveQuantity(object sender, EventArgs e)
    {
        if (Convert.ToDecimal(this.TaxRateEdit.EditValue) <= 0)
        {
            this.TaxRateEdit.EditValue = 1m;
        }
        this.RecalculateRows();
        this.ResetState();
    }

    private void OnRateChanged(object sender, EventArgs e)
    {
        this.ResetState();
    }

    private void OnTotalChanged(object sender, EventArgs e)
    {
        this.ResetState();
    }

    private void OnNoteChanged(object sender, EventArgs e)
    {
        this.ResetState();
    }

    private void ClearFilterAndRefresh(object sender, EventArgs e)
    {
        // Passing null to RebuildPartnerRows before ResetState is the path this handler takes to
        // clear the filter.
        this.RebuildPartnerRows(null);
        this.ResetState();
    }

    /// <summary>
    /// Enter sends a key sequence but leaves e.Handled unset. Among the shortcuts, only F11 and F12
    /// mark the key handled. Each action runs only when its paired button is enabled.
    /// </summary>
    private void OnKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        switch (e.KeyCode)
        {
            case Keys.F9:
                // F9 is gated on RemoveButton being enabled, yet it calls OnNewClick.
                if (this.RemoveButton.Enabled)
                {
                    this.OnNewClick(null, null);
                }
                break;

            // Focus moves to CustomerNameEdit before the reload, whether or not the reload runs.
            case Keys.F11:
                e.Handled = true;
                this.CustomerNameEdit.Focus();
                if (this.CloseButton.Enabled)
                {
                    this.OnReloadClick(null, null);
                }
                break;
            case Keys.F12:
                e.Handled = true;
                if (this.ActionButton.Enabled)
                {
                    this.OnSaveClick(null, null);
                }
                break;
            case Keys.P:
                if (e.Control && this.EditButton.Enabled)
                {
                    this.OpenDetailsDialog(null, null);
                }
                break;
            // Ctrl+End closes the form; a plain End jumps to DiscountEdit when it is enabled.
            case Keys.End:
                if (e.Control)
                {
                    this.OnCloseClick(null, null);
                }
                else if (this.DiscountEdit.Enabled)
                {
                    this.DiscountEdit.Focus();
                }
                break;
            // PageDown toggles focus between the grid and CustomerNameEdit.
            case Keys.PageDown:
                if (!this.gridControl.Focused)
                {
                    this.gridControl.Focus();
                }
                else
                {
                    this.CustomerNameEdit.Focus();
                }

                break;
            case Keys.PageUp:
                this.codeEdit.Focus();
                break;
            case Keys.F10:
                break;
        }
    }
}
