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
    // Bms 執行期間的代換（或是換算）
    public override TreeNode BmsConvert(TreeNode scMsg)
    {
        this.FrmSource(scMsg.FrmSource());

        if (scMsg.FrmSource() == 23)
            this.SetValue(((ValueRecord)scMsg).GetValue());
        else
            throw new ArgumentOutOfRangeException();
        return this;
    }
    public override TreeNode Clone()
    {
        ValueRecord msg = new ValueRecord();
        msg.SetValue(this.GetValue());
        msg.FrmSource(this.FrmSource());
        return msg;
    }
}
