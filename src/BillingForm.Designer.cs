using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.BarCode;
using System.Timers;
using Ionic.Zip;
using System.Management;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;

public sealed partial class BillingForm : DevExpress.XtraEditors.XtraForm
{
    private void ApplyReadOnlyState(bool readOnly)
    {
        if (defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
        {
            if (bootstrapper.HasAccess(StringTable.GetString2(-1717063560), Bootstrapper.AccessLevel.ChangeNumber, true))
            {
                codeEdit.Properties.ReadOnly = true;
            }
            else
            {
                codeEdit.Properties.ReadOnly = readOnly;
            }

            if (bootstrapper.HasAccess(StringTable.GetString2(-1717063560), Bootstrapper.AccessLevel.ChangeDate, true))
            {
                documentDate.Properties.ReadOnly = true;
            }
            else
            {
                documentDate.Properties.ReadOnly = readOnly;
            }
        }
        else if (defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) || defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
        {
            if (bootstrapper.HasAccess(StringTable.GetString2(-1717063572), Bootstrapper.AccessLevel.ChangeNumber, true))
            {
                codeEdit.Properties.ReadOnly = true;
            }
            else
            {
                codeEdit.Properties.ReadOnly = readOnly;
            }

            if (bootstrapper.HasAccess(StringTable.GetString2(-1717063572), Bootstrapper.AccessLevel.ChangeDate, true))
            {
                documentDate.Properties.ReadOnly = true;
            }
            else
            {
                documentDate.Properties.ReadOnly = readOnly;
            }
        }

        customerCodeText.Properties.ReadOnly = true;
        customerLookup.Properties.ReadOnly = readOnly;
        paymentTerms.Properties.ReadOnly = readOnly;
        rateEdit.Properties.ReadOnly = readOnly;
        categoryCombo.Properties.ReadOnly = readOnly;
        grossEdit.Properties.ReadOnly = readOnly;
        baseAmount.Properties.ReadOnly = readOnly;
        advancePayment.Properties.ReadOnly = readOnly;
        discountRate.Properties.ReadOnly = true;
        totalEdit.Properties.ReadOnly = readOnly;
        discountEdit.Properties.ReadOnly = readOnly;
        shippingEdit.Properties.ReadOnly = readOnly;
        lotEdit.Properties.ReadOnly = readOnly;
        roundingEdit.Properties.ReadOnly = readOnly;
        balanceEdit.Properties.ReadOnly = readOnly;
        deliveryDateEdit.Properties.ReadOnly = readOnly;
        discountSpin.Properties.ReadOnly = readOnly;
        extraText.Properties.ReadOnly = readOnly;
        statusCombo.Properties.ReadOnly = readOnly;


        gridControl.Enabled = !readOnly;
        closeButton.Enabled = !readOnly;
        exportButton.Enabled = !readOnly;
        browseButton.Enabled = !readOnly;
        lookupButton.Enabled = !readOnly;

        colQuantity.OptionsColumn.ReadOnly = true;
        colQuantity.OptionsColumn.ReadOnly = true;
        colUnitPrice.OptionsColumn.ReadOnly = true;
        balanceColumn.OptionsColumn.ReadOnly = true;
        phoneColumn.OptionsColumn.ReadOnly = true;
        colTaxAmount.OptionsColumn.ReadOnly = true;
        baseAmount.Properties.ReadOnly = true;
        advancePayment.Properties.ReadOnly = true;
        amountInput.Properties.ReadOnly = true;
        baseAmount.Enabled = false;
        advancePayment.Enabled = false;
        amountInput.Enabled = false;

        permissionNote = StringTable.GetString2(-1716772351);

        if (bootstrapper.HasAccess(StringTable.GetString2(-1717063590), Bootstrapper.AccessLevel.Access, false))
        {
            colUnitPrice.OptionsColumn.ReadOnly = false;
            balanceColumn.OptionsColumn.ReadOnly = false;
            phoneColumn.OptionsColumn.ReadOnly = false;
            colTaxAmount.OptionsColumn.ReadOnly = false;
            baseAmount.Properties.ReadOnly = false;
            advancePayment.Properties.ReadOnly = false;
            amountInput.Properties.ReadOnly = false;
            baseAmount.Enabled = true;
            advancePayment.Enabled = true;
            amountInput.Enabled = true;

            permissionNote += StringTable.GetString2(-1716777903);
        }

        if (bootstrapper.HasAccess(StringTable.GetString2(-1717063626), Bootstrapper.AccessLevel.Access, false))
        {
            colQuantity.OptionsColumn.ReadOnly = false;
            permissionNote += StringTable.GetString2(-1716766739);
        }

        if (bootstrapper.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Access, false))
        {
            cancelButton.Enabled = false;
            closeButton2.Enabled = false;
            addRowButton.Enabled = false;
            copyRowButton.Enabled = false;
            moveDownButton.Enabled = false;
            editButton2.Enabled = false;
            browseButton2.Enabled = false;
            historyButton.Enabled = false;
        }
        else
        {
            cancelButton.Enabled = !readOnly;
            closeButton2.Enabled = !readOnly;
            addRowButton.Enabled = !readOnly;
            copyRowButton.Enabled = !readOnly;
            moveDownButton.Enabled = !readOnly;
            editButton2.Enabled = !readOnly;
            browseButton2.Enabled = !readOnly;
            historyButton.Enabled = !readOnly;
        }

        if (Settings2.aiom == Settings2.AppMode.ViewOnly || Settings2.aiom == Settings2.AppMode.Reprint)
        {
            cancelButton.Enabled = false;
            closeButton2.Enabled = false;
            addRowButton.Enabled = false;
            copyRowButton.Enabled = true;
            moveDownButton.Enabled = false;
            editButton2.Enabled = false;
            browseButton2.Enabled = false;
            historyButton.Enabled = false;

            cancelButton.Visible = false;
            closeButton2.Visible = false;
            addRowButton.Visible = false;
            copyRowButton.Visible = true;
            moveDownButton.Visible = false;
            editButton2.Visible = false;
            browseButton2.Visible = false;
            historyButton.Visible = false;

            balanceEdit.Enabled = false;
        }

        hasInventoryAccess = bootstrapper.HasAccess(StringTable.GetString2(-1716596350), Bootstrapper.AccessLevel.Access, false);

        refreshButton2.Enabled = !readOnly;

        isBusy = bootstrapper.HasAccess(StringTable.GetString2(-1717063663), Bootstrapper.AccessLevel.Access, false);

        if (!isBusy)
        {
            colQuantity.Visible = false;
            colLineTotal.Visible = false;
            colUnitPrice.Visible = false;
            colRemarks.Visible = false;
            customerCodeLabel.Visible = false;
            discountEdit.Visible = false;
            marginLabel.Visible = false;
            marginEdit.Visible = false;
            browseButton2.Visible = false;
            balanceCaptionLabel.Visible = false;
            balanceEdit.Visible = false;
            moveDownButton.Visible = false;
            roundingLabel.Visible = false;
            roundingEdit.Visible = false;
            copyRowButton.Visible = false;
            balanceLabel.Visible = false;
            balanceText.Visible = false;
            closeButton2.Visible = false;
            marginLabel.Visible = false;
            marginEdit.Visible = false;
            browseButton2.Visible = false;
            grossEdit.Visible = false;
            grossTotalLabel.Visible = false;
            locationLabel.Visible = false;
            amountInput.Visible = false;
            addressLabel.Visible = false;
            baseAmount.Visible = false;
            advancePayment.Visible = false;
            historyButton.Visible = false;
            codeLabel.Visible = false;
            discountRate.Visible = false;
            totalEdit.Visible = false;
            editButton2.Visible = false;
            dateLabel.Visible = false;
            refreshButton2.Visible = false;
            shippingEdit.Visible = false;
            cancelButton.Visible = false;
            taxModeLabel.Visible = false;
            statusCombo.Visible = false;

            amountLabel.Left = grossEdit.Right + 3;
            percentEdit.Left = amountLabel.Right + 3;
            saveRowButton.Visible = false;
            editButton.Left = exportButton.Right + 3;
            browseButton.Left = editButton.Right + 3;
        }
        else
        {
            colQuantity.Visible = true;
            colLineTotal.Visible = true;
            colUnitPrice.Visible = true;
            colRemarks.Visible = true;
            customerCodeLabel.Visible = true;
            discountEdit.Visible = true;
            marginLabel.Visible = true;
            marginEdit.Visible = true;
            browseButton2.Visible = true;
            balanceCaptionLabel.Visible = true;
            balanceEdit.Visible = true;
            moveDownButton.Visible = true;
            roundingLabel.Visible = true;
            roundingEdit.Visible = true;
            copyRowButton.Visible = true;
            balanceLabel.Visible = true;
            balanceText.Visible = true;
            closeButton2.Visible = true;
            marginLabel.Visible = true;
            marginEdit.Visible = true;
            browseButton2.Visible = true;
            grossEdit.Visible = true;
            grossTotalLabel.Visible = true;
            locationLabel.Visible = true;
            amountInput.Visible = true;
            addressLabel.Visible = true;
            baseAmount.Visible = true;
            advancePayment.Visible = true;
            historyButton.Visible = true;
            codeLabel.Visible = true;
            discountRate.Visible = true;
            totalEdit.Visible = true;
            editButton2.Visible = true;
            dateLabel.Visible = true;
            refreshButton2.Visible = true;
            shippingEdit.Visible = true;
            cancelButton.Visible = true;
            taxModeLabel.Visible = true;
            statusCombo.Visible = true;
            saveRowButton.Visible = true;
        }
    }

