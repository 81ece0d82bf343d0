using System;

/// <summary>
/// The jobs of LookupBinder under the other names its callers use for them.
/// </summary>
internal sealed partial class LookupBinder
{
    // The key callers pass as refKey with the value 1 on posting rows.
    public static string DefaultSource { get { return DefaultReportOptions; } }
    public static string DefaultLedgerType { get { return DefaultReportOptions; } }
    public static string DefaultCurrency { get { return DefaultReportOptions; } }
    public static string DefaultCurrencyCode { get { return DefaultReportOptions; } }
    public static string LocalCurrency { get { return DefaultReportOptions; } }
    public static string AppendMode { get { return DefaultReportOptions; } }
    public static string CurrentSource { get { return DefaultReportOptions; } }
    public static string BranchCode { get { return DefaultReportOptions; } }
    public static string DefaultAccount { get { return DefaultReportOptions; } }
    public static string DefaultBinding { get { return DefaultReportOptions; } }
    public static string DefaultBranch { get { return DefaultReportOptions; } }
    public static string DefaultKind { get { return DefaultReportOptions; } }
    public static string JournalSource { get { return DefaultReportOptions; } }

    // The name of an account code, from the cache the account lookups are filled from.
    public string aosf(string code) { return LookupGroupName(code); }
    public string GetAccountName(string code) { return LookupGroupName(code); }
    public string GetDisplayText(string code) { return LookupGroupName(code); }
    public string GetDescription(string code) { return LookupGroupName(code); }
    public string GetSupplierName(string code) { return LookupGroupName(code); }

    // The currency of an account (the value the callers put in the currency column).
    public string GetAccountCurrency(string code) { return QueryNameByCode(code); }
    public string GetCurrency(string code) { return QueryNameByCode(code); }
    public string GetCurrencyCode(string code) { return QueryNameByCode(code); }

    // The account the database gives for a warehouse, currency, status, operation or type code.
    public string GetWarehouseAccount(string code) { return QueryDescriptionByCode(code); }
    public string GetOperationAccount(string code) { return QueryDescriptionByCode(code); }
    public string GetAccountByType(string code) { return QueryDescriptionByCode(code); }
    public string GetAccount(string code) { return QueryDescriptionByCode(code); }
    public string ResolveAccount(string code) { return QueryDescriptionByCode(code); }

    // A configured value by its key.
    public string GetCode(string code) { return LookupNameAlias(code); }
    public string GetAccountCode(string code) { return LookupNameAlias(code); }
    public string GetValue(string code) { return LookupNameAlias(code); }
    public string GenerateCode(string code) { return LookupNameAlias(code); }

    // The account's flag in the database.
    public bool aosg(string code) { return QueryFlagByCode(code); }
    public bool RequiresCostCenter(string code) { return QueryFlagByCode(code); }
    public bool RequiresDetail(string code) { return QueryFlagByCode(code); }
    public bool IsTaggedAccount(string code) { return QueryFlagByCode(code); }
    public bool IsReviewAccount(string code) { return QueryFlagByCode(code); }
    public bool IsControlAccount(string code) { return QueryFlagByCode(code); }

    public bool aosi(string code) { return IsSignedCode(code); }

    public decimal GetCustomerBalance(string accountCode) { return ComputeBalanceAsOf(DateTime.Now, accountCode); }

    public void LoadReferences(DevExpress.XtraEditors.SearchLookUpEdit lookUp) { BindSearchLookUpDefault(lookUp); }
    public void aduq(DevExpress.XtraEditors.LookUpEdit lookUp, string code) { BindLookUpExact(lookUp, code); }
    public void FillLookUp(DevExpress.XtraEditors.LookUpEdit lookUp) { BindDefaultLookUp(lookUp); }
    public void BindByStore(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp, string code) { BindRepositoryLookUpExact(lookUp, code); }
    public void BindSupplierLookup(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp, string code) { BindRepositoryLookUpExact(lookUp, code); }
    public void BindByQuery(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp, string kind) { BindRepositoryLookUpByKind(lookUp, kind); }
    public void BindLookupFromQuery(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp, string kind) { BindRepositoryLookUpByKind(lookUp, kind); }
}
