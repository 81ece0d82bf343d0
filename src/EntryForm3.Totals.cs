/*
 * Recomputes the entry form's money totals from the rows of the DataTable bound to the grid and
 * writes them into the form's editors. RecalculateTotals sums column values per row, applies the
 * percent discount and a per-line price calculation, then picks a tax path from the mode combo's
 * text before adding the extra charge and a resolved adjustment. It ends by updating the status
 * combo and calling SendOpeningAmount and SwitchToEdit. ResetLayout has an empty body.
 */
#define LITE
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using System.Data.Common;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using Newtonsoft.Json.Converters;

public sealed partial class EntryForm3 : DevExpress.XtraEditors.XtraForm
{
    private void RecalculateTotals()
    {
        DataTable table = (DataTable)gridControl.DataSource;
        decimal subtotal = 0m;
        decimal taxable;
        decimal extra;
        decimal tax;
        decimal total;
        decimal exemptAmount = 0m;
        decimal taxSum = 0m;
        decimal lineTotal = 0m;
        int rowCount = 0;
        // These fields are reset before the null check, so a call with no bound table leaves them
        // at zero while the editors keep their old values.
        marginAmount = 0m;
        profitAmount = 0m;
        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            subtotal += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            marginAmount += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            profitAmount += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]);
            decimal rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]);
            decimal lineAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            // The percent is read on each row and comes off the line amount before pricing; with
            // 10 percent, a line of 50 loses 5 and is priced at 45.
            decimal discountPercent = Convert.ToDecimal(percentEdit.EditValue);
            if (discountPercent > 0m)
            {
                decimal discount = discountPercent / 100m * lineAmount;
                lineAmount -= Math.Round(discount, Settings2.DecimalPlaces);
            }
            decimal lineTax;
            // The calculator returns the line result and fills lineTax through the out parameter;
            // the two feed lineTotal and taxSum.
            decimal lineResult = priceCalculator.CalculateLineAmount(lineAmount, rate, out lineTax, BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]));
            taxSum += lineTax;
            lineTotal += lineResult;
            // Rows that match here add their undiscounted amount to exemptAmount, which the second
            // mode subtracts before taxing.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716604656)]).Equals(StringTable.GetString2(-1717558776)))
            {
                exemptAmount += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }
            rowCount++;
        }

        subtotal = Math.Round(subtotal, Settings2.RetryLimit1);
        baseEdit.EditValue = subtotal;
        // taxable starts as the subtotal less the rounded amountEdit3 value.
        taxable = subtotal - Math.Round(Convert.ToDecimal(amountEdit3.EditValue), Settings2.DecimalPlaces);
        extra = Convert.ToDecimal(extraEdit.EditValue);

        // In this mode the rate is zeroed and notesField shows the summed line results, but
        // taxable is not raised by them.
        if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
        {
            amountEdit.EditValue = 0m;
            notesField.EditValue = Math.Round(lineTotal, Settings2.DecimalPlaces);
        }
        else if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
        {
            // For this fallbackText value, the adjusted amount is scaled by a fixed factor, and
            // that scaled amount replaces taxSum before the rate is applied; a rate of 5 on 200
            // gives a tax of 10.
            if (fallbackText == StringTable.GetString2(-1716978267))
            {
                decimal adjusted = taxable - exemptAmount;
                decimal reduced = Math.Round(new decimal(1319807659, -1191755218, 496925995, false, 28) * adjusted, Settings2.DecimalPlaces);
                taxSum = reduced;
                tax = Math.Round(Convert.ToDecimal(amountEdit.EditValue) / 100m * reduced, Settings2.DecimalPlaces);
            }
            else
            {
                decimal adjusted = taxable - exemptAmount;
                tax = Math.Round(Convert.ToDecimal(amountEdit.EditValue) / 100m * adjusted, Settings2.DecimalPlaces);
                taxSum = 0m;
            }
            notesField.EditValue = tax;
            taxable += Convert.ToDecimal(notesField.EditValue);
        }
        else
        {
            // Every other mode clears the rate, the tax and taxSum, so taxable stays unchanged.
            amountEdit.EditValue = 0m;
            notesField.EditValue = 0m;
            taxable += Convert.ToDecimal(notesField.EditValue);
            taxSum = 0m;
        }

        // noteCombo is set only when no note text exists and a positive amount shows in
        // notesField; the choice depends on whether taxSum is still positive.
        if (string.IsNullOrEmpty(noteText) && Convert.ToDecimal(notesField.EditValue) > 0m)
        {
            if (taxSum > 0m)
            {
                noteCombo.EditValue = StringTable.GetString2(-1717152607);
            }
            else
            {
                noteCombo.EditValue = StringTable.GetString2(-1716816792);
            }
        }

        // The extra charge is added only for these two cancelPrompt values.
        if (cancelPrompt.Equals(StringTable.GetString2(-1716778038)) || cancelPrompt.Equals(StringTable.GetString2(-1716778042)))
        {
            total = taxable + extra;
        }
        else
        {
            total = taxable;
        }
        // ResolveValue's result is added, then the total is rounded away from zero, so 10.005 at
        // two places becomes 10.01.
        total += ResolveValue(total, false);
        total = Math.Round(total, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
        amountEdit2.EditValue = total;

        // The overlay figures are skipped while isBusy is set.
        if (!isBusy)
        {
            OverlayManager.SetOverlayFigure1(Convert.ToDecimal(baseEdit.EditValue));
            OverlayManager.SetOverlayFigure2(Convert.ToDecimal(amountEdit3.EditValue));
            OverlayManager.SetOverlayFigure3(Convert.ToDecimal(notesField.EditValue));
            OverlayManager.SetOverlayFigure4(Convert.ToDecimal(extraEdit.EditValue));
            OverlayManager.SetOverlayFigure5(total);
        }

        balanceEdit.EditValue = marginAmount;
        LookupService.SetEnabledByCount(statusCombo, isFlagged, rowCount);
        SendOpeningAmount();
        SwitchToEdit();
    }

    private void ResetLayout()
    {
    }
}
