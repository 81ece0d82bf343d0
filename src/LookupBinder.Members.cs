using System;

/// <summary>
/// The balance of an account as of now.
/// </summary>
internal sealed partial class LookupBinder
{
    public decimal GetCustomerBalance(string accountCode) { return ComputeBalanceAsOf(DateTime.Now, accountCode); }
}
