using System;

/// <summary>
/// Value node of kind 17. Holds an 8-bit signed value.
/// CopyFrom converts from the other value kinds the way its siblings do: numbers are cast,
/// objects and enums go through Convert.
/// </summary>
internal sealed class LinkValue : TreeNode
{
	private sbyte value;

	public LinkValue()
		: base(17)
	{
	}

	public sbyte GetValue()
	{
		return this.value;
	}

	public void SetValue(sbyte value)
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
			this.SetValue(Convert.ToSByte(value));
		}
	}

	public override TreeNode Clone()
	{
		LinkValue copy = new LinkValue();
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
				this.SetValue((sbyte)((IntPtrValue)other).GetValue().ToInt64());
				break;
			case 1:
				this.SetValue((sbyte)((ErrorCodeException)other).GetCode());
				break;
			case 3:
				this.SetValue((sbyte)((CharValue)other).GetValue());
				break;
			case 6:
				this.SetValue((sbyte)((CharValue2)other).GetValue());
				break;
			case 7:
				this.SetValue(Convert.ToSByte(((ObjectCell)other).Value()));
				break;
			case 8:
				this.SetValue((sbyte)((DoubleValue)other).GetValue());
				break;
			case 12:
				this.SetValue((sbyte)((ByteValue2)other).GetValue());
				break;
			case 13:
				this.SetValue((sbyte)((DoubleValue2)other).GetValue());
				break;
			case 14:
				this.SetValue((sbyte)((UInt64Value)other).Value());
				break;
			case 15:
				this.SetValue(Convert.ToSByte(((ByteValue)other).GetValue()));
				break;
			case 16:
				this.SetValue((sbyte)((UShortValue)other).GetValue());
				break;
			case 17:
				this.SetValue(((LinkValue)other).GetValue());
				break;
			case 19:
				this.SetValue(Convert.ToSByte(((EnumWrapper)other).GetValue()));
				break;
			case 20:
				this.SetValue((sbyte)((NuintValue)other).Value().ToUInt64());
				break;
			case 22:
				this.SetValue((sbyte)((SingleValue)other).GetSingle());
				break;
			case 26:
				this.SetValue((sbyte)((DateValue)other).GetValue());
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
