public sealed partial class PageManagerForm2
{
    /// <summary>
    /// Takes the transaction the caller opens the form with as the selected one; it runs before
    /// the database objects and services exist, so it only keeps the value.
    /// </summary>
    private void SetTransaction(string xtrxPar)
    {
        strSelectedTrx = xtrxPar;
    }
}
