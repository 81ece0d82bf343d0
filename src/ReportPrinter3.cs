/*
 * Builds a text printout of one transaction and sends copies of it to a named printer on a worker
 * thread. PrintDocument first loads the print settings into fields, then picks one of eight layout
 * methods by paper size, layout and paper type. Each layout method loads the company, header and
 * detail tables through DataSetBuilder2 and fills the shared ItemList field lines with header,
 * item, total, payment, note and commission sections. Start then runs PrintCopies on a new thread,
 * which calls PrintOnce copies times to join the lines and write them through FileWriter. The
 * thread reads lines and copies, so a layout method, normally reached through PrintDocument, must
 * finish before Start is called.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Threading;

/// <summary>
/// Each instance is bound to one transaction id at construction. It keeps the last built document
/// in lines until another layout method replaces it. Every visible label, column name and format
/// string is fetched through Str from integer keys, so the text of the printout lives in
/// StringTable rather than here.
/// </summary>
internal sealed class ReportPrinter3
{
    /// <summary>
    /// PaymentKeys and PaymentLabels are parallel arrays of five keys each. Index i of PaymentKeys
    /// names a header column holding a payment amount, and index i of PaymentLabels is the label
    /// printed beside it. Reordering one array without the other would put amounts under the wrong
    /// labels, and adding an entry to one only would throw IndexOutOfRangeException in the payment
    /// loops.
    /// </summary>
    private static readonly int[] PaymentKeys = { -1716904844, -1717011160, -1716904855, -1716904888, -1716904919 };
    private static readonly int[] PaymentLabels = { -1716904859, -1716756178, -1716904870, -1716904900, -1716605042 };

    /// <summary>
    /// Created from SharedState.CurrentSession in the constructor. No method shown here uses it
    /// after that.
    /// </summary>
    private PostgresAccess database;
    /// <summary>
    /// Holds the document being built. Every layout method replaces it with a new ItemList of its
    /// own width, and PrintOnce reads it from the worker thread. It stays null until a layout
    /// method has run, so calling Start before then makes GetLines fail with a
    /// NullReferenceException.
    /// </summary>
    private ItemList lines;
    /// <summary>
    /// Number of blank lines appended at the end of every layout. It is set only by PrintDocument,
    /// so it stays 0 when a layout method is called directly.
    /// </summary>
    private int feedLines;
    /// <summary>
    /// Number of times PrintCopies calls PrintOnce. It is set only in PrintDocument, so a layout
    /// method called on its own and then Start prints nothing, because the loop runs from 1 to 0.
    /// </summary>
    private int copies;
    /// <summary>
    /// Thread created by Start. The reference is kept but never joined or checked here, so each
    /// Start call begins an independent print run.
    /// </summary>
    private Thread printThread;
    /// <summary>
    /// A per-instance calculator used only in the commission block at the end of each layout, which
    /// runs only when the static CommissionCalculator.CalcMode is nonzero.
    /// </summary>
    private CommissionCalculator commission;
    private string transactionId = string.Empty;
    /// <summary>
    /// Starts as an empty named DataSet and is overwritten by DataSetBuilder2.Build in every layout
    /// method. Between layout calls it therefore holds the tables of the last transaction built.
    /// </summary>
    private DataSet data = new DataSet(Str(-1716772986));
    /// <summary>
    /// Compared against three Str keys in each layout method to choose the title alignment and
    /// whether an initial command line is emitted. Any other value, including the empty default,
    /// leaves the title left-aligned with no command line.
    /// </summary>
    private string headerMode = string.Empty;
    private string paperType = string.Empty;
    private string printerType = string.Empty;
    /// <summary>
    /// Printed as a wrapped line near the end of each layout whenever it is not blank after Trim.
    /// An empty value adds nothing.
    /// </summary>
    private string footerNote = string.Empty;
    /// <summary>
    /// Destination passed to FileWriter.WriteText for the logo, the body and the trailing command
    /// in PrintOnce.
    /// </summary>
    private string printerName = string.Empty;

    /// <summary>
    /// Only stores the transaction id and creates helpers. No data is loaded until a layout method
    /// runs, so a bad id shows up later in DataSetBuilder2, not here.
    /// </summary>
    public ReportPrinter3(string transactionId)
    {
        database = new PostgresAccess(SharedState.CurrentSession);
        this.transactionId = transactionId;
        commission = new CommissionCalculator();
    }

    /// <summary>
    /// Single lookup point for all text keys in this class. It forwards to StringTable.GetString2,
    /// so changing a key here changes every label, column name or format that uses it.
    /// </summary>
    private static string Str(int key)
    {
        return StringTable.GetString2(key);
    }

    /// <summary>
    /// Reads the print settings into fields and then builds the document with one layout method. It
    /// does not print anything; Start must be called afterwards. The settings are read before
    /// dispatch because every layout method uses headerMode, feedLines and footerNote from the
    /// fields.
    /// </summary>
    public void PrintDocument()
    {
        printerName = Settings2.ValueSlot8;
        headerMode = Settings2.ValueSlot9;
        // Convert.ToInt32 parses the setting here, so a value it cannot read as an integer throws
        // before any layout is built. Both feedLines and copies are fixed at this point for the
        // later print run.
        feedLines = Convert.ToInt32(Settings2.ValueSlot10);
        copies = Convert.ToInt32(Settings2.ValueSlot11);
        paperType = Settings2.ValueSlot12;
        footerNote = Settings2.ValueSlot13;
        printerType = Settings2.ValueSlot14;
        // paperSize and layout are locals, used only for the dispatch below. Only paperType and
        // the other fields outlive this call.
        string paperSize = Settings2.ValueSlot18;
        string layout = Settings2.ValueSlot20;

        // Dispatch table: the first paper-size key leads to 48-column layouts, the second to
        // 40-column ones, the third to 32-column ones. Within the first two, the layout key plus a
        // paperType match picks a Statement method, the layout key alone picks a Receipt method,
        // and any other layout picks a Slip method. A paperSize matching none of the three builds
        // nothing, so lines keeps its previous value or stays null.
        if (paperSize.Equals(Str(-1716522083)))
        {
            if (layout.Equals(Str(-1716522121)))
            {
                if (paperType.Equals(Str(-1716522302)))
                {
                    PrintStatementNarrow();
                }
                else
                {
                    PrintReceiptWide();
                }
            }
            else
            {
                PrintSlipWide();
            }
        }
        else if (paperSize.Equals(Str(-1716522077)))
        {
            if (layout.Equals(Str(-1716522121)))
            {
                if (paperType.Equals(Str(-1716522302)))
                {
                    PrintStatementWide();
                }
                else
                {
                    PrintReceiptNarrow();
                }
            }
            else
            {
                PrintSlipNarrow();
            }
        }
        else if (paperSize.Equals(Str(-1716522039)))
        {
            if (paperType.Equals(Str(-1716522302)))
            {
                PrintCompactListingWide();
            }
            else
            {
                PrintCompactListing();
            }
        }
    }

    /// <summary>
    /// Builds the 40-column receipt for the current transaction into lines. The sections run in a
    /// fixed order: title and company details, number and date lines, optional customer lines, item
    /// block, totals and discounts, payments and change, an optional extra amount, notes, the
    /// commission block, then feed lines. The company and header tables must each have at least one
    /// row, because row 0 is read without a check and an empty table throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void PrintReceiptNarrow()
    {
        // The item numbering mode is read straight from Settings2 here, not stored by
        // PrintDocument, so it follows the current setting each time this runs.
        string itemMode = Settings2.ValueSlot19;
        // A fresh DataSetBuilder2 is built for every layout call, so each call reloads the
        // transaction rather than reusing data from an earlier call.
        DataSetBuilder2 builder = new DataSetBuilder2(transactionId);
        data = builder.Build();
        // The three tables are looked up by Str names. A name missing from the built DataSet gives
        // null here, and the first Rows access on it then fails.
        DataTable company = data.Tables[Str(-1716904449)];
        DataTable header = data.Tables[Str(-1716918340)];
        DataTable details = data.Tables[Str(-1716918623)];
        // The column width drives the ItemList, separators and blank lines. The fixed field widths
        // below are chosen so that fitted lines add up to 40.
        int width = 40;
        lines = new ItemList(width);
        // Clear is called on a freshly constructed list, so any default content the constructor
        // might add is removed before the first line.
        lines.Clear();
        string text;
        ItemList.Alignment titleAlign = ItemList.Alignment.Left;
        ItemList.Alignment textAlign = ItemList.Alignment.Left;
        // The first and third header modes both give left alignment, and the second centres the
        // title. Only the third mode also puts the init command from GetInitCommand on the very
        // first line, before the title.
        if (headerMode.Equals(Str(-1716522235)))
        {
            titleAlign = ItemList.Alignment.Left;
        }
        else if (headerMode.Equals(Str(-1716522254)))
        {
            titleAlign = ItemList.Alignment.Center;
        }
        else if (headerMode.Equals(Str(-1716522268)))
        {
            titleAlign = ItemList.Alignment.Left;
            text = lines.GetInitCommand();
            lines.AddLine(text, 0);
        }
        // printMode comes from ParseFontOption and is mapped to a style number for the header. 1
        // gives 1, 2 or 3 gives 2, and anything else gives 0. The same printMode is remapped later
        // for the item block, so the header, items and totals can differ.
        int printMode = lines.ParseFontOption(Settings2.CodeSlot3);
        int style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);
        // customerMode selects the optional customer lines after the date lines. 1 prints only the
        // first, 2 only the second, 3 both, and any other value neither.
        int customerMode = lines.ParseCustomerOption(Settings2.CodeSlot6);
        // When IsHighlighted is set, the title comes from Settings2.CustomName and the company
        // name column is not read for the title.
        if (Settings2.IsHighlighted)
        {
            text = Settings2.CustomName;
        }
        else
        {
            text = BeepPlayer.ToText(company.Rows[0][Str(-1716755302)]);
        }
        lines.AddLine(text, ItemList.LineStyle.Wrap, titleAlign, style);
        string part1, part2, part3, part4;
        // UseCustomHeader switches the whole address block to Settings2 values. Otherwise the
        // block comes from company row 0, which prints two wrapped lines from two columns before
        // the four contact parts.
        if (Settings2.UseCustomHeader)
        {
            text = Settings2.CustomAddress;
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            // Each part is its Str prefix plus the value, or empty when the value is null or
            // empty. An absent field therefore leaves no dangling prefix in the joined line.
            part1 = !string.IsNullOrEmpty(Settings2.CustomField1) ? Str(-1716904466) + Settings2.CustomField1 : string.Empty;
            part2 = !string.IsNullOrEmpty(Settings2.CustomField2) ? Str(-1716904495) + Settings2.CustomField2 : string.Empty;
            part3 = !string.IsNullOrEmpty(Settings2.CustomField3) ? Str(-1716904508) + Settings2.CustomField3 : string.Empty;
            part4 = !string.IsNullOrEmpty(Settings2.CustomField4) ? Str(-1716904504) + Settings2.CustomField4 : string.Empty;
        }
        else
        {
            DataRow info = company.Rows[0];
            text = BeepPlayer.ToText(info[Str(-1716755354)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            text = BeepPlayer.ToText(info[Str(-1716755394)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            string field = BeepPlayer.ToText(info[Str(-1716755352)]);
            part1 = !string.IsNullOrEmpty(field) ? Str(-1716904466) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716755366)]);
            part2 = !string.IsNullOrEmpty(field) ? Str(-1716904495) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716534926)]);
            part3 = !string.IsNullOrEmpty(field) ? Str(-1716904508) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716543000)]);
            part4 = !string.IsNullOrEmpty(field) ? Str(-1716904504) + field : string.Empty;
        }
        // The four parts are joined with no separator of their own, so any spacing comes from the
        // prefixes. If all four are empty, an empty wrapped line is still added.
        text = part1 + part2 + part3 + part4;
        lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);

        // The transaction header is row 0 of the header table. Everything after this point, from
        // the dates to the payments, reads from this one row.
        DataRow head = header.Rows[0];
        // The date column goes through BeepPlayer.ToDateValue and then Convert.ToDateTime. The
        // same date is formatted twice below with two different formats and also passed to the
        // commission text.
        DateTime date = Convert.ToDateTime(BeepPlayer.ToDateValue(head[Str(-1716777468)]));
        string value = BeepPlayer.ToText(head[Str(-1716773040)]);
        string extra = date.ToString(Str(-1716904519));
        // The left field is 30 wide and the right is 10, adding up to the 40-column width. The
        // label and value sit on the left, and the formatted date part is right-aligned.
        text = lines.FitLeft(Str(-1716904536) + value, 30) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        value = BeepPlayer.ToText(head[Str(-1716757889)]);
        extra = date.ToString(Str(-1716757354));
        text = lines.FitLeft(Str(-1716904550) + value, 30) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        // Read here although it is only used in the commission block at the end.
        string commissionKey = BeepPlayer.ToText(head[Str(-1716707029)]);
        // Both checks run independently, so customerMode 3 takes both branches and prints the two
        // customer lines in order.
        if (customerMode == 1 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716902366)]);
            text = lines.FitLeft(Str(-1716904580) + value, 49);
            lines.AddLine(text, style);
        }
        if (customerMode == 2 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716904594)]);
            text = lines.FitLeft(Str(-1716904609) + value, 49);
            lines.AddLine(text, style);
        }
        // The item block uses a different mapping from the header. printMode 1 or 3 gives 1, 2
        // gives 2, and anything else gives 0. For example, printMode 3 makes the header style 2,
        // the items style 1, and the totals style 2 again after the reset below.
        style = printMode == 1 || printMode == 3 ? 1 : (printMode == 2 ? 2 : 0);
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);

        // Numbering is on only when the setting equals one Str key exactly. Any other value prints
        // items without a running number.
        bool numbered = itemMode.Equals(Str(-1716522136));
        int count = 0;
        // Each detail row produces a name line at style 0, then either one price line or, when the
        // row has discounts, a price line and a discount-and-subtotal line. An empty details table
        // prints just the two separators with nothing between them.
        foreach (DataRow row in details.Rows)
        {
            count++;
            // count starts at 1 for the first row and increases once per row. number is the count
            // with a Str suffix, and its length is used below to keep the later columns aligned.
            string number = count.ToString() + Str(-1716904639);
            // prefix is a column value followed by a Str separator and goes before the item name.
            // The name line is fitted to the full 40 columns.
            string prefix = BeepPlayer.ToText(row[Str(-1716904221)]) + Str(-1716768566);
            string itemName = BeepPlayer.ToText(row[Str(-1716729181)]);
            string unit = BeepPlayer.ToText(row[Str(-1716729196)]);
            // Prices, quantities and subtotals are formatted with the same Str format, while
            // discounts use the format chosen inside FormatDiscounts.
            string price = BeepPlayer.ToDecimal(row[Str(-1716729315)]).ToString(Str(-1716767579));
            if (numbered)
            {
                text = lines.FitLeft(number + prefix + itemName, 40);
            }
            else
            {
                text = lines.FitLeft(prefix + itemName, 40);
            }
            lines.AddLine(text, 0);
            decimal discount1 = BeepPlayer.ToDecimal(row[Str(-1716553792)]);
            decimal discount2 = BeepPlayer.ToDecimal(row[Str(-1716904632)]);
            decimal discount3 = BeepPlayer.ToDecimal(row[Str(-1716904648)]);
            decimal discount4 = BeepPlayer.ToDecimal(row[Str(-1716904664)]);
            string quantity = BeepPlayer.ToDecimal(row[Str(-1716778572)]).ToString(Str(-1716767579));
            string subtotal = BeepPlayer.ToDecimal(row[Str(-1716713094)]).ToString(Str(-1716767579));
            // The four discount columns are added together. Any positive sum switches to the
            // two-line layout. For example, discounts 10, 0, 5 and 0 sum to 15, so the price line
            // is printed without the subtotal, and FormatDiscounts joins the 10 and the 5 on the
            // next line.
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero)
            {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, Str(-1716686182));
                if (numbered)
                {
                    // The first field is as wide as number, so in numbered mode the price starts
                    // under the item name that follows the number on the line above.
                    text = lines.FitLeft(string.Empty, number.Length) + lines.FitLeft(price, 10) + Str(-1716904680) + lines.FitLeft(quantity, 6) + Str(-1716768566) + lines.FitLeft(unit, 4);
                }
                else
                {
                    text = lines.FitLeft(price, 11) + Str(-1716904689) + lines.FitLeft(quantity, 6) + Str(-1716768566) + lines.FitLeft(unit, 4);
                }
                lines.AddLine(text, style);
                // The discount text is fitted to 25 columns and the subtotal to 14. Long discount
                // lists are therefore cut or padded to 25 by FitLeft.
                text = lines.FitLeft(Str(-1716904715) + discounts, 25) + Str(-1716768230) + lines.FitRight(subtotal, 14);
                lines.AddLine(text, style);
            }
            else if (numbered)
            {
                // The subtotal field is 18 minus number.Length. The indent and the subtotal
                // therefore share 18 columns, and the line keeps the same length whether the item
                // number has one digit or three.
                text = lines.FitLeft(string.Empty, number.Length) + lines.FitLeft(price, 10) + Str(-1716904680) + lines.FitLeft(quantity, 6) + Str(-1716768566) + lines.FitLeft(unit, 4) + Str(-1716768230) + lines.FitRight(subtotal, 18 - number.Length);
                lines.AddLine(text, style);
            }
            else
            {
                text = lines.FitLeft(price, 11) + Str(-1716904689) + lines.FitLeft(quantity, 6) + Str(-1716768566) + lines.FitLeft(unit, 4) + Str(-1716768230) + lines.FitRight(subtotal, 14);
                lines.AddLine(text, style);
            }
        }
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        // Back to the header style mapping for totals and payments, so printMode 3 switches from 1
        // back to 2 here.
        style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);

        // The totals lines take the quantity and item totals from the header row, not by summing
        // the detail rows. A mismatch in the data therefore shows as printed.
        decimal totalQuantity = BeepPlayer.ToDecimal(head[Str(-1716904237)]);
        decimal totalItems = BeepPlayer.ToDecimal(head[Str(-1716904255)]);
        decimal amount = BeepPlayer.ToDecimal(head[Str(-1716904258)]);
        text = Str(-1716904288) + lines.FitLeft(totalQuantity.ToString(Str(-1716604344)), 11) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 20);
        // The first three totals lines use style 0 no matter what printMode is. Only the discount,
        // payment and later lines use style.
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904303)]);
        text = Str(-1716904319) + lines.FitLeft(totalItems.ToString(Str(-1716604344)), 11) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 20);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904711)]);
        text = lines.FitLeft(Str(-1716904334), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716684279)), 20);
        lines.AddLine(text, 0);
        // Counts how many of the two header discount amounts are positive. A nonzero count adds
        // the net-total line and a 20-wide double separator; with no discounts, both are skipped.
        int discountCount = 0;
        amount = BeepPlayer.ToDecimal(head[Str(-1716904767)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716684197), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
            lines.AddLine(text, style);
            discountCount++;
        }
        amount = BeepPlayer.ToDecimal(head[Str(-1716904770)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716753152), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
            lines.AddLine(text, style);
            discountCount++;
        }
        if (discountCount > 0)
        {
            amount = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
            text = lines.FitLeft(Str(-1716904826), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
            lines.AddLine(text, style);
            lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        }
        // Walks the parallel payment arrays, printing and summing only positive amounts. Zero or
        // negative payment columns are neither printed nor added to paid.
        decimal paid = 0M;
        for (int i = 0; i < PaymentKeys.Length; i++)
        {
            amount = BeepPlayer.ToDecimal(head[Str(PaymentKeys[i])]);
            if (amount > decimal.Zero)
            {
                text = lines.FitLeft(Str(PaymentLabels[i]), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
                lines.AddLine(text, style);
                paid += amount;
            }
        }
        // Change is paid minus the net total from the same column used in the net-total line. For
        // example, payments of 50.00 and 20.00 give 70.00, and a net total of 65.50 gives 4.50. An
        // underpaid total prints as a negative number.
        decimal netTotal = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
        decimal change = paid - netTotal;
        // This double separator is added every time, even when the discount block already added
        // one, so a discounted receipt shows two.
        lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        text = lines.FitLeft(Str(-1716765421), 19) + Str(-1716768230) + lines.FitRight(change.ToString(Str(-1716767579)), 20);
        lines.AddLine(text, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        // The extra amount is printed only when it is positive. Its label depends on the kind
        // column: one key or another, and an unmatched kind prints the amount with an empty label.
        amount = BeepPlayer.ToDecimal(head[Str(-1716903942)]);
        string kind = BeepPlayer.ToText(head[Str(-1716903977)]);
        if (amount > decimal.Zero)
        {
            string label = string.Empty;
            if (kind.Equals(Str(-1716904952)))
            {
                label = Str(-1716904352);
            }
            else if (kind.Equals(Str(-1716904026)))
            {
                label = Str(-1716904378);
            }
            // The label field is 20 and the amount field is 21. Together they leave columns for
            // the separator string, unlike the 19 plus 20 split used in the lines above.
            text = lines.FitLeft(label, 20) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 21);
            lines.AddLine(text, style);
        }
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        string note = BeepPlayer.ToText(head[Str(-1716778506)]);
        // A note that is blank after Trim is skipped, so whitespace-only notes add no line.
        if (!note.Trim().Equals(string.Empty))
        {
            lines.AddLine(note, ItemList.LineStyle.Wrap, textAlign, style);
        }
        if (!footerNote.Trim().Equals(string.Empty))
        {
            lines.AddLine(footerNote, ItemList.LineStyle.Wrap, textAlign, style);
        }
        // CommissionCalculator.CalcMode is static, so this block is on or off for every layout at
        // once. The first separator uses style 0 and the closing one uses the current style.
        if (CommissionCalculator.CalcMode != 0)
        {
            lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
            decimal fee = BeepPlayer.ToDecimal(head[Str(-1716533569)]);
            // The commission text is built from the transaction date, the fee column and the key
            // read earlier from the header row. Its formatting is left to BuildDisplayText.
            text = commission.BuildDisplayText(date, fee, commissionKey);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        }
        // Runs feedLines times. A value of 0 or below adds no feed lines.
        for (int i = 1; i <= feedLines; i++)
        {
            text = lines.BlankLine(width);
            lines.AddLine(text, 0);
        }
    }

    /// <summary>
    /// The 48-column counterpart of PrintReceiptNarrow, with the same sections in the same order.
    /// The header fields become 38 plus 10, and the name line is fitted to 48. The discounted rows
    /// pass a different Str mode to FormatDiscounts, and the totals amounts use the general format
    /// instead of the one used in the narrow receipt.
    /// </summary>
    public void PrintReceiptWide()
    {
        string itemMode = Settings2.ValueSlot19;
        DataSetBuilder2 builder = new DataSetBuilder2(transactionId);
        data = builder.Build();
        DataTable company = data.Tables[Str(-1716904449)];
        DataTable header = data.Tables[Str(-1716918340)];
        DataTable details = data.Tables[Str(-1716918623)];
        int width = 48;
        lines = new ItemList(width);
        lines.Clear();
        string text;
        ItemList.Alignment titleAlign = ItemList.Alignment.Left;
        ItemList.Alignment textAlign = ItemList.Alignment.Left;
        if (headerMode.Equals(Str(-1716522235)))
        {
            titleAlign = ItemList.Alignment.Left;
        }
        else if (headerMode.Equals(Str(-1716522254)))
        {
            titleAlign = ItemList.Alignment.Center;
        }
        else if (headerMode.Equals(Str(-1716522268)))
        {
            titleAlign = ItemList.Alignment.Left;
            text = lines.GetInitCommand();
            lines.AddLine(text, 0);
        }
        int printMode = lines.ParseFontOption(Settings2.CodeSlot3);
        int style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);
        int customerMode = lines.ParseCustomerOption(Settings2.CodeSlot6);
        if (Settings2.IsHighlighted)
        {
            text = Settings2.CustomName;
        }
        else
        {
            text = BeepPlayer.ToText(company.Rows[0][Str(-1716755302)]);
        }
        lines.AddLine(text, ItemList.LineStyle.Wrap, titleAlign, style);
        string part1, part2, part3, part4;
        if (Settings2.UseCustomHeader)
        {
            text = Settings2.CustomAddress;
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            part1 = !string.IsNullOrEmpty(Settings2.CustomField1) ? Str(-1716904466) + Settings2.CustomField1 : string.Empty;
            part2 = !string.IsNullOrEmpty(Settings2.CustomField2) ? Str(-1716904495) + Settings2.CustomField2 : string.Empty;
            part3 = !string.IsNullOrEmpty(Settings2.CustomField3) ? Str(-1716904508) + Settings2.CustomField3 : string.Empty;
            part4 = !string.IsNullOrEmpty(Settings2.CustomField4) ? Str(-1716904504) + Settings2.CustomField4 : string.Empty;
        }
        else
        {
            DataRow info = company.Rows[0];
            text = BeepPlayer.ToText(info[Str(-1716755354)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            text = BeepPlayer.ToText(info[Str(-1716755394)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            string field = BeepPlayer.ToText(info[Str(-1716755352)]);
            part1 = !string.IsNullOrEmpty(field) ? Str(-1716904466) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716755366)]);
            part2 = !string.IsNullOrEmpty(field) ? Str(-1716904495) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716534926)]);
            part3 = !string.IsNullOrEmpty(field) ? Str(-1716904508) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716543000)]);
            part4 = !string.IsNullOrEmpty(field) ? Str(-1716904504) + field : string.Empty;
        }
        text = part1 + part2 + part3 + part4;
        lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);

        DataRow head = header.Rows[0];
        DateTime date = Convert.ToDateTime(BeepPlayer.ToDateValue(head[Str(-1716777468)]));
        string value = BeepPlayer.ToText(head[Str(-1716773040)]);
        string extra = date.ToString(Str(-1716904519));
        // 38 plus 10 fills the 48-column width, the same split used by the other 48-column
        // layouts.
        text = lines.FitLeft(Str(-1716904536) + value, 38) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        value = BeepPlayer.ToText(head[Str(-1716757889)]);
        extra = date.ToString(Str(-1716757354));
        text = lines.FitLeft(Str(-1716904550) + value, 38) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        string commissionKey = BeepPlayer.ToText(head[Str(-1716707029)]);
        if (customerMode == 1 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716902366)]);
            // Customer lines are fitted to the full 48 columns here.
            text = lines.FitLeft(Str(-1716904580) + value, 48);
            lines.AddLine(text, style);
        }
        if (customerMode == 2 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716904594)]);
            text = lines.FitLeft(Str(-1716904609) + value, 48);
            lines.AddLine(text, style);
        }
        style = printMode == 1 || printMode == 3 ? 1 : (printMode == 2 ? 2 : 0);
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);

        bool numbered = itemMode.Equals(Str(-1716522136));
        int count = 0;
        foreach (DataRow row in details.Rows)
        {
            count++;
            string number = count.ToString() + Str(-1716904639);
            string prefix = BeepPlayer.ToText(row[Str(-1716904221)]) + Str(-1716768566);
            string itemName = BeepPlayer.ToText(row[Str(-1716729181)]);
            string unit = BeepPlayer.ToText(row[Str(-1716729196)]);
            string price = BeepPlayer.ToDecimal(row[Str(-1716729315)]).ToString(Str(-1716767579));
            if (numbered)
            {
                text = lines.FitLeft(number + prefix + itemName, 48);
            }
            else
            {
                text = lines.FitLeft(prefix + itemName, 48);
            }
            lines.AddLine(text, 0);
            decimal discount1 = BeepPlayer.ToDecimal(row[Str(-1716553792)]);
            decimal discount2 = BeepPlayer.ToDecimal(row[Str(-1716904632)]);
            decimal discount3 = BeepPlayer.ToDecimal(row[Str(-1716904648)]);
            decimal discount4 = BeepPlayer.ToDecimal(row[Str(-1716904664)]);
            string quantity = BeepPlayer.ToDecimal(row[Str(-1716778572)]).ToString(Str(-1716767579));
            string subtotal = BeepPlayer.ToDecimal(row[Str(-1716713094)]).ToString(Str(-1716767579));
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero)
            {
                // This mode key is the second of the two values that FormatDiscounts maps to the
                // same format as the first, so the discounts look alike in both receipt widths.
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, Str(-1716904076));
                if (numbered)
                {
                    text = lines.FitLeft(string.Empty, number.Length) + lines.FitLeft(price, 15) + Str(-1716904680) + lines.FitLeft(quantity, 6) + Str(-1716768566) + lines.FitLeft(unit, 4);
                }
                else
                {
                    // Without numbering, the discounted price line widens its fields to 20, 10 and
                    // 8. The numbered form keeps 15, 6 and 4 with the number indent in front.
                    text = lines.FitLeft(price, 20) + Str(-1716904689) + lines.FitLeft(quantity, 10) + Str(-1716768566) + lines.FitLeft(unit, 8);
                }
                lines.AddLine(text, style);
                // On the discount line, 31 columns go to the discount text and 16 to the subtotal,
                // with the separator string between them.
                text = lines.FitLeft(Str(-1716904715) + discounts, 31) + Str(-1716768230) + lines.FitRight(subtotal, 16);
                lines.AddLine(text, style);
            }
            else if (numbered)
            {
                // The subtotal field is 19 minus number.Length, so the indent and the subtotal
                // share 19 columns. The unnumbered line below gives the subtotal a fixed 18.
                text = lines.FitLeft(string.Empty, number.Length) + lines.FitLeft(price, 15) + Str(-1716904680) + lines.FitLeft(quantity, 6) + Str(-1716768566) + lines.FitLeft(unit, 4) + Str(-1716768230) + lines.FitRight(subtotal, 19 - number.Length);
                lines.AddLine(text, style);
            }
            else
            {
                text = lines.FitLeft(price, 15) + Str(-1716904689) + lines.FitLeft(quantity, 6) + Str(-1716768566) + lines.FitLeft(unit, 4) + Str(-1716768230) + lines.FitRight(subtotal, 18);
                lines.AddLine(text, style);
            }
        }
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);

        decimal totalQuantity = BeepPlayer.ToDecimal(head[Str(-1716904237)]);
        decimal totalItems = BeepPlayer.ToDecimal(head[Str(-1716904255)]);
        decimal amount = BeepPlayer.ToDecimal(head[Str(-1716904258)]);
        // The quantity and item totals get 14 columns and their amounts 25. Every amount line
        // below uses a 28-wide right field after the 19-wide label.
        text = Str(-1716904288) + lines.FitLeft(totalQuantity.ToString(Str(-1716604344)), 14) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716767579)), 25);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904303)]);
        text = Str(-1716904319) + lines.FitLeft(totalItems.ToString(Str(-1716604344)), 14) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716767579)), 25);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904711)]);
        text = lines.FitLeft(Str(-1716904334), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
        lines.AddLine(text, 0);
        int discountCount = 0;
        amount = BeepPlayer.ToDecimal(head[Str(-1716904767)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716684197), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
            lines.AddLine(text, style);
            discountCount++;
        }
        amount = BeepPlayer.ToDecimal(head[Str(-1716904770)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716753152), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
            lines.AddLine(text, style);
            discountCount++;
        }
        if (discountCount > 0)
        {
            amount = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
            text = lines.FitLeft(Str(-1716904826), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
            lines.AddLine(text, style);
            lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        }
        decimal paid = 0M;
        for (int i = 0; i < PaymentKeys.Length; i++)
        {
            amount = BeepPlayer.ToDecimal(head[Str(PaymentKeys[i])]);
            if (amount > decimal.Zero)
            {
                text = lines.FitLeft(Str(PaymentLabels[i]), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
                lines.AddLine(text, style);
                paid += amount;
            }
        }
        decimal netTotal = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
        decimal change = paid - netTotal;
        lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        text = lines.FitLeft(Str(-1716765421), 19) + Str(-1716768230) + lines.FitRight(change.ToString(Str(-1716767579)), 28);
        lines.AddLine(text, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        amount = BeepPlayer.ToDecimal(head[Str(-1716903942)]);
        string kind = BeepPlayer.ToText(head[Str(-1716903977)]);
        if (amount > decimal.Zero)
        {
            string label = string.Empty;
            if (kind.Equals(Str(-1716904952)))
            {
                label = Str(-1716904352);
            }
            else if (kind.Equals(Str(-1716904026)))
            {
                label = Str(-1716904378);
            }
            text = lines.FitLeft(label, 20) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 21);
            lines.AddLine(text, style);
        }
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        string note = BeepPlayer.ToText(head[Str(-1716778506)]);
        if (!note.Trim().Equals(string.Empty))
        {
            lines.AddLine(note, ItemList.LineStyle.Wrap, textAlign, style);
        }
        if (!footerNote.Trim().Equals(string.Empty))
        {
            lines.AddLine(footerNote, ItemList.LineStyle.Wrap, textAlign, style);
        }
        if (CommissionCalculator.CalcMode != 0)
        {
            lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
            decimal fee = BeepPlayer.ToDecimal(head[Str(-1716533569)]);
            text = commission.BuildDisplayText(date, fee, commissionKey);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        }
        for (int i = 1; i <= feedLines; i++)
        {
            text = lines.BlankLine(width);
            lines.AddLine(text, 0);
        }
    }

    /// <summary>
    /// A 40-column layout that adds an item code to each name line and prints quantity and unit
    /// before the price. Otherwise it follows PrintReceiptNarrow section by section. Unlike that
    /// method, all totals lines, including the first three, use the current style instead of style
    /// 0.
    /// </summary>
    public void PrintSlipNarrow()
    {
        string itemMode = Settings2.ValueSlot19;
        DataSetBuilder2 builder = new DataSetBuilder2(transactionId);
        data = builder.Build();
        DataTable company = data.Tables[Str(-1716904449)];
        DataTable header = data.Tables[Str(-1716918340)];
        DataTable details = data.Tables[Str(-1716918623)];
        int width = 40;
        lines = new ItemList(width);
        lines.Clear();
        string text;
        ItemList.Alignment titleAlign = ItemList.Alignment.Left;
        ItemList.Alignment textAlign = ItemList.Alignment.Left;
        if (headerMode.Equals(Str(-1716522235)))
        {
            titleAlign = ItemList.Alignment.Left;
        }
        else if (headerMode.Equals(Str(-1716522254)))
        {
            titleAlign = ItemList.Alignment.Center;
        }
        else if (headerMode.Equals(Str(-1716522268)))
        {
            titleAlign = ItemList.Alignment.Left;
            text = lines.GetInitCommand();
            lines.AddLine(text, 0);
        }
        int printMode = lines.ParseFontOption(Settings2.CodeSlot3);
        int style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);
        int customerMode = lines.ParseCustomerOption(Settings2.CodeSlot6);
        if (Settings2.IsHighlighted)
        {
            text = Settings2.CustomName;
        }
        else
        {
            text = BeepPlayer.ToText(company.Rows[0][Str(-1716755302)]);
        }
        lines.AddLine(text, ItemList.LineStyle.Wrap, titleAlign, style);
        string part1, part2, part3, part4;
        if (Settings2.UseCustomHeader)
        {
            text = Settings2.CustomAddress;
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            part1 = !string.IsNullOrEmpty(Settings2.CustomField1) ? Str(-1716904466) + Settings2.CustomField1 : string.Empty;
            part2 = !string.IsNullOrEmpty(Settings2.CustomField2) ? Str(-1716904495) + Settings2.CustomField2 : string.Empty;
            part3 = !string.IsNullOrEmpty(Settings2.CustomField3) ? Str(-1716904508) + Settings2.CustomField3 : string.Empty;
            part4 = !string.IsNullOrEmpty(Settings2.CustomField4) ? Str(-1716904504) + Settings2.CustomField4 : string.Empty;
        }
        else
        {
            DataRow info = company.Rows[0];
            text = BeepPlayer.ToText(info[Str(-1716755354)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            text = BeepPlayer.ToText(info[Str(-1716755394)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            string field = BeepPlayer.ToText(info[Str(-1716755352)]);
            part1 = !string.IsNullOrEmpty(field) ? Str(-1716904466) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716755366)]);
            part2 = !string.IsNullOrEmpty(field) ? Str(-1716904495) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716534926)]);
            part3 = !string.IsNullOrEmpty(field) ? Str(-1716904508) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716543000)]);
            part4 = !string.IsNullOrEmpty(field) ? Str(-1716904504) + field : string.Empty;
        }
        text = part1 + part2 + part3 + part4;
        lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);

        DataRow head = header.Rows[0];
        DateTime date = Convert.ToDateTime(BeepPlayer.ToDateValue(head[Str(-1716777468)]));
        string value = BeepPlayer.ToText(head[Str(-1716773040)]);
        string extra = date.ToString(Str(-1716904519));
        text = lines.FitLeft(Str(-1716904536) + value, 30) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        value = BeepPlayer.ToText(head[Str(-1716757889)]);
        extra = date.ToString(Str(-1716757354));
        text = lines.FitLeft(Str(-1716904550) + value, 30) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        string commissionKey = BeepPlayer.ToText(head[Str(-1716707029)]);
        // The quantity and item totals are read right after the date lines instead of after the
        // item block. The header row does not change in between, so the values are the same.
        decimal totalQuantity = BeepPlayer.ToDecimal(head[Str(-1716904237)]);
        decimal totalItems = BeepPlayer.ToDecimal(head[Str(-1716904255)]);
        if (customerMode == 1 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716902366)]);
            text = lines.FitLeft(Str(-1716904580) + value, 49);
            lines.AddLine(text, style);
        }
        if (customerMode == 2 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716904594)]);
            text = lines.FitLeft(Str(-1716904609) + value, 49);
            lines.AddLine(text, style);
        }
        style = printMode == 1 || printMode == 3 ? 1 : (printMode == 2 ? 2 : 0);
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);

        bool numbered = itemMode.Equals(Str(-1716522136));
        int count = 0;
        foreach (DataRow row in details.Rows)
        {
            count++;
            string number = count.ToString() + Str(-1716904639);
            string prefix = BeepPlayer.ToText(row[Str(-1716904221)]) + Str(-1716768566);
            string itemName = BeepPlayer.ToText(row[Str(-1716729181)]);
            string unit = BeepPlayer.ToText(row[Str(-1716729196)]);
            string price = BeepPlayer.ToDecimal(row[Str(-1716729315)]).ToString(Str(-1716767579));
            // The item code column is read only in the Slip layouts. It is joined to the name with
            // a Str separator.
            string itemCode = BeepPlayer.ToText(row[Str(-1716729135)]);
            if (numbered)
            {
                // The name line holds number, prefix, code, separator and name, all fitted to 40
                // columns, so long codes leave less room for the name.
                text = lines.FitLeft(number + prefix + itemCode + Str(-1716777226) + itemName, 40);
            }
            else
            {
                text = lines.FitLeft(prefix + itemCode + Str(-1716777226) + itemName, 40);
            }
            lines.AddLine(text, 0);
            decimal discount1 = BeepPlayer.ToDecimal(row[Str(-1716553792)]);
            decimal discount2 = BeepPlayer.ToDecimal(row[Str(-1716904632)]);
            decimal discount3 = BeepPlayer.ToDecimal(row[Str(-1716904648)]);
            decimal discount4 = BeepPlayer.ToDecimal(row[Str(-1716904664)]);
            string quantity = BeepPlayer.ToDecimal(row[Str(-1716778572)]).ToString(Str(-1716767579));
            string subtotal = BeepPlayer.ToDecimal(row[Str(-1716713094)]).ToString(Str(-1716767579));
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero)
            {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, Str(-1716686182));
                if (numbered)
                {
                    // In the slip layout, quantity and unit come first, then a Str separator, then
                    // the price right-aligned in 10 columns. The unnumbered form gives the price
                    // 13 instead.
                    text = lines.FitLeft(string.Empty, number.Length) + lines.FitLeft(quantity, 6) + lines.FitLeft(unit, 4) + Str(-1716904051) + lines.FitRight(price, 10);
                }
                else
                {
                    text = lines.FitLeft(quantity, 6) + lines.FitLeft(unit, 4) + Str(-1716904051) + lines.FitRight(price, 13);
                }
                lines.AddLine(text, style);
                text = lines.FitLeft(Str(-1716904715) + discounts, 25) + Str(-1716768230) + lines.FitRight(subtotal, 14);
                lines.AddLine(text, style);
            }
            else if (numbered)
            {
                // The subtotal field is 17 minus number.Length, so the indent and the subtotal
                // share 17 columns and the line length stays the same for any item count.
                text = lines.FitLeft(string.Empty, number.Length) + lines.FitLeft(quantity, 6) + lines.FitLeft(unit, 4) + Str(-1716904051) + lines.FitRight(price, 10) + Str(-1716768230) + lines.FitRight(subtotal, 17 - number.Length);
                lines.AddLine(text, style);
            }
            else
            {
                text = lines.FitLeft(quantity, 6) + lines.FitLeft(unit, 4) + Str(-1716904051) + lines.FitRight(price, 13) + Str(-1716768230) + lines.FitRight(subtotal, 14);
                lines.AddLine(text, style);
            }
        }
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);

        decimal amount = BeepPlayer.ToDecimal(head[Str(-1716904258)]);
        // The totals here are formatted with the same format as line amounts, and the amount
        // fields are 12 and 19 wide instead of 11 and 20.
        text = Str(-1716904288) + lines.FitLeft(totalQuantity.ToString(Str(-1716767579)), 12) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 19);
        lines.AddLine(text, style);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904303)]);
        text = Str(-1716904319) + lines.FitLeft(totalItems.ToString(Str(-1716767579)), 12) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 19);
        lines.AddLine(text, style);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904711)]);
        text = lines.FitLeft(Str(-1716904334), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716684279)), 20);
        lines.AddLine(text, style);
        int discountCount = 0;
        amount = BeepPlayer.ToDecimal(head[Str(-1716904767)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716684197), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
            lines.AddLine(text, style);
            discountCount++;
        }
        amount = BeepPlayer.ToDecimal(head[Str(-1716904770)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716753152), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
            lines.AddLine(text, style);
            discountCount++;
        }
        if (discountCount > 0)
        {
            amount = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
            text = lines.FitLeft(Str(-1716904826), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
            lines.AddLine(text, style);
            lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        }
        decimal paid = 0M;
        for (int i = 0; i < PaymentKeys.Length; i++)
        {
            amount = BeepPlayer.ToDecimal(head[Str(PaymentKeys[i])]);
            if (amount > decimal.Zero)
            {
                text = lines.FitLeft(Str(PaymentLabels[i]), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
                lines.AddLine(text, style);
                paid += amount;
            }
        }
        decimal netTotal = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
        decimal change = paid - netTotal;
        lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        text = lines.FitLeft(Str(-1716765421), 19) + Str(-1716768230) + lines.FitRight(change.ToString(Str(-1716767579)), 20);
        lines.AddLine(text, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        amount = BeepPlayer.ToDecimal(head[Str(-1716903942)]);
        string kind = BeepPlayer.ToText(head[Str(-1716903977)]);
        if (amount > decimal.Zero)
        {
            string label = string.Empty;
            if (kind.Equals(Str(-1716904952)))
            {
                label = Str(-1716904352);
            }
            else if (kind.Equals(Str(-1716904026)))
            {
                label = Str(-1716904378);
            }
            text = lines.FitLeft(label, 20) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 21);
            lines.AddLine(text, style);
        }
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        string note = BeepPlayer.ToText(head[Str(-1716778506)]);
        if (!note.Trim().Equals(string.Empty))
        {
            lines.AddLine(note, ItemList.LineStyle.Wrap, textAlign, style);
        }
        if (!footerNote.Trim().Equals(string.Empty))
        {
            lines.AddLine(footerNote, ItemList.LineStyle.Wrap, textAlign, style);
        }
        if (CommissionCalculator.CalcMode != 0)
        {
            lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
            decimal fee = BeepPlayer.ToDecimal(head[Str(-1716533569)]);
            text = commission.BuildDisplayText(date, fee, commissionKey);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        }
        for (int i = 1; i <= feedLines; i++)
        {
            text = lines.BlankLine(width);
            lines.AddLine(text, 0);
        }
    }

    /// <summary>
    /// The 48-column slip: item code on the name line, and quantity, unit and price on the next.
    /// Its field widths differ between numbered and unnumbered rows more than in the other layouts.
    /// The rest follows PrintSlipNarrow with 48-column fields.
    /// </summary>
    public void PrintSlipWide()
    {
        string itemMode = Settings2.ValueSlot19;
        DataSetBuilder2 builder = new DataSetBuilder2(transactionId);
        data = builder.Build();
        DataTable company = data.Tables[Str(-1716904449)];
        DataTable header = data.Tables[Str(-1716918340)];
        DataTable details = data.Tables[Str(-1716918623)];
        int width = 48;
        lines = new ItemList(width);
        lines.Clear();
        string text;
        ItemList.Alignment titleAlign = ItemList.Alignment.Left;
        ItemList.Alignment textAlign = ItemList.Alignment.Left;
        if (headerMode.Equals(Str(-1716522235)))
        {
            titleAlign = ItemList.Alignment.Left;
        }
        else if (headerMode.Equals(Str(-1716522254)))
        {
            titleAlign = ItemList.Alignment.Center;
        }
        else if (headerMode.Equals(Str(-1716522268)))
        {
            titleAlign = ItemList.Alignment.Left;
            text = lines.GetInitCommand();
            lines.AddLine(text, 0);
        }
        int printMode = lines.ParseFontOption(Settings2.CodeSlot3);
        int style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);
        int customerMode = lines.ParseCustomerOption(Settings2.CodeSlot6);
        if (Settings2.IsHighlighted)
        {
            text = Settings2.CustomName;
        }
        else
        {
            text = BeepPlayer.ToText(company.Rows[0][Str(-1716755302)]);
        }
        lines.AddLine(text, ItemList.LineStyle.Wrap, titleAlign, style);
        string part1, part2, part3, part4;
        if (Settings2.UseCustomHeader)
        {
            text = Settings2.CustomAddress;
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            part1 = !string.IsNullOrEmpty(Settings2.CustomField1) ? Str(-1716904466) + Settings2.CustomField1 : string.Empty;
            part2 = !string.IsNullOrEmpty(Settings2.CustomField2) ? Str(-1716904495) + Settings2.CustomField2 : string.Empty;
            part3 = !string.IsNullOrEmpty(Settings2.CustomField3) ? Str(-1716904508) + Settings2.CustomField3 : string.Empty;
            part4 = !string.IsNullOrEmpty(Settings2.CustomField4) ? Str(-1716904504) + Settings2.CustomField4 : string.Empty;
        }
        else
        {
            DataRow info = company.Rows[0];
            text = BeepPlayer.ToText(info[Str(-1716755354)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            text = BeepPlayer.ToText(info[Str(-1716755394)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            string field = BeepPlayer.ToText(info[Str(-1716755352)]);
            part1 = !string.IsNullOrEmpty(field) ? Str(-1716904466) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716755366)]);
            part2 = !string.IsNullOrEmpty(field) ? Str(-1716904495) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716534926)]);
            part3 = !string.IsNullOrEmpty(field) ? Str(-1716904508) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716543000)]);
            part4 = !string.IsNullOrEmpty(field) ? Str(-1716904504) + field : string.Empty;
        }
        text = part1 + part2 + part3 + part4;
        lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);

        DataRow head = header.Rows[0];
        DateTime date = Convert.ToDateTime(BeepPlayer.ToDateValue(head[Str(-1716777468)]));
        string value = BeepPlayer.ToText(head[Str(-1716773040)]);
        string extra = date.ToString(Str(-1716904519));
        text = lines.FitLeft(Str(-1716904536) + value, 38) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        value = BeepPlayer.ToText(head[Str(-1716757889)]);
        extra = date.ToString(Str(-1716757354));
        text = lines.FitLeft(Str(-1716904550) + value, 38) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        string commissionKey = BeepPlayer.ToText(head[Str(-1716707029)]);
        decimal totalQuantity = BeepPlayer.ToDecimal(head[Str(-1716904237)]);
        decimal totalItems = BeepPlayer.ToDecimal(head[Str(-1716904255)]);
        if (customerMode == 1 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716902366)]);
            text = lines.FitLeft(Str(-1716904580) + value, 48);
            lines.AddLine(text, style);
        }
        if (customerMode == 2 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716904594)]);
            text = lines.FitLeft(Str(-1716904609) + value, 48);
            lines.AddLine(text, style);
        }
        style = printMode == 1 || printMode == 3 ? 1 : (printMode == 2 ? 2 : 0);
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);

        bool numbered = itemMode.Equals(Str(-1716522136));
        int count = 0;
        foreach (DataRow row in details.Rows)
        {
            count++;
            string number = count.ToString() + Str(-1716904639);
            string prefix = BeepPlayer.ToText(row[Str(-1716904221)]) + Str(-1716768566);
            string itemName = BeepPlayer.ToText(row[Str(-1716729181)]);
            string unit = BeepPlayer.ToText(row[Str(-1716729196)]);
            string price = BeepPlayer.ToDecimal(row[Str(-1716729315)]).ToString(Str(-1716767579));
            string itemCode = BeepPlayer.ToText(row[Str(-1716729135)]);
            if (numbered)
            {
                // Fitted to 48 columns, with the same number, prefix, code and name order as the
                // narrow slip.
                text = lines.FitLeft(number + prefix + itemCode + Str(-1716777226) + itemName, 48);
            }
            else
            {
                text = lines.FitLeft(prefix + itemCode + Str(-1716777226) + itemName, 48);
            }
            lines.AddLine(text, 0);
            decimal discount1 = BeepPlayer.ToDecimal(row[Str(-1716553792)]);
            decimal discount2 = BeepPlayer.ToDecimal(row[Str(-1716904632)]);
            decimal discount3 = BeepPlayer.ToDecimal(row[Str(-1716904648)]);
            decimal discount4 = BeepPlayer.ToDecimal(row[Str(-1716904664)]);
            string quantity = BeepPlayer.ToDecimal(row[Str(-1716778572)]).ToString(Str(-1716767579));
            string subtotal = BeepPlayer.ToDecimal(row[Str(-1716713094)]).ToString(Str(-1716767579));
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero)
            {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, Str(-1716904076));
                if (numbered)
                {
                    // In numbered mode the quantity gets 10 columns and the price 14. Without
                    // numbering, the line below gives the quantity 20 and the price 22 instead.
                    text = lines.FitLeft(string.Empty, number.Length) + lines.FitLeft(quantity, 10) + lines.FitLeft(unit, 4) + Str(-1716904051) + lines.FitRight(price, 14);
                }
                else
                {
                    text = lines.FitLeft(quantity, 20) + lines.FitLeft(unit, 4) + Str(-1716904051) + lines.FitRight(price, 22);
                }
                lines.AddLine(text, style);
                text = lines.FitLeft(Str(-1716904715) + discounts, 29) + Str(-1716768230) + lines.FitRight(subtotal, 18);
                lines.AddLine(text, style);
            }
            else if (numbered)
            {
                // The subtotal field is 21 minus number.Length here. Even without discounts the
                // unnumbered line uses quantity 10 and price 13, not the 20 and 22 of the
                // discounted branch.
                text = lines.FitLeft(string.Empty, number.Length) + lines.FitLeft(quantity, 10) + lines.FitLeft(unit, 4) + Str(-1716904051) + lines.FitRight(price, 10) + Str(-1716768230) + lines.FitRight(subtotal, 21 - number.Length);
                lines.AddLine(text, style);
            }
            else
            {
                text = lines.FitLeft(quantity, 10) + lines.FitLeft(unit, 4) + Str(-1716904051) + lines.FitRight(price, 13) + Str(-1716768230) + lines.FitRight(subtotal, 18);
                lines.AddLine(text, style);
            }
        }
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);

        decimal amount = BeepPlayer.ToDecimal(head[Str(-1716904258)]);
        // Quantity and item totals get 16 columns and their amounts 23. The remaining amount lines
        // use 19 plus 28.
        text = Str(-1716904288) + lines.FitLeft(totalQuantity.ToString(Str(-1716767579)), 16) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 23);
        lines.AddLine(text, style);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904303)]);
        text = Str(-1716904319) + lines.FitLeft(totalItems.ToString(Str(-1716767579)), 16) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 23);
        lines.AddLine(text, style);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904711)]);
        text = lines.FitLeft(Str(-1716904334), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716684279)), 28);
        lines.AddLine(text, style);
        int discountCount = 0;
        amount = BeepPlayer.ToDecimal(head[Str(-1716904767)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716684197), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
            lines.AddLine(text, style);
            discountCount++;
        }
        amount = BeepPlayer.ToDecimal(head[Str(-1716904770)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716753152), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
            lines.AddLine(text, style);
            discountCount++;
        }
        if (discountCount > 0)
        {
            amount = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
            text = lines.FitLeft(Str(-1716904826), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
            lines.AddLine(text, style);
            lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        }
        decimal paid = 0M;
        for (int i = 0; i < PaymentKeys.Length; i++)
        {
            amount = BeepPlayer.ToDecimal(head[Str(PaymentKeys[i])]);
            if (amount > decimal.Zero)
            {
                text = lines.FitLeft(Str(PaymentLabels[i]), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
                lines.AddLine(text, style);
                paid += amount;
            }
        }
        decimal netTotal = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
        decimal change = paid - netTotal;
        lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        text = lines.FitLeft(Str(-1716765421), 19) + Str(-1716768230) + lines.FitRight(change.ToString(Str(-1716767579)), 28);
        lines.AddLine(text, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        amount = BeepPlayer.ToDecimal(head[Str(-1716903942)]);
        string kind = BeepPlayer.ToText(head[Str(-1716903977)]);
        if (amount > decimal.Zero)
        {
            string label = string.Empty;
            if (kind.Equals(Str(-1716904952)))
            {
                label = Str(-1716904352);
            }
            else if (kind.Equals(Str(-1716904026)))
            {
                label = Str(-1716904378);
            }
            text = lines.FitLeft(label, 20) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 21);
            lines.AddLine(text, style);
        }
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        string note = BeepPlayer.ToText(head[Str(-1716778506)]);
        if (!note.Trim().Equals(string.Empty))
        {
            lines.AddLine(note, ItemList.LineStyle.Wrap, textAlign, style);
        }
        if (!footerNote.Trim().Equals(string.Empty))
        {
            lines.AddLine(footerNote, ItemList.LineStyle.Wrap, textAlign, style);
        }
        if (CommissionCalculator.CalcMode != 0)
        {
            lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
            decimal fee = BeepPlayer.ToDecimal(head[Str(-1716533569)]);
            text = commission.BuildDisplayText(date, fee, commissionKey);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        }
        for (int i = 1; i <= feedLines; i++)
        {
            text = lines.BlankLine(width);
            lines.AddLine(text, 0);
        }
    }

    /// <summary>
    /// A 48-column layout whose item rows keep name, price, quantity and unit on a single line,
    /// with the subtotal at the end or on a separate discount line. The name is cut to a fixed 15
    /// columns. The extra-amount section uses its own labels and prints the label and amount as one
    /// plain line rather than fitted columns.
    /// </summary>
    public void PrintStatementNarrow()
    {
        string itemMode = Settings2.ValueSlot19;
        DataSetBuilder2 builder = new DataSetBuilder2(transactionId);
        data = builder.Build();
        DataTable company = data.Tables[Str(-1716904449)];
        DataTable header = data.Tables[Str(-1716918340)];
        DataTable details = data.Tables[Str(-1716918623)];
        int width = 48;
        lines = new ItemList(width);
        lines.Clear();
        string text;
        ItemList.Alignment titleAlign = ItemList.Alignment.Left;
        ItemList.Alignment textAlign = ItemList.Alignment.Left;
        if (headerMode.Equals(Str(-1716522235)))
        {
            titleAlign = ItemList.Alignment.Left;
        }
        else if (headerMode.Equals(Str(-1716522254)))
        {
            titleAlign = ItemList.Alignment.Center;
        }
        else if (headerMode.Equals(Str(-1716522268)))
        {
            titleAlign = ItemList.Alignment.Left;
            text = lines.GetInitCommand();
            lines.AddLine(text, 0);
        }
        int printMode = lines.ParseFontOption(Settings2.CodeSlot3);
        int style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);
        int customerMode = lines.ParseCustomerOption(Settings2.CodeSlot6);
        if (Settings2.IsHighlighted)
        {
            text = Settings2.CustomName;
        }
        else
        {
            text = BeepPlayer.ToText(company.Rows[0][Str(-1716755302)]);
        }
        lines.AddLine(text, ItemList.LineStyle.Wrap, titleAlign, style);
        string part1, part2, part3, part4;
        if (Settings2.UseCustomHeader)
        {
            text = Settings2.CustomAddress;
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            part1 = !string.IsNullOrEmpty(Settings2.CustomField1) ? Str(-1716904466) + Settings2.CustomField1 : string.Empty;
            part2 = !string.IsNullOrEmpty(Settings2.CustomField2) ? Str(-1716904495) + Settings2.CustomField2 : string.Empty;
            part3 = !string.IsNullOrEmpty(Settings2.CustomField3) ? Str(-1716904508) + Settings2.CustomField3 : string.Empty;
            part4 = !string.IsNullOrEmpty(Settings2.CustomField4) ? Str(-1716904504) + Settings2.CustomField4 : string.Empty;
        }
        else
        {
            DataRow info = company.Rows[0];
            text = BeepPlayer.ToText(info[Str(-1716755354)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            text = BeepPlayer.ToText(info[Str(-1716755394)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            string field = BeepPlayer.ToText(info[Str(-1716755352)]);
            part1 = !string.IsNullOrEmpty(field) ? Str(-1716904466) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716755366)]);
            part2 = !string.IsNullOrEmpty(field) ? Str(-1716904495) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716534926)]);
            part3 = !string.IsNullOrEmpty(field) ? Str(-1716904508) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716543000)]);
            part4 = !string.IsNullOrEmpty(field) ? Str(-1716904504) + field : string.Empty;
        }
        text = part1 + part2 + part3 + part4;
        lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);

        DataRow head = header.Rows[0];
        DateTime date = Convert.ToDateTime(BeepPlayer.ToDateValue(head[Str(-1716777468)]));
        string value = BeepPlayer.ToText(head[Str(-1716773040)]);
        string extra = date.ToString(Str(-1716904519));
        text = lines.FitLeft(Str(-1716904536) + value, 38) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        value = BeepPlayer.ToText(head[Str(-1716757889)]);
        extra = date.ToString(Str(-1716757354));
        text = lines.FitLeft(Str(-1716904550) + value, 38) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        string commissionKey = BeepPlayer.ToText(head[Str(-1716707029)]);
        if (customerMode == 1 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716902366)]);
            text = lines.FitLeft(Str(-1716904580) + value, 48);
            lines.AddLine(text, style);
        }
        if (customerMode == 2 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716904594)]);
            text = lines.FitLeft(Str(-1716904609) + value, 48);
            lines.AddLine(text, style);
        }
        style = printMode == 1 || printMode == 3 ? 1 : (printMode == 2 ? 2 : 0);
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);

        bool numbered = itemMode.Equals(Str(-1716522136));
        int count = 0;
        foreach (DataRow row in details.Rows)
        {
            count++;
            string number = count.ToString() + Str(-1716904639);
            decimal discount1 = BeepPlayer.ToDecimal(row[Str(-1716553792)]);
            decimal discount2 = BeepPlayer.ToDecimal(row[Str(-1716904632)]);
            decimal discount3 = BeepPlayer.ToDecimal(row[Str(-1716904648)]);
            decimal discount4 = BeepPlayer.ToDecimal(row[Str(-1716904664)]);
            // Quantity and price use the general format, and only the subtotal keeps the
            // line-amount format. This is the reverse of the Receipt layouts, where all three
            // share one format.
            string quantity = BeepPlayer.ToDecimal(row[Str(-1716778572)]).ToString(Str(-1716684279));
            string price = BeepPlayer.ToDecimal(row[Str(-1716729315)]).ToString(Str(-1716684279));
            string subtotal = BeepPlayer.ToDecimal(row[Str(-1716713094)]).ToString(Str(-1716767579));
            string unit = BeepPlayer.ToText(row[Str(-1716729196)]);
            string itemName = BeepPlayer.ToText(row[Str(-1716729181)]);
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero)
            {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, Str(-1716904076));
                if (numbered)
                {
                    // number and name share one 15-column field, so in numbered mode a longer
                    // number leaves fewer columns for the name. Price gets 7, quantity 5 and unit
                    // 3, with Str separators between them.
                    text = lines.FitLeft(number + itemName, 15) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 5) + lines.FitLeft(unit, 3);
                    lines.AddLine(text, style);
                    // The discount text gets 32 columns and the subtotal 15, keeping the subtotal
                    // at the right edge of the 48-column line.
                    text = lines.FitLeft(Str(-1716904715) + discounts, 32) + Str(-1716768230) + lines.FitRight(subtotal, 15);
                    lines.AddLine(text, style);
                }
                else
                {
                    text = lines.FitLeft(itemName, 15) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 5) + lines.FitLeft(unit, 3);
                    lines.AddLine(text, style);
                    text = lines.FitLeft(Str(-1716904715) + discounts, 32) + Str(-1716768230) + lines.FitRight(subtotal, 15);
                    lines.AddLine(text, style);
                }
            }
            else
            {
                if (numbered)
                {
                    // In numbered mode the subtotal gets 15 columns, and in the unnumbered line
                    // below it gets 14. The name field stays 15 in both.
                    text = lines.FitLeft(number + itemName, 15) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 5) + lines.FitLeft(unit, 3) + Str(-1716768230) + lines.FitRight(subtotal, 15);
                }
                else
                {
                    text = lines.FitLeft(itemName, 15) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 5) + lines.FitLeft(unit, 3) + Str(-1716768230) + lines.FitRight(subtotal, 14);
                }
                lines.AddLine(text, style);
            }
        }
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);

        decimal totalQuantity = BeepPlayer.ToDecimal(head[Str(-1716904237)]);
        decimal totalItems = BeepPlayer.ToDecimal(head[Str(-1716904255)]);
        decimal amount = BeepPlayer.ToDecimal(head[Str(-1716904258)]);
        text = Str(-1716904288) + lines.FitLeft(totalQuantity.ToString(Str(-1716604344)), 15) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716767579)), 24);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904303)]);
        // Here the item total uses the general format while the quantity total uses the other one,
        // so the two totals lines can show different decimal styles.
        text = Str(-1716904319) + lines.FitLeft(totalItems.ToString(Str(-1716684279)), 15) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716767579)), 24);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904711)]);
        text = lines.FitLeft(Str(-1716904334), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
        lines.AddLine(text, 0);
        int discountCount = 0;
        amount = BeepPlayer.ToDecimal(head[Str(-1716904767)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716684197), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
            lines.AddLine(text, style);
            discountCount++;
        }
        amount = BeepPlayer.ToDecimal(head[Str(-1716904770)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716753152), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
            lines.AddLine(text, style);
            discountCount++;
        }
        if (discountCount > 0)
        {
            amount = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
            text = lines.FitLeft(Str(-1716904826), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
            lines.AddLine(text, style);
            lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        }
        decimal paid = 0M;
        for (int i = 0; i < PaymentKeys.Length; i++)
        {
            amount = BeepPlayer.ToDecimal(head[Str(PaymentKeys[i])]);
            if (amount > decimal.Zero)
            {
                text = lines.FitLeft(Str(PaymentLabels[i]), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 28);
                lines.AddLine(text, style);
                paid += amount;
            }
        }
        decimal netTotal = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
        decimal change = paid - netTotal;
        lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        text = lines.FitLeft(Str(-1716765421), 19) + Str(-1716768230) + lines.FitRight(change.ToString(Str(-1716767579)), 28);
        lines.AddLine(text, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        amount = BeepPlayer.ToDecimal(head[Str(-1716903942)]);
        string kind = BeepPlayer.ToText(head[Str(-1716903977)]);
        if (amount > decimal.Zero)
        {
            string label = string.Empty;
            // The Statement and Compact layouts use a different pair of labels for the extra
            // amount than the Receipt and Slip layouts, matched on the same two kind keys.
            if (kind.Equals(Str(-1716904952)))
            {
                label = Str(-1716903997);
            }
            else if (kind.Equals(Str(-1716904026)))
            {
                label = Str(-1716904023);
            }
            // Label and amount are joined directly and added as a Normal line, not fitted into
            // columns. An unmatched kind prints just the formatted amount.
            lines.AddLine(label + amount.ToString(Str(-1716767579)), ItemList.LineStyle.Normal, textAlign, style);
        }
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        string note = BeepPlayer.ToText(head[Str(-1716778506)]);
        if (!note.Trim().Equals(string.Empty))
        {
            lines.AddLine(note, ItemList.LineStyle.Wrap, textAlign, style);
        }
        if (!footerNote.Trim().Equals(string.Empty))
        {
            lines.AddLine(footerNote, ItemList.LineStyle.Wrap, textAlign, style);
        }
        if (CommissionCalculator.CalcMode != 0)
        {
            lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
            decimal fee = BeepPlayer.ToDecimal(head[Str(-1716533569)]);
            text = commission.BuildDisplayText(date, fee, commissionKey);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        }
        for (int i = 1; i <= feedLines; i++)
        {
            text = lines.BlankLine(width);
            lines.AddLine(text, 0);
        }
    }

    /// <summary>
    /// A 40-column version of the single-row item layout used by PrintStatementNarrow, with
    /// narrower fields: 11 for number and name, 7 for price and 3 each for quantity and unit. The
    /// other sections use the 40-column widths of PrintReceiptNarrow, and the extra amount is
    /// printed as one plain line.
    /// </summary>
    public void PrintStatementWide()
    {
        string itemMode = Settings2.ValueSlot19;
        DataSetBuilder2 builder = new DataSetBuilder2(transactionId);
        data = builder.Build();
        DataTable company = data.Tables[Str(-1716904449)];
        DataTable header = data.Tables[Str(-1716918340)];
        DataTable details = data.Tables[Str(-1716918623)];
        int width = 40;
        lines = new ItemList(width);
        lines.Clear();
        string text;
        ItemList.Alignment titleAlign = ItemList.Alignment.Left;
        ItemList.Alignment textAlign = ItemList.Alignment.Left;
        if (headerMode.Equals(Str(-1716522235)))
        {
            titleAlign = ItemList.Alignment.Left;
        }
        else if (headerMode.Equals(Str(-1716522254)))
        {
            titleAlign = ItemList.Alignment.Center;
        }
        else if (headerMode.Equals(Str(-1716522268)))
        {
            titleAlign = ItemList.Alignment.Left;
            text = lines.GetInitCommand();
            lines.AddLine(text, 0);
        }
        int printMode = lines.ParseFontOption(Settings2.CodeSlot3);
        int style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);
        int customerMode = lines.ParseCustomerOption(Settings2.CodeSlot6);
        if (Settings2.IsHighlighted)
        {
            text = Settings2.CustomName;
        }
        else
        {
            text = BeepPlayer.ToText(company.Rows[0][Str(-1716755302)]);
        }
        lines.AddLine(text, ItemList.LineStyle.Wrap, titleAlign, style);
        string part1, part2, part3, part4;
        if (Settings2.UseCustomHeader)
        {
            text = Settings2.CustomAddress;
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            part1 = !string.IsNullOrEmpty(Settings2.CustomField1) ? Str(-1716904466) + Settings2.CustomField1 : string.Empty;
            part2 = !string.IsNullOrEmpty(Settings2.CustomField2) ? Str(-1716904495) + Settings2.CustomField2 : string.Empty;
            part3 = !string.IsNullOrEmpty(Settings2.CustomField3) ? Str(-1716904508) + Settings2.CustomField3 : string.Empty;
            part4 = !string.IsNullOrEmpty(Settings2.CustomField4) ? Str(-1716904504) + Settings2.CustomField4 : string.Empty;
        }
        else
        {
            DataRow info = company.Rows[0];
            text = BeepPlayer.ToText(info[Str(-1716755354)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            text = BeepPlayer.ToText(info[Str(-1716755394)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            string field = BeepPlayer.ToText(info[Str(-1716755352)]);
            part1 = !string.IsNullOrEmpty(field) ? Str(-1716904466) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716755366)]);
            part2 = !string.IsNullOrEmpty(field) ? Str(-1716904495) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716534926)]);
            part3 = !string.IsNullOrEmpty(field) ? Str(-1716904508) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716543000)]);
            part4 = !string.IsNullOrEmpty(field) ? Str(-1716904504) + field : string.Empty;
        }
        text = part1 + part2 + part3 + part4;
        lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);

        DataRow head = header.Rows[0];
        DateTime date = Convert.ToDateTime(BeepPlayer.ToDateValue(head[Str(-1716777468)]));
        string value = BeepPlayer.ToText(head[Str(-1716773040)]);
        string extra = date.ToString(Str(-1716904519));
        text = lines.FitLeft(Str(-1716904536) + value, 30) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        value = BeepPlayer.ToText(head[Str(-1716757889)]);
        extra = date.ToString(Str(-1716757354));
        text = lines.FitLeft(Str(-1716904550) + value, 30) + lines.FitRight(extra, 10);
        lines.AddLine(text, style);
        string commissionKey = BeepPlayer.ToText(head[Str(-1716707029)]);
        if (customerMode == 1 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716902366)]);
            text = lines.FitLeft(Str(-1716904580) + value, 49);
            lines.AddLine(text, style);
        }
        if (customerMode == 2 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716904594)]);
            text = lines.FitLeft(Str(-1716904609) + value, 49);
            lines.AddLine(text, style);
        }
        style = printMode == 1 || printMode == 3 ? 1 : (printMode == 2 ? 2 : 0);
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);

        bool numbered = itemMode.Equals(Str(-1716522136));
        int count = 0;
        foreach (DataRow row in details.Rows)
        {
            count++;
            string number = count.ToString() + Str(-1716904639);
            decimal discount1 = BeepPlayer.ToDecimal(row[Str(-1716553792)]);
            decimal discount2 = BeepPlayer.ToDecimal(row[Str(-1716904632)]);
            decimal discount3 = BeepPlayer.ToDecimal(row[Str(-1716904648)]);
            decimal discount4 = BeepPlayer.ToDecimal(row[Str(-1716904664)]);
            // Quantity and price both use the format that the totals lines use for counts, while
            // the subtotal keeps the line-amount format.
            string quantity = BeepPlayer.ToDecimal(row[Str(-1716778572)]).ToString(Str(-1716604344));
            string price = BeepPlayer.ToDecimal(row[Str(-1716729315)]).ToString(Str(-1716604344));
            string subtotal = BeepPlayer.ToDecimal(row[Str(-1716713094)]).ToString(Str(-1716767579));
            string unit = BeepPlayer.ToText(row[Str(-1716729196)]);
            string itemName = BeepPlayer.ToText(row[Str(-1716729181)]);
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero)
            {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, Str(-1716686182));
                if (numbered)
                {
                    // An 11-column name field holds both number and name, so with numbering on a
                    // three-character number leaves eight columns for the name.
                    text = lines.FitLeft(number + itemName, 11) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 3) + lines.FitLeft(unit, 3);
                    lines.AddLine(text, style);
                    // 26 plus 13 plus the separator string make up the discount line on this
                    // 40-column page.
                    text = lines.FitLeft(Str(-1716904715) + discounts, 26) + Str(-1716768230) + lines.FitRight(subtotal, 13);
                    lines.AddLine(text, style);
                }
                else
                {
                    text = lines.FitLeft(itemName, 11) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 3) + lines.FitLeft(unit, 3);
                    lines.AddLine(text, style);
                    text = lines.FitLeft(Str(-1716904715) + discounts, 26) + Str(-1716768230) + lines.FitRight(subtotal, 13);
                    lines.AddLine(text, style);
                }
            }
            else
            {
                if (numbered)
                {
                    // Numbered and unnumbered lines end with the same 13-column subtotal. The
                    // number only takes room from the name field.
                    text = lines.FitLeft(number + itemName, 11) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 3) + lines.FitLeft(unit, 3) + Str(-1716768230) + lines.FitRight(subtotal, 13);
                }
                else
                {
                    text = lines.FitLeft(itemName, 11) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 3) + lines.FitLeft(unit, 3) + Str(-1716768230) + lines.FitRight(subtotal, 13);
                }
                lines.AddLine(text, style);
            }
        }
        lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        style = printMode == 1 ? 1 : (printMode == 2 || printMode == 3 ? 2 : 0);

        decimal totalQuantity = BeepPlayer.ToDecimal(head[Str(-1716904237)]);
        decimal totalItems = BeepPlayer.ToDecimal(head[Str(-1716904255)]);
        decimal amount = BeepPlayer.ToDecimal(head[Str(-1716904258)]);
        text = Str(-1716904288) + lines.FitLeft(totalQuantity.ToString(Str(-1716604344)), 11) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 20);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904303)]);
        text = Str(-1716904319) + lines.FitLeft(totalItems.ToString(Str(-1716604344)), 11) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 20);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904711)]);
        text = lines.FitLeft(Str(-1716904334), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716684279)), 20);
        lines.AddLine(text, 0);
        int discountCount = 0;
        amount = BeepPlayer.ToDecimal(head[Str(-1716904767)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716684197), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
            lines.AddLine(text, style);
            discountCount++;
        }
        amount = BeepPlayer.ToDecimal(head[Str(-1716904770)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716753152), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
            lines.AddLine(text, style);
            discountCount++;
        }
        if (discountCount > 0)
        {
            amount = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
            text = lines.FitLeft(Str(-1716904826), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
            lines.AddLine(text, style);
            lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        }
        decimal paid = 0M;
        for (int i = 0; i < PaymentKeys.Length; i++)
        {
            amount = BeepPlayer.ToDecimal(head[Str(PaymentKeys[i])]);
            if (amount > decimal.Zero)
            {
                text = lines.FitLeft(Str(PaymentLabels[i]), 19) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 20);
                lines.AddLine(text, style);
                paid += amount;
            }
        }
        decimal netTotal = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
        decimal change = paid - netTotal;
        lines.AddSeparator(20, ItemList.LineStyle.Double, style);
        text = lines.FitLeft(Str(-1716765421), 19) + Str(-1716768230) + lines.FitRight(change.ToString(Str(-1716767579)), 20);
        lines.AddLine(text, style);
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        amount = BeepPlayer.ToDecimal(head[Str(-1716903942)]);
        string kind = BeepPlayer.ToText(head[Str(-1716903977)]);
        if (amount > decimal.Zero)
        {
            string label = string.Empty;
            if (kind.Equals(Str(-1716904952)))
            {
                label = Str(-1716903997);
            }
            else if (kind.Equals(Str(-1716904026)))
            {
                label = Str(-1716904023);
            }
            lines.AddLine(label + amount.ToString(Str(-1716767579)), ItemList.LineStyle.Normal, textAlign, style);
        }
        text = lines.BlankLine(width);
        lines.AddLine(text, style);
        string note = BeepPlayer.ToText(head[Str(-1716778506)]);
        if (!note.Trim().Equals(string.Empty))
        {
            lines.AddLine(note, ItemList.LineStyle.Wrap, textAlign, style);
        }
        if (!footerNote.Trim().Equals(string.Empty))
        {
            lines.AddLine(footerNote, ItemList.LineStyle.Wrap, textAlign, style);
        }
        if (CommissionCalculator.CalcMode != 0)
        {
            lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
            decimal fee = BeepPlayer.ToDecimal(head[Str(-1716533569)]);
            text = commission.BuildDisplayText(date, fee, commissionKey);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, style);
            lines.AddSeparator(width, ItemList.LineStyle.Normal, style);
        }
        for (int i = 1; i <= feedLines; i++)
        {
            text = lines.BlankLine(width);
            lines.AddLine(text, 0);
        }
    }

    /// <summary>
    /// A 32-column listing that never reads the font option. Every line, separator and blank line
    /// is added with style 0. Item rows put the unit on the name line and the price and quantity
    /// below, and the Str keys for the labels and date format differ from the wider layouts. The
    /// customer option is parsed only after the date lines.
    /// </summary>
    public void PrintCompactListing()
    {
        string itemMode = Settings2.ValueSlot19;
        DataSetBuilder2 builder = new DataSetBuilder2(transactionId);
        data = builder.Build();
        DataTable company = data.Tables[Str(-1716904449)];
        DataTable header = data.Tables[Str(-1716918340)];
        DataTable details = data.Tables[Str(-1716918623)];
        int width = 32;
        lines = new ItemList(width);
        lines.Clear();
        string text;
        ItemList.Alignment titleAlign = ItemList.Alignment.Left;
        ItemList.Alignment textAlign = ItemList.Alignment.Left;
        if (headerMode.Equals(Str(-1716522235)))
        {
            titleAlign = ItemList.Alignment.Left;
        }
        else if (headerMode.Equals(Str(-1716522254)))
        {
            titleAlign = ItemList.Alignment.Center;
        }
        else if (headerMode.Equals(Str(-1716522268)))
        {
            titleAlign = ItemList.Alignment.Left;
            text = lines.GetInitCommand();
            lines.AddLine(text, 0);
        }
        if (Settings2.IsHighlighted)
        {
            text = Settings2.CustomName;
        }
        else
        {
            text = BeepPlayer.ToText(company.Rows[0][Str(-1716755302)]);
        }
        // Style is always 0 in this layout, so the title and company lines ignore
        // Settings2.CodeSlot3.
        lines.AddLine(text, ItemList.LineStyle.Wrap, titleAlign, 0);
        string part1, part2, part3, part4;
        if (Settings2.UseCustomHeader)
        {
            text = Settings2.CustomAddress;
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, 0);
            part1 = !string.IsNullOrEmpty(Settings2.CustomField1) ? Str(-1716904466) + Settings2.CustomField1 : string.Empty;
            part2 = !string.IsNullOrEmpty(Settings2.CustomField2) ? Str(-1716904495) + Settings2.CustomField2 : string.Empty;
            part3 = !string.IsNullOrEmpty(Settings2.CustomField3) ? Str(-1716904508) + Settings2.CustomField3 : string.Empty;
            part4 = !string.IsNullOrEmpty(Settings2.CustomField4) ? Str(-1716904504) + Settings2.CustomField4 : string.Empty;
        }
        else
        {
            DataRow info = company.Rows[0];
            text = BeepPlayer.ToText(info[Str(-1716755354)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, 0);
            text = BeepPlayer.ToText(info[Str(-1716755394)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, 0);
            string field = BeepPlayer.ToText(info[Str(-1716755352)]);
            part1 = !string.IsNullOrEmpty(field) ? Str(-1716904466) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716755366)]);
            part2 = !string.IsNullOrEmpty(field) ? Str(-1716904495) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716534926)]);
            part3 = !string.IsNullOrEmpty(field) ? Str(-1716904508) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716543000)]);
            part4 = !string.IsNullOrEmpty(field) ? Str(-1716904504) + field : string.Empty;
        }
        text = part1 + part2 + part3 + part4;
        lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, 0);
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);

        DataRow head = header.Rows[0];
        DateTime date = Convert.ToDateTime(BeepPlayer.ToDateValue(head[Str(-1716777468)]));
        string value = BeepPlayer.ToText(head[Str(-1716773040)]);
        // The first date line uses a date format of its own, fitted to 8 columns beside a
        // 24-column label and value, for a total of 32.
        string extra = date.ToString(Str(-1716531692));
        text = lines.FitLeft(Str(-1716904118) + value, 24) + lines.FitRight(extra, 8);
        lines.AddLine(text, 0);
        value = BeepPlayer.ToText(head[Str(-1716757889)]);
        extra = date.ToString(Str(-1716757354));
        text = lines.FitLeft(Str(-1716904130) + value, 24) + lines.FitRight(extra, 8);
        lines.AddLine(text, 0);
        string commissionKey = BeepPlayer.ToText(head[Str(-1716707029)]);
        int customerMode = lines.ParseCustomerOption(Settings2.CodeSlot6);
        if (customerMode == 1 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716902366)]);
            // Customer lines are fitted to 28 columns with their own label keys.
            text = lines.FitLeft(Str(-1716904158) + value, 28);
            lines.AddLine(text, 0);
        }
        if (customerMode == 2 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716904594)]);
            text = lines.FitLeft(Str(-1716904170) + value, 28);
            lines.AddLine(text, 0);
        }
        lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);

        bool numbered = itemMode.Equals(Str(-1716522136));
        int count = 0;
        foreach (DataRow row in details.Rows)
        {
            count++;
            // The number suffix comes from a different key than the one in the 40- and 48-column
            // layouts.
            string number = count.ToString() + Str(-1716771655);
            string prefix = BeepPlayer.ToText(row[Str(-1716904221)]) + Str(-1716768566);
            string itemName = BeepPlayer.ToText(row[Str(-1716729181)]);
            string unit = BeepPlayer.ToText(row[Str(-1716729196)]);
            if (numbered)
            {
                // The name takes 25 columns and the unit is right-aligned in the last 7, so the
                // unit appears on the name line instead of beside the quantity.
                text = lines.FitLeft(number + prefix + itemName, 25) + lines.FitRight(unit, 7);
            }
            else
            {
                text = lines.FitLeft(prefix + itemName, 25) + lines.FitRight(unit, 7);
            }
            lines.AddLine(text, 0);
            decimal discount1 = BeepPlayer.ToDecimal(row[Str(-1716553792)]);
            decimal discount2 = BeepPlayer.ToDecimal(row[Str(-1716904632)]);
            decimal discount3 = BeepPlayer.ToDecimal(row[Str(-1716904648)]);
            decimal discount4 = BeepPlayer.ToDecimal(row[Str(-1716904664)]);
            double figure = BeepPlayer.ToDouble(row[Str(-1716778572)]);
            string quantity = figure.ToString(Str(-1716604344));
            figure = BeepPlayer.ToDouble(row[Str(-1716729315)]);
            string price = figure.ToString(Str(-1716604344));
            string subtotal = BeepPlayer.ToDecimal(row[Str(-1716713094)]).ToString(Str(-1716767579));
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero)
            {
                // This mode key matches neither key tested in FormatDiscounts, so the discounts in
                // both listing layouts are formatted with the fallback format.
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, Str(-1716904166));
                if (numbered)
                {
                    text = lines.FitLeft(string.Empty, number.Length) + lines.FitLeft(price, 9) + Str(-1716776378) + lines.FitLeft(quantity, 5);
                }
                else
                {
                    text = lines.FitLeft(price, 9) + Str(-1716904689) + lines.FitLeft(quantity, 5);
                }
                lines.AddLine(text, 0);
                // The discount text gets 17 columns and the subtotal 14, with a label key used
                // only by the listing layouts.
                text = lines.FitLeft(Str(-1716904069) + discounts, 17) + Str(-1716768230) + lines.FitRight(subtotal, 14);
                lines.AddLine(text, 0);
            }
            else if (numbered)
            {
                // The subtotal field is 16 minus number.Length. The number indent and the subtotal
                // share 16 columns, so the line stays 32 wide whatever the item count.
                text = lines.FitLeft(string.Empty, number.Length) + lines.FitLeft(price, 9) + Str(-1716776378) + lines.FitLeft(quantity, 5) + Str(-1716768230) + lines.FitRight(subtotal, 16 - number.Length);
                lines.AddLine(text, 0);
            }
            else
            {
                text = lines.FitLeft(price, 9) + Str(-1716904689) + lines.FitLeft(quantity, 5) + Str(-1716768230) + lines.FitRight(subtotal, 14);
                lines.AddLine(text, 0);
            }
        }
        // Read after the item loop; the header row is unchanged, so the position does not affect
        // the values.
        decimal totalQuantity = BeepPlayer.ToDecimal(head[Str(-1716904237)]);
        decimal totalItems = BeepPlayer.ToDecimal(head[Str(-1716904255)]);
        lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
        decimal amount = BeepPlayer.ToDecimal(head[Str(-1716904258)]);
        text = Str(-1716904288) + lines.FitLeft(totalQuantity.ToString(Str(-1716604344)), 9) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 14);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904303)]);
        text = Str(-1716904319) + lines.FitLeft(totalItems.ToString(Str(-1716604344)), 9) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 14);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904711)]);
        // Amount lines use 13 plus 18 around the separator, and the double separators below are 18
        // wide instead of 20.
        text = lines.FitLeft(Str(-1716904334), 13) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716684279)), 18);
        lines.AddLine(text, 0);
        int discountCount = 0;
        amount = BeepPlayer.ToDecimal(head[Str(-1716904767)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716684197), 13) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 18);
            lines.AddLine(text, 0);
            discountCount++;
        }
        amount = BeepPlayer.ToDecimal(head[Str(-1716904770)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716753152), 13) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 18);
            lines.AddLine(text, 0);
            discountCount++;
        }
        if (discountCount > 0)
        {
            amount = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
            text = lines.FitLeft(Str(-1716904826), 13) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 18);
            lines.AddLine(text, 0);
            lines.AddSeparator(18, ItemList.LineStyle.Double, 0);
        }
        decimal paid = 0M;
        for (int i = 0; i < PaymentKeys.Length; i++)
        {
            amount = BeepPlayer.ToDecimal(head[Str(PaymentKeys[i])]);
            if (amount > decimal.Zero)
            {
                text = lines.FitLeft(Str(PaymentLabels[i]), 13) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716767579)), 18);
                lines.AddLine(text, 0);
                paid += amount;
            }
        }
        decimal netTotal = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
        decimal change = paid - netTotal;
        lines.AddSeparator(18, ItemList.LineStyle.Double, 0);
        text = lines.FitLeft(Str(-1716765421), 13) + Str(-1716768230) + lines.FitRight(change.ToString(Str(-1716767579)), 18);
        lines.AddLine(text, 0);
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716903942)]);
        string kind = BeepPlayer.ToText(head[Str(-1716903977)]);
        if (amount > decimal.Zero)
        {
            string label = string.Empty;
            if (kind.Equals(Str(-1716904952)))
            {
                label = Str(-1716903997);
            }
            else if (kind.Equals(Str(-1716904026)))
            {
                label = Str(-1716904023);
            }
            lines.AddLine(label + amount.ToString(Str(-1716767579)), ItemList.LineStyle.Normal, textAlign, 0);
        }
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);
        string note = BeepPlayer.ToText(head[Str(-1716778506)]);
        // Unlike the 40- and 48-column layouts, the note is not trimmed before the check. A note
        // of only spaces is therefore printed as a line.
        if (!note.Equals(string.Empty))
        {
            lines.AddLine(note, ItemList.LineStyle.Wrap, textAlign, 0);
        }
        if (!footerNote.Trim().Equals(string.Empty))
        {
            lines.AddLine(footerNote, ItemList.LineStyle.Wrap, textAlign, 0);
        }
        if (CommissionCalculator.CalcMode != 0)
        {
            lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
            decimal fee = BeepPlayer.ToDecimal(head[Str(-1716533569)]);
            text = commission.BuildDisplayText(date, fee, commissionKey);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, 0);
            lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
        }
        for (int i = 1; i <= feedLines; i++)
        {
            text = lines.BlankLine(width);
            lines.AddLine(text, 0);
        }
    }

    /// <summary>
    /// The 32-column listing with each item on a single row: number and name in 8 columns, then
    /// price and quantity, then the subtotal. Lines end with the subtotal or move it to a discount
    /// line. Every amount in the totals, payments, change and extra amount uses the general format
    /// instead of the line-amount format.
    /// </summary>
    public void PrintCompactListingWide()
    {
        string itemMode = Settings2.ValueSlot19;
        DataSetBuilder2 builder = new DataSetBuilder2(transactionId);
        data = builder.Build();
        DataTable company = data.Tables[Str(-1716904449)];
        DataTable header = data.Tables[Str(-1716918340)];
        DataTable details = data.Tables[Str(-1716918623)];
        int width = 32;
        lines = new ItemList(width);
        lines.Clear();
        string text;
        ItemList.Alignment titleAlign = ItemList.Alignment.Left;
        ItemList.Alignment textAlign = ItemList.Alignment.Left;
        if (headerMode.Equals(Str(-1716522235)))
        {
            titleAlign = ItemList.Alignment.Left;
        }
        else if (headerMode.Equals(Str(-1716522254)))
        {
            titleAlign = ItemList.Alignment.Center;
        }
        else if (headerMode.Equals(Str(-1716522268)))
        {
            titleAlign = ItemList.Alignment.Left;
            text = lines.GetInitCommand();
            lines.AddLine(text, 0);
        }
        if (Settings2.IsHighlighted)
        {
            text = Settings2.CustomName;
        }
        else
        {
            text = BeepPlayer.ToText(company.Rows[0][Str(-1716755302)]);
        }
        lines.AddLine(text, ItemList.LineStyle.Wrap, titleAlign, 0);
        string part1, part2, part3, part4;
        if (Settings2.UseCustomHeader)
        {
            text = Settings2.CustomAddress;
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, 0);
            part1 = !string.IsNullOrEmpty(Settings2.CustomField1) ? Str(-1716904466) + Settings2.CustomField1 : string.Empty;
            part2 = !string.IsNullOrEmpty(Settings2.CustomField2) ? Str(-1716904495) + Settings2.CustomField2 : string.Empty;
            part3 = !string.IsNullOrEmpty(Settings2.CustomField3) ? Str(-1716904508) + Settings2.CustomField3 : string.Empty;
            part4 = !string.IsNullOrEmpty(Settings2.CustomField4) ? Str(-1716904504) + Settings2.CustomField4 : string.Empty;
        }
        else
        {
            DataRow info = company.Rows[0];
            text = BeepPlayer.ToText(info[Str(-1716755354)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, 0);
            text = BeepPlayer.ToText(info[Str(-1716755394)]);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, 0);
            string field = BeepPlayer.ToText(info[Str(-1716755352)]);
            part1 = !string.IsNullOrEmpty(field) ? Str(-1716904466) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716755366)]);
            part2 = !string.IsNullOrEmpty(field) ? Str(-1716904495) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716534926)]);
            part3 = !string.IsNullOrEmpty(field) ? Str(-1716904508) + field : string.Empty;
            field = BeepPlayer.ToText(info[Str(-1716543000)]);
            part4 = !string.IsNullOrEmpty(field) ? Str(-1716904504) + field : string.Empty;
        }
        text = part1 + part2 + part3 + part4;
        lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, 0);
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);

        DataRow head = header.Rows[0];
        DateTime date = Convert.ToDateTime(BeepPlayer.ToDateValue(head[Str(-1716777468)]));
        string value = BeepPlayer.ToText(head[Str(-1716773040)]);
        string extra = date.ToString(Str(-1716531692));
        text = lines.FitLeft(Str(-1716904118) + value, 24) + lines.FitRight(extra, 8);
        lines.AddLine(text, 0);
        value = BeepPlayer.ToText(head[Str(-1716757889)]);
        extra = date.ToString(Str(-1716757354));
        text = lines.FitLeft(Str(-1716904130) + value, 24) + lines.FitRight(extra, 8);
        lines.AddLine(text, 0);
        string commissionKey = BeepPlayer.ToText(head[Str(-1716707029)]);
        decimal totalQuantity = BeepPlayer.ToDecimal(head[Str(-1716904237)]);
        decimal totalItems = BeepPlayer.ToDecimal(head[Str(-1716904255)]);
        int customerMode = lines.ParseCustomerOption(Settings2.CodeSlot6);
        if (customerMode == 1 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716902366)]);
            text = lines.FitLeft(Str(-1716904158) + value, 28);
            lines.AddLine(text, 0);
        }
        if (customerMode == 2 || customerMode == 3)
        {
            value = BeepPlayer.ToText(head[Str(-1716904594)]);
            text = lines.FitLeft(Str(-1716904170) + value, 28);
            lines.AddLine(text, 0);
        }
        lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);

        bool numbered = itemMode.Equals(Str(-1716522136));
        int count = 0;
        foreach (DataRow row in details.Rows)
        {
            count++;
            string number = count.ToString() + Str(-1716771655);
            decimal discount1 = BeepPlayer.ToDecimal(row[Str(-1716553792)]);
            decimal discount2 = BeepPlayer.ToDecimal(row[Str(-1716904632)]);
            decimal discount3 = BeepPlayer.ToDecimal(row[Str(-1716904648)]);
            decimal discount4 = BeepPlayer.ToDecimal(row[Str(-1716904664)]);
            string quantity = BeepPlayer.ToDecimal(row[Str(-1716778572)]).ToString(Str(-1716604344));
            string price = BeepPlayer.ToDecimal(row[Str(-1716729315)]).ToString(Str(-1716604344));
            // The subtotal uses the general format here, matching the totals below and unlike
            // PrintCompactListing.
            string subtotal = BeepPlayer.ToDecimal(row[Str(-1716713094)]).ToString(Str(-1716684279));
            string itemName = BeepPlayer.ToText(row[Str(-1716729181)]);
            if (discount1 + discount2 + discount3 + discount4 > decimal.Zero)
            {
                string discounts = FormatDiscounts(discount1, discount2, discount3, discount4, Str(-1716904166));
                if (numbered)
                {
                    // An 8-column field holds both number and name, so with numbering on the name
                    // may get only a few columns. Price gets 7 and quantity 3.
                    text = lines.FitLeft(number + itemName, 8) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 3);
                }
                else
                {
                    text = lines.FitLeft(itemName, 8) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 3);
                }
                lines.AddLine(text, 0);
                // The discount text gets 20 columns and the subtotal 11.
                text = lines.FitLeft(Str(-1716904069) + discounts, 20) + Str(-1716768230) + lines.FitRight(subtotal, 11);
                lines.AddLine(text, 0);
            }
            else if (numbered)
            {
                // The numbered and unnumbered rows differ only in the number at the front of the
                // 8-column name field. Both end with an 11-column subtotal.
                text = lines.FitLeft(number + itemName, 8) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 3) + Str(-1716768230) + lines.FitRight(subtotal, 11);
                lines.AddLine(text, 0);
            }
            else
            {
                text = lines.FitLeft(itemName, 8) + Str(-1716768566) + lines.FitLeft(price, 7) + Str(-1716776378) + lines.FitLeft(quantity, 3) + Str(-1716768230) + lines.FitRight(subtotal, 11);
                lines.AddLine(text, 0);
            }
        }
        lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
        decimal amount = BeepPlayer.ToDecimal(head[Str(-1716904258)]);
        text = Str(-1716904288) + lines.FitLeft(totalQuantity.ToString(Str(-1716604344)), 9) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 14);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904303)]);
        text = Str(-1716904319) + lines.FitLeft(totalItems.ToString(Str(-1716604344)), 9) + Str(-1716768566) + lines.FitRight(amount.ToString(Str(-1716684279)), 14);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716904711)]);
        text = lines.FitLeft(Str(-1716904334), 13) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716684279)), 18);
        lines.AddLine(text, 0);
        int discountCount = 0;
        amount = BeepPlayer.ToDecimal(head[Str(-1716904767)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716684197), 13) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716684279)), 18);
            lines.AddLine(text, 0);
            discountCount++;
        }
        amount = BeepPlayer.ToDecimal(head[Str(-1716904770)]);
        if (amount > decimal.Zero)
        {
            text = lines.FitLeft(Str(-1716753152), 13) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716684279)), 18);
            lines.AddLine(text, 0);
            discountCount++;
        }
        if (discountCount > 0)
        {
            amount = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
            text = lines.FitLeft(Str(-1716904826), 13) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716684279)), 18);
            lines.AddLine(text, 0);
            lines.AddSeparator(18, ItemList.LineStyle.Double, 0);
        }
        decimal paid = 0M;
        for (int i = 0; i < PaymentKeys.Length; i++)
        {
            amount = BeepPlayer.ToDecimal(head[Str(PaymentKeys[i])]);
            if (amount > decimal.Zero)
            {
                text = lines.FitLeft(Str(PaymentLabels[i]), 13) + Str(-1716768230) + lines.FitRight(amount.ToString(Str(-1716684279)), 18);
                lines.AddLine(text, 0);
                paid += amount;
            }
        }
        decimal netTotal = BeepPlayer.ToDecimal(head[Str(-1716916345)]);
        decimal change = paid - netTotal;
        lines.AddSeparator(18, ItemList.LineStyle.Double, 0);
        text = lines.FitLeft(Str(-1716765421), 13) + Str(-1716768230) + lines.FitRight(change.ToString(Str(-1716684279)), 18);
        lines.AddLine(text, 0);
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);
        amount = BeepPlayer.ToDecimal(head[Str(-1716903942)]);
        string kind = BeepPlayer.ToText(head[Str(-1716903977)]);
        if (amount > decimal.Zero)
        {
            string label = string.Empty;
            if (kind.Equals(Str(-1716904952)))
            {
                label = Str(-1716903997);
            }
            else if (kind.Equals(Str(-1716904026)))
            {
                label = Str(-1716904023);
            }
            lines.AddLine(label + amount.ToString(Str(-1716684279)), ItemList.LineStyle.Normal, textAlign, 0);
        }
        text = lines.BlankLine(width);
        lines.AddLine(text, 0);
        string note = BeepPlayer.ToText(head[Str(-1716778506)]);
        if (!note.Equals(string.Empty))
        {
            lines.AddLine(note, ItemList.LineStyle.Wrap, textAlign, 0);
        }
        if (!footerNote.Trim().Equals(string.Empty))
        {
            lines.AddLine(footerNote, ItemList.LineStyle.Wrap, textAlign, 0);
        }
        if (CommissionCalculator.CalcMode != 0)
        {
            lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
            decimal fee = BeepPlayer.ToDecimal(head[Str(-1716533569)]);
            text = commission.BuildDisplayText(date, fee, commissionKey);
            lines.AddLine(text, ItemList.LineStyle.Wrap, textAlign, 0);
            lines.AddSeparator(width, ItemList.LineStyle.Normal, 0);
        }
        for (int i = 1; i <= feedLines; i++)
        {
            text = lines.BlankLine(width);
            lines.AddLine(text, 0);
        }
    }

    /// <summary>
    /// Starts one new thread that prints all copies of the current lines. The thread is a default
    /// foreground thread and is not joined, so this returns at once. lines and copies must already
    /// be set, and lines should not be rebuilt until the thread has finished, or later copies read
    /// the new content.
    /// </summary>
    public void Start()
    {
        printThread = new Thread(new ThreadStart(PrintCopies));
        printThread.Start();
    }

    /// <summary>
    /// Calls PrintOnce copies times in sequence on the worker thread. For copies 2, the logo, body
    /// and trailing command are all written twice.
    /// </summary>
    private void PrintCopies()
    {
        for (int copy = 1; copy <= copies; copy++)
        {
            PrintOnce();
        }
    }

    /// <summary>
    /// Turns the current lines into one string and writes it to printerName. The optional logo is
    /// written before the body, and the command from ConfigLoader.DecodeFieldTwo is written after
    /// it when the printer type ends with a Str key. Each of these is a separate
    /// FileWriter.WriteText call.
    /// </summary>
    private void PrintOnce()
    {
        // GetLines is called on every copy, so each copy reflects lines as it is at that moment.
        ArrayList allLines = lines.GetLines();
        string output = string.Empty;
        foreach (string line in allLines)
        {
            // Each line, including the last, is followed by the Str terminator, and the lines are
            // joined by repeated concatenation in order.
            output = output + line + Str(-1716765719);
        }
        // The logo is converted at the Settings2.PageSize target width and written as its own
        // block ahead of the text, once per copy.
        if (Settings2.PrintLogo)
        {
            BitmapPrinter printer = new BitmapPrinter();
            printer.SetTargetWidth((double)Settings2.PageSize);
            Image logo = SettingsStore.FooterImage;
            string logoText = printer.ConvertImageToPrintText(logo);
            FileWriter.WriteText(printerName, logoText);
        }
        FileWriter.WriteText(printerName, output);
        // The trailing command is written only when printerType ends with this key, and only after
        // the body.
        if (printerType.EndsWith(Str(-1716521592)))
        {
            string cutCommand = ConfigLoader.DecodeFieldTwo();
            FileWriter.WriteText(printerName, cutCommand);
        }
    }

    /// <summary>
    /// Joins the positive discount values into one string, in order, with a Str separator between
    /// them. Zero and negative values are left out. For example, 0, 5, 2 and 0 give 5, separator,
    /// 2. All four at zero or below give an empty string, although callers only use it after
    /// checking that the sum is positive.
    /// </summary>
    private string FormatDiscounts(decimal first, decimal second, decimal third, decimal fourth, string mode)
    {
        string result = string.Empty;
        // The initial format is a default that the following if and else always replace.
        string format = Str(-1716767579);
        // The two receipt and slip mode keys select the line-amount format. Any other mode,
        // including the key passed by both listing layouts, falls to the general format.
        if (mode == Str(-1716686182) || mode == Str(-1716904076))
        {
            format = Str(-1716767579);
        }
        else
        {
            format = Str(-1716684279);
        }
        if (first > decimal.Zero)
        {
            result = first.ToString(format);
        }
        // A separator is added only if an earlier value was positive; otherwise this value starts
        // the result. This keeps the string from beginning with a separator.
        if (second > decimal.Zero)
        {
            if (first > decimal.Zero)
            {
                result = result + Str(-1716904191) + second.ToString(format);
            }
            else
            {
                result = second.ToString(format);
            }
        }
        if (third > decimal.Zero)
        {
            // The test uses the sum of the earlier values. With first 0 and second 3, the sum is
            // 3, so the third value is appended after a separator following the 3.
            if (first + second > decimal.Zero)
            {
                result = result + Str(-1716904191) + third.ToString(format);
            }
            else
            {
                result = third.ToString(format);
            }
        }
        if (fourth > decimal.Zero)
        {
            if (first + second + third > decimal.Zero)
            {
                result = result + Str(-1716904191) + fourth.ToString(format);
            }
            else
            {
                result = fourth.ToString(format);
            }
        }
        // Returns the joined text to the caller, which places it after a discount label in a
        // fitted field, so a long result can be cut by FitLeft.
        return result;
    }
}
