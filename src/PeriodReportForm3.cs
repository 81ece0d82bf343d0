/*
 * Builds a stock card report: for a chosen date range and optional warehouse, it lists each item's
 * opening row and its movement rows with running balances, then passes that table and a header
 * table to a report viewer. Form_Load runs InitializeFilter, which sets the default range and
 * creates empty tables. The Entry and Print buttons then run ValidatePeriod, BuildStockCard and
 * AddReportHeader in that order. The date fields set by ValidatePeriod and UpdatePeriod feed the
 * query parameters and the header text, so validation has to run before a build. BuildStockCard
 * merges two query results in stockTable, walks them sorted and writes balanced rows into
 * resultTable, which ends up in reportData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

/* Ini Source untuk Lap. Gudang
 * Kartu Stok Barang (Detail) */

public sealed class PeriodReportForm3 : DevExpress.XtraEditors.XtraForm
{
    #region //DefineObject
    /// <summary>
    /// Shared by both queries in BuildStockCard; each query goes through Prepare, then AddParameter
    /// calls, then Fill on this one instance.
    /// </summary>
    private PostgresAccess dataAccess = new PostgresAccess(SharedState.CurrentSession);
    private LookupService lookupService = new LookupService(SharedState.CurrentSession);
    private LookupBinder lookupBinder = new LookupBinder();
    /// <summary>
    /// Holds the tables handed to the report: BuildStockCard clears it and adds the result table,
    /// and AddReportHeader adds the header table. If the build returns early, only the header table
    /// is added.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    private DevExpress.XtraEditors.SimpleButton btnClose;

    /// <summary>
    /// Seeded from Settings2.EndYear/EndMonth in InitializeFilter, then overwritten with
    /// periodStart by every UpdatePeriod call; it is the first parameter of the opening query.
    /// </summary>
    private DateTime openingStartDate = new DateTime();
    /// <summary>
    /// Set by UpdatePeriod to one millisecond before the start date, so it is the upper bound of
    /// the opening query. A start at midnight on the 1st gives 23:59:59.999 on the last day of the
    /// month before.
    /// </summary>
    private DateTime openingEndDate;
    /// <summary>
    /// startDate and endDate hold the user's range; ValidatePeriod pushes endDate to the last
    /// millisecond of its day.
    /// </summary>
    private DateTime startDate;
    private DateTime endDate;
    /// <summary>
    /// Month bounds returned through out parameters by SettingsStore.GetMonthBounds for the start
    /// date; ValidatePeriod checks the range against them.
    /// </summary>
    private DateTime periodStart;
    private DateTime periodEnd;

    /// <summary>
    /// Working table that collects opening and movement rows; it is set to null once the build
    /// finishes.
    /// </summary>
    private DataTable stockTable;
    /// <summary>
    /// Same columns as stockTable through Copy; receives the recomputed rows and is handed to
    /// reportData.
    /// </summary>
    private DataTable resultTable;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnPrint;
    private DevExpress.XtraEditors.LabelControl lblPeriod;
    private DevExpress.XtraEditors.LabelControl lblWarehouse;
    private DevExpress.XtraEditors.LabelControl lblTo;
    private DevExpress.XtraEditors.SimpleButton btnEntry;
    private System.Windows.Forms.GroupBox grpFilter;
    private DevExpress.XtraEditors.DateEdit dtEnd;
    private DevExpress.XtraEditors.DateEdit dtStart;
    private DevExpress.XtraEditors.LookUpEdit lueWarehouse;
    private DevExpress.XtraEditors.LabelControl lblPeriodRange;
    private DevExpress.XtraEditors.CheckEdit chkLargeUnit;

    /// <summary>
    /// Compared in InitializeFilter against two fixed values to choose reportName. If it matches
    /// neither, reportName stays empty.
    /// </summary>
    private string reportMode = string.Empty;
    private string reportPath = string.Empty;
    private string reportName = string.Empty;

    private Bootstrapper bootstrapper = new Bootstrapper();
    
    #endregion

