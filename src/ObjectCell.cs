/// <summary>
/// Node holding one arbitrary object; Content reads and writes the same field as the Value methods.
/// </summary>
internal sealed class ObjectCell : TreeNode
{
	private object value;

	public ObjectCell() : base(7)
	{
	}

	public object Value()
	{
		return this.value;
	}

	public void Value(object value)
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
			this.Value(value);
		}
	}

	public override TreeNode CopyFrom(TreeNode source)
	{
		// Key is copied before the value, taken from source.BoxedValue, so any node type can be the
		// source.
		this.SetTag(source.GetTag());
		this.Value(source.BoxedValue);
		return this;
	}

	public override TreeNode Clone()
	{
		// Clone shares the held object reference rather than copying the object itself.
		var copy = new ObjectCell
		{
			value = this.value
		};
		copy.SetTag(this.GetTag());
		return copy;
	}
}
