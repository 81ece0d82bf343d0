/// <summary>
/// Holds two integer indices with plain getters and setters, and overrides ByteProvider.ReadByte to
/// return the constant 3 on every call, whatever the indices hold.
/// </summary>
internal sealed class ItemRecord : ByteProvider
{
    int myPrimaryIndex;
    int mySecondaryIndex;

    public ItemRecord()
    {
    }
    public int GetPrimaryIndex()
    {
        return this.myPrimaryIndex;
    }
    public void SetPrimaryIndex(int value)
    {
        this.myPrimaryIndex = value;
    }
    public int GetSecondaryIndex()
    {
        return this.mySecondaryIndex;
    }
    public void SetSecondaryIndex(int value)
    {
        this.mySecondaryIndex = value;
    }
    public override byte ReadByte()
    {
        return 3;
    }
}
