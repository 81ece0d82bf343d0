using System;

/// <summary>
/// Value node of kind 26. Holds a 16-bit signed value.
/// CopyFrom converts from the other value kinds the way its siblings do: numbers are cast,
/// objects and enums go through Convert.
/// </summary>
internal sealed class DateValue : TreeNode
{
	private short value;

	public DateValue()
		: base(26)
	{
	}

	public short GetValue()
	{
		return this.value;
	}

	public void SetValue(short value)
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
			this.SetValue(Convert.ToInt16(value));
		}
	}

	public override TreeNode Clone()
	{
		DateValue copy = new DateValue();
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
				this.SetValue((short)((IntPtrValue)other).GetValue().ToInt64());
				break;
			case 1:
				this.SetValue((short)((ErrorCodeException)other).GetCode());
				break;
			case 3:
				this.SetValue((short)((CharValue)other).GetValue());
				break;
			case 6:
				this.SetValue((short)((CharValue2)other).GetValue());
				break;
			case 7:
				this.SetValue(Convert.ToInt16(((ObjectCell)other).Value()));
				break;
			case 8:
				this.SetValue((short)((DoubleValue)other).GetValue());
				break;
			case 12:
				this.SetValue(((ByteValue2)other).GetValue());
				break;
			case 13:
				this.SetValue((short)((DoubleValue2)other).GetValue());
				break;
			case 14:
				this.SetValue((short)((UInt64Value)other).Value());
				break;
			case 15:
				this.SetValue(Convert.ToInt16(((ByteValue)other).GetValue()));
				break;
			case 16:
				this.SetValue((short)((UShortValue)other).GetValue());
				break;
			case 17:
				this.SetValue(((LinkValue)other).GetValue());
				break;
			case 19:
				this.SetValue(Convert.ToInt16(((EnumWrapper)other).GetValue()));
				break;
			case 20:
				this.SetValue((short)((NuintValue)other).Value().ToUInt64());
				break;
			case 22:
				this.SetValue((short)((SingleValue)other).GetSingle());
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
