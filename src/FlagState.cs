/// <summary>
/// Holds a BitArray and two integers behind plain get/set pairs with no validation, so callers keep
/// them consistent; flags stays null until SetFlags stores the given instance.
/// </summary>
public sealed class FlagState
{
    private System.Collections.BitArray flags;
    private int count;
    private int index;

    public FlagState() { }

    public System.Collections.BitArray GetFlags()
    {
        return flags;
    }

    public void SetFlags(System.Collections.BitArray value)
    {
        flags = value;
    }

    public int GetCount()
    {
        return count;
    }

    public void SetCount(int value)
    {
        count = value;
    }

    public int GetIndex()
    {
        return index;
    }

    public void SetIndex(int value)
    {
        index = value;
    }
}
