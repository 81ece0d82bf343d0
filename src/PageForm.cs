/// <summary>
/// List of the entries that EntryEditForm5 writes; EntryEditForm5 reloads it (RefreshData) after a save.
/// </summary>
public sealed class PageForm : TableListForm
{
    public PageForm() : base(StringTable.GetString2(-1716745983), StringTable.GetString2(-1716746179)) { }

    public void RefreshData() { ReloadRows(); }
}
