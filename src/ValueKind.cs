/// <summary>
/// The kind codes of the value nodes, as TreeNode.GetKind returns them.
/// </summary>
internal enum ValueKind
{
    IntPtr = 0,
    ErrorCode = 1,
    Char = 3,
    Object = 7,
    Double = 8,
    Byte2 = 12,
    Double2 = 13,
    UInt64 = 14,
    Byte = 15,
    UShort = 16,
    Link = 17,
    Enum = 19,
    UIntPtr = 20,
    Single = 22,
    Date = 26
}
