/*
 * Builds a filter dialog of DevExpress lookup editors spread over several tab pages and sets it up
 * once, when the form is constructed. The constructor creates the designer controls, then creates
 * helper objects from SharedState.CurrentSession, then runs InitializeFilters. InitializeFilters
 * fills comboBoxEdit1, binds the ParameterLookUp editors through editorValidator, and then shows,
 * hides or disables editors and tab pages according to Settings2's access level and application
 * mode. LoadLookUpData runs a parameterized query through database, caches the returned rows as a
 * trimmed key-to-value map in rowValues, and enables or disables button3 from the row count.
 * GetMappedValue reads only that cached map, so it sees the rows of the most recent LoadLookUpData
 * call that got past its early return.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraTab;
using Newtonsoft.Json;

public sealed partial class FilterForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Created in the constructor from SharedState.CurrentSession. LoadLookUpData runs its calls
    /// through this object.
    /// </summary>
    private PostgresAccess database;
    /// <summary>
    /// Binding helper used by InitializeFilters to set up the ParameterLookUp editors, one call per
    /// editor, with the same trailing flags (true, false) on every call.
    /// </summary>
    private LookupBinder editorValidator;
    /// <summary>
    /// Fills comboBoxEdit1 at the start of InitializeFilters. It is built from the same session
    /// object as database, so both query through the one session.
    /// </summary>
    private LookupService comboBoxLoader;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Row-count threshold checked in LoadLookUpData. Outside the adwa application mode, button3 is
    /// enabled only when a load returns fewer rows than this. With the value 56, a load of 55 rows
    /// enables the button and a load of 56 disables it.
    /// </summary>
    private int rowLimit = 56;
    private string currentUserName = StringTable.GetString2( -1716752654 );
    /// <summary>
    /// Cache filled by LoadLookUpData and read by GetMappedValue. Keys come from one result column
    /// and values from another, and both are trimmed. Each load that gets past the early return
    /// clears the cache first, so it never mixes rows from two loads.
    /// </summary>
    private Dictionary<string,string> rowValues = new Dictionary<string,string>();
    public string ReportTitle = string.Empty;
    /// <summary>
    /// The order of the constructor's steps matters. InitializeComponent must run first because
    /// InitializeFilters reads and changes the designer controls. editorValidator and
    /// comboBoxLoader must exist before InitializeFilters runs, because it calls both of them.
    /// Reordering these lines would lead to NullReferenceExceptions.
    /// </summary>
    public FilterForm()
    {
        InitializeComponent();
        database = new PostgresAccess( SharedState.CurrentSession );
        editorValidator = new LookupBinder();
        comboBoxLoader = new LookupService( SharedState.CurrentSession );
        priceCalculator = new PriceCalculator2( SharedState.CurrentSession );
        InitializeFilters();
    }
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Designer-created controls. They are null until InitializeComponent runs, so any code that
    /// touches them must run after that call, as InitializeFilters does.
    /// </summary>
    private DevExpress.XtraTab.XtraTabControl mainTabs;
    private DevExpress.XtraTab.XtraTabPage tabPage1;
    private DevExpress.XtraTab.XtraTabPage tabPage2;
    private System.Windows.Forms.Panel panel1;
    private DevExpress.XtraEditors.SimpleButton button1;
    private DevExpress.XtraEditors.SimpleButton button2;
    private System.Windows.Forms.Panel panel2;
    private DevExpress.XtraTab.XtraTabPage tabPage3;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp01;
    private System.Windows.Forms.Label label1;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp02;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp03;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp04;
    private System.Windows.Forms.Label label4;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp05;
    private System.Windows.Forms.Label label5;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp06;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp07;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp08;
    private System.Windows.Forms.Label label8;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp09;
    private System.Windows.Forms.Label label9;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp10;
    private System.Windows.Forms.Label label10;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp11;
    private System.Windows.Forms.Label label11;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp12;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp13;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp14;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label18;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp15;
    private System.Windows.Forms.Label label19;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp16;
    private System.Windows.Forms.Label label20;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp17;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp18;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Label label22;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp19;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label24;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp20;
    private System.Windows.Forms.Label label25;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp21;
    private System.Windows.Forms.Label label26;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp22;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp23;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp24;
    private System.Windows.Forms.Label label29;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp25;
    private System.Windows.Forms.Label label30;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp26;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label label32;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp27;
    private System.Windows.Forms.Label label33;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp28;
    private System.Windows.Forms.Label label34;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp29;
    private System.Windows.Forms.Label label35;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp30;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.Label label37;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp31;
    private System.Windows.Forms.Label label38;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp32;
    private System.Windows.Forms.Label label39;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp33;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp34;
    private System.Windows.Forms.Label label40;
    private System.Windows.Forms.Label label41;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp35;
    private System.Windows.Forms.Label label42;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp36;
    private System.Windows.Forms.Label label43;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp37;
    private System.Windows.Forms.Label label44;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp38;
    private System.Windows.Forms.Label label45;
    private DevExpress.XtraTab.XtraTabPage tabPage4;
    private System.Windows.Forms.Label label46;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp39;
    private System.Windows.Forms.Label label47;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp40;
    private System.Windows.Forms.Label label48;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp41;
    private System.Windows.Forms.Label label49;
    private DevExpress.XtraTab.XtraTabPage tabPage5;
    private System.Windows.Forms.Label label50;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp42;
    private System.Windows.Forms.Label label51;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp43;
    private System.Windows.Forms.Label label52;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp44;
    private System.Windows.Forms.Label label53;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp45;
    private System.Windows.Forms.Label label54;
    private DevExpress.XtraTab.XtraTabPage tabPage6;
    private System.Windows.Forms.Label label55;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp46;
    private System.Windows.Forms.Label label56;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp47;
    private System.Windows.Forms.Label label57;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp48;
    private System.Windows.Forms.Label label58;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp49;
    private System.Windows.Forms.Label label59;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp50;
    private System.Windows.Forms.Label label60;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp51;
    private System.Windows.Forms.Label label61;
    private System.Windows.Forms.Label label62;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp52;
    private System.Windows.Forms.Label label63;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp53;
    private System.Windows.Forms.Label label64;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp54;
    private System.Windows.Forms.Label label65;
    private System.Windows.Forms.Panel panel3;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
    private DevExpress.XtraEditors.SimpleButton button3;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp55;
    private System.Windows.Forms.Label label66;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp56;
    private System.Windows.Forms.Label label67;
    private DevExpress.XtraEditors.SimpleButton button4;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp57;
    private System.Windows.Forms.Label label68;
    private System.Windows.Forms.Label label69;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp58;
    private System.Windows.Forms.Label label70;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp59;
    private System.Windows.Forms.Label label71;
    private System.Windows.Forms.Label label72;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp60;
    private System.Windows.Forms.Label label73;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp61;
    private System.Windows.Forms.Label label74;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp62;
    private System.Windows.Forms.Label label75;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp63;
    private System.Windows.Forms.Label label76;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp64;
    private System.Windows.Forms.Label label77;
    private System.Windows.Forms.Label label78;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp65;
    private System.Windows.Forms.Label label79;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp66;
    private System.Windows.Forms.Label label80;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp67;
    private System.Windows.Forms.Label label81;
    private System.Windows.Forms.Label label82;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp68;
    private System.Windows.Forms.Label label83;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp69;
    private System.Windows.Forms.Label label84;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp70;
    private System.Windows.Forms.Label label85;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp71;
    private System.Windows.Forms.Label label86;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp72;
    private System.Windows.Forms.Label label87;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp73;
    private System.Windows.Forms.Label label88;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp74;
    private System.Windows.Forms.Label label89;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp75;
    private System.Windows.Forms.Label label90;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp76;
    private System.Windows.Forms.Label label91;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp77;
    private System.Windows.Forms.Label label92;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp78;
    private System.Windows.Forms.Label label93;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp79;
    private System.Windows.Forms.Label label94;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp80;
    private System.Windows.Forms.Label label95;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp81;
    private System.Windows.Forms.Label label96;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp82;
    private System.Windows.Forms.Label label97;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp83;
    private System.Windows.Forms.Label label98;
    private System.Windows.Forms.Label label99;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp84;
    private System.Windows.Forms.Label label100;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp85;
    private System.Windows.Forms.Label label101;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp86;
    private System.Windows.Forms.Label label102;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp87;
    private System.Windows.Forms.Label label103;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp88;
    private System.Windows.Forms.Label label104;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp89;
    private System.Windows.Forms.Label label105;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp90;
    private System.Windows.Forms.Label label106;
    private DevExpress.XtraTab.XtraTabPage tabPage7;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp91;
    private System.Windows.Forms.Label label107;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp92;
    private System.Windows.Forms.Label HiddenLabelOne;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp93;
    private System.Windows.Forms.Label HiddenLabelTwo;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp94;
    private System.Windows.Forms.Label label110;
    private System.Windows.Forms.Label label111;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp95;
    private System.Windows.Forms.Label label112;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp96;
    private System.Windows.Forms.Label label113;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp97;
    private System.Windows.Forms.Label label114;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp98;
    private System.Windows.Forms.Label label115;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp99;
    private System.Windows.Forms.Label label116;
    private System.Windows.Forms.Label label117;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp100;
    private System.Windows.Forms.Label label118;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp101;
    private System.Windows.Forms.Label label119;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp102;
    private System.Windows.Forms.Label label120;
    private DevExpress.XtraEditors.LookUpEdit ParameterLookUp103;
    private System.Windows.Forms.Label label121;
    /// <summary>
    /// Loads rows for the given key and rebuilds rowValues from them. It returns string.Empty on
    /// both of its return paths, because nothing else is ever assigned to result. Its useful
    /// effects are the refilled cache and the new enabled state of button3.
    /// </summary>
    private string LoadLookUpData(string key)
    {
        int count = 0;
        string result = string.Empty;
        // The command text is read from the same string-table entry as the initial value of
        // currentUserName. Prepare takes one string-table entry, and AddParameter attaches key
        // under another, so the parameter set is complete before Fill runs the query.
        string query = StringTable.GetString2( -1716752654 );
        result = string.Empty;
        database.Prepare( StringTable.GetString2( -1716752660 ) );
        database.AddParameter( StringTable.GetString2( -1716777611 ), key );
        DataTable table=null;
        // If Fill returns a value greater than zero, the method returns at once. In that case
        // rowValues and button3 keep whatever state an earlier call left them in. Only a return of
        // zero or less goes on to rebuild the cache.
        if (database.Fill(query, ref table, true) > 0)
        {
            return result;
        }
        // The cache is cleared only after the early-return check. A call that leaves early
        // therefore keeps the previous rows, and GetMappedValue goes on answering from them.
        rowValues.Clear();
        foreach (DataRow row in table.Rows)
        {
            // Both cells pass through ToText and then ToTrimmedText, so a cell holding " A1 " is
            // stored under the key "A1". A lookup then has to pass the trimmed form.
            // Dictionary.Add throws ArgumentException when two rows trim to the same key. That
            // exception leaves rowValues partly filled and skips the button3 update below. count
            // rises once per row that was added, so it ends up equal to rowValues.Count.
            rowValues.Add(BeepPlayer.ToTrimmedText(BeepPlayer.ToText(row[StringTable.GetString2(-1716752721)])), BeepPlayer.ToTrimmedText(BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)])));
            count++;
        }
        // In the adwa application mode, button3 is disabled whatever the row count.
        // InitializeFilters also hides most tab pages in this same mode.
        if (Settings2.aiom == Settings2.AppMode.adwa)
        {
            button3.Enabled = false;
        }
        else
        {
            // The comparison is strict. With rowLimit at 56, loads of 0 to 55 rows enable button3,
            // and a load of 56 or more rows disables it. An empty result therefore enables the
            // button.
            if (count < rowLimit)
            {
                button3.Enabled = true;
            }
            else
            {
                button3.Enabled = false;
            }
        }
       
        // Dropping the local reference has no effect on rowValues, because the cache holds copied
        // strings and not the rows themselves.
        table = null;
        return result;
    }
    /// <summary>
    /// Returns the value cached for key, or string.Empty when the key is absent. A missing key and
    /// a key mapped to an empty string look the same to a caller. Before any successful
    /// LoadLookUpData call the cache is empty, so every lookup returns string.Empty. A null key
    /// makes TryGetValue throw ArgumentNullException.
    /// </summary>
    private string GetMappedValue(string key)
    {
        string result = string.Empty;
        string value = string.Empty;
        // The comparison is exact and case-sensitive on the trimmed keys stored by LoadLookUpData,
        // so the caller must pass a key without surrounding spaces.
        if (rowValues.TryGetValue(key, out value) == true)
        {
            result = value;
        }
        return result;
    }
    /// <summary>
    /// Runs once, from the constructor, after the controls and the helpers exist. It proceeds in
    /// four stages. First it fills and selects the scope combo. Next it binds the lookup editors.
    /// Then it applies access-level visibility. Finally it applies the application-mode
    /// restrictions and the notice text. Because visibility is set after binding, hiding an editor
    /// leaves its binding in place.
    /// </summary>
    private void InitializeFilters()
    {
        // The combo is filled before its EditValue is set, so the selection is assigned to an
        // editor that already holds its item list.
        comboBoxLoader.FillComboWithEnable(comboBoxEdit1, true);
        this.comboBoxEdit1.EditValue = Settings2.ActiveScope;

        // Every binding passes true and false as its last two arguments. The second argument is
        // either a string-table entry or string.Empty. Several entries are shared by many editors;
        // for example, -1716777903 goes to ParameterLookUp02, 06, 07, 12, 13 and others. To change
        // an editor's binding, change its own line, because the same entry may serve other
        // editors.
        editorValidator.BindLookUpWithOptions( ParameterLookUp01, StringTable.GetString2( -1716767739 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp03, StringTable.GetString2( -1716766755 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp02, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp04, StringTable.GetString2( -1716766755 ), true, false );
        // These editors are bound with string.Empty as the second argument instead of a
        // string-table entry. Apart from that, the arguments match the other calls.
        editorValidator.BindLookUpWithOptions(ParameterLookUp37, string.Empty, true, false);
        editorValidator.BindLookUpWithOptions(ParameterLookUp72, string.Empty, true, false);
        editorValidator.BindLookUpWithOptions(ParameterLookUp73, string.Empty, true, false);
        editorValidator.BindLookUpWithOptions(ParameterLookUp71, string.Empty, true, false);
        editorValidator.BindLookUpWithOptions( ParameterLookUp28, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions(ParameterLookUp27, string.Empty, true, false);
        editorValidator.BindLookUpWithOptions(ParameterLookUp29, string.Empty, true, false);
        editorValidator.BindLookUpWithOptions( ParameterLookUp38, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions(ParameterLookUp93, string.Empty, true, false);
        editorValidator.BindLookUpWithOptions( ParameterLookUp92, string.Empty, true, false );

        editorValidator.BindLookUpWithOptions( ParameterLookUp63, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions(ParameterLookUp64, string.Empty, true, false);
        editorValidator.BindLookUpWithOptions(ParameterLookUp83, string.Empty, true, false);
        editorValidator.BindLookUpWithOptions(ParameterLookUp82, string.Empty, true, false);
        editorValidator.BindLookUpWithOptions(ParameterLookUp84, string.Empty, true, false);
        editorValidator.BindLookUpWithOptions( ParameterLookUp85, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp05, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp09, StringTable.GetString2( -1716766739 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp07, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp08, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp06, StringTable.GetString2( -1716777903 ), true, false );
         editorValidator.BindLookUpWithOptions( ParameterLookUp58, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp77, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp40, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp39, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp41, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp81, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp53, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp52, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp54, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp86, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp101, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp69, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp68, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp70, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp74, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp87, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp100, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp66, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp65, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp67, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp75, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp88, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp11, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp10, StringTable.GetString2( -1716766739 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp13, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp14, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp12, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp76, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp16, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp15, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp18, StringTable.GetString2( -1716766739 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp19, StringTable.GetString2( -1716766755 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp17, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp25, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp90, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp55, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp56, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp96, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp60, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp80, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp98, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp21, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp20, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp23, StringTable.GetString2( -1716766739 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp24, StringTable.GetString2( -1716766755 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp22, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp26, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp78, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp91, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp32, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp31, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp36, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp95, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp34, StringTable.GetString2( -1716766739 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp35, StringTable.GetString2( -1716766755 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp33, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp30, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp89, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp50, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp79, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp94, StringTable.GetString2( -1716777903 ), true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp97, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp43, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp42, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp45, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp44, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp47, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp46, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp48, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp49, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp51, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp57, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp59, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp61, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp62, string.Empty, true, false );
        // ParameterLookUp99 is the only editor bound with entry -1716766731. In the adwa mode it
        // is also disabled further down.
        editorValidator.BindLookUpWithOptions( ParameterLookUp99, StringTable.GetString2( -1716766731 ), true, false );
        
        editorValidator.BindLookUpWithOptions( ParameterLookUp103, string.Empty, true, false );
        editorValidator.BindLookUpWithOptions( ParameterLookUp102, string.Empty, true, false );
        // The two branches mirror each other. At the aeyn access level, ParameterLookUp02 and
        // label2 are hidden, and ParameterLookUp83, 82, 64 and 84 are shown together with labels
        // 97, 77, 98 and 100. Every other level gets the reverse. label99's text also changes
        // between two string-table entries. A control added to one branch needs its opposite
        // setting in the other branch, or it will keep the state of whichever branch last applied.
        if ( Settings2.aioj == Settings2.AccessLevel.aeyn )
        {
            label99.Text = StringTable.GetString2( -1716752738 );
            ParameterLookUp02.Visible = false;
            label2.Visible = false;
            ParameterLookUp83.Visible = true;
            ParameterLookUp82.Visible = true;
            ParameterLookUp64.Visible = true;
            ParameterLookUp84.Visible = true;
            label97.Visible = true;
            label77.Visible=true;
            label98.Visible = true;
            label100.Visible = true;
        }
        else
        {
            label99.Text = StringTable.GetString2( -1716752782 );
            ParameterLookUp02.Visible = true;
            label2.Visible = true;
            ParameterLookUp83.Visible = false;
            ParameterLookUp82.Visible = false;
            ParameterLookUp64.Visible = false;
            ParameterLookUp84.Visible = false;
            label97.Visible = false;
            label77.Visible=false;
            label98.Visible = false;
            label100.Visible = false;
        }
        // These four controls are hidden for every access level and application mode:
        // ParameterLookUp85 with label101, and ParameterLookUp63 with label76. Both editors were
        // still bound above, so they keep their bindings while invisible.
        ParameterLookUp85.Visible = false;
        label101.Visible = false;
        ParameterLookUp63.Visible = false;
        label76.Visible = false;
        // Starts empty, so in every mode except adwa the two notice labels below are set to an
        // empty string.
        string noticeText=string.Empty;
        // The adwa mode hides tabPage1, 2, 4, 5 and 6. tabPage3 and tabPage7 are not changed here,
        // so they keep their designer visibility.
        if (Settings2.aiom == Settings2.AppMode.adwa)
        {
            tabPage1.PageVisible = false;
            tabPage2.PageVisible = false;
            tabPage4.PageVisible = false;
            tabPage5.PageVisible = false;
            tabPage6.PageVisible = false;

            noticeText = StringTable.GetString2(-1716752811);

            // These 22 editors are disabled in the adwa mode. This method does not hide them, and
            // their bindings from above remain, so they still display whatever value they hold but
            // cannot be edited.
            ParameterLookUp18.Enabled = false;
            ParameterLookUp16.Enabled = false;
            ParameterLookUp25.Enabled = false;
            ParameterLookUp60.Enabled = false;
            ParameterLookUp80.Enabled = false;
            ParameterLookUp90.Enabled = false;
            ParameterLookUp98.Enabled = false;
            ParameterLookUp59.Enabled = false;
            ParameterLookUp62.Enabled = false;
            ParameterLookUp34.Enabled = false;
            ParameterLookUp32.Enabled = false;
            ParameterLookUp30.Enabled = false;
            ParameterLookUp79.Enabled = false;
            ParameterLookUp89.Enabled = false;
            ParameterLookUp97.Enabled = false;
            ParameterLookUp94.Enabled = false;
            ParameterLookUp23.Enabled = false;
            ParameterLookUp21.Enabled = false;
            ParameterLookUp26.Enabled = false;
            ParameterLookUp78.Enabled = false;
            ParameterLookUp91.Enabled = false;
            ParameterLookUp99.Enabled = false;
        }
        // Both labels get the same text. In the adwa mode that text comes from a string-table
        // entry. In every other mode both labels are set to string.Empty, which replaces any text
        // set in the designer.
        labelControl2.Text = noticeText;
        labelControl3.Text = noticeText;
    }
    
}
