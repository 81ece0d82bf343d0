using System;

/// <summary>
/// Base for value nodes; the kind passed by a subclass is fixed for the node's lifetime.
/// </summary>
internal abstract class TreeNode
{
	public abstract object GetValue();

	public abstract void SetValue(object value);

	public abstract TreeNode Combine(TreeNode other);

	public abstract TreeNode Clone();

	private readonly int kind;

	private Type valueType;

	protected TreeNode(int kind)
	{
		this.kind = kind;
	}
}
