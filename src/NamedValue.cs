/// <summary>
/// Pairs a name with a string value; ToString returns only the name, and GetValue returns the
/// value.
/// </summary>
internal sealed class NamedValue
{
	public NamedValue(string name, string value)
	{
		this.name = name;
		this.value = value;
	}

	public override string ToString()
	{
		return this.name;
	}

	public string GetValue()
	{
		return this.value;
	}

	private string name = string.Empty;

	private string value = string.Empty;
}
