using System;

/// <summary>
/// Value node of kind 3. Holds a 32-bit unsigned value.
/// CopyFrom converts from the other value kinds the way its siblings do: numbers are cast,
/// objects and enums go through Convert.
/// </summary>
internal sealed class CharValue : TreeNode
{
	private uint value;

	public CharValue()
		: base(3)
	{
	}

	public uint GetValue()
	{
		return this.value;
	}

	public void SetValue(uint value)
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
			this.SetValue(Convert.ToUInt32(value));
		}
	}

	public override TreeNode Clone()
	{
		CharValue copy = new CharValue();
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
				this.SetValue((uint)((IntPtrValue)other).GetValue().ToInt64());
				break;
			case 1:
				this.SetValue((uint)((ErrorCodeException)other).GetCode());
				break;
			case 3:
				this.SetValue(((CharValue)other).GetValue());
				break;
			case 6:
				this.SetValue(((CharValue2)other).GetValue());
				break;
			case 7:
				this.SetValue(Convert.ToUInt32(((ObjectCell)other).Value()));
				break;
			case 8:
				this.SetValue((uint)((DoubleValue)other).GetValue());
				break;
			case 12:
				this.SetValue(((ByteValue2)other).GetValue());
				break;
			case 13:
				this.SetValue((uint)((DoubleValue2)other).GetValue());
				break;
			case 14:
				this.SetValue((uint)((UInt64Value)other).Value());
				break;
			case 15:
				this.SetValue(Convert.ToUInt32(((ByteValue)other).GetValue()));
				break;
			case 16:
				this.SetValue(((UShortValue)other).GetValue());
				break;
			case 17:
				this.SetValue((uint)((LinkValue)other).GetValue());
				break;
			case 19:
				this.SetValue(Convert.ToUInt32(((EnumWrapper)other).GetValue()));
				break;
			case 20:
				this.SetValue((uint)((NuintValue)other).Value().ToUInt64());
				break;
			case 22:
				this.SetValue((uint)((SingleValue)other).GetSingle());
				break;
			case 26:
				this.SetValue((uint)((DateValue)other).GetValue());
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
