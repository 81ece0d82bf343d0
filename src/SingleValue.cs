using System.Runtime.CompilerServices;

internal sealed class SingleValue : TreeNode
{
	private float singleValue;

	public SingleValue()
		: base(22)
	{
	}

	public float GetSingle()
	{
		return this.singleValue;
	}

	public void SetSingle(float value)
	{
		this.singleValue = value;
	}

	public override object BoxedValue
	{
		get
		{
			return this.GetSingle();
		}
		set
		{
			this.SetSingle(System.Convert.ToSingle(value));
		}
	}

	public override TreeNode Clone()
	{
		SingleValue tempObj = new SingleValue();
		tempObj.SetSingle(this.singleValue);
		tempObj.SetTag(this.GetTag());
		return tempObj;
	}

	public override TreeNode CopyFrom(TreeNode rvalue)
	{
		this.SetTag(rvalue.GetTag());
		switch ((ValueKind)rvalue.GetKind())
		{
		case ValueKind.Single:
			this.SetSingle(((SingleValue)rvalue).GetSingle());
			break;
		case ValueKind.Byte2:
			this.SetSingle((float)((ByteValue2)rvalue).GetValue());
			break;
		case ValueKind.Date:
			this.SetSingle((float)((DateValue)rvalue).GetValue());
			break;
		case ValueKind.ErrorCode:
			this.SetSingle((float)((ErrorCodeException)rvalue).GetCode());
			break;
		case ValueKind.Double2:
			this.SetSingle((float)((DoubleValue2)rvalue).GetValue());
			break;
		case ValueKind.Link:
			this.SetSingle((float)((LinkValue)rvalue).GetValue());
			break;
		case ValueKind.UShort:
			this.SetSingle((float)((UShortValue)rvalue).GetValue());
			break;
		case ValueKind.Char:
			this.SetSingle((float)((CharValue)rvalue).GetValue());
			break;
		case ValueKind.UInt64:
			this.SetSingle((float)((UInt64Value)rvalue).Value());
			break;
		case ValueKind.Double:
			this.SetSingle((float)((DoubleValue)rvalue).GetValue());
			break;
		case ValueKind.Enum:
			this.SetSingle(System.Convert.ToSingle(((EnumWrapper)rvalue).GetValue()));
			break;
		case ValueKind.Object:
			this.SetSingle((float)((ObjectCell)rvalue).Value());
			break;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}
}
