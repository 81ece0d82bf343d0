using System;
using System.Data;

public sealed partial class InvoiceEditForm
{
    // The parts reach the services that the constructors build under the names below.
    private PostgresAccess dataAccess => this.adjustmentSELECT;
    private PriceCalculator2 calculator => this.adjustmentDERIVED;
    private LookupService lookupLoader => this.adjustmentDAL;
    private LookupBinder recordStore => this.userREPO;
    private ProfileStore codeGenerator => this.userRight;
    private TransactionRepository ledgerPoster => this.cusDAL;
    private RecordLookup actionLogger => this.adjustmentCONST;
    private Bootstrapper licenseGuard => this.dec;
    private RecordData itemCache => this.recordData;
}
