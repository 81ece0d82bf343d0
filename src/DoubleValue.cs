/*
 * Holds one double as a TreeNode of kind 8, the code passed to the base constructor. Clone and
 * CopyFrom carry the tag along with the value, and CopyFrom converts from other node kinds by
 * casting on their kind code.
 */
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

	public override object BoxedValue
	{
		get
		{
			return this.GetValue();
		}
		set
		{
			this.SetValue(Convert.ToDouble(value));
		}
	}

	public override TreeNode Clone()
	{
		DoubleValue result = new DoubleValue();
		result.SetValue(this.value);
		result.SetTag(this.GetTag());
		return result;
	}

	public override TreeNode CopyFrom(TreeNode @object)
	{
		// The tag is copied before the switch, so it changes even when an unknown kind then
		// throws.
		this.SetTag(@object.GetTag());
		switch (@object.GetKind())
		{
			// Each kind code is cast to its node class and its value widened to double; kind 8
			// copies from another DoubleValue directly.
			case 8:
				this.SetValue(((DoubleValue)@object).GetValue());
				return this;
			case 22:
				this.SetValue((double)((SingleValue)@object).GetSingle());
				return this;
			case 12:
				this.SetValue(((ByteValue2)@object).GetValue());
				return this;
			case 26:
				this.SetValue(((DateValue)@object).GetValue());
				return this;
			case 1:
				this.SetValue(((ErrorCodeException)(object)@object).GetCode());
				return this;
			case 13:
				this.SetValue(((DoubleValue2)@object).GetValue());
				return this;
			case 17:
				this.SetValue(((LinkValue)@object).GetValue());
				return this;
			case 16:
				this.SetValue(((UShortValue)@object).GetValue());
				return this;
			case 3:
				this.SetValue(((CharValue)@object).GetValue());
				return this;
			case 14:
				this.SetValue(((UInt64Value)@object).Value());
				return this;
			case 7:
				this.SetValue((double)((ObjectCell)@object).Value());
				return this;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
}
