/*
 * Holds one int code as a tree node of kind 1, readable through GetCode or as a boxed object.
 * CopyFrom turns a value from any of a fixed list of other node kinds into that int, and Clone
 * makes a separate node with the same code and tag.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;

internal sealed class ErrorCodeException : TreeNode
{
    /// <summary>
    /// The only state besides the base node's tag; Clone, CopyFrom and BoxedValue all read or write
    /// it.
    /// </summary>
    private int itemWid;
    /// <summary>
    /// Passes kind 1 to the base, which is the kind that CopyFrom's case 1 casts back to
    /// ErrorCodeException.
    /// </summary>
    public ErrorCodeException() : base(1)
    {
    }
    public ErrorCodeException(int _idWid)
        : this()
    {
        itemWid = _idWid;
    }
    public int GetCode()
    {
        return itemWid;
    }
    public void SetCode(int value)
    {
        itemWid = value;
    }
    /// <summary>
    /// The setter goes through Convert.ToInt32, which rounds fractional numbers to the nearest even
    /// integer and throws OverflowException outside the int range, so setting 2.5 stores 2.
    /// </summary>
    public override object BoxedValue
    {
        get
        {
            return GetCode();
        }
        set
        {
            SetCode(System.Convert.ToInt32(value));
        }
    }
    /// <summary>
    /// The copy gets the same code and tag, so changing the copy's code leaves this node unchanged.
    /// </summary>
    public override TreeNode Clone()
    {
        ErrorCodeException copy = new ErrorCodeException(itemWid);
        copy.SetTag(GetTag());
        return copy;
    }
    /// <summary>
    /// The tag is copied before the kind is checked; an unlisted kind throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override TreeNode CopyFrom(TreeNode other)
    {
        this.SetTag(other.GetTag());
        switch (other.GetKind())
        {
            // The (int) casts in these cases truncate toward zero and, in an unchecked context,
            // wrap out-of-range integers: 2.7 becomes 2, and an unsigned 4294967295 becomes -1.
            case 0:
                this.SetCode((int)((IntPtrValue)other).GetValue().ToInt64());
                break;
            case 1:
                this.SetCode(((ErrorCodeException)other).GetCode());
                break;
            case 3:
                this.SetCode((int)((CharValue)other).GetValue());
                break;
            case 6:
                this.SetCode(((CharValue2)other).GetValue());
                break;
            case 7:
                // Cases 7, 15 and 19 use Convert.ToInt32 instead of a cast, so fractional values
                // round rather than truncate, and out-of-range values throw.
                this.SetCode(System.Convert.ToInt32(((ObjectCell)other).Value()));
                break;
            case 8:
                this.SetCode((int)((DoubleValue)other).GetValue());
                break;
            case 12:
                this.SetCode(((ByteValue2)other).GetValue());
                break;
            case 13:
                this.SetCode((int)((DoubleValue2)other).GetValue());
                break;
            case 14:
                this.SetCode((int)((UInt64Value)other).Value());
                break;
            case 15:
                this.SetCode(System.Convert.ToInt32(((ByteValue)other).GetValue()));
                break;
            case 16:
                this.SetCode(((UShortValue)other).GetValue());
                break;
            case 17:
                this.SetCode(((LinkValue)other).GetValue());
                break;
            case 19:
                this.SetCode(System.Convert.ToInt32(((EnumWrapper)other).GetValue()));
                break;
            case 20:
                this.SetCode((int)((NuintValue)other).Value().ToUInt64());
                break;
            case 22:
                this.SetCode((int)((SingleValue)other).GetSingle());
                break;
            case 26:
                this.SetCode(((DateValue)other).GetValue());
                break;
            default:
                throw new System.ArgumentOutOfRangeException();
        }
        return this;
    }
}
