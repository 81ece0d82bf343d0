/*
 * Holds one record's flag byte, a label, three single RecordHolder slots and two RecordHolder
 * arrays behind plain getters and setters. As a ByteProvider it returns 0 from ReadByte whatever
 * its fields hold. The two flag tests each read one bit of the stored byte, so callers set the
 * whole combination with SetFlags and then query it.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;

internal sealed class FlaggedRecord : ByteProvider
{
    private byte flags;
    private RecordHolder primaryItem;
    private string label;
    private RecordHolder tertiaryItem;
    /// <summary>
    /// Both arrays start empty rather than null, but the setters store whatever they are given,
    /// including null.
    /// </summary>
    private RecordHolder[] items = new RecordHolder[0];
    private RecordHolder[] secondaryItems = new RecordHolder[0];
    public FlaggedRecord()
    {
    }
    public byte GetFlags()
    {
        return this.flags;
    }
    public void SetFlags(byte value)
    {
        this.flags = value;
    }
    public bool HasStandardFlag()
    {
        // This tests bit 0. With flags 3, this method and HasExtendedFlag both return true; with
        // flags 2, only HasExtendedFlag does.
        return (this.GetFlags() & 1) != 0;
    }
    public bool HasExtendedFlag()
    {
        return (this.GetFlags() & 2) != 0;
    }
    public RecordHolder GetPrimaryItem()
    {
        return this.primaryItem;
    }
    public void SetPrimaryItem(RecordHolder value)
    {
        this.primaryItem = value;
    }
    public string GetLabel()
    {
        return this.label;
    }
    public void SetLabel(string value)
    {
        this.label = value;
    }
    public RecordHolder[] GetItems()
    {
        return this.items;
    }
    public void SetItems(RecordHolder[] value)
    {
        this.items = value;
    }
    public RecordHolder[] GetSecondaryItems()
    {
        return this.secondaryItems;
    }
    public void SetSecondaryItems(RecordHolder[] value)
    {
        this.secondaryItems = value;
    }
    public RecordHolder GetTertiaryItem()
    {
        return this.tertiaryItem;
    }
    public void SetTertiaryItem(RecordHolder value)
    {
        this.tertiaryItem = value;
    }
    public override byte ReadByte()
    {
        return 0;
    }
}
