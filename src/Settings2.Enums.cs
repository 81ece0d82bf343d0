/// <summary>
/// The modes that Settings2 keeps for the running program. Each enum's zero value, which an unset
/// field holds, is a plain or restricted state and never a full or licensed one. Names that differ
/// only in case share one value.
/// </summary>
public sealed partial class Settings2
{
    public enum AccessLevel
    {
        Limited = 0, Manager = 1, Enabled = 2, Full = 3, VatInclusive = 4, Administrator = 5, aeyn = 6, HO = 7
    }

    public enum ConfigMode
    {
        Standard = 0, General = 1, Advanced = 2, Alternate = 3, Fifo = 4, Average = 5, Local = 6, SumTable = 7,
        Primary = 8, Extended = 9, Perpetual = 10, Standalone = 11, Periodic = 12, Secondary = 13, Transfer = 14,
        Default = 15, Simple = 16, Basic = 17, Server = 18, Kardex = 19, asd = 20, Batch = 21, Integrated = 22,
        OnDemand = 23, Full = 24, ase = 25, Costing = 26, Advance = 27, Kho = 28, Complete = 29, PU = 30, SO = 31,
        Summary = 32, Detail = 33, Semua = 34, Kelompok = 35, Linked = 36, Shop = 37, Simplified = 38, Generate = 39,
        Sqlite = 40, Postgres = 41, Automatic = 42, Master = 43
    }

    public enum AppMode
    {
        None = 0, Standard = 1, Remote = 2, Viewer = 3, Basic = 4, Branch = 5, Restricted = 6, ReadOnly = 7,
        Lite = 8, Client = 9, ViewOnly = 10, Full = 11, Standalone = 12, Single = 13, Server = 14, Central = 15,
        Terminal = 16, Network = 17, Replace = 18, Online = 19, Browse = 20, Simple = 21, Supermarket_RF = 22,
        nvn_centraloffice = 23, Headquarters = 24, Cashier = 25, Demo = 26, Report = 27, MultiUser = 28,
        Replication = 29, Default = 30, Retail = 31, Sync = 32, Editor = 33, Limited = 34, manager = 35, VOID = 36,
        Multiple = 37, Total = 38, Kiosk = 39, Mech = 40, aood = 41, Ao = 42, Cs = 43, RetailStore_RF = 44,
        nvn_posterminal = 45, Administrator = 46, employee_outlet = 47, Lookup = 48, adwa = 49, RESV = 50,
        Master = 51, Plus = 52, Pro = 53, Networked = 54, Admin = 55, SuperAdmin = 56, Franchise = 57, PosSale = 58,
        PosMaster = 59, 万 = 60, DISKON = 61, Obat = 62, Tindakan = 63, vpos = 64, Extended = 65, Hotel = 66,
        clihouse = 67, Outlet = 68, asz = 69, _5st_SPE = 70, waiter = 71, employee_admin = 72, owner = 73,
        Audit = 74, bdw = 75, bdx = 76, Web = 77, anbn = 78, Reprint = 79, Store = 80, DIST112 = 81, OTTO800 = 82,
        Group = 83, HQ = 84, CLIENT = Client, KIOSK = Kiosk, PosSaleAcc = 85, PosSaleRestrict = 86,
        PosSaleManager = 87
    }

    public enum ModeKind
    {
        None = 0, Restricted = 1, Branch = 2, tc_pusat = 3, tc_kc = 4, tc_standalone = 5, Server = 6, Client = 7,
        Supervisor = 8, Administrator = 9, Standard = 10, asq = 11, Disabled = 12, Hidden = 13, Enabled = 14,
        BranchClient = 15, HeadOfficeClient = 16, HeadOffice = 17, HandHeld = 18, Mobile = 19
    }
}
