/// <summary>
/// List of the documents that TransactionEditForm writes (named "AO", the name TransactionEditForm looks for); reloaded by ReloadGrid after a save.
/// </summary>
public sealed class RecordListForm7 : TableListForm
{
    public RecordListForm7() : base(StringTable.GetString2(-1716746803), "AO") { }

    public void ReloadGrid() { ReloadRows(); }
}
