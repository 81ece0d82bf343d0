/// <summary>
/// List of the schedules that ScheduleEditForm writes; ScheduleEditForm reloads it (LoadItems) after a save.
/// </summary>
public sealed class ItemsForm : TableListForm
{
    public ItemsForm() : base(StringTable.GetString2(-1716708735), StringTable.GetString2(-1716559797)) { }

    public void LoadItems() { ReloadRows(); }
}
