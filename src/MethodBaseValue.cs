using System.Runtime.CompilerServices;
using System.Reflection;
using System;

internal sealed class MethodBaseValue : TreeNode
{
	private MethodBase method;

	public MethodBaseValue()
		: base(21)
	{
	}

	public MethodBase GetMethod()
	{
		return method;
	}

	public void SetMethod(MethodBase value)
	{
		method = value;
	}

	public IntPtr MethodPointer()
	{
		return GetMethod().MethodHandle.GetFunctionPointer();
	}

	[SpecialName]
	public override object __nfc653cb15d6422ceaad57ac9()
	{
		return GetMethod();
	}

	[SpecialName]
	public override void __nfc653cb15d6422ceaad57ac9(object value)
	{
		SetMethod((MethodBase)value);
	}

	public override TreeNode __nfc653cb15d6422ceaad57ac9(TreeNode rvalue)
	{
		this.ftk(rvalue.anpk());
		if (rvalue.ftk() == 21)
		{
			this.SetMethod(((MethodBaseValue)rvalue).GetMethod());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	public override TreeNode Clone()
	{
		MethodBaseValue result = new MethodBaseValue();
		result.SetMethod(this.method);
		result.ftk(this.anpk());
		return result;
	}
}
