using System;
using System.Linq;


class ArrayValueNode : TreeNode
{
    Array _oArray;

    public ArrayValueNode()
        : base(daActionChangePayment.CHANGE_PAYMENT)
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

    public override object __nfc653cb15d6422ceaad57ac9()
    {
        return GetArray();
    }

    public override void __nfc653cb15d6422ceaad57ac9(object value)
    {
        SetArray((Array)value);
    }

    public override TreeNode Clone()
    {
        ArrayValueNode mStatus = new ArrayValueNode();
        mStatus.SetArray(_oArray);
        mStatus.ftk(anpk());
        return mStatus;
    }

    public override TreeNode __nfc653cb15d6422ceaad57ac9(TreeNode from)
    {
        ftk(from.anpk());
        switch (from.ftk())
        {
            case daActionChangePayment.CHANGE_PAYMENT:
                SetArray(((ArrayValueNode)from).GetArray());
                break;
            case daActionChangePayment.CHANGE_ROUTE_PAYMENT:
                SetArray((Array)((ObjectCell)from).Value);
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return this;
    }
}
