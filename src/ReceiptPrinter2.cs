/*
 * Builds a text receipt for one transaction and sends it to a printer path. Print copies printer
 * settings from Settings2 into fields, then picks one of three layouts (48, 40 or 32 columns) by a
 * printer-type setting. Each layout loads the transaction's DataSet through ReportDataLoader2 and
 * fills printBuffer in a fixed order: shop header, transaction details, item rows, totals, footer
 * text and feed lines. StartPrint then runs PrintCopies on a new thread, which writes the whole
 * buffer to printerPath once per copy. Print must run before StartPrint, because it sets copies,
 * printerPath and printBuffer.
 */
using System;
using System.Data;
using System.Threading;

internal sealed class ReceiptPrinter2
{	
	private PostgresAccess database;
	private string transactionNo = string.Empty;
	/// <summary>
	/// Replaced on each layout call by the DataSet that ReportDataLoader2 returns; the named empty
	/// set only holds until then.
	/// </summary>
	private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
	/// <summary>
	/// Receipt being built. Each PrintWidth method replaces it with a new ItemList of its own
	/// width, and SendToPrinter reads it later from the print thread.
	/// </summary>
	private ItemList printBuffer;
	private string paperMode = string.Empty;
	/// <summary>
	/// Number of blank lines appended at the end of every layout; zero or a negative value appends
	/// none.
	/// </summary>
	private int feedLines;
	/// <summary>
	/// Number of times PrintCopies sends the buffer; zero or a negative value sends nothing.
	/// </summary>
	private int copies;
	private string printerModel = string.Empty;
	private string slot15Value = string.Empty;
	private string slot17Value = string.Empty;
	private string slot13Value = string.Empty;
	/// <summary>
	/// Destination passed to FileWriter.WriteText for every copy and for the model-specific extra
	/// text.
	/// </summary>
	private string printerPath = string.Empty;
	/// <summary>
	/// Holds the thread most recently started by StartPrint.
	/// </summary>
	private Thread printThread;
	private CommissionCalculator commissionCalculator;

	/// <summary>
	/// Stores the transaction number that every layout later passes to ReportDataLoader2. No report
	/// data is read here, so a bad number only surfaces when a PrintWidth method runs.
	/// </summary>
	public ReceiptPrinter2( string transactionNo )
	{
		database = new PostgresAccess( SharedState.CurrentSession );
		this.transactionNo = transactionNo;
		commissionCalculator = new CommissionCalculator();
	}

	/// <summary>
	/// Must be called before StartPrint, because it fills the setting fields and printBuffer that
	/// the print thread reads.
	/// </summary>
	public void Print()
	{                     
		// Get printer setting variables.
		printerPath = Settings2.ValueSlot8;
		paperMode = Settings2.ValueSlot9;
		// Convert.ToInt32 throws FormatException for non-numeric text and returns 0 for null,
		// which gives no feed lines; the same holds for copies on the next line, where 0 means
		// nothing is sent.
		feedLines = Convert.ToInt32( Settings2.ValueSlot10 );
		copies = Convert.ToInt32( Settings2.ValueSlot11 );
		slot13Value = Settings2.ValueSlot13;
		printerModel = Settings2.ValueSlot14;
		slot15Value = Settings2.ValueSlot15;
		slot17Value = Settings2.ValueSlot17;

		var printerType = Settings2.ValueSlot18;

		// The printer-type setting chooses the layout. When it matches none of the three strings,
		// no layout runs and printBuffer keeps whatever an earlier call left, or stays null.
		if( printerType.Equals( StringTable.GetString2(-1716522083) ) )
		{
			PrintWidth48();
		}
		else if( printerType.Equals( StringTable.GetString2(-1716522077) ) )
		{
			PrintWidth40();
		}
        else if (printerType.Equals(StringTable.GetString2(-1716522039)))
        {
            PrintWidth32();
        }
	}

