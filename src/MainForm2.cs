/*
 * Runs a report screen: the user picks a report kind, picks a report file from a folder under the
 * application startup path, and supplies data in one of four ways. The data comes from a single
 * looked-up item, from the locally edited product or stock tables, or from a filtered database
 * query. Preview calls the Save* methods with isNew false, which send a DataSet to
 * ReportActions.PreviewReport for the selected file. Print passes true, which hands rows to
 * ReportBuilder6 and calls ReportBuilder6.OpenReportFile. The subfolder and namefolder fields are
 * shared by every path builder. SetupForm has to run at Load so both fields and both tables exist
 * before any button is used.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;

/// <summary>
/// The helper objects are created in the constructor, but all data setup waits for the Load event,
/// so the fields below are not usable until SetupForm has run.
/// </summary>
public sealed class MainForm2 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Replaced with a fresh instance on every filtered query; the constructor instance is not read
	/// elsewhere in this class.
	/// </summary>
	private PostgresAccess postgres;
	private RecordLookup recordLookup;
	private PriceCalculator2 priceCalculator;
	private LookupService lookupService;

	/// <summary>
	/// Product rows kept in memory between clicks; only EntryEditorForm3 fills it, and
	/// SaveProductReport reads it column by column using the names defined in BuildPrimaryTable.
	/// </summary>
	private System.Data.DataTable primaryTable;
	/// <summary>
	/// Stock entry rows kept in memory; filled through EntryEditorForm3 and read by SaveStockReport
	/// with the column names from BuildSecondaryTable.
	/// </summary>
	private System.Data.DataTable secondaryTable;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.ImageListBoxControl reportListBox;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.SimpleButton addReportButton;
    private DevExpress.XtraEditors.SimpleButton designButton;
    private DevExpress.XtraEditors.SimpleButton previewButton;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private System.Windows.Forms.Panel panel3;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.ComboBoxEdit sourceTypeCombo;
    private DevExpress.XtraEditors.TextEdit codeTextEdit;
    private DevExpress.XtraEditors.SimpleButton lookupButton;
    private DevExpress.XtraEditors.TextEdit nameTextEdit;
    private DevExpress.XtraEditors.LabelControl sourceTypeLabel;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.ComboBoxEdit secondaryCodeCombo;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.LabelControl quantityLabel;
    private DevExpress.XtraEditors.SpinEdit quantitySpinEdit;
    private DevExpress.XtraEditors.LabelControl hintLabel;
    private DevExpress.XtraEditors.RadioGroup reportKindRadioGroup;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private System.Windows.Forms.Panel itemPanel;
    private System.Windows.Forms.Panel filterPanel;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.ComboBoxEdit groupCombo;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.ComboBoxEdit categoryCombo;
    private System.Windows.Forms.Label filterKindLabel;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.ComboBoxEdit brandCombo;
    private DevExpress.XtraEditors.SimpleButton editEntriesButton;
    private DevExpress.XtraEditors.RadioGroup filterKindRadioGroup;
    private DevExpress.XtraEditors.SimpleButton printButton;
    private DevExpress.XtraEditors.SimpleButton pageListButton;
    private DevExpress.XtraEditors.RadioGroup priceModeRadioGroup;
    private DevExpress.XtraEditors.LabelControl priceModeLabel;
	/// <summary>
	/// Suffix appended both to the file search pattern and to every rebuilt report path; it stays
	/// empty unless SetupForm matches Settings2.HintSlot3.
	/// </summary>
	private string namefolder = string.Empty;
	/// <summary>
	/// Folder part placed right after Application.StartupPath; ApplyReportKind sets it per report
	/// kind, and it is also handed to PaperSetupForm.
	/// </summary>
	private string subfolder = string.Empty;
	
	/// <summary>
	/// InitializeComponent must come first so the controls exist. Every helper shares
	/// SharedState.CurrentSession, so they all work against the same session.
	/// </summary>
	public MainForm2()
    {
        InitializeComponent();

        postgres = new PostgresAccess(SharedState.CurrentSession);
        recordLookup = new RecordLookup(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }
    /// <summary>
    /// Load-time setup. Order matters: namefolder must be set before any file listing, and both
    /// tables must exist before ApplyReportKind and the later Save* calls read them.
    /// </summary>
    private void SetupForm()
    {
        // Only two HintSlot3 values change namefolder. Any other value leaves it empty, so the
        // search pattern and report paths get no suffix.
        if (Settings2.HintSlot3.Equals(StringTable.GetString2(-1716726646)))
		{
			namefolder = StringTable.GetString2(-1716726671);
		}
		else if (Settings2.HintSlot3.Equals(StringTable.GetString2(-1716726683)))
		{
			namefolder = StringTable.GetString2(-1716726676);
		}

        // Each table is rebuilt from scratch here, so reopening the form starts with empty product
        // and stock lists.
        BuildPrimaryTable();
        BuildSecondaryTable();
        // ApplyReportKind sets subfolder from the default report kind and already lists files; the
        // next call lists them again with the same folder.
        ApplyReportKind();
        LoadReportFiles();
        priceModeRadioGroup.SelectedIndex = 0;

        sourceTypeCombo.Properties.Items.Clear();
        sourceTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716729436));
        sourceTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716729418));
        // The edit value is set to the first item's entry, so UpdateSourceTypeControls hides the
        // secondary code combo on start.
        sourceTypeCombo.EditValue = StringTable.GetString2(-1716729436);

        UpdateSourceTypeControls();
        hintLabel.Text = StringTable.GetString2(-1716726704);
        
        // Each filter combo is filled and then cleared. BuildFilterClause adds a condition only
        // for non-blank text, so by default no brand, category or group filter applies.
        lookupService.FillLabelCombo(brandCombo);
        brandCombo.EditValue = string.Empty;

        lookupService.FillDescriptionCombo(categoryCombo);
        categoryCombo.EditValue = string.Empty;

        lookupService.FillCategoryCombo(groupCombo);
        groupCombo.EditValue = string.Empty;

        // Design button only where the footer option is on
        if (Settings2.ShowFooter == false)
        {
            designButton.Enabled = false;
        }

        // Design button locked in standard mode
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Standard)
        {
            designButton.Enabled = false;
        }
    }

    // Schema of the product rows
    private void BuildPrimaryTable()
    {
        // Columns added without a type hold strings. Only the decimal and int columns at the end
        // are typed. SaveProductReport looks columns up by these same StringTable entries, so
        // renaming one here needs the matching change there.
        primaryTable = null;
        primaryTable = new System.Data.DataTable(StringTable.GetString2(-1716728200));
        primaryTable.Columns.Add(StringTable.GetString2(-1716729418));
        primaryTable.Columns.Add(StringTable.GetString2(-1716729436));
        primaryTable.Columns.Add(StringTable.GetString2(-1716729451));
        primaryTable.Columns.Add(StringTable.GetString2(-1716748054));
        primaryTable.Columns.Add(StringTable.GetString2(-1716729448));
        primaryTable.Columns.Add(StringTable.GetString2(-1716757834));
        primaryTable.Columns.Add(StringTable.GetString2(-1716729461));
        primaryTable.Columns.Add(StringTable.GetString2(-1716729473));
        primaryTable.Columns.Add(StringTable.GetString2(-1716729499));
        primaryTable.Columns.Add(StringTable.GetString2(-1716729515));
        primaryTable.Columns.Add(StringTable.GetString2(-1716729535));
        primaryTable.Columns.Add(StringTable.GetString2(-1716729541));
        // Decimal column read back as `amount`, which is rounded and then used as the second price
        // in SaveProductReport.
        primaryTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        primaryTable.Columns.Add(StringTable.GetString2(-1716756119));
        // Integer column read back as the per-row count that is passed to ReportBuilder6.
        primaryTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(int));
    }

    // Schema of the stock entry rows
    private void BuildSecondaryTable()
    {
        // Shares several column names with primaryTable, so a change to a shared name affects both
        // tables and both report builders.
        secondaryTable = null;
        secondaryTable = new System.Data.DataTable(StringTable.GetString2(-1716729575));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729436));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729418));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716748054));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729448));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716757834));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729461));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729473));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729609));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729607));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729621));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729635));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729649));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729671));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729709));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729715));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729535));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729541));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729753));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729775));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729781));
        // Eight decimal columns. The first four are read as value1..value4 and the last four as
        // extra1..extra4, and none of them are rounded before being passed on.
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729819), typeof(decimal));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729816), typeof(decimal));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729829), typeof(decimal));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716729842), typeof(decimal));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716728847), typeof(decimal));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716728861), typeof(decimal));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716728875), typeof(decimal));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716728889), typeof(decimal));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716756119));
        secondaryTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(int));
    }
    /// <summary>
    /// Fills reportListBox from the files in StartupPath + subfolder that match a pattern ending in
    /// namefolder. It runs again after a kind change, a new report, and a delete.
    /// </summary>
    private void LoadReportFiles()
    {
        // Plain concatenation, so no path separator is inserted between the startup path and
        // subfolder.
        string reportPath = Application.StartupPath + subfolder;

        string[] subdirectoryEntries;
        // If Directory.GetFiles throws, for example on a missing folder, a warning is shown. The
        // method returns before Clear, so the list keeps its previous entries.
        try
        {
            subdirectoryEntries = Directory.GetFiles(reportPath, StringTable.GetString2(-1716769586) + namefolder);
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716726150) + ex.Message, AppInfo.ApplicationName,
                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        reportListBox.Items.Clear();

        foreach (string subdirectory in subdirectoryEntries)
        {
            // Only the bare file name is listed. Other methods rebuild the full path from this
            // text plus namefolder.
            string subDirectoryOnly = Path.GetFileNameWithoutExtension(subdirectory);
            // Every entry uses image index 0 from imageCollection1.
            reportListBox.Items.Add(subDirectoryOnly, 0);
        }
    }

    // Look up the entered code
    private void LookupCode()
    {
        int result;
        string foundCode, free2, foundName, free4, free5, extra;
        decimal amount;

        amount = 0;

        foundCode = String.Empty;
        free2 = String.Empty;
        foundName = String.Empty;
        free4 = String.Empty;        
        free5 = String.Empty;
        extra = String.Empty;

        string searchCode = codeTextEdit.Text;

        // Only foundCode and foundName are used afterwards; the other ref outputs are discarded.
        result = recordLookup.LoadLookupByKey(searchCode, String.Empty,
                            ref foundCode,ref free2,ref foundName,ref free4,ref amount,ref free5,ref extra);

        switch (result)
        {
            // Results 0 and 1 both count as found. Any other result clears the name but keeps the
            // typed code.
            case 0:
            case 1:
                codeTextEdit.Text = foundCode; // code
                nameTextEdit.Text = foundName; // name
                break;
            default:
                nameTextEdit.Text = String.Empty;
                break;
        }

        // Refreshes the secondary code combo because the code may have been replaced by the found
        // code.
        UpdateSourceTypeControls();
    }

    // Show or hide the secondary code list
    private void UpdateSourceTypeControls()
    {
        // With the first source type the secondary code controls are hidden and left unchanged.
        // Any other source type shows them and reloads their items for the current code.
        if (sourceTypeCombo.EditValue.ToString().Equals(StringTable.GetString2(-1716729436)))
        {
            labelControl4.Visible = false;
            secondaryCodeCombo.Visible = false;
            return;
        }

        labelControl4.Visible = true;
        secondaryCodeCombo.Visible = true;

        LoadSecondaryCodes();
    }
    private void LoadSecondaryCodes()
    {
        // A blank code skips the query, so the combo keeps whatever items it had before.
        if (codeTextEdit.Text.Trim().Equals(String.Empty))
            return;

        lookupService.FillComboFromQueryByKey(secondaryCodeCombo, codeTextEdit.Text.Trim());
    }
    /// <summary>
    /// Opens the selected report file with a DataSet of sample rows from ReportBuilder6. It does
    /// nothing when no report is selected.
    /// </summary>
    private void OpenReportDesigner()
    {
        if (reportListBox.SelectedIndex == -1)
        {
            return;
        }

        DataSet ds = new DataSet();
        ReportBuilder6 builder = new ReportBuilder6();

        builder.FillPrimaryRows(10);

        // The item and product kinds use primary sample rows; the stock and filtered kinds use
        // secondary rows.
        if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)) ||
            reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766763)))
        {
            builder.FillPrimaryRows(10);
        }
        else
        {
            builder.FillSecondaryRows(10);
        }

        ds = builder.GetDataSet();
		
		string file = reportListBox.SelectedItem.ToString();

        // The same path shape (StartupPath + subfolder + entry + file + namefolder) is rebuilt in
        // every method that opens, previews or deletes a report.
        ReportActions.OpenReportForm(Application.StartupPath + subfolder +
                        StringTable.GetString2(-1716767837) + file +
                        namefolder, ds);
    }

    // Product list report
    private void SaveProductReport(bool isNew)
    {
        decimal amount = 0;
        decimal price = 0;
        System.Data.DataSet ds = new System.Data.DataSet();
        ReportBuilder6 builder;
        string priceMode;
        int count;

        string text1, text2, text3, text4, text5, text6, text7, text8, text9, text10;
        text1 = String.Empty;
        text2 = String.Empty;
        text3 = String.Empty;
        text4 = String.Empty;
        text5 = String.Empty;
        text6 = String.Empty;
        text7 = String.Empty;
        text8 = String.Empty;
        text9 = String.Empty;
        text10 = String.Empty;

        builder = new ReportBuilder6();

        priceMode = priceModeRadioGroup.EditValue.ToString();

        if (isNew)
        {
            builder.ExecuteDatabaseCommand();
        }

        // Clears the builder's primary rows before the loop, so only the current table contents
        // are written.
        builder.ClearPrimaryRows();

        foreach (DataRow row in primaryTable.Rows)
        {
            count = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);
            text1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729418)]);
            text2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            text3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729451)]);
            text4 = BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]);
            text5 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            text6 = BeepPlayer.ToText(row[StringTable.GetString2(-1716756119)]);
            text7 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729461)]);
            text8 = BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]);
            text9 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729499)]);
            text10 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729473)]);
            // Rounds to Settings2.DecimalPlaces using Math.Round's default to-even rule, e.g.
            // 12.345 with 2 places gives 12.34 and 12.355 gives 12.36.
            amount = Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), Settings2.DecimalPlaces);
            price = Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729535)]), Settings2.DecimalPlaces);

            string firstPrice = String.Empty;
            string secondPrice = String.Empty;

            // The first price mode fills only firstPrice from the unit price, and the second fills
            // only secondPrice from amount. Any other mode fills both, and an unused slot stays an
            // empty string.
            if (priceMode == StringTable.GetString2(-1716729251))
            {
                firstPrice = lookupService.ExpandCharacters(Convert.ToString(price));
            }
            else if (priceMode == StringTable.GetString2(-1716729277))
            {
                secondPrice = lookupService.ExpandCharacters(Convert.ToString(amount));
            }
            else
            {
                firstPrice = lookupService.ExpandCharacters(Convert.ToString(price));
                secondPrice = lookupService.ExpandCharacters(Convert.ToString(amount));
            }

            if (isNew)
            {
                // Arguments do not follow the read order: text8 comes before text7 and text10
                // before text9, and an empty string fills the tenth slot. Keep this order if you
                // edit either side.
                builder.InsertPrimaryRecord(text1, text2, text3, text4, text5, text8, text7, text10, text9,
                    String.Empty, text6, firstPrice, secondPrice, priceMode, amount, count);
            }
            else
            {
                builder.AppendPrimaryRows(text1, text2, text3, text4, text5, text8, text7, text10, text9,
                    String.Empty, text6, firstPrice, secondPrice, priceMode, amount, count);
            }
        }

        // Runs for both print and preview, before the print path returns.
        builder.ShowPrimaryTable();
        ds = builder.GetDataSet();

        // Printing returns here, before the selection check, so it works with no report selected.
        if (isNew)
        {
            ReportBuilder6.OpenReportFile();
            return;
        }

        if (reportListBox.SelectedIndex == -1)
        {
            return;
        }

        string file = reportListBox.SelectedItem.ToString();

        ReportActions.PreviewReport(Application.StartupPath + subfolder +
                        StringTable.GetString2(-1716767837) + file +
                        namefolder, ds);
    }

    // Stock entry report
    private void SaveStockReport(bool isNew)
    {
        ReportBuilder6 builder;
        string priceMode;
        string text1 = String.Empty;
        string text2 = String.Empty;
        string text3 = String.Empty;
        string text4 = String.Empty;
        string text5 = String.Empty;
        string text6 = String.Empty;
        string text7 = String.Empty;
        string text8 = String.Empty;
        string info1 = String.Empty;
        string info2 = String.Empty;
        string info3 = String.Empty;
        string info4 = String.Empty;
        string info5 = String.Empty;
        string info6 = String.Empty;
        string info7 = String.Empty;
        string info8 = String.Empty;
        decimal value1 = 0;
        decimal value2 = 0;
        decimal value3 = 0;
        decimal value4 = 0;
        decimal extra1 = 0;
        decimal extra2 = 0;
        decimal extra3 = 0;
        decimal extra4 = 0;
        decimal price1 = 0;
        decimal price2 = 0;
        decimal price3 = 0;
        decimal price4 = 0;
        decimal price5 = 0;
        int count;
        System.Data.DataSet ds = new System.Data.DataSet();

        builder = new ReportBuilder6();

        priceMode = priceModeRadioGroup.EditValue.ToString();

        if (isNew)
        {
            builder.ExecuteDatabaseCommand();
        }

        // Clears the builder's secondary rows so repeated clicks do not add the same entries
        // twice.
        builder.ClearSecondaryRows();

        foreach (DataRow row in secondaryTable.Rows)
        {
            count = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);
            text1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729418)]);
            text2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            text3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]);
            text4 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            text5 = BeepPlayer.ToText(row[StringTable.GetString2(-1716756119)]);
            text6 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729461)]);
            text7 = BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]);
            text8 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729473)]);
            // Only the five price columns are rounded; the value and extra decimals are passed
            // unrounded.
            price1 = Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729535)]), Settings2.DecimalPlaces);
            price2 = Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729541)]), Settings2.DecimalPlaces);
            price3 = Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729753)]), Settings2.DecimalPlaces);
            price4 = Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729775)]), Settings2.DecimalPlaces);
            price5 = Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729781)]), Settings2.DecimalPlaces);
            value1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729819)]);
            value2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729816)]);
            value3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729829)]);
            value4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729842)]);
            info1 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729609)]);
            info2 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729607)]);
            info3 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729621)]);
            info4 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729635)]);
            info5 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729649)]);
            info6 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729671)]);
            info7 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729709)]);
            info8 = BeepPlayer.ToText(row[StringTable.GetString2(-1716729715)]);
            extra1 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716728847)]);
            extra2 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716728861)]);
            extra3 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716728875)]);
            extra4 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716728889)]);

            string firstPrice = String.Empty;
            string secondPrice = String.Empty;
            string thirdPrice = String.Empty;
            string fourthPrice = String.Empty;
            string fifthPrice = String.Empty;

            // The first price mode keeps only price1. The second keeps price2 to price5. Any other
            // mode keeps all five, and a skipped slot stays an empty string.
            if (priceMode == StringTable.GetString2(-1716729251))
            {
                firstPrice = lookupService.ExpandCharacters(Convert.ToString(price1));
            }
            else if (priceMode == StringTable.GetString2(-1716729277))
            {
                secondPrice = lookupService.ExpandCharacters(Convert.ToString(price2));
                thirdPrice = lookupService.ExpandCharacters(Convert.ToString(price3));
                fourthPrice = lookupService.ExpandCharacters(Convert.ToString(price4));
                fifthPrice = lookupService.ExpandCharacters(Convert.ToString(price5));
            }
            else
            {
                firstPrice = lookupService.ExpandCharacters(Convert.ToString(price1));
                secondPrice = lookupService.ExpandCharacters(Convert.ToString(price2));
                thirdPrice = lookupService.ExpandCharacters(Convert.ToString(price3));
                fourthPrice = lookupService.ExpandCharacters(Convert.ToString(price4));
                fifthPrice = lookupService.ExpandCharacters(Convert.ToString(price5));
            }

            if (isNew)
            {
                // The texts are reordered as the builder expects: text7 comes before text6, text5
                // comes last, and info5..info8 come after the four values.
                builder.InsertSecondaryRecord(text1, text2, text3, text4, text7, text6, text8, text5,
                    info1, info2, info3, info4,
                    firstPrice, secondPrice, thirdPrice, fourthPrice, fifthPrice,
                    priceMode, value1, value2, value3, value4,
                    info5, info6, info7, info8, count, extra1, extra2, extra3, extra4);
            }
            else
            {
                builder.AppendSecondaryRows(text1, text2, text3, text4, text7, text6, text8, text5,
                    info1, info2, info3, info4,
                    firstPrice, secondPrice, thirdPrice, fourthPrice, fifthPrice,
                    priceMode, value1, value2, value3, value4,
                    info5, info6, info7, info8, count, extra1, extra2, extra3, extra4);
            }
        }

        builder.ShowSecondaryTable();
        ds = builder.GetDataSet();

        // Printing returns before the selection check, so it does not need a selected report, like
        // the product report.
        if (isNew)
        {
            ReportBuilder6.OpenReportFile();
            return;
        }

        if (reportListBox.SelectedIndex == -1)
        {
            return;
        }

        string file = reportListBox.SelectedItem.ToString();

        ReportActions.PreviewReport(Application.StartupPath + subfolder +
                    StringTable.GetString2(-1716767837) + file + namefolder, ds);
    }

    // Single item report
    private void SaveItemReport(bool isNew)
    {
        if (reportListBox.SelectedIndex == -1)
        {
            return;
        }

        string searchCode, code, text4, priceMode;
        decimal price;
        string name;
        int result;
        ReportBuilder6 builder;
        string text2, text8, text9, text10, text11, text12;
        System.Data.DataSet ds = new System.Data.DataSet();
        price = 0;
        decimal listPrice = 0;
        decimal roundedPrice = 0;
        code = String.Empty;
        text2 = String.Empty;
        name = String.Empty;
        text4 = String.Empty;
        string file;
        string text7 = String.Empty;
        string text6 = String.Empty;
        searchCode = String.Empty;
        text8 = String.Empty;
        text10 = String.Empty;
        text9 = String.Empty;
        text12 = String.Empty;
        text11 = String.Empty;

        priceMode = priceModeRadioGroup.EditValue.ToString();

        // A blank code shows a warning and puts the focus back on the code box, and nothing is
        // built.
        if (codeTextEdit.Text.Trim().Equals(String.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716726218), AppInfo.ApplicationName,
                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
            codeTextEdit.Focus();
            return;
        }

        result = -1;

        // With the first source type the details come from LoadRowDetailsAlt keyed by the code
        // box. Otherwise they come from LoadRowDetails keyed by the secondary code, which must not
        // be blank.
        if (sourceTypeCombo.EditValue.ToString().Equals(StringTable.GetString2(-1716729436)))
        {
            searchCode = codeTextEdit.Text;
            result = recordLookup.LoadRowDetailsAlt(searchCode, ref code, ref text2, ref name, ref text4, ref price,
                ref text6, ref text7, ref text8, ref text9, ref text10, ref text11, ref text12);
        }
        else
        {
            searchCode = secondaryCodeCombo.Text;

            if (secondaryCodeCombo.Text.Trim().Equals(String.Empty))
            {
                MessageBox.Show(StringTable.GetString2(-1716726250), AppInfo.ApplicationName,
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                secondaryCodeCombo.Focus();
                return;
            }

            result = recordLookup.LoadRowDetails(searchCode, ref code, ref text2, ref name, ref text4, ref price,
                ref text6, ref text7, ref text8, ref text9, ref text10, ref text11, ref text12);
        }

        // Results 0 and 1 count as found. On any other result listPrice and roundedPrice stay 0,
        // so the price strings are built from zero.
        if (result == 0 || result == 1)
        {
            codeTextEdit.Text = code;
            nameTextEdit.Text = name;

            // The found price is replaced by GetPrice, which takes quantity 1 in
            // Settings2.BaseCurrency. The raw value goes to the builder, while the displayed
            // second price uses the rounded copy.
            price = priceCalculator.GetPrice(code, String.Empty, text4, 1, Settings2.BaseCurrency, 1);
            listPrice = Math.Round(priceCalculator.GetListPrice(code, text4, Settings2.BaseCurrency, 1), Settings2.DecimalPlaces);
            roundedPrice = Math.Round(price, Settings2.DecimalPlaces);
        }

        builder = new ReportBuilder6();

        string firstPrice = String.Empty;
        string secondPrice = String.Empty;

        if (priceMode == StringTable.GetString2(-1716729251))
        {
            firstPrice = lookupService.ExpandCharacters(Convert.ToString(listPrice));
        }
        else if (priceMode == StringTable.GetString2(-1716729277))
        {
            secondPrice = lookupService.ExpandCharacters(Convert.ToString(roundedPrice));
        }
        else
        {
            firstPrice = lookupService.ExpandCharacters(Convert.ToString(listPrice));
            secondPrice = lookupService.ExpandCharacters(Convert.ToString(roundedPrice));
        }

        // The quantity comes from quantitySpinEdit, which the designer limits to 1 to 9999 with a
        // default of 10. isNew is passed through so the builder can choose its own write path.
        builder.AddPrimaryRecord(text2, code, searchCode, name, text4, text9, text10, text11, text12, text8,
            firstPrice, secondPrice, priceMode, price, Convert.ToInt32(quantitySpinEdit.Value), isNew);

        ds = builder.GetDataSet();

        if (isNew)
        {
            ReportBuilder6.OpenReportFile();
            return;
        }

        file = reportListBox.SelectedItem.ToString();

        ReportActions.PreviewReport(Application.StartupPath + subfolder +
                    StringTable.GetString2(-1716767837) + file + namefolder, ds);
    }

    // Delete
    private void DeleteReport()
    {
        if (reportListBox.SelectedIndex == -1)
        {
            return;
        }
        
        string file = reportListBox.SelectedItem.ToString();
        string deleteFile = Application.StartupPath + subfolder +
                    StringTable.GetString2(-1716767837) + file + namefolder;

        // Confirm Delete
        if (MessageBox.Show(
            StringTable.GetString2(-1716727309) + file + StringTable.GetString2(-1716727320),
            AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
            == DialogResult.No)
        {
            return;
        }

        // Delete
        try
        {
            // The list is reloaded only after a successful delete. On failure ErrorReporter2 shows
            // the file name and the exception message, and the list stays as it was.
            File.Delete(deleteFile);
            LoadReportFiles();
        }
        catch (Exception err)
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716727358),
                file), err.Message);
            return;
        }
    }

    //**************************** Events ***************************

    private void MainForm2_Load(object sender, System.EventArgs e)
    {
        // All data-dependent setup runs here rather than in the constructor, after the controls
        // are created.
        SetupForm();
    }

    private void lookupButton_Click(object sender, System.EventArgs e)
    {
        // The picker is prefilled with the current code. A ShowPicker result of 1 copies the
        // chosen id and description back; any other result leaves both boxes unchanged.
        LookupForm picker = new LookupForm(true, true, true, true, true, true,
                                    BeepPlayer.SearchMode.Default, string.Empty);

        picker.SetPrefillText(codeTextEdit.Text);

        if (picker.ShowPicker() == 1)
        {
            codeTextEdit.Text = picker.GetSelectedId();
            nameTextEdit.Text = picker.GetSelectedDescription();
        }

        // Runs even when the picker is cancelled, so the secondary code list always matches the
        // current code.
        UpdateSourceTypeControls();
    }
    private void codeTextEdit_KeyDown(object sender,
                                    System.Windows.Forms.KeyEventArgs e)
    {
        // Enter on a non-blank code triggers the lookup; other keys and a blank code are ignored.
        if (e.KeyCode == Keys.Return &&
                !codeTextEdit.Text.Trim().Equals(String.Empty))
        {
            LookupCode();
        }
    }

    private void sourceTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        UpdateSourceTypeControls();
    }

    private void designButton_Click(object sender, EventArgs e)
    {
        OpenReportDesigner();
    }

    private void addReportButton_Click(object sender, System.EventArgs e)
    {
        // The new report form receives the current subfolder. The list is reloaded only when it
        // returns 1.
        PaperSetupForm paperSetup = new PaperSetupForm(subfolder);

        if (paperSetup.ShowForResult() == 1)
        {
            LoadReportFiles();
        }
    }

    private void closeButton_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    private void deleteButton_Click(object sender, System.EventArgs e)
    {
        DeleteReport();
    }

    private void previewButton_Click(object sender, EventArgs e)
    {
        // Sends the preview to one of four methods based on the report kind value. A value that
        // matches none of the four does nothing.
        if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
        {
            SaveItemReport(false);
            return;
        }

        if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766763)))
        {
            SaveProductReport(false);
            return;
        }

        if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766755)))
        {
            SaveStockReport(false);
            return;
        }

        if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766739)))
        {
            SaveFilteredReport(false);
        }
    }

    private void reportKindRadioGroup_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        ApplyReportKind();
    }

    /// <summary>
    /// Shows the controls for the chosen report kind and sets subfolder. The item and product kinds
    /// share one folder entry, and the filtered and stock kinds share the other.
    /// </summary>
    private void ApplyReportKind()
    {
        if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
        {
            labelControl2.Visible = true;
            codeTextEdit.Visible = true;
            nameTextEdit.Visible = true;
            lookupButton.Visible = true;
            editEntriesButton.Visible = false;
            // itemPanel and filterPanel overlap in the layout, so each branch shows at most one of
            // them.
            itemPanel.Visible = true;
            filterPanel.Visible = false;
            subfolder = StringTable.GetString2(-1716727403);
        }
        else if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766739)))
        {
            labelControl2.Visible = true;
            codeTextEdit.Visible = true;
            nameTextEdit.Visible = true;
            lookupButton.Visible = true;
            editEntriesButton.Visible = false;
            itemPanel.Visible = false;
            filterPanel.Visible = true;
            subfolder = StringTable.GetString2(-1716727418);
        }
        else if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766763)))
        {
            labelControl2.Visible = false;
            codeTextEdit.Visible = false;
            nameTextEdit.Visible = false;
            lookupButton.Visible = false;
            editEntriesButton.Visible = true;
            itemPanel.Visible = false;
            filterPanel.Visible = false;
            subfolder = StringTable.GetString2(-1716727403);
        }
        else if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766755)))
        {
            labelControl2.Visible = false;
            codeTextEdit.Visible = false;
            nameTextEdit.Visible = false;
            lookupButton.Visible = false;
            editEntriesButton.Visible = true;
            itemPanel.Visible = false;
            filterPanel.Visible = false;
            subfolder = StringTable.GetString2(-1716727418);
        }

        // Reloads the list because subfolder may have changed; reports from the other folder
        // disappear.
        LoadReportFiles();
    }

    /// <summary>
    /// Builds the text condition appended to the filtered query. Each part is added only when its
    /// input is non-blank. The input values are not put into the text; SaveFilteredReport binds
    /// them as parameters.
    /// </summary>
    private string BuildFilterClause()
    {
        string clause;
        string joined = String.Empty;
        clause = String.Empty;
        string suffix, filterKind;
        string prefix = String.Empty;
        suffix = String.Empty;
        filterKind = filterKindRadioGroup.EditValue.ToString();

        if (codeTextEdit.Text.Trim().Equals(String.Empty) == false)
        {
            prefix += StringTable.GetString2(-1716727434);

            // The filter kind picks one of two code-condition fragments.
            if (filterKind == StringTable.GetString2(-1716727460)
                || filterKind == StringTable.GetString2(-1716726319))
            {
                suffix += StringTable.GetString2(-1716727485);
            }
            else
            {
                suffix += StringTable.GetString2(-1716727628);
            }

            joined = prefix + suffix;
            joined = joined.Trim();
            // Trims the joined text and drops its last three characters; a 10-character result
            // keeps its first 7.
            joined = joined.Substring(0, joined.Length - 3);
            clause = StringTable.GetString2(-1716727669) + joined + StringTable.GetString2(-1716727682);
        }

        if (brandCombo.Text.Trim().Equals(String.Empty) == false)
        {
            // The brand fragment also depends on the filter kind, while the category and group
            // fragments are the same for every kind.
            if (filterKind == StringTable.GetString2(-1716727460) || filterKind == StringTable.GetString2(-1716726319))
                clause += StringTable.GetString2(-1716727708);
            else
                clause += StringTable.GetString2(-1716727731);
        }

        if (categoryCombo.Text.Trim().Equals(String.Empty) == false)
        {
            clause += StringTable.GetString2(-1716727779);
        }

        if (groupCombo.Text.Trim().Equals(String.Empty) == false)
        {
            clause += StringTable.GetString2(-1716726809);
        }
        
        return clause;
    }

    // Filtered item list report
    private void SaveFilteredReport(bool isNew)
    {
        System.Data.DataTable table;
        string filterKind, priceMode;
        string query = String.Empty;
        System.Data.DataSet ds;
        string tableName = StringTable.GetString2(-1716726847);

        filterKind = filterKindRadioGroup.EditValue.ToString();

        postgres = new PostgresAccess(SharedState.CurrentSession);

        // Each of four filter kinds selects a query head, and two of them also append a tail after
        // the clause. If the kind matches none of them, the query stays empty.
        if (filterKind == StringTable.GetString2(-1716726319))
        {
            query = StringTable.GetString2(-1716726862) + BuildFilterClause();
        }
        else if (filterKind == StringTable.GetString2(-1716767611))
        {
            query = StringTable.GetString2(-1716727122) + BuildFilterClause();
        }
        else if (filterKind == StringTable.GetString2(-1716767715))
        {
            query = StringTable.GetString2(-1716724445) + BuildFilterClause() + StringTable.GetString2(-1716723883);
        }
        else if (filterKind == StringTable.GetString2(-1716767699))
        {
            query = StringTable.GetString2(-1716724043) + BuildFilterClause() + StringTable.GetString2(-1716725757);
        }

        postgres.Prepare(query);
        // All five parameters are bound every time, the code twice under two names, whether or not
        // the clause uses them.
        postgres.AddParameter(StringTable.GetString2(-1716724850), codeTextEdit.Text);
        postgres.AddParameter(StringTable.GetString2(-1716724866), codeTextEdit.Text);
        postgres.AddParameter(StringTable.GetString2(-1716724885), categoryCombo.Text);
        postgres.AddParameter(StringTable.GetString2(-1716724898), brandCombo.Text);
        postgres.AddParameter(StringTable.GetString2(-1716724928), groupCombo.Text);

        table = null;
        // The result table is named from tableName; the DataSet built below carries that name to
        // the report.
        postgres.Fill(tableName, ref table, true);

        priceMode = priceModeRadioGroup.EditValue.ToString();

        // Print exports the unformatted table together with the price mode and filter kind, and
        // returns before any formatting or selection check.
        if (isNew)
        {
            ReportBuilder6 exporter = new ReportBuilder6();
            exporter.ExportTableToDatabase(table, priceMode, filterKind);
            ReportBuilder6.OpenReportFile();
            return;
        }

        // The first two filter kinds fill at most two display price columns. The other two fill up
        // to five, following the same price-mode rule as the stock report.
        if (filterKind == StringTable.GetString2(-1716726319)
            || filterKind == StringTable.GetString2(-1716767611))
        {
            foreach (DataRow row in table.Rows)
            {
                if (priceMode == StringTable.GetString2(-1716729251))
                {
                    row[StringTable.GetString2(-1716729535)] = FormatPrice(row[StringTable.GetString2(-1716726311)]);
                }
                else if (priceMode == StringTable.GetString2(-1716729277))
                {
                    row[StringTable.GetString2(-1716729541)] = FormatPrice(row[StringTable.GetString2(-1716726328)]);
                }
                else
                {
                    row[StringTable.GetString2(-1716729535)] = FormatPrice(row[StringTable.GetString2(-1716726311)]);
                    row[StringTable.GetString2(-1716729541)] = FormatPrice(row[StringTable.GetString2(-1716726328)]);
                }
            }
        }
        else if (filterKind == StringTable.GetString2(-1716767715)
            || filterKind == StringTable.GetString2(-1716767699))
        {
            foreach (DataRow row in table.Rows)
            {
                if (priceMode == StringTable.GetString2(-1716729251))
                {
                    row[StringTable.GetString2(-1716729535)] = FormatPrice(row[StringTable.GetString2(-1716726311)]);
                }
                else if (priceMode == StringTable.GetString2(-1716729277))
                {
                    row[StringTable.GetString2(-1716729541)] = FormatPrice(row[StringTable.GetString2(-1716726328)]);
                    row[StringTable.GetString2(-1716729753)] = FormatPrice(row[StringTable.GetString2(-1716726407)]);
                    row[StringTable.GetString2(-1716729775)] = FormatPrice(row[StringTable.GetString2(-1716726420)]);
                    row[StringTable.GetString2(-1716729781)] = FormatPrice(row[StringTable.GetString2(-1716726433)]);
                }
                else
                {
                    row[StringTable.GetString2(-1716729535)] = FormatPrice(row[StringTable.GetString2(-1716726311)]);
                    row[StringTable.GetString2(-1716729541)] = FormatPrice(row[StringTable.GetString2(-1716726328)]);
                    row[StringTable.GetString2(-1716729753)] = FormatPrice(row[StringTable.GetString2(-1716726407)]);
                    row[StringTable.GetString2(-1716729775)] = FormatPrice(row[StringTable.GetString2(-1716726420)]);
                    row[StringTable.GetString2(-1716729781)] = FormatPrice(row[StringTable.GetString2(-1716726433)]);
                }
            }
        }

        // The query has already run when this check is reached, so a missing selection only skips
        // the preview.
        if (reportListBox.SelectedIndex == -1)
        {
            return;
        }

        // A new DataSet holding only the queried table is handed to the preview.
        ds = new System.Data.DataSet();
        ds.Tables.Add(table);

        string file = reportListBox.SelectedItem.ToString();

        ReportActions.PreviewReport(Application.StartupPath + subfolder +
                    StringTable.GetString2(-1716767837) + file + namefolder, ds);
    }

    /// <summary>
    /// Converts the value with BeepPlayer.ToDecimal, rounds it to Settings2.DecimalPlaces, and
    /// formats it with the current culture. Math.Round does not pad, so 7.5 stays "7.5" before
    /// ExpandCharacters runs.
    /// </summary>
    private string FormatPrice(object value)
    {
        return lookupService.ExpandCharacters(
            Convert.ToString(Math.Round(BeepPlayer.ToDecimal(value), Settings2.DecimalPlaces)));
    }

    private void codeTextEdit_EditValueChanged(object sender, System.EventArgs e)
    {
        // Clearing the code also clears the name, so a stale name is not shown with an empty code.
        if (codeTextEdit.Text.Trim().Equals(String.Empty))
        {
            nameTextEdit.EditValue = String.Empty;
        }
    }

    private void editEntriesButton_Click(object sender, System.EventArgs e)
    {
        // The editor receives the report kind and both tables. A dialog result of 0 replaces both
        // fields with the tables it returns; any other result keeps the current ones.
        EntryEditorForm3 editor = new EntryEditorForm3(reportKindRadioGroup.EditValue.ToString());

        editor.SetMainTable(primaryTable);
        editor.SetDetailTable(secondaryTable);

        if (editor.ShowDialogResult() == 0)
        {
			primaryTable = editor.GetMainTable();
			
            secondaryTable = editor.GetDetailTable();
        }
    }

    private void printButton_Click(object sender, EventArgs e)
    {
        // Same dispatch as previewButton_Click but with isNew true, which sends each report down
        // its write-and-open path.
        if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
        {
            SaveItemReport(true);
            return;
        }

        if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766763)))
        {
            SaveProductReport(true);
            return;
        }

        if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766755)))
        {
            SaveStockReport(true);
            return;
        }

        if (reportKindRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766739)))
        {
            SaveFilteredReport(true);
        }
    }

    private void pageListButton_Click(object sender, EventArgs e)
    {
        Bootstrapper bootstrapper = new Bootstrapper();

        // The page list opens only when Bootstrapper grants View access for this entry.
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716724941), Bootstrapper.AccessLevel.View, true))
        {
            return;
        }

        PageListForm2 pageList = new PageListForm2();

        // If IsFormOpen reports the form as already open under ParentForm, no second copy is
        // shown.
        if (BeepPlayer.IsFormOpen(pageList, this.ParentForm))
        {
            return;
        }

        // Opened as an MDI child of this form's parent, not of this form itself.
        pageList.MdiParent = this.ParentForm;
        pageList.Show();
    }

    /// <summary>
    /// Disposes the designer container, which holds imageCollection1, before the base XtraForm
    /// cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout and event wiring. It sets the quantity spin range to 1 to 9999 with a
    /// default of 10, sets the default report kind, price mode and filter kind, and attaches every
    /// click and change handler used above.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
        this.reportListBox = new DevExpress.XtraEditors.ImageListBoxControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.pageListButton = new DevExpress.XtraEditors.SimpleButton();
        this.panel3 = new System.Windows.Forms.Panel();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.sourceTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.codeTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.sourceTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.secondaryCodeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.quantityLabel = new DevExpress.XtraEditors.LabelControl();
        this.quantitySpinEdit = new DevExpress.XtraEditors.SpinEdit();
        this.hintLabel = new DevExpress.XtraEditors.LabelControl();
        this.reportKindRadioGroup = new DevExpress.XtraEditors.RadioGroup();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.itemPanel = new System.Windows.Forms.Panel();
        this.priceModeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
        this.brandCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.filterKindRadioGroup = new DevExpress.XtraEditors.RadioGroup();
        this.filterKindLabel = new System.Windows.Forms.Label();
        this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
        this.groupCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
        this.categoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.printButton = new DevExpress.XtraEditors.SimpleButton();
        this.editEntriesButton = new DevExpress.XtraEditors.SimpleButton();
        this.previewButton = new DevExpress.XtraEditors.SimpleButton();
        this.lookupButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.designButton = new DevExpress.XtraEditors.SimpleButton();
        this.addReportButton = new DevExpress.XtraEditors.SimpleButton();
        this.priceModeLabel = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.reportListBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sourceTypeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondaryCodeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantitySpinEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.reportKindRadioGroup.Properties)).BeginInit();
        this.itemPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.priceModeRadioGroup.Properties)).BeginInit();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.brandCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.filterKindRadioGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryCombo.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // reportListBox
        // 
        this.reportListBox.ImageList = this.imageCollection1;
        this.reportListBox.Location = new System.Drawing.Point(24, 131);
        this.reportListBox.Name = StringTable.GetString2(-1716724954);
        this.reportListBox.Size = new System.Drawing.Size(279, 152);
        this.reportListBox.TabIndex = 2;
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716724951));
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.pageListButton);
        this.panelControl1.Controls.Add(this.panel3);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControl1.Location = new System.Drawing.Point(0, 487);
        this.panelControl1.Name = StringTable.GetString2(-1716733059);
        this.panelControl1.Size = new System.Drawing.Size(826, 39);
        this.panelControl1.TabIndex = 13;
        // 
        // pageListButton
        // 
        this.pageListButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716724992))));
        this.pageListButton.Location = new System.Drawing.Point(12, 3);
        this.pageListButton.Name = StringTable.GetString2(-1716724997);
        this.pageListButton.Size = new System.Drawing.Size(140, 30);
        this.pageListButton.TabIndex = 1;
        this.pageListButton.Text = StringTable.GetString2(-1716725012);
        this.pageListButton.Click += new System.EventHandler(this.pageListButton_Click);
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.closeButton);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel3.Location = new System.Drawing.Point(722, 0);
        this.panel3.Name = StringTable.GetString2(-1716762223);
        this.panel3.Size = new System.Drawing.Size(104, 39);
        this.panel3.TabIndex = 0;
        // 
        // closeButton
        // 
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new System.Drawing.Point(12, 3);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 30);
        this.closeButton.TabIndex = 0;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(327, 18);
        this.labelControl2.Name = StringTable.GetString2(-1716725051);
        this.labelControl2.Size = new System.Drawing.Size(106, 13);
        this.labelControl2.TabIndex = 6;
        this.labelControl2.Text = StringTable.GetString2(-1716725067);
        // 
        // sourceTypeCombo
        // 
        this.sourceTypeCombo.Location = new System.Drawing.Point(141, 3);
        this.sourceTypeCombo.Name = StringTable.GetString2(-1716725085);
        this.sourceTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.sourceTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.sourceTypeCombo.Size = new System.Drawing.Size(123, 20);
        this.sourceTypeCombo.TabIndex = 5;
        this.sourceTypeCombo.SelectedIndexChanged += new System.EventHandler(this.sourceTypeCombo_SelectedIndexChanged);
        // 
        // codeTextEdit
        // 
        this.codeTextEdit.Location = new System.Drawing.Point(450, 15);
        this.codeTextEdit.Name = StringTable.GetString2(-1716725100);
        this.codeTextEdit.Properties.MaxLength = 100;
        this.codeTextEdit.Size = new System.Drawing.Size(123, 20);
        this.codeTextEdit.TabIndex = 7;
        this.codeTextEdit.EditValueChanged += new System.EventHandler(this.codeTextEdit_EditValueChanged);
        this.codeTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.codeTextEdit_KeyDown);
        // 
        // nameTextEdit
        // 
        this.nameTextEdit.Location = new System.Drawing.Point(450, 41);
        this.nameTextEdit.Name = StringTable.GetString2(-1716725116);
        this.nameTextEdit.Properties.MaxLength = 100;
        this.nameTextEdit.Properties.ReadOnly = true;
        this.nameTextEdit.Size = new System.Drawing.Size(321, 20);
        this.nameTextEdit.TabIndex = 9;
        // 
        // sourceTypeLabel
        // 
        this.sourceTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.sourceTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.sourceTypeLabel.Location = new System.Drawing.Point(18, 7);
        this.sourceTypeLabel.Name = StringTable.GetString2(-1716764941);
        this.sourceTypeLabel.Size = new System.Drawing.Size(106, 13);
        this.sourceTypeLabel.TabIndex = 4;
        this.sourceTypeLabel.Text = StringTable.GetString2(-1716725132);
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(18, 31);
        this.labelControl4.Name = StringTable.GetString2(-1716725143);
        this.labelControl4.Size = new System.Drawing.Size(106, 13);
        this.labelControl4.TabIndex = 6;
        this.labelControl4.Text = StringTable.GetString2(-1716725157);
        // 
        // secondaryCodeCombo
        // 
        this.secondaryCodeCombo.Location = new System.Drawing.Point(141, 29);
        this.secondaryCodeCombo.Name = StringTable.GetString2(-1716725194);
        this.secondaryCodeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.secondaryCodeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.secondaryCodeCombo.Size = new System.Drawing.Size(123, 20);
        this.secondaryCodeCombo.TabIndex = 7;
        // 
        // quantityLabel
        // 
        this.quantityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.quantityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.quantityLabel.Location = new System.Drawing.Point(18, 58);
        this.quantityLabel.Name = StringTable.GetString2(-1716773710);
        this.quantityLabel.Size = new System.Drawing.Size(106, 13);
        this.quantityLabel.TabIndex = 8;
        this.quantityLabel.Text = StringTable.GetString2(-1716725211);
        // 
        // quantitySpinEdit
        // 
        this.quantitySpinEdit.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
        this.quantitySpinEdit.Location = new System.Drawing.Point(141, 55);
        this.quantitySpinEdit.Name = StringTable.GetString2(-1716725218);
        this.quantitySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.quantitySpinEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.quantitySpinEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.quantitySpinEdit.Properties.MaxLength = 4;
        this.quantitySpinEdit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
        this.quantitySpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.quantitySpinEdit.Size = new System.Drawing.Size(72, 20);
        this.quantitySpinEdit.TabIndex = 9;
        // 
        // hintLabel
        // 
        this.hintLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.hintLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.hintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.hintLabel.Location = new System.Drawing.Point(338, 257);
        this.hintLabel.Name = StringTable.GetString2(-1716739975);
        this.hintLabel.Size = new System.Drawing.Size(468, 218);
        this.hintLabel.TabIndex = 12;
        this.hintLabel.Text = StringTable.GetString2(-1716780676);
        // 
        // reportKindRadioGroup
        // 
        this.reportKindRadioGroup.EditValue = StringTable.GetString2(-1716777903);
        this.reportKindRadioGroup.Location = new System.Drawing.Point(22, 31);
        this.reportKindRadioGroup.Name = StringTable.GetString2(-1716725236);
        this.reportKindRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.reportKindRadioGroup.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.reportKindRadioGroup.Properties.Appearance.Options.UseBackColor = true;
        this.reportKindRadioGroup.Properties.Appearance.Options.UseFont = true;
        this.reportKindRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.reportKindRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1716705797)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766739), StringTable.GetString2(-1716705854)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766763), StringTable.GetString2(-1716705900)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716766755), StringTable.GetString2(-1716705926))});
        this.reportKindRadioGroup.Size = new System.Drawing.Size(300, 94);
        this.reportKindRadioGroup.TabIndex = 1;
        this.reportKindRadioGroup.SelectedIndexChanged += new System.EventHandler(this.reportKindRadioGroup_SelectedIndexChanged);
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(24, 12);
        this.labelControl5.Name = StringTable.GetString2(-1716773791);
        this.labelControl5.Size = new System.Drawing.Size(106, 13);
        this.labelControl5.TabIndex = 0;
        this.labelControl5.Text = StringTable.GetString2(-1716705970);
        // 
        // itemPanel
        // 
        this.itemPanel.Controls.Add(this.sourceTypeCombo);
        this.itemPanel.Controls.Add(this.sourceTypeLabel);
        this.itemPanel.Controls.Add(this.quantityLabel);
        this.itemPanel.Controls.Add(this.secondaryCodeCombo);
        this.itemPanel.Controls.Add(this.quantitySpinEdit);
        this.itemPanel.Controls.Add(this.labelControl4);
        this.itemPanel.Location = new System.Drawing.Point(309, 65);
        this.itemPanel.Name = StringTable.GetString2(-1716706013);
        this.itemPanel.Size = new System.Drawing.Size(497, 81);
        this.itemPanel.TabIndex = 10;
        // 
        // priceModeRadioGroup
        // 
        this.priceModeRadioGroup.EditValue = StringTable.GetString2(-1716726319);
        this.priceModeRadioGroup.Location = new System.Drawing.Point(450, 168);
        this.priceModeRadioGroup.Name = StringTable.GetString2(-1716706027);
        this.priceModeRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.priceModeRadioGroup.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceModeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
        this.priceModeRadioGroup.Properties.Appearance.Options.UseFont = true;
        this.priceModeRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.priceModeRadioGroup.Properties.Columns = 5;
        this.priceModeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716729251), StringTable.GetString2(-1716706046)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716729277), StringTable.GetString2(-1716706064)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716706065), StringTable.GetString2(-1716706093))});
        this.priceModeRadioGroup.Size = new System.Drawing.Size(335, 25);
        this.priceModeRadioGroup.TabIndex = 11;
        // 
        // filterPanel
        // 
        this.filterPanel.Controls.Add(this.labelControl11);
        this.filterPanel.Controls.Add(this.brandCombo);
        this.filterPanel.Controls.Add(this.filterKindRadioGroup);
        this.filterPanel.Controls.Add(this.filterKindLabel);
        this.filterPanel.Controls.Add(this.labelControl8);
        this.filterPanel.Controls.Add(this.groupCombo);
        this.filterPanel.Controls.Add(this.labelControl9);
        this.filterPanel.Controls.Add(this.categoryCombo);
        this.filterPanel.Location = new System.Drawing.Point(309, 67);
        this.filterPanel.Name = StringTable.GetString2(-1716706098);
        this.filterPanel.Size = new System.Drawing.Size(505, 95);
        this.filterPanel.TabIndex = 11;
        // 
        // labelControl11
        // 
        this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl11.Location = new System.Drawing.Point(271, 6);
        this.labelControl11.Name = StringTable.GetString2(-1716773520);
        this.labelControl11.Size = new System.Drawing.Size(53, 13);
        this.labelControl11.TabIndex = 4;
        this.labelControl11.Text = StringTable.GetString2(-1716706128);
        // 
        // brandCombo
        // 
        this.brandCombo.Location = new System.Drawing.Point(339, 4);
        this.brandCombo.Name = StringTable.GetString2(-1716706143);
        this.brandCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.brandCombo.Size = new System.Drawing.Size(123, 20);
        this.brandCombo.TabIndex = 5;
        // 
        // filterKindRadioGroup
        // 
        this.filterKindRadioGroup.EditValue = StringTable.GetString2(-1716726319);
        this.filterKindRadioGroup.Location = new System.Drawing.Point(141, 56);
        this.filterKindRadioGroup.Name = StringTable.GetString2(-1716706157);
        this.filterKindRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.filterKindRadioGroup.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.filterKindRadioGroup.Properties.Appearance.Options.UseBackColor = true;
        this.filterKindRadioGroup.Properties.Appearance.Options.UseFont = true;
        this.filterKindRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.filterKindRadioGroup.Properties.Columns = 5;
        this.filterKindRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716726319), StringTable.GetString2(-1716706174)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767611), StringTable.GetString2(-1716729448)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767699), StringTable.GetString2(-1716760397)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767715), StringTable.GetString2(-1716706191))});
        this.filterKindRadioGroup.Size = new System.Drawing.Size(361, 25);
        this.filterKindRadioGroup.TabIndex = 7;
        // 
        // filterKindLabel
        // 
        this.filterKindLabel.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.filterKindLabel.Location = new System.Drawing.Point(22, 60);
        this.filterKindLabel.Name = StringTable.GetString2(-1716750243);
        this.filterKindLabel.Size = new System.Drawing.Size(106, 18);
        this.filterKindLabel.TabIndex = 6;
        this.filterKindLabel.Text = StringTable.GetString2(-1716706193);
        this.filterKindLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // labelControl8
        // 
        this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl8.Location = new System.Drawing.Point(54, 33);
        this.labelControl8.Name = StringTable.GetString2(-1716773755);
        this.labelControl8.Size = new System.Drawing.Size(70, 13);
        this.labelControl8.TabIndex = 2;
        this.labelControl8.Text = StringTable.GetString2(-1716706233);
        // 
        // groupCombo
        // 
        this.groupCombo.Location = new System.Drawing.Point(141, 31);
        this.groupCombo.Name = StringTable.GetString2(-1716706231);
        this.groupCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.groupCombo.Size = new System.Drawing.Size(123, 20);
        this.groupCombo.TabIndex = 3;
        // 
        // labelControl9
        // 
        this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl9.Location = new System.Drawing.Point(54, 6);
        this.labelControl9.Name = StringTable.GetString2(-1716754545);
        this.labelControl9.Size = new System.Drawing.Size(70, 13);
        this.labelControl9.TabIndex = 0;
        this.labelControl9.Text = StringTable.GetString2(-1716734289);
        // 
        // categoryCombo
        // 
        this.categoryCombo.Location = new System.Drawing.Point(141, 4);
        this.categoryCombo.Name = StringTable.GetString2(-1716758252);
        this.categoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.categoryCombo.Size = new System.Drawing.Size(123, 20);
        this.categoryCombo.TabIndex = 1;
        // 
        // printButton
        // 
        this.printButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.printButton.Appearance.Options.UseFont = true;
        this.printButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716706244))));
        this.printButton.Location = new System.Drawing.Point(599, 201);
        this.printButton.Name = StringTable.GetString2(-1716706274);
        this.printButton.Size = new System.Drawing.Size(170, 36);
        this.printButton.TabIndex = 15;
        this.printButton.Text = StringTable.GetString2(-1716705290);
        this.printButton.Click += new System.EventHandler(this.printButton_Click);
        // 
        // editEntriesButton
        // 
        this.editEntriesButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editEntriesButton.Appearance.Options.UseFont = true;
        this.editEntriesButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716705301))));
        this.editEntriesButton.Location = new System.Drawing.Point(451, 54);
        this.editEntriesButton.Name = StringTable.GetString2(-1716705342);
        this.editEntriesButton.Size = new System.Drawing.Size(198, 36);
        this.editEntriesButton.TabIndex = 14;
        this.editEntriesButton.Text = StringTable.GetString2(-1716705345);
        this.editEntriesButton.Click += new System.EventHandler(this.editEntriesButton_Click);
        // 
        // previewButton
        // 
        this.previewButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.previewButton.Appearance.Options.UseFont = true;
        this.previewButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
        this.previewButton.Location = new System.Drawing.Point(352, 201);
        this.previewButton.Name = StringTable.GetString2(-1716754710);
        this.previewButton.Size = new System.Drawing.Size(170, 36);
        this.previewButton.TabIndex = 12;
        this.previewButton.Text = StringTable.GetString2(-1716705368);
        this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
        // 
        // lookupButton
        // 
        this.lookupButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716705406))));
        this.lookupButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.lookupButton.Location = new System.Drawing.Point(580, 11);
        this.lookupButton.Name = StringTable.GetString2(-1716705410);
        this.lookupButton.Size = new System.Drawing.Size(29, 24);
        this.lookupButton.TabIndex = 8;
        this.lookupButton.Click += new System.EventHandler(this.lookupButton_Click);
        // 
        // deleteButton
        // 
        this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
        this.deleteButton.Location = new System.Drawing.Point(211, 289);
        this.deleteButton.Name = StringTable.GetString2(-1716765294);
        this.deleteButton.Size = new System.Drawing.Size(84, 30);
        this.deleteButton.TabIndex = 5;
        this.deleteButton.Text = StringTable.GetString2(-1716765309);
        this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
        // 
        // designButton
        // 
        this.designButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754683))));
        this.designButton.Location = new System.Drawing.Point(121, 289);
        this.designButton.Name = StringTable.GetString2(-1716765361);
        this.designButton.Size = new System.Drawing.Size(84, 30);
        this.designButton.TabIndex = 4;
        this.designButton.Text = StringTable.GetString2(-1716765377);
        this.designButton.Click += new System.EventHandler(this.designButton_Click);
        // 
        // addReportButton
        // 
        this.addReportButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716752963))));
        this.addReportButton.Location = new System.Drawing.Point(31, 289);
        this.addReportButton.Name = StringTable.GetString2(-1716752983);
        this.addReportButton.Size = new System.Drawing.Size(84, 30);
        this.addReportButton.TabIndex = 3;
        this.addReportButton.Text = StringTable.GetString2(-1716705440);
        this.addReportButton.Click += new System.EventHandler(this.addReportButton_Click);
        // 
        // priceModeLabel
        // 
        this.priceModeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.priceModeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.priceModeLabel.Location = new System.Drawing.Point(330, 174);
        this.priceModeLabel.Name = StringTable.GetString2(-1716705452);
        this.priceModeLabel.Size = new System.Drawing.Size(106, 13);
        this.priceModeLabel.TabIndex = 11;
        this.priceModeLabel.Text = StringTable.GetString2(-1716705470);
        // 
        // MainForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(826, 526);
        this.Controls.Add(this.priceModeLabel);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.editEntriesButton);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.itemPanel);
        this.Controls.Add(this.priceModeRadioGroup);
        this.Controls.Add(this.previewButton);
        this.Controls.Add(this.codeTextEdit);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.labelControl5);
        this.Controls.Add(this.nameTextEdit);
        this.Controls.Add(this.reportKindRadioGroup);
        this.Controls.Add(this.lookupButton);
        this.Controls.Add(this.deleteButton);
        this.Controls.Add(this.designButton);
        this.Controls.Add(this.addReportButton);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.reportListBox);
        this.Controls.Add(this.hintLabel);
        this.Name = StringTable.GetString2(-1716705475);
        this.Text = StringTable.GetString2(-1716705513);
        this.Load += new System.EventHandler(this.MainForm2_Load);
        ((System.ComponentModel.ISupportInitialize)(this.reportListBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.sourceTypeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondaryCodeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantitySpinEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.reportKindRadioGroup.Properties)).EndInit();
        this.itemPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.priceModeRadioGroup.Properties)).EndInit();
        this.filterPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.brandCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.filterKindRadioGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryCombo.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