    #region //Constructor
    /// <summary>
    /// Stores the mode for InitializeFilter and fixes the folder of report files below the
    /// application's startup path.
    /// </summary>
    public PeriodReportForm3(string mode)
    {
        InitializeComponent();
        reportMode = mode;
        reportPath = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1716772981);
    }
    #endregion

    #region //Methoda
    /// <summary>
    /// Recreates both tables with the same 16 columns. Because stockTable has no rows when Copy
    /// runs, resultTable starts empty with an identical schema. This is called on load and again at
    /// the start of every build, so earlier rows never carry over.
    /// </summary>
    private void CreateTables()
    {
        stockTable = null;
        stockTable = new DataTable(StringTable.GetString2(-1716773023));

        stockTable.Columns.Add(StringTable.GetString2(-1716777794));                  // 0.KDBRG
        stockTable.Columns.Add(StringTable.GetString2(-1716777095));                  // 1.NMBRG
        stockTable.Columns.Add(StringTable.GetString2(-1716764777), typeof(int));       // 2.No
        stockTable.Columns.Add(StringTable.GetString2(-1716773040));                  // 3.Sync
        stockTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(DateTime));  // 4.Date
        stockTable.Columns.Add(StringTable.GetString2(-1716778506));                  // 5.Kode Transaksi
        stockTable.Columns.Add(StringTable.GetString2(-1716773042));                  // 6.Type
        stockTable.Columns.Add(StringTable.GetString2(-1716777607));                  // 7.NOREF      
        stockTable.Columns.Add(StringTable.GetString2(-1716778545), typeof(decimal));   // 8.QTYBSR     
        stockTable.Columns.Add(StringTable.GetString2(-1716773082), typeof(decimal));   // 9.QTYM
        stockTable.Columns.Add(StringTable.GetString2(-1716773079), typeof(decimal));   // 10.QTYK
        stockTable.Columns.Add(StringTable.GetString2(-1716773093), typeof(decimal));   // 11.Saldo
        stockTable.Columns.Add(StringTable.GetString2(-1716778523), typeof(decimal));   // 12.Saldo Akhir M
        stockTable.Columns.Add(StringTable.GetString2(-1716778519), typeof(decimal));   // 13.Saldo Akhir K
        stockTable.Columns.Add(StringTable.GetString2(-1716775270), typeof(decimal));   // 14.QTYSALDO
        stockTable.Columns.Add(StringTable.GetString2(-1716777888));                  // 15.KDSATBSR

        resultTable = stockTable.Copy();
    }

    /// <summary>
    /// Defaults the range to the current month. endDate is the 1st plus one month minus one day,
    /// which gives the month's last day (28, 29, 30 or 31).
    /// </summary>
    private void InitializeFilter()
    {
        startDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        endDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddDays(-1);

        dtStart.EditValue = startDate;
        dtEnd.EditValue = endDate;

        openingStartDate = new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);

        // Standalone mode or mode 0 binds the lookup with an empty filter string and false as the
        // last flag; any other mode binds with a fixed string and true. lueWarehouse_Enter repeats
        // this same branch.
        if (Settings2.Mode == Settings2.AppMode.Standalone || Settings2.Mode == 0)
        {
            lookupBinder.BindLookUpWithOptions(lueWarehouse, string.Empty, true, false);

        }
        else
        {
            lookupBinder.BindLookUpWithOptions(lueWarehouse, StringTable.GetString2(-1716777216), true, true);
        }
        
        // An empty string here means no warehouse is chosen. The two filter builders then return
        // nothing, and the query covers every warehouse.
        lueWarehouse.EditValue = string.Empty;

        // The two ifs are independent. Only one can match, because a string equals at most one of
        // two different values.
        if (reportMode.Equals(StringTable.GetString2(-1716773106)))
        {
            reportName = StringTable.GetString2(-1716773023);
        }

        if (reportMode.Equals(StringTable.GetString2(-1716773131)))
        {
            reportName = StringTable.GetString2(-1716773126);
        }

        // Either condition disables the Entry button on its own; the Print button is not affected.
        if (!Settings2.ShowFooter)
        {
            btnEntry.Enabled = false;
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.ReadOnly)
        {
            btnEntry.Enabled = false;
        }

        CreateTables();
    }
    #endregion

    #region //MethodPeriode
    /// <summary>
    /// Derives the opening bound and the month bounds from the start editor and refreshes the range
    /// label. It runs on every start-date change, from ValidatePeriod, and again at the start of
    /// BuildStockCard.
    /// </summary>
    private void UpdatePeriod()
    {
        startDate = dtStart.DateTime;
        openingEndDate = dtStart.DateTime;

        // Year 1 is DateTime's default, which the editor yields when it has no date; the opening
        // bound then falls back to the current time. startDate still keeps the default value.
        if (openingEndDate.Year == 1)
        {
            openingEndDate = DateTime.Now;
        }

        // Subtracting one millisecond keeps the opening query strictly before the first instant of
        // the range, so a row at that instant is not counted in both queries.
        openingEndDate = openingEndDate.AddMilliseconds(-1);

        SettingsStore.GetMonthBounds(startDate, out periodStart, out periodEnd);

        lblPeriodRange.Text = StringTable.GetString2(-1716773162) + periodStart.ToString(StringTable.GetString2(-1716773173)) +
            StringTable.GetString2(-1716773190) + periodEnd.ToString(StringTable.GetString2(-1716773173));

        // The opening query therefore starts at the month start that GetMonthBounds returns for
        // the start date.
        openingStartDate = periodStart;
    }

    /// <summary>
    /// Copies both editors into startDate and endDate, refreshes the period through UpdatePeriod,
    /// and returns true only when the range lies inside periodStart..periodEnd. Otherwise it shows
    /// a warning and returns false.
    /// </summary>
    private bool ValidatePeriod()
    {
        DateTime fromDate, toDate;

        bool isValid = false;
        
        fromDate = dtStart.DateTime;
        toDate = dtEnd.DateTime;

        startDate = dtStart.DateTime;
        endDate = dtEnd.DateTime;

        UpdatePeriod();

        // Extends endDate to the end of its day. A midnight end date becomes 23:59:59.999 of the
        // same day, so the movement query includes that whole day.
        endDate = endDate.AddDays(1).AddMilliseconds(-1);

        // The check uses the raw end value from before the extension. Both dates must be on or
        // after periodStart, and the end must be on or before periodEnd, so a range that runs past
        // the month bound is rejected.
        if (periodStart <= fromDate && periodStart <= toDate && toDate <= periodEnd)
        {                
            isValid = true;                
        }

        else
        {
            // The label text appended here is the one UpdatePeriod just wrote, so the warning
            // shows the allowed bounds.
            MessageBox.Show(StringTable.GetString2(-1716773202) + lblPeriodRange.Text, AppInfo.ApplicationName, 
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            isValid = false;
        }

        return isValid;
    }
    
    #endregion

    #region //MethodRekap

    /// <summary>
    /// Returns a fixed query fragment only when a warehouse is chosen. The warehouse value itself
    /// travels as a parameter, not inside the text.
    /// </summary>
    private string GetWarehouseFilter()
    {
        string filter = string.Empty;

        if (!lueWarehouse.EditValue.ToString().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716773266);
        }

        return filter;
    }
    
    /// <summary>
    /// Same rule as GetWarehouseFilter but with the fragment meant for the opening part of the
    /// query.
    /// </summary>
    private string GetOpeningWarehouseFilter()
    {
        string filter = string.Empty;

        if (!lueWarehouse.EditValue.ToString().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716773313);
        }

        return filter;
    }

    /// <summary>
    /// Runs the opening query, then the movement query, then one sorted pass that carries per-item
    /// balances into resultTable. Each Fill that returns a positive value ends the method before
    /// resultTable reaches reportData.
    /// </summary>
    private void BuildStockCard()
    {
        //Clear
        reportData.Tables.Clear();
        // Clearing reportData and recreating both tables makes every build start from nothing.
        // This is why a repeated click does not stack rows.
        CreateTables();

        DataRow resultRow, openingRow, movementRow;
        decimal qtyIn, qtyOut;
        string unitCode, itemCode;
        decimal qtyEndIn, qtyEndOut;
        string lastItemCode;
        decimal qtyLarge;
        string refNo;
        decimal qtyBalance, balance;
        int rowNo;

        string query = string.Empty;

        //Saldo Awal
        UpdatePeriod();
        // The query is built from three fixed pieces with both warehouse fragments between them;
        // the fragments are empty when no warehouse is chosen.
        query = StringTable.GetString2(-1716773373) + GetOpeningWarehouseFilter() +
            StringTable.GetString2(-1716774756) + GetWarehouseFilter() + 
            StringTable.GetString2(-1716774031);
        
        dataAccess.Prepare(query);
        // Four parameters go to the opening query: the month start, the moment before the range,
        // the extended end, and the warehouse value.
        dataAccess.AddParameter(StringTable.GetString2(-1716775230), openingStartDate);
        dataAccess.AddParameter(StringTable.GetString2(-1716774188), openingEndDate);
        dataAccess.AddParameter(StringTable.GetString2(-1716774203), endDate);
        dataAccess.AddParameter(StringTable.GetString2(-1716777687), lueWarehouse.EditValue);

        DataTable table = null;

        // A positive return value from Fill stops the build. In that case no stock card
        // table is added to reportData.
        if (dataAccess.Fill(StringTable.GetString2(-1716773023), ref table, true) > 0)
        {
            return;
        }

        //Saldo Awal
        decimal openingBalance, openingQtyBalance;
        // Both opening balances start at zero. In the loop they are replaced per row, not added
        // up, so each opening row carries only its own difference.
        openingBalance = 0;
        openingQtyBalance = 0;

        qtyBalance = 0;
        balance = 0;
        rowNo = 0;
        string baseRefNo = string.Empty;
        string conversionType = string.Empty;

        foreach (DataRow row in table.Rows)
        {
            unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777888)]);

            qtyIn = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716773082)]);
            qtyOut = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716773079)]);

            // The unit code chooses the sign. The first code gives in minus out, and the other two
            // give out minus in; for example in 10, out 4 gives 6 or -6. A code that matches none
            // of the three keeps the value from the previous row.
            if (unitCode.Equals(StringTable.GetString2(-1716777903)))
            {
                openingBalance = qtyIn - qtyOut;
                openingQtyBalance = qtyIn - qtyOut;
            }

            else if (unitCode.Equals(StringTable.GetString2(-1716766739)))
            {
                openingBalance = qtyOut - qtyIn;
                openingQtyBalance = qtyOut - qtyIn;
            }

            else if (unitCode.Equals(StringTable.GetString2(-1716766763)))
            {
                openingBalance = qtyOut - qtyIn;
                openingQtyBalance = qtyOut - qtyIn;
            }

            // Opening rows get No 0 and no date, while movement rows count from 1. In/out and end
            // columns are 0, so only Saldo and QTYSALDO carry the opening figure.
            openingRow = stockTable.NewRow();

            openingRow[StringTable.GetString2(-1716777794)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);        //KDBRG 
            openingRow[StringTable.GetString2(-1716777095)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777095)]);        //NMBRG 
            openingRow[StringTable.GetString2(-1716764777)] = 0;                                           //No 
            openingRow[StringTable.GetString2(-1716777468)] = System.DBNull.Value;                         //Date              
            openingRow[StringTable.GetString2(-1716777888)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777888)]);        //KDSATBSR
            openingRow[StringTable.GetString2(-1716778506)] = StringTable.GetString2(-1716774219);                       //Kode Transaksi    
            openingRow[StringTable.GetString2(-1716773042)] = StringTable.GetString2(-1716780676);                       //Type  
            openingRow[StringTable.GetString2(-1716777607)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);        //No Ref
            openingRow[StringTable.GetString2(-1716778545)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778545)]);        //QTYSATBSR
            openingRow[StringTable.GetString2(-1716773082)] = 0;                                           //QTYM  
            openingRow[StringTable.GetString2(-1716773079)] = 0;                                           //QTYK 
            openingRow[StringTable.GetString2(-1716773093)] = openingBalance;                              //Saldo
            openingRow[StringTable.GetString2(-1716778523)] = 0;                                           //QTYMAKHIR 
            openingRow[StringTable.GetString2(-1716778519)] = 0;                                           //QTYKAKHIR 
            openingRow[StringTable.GetString2(-1716775270)] = openingQtyBalance;                           //SALDO  

            stockTable.Rows.Add(openingRow);
        }
        
        // The check box chooses between two query texts, each with the warehouse fragment spliced
        // in.
        if (chkLargeUnit.Checked)
        {
            query = StringTable.GetString2(-1716905835) +
                  GetWarehouseFilter() + StringTable.GetString2(-1716905247);
        }

        else
        {
            query = StringTable.GetString2(-1716905470) +
              GetWarehouseFilter() + StringTable.GetString2(-1716755155);
        }

        dataAccess.Prepare(query);
        // The movement query takes the range start, the same extended end as the opening query,
        // and the warehouse.
        dataAccess.AddParameter(StringTable.GetString2(-1716755217), startDate);
        dataAccess.AddParameter(StringTable.GetString2(-1716774203), endDate);
        dataAccess.AddParameter(StringTable.GetString2(-1716777687), lueWarehouse.EditValue);

        // Fill receives the table by ref, so it is reset to null before being refilled with the
        // movement rows.
        table = null;

        if (dataAccess.Fill(StringTable.GetString2(-1716773023), ref table, true) > 0)
        {
            return;
        }

        //Mutasi Bln Ini
        lastItemCode = string.Empty;

        foreach (DataRow row in table.Rows)
        {
            unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777888)]);
            qtyIn = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716773082)]);
            qtyOut = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716773079)]);

            qtyEndIn = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778523)]);
            qtyEndOut = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778519)]);
            qtyLarge = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778545)]);
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);
            refNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);

            baseRefNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716755248)]);
            conversionType = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);

            // Numbering restarts whenever the item code differs from the previous row's, so it
            // counts consecutive runs. Rows A, A, B are numbered 1, 2, 1.
            if (!itemCode.Equals(lastItemCode))
            {
                rowNo = 0;
                lastItemCode = itemCode;
            }

            rowNo++;

            // Quantities are converted only when a row's reference differs from its base reference
            // column; matching rows keep their quantities as read.
            if (!refNo.Equals(baseRefNo))
            {
                qtyIn = ConvertQuantity(conversionType, qtyLarge, qtyIn);
                qtyOut = ConvertQuantity(conversionType, qtyLarge, qtyOut);
            }

            // Movement rows leave Saldo and QTYSALDO unset, and the sorted pass below fills them.
            movementRow = stockTable.NewRow();

            movementRow[StringTable.GetString2(-1716777794)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);        //KDBRG 
            movementRow[StringTable.GetString2(-1716777095)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777095)]);        //NMBRG 
            movementRow[StringTable.GetString2(-1716764777)] = rowNo;                                    //No 
            movementRow[StringTable.GetString2(-1716773040)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);        //Sync  
            movementRow[StringTable.GetString2(-1716777468)] = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);      //Date                                        
            movementRow[StringTable.GetString2(-1716778506)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);        //Kode Transaksi    
            movementRow[StringTable.GetString2(-1716773042)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716773042)]);        //Type  
            movementRow[StringTable.GetString2(-1716777607)] = refNo;                                    //No Ref   
            movementRow[StringTable.GetString2(-1716778545)] = qtyLarge;                                 //QTYSATBSR
            movementRow[StringTable.GetString2(-1716773082)] = qtyIn;                                    //QTYM  
            movementRow[StringTable.GetString2(-1716773079)] = qtyOut;                                   //QTYK 
            movementRow[StringTable.GetString2(-1716778523)] = qtyEndIn;                                 //QTYMAKHIR
            movementRow[StringTable.GetString2(-1716778519)] = qtyEndOut;                                //QTYKAKHIR 
            movementRow[StringTable.GetString2(-1716777888)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777888)]);        //KDSATBSR

            stockTable.Rows.Add(movementRow);
        }

        //CetakLaporan        
        System.Data.DataView sortedView = new System.Data.DataView(stockTable);
        sortedView.AllowEdit = true;
        sortedView.Sort = StringTable.GetString2(-1716755255);

        lastItemCode = string.Empty;
        itemCode = string.Empty;

        foreach (DataRowView rowView in sortedView)
        {
            itemCode = BeepPlayer.ToText(rowView[StringTable.GetString2(-1716777794)]);
            unitCode = BeepPlayer.ToText(rowView[StringTable.GetString2(-1716777888)]); 
            qtyIn = BeepPlayer.ToDecimal(rowView[StringTable.GetString2(-1716773082)]);                                 //QTYM
            qtyOut = BeepPlayer.ToDecimal(rowView[StringTable.GetString2(-1716773079)]);                                //QTYK
            qtyEndIn = BeepPlayer.ToDecimal(rowView[StringTable.GetString2(-1716778523)]);                              //QTYAM
            qtyEndOut = BeepPlayer.ToDecimal(rowView[StringTable.GetString2(-1716778519)]);                             //QTYAK
            qtyLarge = BeepPlayer.ToDecimal(rowView[StringTable.GetString2(-1716778545)]);                              //QTYSATBSR

            itemCode = BeepPlayer.ToText(rowView[StringTable.GetString2(-1716777794)]);                               // KD BARANG
            refNo = BeepPlayer.ToText(rowView[StringTable.GetString2(-1716777607)]);                                  // No Ref

            // With the large-unit option, each in/out pair is netted to one side. In 5, out 3
            // becomes in 2, out 0. In 3, out 5 becomes in 0, out 2. Equal values go to the else
            // branch and become 0 and 0. End quantities are netted the same way.
            if (chkLargeUnit.Checked)
            {
                decimal endDifference = Math.Abs(qtyEndIn - qtyEndOut);
                decimal qtyDifference = Math.Abs(qtyIn - qtyOut);

                if (qtyEndIn > qtyEndOut)
                {
                    qtyEndIn = endDifference;
                    qtyEndOut = 0;
                }

                else
                {
                    qtyEndOut = endDifference;
                    qtyEndIn = 0;
                }

                if (qtyIn > qtyOut)
                {
                    qtyIn = qtyDifference;
                    qtyOut = 0;
                }

                else
                {
                    qtyIn = 0;
                    qtyOut = qtyDifference;
                }
            }


            // When a new item starts in view order, both running balances are seeded from that
            // row's own Saldo and QTYSALDO. For an opening row these hold the values set in the
            // first loop.
            if (!itemCode.Equals(lastItemCode))
            {
                lastItemCode = itemCode;
                qtyBalance = BeepPlayer.ToDecimal(rowView[StringTable.GetString2(-1716775270)]);
                balance = BeepPlayer.ToDecimal(rowView[StringTable.GetString2(-1716773093)]);
            }

            // The quantity balance advances with the end columns and the plain balance with the
            // in/out columns. The unit code is passed along, and each result feeds the next row of
            // the same item.
            qtyBalance = LookupBinder.ApplyAmount(unitCode, qtyEndIn, qtyEndOut, qtyBalance);
            balance = LookupBinder.ApplyAmount(unitCode, qtyIn, qtyOut, balance);

            // The balances are written back to the working row as well as copied into the result
            // row below.
            rowView[StringTable.GetString2(-1716773093)] = balance;
            rowView[StringTable.GetString2(-1716775270)] = qtyBalance;
           
            resultRow = resultTable.NewRow();

            resultRow[StringTable.GetString2(-1716777794)] = itemCode;                                                    //KDBAR
            resultRow[StringTable.GetString2(-1716777095)] = BeepPlayer.ToText(rowView[StringTable.GetString2(-1716777095)]);    //NAMBAR
            resultRow[StringTable.GetString2(-1716764777)] = BeepPlayer.ToInt(rowView[StringTable.GetString2(-1716764777)]);       //INC
            resultRow[StringTable.GetString2(-1716773040)] = BeepPlayer.ToText(rowView[StringTable.GetString2(-1716773040)]);    //SYNC
            resultRow[StringTable.GetString2(-1716777468)] = BeepPlayer.ToDateTime(rowView[StringTable.GetString2(-1716777468)]);  //TGL
            resultRow[StringTable.GetString2(-1716778506)] = BeepPlayer.ToText(rowView[StringTable.GetString2(-1716778506)]);    //KODETR
            resultRow[StringTable.GetString2(-1716773042)] = BeepPlayer.ToText(rowView[StringTable.GetString2(-1716773042)]);    //JNSTR
            resultRow[StringTable.GetString2(-1716777607)] = refNo;                                                       //NO REF
            resultRow[StringTable.GetString2(-1716778545)] = qtyLarge;                                                    //SATBSR
            resultRow[StringTable.GetString2(-1716773082)] = qtyIn;                                                       //QTYM
            resultRow[StringTable.GetString2(-1716773079)] = qtyOut;                                                      //QTYK
            resultRow[StringTable.GetString2(-1716773093)] = balance;                                                     //SALDO
            resultRow[StringTable.GetString2(-1716778523)] = qtyEndIn;                                                    //QTYMAKHIR
            resultRow[StringTable.GetString2(-1716778519)] = qtyEndOut;                                                   //QTYKAKHIR
            resultRow[StringTable.GetString2(-1716775270)] = qtyBalance;                                                  //QTYSALDO
            resultRow[StringTable.GetString2(-1716777888)] = unitCode;                                                    //KDSATBSRJ

            resultTable.Rows.Add(resultRow);
        }

        // After the handoff only reportData references the result table; both fields are null
        // until the next CreateTables call.
        stockTable = null;

        reportData.Tables.Add(resultTable);
        resultTable = null;
    }

    /// <summary>
    /// Converts a quantity with a factor. The first code or an empty type divides, the second code
    /// multiplies, and any other type yields 0. The result is rounded to Settings2.DecimalPlaces;
    /// for example 24 with factor 12 gives 2 when dividing and 288 when multiplying. A zero factor
    /// on the divide branch throws DivideByZeroException.
    /// </summary>
    private decimal ConvertQuantity(string conversionType, decimal factor, decimal quantity)
    {
        decimal result;

        result = 0;

        if (conversionType.Equals(StringTable.GetString2(-1716776378)) || conversionType.Equals(string.Empty))
        {
            result = Math.Round(quantity / factor, Settings2.DecimalPlaces);
        }

        else if (conversionType.Equals(StringTable.GetString2(-1716755293)))
        {
            result = Math.Round(quantity * factor, Settings2.DecimalPlaces);
        }

        return result;
    }

    /// <summary>
    /// Builds a header table through ReportRowTable.SetValue and GetTable, and adds it to
    /// reportData next to the stock card. The period text uses startDate and endDate as
    /// ValidatePeriod left them.
    /// </summary>
    private void AddReportHeader()
    {
        DataTable headerTable;

        string periodText = StringTable.GetString2(-1716755285) + startDate.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) +
                    endDate.ToString(StringTable.GetString2(-1716773173));

        headerTable = null;

        ReportRowTable header = new ReportRowTable();

        // Settings2.IsHighlighted decides whether the company name comes from Settings2 or from a
        // stored setting.
        if (Settings2.IsHighlighted)
        {
            header.SetValue(StringTable.GetString2(-1716755302), Settings2.CompanyName);
        }

        else
        {
            header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch fills three header keys, and the stored-settings branch fills four,
        // one of which the custom branch never sets.
        if (Settings2.UseCustomHeader)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }

        else
        {
            header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        // These two keys and the period text are set on both branches.
        header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        header.SetValue(StringTable.GetString2(-1716754485), periodText);

        headerTable = header.GetTable();
        reportData.Tables.Add(headerTable);
    }
    #endregion

    #region //EventMethod
    /// <summary>
    /// All default values and the empty tables are set when the form loads, not in the constructor.
    /// </summary>
    private void Form_Load(object sender, System.EventArgs e)
    {
        InitializeFilter();
    }

    /// <summary>
    /// Validates, builds and adds the header, then opens the report file for reportName with
    /// reportData. Unlike Print, it runs no access check.
    /// </summary>
    private void btnEntry_Click(object sender, System.EventArgs e)
    {
        String name = reportName;

        if (!ValidatePeriod())
        {
            return;
        }

        BuildStockCard();
        AddReportHeader();
        // The file path is the report folder, a fixed separator, the report name and the
        // configured extension.
        ReportActions.OpenReportForm(reportPath + StringTable.GetString2(-1716767837) + name + Settings2.ReportFileExtension, reportData);
    }

    /// <summary>
    /// Same build sequence as Entry, but it first checks access and ends in a preview instead of
    /// the report form.
    /// </summary>
    private void btnPrint_Click(object sender, System.EventArgs e)
    {
        String name = reportName;

        // The method stops only when both checks fail; either the general view right or the right
        // for the chosen warehouse lets it continue.
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716754542), Bootstrapper.AccessLevel.View, false) &&
            !bootstrapper.HasAccess(StringTable.GetString2(-1716754542), lueWarehouse.EditValue.ToString(),
                        true))
        {
            return;
        }
        
        if (!ValidatePeriod())
        {
            return;
        }

        BuildStockCard();
        AddReportHeader();
        ReportActions.PreviewReport(reportPath + StringTable.GetString2(-1716767837) + name + Settings2.ReportFileExtension, reportData);
    }

    private void btnClose_Click(object sender, System.EventArgs e)
    {
        Close();
    }
    
    /// <summary>
    /// Keeps the range label and the period fields in step while the user changes the start date.
    /// </summary>
    private void dtStart_EditValueChanged(object sender, EventArgs e)
    {
        UpdatePeriod();
    }

    /// <summary>
    /// Rebinds the warehouse list each time the editor gets focus, with the same mode branch as
    /// InitializeFilter.
    /// </summary>
    private void lueWarehouse_Enter(object sender, EventArgs e)
    {
        if (Settings2.Mode == Settings2.AppMode.Standalone || Settings2.Mode == 0)
        {
            lookupBinder.BindLookUpWithOptions(lueWarehouse, string.Empty, true, false);
        }

        else
        {
            lookupBinder.BindLookUpWithOptions(lueWarehouse, StringTable.GetString2(-1716777216), true, true);
        }
    }      

    #endregion

    #region //GUI

    #region //Dispose
    /// <summary>
    /// Disposes the designer container only on an explicit dispose, then lets the base form dispose
    /// its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
    #endregion

    #region //Windows Form Designer generated code
    /// <summary>
    /// Lays out the filter group, the date and warehouse editors, the check box and the three
    /// buttons. It wires the Load, Enter, EditValueChanged and Click handlers. Both date editors
    /// start with a null value until InitializeFilter fills them.
    /// </summary>
    private void InitializeComponent()
    {
        this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
        this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
        this.lblTo = new DevExpress.XtraEditors.LabelControl();
        this.grpFilter = new System.Windows.Forms.GroupBox();
        this.chkLargeUnit = new DevExpress.XtraEditors.CheckEdit();
        this.lblPeriodRange = new DevExpress.XtraEditors.LabelControl();
        this.lueWarehouse = new DevExpress.XtraEditors.LookUpEdit();
        this.dtEnd = new DevExpress.XtraEditors.DateEdit();
        this.dtStart = new DevExpress.XtraEditors.DateEdit();
        this.btnEntry = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.grpFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkLargeUnit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueWarehouse.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // lblPeriod
        // 
        this.lblPeriod.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPeriod.Location = new System.Drawing.Point(15, 39);
        this.lblPeriod.Name = StringTable.GetString2(-1716754545);
        this.lblPeriod.Size = new System.Drawing.Size(75, 13);
        this.lblPeriod.TabIndex = 62;
        this.lblPeriod.Text = StringTable.GetString2(-1716754566);
        // 
        // lblWarehouse
        // 
        this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblWarehouse.Location = new System.Drawing.Point(15, 95);
        this.lblWarehouse.Name = StringTable.GetString2(-1716764885);
        this.lblWarehouse.Size = new System.Drawing.Size(75, 13);
        this.lblWarehouse.TabIndex = 64;
        this.lblWarehouse.Text = StringTable.GetString2(-1716754582);
        // 
        // lblTo
        // 
        this.lblTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTo.Location = new System.Drawing.Point(225, 39);
        this.lblTo.Name = StringTable.GetString2(-1716764941);
        this.lblTo.Size = new System.Drawing.Size(37, 13);
        this.lblTo.TabIndex = 66;
        this.lblTo.Text = StringTable.GetString2(-1716754595);
        // 
        // grpFilter
        // 
        this.grpFilter.Controls.Add(this.chkLargeUnit);
        this.grpFilter.Controls.Add(this.lblPeriodRange);
        this.grpFilter.Controls.Add(this.lueWarehouse);
        this.grpFilter.Controls.Add(this.dtEnd);
        this.grpFilter.Controls.Add(this.dtStart);
        this.grpFilter.Controls.Add(this.lblPeriod);
        this.grpFilter.Controls.Add(this.lblWarehouse);
        this.grpFilter.Controls.Add(this.lblTo);
        this.grpFilter.Location = new System.Drawing.Point(12, 13);
        this.grpFilter.Name = StringTable.GetString2(-1716886388);
        this.grpFilter.Size = new System.Drawing.Size(447, 158);
        this.grpFilter.TabIndex = 0;
        this.grpFilter.TabStop = false;
        // 
        // chkLargeUnit
        // 
        this.chkLargeUnit.Location = new System.Drawing.Point(241, 92);
        this.chkLargeUnit.Name = StringTable.GetString2(-1716886404);
        this.chkLargeUnit.Properties.Caption = StringTable.GetString2(-1716886418);
        this.chkLargeUnit.Size = new System.Drawing.Size(150, 19);
        this.chkLargeUnit.TabIndex = 90;
        // 
        // lblPeriodRange
        // 
        this.lblPeriodRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPeriodRange.Location = new System.Drawing.Point(96, 62);
        this.lblPeriodRange.Name = StringTable.GetString2(-1716754621);
        this.lblPeriodRange.Size = new System.Drawing.Size(343, 13);
        this.lblPeriodRange.TabIndex = 89;
        this.lblPeriodRange.Text = StringTable.GetString2(-1716780676);
        // 
        // lueWarehouse
        // 
        this.lueWarehouse.Location = new System.Drawing.Point(96, 92);
        this.lueWarehouse.Name = StringTable.GetString2(-1716754636);
        this.lueWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueWarehouse.Properties.NullText = "";
        this.lueWarehouse.Size = new System.Drawing.Size(123, 20);
        this.lueWarehouse.TabIndex = 2;
        this.lueWarehouse.Enter += new System.EventHandler(this.lueWarehouse_Enter);
        // 
        // dtEnd
        // 
        this.dtEnd.EditValue = null;
        this.dtEnd.Location = new System.Drawing.Point(268, 36);
        this.dtEnd.Name = StringTable.GetString2(-1716754649);
        this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtEnd.Properties.ValidateOnEnterKey = true;
        this.dtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtEnd.Size = new System.Drawing.Size(123, 20);
        this.dtEnd.TabIndex = 1;
        // 
        // dtStart
        // 
        this.dtStart.EditValue = null;
        this.dtStart.Location = new System.Drawing.Point(96, 36);
        this.dtStart.Name = StringTable.GetString2(-1716754667);
        this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtStart.Properties.ValidateOnEnterKey = true;
        this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtStart.Size = new System.Drawing.Size(123, 20);
        this.dtStart.TabIndex = 0;
        this.dtStart.EditValueChanged += new System.EventHandler(this.dtStart_EditValueChanged);
        // 
        // btnEntry
        // 
        this.btnEntry.Image = global::iResLib.Properties.Resources.edit_16;
        this.btnEntry.Location = new System.Drawing.Point(476, 49);
        this.btnEntry.Name = StringTable.GetString2(-1716765361);
        this.btnEntry.Size = new System.Drawing.Size(84, 24);
        this.btnEntry.TabIndex = 2;
        this.btnEntry.Text = StringTable.GetString2(-1716765377);
        this.btnEntry.Click += new System.EventHandler(this.btnEntry_Click);
        // 
        // btnPrint
        // 
        this.btnPrint.Image = global::iResLib.Properties.Resources.printer;
        this.btnPrint.Location = new System.Drawing.Point(476, 20);
        this.btnPrint.Name = StringTable.GetString2(-1716754710);
        this.btnPrint.Size = new System.Drawing.Size(84, 24);
        this.btnPrint.TabIndex = 1;
        this.btnPrint.Text = StringTable.GetString2(-1716754725);
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // btnClose
        // 
        this.btnClose.Image = global::iResLib.Properties.Resources.Tutup_16;
        this.btnClose.Location = new System.Drawing.Point(476, 147);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 3;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // PeriodReportForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(573, 203);
        this.Controls.Add(this.grpFilter);
        this.Controls.Add(this.btnEntry);
        this.Controls.Add(this.btnPrint);
        this.Controls.Add(this.btnClose);
        this.Name = StringTable.GetString2(-1716886457);
        this.Text = StringTable.GetString2(-1716773023);
        this.Load += new System.EventHandler(this.Form_Load);
        this.grpFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chkLargeUnit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueWarehouse.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion  

    #endregion    

}
