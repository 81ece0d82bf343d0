using System;

/// <summary>
/// Tree node holding an unsigned 64-bit value. Conversions run unchecked, so out-of-range input
/// wraps or truncates and does not throw.
/// </summary>
sealed class UInt64Value : TreeNode
{
    public UInt64Value()
        : base(
         (int)ValueKind.UInt64)
    {
    }
    private ulong data;
    public ulong Value() 
    { 
        return data; 
    }
    public void Value(ulong x) 
    { 
        data = x; 
    }

    public override object BoxedValue
    {
        get
        {
            return Value();
        }
        set
        {
            // A negative signed value wraps. For example, -1 becomes 18446744073709551615.
            if (value is short) 
            { 
                Value((ulong)(short)value); return; 
            }
            if (value is int) 
            { 
                Value((ulong)(int)value); return; 
            }
            if (value is long) 
            { 
                Value((ulong)(long)value); return; 
            }
            // Casting a float or double drops the fraction: 3.9 becomes 3.
            if (value is float) 
            { 
                Value((ulong)(float)value); return; 
            }
            if (value is double) 
            { 
                Value((ulong)(double)value); return; 
            }
            // Any other type goes through Convert.ToUInt64, which throws on negative or unparsable
            // input.
            Value(System.Convert.ToUInt64(value));
        }
    }

    public override TreeNode Clone()
    {
        UInt64Value copy = new UInt64Value();
        copy.Value(data);
        copy.SetTag(GetTag());
        return copy;
    }

	/// <summary>
	/// The name is copied before the kind check, so an unsupported kind throws after this node has
	/// already been renamed.
	/// </summary>
	public override TreeNode CopyFrom(TreeNode other)
	{
		SetTag(other.GetTag());
		switch ((ValueKind)other.GetKind())
		{
			case ValueKind.Byte: { Value(System.Convert.ToByte(((ByteValue)other).GetValue())); break; }
			case ValueKind.Byte2: { Value((ulong)((ByteValue2)other).GetValue()); break; }
			case ValueKind.Date: { Value((ulong)((DateValue)other).GetValue()); break; }
			case ValueKind.ErrorCode: { Value((ulong)((ErrorCodeException)other).GetCode()); break; }
			case ValueKind.Link: { Value((ulong)((LinkValue)other).GetValue()); break; }
			case ValueKind.UShort: { Value((ulong)((UShortValue)other).GetValue()); break; }
			case ValueKind.Char: { Value((ulong)((CharValue)other).GetValue()); break; }
			case ValueKind.Double2: { Value((ulong)((DoubleValue2)other).GetValue()); break; }
			case ValueKind.UInt64: { Value(((UInt64Value)other).Value()); break; }
			case ValueKind.Enum: { Value(System.Convert.ToUInt64(((EnumWrapper)other).GetValue())); break; }
			case ValueKind.Object: { Value(System.Convert.ToUInt64(((ObjectCell)other).Value())); break; }
			case ValueKind.IntPtr: { Value((ulong)(long)((IntPtrValue)other).GetValue()); break; }
			case ValueKind.UIntPtr: { Value((ulong)((NuintValue)other).Value()); break; }
			case ValueKind.Single: { Value((ulong)((SingleValue)other).GetSingle()); break; }
			case ValueKind.Double: { Value((ulong)((DoubleValue)other).GetValue()); break; }
			default: throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
