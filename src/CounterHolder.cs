/// <summary>
/// Holds one integer, zero at start, read and replaced by GetCount and SetCount.
/// </summary>
internal sealed class CounterHolder
{
    private int count;

    public CounterHolder()
    {
    }

    public int GetCount()
    {
        return count;
    }

    public void SetCount(int value)
    {
        count = value;
    }
}
