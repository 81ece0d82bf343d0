/// <summary>
/// Marks a module, at most once, with one integer kept in Tag.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
[CustomMarker]
internal sealed class ModuleTagAttribute : System.Attribute
{
	public readonly int Tag;

	public ModuleTagAttribute(int tag)
	{
		this.Tag = tag;
	}
}