	/// <summary>
	/// Builds the 40-column receipt in printBuffer. Every AddLine appends, so the order of the
	/// blocks below is the order on paper; moving a block moves it on the receipt.
	/// </summary>
	public void PrintWidth40()
	{
		var line = string.Empty;
		var textSize = 0;
		var text = string.Empty;
		var secondText = string.Empty;
		var thirdText = string.Empty;
		var fourthText = string.Empty;
		var unitText = string.Empty;
		var amount = default( decimal );
		var number = default( decimal );
		var qty2 = default( decimal );
		var qty3 = default( decimal );
		var qty4 = default( decimal );
		var adjustmentCount = 0;
		var titleAlign = default( ItemList.Alignment );
		var bodyAlign = default( ItemList.Alignment );

		// Data is loaded fresh on every call, so a reprint shows the current rows for
		// transactionNo.
		var loader = new ReportDataLoader2( transactionNo );

		reportData = loader.LoadReportData();

		// The header and detail sections read Rows[0] directly, so both tables need at least one
		// row or an IndexOutOfRangeException is thrown. The item table may be empty, which prints
		// only the two dashed separators.
		var headerTable = reportData.Tables[StringTable.GetString2(-1716904449)];
		var detailTable = reportData.Tables[StringTable.GetString2(-1716918340)];
		var itemTable = reportData.Tables[StringTable.GetString2(-1716918623)];

		var lineWidth = 40;

		// A new buffer for each call keeps lines from a previous receipt out of this one.
		printBuffer = new ItemList( lineWidth );

		//set font
		printBuffer.Clear();

		// bodyAlign stays Left on every path; only titleAlign depends on the paper mode.
		titleAlign = ItemList.Alignment.Left;
		bodyAlign = ItemList.Alignment.Left;
		if( paperMode.Equals( StringTable.GetString2(-1716522235) ) )
		{
			titleAlign = ItemList.Alignment.Left;
		}
		else if( paperMode.Equals( StringTable.GetString2(-1716522254) ) )
		{
			titleAlign = ItemList.Alignment.Center;
		}
		else if( paperMode.Equals( StringTable.GetString2(-1716522268) ) )
		{
			titleAlign = ItemList.Alignment.Left;
			// The third paper mode also puts the printer init command in as the first buffer line,
			// ahead of the shop name.
			line = printBuffer.GetInitCommand();
			printBuffer.AddLine( line, 0 );
		}

		textSize = 0;

		// sizeCode sets the text size for each section. For the header and the totals, 1 maps to
		// 1, and 2 or 3 map to 2. For the item section further down, 3 maps to 1, so with sizeCode
		// 3 the items print one step smaller than the header. Any other code gives 0.
		var sizeCode = printBuffer.ParseFontOption( Settings2.CodeSlot3 );

		if( sizeCode == 1 )
		{
			textSize = 1;
		}
		else if( sizeCode == 2 )
		{
			textSize = 2;
		}
		else if( sizeCode == 3 )
		{
			textSize = 2;
		}
		else
		{
			textSize = 0;
		}

		var refMode = 0;

		// refMode decides which reference lines follow the date rows: 1 prints the first, 2 the
		// second, 3 both, and any other value none.
		refMode = printBuffer.ParseCustomerOption( Settings2.CodeSlot6 );

		// The shop name comes from Settings2 when IsHighlighted is set, otherwise from the header
		// row.
		if( Settings2.IsHighlighted )
		{
			line = Settings2.ShopName;
		}
		else
		{
			line = BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755302)] );
		}
		
		printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, titleAlign, textSize );

		// UseCustomHeader takes the address and contact text from Settings2 instead of the header
		// row. Both branches add wrapped lines with bodyAlign and the header text size.
		if( Settings2.UseCustomHeader )
		{
			line = Settings2.AddressLine;
			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, textSize );

			// Each contact part gets its label only when it is non-empty, and the four parts are
			// joined with no separator into one wrapped line. For example, an empty ContactLine1
			// and a set ContactLine2 give the second label followed by ContactLine2.
			text = ( !string.IsNullOrEmpty( Settings2.ContactLine1 ) ) ? StringTable.GetString2(-1716904466) + Settings2.ContactLine1 : string.Empty;
			secondText = ( !string.IsNullOrEmpty( Settings2.ContactLine2 ) ) ? StringTable.GetString2(-1716904495) + Settings2.ContactLine2 : string.Empty;
			thirdText = ( !string.IsNullOrEmpty( Settings2.ContactLine3 ) ) ? StringTable.GetString2(-1716904508) + Settings2.ContactLine3 : string.Empty;
			fourthText = ( !string.IsNullOrEmpty( Settings2.ContactLine4 ) ) ? StringTable.GetString2(-1716904504) + Settings2.ContactLine4 : string.Empty;

			line = text + secondText + thirdText + fourthText;

			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, textSize );
		}
		else
		{
			line = BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755354)] );
			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, textSize );

			line = BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755394)] );
			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, textSize );

			// Same label-if-present rule as the custom branch, applied to four header columns.
			// Each column is read twice, once for the test and once for the text.
			text = ( !string.IsNullOrEmpty( BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755352)] ) ) ) ? StringTable.GetString2(-1716904466) + BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755352)] ) : string.Empty;
			secondText = ( !string.IsNullOrEmpty( BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755366)] ) ) ) ? StringTable.GetString2(-1716904495) + BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755366)] ) : string.Empty;
			thirdText = ( !string.IsNullOrEmpty( BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716534926)] ) ) ) ? StringTable.GetString2(-1716904508) + BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716534926)] ) : string.Empty;
			fourthText = ( !string.IsNullOrEmpty( BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716543000)] ) ) ) ? StringTable.GetString2(-1716904504) + BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716543000)] ) : string.Empty;

			line = text + secondText + thirdText + fourthText;

			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, textSize );
		}

		// The blank spacer line is added at size 0, whatever textSize is.
		line = printBuffer.BlankLine( lineWidth );
		printBuffer.AddLine( line, 0 );

		line = StringTable.GetString2(-1716904183);

		printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, titleAlign, textSize );

		// The date row and the time row share transDate, formatted with two different patterns.
		var transDate = Convert.ToDateTime( BeepPlayer.ToDateValue( detailTable.Rows[0][StringTable.GetString2(-1716777468)] ) );

		text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716773040)] );
		secondText = transDate.ToString( StringTable.GetString2(-1716904519) );
		// 30 columns for the label and value plus 10 right-aligned for the date fill the 40-column
		// width exactly.
		line = printBuffer.FitLeft( StringTable.GetString2(-1716904536) + text, 30 ) + printBuffer.FitRight( secondText, 10 );
		printBuffer.AddLine( line, textSize );

		text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716757889)] );
		secondText = transDate.ToString( StringTable.GetString2(-1716757354) );
		line = printBuffer.FitLeft( StringTable.GetString2(-1716904550) + text, 30 ) + printBuffer.FitRight( secondText, 10 );
		printBuffer.AddLine( line, textSize );

		BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716904564)] );
		BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716707029)] );

		if( refMode == 1 )
		{
			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716902366)] );
			line = printBuffer.FitLeft( StringTable.GetString2(-1716904580) + text, 49 );
			printBuffer.AddLine( line, textSize );
		}
		else if( refMode == 2 )
		{
			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716904594)] );
			line = printBuffer.FitLeft( StringTable.GetString2(-1716904609) + text, 49 );
			printBuffer.AddLine( line, textSize );
		}
		else if( refMode == 3 )
		{
			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716902366)] );
			line = printBuffer.FitLeft( StringTable.GetString2(-1716904580) + text, 49 );
			printBuffer.AddLine( line, textSize );

			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716904594)] );
			line = printBuffer.FitLeft( StringTable.GetString2(-1716904609) + text, 49 );
			printBuffer.AddLine( line, textSize );
		}

		// Item-section sizing: here sizeCode 3 gives 1 rather than 2.
		if( sizeCode == 1 )
		{
			textSize = 1;
		}
		else if( sizeCode == 2 )
		{
			textSize = 2;
		}
		else if( sizeCode == 3 )
		{
			textSize = 1;
		}
		else
		{
			textSize = 0;
		}

		printBuffer.AddSeparator( lineWidth, ItemList.LineStyle.Dashed, textSize );

		// Each item gets a name line at size 0, then one or two detail lines at textSize,
		// depending on whether the amount column is positive.
		foreach( DataRow row in itemTable.Rows )
		{
			text = BeepPlayer.ToText( row[StringTable.GetString2(-1716729181)] );
			unitText = BeepPlayer.ToText( row[StringTable.GetString2(-1716729196)] );

			line = printBuffer.FitLeft( text, 40 );
			printBuffer.AddLine( line, 0 );

			// amount, qty2, qty3 and qty4 feed FormatQuantities. The three numbers below are
			// formatted with one shared pattern for the detail columns.
			amount = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716553792)] );
			qty2 = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716904632)] );
			qty3 = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716904648)] );
			qty4 = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716904664)] );

			number = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716778572)] );
			text = number.ToString( StringTable.GetString2(-1716767579) );

			number = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716729315)] );
			secondText = number.ToString( StringTable.GetString2(-1716767579) );

			number = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716713094)] );
			thirdText = number.ToString( StringTable.GetString2(-1716767579) );

			// Positive amount: the first line holds the formatted number in 7 columns, the unit in
			// 4, and the second number in 13, padded with 15 blanks. A second line holds the
			// joined quantities in 23 columns and the third number right-aligned in 16. Otherwise
			// it all fits on one line, with the third number in 14 columns.
			if( amount > decimal.Zero )
			{
				fourthText = FormatQuantities( amount, qty2, qty3, qty4 );
				line = printBuffer.FitLeft( text, 7 ) + printBuffer.FitRight( unitText, 4 ) + StringTable.GetString2(-1716776378) + printBuffer.FitRight( secondText, 13 ) + printBuffer.BlankLine( 15 );
				printBuffer.AddLine( line, textSize );
				line = printBuffer.FitLeft( StringTable.GetString2(-1716904715) + fourthText, 23 ) + StringTable.GetString2(-1716768230) + printBuffer.FitRight( thirdText, 16 );
				printBuffer.AddLine( line, textSize );
			}
			else
			{
				line = printBuffer.FitLeft( text, 7 ) + printBuffer.FitRight( unitText, 4 ) + StringTable.GetString2(-1716776378) + printBuffer.FitRight( secondText, 13 ) + StringTable.GetString2(-1716768230) + printBuffer.FitRight( thirdText, 14 );
				printBuffer.AddLine( line, textSize );
			}
		}

		printBuffer.AddSeparator( lineWidth, ItemList.LineStyle.Dashed, textSize );

		// The totals go back to header sizing, where sizeCode 3 again maps to 2.
		if( sizeCode == 1 )
		{
			textSize = 1;
		}
		else if( sizeCode == 2 )
		{
			textSize = 2;
		}
		else if( sizeCode == 3 )
		{
			textSize = 2;
		}
		else
		{
			textSize = 0;
		}

		// The first total always prints, even when it is zero: a 19-column left label, the
		// separator string, then a 20-column right-aligned value.
		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904711)] );
		text = printBuffer.FitLeft( StringTable.GetString2(-1716738430), 19 );

		line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 20 );
		printBuffer.AddLine( line, textSize );

		// The next three amounts print only when positive, and adjustmentCount counts how many of
		// them printed.
		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904767)] );
		
		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716684197), 19 );
			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 20 );
			printBuffer.AddLine( line, textSize );

			adjustmentCount++;
		}

		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716553826)] );

		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716697616), 19 );

			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 20 );
			printBuffer.AddLine( line, textSize );

			adjustmentCount++;
		}

		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904770)] );

		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716753152), 19 );

			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 20 );
			printBuffer.AddLine( line, textSize );

			adjustmentCount++;
		}

		// The follow-up total and a 20-column underline print only if at least one of the three
		// lines above printed. If only the second amount is positive, the count is 1 and they
		// appear. If all three are zero or negative, the count is 0 and both are skipped.
		if( adjustmentCount > 0 )
		{
			amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716916345)] );

			text = printBuffer.FitLeft( StringTable.GetString2(-1716904826), 19);

			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 20 );
			printBuffer.AddLine( line, textSize );

			printBuffer.AddSeparator( 20, ItemList.LineStyle.Underline, textSize );
		}

		// These two amounts print only when positive and do not change adjustmentCount.
		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904844)] );

		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716904859), 19 );
			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 20 );
			printBuffer.AddLine( line, textSize );
		}

		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904935)] );
		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716904952), 19 );

			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 20 );
			printBuffer.AddLine( line, textSize );
		}

		BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716916345)] );

		line = printBuffer.BlankLine( lineWidth );
		printBuffer.AddLine( line, textSize );

		// The footer text is added only when it has characters other than whitespace; it is
		// wrapped with bodyAlign.
		text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716778506)] );

		if( !text.Trim().Equals( string.Empty ) )
		{
			printBuffer.AddLine( text, ItemList.LineStyle.Wrapped, bodyAlign, textSize );
		}

		// Appends feedLines blank lines at size 0. With feedLines 3, the loop runs for i = 1, 2
		// and 3.
		for( var i = 1; i <= feedLines; i++ )
		{
			line = printBuffer.BlankLine( lineWidth );
			printBuffer.AddLine( line, 0 );
		}
	}

	/// <summary>
	/// Builds the 48-column version of the same receipt. It uses the same section order, size
	/// mapping, refMode rule and positive-amount conditions as the 40-column layout, with wider
	/// fields.
	/// </summary>
	public void PrintWidth48()
	{
		var line = string.Empty;
		var textSize = 0;
		var text = string.Empty;
		var secondText = string.Empty;
		var thirdText = string.Empty;
		var fourthText = string.Empty;
		var unitText = string.Empty;
		var amount = default( decimal );
		var number = default( decimal );
		var qty2 = default( decimal );
		var qty3 = default( decimal );
		var qty4 = default( decimal );
		var adjustmentCount = 0;
		var titleAlign = default( ItemList.Alignment );
		var bodyAlign = default( ItemList.Alignment );

		var loader = new ReportDataLoader2( transactionNo );

		reportData = loader.LoadReportData();

		// Same requirement as the 40-column layout: the header and detail tables must each have a
		// row at index 0.
		var headerTable = reportData.Tables[StringTable.GetString2(-1716904449)];
		var detailTable = reportData.Tables[StringTable.GetString2(-1716918340)];
		var itemTable = reportData.Tables[StringTable.GetString2(-1716918623)];

		var lineWidth = 48;

		printBuffer = new ItemList( lineWidth );

		//set font
		printBuffer.Clear();

		titleAlign = ItemList.Alignment.Left;
		bodyAlign = ItemList.Alignment.Left;
		// Title alignment follows the same three paper modes. The third mode also puts the init
		// command first.
		if( paperMode.Equals( StringTable.GetString2(-1716522235) ) )
		{
			titleAlign = ItemList.Alignment.Left;
		}
		else if( paperMode.Equals( StringTable.GetString2(-1716522254) ) )
		{
			titleAlign = ItemList.Alignment.Center;
		}
		else if( paperMode.Equals( StringTable.GetString2(-1716522268) ) )
		{
			titleAlign = ItemList.Alignment.Left;
			line = printBuffer.GetInitCommand();
			printBuffer.AddLine( line, 0 );
		}

		textSize = 0;

		// For the header and the totals, sizeCode 1 maps to 1, and 2 or 3 map to 2.
		var sizeCode = printBuffer.ParseFontOption( Settings2.CodeSlot3 );

		if( sizeCode == 1 )
		{
			textSize = 1;
		}
		else if( sizeCode == 2 )
		{
			textSize = 2;
		}
		else if( sizeCode == 3 )
		{
			textSize = 2;
		}
		else
		{
			textSize = 0;
		}

		var refMode = 0;

		// refMode 1, 2 or 3 selects the first, second or both reference lines, fitted here to 48
		// columns.
		refMode = printBuffer.ParseCustomerOption( Settings2.CodeSlot6 );

		if( Settings2.IsHighlighted )
		{
			line = Settings2.ShopName;
		}
		else
		{
			line = BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755302)] );
		}

		printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, titleAlign, textSize );

		if( Settings2.UseCustomHeader )
		{
			line = Settings2.AddressLine;
			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, textSize );

            text = (!string.IsNullOrEmpty(Settings2.ContactLine1)) ? StringTable.GetString2(-1716904466) + Settings2.ContactLine1 : string.Empty;
            secondText = (!string.IsNullOrEmpty(Settings2.ContactLine2)) ? StringTable.GetString2(-1716904495) + Settings2.ContactLine2 : string.Empty;
            thirdText = (!string.IsNullOrEmpty(Settings2.ContactLine3)) ? StringTable.GetString2(-1716904508) + Settings2.ContactLine3 : string.Empty;
            fourthText = (!string.IsNullOrEmpty(Settings2.ContactLine4)) ? StringTable.GetString2(-1716904504) + Settings2.ContactLine4 : string.Empty;

			line = text + secondText + thirdText + fourthText;

			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, textSize );
		}
		else
		{
			line = BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755354)] );
			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, textSize );

			line = BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755394)] );
			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, textSize );

            text = (!string.IsNullOrEmpty(BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716755352)]))) ? StringTable.GetString2(-1716904466) + BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716755352)]) : string.Empty;
            secondText = (!string.IsNullOrEmpty(BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716755366)]))) ? StringTable.GetString2(-1716904495) + BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716755366)]) : string.Empty;
            thirdText = (!string.IsNullOrEmpty(BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716534926)]))) ? StringTable.GetString2(-1716904508) + BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716534926)]) : string.Empty;
            fourthText = (!string.IsNullOrEmpty(BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716543000)]))) ? StringTable.GetString2(-1716904504) + BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716543000)]) : string.Empty;

			line = text + secondText + thirdText + fourthText;

			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, textSize );
		}

		line = printBuffer.BlankLine( lineWidth );
		printBuffer.AddLine( line, 0 );

		line = StringTable.GetString2(-1716904183);

		printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, titleAlign, textSize );

		var transDate = Convert.ToDateTime( BeepPlayer.ToDateValue( detailTable.Rows[0][StringTable.GetString2(-1716777468)] ) );

		text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716773040)] );
        secondText = transDate.ToString(StringTable.GetString2(-1716904519));
        // 30 + 18 columns span the full 48-column line; the time row below uses the same split.
        line = printBuffer.FitLeft(StringTable.GetString2(-1716904536) + text, 30) + printBuffer.FitRight(secondText, 18);
		printBuffer.AddLine( line, textSize );

        text = BeepPlayer.ToText(detailTable.Rows[0][StringTable.GetString2(-1716757889)]);
        secondText = transDate.ToString(StringTable.GetString2(-1716757354));
        line = printBuffer.FitLeft(StringTable.GetString2(-1716904550) + text, 30) + printBuffer.FitRight(secondText, 18);
		printBuffer.AddLine( line, textSize );

		BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716904564)] );
		BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716707029)] );

		if( refMode == 1 )
		{
			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716902366)] );
			line = printBuffer.FitLeft( StringTable.GetString2(-1716904580) + text, 48 );
			printBuffer.AddLine( line, textSize );
		}
		else if( refMode == 2 )
		{
			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716904594)] );
			line = printBuffer.FitLeft( StringTable.GetString2(-1716904609) + text, 48 );
			printBuffer.AddLine( line, textSize );
		}
		else if( refMode == 3 )
		{
			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716902366)] );
			line = printBuffer.FitLeft( StringTable.GetString2(-1716904580) + text, 48 );
			printBuffer.AddLine( line, textSize );

			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716904594)] );
			line = printBuffer.FitLeft( StringTable.GetString2(-1716904609) + text, 48 );
			printBuffer.AddLine( line, textSize );
		}

		// Item section: sizeCode 3 maps to 1 here, as in the 40-column layout.
		if( sizeCode == 1 )
		{
			textSize = 1;
		}
		else if( sizeCode == 2 )
		{
			textSize = 2;
		}
		else if( sizeCode == 3 )
		{
			textSize = 1;
		}
		else
		{
			textSize = 0;
		}

		printBuffer.AddSeparator( lineWidth, ItemList.LineStyle.Dashed, textSize );

		foreach( DataRow row in itemTable.Rows )
		{
			text = BeepPlayer.ToText( row[StringTable.GetString2(-1716729181)] );
			unitText = BeepPlayer.ToText( row[StringTable.GetString2(-1716729196)] );

			// The item name takes all 48 columns at size 0.
			line = printBuffer.FitLeft( text, 48 );
			printBuffer.AddLine( line, 0 );

			amount = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716553792)] );
			qty2 = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716904632)] );
			qty3 = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716904648)] );
			qty4 = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716904664)] );

			number = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716778572)] );
			text = number.ToString( StringTable.GetString2(-1716767579) );

			number = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716729315)] );
			secondText = number.ToString( StringTable.GetString2(-1716767579) );

			number = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716713094)] );
			thirdText = number.ToString( StringTable.GetString2(-1716767579) );

			// Positive amount: the first line holds 7 + 4 columns, the second number in 20 and 16
			// blanks. The next line holds the quantities in 27 columns and the third number in 20.
			// Otherwise a single line uses 10 + 4 columns for the number and unit, then 16 and 16
			// for the other two values.
			if( amount > decimal.Zero )
			{
				fourthText = FormatQuantities( amount, qty2, qty3, qty4 );
				line = printBuffer.FitLeft( text, 7 ) + printBuffer.FitRight( unitText, 4 ) + StringTable.GetString2(-1716776378) + printBuffer.FitRight( secondText, 20 ) + printBuffer.BlankLine( 16 );
				printBuffer.AddLine( line, textSize );
				line = printBuffer.FitLeft( StringTable.GetString2(-1716904715) + fourthText, 27 ) + StringTable.GetString2(-1716768230) + printBuffer.FitRight( thirdText, 20 );
				printBuffer.AddLine( line, textSize );
			}
			else
			{
				line = printBuffer.FitLeft( text, 10 ) + printBuffer.FitRight( unitText, 4 ) + StringTable.GetString2(-1716776378) + printBuffer.FitRight( secondText, 16 ) + StringTable.GetString2(-1716768230) + printBuffer.FitRight( thirdText, 16 );
				printBuffer.AddLine( line, textSize );
			}
		}

		printBuffer.AddSeparator( lineWidth, ItemList.LineStyle.Dashed, textSize );

		// The totals return to header sizing.
		if( sizeCode == 1 )
		{
			textSize = 1;
		}
		else if( sizeCode == 2 )
		{
			textSize = 2;
		}
		else if( sizeCode == 3 )
		{
			textSize = 2;
		}
		else
		{
			textSize = 0;
		}

		// The totals use a 21-column label, the separator string and a 26-column value.
		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904711)] );
		text = printBuffer.FitLeft( StringTable.GetString2(-1716738430), 21);

		line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 26 );
		printBuffer.AddLine( line, textSize );

		// As before, each positive amount of these three adds one to adjustmentCount.
		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904767)] );
		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716684197), 21 );
			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 26 );
			printBuffer.AddLine( line, textSize );

			adjustmentCount++;
		}

		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716553826)] );

		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716697616), 21 );

			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 26 );
			printBuffer.AddLine( line, textSize );

			adjustmentCount++;
		}

		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904770)] );

		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716753152), 21 );

			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 26 );
			printBuffer.AddLine( line, textSize );

			adjustmentCount++;
		}

		// The underline stays 20 columns wide here as well, although the line is 48.
		if( adjustmentCount > 0 )
		{
			amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716916345)] );

			text = printBuffer.FitLeft( StringTable.GetString2(-1716904826), 21 );

			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 26 );
			printBuffer.AddLine( line, textSize );

			printBuffer.AddSeparator( 20, ItemList.LineStyle.Underline, textSize );
		}

		// These two amounts print only when positive and do not affect adjustmentCount.
		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904844)] );

		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716904859), 21 );
			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 26 );
			printBuffer.AddLine( line, textSize );
		}

		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904935)] );
		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716904952), 21 );

			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 26 );
			printBuffer.AddLine( line, textSize );
		}

		BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716916345)] );

		line = printBuffer.BlankLine( lineWidth );
		printBuffer.AddLine( line, textSize );

		text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716778506)] );

		// The footer is added only when the trimmed text is non-empty.
		if( !text.Trim().Equals( string.Empty ) )
		{
			printBuffer.AddLine( text, ItemList.LineStyle.Wrapped, bodyAlign, textSize );
		}

		// Appends feedLines blank lines at size 0.
		for( var i = 1; i <= feedLines; i++ )
		{
			line = printBuffer.BlankLine( lineWidth );
			printBuffer.AddLine( line, 0 );
		}
	}

	/// <summary>
	/// Builds the 32-column receipt. Unlike the wider layouts, it never reads the font option:
	/// every line and separator is added at size 0. It uses its own date format and label strings,
	/// and the second detail row carries no time value.
	/// </summary>
	public void PrintWidth32()
	{
		var line = string.Empty;
		var text = string.Empty;
		var secondText = string.Empty;
		var thirdText = string.Empty;
		var fourthText = string.Empty;
		var amount = default( decimal );
		var number = default( decimal );
		var qty2 = default( decimal );
		var qty3 = default( decimal );
		var qty4 = default( decimal );
		var adjustmentCount = 0;
		var titleAlign = default( ItemList.Alignment );
		var bodyAlign = default( ItemList.Alignment );

		var loader = new ReportDataLoader2( transactionNo );

		reportData = loader.LoadReportData();

		var headerTable = reportData.Tables[StringTable.GetString2(-1716904449)];
		var detailTable = reportData.Tables[StringTable.GetString2(-1716918340)];
		var itemTable = reportData.Tables[StringTable.GetString2(-1716918623)];

		var lineWidth = 32;

		printBuffer = new ItemList( lineWidth );

		//set font
		printBuffer.Clear();

		titleAlign = ItemList.Alignment.Left;
		bodyAlign = ItemList.Alignment.Left;
		if( paperMode.Equals( StringTable.GetString2(-1716522235) ) )
		{
			titleAlign = ItemList.Alignment.Left;
		}
		else if( paperMode.Equals( StringTable.GetString2(-1716522254) ) )
		{
			titleAlign = ItemList.Alignment.Center;
		}
		else if( paperMode.Equals( StringTable.GetString2(-1716522268) ) )
		{
			titleAlign = ItemList.Alignment.Left;
			line = printBuffer.GetInitCommand();
			printBuffer.AddLine( line, 0 );
		}

		// The same IsHighlighted and UseCustomHeader choices as the wider layouts pick the shop
		// name and header text.
		if( Settings2.IsHighlighted )
		{
			line = Settings2.ShopName;
		}
		else
		{
			line = BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755302)] );
		}

		printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, titleAlign, 0 );

		if( Settings2.UseCustomHeader )
		{
			line = Settings2.AddressLine;
			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, 0 );

            text = (!string.IsNullOrEmpty(Settings2.ContactLine1)) ? StringTable.GetString2(-1716904466) + Settings2.ContactLine1 : string.Empty;
            secondText = (!string.IsNullOrEmpty(Settings2.ContactLine2)) ? StringTable.GetString2(-1716904495) + Settings2.ContactLine2 : string.Empty;
            thirdText = (!string.IsNullOrEmpty(Settings2.ContactLine3)) ? StringTable.GetString2(-1716904508) + Settings2.ContactLine3 : string.Empty;
            fourthText = (!string.IsNullOrEmpty(Settings2.ContactLine4)) ? StringTable.GetString2(-1716904504) + Settings2.ContactLine4 : string.Empty;

			line = text + secondText + thirdText + fourthText;

			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, 0 );
		}
		else
		{
			line = BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755354)] );
			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, 0 );

			line = BeepPlayer.ToText( headerTable.Rows[0][StringTable.GetString2(-1716755394)] );
			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, 0 );

            text = (!string.IsNullOrEmpty(BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716755352)]))) ? StringTable.GetString2(-1716904466) + BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716755352)]) : string.Empty;
            secondText = (!string.IsNullOrEmpty(BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716755366)]))) ? StringTable.GetString2(-1716904495) + BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716755366)]) : string.Empty;
            thirdText = (!string.IsNullOrEmpty(BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716534926)]))) ? StringTable.GetString2(-1716904508) + BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716534926)]) : string.Empty;
            fourthText = (!string.IsNullOrEmpty(BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716543000)]))) ? StringTable.GetString2(-1716904504) + BeepPlayer.ToText(headerTable.Rows[0][StringTable.GetString2(-1716543000)]) : string.Empty;

			line = text + secondText + thirdText + fourthText;

			printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, bodyAlign, 0 );
		}

		line = printBuffer.BlankLine( lineWidth );
		printBuffer.AddLine( line, 0 );

		line = StringTable.GetString2(-1716904183);

		printBuffer.AddLine( line, ItemList.LineStyle.Wrapped, titleAlign, 0 );

		// Only one date pattern is used in this layout.
		var transDate = Convert.ToDateTime( BeepPlayer.ToDateValue( detailTable.Rows[0][StringTable.GetString2(-1716777468)] ) );

		text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716773040)] );
        secondText = transDate.ToString(StringTable.GetString2(-1716531692));
        // 24 + 8 columns fill the 32-column width.
        line = printBuffer.FitLeft(StringTable.GetString2(-1716904118) + text, 24) + printBuffer.FitRight(secondText, 8);
		printBuffer.AddLine( line, 0 );

        text = BeepPlayer.ToText(detailTable.Rows[0][StringTable.GetString2(-1716757889)]);
        // The second detail row has no time column; its text is fitted to 28 columns.
        line = printBuffer.FitLeft(StringTable.GetString2(-1716904130) + text, 28);
		printBuffer.AddLine( line, 0 );

		BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716707029)] );

		var refMode = 0;
		// refMode is read here, after the date rows, rather than near the top. The same 1, 2, 3
		// rule picks the reference lines.
		refMode = printBuffer.ParseCustomerOption( Settings2.CodeSlot6 );

		if( refMode == 1 )
		{
			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716902366)] );
			line = printBuffer.FitLeft( StringTable.GetString2(-1716904158) + text, 28 );
			printBuffer.AddLine( line, 0 );
		}
		else if( refMode == 2 )
		{
			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716904594)] );
			line = printBuffer.FitLeft( StringTable.GetString2(-1716904170) + text, 28 );
			printBuffer.AddLine( line, 0 );
		}
		else if( refMode == 3 )
		{
			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716902366)] );
			line = printBuffer.FitLeft( StringTable.GetString2(-1716904158) + text, 28 );
			printBuffer.AddLine( line, 0 );

			text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716904594)] );

			line = printBuffer.FitLeft( StringTable.GetString2(-1716904170) + text, 28 );
			printBuffer.AddLine( line, 0 );
		}


		printBuffer.AddSeparator( lineWidth, ItemList.LineStyle.Dashed, 0 );

		// Each item starts with its name and unit on one line.
		foreach( DataRow row in itemTable.Rows )
		{
			text = BeepPlayer.ToText( row[StringTable.GetString2(-1716729181)] );
			secondText = BeepPlayer.ToText( row[StringTable.GetString2(-1716729196)] );

			// Name in 25 columns and unit in 7 gives 32 columns.
			line = printBuffer.FitLeft( text, 25 ) + printBuffer.FitRight( secondText, 7 );
			printBuffer.AddLine( line, 0 );

			amount = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716553792)] );
			qty2 = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716904632)] );
			qty3 = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716904648)] );
			qty4 = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716904664)] );

			// The first two numbers use a different format string from the third in this layout.
			number = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716778572)] );
			text = number.ToString( StringTable.GetString2(-1716604344) );

			number = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716729315)] );
			secondText = number.ToString( StringTable.GetString2(-1716604344) );

			number = BeepPlayer.ToDecimal( row[StringTable.GetString2(-1716713094)] );
			thirdText = number.ToString( StringTable.GetString2(-1716767579) );

			// Positive amount: the number in 5 columns, the separator, the second number in 11,
			// then 15 blanks. The next line has the quantities in 17 columns and the third number
			// in 14. Otherwise a single line uses 5, 11 and 14 columns with two separators.
			if( amount > decimal.Zero )
			{
				fourthText = FormatQuantities( amount, qty2, qty3, qty4 );

				line = printBuffer.FitLeft( text, 5 ) + StringTable.GetString2(-1716776378) + printBuffer.FitRight( secondText, 11 ) + printBuffer.BlankLine( 15 );
				printBuffer.AddLine( line, 0 );

				line = printBuffer.FitLeft( StringTable.GetString2(-1716904069) + fourthText, 17 ) + StringTable.GetString2(-1716768230) + printBuffer.FitRight( thirdText, 14 ); 

				printBuffer.AddLine( line, 0 );
			}
			else
			{
				line = printBuffer.FitLeft( text, 5 ) + StringTable.GetString2(-1716776378) + printBuffer.FitRight( secondText, 11 ) + StringTable.GetString2(-1716768230) + printBuffer.FitRight( thirdText, 14 );
				printBuffer.AddLine( line, 0 );
			}
		}

		printBuffer.AddSeparator( lineWidth, ItemList.LineStyle.Dashed, 0 );

		// The totals use a 13-column label, the separator string and an 18-column value.
		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904711)] );
		text = printBuffer.FitLeft( StringTable.GetString2(-1716738430), 13 );

		line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 18 );
		printBuffer.AddLine( line, 0 );

		// Each positive amount of the next three prints and adds one to adjustmentCount.
		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904767)] );
		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716684197), 13 );
			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 18);
			printBuffer.AddLine( line, 0 );

			adjustmentCount++;
		}

		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716553826)] );

		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716697616), 13 );

			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 18 );
			printBuffer.AddLine( line, 0 );

			adjustmentCount++;
		}

		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904770)] );

		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716753152), 13 );

			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 18 );
			printBuffer.AddLine( line, 0 );

			adjustmentCount++;
		}

		// The follow-up total prints only if adjustmentCount is positive; the underline here is 18
		// columns wide.
		if( adjustmentCount > 0 )
		{
			amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716916345)] );

			text = printBuffer.FitLeft( StringTable.GetString2(-1716904826), 13 );
			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 18 );
			printBuffer.AddLine( line, 0 );

			printBuffer.AddSeparator( 18, ItemList.LineStyle.Underline, 0 );
		}

		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904844)] );

		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716904859), 13 );
			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 18 );
			printBuffer.AddLine( line, 0 );
		}

		amount = BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716904935)] );
		if( amount > decimal.Zero )
		{
			text = printBuffer.FitLeft( StringTable.GetString2(-1716904952), 13 );

			line = text + StringTable.GetString2(-1716768230) + printBuffer.FitRight( amount.ToString(StringTable.GetString2(-1716767579)), 18 );
			printBuffer.AddLine( line, 0 );
		}

		BeepPlayer.ToDecimal( detailTable.Rows[0][StringTable.GetString2(-1716916345)] );

		line = printBuffer.BlankLine( lineWidth );
		printBuffer.AddLine( line, 0 );

		// Unlike the wider layouts, this check does not trim, so footer text made only of
		// whitespace is still added.
		text = BeepPlayer.ToText( detailTable.Rows[0][StringTable.GetString2(-1716778506)] );

		if( !text.Equals( string.Empty ) )
		{
			printBuffer.AddLine( text, ItemList.LineStyle.Wrapped, bodyAlign, 0 );
		}

		// Appends feedLines blank lines at size 0.
		for( var i = 1; i <= feedLines; i++ )
		{
			line = printBuffer.BlankLine( lineWidth );
			printBuffer.AddLine( line, 0 );
		}
	}

	/// <summary>
	/// Sends the buffer on a new thread, so the caller returns before the writes finish. The thread
	/// reads printBuffer, copies, printerPath and printerModel from this instance, so a layout call
	/// made meanwhile changes what later copies contain.
	/// </summary>
	public void StartPrint()
	{
		printThread = new Thread( new ThreadStart( PrintCopies ) );
		printThread.Start();
	}

	/// <summary>
	/// Sends the whole buffer once per copy. With copies set to 2, the printer path is written
	/// twice, each time with the full text and any extra.
	/// </summary>
	private void PrintCopies()
	{
		for( int copy = 1; copy <= copies; copy++ )
		{
			SendToPrinter();
		}
	}

	/// <summary>
	/// Joins every buffer line with the line-terminator string, including after the last one, and
	/// writes the result to printerPath in one call. For example, lines A and B become A,
	/// terminator, B, terminator.
	/// </summary>
	private void SendToPrinter()
	{
		var lines = printBuffer.GetLines();
		var output = string.Empty;

		foreach( string lineText in lines )
		{
			output = output + lineText + StringTable.GetString2(-1716765719);
		}

		FileWriter.WriteText( printerPath, output );

		// When the model name ends with the configured suffix, the text from
		// ConfigLoader.DecodeFieldTwo is written to the same path after the receipt, once for each
		// copy.
		if( printerModel.EndsWith( StringTable.GetString2( -1716521592) ) )
		{
			var extra = ConfigLoader.DecodeFieldTwo();

			FileWriter.WriteText( printerPath, extra );
		}
	}

	/// <summary>
	/// Joins the positive values, each formatted with the same pattern, using a separator string;
	/// zero or negative values are skipped. For example, 2, 0, 3, 0 gives the formatted 2, the
	/// separator, then the formatted 3. If first is not positive but a later value is, the result
	/// starts with the separator, and all non-positive values give an empty string. The callers
	/// here only call it when first is positive.
	/// </summary>
	private string FormatQuantities(decimal first, decimal second, decimal third, decimal fourth)
	{
		var result = string.Empty;

        if (first > decimal.Zero)
        {
        	result = first.ToString(StringTable.GetString2(-1716767579));
        }

        if (second > decimal.Zero)
        {
            result = result + StringTable.GetString2(-1716904191) + second.ToString(StringTable.GetString2(-1716767579));
        }

        if (third > decimal.Zero)
        {
            result = result + StringTable.GetString2(-1716904191) + third.ToString(StringTable.GetString2(-1716767579));
        }

        if (fourth > decimal.Zero)
        {
            result = result + StringTable.GetString2(-1716904191) + fourth.ToString(StringTable.GetString2(-1716767579));
        }

		return result;
	}
}
