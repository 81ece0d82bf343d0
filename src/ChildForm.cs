/// <summary>
/// List of the schedules that ScheduleEditForm2 writes; ScheduleEditForm2 reloads it (ReloadList) after a save.
/// </summary>
public sealed class ChildForm : TableListForm
{
    public ChildForm() : base(StringTable.GetString2(-1716708664), StringTable.GetString2(-1716598513)) { }

    public void ReloadList() { ReloadRows(); }
}
