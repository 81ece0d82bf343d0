/*
 * Builds the text lines of a sale receipt and sends them to a printer port. SelectReport reads the
 * print settings into fields and picks one of six layouts: summary, itemized or ledger, each in a
 * standard, compact or wide form. Each layout method loads the sale through DetailedDataSetBuilder
 * and fills a fresh ItemList in a fixed order: header, sale details, item rows, totals, payments,
 * footer. The layouts share small helpers for the header, labelled values, totals and footer.
 * StartPrinting then writes the finished ItemList once per copy on a separate thread, so a layout
 * must be built before printing starts.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using MRG.Controls.UI;

/// <summary>
/// Holds the print settings and the line buffer between building a receipt and printing it; the
/// settings fields stay empty or zero until SelectReport runs.
/// </summary>
internal sealed class ReceiptPrinter {
    /// <summary>
    /// Created in the constructor from SharedState.CurrentSession; no method shown reads it after
    /// that.
    /// </summary>
    private PostgresAccess _database;
    /// <summary>
    /// Null until a layout method runs; each layout replaces it with a new ItemList sized to that
    /// layout's width, and PrintOnce reads it.
    /// </summary>
    private ItemList _lines;
    /// <summary>
    /// Number of blank lines AddFooter appends at the very end of the receipt; set only by
    /// SelectReport.
    /// </summary>
    private int _feedLines;
    /// <summary>
    /// How many times PrintCopies repeats the output; zero until SelectReport sets it, in which
    /// case nothing is printed.
    /// </summary>
    private int _copies;
    /// <summary>
    /// Set by StartPrinting; calling it again replaces the reference without waiting for the
    /// earlier thread.
    /// </summary>
    private Thread _printThread;
    /// <summary>
    /// Used only by AddFooter, and only when CommissionCalculator.CalcMode is not zero.
    /// </summary>
    private CommissionCalculator _commission;
    private string _saleId = string.Empty;
    /// <summary>
    /// Replaced by the DataSet from DetailedDataSetBuilder in each layout method, so the initial
    /// empty set is only a placeholder until then.
    /// </summary>
    private DataSet _data = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Compared in ApplyHeaderMode against three known values; any other value gives a left-aligned
    /// header with no init command.
    /// </summary>
    private string _headerMode = string.Empty;
    private string _layoutOption = string.Empty;
    private string _printerModel = string.Empty;
    private string _footerText = string.Empty;
    /// <summary>
    /// Label for the fourth discount line in AddTotalsSection, taken from settings instead of
    /// StringTable.
    /// </summary>
    private string _otherChargeLabel = string.Empty;
    /// <summary>
    /// Every WriteText call in PrintOnce targets this value.
    /// </summary>
    private string _printerPort = string.Empty;

    /// <summary>
    /// Only stores the sale id and creates helpers; no data is loaded until a layout method runs
    /// DetailedDataSetBuilder with this id.
    /// </summary>
    public ReceiptPrinter(string saleId) {
        _database = new PostgresAccess(SharedState.CurrentSession);
        _saleId = saleId;
        _commission = new CommissionCalculator();
    }

    /// <summary>
    /// Must run before StartPrinting because it sets the port, copy count and printer model that
    /// the print thread reads. It then builds exactly one layout. If the format setting matches
    /// none of the three known values, no layout is built and _lines keeps its earlier value.
    /// </summary>
    public void SelectReport() {
        // These fields are read later by other methods: port and model by PrintOnce, header mode
        // by ApplyHeaderMode, feed lines and footer text by AddFooter, copies by PrintCopies.
        _printerPort = Settings2.ValueSlot8;
        _headerMode = Settings2.ValueSlot9;
        _feedLines = Convert.ToInt32(Settings2.ValueSlot10);
        _copies = Convert.ToInt32(Settings2.ValueSlot11);
        _layoutOption = Settings2.ValueSlot12;
        _footerText = Settings2.ValueSlot13;
        _printerModel = Settings2.ValueSlot14;
        _otherChargeLabel = Settings2.CodeSlot7;
        string format = Settings2.ValueSlot18;
        string detail = Settings2.ValueSlot20;
        // The wide flag picks the wide variant in every format; the detailed flag matters only for
        // the first two formats.
        bool wide = _layoutOption.Equals(StringTable.GetString2(-1716522302));
        bool detailed = detail.Equals(StringTable.GetString2(-1716522121));
        // First format: detailed with wide gives the wide itemized layout, detailed alone gives
        // the itemized layout, otherwise the compact itemized one.
        if (format.Equals(StringTable.GetString2(-1716522083))) {
            if (detailed) {
                if (wide) {
                    PrintWideItemizedReceipt();
                    return;
                }
                PrintItemizedReceipt();
                return;
            }
            PrintCompactItemizedReceipt();
            return;
        }
        // Second format uses the same choice for the summary layouts: wide, standard or compact.
        if (format.Equals(StringTable.GetString2(-1716522077))) {
            if (detailed) {
                if (wide) {
                    PrintWideSummaryReceipt();
                    return;
                }
                PrintSummaryReceipt();
                return;
            }
            PrintCompactSummaryReceipt();
            return;
        }
        // The ledger format ignores the detail setting and only checks whether the layout is wide.
        if (format.Equals(StringTable.GetString2(-1716522039))) {
            if (wide) {
                PrintWideLedger();
                return;
            }
            PrintLedger();
        }
    }

    /// <summary>
    /// Builds a 40-column receipt where each item takes a description line followed by a price,
    /// quantity and unit line. The amount is on the same line, or on a separate discount line when
    /// any of the item's four discounts is above zero.
    /// </summary>
    public void PrintSummaryReceipt() {
        // Controls whether each item line starts with a running number; the number's length also
        // shifts the column widths below.
        bool numbered = Settings2.ValueSlot19.Equals(StringTable.GetString2(-1716522136));
        string moneyFormat = StringTable.GetString2(-1716767579);
        string gap = StringTable.GetString2(-1716768230);
        int width = 40;
        int count = 0;
        decimal totalQuantity = decimal.Zero;
        string line;

        // Loads a new DataSet on every call, so the receipt reflects the data at build time and
        // not at construction time.
        DetailedDataSetBuilder builder = new DetailedDataSetBuilder(_saleId);
        _data = builder.BuildDataSet();
        DataTable store = _data.Tables[StringTable.GetString2(-1716904449)];
        DataTable sale = _data.Tables[StringTable.GetString2(-1716918340)];
        DataTable items = _data.Tables[StringTable.GetString2(-1716918623)];

        // A new buffer is made for each build, and Clear runs before anything else is added, so
        // lines from an earlier receipt never carry over.
        _lines = new ItemList(width);
        _lines.Clear();
        ItemList.Alignment alignment = ItemList.Alignment.Left;
        // Must follow the creation of _lines, because one header mode appends the printer init
        // command as the very first line.
        ItemList.Alignment nameAlignment = ApplyHeaderMode();
        // fontMode is turned into two fonts: HeaderFont for header and totals, BodyFont for item
        // rows. For example, mode 3 gives header font 2 and body font 1.
        int fontMode = _lines.ParseFontOption(Settings2.CodeSlot3);
        int font = HeaderFont(fontMode);
        int customerMode = _lines.ParseCustomerOption(Settings2.CodeSlot6);
        AddStoreHeader(store, width, nameAlignment, alignment, font, true);

        // Only the first sale row is used; an empty sale table makes this indexer throw before any
        // item is printed.
        DataRow saleRow = sale.Rows[0];
        // The same DateTime gives both the date on this line and the time on the next, through two
        // different format strings.
        DateTime saleDate = Convert.ToDateTime(BeepPlayer.ToDateValue(saleRow[StringTable.GetString2(-1716777468)]));
        // The 30-column label plus the 10-column value fill the 40-column width.
        AddLabeledValue(StringTable.GetString2(-1716904536) + ReadText(saleRow, -1716773040), 30, saleDate.ToString(StringTable.GetString2(-1716904519)), 10, font);
        AddLabeledValue(StringTable.GetString2(-1716904550) + ReadText(saleRow, -1716757889), 30, saleDate.ToString(StringTable.GetString2(-1716757354)), 10, font);
        // Read here but used only by AddFooter for the commission text.
        string commissionKey = ReadText(saleRow, -1716707029);
        AddCustomerLines(saleRow, customerMode, StringTable.GetString2(-1716904580), StringTable.GetString2(-1716904609), 49, font);

        // Switches from the header font to the body font for the item section; the header font
        // comes back before the totals line.
        font = BodyFont(fontMode);
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);
        // count numbers the rows and later prints the item count; totalQuantity adds up the raw
        // decimal quantities, not the formatted strings.
        foreach (DataRow row in items.Rows) {
            count++;
            string number = count.ToString() + StringTable.GetString2(-1716904639);
            string description = ReadText(row, -1716729181);
            string unit = ReadText(row, -1716729196);
            string price = ReadDecimal(row, -1716729315).ToString(moneyFormat);
            // The description line is always added with font 0, whatever the body font is.
            _lines.AddLine(_lines.FitLeft((numbered ? number : string.Empty) + description, 40), 0);
            decimal discount1 = ReadDecimal(row, -1716553792);
            decimal discount2 = ReadDecimal(row, -1716904632);
            decimal discount3 = ReadDecimal(row, -1716904648);
            decimal discount4 = ReadDecimal(row, -1716904664);
            string quantity = ReadDecimal(row, -1716778572).ToString(moneyFormat);
            string amount = ReadDecimal(row, -1716713094).ToString(moneyFormat);
            totalQuantity += ReadDecimal(row, -1716778572);
            // When numbered, a blank field as wide as the number indents the price, so the price
            // sits under the description and not under the number.
            if (numbered) {
                line = _lines.FitLeft(string.Empty, number.Length) + _lines.FitLeft(price, 10) + StringTable.GetString2(-1716904680) + _lines.FitLeft(quantity, 6) + _lines.FitLeft(unit, 4);
            } else {
                line = _lines.FitLeft(price, 11) + StringTable.GetString2(-1716904689) + _lines.FitLeft(quantity, 6) + StringTable.GetString2(-1716768566) + _lines.FitLeft(unit, 4);
            }
            // The discounts add up above zero only when at least one is positive, and only then is
            // the amount moved to a second line after the discount text.
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero) {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, StringTable.GetString2(-1716686182));
                _lines.AddLine(line, font);
                line = _lines.FitLeft(StringTable.GetString2(-1716904715) + discounts, 25) + gap + _lines.FitRight(amount, 14);
                _lines.AddLine(line, font);
            } else {
                // The amount field shrinks by the number's length so the indent does not push the
                // row wider. For example, a number three characters long leaves 14 columns for the
                // amount.
                line = line + gap + _lines.FitRight(amount, numbered ? 17 - number.Length : 14);
                _lines.AddLine(line, font);
            }
        }
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);

        // Totals use the header font again, so with mode 3 the totals print in font 2 while the
        // items were in font 1.
        font = HeaderFont(fontMode);
        decimal total = ReadDecimal(saleRow, -1716904711);
        // Summary line: item count, summed quantity and the sale total, in fixed fields of 5, 9
        // and 14 columns.
        line = StringTable.GetString2(-1716904726) + _lines.FitLeft(count.ToString(), 5) + StringTable.GetString2(-1716904739) + _lines.FitLeft(totalQuantity.ToString(moneyFormat), 9) + StringTable.GetString2(-1716768566) + _lines.FitRight(total.ToString(moneyFormat), 14);
        _lines.AddLine(line, font);
        // Label width 19 plus amount width 20 follow the 40-column layout; both rule widths are
        // 20.
        AddTotalsSection(saleRow, 19, 20, font, moneyFormat, 20, 20);
        // Passing true trims the sale note before the empty check in AddFooter.
        AddFooter(saleRow, saleDate, commissionKey, width, alignment, font, moneyFormat, true);
    }

    /// <summary>
    /// Same flow as PrintSummaryReceipt, but the description line starts with the item code, and
    /// the quantity and unit come before the price. The store header leaves out the third contact
    /// when it comes from settings.
    /// </summary>
    public void PrintCompactSummaryReceipt() {
        bool numbered = Settings2.ValueSlot19.Equals(StringTable.GetString2(-1716522136));
        string moneyFormat = StringTable.GetString2(-1716767579);
        string gap = StringTable.GetString2(-1716768230);
        int width = 40;
        int count = 0;
        decimal totalQuantity = decimal.Zero;
        string line;

        DetailedDataSetBuilder builder = new DetailedDataSetBuilder(_saleId);
        _data = builder.BuildDataSet();
        DataTable store = _data.Tables[StringTable.GetString2(-1716904449)];
        DataTable sale = _data.Tables[StringTable.GetString2(-1716918340)];
        DataTable items = _data.Tables[StringTable.GetString2(-1716918623)];

        _lines = new ItemList(width);
        _lines.Clear();
        ItemList.Alignment alignment = ItemList.Alignment.Left;
        ItemList.Alignment nameAlignment = ApplyHeaderMode();
        int fontMode = _lines.ParseFontOption(Settings2.CodeSlot3);
        int font = HeaderFont(fontMode);
        int customerMode = _lines.ParseCustomerOption(Settings2.CodeSlot6);
        // false removes the third contact only from the settings-based header; the store-table
        // branch in AddStoreHeader always includes it.
        AddStoreHeader(store, width, nameAlignment, alignment, font, false);

        DataRow saleRow = sale.Rows[0];
        DateTime saleDate = Convert.ToDateTime(BeepPlayer.ToDateValue(saleRow[StringTable.GetString2(-1716777468)]));
        AddLabeledValue(StringTable.GetString2(-1716904536) + ReadText(saleRow, -1716773040), 30, saleDate.ToString(StringTable.GetString2(-1716904519)), 10, font);
        AddLabeledValue(StringTable.GetString2(-1716904550) + ReadText(saleRow, -1716757889), 30, saleDate.ToString(StringTable.GetString2(-1716757354)), 10, font);
        string commissionKey = ReadText(saleRow, -1716707029);
        AddCustomerLines(saleRow, customerMode, StringTable.GetString2(-1716904580), StringTable.GetString2(-1716904609), 49, font);

        font = BodyFont(fontMode);
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);
        foreach (DataRow row in items.Rows) {
            count++;
            string number = count.ToString() + StringTable.GetString2(-1716904639);
            string description = ReadText(row, -1716729181);
            string unit = ReadText(row, -1716729196);
            string price = ReadDecimal(row, -1716729315).ToString(moneyFormat);
            // The item code is joined to the description with a separator from StringTable.
            string code = ReadText(row, -1716729135);
            _lines.AddLine(_lines.FitLeft((numbered ? number : string.Empty) + code + StringTable.GetString2(-1716777226) + description, 40), 0);
            decimal discount1 = ReadDecimal(row, -1716553792);
            decimal discount2 = ReadDecimal(row, -1716904632);
            decimal discount3 = ReadDecimal(row, -1716904648);
            decimal discount4 = ReadDecimal(row, -1716904664);
            string quantity = ReadDecimal(row, -1716778572).ToString(moneyFormat);
            string amount = ReadDecimal(row, -1716713094).ToString(moneyFormat);
            totalQuantity += ReadDecimal(row, -1716778572);
            if (numbered) {
                // Quantity and unit come first, then the price is right-aligned: 10 columns when
                // numbered and 13 without, because the number indent takes room.
                line = _lines.FitLeft(string.Empty, number.Length) + _lines.FitLeft(quantity, 6) + _lines.FitLeft(unit, 4) + StringTable.GetString2(-1716904051) + _lines.FitRight(price, 10);
            } else {
                line = _lines.FitLeft(quantity, 6) + _lines.FitLeft(unit, 4) + StringTable.GetString2(-1716904051) + _lines.FitRight(price, 13);
            }
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero) {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, StringTable.GetString2(-1716686182));
                _lines.AddLine(line, font);
                line = _lines.FitLeft(StringTable.GetString2(-1716904715) + discounts, 25) + gap + _lines.FitRight(amount, 14);
                _lines.AddLine(line, font);
            } else {
                line = line + gap + _lines.FitRight(amount, numbered ? 17 - number.Length : 14);
                _lines.AddLine(line, font);
            }
        }
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);

        font = HeaderFont(fontMode);
        decimal total = ReadDecimal(saleRow, -1716904711);
        line = StringTable.GetString2(-1716904726) + _lines.FitLeft(count.ToString(), 5) + StringTable.GetString2(-1716904739) + _lines.FitLeft(totalQuantity.ToString(moneyFormat), 9) + StringTable.GetString2(-1716768566) + _lines.FitRight(total.ToString(moneyFormat), 14);
        _lines.AddLine(line, font);
        AddTotalsSection(saleRow, 19, 20, font, moneyFormat, 20, 20);
        AddFooter(saleRow, saleDate, commissionKey, width, alignment, font, moneyFormat, true);
    }

    /// <summary>
    /// A 40-column summary that fits description, price, quantity and unit on one line, with the
    /// amount on the same line or on a discount line. Quantity and price use a separate quantity
    /// format instead of the money format.
    /// </summary>
    public void PrintWideSummaryReceipt() {
        bool numbered = Settings2.ValueSlot19.Equals(StringTable.GetString2(-1716522136));
        string moneyFormat = StringTable.GetString2(-1716767579);
        // Used for quantity, price and summed quantity; the amount and the totals still use
        // moneyFormat.
        string quantityFormat = StringTable.GetString2(-1716604344);
        string gap = StringTable.GetString2(-1716768230);
        int width = 40;
        int count = 0;
        decimal totalQuantity = decimal.Zero;
        string line;

        DetailedDataSetBuilder builder = new DetailedDataSetBuilder(_saleId);
        _data = builder.BuildDataSet();
        DataTable store = _data.Tables[StringTable.GetString2(-1716904449)];
        DataTable sale = _data.Tables[StringTable.GetString2(-1716918340)];
        DataTable items = _data.Tables[StringTable.GetString2(-1716918623)];

        _lines = new ItemList(width);
        _lines.Clear();
        ItemList.Alignment alignment = ItemList.Alignment.Left;
        ItemList.Alignment nameAlignment = ApplyHeaderMode();
        int fontMode = _lines.ParseFontOption(Settings2.CodeSlot3);
        int font = HeaderFont(fontMode);
        int customerMode = _lines.ParseCustomerOption(Settings2.CodeSlot6);
        AddStoreHeader(store, width, nameAlignment, alignment, font, true);

        DataRow saleRow = sale.Rows[0];
        DateTime saleDate = Convert.ToDateTime(BeepPlayer.ToDateValue(saleRow[StringTable.GetString2(-1716777468)]));
        AddLabeledValue(StringTable.GetString2(-1716904536) + ReadText(saleRow, -1716773040), 30, saleDate.ToString(StringTable.GetString2(-1716904519)), 10, font);
        AddLabeledValue(StringTable.GetString2(-1716904550) + ReadText(saleRow, -1716757889), 30, saleDate.ToString(StringTable.GetString2(-1716757354)), 10, font);
        string commissionKey = ReadText(saleRow, -1716707029);
        AddCustomerLines(saleRow, customerMode, StringTable.GetString2(-1716904580), StringTable.GetString2(-1716904609), 49, font);

        font = BodyFont(fontMode);
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);
        foreach (DataRow row in items.Rows) {
            count++;
            string number = count.ToString() + StringTable.GetString2(-1716904639);
            decimal discount1 = ReadDecimal(row, -1716553792);
            decimal discount2 = ReadDecimal(row, -1716904632);
            decimal discount3 = ReadDecimal(row, -1716904648);
            decimal discount4 = ReadDecimal(row, -1716904664);
            // Same column as the totalQuantity sum below, but here formatted for display only.
            string quantity = ReadDecimal(row, -1716778572).ToString(quantityFormat);
            string price = ReadDecimal(row, -1716729315).ToString(quantityFormat);
            string amount = ReadDecimal(row, -1716713094).ToString(moneyFormat);
            string unit = ReadText(row, -1716729196);
            string description = ReadText(row, -1716729181);
            totalQuantity += ReadDecimal(row, -1716778572);
            // The description field is only 11 columns, and the number, when shown, is counted
            // inside those 11 columns instead of indenting.
            line = _lines.FitLeft((numbered ? number : string.Empty) + description, 11) + StringTable.GetString2(-1716768566) + _lines.FitLeft(price, 7) + StringTable.GetString2(-1716776378) + _lines.FitLeft(quantity, 3) + _lines.FitLeft(unit, 3);
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero) {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, StringTable.GetString2(-1716686182));
                _lines.AddLine(line, font);
                // The discount text field is 26 columns here, one more than in the standard
                // summary, while the amount field is 13.
                line = _lines.FitLeft(StringTable.GetString2(-1716904715) + discounts, 26) + gap + _lines.FitRight(amount, 13);
                _lines.AddLine(line, font);
            } else {
                line = line + gap + _lines.FitRight(amount, 13);
                _lines.AddLine(line, font);
            }
        }
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);

        font = HeaderFont(fontMode);
        decimal total = ReadDecimal(saleRow, -1716904711);
        line = StringTable.GetString2(-1716904726) + _lines.FitLeft(count.ToString(), 5) + StringTable.GetString2(-1716904739) + _lines.FitLeft(totalQuantity.ToString(quantityFormat), 9) + StringTable.GetString2(-1716768566) + _lines.FitRight(total.ToString(moneyFormat), 14);
        _lines.AddLine(line, font);
        AddTotalsSection(saleRow, 19, 20, font, moneyFormat, 20, 20);
        AddFooter(saleRow, saleDate, commissionKey, width, alignment, font, moneyFormat, true);
    }

    /// <summary>
    /// Builds a 48-column receipt with description, price, quantity and unit on one line. It uses
    /// the second discount layout string, so FormatDiscounts still formats with the money format.
    /// </summary>
    public void PrintWideItemizedReceipt() {
        bool numbered = Settings2.ValueSlot19.Equals(StringTable.GetString2(-1716522136));
        string moneyFormat = StringTable.GetString2(-1716767579);
        string wideFormat = StringTable.GetString2(-1716684279);
        string gap = StringTable.GetString2(-1716768230);
        // All fixed field widths in this method, and the two label/value pairs (38+10 and 40+8),
        // are sized for 48 columns.
        int width = 48;
        int count = 0;
        decimal totalQuantity = decimal.Zero;
        string line;

        DetailedDataSetBuilder builder = new DetailedDataSetBuilder(_saleId);
        _data = builder.BuildDataSet();
        DataTable store = _data.Tables[StringTable.GetString2(-1716904449)];
        DataTable sale = _data.Tables[StringTable.GetString2(-1716918340)];
        DataTable items = _data.Tables[StringTable.GetString2(-1716918623)];

        _lines = new ItemList(width);
        _lines.Clear();
        ItemList.Alignment alignment = ItemList.Alignment.Left;
        ItemList.Alignment nameAlignment = ApplyHeaderMode();
        int fontMode = _lines.ParseFontOption(Settings2.CodeSlot3);
        int font = HeaderFont(fontMode);
        int customerMode = _lines.ParseCustomerOption(Settings2.CodeSlot6);
        AddStoreHeader(store, width, nameAlignment, alignment, font, true);

        DataRow saleRow = sale.Rows[0];
        DateTime saleDate = Convert.ToDateTime(BeepPlayer.ToDateValue(saleRow[StringTable.GetString2(-1716777468)]));
        // 38 plus 10 and, on the next line, 40 plus 8 both add up to the 48-column width.
        AddLabeledValue(StringTable.GetString2(-1716904536) + ReadText(saleRow, -1716773040), 38, saleDate.ToString(StringTable.GetString2(-1716904519)), 10, font);
        AddLabeledValue(StringTable.GetString2(-1716904550) + ReadText(saleRow, -1716757889), 40, saleDate.ToString(StringTable.GetString2(-1716757354)), 8, font);
        string commissionKey = ReadText(saleRow, -1716707029);
        AddCustomerLines(saleRow, customerMode, StringTable.GetString2(-1716904580), StringTable.GetString2(-1716904609), 48, font);

        font = BodyFont(fontMode);
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);
        foreach (DataRow row in items.Rows) {
            count++;
            string number = count.ToString() + StringTable.GetString2(-1716904639);
            decimal discount1 = ReadDecimal(row, -1716553792);
            decimal discount2 = ReadDecimal(row, -1716904632);
            decimal discount3 = ReadDecimal(row, -1716904648);
            decimal discount4 = ReadDecimal(row, -1716904664);
            string quantity = ReadDecimal(row, -1716778572).ToString(wideFormat);
            string price = ReadDecimal(row, -1716729315).ToString(wideFormat);
            string amount = ReadDecimal(row, -1716713094).ToString(moneyFormat);
            string unit = ReadText(row, -1716729196);
            string description = ReadText(row, -1716729181);
            totalQuantity += ReadDecimal(row, -1716778572);
            // Description 15, price 7 and quantity 5 columns, with separators and a 3-column unit,
            // form the start of the row; the amount is added after gap.
            line = _lines.FitLeft((numbered ? number : string.Empty) + description, 15) + StringTable.GetString2(-1716768566) + _lines.FitLeft(price, 7) + StringTable.GetString2(-1716776378) + _lines.FitLeft(quantity, 5) + _lines.FitLeft(unit, 3);
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero) {
                // The layout string decides the number format inside FormatDiscounts; this one
                // matches the money-format branch.
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, StringTable.GetString2(-1716904076));
                _lines.AddLine(line, font);
                line = _lines.FitLeft(StringTable.GetString2(-1716904069) + discounts, 32) + gap + _lines.FitRight(amount, 15);
                _lines.AddLine(line, font);
            } else {
                line = line + gap + _lines.FitRight(amount, 15);
                _lines.AddLine(line, font);
            }
        }
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);

        font = HeaderFont(fontMode);
        decimal total = ReadDecimal(saleRow, -1716904711);
        // The summary line uses a different label set and narrower count and quantity fields (3
        // and 6) than the 40-column layouts, and gives the total 28 columns.
        line = StringTable.GetString2(-1716904081) + _lines.FitLeft(count.ToString(), 3) + StringTable.GetString2(-1716904108) + _lines.FitLeft(totalQuantity.ToString(StringTable.GetString2(-1716604344)), 6) + StringTable.GetString2(-1716768566) + _lines.FitRight(total.ToString(moneyFormat), 28);
        // This totals line is added with font 0, unlike the compact itemized layout, which uses
        // the header font here.
        _lines.AddLine(line, 0);
        // Label 13 plus amount 34 suit the 48-column width; the discount rule spans the full width
        // and the change rule 20 columns.
        AddTotalsSection(saleRow, 13, 34, font, moneyFormat, width, 20);
        AddFooter(saleRow, saleDate, commissionKey, width, alignment, font, moneyFormat, true);
    }

    /// <summary>
    /// The 48-column counterpart of PrintSummaryReceipt, with wider price and quantity fields. The
    /// unit field widens by one column when the item has no discount line.
    /// </summary>
    public void PrintItemizedReceipt() {
        bool numbered = Settings2.ValueSlot19.Equals(StringTable.GetString2(-1716522136));
        string moneyFormat = StringTable.GetString2(-1716767579);
        string gap = StringTable.GetString2(-1716768230);
        int width = 48;
        int count = 0;
        decimal totalQuantity = decimal.Zero;
        string line;

        DetailedDataSetBuilder builder = new DetailedDataSetBuilder(_saleId);
        _data = builder.BuildDataSet();
        DataTable store = _data.Tables[StringTable.GetString2(-1716904449)];
        DataTable sale = _data.Tables[StringTable.GetString2(-1716918340)];
        DataTable items = _data.Tables[StringTable.GetString2(-1716918623)];

        _lines = new ItemList(width);
        _lines.Clear();
        ItemList.Alignment alignment = ItemList.Alignment.Left;
        ItemList.Alignment nameAlignment = ApplyHeaderMode();
        int fontMode = _lines.ParseFontOption(Settings2.CodeSlot3);
        int font = HeaderFont(fontMode);
        int customerMode = _lines.ParseCustomerOption(Settings2.CodeSlot6);
        AddStoreHeader(store, width, nameAlignment, alignment, font, true);

        DataRow saleRow = sale.Rows[0];
        DateTime saleDate = Convert.ToDateTime(BeepPlayer.ToDateValue(saleRow[StringTable.GetString2(-1716777468)]));
        AddLabeledValue(StringTable.GetString2(-1716904536) + ReadText(saleRow, -1716773040), 38, saleDate.ToString(StringTable.GetString2(-1716904519)), 10, font);
        AddLabeledValue(StringTable.GetString2(-1716904550) + ReadText(saleRow, -1716757889), 40, saleDate.ToString(StringTable.GetString2(-1716757354)), 8, font);
        string commissionKey = ReadText(saleRow, -1716707029);
        AddCustomerLines(saleRow, customerMode, StringTable.GetString2(-1716904580), StringTable.GetString2(-1716904609), 48, font);

        font = BodyFont(fontMode);
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);
        foreach (DataRow row in items.Rows) {
            count++;
            string number = count.ToString() + StringTable.GetString2(-1716904639);
            string description = ReadText(row, -1716729181);
            string unit = ReadText(row, -1716729196);
            string price = ReadDecimal(row, -1716729315).ToString(moneyFormat);
            // Description line fitted to the full 48 columns, always with font 0.
            _lines.AddLine(_lines.FitLeft((numbered ? number : string.Empty) + description, 48), 0);
            decimal discount1 = ReadDecimal(row, -1716553792);
            decimal discount2 = ReadDecimal(row, -1716904632);
            decimal discount3 = ReadDecimal(row, -1716904648);
            decimal discount4 = ReadDecimal(row, -1716904664);
            string quantity = ReadDecimal(row, -1716778572).ToString(moneyFormat);
            string amount = ReadDecimal(row, -1716713094).ToString(moneyFormat);
            totalQuantity += ReadDecimal(row, -1716778572);
            // Computed once here because it sets both the unit width in the row and whether a
            // separate discount line follows.
            bool discounted = discount1 + discount2 + discount3 + discount4 > decimal.Zero;
            if (numbered) {
                line = _lines.FitLeft(string.Empty, number.Length) + _lines.FitLeft(price, 15) + StringTable.GetString2(-1716904680) + _lines.FitLeft(quantity, 8) + _lines.FitLeft(unit, 4);
            } else {
                // Unit gets 5 columns without discounts and 4 with them, so the amount in the
                // no-discount branch starts one column later.
                line = _lines.FitLeft(price, 15) + StringTable.GetString2(-1716904689) + _lines.FitLeft(quantity, 8) + StringTable.GetString2(-1716768566) + _lines.FitLeft(unit, discounted ? 4 : 5);
            }
            if (discounted) {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, StringTable.GetString2(-1716904076));
                _lines.AddLine(line, font);
                line = _lines.FitLeft(StringTable.GetString2(-1716904715) + discounts, 32) + gap + _lines.FitRight(amount, 15);
                _lines.AddLine(line, font);
            } else {
                // The amount field is 18 minus the number length when numbered. For example, a
                // number of length 3 leaves 15, the same width as the unnumbered case.
                line = line + gap + _lines.FitRight(amount, numbered ? 18 - number.Length : 15);
                _lines.AddLine(line, font);
            }
        }
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);

        font = HeaderFont(fontMode);
        decimal total = ReadDecimal(saleRow, -1716904711);
        // Same totals layout as the wide itemized receipt: count in 3 columns, quantity in 6,
        // total in 28.
        line = StringTable.GetString2(-1716904081) + _lines.FitLeft(count.ToString(), 3) + StringTable.GetString2(-1716904108) + _lines.FitLeft(totalQuantity.ToString(moneyFormat), 6) + StringTable.GetString2(-1716768566) + _lines.FitRight(total.ToString(moneyFormat), 28);
        _lines.AddLine(line, 0);
        // Discount rule 18 columns and change rule 20 columns wide, while the totals lines keep 13
        // and 34.
        AddTotalsSection(saleRow, 13, 34, font, moneyFormat, 18, 20);
        AddFooter(saleRow, saleDate, commissionKey, width, alignment, font, moneyFormat, true);
    }

    /// <summary>
    /// 48-column itemized receipt with the code and description on one line, then quantity, unit
    /// and price, then the amount or a discount line. When numbered, the description line uses the
    /// body font instead of font 0.
    /// </summary>
    public void PrintCompactItemizedReceipt() {
        bool numbered = Settings2.ValueSlot19.Equals(StringTable.GetString2(-1716522136));
        string moneyFormat = StringTable.GetString2(-1716767579);
        string gap = StringTable.GetString2(-1716768230);
        int width = 48;
        int count = 0;
        decimal totalQuantity = decimal.Zero;
        string line;

        DetailedDataSetBuilder builder = new DetailedDataSetBuilder(_saleId);
        _data = builder.BuildDataSet();
        DataTable store = _data.Tables[StringTable.GetString2(-1716904449)];
        DataTable sale = _data.Tables[StringTable.GetString2(-1716918340)];
        DataTable items = _data.Tables[StringTable.GetString2(-1716918623)];

        _lines = new ItemList(width);
        _lines.Clear();
        ItemList.Alignment alignment = ItemList.Alignment.Left;
        ItemList.Alignment nameAlignment = ApplyHeaderMode();
        int fontMode = _lines.ParseFontOption(Settings2.CodeSlot3);
        int font = HeaderFont(fontMode);
        int customerMode = _lines.ParseCustomerOption(Settings2.CodeSlot6);
        AddStoreHeader(store, width, nameAlignment, alignment, font, true);

        DataRow saleRow = sale.Rows[0];
        DateTime saleDate = Convert.ToDateTime(BeepPlayer.ToDateValue(saleRow[StringTable.GetString2(-1716777468)]));
        AddLabeledValue(StringTable.GetString2(-1716904536) + ReadText(saleRow, -1716773040), 38, saleDate.ToString(StringTable.GetString2(-1716904519)), 10, font);
        AddLabeledValue(StringTable.GetString2(-1716904550) + ReadText(saleRow, -1716757889), 40, saleDate.ToString(StringTable.GetString2(-1716757354)), 8, font);
        string commissionKey = ReadText(saleRow, -1716707029);
        AddCustomerLines(saleRow, customerMode, StringTable.GetString2(-1716904580), StringTable.GetString2(-1716904609), 48, font);

        font = BodyFont(fontMode);
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);
        foreach (DataRow row in items.Rows) {
            count++;
            string number = count.ToString() + StringTable.GetString2(-1716904639);
            string description = ReadText(row, -1716729181);
            string unit = ReadText(row, -1716729196);
            string price = ReadDecimal(row, -1716729315).ToString(moneyFormat);
            string code = ReadText(row, -1716729135);
            // Only the numbered form prefixes the row number; the font also differs, body font
            // here and font 0 in the other branch.
            if (numbered) {
                _lines.AddLine(_lines.FitLeft(number + code + StringTable.GetString2(-1716777226) + description, 48), font);
            } else {
                _lines.AddLine(_lines.FitLeft(code + StringTable.GetString2(-1716777226) + description, 48), 0);
            }
            decimal discount1 = ReadDecimal(row, -1716553792);
            decimal discount2 = ReadDecimal(row, -1716904632);
            decimal discount3 = ReadDecimal(row, -1716904648);
            decimal discount4 = ReadDecimal(row, -1716904664);
            string quantity = ReadDecimal(row, -1716778572).ToString(moneyFormat);
            string amount = ReadDecimal(row, -1716713094).ToString(moneyFormat);
            totalQuantity += ReadDecimal(row, -1716778572);
            // The indent is added only when numbered, so the quantity column stays under the code.
            line = (numbered ? _lines.FitLeft(string.Empty, number.Length) : string.Empty) + _lines.FitLeft(quantity, 8) + _lines.FitLeft(unit, 4) + StringTable.GetString2(-1716904051) + _lines.FitRight(price, 15);
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero) {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, StringTable.GetString2(-1716904076));
                _lines.AddLine(line, font);
                line = _lines.FitLeft(StringTable.GetString2(-1716904121) + discounts, 32) + gap + _lines.FitRight(amount, 15);
                _lines.AddLine(line, font);
            } else {
                // Without a number the amount gets 18 columns, wider than the 15 used in the
                // discount line below, because this row has no discount text.
                line = line + gap + _lines.FitRight(amount, numbered ? 18 - number.Length : 18);
                _lines.AddLine(line, font);
            }
        }
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);

        font = HeaderFont(fontMode);
        decimal total = ReadDecimal(saleRow, -1716904711);
        line = StringTable.GetString2(-1716904081) + _lines.FitLeft(count.ToString(), 3) + StringTable.GetString2(-1716904108) + _lines.FitLeft(totalQuantity.ToString(moneyFormat), 6) + StringTable.GetString2(-1716768566) + _lines.FitRight(total.ToString(moneyFormat), 28);
        _lines.AddLine(line, font);
        // Both rules span the full 48 columns in this layout.
        AddTotalsSection(saleRow, 13, 34, font, moneyFormat, width, width);
        AddFooter(saleRow, saleDate, commissionKey, width, alignment, font, moneyFormat, true);
    }

    public void PrintLedger() {
        bool numbered = Settings2.ValueSlot19.Equals(StringTable.GetString2(-1716522136));
        string moneyFormat = StringTable.GetString2(-1716767579);
        string quantityFormat = StringTable.GetString2(-1716604344);
        string gap = StringTable.GetString2(-1716768230);
        // Every width below is sized for 32 columns: 24+8 for the labels, 25+7 for the description
        // and unit.
        int width = 32;
        int count = 0;
        decimal totalQuantity = decimal.Zero;
        string line;

        DetailedDataSetBuilder builder = new DetailedDataSetBuilder(_saleId);
        _data = builder.BuildDataSet();
        DataTable store = _data.Tables[StringTable.GetString2(-1716904449)];
        DataTable sale = _data.Tables[StringTable.GetString2(-1716918340)];
        DataTable items = _data.Tables[StringTable.GetString2(-1716918623)];

        _lines = new ItemList(width);
        _lines.Clear();
        ItemList.Alignment alignment = ItemList.Alignment.Left;
        ItemList.Alignment nameAlignment = ApplyHeaderMode();
        // The font setting is never parsed here; the header is added with font 0.
        AddStoreHeader(store, width, nameAlignment, alignment, 0, true);

        DataRow saleRow = sale.Rows[0];
        DateTime saleDate = Convert.ToDateTime(BeepPlayer.ToDateValue(saleRow[StringTable.GetString2(-1716777468)]));
        // Uses a different date format string from the 40- and 48-column layouts, in an 8-column
        // field.
        AddLabeledValue(StringTable.GetString2(-1716904118) + ReadText(saleRow, -1716773040), 24, saleDate.ToString(StringTable.GetString2(-1716531692)), 8, 0);
        AddLabeledValue(StringTable.GetString2(-1716904130) + ReadText(saleRow, -1716757889), 24, saleDate.ToString(StringTable.GetString2(-1716757354)), 8, 0);
        string commissionKey = ReadText(saleRow, -1716707029);
        // Parsed here, after the header lines, because no font option is read in this layout.
        int customerMode = _lines.ParseCustomerOption(Settings2.CodeSlot6);
        AddCustomerLines(saleRow, customerMode, StringTable.GetString2(-1716904158), StringTable.GetString2(-1716904170), 32, 0);

        _lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
        foreach (DataRow row in items.Rows) {
            count++;
            // The number suffix comes from a different table entry than the other layouts use.
            string number = count.ToString() + StringTable.GetString2(-1716771655);
            string description = ReadText(row, -1716729181);
            string unit = ReadText(row, -1716729196);
            _lines.AddLine(_lines.FitLeft((numbered ? number : string.Empty) + description, 25) + _lines.FitRight(unit, 7), 0);
            decimal discount1 = ReadDecimal(row, -1716553792);
            decimal discount2 = ReadDecimal(row, -1716904632);
            decimal discount3 = ReadDecimal(row, -1716904648);
            decimal discount4 = ReadDecimal(row, -1716904664);
            // Quantity and price are formatted from double values here, while totalQuantity below
            // still adds the decimal value of the same column.
            string quantity = BeepPlayer.ToDouble(row[StringTable.GetString2(-1716778572)]).ToString(quantityFormat);
            string price = BeepPlayer.ToDouble(row[StringTable.GetString2(-1716729315)]).ToString(quantityFormat);
            string amount = ReadDecimal(row, -1716713094).ToString(moneyFormat);
            // Summed as decimal, so it matches what ReadDecimal returns even though the display
            // value above went through a double.
            totalQuantity += ReadDecimal(row, -1716778572);
            if (numbered) {
                line = _lines.FitLeft(string.Empty, number.Length) + _lines.FitLeft(price, 9) + StringTable.GetString2(-1716776378) + _lines.FitLeft(quantity, 5);
            } else {
                line = _lines.FitLeft(price, 9) + StringTable.GetString2(-1716904689) + _lines.FitLeft(quantity, 5);
            }
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero) {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, StringTable.GetString2(-1716904166));
                _lines.AddLine(line, 0);
                line = _lines.FitLeft(StringTable.GetString2(-1716904069) + discounts, 17) + gap + _lines.FitRight(amount, 14);
                _lines.AddLine(line, 0);
            } else {
                // With a number, the amount field is 16 minus the number length. For example, a
                // length of 2 leaves the same 14 columns as the unnumbered row.
                line = line + gap + _lines.FitRight(amount, numbered ? 16 - number.Length : 14);
                _lines.AddLine(line, 0);
            }
        }
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);

        decimal total = ReadDecimal(saleRow, -1716904711);
        line = StringTable.GetString2(-1716904081) + _lines.FitLeft(count.ToString(), 3) + StringTable.GetString2(-1716904739) + _lines.FitLeft(totalQuantity.ToString(quantityFormat), 5) + StringTable.GetString2(-1716768566) + _lines.FitRight(total.ToString(moneyFormat), 14);
        _lines.AddLine(line, 0);
        // Label 13 plus amount 18 fit the 32-column width; both rules are 18 wide.
        AddTotalsSection(saleRow, 13, 18, 0, moneyFormat, 18, 18);
        // false keeps the note untrimmed when AddFooter checks whether it is empty.
        AddFooter(saleRow, saleDate, commissionKey, width, alignment, 0, moneyFormat, false);
    }

    /// <summary>
    /// The 32-column ledger with description, price and quantity on one line and no unit column.
    /// The amounts and totals use wideFormat instead of the money format.
    /// </summary>
    public void PrintWideLedger() {
        bool numbered = Settings2.ValueSlot19.Equals(StringTable.GetString2(-1716522136));
        string wideFormat = StringTable.GetString2(-1716684279);
        string quantityFormat = StringTable.GetString2(-1716604344);
        string gap = StringTable.GetString2(-1716768230);
        int width = 32;
        int count = 0;
        decimal totalQuantity = decimal.Zero;
        string line;

        DetailedDataSetBuilder builder = new DetailedDataSetBuilder(_saleId);
        _data = builder.BuildDataSet();
        DataTable store = _data.Tables[StringTable.GetString2(-1716904449)];
        DataTable sale = _data.Tables[StringTable.GetString2(-1716918340)];
        DataTable items = _data.Tables[StringTable.GetString2(-1716918623)];

        _lines = new ItemList(width);
        _lines.Clear();
        ItemList.Alignment alignment = ItemList.Alignment.Left;
        ItemList.Alignment nameAlignment = ApplyHeaderMode();
        AddStoreHeader(store, width, nameAlignment, alignment, 0, true);

        DataRow saleRow = sale.Rows[0];
        DateTime saleDate = Convert.ToDateTime(BeepPlayer.ToDateValue(saleRow[StringTable.GetString2(-1716777468)]));
        AddLabeledValue(StringTable.GetString2(-1716904118) + ReadText(saleRow, -1716773040), 24, saleDate.ToString(StringTable.GetString2(-1716531692)), 8, 0);
        AddLabeledValue(StringTable.GetString2(-1716904130) + ReadText(saleRow, -1716757889), 24, saleDate.ToString(StringTable.GetString2(-1716757354)), 8, 0);
        string commissionKey = ReadText(saleRow, -1716707029);
        int customerMode = _lines.ParseCustomerOption(Settings2.CodeSlot6);
        AddCustomerLines(saleRow, customerMode, StringTable.GetString2(-1716904158), StringTable.GetString2(-1716904170), 32, 0);

        _lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
        foreach (DataRow row in items.Rows) {
            count++;
            string number = count.ToString() + StringTable.GetString2(-1716771655);
            decimal discount1 = ReadDecimal(row, -1716553792);
            decimal discount2 = ReadDecimal(row, -1716904632);
            decimal discount3 = ReadDecimal(row, -1716904648);
            decimal discount4 = ReadDecimal(row, -1716904664);
            string quantity = ReadDecimal(row, -1716778572).ToString(quantityFormat);
            string price = ReadDecimal(row, -1716729315).ToString(quantityFormat);
            // Only item amounts and totals use wideFormat; quantity and price use quantityFormat.
            string amount = ReadDecimal(row, -1716713094).ToString(wideFormat);
            string description = ReadText(row, -1716729181);
            totalQuantity += ReadDecimal(row, -1716778572);
            // The description field is only 8 columns, and the number, when shown, counts within
            // it.
            line = _lines.FitLeft((numbered ? number : string.Empty) + description, 8) + StringTable.GetString2(-1716768566) + _lines.FitLeft(price, 7) + StringTable.GetString2(-1716776378) + _lines.FitLeft(quantity, 3);
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero) {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, StringTable.GetString2(-1716904166));
                _lines.AddLine(line, 0);
                line = _lines.FitLeft(StringTable.GetString2(-1716904069) + discounts, 20) + gap + _lines.FitRight(amount, 11);
                _lines.AddLine(line, 0);
            } else {
                line = line + gap + _lines.FitRight(amount, 11);
                _lines.AddLine(line, 0);
            }
        }
        _lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);

        decimal total = ReadDecimal(saleRow, -1716904711);
        // The quantity field is 7 columns and the total 12, narrower than in PrintLedger to leave
        // room for the wider quantity.
        line = StringTable.GetString2(-1716904081) + _lines.FitLeft(count.ToString(), 3) + StringTable.GetString2(-1716904739) + _lines.FitLeft(totalQuantity.ToString(quantityFormat), 7) + StringTable.GetString2(-1716768566) + _lines.FitRight(total.ToString(wideFormat), 12);
        _lines.AddLine(line, 0);
        // wideFormat goes to both the totals and the footer amount, so every money value in this
        // layout shares that format.
        AddTotalsSection(saleRow, 13, 18, 0, wideFormat, 18, 18);
        AddFooter(saleRow, saleDate, commissionKey, width, alignment, 0, wideFormat, false);
    }

    /// <summary>
    /// Returns at once; the copies are written on a new thread that is not a background thread, so
    /// it keeps running even if the caller finishes. _lines and _copies must already be set.
    /// </summary>
    public void StartPrinting() {
        _printThread = new Thread(new ThreadStart(PrintCopies));
        _printThread.Start();
    }

    /// <summary>
    /// Runs on the print thread; with _copies at zero or less the loop body never runs.
    /// </summary>
    private void PrintCopies() {
        for (int copy = 1; copy <= _copies; copy++) {
            PrintOnce();
        }
    }

    /// <summary>
    /// Rebuilds the joined text and, when enabled, converts the image again on each copy, then
    /// writes to _printerPort in order: image, text, then the model-specific command.
    /// </summary>
    private void PrintOnce() {
        ArrayList lines = _lines.GetLines();
        string text = string.Empty;
        foreach (string line in lines) {
            // The line separator is added after every line, including the last one.
            text = text + line + StringTable.GetString2(-1716765719);
        }
        // The image is written before the receipt text, scaled to Settings2.PageSize by the
        // BitmapPrinter target width.
        if (Settings2.PrintImage) {
            BitmapPrinter bitmapPrinter = new BitmapPrinter();
            bitmapPrinter.SetTargetWidth((double)Settings2.PageSize);
            Image image = SettingsStore.FooterImage;
            string imageText = bitmapPrinter.ConvertImageToPrintText(image);
            FileWriter.WriteText(_printerPort, imageText);
        }
        FileWriter.WriteText(_printerPort, text);
        // The extra command from ConfigLoader.DecodeFieldTwo is sent only for printer models whose
        // name ends with one StringTable value, and only after the text.
        if (_printerModel.EndsWith(StringTable.GetString2(-1716521592))) {
            string command = ConfigLoader.DecodeFieldTwo();
            FileWriter.WriteText(_printerPort, command);
        }
    }

    /// <summary>
    /// Maps _headerMode to the alignment of the store name. The third mode also appends ItemList's
    /// init command, which is why every layout calls this right after clearing _lines and before
    /// any other line.
    /// </summary>
    private ItemList.Alignment ApplyHeaderMode() {
        ItemList.Alignment nameAlignment = ItemList.Alignment.Left;
        if (_headerMode.Equals(StringTable.GetString2(-1716522235))) {
            nameAlignment = ItemList.Alignment.Left;
        } else if (_headerMode.Equals(StringTable.GetString2(-1716522254))) {
            nameAlignment = ItemList.Alignment.Center;
        } else if (_headerMode.Equals(StringTable.GetString2(-1716522268))) {
            nameAlignment = ItemList.Alignment.Left;
            // Added with font 0 as the first buffered line, so the printer receives it before the
            // store name.
            _lines.AddLine(_lines.GetInitCommand(), 0);
        }
        return nameAlignment;
    }

    /// <summary>
    /// Mode 1 gives 1, modes 2 and 3 give 2, and any other mode gives 0.
    /// </summary>
    private static int HeaderFont(int fontMode) {
        if (fontMode == 1) {
            return 1;
        }
        if (fontMode == 2 || fontMode == 3) {
            return 2;
        }
        return 0;
    }

    /// <summary>
    /// Differs from HeaderFont only for mode 3, which gives 1 here. So mode 3 prints a larger
    /// header than body, with items in font 1 and header and totals in font 2.
    /// </summary>
    private static int BodyFont(int fontMode) {
        if (fontMode == 1 || fontMode == 3) {
            return 1;
        }
        if (fontMode == 2) {
            return 2;
        }
        return 0;
    }

    /// <summary>
    /// Adds the store name, address lines, a single combined contact line and a blank line. The
    /// values come either from Settings2 overrides or from the first row of the store table.
    /// </summary>
    private void AddStoreHeader(DataTable store, int width, ItemList.Alignment nameAlignment, ItemList.Alignment alignment, int font, bool includeThirdContact) {
        string name;
        // The name override is independent of UseCustomHeader, so a settings name can be shown
        // above address lines from the database.
        if (Settings2.IsHighlighted) {
            name = Settings2.CustomStoreName;
        } else {
            name = BeepPlayer.ToText(store.Rows[0][StringTable.GetString2(-1716755302)]);
        }
        _lines.AddLine(name, ItemList.LineStyle.Bold, nameAlignment, font);
        string contact1;
        string contact2;
        string contact3 = string.Empty;
        string contact4;
        // The custom header gives one address line; the store-table branch below gives two.
        if (Settings2.UseCustomHeader) {
            _lines.AddLine(Settings2.CustomAddress, ItemList.LineStyle.Bold, alignment, font);
            contact1 = Prefixed(StringTable.GetString2(-1716904466), Settings2.HeaderContact1);
            contact2 = Prefixed(StringTable.GetString2(-1716904495), Settings2.HeaderContact2);
            // The flag is checked only in this branch; when the contacts come from the table, the
            // third contact is always read.
            if (includeThirdContact) {
                contact3 = Prefixed(StringTable.GetString2(-1716904508), Settings2.HeaderContact3);
            }
            contact4 = Prefixed(StringTable.GetString2(-1716904504), Settings2.HeaderContact4);
        } else {
            // Like the sale row, only the first store row is used, and an empty table throws here.
            DataRow storeRow = store.Rows[0];
            _lines.AddLine(ReadText(storeRow, -1716755354), ItemList.LineStyle.Bold, alignment, font);
            _lines.AddLine(ReadText(storeRow, -1716755394), ItemList.LineStyle.Bold, alignment, font);
            contact1 = Prefixed(StringTable.GetString2(-1716904466), ReadText(storeRow, -1716755352));
            contact2 = Prefixed(StringTable.GetString2(-1716904495), ReadText(storeRow, -1716755366));
            contact3 = Prefixed(StringTable.GetString2(-1716904508), ReadText(storeRow, -1716534926));
            contact4 = Prefixed(StringTable.GetString2(-1716904504), ReadText(storeRow, -1716543000));
        }
        // All four contacts share one line; empty ones add nothing because Prefixed returns an
        // empty string for them.
        _lines.AddLine(contact1 + contact2 + contact3 + contact4, ItemList.LineStyle.Bold, alignment, font);
        _lines.AddLine(_lines.BlankLine(width), 0);
    }

    /// <summary>
    /// Adds the prefix only when the value has text. For example, a prefix "X:" with "5" gives
    /// "X:5", while a null or empty value gives an empty string without the prefix.
    /// </summary>
    private static string Prefixed(string prefix, string value) {
        return !string.IsNullOrEmpty(value) ? prefix + value : string.Empty;
    }

    /// <summary>
    /// Label left-aligned, value right-aligned. The widths passed by the layouts add up to the line
    /// width: 30+10=40, 38+10=48, 24+8=32.
    /// </summary>
    private void AddLabeledValue(string label, int labelWidth, string value, int valueWidth, int font) {
        _lines.AddLine(_lines.FitLeft(label, labelWidth) + _lines.FitRight(value, valueWidth), font);
    }

    /// <summary>
    /// Mode 1 adds the id line, mode 2 the name line, mode 3 both, and any other mode adds nothing.
    /// </summary>
    private void AddCustomerLines(DataRow sale, int customerMode, string idPrefix, string namePrefix, int width, int font) {
        if (customerMode == 1 || customerMode == 3) {
            _lines.AddLine(_lines.FitLeft(idPrefix + ReadText(sale, -1716902366), width), font);
        }
        if (customerMode == 2 || customerMode == 3) {
            _lines.AddLine(_lines.FitLeft(namePrefix + ReadText(sale, -1716904594), width), font);
        }
    }

    /// <summary>
    /// Label field, then the shared gap string, then the amount right-aligned in the given width
    /// and number format.
    /// </summary>
    private void AddAmountLine(string label, decimal amount, int labelWidth, int amountWidth, int font, string format) {
        string line = _lines.FitLeft(label, labelWidth) + StringTable.GetString2(-1716768230) + _lines.FitRight(amount.ToString(format), amountWidth);
        _lines.AddLine(line, font);
    }

    /// <summary>
    /// Prints the discount lines and, when there are any, a summary amount and a double rule. Then
    /// it prints the payment lines and a change line equal to the paid sum minus that same sale
    /// amount.
    /// </summary>
    private void AddTotalsSection(DataRow sale, int labelWidth, int amountWidth, int font, string format, int discountRuleWidth, int changeRuleWidth) {
        // The four discount columns pair by index with the four labels; the last label comes from
        // settings through _otherChargeLabel.
        int[] discountColumns = { -1716904767, -1716553826, -1716904770, -1716904786 };
        string[] discountLabels = { StringTable.GetString2(-1716684197), StringTable.GetString2(-1716697616), StringTable.GetString2(-1716753152), _otherChargeLabel };
        int discountLines = 0;
        for (int i = 0; i < discountColumns.Length; i++) {
            decimal amount = ReadDecimal(sale, discountColumns[i]);
            if (amount > decimal.Zero) {
                AddAmountLine(discountLabels[i], amount, labelWidth, amountWidth, font, format);
                discountLines++;
            }
        }
        // The summary amount and the double rule are printed only when at least one discount line
        // was printed.
        if (discountLines > 0) {
            AddAmountLine(StringTable.GetString2(-1716904826), ReadDecimal(sale, -1716916345), labelWidth, amountWidth, font, format);
            _lines.AddSeparator(discountRuleWidth, ItemList.LineStyle.Double, font);
        }

        // Six payment columns and six label ids pair by index; only amounts above zero are printed
        // and added to paid.
        int[] paymentColumns = { -1716904844, -1717011160, -1716904855, -1716904888, -1716904919, -1716904935 };
        int[] paymentLabels = { -1716904859, -1716756178, -1716904870, -1716904900, -1716605042, -1716904952 };
        decimal paid = decimal.Zero;
        for (int i = 0; i < paymentColumns.Length; i++) {
            decimal amount = ReadDecimal(sale, paymentColumns[i]);
            if (amount > decimal.Zero) {
                AddAmountLine(StringTable.GetString2(paymentLabels[i]), amount, labelWidth, amountWidth, font, format);
                paid += amount;
            }
        }
        // Example: if that sale amount is 90 and two payment columns hold 50 each, paid is 100 and
        // the change line shows 10. With no positive payments the change line shows a negative
        // value.
        decimal change = paid - ReadDecimal(sale, -1716916345);
        _lines.AddSeparator(changeRuleWidth, ItemList.LineStyle.Double, font);
        AddAmountLine(StringTable.GetString2(-1716765421), change, labelWidth, amountWidth, font, format);
    }

    /// <summary>
    /// Adds the closing section after the totals: blank line, an optional amount with a prefix
    /// chosen by kind, a blank line, the sale note, the settings footer text, an optional
    /// commission block and _feedLines blank lines.
    /// </summary>
    private void AddFooter(DataRow sale, DateTime saleDate, string commissionKey, int width, ItemList.Alignment alignment, int font, string format, bool trimNote) {
        _lines.AddLine(_lines.BlankLine(width), font);
        // The amount line is printed only when this value is above zero; a kind matching neither
        // value gets no prefix.
        decimal amount = ReadDecimal(sale, -1716903942);
        string kind = ReadText(sale, -1716903977);
        // The first kind value compared is the same StringTable entry as the last payment label in
        // AddTotalsSection.
        if (amount > decimal.Zero) {
            string prefix = string.Empty;
            if (kind.Equals(StringTable.GetString2(-1716904952))) {
                prefix = StringTable.GetString2(-1716903997);
            } else if (kind.Equals(StringTable.GetString2(-1716904026))) {
                prefix = StringTable.GetString2(-1716904023);
            }
            _lines.AddLine(prefix + amount.ToString(format), ItemList.LineStyle.Normal, alignment, font);
        }
        _lines.AddLine(_lines.BlankLine(width), font);
        string note = ReadText(sale, -1716778506);
        // trimNote only changes the emptiness test: with true a note of only spaces is skipped,
        // but a printed note is always the untrimmed text.
        string checkedNote = trimNote ? note.Trim() : note;
        if (!checkedNote.Equals(string.Empty)) {
            _lines.AddLine(note, ItemList.LineStyle.Bold, alignment, font);
        }
        if (!_footerText.Trim().Equals(string.Empty)) {
            _lines.AddLine(_footerText, ItemList.LineStyle.Bold, alignment, font);
        }
        // The commission block depends on a static CalcMode on CommissionCalculator, not on any
        // field of this instance. The first rule uses font 0 and the second the given font.
        if (CommissionCalculator.CalcMode != 0) {
            _lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
            decimal commission = ReadDecimal(sale, -1716533569);
            string text = _commission.BuildDisplayText(saleDate, commission, commissionKey);
            _lines.AddLine(text, ItemList.LineStyle.Bold, alignment, font);
            _lines.AddSeparator(width, ItemList.LineStyle.Normal, font);
        }
        // Extra blank lines at the end, one per _feedLines; zero or a negative value adds none.
        for (int i = 1; i <= _feedLines; i++) {
            _lines.AddLine(_lines.BlankLine(width), 0);
        }
    }

    /// <summary>
    /// Column names come from StringTable by id, and BeepPlayer.ToText turns the cell into text.
    /// </summary>
    private static string ReadText(DataRow row, int columnId) {
        return BeepPlayer.ToText(row[StringTable.GetString2(columnId)]);
    }

    /// <summary>
    /// Same column lookup as ReadText, converted with BeepPlayer.ToDecimal. Every amount test in
    /// this class is a comparison against zero on this result.
    /// </summary>
    private static decimal ReadDecimal(DataRow row, int columnId) {
        return BeepPlayer.ToDecimal(row[StringTable.GetString2(columnId)]);
    }

    /// <summary>
    /// Joins the positive discounts with a separator, in order. The layout string only picks the
    /// number format: the two listed layouts use the money format and any other uses the wide
    /// format.
    /// </summary>
    private string FormatDiscounts(decimal first, decimal second, decimal third, decimal fourth, string layout) {
        string text = string.Empty;
        string format;
        // Layouts outside these two, as used by the ledgers, fall back to the wide format.
        if (layout == StringTable.GetString2(-1716686182) || layout == StringTable.GetString2(-1716904076)) {
            format = StringTable.GetString2(-1716767579);
        } else {
            format = StringTable.GetString2(-1716684279);
        }
        string separator = StringTable.GetString2(-1716904191);
        // Each later value is either appended or, if nothing positive came before, starts the
        // text.
        if (first > decimal.Zero) {
            text = first.ToString(format);
        }
        if (second > decimal.Zero) {
            if (first > decimal.Zero) {
                text = text + separator + second.ToString(format);
            } else {
                text = second.ToString(format);
            }
        }
        if (third > decimal.Zero) {
            // With non-negative inputs, a sum above zero means an earlier value was already
            // written. For example, 0, 5, 2, 0 gives "5", then the separator and "2".
            if (first + second > decimal.Zero) {
                text = text + separator + third.ToString(format);
            } else {
                text = third.ToString(format);
            }
        }
        if (fourth > decimal.Zero) {
            if (first + second + third > decimal.Zero) {
                text = text + separator + fourth.ToString(format);
            } else {
                text = fourth.ToString(format);
            }
        }
        return text;
    }
}
