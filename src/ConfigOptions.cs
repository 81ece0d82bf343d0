/// <summary>
/// Two plain data holders with no validation. ConfigOptions stores a RecordHolder reference, a
/// label and an enabled flag behind get/set pairs, and also serves as a ByteProvider. Metrics
/// stores position and size values.
/// </summary>
internal sealed class ConfigOptions : ByteProvider
{
	private RecordHolder target;

	private string label;

	private bool enabled;

	public ConfigOptions()
	{
	}

	public RecordHolder GetTarget()
	{
		return this.target;
	}

	public void SetTarget(RecordHolder value)
	{
		this.target = value;
	}

	public string GetLabel()
	{
		return this.label;
	}

	public void SetLabel(string value)
	{
		this.label = value;
	}

	public bool GetEnabled()
	{
		return this.enabled;
	}

	public void SetEnabled(bool value)
	{
		this.enabled = value;
	}

	/// <summary>
	/// The override ignores target, label and enabled and always yields 1, whatever the setters
	/// stored.
	/// </summary>
	public override byte ReadByte()
	{
		return 1;
	}
}

/// <summary>
/// Column and row are signed while width, height, offset and size are unsigned; every setter stores
/// its argument as given, with no range checks.
/// </summary>
internal sealed class Metrics
{
    private int column;

    private int row;

    private uint width;

    private uint height;

    private uint offset;

    private uint size;

    public Metrics()
    {
    }

    public int GetColumn()
    {
        return this.column;
    }

    public void SetColumn(int value)
    {
        this.column = value;
    }

    public int GetRow()
    {
        return this.row;
    }

    public void SetRow(int value)
    {
        this.row = value;
    }

    public uint GetWidth()
    {
        return this.width;
    }

    public void SetWidth(uint value)
    {
        this.width = value;
    }

    public uint GetHeight()
    {
        return this.height;
    }

    public void SetHeight(uint value)
    {
        this.height = value;
    }

    public uint GetOffset()
    {
        return this.offset;
    }

    public void SetOffset(uint value)
    {
        this.offset = value;
    }

    public uint GetSize()
    {
        return this.size;
    }

    public void SetSize(uint value)
    {
        this.size = value;
    }
}
