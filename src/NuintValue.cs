using System;

/// <summary>
/// Value node of kind 20. Holds an unsigned native-size value.
/// CopyFrom converts from the other value kinds the way its siblings do: numbers are cast,
/// objects and enums go through Convert.
/// </summary>
internal sealed class NuintValue : TreeNode
{
	private UIntPtr value;

	public NuintValue()
		: base(20)
	{
	}

	public UIntPtr Value()
	{
		return this.value;
	}

	public void Value(UIntPtr value)
	{
		this.value = value;
	}

	public override object BoxedValue
	{
		get
		{
			return this.Value();
		}
		set
		{
			if (value is UIntPtr)
			{
				this.Value((UIntPtr)value);
			}
			else
			{
				this.Value(new UIntPtr(Convert.ToUInt64(value)));
			}
		}
	}

	public override TreeNode Clone()
	{
		NuintValue copy = new NuintValue();
		copy.Value(this.value);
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
				this.Value(new UIntPtr((ulong)((IntPtrValue)other).GetValue().ToInt64()));
				break;
			case 1:
				this.Value(new UIntPtr((ulong)((ErrorCodeException)other).GetCode()));
				break;
			case 3:
				this.Value(new UIntPtr((ulong)((CharValue)other).GetValue()));
				break;
			case 6:
				this.Value(new UIntPtr((ulong)((CharValue2)other).GetValue()));
				break;
			case 7:
				this.Value(new UIntPtr(Convert.ToUInt64(((ObjectCell)other).Value())));
				break;
			case 8:
				this.Value(new UIntPtr((ulong)((DoubleValue)other).GetValue()));
				break;
			case 12:
				this.Value(new UIntPtr((ulong)((ByteValue2)other).GetValue()));
				break;
			case 13:
				this.Value(new UIntPtr((ulong)((DoubleValue2)other).GetValue()));
				break;
			case 14:
				this.Value(new UIntPtr((ulong)((UInt64Value)other).Value()));
				break;
			case 15:
				this.Value(new UIntPtr(Convert.ToUInt64(((ByteValue)other).GetValue())));
				break;
			case 16:
				this.Value(new UIntPtr((ulong)((UShortValue)other).GetValue()));
				break;
			case 17:
				this.Value(new UIntPtr((ulong)((LinkValue)other).GetValue()));
				break;
			case 19:
				this.Value(new UIntPtr(Convert.ToUInt64(((EnumWrapper)other).GetValue())));
				break;
			case 20:
				this.Value(((NuintValue)other).Value());
				break;
			case 22:
				this.Value(new UIntPtr((ulong)((SingleValue)other).GetSingle()));
				break;
			case 26:
				this.Value(new UIntPtr((ulong)((DateValue)other).GetValue()));
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
