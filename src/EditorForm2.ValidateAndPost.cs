/*
 * Checks an editor form's document and then queues its posting statements. ValidateEntries
 * compares each item row's scaled count with the number of detail rows that share its code, then
 * warns or asks before the save goes on. The posting methods add delete, insert and update
 * statements to one QueryBuilder2 batch that is passed by reference. PostEntries drives line-level
 * posting through rateCalculator. PostSettlement spreads amounts over journal entries and adds to
 * deductedTotal, which SaveTotals subtracts from the base before it computes percentage charges.
 * WriteHeader writes back the header and key fields that LoadSettings reads into form fields, and
 * creates a header number when none was loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class EditorForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Returns 1 to stop the save and 0 to let it go on. It also returns 0 when itemsTable is null
    /// or when every checked row matches. With askAlias the user decides: Yes gives 0 and No gives
    /// 1. Without askAlias, any mismatch gives 1.
    /// </summary>
    private int ValidateEntries(bool askAlias)
    {
        string client;
        Decimal Qty;
        string Reference = string.Empty;
        string Code = string.Empty;
        int Is_Tax;
        int NotAvailCount;
        int iMsg;
        int value;
        client = string.Empty;

        Qty = default(Decimal);
        iMsg = 0;
        value = 0;
        NotAvailCount = 0;
        Is_Tax = 0;

        if (itemsTable == null)
        {
            return 0;
        }

        // client starts with a fixed heading text. Each mismatched row appends a fragment holding
        // its Reference and one more column, and a closing text is added after the loop.
        client = StringTable.GetString2(-1717061197);

        foreach (DataRow dr in itemsTable.Rows)
        {
            Is_Tax = 0;

            Code = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
            Is_Tax = BeepPlayer.ToInt(dr[StringTable.GetString2(-1716760397)]);
            Reference = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]);
            BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
            Qty = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717063462)]);
            // Is_Tax becomes the row's count scaled by quantity. Convert.ToInt32 rounds a decimal
            // to the nearest integer, with ties going to the even number. So Is_Tax 2 with Qty 1.5
            // gives 2 × 2 = 4, and Qty 2.5 also gives 2 × 2 = 4.
            Is_Tax *= Convert.ToInt32(Qty);

            // Only rows whose marker column equals the given text are checked; all other rows pass
            // whatever their quantity.
            if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                // A row passes only when the detail count equals Is_Tax exactly, so too many
                // detail rows fail just as too few do. Example: Is_Tax 4 against 3 matching detail
                // rows appends a fragment and raises NotAvailCount to 1.
                value = CountByCode(Code);
                if (Is_Tax != value)
                {
                    client = client + StringTable.GetString2(-1716988913) + Reference + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
                    NotAvailCount++;
                }
            }
            BeepPlayer.ToText(dr[StringTable.GetString2(-1716776633)]).Equals(StringTable.GetString2(-1716766763));
        }
        // The closing text is appended even when nothing mismatched. The question text is added
        // only when askAlias is set, because only then is a Yes/No box shown.
        client += StringTable.GetString2(-1717061255);
        if (askAlias)
        {
            client += StringTable.GetString2(-1717061353);
        }
        // With no mismatches iMsg stays 0 and no message box appears at all.
        if (NotAvailCount > 0)
        {
            if (!askAlias)
            {
                // isEditing only hides the warning; the result is still 1, so the save is stopped
                // without a message.
                if (!isEditing)
                {
                    MessageBox.Show(client, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                iMsg = 1;
            }
            else
            {
                if (MessageBox.Show(client, AppInfo.ApplicationName, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    iMsg = 0;
                }
                else
                    iMsg = 1;
            }
        }

        return iMsg;
    }

    /// <summary>
    /// Scans every detailRows row on each call and uses string.Equals, which is an ordinal,
    /// case-sensitive match. Codes must match exactly, including case and spaces. ValidateEntries
    /// calls this once per checked item row, so the work grows with items × detail rows.
    /// </summary>
    private int CountByCode(string code)
    {
        var count = 0;

        foreach (DataRow dataRow in detailRows.Rows)
        {
            if (BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777419)]).Equals(code))
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Counts detailRows rows the same way as CountByCode, but matches on the name column.
    /// </summary>
    private int CountByName(string name)
    {
        var count = 0;

        foreach (DataRow dataRow in detailRows.Rows)
        {
            if (BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717118314)]).Equals(name))
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Returns -1 when an add-mode row fails the marker check, otherwise 0. It returns 0 without
    /// queueing anything when isEditing is set and isCancelled is not. The order is: deletes for a
    /// cancelled document, then removal of old postings in edit mode, then price and link
    /// statements for each row.
    /// </summary>
    private int PostEntries(ref QueryBuilder2 query)
    {
        if (isEditing && !isCancelled)
            return 0;

        string salesPerson;
        string lastIdFaktur;
        string str;
        string Reference = string.Empty;

        if (isCancelled)
        {
            // Cancellation queues one delete per detail row, keyed on that row's id column.
            // Execution then falls through to the posting steps below, so a cancelled document is
            // still reposted.
            foreach (DataRow dataRow in detailRows.Rows)
            {
                lastIdFaktur = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717147871)]);
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
                query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), lastIdFaktur, StringTable.GetString2(-1716768566));
                query.AddToBatch();
            }
        }

        if (editMode == BeepPlayer.EditMode.edit)
        {
            // Old postings are removed under defaultName, while the loop below posts under the
            // trimmed codeEdit text. When the two differ, removal and reposting use different
            // prefixes.
            salesPerson = defaultName;
            // When Settings2.aiok is not zero, only RemoveLink runs here and the loop queues no
            // price or link statements. The add-mode check can still return -1.
            if ((int)Settings2.aiok == 0)
            {
                this.PostLineItems(salesPerson, ref query);
            }
            rateCalculator.RemoveLink(salesPerson, this.branchCode2, StringTable.GetString2(-1716767659), ref query);
        }
        foreach (DataRow row in detailRows.Rows)
        {
            // Reference is cleared for each row and is only set when the name column is
            // non-empty, so a row with an empty name posts an empty Reference.
            Reference = string.Empty;
            salesPerson = codeEdit.Text.Trim();
            lastIdFaktur = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            str = string.Empty;
            // Rows matching the marker get keys built by putting the trimmed code in front. For
            // example, prefix "INV01" with code "A1" gives str "INV01A1". Reference is built the
            // same way from the name column.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                str = salesPerson + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                if (!BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]).Equals(string.Empty))
                {
                    Reference = salesPerson + BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]);
                }
                if ((int)Settings2.aiok == 0)
                {
                    rateCalculator.QueueItemPrice(lastIdFaktur, str, salesPerson, documentDate.DateTime, branchCode2,
                        currencyCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                    rateCalculator.QueueItemLink(lastIdFaktur, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), str, Reference, null, salesPerson, branchCode2,
                        StringTable.GetString2(-1716767603), ref query);
                }
            }
            else
            {
                // A row without the marker aborts an add: a message shows the row's value and
                // Promo, and -1 is returned. Promo is looked up from the itemsTable row that
                // matches on the first column, or left empty when itemsTable is null. Statements
                // already queued for earlier rows and the cancel deletes stay in query.
                if (editMode == BeepPlayer.EditMode.add)
                {
                    string Promo = string.Empty;

                    if (itemsTable != null)
                    {
                        Promo = BeepPlayer.ToText(BeepPlayer.FindRow(itemsTable, StringTable.GetString2(-1717564098), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]))[StringTable.GetString2(-1716737392)]);
                    }
                    MessageBox.Show(StringTable.GetString2(-1717564113) + BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]) + StringTable.GetString2(-1717564216) + Promo,
                          AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return -1;
                }
                // In edit mode, rows without the marker post with the bare code, without the
                // trimmed prefix, and with Reference left empty.
                str = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                if ((int)Settings2.aiok == 0)
                {
                    rateCalculator.QueueItemPrice(lastIdFaktur, str, salesPerson, documentDate.DateTime, branchCode2,
                        currencyCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                    rateCalculator.QueueItemLink(lastIdFaktur, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), str, Reference, null, salesPerson, branchCode2,
                        StringTable.GetString2(-1716767603), ref query);
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Runs the select for code and walks the returned rows. A positive Fill result returns before
    /// dtb is read.
    /// </summary>
    private void ReadHeader(string code, ref QueryBuilder2 query)
    {
        string sMsg = string.Empty;
        sMsg = StringTable.GetString2(-1717564242);
        DataTable dtb = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(sMsg);
        query.AddValue(StringTable.GetString2(-1717564320), code);
        if (query.Fill(ref dtb) > 0)
        {
            return;
        }
        foreach (DataRow row in dtb.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1717024415)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1717024397)]);
        }
    }

    /// <summary>
    /// Each fetched row produces two RemovePosting calls, one keyed on the code column and one on the name
    /// column, both prefixed by the row's id and a separator.
    /// </summary>
    private void PostLineItems(string code, ref QueryBuilder2 query)
    {
        string sGudang;
        string kode = string.Empty;
        sGudang = string.Empty;
        kode = StringTable.GetString2(-1717564333);
        DataTable dtb = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(kode);
        query.AddValue(StringTable.GetString2(-1717564320), code);
        // A positive Fill result ends the method before any RemovePosting is queued.
        if (query.Fill(ref dtb) > 0)
        {
            return;
        }
        foreach (DataRow row in dtb.Rows)
        {
            sGudang = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            string kode_1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            string kode_2 = BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]);
            // Both calls take the same second and third arguments from the row. Only the key
            // differs: the row's id, the separator text, and then either the code column or the
            // name column.
            rateCalculator.RemovePosting(sGudang + StringTable.GetString2(-1716780676) + kode_1, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]),
                ref query);
            rateCalculator.RemovePosting(sGudang + StringTable.GetString2(-1716780676) + kode_2, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]),
                ref query);
        }
    }

    /// <summary>
    /// tipe selects which source and target names are used to build the select; an unrecognised
    /// tipe leaves both empty. The first two types post the ComputeOutstanding amount per row and
    /// skip the percentage path, while the others post the row amount after any discount.
    /// </summary>
    private void PostSettlement(ref QueryBuilder2 query, string NoFaktur, string tipe, string NPWP, DateTime tgl)
    {
        Decimal Qty;
        Decimal Disc_4;
        string Disc_2Temp;
        string Name = string.Empty;
        string str;
        Decimal Disc_3;
        Decimal Disc_4Temp;
        Qty = 0M;
        Disc_2Temp = string.Empty;
        Disc_3 = 0M;
        Disc_4Temp = 0M;
        string sOrder = string.Empty;
        string str8 = string.Empty;
        string str10 = string.Empty;
        // tipe is compared case-sensitively. The first two types share the same str8 value and
        // differ only in sOrder.
        if (tipe.Equals(StringTable.GetString2(-1716753187)))
        {
            sOrder = StringTable.GetString2(-1716988257);
            str8 = StringTable.GetString2(-1716988280);
        }
        else if (tipe.Equals(StringTable.GetString2(-1716777189)))
        {
            sOrder = StringTable.GetString2(-1716988294);
            str8 = StringTable.GetString2(-1716988280);
        }
        else if (tipe.Equals(StringTable.GetString2(-1716988324)))
        {
            sOrder = StringTable.GetString2(-1716988351);
            str8 = StringTable.GetString2(-1716988381);
        }
        else if (tipe.Equals(StringTable.GetString2(-1716988399)))
        {
            sOrder = StringTable.GetString2(-1716988410);
            str8 = StringTable.GetString2(-1716989442);
        }
        else if (tipe.Equals(StringTable.GetString2(-1716989468)))
        {
            sOrder = StringTable.GetString2(-1716989481);
            str8 = StringTable.GetString2(-1716989513);
        }
        str = codeEdit.Text.Trim();
        // The third and fourth types use one select template; every other tipe, including an
        // unrecognised one, uses the other. Both templates splice sOrder in twice and str8 once.
        // Those values come only from the string table.
        if (tipe.Equals(StringTable.GetString2(-1716988324)) || tipe.Equals(StringTable.GetString2(-1716988399)))
        {
            str10 = StringTable.GetString2(-1717564400) + sOrder + StringTable.GetString2(-1717091368) + str8 + StringTable.GetString2(-1717563515) + sOrder;
        }
        else
        {
            str10 = StringTable.GetString2(-1717091655) + sOrder + StringTable.GetString2(-1717091368) + str8 + StringTable.GetString2(-1717088895) + sOrder;
        }
        Disc_4Temp = 0M;
        DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(str10);
        // The only parameter is the trimmed codeEdit text, the same value SaveTotals uses to match
        // its update.
        query.AddValue(StringTable.GetString2(-1716777434), str);
        if (query.Fill(ref table) > 0)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            Qty = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
            Name = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
            // For the first two types the row's Qty is not used; the amount comes from
            // ComputeOutstanding. For the first type every result is added to deductedTotal before
            // the positive check, so a negative result lowers deductedTotal.
            if (tipe.Equals(StringTable.GetString2(-1716753187)) || tipe.Equals(StringTable.GetString2(-1716777189)))
            {
                Disc_4Temp = this.rateCalculator.ComputeOutstanding(str, paymentTypeEdit.Text,
                    Convert.ToDecimal(quantityEdit.EditValue), Name, tipe, ref query);
                if (tipe.Equals(StringTable.GetString2(-1716753187)))
                {
                    deductedTotal += Disc_4Temp;
                }
                // Only positive amounts are posted. itemRowCount rises just before each
                // DistributeAmount, so posted rows get consecutive numbers. The field is not reset
                // here, so numbering carries on from its value before the call.
                if (Disc_4Temp > 0M)
                {
                    // For the second type, the row's name is replaced by the journal description
                    // of the selected currency. This happens when LinkAccounts is set or when
                    // branchCode2 equals the alias group.
                    if ((Settings2.LinkAccounts && tipe.Equals(StringTable.GetString2(-1716777189))) ||
                        (branchCode2.Equals(LocaleAliasTable.AliasGroup08Secondary) && tipe.Equals(StringTable.GetString2(-1716777189))))
                    {
                        Name = journal.QueryDescriptionByCode(currencyCombo.EditValue.ToString());
                    }
                    itemRowCount++;
                    journal.DistributeAmount(Name, Disc_4Temp, NPWP, itemRowCount, str, StringTable.GetString2(-1716767587), tgl,
                        StringTable.GetString2(-1716778092), NoFaktur, Convert.ToString(referenceEdit.EditValue),
                        Convert.ToString(paymentTypeEdit.EditValue),
                        Convert.ToDecimal(quantityEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
                }
                continue;
            }
            // For the other types, rows with Qty zero or below are skipped and itemRowCount is
            // left as it was.
            if (Qty > 0M)
            {
                // The discount steps run only when actionCombo shows one fixed text; otherwise Qty
                // is only rounded before posting.
                if (actionCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    Disc_4 = Convert.ToDecimal(discountPercent.EditValue);
                    if (Disc_4 > 0M)
                    {
                        // The percentage cut is rounded first (Math.Round defaults to
                        // ties-to-even) and then subtracted. For example, Disc_4 10 with Qty
                        // 250.00 gives 25.00, leaving 225.00.
                        Decimal Disc_4_Gross = (Disc_4 / new Decimal(100)) * Qty;
                        Qty -= Math.Round(Disc_4_Gross, Settings2.DecimalPlaces);
                    }
                    if (tipe.Equals(StringTable.GetString2(-1716988324)) || tipe.Equals(StringTable.GetString2(-1716988399)))
                    {
                        Disc_3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]);
                        Disc_2Temp = BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]);
                        // ApplyRate receives Qty after the percentage cut but before the rounding
                        // on the next line, together with the row's rate and text. The rounded Qty
                        // then has Disc_4Temp subtracted from it.
                        Disc_4Temp = rateCalculator.ApplyRate(Qty, Disc_3, Disc_2Temp);
                        Qty = Math.Round(Qty, Settings2.DecimalPlaces);
                        // ApplyRate is still called when Disc_3 is zero, but its result is only
                        // subtracted when Disc_3 is positive.
                        if (Disc_3 > 0M)
                        {
                            Qty -= Disc_4Temp;
                        }
                    }
                }
                // The final rounding goes away from zero, unlike the ties-to-even calls above.
                // With 2 places, 2.345 becomes 2.35 here but 2.34 there.
                Qty = Math.Round(Qty, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
                itemRowCount++;
                journal.DistributeAmount(Name, Qty, NPWP, itemRowCount, str, StringTable.GetString2(-1716767587), tgl,
                    StringTable.GetString2(-1716778092), NoFaktur, Convert.ToString(referenceEdit.EditValue),
                    Convert.ToString(paymentTypeEdit.EditValue),
                    Convert.ToDecimal(quantityEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
            }
        }
    }

    /// <summary>
    /// Recomputes only the charges whose type is 5; charges of any other type keep their current
    /// field values. deductedTotal includes PostSettlement amounts only when PostSettlement ran
    /// first.
    /// </summary>
    private void SaveTotals(ref QueryBuilder2 query)
    {
        if (chargeOneType == 5)
        {
            if (chargeOnePercent == 1)
            {
                // Percentage charges apply to the base minus deductedTotal. For example, rate 10,
                // base 1000 and deductedTotal 200 give 0.10 × 800 = 80.
                chargeOneAmount = (chargeOneRate / new Decimal(100)) *
                      (Convert.ToDecimal(baseEdit.EditValue) - deductedTotal);
                // If deductedTotal is larger than the base, the product is negative and is clamped
                // to zero.
                if (chargeOneAmount < decimal.Zero)
                {
                    chargeOneAmount = default(Decimal);
                }
            }
            else
            {
                // A flat charge is taken from the rate as it stands and is not clamped.
                chargeOneAmount = chargeOneRate;
            }
        }
        if (chargeTwoType == 5)
        {
            if (chargeTwoPercent == 1)
            {
                chargeTwoAmount = (chargeTwoRate / 100) * (Convert.ToDecimal(baseEdit.EditValue) -
                                     deductedTotal);
                if (chargeTwoAmount < 0)
                {
                    chargeTwoAmount = default(Decimal);
                }
            }
            else
            {
                chargeTwoAmount = chargeTwoRate;
            }
        }
        if (chargeThreeType == 5)
        {
            if (chargeThreePercent == 1)
            {
                chargeThreeAmount = (chargeThreeRate / 100) * (Convert.ToDecimal(baseEdit.EditValue) -
                                     deductedTotal);
                if (chargeThreeAmount < 0)
                {
                    chargeThreeAmount = default(Decimal);
                }
            }
            else
            {
                chargeThreeAmount = chargeThreeRate;
            }
        }
        // The fourth slot follows the same formula but stores its result in balanceAmount.
        if (chargeFourType == 5)
        {
            if (chargeFourPercent == 1)
            {
                balanceAmount = (chargeFourRate / 100) * (Convert.ToDecimal(baseEdit.EditValue) -
                                     deductedTotal);
                if (balanceAmount < 0)
                {
                    balanceAmount = default(Decimal);
                }
            }
            else
            {
                balanceAmount = chargeFourRate;
            }
        }
        // All four amounts are written in one update, matched on the trimmed codeEdit text.
        string NoFaktur = codeEdit.Text.Trim();
        query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716715332));
        query.AddValue(StringTable.GetString2(-1717090918), chargeOneAmount);
        query.AddValue(StringTable.GetString2(-1717090932), chargeTwoAmount);
        query.AddValue(StringTable.GetString2(-1717090946), chargeThreeAmount);
        query.AddValue(StringTable.GetString2(-1717090976), balanceAmount);
        query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), NoFaktur, string.Empty);
        query.AddToBatch();
    }

    private void WriteHeader(string name, string key, ref QueryBuilder2 query)
    {
        // A blank or whitespace-only headerNumber gets a new number from NextDailyCode. It is
        // stored in the field before the insert is queued, so a later call takes the update
        // branch.
        if (headerNumber.Trim().Equals(string.Empty))
        {
            headerNumber = lookupService.NextDailyCode(StringTable.GetString2(-1716714664), StringTable.GetString2(-1716721456));
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716714664));
            query.AddValue(StringTable.GetString2(-1716721456), headerNumber);
            query.AddValue(StringTable.GetString2(-1717563594), accountLookUp.EditValue);
            query.AddValue(StringTable.GetString2(-1716607868), descriptionText);
            query.AddValue(StringTable.GetString2(-1716607881), ownerCode);
            query.AddValue(StringTable.GetString2(-1716607878), ownerAddress);
            query.AddValue(StringTable.GetString2(-1716608558), ownerPhone);
            query.AddValue(StringTable.GetString2(-1716608689), ownerEmail);
            query.AddValue(StringTable.GetString2(-1716608706), balanceText);
            query.AddValue(StringTable.GetString2(-1716607824), creditText);
            // ActiveScope is written only on insert; the update branch leaves it untouched.
            query.AddValue(StringTable.GetString2(-1716708561), Settings2.ActiveScope);
            // Customer fields are added only when they are non-empty. On the update branch this
            // means a field cleared on the form is not written, and the stored value stays.
            if (!string.IsNullOrEmpty(customerName)) query.AddValue(StringTable.GetString2(-1716608575), customerName);
            if (!string.IsNullOrEmpty(customerPhone)) query.AddValue(StringTable.GetString2(-1716608579), customerPhone);
            if (!string.IsNullOrEmpty(customerEmail)) query.AddValue(StringTable.GetString2(-1716608641), customerEmail);
            if (!string.IsNullOrEmpty(customerAddress)) query.AddValue(StringTable.GetString2(-1716608664), customerAddress);
            if (!string.IsNullOrEmpty(customerNote)) query.AddValue(StringTable.GetString2(-1716608617), customerNote);
            if (!string.IsNullOrEmpty(customerTaxId)) query.AddValue(StringTable.GetString2(-1716608636), customerTaxId);
            if (!string.IsNullOrEmpty(customerTerms)) query.AddValue(StringTable.GetString2(-1716608725), customerTerms);
            if (!string.IsNullOrEmpty(customerStatus)) query.AddValue(StringTable.GetString2(-1716608765), customerStatus);
            query.AddToBatch();
        }
        else
        {
            query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716714664));
            query.AddValue(StringTable.GetString2(-1717563594), accountLookUp.EditValue);
            query.AddValue(StringTable.GetString2(-1716607868), descriptionText);
            query.AddValue(StringTable.GetString2(-1716607881), ownerCode);
            query.AddValue(StringTable.GetString2(-1716607878), ownerAddress);
            query.AddValue(StringTable.GetString2(-1716608558), ownerPhone);
            query.AddValue(StringTable.GetString2(-1716608689), ownerEmail);
            query.AddValue(StringTable.GetString2(-1716608706), balanceText);
            query.AddValue(StringTable.GetString2(-1716607824), creditText);
            if (!string.IsNullOrEmpty(customerName)) query.AddValue(StringTable.GetString2(-1716608575), customerName);
            if (!string.IsNullOrEmpty(customerPhone)) query.AddValue(StringTable.GetString2(-1716608579), customerPhone);
            if (!string.IsNullOrEmpty(customerEmail)) query.AddValue(StringTable.GetString2(-1716608641), customerEmail);
            if (!string.IsNullOrEmpty(customerAddress)) query.AddValue(StringTable.GetString2(-1716608664), customerAddress);
            if (!string.IsNullOrEmpty(customerNote)) query.AddValue(StringTable.GetString2(-1716608617), customerNote);
            if (!string.IsNullOrEmpty(customerTaxId)) query.AddValue(StringTable.GetString2(-1716608636), customerTaxId);
            if (!string.IsNullOrEmpty(customerTerms)) query.AddValue(StringTable.GetString2(-1716608725), customerTerms);
            if (!string.IsNullOrEmpty(customerStatus)) query.AddValue(StringTable.GetString2(-1716608765), customerStatus);
            query.AddCondition(StringTable.GetString2(-1716721456), StringTable.GetString2(-1716768230), headerNumber, StringTable.GetString2(-1716768566));
            query.AddToBatch();
        }
        // The second table gets an insert when HasRowsFor finds no rows for key. Add mode always
        // inserts, even if rows already exist.
        if (!lookupService.HasRowsFor(key) || editMode == BeepPlayer.EditMode.add)
        {
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716715159));
            query.AddValue(StringTable.GetString2(-1716715163), key);
            query.AddValue(StringTable.GetString2(-1716714811), headerNumber);
            query.AddValue(StringTable.GetString2(-1716903418), currencyCode2);
            query.AddValue(StringTable.GetString2(-1716903347), savedPriority);
            query.AddValue(StringTable.GetString2(-1716903386), lastError);
            query.AddValue(StringTable.GetString2(-1716903374), baseAmount);
            query.AddValue(StringTable.GetString2(-1717563611), maximumAmount);
            query.AddValue(StringTable.GetString2(-1716713094), savedNetPrice);
            query.AddValue(StringTable.GetString2(-1716903384), isClosed);
            // The insert writes one fixed text and two empty strings that the update branch never
            // sets.
            query.AddValue(StringTable.GetString2(-1717558123), StringTable.GetString2(-1716833948));
            query.AddValue(StringTable.GetString2(-1717558141), string.Empty);
            query.AddValue(StringTable.GetString2(-1717558154), string.Empty);
            query.AddValue(StringTable.GetString2(-1717557611), customerCurrency);
            query.AddToBatch();
        }
        else
        {
            query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716715159));
            query.AddValue(StringTable.GetString2(-1716715163), key);
            query.AddValue(StringTable.GetString2(-1716714811), headerNumber);
            query.AddValue(StringTable.GetString2(-1716903418), currencyCode2);
            // In edit mode a negative savedPriority is replaced by selectedColumn. LoadSettings
            // fills both from the same column, so they differ only if one has changed since
            // loading.
            if (editMode == BeepPlayer.EditMode.edit && savedPriority < 0)
                query.AddValue(StringTable.GetString2(-1716903347), selectedColumn);
            else
                query.AddValue(StringTable.GetString2(-1716903347), savedPriority);
            query.AddValue(StringTable.GetString2(-1716903386), lastError);
            query.AddValue(StringTable.GetString2(-1716903374), baseAmount);
            query.AddValue(StringTable.GetString2(-1717563611), maximumAmount);
            query.AddValue(StringTable.GetString2(-1716713094), savedNetPrice);
            query.AddValue(StringTable.GetString2(-1716903384), isClosed);
            query.AddValue(StringTable.GetString2(-1717557611), customerCurrency);
            // The update matches rows on defaultName while setting the key column to key, so the
            // row found by defaultName takes the new key.
            query.AddCondition(StringTable.GetString2(-1716715163), StringTable.GetString2(-1716768230), defaultName, string.Empty);
            query.AddToBatch();
        }
    }

    /// <summary>
    /// Loads the settings row for key into the fields that WriteHeader writes back. A positive Fill
    /// result, or an empty result, leaves every field and isLoaded unchanged. Only the first row is
    /// read.
    /// </summary>
    private void LoadSettings(string key, bool markLoaded)
    {
        database.Prepare(StringTable.GetString2(-1717563607));
        database.AddParameter(StringTable.GetString2(-1716759929), key);
        DataTable dataTable = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
        {
            return;
        }
        if (dataTable != null && dataTable.Rows.Count > 0)
        {
            // A non-empty headerNumber loaded here makes WriteHeader update the existing header
            // instead of creating a new number.
            headerNumber = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717565031)]);
            descriptionText = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716607868)]);
            ownerCode = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716607881)]);
            ownerAddress = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716607878)]);
            ownerPhone = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716608558)]);
            ownerEmail = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716608689)]);
            balanceText = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716608706)]);
            creditText = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716607824)]);
            baseAmount = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1716903374)]);
            maximumAmount = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717563611)]);
            currencyCode2 = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716903418)]);
            // savedPriority and selectedColumn are both read from the same column, so they start
            // out equal.
            savedPriority = BeepPlayer.ToInt(dataTable.Rows[0][StringTable.GetString2(-1716903347)]);
            selectedColumn = BeepPlayer.ToInt(dataTable.Rows[0][StringTable.GetString2(-1716903347)]);
            lastError = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716903386)]);
            savedNetPrice = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1716713094)]);
            isClosed = BeepPlayer.ToBool(dataTable.Rows[0][StringTable.GetString2(-1716903384)]);
            customerEmail = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716608641)]);
            customerAddress = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716608664)]);
            customerNote = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716608617)]);
            customerTaxId = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716608636)]);
            customerTerms = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716608725)]);
            customerStatus = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716608765)]);
            customerName = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716608575)]);
            customerPhone = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716608579)]);
            customerCurrency = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717557611)]);
            // isLoaded is set only when a row was found and markLoaded is true; this method never
            // clears it.
            if (markLoaded)
            {
                isLoaded = true;
            }
        }
    }
}
