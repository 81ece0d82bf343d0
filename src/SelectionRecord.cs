/*
 * Holds a title, two boolean switches, a RecordHolder array and two integer indexes behind plain
 * getters and setters. As a ByteProvider, its ReadByte returns 2 whatever the fields hold, where
 * FlaggedRecord returns 0.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;

internal sealed class SelectionRecord : ByteProvider
{
    private string title;
    private bool isEnabled;
    private bool isHidden;
    /// <summary>
    /// The array starts empty and both integers start at -1 until set, while the title stays null
    /// until SetTitle is called.
    /// </summary>
    private RecordHolder[] items = new RecordHolder[0];
    private int sequence = -1;
    private int position = -1;
    public SelectionRecord()
    {
    }
    public string GetTitle()
    {
        return this.title;
    }
    public void SetTitle(string value)
    {
        this.title = value;
    }
    public bool GetIsEnabled()
    {
        return this.isEnabled;
    }
    public void SetIsEnabled(bool value)
    {
        this.isEnabled = value;
    }
    public bool GetIsHidden()
    {
        return this.isHidden;
    }
    public void SetIsHidden(bool value)
    {
        this.isHidden = value;
    }
    public RecordHolder[] GetItems()
    {
        return this.items;
    }
    public void SetItems(RecordHolder[] value)
    {
        this.items = value;
    }
    public int GetSequence()
    {
        return this.sequence;
    }
    public void SetSequence(int value)
    {
        this.sequence = value;
    }
    public int GetPosition()
    {
        return this.position;
    }
    public void SetPosition(int value)
    {
        this.position = value;
    }
    public override byte ReadByte()
    {
        return 2;
    }
}
