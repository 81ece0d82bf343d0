/*
 * Builds an editor form whose tabs, combo boxes and lookups are configured according to the
 * application mode in Settings2.CurrentMode. The constructor creates the controls and then creates
 * several helpers that share SharedState.CurrentSession. LoadLookups fills the combo boxes and
 * rebuilds ConfigTable and PageRowTable through CreateTables. It then picks the ModeCombo default
 * and binds the four LookUpEdits with mode-dependent flags. ApplyPageVisibility shows or hides tab
 * pages for the current mode and appends that mode's values to PageRowTable through AddRow, so
 * CreateTables must have run before it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Media;
using System.Resources;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;

public sealed partial class EditorForm : XtraForm
{
	/// <summary>
	/// Created in the constructor from SharedState.CurrentSession, as are sequenceGenerator and
	/// presenter, so all three hold the session that was current when the form was built.
	/// </summary>
	private PostgresAccess dataLoader;

	private LookupService sequenceGenerator;

	/// <summary>
	/// Used by LoadLookups to fill CategoryCombo before any table is created.
	/// </summary>
	private Bootstrapper comboRefresher;

	private PriceCalculator2 presenter;

	private DataTable PrimaryRows;

	private DataTable ItemTable;

	private DataTable CategoryTable;

	private DataTable CheckRows;

	private DataTable AltRows;

	private DataTable FullRows;

	private DataTable TypeSevenRows;

	private DataTable OwnerTable;

	private DataTable PeriodTable;

	private DataTable ScopeTable;

	private DataTable RoleTable;

	private DataTable OptionTable;

	/// <summary>
	/// Recreated by CreateTables with one untyped column followed by six bool columns.
	/// </summary>
	private DataTable ConfigTable;

	/// <summary>
	/// One-column table that ApplyPageVisibility fills through AddRow; it is null until
	/// CreateTables runs, so AddRow throws NullReferenceException if called first.
	/// </summary>
	private DataTable PageRowTable;

	/// <summary>
	/// Public and starts as an empty string rather than null.
	/// </summary>
	public string SearchText = string.Empty;

	/// <summary>
	/// Binds FirstLookup through FourthLookup in LoadLookups; the flags it receives depend on the
	/// application mode.
	/// </summary>
	private LookupBinder lookupBinder;

	/// <summary>
	/// Bare RepositoryItem that the constructor registers in historyGrid's repository collection.
	/// </summary>
	private RepositoryItem emptyEditor;

	private IContainer components;

	private XtraTabControl mainTabs;

	private XtraTabPage summaryPage;

	private PanelControl buttonPanel;

	private PanelControl bottomPanel;

	private ComboBoxEdit CategoryCombo;

	private LabelControl modeLabel;

	private XtraTabPage detailPage;

	private XtraTabPage historyPage;

	private GridControl historyGrid;

	private GridColumn HistoryColumn1;

	private GridColumn HistoryColumn2;

	private GridColumn HistoryColumn3;

	private GridColumn HistoryColumn4;

	private GridColumn HistoryColumn5;

	private GridColumn HistoryColumn6;

	private GridColumn HistoryColumn7;

	private GridControl listGrid;

	private GridView listView;

	private GridColumn ListColumn1;

	private GridColumn ListColumn2;

	private GridColumn ListColumn3;

	private GridColumn ListColumn4;

	private SimpleButton refreshButton;

	private GridControl ResultGrid;

	private GridView detailView;

	private GridColumn DetailColumn1;

	private GridColumn DetailColumn2;

	private GridColumn DetailColumn3;

	private GridColumn DetailColumn4;

	private System.Windows.Forms.Panel buttonPanel2;

	private SimpleButton closeButton;

	private XtraTabPage extraPage;

	private GridControl extraGrid;

	private GridView extraView;

	private GridColumn ExtraColumn1;

	private GridColumn ExtraColumn2;

	private GridColumn ExtraColumn3;

	private GridColumn ExtraColumn4;

	private LabelControl scopeLabel;

	private ComboBoxEdit ModeCombo;

	private XtraTabPage optionsPage;

	private LabelControl optionLabel1;

	private LabelControl optionLabel2;

	private CheckEdit ClearCheck;

	private LookUpEdit FirstLookup;

	private LabelControl ownerLabel;

	private LabelControl ownerHintLabel;

	private LabelControl ownerTitleLabel;

	private LookUpEdit SecondLookup;

	private LabelControl roleLabel;

	private LabelControl roleHintLabel;

	private LookUpEdit ThirdLookup;

	private LabelControl categoryLabel;

	private LabelControl categoryHintLabel;

	private LabelControl categoryTitleLabel;

	private LookUpEdit FourthLookup;

	private LabelControl regionLabel;

	private XtraTabPage rulesPage;

	private GridControl rulesGrid;

	private GridColumn RulesColumn1;

	private GridColumn RulesColumn2;

	private GridColumn RulesColumn3;

	private GridColumn RulesColumn4;

	private GridColumn RulesColumn5;

	private GridColumn RulesColumn6;

	private GridColumn RulesColumn7;

	private GridColumn RulesColumn8;

	private XtraTabPage unitPage;

	private XtraTabPage limitsPage;

	private XtraTabPage auditPage;

	private XtraTabPage exportPage;

	private XtraTabPage notesPage;

	private GridControl notesGrid;

	private GridColumn NotesColumn1;

	private GridColumn NotesColumn2;

	private GridColumn NotesColumn3;

	private GridColumn NotesColumn4;

	private GridColumn NotesColumn5;

	private GridColumn NotesColumn6;

	private GridColumn NotesColumn7;

	private GridColumn NotesColumn8;

	private GridControl auditGrid;

	private GridColumn AuditColumn1;

	private GridColumn AuditColumn2;

	private GridColumn AuditColumn3;

	private GridColumn AuditColumn4;

	private GridColumn AuditColumn5;

	private GridColumn AuditColumn6;

	private GridColumn AuditColumn7;

	private GridColumn AuditColumn8;

	private GridControl exportGrid;

	private GridColumn ExportColumn1;

	private GridColumn ExportColumn2;

	private GridColumn ExportColumn3;

	private GridColumn ExportColumn4;

	private GridColumn ExportColumn5;

	private GridColumn ExportColumn6;

	private GridColumn ExportColumn7;

	private GridColumn ExportColumn8;

	private GridControl limitGrid;

	private GridColumn LimitColumn1;

	private GridColumn LimitColumn2;

	private GridColumn LimitColumn3;

	private GridColumn LimitColumn4;

	private GridColumn LimitColumn5;

	private GridColumn LimitColumn6;

	private GridColumn LimitColumn7;

	private GridColumn LimitColumn8;

	private GridControl unitGrid;

	private GridColumn UnitColumn1;

	private GridColumn UnitColumn2;

	private GridColumn UnitColumn3;

	private GridColumn UnitColumn4;

	private GridColumn UnitColumn5;

	private GridColumn UnitColumn6;

	private GridColumn UnitColumn7;

	private GridColumn UnitColumn8;

	private SimpleButton addButton;

	private SimpleButton editButton;

	private SimpleButton deleteButton;

	private GridColumn PeriodColumn1;

	private GridColumn PeriodColumn2;

	private GridColumn PeriodColumn3;

	private GridColumn PeriodColumn4;

	private GridColumn PeriodColumn5;

	private GridColumn PeriodColumn6;

	/// <summary>
	/// Builds the controls first, then the helpers, and finally registers emptyEditor with
	/// historyGrid.
	/// </summary>
	public EditorForm()
	{
		// Has to run first, because historyGrid is used at the end of the constructor and would
		// still be null before this call.
		InitializeControls();
		// Each helper reads SharedState.CurrentSession once here; a later change to the shared
		// session does not reach these instances through this code.
		dataLoader = new PostgresAccess(SharedState.CurrentSession);
		sequenceGenerator = new LookupService(SharedState.CurrentSession);
		presenter = new PriceCalculator2(SharedState.CurrentSession);
		comboRefresher = new Bootstrapper();
		lookupBinder = new LookupBinder();
		emptyEditor = new RepositoryItem();
		historyGrid.RepositoryItems.Add(emptyEditor);
	}

	/// <summary>
	/// Prepares the combo boxes, tables and lookups in a fixed order: category combo, tables, mode
	/// combo, notes caption, lookup binding, then ToggleLookups.
	/// </summary>
	private void LoadLookups()
	{
		comboRefresher.FillUserCombo(CategoryCombo);
		// CreateTables replaces both tables, so any rows that AddRow put into PageRowTable before
		// this call are gone afterward.
		CreateTables();
		InitializeTables();
		// Clearing first keeps the item list at exactly two entries even when this method runs
		// more than once.
		ModeCombo.Properties.Items.Clear();
		ModeCombo.Properties.Items.Add(StringTable.GetString2(-1717447487));
		ModeCombo.Properties.Items.Add(StringTable.GetString2(-1717447489));
		// This default is always overwritten by the IconKey branch below; the effect is that
		// ModeCombo never keeps its previous value.
		ModeCombo.EditValue = StringTable.GetString2(-1717447487);
		// Only manager mode changes the caption of notesPage here; in every other mode it keeps
		// whatever caption it already had.
		if (Settings2.CurrentMode == Settings2.AppMode.manager)
		{
			notesPage.Text = StringTable.GetString2(-1716731942);
		}
		// Equals is an instance call, so Settings2.IconKey must be non-null here. When IconKey
		// matches, the first ModeCombo item is selected; otherwise the second one is.
		if (Settings2.IconKey.Equals(StringTable.GetString2(-1716777903)))
		{
			ModeCombo.EditValue = StringTable.GetString2(-1717447487);
		}
		else
		{
			ModeCombo.EditValue = StringTable.GetString2(-1717447489);
		}
		// In PosSale and PosMaster, the last BindLookUpWithOptions flag is false; in every other
		// mode it is true. The empty string and the third flag are the same in both branches.
		if (Settings2.CurrentMode == Settings2.AppMode.PosSale || Settings2.CurrentMode == Settings2.AppMode.PosMaster)
		{
			lookupBinder.BindLookUpWithOptions(FirstLookup, string.Empty, true, false);
			lookupBinder.BindLookUpWithOptions(SecondLookup, string.Empty, true, false);
			lookupBinder.BindLookUpWithOptions(ThirdLookup, string.Empty, true, false);
			lookupBinder.BindLookUpWithOptions(FourthLookup, string.Empty, true, false);
		}
		else
		{
			lookupBinder.BindLookUpWithOptions(FirstLookup, string.Empty, true, true);
			lookupBinder.BindLookUpWithOptions(SecondLookup, string.Empty, true, true);
			lookupBinder.BindLookUpWithOptions(ThirdLookup, string.Empty, true, true);
			lookupBinder.BindLookUpWithOptions(FourthLookup, string.Empty, true, true);
		}
		// Runs only after all four lookups are bound, so it sees their final bindings.
		ToggleLookups();
	}

	/// <summary>
	/// Rebuilds ConfigTable and PageRowTable from scratch. The name used for each table's first
	/// column is also the column key that AddRow writes to.
	/// </summary>
	private void CreateTables()
	{
		// Assigning a new DataTable drops the old object together with its rows and columns;
		// nothing is copied across.
		ConfigTable = null;
		ConfigTable = new DataTable(StringTable.GetString2(-1717447507));
		// DataColumnCollection.Add with only a name creates a string column. Each later column is
		// bool, so rows can hold true, false or DBNull.
		ConfigTable.Columns.Add(StringTable.GetString2(-1717440440));
		ConfigTable.Columns.Add(StringTable.GetString2(-1717439396), typeof(bool));
		ConfigTable.Columns.Add(StringTable.GetString2(-1717439474), typeof(bool));
		ConfigTable.Columns.Add(StringTable.GetString2(-1717438599), typeof(bool));
		ConfigTable.Columns.Add(StringTable.GetString2(-1717438540), typeof(bool));
		ConfigTable.Columns.Add(StringTable.GetString2(-1717438674), typeof(bool));
		ConfigTable.Columns.Add(StringTable.GetString2(-1717438702), typeof(bool));
		PageRowTable = null;
		PageRowTable = new DataTable(StringTable.GetString2(-1717447523));
		// Uses the same name as the first ConfigTable column. AddRow indexes rows by this name, so
		// if the two names ever differ, the DataRow indexer throws ArgumentException.
		PageRowTable.Columns.Add(StringTable.GetString2(-1717440440));
	}

	/// <summary>
	/// Checks the modes in turn and applies the first match. Each matching branch sets the
	/// visibility of rulesPage, limitsPage, auditPage and optionsPage, plus scopeLabel and
	/// ModeCombo, and may append rows to PageRowTable. A mode that matches no branch changes
	/// nothing. Rows are appended and never cleared here, so a second call without CreateTables in
	/// between adds the same rows again.
	/// </summary>
	private void ApplyPageVisibility()
	{
		// PosSaleAcc hides all four optional pages and the mode selector, and adds no rows.
		if (Settings2.CurrentMode == Settings2.AppMode.PosSaleAcc)
		{
			rulesPage.PageVisible = false;
			limitsPage.PageVisible = false;
			auditPage.PageVisible = false;
			optionsPage.PageVisible = false;
			scopeLabel.Visible = false;
			ModeCombo.Visible = false;
			return;
		}
		// PosSaleRestrict hides the four optional pages but keeps the mode selector visible. It
		// appends 78 rows in the order listed.
		if (Settings2.CurrentMode == Settings2.AppMode.PosSaleRestrict)
		{
			rulesPage.PageVisible = false;
			limitsPage.PageVisible = false;
			auditPage.PageVisible = false;
			optionsPage.PageVisible = false;
			scopeLabel.Visible = true;
			ModeCombo.Visible = true;
			AddRow(StringTable.GetString2(-1716525153));
			AddRow(StringTable.GetString2(-1717058654));
			AddRow(StringTable.GetString2(-1717544183));
			AddRow(StringTable.GetString2(-1717533848));
			AddRow(StringTable.GetString2(-1717532278));
			AddRow(StringTable.GetString2(-1717533595));
			AddRow(StringTable.GetString2(-1717521996));
			AddRow(StringTable.GetString2(-1717447538));
			AddRow(StringTable.GetString2(-1717447568));
			AddRow(StringTable.GetString2(-1717533881));
			AddRow(StringTable.GetString2(-1717486478));
			AddRow(StringTable.GetString2(-1717447572));
			AddRow(StringTable.GetString2(-1717447589));
			AddRow(StringTable.GetString2(-1716758745));
			AddRow(StringTable.GetString2(-1716758753));
			AddRow(StringTable.GetString2(-1716737531));
			AddRow(StringTable.GetString2(-1716549292));
			AddRow(StringTable.GetString2(-1717447608));
			AddRow(StringTable.GetString2(-1717447643));
			AddRow(StringTable.GetString2(-1717447658));
			AddRow(StringTable.GetString2(-1717447674));
			AddRow(StringTable.GetString2(-1717446667));
			AddRow(StringTable.GetString2(-1717447608));
			AddRow(StringTable.GetString2(-1717446687));
			AddRow(StringTable.GetString2(-1717446700));
			AddRow(StringTable.GetString2(-1717446718));
			AddRow(StringTable.GetString2(-1717446733));
			AddRow(StringTable.GetString2(-1717446752));
			AddRow(StringTable.GetString2(-1717446768));
			AddRow(StringTable.GetString2(-1717446770));
			AddRow(StringTable.GetString2(-1716602607));
			AddRow(StringTable.GetString2(-1717446788));
			AddRow(StringTable.GetString2(-1717446825));
			AddRow(StringTable.GetString2(-1717446843));
			AddRow(StringTable.GetString2(-1717446861));
			AddRow(StringTable.GetString2(-1717152679));
			AddRow(StringTable.GetString2(-1717446880));
			AddRow(StringTable.GetString2(-1717446884));
			AddRow(StringTable.GetString2(-1717446921));
			AddRow(StringTable.GetString2(-1717001717));
			AddRow(StringTable.GetString2(-1717446943));
			AddRow(StringTable.GetString2(-1717446958));
			AddRow(StringTable.GetString2(-1717446973));
			AddRow(StringTable.GetString2(-1717446988));
			AddRow(StringTable.GetString2(-1717447006));
			AddRow(StringTable.GetString2(-1717447024));
			AddRow(StringTable.GetString2(-1717447040));
			AddRow(StringTable.GetString2(-1717447056));
			AddRow(StringTable.GetString2(-1717447058));
			AddRow(StringTable.GetString2(-1717447074));
			AddRow(StringTable.GetString2(-1717447090));
			AddRow(StringTable.GetString2(-1717447106));
			AddRow(StringTable.GetString2(-1717447122));
			AddRow(StringTable.GetString2(-1717447140));
			AddRow(StringTable.GetString2(-1717447158));
			AddRow(StringTable.GetString2(-1717448200));
			AddRow(StringTable.GetString2(-1717448234));
			AddRow(StringTable.GetString2(-1717448252));
			AddRow(StringTable.GetString2(-1717448270));
			AddRow(StringTable.GetString2(-1717448286));
			AddRow(StringTable.GetString2(-1717448302));
			AddRow(StringTable.GetString2(-1717448318));
			AddRow(StringTable.GetString2(-1717448334));
			AddRow(StringTable.GetString2(-1717448350));
			AddRow(StringTable.GetString2(-1717448366));
			AddRow(StringTable.GetString2(-1717448384));
			AddRow(StringTable.GetString2(-1717448386));
			AddRow(StringTable.GetString2(-1717448404));
			AddRow(StringTable.GetString2(-1717448422));
			AddRow(StringTable.GetString2(-1717448458));
			AddRow(StringTable.GetString2(-1717448474));
			AddRow(StringTable.GetString2(-1717448490));
			AddRow(StringTable.GetString2(-1717448507));
			AddRow(StringTable.GetString2(-1717448524));
			AddRow(StringTable.GetString2(-1717448458));
			AddRow(StringTable.GetString2(-1717448474));
			AddRow(StringTable.GetString2(-1717448540));
			AddRow(StringTable.GetString2(-1717448556));
			return;
		}
		// PosMaster shows every optional page and the mode selector, and adds five rows.
		if (Settings2.CurrentMode == Settings2.AppMode.PosMaster)
		{
			rulesPage.PageVisible = true;
			limitsPage.PageVisible = true;
			auditPage.PageVisible = true;
			optionsPage.PageVisible = true;
			scopeLabel.Visible = true;
			ModeCombo.Visible = true;
			AddRow(StringTable.GetString2(-1717447572));
			AddRow(StringTable.GetString2(-1717447589));
			AddRow(StringTable.GetString2(-1717533595));
			AddRow(StringTable.GetString2(-1717446880));
			AddRow(StringTable.GetString2(-1717446884));
			return;
		}
		// PosSale shows every optional page except auditPage and adds 16 rows.
		if (Settings2.CurrentMode == Settings2.AppMode.PosSale)
		{
			rulesPage.PageVisible = true;
			limitsPage.PageVisible = true;
			auditPage.PageVisible = false;
			optionsPage.PageVisible = true;
			scopeLabel.Visible = true;
			ModeCombo.Visible = true;
			AddRow(StringTable.GetString2(-1717446861));
			AddRow(StringTable.GetString2(-1717447658));
			AddRow(StringTable.GetString2(-1717447674));
			AddRow(StringTable.GetString2(-1717446880));
			AddRow(StringTable.GetString2(-1717446884));
			AddRow(StringTable.GetString2(-1717447572));
			AddRow(StringTable.GetString2(-1717447589));
			AddRow(StringTable.GetString2(-1717533595));
			AddRow(StringTable.GetString2(-1717447006));
			AddRow(StringTable.GetString2(-1717447024));
			AddRow(StringTable.GetString2(-1717447040));
			AddRow(StringTable.GetString2(-1717447056));
			AddRow(StringTable.GetString2(-1717447058));
			AddRow(StringTable.GetString2(-1717447074));
			AddRow(StringTable.GetString2(-1717447090));
			AddRow(StringTable.GetString2(-1717447106));
			return;
		}
		// Manager mode leaves only rulesPage visible among the optional pages, hides the mode
		// selector and adds 32 rows. This branch does not return; it relies on the else-if chain
		// to end the method.
		if (Settings2.CurrentMode == Settings2.AppMode.manager)
		{
			rulesPage.PageVisible = true;
			limitsPage.PageVisible = false;
			auditPage.PageVisible = false;
			optionsPage.PageVisible = false;
			scopeLabel.Visible = false;
			ModeCombo.Visible = false;
			AddRow(StringTable.GetString2(-1717544183));
			AddRow(StringTable.GetString2(-1717521996));
			AddRow(StringTable.GetString2(-1717533595));
			AddRow(StringTable.GetString2(-1717522016));
			AddRow(StringTable.GetString2(-1717448567));
			AddRow(StringTable.GetString2(-1717448584));
			AddRow(StringTable.GetString2(-1717448619));
			AddRow(StringTable.GetString2(-1717448635));
			AddRow(StringTable.GetString2(-1717447572));
			AddRow(StringTable.GetString2(-1717447589));
			AddRow(StringTable.GetString2(-1716758745));
			AddRow(StringTable.GetString2(-1716758753));
			AddRow(StringTable.GetString2(-1716737531));
			AddRow(StringTable.GetString2(-1717446861));
			AddRow(StringTable.GetString2(-1717446843));
			AddRow(StringTable.GetString2(-1717446861));
			AddRow(StringTable.GetString2(-1717152679));
			AddRow(StringTable.GetString2(-1717446667));
			AddRow(StringTable.GetString2(-1717447658));
			AddRow(StringTable.GetString2(-1717447674));
			AddRow(StringTable.GetString2(-1717446880));
			AddRow(StringTable.GetString2(-1717446884));
			AddRow(StringTable.GetString2(-1717447572));
			AddRow(StringTable.GetString2(-1717447589));
			AddRow(StringTable.GetString2(-1717447006));
			AddRow(StringTable.GetString2(-1717447024));
			AddRow(StringTable.GetString2(-1717447040));
			AddRow(StringTable.GetString2(-1717447056));
			AddRow(StringTable.GetString2(-1717447058));
			AddRow(StringTable.GetString2(-1717447074));
			AddRow(StringTable.GetString2(-1717447090));
			AddRow(StringTable.GetString2(-1717447106));
		}
		else if (Settings2.CurrentMode == Settings2.AppMode.PosSaleManager)
		{
			// PosSaleManager uses the same visibility as manager mode but adds no rows, so
			// PageRowTable stays as CreateTables left it.
			rulesPage.PageVisible = true;
			limitsPage.PageVisible = false;
			auditPage.PageVisible = false;
			optionsPage.PageVisible = false;
			scopeLabel.Visible = false;
			ModeCombo.Visible = false;
		}
	}

	/// <summary>
	/// Appends a single row whose only set column holds the given value. The table has no key or
	/// uniqueness check, so each call adds exactly one row, even when the value repeats.
	/// </summary>
	private void AddRow(string value)
	{
		// NewRow gives a detached row that follows the table's current schema; it becomes part of
		// the table only when Rows.Add runs.
		DataRow dataRow = PageRowTable.NewRow();
		// The column name here must match the one CreateTables gave PageRowTable.
		dataRow[StringTable.GetString2(-1717440440)] = value;
		PageRowTable.Rows.Add(dataRow);
	}
}
