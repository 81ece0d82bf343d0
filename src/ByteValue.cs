using System;

/// <summary>
/// Value node of kind 15. Holds a bool.
/// CopyFrom converts from the other value kinds the way its siblings do: numbers are cast,
/// objects and enums go through Convert.
/// </summary>
internal sealed class ByteValue : TreeNode
{
	private bool value;

	public ByteValue()
		: base(15)
	{
	}

	public bool GetValue()
	{
		return this.value;
	}

	public void SetValue(bool value)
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
			this.SetValue(Convert.ToBoolean(value));
		}
	}

	public override TreeNode Clone()
	{
		ByteValue copy = new ByteValue();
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
				this.SetValue(((IntPtrValue)other).GetValue().ToInt64() != 0);
				break;
			case 1:
				this.SetValue(Convert.ToBoolean(((ErrorCodeException)other).GetCode()));
				break;
			case 3:
				this.SetValue(Convert.ToBoolean(((CharValue)other).GetValue()));
				break;
			case 6:
				this.SetValue(Convert.ToBoolean(((CharValue2)other).GetValue()));
				break;
			case 7:
				this.SetValue(Convert.ToBoolean(((ObjectCell)other).Value()));
				break;
			case 8:
				this.SetValue(Convert.ToBoolean(((DoubleValue)other).GetValue()));
				break;
			case 12:
				this.SetValue(Convert.ToBoolean(((ByteValue2)other).GetValue()));
				break;
			case 13:
				this.SetValue(Convert.ToBoolean(((DoubleValue2)other).GetValue()));
				break;
			case 14:
				this.SetValue(Convert.ToBoolean(((UInt64Value)other).Value()));
				break;
			case 15:
				this.SetValue(((ByteValue)other).GetValue());
				break;
			case 16:
				this.SetValue(Convert.ToBoolean(((UShortValue)other).GetValue()));
				break;
			case 17:
				this.SetValue(Convert.ToBoolean(((LinkValue)other).GetValue()));
				break;
			case 19:
				this.SetValue(Convert.ToBoolean(((EnumWrapper)other).GetValue()));
				break;
			case 20:
				this.SetValue(((NuintValue)other).Value().ToUInt64() != 0);
				break;
			case 22:
				this.SetValue(Convert.ToBoolean(((SingleValue)other).GetSingle()));
				break;
			case 26:
				this.SetValue(Convert.ToBoolean(((DateValue)other).GetValue()));
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
