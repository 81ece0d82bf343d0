public sealed partial class BillingForm2 : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// Runs after a grid cell changes and branches on the changed column's field name. Each branch
    /// rewrites cells of the same row from the new value and from cells already in the row. After
    /// the branch, it always calls CalculateSummary and sets isDirty, even when no branch matched.
    /// The first branch reads from orderRecord, which OnEditValueValidating fills after a
    /// successful lookup, so that lookup has to run before this handler sees the first column's
    /// change.
    /// </summary>
    private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        decimal dggoc = 0, tyle = 0;
        string loaiCk = string.Empty;
        decimal sl = 0, thanhtien = 0;
        string xsmh = string.Empty;
        decimal tienCk = 0, ckh = 0;
        string donvi = string.Empty, hdbg = string.Empty, ma = string.Empty;
        int row_id = 0;
        // Captured once so every branch works from the value that triggered the event rather than
        // re-reading the cell.
        object o = e.Value;
        string gps_chat = string.Empty, gps_nhap = string.Empty, gps_xuat = string.Empty;
        string _khoNhap = string.Empty, _dvt = string.Empty, ma_nhomkho = string.Empty, _md = string.Empty;
        decimal _nguongia = 0, _nguongsua = 0;
        string _mdSua;
        decimal ck2 = 0, ck3 = 0, ck4 = 0;
        decimal dggsv = 0, _x = 0;
        // The marker cell is read before any branch writes to it, so the branches compare against
        // the value the row had before this change. A null cell makes ToString throw, and the
        // catch leaves xsmh empty; the first branch then writes its default marker.
        try {
            xsmh = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392))
                   .ToString();
        } catch (System.Exception ex) {}
        // Each value comes from the orderRecord getter that pairs with a setter in
        // OnEditValueValidating. For example, GetName returns what SetName stored as maHang. Both
        // donvi and _md come from GetCategory, so those two cells receive the same text.
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436))) {
            ma = orderRecord.GetName();
            gps_chat = orderRecord.GetReference();
            donvi = orderRecord.GetCategory();
            gps_nhap = orderRecord.GetStatus();
            dggoc = orderRecord.GetDiscount();
            hdbg = orderRecord.GetDescription();
            gps_xuat = orderRecord.GetComment();
            _khoNhap = orderRecord.GetNotes();
            ma_nhomkho = orderRecord.GetFax();
            _dvt = orderRecord.GetPhone();
            _md = orderRecord.GetCategory();
            _x = orderRecord.GetFee();
            _nguongia = orderRecord.GetDeposit();
            _nguongsua = orderRecord.GetRebate();
            ckh = orderRecord.GetRefund();
            // Only the first modeCombo text takes tyle and loaiCk from the record. The other two
            // texts both give a tyle of zero and leave loaiCk empty, which then goes to Calculate
            // and into the grid as it is.
            if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377))) {
                tyle = orderRecord.GetPrice();
                loaiCk = orderRecord.GetLink();
            } else if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163))) {
                tyle = decimal.Zero;
            } else {
                tyle = decimal.Zero;
            }
            // Called only after every getter above has been copied into locals, so the cell writes
            // below use only those locals.
            orderRecord.ResetValues();
            // The new row id is the current row count of lineTable plus one, added at the row_id++
            // below. For example, with 3 rows the cell gets 4.
            row_id = BeepPlayer.GetRowCount(lineTable);
            // Starts at one so a value that cannot be converted keeps a quantity of one.
            // Convert.ToDecimal on a null cell does not throw; it returns 0, so an empty cell
            // gives zero rather than one.
            sl = decimal.One;
            try {
                sl = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                                   StringTable.GetString2(-1716760397)));
            } catch (System.Exception ex) {}
            // Math.Round with no mode uses banker's rounding. With DecimalPlaces 2, 1.005 becomes
            // 1.00 and 1.015 becomes 1.02. The rounded value is the one passed to Calculate and
            // written to the cell.
            dggoc = System.Math.Round(dggoc, Settings2.DecimalPlaces);
            tienCk = calculator.Calculate(dggoc, tyle, loaiCk);
            dggsv = calculator.GetUnitValue(ma, donvi, decimal.One);
            // lineCounter is a form field, and it is incremented before _mdSua is built. Two lines
            // created within the same clock tick therefore still get different suffixes.
            lineCounter++;
            row_id++;
            // The key joins one separator string, the currency text, the current tick count, the
            // separator again and the counter. It is the value OnValidateRow later reads back from
            // the same column and passes to CheckRow.
            _mdSua = StringTable.GetString2(-1716780676) + currencyDisplayEdit.Text +
                     StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() +
                     StringTable.GetString2(-1716780676) + lineCounter.ToString();
            // The default marker is written only when the earlier read gave an empty string,
            // including the case where that read failed.
            if (xsmh.Equals(string.Empty)) {
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                                         StringTable.GetString2(-1716734726));
            }
            // Every write below targets the row in e.RowHandle. Each one sets a fixed column key
            // from the locals gathered above, and three of the columns are set to literal zero.
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), _mdSua);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), row_id);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), gps_chat);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), donvi);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), sl);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), dggoc);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), ckh);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), 0);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), 0);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), 0);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), tyle);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), gps_nhap);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), hdbg);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), gps_xuat);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), _khoNhap);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), tienCk);
            // The edit time is stamped only when Settings2.TrackEditTime is on; otherwise that
            // cell keeps whatever it already held.
            if (Settings2.TrackEditTime) {
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716553971),
                                         System.DateTime.Now);
            }
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126374), _dvt);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717148736), ma_nhomkho);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716559870), _nguongia);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716559853), _md);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126426), _nguongsua);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716704870), _x);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), dggsv);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), loaiCk);
            // This column stays locked until OnValidateRow runs for a negative row handle, which
            // unlocks it again.
            allowEditColumn.OptionsColumn.AllowEdit = false;
            // The combo repository is refilled for the code that was just placed in the row.
            auditLogger.FillRepositoryComboFromQuery(comboRepository, ma);
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            // Any failed read or conversion here jumps to the catch, so none of the later cell
            // writes happen. For example, a null cell under the first column key makes ToString
            // throw before thanhtien is computed.
            try {
                dggoc = System.Math.Round(System.Convert.ToDecimal(
                                                       gridView.GetRowCellValue(e.RowHandle,
                                                           StringTable.GetString2(-1716729579))),
                                          Settings2.DecimalPlaces);
                ma = gridView.GetRowCellValue(e.RowHandle,
                                StringTable.GetString2(-1716729436)).ToString();
                donvi = gridView.GetRowCellValue(e.RowHandle,
                                   StringTable.GetString2(-1716729448)).ToString();
                // The absolute value is used for the calculation, but the cell still holds the
                // typed sign until OnValidateRow writes back the absolute value. Entering -3
                // computes with 3.
                sl = System.Math.Abs(System.Convert.ToDecimal(o));
                ckh = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                                    StringTable.GetString2(-1716684197)));
                loaiCk = gridView.GetRowCellValue(e.RowHandle,
                                    StringTable.GetString2(-1716554711)).ToString();
                hdbg = gridView.GetRowCellValue(e.RowHandle,
                                  StringTable.GetString2(-1716776633)).ToString();
                // ck2, ck3 and ck4 are still their initial zero in this handler, so only ckh
                // applies here.
                thanhtien = DataValidationHelpers.CalculateNetAmount(sl, dggoc, ckh, ck2, ck3, ck4);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), dggoc);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), thanhtien);
                // Any marker other than the default value is replaced with the second marker
                // value. A row that still holds the default keeps it.
                if (!xsmh.Equals(StringTable.GetString2(-1716734726))) {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                                             StringTable.GetString2(-1716734730));
                }
                tyle = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                                     StringTable.GetString2(-1716697616)));
                // The discount is computed from the freshly computed thanhtien, not from the value
                // stored in the cell before this change.
                tienCk = calculator.Calculate(thanhtien, tyle, loaiCk);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), tienCk);
            } catch (System.Exception ex) {}
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)))
        {
            try {
                if (!xsmh.Equals(StringTable.GetString2(-1716734726))) {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                                             StringTable.GetString2(-1716734730));
                }
            } catch (System.Exception ex) {}
        }
        else if (!e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            if (e.Column.FieldName.Equals(StringTable.GetString2(-1716684197)))
            {
                try {
                    dggoc = System.Math.Round(System.Convert.ToDecimal(
                                                           gridView.GetRowCellValue(e.RowHandle,
                                                               StringTable.GetString2(-1716729579))),
                                              Settings2.DecimalPlaces);
                    // Both the quantity cell and the new ckh value are made non-negative before
                    // the net amount is computed, as in the quantity branch.
                    sl = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                                                       StringTable.GetString2(-1716760397))));
                    ckh = System.Math.Abs(System.Convert.ToDecimal(o));
                    loaiCk = gridView.GetRowCellValue(e.RowHandle,
                                        StringTable.GetString2(-1716554711)).ToString();
                    thanhtien = DataValidationHelpers.CalculateNetAmount(sl, dggoc, ckh, ck2, ck3, ck4);
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), thanhtien);
                    if (!xsmh.Equals(StringTable.GetString2(-1716734726))) {
                        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                                                 StringTable.GetString2(-1716734730));
                    }
                    tyle = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                                         StringTable.GetString2(-1716697616)));
                    tienCk = calculator.Calculate(thanhtien, tyle, loaiCk);
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), tienCk);
                } catch (System.Exception ex) {}
            }
            else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697616)))
            {
                try {
                    // This branch does not recompute thanhtien. It rounds the stored cell value
                    // and recomputes only the discount from it and the new, made non-negative
                    // tyle.
                    thanhtien = System.Math.Round(System.Convert.ToDecimal(
                                                               gridView.GetRowCellValue(e.RowHandle,
                                                                   StringTable.GetString2(-1716738430))),
                                                  Settings2.DecimalPlaces);
                    tyle = System.Math.Abs(System.Convert.ToDecimal(o));
                    // Convert.ToString returns an empty string for a null cell, so a missing
                    // loaiCk does not abort this branch the way ToString would.
                    loaiCk = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle,
                                                          StringTable.GetString2(-1716554711)));
                    tienCk = calculator.Calculate(thanhtien, tyle, loaiCk);
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), tienCk);
                    if (!xsmh.Equals(StringTable.GetString2(-1716734726))) {
                        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                                                 StringTable.GetString2(-1716734730));
                    }
                } catch (System.Exception ex) {}
            }
            else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) ||
                     e.Column.FieldName.Equals(StringTable.GetString2(-1716605652)))
            {
                try {
                    if (!xsmh.Equals(StringTable.GetString2(-1716734726))) {
                        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                                                 StringTable.GetString2(-1716734730));
                    }
                } catch (System.Exception ex) {}
            }
        }
        // Runs for every column, including those no branch handled, so totals and the dirty flag
        // follow every edit.
        CalculateSummary();
        isDirty = true;
    }
    /// <summary>
    /// Applies ck as a percentage off gps, multiplies by tl, then applies each of ck2, ck3 and ck4
    /// in turn to the running total, but only when that value is positive. For example, with tl 2,
    /// gps 100, ck 10 and ck2 5: (100 − 10) × 2 = 180, then 180 − 9 = 171, rounded to
    /// Settings2.DecimalPlaces.
    /// </summary>
    private decimal CalculateAmount(decimal tl, decimal gps, decimal ck, decimal ck2,
                                    decimal ck3, decimal ck4) {
        decimal tl2 = 0;
        tl2 = (gps - ck / 100 * gps) * tl;
        if (ck2 > decimal.Zero) { tl2 -= ck2 / 100 * tl2; }
        if (ck3 > decimal.Zero) { tl2 -= ck3 / 100 * tl2; }
        if (ck4 > decimal.Zero) { tl2 -= ck4 / 100 * tl2; }
        return System.Math.Round(tl2, Settings2.DecimalPlaces);
    }
    /// <summary>
    /// Reads the row's cells, rejects the row when the first column's code is empty, and may open
    /// the item editor dialog. It then writes quantity, price and ckh back as absolute values,
    /// whether or not the row was rejected, and finally clears isLoading.
    /// </summary>
    private void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
        decimal sl = 0, dggoc = 0, ckh = 0;
        string ma = string.Empty, _mdSua = string.Empty, ma_nhomkho = string.Empty,
               gps_nhap = string.Empty, xsmh = string.Empty, donvi = string.Empty,
               _dvt = string.Empty;
        decimal dggsv = 0;
        // All reads share one try, so a failure stops the rest and leaves the later locals at
        // their defaults. If CheckRow throws, dggsv stays zero. If a conversion fails before ma is
        // read, ma stays empty and the row is rejected below.
        try {
            sl = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                               StringTable.GetString2(-1716760397)));
            dggoc = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                                  StringTable.GetString2(-1716729579)));
            ckh = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                                StringTable.GetString2(-1716684197)));
            gps_nhap = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle,
                                                    StringTable.GetString2(-1716606064)));
            ma = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle,
                                              StringTable.GetString2(-1716729436)));
            donvi = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle,
                                                 StringTable.GetString2(-1716729448)));
            _mdSua = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle,
                                                  StringTable.GetString2(-1716777419)));
            xsmh = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle,
                                                StringTable.GetString2(-1716737392)));
            ma_nhomkho = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle,
                                                      StringTable.GetString2(-1717148736)));
            _dvt = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle,
                                                StringTable.GetString2(-1717126374)));
            calculator.CheckRow(_mdSua, donvi, statusComboBox.Text,
                                System.Convert.ToDecimal(amountEdit.EditValue));
            dggsv = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                                  StringTable.GetString2(-1717063462)));
        } catch (System.Exception ex) {}
        // An empty code marks the row invalid, puts an error on that column and sends a keystroke
        // string to the focused control.
        if (ma.Equals(string.Empty))
        {
            DevExpress.XtraGrid.Columns.GridColumn gridcolumn
                = gridView.Columns[StringTable.GetString2(-1716729436)];
            e.Valid = false;
            gridView.SetColumnError(gridcolumn, DataValidationHelpers.StringText02);
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
        }
        // For rows whose gps_nhap matches this value, the quantity is floored before the Abs
        // below. So 2.7 becomes 2, and -2.5 becomes -3 and then 3.
        if (gps_nhap.Equals(StringTable.GetString2(-1716767659)))
        {
            sl = System.Math.Floor(sl);
            // The dialog opens only while isLoading is still true, that is, during the first
            // validation after OnInitNewRow set it. ShowDialog blocks until it closes.
            if (isLoading)
            {
                LoadLines(ma_nhomkho);
                // The value passed to the dialog is the unit value times the floored quantity. For
                // example, 12.5 × 2 gives 25.
                decimal dg = dggsv * sl;
                ItemEditorForm dg1 = new ItemEditorForm(ma, _mdSua, null, ma_nhomkho, currentGroup, _dvt, dg,
                                                        currentCode, xsmh, itemsTable, detailTable);
                dg1.ShowDialog();
            }
        }
        // The normalised values are written back even when e.Valid was set to false above.
        sl = System.Math.Abs(sl);
        dggoc = System.Math.Abs(dggoc);
        ckh = System.Math.Abs(ckh);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), sl);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), dggoc);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), ckh);
        ApplyColumnFocus(true);
        // Re-enables the column that the first branch of OnCellValueChanged locked, but only for a
        // negative row handle.
        if (e.RowHandle < 0) { allowEditColumn.OptionsColumn.AllowEdit = true; }
        // Cleared after every validation. OnEditValueValidating rejects any code entered while
        // this is false, until OnInitNewRow sets it again.
        isLoading = false;
    }
    /// <summary>
    /// Acts only when the changed column is also the focused column and it is the donvi column. It
    /// then reprices the row from the new value, recomputes the discount, and refreshes the stored
    /// unit value.
    /// </summary>
    private void UpdateDependentCells(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        string ma = string.Empty;
        string donvi = string.Empty;
        decimal dggoc = 0;
        string _md = string.Empty;
        string ColName = string.Empty;
        decimal _x = 0;
        // A failure in any read leaves ColName empty, so the method then does nothing past the
        // code check.
        try {
            ma = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle,
                                              StringTable.GetString2(-1716729436)));
            System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                          StringTable.GetString2(-1716760397)));
            _md = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle,
                                               StringTable.GetString2(-1716559853)));
            _x = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                               StringTable.GetString2(-1716704870)));
            ColName = e.Column == gridView.FocusedColumn ? e.Column.FieldName : string.Empty;
        } catch (System.Exception ex) {}
        // A row with no code is left untouched.
        if (ma.Equals(string.Empty)) { return; }
        if (ColName.Equals(StringTable.GetString2(-1716729448)))
        {
            donvi = e.Value.ToString();
            // The price comes from the four-argument Calculate overload, using the code, _md, the
            // new donvi and _x, and is then rounded to Settings2.DecimalPlaces.
            dggoc = calculator.Calculate(ma, _md, donvi, _x);
            dggoc = System.Math.Round(dggoc, Settings2.DecimalPlaces);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), dggoc);
            // The discount is computed from the thanhtien already in the cell. This method does
            // not recompute thanhtien from the new price.
            decimal thanhtien = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                                              StringTable.GetString2(-1716738430)));
            decimal tyle = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle,
                                                         StringTable.GetString2(-1716697616)));
            string loaiCk = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle,
                                                         StringTable.GetString2(-1716554711)));
            decimal tienCk = calculator.Calculate(thanhtien, tyle, loaiCk);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), tienCk);
            decimal dggsv = calculator.GetUnitValue(ma, donvi, decimal.One);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), dggsv);
        }
    }
    /// <summary>
    /// Sums the column under this key across detailTable2 rows whose text in the other column
    /// equals ma, using case-sensitive ordinal comparison. An empty table or no match returns 0.
    /// </summary>
    private decimal SumDetailAmount(string ma) {
        decimal tong = 0;
        foreach (System.Data.DataRow row in detailTable2.Rows) {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717117305)]).Equals(ma)) {
                tong += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }
        }
        return tong;
    }
    /// <summary>
    /// Validates a code typed into the first column. It looks the code up through productRepository
    /// and, on success, stores the results in orderRecord for OnCellValueChanged to copy into the
    /// row. On failure it rejects the entry.
    /// </summary>
    private void OnEditValueValidating(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
        string vthh = string.Empty;
        string ColName = string.Empty;
        int rtn_code;
        string maHang = string.Empty, ma_vthh = string.Empty, gps_chat = string.Empty,
               donvi = string.Empty, gps_nhap = string.Empty, hdbg = string.Empty,
               _khoNhap = string.Empty, gps_xuat = string.Empty, loaiCk = string.Empty,
               _lienhe = string.Empty, _dvt = string.Empty, ma_nhomkho = string.Empty;
        decimal dggoc = 0, tyle = 0, _nguongia = 0, _x = 0, ckh = 0, _phuthu = 0, _nguongsua = 0;
        try {
            ColName = gridView.FocusedColumn.FieldName;
        } catch (System.Exception ex) {}
        if (ColName.Equals(StringTable.GetString2(-1716729436)))
        {
            // A null value makes ToString throw. The catch leaves vthh empty, and the next line
            // accepts the entry without a lookup.
            try {
                vthh = e.Value.ToString();
            } catch (System.Exception ex) {}
            if (vthh.ToString().Equals(string.Empty)) { return; }
            vthh = vthh.Trim();
            // Lookups are allowed only while isLoading is true, which OnInitNewRow sets for a new
            // row. Otherwise the entry is rejected with StringText07.
            if (!isLoading)
            {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                return;
            }
            productRepository.SetScopeCode(paymentComboBox.EditValue.ToString());
            // Results come back through ref parameters. Only return codes 0 and 1 are treated as
            // success.
            rtn_code = productRepository.QueryItemWithRange(vthh, customerPhotoBox, creditLabel,
                                    ref maHang, ref ma_vthh, ref gps_chat, ref donvi, ref dggoc,
                                    ref gps_nhap, customerLookUp.EditValue.ToString(),
                                    modeCombo.Text, ref hdbg, BeepPlayer.SearchMode.ByCode, true,
                                    ref tyle, ref _lienhe, ref _dvt, ref ma_nhomkho, ref _nguongia,
                                    ref _x, ref ckh, ref _phuthu, ref _nguongsua,
                                    BeepPlayer.EditAction.Edit, StringTable.GetString2(-1716778644),
                                    contactLookUp.EditValue.ToString(), string.Empty,
                                    string.Empty, System.Convert.ToDateTime(dateEdit.EditValue),
                                    ref gps_xuat, ref _khoNhap, ref loaiCk);
            if (rtn_code == 0 || rtn_code == 1)
            {
                // Each setter here pairs with a getter read in the first branch of
                // OnCellValueChanged, so the two lists must stay aligned.
                orderRecord.SetName(maHang);
                orderRecord.SetCode(ma_vthh);
                orderRecord.SetReference(gps_chat);
                orderRecord.SetCategory(donvi);
                orderRecord.SetStatus(gps_nhap);
                orderRecord.SetDiscount(dggoc);
                orderRecord.SetDescription(hdbg);
                orderRecord.SetNotes(_khoNhap);
                orderRecord.SetComment(gps_xuat);
                orderRecord.SetEmail(_lienhe);
                orderRecord.SetPhone(_dvt);
                orderRecord.SetFax(ma_nhomkho);
                orderRecord.SetDeposit(_nguongia);
                orderRecord.SetRefund(ckh);
                orderRecord.SetFee(_x);
                orderRecord.SetSurcharge(_phuthu);
                orderRecord.SetRebate(_nguongsua);
                // The same three-way modeCombo choice as in OnCellValueChanged. Only the first
                // text stores tyle and loaiCk, and the other two store a price of zero.
                if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377))) {
                    orderRecord.SetPrice(tyle);
                    orderRecord.SetLink(loaiCk);
                } else if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163))) {
                    orderRecord.SetPrice(decimal.Zero);
                } else {
                    orderRecord.SetPrice(decimal.Zero);
                }
                // Replacing the editor value with maHang puts the looked-up code, rather than the
                // raw typed text, into the cell.
                e.Value = maHang;
                return;
            }
            // The keystroke string is sent twice before the entry is rejected, its value cleared
            // and StringText02 shown.
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            e.ErrorText = DataValidationHelpers.StringText02;
            e.Value = null;
            e.Valid = false;
        }
    }
    /// <summary>
    /// Controls the isLoading flag that gates code lookups. For a negative row handle while
    /// isLoading is false, it first refocuses columns if the code column is focused, then sets the
    /// flag. A non-negative handle clears the flag.
    /// </summary>
    private void OnInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e) {
        string ColName = string.Empty;
        ColName = gridView.FocusedColumn.FieldName;
        if (e.RowHandle < 0)
        {
            if (!isLoading)
            {
                if (ColName.Equals(StringTable.GetString2(-1716729436)))
                {
                    ApplyColumnFocus(false);
                }
                isLoading = true;
                return;
            }
        }
        else { isLoading = false; }
    }
}
