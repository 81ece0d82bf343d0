/*
 * Handles the editor's row, vendor, credit and profile events, and supplies price helpers. The
 * selected grid row is repriced by passing its values, the account, payment type, quantity and an
 * optional choice from OptionPickerDialog to rateCalculator. Vendor choice and profile editing
 * each run a modal dialog, copy its results into form fields, then call RevertPendingState and set
 * a flag. ComputeRate reads an excise rate from a stored procedure and multiplies it by quantity.
 * ReadPrice returns either the editor's price or a value rounded through DataValidationHelpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class EditorForm2 : DevExpress.XtraEditors.XtraForm {

  // @@ Event Procedures

  private void ApplyRowUpdate(object sender, EventArgs e) {
    // @@ Is User Permitted For This Operation
    if (!this.accessControl2.HasAccess("Edit", Bootstrapper.AccessLevel.aScreenLevel, true)) {
      // Without Edit access at screen level the handler ends before reading or changing the grid.
      return;
    }
    // @@ Init
    int rowHandle = -1;
    string recordId = string.Empty;
    OptionPickerDialog dialog;
    decimal amount;
    string barcode;
    string docRef = string.Empty;
    barcode = string.Empty;
    amount = 0;
    decimal price = 0;

    // @@ Get Data From gridView Directly
    try {
      // Any failure here is swallowed, such as no selected row or a null cell. Fields read before
      // the failure keep their values. If Barcode is null, recordId is already set, so repricing
      // goes on with an empty barcode and a price of 0.
      rowHandle = this.gridView.GetSelectedRows()[0];
      recordId = this.gridView.GetRowCellValue(rowHandle, "RecordID").ToString();
      this.gridView.GetRowCellValue(rowHandle, "ProductID").ToString();
      docRef = this.gridView.GetRowCellValue(rowHandle, "DocRef").ToString();
      barcode = this.gridView.GetRowCellValue(rowHandle, "Barcode").ToString();
      price = Convert.ToDecimal(this.gridView.GetRowCellValue(rowHandle, "Price"));
    }
    catch (Exception)
    {
    }
    // An empty recordId means the read above failed before the RecordID cell, so the user is told
    // and nothing is changed.
    if (recordId.Equals(string.Empty)) {
      MessageBox.Show(string.Format("คุณยังไม่ได้เลือก[{0}]ที่จะแก้ไขรายการ", "รายการซื้อ"), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      return;
    }
    // @@ Create Object
    dialog = new OptionPickerDialog(recordId);
    // @@ Get Data To Object
    dialog.SetSelectedValue(docRef);
    // A result of 0 accepts the dialog. Any other result leaves the row untouched.
    if (dialog.ShowAndGetResult() == 0) {

      // With no option chosen, the overload without the option argument is used. Otherwise the
      // chosen value is passed as the last argument.
      if (dialog.GetSelectedValue().Equals(string.Empty)) {
        amount = this.rateCalculator.GetPrice(recordId, this.accountLookUp.EditValue.ToString(), barcode, price, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue));
      }
      else {
        amount = this.rateCalculator.GetPrice(recordId, this.accountLookUp.EditValue.ToString(), barcode, price, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue), dialog.GetSelectedValue());
      }
      // Math.Round on a decimal rounds halves to even, so with 2 places 12.345 becomes 12.34 and
      // 12.355 becomes 12.36.
      amount = Math.Round(amount, Settings2.DecimalPlaces);
      // @@ Set Amount To gridView
      this.gridView.SetRowCellValue(rowHandle, "Amount", amount);
      // DocRef is written back even when empty, which clears any earlier reference on the row.
      this.gridView.SetRowCellValue(rowHandle, "DocRef", dialog.GetSelectedValue());
      this.gridView.RefreshData();
    }
  }

  /// <summary>
  /// Recalculates the balance and flags the form as changed.
  /// </summary>
  private void HandleRefresh(object sender, EventArgs e) {
    // @@ Reset Label
    this.RecalculateBalance(null, null);
    // @@ New Record
    hasChanges = true;
  }

  private void OpenHelpTopic(object sender, EventArgs e) {
    BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
  }

  private void SelectCode(object sender, EventArgs e) {

    // The dialog opens with the current filter, reference and account. A result of 1 means a
    // vendor was picked.
    LedgerBalanceDialog dialog = new LedgerBalanceDialog("Select Vendor", this.filterText, this.referenceEdit.EditValue.ToString(), this.accountLookUp.EditValue.ToString());
    if (dialog.ShowForResult() == 1) {

      // @@ Set New Vendor
      this.filterText = dialog.ReadSelectedAccount();
      // The pending state is reverted only after filterText holds the new vendor.
      this.RevertPendingState();
      this.hasChanges = true;
    }
  }

  private void HandleChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
  }

  /// <summary>
  /// Only the change from originalAmount is checked against the credit limit. For example, entering
  /// 500 over an original of 300 checks 200.
  /// </summary>
  private void ValidatePrice(object sender, EventArgs e) {
    // * New Price - Old Price
    decimal difference = Convert.ToDecimal(this.cardReceived.EditValue) - this.originalAmount;
    // * No Credit Limit
    if (!this.rateCalculator.CheckCreditLimit(this.accountLookUp.EditValue.ToString(), difference, this.referenceEdit.EditValue.ToString(), true)) {
      // On a failed check, ESC cancels the editor and the original amount is restored.
      SendKeys.Send("{ESC}");
      this.cardReceived.EditValue = this.originalAmount;
      return;
    }
  }

  private void SaveProfile(object sender, EventArgs e) {
    ItemEditForm2 editForm;
    // Data Screen

    // @@ Test Code
    if (this.accountLookUp.Text.Trim().Equals(string.Empty)) {

      // An account code is required before the profile form can open.
      MessageBox.Show("กรุณาระบุ[รหัสสินค้า]ก่อน\r\nอัพเดต", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      this.accountLookUp.Focus();
      return;
    }

    // @@ Create Data Screen
    editForm = new ItemEditForm2(this.accountLookUp.EditValue.ToString());
    // Every field below is seeded into the edit form and read back in the same pairing after
    // acceptance, so both lists must change together.
    editForm.SetProfileId(this.headerNumber);
    editForm.SetCategory(this.savedSubcategory);
    editForm.SetTitle(this.descriptionText);
    editForm.SetSubtitle(this.ownerCode);
    editForm.SetPrimaryCode(this.ownerAddress);
    editForm.SetSecondaryCode(this.ownerPhone);
    editForm.SetVariant(this.ownerEmail);
    editForm.SetSubVariant(this.balanceText);
    editForm.SetLocation(this.creditText);
    editForm.SetAmount(this.baseAmount);
    editForm.SetRate(this.maximumAmount);
    editForm.SetRemarks(this.currencyCode2);
    editForm.SetSelectedOption(this.savedPriority);
    editForm.SetLookupKey(this.lastError);
    editForm.SetUseCustomRate(this.isClosed);
    editForm.SetTotal(this.savedNetPrice);
    editForm.SetNameKey(this.customerEmail);
    editForm.SetTagKey(this.customerAddress);
    editForm.SetCodeKey(this.customerNote);
    editForm.SetSecondaryCodeKey(this.customerTaxId);
    editForm.SetVariantKey(this.customerTerms);
    editForm.SetSubVariantKey(this.customerStatus);
    editForm.SetName(this.customerName);
    editForm.SetTag(this.customerPhone);
    editForm.SetResolvedDescription(this.customerCurrency);

    // @@ Update
    if (editForm.ShowAndGetResult() == 0) {

      // Fields are overwritten only when the form returns 0. Any other result keeps the earlier
      // values.
      this.headerNumber = editForm.GetProfileId();
      this.savedSubcategory = editForm.GetCategory();
      this.descriptionText = editForm.GetTitle();
      this.ownerCode = editForm.GetSubtitle();
      this.ownerAddress = editForm.GetPrimaryCode();
      this.ownerPhone = editForm.GetSecondaryCode();
      this.ownerEmail = editForm.GetVariant();
      this.balanceText = editForm.GetSubVariant();
      this.creditText = editForm.GetLocation();
      this.baseAmount = editForm.GetAmount();
      this.maximumAmount = editForm.GetRate();
      this.currencyCode2 = editForm.GetRemarks();
      this.savedPriority = editForm.GetSelectedOption();
      this.lastError = editForm.GetLookupKey();
      this.isClosed = editForm.GetUseCustomRate();
      this.savedNetPrice = editForm.GetTotal();
      this.customerEmail = editForm.GetNameKey();
      this.customerAddress = editForm.GetTagKey();
      this.customerNote = editForm.GetCodeKey();
      this.customerTaxId = editForm.GetSecondaryCodeKey();
      this.customerTerms = editForm.GetVariantKey();
      this.customerStatus = editForm.GetSubVariantKey();
      this.customerName = editForm.GetName();
      this.customerPhone = editForm.GetTag();
      this.customerCurrency = editForm.GetResolvedDescription();

      // @@ Assign Price To Screen
      this.extraFee.EditValue = this.savedNetPrice;
      this.RevertPendingState();
      this.isLoaded = true;
    }
  }

  /// <summary>
  /// A rate of 2.5 and a quantity of 4 returns 10. With no rows returned, the result is 0.
  /// </summary>
  public decimal ComputeRate(string codeExt, string productId, decimal quantity) {

    new QueryBuilder2();
    // * Get aCheck Rule, Excise Rate For This Vendor
    PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
    access.Prepare("rrr_Product_Entry_Excise_Get_Price");
    access.AddParameter("CodeExt", codeExt);
    access.AddParameter("ProductID", productId);
    System.Data.DataTable table = null;
    // Fill receives the table by reference and loads the procedure's result into it under the name
    // "Excise".
    access.Fill("Excise", ref table, true);

    // * Excise
    decimal excise = 0;
    // * Set data From DataTable
    foreach (System.Data.DataRow row in table.Rows) {
      // Each row overwrites excise, so the last row returned sets the rate.
      excise = BeepPlayer.ToDecimal(row["Excise"]);
    }
    // * Return aExcise Amont
    return excise * quantity;
  }

  private decimal ReadPrice(decimal value, bool flag) {
    decimal price;
    price = 0;
    // While editing, the editor's current price is returned unchanged with no rounding.
    if (this.isEditing) {
      price = Convert.ToDecimal(this.computedPriceEdit.EditValue);
      return price;
    }
    // * @@ Check IsRealPriceImplement
    if (Settings2.aimd) {
      // The editor is cleared first, so it shows 0 unless rounding succeeds.
      this.computedPriceEdit.EditValue = 0;

      // A return of 0 means RoundUpToStep succeeded and wrote the result into price. Any other
      // return sets both the editor and the price to 0.
      if (DataValidationHelpers.RoundUpToStep(value, ref price, false) == 0) {
        this.computedPriceEdit.EditValue = price;
      }
      else {
        this.computedPriceEdit.EditValue = 0;
        price = 0;
      }
    }
    else {
      // With the Settings2.aimd setting off, the editor value is used as is.
      price = Convert.ToDecimal(this.computedPriceEdit.EditValue);
    }
    return price;
  }

  private void RefreshNamedForm() {

    // Each open form named "Buy" is reloaded so its list reflects the change.
    for (int index = 0; index < Application.OpenForms.Count; index++) {
      Form form = Application.OpenForms[index];
      if (form.Name.Equals("Buy")) {
        ((SearchForm3)form).ReloadList();
      }
    }
  }

  protected override void Dispose(bool disposing) {
    // Components are disposed only on an explicit dispose, not during finalization.
    if (disposing && this.components != null) {
      this.components.Dispose();
    }
    base.Dispose(disposing);
  }
}
