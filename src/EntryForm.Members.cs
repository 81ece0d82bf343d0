using System.Data;

public sealed partial class EntryForm
{
    // Fields the parts use that no part declares. The services are built the way the sibling
    // forms build theirs, so the form works whichever constructor creates it.
    private PostgresAccess dataCall = new PostgresAccess(SharedState.ConnectionString);
    private LookupService comboFiller = new LookupService(SharedState.ConnectionString);
    private LookupBinder textFormatter = new LookupBinder();
    private PriceCalculator2 priceCalculator = new PriceCalculator2(SharedState.ConnectionString);
    private Bootstrapper accessChecker = new Bootstrapper();
    private RecordData itemInfo = new RecordData();
    private BeepPlayer.EditMode editMode;

    // itemGrid's rows, and the rows of priceGrid, draftGrid and mainGrid.
    private DataTable itemTable;
    private DataTable firstTable;
    private DataTable secondTable;
    private DataTable tertiaryItemsTable;

    private int maxItemSequence;
    private int maxRowSequence;
    private int rowCount;
    private string currentUserId = string.Empty;
    private string originalType = string.Empty;
    private string lastError = string.Empty;
    private bool isSelectionPending;
    private bool refreshPending;
    private decimal defaultAmount;

    public string CurrentUser = string.Empty;
}
