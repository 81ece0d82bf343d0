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
		switch (rvalue.GetKind())
		{
		case 22:
			this.SetSingle(((SingleValue)rvalue).GetSingle());
			break;
		case 12:
			this.SetSingle((float)((ByteValue2)rvalue).GetValue());
			break;
		case 26:
			this.SetSingle((float)((DateValue)rvalue).GetValue());
			break;
		case 1:
			this.SetSingle((float)((ErrorCodeException)rvalue).GetCode());
			break;
		case 13:
			this.SetSingle((float)((DoubleValue2)rvalue).GetValue());
			break;
		case 17:
			this.SetSingle((float)((LinkValue)rvalue).GetValue());
			break;
		case 16:
			this.SetSingle((float)((UShortValue)rvalue).GetValue());
			break;
		case 3:
			this.SetSingle((float)((CharValue)rvalue).GetValue());
			break;
		case 14:
			this.SetSingle((float)((UInt64Value)rvalue).Value());
			break;
		case 8:
			this.SetSingle((float)((DoubleValue)rvalue).GetValue());
			break;
		case 19:
			this.SetSingle(System.Convert.ToSingle(((EnumWrapper)rvalue).GetValue()));
			break;
		case 7:
			this.SetSingle((float)((ObjectCell)rvalue).Value());
			break;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}
}
