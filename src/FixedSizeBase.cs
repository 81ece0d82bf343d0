/// <summary>
/// Base of the value nodes that FieldValueNode, ValueRecord and ComparableValue build on; the kind
/// is passed through to TreeNode unchanged.
/// </summary>
internal abstract class FixedSizeBase : TreeNode
{
    protected FixedSizeBase(int kind) : base(kind)
    {
    }
}