    private void ApplyColumnFocus (bool allowFocus)
    {
        if (Settings2.ailo)
        {
            colItemCode.OptionsColumn.AllowFocus = true;
        }
        else
        {
            colItemCode.OptionsColumn.AllowFocus = allowFocus;
        }

        if (Settings2.ailp)
        {
            categoryColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            categoryColumn.OptionsColumn.AllowFocus = allowFocus;
        }

        if (Settings2.ShowGrid)
        {
            colQuantity.OptionsColumn.AllowFocus = true;
        }
        else
        {
            colQuantity.OptionsColumn.AllowFocus = allowFocus;
        }

        if (Settings2.ailr)
        {
            colUnitPrice.OptionsColumn.AllowFocus = true;
        }
        else
        {
            colUnitPrice.OptionsColumn.AllowFocus = allowFocus;
        }

        if (Settings2.ails)
        {
            colRemarks.OptionsColumn.AllowFocus = true;
        }
        else
        {
            colRemarks.OptionsColumn.AllowFocus = allowFocus;
        }
    }

    private void UpdateBalanceVisibility ()
    {
        decimal otherPaid = new decimal();
        decimal applied = new decimal();
        decimal total = System.Math.Round(Convert.ToDecimal(discountEdit.EditValue), Settings2.DecimalPlaces);
        otherPaid = Convert.ToDecimal(roundingEdit.EditValue)
                   + Convert.ToDecimal(balanceEdit.EditValue);
        applied = Convert.ToDecimal(marginEdit.EditValue);

        if (total - applied - otherPaid > 0)
        {
            deliveryLabel.Visible = true;
            deliveryDateEdit.Visible = true;
            discountSpin.Visible = true;
        }
        else
        {
            deliveryLabel.Visible = false;
            deliveryDateEdit.Visible = false;
            discountSpin.Visible = false;
        }
    }

