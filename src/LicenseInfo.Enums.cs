/// <summary>
/// The licence state kinds. The zero value of each is not a licensed state: an unset field never
/// reads as licensed.
/// </summary>
internal sealed partial class LicenseInfo
{
    public enum AccessLevel
    {
        False = 0, Restricted = 1, Limited = 2, ReadOnly = 3, Trial = 4, Demo = 5, Basic = 6, Branch = 7, mrg = 8,
        DistBranch = 9, Standard = 10, none = 11, itemoutlet = 12, Kasir = 13, Closed = 14, ExportLokal = 15,
        Kanalizasyon = 16, garmerix = 17, JobCost = 18, Guest = 19, aaab = 20, Free = 21, استعراض = 22,
        HCHrLite = 23, SQLite = 24, Accounting = 25, Expired = 26, Viewer = 27,
        /// <summary>The licence service confirmed the licence (ServiceMode.Success); nothing in this code sets it.</summary>
        Success = 28
    }

    public enum SettingState
    {
        Management = 0
    }

    public enum StoreType
    {
        JAVAHERI = 0, sytelix = 1
    }

    public enum StatusLevel
    {
        POS1 = 0, Running = 1, Completed = 2
    }

    public enum aktiF
    {
        None = 0, QA = 1
    }

    public static aktiF aktiv = aktiF.None;
}
