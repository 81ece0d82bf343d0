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

	[SpecialName]
	public override object __nfc653cb15d6422ceaad57ac9()
	{
		return this.GetSingle();
	}

	[SpecialName]
	public override void __nfc653cb15d6422ceaad57ac9(object value)
	{
		this.SetSingle(System.Convert.ToSingle(value));
	}

	public override TreeNode Clone()
	{
		SingleValue tempObj = new SingleValue();
		tempObj.SetSingle(this.singleValue);
		tempObj.ftk(this.anpk());
		return tempObj;
	}

	public override TreeNode __nfc653cb15d6422ceaad57ac9(TreeNode rvalue)
	{
		this.ftk(rvalue.anpk());
		switch (rvalue.ftk())
		{
		case 22:
			this.SetSingle(((SingleValue)rvalue).GetSingle());
			break;
		case 12:
			this.SetSingle((float)((ByteValue2)rvalue).GetValue());
			break;
		case 26:
			this.SetSingle((float)((DateValue)rvalue).abev());
			break;
		case 1:
			this.SetSingle((float)((ErrorCodeException)rvalue).acfr());
			break;
		case 13:
			this.SetSingle((float)((DoubleValue2)rvalue).rse());
			break;
		case 17:
			this.SetSingle((float)((LinkValue)rvalue).rsc());
			break;
		case 16:
			this.SetSingle((float)((UShortValue)rvalue).GetValue());
			break;
		case 3:
			this.SetSingle((float)((CharValue)rvalue).aclx());
			break;
		case 14:
			this.SetSingle((float)((UInt64Value)rvalue).Value());
			break;
		case 8:
			this.SetSingle((float)((DoubleValue)rvalue).GetValue());
			break;
		case 19:
			this.SetSingle(System.Convert.ToSingle(((EnumWrapper)rvalue).aipf()));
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
