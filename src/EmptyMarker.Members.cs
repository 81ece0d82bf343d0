using System;
using System.Diagnostics;
using System.Text;

/// <summary>
/// The audit log: each saved, changed or deleted record, import or report run is written as one
/// entry with who did it, from which machine, when and with which program version.
/// </summary>
internal sealed partial class EmptyMarker
{
    public enum AuditAction
    {
        Save = 0, Delete = 1, Update = 2, Document = 3, Adjustment = 4, ArSettlement = 5, Import = 6,
        LedgerPayment = 7, Payment = 8, Transaction = 9, BalanceAdjustment = 10,
        CashierDataTransferAbnormal = 11, Commission = 12, Insert = 13, Post = 14, StockCount = 15,
        StockDocument = 16, aep = 17, aer = 18, CancelDocument = 19, CancelOrder = 20, CancelPurchase = 21,
        Clear = 22, DeleteDocument = 23, DeleteLine = 24, Edit = 25, eps = 26, Oa = 27, SaveCancellation = 28,
        SYS = 29, Void = 30, 新建 = 31
    }

    public enum AuditAction2
    {
        MasterData = 0, Customer = 1, Delete = 2, Salesperson = 3, Import = 4, Information = 5, CMStaff = 6,
        javaData = 7, ProductCode = 8, Save = 9, Setting = 10, ItemSchedule = 11, Schedule = 12, cash_back = 13,
        Catalog = 14, Center = 15, Currency = 16, Discount = 17, Gac = 18, Insert = 19, Maintain = 20,
        MASTER_EMPLOYEE_POSITION = 21, Modify = 22, PosModel = 23, SaveF2 = 24, AddBranch = 25,
        DeleteProduct = 26, Deletion = 27, EditBranch = 28, iTell_UpdPj = 29, kf_rpt_sys_rpt = 30,
        MasterItem = 31, Password = 32, PriceUpdate = 33, VanInven = 34
    }

    public enum AuditAction3
    {
        Transaction = 0, Delete = 1, Entry = 2, Edit = 3, Method = 4, Save = 5, axv = 6
    }

    public enum ReportKind
    {
        Document = 0, Import = 1, Print = 2, UserGroup = 3, wmz = 4, ClassFood = 5, ItemImport = 6,
        DataImport = 7, sales = 8, Settings = 9, Update = 10, _207_VELDANIA_Server_Table = 11,
        CustomerImport = 12, DatabaseRestore = 13, Delete = 14, Edit = 15, ImportProduct = 16,
        ItemUnitConvert = 17, Maintenance = 18, MonthClosing = 19, ProductImport = 20, ProgramUpdate = 21,
        User = 22
    }

    public enum AuditSeverity
    {
        Info = 0, Information = 1, Update = 2, Insert = 3, Delete = 4, Warning = 5, Edit = 6, Added = 7,
        Modified = 8, Changed = 9, Normal = 10, Add = 11, High = 12, Created = 13, Modify = 14, Removed = 15,
        Alter = 16, bek = 17, CUD = 18, Low = 19, schedule = 20, Updated = 21, wnz = 22, wsm = 23, Command = 24,
        Correction = 25, Create = 26, delete_data = 27, Deleted = 28, E = 29, est = 30, iSystem = 31, Khac = 32,
        MainForm = 33, Medium = 34, NewEntry = 35, NewRec = 36, Notice = 37, RemoveRec = 38, Save = 39,
        Single = 40, valid = 41, Warn = 42, 凭证 = 43, update = Update, insert = Insert, delete = Delete,
        DELETE = Delete, INSERT = Insert, UPDATE = Update
    }

    public enum AuditLevel
    {
        Normal = 0
    }

    /// <summary>
    /// Writes one audit entry: the time, the kind of action, the record's key, the description,
    /// any further details, the severity, the user, the remarks, the machine, the scope, the
    /// program and its version, and a note. No log table or file is named anywhere in the program,
    /// so the entry goes to the trace listeners (System.Diagnostics.Trace) under the category
    /// "Audit", where the program's configuration decides where it is kept.
    /// </summary>
    private static void Record(Enum action, string key, string description, string detail1, string detail2, string detail3, AuditSeverity? severity, string user, string remarks, string machine, string scope, DateTime time, string program, string version, string note)
    {
        StringBuilder entry = new StringBuilder();
        entry.Append(time.ToString("yyyy-MM-dd HH:mm:ss"));
        foreach (string field in new string[] {
            action == null ? string.Empty : action.GetType().Name + "." + action,
            key, description, detail1, detail2, detail3,
            severity.HasValue ? severity.Value.ToString() : string.Empty,
            user, remarks, machine, scope, program, version, note })
        {
            entry.Append('\t').Append(field ?? string.Empty);
        }
        Trace.WriteLine(entry.ToString(), "Audit");
        Trace.Flush();
    }

    public static void WriteAudit(Enum action, string key, string description, AuditSeverity severity, string user, string remarks, string machine, string scope, DateTime time, string program, string version, string note = "")
    {
        Record(action, key, description, string.Empty, string.Empty, string.Empty, severity, user, remarks, machine, scope, time, program, version, note);
    }

    public static void WriteAudit(Enum action, string key, string description, string detail1, string detail2, AuditSeverity severity, string user, string remarks, string machine, string scope, DateTime time, string program, string version, string note = "")
    {
        Record(action, key, description, detail1, detail2, string.Empty, severity, user, remarks, machine, scope, time, program, version, note);
    }

    public static void WriteAudit(Enum action, string key, string description, string detail1, string detail2, string detail3, AuditSeverity severity, string user, string remarks, string machine, string scope, DateTime time, string program, string version, string note)
    {
        Record(action, key, description, detail1, detail2, detail3, severity, user, remarks, machine, scope, time, program, version, note);
    }

    /// <summary>An entry without a severity.</summary>
    public static void WriteAudit(Enum action, string key, string description, string user, string remarks, string machine, string scope, DateTime time, string program, string version, string note)
    {
        Record(action, key, description, string.Empty, string.Empty, string.Empty, null, user, remarks, machine, scope, time, program, version, note);
    }
}
