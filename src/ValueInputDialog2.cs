/// <summary>
/// CodeNameDialog under the names EntryForm3 uses: the values are set one by one after
/// construction and Prompt shows the dialog (1 after OK, 2 after cancel).
/// </summary>
public sealed class ValueInputDialog2 : CodeNameDialog
{
    private string firstValue = string.Empty;
    private string secondValue = string.Empty;

    public ValueInputDialog2() : base(string.Empty, string.Empty, string.Empty, string.Empty) { }

    public void SetFirstValue(string value) { firstValue = value; SetValues(firstValue, secondValue); }

    public void SetSecondValue(string value) { secondValue = value; SetValues(firstValue, secondValue); }

    public int Prompt() { return ShowAndGetResult(); }
}
