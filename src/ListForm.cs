/// <summary>
/// List of the records that RecordEditDialog writes (its table, "[dbo].[]", is the placeholder the
/// dialog's own code gives); RecordEditDialog finds it by the Name "Obx" and reloads it
/// (RefreshData) after a save.
/// </summary>
public sealed class ListForm : TableListForm
{
    public ListForm() : base("[dbo].[]", "Obx") { }

    public void RefreshData() { ReloadRows(); }
}
