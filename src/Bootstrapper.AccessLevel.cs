internal sealed partial class Bootstrapper
{
    /// <summary>
    /// The right that a permission check asks for. Names that differ only in case share one value.
    /// </summary>
    public enum AccessLevel
    {
        None = 0, View = 1, Edit = 2, Delete = 3, Add = 4, Open = 5, Default = 6, Modify = 7, Access = 8, Full = 9,
        Read = 10, EditDate = 11, Create = 12, Allow = 13, LockDate = 14, Insert = 15, Supervisor = 16,
        LockNumber = 17, Override = 18, Update = 19, EditCode = 20, ChangeDate = 21, Code = 22, Date = 23,
        EditNumber = 24, Run = 25, CheckValid = 26, OK_Refesh = 27, Approve = 28, ChangeNumber = 29, bsave = 30,
        ge = 31, aScreenLevel = 32, LockReference = 33, insert = Insert, update = Update, Sua = 34, Nhap = 35,
        Alter = 36, SELECT = 37, INSERT = Insert, EDIT = Edit, DELETE = Delete, dut = 38, dur = 39, Master = 40,
        Block = 41, Manager = 42, Remove = 43, NoEditNumber = 44, NoEditDate = 45, NoAccess = 46, ayi = 47, agy = 48,
        auv = 49, Ro = 50, A4_Print = 51, A5_DateUpdate = 52, A2_Update = 53, A3_Delete = 54, A1_New = 55, Save = 56,
        canDelete = 57, canWrite = 58, canEdit = 59, EditReference = 60, EDIT_NUMBER = 61, EDIT_DATE = 62,
        VIEW = View
    }
}
