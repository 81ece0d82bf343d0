// The monthly turnover summary of MonthlySummaryForm. qsSelOmSetB1 fills a table of the session with
// each account's ledger total for the month (@sqldate3 to @sqldate4, rounded to @absensi places);
// qsSelOmBalance, run right after it on the same connection, reads that table back as akun/nominal
// rows. The summary's other parameters are sent with the first statement and not used by it.
public sealed partial class PostgresAccess
{
    public string qsSelOmSetB1
    {
        get
        {
            return "create temp table if not exists om_balance (akun text, nominal numeric); delete from om_balance; "
                + "insert into om_balance (akun, nominal) select account_code, round(sum(amount), @absensi) from ledger_entry "
                + "where account_code is not null and entry_date between @sqldate3 and @sqldate4 group by account_code";
        }
    }

    public string qsSelOmBalance
    {
        get { return "select akun, nominal from om_balance order by akun"; }
    }
}
