using DevExpress.Utils;
using DevExpress.XtraEditors;

/// <summary>
/// Tree node created with base value 1 that also holds an integer passed to the second constructor.
/// </summary>
internal sealed class ErrorCodeException : TreeNode
{
    private int itemWid;
    public ErrorCodeException() : base(1)
    {
    }
    public ErrorCodeException(int _idWid)
        : this()
    {
        itemWid = _idWid;
    }
}
