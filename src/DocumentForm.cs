/*
 * Builds a text preview of a bill in one of three fixed line widths, shows it in a read-only box,
 * and on Print either passes the bill values to a report writer or writes the preview lines to a
 * file. The constructor stores the bill values, opens the local settings database and reads the
 * print settings; the Load handler reads them again and picks the layout renderer that matches the
 * print style. Each renderer rebuilds one shared ItemList, which the preview, the Print guard and
 * the file writer all read afterwards. The file also holds an image resizer that fits a bitmap
 * inside a square and re-encodes it as JPEG, and a class whose methods forward their arguments to
 * a host's Invoke call.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraEditors;

public sealed class DocumentForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// The arrays qty, prod and cName are read in step by the renderers: every index below
    /// qty.Length must exist in prod and cName, and each cName entry must be non-null because its
    /// Length is read. waiter and user have ToString called on them, so a null there throws when
    /// the preview or Print runs.
    /// </summary>
    public DocumentForm(string fileName, string shopName, string wsName, decimal subAmt, decimal discAmt, decimal vatAmt, decimal grandAmt, string waiter, string user, decimal[] qty, string[] prod, string[] cName, string wsId, string OPfile)
    {
        InitializeComponent();
        this.fileName = fileName;
        this.shopName = shopName;
        this.wsName = wsName;
        this.subAmt = subAmt;
        this.discAmt = discAmt;
        this.vatAmt = vatAmt;
        this.grandAmt = grandAmt;
        this.waiter = waiter;
        this.user = user;
        this.qty = qty;
        this.prod = prod;
        this.cName = cName;
        this.wsId = wsId;
        this.OP_File = OPfile;
        pgAccess = new PostgresAccess(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper2 = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        // The connection has to be open before fetchSetting runs, because every setting is read
        // through db; db itself is created by its field initializer, so it already exists at this
        // point.
        db.OpenConnection();
        fetchSetting();
    }

    /// <summary>
    /// Reads the output file path, the blank-line count and the print style, then maps the style to
    /// a line width of 48, 40 or 30 characters. If the style matches none of the three,
    /// _getLineLength keeps its old value, which is 0 on the first call.
    /// </summary>
    private void fetchSetting()
    {
        _getSubPrinterFile = db.GetSingleValue(StringTable.GetString2(-1716687401));
        // Convert.ToInt32 gives 0 for a null value, so a missing setting means no blank lines are
        // added; a value that is not a number throws FormatException out of the constructor or the
        // Load handler.
        _getMaxLine = Convert.ToInt32(db.GetSingleValue(StringTable.GetString2(-1716687428)));
        _getPrintStyle = db.GetSingleValue(StringTable.GetString2(-1716687575));

        if (_getPrintStyle.Equals(StringTable.GetString2(-1716522083)))
        {
            _getLineLength = 48;
        }
        else if (_getPrintStyle.Equals(StringTable.GetString2(-1716522077)))
        {
            _getLineLength = 40;
        }
        else if (_getPrintStyle.Equals(StringTable.GetString2(-1716522039)))
        {
            _getLineLength = 30;
        }
    }

    /// <summary>
    /// Reading the settings again here means the layout uses the values current when the form is
    /// shown. When the style matches no branch, no renderer runs, _printControl stays null and the
    /// Print button only shows a message.
    /// </summary>
    private void DocumentForm_Load(object sender, EventArgs e)
    {
        fetchSetting();

        if (this._getPrintStyle.Equals(StringTable.GetString2(-1716522083)))
        {
            standard_80();
        }
        else if (this._getPrintStyle.Equals(StringTable.GetString2(-1716522077)))
        {
            standard_76();
        }
        else if (this._getPrintStyle.Equals(StringTable.GetString2(-1716522039)))
        {
            standard_58();
        }
    }

    /// <summary>
    /// Lays out the 48-character bill: each label and value pair is fitted to widths that add up to
    /// 48, such as 13 + 35 for the header values and 18 + 30 for item rows, so columns line up in
    /// the fixed-pitch preview font.
    /// </summary>
    private void standard_80()
    {
        string lineHold = string.Empty;
        int i;
        int maxLength = _getLineLength;

        // A new ItemList on every call, together with clearing txtBill, means a second Load
        // replaces the preview rather than adding to it.
        _printControl = new ItemList(maxLength);
        _printControl.Clear();

        txtBill.Clear();


        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202141), maxLength);
        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);
        _printControl.AddLine(lineHold, 0);
        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);

        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202149), 13) + _printControl.FitRight(fileName, 35);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202185), 13) + _printControl.FitRight(shopName, 35);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202206), 13) + _printControl.FitRight(wsName, 35);
        _printControl.AddLine(lineHold, 0);
        // Amounts use the "#,#0.00" format, so 1234.5 becomes 1,234.50 under a culture with comma
        // grouping and a dot decimal separator.
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202211), 13) + _printControl.FitRight(subAmt.ToString("#,#0.00") ?? string.Empty, 35);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202232), 13) + _printControl.FitRight(discAmt.ToString("#,#0.00") ?? string.Empty, 35);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202269), 13) + _printControl.FitRight(vatAmt.ToString("#,#0.00") ?? string.Empty, 35);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202274), 13) + _printControl.FitRight(grandAmt.ToString("#,#0.00") ?? string.Empty, 35);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202295), 14) + _printControl.FitRight(waiter.ToString(), 34);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202332), 14) + _printControl.FitRight(user.ToString(), 34);
        _printControl.AddLine(lineHold, 0);

        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202337), 17) + _printControl.FitLeft(string.Empty, 40);
        _printControl.AddLine(lineHold, 0);
        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);

        for (i = 0; i < qty.Length; i++)
        {
            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202380), 18) + _printControl.FitRight(qty[i].ToString("#,#0.00") ?? string.Empty, 30);
            _printControl.AddLine(lineHold, 0);

            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202389), 18) + _printControl.FitRight(prod[i], 30);
            _printControl.AddLine(lineHold, 0);

            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202430), 18);
            _printControl.AddLine(lineHold, 0);

            // Long names are wrapped into 44-character chunks, each indented by 4 so a line is 48
            // wide. For a 100-character name, lengthID = 100 / 44 = 2 and addLine = 100 - 88 = 12,
            // giving two full lines and a 12-character tail; an 88-character name gives exactly
            // two lines and no tail.
            int x = 0;
            int j = 44;
            if (cName[i].Length > j)
            {
                int lengthID = cName[i].Length / j;
                int addLine = cName[i].Length - (j * lengthID);
                for (int a = 0; a < lengthID; a++)
                {
                    lineHold = _printControl.FitLeft("   ", 4) + _printControl.FitLeft(cName[i].Substring(x, j), j);
                    _printControl.AddLine(lineHold, 0);
                    x += j;
                }
                if (addLine != 0)
                {
                    lineHold = _printControl.FitLeft("   ", 4) + _printControl.FitLeft(cName[i].Substring(x), j);
                    _printControl.AddLine(lineHold, 0);
                }
            }
            else
            {
                // Names of up to 44 characters take this branch and are fitted to 36 characters
                // after the 4-character indent.
                lineHold = _printControl.FitLeft("   ", 4) + _printControl.FitLeft(cName[i], 36);
                _printControl.AddLine(lineHold, 0);
            }

            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717199378), 48);
            _printControl.AddLine(lineHold, 0);
        }

        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717199393), 13) + _printControl.FitLeft(DateTime.Now.ToString(StringTable.GetString2(-1717199412)), 35);
        _printControl.AddLine(lineHold, 0);

        // Adds _getMaxLine blank lines after the date line; a count of 0 or less adds none.
        for (int j = 1; j <= _getMaxLine; j++)
        {
            lineHold = (_printControl.BlankLine(maxLength));
            _printControl.AddLine(lineHold, 0);
        }

        // Copies every line into the preview with a line break, so the preview shows the same
        // lines that sendToPrinter later writes.
        foreach (var myvarible in _printControl.GetLines())
        {
            var line = myvarible + Environment.NewLine;
            txtBill.AppendText(line);
        }
    }

    /// <summary>
    /// Same layout as the 48-character renderer, with widths cut to total 40: 13 + 27 for header
    /// values, 14 + 26 for waiter and user, 18 + 22 for item rows.
    /// </summary>
    private void standard_76()
    {
        string lineHold = string.Empty;
        int i;
        int maxLength = _getLineLength;

        _printControl = new ItemList(maxLength);
        _printControl.Clear();

        txtBill.Clear();


        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202141), maxLength);
        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);
        _printControl.AddLine(lineHold, 0);
        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);

        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202149), 13) + _printControl.FitRight(fileName, 27);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202185), 13) + _printControl.FitRight(shopName, 27);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202206), 13) + _printControl.FitRight(wsName, 27);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202211), 13) + _printControl.FitRight(subAmt.ToString("#,#0.00") ?? string.Empty, 27);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202232), 13) + _printControl.FitRight(discAmt.ToString("#,#0.00") ?? string.Empty, 27);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202269), 13) + _printControl.FitRight(vatAmt.ToString("#,#0.00") ?? string.Empty, 27);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202274), 13) + _printControl.FitRight(grandAmt.ToString("#,#0.00") ?? string.Empty, 27);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202295), 14) + _printControl.FitRight(waiter.ToString(), 26);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202332), 14) + _printControl.FitRight(user.ToString(), 26);
        _printControl.AddLine(lineHold, 0);

        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202337), 17) + _printControl.FitLeft(string.Empty, 40);
        _printControl.AddLine(lineHold, 0);
        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);

        for (i = 0; i < qty.Length; i++)
        {
            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202380), 18) + _printControl.FitRight(qty[i].ToString("#,#0.00") ?? string.Empty, 22);
            _printControl.AddLine(lineHold, 0);

            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202389), 18) + _printControl.FitRight(prod[i], 22);
            _printControl.AddLine(lineHold, 0);

            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202430), 18);
            _printControl.AddLine(lineHold, 0);

            // Wraps names in 36-character chunks plus the 4-character indent, so each line is 40
            // wide. A 90-character name gives 90 / 36 = 2 full lines and a tail of 90 - 72 = 18
            // characters.
            int x = 0;
            int j = 36;
            if (cName[i].Length > j)
            {
                int lengthID = cName[i].Length / j;
                int addLine = cName[i].Length - (j * lengthID);
                for (int a = 0; a < lengthID; a++)
                {
                    lineHold = _printControl.FitLeft("   ", 4) + _printControl.FitLeft(cName[i].Substring(x, j), j);
                    _printControl.AddLine(lineHold, 0);
                    x += j;
                }
                if (addLine != 0)
                {
                    lineHold = _printControl.FitLeft("   ", 4) + _printControl.FitLeft(cName[i].Substring(x), j);
                    _printControl.AddLine(lineHold, 0);
                }
            }
            else
            {
                lineHold = _printControl.FitLeft("   ", 4) + _printControl.FitLeft(cName[i], 36);
                _printControl.AddLine(lineHold, 0);
            }

            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717199378), 40);
            _printControl.AddLine(lineHold, 0);
        }

        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717199393), 13) + _printControl.FitLeft(DateTime.Now.ToString(StringTable.GetString2(-1717199412)), 35);
        _printControl.AddLine(lineHold, 0);

        for (int j = 1; j <= _getMaxLine; j++)
        {
            lineHold = (_printControl.BlankLine(maxLength));
            _printControl.AddLine(lineHold, 0);
        }

        foreach (var myvarible in _printControl.GetLines())
        {
            var line = myvarible + Environment.NewLine;
            txtBill.AppendText(line);
        }
    }

    /// <summary>
    /// Same layout again, with widths totalling 30: 13 + 17, 14 + 16 and 18 + 12, and names wrapped
    /// in 26-character chunks.
    /// </summary>
    private void standard_58()
    {
        string lineHold = string.Empty;
        int i;
        int maxLength = _getLineLength;

        _printControl = new ItemList(maxLength);
        _printControl.Clear();

        txtBill.Clear();


        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202141), maxLength);
        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);
        _printControl.AddLine(lineHold, 0);
        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);

        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202149), 13) + _printControl.FitRight(fileName, 17);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202185), 13) + _printControl.FitRight(shopName, 17);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202206), 13) + _printControl.FitRight(wsName, 17);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202211), 13) + _printControl.FitRight(subAmt.ToString("#,#0.00") ?? string.Empty, 17);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202232), 13) + _printControl.FitRight(discAmt.ToString("#,#0.00") ?? string.Empty, 17);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202269), 13) + _printControl.FitRight(vatAmt.ToString("#,#0.00") ?? string.Empty, 17);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202274), 13) + _printControl.FitRight(grandAmt.ToString("#,#0.00") ?? string.Empty, 17);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202295), 14) + _printControl.FitRight(waiter.ToString(), 16);
        _printControl.AddLine(lineHold, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202332), 14) + _printControl.FitRight(user.ToString(), 16);
        _printControl.AddLine(lineHold, 0);

        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);
        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202337), 17) + _printControl.FitLeft(string.Empty, 32);
        _printControl.AddLine(lineHold, 0);
        _printControl.AddSeparator(maxLength, ItemList.LineStyle.NO, 0);

        for (i = 0; i < qty.Length; i++)
        {
            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202380), 18) + _printControl.FitRight(qty[i].ToString("#,#0.00") ?? string.Empty, 12);
            _printControl.AddLine(lineHold, 0);

            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202389), 18) + _printControl.FitRight(prod[i], 12);
            _printControl.AddLine(lineHold, 0);

            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717202430), 18);
            _printControl.AddLine(lineHold, 0);

            // For a 60-character name, lengthID = 60 / 26 = 2 and addLine = 60 - 52 = 8, so two
            // 26-character lines and one 8-character line are added, each behind a 4-character
            // indent.
            int x = 0;
            int j = 26;
            if (cName[i].Length > j)
            {
                int lengthID = cName[i].Length / j;
                int addLine = cName[i].Length - (j * lengthID);
                for (int a = 0; a < lengthID; a++)
                {
                    lineHold = _printControl.FitLeft("   ", 4) + _printControl.FitLeft(cName[i].Substring(x, j), j);
                    _printControl.AddLine(lineHold, 0);
                    x += j;
                }
                if (addLine != 0)
                {
                    lineHold = _printControl.FitLeft("   ", 4) + _printControl.FitLeft(cName[i].Substring(x), j);
                    _printControl.AddLine(lineHold, 0);
                }
            }
            else
            {
                lineHold = _printControl.FitLeft("   ", 4) + _printControl.FitLeft(cName[i], 26);
                _printControl.AddLine(lineHold, 0);
            }

            lineHold = _printControl.FitLeft(StringTable.GetString2(-1717199378), 30);
            _printControl.AddLine(lineHold, 0);
        }

        lineHold = _printControl.FitLeft(StringTable.GetString2(-1717199393), 13) + _printControl.FitLeft(DateTime.Now.ToString(StringTable.GetString2(-1717199412)), 35);
        _printControl.AddLine(lineHold, 0);

        for (int j = 1; j <= _getMaxLine; j++)
        {
            lineHold = (_printControl.BlankLine(maxLength));
            _printControl.AddLine(lineHold, 0);
        }

        foreach (var myvarible in _printControl.GetLines())
        {
            var line = myvarible + Environment.NewLine;
            txtBill.AppendText(line);
        }
    }

    /// <summary>
    /// Print handler. It refuses to print when no layout ran (null _printControl) or the layout
    /// produced no lines, and it shows the same message in both cases.
    /// </summary>
    private void printSetting(object sender, EventArgs e)
    {
        if (_printControl == null)
        {
            MessageBox.Show("Please Select The Sub Printer.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (_printControl.GetLineCount() <= 0)
        {
            MessageBox.Show("Please Select The Sub Printer.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        iPrint();
        // ret is set only after iPrint returns, so an exception while writing leaves the flag at
        // 0.
        ret = 1;
    }

    /// <summary>
    /// When the CodeSlot4 setting is "PG", the bill totals and names go to ReportWriter2 and the
    /// preview lines and item arrays are not used; any other value writes the preview lines to the
    /// settings file.
    /// </summary>
    private void iPrint()
    {
        if (Settings2.CodeSlot4 == "PG")
        {
            ReportWriter2 Fun = new ReportWriter2();
            Fun.WriteReport(fileName, shopName, wsName, subAmt, discAmt, vatAmt, grandAmt, waiter.ToString(), user.ToString(), wsId, OP_File);
            return;
        }

        sendToPrinter();
    }

    /// <summary>
    /// Joins every line with a line break, so the written text ends with a newline and includes the
    /// trailing blank lines; the target path is the one read by fetchSetting.
    /// </summary>
    private void sendToPrinter()
    {
        ArrayList LineArray = _printControl.GetLines();
        string holdText = string.Empty;
        foreach (string line in LineArray)
        {
            holdText = holdText + line + Environment.NewLine;
        }

        FileWriter.WriteText(_getSubPrinterFile, holdText);
    }

    /// <summary>
    /// Closing leaves ret unchanged, so a caller can tell a closed form without a print from one
    /// that printed.
    /// </summary>
    private void iCancel(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Returns 1 once a print has passed the guards and finished, otherwise 0, the default int
    /// value.
    /// </summary>
    public int GetSavedFlag()
    {
        return ret;
    }

    /// <summary>
    /// The null check lets the container be skipped when it was never created, and base.Dispose
    /// still runs so the form releases its own controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets up the read-only preview box in a fixed-pitch font, so the padded columns line up, and
    /// wires the Print button to printSetting, the Cancel button to iCancel and the form's Load
    /// event to DocumentForm_Load.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentForm));
        this.txtBill = new System.Windows.Forms.RichTextBox();
        this.SimpleButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        //
        //txtBill
        //
        this.txtBill.BackColor = System.Drawing.Color.White;
        this.txtBill.Font = new System.Drawing.Font("consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtBill.Location = new System.Drawing.Point(12, 13);
        this.txtBill.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txtBill.Name = "txtBill";
        this.txtBill.ReadOnly = true;
        this.txtBill.Size = new System.Drawing.Size(319, 296);
        this.txtBill.TabIndex = 12;
        this.txtBill.Text = "";
        //
        //SimpleButton3
        //
        this.SimpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("SimpleButton3.Image")));
        this.SimpleButton3.Location = new System.Drawing.Point(247, 316);
        this.SimpleButton3.Name = "SimpleButton3";
        this.SimpleButton3.Size = new System.Drawing.Size(84, 29);
        this.SimpleButton3.TabIndex = 13;
        this.SimpleButton3.Text = "Cancel";
        this.SimpleButton3.Click += new System.EventHandler(this.iCancel);
        //
        //SimpleButton1
        //
        this.SimpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("SimpleButton1.Image")));
        this.SimpleButton1.Location = new System.Drawing.Point(157, 316);
        this.SimpleButton1.Name = "SimpleButton1";
        this.SimpleButton1.Size = new System.Drawing.Size(84, 29);
        this.SimpleButton1.TabIndex = 11;
        this.SimpleButton1.Text = "Print";
        this.SimpleButton1.Click += new System.EventHandler(this.printSetting);
        //
        //iPrintingForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(346, 357);
        this.Controls.Add(this.SimpleButton3);
        this.Controls.Add(this.SimpleButton1);
        this.Controls.Add(this.txtBill);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "iPrintingForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "My Test Show Tag";
        this.Load += new System.EventHandler(this.DocumentForm_Load);
        this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.RichTextBox txtBill;
    private DevExpress.XtraEditors.SimpleButton SimpleButton3;
    private DevExpress.XtraEditors.SimpleButton SimpleButton1;

    /// <summary>
    /// Null until one of the layout renderers runs; printSetting uses that null to tell that no
    /// layout was built.
    /// </summary>
    private ItemList _printControl;
    private PostgresAccess pgAccess;
    /// <summary>
    /// Created when the form is constructed, before the constructor body opens the connection.
    /// </summary>
    private SqliteDatabase2 db = new SqliteDatabase2();
    private Bootstrapper bootstrapper;
    private LookupService lookupService;
    private Bootstrapper bootstrapper2;
    private PriceCalculator2 priceCalculator;

    private string _getSubPrinterFile = String.Empty;
    private string fileName = String.Empty;
    private string shopName = String.Empty;
    private string wsName = String.Empty;
    private string _getPrintStyle = String.Empty;

    private decimal subAmt;
    private decimal discAmt;
    private decimal vatAmt;
    private decimal grandAmt;

    /// <summary>
    /// Number of blank lines added after the date line; read from settings each time fetchSetting
    /// runs.
    /// </summary>
    private int _getMaxLine;
    /// <summary>
    /// Line width of 48, 40 or 30 chosen from the print style; it stays 0 if no style has matched
    /// yet.
    /// </summary>
    private int _getLineLength;
    private string waiter = String.Empty;
    private string user = String.Empty;
    /// <summary>
    /// Parallel item arrays: index i in qty, prod and cName describes the same item.
    /// </summary>
    private decimal[] qty;
    private string[] prod;
    private string[] cName;
    private string wsId = String.Empty;
    private string OP_File = String.Empty;
    /// <summary>
    /// Print result flag returned by GetSavedFlag: 1 after a guarded print completes, otherwise 0.
    /// </summary>
    private int ret;
}

/// <summary>
/// Scales a bitmap down so that neither side exceeds a given size, keeping its aspect ratio, then
/// re-encodes it as JPEG at quality 40 and loads the result back as a new bitmap.
/// </summary>
internal sealed class ImageScaler
{
    public ImageScaler()
    {
    }

    /// <summary>
    /// Walks the codec list from GetImageDecoders and returns the first entry whose FormatID equals
    /// the format's Guid, or null when no entry matches.
    /// </summary>
    private System.Drawing.Imaging.ImageCodecInfo getEncoderInfo(System.Drawing.Imaging.ImageFormat format)
    {
        foreach (System.Drawing.Imaging.ImageCodecInfo codec in System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders())
        {
            if (codec.FormatID == format.Guid)
            {
                return codec;
            }
        }

        return null;
    }

    /// <summary>
    /// Loading the file happens outside ResizeBitmap's try block, so a missing or unreadable file
    /// throws to the caller instead of being reported through msg.
    /// </summary>
    public System.Drawing.Bitmap ResizeFile(string pic, int resize, out string msg)
    {
        System.Drawing.Bitmap picIO = new System.Drawing.Bitmap(pic);

        return ResizeBitmap(picIO, resize, out msg);
    }

    /// <summary>
    /// Returns the re-encoded bitmap with msg empty on success; on any exception inside the try it
    /// returns null and puts the exception message in msg.
    /// </summary>
    public System.Drawing.Bitmap ResizeBitmap(System.Drawing.Bitmap pic, int resize, out string msg)
    {
        //宣告新尺寸資訊
        double oldheight = 0.0;
        double oldwidth = 0.0;
        double newheight = 0.0;
        double newwidth = 0.0;
        int intres = 0;
        int intres1 = 0;

        //宣告新圖大小
        double tarwidth = resize;
        double tarheight = resize;
        double temp = 0.0;
        //獲取等比例尺長度
        double zoom = 100.0;


        //消息訊息，預設為空
        msg = String.Empty;

        //宣告貼圖變數
        System.Drawing.Bitmap chimg = null;

        // Worked case: an 800 x 600 image with resize 200 takes the width branch, temp = 200 / 800
        // * 100 = 25, width becomes 200 and height 0.25 * 600 = 150. A 100 x 50 image with resize
        // 200 keeps its size.
        try
        {
            //目前圖長、寬
            oldheight = pic.Size.Height;
            oldwidth = pic.Size.Width;

            //判斷縮放尺寸
            if (oldheight > resize || oldwidth > resize)
            {
                // The longer side is set to the target and the other side is scaled by the same
                // ratio; zoom is multiplied in and divided out again, so temp only holds the ratio
                // as a percentage.
                if (oldheight > oldwidth)
                {
                    temp = ((tarheight / oldheight) * zoom);
                    newheight = tarheight;
                    newwidth = ((temp / zoom) * oldwidth);
                }
                else if (oldheight <= oldwidth)
                {
                    temp = ((tarwidth / oldwidth) * zoom);
                    newwidth = tarwidth;
                    newheight = ((temp / zoom) * oldheight);
                }
            }
            else
            {
                //無需縮放
                newheight = oldheight;
                newwidth = oldwidth;
            }

            // The casts cut fractions toward zero, so 333.33 becomes 333. A very thin image can
            // give 0, for example 1000 x 1 with resize 200 gives a height of 0.2 and then 0; the
            // Bitmap constructor then throws, which is caught and returned as msg with a null
            // bitmap.
            intres = (int)newheight;
            intres1 = (int)newwidth;
            System.Drawing.Size mSize = new System.Drawing.Size(intres1, intres);

            System.Drawing.Bitmap cutimg = new System.Drawing.Bitmap(pic, mSize);
            System.Drawing.Imaging.ImageCodecInfo myImageCodecInfo;

            myImageCodecInfo = getEncoderInfo(System.Drawing.Imaging.ImageFormat.Jpeg);
            System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
            System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
            // Quality 40 applies to the JPEG encoding, so the returned bitmap carries JPEG
            // compression loss even when no scaling was needed.
            System.Drawing.Imaging.EncoderParameter myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, 40L);

            myEncoderParameters.Param[0] = myEncoderParameter;

            // The stream is not disposed here; a Bitmap built from a stream needs that stream to
            // stay open for the bitmap's lifetime.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            cutimg.Save(ms, myImageCodecInfo, myEncoderParameters);
            chimg = new System.Drawing.Bitmap(ms);
            ms = null;
            // Clearing the parameter only drops this method's reference; the caller's bitmap is
            // not disposed here.
            pic = null;
        }
        catch (System.Exception ex)
        {
            msg = ex.Message;
        }
        return chimg;
    }
}

/// <summary>
/// Holds byte buffers that its own code never reads or writes directly; every method packs its
/// arguments into an object array, putting this first for instance methods, and passes it to the
/// host from EmbeddedResources.GetHost together with EmbeddedResources.GetResourceStream and a
/// fixed string key, then casts the returned object to the declared type.
/// </summary>
internal sealed class ProxyInvoker
{
    private byte[] buffer;
    private byte[,] table;
    private byte[] state;

    /// <summary>
    /// The constructor passes the new instance to the host through InitializeState before any other
    /// method can be called on it.
    /// </summary>
    public ProxyInvoker()
    {
        this.InitializeState();
    }

    private static readonly System.Random random = new System.Random();
    private static readonly object syncRoot = new object();

    /// <summary>
    /// The host's result is unboxed to int, so a null result throws NullReferenceException and a
    /// boxed value of any other type throws InvalidCastException.
    /// </summary>
    public static int MixValues(int first, int second)
    {
        object[] args = new object[2];
        args[0] = first;
        args[1] = second;
        return (int)EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "/],KF_ns5\"", args);
    }

    /// <summary>
    /// Uses InvokeVoid, so no result is read back; any effect on this instance happens on the host
    /// side.
    /// </summary>
    public void InitializeState()
    {
        object[] args = new object[1];
        args[0] = this;
        EmbeddedResources.GetHost().InvokeVoid(EmbeddedResources.GetResourceStream(), "", args);
    }

    /// <summary>
    /// The result is cast to string, so the host may return null without error, but a non-string
    /// result throws InvalidCastException.
    /// </summary>
    public static string DecodeLabel(string str)
    {
        object[] args = new object[1];
        args[0] = str;
        return (string)EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "D8O91_ns5#", args);
    }

    /// <summary>
    /// Forwards all four values after the instance, in the order they are declared; the host
    /// receives them by position, so reordering the array changes what it sees.
    /// </summary>
    public string ProcessText(string str, string pwd, int pwdLen, bool Round)
    {
        object[] args = new object[5];
        args[0] = this;
        args[1] = str;
        args[2] = pwd;
        args[3] = pwdLen;
        args[4] = Round;
        return (string)EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "Oi#)U_ns5$", args);
    }

    public string ProcessBytes(string str, byte[] iv, int length, bool Round)
    {
        object[] args = new object[5];
        args[0] = this;
        args[1] = str;
        args[2] = iv;
        args[3] = length;
        args[4] = Round;
        return (string)EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "lb^WZ_ns5%", args);
    }

    private string TransformBytes(string str, byte[] iv, int length, bool Round)
    {
        object[] args = new object[5];
        args[0] = this;
        args[1] = str;
        args[2] = iv;
        args[3] = length;
        args[4] = Round;
        return (string)EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "Hc!b?_ns5%", args);
    }

    public static string EncodeLabel(string str)
    {
        object[] args = new object[1];
        args[0] = str;
        return (string)EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "a25g6_ns5$", args);
    }

    public string ConvertText(string str, string pwd, int pwdLen, bool Round)
    {
        object[] args = new object[5];
        args[0] = this;
        args[1] = str;
        args[2] = pwd;
        args[3] = pwdLen;
        args[4] = Round;
        return (string)EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "#/\\?t_ns5$", args);
    }

    public string ConvertBytes(string str, byte[] iv, int length, bool Round)
    {
        object[] args = new object[5];
        args[0] = this;
        args[1] = str;
        args[2] = iv;
        args[3] = length;
        args[4] = Round;
        return (string)EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "DSjB2_ns5-", args);
    }

    private string RevertBytes(string str, byte[] iv, int length, bool Round)
    {
        object[] args = new object[5];
        args[0] = this;
        args[1] = str;
        args[2] = iv;
        args[3] = length;
        args[4] = Round;
        return (string)EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "rkcXm_ns5.", args);
    }

    /// <summary>
    /// Array-returning methods cast the host result directly, so a null result passes through to
    /// the caller unchanged.
    /// </summary>
    private byte[] CombineBlocks(byte[] data, object[] blocks)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = data;
        args[2] = blocks;
        return (byte[])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "aMPp7_ns55", args);
    }

    private object[] SplitBlocks(byte[] bytes)
    {
        object[] args = new object[2];
        args[0] = this;
        args[1] = bytes;
        return (object[])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "$,X[\"_ns57", args);
    }

    private byte[] PadBytes(byte[] data, int length)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = data;
        args[2] = length;
        return (byte[])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "n\\W8`_ns5<", args);
    }

    private byte[] MergeBytes(byte[] bytes, byte[] other)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = bytes;
        args[2] = other;
        return (byte[])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "`PTU4_ns5=", args);
    }

    private byte[] SliceBytes(byte[] data, int start, int count)
    {
        object[] args = new object[4];
        args[0] = this;
        args[1] = data;
        args[2] = start;
        args[3] = count;
        return (byte[])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "kJG3V_ns5>", args);
    }

    /// <summary>
    /// The three matrix methods have the same argument layout and differ only in the key passed to
    /// the host.
    /// </summary>
    private int[,] TransformMatrixA(int[,] matrix, int step)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = matrix;
        args[2] = step;
        return (int[,])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "'#MW+_ns5>", args);
    }

    private int[,] TransformMatrixB(int[,] matrix, int step)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = matrix;
        args[2] = step;
        return (int[,])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), ",/V=;_ns5?", args);
    }

    private int[,] TransformMatrixC(int[,] matrix, int step)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = matrix;
        args[2] = step;
        return (int[,])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "%`63'_ns5B", args);
    }

    private int[,] CombineMatrix(int[,] matrix, object[] blocks, int offset, int step)
    {
        object[] args = new object[5];
        args[0] = this;
        args[1] = matrix;
        args[2] = blocks;
        args[3] = offset;
        args[4] = step;
        return (int[,])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "1;_#K_ns5C", args);
    }

    private int[] TransformRowA(int[] row)
    {
        object[] args = new object[2];
        args[0] = this;
        args[1] = row;
        return (int[])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "5JkCX_ns5D", args);
    }

    private int[] TransformRowB(int[] row)
    {
        object[] args = new object[2];
        args[0] = this;
        args[1] = row;
        return (int[])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "]Y_Y+_ns5E", args);
    }

    private int[] TransformRowC(int[] row)
    {
        object[] args = new object[2];
        args[0] = this;
        args[1] = row;
        return (int[])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "h87.L_ns5F", args);
    }

    /// <summary>
    /// The instance goes first in the array here too, followed by the byte array, matching the
    /// layout of the other instance methods.
    /// </summary>
    private string BytesToText(byte[] bytes)
    {
        object[] args = new object[2];
        args[0] = this;
        args[1] = bytes;
        return (string)EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "5/P:W_ns5F", args);
    }

    private byte[] TextToBytes(string strInput)
    {
        object[] args = new object[2];
        args[0] = this;
        args[1] = strInput;
        return (byte[])EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "X2;io_ns5G", args);
    }
}
