/// <summary>
/// The amount-and-kind dialog (<see cref="AmountEntryForm2"/>) under the names that the entry forms call:
/// jih sets or reads the kind and the amount, ansg shows it, anse reads the amount back.
/// </summary>
public sealed class AmountDialog : AmountEntryForm2
{
    public void jih(string mode)
    {
        SetMode(mode);
    }

    public void jih(decimal amount)
    {
        SetAmount(amount);
    }

    public string jih()
    {
        return GetMode();
    }

    public decimal anse()
    {
        return GetAmount();
    }

    public void SetBasis(string mode) { SetMode(mode); }
    public string GetBasis() { return GetMode(); }
    public void SetUnitCode(string mode) { SetMode(mode); }
    public string GetUnitCode() { return GetMode(); }
    public void SetCode(string mode) { SetMode(mode); }
    public string GetCode() { return GetMode(); }
    public void SetUnit(string mode) { SetMode(mode); }
    public string GetUnit() { return GetMode(); }
    public void SetNote(string mode) { SetMode(mode); }
    public string GetNote() { return GetMode(); }

    /// <summary>Set by callers that open the dialog on a grid row (the caller's flag and row values);
    /// the dialog keeps them for the caller and does not read them.</summary>
    public bool jhz { get; set; }

    public bool RowAmountPositive { get; set; }

    public object rowData { get; set; }

    /// <summary>Shows the dialog; 1 when the user saved, 0 when cancelled.</summary>
    public int ansg()
    {
        return ShowAndGetOutcome() == BeepPlayer.SelectionResult.OK ? 1 : 0;
    }

    public int ShowAndGetResult() { return ansg(); }
    public int ShowEditor() { return ansg(); }
}
