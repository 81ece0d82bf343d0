/*
 * A tree node that carries a System.Array and passes kind 9 to its base. It exposes the array both
 * through the typed GetArray/SetArray pair and through the untyped BoxedValue.
 */
using System;
using System.Linq;


class ArrayValueNode : TreeNode
{
    Array _oArray;

    public ArrayValueNode()
        : base(9)
    {

    }

    public Array GetArray()
    {
        return _oArray;
    }
    public void SetArray(Array value)
    {
        _oArray = value;
    }

    public override object BoxedValue
    {
        get
        {
            return GetArray();
        }
        set
        {
            // The cast throws InvalidCastException for a non-array value, while null passes
            // through.
            SetArray((Array)value);
        }
    }

    public override TreeNode Clone()
    {
        ArrayValueNode mStatus = new ArrayValueNode();
        // The clone shares the same array instance with this node; its elements are not copied.
        mStatus.SetArray(_oArray);
        mStatus.SetTag(GetTag());
        return mStatus;
    }

    public override TreeNode CopyFrom(TreeNode from)
    {
        SetTag(from.GetTag());
        // Only kind 9 (read as an ArrayValueNode) and kind 7 (an ObjectCell whose Value must be an
        // Array) are accepted. Any other kind throws after the tag has already been copied.
        switch (from.GetKind())
        {
            case 9:
                SetArray(((ArrayValueNode)from).GetArray());
                break;
            case 7:
                SetArray((Array)((ObjectCell)from).Value());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return this;
    }
}
