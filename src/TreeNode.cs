using System;

/// <summary>
/// Base for value nodes; the kind passed by a subclass is fixed for the node's lifetime. The tag is
/// the type the node's value stands for; copies and clones carry it along.
/// </summary>
internal abstract class TreeNode
{
	/// <summary>
	/// The node's value as an object; setting it converts the object to the node's own value type.
	/// </summary>
	public abstract object BoxedValue { get; set; }

	/// <summary>
	/// Takes the tag and the value of another node, converting the value by that node's kind, and
	/// returns this node.
	/// </summary>
	public abstract TreeNode CopyFrom(TreeNode other);

	public abstract TreeNode Clone();

	private readonly int kind;

	private Type valueType;

	protected TreeNode(int kind)
	{
		this.kind = kind;
	}

	public int GetKind()
	{
		return kind;
	}

	public Type GetTag()
	{
		return valueType;
	}

	public void SetTag(Type type)
	{
		valueType = type;
	}
}
