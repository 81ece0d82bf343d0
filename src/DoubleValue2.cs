using System;

/// <summary>
/// Value node of kind 13. Holds a 64-bit signed value.
/// CopyFrom converts from the other value kinds the way its siblings do: numbers are cast,
/// objects and enums go through Convert.
/// </summary>
internal sealed class DoubleValue2 : TreeNode
{
	private long value;

	public DoubleValue2()
		: base(13)
	{
	}

	public long GetValue()
	{
		return this.value;
	}

	public void SetValue(long value)
	{
		this.value = value;
	}

	public override object BoxedValue
	{
		get
		{
			return this.GetValue();
		}
		set
		{
			this.SetValue(Convert.ToInt64(value));
		}
	}

	public override TreeNode Clone()
	{
		DoubleValue2 copy = new DoubleValue2();
		copy.SetValue(this.value);
		copy.SetTag(this.GetTag());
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
			case 0:
				this.SetValue(((IntPtrValue)other).GetValue().ToInt64());
				break;
			case 1:
				this.SetValue(((ErrorCodeException)other).GetCode());
				break;
			case 3:
				this.SetValue(((CharValue)other).GetValue());
				break;
			case 6:
				this.SetValue(((CharValue2)other).GetValue());
				break;
			case 7:
				this.SetValue(Convert.ToInt64(((ObjectCell)other).Value()));
				break;
			case 8:
				this.SetValue((long)((DoubleValue)other).GetValue());
				break;
			case 12:
				this.SetValue(((ByteValue2)other).GetValue());
				break;
			case 13:
				this.SetValue(((DoubleValue2)other).GetValue());
				break;
			case 14:
				this.SetValue((long)((UInt64Value)other).Value());
				break;
			case 15:
				this.SetValue(Convert.ToInt64(((ByteValue)other).GetValue()));
				break;
			case 16:
				this.SetValue(((UShortValue)other).GetValue());
				break;
			case 17:
				this.SetValue(((LinkValue)other).GetValue());
				break;
			case 19:
				this.SetValue(Convert.ToInt64(((EnumWrapper)other).GetValue()));
				break;
			case 20:
				this.SetValue((long)((NuintValue)other).Value().ToUInt64());
				break;
			case 22:
				this.SetValue((long)((SingleValue)other).GetSingle());
				break;
			case 26:
				this.SetValue(((DateValue)other).GetValue());
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
