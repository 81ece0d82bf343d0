using System;
using System.Runtime.CompilerServices;

internal sealed class DoubleValue : TreeNode
{
	private double value;

	public DoubleValue()
		: base(8)
	{
	}

	public double GetValue()
	{
		return this.value;
	}

	public void SetValue(double Value)
	{
		this.value = Value;
	}

	[SpecialName]
	public override object __nfc653cb15d6422ceaad57ac9()
	{
		return this.GetValue();
	}

	[SpecialName]
	public override void __nfc653cb15d6422ceaad57ac9(object obj)
	{
		this.SetValue(Convert.ToDouble(obj));
	}

	public override TreeNode Clone()
	{
		DoubleValue result = new DoubleValue();
		result.SetValue(this.value);
		result.ftk(this.anpk());
		return result;
	}

	public override TreeNode __nfc653cb15d6422ceaad57ac9(TreeNode @object)
	{
		this.ftk(@object.anpk());
		switch (@object.ftk())
		{
			case 8:
				this.SetValue(((DoubleValue)@object).GetValue());
				return this;
			case 22:
				this.SetValue((double)((SingleValue)@object).GetSingle());
				return this;
			case 12:
				this.SetValue((double)((ByteValue2)@object).GetValue());
				return this;
			case 26:
				this.SetValue((double)((DateValue)@object).abev());
				return this;
			case 1:
				this.SetValue((double)((ErrorCodeException)(object)@object).acfr());
				return this;
			case 13:
				this.SetValue((double)((DoubleValue2)@object).rse());
				return this;
			case 17:
				this.SetValue((double)((LinkValue)@object).rsc());
				return this;
			case 16:
				this.SetValue((double)((UShortValue)@object).GetValue());
				return this;
			case 3:
				this.SetValue((double)((CharValue)@object).aclx());
				return this;
			case 14:
				this.SetValue((double)((UInt64Value)@object).Value());
				return this;
			case 7:
				this.SetValue((double)((ObjectCell)@object).Value());
				return this;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
}
