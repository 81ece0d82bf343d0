using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class InvoiceEditForm
{
    // The parts read and write the form's state under the names below; each one is the field of
    // InvoiceEditForm.cs that holds that value, so a value set under one name is read under the other.

    // Working tables: grid lines (insertPayment), stored detail rows (insertPaymentDetail), linked
    // rows (insertDerivedutbl_dispatch_penjualan_details) and the two adjustment tables.
    private ref DataTable itemTable => ref this.dsPaymentTable;
    private ref DataTable detailTable => ref this.dsPaymentDetail;
    private ref DataTable linkTable => ref this.dsTotalSatuanStok;
    private ref DataTable adjustedRows => ref this.dsTaxPenjualanDetails;
    private ref DataTable adjustmentTable => ref this.dsTaxPenjualanDetails2;

    // Counters, flags and amounts.
    private ref int entrySequence => ref this.paymentRowCount;
    private ref int lineIndex => ref this.lineCounter;
    private ref bool isLoading => ref this.isClosed;
    private ref bool skipSave => ref this.isStokKosong;
    private ref bool isSaving => ref this.isPrinted;
    private ref bool allowMultiple => ref this.onlyOne;
    private ref bool showMessages => ref this.confirmClose;
    private ref decimal pendingAmount => ref this.totalAmount;
    private ref decimal taxAmount => ref this.subtotalAmount;
    private ref decimal defaultAmount => ref this.paidAmount;
    private ref decimal balance => ref this.voucherAmount;

    // Table names, keys and header texts.
    private ref string lookupKey => ref this.auditModule;
    private ref string messageKey => ref this.keyField;
    private ref string captionKey => ref this.documentPrefix;
    private ref string ledgerCode => ref this.statusText;
    private ref string companyCode => ref this.idUser;
    private ref string typeText => ref this.currentMethod;
    private ref DateTime entryDate => ref this.currentDate;
    private ref string hintKey => ref this.defaultText;
    private ref string costMethod => ref this.currentStatus;
    private ref string lastSearch => ref this.lastMessage;
    private ref string calcMode => ref this.currentType;
    private ref string defaultUnit => ref this.pendingCode;
}
