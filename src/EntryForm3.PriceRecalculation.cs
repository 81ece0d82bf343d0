/*
 * Reprices every line of the entry grid from the selected customer, price list and rate, then
 * refreshes totals and the selection. RecalculatePrices reads each row, gets a new price from
 * priceCalculator, gets discount and VAT figures from accountService, works out the net amount
 * through DataValidationHelpers and writes the results back into the grid's bound DataTable. The
 * customer's price type, read once before the loop, picks one of two near-identical loops, which
 * differ in rounding and in where the amounts come from. When Settings2.GroupKey is "2", rows
 * whose net price trips a shortfall check against the last purchase price are gathered and
 * reported after the loop. Both the recalculate button and a customer change feed into the same
 * method, and ResolveStatus separately picks a status text with a default fallback.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using MRG.Controls.UI;

public sealed partial class EntryForm3 : XtraForm
{
    private void RecalculatePrices()
    {
        // In price-change mode "2" the user must confirm first; answering No leaves every row,
        // total and selection untouched.
        if (Settings2.PriceChangeMode.Equals("2"))
        {
            if (MessageBox.Show("Bạn thực sự muốn thay đổi giá bán ?", AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }
        }
        // The rows are edited in place in the table bound to gridControl; with no data source
        // nothing is recalculated and RecalculateTotals and RefreshSelection are skipped.
        object dataSource = gridControl.DataSource;
        DataTable dataTable;
        dataTable = (DataTable) dataSource;
        if (dataTable == null)
        {
            return;
        }
        string str;
        string str1;
        decimal quantity;
        decimal price;
        decimal saleRatio;
        decimal saleAmount;
        decimal wholesaleAmount;
        decimal vatRate;
        decimal listPrice;
        string priceList;
        string priceMode;

        quantity = new decimal(0);
        price = new decimal(0);
        saleRatio = new decimal(0);
        saleAmount = new decimal(0);
        wholesaleAmount = new decimal(0);
        vatRate = new decimal(0);
        listPrice = new decimal(0);
        str = string.Empty;
        string priceType = string.Empty;
        str1 = string.Empty;
        priceMode = string.Empty;
        string itemInfo1 = string.Empty;
        string itemInfo2 = string.Empty;
        string itemInfo3 = string.Empty;
        string itemInfo4 = string.Empty;
        priceList = string.Empty;
        string approvalCode = string.Empty;
        // Customer-level lookup run with str still empty; only priceType, which picks the branch
        // below, and saleRatio, which the SL_DGB branch shows in percentEdit, are used from it,
        // because the loops reset the four amounts per row.
        this.accountService.GetAmounts(this.customerLookUp.EditValue.ToString(), str, out priceType, out saleRatio, out saleAmount, out wholesaleAmount, out vatRate);
        // Normalised once, so every row's CalculateRateForDate call gets the same trimmed
        // upper-case code.
        approvalCode = this.codeEdit5.EditValue.ToString().Trim().ToUpper();
        // For price type SL_DGB the customer's ratio is displayed and price is rounded only for
        // rows in the first pricing mode; the other branch rounds every price and reads the
        // amounts per row.
        if (priceType.Equals("SL_DGB"))
        {
            this.percentEdit.EditValue = new decimal(0);
            this.percentEdit.EditValue = saleRatio;
            bool adsIsNotAlert = false;
            bool adsExists = false;
            string adsItemHide = string.Empty;
            string adsItemShow = string.Empty;
            string adsAlert = string.Empty;
            // Shortfall results are gathered across rows: adsAlert keeps only the last warning
            // text, while the two lists collect each flagged row's MA_CHUNGLOAI value.
            for (int i = 0; i < dataTable.Rows.Count; i = i + 1)
            {
                DataRow dataRow1 = dataTable.Rows[i];
                str = BeepPlayer.ToText(dataRow1["MA_CHUNGLOAI"]);
                str1 = BeepPlayer.ToText(dataRow1["MA_HH"]);
                quantity = BeepPlayer.ToDecimal(dataRow1[StringTable.GetString2(-1716760397)]);
                price = BeepPlayer.ToDecimal(dataRow1["SL_GIA"]);
                priceList = BeepPlayer.ToText(dataRow1[StringTable.GetString2(-1716606088)]);
                priceMode = BeepPlayer.ToText(dataRow1[StringTable.GetString2(-1717538288)]);
                // The amounts are zeroed per row so that a row matching neither pricing mode is
                // written back with zero ratio, amounts and VAT rather than the previous row's
                // values.
                saleRatio = new decimal(0);
                saleAmount = new decimal(0);
                wholesaleAmount = new decimal(0);
                vatRate = new decimal(0);
                this.priceCalculator.GetItemInfo(str, str1, out itemInfo3, out itemInfo4, out itemInfo1, out itemInfo2);
                // Batch mode ignores the row's own price list and uses Settings2.FooterText as the
                // price-list argument, so FooterText "3" passes "3"; any value outside "1" to "4"
                // leaves price as the SL_GIA value read from the row.
                if (this.isBatchMode)
                {
                    if (Settings2.FooterText.Equals("1"))
                    {
                        price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                            str1, quantity,
                            this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), "1");
                    }
                    else if (Settings2.FooterText.Equals("2"))
                    {
                        price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                            str1, quantity,
                            this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), "2");
                    }
                    else if (Settings2.FooterText.Equals("3"))
                    {
                        price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                            str1, quantity,
                            this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), "3");
                    }
                    else if (Settings2.FooterText.Equals("4"))
                    {
                        price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                            str1, quantity,
                            this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), "4");
                    }
                }
                else if (priceList.Equals(string.Empty))
                {
                    price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                        str1, quantity,
                        this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
                }
                else
                {
                    price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                        str1, quantity,
                        this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), priceList);
                }
                // In this mode the rounded price is passed to CalculateRateForDate, which fills
                // the four amounts by reference for the effective date and approval code.
                if (priceMode == StringTable.GetString2(-1716767579))
                {
                    price = Math.Round(price, Settings2.DecimalPlaces);
                    this.accountService.CalculateRateForDate(str, this.baseCode, str1, this.GetEffectiveDate(), price, ref saleRatio, ref saleAmount, ref wholesaleAmount, ref vatRate, approvalCode);
                }
                else if (priceMode == StringTable.GetString2(-1716767659))
                {
                    saleRatio = new decimal(100);
                }
                // The shortfall check runs only when GroupKey is "2"; it compares the alternate
                // net amount with the last purchase price for the row's category, item, category
                // combo and rate.
                if (Settings2.GroupKey.Equals("2"))
                {
                    decimal checkedPrice = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, saleRatio, saleAmount, wholesaleAmount, vatRate);
                    decimal lastPurchasePrice = this.priceCalculator.GetLastPurchasePrice(str, str1,
                        this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
                    string warning = this.accountService.GetShortfallMessage(checkedPrice, lastPurchasePrice, false);
                    // A null or empty message means no shortfall; any other message flags the row,
                    // and a net amount at or below the last purchase price also adds it to the
                    // second list, so 90 against 100 puts the row in both lists.
                    if ((warning != null) && (!warning.Equals(string.Empty)))
                    {
                        adsExists = true;
                        adsAlert = warning;
                        adsItemShow = adsItemShow + " \r\n" + str + "";
                        if (checkedPrice <= lastPurchasePrice)
                        {
                            adsIsNotAlert = true;
                            adsItemHide = adsItemHide + " \r\n" + str + "";
                        }
                    }
                }
                // Net amount from the final price and amounts, left unrounded in this branch and
                // stored as SL_DG_NY.
                listPrice = DataValidationHelpers.CalculateNetAmount(quantity, price, saleRatio, saleAmount, wholesaleAmount, vatRate);
                // Status "2" is kept as it is; any other status, including an empty one, is marked
                // "4" to show the row was repriced.
                if (!BeepPlayer.ToText(dataRow1["ADS_TRANGTHAI"]).Equals("2"))
                {
                    dataRow1["ADS_TRANGTHAI"] = "4";
                }
                // Writing into the DataRow updates the bound grid directly.
                dataRow1["SL_GIA"] = price;
                dataRow1["SL_TILE_DGBH"] = saleRatio;
                dataRow1["SL_T_DGBH"] = saleAmount;
                dataRow1["SL_T_DGBT"] = wholesaleAmount;
                dataRow1["SL_TILEVAT"] = vatRate;
                dataRow1["SL_DG_NY"] = listPrice;
            }
            // At most two messages follow the loop however many rows were flagged: the last
            // warning with every flagged row, then StringText64 with those at or below the
            // purchase price.
            if (adsExists)
            {
                MessageBox.Show(adsAlert + StringTable.GetString2(-1717563069) + adsItemShow, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (adsIsNotAlert)
            {
                MessageBox.Show(DataValidationHelpers.StringText64 + StringTable.GetString2(-1717563069) + adsItemHide, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        else
        {
            // The percent editor is cleared here and, unlike the SL_DGB branch, not given a
            // customer ratio.
            this.percentEdit.EditValue = new decimal(0);
            bool adsIsNotAlert = false;
            bool adsExists = false;
            string adsItemHide = string.Empty;
            string adsItemShow = string.Empty;
            string adsAlert = string.Empty;
            for (int i = 0; i < dataTable.Rows.Count; i = i + 1)
            {
                DataRow dataRow1 = dataTable.Rows[i];
                str = BeepPlayer.ToText(dataRow1["MA_CHUNGLOAI"]);
                str1 = BeepPlayer.ToText(dataRow1["MA_HH"]);
                quantity = BeepPlayer.ToDecimal(dataRow1[StringTable.GetString2(-1716760397)]);
                price = BeepPlayer.ToDecimal(dataRow1["SL_GIA"]);
                priceList = BeepPlayer.ToText(dataRow1[StringTable.GetString2(-1716606088)]);
                priceMode = BeepPlayer.ToText(dataRow1[StringTable.GetString2(-1717538288)]);
                saleRatio = new decimal(0);
                saleAmount = new decimal(0);
                wholesaleAmount = new decimal(0);
                vatRate = new decimal(0);
                this.priceCalculator.GetItemInfo(str, str1, out itemInfo3, out itemInfo4, out itemInfo1, out itemInfo2);
                if (this.isBatchMode)
                {
                    if (Settings2.FooterText.Equals("1"))
                    {
                        price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                            str1, quantity,
                            this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), "1");
                    }
                    else if (Settings2.FooterText.Equals("2"))
                    {
                        price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                            str1, quantity,
                            this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), "2");
                    }
                    else if (Settings2.FooterText.Equals("3"))
                    {
                        price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                            str1, quantity,
                            this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), "3");
                    }
                    else if (Settings2.FooterText.Equals("4"))
                    {
                        price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                            str1, quantity,
                            this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), "4");
                    }
                }
                else if (priceList.Equals(string.Empty))
                {
                    price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                        str1, quantity,
                        this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
                }
                else
                {
                    price = this.priceCalculator.CalculatePrice(str, this.customerLookUp.EditValue.ToString(),
                        str1, quantity,
                        this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), priceList);
                }
                // Every row's price is rounded to Settings2.DecimalPlaces before any amount is
                // worked out, whatever its pricing mode.
                price = Math.Round(price, Settings2.DecimalPlaces);
                if (priceMode == StringTable.GetString2(-1716767579))
                {
                    // Here the amounts are fetched per row with the row's category code rather
                    // than once with an empty one, then adjusted by CalculateRateForDate from the
                    // rounded price.
                    this.accountService.GetAmounts(this.customerLookUp.EditValue.ToString(), str, out priceType, out saleRatio, out saleAmount, out wholesaleAmount, out vatRate);
                    this.accountService.CalculateRateForDate(str, this.baseCode, str1, this.GetEffectiveDate(), price, ref saleRatio, ref saleAmount, ref wholesaleAmount, ref vatRate, approvalCode);
                }
                else if (priceMode == StringTable.GetString2(-1716767659))
                {
                    saleRatio = new decimal(100);
                }
                // The net amount is rounded to Settings2.DecimalPlaces in this branch; the
                // shortfall check below uses its own unrounded alternate amount, so computing this
                // first changes nothing there.
                listPrice = Math.Round(DataValidationHelpers.CalculateNetAmount(quantity, price, saleRatio, saleAmount, wholesaleAmount, vatRate), Settings2.DecimalPlaces);
                if (Settings2.GroupKey.Equals("2"))
                {
                    decimal checkedPrice = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, saleRatio, saleAmount, wholesaleAmount, vatRate);
                    decimal lastPurchasePrice = this.priceCalculator.GetLastPurchasePrice(str, str1,
                        this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
                    string warning = this.accountService.GetShortfallMessage(checkedPrice, lastPurchasePrice, false);
                    if ((warning != null) && (!warning.Equals(string.Empty)))
                    {
                        adsExists = true;
                        adsAlert = warning;
                        adsItemShow = adsItemShow + " \r\n" + str + "";
                        if (checkedPrice <= lastPurchasePrice)
                        {
                            adsIsNotAlert = true;
                            adsItemHide = adsItemHide + " \r\n" + str + "";
                        }
                    }
                }
                if (!BeepPlayer.ToText(dataRow1["ADS_TRANGTHAI"]).Equals("2"))
                {
                    dataRow1["ADS_TRANGTHAI"] = "4";
                }
                dataRow1["SL_GIA"] = price;
                dataRow1["SL_TILE_DGBH"] = saleRatio;
                dataRow1["SL_T_DGBH"] = saleAmount;
                dataRow1["SL_T_DGBT"] = wholesaleAmount;
                dataRow1["SL_TILEVAT"] = vatRate;
                dataRow1["SL_DG_NY"] = listPrice;
            }
            if (adsExists)
            {
                MessageBox.Show(adsAlert + StringTable.GetString2(-1717563069) + adsItemShow, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (adsIsNotAlert)
            {
                MessageBox.Show(DataValidationHelpers.StringText64 + StringTable.GetString2(-1717563069) + adsItemHide, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        // Totals are rebuilt from the updated rows after either branch, even when the table has no
        // rows.
        this.RecalculateTotals();
        this.RefreshSelection();
    }

    private void OnRecalculateClick(object sender, EventArgs e)
    {
        this.RecalculatePrices();
    }

    /// <summary>
    /// Reprices only in price-change mode "2" and only when the trimmed customer differs from
    /// lastCustomer, so reselecting the same customer does nothing.
    /// </summary>
    private void OnCustomerChanged2(object sender, EventArgs e)
    {
        if (Settings2.PriceChangeMode.Equals("2") && !this.customerLookUp.EditValue.ToString().Trim().Equals(this.lastCustomer.Trim()))
        {
            // Since this mode also prompts, a customer change always asks for confirmation, yet
            // lastCustomer is updated afterwards even if the user declines.
            this.RecalculatePrices();
            this.lastCustomer = this.customerLookUp.EditValue.ToString().Trim();
        }
    }

    /// <summary>
    /// Sets pendingStatus to the first-row text for code, falling back to defaultStatusText when
    /// that text is the empty string.
    /// </summary>
    private void ResolveStatus(string code)
    {
        string status = this.accountService.GetFirstRowText(code);
        if (status != string.Empty)
        {
            this.pendingStatus = status;
        }
        else
        {
            this.pendingStatus = this.defaultStatusText;
        }
    }
}
