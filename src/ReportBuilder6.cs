/*
 * Builds two in-memory DataTables, a stock table and an order table, and fills them either with
 * fixed sample rows or with values the caller supplies. Whichever table is current is exposed
 * through one shared DataSet. The same kinds of values can also be sent to a database function
 * through an AccessDatabase loaded from a library file next to the executable. The constructor
 * creates both tables, so every instance method can use them at once. Fill and Add methods clear
 * rows and then make their table the DataSet's only table, while Append methods only add rows, so
 * ShowPrimaryTable or ShowSecondaryTable must follow them. A static helper starts a separate
 * program from the startup folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using DevExpress.XtraEditors;


internal sealed class ReportBuilder6
{
    //--------ATTRIBUTE---------

    LookupService lookupService;

    /// <summary>
    /// Holds at most one table at a time. Every method that adds a table clears the collection
    /// first, because adding a table that already belongs to this DataSet throws.
    /// </summary>
    DataSet dataSet;
    /// <summary>
    /// Created once by CreateTables and reused. Clearing rows keeps the schema, so the columns are
    /// never rebuilt after construction.
    /// </summary>
    DataTable primaryTable;
    /// <summary>
    /// Same lifetime as primaryTable. It is named "pfordertable" as a literal, unlike the primary
    /// table, whose name comes from primaryTableName.
    /// </summary>
    DataTable secondaryTable;

    /// <summary>
    /// Used only as the DataTable name of primaryTable.
    /// </summary>
    string primaryTableName = "pftablestock";
    /// <summary>
    /// Every database method resolves this name against Application.StartupPath, so the library
    /// must sit in the executable's folder.
    /// </summary>
    string libraryFileName = "myfunc.dll";
    //--------CONSTRUCTOR-------
    /// <summary>
    /// Constructor 
    /// </summary>
    public ReportBuilder6()
    {
        // The service is tied to the session current at construction. It is used only to pass
        // strings through ExpandCharacters before they are stored or bound.
        lookupService = new LookupService(SharedState.CurrentSession);
        dataSet = new DataSet("dataset");
        // Must run in the constructor: every other instance method dereferences primaryTable or
        // secondaryTable without a null check.
        CreateTables();
    }
    /// <summary>
    /// Public and mutable. OpenReportFile reads it at call time, so assigning it beforehand changes
    /// which program is launched.
    /// </summary>
    public static string ReportFileName = "EN.Cam.exe";

    /// <summary>
    /// Returns true only when Process.Start completes without throwing. The process is neither
    /// awaited nor disposed, so this returns as soon as the launch is requested.
    /// </summary>
    public static bool OpenReportFile()
    {
        bool started = false;
        // Joined with a Windows backslash, so a ReportFileName containing a subfolder is resolved
        // relative to the startup folder.
        string path = System.Windows.Forms.Application.StartupPath + "\\" + ReportFileName;
        // When the file is missing, the method shows an error that includes the full path and
        // returns false without trying to start anything.
        if (!System.IO.File.Exists(path))
        {
            System.Windows.Forms.MessageBox.Show("ไม่พบโปรแกรม " + path + " คลิกเพื่อยกเลิก", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return started;
        }
        //เริ่มการทำงาน
        try
        {
            // Only FileName is set, so the program starts with no arguments and with the default
            // start options.
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = path;
            process.Start();
            started = true;
        }

        catch (System.Exception ex)
        {
            // Any exception from the start attempt is reported with its message and turned into a
            // false result instead of propagating.
            System.Windows.Forms.MessageBox.Show("เกิดปัญหาโปรแกรม EN.Cam " + ex.Message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            started = false;
        }
        return started;
    }
    //---------CODE------------
    /// <summary>
    /// ประกาศ TABLE
    /// </summary>
    private void CreateTables()
    {
        primaryTable = null;
        // Columns added without a type are string columns. Of the 14 columns here, only MinSC_Qty
        // is typed as decimal.
        primaryTable = new DataTable(primaryTableName);
        primaryTable.Columns.Add("BarNo");
        primaryTable.Columns.Add("AppleVersion");
        primaryTable.Columns.Add("Name");
        primaryTable.Columns.Add("NameNew");
        primaryTable.Columns.Add("HisType");
        primaryTable.Columns.Add("ShelfNo");
        primaryTable.Columns.Add("ClassifyType");
        primaryTable.Columns.Add("Class");
        primaryTable.Columns.Add("DSchedule");
        primaryTable.Columns.Add("UCCDate");
        primaryTable.Columns.Add("FDegree");
        primaryTable.Columns.Add("Scale");
        // Because the column is decimal, values assigned later are converted. For example, the int
        // 500 in FillPrimaryRows is stored as 500m, and an unconvertible string throws on
        // assignment.
        primaryTable.Columns.Add("MinSC_Qty", typeof(decimal));
        primaryTable.Columns.Add("YID");

        secondaryTable = null;
        // Has 29 columns: 21 string and 8 decimal. The string columns ChgQty and MinSPQty are
        // separate from the decimal columns Chg_Qty and MinSP_Qty.
        secondaryTable = new DataTable("pfordertable");
        secondaryTable.Columns.Add("AppleVersion");
        secondaryTable.Columns.Add("BarNo");
        secondaryTable.Columns.Add("NameNew");
        secondaryTable.Columns.Add("HisType");
        secondaryTable.Columns.Add("ShelfNo");
        secondaryTable.Columns.Add("ClassifyType");
        secondaryTable.Columns.Add("Class");
        secondaryTable.Columns.Add("FirstInField");
        secondaryTable.Columns.Add("LastInField");
        secondaryTable.Columns.Add("LastIn");
        secondaryTable.Columns.Add("Remark");
        secondaryTable.Columns.Add("XCoord");
        secondaryTable.Columns.Add("YCoord");
        secondaryTable.Columns.Add("DSchedule");
        secondaryTable.Columns.Add("UCCDate");
        secondaryTable.Columns.Add("FDegree");
        secondaryTable.Columns.Add("Scale");
        secondaryTable.Columns.Add("ID");
        // This string column is filled from text parameters such as chgQtyText, while the decimal
        // Chg_Qty column further down receives numeric quantities.
        secondaryTable.Columns.Add("ChgQty");
        secondaryTable.Columns.Add("MinSPQty");
        secondaryTable.Columns.Add("MinSC_Qty", typeof(decimal));
        secondaryTable.Columns.Add("MinSP_Qty", typeof(decimal));
        secondaryTable.Columns.Add("Cht_Qty", typeof(decimal));
        secondaryTable.Columns.Add("Chg_Qty", typeof(decimal));
        secondaryTable.Columns.Add("CAT_1", typeof(decimal));
        secondaryTable.Columns.Add("CAT_2", typeof(decimal));
        secondaryTable.Columns.Add("CAT_3", typeof(decimal));
        secondaryTable.Columns.Add("CAT_4", typeof(decimal));
        secondaryTable.Columns.Add("YID");
    }

    /// <summary>
    /// Replaces the primary rows with count identical sample rows. A count of 0 or less leaves the
    /// table empty but still makes it the DataSet's table.
    /// </summary>
    public void FillPrimaryRows(int count)
    {
        // Clearing first makes repeated calls replace rows rather than accumulate them.
        primaryTable.Rows.Clear();
        for (int i = 1; i <= count; i++)
        {
            System.Data.DataRow row = primaryTable.NewRow();
            row["BarNo"] = "8850819000000";
            row["AppleVersion"] = "1000000";
            row["Name"] = "8850819000000";
            row["NameNew"] = "ชุดซ่อม LCD แพทเทิร์น ";
            row["HisType"] = "8850819000000";
            row["ShelfNo"] = "8850819000000";
            row["ClassifyType"] = "STOCK";
            // Class, DSchedule and UCCDate take their text from StringTable entries. FDegree and
            // Scale additionally pass through ExpandCharacters.
            row["Class"] = StringTable.GetString2(-1716728974);
            row["DSchedule"] = StringTable.GetString2(-1716728968);
            row["UCCDate"] = StringTable.GetString2(-1716728968);
            row["FDegree"] = lookupService.ExpandCharacters(StringTable.GetString2(-1716728978));
            row["Scale"] = lookupService.ExpandCharacters(StringTable.GetString2(-1716728978));
            row["MinSC_Qty"] = 500;
            row["YID"] = "1000000";

            primaryTable.Rows.Add(row);
        }
        // Makes the primary table the DataSet's only table. Anything bound to the DataSet then
        // sees these rows in place of the order rows.
        dataSet.Tables.Clear();
        dataSet.Tables.Add(primaryTable);
    }
    //สั่ง PO
    public void FillSecondaryRows(int count)
    {
        // Replaces the order rows with count rows whose identifiers count upward from fixed seeds.
        secondaryTable.Rows.Clear();
        // Both counters are incremented before use, so the first row gets seed+1. With count = 2,
        // BarNo is "25560001" then "25560002", AppleVersion is "1001" then "1002", and NameNew is
        // "01234561001" then "01234561002".
        int lim1 = 25560000;
        int lim2 = 1000;
        for (int i = 1; i <= count; i++)
        {
            lim1 = lim1 + 1;
            lim2 = lim2 + 1;
            System.Data.DataRow row = secondaryTable.NewRow();
            row["AppleVersion"] = lim2.ToString();
            row["BarNo"] = lim1.ToString();
            row["NameNew"] = "0123456" + lim2.ToString();
            row["HisType"] = "8850819000000";
            row["ShelfNo"] = "8850819000000";
            row["ClassifyType"] = "8850819000000";
            row["Class"] = StringTable.GetString2(-1716728974);
            row["FDegree"] = lookupService.ExpandCharacters(StringTable.GetString2(-1716728978));
            row["Scale"] = lookupService.ExpandCharacters(StringTable.GetString2(-1716728978));
            row["ID"] = lookupService.ExpandCharacters(StringTable.GetString2(-1716728978));
            row["ChgQty"] = lookupService.ExpandCharacters(StringTable.GetString2(-1716728978));
            row["MinSPQty"] = lookupService.ExpandCharacters(StringTable.GetString2(-1716728978));
            // The four quantity values are the same on every row, and each is 50 lower than the
            // one before.
            row["MinSC_Qty"] = 6000;
            row["MinSP_Qty"] = 5950;
            row["Cht_Qty"] = 5900;
            row["Chg_Qty"] = 5850;
            // These are ints stored in decimal columns, so they are converted to 10m, 20m, 40m and
            // 100m.
            row["CAT_1"] = 10;
            row["CAT_2"] = 20;
            row["CAT_3"] = 40;
            row["CAT_4"] = 100;
            row["YID"] = "1000000";
            secondaryTable.Rows.Add(row);
        }
        // Makes the order table the DataSet's only table.
        dataSet.Tables.Clear();
        dataSet.Tables.Add(secondaryTable);
    }

    /// <summary>
    /// Works in two modes. With saveToDatabase true, it makes a single database call carrying
    /// NUMROW = count and leaves the DataSet unchanged. Otherwise it fills the primary table with
    /// count identical rows and shows it.
    /// </summary>
    public void AddPrimaryRecord(string fallbackName, string appleVersion, string name, string nameNew, string hisType, string shelfNo, string classifyType, string className, string schedule, string yid, string degree, string scale, string scheduleType, decimal minQty, int count, bool saveToDatabase)
    {
        // The clear runs before the branch, so the database path also leaves the primary table
        // empty.
        primaryTable.Rows.Clear();

        if (saveToDatabase)
        {
            // Resolved the same way as in every database method.
            string path = System.Windows.Forms.Application.StartupPath + @"\" + libraryFileName;
            AccessDatabase database = new AccessDatabase();
            //ยกเลิก 
            if (database.LoadFrom(path) != 0) { return; }
            //เปิด Function DLL 
            database.SelectFunction(@"runsqlmyfunc");
            //เรียกใช้
            if (database.CheckFunction() != 0)
            {
                // Reached when CheckFunction returns nonzero. A nonzero LoadFrom result just above
                // returns without any message.
                System.Windows.Forms.MessageBox.Show(@"คุณระบบฐานข้อมูลไม่ถูกต้อง ฐานข้อมูล mypricing ใน postgresql เรียกใช้ไม่ได้ ");
                //ยกเลิก 
                return;
            }

            //เรียก Function 
            database.BeginCall(AccessDatabase.LockMode.None, @"SELECT function_addnewproo_key");
            // The bound names are offset from the parameter names: appleVersion goes to "BarNo",
            // name to "AppleVersion", nameNew to "ClassifyType", and so on. InsertPrimaryRecord
            // uses the same mapping.
            database.BindValue(@"BarNo", appleVersion);
            database.BindValue(@"AppleVersion", name);

            // A null name throws NullReferenceException here. "AppleVersion" gets name untrimmed,
            // while "Name" gets it trimmed. For example, name " A1 " binds " A1 " and "A1", and an
            // empty name binds the trimmed fallbackName as "Name".
            if (!name.Equals(string.Empty))
            {
                database.BindValue(@"Name", name.Trim());
            }
            else
            {
                database.BindValue(@"Name", fallbackName.Trim());
            }
            database.BindValue(@"ClassifyType", nameNew);
            database.BindValue(@"Class", hisType);
            database.BindValue(@"Remark", shelfNo);
            database.BindValue(@"COSTTypeOne", classifyType);

            database.BindValue(@"COSTTypeTwo", className);
            database.BindValue(@"COSTTypeOneValueNC", schedule);
            // Bound as empty here because this method has no UCC-date parameter.
            // InsertPrimaryRecord passes uccDate in this slot.
            database.BindValue(@"COSTTypeTwoValueNC", string.Empty);

            // Uses ordinal string equality. "1" binds only YearSizeType and "2" only AreaSizeType,
            // while any other value, including null, "" or " 1", binds both.
            if (scheduleType == @"1")
            {
                database.BindValue(@"YearSizeType", degree);
            }
            else if (scheduleType == @"2")
            {
                database.BindValue(@"AreaSizeType", scale);
            }
            else
            {
                database.BindValue(@"YearSizeType", degree);
                database.BindValue(@"AreaSizeType", scale);
            }

            database.BindValue(@"MaxValue", minQty);

            database.BindValue(@"HideNC", yid);
            // The row count is passed to the function as one value instead of calling once per
            // row. ExportTableToDatabase, by contrast, calls once per row with NUMROW 1.
            database.BindValue(@"NUMROW", count);

            //เริ่ม CALL FUNCTION และตรวจสอบการ return 
            if (database.Call() != 0)
            {
                // Failure is reported only by this message. The method returns void, so the caller
                // cannot tell whether the save succeeded.
                System.Windows.Forms.MessageBox.Show(@"บันทึกข้อมูลไม่สำเร็จ ");
            }   //0 success

            // Returns before the local table is built, so on this path the DataSet still holds
            // whatever table it held before.
            return;
        }

        //สร้้าง Table
        for (int i = 1; i <= count; i++)
        {
            // Each row gets the same values. BarNo gets the trimmed name, or the trimmed
            // fallbackName when name is empty, while Name keeps name as passed. For example, name
            // "" with fallbackName " X " gives Name "" and BarNo "X".
            System.Data.DataRow row = primaryTable.NewRow();
            row["AppleVersion"] = appleVersion;
            row["Name"] = name;
            if (!name.Equals(string.Empty))
            {
                row["BarNo"] = name.Trim();
            }
            else
            {
                row["BarNo"] = fallbackName.Trim();
            }
            row["NameNew"] = nameNew;
            row["HisType"] = hisType;
            row["ShelfNo"] = shelfNo;
            row["ClassifyType"] = classifyType;
            row["Class"] = className;
            row["DSchedule"] = schedule;
            // Always empty on this path. AppendPrimaryRows is the method that stores a
            // caller-supplied UCC date.
            row["UCCDate"] = string.Empty;

            // Whichever of FDegree or Scale the scheduleType does not set stays DBNull in the row.
            if (scheduleType == "1")
            {
                row["FDegree"] = degree;
            }
            else if (scheduleType == "2")
            {
                row["Scale"] = scale;
            }
            else
            {
                row["FDegree"] = degree;
                row["Scale"] = scale;
            }

            row["MinSC_Qty"] = minQty;
            row["YID"] = yid;
            primaryTable.Rows.Add(row);
        }
        // Shows the rebuilt table. A count of 0 or less shows an empty primary table.
        dataSet.Tables.Clear();
        dataSet.Tables.Add(primaryTable);

    }

    /// <summary>
    /// Returns the CheckFunction status after loading the library; 0 means the function can be used, any
    /// other value also shows a message.
    /// </summary>
    public int ExecuteDatabaseCommand()
    {
        string path = System.Windows.Forms.Application.StartupPath + @"\" + libraryFileName;
        // A fresh AccessDatabase is created and then discarded, so this check prepares nothing for
        // later calls. Each of them loads the library again.
        AccessDatabase database = new AccessDatabase();
        // The LoadFrom(path) result is ignored here, unlike the other methods, which stop when it is
        // nonzero.
        database.LoadFrom(path);
        //เปิด Function DLL 
        database.SelectFunction(@"runsqlmyfunc");
        //เรียกใช้
        int result = database.CheckFunction();
        if (result != 0)
        {
            System.Windows.Forms.MessageBox.Show(@"คุณระบบฐานข้อมูลไม่ถูกต้อง ฐานข้อมูล mypricing ใน postgresql เรียกใช้ไม่ได้ ");
            return result;
        }
        return result;
    }

    /// <summary>
    /// Makes one function call per row of the given table. Which columns are bound, and under which
    /// names, depends on mode and on whether tableName matches one of several StringTable entries.
    /// When tableName matches none of the names checked for the mode, each row's call still runs
    /// but carries only NUMROW.
    /// </summary>
    public void ExportTableToDatabase(System.Data.DataTable table, string mode, string tableName)
    {
        #region   //step 1 check library "myfunc.dll"
        string path = System.Windows.Forms.Application.StartupPath + @"\" + libraryFileName;
        AccessDatabase database;
        int result;
        //ยกเลิก 
        database = new AccessDatabase();
        // A failed load returns silently, before any row is sent.
        if (database.LoadFrom(path) != 0) { return; }
        //เปิด Function DLL 
        database.SelectFunction(@"runsqlmyfunc");
        //เรียกใช้
        result = database.CheckFunction();
        if (result != 0)
        {
            System.Windows.Forms.MessageBox.Show(@"คุณระบบฐานข้อมูลไม่ถูกต้อง ฐานข้อมูล mypricing ใน postgresql เรียกใช้ไม่ได้ ");
            //ยกเลิก 
            return;
        }
        #endregion

        #region   //step 2 check data in table and prepare column to send

        // All rows share one database object, and each row opens a new call with BeginCall. result
        // is overwritten on every row, so only the last row's Call status decides whether the
        // failure message appears.
        foreach (System.Data.DataRow row in table.Rows)
        {
            //รายการ function 
            database.BeginCall(AccessDatabase.LockMode.None, @"SELECT function_addnewproo_key");
            foreach (System.Data.DataColumn column in table.Columns)
            {
                // In mode "1" the four matched tables are treated alike. One source column is
                // rounded and bound as YearSizeType, a column literally named YearSizeType is
                // skipped so that name is not bound twice, and every other column is bound under
                // its own name.
                if (mode == @"1")
                {
                    if ((tableName == StringTable.GetString2(-1716726319)) || (tableName == StringTable.GetString2(-1716767611)) ||
                        (tableName == StringTable.GetString2(-1716767715)) || (tableName == StringTable.GetString2(-1716767699)))
                    {
                        if (column.ColumnName.Equals(StringTable.GetString2(-1716726311)))
                        {
                            // The value is converted with BeepPlayer.ToDecimal, then rounded with
                            // Math.Round(decimal, int), whose midpoints round to even. For
                            // example, 2.345 with 2 places gives 2.34. The result is formatted
                            // with the current culture and passed through ExpandCharacters.
                            // DecimalPlaces outside 0–28 throws.
                            database.BindValue(@"YearSizeType", lookupService.ExpandCharacters(Convert.ToString(Math.Round(BeepPlayer.ToDecimal(row[column.ColumnName]), Settings2.DecimalPlaces))));
                        }
                        else if (column.ColumnName.Equals(@"YearSizeType")) { }
                        else
                        {
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                        }
                    }
                }
                else if (mode == @"2")
                {
                    // Mode "2" splits the tables into two groups. In this group, only one source
                    // column gets a rounded copy, bound as AreaSizeType next to its raw value.
                    if ((tableName == StringTable.GetString2(-1716726319)) || (tableName == StringTable.GetString2(-1716767611)))
                    {
                        if (column.ColumnName.Equals(StringTable.GetString2(-1716726328)))
                        {
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                            database.BindValue(@"AreaSizeType", lookupService.ExpandCharacters(Convert.ToString(Math.Round(BeepPlayer.ToDecimal(row[column.ColumnName]), Settings2.DecimalPlaces))));
                        }
                        else if (column.ColumnName.Equals(StringTable.GetString2(-1716726311)))
                        {
                            // In mode "2" YearSizeType is bound as an empty string instead of a
                            // rounded value.
                            database.BindValue(@"YearSizeType", string.Empty);
                        }
                        else if (
                                    (column.ColumnName.Equals(@"YearSizeType")) ||
                                    (column.ColumnName.Equals(@"AreaSizeType")) ||
                                    (column.ColumnName.Equals(StringTable.GetString2(-1716726341))) ||
                                    (column.ColumnName.Equals(StringTable.GetString2(-1716726379))) ||
                                    (column.ColumnName.Equals(StringTable.GetString2(-1716726385)))
                                ) { }
                        else
                        {
                            // The checks run in order, so a column matched by an earlier branch
                            // never reaches the skip list. The skip list keeps table columns that
                            // carry the derived names from being bound a second time.
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                        }
                    }
                    else if ((tableName == StringTable.GetString2(-1716767715)) || (tableName == StringTable.GetString2(-1716767699)))
                    {
                        if (column.ColumnName.Equals(StringTable.GetString2(-1716726328)))
                        {
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                            database.BindValue(@"AreaSizeType", lookupService.ExpandCharacters(Convert.ToString(Math.Round(BeepPlayer.ToDecimal(row[column.ColumnName]), Settings2.DecimalPlaces))));
                        }
                        else if (column.ColumnName.Equals(StringTable.GetString2(-1716726407)))
                        {
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                            database.BindValue(StringTable.GetString2(-1716726341), lookupService.ExpandCharacters(Convert.ToString(Math.Round(BeepPlayer.ToDecimal(row[column.ColumnName]), Settings2.DecimalPlaces))));
                        }
                        else if (column.ColumnName.Equals(StringTable.GetString2(-1716726420)))
                        {
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                            database.BindValue(StringTable.GetString2(-1716726379), lookupService.ExpandCharacters(Convert.ToString(Math.Round(BeepPlayer.ToDecimal(row[column.ColumnName]), Settings2.DecimalPlaces))));
                        }
                        else if (column.ColumnName.Equals(StringTable.GetString2(-1716726433)))
                        {
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                            database.BindValue(StringTable.GetString2(-1716726385), lookupService.ExpandCharacters(Convert.ToString(Math.Round(BeepPlayer.ToDecimal(row[column.ColumnName]), Settings2.DecimalPlaces))));
                        }
                        else if (column.ColumnName.Equals(StringTable.GetString2(-1716726311)))
                        {
                            database.BindValue(@"YearSizeType", string.Empty);
                        }
                        else if (
                                    (column.ColumnName.Equals(@"YearSizeType")) ||
                                    (column.ColumnName.Equals(@"AreaSizeType")) ||
                                    (column.ColumnName.Equals(StringTable.GetString2(-1716726341))) ||
                                    (column.ColumnName.Equals(StringTable.GetString2(-1716726379))) ||
                                    (column.ColumnName.Equals(StringTable.GetString2(-1716726385)))
                                ) { }
                        else
                        {
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                        }
                    }
                }
                else
                {
                    // Any other mode, including null, treats all four tables like the second group
                    // of mode "2". The one difference is that YearSizeType receives the rounded
                    // source value rather than an empty string.
                    if ((tableName == StringTable.GetString2(-1716726319)) || (tableName == StringTable.GetString2(-1716767611)) ||
                        (tableName == StringTable.GetString2(-1716767715)) || (tableName == StringTable.GetString2(-1716767699)))
                    {
                        if (column.ColumnName.Equals(StringTable.GetString2(-1716726328)))
                        {
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                            database.BindValue(@"AreaSizeType", lookupService.ExpandCharacters(Convert.ToString(Math.Round(BeepPlayer.ToDecimal(row[column.ColumnName]), Settings2.DecimalPlaces))));
                        }
                        else if (column.ColumnName.Equals(StringTable.GetString2(-1716726407)))
                        {
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                            database.BindValue(StringTable.GetString2(-1716726341), lookupService.ExpandCharacters(Convert.ToString(Math.Round(BeepPlayer.ToDecimal(row[column.ColumnName]), Settings2.DecimalPlaces))));
                        }
                        else if (column.ColumnName.Equals(StringTable.GetString2(-1716726420)))
                        {
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                            database.BindValue(StringTable.GetString2(-1716726379), lookupService.ExpandCharacters(Convert.ToString(Math.Round(BeepPlayer.ToDecimal(row[column.ColumnName]), Settings2.DecimalPlaces))));
                        }
                        else if (column.ColumnName.Equals(StringTable.GetString2(-1716726433)))
                        {
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                            database.BindValue(StringTable.GetString2(-1716726385), lookupService.ExpandCharacters(Convert.ToString(Math.Round(BeepPlayer.ToDecimal(row[column.ColumnName]), Settings2.DecimalPlaces))));
                        }
                        else if (column.ColumnName.Equals(StringTable.GetString2(-1716726311)))
                        {
                            database.BindValue(@"YearSizeType", lookupService.ExpandCharacters(Convert.ToString(Math.Round(BeepPlayer.ToDecimal(row[column.ColumnName]), Settings2.DecimalPlaces))));
                        }
                        else if (
                                    (column.ColumnName.Equals(@"YearSizeType")) ||
                                    (column.ColumnName.Equals(@"AreaSizeType")) ||
                                    (column.ColumnName.Equals(StringTable.GetString2(-1716726341))) ||
                                    (column.ColumnName.Equals(StringTable.GetString2(-1716726379))) ||
                                    (column.ColumnName.Equals(StringTable.GetString2(-1716726385)))
                                ) { }
                        else
                        {
                            //ใส่ Column
                            database.BindValue(column.ColumnName, row[column.ColumnName]);
                        }
                    }
                }

            }
            //เรียก Function เพือบันทึก ครั้งละ 1 เหตุการถทำ loop
            database.BindValue(@"NUMROW", 1);
            // Each row is sent on its own with NUMROW 1. A nonzero status from an earlier row is
            // overwritten and does not stop the loop.
            result = database.Call(); //0 success
        }
        #endregion
        // With no rows the loop never runs, so result still holds the CheckFunction status, which is 0
        // here, and no message is shown.
        if (result != 0)
        {
            // With no rows, result still holds the CheckFunction status of 0 at this point, so no
            // message appears.
            System.Windows.Forms.MessageBox.Show(@"บันทึกข้อมูลไม่สำเร็จ ");
        }
    }

    /// <summary>
    /// บันทึกข้อมูลลงระบบ
    /// </summary>
    public void InsertPrimaryRecord(string fallbackName, string appleVersion, string name, string nameNew, string hisType, string shelfNo, string classifyType,
        string className, string schedule, string uccDate, string yid, string degree, string scale, string scheduleType, decimal minQty, int count)
    {
        #region   //step 1 check library "myfunc.dll"
        // Makes a single call with the same bindings as AddPrimaryRecord's database path, except
        // that uccDate fills COSTTypeTwoValueNC. SelectFunction is never called here, and neither
        // table nor the DataSet is touched.
        string path = System.Windows.Forms.Application.StartupPath + @"\" + libraryFileName;
        AccessDatabase database;

        //ยกเลิก 
        database = new AccessDatabase();
        // Unlike AddPrimaryRecord, CheckFunction is not called before the function call.
        if (database.LoadFrom(path) != 0) { return; }
        #endregion

        #region   //step 2 check data in table and prepare column to send
        //รายการ function 
        database.BeginCall(AccessDatabase.LockMode.None, @"SELECT function_addnewproo_key");

        // Same offset mapping as AddPrimaryRecord. A null name throws at the Equals check just
        // below.
        database.BindValue(@"BarNo", appleVersion);
        database.BindValue(@"AppleVersion", name);

        if (!name.Equals(string.Empty))
        {
            database.BindValue(@"Name", name.Trim());
        }
        else
        {
            database.BindValue(@"Name", fallbackName.Trim());
        }
        database.BindValue(@"ClassifyType", nameNew);
        database.BindValue(@"Class", hisType);
        database.BindValue(@"Remark", shelfNo);
        database.BindValue(@"COSTTypeOne", classifyType);

        database.BindValue(@"COSTTypeTwo", className);
        database.BindValue(@"COSTTypeOneValueNC", schedule);
        database.BindValue(@"COSTTypeTwoValueNC", uccDate);


        if (scheduleType == @"1")
        {
            database.BindValue(@"YearSizeType", degree);
        }
        else if (scheduleType == @"2")
        {
            database.BindValue(@"AreaSizeType", scale);
        }
        else
        {
            // The else branch binds AreaSizeType before YearSizeType, the reverse of
            // AddPrimaryRecord. Both values are still sent.
            database.BindValue(@"AreaSizeType", scale);
            database.BindValue(@"YearSizeType", degree);
        }

        database.BindValue(@"MaxValue", minQty);
        database.BindValue(@"HideNC", yid);
        database.BindValue(@"NUMROW", count);
        //เริ่ม CALL FUNCTION และตรวจสอบการ return 
        if (database.Call() != 0)
        {
            // As in the other single-call methods, failure appears only as a message and the
            // caller gets no result.
            System.Windows.Forms.MessageBox.Show(@"บันทึกข้อมูลไม่สำเร็จ ");
        }   //0 success
        #endregion
    }




    /// <summary>
    /// บันทึกข้อมูลใบสั่งลงระบบ
    /// </summary>
    public void InsertSecondaryRecord(string barNo, string appleVersion, string nameNew, string hisType, string shelfNo, string classifyType, string className,
        string yid, string firstInField, string lastInField, string lastIn, string remark, string degree, string scale, string idText, string chgQtyText, string minSPQtyText, string scheduleType, decimal minSCQty, decimal minSPQty, decimal chtQty, decimal chgQty, string xCoord, string yCoord, string schedule, string uccDate, int count, decimal cat1, decimal cat2, decimal cat3, decimal cat4)
    {
        #region   //step 1 check library "myfunc.dll"
        // Makes a single call for one order record. Like InsertPrimaryRecord, it loads the library
        // and begins the call directly, without SelectFunction or CheckFunction.
        string path = System.Windows.Forms.Application.StartupPath + @"\" + libraryFileName;
        AccessDatabase database;

        //ยกเลิก 
        database = new AccessDatabase();
        if (database.LoadFrom(path) != 0) { return; }

        #endregion

        #region   //step 2 check data in table and prepare column to send
        //รายการ function 
        database.BeginCall(AccessDatabase.LockMode.None, @"SELECT function_addnewproo_key");

        // appleVersion is bound as "BarNo", and the trimmed barNo is bound twice, as
        // "AppleVersion" and as "Name". A null barNo throws NullReferenceException here.
        database.BindValue(@"BarNo", appleVersion);
        database.BindValue(@"AppleVersion", barNo.Trim());
        database.BindValue(@"Name", barNo.Trim());

        database.BindValue(@"ClassifyType", nameNew);
        database.BindValue(@"Class", hisType);
        database.BindValue(@"Remark", shelfNo);
        database.BindValue(@"COSTTypeOne", classifyType);
        database.BindValue(@"COSTTypeTwo", className);

        // These parameter names come from StringTable at run time, so they can be checked only
        // against its contents.
        database.BindValue(StringTable.GetString2(-1716726462), firstInField);
        database.BindValue(StringTable.GetString2(-1716726476), lastInField);
        database.BindValue(StringTable.GetString2(-1716726490), lastIn);
        database.BindValue(StringTable.GetString2(-1716726488), remark);
        database.BindValue(StringTable.GetString2(-1716726502), xCoord);
        database.BindValue(StringTable.GetString2(-1716726540), yCoord);
        database.BindValue(StringTable.GetString2(-1716726546), schedule);
        database.BindValue(StringTable.GetString2(-1716726568), uccDate);


        // With "1", only YearSizeType is bound and idText, chgQtyText and minSPQtyText are not
        // sent. With "2", the scale and the three texts are sent. Any other value sends all of
        // them.
        if (scheduleType == @"1")
        {
            database.BindValue(@"YearSizeType", degree);
        }
        else if (scheduleType == @"2")
        {
            database.BindValue(@"AreaSizeType", scale);
            database.BindValue(StringTable.GetString2(-1716726341), idText);
            database.BindValue(StringTable.GetString2(-1716726379), chgQtyText);
            database.BindValue(StringTable.GetString2(-1716726385), minSPQtyText);
        }
        else
        {
            database.BindValue(@"AreaSizeType", scale);
            database.BindValue(StringTable.GetString2(-1716726341), idText);
            database.BindValue(StringTable.GetString2(-1716726379), chgQtyText);
            database.BindValue(StringTable.GetString2(-1716726385), minSPQtyText);
            database.BindValue(@"YearSizeType", degree);
        }

        // The four decimal quantities and the four category values are bound whatever scheduleType
        // holds.
        database.BindValue(StringTable.GetString2(-1716726328), minSCQty);
        database.BindValue(StringTable.GetString2(-1716726407), minSPQty);
        database.BindValue(StringTable.GetString2(-1716726420), chtQty);
        database.BindValue(StringTable.GetString2(-1716726433), chgQty);
        database.BindValue(StringTable.GetString2(-1716726606), cat1);
        database.BindValue(StringTable.GetString2(-1716726620), cat2);
        database.BindValue(StringTable.GetString2(-1716726634), cat3);
        database.BindValue(StringTable.GetString2(-1716726632), cat4);
        database.BindValue(@"HideNC", yid);
        // As in InsertPrimaryRecord, count travels as one value and the function is called only
        // once.
        database.BindValue(@"NUMROW", count);
        //เริ่ม CALL FUNCTION และตรวจสอบการ return 
        if (database.Call() != 0)
        {
            System.Windows.Forms.MessageBox.Show(@"บันทึกข้อมูลไม่สำเร็จ ");
        }   //0 success
        #endregion
    }

    /// <summary>
    /// Removes rows but keeps the table in the DataSet if it is there, so anything bound to it sees
    /// an empty table.
    /// </summary>
    public void ClearPrimaryRows()
    {
        primaryTable.Rows.Clear();
    }
    /// <summary>
    /// Same as ClearPrimaryRows, but for the order table.
    /// </summary>
    public void ClearSecondaryRows()
    {
        secondaryTable.Rows.Clear();
    }

    /// <summary>
    /// Adds count rows to whatever the primary table already holds, without clearing it and without
    /// touching the DataSet. ShowPrimaryTable must follow to expose them. A count of 0 or less adds
    /// nothing, and a null name throws.
    /// </summary>
    public void AppendPrimaryRows(string fallbackName, string appleVersion, string name, string nameNew, string hisType, string shelfNo, string classifyType, string className, string schedule, string uccDate, string yid, string degree, string scale, string scheduleType, decimal minQty, int count)
    {
        for (int i = 1; i <= count; i++)
        {
            System.Data.DataRow row = primaryTable.NewRow();
            row["AppleVersion"] = appleVersion;
            row["Name"] = name;

            if (!name.Equals(string.Empty))
            {
                // BarNo gets the trimmed name, or the trimmed fallbackName when name is empty,
                // while Name keeps the untrimmed value. This matches AddPrimaryRecord's local
                // path.
                row["BarNo"] = name.Trim();
            }
            else
            {
                row["BarNo"] = fallbackName.Trim();
            }
            row["NameNew"] = nameNew;
            row["HisType"] = hisType;
            row["ShelfNo"] = shelfNo;
            row[@"ClassifyType"] = classifyType;
            row[@"Class"] = className;
            row[@"DSchedule"] = schedule;
            row[@"UCCDate"] = uccDate;
            // minQty is already decimal, so it is stored in the decimal column without conversion.
            row["MinSC_Qty"] = minQty;

            if (scheduleType == @"1")
            {
                row["FDegree"] = degree;
            }
            else if (scheduleType == @"2")
            {
                row["Scale"] = scale;
            }
            else
            {
                row["FDegree"] = degree;
                row["Scale"] = scale;
            }
            row[@"YID"] = yid;
            primaryTable.Rows.Add(row);
        }
    }

    /// <summary>
    /// Adds count order rows on top of any existing ones and leaves the DataSet as it is.
    /// ShowSecondaryTable must follow to expose them. A null barNo throws at the Trim below.
    /// </summary>
    public void AppendSecondaryRows(string barNo, string appleVersion, string nameNew, string hisType, string shelfNo, string classifyType, string className, string yid, string firstInField, string lastInField, string lastIn, string remark, string degree, string scale, string idText, string chgQtyText, string minSPQtyText, string scheduleType, decimal minSCQty, decimal minSPQty, decimal chtQty, decimal chgQty, string xCoord, string yCoord, string schedule, string uccDate, int count, decimal cat1, decimal cat2, decimal cat3, decimal cat4)
    {
        for (int i = 1; i <= count; i++)
        {
            System.Data.DataRow row = secondaryTable.NewRow();
            row["BarNo"] = barNo.Trim();
            row["AppleVersion"] = appleVersion;
            row["NameNew"] = nameNew;
            row["HisType"] = hisType;
            row["ShelfNo"] = shelfNo;
            row["ClassifyType"] = classifyType;
            row["Class"] = className;
            row["FirstInField"] = firstInField;
            row["LastInField"] = lastInField;
            row["LastIn"] = lastIn;
            row["Remark"] = remark;
            row["XCoord"] = xCoord;
            row["YCoord"] = yCoord;
            row["DSchedule"] = schedule;
            row["UCCDate"] = uccDate;

            // With "1", Scale, ID, ChgQty and MinSPQty stay DBNull. With "2", FDegree stays
            // DBNull. Any other value fills all five.
            if (scheduleType == "1")
            {
                row["FDegree"] = degree;
            }
            else if (scheduleType == "2")
            {
                row["Scale"] = scale;
                row["ID"] = idText;
                row["ChgQty"] = chgQtyText;
                row["MinSPQty"] = minSPQtyText;
            }
            else
            {
                row["Scale"] = scale;
                row["ID"] = idText;
                row["ChgQty"] = chgQtyText;
                row["MinSPQty"] = minSPQtyText;
                row["FDegree"] = degree;
            }

            // The decimal parameters go into the decimal columns. The text quantities set above go
            // into the separate string columns.
            row["MinSC_Qty"] = minSCQty;
            row["MinSP_Qty"] = minSPQty;
            row["Cht_Qty"] = chtQty;
            row["Chg_Qty"] = chgQty;
            row["CAT_1"] = cat1;
            row["CAT_2"] = cat2;
            row["CAT_3"] = cat3;
            row["CAT_4"] = cat4;
            row["YID"] = yid;

            secondaryTable.Rows.Add(row);
        }
    }


    /// <summary>
    /// The Clear is needed even when the DataSet already holds this table, because adding it a
    /// second time without clearing throws.
    /// </summary>
    public void ShowPrimaryTable()
    {
        dataSet.Tables.Clear();
        dataSet.Tables.Add(primaryTable);
    }
    /// <summary>
    /// Same as ShowPrimaryTable, but swaps in the order table.
    /// </summary>
    public void ShowSecondaryTable()
    {
        dataSet.Tables.Clear();
        dataSet.Tables.Add(secondaryTable);
    }
    /// <summary>
    /// Returns the shared instance, not a copy. A caller holding it sees each later table swap and
    /// row change.
    /// </summary>
    public DataSet GetDataSet()
    {
        return dataSet;
    }

}
