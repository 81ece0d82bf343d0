/*
 * Shows the items selected by a filter string in a grid, each with a computed price, and turns
 * them into label or price-list report data. The report data is either previewed with a chosen
 * report file or exported through the report builder's database command, after which a report file
 * is opened. On load, InitializeForm sets the report folder and extension, fills the print-code
 * choices and applies stored settings. It then loads the items through PostgresAccess, prices each
 * one with PriceCalculator2 and creates the empty detail table. The report-type radio switches
 * which controls are visible, switches the report folder and refills the report list from disk.
 * The print and export buttons call the same two builders, with a flag that selects between
 * preview and export.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Holds the data services, the loaded items and the price-list staging table that the event
/// handlers share; all work runs synchronously inside the form's UI event handlers.
/// </summary>
public sealed class ExportForm : XtraForm
{
	/// <summary>
	/// Replaced with a new PostgresAccess before each query sequence, and BuildPriceListReport
	/// creates a fresh one right after every Fill, so each instance serves one prepared statement.
	/// </summary>
	private PostgresAccess postgres;

	/// <summary>
	/// Used only in LoadItems, to fill each grid row's price column.
	/// </summary>
	private PriceCalculator2 priceCalculator;

	/// <summary>
	/// Both builders pass the rounded base price, converted to text, through ExpandCharacters
	/// before handing it to the report builder.
	/// </summary>
	private LookupService lookupService;

	/// <summary>
	/// Opened in the constructor; SaveSettings writes the four stored selections through it as one
	/// batch.
	/// </summary>
	private SqliteDatabase2 settingsDb = new SqliteDatabase2();

	/// <summary>
	/// Schema comes from CreateDetailTable. BuildPriceListReport appends rows and then reads all of
	/// them back. The print and export handlers clear the rows afterwards, because otherwise a
	/// later run would report the previous rows again.
	/// </summary>
	private DataTable detailTable;

	/// <summary>
	/// Set once in InitializeForm; used both in the file search pattern of LoadReportFiles and in
	/// the report path given to PreviewReport.
	/// </summary>
	private string reportExtension = string.Empty;

	/// <summary>
	/// Folder relative to Application.StartupPath. UpdateReportTypeControls switches it between the
	/// label folder and the price-list folder, so the report list and the preview path follow the
	/// chosen report type.
	/// </summary>
	private string reportFolder = string.Empty;

	/// <summary>
	/// Stored by the constructor and bound as the single parameter of the item query in LoadItems.
	/// </summary>
	private string itemFilter;

	/// <summary>
	/// Designer container; it owns imageCollection and is disposed in Dispose.
	/// </summary>
	private IContainer components;

	private DevExpress.XtraEditors.LabelControl labelReport;

	private DevExpress.XtraEditors.ComboBoxEdit comboReport;

	private DevExpress.XtraEditors.ComboBoxEdit comboPrintCode;

	private DevExpress.XtraEditors.LabelControl labelPrintCode;

	private DevExpress.XtraEditors.SimpleButton buttonPrint;

	private DevExpress.XtraEditors.SimpleButton buttonClose;

	private DevExpress.XtraEditors.SimpleButton buttonSaveSettings;

	private DevExpress.Utils.ImageCollection imageCollection;

	private DevExpress.XtraGrid.GridControl gridItems;

	private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;

	private DevExpress.XtraGrid.Columns.GridColumn colNumber;

	private DevExpress.XtraGrid.Columns.GridColumn colItemCode;

	private DevExpress.XtraGrid.Columns.GridColumn colName;

	private DevExpress.XtraGrid.Columns.GridColumn colType;

	private DevExpress.XtraGrid.Columns.GridColumn colQuantity;

	private DevExpress.XtraGrid.Columns.GridColumn colUnit;

	private DevExpress.XtraGrid.Columns.GridColumn colPrice;

	private DevExpress.XtraGrid.Columns.GridColumn colBarcode;

	private DevExpress.XtraGrid.Columns.GridColumn colGroup;

	private DevExpress.XtraGrid.Columns.GridColumn colBrand;

	private DevExpress.XtraGrid.Columns.GridColumn colRemark;

	private DevExpress.XtraGrid.Columns.GridColumn colCategory;

	private DevExpress.XtraGrid.Columns.GridColumn colInfo;

	private DevExpress.XtraEditors.SimpleButton buttonExport;

	private RepositoryItemTextEdit repositoryQuantity;

	private DevExpress.XtraGrid.Columns.GridColumn colBasePrice;

	private RadioGroup radioReportType;

	private RadioGroup radioPriceMode;

	private DevExpress.XtraEditors.LabelControl labelCopies;

	private SpinEdit spinCopies;

	/// <summary>
	/// InitializeComponent runs first so that the controls exist. The three data services take the
	/// current session from SharedState. The filter is only stored here; the query waits for the
	/// Load event.
	/// </summary>
	public ExportForm(string itemFilter)
	{
		InitializeComponent();
		postgres = new PostgresAccess(SharedState.CurrentSession);
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		lookupService = new LookupService(SharedState.CurrentSession);
		settingsDb.OpenConnection();
		this.itemFilter = itemFilter;
	}

	/// <summary>
	/// Wired to the form's Load event in InitializeComponent, so all data work happens just before
	/// the form is first shown.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		InitializeForm();
	}

	/// <summary>
	/// Runs the item query with itemFilter as its parameter and writes a computed price into every
	/// row before binding the table to the grid, so the grid and BuildLabelReport read the same
	/// price. For each row, CalculatePrice receives the row's code and unit as text, an empty
	/// string, 1, Settings2.BaseCurrency and 1. Its result replaces that row's price value.
	/// </summary>
	private void LoadItems()
	{
		postgres = new PostgresAccess(SharedState.CurrentSession);
		postgres.Prepare(StringTable.GetString2(-1716705511));
		postgres.AddParameter(StringTable.GetString2(-1716706921), itemFilter);
		// Fill assigns the table through the ref argument; the loop below reads its Rows directly.
		DataTable items = null;
		// The final Fill call with the table reference runs the statement built by the two calls
		// before it and fills the table; the order of the three calls matters.
		postgres.Fill(StringTable.GetString2(-1716772986), ref items, true);
		string unit;
		string itemCode;
		decimal price = 0m;
		unit = string.Empty;
		itemCode = string.Empty;
		// Prices are computed one row at a time and written back into the same table that becomes
		// the grid's data source.
		foreach (DataRow row in items.Rows)
		{
			itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
			unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
			price = priceCalculator.CalculatePrice(itemCode, string.Empty, unit, 1m, Settings2.BaseCurrency, 1m);
			row[StringTable.GetString2(-1716729315)] = price;
		}
		// Binding happens after the loop, so the grid shows computed prices from the start.
		gridItems.DataSource = items;
	}

	/// <summary>
	/// The order of steps matters. Print-code choices and report-type controls are set up first,
	/// then the column formats, then the defaults in both radio groups. The stored settings then
	/// overwrite those defaults, and only after that are the items loaded and the detail schema
	/// created.
	/// </summary>
	private void InitializeForm()
	{
		reportExtension = StringTable.GetString2(-1716726676);
		reportFolder = StringTable.GetString2(-1716727403);
		// Two print-code choices. BuildLabelReport uses the item code column when the first choice
		// is selected and the barcode column for any other value.
		comboPrintCode.Properties.Items.Clear();
		comboPrintCode.Properties.Items.Add(StringTable.GetString2(-1716729436));
		comboPrintCode.Properties.Items.Add(StringTable.GetString2(-1716729418));
		// Runs before the stored settings are applied, so it chooses the folder and fills the
		// report list from the report type held in radioReportType at this point.
		UpdateReportTypeControls();
		BeepPlayer.FormatQuantity(colQuantity);
		BeepPlayer.FormatPrice(colPrice);
		BeepPlayer.FormatQuantity(repositoryQuantity);
		// Defaults for report type and price mode; the stored values below replace them.
		radioReportType.EditValue = StringTable.GetString2(-1716777903);
		radioPriceMode.EditValue = StringTable.GetString2(-1716726319);
		radioPriceMode.Visible = false;
		// Stored selections from Settings2 are applied last. SaveSettings writes these same four
		// slots.
		comboReport.EditValue = Settings2.LabelSlot13;
		comboPrintCode.EditValue = Settings2.LabelSlot14;
		radioReportType.EditValue = Settings2.LabelSlot15;
		radioPriceMode.EditValue = Settings2.LabelSlot16;
		// Items are loaded once the controls are configured. The detail table is created only
		// once, here, and is reused by every price-list run.
		LoadItems();
		CreateDetailTable();
	}

	/// <summary>
	/// Copies the four current selections into Settings2, then writes them to settingsDb as one
	/// batch. ResetBatch empties the batch, the four AddBatchEntry calls queue key and value pairs,
	/// and FlushBatch writes them. A result of zero takes the first message branch and returns; any
	/// other result shows the second message.
	/// </summary>
	private void SaveSettings()
	{
		// ToString is called on each EditValue, so all four controls need a non-null selection.
		Settings2.LabelSlot13 = comboReport.EditValue.ToString();
		Settings2.LabelSlot14 = comboPrintCode.EditValue.ToString();
		Settings2.LabelSlot15 = radioReportType.EditValue.ToString();
		Settings2.LabelSlot16 = radioPriceMode.EditValue.ToString();
		settingsDb.ResetBatch();
		settingsDb.AddBatchEntry(StringTable.GetString2(-1716706918), Settings2.LabelSlot13);
		settingsDb.AddBatchEntry(StringTable.GetString2(-1716706959), Settings2.LabelSlot14);
		settingsDb.AddBatchEntry(StringTable.GetString2(-1716706966), Settings2.LabelSlot15);
		settingsDb.AddBatchEntry(StringTable.GetString2(-1716707005), Settings2.LabelSlot16);
		if (settingsDb.FlushBatch() == 0)
		{
			MessageBox.Show(StringTable.GetString2(-1716752048), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		MessageBox.Show(StringTable.GetString2(-1716752065), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
	}

	/// <summary>
	/// Lists the files in the startup path plus reportFolder whose names match a fixed pattern
	/// joined to reportExtension. It then fills the report combo with their names without the
	/// extension. For example, a file Shelf with that extension appears as Shelf, and the builders
	/// later rebuild the full path from folder, a fixed string, the name and the extension. If the
	/// folder can't be read, the exception message is shown and the method returns.
	/// </summary>
	private void LoadReportFiles()
	{
		string folder = Application.StartupPath + reportFolder;
		string[] files;
		try
		{
			files = Directory.GetFiles(folder, StringTable.GetString2(-1716769586) + reportExtension);
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringTable.GetString2(-1716726150) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		// The combo is cleared only after the listing succeeded, so on failure it keeps its
		// previous items.
		comboReport.Properties.Items.Clear();
		foreach (string file in files)
		{
			string reportName = Path.GetFileNameWithoutExtension(file);
			comboReport.Properties.Items.Add(reportName);
		}
		// Preselects the first file so that the print and export handlers find a value in
		// comboReport.
		comboReport.SelectedIndex = 0;
	}

	/// <summary>
	/// Turns each grid row into one label record for ReportBuilder6. With exportToDatabase false,
	/// rows are appended to the builder's primary table and the data set is previewed with the
	/// selected report file. With true, the builder's database command runs first, each row is
	/// inserted as a record, and the report file is opened instead of a preview. Both paths clear
	/// the primary rows first and call ShowPrimaryTable after the loop.
	/// </summary>
	private void BuildLabelReport(bool exportToDatabase)
	{
		string itemCode = string.Empty;
		string barcode = string.Empty;
		decimal price = 0;
		decimal basePrice = 0;
		int quantity = 0;
		string itemName = string.Empty;
		string unit = string.Empty;
		string printCode = string.Empty;
		string remark = string.Empty;
		string group = string.Empty;
		string type = string.Empty;
		string brand = string.Empty;
		string category = string.Empty;
		string info = string.Empty;
		// Reads the table bound by LoadItems, including any quantities edited in the grid through
		// the quantity column's editor.
		DataTable dataTable = (DataTable)gridItems.DataSource;
		ReportBuilder6 reportBuilder = new ReportBuilder6();
		reportBuilder.ClearPrimaryRows();
		if (exportToDatabase)
		{
			reportBuilder.ExecuteDatabaseCommand();
		}
		foreach (DataRow row in dataTable.Rows)
		{
			// Print code is the barcode unless the first print-code choice is selected, in which
			// case it is the item code.
			printCode = ((!comboPrintCode.EditValue.ToString().Equals(StringTable.GetString2(-1716729436)))
				? BeepPlayer.ToText(row[StringTable.GetString2(-1716729163)])
				: BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]));
			itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
			barcode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729163)]);
			itemName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729181)]);
			unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
			group = BeepPlayer.ToText(row[StringTable.GetString2(-1716764765)]);
			type = BeepPlayer.ToText(row[StringTable.GetString2(-1716729209)]);
			brand = BeepPlayer.ToText(row[StringTable.GetString2(-1716729205)]);
			category = BeepPlayer.ToText(row[StringTable.GetString2(-1716707013)]);
			info = BeepPlayer.ToText(row[StringTable.GetString2(-1716707029)]);
			remark = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);
			price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
			// Rounded to Settings2.DecimalPlaces with Math.Round's default to-even rule: 12.345
			// with 2 places gives 12.34, and 12.355 gives 12.36.
			basePrice = Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716726311)]), Settings2.DecimalPlaces);
			// The grid quantity goes through ToInt and is passed as the last builder argument.
			quantity = BeepPlayer.ToInt(row[StringTable.GetString2(-1716778572)]);
			if (exportToDatabase)
			{
				// The insert call passes an empty string in the position where the append call
				// below passes info; all other arguments are the same.
				reportBuilder.InsertPrimaryRecord(barcode, itemCode, printCode, itemName, unit, group, type, brand, category, string.Empty, remark, lookupService.ExpandCharacters(Convert.ToString(basePrice)), string.Empty, StringTable.GetString2(-1716729251), price, quantity);
			}
			else
			{
				reportBuilder.AppendPrimaryRows(barcode, itemCode, printCode, itemName, unit, group, type, brand, category, info, remark, lookupService.ExpandCharacters(Convert.ToString(basePrice)), string.Empty, StringTable.GetString2(-1716729251), price, quantity);
			}
		}
		reportBuilder.ShowPrimaryTable();
		if (exportToDatabase)
		{
			// Export stops here: no data set is fetched and no preview is shown.
			ReportBuilder6.OpenReportFile();
			return;
		}
		DataSet reportData = reportBuilder.GetDataSet();
		string reportName = comboReport.EditValue.ToString();
		// The path is StartupPath + reportFolder + a fixed string + the selected name +
		// reportExtension, so the name must come from the folder that LoadReportFiles listed.
		ReportActions.PreviewReport(Application.StartupPath + reportFolder + StringTable.GetString2(-1716767837) + reportName + reportExtension, reportData);
	}

	/// <summary>
	/// Defines the price-list staging table: sixteen columns without a type (so they hold strings),
	/// eight decimal price columns, one more text column and an int copies column. The per-unit
	/// loop in BuildPriceListReport addresses some columns by a base name plus an index from 1 to
	/// 4, and those names have to match columns defined here.
	/// </summary>
	private void CreateDetailTable()
	{
		detailTable = null;
		detailTable = new DataTable(StringTable.GetString2(-1716729575));
		detailTable.Columns.Add(StringTable.GetString2(-1716729436));
		detailTable.Columns.Add(StringTable.GetString2(-1716729418));
		detailTable.Columns.Add(StringTable.GetString2(-1716748054));
		detailTable.Columns.Add(StringTable.GetString2(-1716729448));
		detailTable.Columns.Add(StringTable.GetString2(-1716757834));
		detailTable.Columns.Add(StringTable.GetString2(-1716729461));
		detailTable.Columns.Add(StringTable.GetString2(-1716729473));
		detailTable.Columns.Add(StringTable.GetString2(-1716729609));
		detailTable.Columns.Add(StringTable.GetString2(-1716729607));
		detailTable.Columns.Add(StringTable.GetString2(-1716729621));
		detailTable.Columns.Add(StringTable.GetString2(-1716729635));
		detailTable.Columns.Add(StringTable.GetString2(-1716729649));
		detailTable.Columns.Add(StringTable.GetString2(-1716729671));
		detailTable.Columns.Add(StringTable.GetString2(-1716729709));
		detailTable.Columns.Add(StringTable.GetString2(-1716729715));
		detailTable.Columns.Add(StringTable.GetString2(-1716729535));
		detailTable.Columns.Add(StringTable.GetString2(-1716729819), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716729816), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716729829), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716729842), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716728847), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716728861), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716728875), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716728889), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716756119));
		detailTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(int));
	}

	/// <summary>
	/// Works in two phases. First, for each grid row it builds a query for the selected price mode,
	/// runs it with the row's item code, barcode and unit, and turns each result row into a
	/// detailTable row. Then it reads every detail row back into a fresh ReportBuilder6 as a
	/// secondary record, and previews or exports like BuildLabelReport. By radio order, the first
	/// (default) mode copies one price, the second copies values for up to four units, the third
	/// copies eight prices and the fourth copies four.
	/// </summary>
	private void BuildPriceListReport(bool exportToDatabase)
	{
		string itemCode = string.Empty;
		string barcode = string.Empty;
		string itemName = string.Empty;
		string unit = string.Empty;
		string remark = string.Empty;
		string type = string.Empty;
		string group = string.Empty;
		string brand = string.Empty;
		decimal basePrice = 0m;
		string priceMode;
		string query = string.Empty;
		ReportBuilder6 reportBuilder;
		string extraText1 = string.Empty;
		string extraText2 = string.Empty;
		string extraText3 = string.Empty;
		string extraText4 = string.Empty;
		string extraText5 = string.Empty;
		string extraText6 = string.Empty;
		string extraText7 = string.Empty;
		string extraText8 = string.Empty;
		int copies;
		decimal price1 = 0m;
		decimal price2 = 0m;
		decimal price3 = 0m;
		decimal price4 = 0m;
		decimal price5 = 0m;
		decimal price6 = 0m;
		decimal price7 = 0m;
		decimal price8 = 0m;
		// The same table name is reused for every Fill in this method.
		string tableName = StringTable.GetString2(-1716726847);
		DataTable sourceTable = (DataTable)gridItems.DataSource;
		// The mode is read once, so every row in this run uses the same query shape.
		priceMode = radioPriceMode.EditValue.ToString();
		postgres = new PostgresAccess(SharedState.CurrentSession);

		foreach (DataRow sourceRow in sourceTable.Rows)
		{
			itemCode = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729135)]);
			barcode = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729163)]);
			unit = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729196)]);
			// Each mode has its own fixed query head followed by BuildPriceColumns; the third and
			// fourth modes also add a fixed tail.
			if (priceMode == StringTable.GetString2(-1716726319))
			{
				query = StringTable.GetString2(-1716707045) + BuildPriceColumns();
			}
			else if (priceMode == StringTable.GetString2(-1716767611))
			{
				query = StringTable.GetString2(-1716707326) + BuildPriceColumns();
			}
			else if (priceMode == StringTable.GetString2(-1716767715))
			{
				query = StringTable.GetString2(-1716706534) + BuildPriceColumns() + StringTable.GetString2(-1716723883);
			}
			else if (priceMode == StringTable.GetString2(-1716767699))
			{
				query = StringTable.GetString2(-1716703906) + BuildPriceColumns() + StringTable.GetString2(-1716725757);
			}
			// Item code, barcode and unit from the grid row are the three parameters in every
			// mode.
			postgres.Prepare(query);
			postgres.AddParameter(StringTable.GetString2(-1716724850), itemCode);
			postgres.AddParameter(StringTable.GetString2(-1716724866), barcode);
			postgres.AddParameter(StringTable.GetString2(-1716724898), unit);
			DataTable priceTable = null;
			postgres.Fill(tableName, ref priceTable, true);
			// A new access object is created right after each Fill, so the next Prepare starts on
			// a fresh instance.
			postgres = new PostgresAccess(SharedState.CurrentSession);

			// Adds one detail row per price-query row. Barcode, unit and base price come from the
			// query result, not from the grid row.
			if (priceMode == StringTable.GetString2(-1716726319))
			{
				foreach (DataRow priceRow in priceTable.Rows)
				{
					barcode = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729163)]);
					itemCode = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729135)]);
					itemName = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729181)]);
					group = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716764765)]);
					type = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729209)]);
					brand = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729205)]);
					basePrice = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716726311)]);
					remark = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716778506)]);
					unit = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729196)]);
					DataRow newRow = detailTable.NewRow();
					newRow[StringTable.GetString2(-1716729418)] = barcode;
					newRow[StringTable.GetString2(-1716729436)] = itemCode;
					newRow[StringTable.GetString2(-1716748054)] = itemName;
					newRow[StringTable.GetString2(-1716757834)] = group;
					newRow[StringTable.GetString2(-1716729461)] = type;
					newRow[StringTable.GetString2(-1716729473)] = brand;
					newRow[StringTable.GetString2(-1716729448)] = unit;
					newRow[StringTable.GetString2(-1716729609)] = string.Empty;
					newRow[StringTable.GetString2(-1716729607)] = string.Empty;
					newRow[StringTable.GetString2(-1716729621)] = string.Empty;
					newRow[StringTable.GetString2(-1716729635)] = string.Empty;
					newRow[StringTable.GetString2(-1716729535)] = basePrice;
					newRow[StringTable.GetString2(-1716729819)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716729819)]);
					// This mode copies only the first price; prices two to four are set to zero.
					newRow[StringTable.GetString2(-1716729816)] = 0;
					newRow[StringTable.GetString2(-1716729829)] = 0;
					newRow[StringTable.GetString2(-1716729842)] = 0;
					newRow[StringTable.GetString2(-1716756119)] = remark;
					// The copies count comes from spinCopies, which InitializeComponent limits to
					// 1 through 9999.
					newRow[StringTable.GetString2(-1716760397)] = spinCopies.Value;
					detailTable.Rows.Add(newRow);
				}
			}
			else if (priceMode == StringTable.GetString2(-1716767611))
			{
				// For each price row, a second query keyed by the grid row's item code lists its
				// units, and one detail row then carries up to four of them.
				foreach (DataRow priceRow in priceTable.Rows)
				{
					string sourceItemCode = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729135)]);
					query = StringTable.GetString2(-1716703566);
					// This query is queued on the access object created after the price query, and
					// the access object is reset after each price row.
					postgres.Prepare(query);
					postgres.AddParameter(StringTable.GetString2(-1716724850), sourceItemCode);
					DataTable unitTable = null;
					postgres.Fill(tableName, ref unitTable, true);
					postgres = new PostgresAccess(SharedState.CurrentSession);
					itemCode = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729135)]);
					itemName = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729181)]);
					group = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716764765)]);
					type = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729209)]);
					brand = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729205)]);
					basePrice = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716726311)]);
					remark = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716778506)]);
					DataRow newRow = detailTable.NewRow();
					// In this mode the barcode column gets a fixed string and all four prices are
					// zero; per-unit values come from the loop below.
					newRow[StringTable.GetString2(-1716729418)] = StringTable.GetString2(-1716704822);
					newRow[StringTable.GetString2(-1716729436)] = itemCode;
					newRow[StringTable.GetString2(-1716748054)] = itemName;
					newRow[StringTable.GetString2(-1716757834)] = group;
					newRow[StringTable.GetString2(-1716729461)] = type;
					newRow[StringTable.GetString2(-1716729473)] = brand;
					newRow[StringTable.GetString2(-1716729609)] = string.Empty;
					newRow[StringTable.GetString2(-1716729607)] = string.Empty;
					newRow[StringTable.GetString2(-1716729621)] = string.Empty;
					newRow[StringTable.GetString2(-1716729635)] = string.Empty;
					newRow[StringTable.GetString2(-1716729649)] = string.Empty;
					newRow[StringTable.GetString2(-1716729671)] = string.Empty;
					newRow[StringTable.GetString2(-1716729709)] = string.Empty;
					newRow[StringTable.GetString2(-1716729715)] = string.Empty;
					newRow[StringTable.GetString2(-1716729535)] = basePrice;
					newRow[StringTable.GetString2(-1716729819)] = 0m;
					newRow[StringTable.GetString2(-1716729816)] = 0m;
					newRow[StringTable.GetString2(-1716729829)] = 0m;
					newRow[StringTable.GetString2(-1716729842)] = 0m;
					newRow[StringTable.GetString2(-1716756119)] = remark;
					newRow[StringTable.GetString2(-1716760397)] = spinCopies.Value;
					// unitIndex starts at 1 and the loop breaks after writing index 4. With six
					// unit rows, columns suffixed 1 to 4 are filled and the last two rows are
					// ignored. With two unit rows, the columns suffixed 3 and 4 stay DBNull.
					int unitIndex = 1;
					foreach (DataRow unitRow in unitTable.Rows)
					{
						newRow[StringTable.GetString2(-1716704849) + unitIndex.ToString()] = BeepPlayer.ToText(unitRow[StringTable.GetString2(-1716729163)]);
						newRow[StringTable.GetString2(-1716729448) + unitIndex.ToString()] = BeepPlayer.ToText(unitRow[StringTable.GetString2(-1716729196)]);
						newRow[StringTable.GetString2(-1716729579) + unitIndex.ToString()] = BeepPlayer.ToDecimal(unitRow[StringTable.GetString2(-1716704870)]);
						if (unitIndex == 4)
						{
							break;
						}
						unitIndex++;
					}
					detailTable.Rows.Add(newRow);
				}
			}
			else if (priceMode == StringTable.GetString2(-1716767715))
			{
				// The fourth mode copies the first four prices from the query result.
				foreach (DataRow priceRow in priceTable.Rows)
				{
					barcode = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729163)]);
					itemCode = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729135)]);
					itemName = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729181)]);
					group = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716764765)]);
					type = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729209)]);
					brand = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729205)]);
					unit = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729196)]);
					basePrice = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716726311)]);
					remark = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716778506)]);
					DataRow newRow = detailTable.NewRow();
					newRow[StringTable.GetString2(-1716729418)] = barcode;
					newRow[StringTable.GetString2(-1716729436)] = itemCode;
					newRow[StringTable.GetString2(-1716748054)] = itemName;
					newRow[StringTable.GetString2(-1716757834)] = group;
					newRow[StringTable.GetString2(-1716729461)] = type;
					newRow[StringTable.GetString2(-1716729473)] = brand;
					newRow[StringTable.GetString2(-1716729448)] = unit;
					newRow[StringTable.GetString2(-1716729609)] = string.Empty;
					newRow[StringTable.GetString2(-1716729607)] = string.Empty;
					newRow[StringTable.GetString2(-1716729621)] = string.Empty;
					newRow[StringTable.GetString2(-1716729635)] = string.Empty;
					newRow[StringTable.GetString2(-1716729535)] = basePrice;
					newRow[StringTable.GetString2(-1716729819)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716729819)]);
					newRow[StringTable.GetString2(-1716729816)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716729816)]);
					newRow[StringTable.GetString2(-1716729829)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716729829)]);
					newRow[StringTable.GetString2(-1716729842)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716729842)]);
					newRow[StringTable.GetString2(-1716756119)] = remark;
					newRow[StringTable.GetString2(-1716760397)] = spinCopies.Value;
					detailTable.Rows.Add(newRow);
				}
			}
			else if (priceMode == StringTable.GetString2(-1716767699))
			{
				// This mode is the only one that also fills price columns five to eight; other
				// modes leave them as DBNull, which the read loop converts through ToDecimal.
				foreach (DataRow priceRow in priceTable.Rows)
				{
					barcode = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729163)]);
					itemCode = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729135)]);
					itemName = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729181)]);
					group = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716764765)]);
					type = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729209)]);
					brand = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729205)]);
					unit = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716729196)]);
					basePrice = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716726311)]);
					remark = BeepPlayer.ToText(priceRow[StringTable.GetString2(-1716778506)]);
					DataRow newRow = detailTable.NewRow();
					newRow[StringTable.GetString2(-1716729418)] = barcode;
					newRow[StringTable.GetString2(-1716729436)] = itemCode;
					newRow[StringTable.GetString2(-1716748054)] = itemName;
					newRow[StringTable.GetString2(-1716757834)] = group;
					newRow[StringTable.GetString2(-1716729461)] = type;
					newRow[StringTable.GetString2(-1716729473)] = brand;
					newRow[StringTable.GetString2(-1716729448)] = unit;
					newRow[StringTable.GetString2(-1716729609)] = string.Empty;
					newRow[StringTable.GetString2(-1716729607)] = string.Empty;
					newRow[StringTable.GetString2(-1716729621)] = string.Empty;
					newRow[StringTable.GetString2(-1716729635)] = string.Empty;
					newRow[StringTable.GetString2(-1716729535)] = basePrice;
					newRow[StringTable.GetString2(-1716729819)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716729819)]);
					newRow[StringTable.GetString2(-1716729816)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716729816)]);
					newRow[StringTable.GetString2(-1716729829)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716729829)]);
					newRow[StringTable.GetString2(-1716729842)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716729842)]);
					newRow[StringTable.GetString2(-1716728847)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716728847)]);
					newRow[StringTable.GetString2(-1716728861)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716728861)]);
					newRow[StringTable.GetString2(-1716728875)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716728875)]);
					newRow[StringTable.GetString2(-1716728889)] = BeepPlayer.ToDecimal(priceRow[StringTable.GetString2(-1716728889)]);
					newRow[StringTable.GetString2(-1716756119)] = remark;
					newRow[StringTable.GetString2(-1716760397)] = spinCopies.Value;
					detailTable.Rows.Add(newRow);
				}
			}
		}

		// The builder is created only after all detail rows exist; ClearSecondaryRows empties its
		// secondary table before filling.
		reportBuilder = new ReportBuilder6();
		reportBuilder.ClearSecondaryRows();
		if (exportToDatabase)
		{
			// As in the label path, export runs the builder's database command before any record
			// is inserted.
			reportBuilder.ExecuteDatabaseCommand();
		}

		foreach (DataRow detailRow in detailTable.Rows)
		{
			// Copies is read from the int column and passed as the builder's count argument for
			// that record.
			copies = BeepPlayer.ToInt(detailRow[StringTable.GetString2(-1716760397)]);
			barcode = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729418)]);
			itemCode = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729436)]);
			itemName = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716748054)]);
			unit = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729448)]);
			remark = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716756119)]);
			type = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729461)]);
			group = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716757834)]);
			brand = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729473)]);
			// Base prices are stored unrounded in detailTable and are rounded only here, with the
			// same rule as in the label path.
			basePrice = Math.Round(BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716729535)]), Settings2.DecimalPlaces);
			price1 = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716729819)]);
			price2 = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716729816)]);
			price3 = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716729829)]);
			price4 = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716729842)]);
			extraText1 = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729609)]);
			extraText2 = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729607)]);
			extraText3 = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729621)]);
			extraText4 = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729635)]);
			extraText5 = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729649)]);
			extraText6 = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729671)]);
			extraText7 = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729709)]);
			extraText8 = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729715)]);
			price5 = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716728847)]);
			price6 = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716728861)]);
			price7 = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716728875)]);
			price8 = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716728889)]);
			if (exportToDatabase)
			{
				// Insert and append take identical argument lists; continue skips the append for
				// exported rows.
				reportBuilder.InsertSecondaryRecord(barcode, itemCode, itemName, unit, group, type, brand, remark, extraText1, extraText2, extraText3, extraText4, lookupService.ExpandCharacters(Convert.ToString(basePrice)), string.Empty, string.Empty, string.Empty, string.Empty, StringTable.GetString2(-1716729251), price1, price2, price3, price4, extraText5, extraText6, extraText7, extraText8, copies, price5, price6, price7, price8);
				continue;
			}
			reportBuilder.AppendSecondaryRows(barcode, itemCode, itemName, unit, group, type, brand, remark, extraText1, extraText2, extraText3, extraText4, lookupService.ExpandCharacters(Convert.ToString(basePrice)), string.Empty, string.Empty, string.Empty, string.Empty, StringTable.GetString2(-1716729251), price1, price2, price3, price4, extraText5, extraText6, extraText7, extraText8, copies, price5, price6, price7, price8);
		}
		reportBuilder.ShowSecondaryTable();
		DataSet reportData = new DataSet();
		reportData = reportBuilder.GetDataSet();
		// Export ends after opening the report file; the calling handler still clears detailTable.
		if (exportToDatabase)
		{
			ReportBuilder6.OpenReportFile();
			return;
		}
		string reportName = comboReport.EditValue.ToString();
		// The preview path is built as in BuildLabelReport, but from the folder that
		// UpdateReportTypeControls chose for price lists.
		ReportActions.PreviewReport(Application.StartupPath + reportFolder + StringTable.GetString2(-1716767837) + reportName + reportExtension, reportData);
	}

	/// <summary>
	/// Builds the column part of a price query from fixed strings: a common prefix plus a
	/// mode-dependent suffix, trimmed, with its last three characters cut off. The result is
	/// wrapped between two fixed strings and followed by a mode-dependent ending. For the four
	/// radio values, the default mode gets the first suffix and first ending. The second mode gets
	/// no suffix and the second ending. The third and fourth get the second suffix and the second
	/// ending.
	/// </summary>
	private string BuildPriceColumns()
	{
		string priceMode;
		string columns = string.Empty;
		string result = string.Empty;
		string suffix = string.Empty;
		string prefix = string.Empty;
		priceMode = radioPriceMode.EditValue.ToString();
		prefix += StringTable.GetString2(-1716704886);
		if (priceMode == StringTable.GetString2(-1716727460) || priceMode == StringTable.GetString2(-1716726319))
		{
			suffix += StringTable.GetString2(-1716727485);
		}
		else if (priceMode != StringTable.GetString2(-1716767611))
		{
			suffix += StringTable.GetString2(-1716727628);
		}
		columns = prefix + suffix;
		columns = columns.Trim();
		// Trim runs first, so the three characters are counted from the last non-space character;
		// the trimmed text has to be at least three characters long.
		columns = columns.Substring(0, columns.Length - 3);
		result = StringTable.GetString2(-1716727669) + columns + StringTable.GetString2(-1716727682);
		if (priceMode == StringTable.GetString2(-1716767611) || priceMode == StringTable.GetString2(-1716726319) || priceMode == StringTable.GetString2(-1716767699) || priceMode == StringTable.GetString2(-1716767715))
		{
			if (priceMode == StringTable.GetString2(-1716727460) || priceMode == StringTable.GetString2(-1716726319))
			{
				result += StringTable.GetString2(-1716727708);
			}
			else
			{
				result += StringTable.GetString2(-1716727731);
			}
		}
		return result;
	}

	/// <summary>
	/// Dispatches on the report type. Labels are built for preview. Price lists are built for
	/// preview, and then detailTable is emptied for the next run. A report type that matches
	/// neither value does nothing.
	/// </summary>
	private void OnPrintClick(object sender, EventArgs e)
	{
		if (radioReportType.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
		{
			BuildLabelReport(false);
			return;
		}
		if (radioReportType.EditValue.ToString().Equals(StringTable.GetString2(-1716766739)))
		{
			BuildPriceListReport(false);
			detailTable.Rows.Clear();
		}
	}

	/// <summary>
	/// Wired to the save-settings button in InitializeComponent.
	/// </summary>
	private void OnSaveSettingsClick(object sender, EventArgs e)
	{
		SaveSettings();
	}

	/// <summary>
	/// Same dispatch as OnPrintClick, with exportToDatabase set to true.
	/// </summary>
	private void OnExportClick(object sender, EventArgs e)
	{
		if (radioReportType.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
		{
			BuildLabelReport(true);
			return;
		}
		if (radioReportType.EditValue.ToString().Equals(StringTable.GetString2(-1716766739)))
		{
			BuildPriceListReport(true);
			detailTable.Rows.Clear();
		}
	}

	/// <summary>
	/// For labels, shows the print-code combo and the quantity and price grid columns. For price
	/// lists, shows the price-mode radio and the copies spinner and hides those two columns
	/// instead. Each branch sets its own report folder, and LoadReportFiles then refills the report
	/// combo from it, which resets the selection to the first file in that folder.
	/// </summary>
	private void UpdateReportTypeControls()
	{
		if (radioReportType.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
		{
			labelReport.Visible = true;
			comboReport.Visible = true;
			labelPrintCode.Visible = true;
			comboPrintCode.Visible = true;
			buttonSaveSettings.Visible = true;
			radioPriceMode.Visible = false;
			labelCopies.Visible = false;
			spinCopies.Visible = false;
			colQuantity.Visible = true;
			colPrice.Visible = true;
			reportFolder = StringTable.GetString2(-1716727403);
		}
		else if (radioReportType.EditValue.ToString().Equals(StringTable.GetString2(-1716766739)))
		{
			labelReport.Visible = true;
			comboReport.Visible = true;
			labelPrintCode.Visible = false;
			comboPrintCode.Visible = false;
			buttonSaveSettings.Visible = true;
			radioPriceMode.Visible = true;
			labelCopies.Visible = true;
			spinCopies.Visible = true;
			colQuantity.Visible = false;
			colPrice.Visible = false;
			reportFolder = StringTable.GetString2(-1716727418);
		}
		LoadReportFiles();
	}

	/// <summary>
	/// Wired to radioReportType.SelectedIndexChanged in InitializeComponent.
	/// </summary>
	private void OnReportTypeChanged(object sender, EventArgs e)
	{
		UpdateReportTypeControls();
	}

	/// <summary>
	/// Disposes the designer container, which owns imageCollection, and then the base form.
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
	/// Creates and lays out every control inside BeginInit/EndInit and SuspendLayout/ResumeLayout,
	/// and wires the click, type-change and Load handlers. It sets the starting values the code
	/// relies on: the first report type and first price mode as EditValues, and the copies spinner
	/// at 1 within 1 to 9999. Among the visible grid columns, only quantity can be edited. Group,
	/// brand, remark, category and base price are added to the view without being made visible. The
	/// close button only sets DialogResult.Cancel, which closes the form when it is shown modally.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ExportForm));
		labelReport = new DevExpress.XtraEditors.LabelControl();
		comboReport = new DevExpress.XtraEditors.ComboBoxEdit();
		comboPrintCode = new DevExpress.XtraEditors.ComboBoxEdit();
		labelPrintCode = new DevExpress.XtraEditors.LabelControl();
		buttonPrint = new DevExpress.XtraEditors.SimpleButton();
		buttonClose = new DevExpress.XtraEditors.SimpleButton();
		buttonSaveSettings = new DevExpress.XtraEditors.SimpleButton();
		imageCollection = new DevExpress.Utils.ImageCollection(components);
		gridItems = new DevExpress.XtraGrid.GridControl();
		gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
		colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
		colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
		colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
		colName = new DevExpress.XtraGrid.Columns.GridColumn();
		colType = new DevExpress.XtraGrid.Columns.GridColumn();
		colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
		colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
		colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
		colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
		colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
		colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
		colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
		colBasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
		buttonExport = new DevExpress.XtraEditors.SimpleButton();
		radioReportType = new DevExpress.XtraEditors.RadioGroup();
		radioPriceMode = new DevExpress.XtraEditors.RadioGroup();
		labelCopies = new DevExpress.XtraEditors.LabelControl();
		spinCopies = new DevExpress.XtraEditors.SpinEdit();
		((ISupportInitialize)comboReport.Properties).BeginInit();
		((ISupportInitialize)comboPrintCode.Properties).BeginInit();
		((ISupportInitialize)imageCollection).BeginInit();
		((ISupportInitialize)gridItems).BeginInit();
		((ISupportInitialize)gridViewItems).BeginInit();
		((ISupportInitialize)repositoryQuantity).BeginInit();
		((ISupportInitialize)radioReportType.Properties).BeginInit();
		((ISupportInitialize)radioPriceMode.Properties).BeginInit();
		((ISupportInitialize)spinCopies.Properties).BeginInit();
		SuspendLayout();
		labelReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		labelReport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		labelReport.Location = new Point(281, 10);
		labelReport.Name = StringTable.GetString2(-1716764885);
		labelReport.Size = new Size(106, 13);
		labelReport.TabIndex = 7;
		labelReport.Text = StringTable.GetString2(-1716704944);
		comboReport.Location = new Point(399, 9);
		comboReport.Name = StringTable.GetString2(-1716704951);
		comboReport.Properties.Buttons.AddRange(new EditorButton[1]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		comboReport.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		comboReport.Size = new Size(123, 20);
		comboReport.TabIndex = 8;
		comboPrintCode.Location = new Point(399, 35);
		comboPrintCode.Name = StringTable.GetString2(-1716725085);
		comboPrintCode.Properties.Buttons.AddRange(new EditorButton[1]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		comboPrintCode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		comboPrintCode.Size = new Size(123, 20);
		comboPrintCode.TabIndex = 10;
		labelPrintCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		labelPrintCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		labelPrintCode.Location = new Point(281, 36);
		labelPrintCode.Name = StringTable.GetString2(-1716764941);
		labelPrintCode.Size = new Size(106, 13);
		labelPrintCode.TabIndex = 9;
		labelPrintCode.Text = StringTable.GetString2(-1716725132);
		buttonPrint.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		buttonPrint.Appearance.Options.UseFont = true;
		buttonPrint.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754689));
		buttonPrint.Location = new Point(244, 334);
		buttonPrint.Name = StringTable.GetString2(-1716754710);
		buttonPrint.Size = new Size(144, 30);
		buttonPrint.TabIndex = 13;
		buttonPrint.Text = StringTable.GetString2(-1716705368);
		buttonPrint.Click += OnPrintClick;
		buttonClose.DialogResult = DialogResult.Cancel;
		buttonClose.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
		buttonClose.Location = new Point(570, 334);
		buttonClose.Name = StringTable.GetString2(-1716754758);
		buttonClose.Size = new Size(78, 30);
		buttonClose.TabIndex = 14;
		buttonClose.Text = StringTable.GetString2(-1716754773);
		buttonSaveSettings.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716704965));
		buttonSaveSettings.Location = new Point(530, 7);
		buttonSaveSettings.Name = StringTable.GetString2(-1716705001);
		buttonSaveSettings.Size = new Size(118, 24);
		buttonSaveSettings.TabIndex = 16;
		buttonSaveSettings.Text = StringTable.GetString2(-1716704999);
		buttonSaveSettings.Click += OnSaveSettingsClick;
		imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject(StringTable.GetString2(-1716765464));
		gridItems.Location = new Point(16, 85);
		gridItems.MainView = gridViewItems;
		gridItems.Name = StringTable.GetString2(-1716756042);
		gridItems.RepositoryItems.AddRange(new RepositoryItem[1]
		{
			repositoryQuantity
		});
		gridItems.Size = new Size(632, 243);
		gridItems.TabIndex = 17;
		gridItems.ViewCollection.AddRange(new BaseView[1]
		{
			gridViewItems
		});
		gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[14]
		{
			colNumber,
			colItemCode,
			colBarcode,
			colName,
			colType,
			colQuantity,
			colUnit,
			colPrice,
			colGroup,
			colBrand,
			colRemark,
			colCategory,
			colInfo,
			colBasePrice
		});
		gridViewItems.GridControl = gridItems;
		gridViewItems.Name = StringTable.GetString2(-1716756039);
		gridViewItems.OptionsNavigation.AutoMoveRowFocus = false;
		gridViewItems.OptionsNavigation.UseTabKey = false;
		gridViewItems.OptionsSelection.MultiSelect = true;
		gridViewItems.OptionsView.ShowGroupPanel = false;
		colNumber.AppearanceHeader.Options.UseTextOptions = true;
		colNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colNumber.Caption = StringTable.GetString2(-1716734418);
		colNumber.FieldName = StringTable.GetString2(-1716705036);
		colNumber.Name = StringTable.GetString2(-1716734443);
		colNumber.OptionsColumn.AllowEdit = false;
		colNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		colNumber.OptionsColumn.ReadOnly = true;
		colNumber.OptionsFilter.AllowAutoFilter = false;
		colNumber.OptionsFilter.AllowFilter = false;
		colNumber.Visible = true;
		colNumber.VisibleIndex = 0;
		colNumber.Width = 35;
		colItemCode.AppearanceHeader.Options.UseTextOptions = true;
		colItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colItemCode.Caption = StringTable.GetString2(-1716705050);
		colItemCode.FieldName = StringTable.GetString2(-1716729135);
		colItemCode.Name = StringTable.GetString2(-1716705066);
		colItemCode.OptionsColumn.AllowEdit = false;
		colItemCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		colItemCode.OptionsColumn.ReadOnly = true;
		colItemCode.OptionsFilter.AllowAutoFilter = false;
		colItemCode.OptionsFilter.AllowFilter = false;
		colItemCode.Visible = true;
		colItemCode.VisibleIndex = 1;
		colItemCode.Width = 74;
		colBarcode.AppearanceHeader.Options.UseTextOptions = true;
		colBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colBarcode.Caption = StringTable.GetString2(-1716705513);
		colBarcode.FieldName = StringTable.GetString2(-1716729163);
		colBarcode.Name = StringTable.GetString2(-1716705087);
		colBarcode.OptionsColumn.AllowEdit = false;
		colBarcode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		colBarcode.OptionsColumn.ReadOnly = true;
		colBarcode.OptionsFilter.AllowAutoFilter = false;
		colBarcode.OptionsFilter.AllowFilter = false;
		colBarcode.Visible = true;
		colBarcode.VisibleIndex = 2;
		colBarcode.Width = 70;
		colName.AppearanceHeader.Options.UseTextOptions = true;
		colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colName.Caption = StringTable.GetString2(-1716756119);
		colName.FieldName = StringTable.GetString2(-1716729181);
		colName.Name = StringTable.GetString2(-1716732888);
		colName.OptionsColumn.AllowEdit = false;
		colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		colName.OptionsColumn.ReadOnly = true;
		colName.OptionsFilter.AllowAutoFilter = false;
		colName.OptionsFilter.AllowFilter = false;
		colName.Visible = true;
		colName.VisibleIndex = 3;
		colName.Width = 151;
		colType.AppearanceHeader.Options.UseTextOptions = true;
		colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colType.Caption = StringTable.GetString2(-1716729461);
		colType.FieldName = StringTable.GetString2(-1716729209);
		colType.Name = StringTable.GetString2(-1716705091);
		colType.OptionsColumn.AllowEdit = false;
		colType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		colType.OptionsColumn.ReadOnly = true;
		colType.OptionsFilter.AllowAutoFilter = false;
		colType.OptionsFilter.AllowFilter = false;
		colType.Visible = true;
		colType.VisibleIndex = 4;
		colType.Width = 62;
		colQuantity.AppearanceHeader.Options.UseTextOptions = true;
		colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colQuantity.Caption = StringTable.GetString2(-1716760397);
		colQuantity.ColumnEdit = repositoryQuantity;
		colQuantity.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colQuantity.FieldName = StringTable.GetString2(-1716778572);
		colQuantity.Name = StringTable.GetString2(-1716705109);
		colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		colQuantity.OptionsFilter.AllowAutoFilter = false;
		colQuantity.OptionsFilter.AllowFilter = false;
		colQuantity.Visible = true;
		colQuantity.VisibleIndex = 5;
		colQuantity.Width = 49;
		repositoryQuantity.AutoHeight = false;
		repositoryQuantity.Name = StringTable.GetString2(-1716705125);
		colUnit.AppearanceHeader.Options.UseTextOptions = true;
		colUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colUnit.Caption = StringTable.GetString2(-1716729448);
		colUnit.FieldName = StringTable.GetString2(-1716729196);
		colUnit.Name = StringTable.GetString2(-1716705138);
		colUnit.OptionsColumn.AllowEdit = false;
		colUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		colUnit.OptionsColumn.ReadOnly = true;
		colUnit.OptionsFilter.AllowAutoFilter = false;
		colUnit.OptionsFilter.AllowFilter = false;
		colUnit.Visible = true;
		colUnit.VisibleIndex = 6;
		colUnit.Width = 35;
		colPrice.AppearanceHeader.Options.UseTextOptions = true;
		colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colPrice.Caption = StringTable.GetString2(-1716706064);
		colPrice.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		colPrice.FieldName = StringTable.GetString2(-1716729315);
		colPrice.Name = StringTable.GetString2(-1716705157);
		colPrice.OptionsColumn.AllowEdit = false;
		colPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		colPrice.OptionsColumn.ReadOnly = true;
		colPrice.OptionsFilter.AllowAutoFilter = false;
		colPrice.OptionsFilter.AllowFilter = false;
		colPrice.Visible = true;
		colPrice.VisibleIndex = 7;
		colPrice.Width = 98;
		colGroup.Caption = StringTable.GetString2(-1716757834);
		colGroup.FieldName = StringTable.GetString2(-1716764765);
		colGroup.Name = StringTable.GetString2(-1716705175);
		colBrand.Caption = StringTable.GetString2(-1716729473);
		colBrand.FieldName = StringTable.GetString2(-1716729205);
		colBrand.Name = StringTable.GetString2(-1716705209);
		colRemark.Caption = StringTable.GetString2(-1716756119);
		colRemark.FieldName = StringTable.GetString2(-1716778506);
		colRemark.Name = StringTable.GetString2(-1716705225);
		colCategory.Caption = StringTable.GetString2(-1716733044);
		colCategory.FieldName = StringTable.GetString2(-1716707013);
		colCategory.Name = StringTable.GetString2(-1716705245);
		colInfo.Caption = StringTable.GetString2(-1716705261);
		colInfo.FieldName = StringTable.GetString2(-1716707029);
		colInfo.Name = StringTable.GetString2(-1716705279);
		colInfo.OptionsColumn.AllowEdit = false;
		colInfo.OptionsColumn.ReadOnly = true;
		colInfo.Visible = true;
		colInfo.VisibleIndex = 8;
		colBasePrice.Caption = StringTable.GetString2(-1716706046);
		colBasePrice.FieldName = StringTable.GetString2(-1716726311);
		colBasePrice.Name = StringTable.GetString2(-1716704258);
		buttonExport.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		buttonExport.Appearance.Options.UseFont = true;
		buttonExport.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716704297));
		buttonExport.Location = new Point(394, 334);
		buttonExport.Name = StringTable.GetString2(-1716704311);
		buttonExport.Size = new Size(170, 30);
		buttonExport.TabIndex = 18;
		buttonExport.Text = StringTable.GetString2(-1716704351);
		buttonExport.Click += OnExportClick;
		radioReportType.EditValue = StringTable.GetString2(-1716777903);
		radioReportType.Location = new Point(16, 7);
		radioReportType.Name = StringTable.GetString2(-1716725236);
		radioReportType.Properties.Appearance.BackColor = Color.Transparent;
		radioReportType.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		radioReportType.Properties.Appearance.Options.UseBackColor = true;
		radioReportType.Properties.Appearance.Options.UseFont = true;
		radioReportType.Properties.BorderStyle = BorderStyles.NoBorder;
		radioReportType.Properties.Items.AddRange(new RadioGroupItem[2]
		{
			new RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1716704378)),
			new RadioGroupItem(StringTable.GetString2(-1716766739), StringTable.GetString2(-1716704412))
		});
		radioReportType.Size = new Size(267, 61);
		radioReportType.TabIndex = 19;
		radioReportType.SelectedIndexChanged += OnReportTypeChanged;
		radioPriceMode.EditValue = StringTable.GetString2(-1716726319);
		radioPriceMode.Location = new Point(289, 56);
		radioPriceMode.Name = StringTable.GetString2(-1716706157);
		radioPriceMode.Properties.Appearance.BackColor = Color.Transparent;
		radioPriceMode.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		radioPriceMode.Properties.Appearance.Options.UseBackColor = true;
		radioPriceMode.Properties.Appearance.Options.UseFont = true;
		radioPriceMode.Properties.BorderStyle = BorderStyles.NoBorder;
		radioPriceMode.Properties.Columns = 5;
		radioPriceMode.Properties.Items.AddRange(new RadioGroupItem[4]
		{
			new RadioGroupItem(StringTable.GetString2(-1716726319), StringTable.GetString2(-1716706174)),
			new RadioGroupItem(StringTable.GetString2(-1716767611), StringTable.GetString2(-1716729448)),
			new RadioGroupItem(StringTable.GetString2(-1716767699), StringTable.GetString2(-1716760397)),
			new RadioGroupItem(StringTable.GetString2(-1716767715), StringTable.GetString2(-1716706191))
		});
		radioPriceMode.Size = new Size(359, 25);
		radioPriceMode.TabIndex = 20;
		labelCopies.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		labelCopies.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		labelCopies.Location = new Point(287, 37);
		labelCopies.Name = StringTable.GetString2(-1716773710);
		labelCopies.Size = new Size(100, 13);
		labelCopies.TabIndex = 21;
		labelCopies.Text = StringTable.GetString2(-1716725211);
		spinCopies.EditValue = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		spinCopies.Location = new Point(399, 35);
		spinCopies.Name = StringTable.GetString2(-1716725218);
		spinCopies.Properties.Buttons.AddRange(new EditorButton[1]
		{
			new EditorButton()
		});
		spinCopies.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
		spinCopies.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
		spinCopies.Properties.MaxLength = 4;
		spinCopies.Properties.MaxValue = new decimal(new int[4]
		{
			9999,
			0,
			0,
			0
		});
		spinCopies.Properties.MinValue = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		spinCopies.Size = new Size(66, 20);
		spinCopies.TabIndex = 22;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(660, 377);
		base.Controls.Add(labelCopies);
		base.Controls.Add(spinCopies);
		base.Controls.Add(radioPriceMode);
		base.Controls.Add(radioReportType);
		base.Controls.Add(buttonExport);
		base.Controls.Add(gridItems);
		base.Controls.Add(buttonSaveSettings);
		base.Controls.Add(buttonClose);
		base.Controls.Add(buttonPrint);
		base.Controls.Add(comboPrintCode);
		base.Controls.Add(labelPrintCode);
		base.Controls.Add(comboReport);
		base.Controls.Add(labelReport);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1716704444);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		Text = StringTable.GetString2(-1716704454);
		base.Load += OnFormLoad;
		((ISupportInitialize)comboReport.Properties).EndInit();
		((ISupportInitialize)comboPrintCode.Properties).EndInit();
		((ISupportInitialize)imageCollection).EndInit();
		((ISupportInitialize)gridItems).EndInit();
		((ISupportInitialize)gridViewItems).EndInit();
		((ISupportInitialize)repositoryQuantity).EndInit();
		((ISupportInitialize)radioReportType.Properties).EndInit();
		((ISupportInitialize)radioPriceMode.Properties).EndInit();
		((ISupportInitialize)spinCopies.Properties).EndInit();
		ResumeLayout(false);
	}
}
