using System.Collections.Generic;

/// <summary>
/// The values of one record (an item, a line or a partner) that an entry form keeps between steps: each
/// value is set and read back under one field name. A field never set reads as an empty text or zero.
/// </summary>
public sealed class RecordData
{
    private readonly Dictionary<string, object> values = new Dictionary<string, object>();

    private void Set(string field, object value)
    {
        values[field] = value;
    }

    private string GetText(string field)
    {
        object value;
        return values.TryGetValue(field, out value) ? BeepPlayer.ToText(value) : string.Empty;
    }

    private decimal GetNumber(string field)
    {
        object value;
        return values.TryGetValue(field, out value) ? BeepPlayer.ToDecimal(value) : 0m;
    }

    /// <summary>Forgets every value.</summary>
    public void ResetValues()
    {
        values.Clear();
    }

    public void SetBarcode(object value) { Set("Barcode", value); }
    public void SetBrand(object value) { Set("Brand", value); }
    public void SetCategory(object value) { Set("Category", value); }
    public void SetCity(object value) { Set("City", value); }
    public void SetCode(object value) { Set("Code", value); }
    public void SetComment(object value) { Set("Comment", value); }
    public void SetCost(object value) { Set("Cost", value); }
    public void SetCostCode(object value) { Set("CostCode", value); }
    public void SetCostType(object value) { Set("CostType", value); }
    public void SetCountry(object value) { Set("Country", value); }
    public void SetDeposit(object value) { Set("Deposit", value); }
    public void SetDescription(object value) { Set("Description", value); }
    public void SetDiscount(object value) { Set("Discount", value); }
    public void SetEmail(object value) { Set("Email", value); }
    public void SetFax(object value) { Set("Fax", value); }
    public void SetFee(object value) { Set("Fee", value); }
    public void SetGroup(object value) { Set("Group", value); }
    public void SetGroupName(object value) { Set("GroupName", value); }
    public void SetItemCode(object value) { Set("ItemCode", value); }
    public void SetItemName(object value) { Set("ItemName", value); }
    public void SetItemSpec(object value) { Set("ItemSpec", value); }
    public void SetItemUnit(object value) { Set("ItemUnit", value); }
    public void SetLink(object value) { Set("Link", value); }
    public void SetName(object value) { Set("Name", value); }
    public void SetNotes(object value) { Set("Notes", value); }
    public void SetPhone(object value) { Set("Phone", value); }
    public void SetPrice(object value) { Set("Price", value); }
    public void SetPriceNote(object value) { Set("PriceNote", value); }
    public void SetRebate(object value) { Set("Rebate", value); }
    public void SetReference(object value) { Set("Reference", value); }
    public void SetRefund(object value) { Set("Refund", value); }
    public void SetRegion(object value) { Set("Region", value); }
    public void SetStatus(object value) { Set("Status", value); }
    public void SetStockQuantity(object value) { Set("StockQuantity", value); }
    public void SetSupplier(object value) { Set("Supplier", value); }
    public void SetSurcharge(object value) { Set("Surcharge", value); }
    public void SetTax(object value) { Set("Tax", value); }
    public void SetTaxAmount(object value) { Set("TaxAmount", value); }
    public void SetTaxCode(object value) { Set("TaxCode", value); }
    public void SetUnit(object value) { Set("Unit", value); }
    public void pfc(object value) { Set("pfc", value); }

    public string GetBatchMode() { return GetText("BatchMode"); }
    public string GetBrand() { return GetText("Brand"); }
    public string GetCategory() { return GetText("Category"); }
    public string GetCity() { return GetText("City"); }
    public string GetCode() { return GetText("Code"); }
    public string GetCode2() { return GetText("Code2"); }
    public string GetCode3() { return GetText("Code3"); }
    public string GetCode4() { return GetText("Code4"); }
    public string GetCode5() { return GetText("Code5"); }
    public string GetComment() { return GetText("Comment"); }
    public decimal GetConversionFactor() { return GetNumber("ConversionFactor"); }
    public decimal GetCostPrice() { return GetNumber("CostPrice"); }
    public decimal GetDefaultAdjustment() { return GetNumber("DefaultAdjustment"); }
    public decimal GetDeposit() { return GetNumber("Deposit"); }
    public string GetDescription() { return GetText("Description"); }
    public decimal GetDiscount() { return GetNumber("Discount"); }
    public string GetFax() { return GetText("Fax"); }
    public decimal GetFee() { return GetNumber("Fee"); }
    public string GetGroup() { return GetText("Group"); }
    public string GetItemCode() { return GetText("ItemCode"); }
    public string GetItemGroup() { return GetText("ItemGroup"); }
    public string GetItemId() { return GetText("ItemId"); }
    public string GetItemKind() { return GetText("ItemKind"); }
    public string GetItemLabel() { return GetText("ItemLabel"); }
    public string GetItemLocation() { return GetText("ItemLocation"); }
    public string GetItemName() { return GetText("ItemName"); }
    public string GetItemType() { return GetText("ItemType"); }
    public string GetLink() { return GetText("Link"); }
    public string GetLocation() { return GetText("Location"); }
    public string GetMethod() { return GetText("Method"); }
    public string GetName() { return GetText("Name"); }
    public string GetNotes() { return GetText("Notes"); }
    public string GetOrigin() { return GetText("Origin"); }
    public string GetPhone() { return GetText("Phone"); }
    public decimal GetPrice() { return GetNumber("Price"); }
    public decimal GetRate() { return GetNumber("Rate"); }
    public string GetRateBasis() { return GetText("RateBasis"); }
    public decimal GetRebate() { return GetNumber("Rebate"); }
    public string GetReference() { return GetText("Reference"); }
    public decimal GetRefund() { return GetNumber("Refund"); }
    public string GetRegion() { return GetText("Region"); }
    public string GetStatus() { return GetText("Status"); }
    public decimal GetStockQuantity() { return GetNumber("StockQuantity"); }
    public string GetSubGroup() { return GetText("SubGroup"); }
    public decimal GetTax() { return GetNumber("Tax"); }
    public string GetTaxCode() { return GetText("TaxCode"); }
    public decimal GetTaxRate() { return GetNumber("TaxRate"); }
    public string GetTypeCode() { return GetText("TypeCode"); }
    public string GetUnit() { return GetText("Unit"); }
    public string GetUnitCode() { return GetText("UnitCode"); }
    public string GetUnitName() { return GetText("UnitName"); }
    public decimal GetUnitPrice() { return GetNumber("UnitPrice"); }
    public decimal GetSurcharge() { return GetNumber("Surcharge"); }
    public string GetTaxText() { return GetText("Tax"); }
    public string pfc() { return GetText("pfc"); }
    public string GetEmail() { return GetText("Email"); }
}