    private void ResetPendingState()
    {
        if (editMode == BeepPlayer.EditMode.Pending)
        {
            editMode = BeepPlayer.EditMode.Normal;
            ApplyModeButtons();
        }
    }

    private void CloseMatchingForms ()
    {
        //刷新window
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i] as Form;

            if (form.Name.Equals (StringTable.GetString2 (-1717063667)))
            {
                (form as RecordBrowserForm3).RefreshGrid ();
            }
        }
    }

    private void LoadGeneratedNumber ()
    {
        codeEdit.Text = groupProfile.ReadStoredValue ();
        accountCode = codeEdit.Text;
    }

    private void ResetNumber ()
    {
        codeEdit.Text = StringTable.GetString2(-1716758839);
        accountCode = codeEdit.Text;
    }

    private void RecalculateTotals ()
    {
        decimal result, applied, net, grand, eligible, gross, shipping, serviceCharge;
        int rowCount;
        DataTable table = (DataTable)gridControl.DataSource;
        gross = 0;
        net = 0;
        shipping = 0;
        grand = 0;
        decimal otherPaid = 0;
        serviceCharge = 0;
        applied = 0;
        decimal eligibleSum = 0;
        eligible = 0;
        decimal chargeTotal = 0;
        decimal flaggedCharge = 0;
        rowCount = 0;
        discountAmount = 0;
        taxAmount = 0;

        if (table == null)
        {
            return;
        }


        foreach (DataRow row in table.Rows)
        {
            gross += BeepPlayer.ToDecimal (row[StringTable.GetString2(-1716738430)]);
            discountAmount += BeepPlayer.ToDecimal (row[StringTable.GetString2(-1716760397)]);
            taxAmount += BeepPlayer.ToDecimal (row[StringTable.GetString2(-1717063421)]);


            if (BeepPlayer.ToText (row[StringTable.GetString2(-1716776633)]).Equals (StringTable.GetString2 (-1716777903)))
            {
                flaggedCharge += System.Math.Round (BeepPlayer.ToDecimal (row[StringTable.GetString2(-1716543027)]), Settings2.DecimalPlaces);
            }

            chargeTotal += System.Math.Round (BeepPlayer.ToDecimal (row[StringTable.GetString2(-1716543027)]), Settings2.DecimalPlaces);

            decimal days = BeepPlayer.ToDecimal (row[StringTable.GetString2(-1717063421)]);

            if (!BeepPlayer.ToText (row[StringTable.GetString2(-1717063451)]).Trim ().Equals (string.Empty) && days > 0)
            {
                eligibleSum += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }

            rowCount++;
        }

        eligible = eligibleSum;

        gross = System.Math.Round(gross, Settings2.RetryLimit1);

        Convert.ToDecimal (baseAmount.EditValue);


        grossEdit.EditValue = gross;

        percentEdit.EditValue = discountAmount;

        net = gross - System.Math.Round(Convert.ToDecimal(advancePayment.EditValue), Settings2.DecimalPlaces);


        if (statusCombo.Text.Equals(StringTable.GetString2(-1716946377)))
        {
            discountRate.EditValue = 0m;
            totalEdit.EditValue = System.Math.Round(chargeTotal, Settings2.DecimalPlaces);

            dueAmount = System.Math.Round(flaggedCharge, Settings2.DecimalPlaces);
        }
        else if (statusCombo.Text.Equals(StringTable.GetString2(-1716536163)))
        {
            if (taxCode == StringTable.GetString2(-1716978267))
            {
                decimal chargeBase = System.Math.Round(new decimal(1319807659, -1191755218, 496925995, false, 28) * net, Settings2.DecimalPlaces);
                serviceCharge = System.Math.Round(Convert.ToDecimal(discountRate.EditValue) / 100 * chargeBase, Settings2.DecimalPlaces);
            }
            else
            {
                serviceCharge = System.Math.Round(Convert.ToDecimal(discountRate.EditValue) / 100 * net, Settings2.DecimalPlaces);
            }

            totalEdit.EditValue = serviceCharge;
            net += Convert.ToDecimal(totalEdit.EditValue);
        }
        else
        {
            discountRate.EditValue = 0m;
            totalEdit.EditValue = 0m;
            net += Convert.ToDecimal(totalEdit.EditValue);
        }


        shipping = Convert.ToDecimal(shippingEdit.EditValue);

        if (calculationMode.Equals(StringTable.GetString2(-1716778038)))
        {
            grand = net + shipping;
            if (creditLimit + shipping >= grand)
            {
                eligible += shipping;
            }
        }
        else
        {
            grand = net;
        }

        grand = System.Math.Round(grand, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
        discountEdit.EditValue = grand;


        otherPaid = Convert.ToDecimal(roundingEdit.EditValue)
                + Convert.ToDecimal(balanceEdit.EditValue);
        applied = Convert.ToDecimal(marginEdit.EditValue);

        decimal advance = Math.Round(Convert.ToDecimal(advancePayment.EditValue), Settings2.DecimalPlaces);
        result = eligible - advance + serviceCharge;

        if (result - savedAdjustment <= 0)
        {
            if (customerCodeText.Text.Equals(string.Empty) || eligible == 0)
            {
                marginEdit.EditValue = eligible;
                applied = eligible;
            }
            else if (manualOverride.Equals(decimal.Zero))
            {
                if (creditLimit - result > 0)
                {
                    marginEdit.EditValue = result;
                    applied = result;
                }
                else
                {
                    marginEdit.EditValue = creditLimit;
                    applied = creditLimit;
                }

                if (result < 0 && creditLimit == 0)
                {
                    marginEdit.EditValue = creditLimit;
                    applied = creditLimit;
                }
            }
            else
            {
                marginEdit.EditValue = result;
                applied = result;
            }
        }
        else
        {
            if (creditLimit - result > 0)
            {
                marginEdit.EditValue = result;
                applied = result;
            }
            else
            {
                marginEdit.EditValue = creditLimit;
                applied = creditLimit;
            }
        }

        if (grand - applied - otherPaid > 0)
        {
            balanceText.EditValue = grand - applied - otherPaid;
        }
        else
        {
            balanceText.EditValue = 0m;
        }


        LookupService.SetEnabledByCount(categoryCombo, isFlagged, rowCount);

        UpdateBalanceVisibility();

        ResetPendingState();
    }


    void Reserved ()
    {
    }
}
