/*
 * Edits the printer, cash-drawer, logo and report-layout settings in a DevExpress dialog and
 * stores them in Settings2, SettingsStore, a local key/value store and PostgreSQL. On Load,
 * LoadForm fills the fixed choice lists from StringTable and then applies the saved values read
 * from localDb by key. The change handlers then enable, disable or refill dependent controls to
 * match the printer kind, paper size, paper mode and drawer type. SaveSettings writes every
 * control to Settings2, flushes the same values as one localDb batch, refreshes the numerator
 * header fields through LoadHeaderData, and sends the logo width and image to PostgreSQL before
 * restarting the SettingsStore worker. TestPrintButtonClick saves first and then opens the drawer
 * or writes a logo and a command string to the printer, and each design button connects
 * ReportEngine, picks a layout file by paper size, opens its queries, registers header variables
 * and starts the report designer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

/// <summary>
/// Settings dialog built on XtraForm. The constructor opens localDb and creates the two
/// session-bound helpers, while all filling of controls waits for the Load event, so
/// InitializeComponent has already created and wired every control by then.
/// </summary>
public sealed class ReportForm13 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Bound to SharedState.CurrentSession when the form is constructed. SaveSettings uses it for
    /// two parameterised statements that store the logo width and the logo image bytes.
    /// </summary>
    PostgresAccess pgAccess;
    PriceCalculator2 priceCalculator;
    /// <summary>
    /// Created with the form and opened in the constructor, so the GetSingleValue reads in LoadForm
    /// and the batch written in SaveSettings both run on an open connection. Values are stored
    /// under StringTable keys, and LoadForm reads back the same twenty keys that SaveSettings
    /// writes for its controls; a key changed on one side must change on the other.
    /// </summary>
    SqliteDatabase2 localDb = new SqliteDatabase2();
    /// <summary>
    /// Runs the numerator list query in LoadNumerators and the header lookup in LoadHeaderData.
    /// Each call returns a DataTable whose rows are read by column name.
    /// </summary>
    DatabaseHelper dbHelper = new DatabaseHelper();
    /// <summary>
    /// Public and empty unless the caller sets it. SaveSettings passes it as the last argument of
    /// the audit entry, and NumeratorEditButtonClick hands it to EntityEditForm as userName.
    /// </summary>
    public string Remarks = string.Empty;
    #region Constructor
    /// <summary>
    /// Builds the controls first, then opens the local store. PostgresAccess and PriceCalculator2
    /// both take the session that is current at this moment, so a session swapped in later is not
    /// seen by this form instance.
    /// </summary>
    public ReportForm13()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();

        // Opened here rather than in LoadForm, so the connection is ready before FormLoad starts
        // reading saved values.
        localDb.OpenConnection();

        this.pgAccess = new PostgresAccess(SharedState.CurrentSession);
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Prepares the form in a fixed order: it fills the printer and numerator lists, sets the logo
    /// state, and fills every fixed choice list from StringTable. It then applies each control's
    /// saved value from localDb and the check boxes from Settings2, and last disables the design
    /// buttons when the footer setting or the license level calls for it. Lists are filled before
    /// saved values are applied, so each saved entry can match an item that already exists.
    /// </summary>
    private void LoadForm()
    {
        // Fills printerNameCombo through BeepPlayer.FillPrinterList; the saved printer name is
        // applied near the end of this method.
        BeepPlayer.FillPrinterList(printerNameCombo);

        // Loaded now, so the numerator list is in place before the saved numerator is applied
        // further down.
        this.LoadNumerators();

        // The resource logo set here is replaced two steps later by SettingsStore.FooterImage, so
        // the picture box ends up showing the stored footer image.
        this.logoPicture.Image = iResLib.Properties.Resources.logo_ins;
        this.useLogoCheck.Checked = Settings2.ShowLogo;

        // Setting Checked raises CheckedChanged only when the value actually changes. The handler
        // is therefore called directly, so the logo controls match ShowLogo even when ShowLogo
        // equals the box's initial unchecked state.
        this.UseLogoCheckedChanged(null, null);

        this.logoPicture.Image = SettingsStore.FooterImage;
        // Settings2.PageSize is an int shown as a decimal; the designer limits logoWidthSpin to
        // whole numbers from 50 to 1000.
        this.logoWidthSpin.Value = (decimal)Settings2.PageSize;

        // Three printer kinds. PrinterKindChanged treats the first as the full printer setup, the
        // second as the mode that enables the design buttons, and any other text as disabling
        // almost every printer control. TestPrintButtonClick prints only for the first kind.
        this.printerKindCombo.Properties.Items.Clear();
        this.printerKindCombo.Properties.Items.Add(StringTable.GetString2(-1716522984));
        this.printerKindCombo.Properties.Items.Add(StringTable.GetString2(-1716521994));
        this.printerKindCombo.Properties.Items.Add(StringTable.GetString2(-1716522008));

        // Three paper sizes. The second and third let paperModeCombo be used (see
        // PaperSizeChanged), and each of the five design handlers maps each size to its own layout
        // file.
        this.paperSizeCombo.Properties.Items.Clear();
        this.paperSizeCombo.Properties.Items.Add(StringTable.GetString2(-1716522039));
        this.paperSizeCombo.Properties.Items.Add(StringTable.GetString2(-1716522077));
        this.paperSizeCombo.Properties.Items.Add(StringTable.GetString2(-1716522083));

        // Two paper modes. When the paper size is the second or third, choosing the second mode
        // disables printOptionCombo.
        this.paperModeCombo.Properties.Items.Clear();
        this.paperModeCombo.Properties.Items.Add(StringTable.GetString2(-1716522121));
        this.paperModeCombo.Properties.Items.Add(StringTable.GetString2(-1716522137));

        this.orientationCombo.Properties.Items.Clear();
        this.orientationCombo.Properties.Items.Add(StringTable.GetString2(-1716522136));
        this.orientationCombo.Properties.Items.Add(StringTable.GetString2(-1716522171));

        // Unlike the lists around it, printerModelCombo is not cleared first. InitializeComponent
        // adds no items and LoadForm runs once per Load, so the list ends up with these four
        // entries. TestPrintButtonClick builds a different command prefix for each of the four.
        this.printerModelCombo.Properties.Items.Add(StringTable.GetString2(-1716521171));
        this.printerModelCombo.Properties.Items.Add(StringTable.GetString2(-1716521191));
        this.printerModelCombo.Properties.Items.Add(StringTable.GetString2(-1716521227));
        this.printerModelCombo.Properties.Items.Add(StringTable.GetString2(-1716521233));

        // receiptModeCombo is likewise filled without clearing. Its choice is only saved, as
        // Settings2.CodeSlot6 and in localDb.
        this.receiptModeCombo.Properties.Items.Add(StringTable.GetString2(-1716521263));
        this.receiptModeCombo.Properties.Items.Add(StringTable.GetString2(-1716521270));
        this.receiptModeCombo.Properties.Items.Add(StringTable.GetString2(-1716521305));
        this.receiptModeCombo.Properties.Items.Add(StringTable.GetString2(-1716522180));

        this.fontTypeCombo.Properties.Items.Clear();
        this.fontTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716522235));
        this.fontTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716522254));
        this.fontTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716522268));

        // paperCutCombo, cashDrawerCombo and scaleCombo share one pair of entries. The first entry
        // is the one tested elsewhere to turn paper cutting or the drawer controls on; the second
        // is the value CashDrawerChanged tests to disable the drawer port and type.
        this.paperCutCombo.Properties.Items.Clear();
        this.paperCutCombo.Properties.Items.Add(StringTable.GetString2(-1716521592));
        this.paperCutCombo.Properties.Items.Add(StringTable.GetString2(-1716522274));

        this.cashDrawerCombo.Properties.Items.Clear();
        this.cashDrawerCombo.Properties.Items.Add(StringTable.GetString2(-1716521592));
        this.cashDrawerCombo.Properties.Items.Add(StringTable.GetString2(-1716522274));

        this.scaleCombo.Properties.Items.Clear();
        this.scaleCombo.Properties.Items.Add(StringTable.GetString2(-1716521592));
        this.scaleCombo.Properties.Items.Add(StringTable.GetString2(-1716522274));

        // Each of the three drawer types selects its own port list in DrawerTypeChanged. The first
        // type is set here as a default but is replaced by the saved value read below.
        this.drawerTypeCombo.Properties.Items.Clear();
        this.drawerTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716521039));
        this.drawerTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716521601));
        this.drawerTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716521067));
        this.drawerTypeCombo.EditValue = StringTable.GetString2(-1716521039);

        // Copies 1 to 25, stored as the strings "1" through "25", so copiesCombo.Text is saved as
        // text.
        this.copiesCombo.Properties.Items.Clear();
        for (int n = 1; n <= 25; n++)
        {
            this.copiesCombo.Properties.Items.Add(n.ToString());
        }

        // These three entries are the same StringTable entries that begin the port list for the
        // second drawer type in DrawerTypeChanged.
        this.feedLinesCombo.Properties.Items.Clear();
        this.feedLinesCombo.Properties.Items.Add(StringTable.GetString2(-1716777903));
        this.feedLinesCombo.Properties.Items.Add(StringTable.GetString2(-1716766739));
        this.feedLinesCombo.Properties.Items.Add(StringTable.GetString2(-1716766763));

        // Two print options; PaperModeChanged sets the second one whenever it acts.
        this.printOptionCombo.Properties.Items.Clear();
        this.printOptionCombo.Properties.Items.Add(StringTable.GetString2(-1716522302));
        this.printOptionCombo.Properties.Items.Add(StringTable.GetString2(-1716522316));

        // Each control gets the value stored under its key. The key set matches the twenty keys
        // SaveSettings writes from controls. The four check-box flags that SaveSettings also
        // writes are not read here, because those boxes take their state from Settings2 below.
        this.printerNameCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687401));
        this.paperSizeCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687575));
        this.paperModeCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687628));
        this.orientationCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687610));
        this.fontTypeCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687421));
        this.paperCutCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687506));
        this.cashDrawerCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687521));
        this.drawerTypeCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687552));
        this.drawerPortCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687556));
        this.copiesCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687428));
        // footerNoteMemo has a MaxLength of 200, and SaveSettings stores its text both in
        // Settings2.ValueSlot13 and in localDb.
        this.footerNoteMemo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687489));
        this.feedLinesCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687468));
        this.printOptionCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687485));
        this.scaleCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687645));
        // scaleSpin accepts 1 to 100 from the designer. SaveSettings later converts its EditValue
        // with Convert.ToDecimal into Settings2.DefaultRate.
        this.scaleSpin.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687651));
        this.numeratorCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687737));
        this.printerModelCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687757));
        this.receiptModeCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687762));
        this.printerKindCombo.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687782));
        this.extraCodeEdit.EditValue = localDb.GetSingleValue(StringTable.GetString2(-1716687691));

        // These three check boxes are read from Settings2, not from localDb, even though
        // SaveSettings writes their flags to both.
        showPageNumbersCheck.Checked = Settings2.ShowPageNumbers;
        multiSelectCheck.Checked = Settings2.IsMultiSelect;
        selectableCheck.Checked = Settings2.IsSelectable;
        this.infoMemo.Text = StringTable.GetString2(-1716522330);

        // The design buttons start enabled from the designer and are turned off when
        // Settings2.ShowFooter is false or the license is Limited. PrinterKindChanged repeats both
        // checks because it switches the buttons back on for the second printer kind.
        if (!Settings2.ShowFooter)
        {
            this.designButton1.Enabled = false;
            this.designButton2.Enabled = false;
            this.designButton3.Enabled = false;
            this.designButton4.Enabled = false;
            this.designButton5.Enabled = false;
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
        {
            (this.designButton1).Enabled = false;
            (this.designButton2).Enabled = false;
            (this.designButton3).Enabled = false;
            (this.designButton4).Enabled = false;
            (this.designButton5).Enabled = false;
        }
    }

    #endregion
    /// <summary>
    /// Runs when cashDrawerCombo's selection changes. The second entry disables the port and type
    /// combos. Any other choice enables them and calls DrawerTypeChanged, which also replaces
    /// drawerPortCombo's value with the default port of the current type.
    /// </summary>
    private void CashDrawerChanged(object sender, System.EventArgs e)
    {
        if (cashDrawerCombo.Text.Equals(StringTable.GetString2(-1716522274)))
        {
            this.drawerPortCombo.Enabled = false;
            this.drawerTypeCombo.Enabled = false;
        }
        else
        {
            this.drawerPortCombo.Enabled = true;
            this.drawerTypeCombo.Enabled = true;
            DrawerTypeChanged(null, null);
        }
    }

    /// <summary>
    /// Rebuilds drawerPortCombo for the selected drawer type. The first type gets 31 entries, one
    /// leading entry followed by 30 shared ones, with the leading entry selected. The second type
    /// gets 7 entries with the last one selected, and the third gets the same 30 shared entries
    /// with the first selected. Text that matches none of the three leaves the list and value as
    /// they were.
    /// </summary>
    private void DrawerTypeChanged(object sender, System.EventArgs e)
    {
                            if (drawerTypeCombo.Text.Equals(StringTable.GetString2(-1716521039))) 
            {
                // The value is blanked before the items are cleared, so no port from the previous
                // type's list stays shown while the new list is built.
                drawerPortCombo.EditValue = string.Empty;
                this.drawerPortCombo.Properties.Items.Clear();
                // This leading entry is special in TestPrintButtonClick. With the first drawer
                // type it writes ConfigLoader.DecodeFieldOne() to the printer, while any other
                // port is opened through ResultViewer.
                drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716521053));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520658));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520685));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520680));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520691));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520718));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520729));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520724));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520751));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520762));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520757));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520769));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520797));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520809));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520805));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520817));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520845));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520857));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520853));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520865));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520893));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520905));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520901));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520913));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520941));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520953));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520949));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716519937));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716519965));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716519977));
                this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716519973));
                drawerPortCombo.EditValue = StringTable.GetString2(-1716521053);
            }
        else 
        if (drawerTypeCombo.Text.Equals(StringTable.GetString2(-1716521601)))
        {
            // TestPrintButtonClick passes this type's port text through Convert.ToInt32 inside a
            // try block, so these entries are used as numbers there. A value that does not convert
            // makes the test do nothing for the drawer.
            drawerPortCombo.EditValue = string.Empty;
            this.drawerPortCombo.Properties.Items.Clear();
            drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716777903));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716766739));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716766763));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716766755));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716767739));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716767731));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716766731));
            // The default here is the last entry added, not the first.
            drawerPortCombo.EditValue = StringTable.GetString2(-1716766731);
        }
        else
        if (drawerTypeCombo.Text.Equals(StringTable.GetString2(-1716521067)))
        {
            // The same 30 entries as the first type, without its leading entry.
            // TestPrintButtonClick opens the chosen port through ResultViewer with an extra
            // StringTable argument.
            drawerPortCombo.EditValue = string.Empty;
            this.drawerPortCombo.Properties.Items.Clear();
            drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520658));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520685));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520680));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520691));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520718));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520729));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520724));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520751));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520762));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520757));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520769));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520797));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520809));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520805));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520817));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520845));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520857));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520853));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520865));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520893));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520905));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520901));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520913));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520941));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520953));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716520949));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716519937));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716519965));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716519977));
            this.drawerPortCombo.Properties.Items.Add(StringTable.GetString2(-1716519973));
            drawerPortCombo.EditValue = StringTable.GetString2(-1716520658);
        }
    }

    /// <summary>
    /// Enables or disables controls for the printer kind. The first kind turns on the printer
    /// controls and leaves the design buttons off. The second turns on the printer name, paper
    /// size, multi-select and logo image controls, plus the design buttons subject to ShowFooter
    /// and the license level. Any other text disables all of these. The second and third branches
    /// leave testPrintButton, cashDrawerCombo, the drawer port and type, selectableCheck and
    /// showPageNumbersCheck in whatever state they already had.
    /// </summary>
    private void PrinterKindChanged(object sender, System.EventArgs e)
    {
        if (printerKindCombo.Text == StringTable.GetString2(-1716522984))
        {
            printerNameCombo.Enabled = true;
            paperSizeCombo.Enabled = true;
            // paperModeCombo is switched off here and switched on again below only for the second
            // or third paper size.
            paperModeCombo.Enabled = false;
            orientationCombo.Enabled = true;
            numeratorCombo.Enabled = true;
            numeratorEditButton.Enabled = true;
            paperCutCombo.Enabled = true;
            fontTypeCombo.Enabled = true;
            printerModelCombo.Enabled = true;
            receiptModeCombo.Enabled = true;
            footerNoteMemo.Enabled = true;
            copiesCombo.Enabled = true;
            feedLinesCombo.Enabled = true;
            printOptionCombo.Enabled = true;
            scaleCombo.Enabled = true;
            scaleSpin.Enabled = true;
            multiSelectCheck.Enabled = true;
            extraCodeEdit.Enabled = true;

            testPrintButton.Enabled = true;
            logoWidthSpin.Enabled = true;
            useLogoCheck.Enabled = true;
            this.designButton1.Enabled = false;
            this.designButton2.Enabled = false;
            this.designButton3.Enabled = false;
            this.designButton4.Enabled = false;
            this.designButton5.Enabled = false;

            // The logo controls are enabled when the box is checked but are not disabled when it
            // is unchecked; that case is handled by UseLogoCheckedChanged.
            if (useLogoCheck.Checked == true)
            {
                logoPicture.Enabled = true;
                browseLogoButton.Enabled = true;
                clearLogoButton.Enabled = true;
            }

            cashDrawerCombo.Enabled = true;
            // The drawer port and type are enabled only when the first drawer entry is chosen;
            // otherwise they keep their current state.
            if (cashDrawerCombo.Text.Equals(StringTable.GetString2(-1716521592)))
            {
                drawerPortCombo.Enabled = true;
                drawerTypeCombo.Enabled = true;
            }

            // The same rule as PaperSizeChanged, repeated so that a change of printer kind applies
            // it again. For example, the second paper size with the second paper mode leaves
            // printOptionCombo disabled, while the first paper size disables paperModeCombo and
            // resets it to the first mode.
            if (paperSizeCombo.Text == StringTable.GetString2(-1716522077) || paperSizeCombo.Text == StringTable.GetString2(-1716522083))
            {
                this.paperModeCombo.Enabled = true;
                if (paperModeCombo.Text == StringTable.GetString2(-1716522137))
                {
                    this.printOptionCombo.Enabled = false;
                }
                else
                {
                    this.printOptionCombo.Enabled = true;
                }
            }
            else
            {
                this.printOptionCombo.Enabled = true;
                this.paperModeCombo.Enabled = false;
                // Resetting to the first mode means that if the size later changes to the second
                // or third, printOptionCombo starts out enabled.
                this.paperModeCombo.EditValue = StringTable.GetString2(-1716522121);
            }
        }
        else
        {
            if (printerKindCombo.Text == StringTable.GetString2(-1716521994))
            {
                printerNameCombo.Enabled = true;
                paperSizeCombo.Enabled = true;
                orientationCombo.Enabled = false;
                paperModeCombo.Enabled = false;
                numeratorCombo.Enabled = false;
                numeratorEditButton.Enabled = false;
                paperCutCombo.Enabled = false;
                fontTypeCombo.Enabled = false;
                printerModelCombo.Enabled = false;
                receiptModeCombo.Enabled = false;
                footerNoteMemo.Enabled = false;
                copiesCombo.Enabled = false;
                feedLinesCombo.Enabled = false;
                printOptionCombo.Enabled = false;
                scaleCombo.Enabled = false;
                scaleSpin.Enabled = false;
                multiSelectCheck.Enabled = true;
                extraCodeEdit.Enabled = false;
                logoWidthSpin.Enabled = false;
                // useLogoCheck is locked and forced on for this kind, so Settings2.ShowLogo
                // becomes true on the next save.
                useLogoCheck.Enabled = false;
                logoPicture.Enabled = true;
                browseLogoButton.Enabled = true;
                clearLogoButton.Enabled = true;
                useLogoCheck.Checked = true;
                this.designButton1.Enabled = true;
                this.designButton3.Enabled = true;
                this.designButton2.Enabled = true;
                this.designButton4.Enabled = true;
                this.designButton5.Enabled = true;

                // Both restrictions are checked after the buttons are enabled, so either one
                // overrides the enabling.
                if (!Settings2.ShowFooter)
                {
                    this.designButton1.Enabled = false;
                    this.designButton2.Enabled = false;
                    this.designButton3.Enabled = false;
                    this.designButton4.Enabled = false;
                    this.designButton5.Enabled = false;
                }

                if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
                {
                    this.designButton1.Enabled = false;
                    this.designButton2.Enabled = false;
                    this.designButton3.Enabled = false;
                    this.designButton4.Enabled = false;
                    this.designButton5.Enabled = false;
                }
            }
            else
            {
                // Any kind other than the first two disables every printer and logo control and
                // the design buttons.
                printerNameCombo.Enabled = false;
                paperSizeCombo.Enabled = false;
                orientationCombo.Enabled = false;
                paperModeCombo.Enabled = false;
                numeratorCombo.Enabled = false;
                numeratorEditButton.Enabled = false;
                paperCutCombo.Enabled = false;
                fontTypeCombo.Enabled = false;
                printerModelCombo.Enabled = false;
                receiptModeCombo.Enabled = false;
                footerNoteMemo.Enabled = false;
                copiesCombo.Enabled = false;
                feedLinesCombo.Enabled = false;
                printOptionCombo.Enabled = false;
                scaleCombo.Enabled = false;
                scaleSpin.Enabled = false;
                multiSelectCheck.Enabled = false;
                extraCodeEdit.Enabled = false;
                logoWidthSpin.Enabled = false;
                useLogoCheck.Enabled = false;
                logoPicture.Enabled = false;
                browseLogoButton.Enabled = false;
                clearLogoButton.Enabled = false;

                this.designButton1.Enabled = false;
                this.designButton2.Enabled = false;
                this.designButton3.Enabled = false;
                this.designButton4.Enabled = false;
                this.designButton5.Enabled = false;
            }
        }
    }

    /// <summary>
    /// Applies the paper-size rule when paperSizeCombo's selection changes. The second or third
    /// size enables paperModeCombo, and disables printOptionCombo only when the second mode is
    /// chosen. Any other size enables printOptionCombo and resets paperModeCombo to its first entry
    /// while disabling it. It does not look at printerKindCombo.
    /// </summary>
    private void PaperSizeChanged(object sender, System.EventArgs e)
    {
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522077) || paperSizeCombo.Text == StringTable.GetString2(-1716522083))
        {
            this.paperModeCombo.Enabled = true;
            if (paperModeCombo.Text == StringTable.GetString2(-1716522137))
            {
                this.printOptionCombo.Enabled = false;
            }
            else
            {
                this.printOptionCombo.Enabled = true;
            }
        }
        else
        {
            this.printOptionCombo.Enabled = true;
            this.paperModeCombo.Enabled = false;
            this.paperModeCombo.EditValue = StringTable.GetString2(-1716522121);
        }
    }

    /// <summary>
    /// Replaces numeratorCombo's items with one text value per row of the numerator query; an empty
    /// result leaves the list empty. Called from LoadForm and again after the numerator editor
    /// closes.
    /// </summary>
    private void LoadNumerators()
    {
        DataTable vtbl = dbHelper.Query(StringTable.GetString2(-1716521732));

        this.numeratorCombo.Properties.Items.Clear();

        foreach (DataRow dr in vtbl.Rows)
        {
            // BeepPlayer.ToText turns each cell of the named column into a string for the list.
            numeratorCombo.Properties.Items.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716755260)]));
        }
    }

    #region Numerator
    /// <summary>
    /// Looks up the row for the numerator code held in Settings2.CodeSlot2 and copies three of its
    /// columns into the ConfigLoader fields. SaveSettings calls it after setting CodeSlot2 from
    /// numeratorCombo, so the fields follow the numerator just saved. They are therefore in place
    /// when TestPrintButtonClick calls ConfigLoader right after saving.
    /// </summary>
    public void LoadHeaderData()
    {
        //baca parameter dari Numerator ini
        String vkodenumerator = Settings2.CodeSlot2;
        String vsql = String.Empty;
        // The code is placed inside a quoted literal between two fixed SQL parts. A null code
        // becomes empty and each single quote is doubled, so A'B is sent as A''B.
        vsql =
            StringTable.GetString2(-1716521780) +
            (vkodenumerator ?? String.Empty).Replace("'", "''") +
            StringTable.GetString2(-1716770838);
        DataTable vtab =
            dbHelper.Query(vsql);

        // Each row overwrites the three fields, so with several rows the last one wins, and with
        // no rows the fields keep their earlier values.
        foreach (DataRow dr in vtab.Rows)
        {
            ConfigLoader.EncodedFieldOne = BeepPlayer.ToText(dr[StringTable.GetString2(-1716521825)]);
            ConfigLoader.EncodedFieldTwo = BeepPlayer.ToText(dr[StringTable.GetString2(-1716521842)]);
            ConfigLoader.EncodedFieldThree = BeepPlayer.ToText(dr[StringTable.GetString2(-1716521872)]);
        }

    }
    #endregion
    /// <summary>
    /// Stores the form in three places in order: the shared Settings2 and SettingsStore values, the
    /// local key/value batch, and then two PostgreSQL statements. After the local flush it
    /// refreshes the numerator header data and reports success or failure. The PostgreSQL step runs
    /// whichever way the local write went, and the worker restarts only if both statements succeed.
    /// </summary>
    private void SaveSettings()
    {
        // Settings2 and SettingsStore are set first, so LoadHeaderData and TestPrintButtonClick,
        // which read them, see the new values.
        Settings2.ValueSlot8 = printerNameCombo.Text;
        Settings2.ValueSlot9 = fontTypeCombo.Text;
        Settings2.ValueSlot10 = copiesCombo.Text;
        Settings2.ValueSlot11 = feedLinesCombo.Text;
        Settings2.ValueSlot12 = printOptionCombo.Text;
        Settings2.ValueSlot13 = footerNoteMemo.Text;
        Settings2.ValueSlot14 = paperCutCombo.Text;
        Settings2.ValueSlot15 = cashDrawerCombo.Text;
        Settings2.ValueSlot16 = drawerTypeCombo.Text;
        Settings2.ValueSlot17 = drawerPortCombo.Text;
        Settings2.ValueSlot18 = paperSizeCombo.Text;
        Settings2.ValueSlot19 = orientationCombo.Text;
        Settings2.ValueSlot20 = paperModeCombo.Text;
        Settings2.ValueSlot21 = scaleCombo.Text;
        // Its EditValue is converted to decimal for DefaultRate, while localDb below stores
        // scaleSpin.Text instead.
        Settings2.DefaultRate = Convert.ToDecimal(scaleSpin.EditValue);
        Settings2.CodeSlot2 = numeratorCombo.Text;
        Settings2.CodeSlot3 = printerModelCombo.Text;
        Settings2.CodeSlot6 = receiptModeCombo.Text;
        Settings2.CodeSlot4 = printerKindCombo.Text;
        Settings2.ShowLogo = useLogoCheck.Checked;
        Settings2.ShowPageNumbers = showPageNumbersCheck.Checked;
        Settings2.IsSelectable = selectableCheck.Checked;
        Settings2.IsMultiSelect = multiSelectCheck.Checked;
        Settings2.CodeSlot7 = extraCodeEdit.Text;
        // The current picture, or null after ClearLogoButtonClick, becomes
        // SettingsStore.FooterImage, which TestPrintButtonClick prints from.
        SettingsStore.FooterImage = logoPicture.Image;
        // The decimal spin value is cast to int. IsFloatValue is off, so the spin already holds a
        // whole number such as 50.
        Settings2.PageSize = (int)logoWidthSpin.Value;



        // Starts an empty batch, so FlushBatch writes only the entries added below.
        localDb.ResetBatch();

        localDb.AddBatchEntry(StringTable.GetString2(-1716687401), printerNameCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687575), paperSizeCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687610), orientationCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687628), paperModeCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687421), fontTypeCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687506), paperCutCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687521), cashDrawerCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687556), drawerPortCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687428), copiesCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687489), footerNoteMemo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687468), feedLinesCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687485), printOptionCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687645), scaleCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687651), scaleSpin.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687737), numeratorCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687757), printerModelCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687762), receiptModeCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687782), printerKindCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687552), drawerTypeCombo.Text);
        localDb.AddBatchEntry(StringTable.GetString2(-1716687691), extraCodeEdit.Text);

        // All four check boxes are stored with the same two StringTable values: the first for
        // checked and the second for unchecked.
        if (useLogoCheck.Checked == true)
        {
            localDb.AddBatchEntry(StringTable.GetString2(-1716687823), StringTable.GetString2(-1716777903));
        }
        else
        {
            localDb.AddBatchEntry(StringTable.GetString2(-1716687823), StringTable.GetString2(-1716772351));
        }

        if (showPageNumbersCheck.Checked == true)
        {
            localDb.AddBatchEntry(StringTable.GetString2(-1716687830), StringTable.GetString2(-1716777903));
        }
        else
        {
            localDb.AddBatchEntry(StringTable.GetString2(-1716687830), StringTable.GetString2(-1716772351));
        }

        if (selectableCheck.Checked == true)
        {
            localDb.AddBatchEntry(StringTable.GetString2(-1716686851), StringTable.GetString2(-1716777903));
        }
        else
        {
            localDb.AddBatchEntry(StringTable.GetString2(-1716686851), StringTable.GetString2(-1716772351));
        }

        if (multiSelectCheck.Checked == true)
        {
            localDb.AddBatchEntry(StringTable.GetString2(-1716687870), StringTable.GetString2(-1716777903));
        }
        else
        {
            localDb.AddBatchEntry(StringTable.GetString2(-1716687870), StringTable.GetString2(-1716772351));
        }

        // FlushBatch's int result decides the outcome. A result of 0 writes an audit entry and
        // shows the information message; any other value shows the error message without an audit
        // entry.
        int vlresult = localDb.FlushBatch();

        // Runs after CodeSlot2 was set above, so the header lookup uses the numerator just chosen.
        this.LoadHeaderData();



        if (vlresult == 0)
        {
            // The audit entry records the printer kind text, a fixed StringTable message, the
            // machine name, the scope, the current time, the program name and version, and
            // Remarks.
            EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Settings,
                printerKindCombo.Text,
                StringTable.GetString2(-1716519985),
                EmptyMarker.AuditSeverity.Info,
                Bootstrapper.LookupKeyA,
                Settings2.Remarks,
                BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now,
                AppInfo.ProgramName,
                Application.ProductVersion, Remarks
                );
            MessageBox.Show(StringTable.GetString2(-1716752048),
                AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            MessageBox.Show(StringTable.GetString2(-1716520017),
                AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Both statements use the same SQL text and pair the same fixed string with a different
        // value: the first sends logoWidthSpin.Value, the second the logo image as bytes.
        pgAccess.Prepare(PostgresAccess.ConnectionPhase.Statement, StringTable.GetString2(-1716700889));
        pgAccess.AddParameter(StringTable.GetString2(-1716700888), StringTable.GetString2(-1716690926));
        pgAccess.AddParameter(StringTable.GetString2(-1716684849), logoWidthSpin.Value);

        // The first statement is prepared outside the try and executed inside it. If either
        // Execute throws, the remaining statement and the worker restart are skipped.
        try
        {
            pgAccess.Execute();

            pgAccess.Prepare(PostgresAccess.ConnectionPhase.Statement, StringTable.GetString2(-1716700889));
            pgAccess.AddParameter(StringTable.GetString2(-1716690863), StringTable.GetString2(-1716690926));
            pgAccess.AddParameter(StringTable.GetString2(-1716688640), BeepPlayer.ImageToBytes(logoPicture.Image));
            pgAccess.Execute();

            // Reached only when both statements executed without throwing.
            RestartWorker();
        }
        catch (Exception ex)
        {
            // The exception message is shown through ErrorReporter2. Settings2 and the local batch
            // were already written before this point.
            ErrorReporter2.ShowError(StringTable.GetString2(-1716520052), ex.Message);
        }
    }

    /// <summary>
    /// Called by SaveSettings only after both PostgreSQL writes succeed. It stops and then starts
    /// the worker on the instance from SettingsStore.GetInstance.
    /// </summary>
    private void RestartWorker()
    {
        SettingsStore v = SettingsStore.GetInstance();
        v.StopWorker();
        v.StartWorker();
    }

   
    /// <summary>
    /// Load handler wired in InitializeComponent; it runs LoadForm once the form is being shown.
    /// </summary>
    private void FormLoad(object sender, System.EventArgs e)
    {
        LoadForm();
    }

    /// <summary>
    /// Save button handler; all the work, messages included, happens in SaveSettings.
    /// </summary>
    private void SaveButtonClick(object sender, System.EventArgs e)
    {
        SaveSettings();
    }

    /// <summary>
    /// Saves first, so the printer name, logo and header fields used below are current. It then
    /// opens the cash drawer if one is set and, for the first printer kind only, writes a logo and
    /// a command string to the printer. With another kind and no drawer it warns and stops. With
    /// another kind and a drawer, it opens the drawer and then shows an information message instead
    /// of printing.
    /// </summary>
    private void TestPrintButtonClick(object sender, System.EventArgs e)
    {
        SaveSettings();

        String celler;
        String vtest;
        // vtest holds the printer name that every FileWriter.WriteText call in this method writes
        // to.
        vtest = printerNameCombo.Text;

        // celler stays empty unless the first drawer type with its leading port is used. In that
        // case it also becomes the start of the command string for the fourth printer model.
        celler = String.Empty;

        // Stops when neither the first printer kind nor the first cash-drawer entry is chosen,
        // since then neither the drawer step nor the print step below would run.
        if (!printerKindCombo.Text.Equals(StringTable.GetString2(-1716522984)) &&
            !cashDrawerCombo.Text.Equals(StringTable.GetString2(-1716521592)))
        {
            MessageBox.Show(StringTable.GetString2(-1716520085),
                AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        else
        {
            // Drawer handling depends on the drawer type. The first type writes decoded field one
            // to the printer on its leading port, or opens any other port through ResultViewer.
            // The second calls UsbDrawerInterop with the port as a number, and the third opens the
            // port through ResultViewer with an extra argument. Exceptions from the second and
            // third types are caught and ignored.
            if (cashDrawerCombo.Text.Equals(StringTable.GetString2(-1716521592)))
            {
                if (drawerTypeCombo.Text.Equals(StringTable.GetString2(-1716521039)))
                {
                    if (drawerPortCombo.Text.Equals(StringTable.GetString2(-1716521053)))
                    {
                        celler = ConfigLoader.DecodeFieldOne();
                        FileWriter.WriteText(vtest, celler);
                    }
                    else
                    {
                        ResultViewer v = new ResultViewer(drawerPortCombo.Text);
                        v.Open();
                    }
                }

                if (drawerTypeCombo.Text.Equals(StringTable.GetString2(-1716521601)))
                {
                    try
                    {
                        UsbDrawerInterop.OpenUSBcr();
                        UsbDrawerInterop.DrawerOpen(Convert.ToInt32(drawerPortCombo.Text));
                    }
                    catch (Exception)
                    {

                    }
                }

                if (drawerTypeCombo.Text.Equals(StringTable.GetString2(-1716521067)))
                {
                    try
                    {
                        ResultViewer v = new ResultViewer(drawerPortCombo.Text);
                        v.Open(StringTable.GetString2(-1716521085));
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        // After the drawer step, printing continues only for the first printer kind.
        if (!printerKindCombo.Text.Equals(StringTable.GetString2(-1716522984)))
        {
            MessageBox.Show(StringTable.GetString2(-1716520131),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        String v2;
        v2 = celler;

        // The command string depends on the printer model. Models one and two start with the code
        // points 27, 114 and 48 or 49. Model three sends 27, 114, 49, a text, then 27, 114, 48 and
        // a different text. Each model then adds the printer name and the trimmed numerator
        // between fixed texts. Example: model one, printer P and numerator " N1 " give 27, 114,
        // 48, text A, P, text B, N1, text C.
        if (printerModelCombo.Text == StringTable.GetString2(-1716521171))
        {
            v2 =
                Char.ConvertFromUtf32(27) + Char.ConvertFromUtf32(114) + Char.ConvertFromUtf32(48);

            v2 = v2 + StringTable.GetString2(-1716520175) + vtest + StringTable.GetString2(-1716520207) + numeratorCombo.Text.Trim() + StringTable.GetString2(-1716765719);
        }
        else
            if (printerModelCombo.Text == StringTable.GetString2(-1716521191))
            {
                v2 = Char.ConvertFromUtf32(27) + Char.ConvertFromUtf32(114) + Char.ConvertFromUtf32(49);

                v2 = v2 + StringTable.GetString2(-1716520175) + vtest + StringTable.GetString2(-1716520207) + numeratorCombo.Text.Trim() + StringTable.GetString2(-1716765719);

            }
            else
                if (printerModelCombo.Text == StringTable.GetString2(-1716521227))
                {
                    v2 = Char.ConvertFromUtf32(27) + Char.ConvertFromUtf32(114) + Char.ConvertFromUtf32(49);
                    v2 = v2 + StringTable.GetString2(-1716520224) +
                    Char.ConvertFromUtf32(27) + Char.ConvertFromUtf32(114) + Char.ConvertFromUtf32(48) +
                         StringTable.GetString2(-1716520231) + vtest + StringTable.GetString2(-1716520207) + numeratorCombo.Text.Trim() + StringTable.GetString2(-1716765719);

                }
                else
                    if (printerModelCombo.Text == StringTable.GetString2(-1716521233))
                    {

                        // Model four appends to celler rather than replacing it. If the model
                        // matches none of the four, v2 is left equal to celler.
                        v2 = v2 + StringTable.GetString2(-1716520175) + vtest + StringTable.GetString2(-1716520207) + numeratorCombo.Text.Trim() + StringTable.GetString2(-1716765719);

                    }

        #region Paper cut
        // With the first paper-cut entry, the decoded second field and the fixed ending text are
        // appended after the command.
        if (paperCutCombo.Text.Equals(StringTable.GetString2(-1716521592)))
        {
            v2 = v2 + ConfigLoader.DecodeFieldTwo() + StringTable.GetString2(-1716765719);
        }
        #endregion

        #region CUSTOM LOGO
        // The logo is converted at the width in Settings2.PageSize, which SaveSettings just set
        // from logoWidthSpin, and is written before the command string. A null result from the
        // converter skips the logo write.
        if (useLogoCheck.Checked == true)
        {
            Image vlogo = SettingsStore.FooterImage;
            BitmapPrinter vprinter = new BitmapPrinter();
            vprinter.SetTargetWidth((double)Settings2.PageSize);
            string vm = vprinter.ConvertImageToPrintText(vlogo);
            if (vm != null)
            {
                FileWriter.WriteText(vtest, vm);
            }
        }
        #endregion

        // The command string is written last, after any drawer text and logo.
        FileWriter.WriteText(vtest, v2);
    }

    /// <summary>
    /// Opens the numerator editor modally with Remarks as the user name, then runs the numerator
    /// query again, so the list matches the data as it stands after the dialog closes.
    /// </summary>
    private void NumeratorEditButtonClick(object sender, System.EventArgs e)
    {
        EntityEditForm vform = new EntityEditForm();
        vform.userName = Remarks;
        vform.ShowDialog();

        LoadNumerators();
    }

    /// <summary>
    /// FileName is reset before the dialog is shown, so a cancelled dialog leaves it empty. The
    /// empty-name check below is how a cancel is detected, and the method then returns without
    /// touching the picture.
    /// </summary>
    private void BrowseLogoButtonClick(object sender, System.EventArgs e)
    {
        logoOpenDialog.FileName = string.Empty;
        logoOpenDialog.Title = StringTable.GetString2(-1716601477);
        logoOpenDialog.Multiselect = false;
        logoOpenDialog.Filter = StringTable.GetString2(-1716520247);
        logoOpenDialog.ShowDialog();

        if (logoOpenDialog.FileName.Trim().Equals(string.Empty))
        {
            return;
        }

        // The picture box takes the image loaded from the file; the image reaches the settings
        // only when SaveSettings runs.
        this.logoPicture.Image = Image.FromFile(logoOpenDialog.FileName);
    }

    /// <summary>
    /// Enables the logo picture, browse, clear and width controls exactly when useLogoCheck is
    /// checked. LoadForm also calls it directly with null arguments.
    /// </summary>
    private void UseLogoCheckedChanged(object sender, System.EventArgs e)
    {
        if (useLogoCheck.Checked)
        {
            logoPicture.Enabled = true;
            browseLogoButton.Enabled = true;
            clearLogoButton.Enabled = true;
            logoWidthSpin.Enabled = true;
        }
        else
        {
            logoPicture.Enabled = false;
            browseLogoButton.Enabled = false;
            clearLogoButton.Enabled = false;
            logoWidthSpin.Enabled = false;
        }
    }

    /// <summary>
    /// Removes the picture. On the next save, SettingsStore.FooterImage becomes null and
    /// BeepPlayer.ImageToBytes receives null.
    /// </summary>
    private void ClearLogoButtonClick(object sender, System.EventArgs e)
    {
        this.logoPicture.Image = null;
    }

    /// <summary>
    /// Opens the report designer on the layout for the selected paper size. It connects
    /// ReportEngine with the Settings2 database details and shows an error if the layout file is
    /// missing. It then prepares the report, opens two queries, registers header and footer
    /// variables and starts RptDesign, closing the query and the connection afterwards.
    /// </summary>
    private void DesignButton1Click(object sender, System.EventArgs e)
    {
        // The database name is the prefix joined to the name; for example, prefix x_ and name shop
        // give x_shop.
        ReportEngine.SetConParam(Settings2.DatabaseHost, Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.DatabasePrefix + Settings2.DatabaseName, Settings2.DatabasePort);

        // A non-zero result from ConnectDB ends the handler with no message.
        if (ReportEngine.ConnectDB() != 0) return;
       
        String vopenfer = string.Empty;

        // Each of the three paper sizes maps to its own layout file under the startup folder. Any
        // other text leaves the path empty, and File.Exists on an empty path is false, so the
        // missing-file message is shown.
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522077))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716520284);
        }
        else
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522039))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716520311);
        }
        else
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522083))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716520354);
        }

        if (!File.Exists(vopenfer))
        {
            MessageBox.Show(StringTable.GetString2(-1716520413), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        
        
         // The layout is prepared and the printer set before any query is created, the same order
         // every design handler follows.
         ReportEngine.RptPrepareReport(vopenfer);

        // The designer uses printerNameCombo's current text, which has not necessarily been saved
        // yet.
        ReportEngine.SetPrinter(printerNameCombo.Text);
        ReportEngine.QryCreateQuery(StringTable.GetString2(-1716520437));
       
        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), StringTable.GetString2(-1716533552));


         // The first query is opened under one dataset name with true and read straight away for a
         // number and a string. The second query is then created with the same parameter and
         // opened under another name with false.
         ReportEngine.QryOpen(StringTable.GetString2(-1716533568), true);
        decimal voldpost;
        // The double from the first query becomes a decimal. Together with the text value and the
        // current time, it feeds CommissionCalculator.BuildDisplayText below.
        voldpost = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716533569)));
        String vcellerid;
        vcellerid = ReportEngine.QryGetValueString(StringTable.GetString2(-1716707029));

        ReportEngine.QryCreateQuery(StringTable.GetString2(-1716533600));


       
        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), StringTable.GetString2(-1716533552));


        ReportEngine.QryOpen(StringTable.GetString2(-1716534909), false);
        #region Report variables
        // Each string variable is passed through SettingsStore.EscapeQuotes before it is handed to
        // ReportEngine.
        if (Settings2.IsHighlighted == true)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(Settings2.HeaderTitle));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755339))));
        }

        // With a custom header, the five HeaderLine values fill five variables and one header
        // variable is set empty. Otherwise all six come from SettingsStore.GetSetting keys.
        if (Settings2.UseCustomHeader == true)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(Settings2.HeaderLine1));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), String.Empty);
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(Settings2.HeaderLine2));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(Settings2.HeaderLine3));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(Settings2.HeaderLine4));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(Settings2.HeaderLine5));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755392))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755424))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755426))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755441))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716685303))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716686343))));
        }
        // These two variables come from settings whichever header branch ran.
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754447), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754458))));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754473), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754467))));
       
        DateTime vsekarang;
        vsekarang = new DateTime();
        vsekarang = DateTime.Now;
       
        CommissionCalculator vfgen = new CommissionCalculator();
        String vbyte = vfgen.BuildDisplayText(vsekarang, voldpost, vcellerid);
        // The footer note (ValueSlot13, saved from footerNoteMemo), the built display text and
        // CodeSlot7 (saved from extraCodeEdit) are added last.
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534919), SettingsStore.EscapeQuotes(Settings2.ValueSlot13));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534934), SettingsStore.EscapeQuotes(vbyte));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534950), SettingsStore.EscapeQuotes(Settings2.CodeSlot7));
        #endregion
       
        // CreateSingleQuery and RptDesign run after all variables are registered; QryClose and
        // CloseDB run after the designer call returns.
        ReportEngine.CreateSingleQuery(StringTable.GetString2(-1716534988), StringTable.GetString2(-1716535085), false);

        // Proses execute the Commands
        ReportEngine.RptDesign();
        ReportEngine.QryClose();
        ReportEngine.CloseDB();
    }

    /// <summary>
    /// Follows the same steps as DesignButton1Click, with its own layout files and first query
    /// text. Unlike that handler, its last two variables are passed as they are, and no CodeSlot7
    /// variable is added.
    /// </summary>
    private void DesignButton3Click(object sender, System.EventArgs e)
    {
        ReportEngine.SetConParam(Settings2.DatabaseHost, Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.DatabasePrefix + Settings2.DatabaseName, Settings2.DatabasePort);

        if (ReportEngine.ConnectDB() != 0) return;

        String vopenfer = string.Empty;

        if (paperSizeCombo.Text == StringTable.GetString2(-1716522077))
        {
            // Same paper-size mapping as DesignButton1Click, pointing at this button's three
            // layout files.
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716535099);
        }
        else
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522039))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716535148);
        }
        else
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522083))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716535197);
        }

        if (!File.Exists(vopenfer))
        {
            MessageBox.Show(StringTable.GetString2(-1716520413), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        
         ReportEngine.RptPrepareReport(vopenfer);

         ReportEngine.SetPrinter(printerNameCombo.Text);

        ReportEngine.QryCreateQuery(StringTable.GetString2(-1716535246));

       
        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), StringTable.GetString2(-1716533552));

         ReportEngine.QryOpen(StringTable.GetString2(-1716533568), true);
        decimal voldpost;
        voldpost = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716533569)));
        String vcellerid;
        vcellerid = ReportEngine.QryGetValueString(StringTable.GetString2(-1716707029));
        
        ReportEngine.QryCreateQuery(StringTable.GetString2(-1716533600));

        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), StringTable.GetString2(-1716533552));

        ReportEngine.QryOpen(StringTable.GetString2(-1716534909), false);
        #region Report variables
        if (Settings2.IsHighlighted == true)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(Settings2.HeaderTitle));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755339))));
        }

        if (Settings2.UseCustomHeader == true)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(Settings2.HeaderLine1));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), String.Empty);
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(Settings2.HeaderLine2));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(Settings2.HeaderLine3));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(Settings2.HeaderLine4));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(Settings2.HeaderLine5));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755392))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755424))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755426))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755441))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716685303))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716686343))));

        }
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754447), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754458))));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754473), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754467))));
        
        DateTime vsekarang;
        vsekarang = new DateTime();
        vsekarang = DateTime.Now;

        CommissionCalculator vfgen = new CommissionCalculator();
        String vbyte = vfgen.BuildDisplayText(vsekarang, voldpost, vcellerid);
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534919), Settings2.ValueSlot13);
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534934), vbyte);
        #endregion
        
        ReportEngine.CreateSingleQuery(StringTable.GetString2(-1716534988), StringTable.GetString2(-1716535085), false);

        // Proses execute the Commands
        ReportEngine.RptDesign();
        ReportEngine.QryClose();
        ReportEngine.CloseDB();
    }
    
    /// <summary>
    /// Opens the designer for a layout whose query takes two date parameters and a string. Unlike
    /// the other design handlers, it creates one query and opens it under both dataset names. It
    /// then adds header variables, two formatted dates, three placeholder strings and one number
    /// set to 0.
    /// </summary>
    private void DesignButton2Click(object sender, System.EventArgs e)
    {
        ReportEngine.SetConParam(Settings2.DatabaseHost, Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.DatabasePrefix + Settings2.DatabaseName, Settings2.DatabasePort);

        if (ReportEngine.ConnectDB() != 0) return;
        

        String vopenfer = string.Empty;

        if (paperSizeCombo.Text == StringTable.GetString2(-1716522077))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716531743);
        }
        else
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522039))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716531768);
        }
        else
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522083))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716531809);
        }

        if (!File.Exists(vopenfer))
        {
            MessageBox.Show(StringTable.GetString2(-1716520413), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        
         ReportEngine.RptPrepareReport(vopenfer);

        ReportEngine.SetPrinter(printerNameCombo.Text);

        String vpath;
        vpath = StringTable.GetString2(-1716531866);

        // Both date parameters are built from the current time. Year, month and day come from one
        // DateTime.Now reading, while each hour, minute and second is read from a fresh
        // DateTime.Now call.
        DateTime vtglterakhir;
        vtglterakhir = new DateTime();
        vtglterakhir = DateTime.Now;
        int vyear_a;
        vyear_a = vtglterakhir.Year;
        int vmonth_a;
        vmonth_a = vtglterakhir.Month;
        int vday_a;
        vday_a = vtglterakhir.Day;
        int vhour_a;
        vhour_a = DateTime.Now.Hour;
        int vminute_a;
        vminute_a = DateTime.Now.Minute;
        int vsec_a;
        vsec_a = DateTime.Now.Second;
        int vyear_b;
        vyear_b = vtglterakhir.Year;
        int vmonth_b;
        vmonth_b = vtglterakhir.Month;
        int vday_b;
        vday_b = vtglterakhir.Day;
        int vhour_b;
        vhour_b = DateTime.Now.Hour;
        int vminute_b;
        vminute_b = DateTime.Now.Minute;
        int vsec_b;
        vsec_b = DateTime.Now.Second;


        
         ReportEngine.QryCreateQuery(vpath);
         ReportEngine.QryAddParamDate(StringTable.GetString2(-1716531621), vyear_a, vmonth_a, vday_a, vhour_a,
            vminute_a, vsec_a);
         ReportEngine.QryAddParamDate(StringTable.GetString2(-1716531635), vyear_b, vmonth_b, vday_b, vhour_b,
            vminute_b, vsec_b);

        // The string parameter here uses a third parameter name but the same shared value as the
        // other handlers.
        ReportEngine.QryAddParamString(StringTable.GetString2(-1716531650), StringTable.GetString2(-1716533552));


         // The same query is opened under two dataset names, first with true and then with false;
         // no values are read from it here.
         ReportEngine.QryOpen(StringTable.GetString2(-1716533568), true);
        ReportEngine.QryOpen(StringTable.GetString2(-1716534909), false);
        #region Report variables
        if (Settings2.IsHighlighted == true)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(Settings2.HeaderTitle));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755339))));
        }

        if (Settings2.UseCustomHeader == true)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(Settings2.HeaderLine1));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), String.Empty);
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(Settings2.HeaderLine2));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(Settings2.HeaderLine3));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(Settings2.HeaderLine4));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(Settings2.HeaderLine5));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755392))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755424))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755426))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755441))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716685303))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716686343))));

        }
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754447), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754458))));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754473), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754467))));
        #endregion
        // Both date variables apply the same format string to the same moment.
        ReportEngine.AddVariableString(StringTable.GetString2(-1716531676), vtglterakhir.ToString(StringTable.GetString2(-1716531692)));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716531707), vtglterakhir.ToString(StringTable.GetString2(-1716531692)));

        // Placeholder values: three string variables get the same StringTable value used for the
        // query parameter, and one number variable gets 0.
        ReportEngine.AddVariableString(StringTable.GetString2(-1716532745), StringTable.GetString2(-1716533552));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716532740), StringTable.GetString2(-1716533552));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716532753), StringTable.GetString2(-1716533552));

        ReportEngine.AddVariableNumber(StringTable.GetString2(-1716532781), 0);

        ReportEngine.CreateSingleQuery(StringTable.GetString2(-1716534988), StringTable.GetString2(-1716535085), false);

        // Proses execute the Commands
        ReportEngine.RptDesign();
        ReportEngine.QryClose();
        ReportEngine.CloseDB();
    }

    /// <summary>
    /// Designer handler with a single query, opened only under the second dataset name. It is
    /// followed by header variables and placeholder values: four strings set to the shared
    /// parameter value and four numbers set to 0.
    /// </summary>
    private void DesignButton4Click(object sender, System.EventArgs e)
    {
        ReportEngine.SetConParam(Settings2.DatabaseHost, Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.DatabasePrefix + Settings2.DatabaseName, Settings2.DatabasePort);

        if (ReportEngine.ConnectDB() != 0) return;
       

        String vopenfer = string.Empty;

        if (paperSizeCombo.Text == StringTable.GetString2(-1716522077))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716532797);
        }
        else
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522039))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716532843);
        }
        else
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522083))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716532889);
        }

        if (!File.Exists(vopenfer))
        {
            MessageBox.Show(StringTable.GetString2(-1716520413), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        
        



         ReportEngine.RptPrepareReport(vopenfer);

         ReportEngine.SetPrinter(printerNameCombo.Text);

         ReportEngine.QryCreateQuery(StringTable.GetString2(-1716532919));

        // This parameter name differs from the one the other handlers use, while the value is the
        // same shared StringTable entry.
        ReportEngine.QryAddParamString(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716533552));

        ReportEngine.QryOpen(StringTable.GetString2(-1716534909), false);
        #region Report variables
        if (Settings2.IsHighlighted == true)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(Settings2.HeaderTitle));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755339))));
        }

        if (Settings2.UseCustomHeader == true)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(Settings2.HeaderLine1));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), String.Empty);
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(Settings2.HeaderLine2));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(Settings2.HeaderLine3));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(Settings2.HeaderLine4));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(Settings2.HeaderLine5));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755392))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755424))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755426))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755441))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716685303))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716686343))));

        }
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754447), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754458))));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754473), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754467))));
        #endregion
        ReportEngine.AddVariableString(StringTable.GetString2(-1716533026), StringTable.GetString2(-1716533552));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716532753), StringTable.GetString2(-1716533552));
        ReportEngine.AddVariableNumber(StringTable.GetString2(-1716533054), 0);
        ReportEngine.AddVariableNumber(StringTable.GetString2(-1716533068), 0);
        ReportEngine.AddVariableNumber(StringTable.GetString2(-1716533083), 0);
        ReportEngine.AddVariableNumber(StringTable.GetString2(-1716533099), 0);
        ReportEngine.AddVariableString(StringTable.GetString2(-1716533114), StringTable.GetString2(-1716533552));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716533131), StringTable.GetString2(-1716533552));

        ReportEngine.CreateSingleQuery(StringTable.GetString2(-1716534988), StringTable.GetString2(-1716535085), false);

        // Proses execute the Commands
        ReportEngine.RptDesign();
        ReportEngine.QryClose();
        ReportEngine.CloseDB();
    }

    /// <summary>
    /// Acts only when the paper size is the second or third. printOptionCombo is set to its second
    /// entry in both cases; the second paper mode also disables it, while the first enables it.
    /// With the first paper size the handler does nothing.
    /// </summary>
    private void PaperModeChanged(object sender, System.EventArgs e)
    {
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522077) || paperSizeCombo.Text == StringTable.GetString2(-1716522083))
        {
            if (paperModeCombo.Text == StringTable.GetString2(-1716522137))
            {
                this.printOptionCombo.Enabled = false;
                printOptionCombo.EditValue = StringTable.GetString2(-1716522316);
            }
            else
            {
                this.printOptionCombo.Enabled = true;
                printOptionCombo.EditValue = StringTable.GetString2(-1716522316);
            }
        }
    }

    /// <summary>
    /// Has the same shape as DesignButton1Click, including the escaped footer note, display text
    /// and CodeSlot7 variables, but uses its own layout files and two query texts.
    /// </summary>
    private void DesignButton5Click(object sender, System.EventArgs e)
    {
        ReportEngine.SetConParam(Settings2.DatabaseHost, Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.DatabasePrefix + Settings2.DatabaseName, Settings2.DatabasePort);

        if (ReportEngine.ConnectDB() != 0) return;
       
        String vopenfer = string.Empty;

        if (paperSizeCombo.Text == StringTable.GetString2(-1716522077))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716533148);
        }
        else
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522039))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716533197);
        }
        else
        if (paperSizeCombo.Text == StringTable.GetString2(-1716522083))
        {
            vopenfer = Application.StartupPath + StringTable.GetString2(-1716533246);
        }

        if (!File.Exists(vopenfer))
        {
            MessageBox.Show(StringTable.GetString2(-1716520413), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        
         ReportEngine.RptPrepareReport(vopenfer);

         ReportEngine.SetPrinter(printerNameCombo.Text);

         ReportEngine.QryCreateQuery(StringTable.GetString2(-1716532271));
                      
        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), StringTable.GetString2(-1716533552));

         // As in DesignButton1Click, the first query is read straight after opening for the number
         // and text that BuildDisplayText uses.
         ReportEngine.QryOpen(StringTable.GetString2(-1716533568), true);
        decimal voldpost;
        voldpost = Convert.ToDecimal(ReportEngine.QryGetValueDouble(StringTable.GetString2(-1716533569)));
        String vcellerid;
        vcellerid = ReportEngine.QryGetValueString(StringTable.GetString2(-1716707029));
        
        ReportEngine.QryCreateQuery(StringTable.GetString2(-1716529905));

       
        ReportEngine.QryAddParamString(StringTable.GetString2(-1716715163), StringTable.GetString2(-1716533552));

        ReportEngine.QryOpen(StringTable.GetString2(-1716534909), false);
        #region Report variables
        if (Settings2.IsHighlighted == true)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(Settings2.HeaderTitle));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755302), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755339))));
        }

        if (Settings2.UseCustomHeader == true)
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(Settings2.HeaderLine1));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), String.Empty);
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(Settings2.HeaderLine2));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(Settings2.HeaderLine3));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(Settings2.HeaderLine4));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(Settings2.HeaderLine5));
        }
        else
        {
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755354), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755392))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755394), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755424))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755352), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755426))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716755366), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716755441))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716543000), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716685303))));
            ReportEngine.AddVariableString(StringTable.GetString2(-1716534926), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716686343))));

        }
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754447), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754458))));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716754473), SettingsStore.EscapeQuotes(SettingsStore.GetSetting(StringTable.GetString2(-1716754467))));
        #endregion
       
        DateTime vsekarang;
        vsekarang = new DateTime();
        vsekarang = DateTime.Now;

        CommissionCalculator vfgen = new CommissionCalculator();
        String vbyte = vfgen.BuildDisplayText(vsekarang, voldpost, vcellerid);
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534919), SettingsStore.EscapeQuotes(Settings2.ValueSlot13));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534934), SettingsStore.EscapeQuotes(vbyte));
        ReportEngine.AddVariableString(StringTable.GetString2(-1716534950), SettingsStore.EscapeQuotes(Settings2.CodeSlot7));


       
        ReportEngine.CreateSingleQuery(StringTable.GetString2(-1716534988), StringTable.GetString2(-1716535085), false);

        // Proses execute the Commands
        ReportEngine.RptDesign();
        ReportEngine.QryClose();
        ReportEngine.CloseDB();
    }

    /// <summary>
    /// InitializeComponent never assigns components, so it stays null and base.Dispose does the
    /// actual disposal here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Creates and lays out the controls on two tab pages and the form body, and wires every event
    /// handler in this class, including Load. It also sets limits that other methods rely on:
    /// scaleSpin 1 to 100, logoWidthSpin 50 to 1000 in whole numbers, footerNoteMemo 200
    /// characters, and the text editor disabled on every combo except printerNameCombo. closeButton
    /// returns Cancel and is the form's CancelButton, so Escape triggers it. Control names and
    /// captions come from StringTable.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm13));
        this.printerNameCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.printerNameLabel = new DevExpress.XtraEditors.LabelControl();
        this.paperSizeLabel = new DevExpress.XtraEditors.LabelControl();
        this.paperSizeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.fontTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.fontTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.cashDrawerCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.cashDrawerLabel = new DevExpress.XtraEditors.LabelControl();
        this.drawerPortCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.testPrintButton = new DevExpress.XtraEditors.SimpleButton();
        this.paperCutCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.paperCutLabel = new DevExpress.XtraEditors.LabelControl();
        this.footerNoteLabel = new DevExpress.XtraEditors.LabelControl();
        this.copiesCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.copiesLabel = new DevExpress.XtraEditors.LabelControl();
        this.feedLinesCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.feedLinesLabel = new DevExpress.XtraEditors.LabelControl();
        this.footerNoteMemo = new DevExpress.XtraEditors.MemoEdit();
        this.scaleLabel = new DevExpress.XtraEditors.LabelControl();
        this.scaleCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.scaleSpin = new DevExpress.XtraEditors.SpinEdit();
        this.scaleValueLabel = new DevExpress.XtraEditors.LabelControl();
        this.numeratorCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.numeratorLabel = new DevExpress.XtraEditors.LabelControl();
        this.numeratorEditButton = new DevExpress.XtraEditors.SimpleButton();
        this.printerModelCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.printerModelLabel = new DevExpress.XtraEditors.LabelControl();
        this.printerKindLabel = new DevExpress.XtraEditors.LabelControl();
        this.printerKindCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.infoGroup = new DevExpress.XtraEditors.GroupControl();
        this.infoMemo = new DevExpress.XtraEditors.MemoEdit();
        this.printOptionCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.printOptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.logoPicture = new DevExpress.XtraEditors.PictureEdit();
        this.logoLabel = new DevExpress.XtraEditors.LabelControl();
        this.logoHintLabel = new DevExpress.XtraEditors.LabelControl();
        this.logoOpenDialog = new System.Windows.Forms.OpenFileDialog();
        this.useLogoCheck = new DevExpress.XtraEditors.CheckEdit();
        this.logoWidthLabel = new DevExpress.XtraEditors.LabelControl();
        this.logoWidthSpin = new DevExpress.XtraEditors.SpinEdit();
        this.pageNumbersLabel = new DevExpress.XtraEditors.LabelControl();
        this.showPageNumbersCheck = new DevExpress.XtraEditors.CheckEdit();
        this.drawerPortLabel = new DevExpress.XtraEditors.LabelControl();
        this.drawerTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.drawerTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.receiptModeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.receiptModeLabel = new DevExpress.XtraEditors.LabelControl();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.designButton4 = new DevExpress.XtraEditors.SimpleButton();
        this.designButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.designButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.designButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.clearLogoButton = new DevExpress.XtraEditors.SimpleButton();
        this.browseLogoButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.paperModeLabel = new DevExpress.XtraEditors.LabelControl();
        this.paperModeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.orientationCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.orientationLabel = new DevExpress.XtraEditors.LabelControl();
        this.multiSelectCheck = new DevExpress.XtraEditors.CheckEdit();
        this.settingsTabs = new DevExpress.XtraTab.XtraTabControl();
        this.generalPage = new DevExpress.XtraTab.XtraTabPage();
        this.selectableCheck = new DevExpress.XtraEditors.CheckEdit();
        this.advancedPage = new DevExpress.XtraTab.XtraTabPage();
        this.extraCodeLabel = new DevExpress.XtraEditors.LabelControl();
        this.extraCodeEdit = new DevExpress.XtraEditors.TextEdit();
        this.designButton5 = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.printerNameCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.paperSizeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fontTypeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cashDrawerCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.drawerPortCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.paperCutCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.copiesCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.feedLinesCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerNoteMemo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.scaleCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.scaleSpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numeratorCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printerModelCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printerKindCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.infoGroup)).BeginInit();
        this.infoGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.infoMemo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printOptionCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.logoPicture.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.useLogoCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.logoWidthSpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.showPageNumbersCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.drawerTypeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.receiptModeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.paperModeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.orientationCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiSelectCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.settingsTabs)).BeginInit();
        this.settingsTabs.SuspendLayout();
        this.generalPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.selectableCheck.Properties)).BeginInit();
        this.advancedPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.extraCodeEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // printerNameCombo
        // 
        this.printerNameCombo.Location = new System.Drawing.Point(138, 38);
        this.printerNameCombo.Name = StringTable.GetString2(-1716529209);
        this.printerNameCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.printerNameCombo.Size = new System.Drawing.Size(185, 20);
        this.printerNameCombo.TabIndex = 3;
        // 
        // printerNameLabel
        // 
        this.printerNameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.printerNameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.printerNameLabel.Location = new System.Drawing.Point(9, 41);
        this.printerNameLabel.Name = StringTable.GetString2(-1716764885);
        this.printerNameLabel.Size = new System.Drawing.Size(123, 13);
        this.printerNameLabel.TabIndex = 2;
        this.printerNameLabel.Text = StringTable.GetString2(-1716529230);
        // 
        // paperSizeLabel
        // 
        this.paperSizeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.paperSizeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.paperSizeLabel.Location = new System.Drawing.Point(9, 67);
        this.paperSizeLabel.Name = StringTable.GetString2(-1716764941);
        this.paperSizeLabel.Size = new System.Drawing.Size(123, 13);
        this.paperSizeLabel.TabIndex = 4;
        this.paperSizeLabel.Text = StringTable.GetString2(-1716701739);
        // 
        // paperSizeCombo
        // 
        this.paperSizeCombo.Location = new System.Drawing.Point(138, 64);
        this.paperSizeCombo.Name = StringTable.GetString2(-1716701723);
        this.paperSizeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.paperSizeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.paperSizeCombo.Size = new System.Drawing.Size(185, 20);
        this.paperSizeCombo.TabIndex = 5;
        this.paperSizeCombo.SelectedIndexChanged += new System.EventHandler(this.PaperSizeChanged);
        // 
        // fontTypeLabel
        // 
        this.fontTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.fontTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.fontTypeLabel.Location = new System.Drawing.Point(9, 247);
        this.fontTypeLabel.Name = StringTable.GetString2(-1716773791);
        this.fontTypeLabel.Size = new System.Drawing.Size(123, 13);
        this.fontTypeLabel.TabIndex = 17;
        this.fontTypeLabel.Text = StringTable.GetString2(-1716529246);
        // 
        // fontTypeCombo
        // 
        this.fontTypeCombo.Location = new System.Drawing.Point(138, 243);
        this.fontTypeCombo.Name = StringTable.GetString2(-1716529250);
        this.fontTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.fontTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.fontTypeCombo.Size = new System.Drawing.Size(185, 20);
        this.fontTypeCombo.TabIndex = 18;
        // 
        // cashDrawerCombo
        // 
        this.cashDrawerCombo.Location = new System.Drawing.Point(138, 166);
        this.cashDrawerCombo.Name = StringTable.GetString2(-1716529270);
        this.cashDrawerCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cashDrawerCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cashDrawerCombo.Size = new System.Drawing.Size(51, 20);
        this.cashDrawerCombo.TabIndex = 12;
        this.cashDrawerCombo.SelectedIndexChanged += new System.EventHandler(this.CashDrawerChanged);
        // 
        // cashDrawerLabel
        // 
        this.cashDrawerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cashDrawerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.cashDrawerLabel.Location = new System.Drawing.Point(9, 170);
        this.cashDrawerLabel.Name = StringTable.GetString2(-1716773755);
        this.cashDrawerLabel.Size = new System.Drawing.Size(123, 13);
        this.cashDrawerLabel.TabIndex = 11;
        this.cashDrawerLabel.Text = StringTable.GetString2(-1716529282);
        // 
        // drawerPortCombo
        // 
        this.drawerPortCombo.Location = new System.Drawing.Point(138, 192);
        this.drawerPortCombo.Name = StringTable.GetString2(-1716529301);
        this.drawerPortCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.drawerPortCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.drawerPortCombo.Size = new System.Drawing.Size(88, 20);
        this.drawerPortCombo.TabIndex = 16;
        // 
        // testPrintButton
        // 
        this.testPrintButton.Location = new System.Drawing.Point(14, 494);
        this.testPrintButton.Name = StringTable.GetString2(-1716684449);
        this.testPrintButton.Size = new System.Drawing.Size(112, 30);
        this.testPrintButton.TabIndex = 44;
        this.testPrintButton.Text = StringTable.GetString2(-1716529317);
        this.testPrintButton.Click += new System.EventHandler(this.TestPrintButtonClick);
        // 
        // paperCutCombo
        // 
        this.paperCutCombo.Location = new System.Drawing.Point(138, 140);
        this.paperCutCombo.Name = StringTable.GetString2(-1716529359);
        this.paperCutCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.paperCutCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.paperCutCombo.Size = new System.Drawing.Size(51, 20);
        this.paperCutCombo.TabIndex = 10;
        // 
        // paperCutLabel
        // 
        this.paperCutLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.paperCutLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.paperCutLabel.Location = new System.Drawing.Point(9, 144);
        this.paperCutLabel.Name = StringTable.GetString2(-1716773520);
        this.paperCutLabel.Size = new System.Drawing.Size(123, 13);
        this.paperCutLabel.TabIndex = 9;
        this.paperCutLabel.Text = StringTable.GetString2(-1716529371);
        // 
        // footerNoteLabel
        // 
        this.footerNoteLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.footerNoteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.footerNoteLabel.Location = new System.Drawing.Point(9, 297);
        this.footerNoteLabel.Name = StringTable.GetString2(-1716773465);
        this.footerNoteLabel.Size = new System.Drawing.Size(123, 13);
        this.footerNoteLabel.TabIndex = 21;
        this.footerNoteLabel.Text = StringTable.GetString2(-1716529391);
        // 
        // copiesCombo
        // 
        this.copiesCombo.Location = new System.Drawing.Point(132, 12);
        this.copiesCombo.Name = StringTable.GetString2(-1716529399);
        this.copiesCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.copiesCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.copiesCombo.Size = new System.Drawing.Size(51, 20);
        this.copiesCombo.TabIndex = 26;
        // 
        // copiesLabel
        // 
        this.copiesLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.copiesLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.copiesLabel.Location = new System.Drawing.Point(3, 16);
        this.copiesLabel.Name = StringTable.GetString2(-1716773635);
        this.copiesLabel.Size = new System.Drawing.Size(123, 13);
        this.copiesLabel.TabIndex = 25;
        this.copiesLabel.Text = StringTable.GetString2(-1716529436);
        // 
        // feedLinesCombo
        // 
        this.feedLinesCombo.Location = new System.Drawing.Point(132, 38);
        this.feedLinesCombo.Name = StringTable.GetString2(-1716529448);
        this.feedLinesCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.feedLinesCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.feedLinesCombo.Size = new System.Drawing.Size(51, 20);
        this.feedLinesCombo.TabIndex = 28;
        // 
        // feedLinesLabel
        // 
        this.feedLinesLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.feedLinesLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.feedLinesLabel.Location = new System.Drawing.Point(3, 42);
        this.feedLinesLabel.Name = StringTable.GetString2(-1716758431);
        this.feedLinesLabel.Size = new System.Drawing.Size(123, 13);
        this.feedLinesLabel.TabIndex = 27;
        this.feedLinesLabel.Text = StringTable.GetString2(-1716529462);
        // 
        // footerNoteMemo
        // 
        this.footerNoteMemo.Location = new System.Drawing.Point(138, 295);
        this.footerNoteMemo.Name = StringTable.GetString2(-1716529504);
        this.footerNoteMemo.Properties.MaxLength = 200;
        this.footerNoteMemo.Size = new System.Drawing.Size(185, 50);
        this.footerNoteMemo.TabIndex = 22;
        // 
        // scaleLabel
        // 
        this.scaleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.scaleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.scaleLabel.Location = new System.Drawing.Point(3, 66);
        this.scaleLabel.Name = StringTable.GetString2(-1716734348);
        this.scaleLabel.Size = new System.Drawing.Size(123, 13);
        this.scaleLabel.TabIndex = 29;
        this.scaleLabel.Text = StringTable.GetString2(-1716529516);
        // 
        // scaleCombo
        // 
        this.scaleCombo.Location = new System.Drawing.Point(132, 63);
        this.scaleCombo.Name = StringTable.GetString2(-1716529527);
        this.scaleCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.scaleCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.scaleCombo.Size = new System.Drawing.Size(51, 20);
        this.scaleCombo.TabIndex = 30;
        // 
        // scaleSpin
        // 
        this.scaleSpin.EditValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.scaleSpin.Location = new System.Drawing.Point(260, 63);
        this.scaleSpin.Name = StringTable.GetString2(-1716529542);
        this.scaleSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.scaleSpin.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.scaleSpin.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.scaleSpin.Properties.MaxLength = 3;
        this.scaleSpin.Properties.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.scaleSpin.Properties.MinValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.scaleSpin.Size = new System.Drawing.Size(57, 20);
        this.scaleSpin.TabIndex = 32;
        // 
        // scaleValueLabel
        // 
        this.scaleValueLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.scaleValueLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.scaleValueLabel.Location = new System.Drawing.Point(189, 66);
        this.scaleValueLabel.Name = StringTable.GetString2(-1716683810);
        this.scaleValueLabel.Size = new System.Drawing.Size(65, 13);
        this.scaleValueLabel.TabIndex = 31;
        this.scaleValueLabel.Text = StringTable.GetString2(-1716613570);
        // 
        // numeratorCombo
        // 
        this.numeratorCombo.Location = new System.Drawing.Point(138, 114);
        this.numeratorCombo.Name = StringTable.GetString2(-1716529558);
        this.numeratorCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.numeratorCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.numeratorCombo.Size = new System.Drawing.Size(185, 20);
        this.numeratorCombo.TabIndex = 7;
        // 
        // numeratorLabel
        // 
        this.numeratorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.numeratorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.numeratorLabel.Location = new System.Drawing.Point(9, 118);
        this.numeratorLabel.Name = StringTable.GetString2(-1716683879);
        this.numeratorLabel.Size = new System.Drawing.Size(123, 13);
        this.numeratorLabel.TabIndex = 6;
        this.numeratorLabel.Text = StringTable.GetString2(-1716529574);
        // 
        // numeratorEditButton
        // 
        this.numeratorEditButton.Location = new System.Drawing.Point(330, 112);
        this.numeratorEditButton.Name = StringTable.GetString2(-1716684497);
        this.numeratorEditButton.Size = new System.Drawing.Size(50, 24);
        this.numeratorEditButton.TabIndex = 8;
        this.numeratorEditButton.Text = StringTable.GetString2(-1716684514);
        this.numeratorEditButton.Click += new System.EventHandler(this.NumeratorEditButtonClick);
        // 
        // printerModelCombo
        // 
        this.printerModelCombo.Location = new System.Drawing.Point(138, 269);
        this.printerModelCombo.Name = StringTable.GetString2(-1716529611);
        this.printerModelCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.printerModelCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.printerModelCombo.Size = new System.Drawing.Size(185, 20);
        this.printerModelCombo.TabIndex = 20;
        // 
        // printerModelLabel
        // 
        this.printerModelLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.printerModelLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.printerModelLabel.Location = new System.Drawing.Point(9, 273);
        this.printerModelLabel.Name = StringTable.GetString2(-1716758486);
        this.printerModelLabel.Size = new System.Drawing.Size(123, 13);
        this.printerModelLabel.TabIndex = 19;
        this.printerModelLabel.Text = StringTable.GetString2(-1716529628);
        // 
        // printerKindLabel
        // 
        this.printerKindLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.printerKindLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.printerKindLabel.Location = new System.Drawing.Point(9, 16);
        this.printerKindLabel.Name = StringTable.GetString2(-1716758520);
        this.printerKindLabel.Size = new System.Drawing.Size(123, 13);
        this.printerKindLabel.TabIndex = 0;
        this.printerKindLabel.Text = StringTable.GetString2(-1716529633);
        // 
        // printerKindCombo
        // 
        this.printerKindCombo.Location = new System.Drawing.Point(138, 13);
        this.printerKindCombo.Name = StringTable.GetString2(-1716529654);
        this.printerKindCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.printerKindCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.printerKindCombo.Size = new System.Drawing.Size(185, 20);
        this.printerKindCombo.TabIndex = 1;
        this.printerKindCombo.SelectedIndexChanged += new System.EventHandler(this.PrinterKindChanged);
        // 
        // infoGroup
        // 
        this.infoGroup.Controls.Add(this.infoMemo);
        this.infoGroup.Location = new System.Drawing.Point(447, 186);
        this.infoGroup.Name = StringTable.GetString2(-1716530713);
        this.infoGroup.Size = new System.Drawing.Size(373, 290);
        this.infoGroup.TabIndex = 43;
        this.infoGroup.Text = StringTable.GetString2(-1716530733);
        // 
        // infoMemo
        // 
        this.infoMemo.Location = new System.Drawing.Point(6, 32);
        this.infoMemo.Name = StringTable.GetString2(-1716718687);
        this.infoMemo.Properties.ReadOnly = true;
        this.infoMemo.Size = new System.Drawing.Size(362, 253);
        this.infoMemo.TabIndex = 0;
        // 
        // printOptionCombo
        // 
        this.printOptionCombo.Location = new System.Drawing.Point(138, 351);
        this.printOptionCombo.Name = StringTable.GetString2(-1716530751);
        this.printOptionCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.printOptionCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.printOptionCombo.Size = new System.Drawing.Size(185, 20);
        this.printOptionCombo.TabIndex = 24;
        // 
        // printOptionLabel
        // 
        this.printOptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.printOptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.printOptionLabel.Location = new System.Drawing.Point(9, 355);
        this.printOptionLabel.Name = StringTable.GetString2(-1716683970);
        this.printOptionLabel.Size = new System.Drawing.Size(123, 13);
        this.printOptionLabel.TabIndex = 23;
        this.printOptionLabel.Text = StringTable.GetString2(-1716530768);
        // 
        // logoPicture
        // 
        this.logoPicture.Location = new System.Drawing.Point(606, 14);
        this.logoPicture.Name = StringTable.GetString2(-1716611211);
        this.logoPicture.Properties.NullText = StringTable.GetString2(-1716611225);
        this.logoPicture.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
        this.logoPicture.Properties.ShowMenu = false;
        this.logoPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.logoPicture.Size = new System.Drawing.Size(124, 100);
        this.logoPicture.TabIndex = 39;
        // 
        // logoLabel
        // 
        this.logoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.logoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.logoLabel.Location = new System.Drawing.Point(447, 14);
        this.logoLabel.Name = StringTable.GetString2(-1716614164);
        this.logoLabel.Size = new System.Drawing.Size(112, 19);
        this.logoLabel.TabIndex = 35;
        this.logoLabel.Text = StringTable.GetString2(-1716530785);
        // 
        // logoHintLabel
        // 
        this.logoHintLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.logoHintLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.logoHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.logoHintLabel.Location = new System.Drawing.Point(447, 143);
        this.logoHintLabel.Name = StringTable.GetString2(-1716754545);
        this.logoHintLabel.Size = new System.Drawing.Size(368, 29);
        this.logoHintLabel.TabIndex = 42;
        this.logoHintLabel.Text = StringTable.GetString2(-1716530831);
        // 
        // useLogoCheck
        // 
        this.useLogoCheck.Location = new System.Drawing.Point(565, 15);
        this.useLogoCheck.Name = StringTable.GetString2(-1716530935);
        this.useLogoCheck.Properties.Caption = string.Empty;
        this.useLogoCheck.Size = new System.Drawing.Size(45, 19);
        this.useLogoCheck.TabIndex = 36;
        this.useLogoCheck.CheckedChanged += new System.EventHandler(this.UseLogoCheckedChanged);
        // 
        // logoWidthLabel
        // 
        this.logoWidthLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.logoWidthLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.logoWidthLabel.Location = new System.Drawing.Point(447, 46);
        this.logoWidthLabel.Name = StringTable.GetString2(-1716613345);
        this.logoWidthLabel.Size = new System.Drawing.Size(79, 19);
        this.logoWidthLabel.TabIndex = 37;
        this.logoWidthLabel.Text = StringTable.GetString2(-1716530948);
        // 
        // logoWidthSpin
        // 
        this.logoWidthSpin.EditValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.logoWidthSpin.Location = new System.Drawing.Point(510, 46);
        this.logoWidthSpin.Name = StringTable.GetString2(-1716530967);
        this.logoWidthSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.logoWidthSpin.Properties.IsFloatValue = false;
        this.logoWidthSpin.Properties.Mask.EditMask = StringTable.GetString2(-1716531001);
        this.logoWidthSpin.Properties.MaxValue = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.logoWidthSpin.Properties.MinValue = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.logoWidthSpin.Size = new System.Drawing.Size(74, 20);
        this.logoWidthSpin.TabIndex = 38;
        // 
        // pageNumbersLabel
        // 
        this.pageNumbersLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.pageNumbersLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.pageNumbersLabel.Location = new System.Drawing.Point(3, 90);
        this.pageNumbersLabel.Name = StringTable.GetString2(-1716616065);
        this.pageNumbersLabel.Size = new System.Drawing.Size(121, 13);
        this.pageNumbersLabel.TabIndex = 33;
        this.pageNumbersLabel.Text = StringTable.GetString2(-1716530995);
        // 
        // showPageNumbersCheck
        // 
        this.showPageNumbersCheck.Location = new System.Drawing.Point(130, 87);
        this.showPageNumbersCheck.Name = StringTable.GetString2(-1716531014);
        this.showPageNumbersCheck.Properties.Caption = StringTable.GetString2(-1716531028);
        this.showPageNumbersCheck.Size = new System.Drawing.Size(241, 19);
        this.showPageNumbersCheck.TabIndex = 34;
        // 
        // drawerPortLabel
        // 
        this.drawerPortLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.drawerPortLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.drawerPortLabel.Location = new System.Drawing.Point(11, 196);
        this.drawerPortLabel.Name = StringTable.GetString2(-1716615856);
        this.drawerPortLabel.Size = new System.Drawing.Size(121, 13);
        this.drawerPortLabel.TabIndex = 15;
        this.drawerPortLabel.Text = StringTable.GetString2(-1716531074);
        // 
        // drawerTypeLabel
        // 
        this.drawerTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.drawerTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.drawerTypeLabel.Location = new System.Drawing.Point(195, 169);
        this.drawerTypeLabel.Name = StringTable.GetString2(-1716773710);
        this.drawerTypeLabel.Size = new System.Drawing.Size(37, 13);
        this.drawerTypeLabel.TabIndex = 13;
        this.drawerTypeLabel.Text = StringTable.GetString2(-1716531114);
        // 
        // drawerTypeCombo
        // 
        this.drawerTypeCombo.Location = new System.Drawing.Point(238, 166);
        this.drawerTypeCombo.Name = StringTable.GetString2(-1716531111);
        this.drawerTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.drawerTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.drawerTypeCombo.Size = new System.Drawing.Size(85, 20);
        this.drawerTypeCombo.TabIndex = 14;
        this.drawerTypeCombo.SelectedIndexChanged += new System.EventHandler(this.DrawerTypeChanged);
        // 
        // receiptModeCombo
        // 
        this.receiptModeCombo.Location = new System.Drawing.Point(138, 377);
        this.receiptModeCombo.Name = StringTable.GetString2(-1716531127);
        this.receiptModeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.receiptModeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.receiptModeCombo.Size = new System.Drawing.Size(185, 20);
        this.receiptModeCombo.TabIndex = 51;
        // 
        // receiptModeLabel
        // 
        this.receiptModeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.receiptModeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.receiptModeLabel.Location = new System.Drawing.Point(9, 381);
        this.receiptModeLabel.Name = StringTable.GetString2(-1716615741);
        this.receiptModeLabel.Size = new System.Drawing.Size(123, 13);
        this.receiptModeLabel.TabIndex = 52;
        this.receiptModeLabel.Text = StringTable.GetString2(-1716531161);
        // 
        // closeButton
        // 
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new System.Drawing.Point(731, 494);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 30);
        this.closeButton.TabIndex = 50;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        // 
        // designButton4
        // 
        this.designButton4.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716531184))));
        this.designButton4.Location = new System.Drawing.Point(432, 494);
        this.designButton4.Name = StringTable.GetString2(-1716530188);
        this.designButton4.Size = new System.Drawing.Size(94, 30);
        this.designButton4.TabIndex = 48;
        this.designButton4.Text = StringTable.GetString2(-1716530194);
        this.designButton4.Click += new System.EventHandler(this.DesignButton4Click);
        // 
        // designButton3
        // 
        this.designButton3.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716530209))));
        this.designButton3.Location = new System.Drawing.Point(332, 494);
        this.designButton3.Name = StringTable.GetString2(-1716530252);
        this.designButton3.Size = new System.Drawing.Size(94, 30);
        this.designButton3.TabIndex = 47;
        this.designButton3.Text = StringTable.GetString2(-1716530257);
        this.designButton3.Click += new System.EventHandler(this.DesignButton3Click);
        // 
        // designButton2
        // 
        this.designButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716530285))));
        this.designButton2.Location = new System.Drawing.Point(232, 494);
        this.designButton2.Name = StringTable.GetString2(-1716530315);
        this.designButton2.Size = new System.Drawing.Size(94, 30);
        this.designButton2.TabIndex = 46;
        this.designButton2.Text = StringTable.GetString2(-1716530323);
        this.designButton2.Click += new System.EventHandler(this.DesignButton2Click);
        // 
        // designButton1
        // 
        this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754683))));
        this.designButton1.Location = new System.Drawing.Point(132, 494);
        this.designButton1.Name = StringTable.GetString2(-1716765361);
        this.designButton1.Size = new System.Drawing.Size(94, 30);
        this.designButton1.TabIndex = 45;
        this.designButton1.Text = StringTable.GetString2(-1716530339);
        this.designButton1.Click += new System.EventHandler(this.DesignButton1Click);
        // 
        // clearLogoButton
        // 
        this.clearLogoButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716530367))));
        this.clearLogoButton.Location = new System.Drawing.Point(740, 44);
        this.clearLogoButton.Name = StringTable.GetString2(-1716684643);
        this.clearLogoButton.Size = new System.Drawing.Size(78, 24);
        this.clearLogoButton.TabIndex = 41;
        this.clearLogoButton.Text = StringTable.GetString2(-1716611477);
        this.clearLogoButton.Click += new System.EventHandler(this.ClearLogoButtonClick);
        // 
        // browseLogoButton
        // 
        this.browseLogoButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716530372))));
        this.browseLogoButton.Location = new System.Drawing.Point(740, 14);
        this.browseLogoButton.Name = StringTable.GetString2(-1716530410);
        this.browseLogoButton.Size = new System.Drawing.Size(78, 24);
        this.browseLogoButton.TabIndex = 40;
        this.browseLogoButton.Text = StringTable.GetString2(-1716727905);
        this.browseLogoButton.Click += new System.EventHandler(this.BrowseLogoButtonClick);
        // 
        // saveButton
        // 
        this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.saveButton.Location = new System.Drawing.Point(641, 494);
        this.saveButton.Name = StringTable.GetString2(-1716764821);
        this.saveButton.Size = new System.Drawing.Size(84, 30);
        this.saveButton.TabIndex = 49;
        this.saveButton.Text = StringTable.GetString2(-1716764837);
        this.saveButton.Click += new System.EventHandler(this.SaveButtonClick);
        // 
        // paperModeLabel
        // 
        this.paperModeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.paperModeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.paperModeLabel.Location = new System.Drawing.Point(9, 91);
        this.paperModeLabel.Name = StringTable.GetString2(-1716615447);
        this.paperModeLabel.Size = new System.Drawing.Size(123, 13);
        this.paperModeLabel.TabIndex = 55;
        this.paperModeLabel.Text = StringTable.GetString2(-1716530426);
        // 
        // paperModeCombo
        // 
        this.paperModeCombo.Location = new System.Drawing.Point(138, 88);
        this.paperModeCombo.Name = StringTable.GetString2(-1716530458);
        this.paperModeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.paperModeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.paperModeCombo.Size = new System.Drawing.Size(185, 20);
        this.paperModeCombo.TabIndex = 56;
        this.paperModeCombo.SelectedIndexChanged += new System.EventHandler(this.PaperModeChanged);
        // 
        // orientationCombo
        // 
        this.orientationCombo.Location = new System.Drawing.Point(138, 402);
        this.orientationCombo.Name = StringTable.GetString2(-1716530456);
        this.orientationCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.orientationCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.orientationCombo.Size = new System.Drawing.Size(185, 20);
        this.orientationCombo.TabIndex = 58;
        // 
        // orientationLabel
        // 
        this.orientationLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.orientationLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.orientationLabel.Location = new System.Drawing.Point(10, 406);
        this.orientationLabel.Name = StringTable.GetString2(-1716614781);
        this.orientationLabel.Size = new System.Drawing.Size(123, 13);
        this.orientationLabel.TabIndex = 57;
        this.orientationLabel.Text = StringTable.GetString2(-1716530471);
        // 
        // multiSelectCheck
        // 
        this.multiSelectCheck.Location = new System.Drawing.Point(189, 41);
        this.multiSelectCheck.Name = StringTable.GetString2(-1716530506);
        this.multiSelectCheck.Properties.Caption = StringTable.GetString2(-1716530525);
        this.multiSelectCheck.Size = new System.Drawing.Size(182, 19);
        this.multiSelectCheck.TabIndex = 59;
        // 
        // settingsTabs
        // 
        this.settingsTabs.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.settingsTabs.Appearance.Options.UseBackColor = true;
        this.settingsTabs.AppearancePage.Header.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold);
        this.settingsTabs.AppearancePage.Header.Options.UseFont = true;
        this.settingsTabs.AppearancePage.HeaderActive.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold);
        this.settingsTabs.AppearancePage.HeaderActive.Options.UseFont = true;
        this.settingsTabs.Location = new System.Drawing.Point(8, 10);
        this.settingsTabs.Name = StringTable.GetString2(-1716530533);
        this.settingsTabs.SelectedTabPage = this.generalPage;
        this.settingsTabs.Size = new System.Drawing.Size(418, 466);
        this.settingsTabs.TabIndex = 60;
        this.settingsTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.generalPage,
        this.advancedPage});
        // 
        // generalPage
        // 
        this.generalPage.Appearance.Header.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold);
        this.generalPage.Appearance.Header.Options.UseFont = true;
        this.generalPage.Controls.Add(this.selectableCheck);
        this.generalPage.Controls.Add(this.printerNameCombo);
        this.generalPage.Controls.Add(this.printerNameLabel);
        this.generalPage.Controls.Add(this.orientationCombo);
        this.generalPage.Controls.Add(this.paperSizeCombo);
        this.generalPage.Controls.Add(this.orientationLabel);
        this.generalPage.Controls.Add(this.paperSizeLabel);
        this.generalPage.Controls.Add(this.paperModeLabel);
        this.generalPage.Controls.Add(this.fontTypeLabel);
        this.generalPage.Controls.Add(this.paperModeCombo);
        this.generalPage.Controls.Add(this.fontTypeCombo);
        this.generalPage.Controls.Add(this.receiptModeCombo);
        this.generalPage.Controls.Add(this.cashDrawerLabel);
        this.generalPage.Controls.Add(this.receiptModeLabel);
        this.generalPage.Controls.Add(this.cashDrawerCombo);
        this.generalPage.Controls.Add(this.drawerTypeLabel);
        this.generalPage.Controls.Add(this.drawerPortCombo);
        this.generalPage.Controls.Add(this.drawerTypeCombo);
        this.generalPage.Controls.Add(this.paperCutLabel);
        this.generalPage.Controls.Add(this.drawerPortLabel);
        this.generalPage.Controls.Add(this.paperCutCombo);
        this.generalPage.Controls.Add(this.footerNoteLabel);
        this.generalPage.Controls.Add(this.footerNoteMemo);
        this.generalPage.Controls.Add(this.numeratorLabel);
        this.generalPage.Controls.Add(this.numeratorCombo);
        this.generalPage.Controls.Add(this.numeratorEditButton);
        this.generalPage.Controls.Add(this.printerModelLabel);
        this.generalPage.Controls.Add(this.printerModelCombo);
        this.generalPage.Controls.Add(this.printerKindLabel);
        this.generalPage.Controls.Add(this.printerKindCombo);
        this.generalPage.Controls.Add(this.printOptionLabel);
        this.generalPage.Controls.Add(this.printOptionCombo);
        this.generalPage.Name = StringTable.GetString2(-1716752110);
        this.generalPage.Size = new System.Drawing.Size(412, 438);
        this.generalPage.Text = StringTable.GetString2(-1716530569);
        // 
        // selectableCheck
        // 
        this.selectableCheck.Location = new System.Drawing.Point(136, 218);
        this.selectableCheck.Name = StringTable.GetString2(-1716530588);
        this.selectableCheck.Properties.Caption = StringTable.GetString2(-1716530607);
        this.selectableCheck.Size = new System.Drawing.Size(241, 19);
        this.selectableCheck.TabIndex = 59;
        // 
        // advancedPage
        // 
        this.advancedPage.Appearance.Header.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold);
        this.advancedPage.Appearance.Header.Options.UseFont = true;
        this.advancedPage.Controls.Add(this.extraCodeLabel);
        this.advancedPage.Controls.Add(this.extraCodeEdit);
        this.advancedPage.Controls.Add(this.copiesCombo);
        this.advancedPage.Controls.Add(this.multiSelectCheck);
        this.advancedPage.Controls.Add(this.copiesLabel);
        this.advancedPage.Controls.Add(this.feedLinesLabel);
        this.advancedPage.Controls.Add(this.feedLinesCombo);
        this.advancedPage.Controls.Add(this.scaleLabel);
        this.advancedPage.Controls.Add(this.showPageNumbersCheck);
        this.advancedPage.Controls.Add(this.scaleCombo);
        this.advancedPage.Controls.Add(this.pageNumbersLabel);
        this.advancedPage.Controls.Add(this.scaleSpin);
        this.advancedPage.Controls.Add(this.scaleValueLabel);
        this.advancedPage.Name = StringTable.GetString2(-1716530654);
        this.advancedPage.Size = new System.Drawing.Size(412, 429);
        this.advancedPage.Text = StringTable.GetString2(-1716530665);
        // 
        // extraCodeLabel
        // 
        this.extraCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.extraCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.extraCodeLabel.Location = new System.Drawing.Point(3, 115);
        this.extraCodeLabel.Name = StringTable.GetString2(-1716612979);
        this.extraCodeLabel.Size = new System.Drawing.Size(121, 13);
        this.extraCodeLabel.TabIndex = 61;
        this.extraCodeLabel.Text = StringTable.GetString2(-1716530684);
        // 
        // extraCodeEdit
        // 
        this.extraCodeEdit.Location = new System.Drawing.Point(132, 112);
        this.extraCodeEdit.Name = StringTable.GetString2(-1716527621);
        this.extraCodeEdit.Size = new System.Drawing.Size(185, 20);
        this.extraCodeEdit.TabIndex = 60;
        // 
        // designButton5
        // 
        this.designButton5.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716527639))));
        this.designButton5.Location = new System.Drawing.Point(532, 494);
        this.designButton5.Name = StringTable.GetString2(-1716527672);
        this.designButton5.Size = new System.Drawing.Size(94, 30);
        this.designButton5.TabIndex = 61;
        this.designButton5.Text = StringTable.GetString2(-1716527699);
        this.designButton5.Click += new System.EventHandler(this.DesignButton5Click);
        // 
        // ReportForm13
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(827, 536);
        this.Controls.Add(this.designButton5);
        this.Controls.Add(this.settingsTabs);
        this.Controls.Add(this.designButton4);
        this.Controls.Add(this.designButton3);
        this.Controls.Add(this.designButton2);
        this.Controls.Add(this.designButton1);
        this.Controls.Add(this.logoWidthSpin);
        this.Controls.Add(this.logoWidthLabel);
        this.Controls.Add(this.logoHintLabel);
        this.Controls.Add(this.clearLogoButton);
        this.Controls.Add(this.browseLogoButton);
        this.Controls.Add(this.logoPicture);
        this.Controls.Add(this.infoGroup);
        this.Controls.Add(this.testPrintButton);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.useLogoCheck);
        this.Controls.Add(this.logoLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716527718);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716527755);
        this.Load += new System.EventHandler(this.FormLoad);
        ((System.ComponentModel.ISupportInitialize)(this.printerNameCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.paperSizeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fontTypeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cashDrawerCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.drawerPortCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.paperCutCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.copiesCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.feedLinesCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerNoteMemo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.scaleCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.scaleSpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numeratorCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printerModelCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printerKindCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.infoGroup)).EndInit();
        this.infoGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.infoMemo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printOptionCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.logoPicture.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.useLogoCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.logoWidthSpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.showPageNumbersCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.drawerTypeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.receiptModeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.paperModeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.orientationCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.multiSelectCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.settingsTabs)).EndInit();
        this.settingsTabs.ResumeLayout(false);
        this.generalPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.selectableCheck.Properties)).EndInit();
        this.advancedPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.extraCodeEdit.Properties)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Stays null because InitializeComponent does not create a container; Dispose checks for that.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.ComboBoxEdit printerNameCombo;
    private DevExpress.XtraEditors.LabelControl printerNameLabel;
    private DevExpress.XtraEditors.LabelControl paperSizeLabel;
    private DevExpress.XtraEditors.ComboBoxEdit paperSizeCombo;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.LabelControl fontTypeLabel;
    private DevExpress.XtraEditors.ComboBoxEdit fontTypeCombo;
    private DevExpress.XtraEditors.ComboBoxEdit cashDrawerCombo;
    private DevExpress.XtraEditors.LabelControl cashDrawerLabel;
    /// <summary>
    /// Its items are rebuilt by DrawerTypeChanged for each drawer type, so the port list shown
    /// depends on drawerTypeCombo.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit drawerPortCombo;
    private DevExpress.XtraEditors.SimpleButton testPrintButton;
    private DevExpress.XtraEditors.ComboBoxEdit paperCutCombo;
    private DevExpress.XtraEditors.LabelControl paperCutLabel;
    private DevExpress.XtraEditors.LabelControl footerNoteLabel;
    private DevExpress.XtraEditors.ComboBoxEdit copiesCombo;
    private DevExpress.XtraEditors.LabelControl copiesLabel;
    private DevExpress.XtraEditors.ComboBoxEdit feedLinesCombo;
    private DevExpress.XtraEditors.LabelControl feedLinesLabel;
    private DevExpress.XtraEditors.MemoEdit footerNoteMemo;
    private DevExpress.XtraEditors.LabelControl scaleLabel;
    private DevExpress.XtraEditors.ComboBoxEdit scaleCombo;
    /// <summary>
    /// Limited to 1 to 100. Its EditValue feeds Settings2.DefaultRate and its text goes to localDb.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit scaleSpin;
    private DevExpress.XtraEditors.LabelControl scaleValueLabel;
    /// <summary>
    /// Its items come from the numerator query in LoadNumerators. The chosen text becomes
    /// Settings2.CodeSlot2 and drives LoadHeaderData.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit numeratorCombo;
    private DevExpress.XtraEditors.LabelControl numeratorLabel;
    private DevExpress.XtraEditors.SimpleButton numeratorEditButton;
    private DevExpress.XtraEditors.ComboBoxEdit printerModelCombo;
    private DevExpress.XtraEditors.LabelControl printerModelLabel;
    private DevExpress.XtraEditors.LabelControl printerKindLabel;
    /// <summary>
    /// Its text selects which of the three control layouts PrinterKindChanged applies and whether
    /// TestPrintButtonClick prints.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit printerKindCombo;
    private DevExpress.XtraEditors.GroupControl infoGroup;
    private DevExpress.XtraEditors.MemoEdit infoMemo;
    private DevExpress.XtraEditors.ComboBoxEdit printOptionCombo;
    private DevExpress.XtraEditors.LabelControl printOptionLabel;
    private DevExpress.XtraEditors.SimpleButton clearLogoButton;
    private DevExpress.XtraEditors.SimpleButton browseLogoButton;
    /// <summary>
    /// Holds the logo image that SaveSettings copies to SettingsStore.FooterImage and sends to
    /// PostgreSQL as bytes.
    /// </summary>
    private DevExpress.XtraEditors.PictureEdit logoPicture;
    private DevExpress.XtraEditors.LabelControl logoLabel;
    private DevExpress.XtraEditors.LabelControl logoHintLabel;
    /// <summary>
    /// Reused for each browse; BrowseLogoButtonClick resets its FileName every time.
    /// </summary>
    private System.Windows.Forms.OpenFileDialog logoOpenDialog;
    private DevExpress.XtraEditors.CheckEdit useLogoCheck;
    private DevExpress.XtraEditors.LabelControl logoWidthLabel;
    /// <summary>
    /// Whole-number width from 50 to 1000, saved as Settings2.PageSize and sent to PostgreSQL.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit logoWidthSpin;
    /// <summary>
    /// The five design buttons share the same enable rules. PrinterKindChanged turns them on only
    /// for the second printer kind, and they are off whenever ShowFooter is false or the license is
    /// Limited.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton designButton1;
    private DevExpress.XtraEditors.LabelControl pageNumbersLabel;
    private DevExpress.XtraEditors.CheckEdit showPageNumbersCheck;
    private DevExpress.XtraEditors.SimpleButton designButton2;
    private DevExpress.XtraEditors.SimpleButton designButton3;
    private DevExpress.XtraEditors.SimpleButton designButton4;
    private DevExpress.XtraEditors.LabelControl drawerPortLabel;
    private DevExpress.XtraEditors.LabelControl drawerTypeLabel;
    /// <summary>
    /// Its text picks the port list DrawerTypeChanged builds and the drawer action
    /// TestPrintButtonClick takes.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit drawerTypeCombo;
    private DevExpress.XtraEditors.ComboBoxEdit receiptModeCombo;
    private DevExpress.XtraEditors.LabelControl receiptModeLabel;
    private DevExpress.XtraEditors.LabelControl paperModeLabel;
    private DevExpress.XtraEditors.ComboBoxEdit paperModeCombo;
    private DevExpress.XtraEditors.ComboBoxEdit orientationCombo;
    private DevExpress.XtraEditors.LabelControl orientationLabel;
    /// <summary>
    /// Stays enabled for the second printer kind, unlike most of the other printer options.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit multiSelectCheck;
    private DevExpress.XtraTab.XtraTabControl settingsTabs;
    private DevExpress.XtraTab.XtraTabPage generalPage;
    private DevExpress.XtraTab.XtraTabPage advancedPage;
    private DevExpress.XtraEditors.LabelControl extraCodeLabel;
    private DevExpress.XtraEditors.TextEdit extraCodeEdit;
    private DevExpress.XtraEditors.SimpleButton designButton5;
    /// <summary>
    /// Its checked state is loaded from Settings2.IsSelectable and written to both Settings2 and
    /// localDb. No printer-kind rule changes its Enabled state.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit selectableCheck;
}
