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

	public override object BoxedValue
	{
		get
		{
			return GetMethod();
		}
		set
		{
			SetMethod((MethodBase)value);
		}
	}

	public override TreeNode CopyFrom(TreeNode rvalue)
	{
		this.SetTag(rvalue.GetTag());
		if (rvalue.GetKind() == 21)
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
		result.SetTag(this.GetTag());
		return result;
	}
}
