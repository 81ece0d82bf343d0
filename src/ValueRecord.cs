/*
 * Stores one int in a tree node created with kind 23, and CopyFrom and Clone carry both the tag
 * and that value.
 */
using System;

internal sealed class ValueRecord : FixedSizeBase
{
    private int _SellShiftPosIngGid;
    public ValueRecord()
        : base(23)
    {
    }
    public int GetValue()
    {
        return this._SellShiftPosIngGid;
    }
    public void SetValue(int value)
    {
        this._SellShiftPosIngGid = value;
    }
    public override object BoxedValue
    {
        get
        {
            return this.GetValue();
        }
        set
        {
            // Convert.ToInt32 maps null to 0, "42" to 42 and 2.5 to 2, and throws for values
            // outside the int range.
            this.SetValue(Convert.ToInt32(value));
        }
    }
    // Bms 執行期間的代換（或是換算）
    public override TreeNode CopyFrom(TreeNode scMsg)
    {
        // The tag is copied before the kind check, so a source of another kind still overwrites it
        // before the exception.
        this.SetTag(scMsg.GetTag());

        if (scMsg.GetKind() == 23)
            this.SetValue(((ValueRecord)scMsg).GetValue());
        else
            throw new ArgumentOutOfRangeException();
        return this;
    }
    public override TreeNode Clone()
    {
        ValueRecord msg = new ValueRecord();
        msg.SetValue(this.GetValue());
        msg.SetTag(this.GetTag());
        return msg;
    }
}
