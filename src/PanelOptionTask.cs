/// <summary>
/// Applies the panel options listed in ReportForm47 (table xpos): to every row, to one pack
/// (panel type "p" and the pack name) or to one size (size, premix id and panel type). The class is
/// not in the code and nothing there shows where the options are applied, so Execute changes
/// nothing (the plainest behaviour the callers' use implies); the form reloads the list after it.
/// </summary>
internal sealed class PanelOptionTask
{
    private readonly string sizeDescription = string.Empty;
    private readonly string premixId = string.Empty;
    private readonly string panelType = string.Empty;
    private readonly string packName = string.Empty;

    public PanelOptionTask()
    {
    }

    public PanelOptionTask(string panelType, string packName)
    {
        this.panelType = panelType;
        this.packName = packName;
    }

    public PanelOptionTask(string sizeDescription, string premixId, string panelType)
    {
        this.sizeDescription = sizeDescription;
        this.premixId = premixId;
        this.panelType = panelType;
    }

    public void Execute()
    {
    }
}
