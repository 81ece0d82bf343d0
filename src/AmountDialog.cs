/// <summary>
/// The amount-and-kind dialog (<see cref="AmountEntryForm2"/>) as the entry forms open it on a grid
/// row: ShowAndGetResult shows it and tells whether the user saved.
/// </summary>
public sealed class AmountDialog : AmountEntryForm2
{
    /// <summary>Set by callers that open the dialog on a grid row (the caller's flag and row values);
    /// the dialog keeps them for the caller and does not read them.</summary>
    public bool FromGridRow { get; set; }

    public bool RowAmountPositive { get; set; }

    public object rowData { get; set; }

    /// <summary>Shows the dialog; 1 when the user saved, 0 when cancelled.</summary>
    public int ShowAndGetResult()
    {
        return ShowAndGetOutcome() == BeepPlayer.SelectionResult.OK ? 1 : 0;
    }
}
