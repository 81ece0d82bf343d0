/*
 * Looks up item records by a typed code and hands their fields back through ref parameters. When
 * the database does not settle the code, most methods fall back to an interactive LookupForm
 * picker. Each database lookup runs on the shared PostgresAccess instance in a fixed order:
 * Prepare with query text from StringTable, AddParameter for the code, then Fill into a DataTable,
 * where a positive Fill result ends the method early with -1 or null. Most methods return 0 when a
 * database row supplied the values, 1 when the user picked a row in the picker, and -1 for a
 * failed query, a closed picker or an unhandled kind. The scope code stored through SetScopeCode
 * goes to every picker as its initial filter. The Settings2.ailm flag decides what is formatted
 * into the query text and whether an image and caption are shown.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Data;
using DevExpress.XtraEditors;
using System.Drawing;

/// <summary>
/// Wraps one connection helper in a set of lookup methods that share a pattern: build the query
/// text, bind the code, fill a table, then copy the row or open a picker. An instance keeps the
/// scope code between calls; until SetScopeCode runs, every picker is handed null as its initial
/// filter.
/// </summary>
internal sealed class RecordLookup {
    /// <summary>
    /// The connection helper passed to the constructor. The shown code reads it only there, to
    /// build the two data helpers.
    /// </summary>
    DbConnectionHelper _Sql;
    /// <summary>
    /// Query runner used by every database-backed method of this class. Each method calls Prepare,
    /// then AddParameter, then Fill on it in that order, so one lookup's three steps must finish
    /// before another lookup on the same instance starts its own.
    /// </summary>
    PostgresAccess _Dron;
    LookupService _DronNguonMayIn;
    /// <summary>
    /// Scope code returned by GetScopeCode and passed to LookupForm.SetInitialFilter before each
    /// picker is shown. It is null until SetScopeCode is called and is never changed by the lookup
    /// methods themselves.
    /// </summary>
    string _AiGhiPhieu;
    BeepPlayer _Helper = new BeepPlayer();

    /// <summary>
    /// Builds both data helpers on the same psql, so every query in this class goes through that
    /// one connection helper. psql is stored without a null check.
    /// </summary>
    public RecordLookup(DbConnectionHelper psql) {
        _Sql = psql;
        _Dron = new PostgresAccess(_Sql);
        _DronNguonMayIn = new LookupService(_Sql);
    }

    #region Supports

    /// <summary>
    /// Returns the value last stored by SetScopeCode, or null if it was never set.
    /// </summary>
    public String GetScopeCode() {
        return _AiGhiPhieu;
    }

    /// <summary>
    /// Stores the value as given, including null or an empty string. Only pickers opened after this
    /// call see it, because each lookup reads the field just before it shows its picker.
    /// </summary>
    public void SetScopeCode(String userBanGia) {
        _AiGhiPhieu = userBanGia;
    }

    ///-1: ERROR
    ///0: FOUND
    public int RecordExists(String pMaDichVu) {
        // Starts at -1, so a failed Fill and a query with zero rows both return -1, and only a
        // non-empty result changes it to 0. The code is bound exactly as given, without the
        // upper-casing most lookups below apply.
        var result = -1;
        _Dron.Prepare(StringTable.GetString2(-1717135719));
        _Dron.AddParameter(StringTable.GetString2(-1716603502), pMaDichVu);
        System.Data.DataTable dt = null;
        // A positive Fill result means failure: dt is never read and -1 comes back. On success the
        // row count alone decides the result; a code matching 3 rows returns 0, the same as a code
        // matching 1 row.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) { return result; }
        if (dt.Rows.Count > 0) {
            result = 0;
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Binds two values, the code upper-cased and the second argument unchanged, under parameter
    /// names different from RecordExists. It returns 0 when at least one row matches, otherwise -1.
    /// A null pMaDichVu throws NullReferenceException at ToUpper before any query runs.
    /// </summary>
    public int RecordExistsByName(String pMaDichVu, String pDiaPhuongBan) {
        var result = -1;
        _Dron.Prepare(StringTable.GetString2(-1717135843));
        _Dron.AddParameter(StringTable.GetString2(-1716777611), pMaDichVu.ToUpper());
        _Dron.AddParameter(StringTable.GetString2(-1716536575), pDiaPhuongBan);
        System.Data.DataTable dt = null;
        // Same failure rule as RecordExists: a positive Fill result returns -1 before dt is used,
        // so callers cannot tell a failed query from a code with no match.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) { return result; }
        if (dt.Rows.Count > 0) {
            result = 0;
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Returns the whole result table for the code, which can have zero rows, or null when Fill
    /// reports failure, so callers must check for null before reading Rows. The code is bound
    /// unchanged, under the same parameter name string that RecordExists uses.
    /// </summary>
    public System.Data.DataTable LoadRecordTable(String pMaGioHang) {
        _Dron.Prepare(StringTable.GetString2(-1717136966));
        _Dron.AddParameter(StringTable.GetString2(-1716603502), pMaGioHang);
        System.Data.DataTable dt = null;
        // Null, not an empty table, signals failure here. That is the only way this method reports
        // an error.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) { return null; }
        return dt;
    }

    /// <summary>
    /// Shows the image and caption for a code in the given controls. Returns 0 when the query has
    /// at least one row and -1 otherwise. The caption target is a BaseControl rather than the
    /// LabelControl the other methods take, and no picker is ever opened.
    /// </summary>
    public int LoadPictureAndText(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.BaseControl lbTenDichVu) {
        var result = -1;
        System.Data.DataTable dt;
        var sWhereT = String.Empty;
        var sMaDvu = StringTable.GetString2(-1717137158);
        sWhereT = StringTable.GetString2(-1717137174);
        // Settings2.ailm decides what String.Format puts into the query text's format items: the
        // sMaDvu fragment when set, an empty string when not. The same flag gates the image read
        // below, so changing one check without the other changes which query text runs with which
        // column reads.
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716603502), pMaDichVu);
        dt = null;
        // On failure the method returns before the controls are cleared, so a failed query leaves
        // whatever picture and caption they showed before.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        // Clearing happens after a successful Fill but before the row check, so a code with no
        // match blanks the picture and caption instead of leaving the previous item's on screen.
        imgHinh.Image = null;
        lbTenDichVu.Text = String.Empty;
        if (dt.Rows.Count > 0) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                // The caption is set only when ToImage yields an image. A row without a usable
                // image leaves the caption empty from the clear above, and with the flag off, 0
                // can be returned while both controls stay blank.
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            result = 0;
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Resolves a code to one record. The nine ref outputs are filled either from the single
    /// matching row, returning 0, or from a picker row the user chooses, returning 1. A result of
    /// -1 means Fill failed or the picker was closed without a choice, and in both cases every ref
    /// keeps the caller's value. pTinhChat narrows the query and is also handed to the picker.
    /// </summary>
    public int LoadItemByMode(String pMaDichVu, BeepPlayer.EntryType pTinhChat, DevExpress.XtraEditors.PictureEdit imgHinh,
                        DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pDonViTinh, ref String pMaDVT, ref String pBarcode) {
        var result = -1;
        var sMaDvu = StringTable.GetString2(-1717137319);
        var sWhereT = StringTable.GetString2(-1717137360);
        // Only the NhomHang and HangHoa entry types append a condition fragment; any other
        // EntryType leaves the base query as it is. The two fragments are different StringTable
        // entries from the ones LoadItemCodes uses for the same types.
        if (pTinhChat == BeepPlayer.EntryType.NhomHang) {
            sWhereT += StringTable.GetString2(-1716577323);
        } else if (pTinhChat == BeepPlayer.EntryType.HangHoa) {
            sWhereT += StringTable.GetString2(-1717136596);
        }
        // Formatting runs after the type fragment has been appended, so a format item inside that
        // fragment is filled as well. Any literal brace in a fragment would be read as a format
        // item.
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        // The code is upper-cased before binding, so input typed as abc and as ABC binds the same
        // value. A null code throws NullReferenceException here, before any query.
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed Fill returns -1 at once: no control is touched, no picker opens, and all ref
        // outputs keep the caller's values.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) { return result; }
        // Exactly one row counts as a direct hit. Zero rows (unknown code) and two or more rows
        // (ambiguous code) both fall through to the picker; for example, a code matching 2 records
        // opens the picker prefilled with that code.
        if (dt.Rows.Count == 1) {
            // The image and caption are touched only on a direct hit with the flag set. The picker
            // branch below never updates either control.
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            // The fields are copied straight from the row. The ToText and ToDecimal calls turn the
            // cell objects into a string and a decimal.
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pMaDVT = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729209)]);
            pBarcode = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716764765)]);
            result = 0;
        }
        else
        {
            // The picker receives pTinhChat as its last constructor argument and SearchMode.None
            // with an empty filter. Before it is shown it is prefilled with the typed code, its
            // amount columns are hidden, and the stored scope code is applied.
            var fName = new LookupForm(true, false, true, false, false, false, BeepPlayer.SearchMode.None, String.Empty, pTinhChat);
            fName.SetPrefillText(pMaDichVu);
            fName.SetShowAmountColumns(false);
            fName.SetInitialFilter(_AiGhiPhieu);
            // A ShowPicker result of 1 is the only accepted outcome; any other value counts as a
            // cancel. The getters do not match the output names one to one: pMaDVT takes
            // GetSelectedOwner and pBarcode takes GetSelectedGroup, so keep this mapping aligned
            // with the column reads above when either side changes.
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pMaDVT = fName.GetSelectedOwner();
                pBarcode = fName.GetSelectedGroup();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Always opens the picker and never queries the database. The range, time and pricing
    /// arguments go to the LookupForm constructor, and the chosen row is copied into the ref
    /// outputs. Returns 1 for a choice and -1 otherwise, never 0. imgHinh and lbTenDichVu are not
    /// touched.
    /// </summary>
    public int QueryItemWithRange(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, String pFilterText, String pFilterValue, ref String pDonViTinh, BeepPlayer.SearchMode pMode, Boolean pShowAmounts,
                        ref Decimal pGiaSI, ref String pStatus, ref String pLabel, ref String pSubLabel, ref Decimal pTotal, ref Decimal pBalance, ref Decimal pTax, ref Decimal pDiscount, ref Decimal pNet,
                        BeepPlayer.EditAction pTinhChatGia, String FromDate, String ToDate, String Tdvi, String Tgio, DateTime NgayGio, ref String pMaDVT, ref String pBarcode, ref String pSummary) {
        var result = -1;
        // The filter text and value go to the constructor, while the typed code goes separately to
        // SetPrefillText, so the initial filtering and the prefilled text are set through
        // different calls.
        var fName = new LookupForm(true, false, true, true, false, false, pMode, pFilterText, pFilterValue, pTinhChatGia, FromDate, ToDate, Tdvi, Tgio, NgayGio);
        fName.SetPrefillText(pMaDichVu);
        fName.SetShowAmountColumns(pShowAmounts);
        fName.SetInitialFilter(_AiGhiPhieu);
        // A cancel leaves all eighteen ref outputs exactly as the caller passed them, so callers
        // should read them only after a return of 1.
        if (fName.ShowPicker() == 1) {
            pID = fName.GetSelectedId();
            pTen = fName.GetSelectedName();
            pMaHang = fName.GetSelectedDescription();
            pMaNhomHang = fName.GetSelectedUnit();
            // pGiaGoc and pBalance both receive GetBalanceAmount here. QueryItemWithRangeTotals,
            // otherwise the same, gives pGiaGoc GetGrossAmount instead.
            pGiaGoc = fName.GetBalanceAmount();
            pMaHangNhom = fName.GetSelectedCurrency();
            pDonViTinh = fName.GetSelectedStatus();
            pGiaSI = fName.GetReserveAmount();
            pStatus = fName.GetStatusMessage();
            pLabel = fName.GetSelectedLabel();
            pSubLabel = fName.GetSelectedSubLabel();
            pTotal = fName.GetTotalAmount();
            pBalance = fName.GetBalanceAmount();
            pTax = fName.GetTaxAmount();
            pDiscount = fName.GetDiscountAmount();
            pNet = fName.GetNetAmount();
            pMaDVT = fName.GetSelectedOwner();
            pBarcode = fName.GetSelectedGroup();
            pSummary = fName.GetSelectedSummary();
            result = 1;
        }
        else
        {
            result = -1;
        }
        return result;
    }

    /// <summary>
    /// Picker-only like QueryItemWithRange, but with starting and ending balance outputs in place
    /// of the net amount, plus a due date and remarks. Returns 1 when a row is chosen, otherwise -1
    /// with every ref left as passed.
    /// </summary>
    public int QueryItemWithBalances(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, String pFilterText, String pFilterValue, ref String pDonViTinh, BeepPlayer.SearchMode pMode, Boolean pShowAmounts,
                        ref Decimal pGiaSI, ref String pStatus, ref String pLabel, ref String pSubLabel, ref Decimal pTotal, ref Decimal pBalance, ref Decimal pTax, ref Decimal pDiscount, ref Decimal pStartingBalance, ref Decimal pEndingBalance,
                        BeepPlayer.EditAction pTinhChatGia, String FromDate, String ToDate, String Tdvi, String Tgio, DateTime NgayGio, ref String pMaDVT, ref String pBarcode, ref DateTime pNgayGioApDung, ref String pRemarks, ref String pSummary) {
        var result = -1;
        // Constructed with the same flag pattern and forwarded arguments as QueryItemWithRange, so
        // the two pickers differ only in which getters are read after the choice.
        var fName = new LookupForm(true, false, true, true, false, false, pMode, pFilterText, pFilterValue, pTinhChatGia, FromDate, ToDate, Tdvi, Tgio, NgayGio);
        fName.SetPrefillText(pMaDichVu);
        fName.SetShowAmountColumns(pShowAmounts);
        fName.SetInitialFilter(_AiGhiPhieu);
        if (fName.ShowPicker() == 1) {
            pID = fName.GetSelectedId();
            pTen = fName.GetSelectedName();
            pMaHang = fName.GetSelectedDescription();
            pMaNhomHang = fName.GetSelectedUnit();
            // pGiaGoc again takes GetBalanceAmount, the same as QueryItemWithRange and unlike
            // QueryItemWithRangeTotals.
            pGiaGoc = fName.GetBalanceAmount();
            pMaHangNhom = fName.GetSelectedCurrency();
            pDonViTinh = fName.GetSelectedStatus();
            pGiaSI = fName.GetReserveAmount();
            pStatus = fName.GetStatusMessage();
            pLabel = fName.GetSelectedLabel();
            pSubLabel = fName.GetSelectedSubLabel();
            pTotal = fName.GetTotalAmount();
            pBalance = fName.GetBalanceAmount();
            pTax = fName.GetTaxAmount();
            pDiscount = fName.GetDiscountAmount();
            pStartingBalance = fName.GetStartingBalance();
            pEndingBalance = fName.GetEndingBalance();
            pMaDVT = fName.GetSelectedOwner();
            pBarcode = fName.GetSelectedGroup();
            // The due date is copied as a DateTime. On a cancel, pNgayGioApDung keeps whatever
            // value the caller passed in.
            pNgayGioApDung = fName.GetDueDate();
            pRemarks = fName.GetRemarks();
            pSummary = fName.GetSelectedSummary();
            result = 1;
        }
        else
        {
            result = -1;
        }
        return result;
    }

    /// <summary>
    /// Same picker construction and outputs as QueryItemWithRange. The only difference is that
    /// pGiaGoc is read from GetGrossAmount while pBalance still comes from GetBalanceAmount, so the
    /// two can hold different amounts here.
    /// </summary>
    public int QueryItemWithRangeTotals(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, String pFilterText, String pFilterValue, ref String pDonViTinh, BeepPlayer.SearchMode pMode, Boolean pShowAmounts,
                        ref Decimal pGiaSI, ref String pStatus, ref String pLabel, ref String pSubLabel, ref Decimal pTotal, ref Decimal pBalance, ref Decimal pTax, ref Decimal pDiscount, ref Decimal pNet,
                        BeepPlayer.EditAction pTinhChatGia, String FromDate, String ToDate, String Tdvi, String Tgio, DateTime NgayGio, ref String pMaDVT, ref String pBarcode, ref String pSummary) {
        var result = -1;
        var fName = new LookupForm(true, false, true, true, false, false, pMode, pFilterText, pFilterValue, pTinhChatGia, FromDate, ToDate, Tdvi, Tgio, NgayGio);
        fName.SetPrefillText(pMaDichVu);
        fName.SetShowAmountColumns(pShowAmounts);
        fName.SetInitialFilter(_AiGhiPhieu);
        if (fName.ShowPicker() == 1) {
            pID = fName.GetSelectedId();
            pTen = fName.GetSelectedName();
            pMaHang = fName.GetSelectedDescription();
            pMaNhomHang = fName.GetSelectedUnit();
            // This gross-amount read is the single line that sets this method apart from
            // QueryItemWithRange.
            pGiaGoc = fName.GetGrossAmount();
            pMaHangNhom = fName.GetSelectedCurrency();
            pDonViTinh = fName.GetSelectedStatus();
            pGiaSI = fName.GetReserveAmount();
            pStatus = fName.GetStatusMessage();
            pLabel = fName.GetSelectedLabel();
            pSubLabel = fName.GetSelectedSubLabel();
            pTotal = fName.GetTotalAmount();
            pBalance = fName.GetBalanceAmount();
            pTax = fName.GetTaxAmount();
            pDiscount = fName.GetDiscountAmount();
            pNet = fName.GetNetAmount();
            pMaDVT = fName.GetSelectedOwner();
            pBarcode = fName.GetSelectedGroup();
            pSummary = fName.GetSelectedSummary();
            result = 1;
        }
        else
        {
            result = -1;
        }
        return result;
    }

    /// <summary>
    /// Shorthand for LoadItemBySearch with an empty picker filter, SearchMode.None (so no mode
    /// fragment is added to the query) and amount columns hidden. Results and return codes are
    /// exactly those of LoadItemBySearch.
    /// </summary>
    public int LoadItemSimple(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu, Boolean pShowAll,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pDonViTinh, ref String pMaDVT, ref String pBarcode) {
        return LoadItemBySearch(pMaDichVu, imgHinh, lbTenDichVu, pShowAll, ref pID, ref pTen, ref pMaHang, ref pMaNhomHang, ref pGiaGoc, ref pMaHangNhom, String.Empty, ref pDonViTinh, BeepPlayer.SearchMode.None, false, ref pMaDVT, ref pBarcode);
    }

    /// <summary>
    /// Looks the code up directly and falls back to a picker. Returns 0 for a single-row hit, 1 for
    /// a picker choice, and -1 for a failed query or a closed picker. pMode changes both the query
    /// text and the picker, pFilter and pShowAll reach only the picker, and pShowAmounts only its
    /// amount columns.
    /// </summary>
    public int LoadItemBySearch(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu, Boolean pShowAll,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, String pFilter, ref String pDonViTinh, BeepPlayer.SearchMode pMode, Boolean pShowAmounts, ref String pMaDVT, ref String pBarcode) {
        var result = -1;
        var sMaDvu = StringTable.GetString2(-1717137319);
        var sWhereT = StringTable.GetString2(-1717136632);
        // Check and Full each append their own fragment, and None adds nothing. The two ifs are
        // independent, but one enum value can match only one of them.
        if (pMode == BeepPlayer.SearchMode.Check) {
            sWhereT += StringTable.GetString2(-1717133867);
        }
        if (pMode == BeepPlayer.SearchMode.Full) {
            sWhereT += StringTable.GetString2(-1717133898);
        }
        // The mode fragment is already appended when Format runs, so the sMaDvu fragment or the
        // empty string fills format items in the base text and in the mode fragment alike.
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // On failure -1 comes back before the image, caption or any ref output is touched.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        // Only a one-row result is copied directly; for instance, a partial code that matches 4
        // rows opens the picker instead of taking the first of them.
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pMaDVT = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729209)]);
            pBarcode = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716764765)]);
            result = 0;
        }
        else
        {
            // pShowAll fills the third constructor flag and the sixth flag is true. pMode and
            // pFilter are also passed, so the mode that shaped the query is handed to the picker
            // as well.
            var fName = new LookupForm(true, false, pShowAll, true, false, true, pMode, pFilter);
            fName.SetPrefillText(pMaDichVu);
            fName.SetShowAmountColumns(pShowAmounts);
            fName.SetInitialFilter(_AiGhiPhieu);
            // The picker's amount and code getters are mapped the same way as in LoadItemByMode,
            // with pMaDVT from GetSelectedOwner and pBarcode from GetSelectedGroup.
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pMaDVT = fName.GetSelectedOwner();
                pBarcode = fName.GetSelectedGroup();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Same flow as LoadItemBySearch, with its own base query and one extra output, pGhiChu. That
    /// value is read from its own column on a direct hit or from GetSelectedSummary after a picker
    /// choice. Mode fragments, the flag handling and the picker flags match LoadItemBySearch.
    /// </summary>
    public int LoadItemByKind(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu, Boolean pShowAll,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, String pFilter, ref String pDonViTinh, BeepPlayer.SearchMode pMode, Boolean pShowAmounts, ref String pMaDVT, ref String pBarcode, ref String pGhiChu) {
        var result = -1;
        var sMaDvu = StringTable.GetString2(-1717137319);
        var sWhereT = StringTable.GetString2(-1717133929);
        if (pMode == BeepPlayer.SearchMode.Check) {
            sWhereT += StringTable.GetString2(-1717133867);
        }
        if (pMode == BeepPlayer.SearchMode.Full) {
            sWhereT += StringTable.GetString2(-1717133898);
        }
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed query returns -1 with pGhiChu and all other outputs unchanged.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pMaDVT = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729209)]);
            pBarcode = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716764765)]);
            // pGhiChu is written only on a successful path; on -1 it keeps the caller's value like
            // every other output.
            pGhiChu = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606390)]);
            result = 0;
        }
        else
        {
            var fName = new LookupForm(true, false, pShowAll, true, false, true, pMode, pFilter);
            fName.SetPrefillText(pMaDichVu);
            fName.SetShowAmountColumns(pShowAmounts);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pMaDVT = fName.GetSelectedOwner();
                pBarcode = fName.GetSelectedGroup();
                pGhiChu = fName.GetSelectedSummary();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Shorthand for LoadItemWithDecimalBySearch with an empty filter, SearchMode.None and hidden
    /// amount columns. Compared with LoadItemSimple it also returns pGiaPhu and pGhiChu.
    /// </summary>
    public int LoadItemWithDecimal(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu, Boolean pShowAll,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref Decimal pGiaPhu, ref String pMaHangNhom, ref String pDonViTinh, ref String pMaDVT, ref String pBarcode, ref String pGhiChu) {
        return LoadItemWithDecimalBySearch(pMaDichVu, imgHinh, lbTenDichVu, pShowAll, ref pID, ref pTen, ref pMaHang, ref pMaNhomHang, ref pGiaGoc, ref pGiaPhu, ref pMaHangNhom, String.Empty, ref pDonViTinh, BeepPlayer.SearchMode.None, false, ref pMaDVT, ref pBarcode, ref pGhiChu);
    }

    /// <summary>
    /// Like LoadItemByKind, with its own base query and a second decimal, pGiaPhu. pGiaPhu is read
    /// from its own column on a direct hit and from GetChargeAmount after a picker choice. Its
    /// picker differs from LoadItemByKind's only in the sixth constructor flag, which is false
    /// here.
    /// </summary>
    public int LoadItemWithDecimalBySearch(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu, Boolean pShowAll,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref Decimal pGiaPhu, ref String pMaHangNhom, String pFilter, ref String pDonViTinh, BeepPlayer.SearchMode pMode, Boolean pShowAmounts, ref String pMaDVT, ref String pBarcode, ref String pGhiChu) {
        var result = -1;
        var sMaDvu = StringTable.GetString2(-1717137319);
        var sWhereT = StringTable.GetString2(-1717134235);
        if (pMode == BeepPlayer.SearchMode.Check) {
            sWhereT += StringTable.GetString2(-1717133867);
        }
        if (pMode == BeepPlayer.SearchMode.Full) {
            sWhereT += StringTable.GetString2(-1717133898);
        }
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed Fill returns -1 before either price is read, so pGiaGoc and pGiaPhu keep the
        // caller's values.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            // pGiaPhu is converted with ToDecimal like pGiaGoc but read from a different column of
            // the same row, so the two prices come from separate fields.
            pGiaPhu = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716603421)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pMaDVT = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729209)]);
            pBarcode = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716764765)]);
            pGhiChu = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606390)]);
            result = 0;
        }
        else
        {
            var fName = new LookupForm(true, false, pShowAll, true, false, false, pMode, pFilter);
            fName.SetPrefillText(pMaDichVu);
            fName.SetShowAmountColumns(pShowAmounts);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                // The picker's second price comes from GetChargeAmount, the counterpart of the
                // separate column read on a direct hit.
                pGiaPhu = fName.GetChargeAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pMaDVT = fName.GetSelectedOwner();
                pBarcode = fName.GetSelectedGroup();
                pGhiChu = fName.GetSelectedSummary();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// pKind selects one of two query texts and one of two picker setups: the empty string or one
    /// specific StringTable value. With any other kind the direct lookup still runs, but when it
    /// does not give exactly one row no picker opens and -1 is returned. Also returns pGiaSI, read
    /// from its own column or from GetReserveAmount.
    /// </summary>
    public int LoadItemByText(String pKind, String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, String pFilter, ref String pDonViTinh, BeepPlayer.SearchMode pMode, Boolean pShowAmounts, ref String pMaDVT, ref String pBarcode, ref Decimal pGiaSI) {
        var result = -1;
        var sWhereT = String.Empty;
        var sMaDvu = StringTable.GetString2(-1717137319);
        // String.Equals here is an ordinal, case-sensitive comparison, and it throws
        // NullReferenceException on a null pKind, so the default kind must be String.Empty, not
        // null.
        if (pKind.Equals(String.Empty)) {
            sWhereT = StringTable.GetString2(-1717133495);
        } else if (pKind.Equals(StringTable.GetString2(-1716731928))) {
            sWhereT = StringTable.GetString2(-1717133811);
        }
        // The mode fragment is appended to whichever base text the kind chose, so the kind and the
        // mode combine into one query.
        if (pMode == BeepPlayer.SearchMode.Check) {
            sWhereT += StringTable.GetString2(-1717133867);
        }
        if (pMode == BeepPlayer.SearchMode.Full) {
            sWhereT += StringTable.GetString2(-1717133898);
        }
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        // Only the row count decides between a direct hit and the picker. pKind matters again only
        // after a miss, to choose which picker to open.
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pMaDVT = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729209)]);
            pBarcode = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716764765)]);
            pGiaSI = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606408)]);
            result = 0;
        }
        else if (pKind.Equals(String.Empty))
        {
            // The empty kind opens the picker with flags (true, false, false, true, false, true),
            // ignoring any show-all choice; the other kind flips the first, third, fourth and
            // sixth flags.
            var fName = new LookupForm(true, false, false, true, false, true, pMode, pFilter);
            fName.SetPrefillText(pMaDichVu);
            fName.SetShowAmountColumns(pShowAmounts);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pMaDVT = fName.GetSelectedOwner();
                pBarcode = fName.GetSelectedGroup();
                pGiaSI = fName.GetReserveAmount();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        else if (pKind.Equals(StringTable.GetString2(-1716731928)))
        {
            // This kind's picker uses a different flag set but fills the same outputs from the
            // same getters, so callers get the same fields whichever kind they passed.
            var fName = new LookupForm(false, false, true, false, false, false, pMode, pFilter);
            fName.SetPrefillText(pMaDichVu);
            fName.SetShowAmountColumns(pShowAmounts);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pMaDVT = fName.GetSelectedOwner();
                pBarcode = fName.GetSelectedGroup();
                pGiaSI = fName.GetReserveAmount();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// LoadItemByText with its own query texts and one more output, pGhiChu, taken from its own
    /// column or from GetSelectedSummary. The kind and mode rules are the same, including a -1 with
    /// no picker for a kind that matches neither value.
    /// </summary>
    public int LoadItemByTextAlt(String pKind, String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, String pFilter, ref String pDonViTinh, BeepPlayer.SearchMode pMode, Boolean pShowAmounts, ref String pMaDVT, ref String pBarcode, ref Decimal pGiaSI, ref String pGhiChu) {
        var result = -1;
        var sWhereT = String.Empty;
        var sMaDvu = StringTable.GetString2(-1717137319);
        if (pKind.Equals(String.Empty)) {
            sWhereT = StringTable.GetString2(-1717135126);
        } else if (pKind.Equals(StringTable.GetString2(-1716731928))) {
            sWhereT = StringTable.GetString2(-1717134444);
        }
        if (pMode == BeepPlayer.SearchMode.Check) {
            sWhereT += StringTable.GetString2(-1717133867);
        }
        if (pMode == BeepPlayer.SearchMode.Full) {
            sWhereT += StringTable.GetString2(-1717133898);
        }
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed query returns -1 before any output is written, whatever kind was passed.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pMaDVT = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729209)]);
            pBarcode = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716764765)]);
            pGiaSI = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606408)]);
            // pGhiChu is read from the same column that LoadItemByKind uses for its pGhiChu, after
            // pGiaSI, so the direct hit fills all eleven outputs.
            pGhiChu = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606390)]);
            result = 0;
        }
        else if (pKind.Equals(String.Empty))
        {
            // The flag sets of both pickers match LoadItemByText's; only the extra pGhiChu read
            // after the choice differs.
            var fName = new LookupForm(true, false, false, true, false, true, pMode, pFilter);
            fName.SetPrefillText(pMaDichVu);
            fName.SetShowAmountColumns(pShowAmounts);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pMaDVT = fName.GetSelectedOwner();
                pBarcode = fName.GetSelectedGroup();
                pGiaSI = fName.GetReserveAmount();
                pGhiChu = fName.GetSelectedSummary();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        else if (pKind.Equals(StringTable.GetString2(-1716731928)))
        {
            var fName = new LookupForm(false, false, true, false, false, false, pMode, pFilter);
            fName.SetPrefillText(pMaDichVu);
            fName.SetShowAmountColumns(pShowAmounts);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pMaDVT = fName.GetSelectedOwner();
                pBarcode = fName.GetSelectedGroup();
                pGiaSI = fName.GetReserveAmount();
                pGhiChu = fName.GetSelectedSummary();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// A lighter lookup with no image handling. It returns an id, a description, a price and a few
    /// codes: 0 for a single-row hit, 1 for a picker choice, -1 otherwise. Only SearchMode.Check
    /// changes the query; Full is passed to the picker but adds no fragment here, unlike the other
    /// mode-aware lookups.
    /// </summary>
    public int LoadItemTextsByMode(String pMaDichVu, ref String pID, ref String pMaHang, ref Decimal pGiaGoc, BeepPlayer.SearchMode pMode,
                        ref String pMaNhomHang, ref String pGroup, ref String pStatus, ref String pMaHangNhom, String pFilter) {
        var result = -1;
        var sWhereT = StringTable.GetString2(-1717134750);
        if (pMode == BeepPlayer.SearchMode.Check) {
            sWhereT += StringTable.GetString2(-1717133867);
        }
        // Any format item is always filled with an empty string; Settings2.ailm is not consulted,
        // so no extra fragment is ever inserted here.
        sWhereT = String.Format(sWhereT, String.Empty);
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // On failure -1 is returned and all seven ref outputs keep their incoming values.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            // pGroup and pStatus are read from their own columns; their picker counterparts are
            // GetSelectedGroup and GetSelectedStatus.
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            pStatus = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716755260)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            result = 0;
        }
        else
        {
            // The picker always shows amount columns and uses the caller's mode and filter. Its
            // outputs are a subset of the sibling lookups': there is no name and no unit output.
            var fName = new LookupForm(true, false, false, true, false, false, pMode, pFilter);
            fName.SetPrefillText(pMaDichVu);
            fName.SetShowAmountColumns(true);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pMaHang = fName.GetSelectedDescription();
                pGiaGoc = fName.GetGrossAmount();
                pMaNhomHang = fName.GetSelectedUnit();
                pGroup = fName.GetSelectedGroup();
                pStatus = fName.GetSelectedStatus();
                pMaHangNhom = fName.GetSelectedCurrency();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Type-narrowed lookup with no image controls. The NhomHang and HangHoa fragments are
    /// different StringTable entries from those in LoadItemByMode. The picker hides amount columns
    /// and receives pTinhChat, and the return codes are 0, 1 or -1 as elsewhere.
    /// </summary>
    public int LoadItemCodes(String pMaDichVu, ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc,
                        ref String pMaHangNhom, ref String pDonViTinh, BeepPlayer.EntryType pTinhChat) {
        var result = -1;
        var sWhereT = StringTable.GetString2(-1717115558);
        if (pTinhChat == BeepPlayer.EntryType.NhomHang) {
            sWhereT += StringTable.GetString2(-1717115835);
        } else if (pTinhChat == BeepPlayer.EntryType.HangHoa) {
            sWhereT += StringTable.GetString2(-1717115846);
        }
        // An empty string always fills the format items, so Settings2.ailm has no effect on this
        // lookup.
        sWhereT = String.Format(sWhereT, String.Empty);
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed Fill returns -1 and leaves all seven outputs unchanged.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            result = 0;
        }
        else
        {
            // pTinhChat is forwarded so the picker gets the same entry type the query was narrowed
            // by. Unlike LoadItemByMode's picker, the third flag is false.
            var fName = new LookupForm(true, false, false, true, false, false, BeepPlayer.SearchMode.None, String.Empty, pTinhChat);
            fName.SetPrefillText(pMaDichVu);
            fName.SetShowAmountColumns(false);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Binds the code exactly as given, without upper-casing, and accepts any non-zero row count,
    /// taking the first row; only an empty result opens the picker. pReference is filled on a
    /// direct hit but not from the picker, where it keeps the caller's value.
    /// </summary>
    public int LoadLookupRow(String pMaDichVu, ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc,
                        ref String pMaHangNhom, ref String pDonViTinh, ref String pReference) {
        var result = -1;
        _Dron.Prepare(StringTable.GetString2(-1717115873));
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu);
        System.Data.DataTable dt = null;
        // A failed query returns -1 before the row count is checked, so a database error never
        // opens the picker.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        // With, for example, 3 matching rows, the first row in the table's order wins and 0 is
        // returned; no picker is shown to choose among them.
        if (dt.Rows.Count > 0) {
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pReference = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716778506)]);
            result = 0;
        }
        else
        {
            // The first four constructor flags are all true. SetShowAmountColumns is not called,
            // so the picker keeps its own setting for the amount columns.
            var fName = new LookupForm(true, true, true, true, false, false, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Same contract as LoadLookupRow, with a different query text and a picker whose sixth flag is
    /// true. Here a picker choice also fills pReference from GetSelectedReference, so all eight
    /// outputs are set when 1 is returned.
    /// </summary>
    public int LoadLookupRowAlt(String pMaDichVu, ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc,
                        ref String pMaHangNhom, ref String pDonViTinh, ref String pReference) {
        var result = -1;
        _Dron.Prepare(StringTable.GetString2(-1717115063));
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu);
        System.Data.DataTable dt = null;
        // On failure -1 is returned and pReference, like every other output, is left as passed.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count > 0) {
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pReference = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716778506)]);
            result = 0;
        }
        else
        {
            var fName = new LookupForm(true, true, true, true, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pReference = fName.GetSelectedReference();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Resolves a code through LoadLookupByKey with the default empty kind and hands back, through
    /// pBarcode, only the value that call writes into its pID output. The return code is passed
    /// through unchanged: 0, 1 or -1.
    /// </summary>
    public int LoadLookupValue(String pMaDichVu, ref String pBarcode) {
        // The code reaches LoadLookupByKey as its first argument; pTen here is only a local
        // holding it and is not read afterwards.
        String pTen = pMaDichVu;
        String pMaHang = String.Empty;
        String pMaNhomHang = String.Empty;
        Decimal pGiaGoc;
        pGiaGoc = 0;
        // Every other string output of LoadLookupByKey is aliased to the one local pMaNhomHang, so
        // those writes overwrite each other and are discarded. pMaHang sits in the pID slot, which
        // is why pBarcode ends up with the id.
        var result = LoadLookupByKey(pTen, String.Empty, ref pMaHang, ref pMaNhomHang, ref pMaNhomHang, ref pMaNhomHang, ref pGiaGoc, ref pMaNhomHang, ref pMaNhomHang);
        // pBarcode is overwritten even when the call returns -1; pMaHang is then still
        // String.Empty, so the caller receives an empty string rather than its old value.
        pBarcode = pMaHang;
        return result;
    }

    /// <summary>
    /// Direct lookup on the upper-cased code, where exactly one row gives 0. On a miss, pKind
    /// selects among three pickers: the empty kind and two specific StringTable values, each with
    /// its own flag set. Any other kind returns -1 without a picker and without touching the
    /// outputs.
    /// </summary>
    public int LoadLookupByKey(String pMaDichVu, String pKind, ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc,
                        ref String pMaHangNhom, ref String pDonViTinh) {
        var result = -1;
        _Dron.Prepare(StringTable.GetString2(-1717115303));
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed Fill returns -1 before pKind is examined, so the kind never matters for errors.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            result = 0;
        }
        else if (pKind.Equals(String.Empty))
        {
            // The empty-kind picker opens with the first four flags and the sixth set and does not
            // set the amount columns.
            var fName = new LookupForm(true, true, true, true, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        else if (pKind.Equals(StringTable.GetString2(-1716753175)))
        {
            // This is the only picker in this method with the first four flags cleared and the
            // fifth set, and the only one here that turns on the amount columns.
            var fName = new LookupForm(false, false, false, false, true, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetShowAmountColumns(true);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        else if (pKind.Equals(StringTable.GetString2(-1716731928)))
        {
            // The third value of pKind opens a picker with only the third and sixth flags set; it
            // fills the same seven outputs from the same getters as the other two pickers.
            var fName = new LookupForm(false, false, true, false, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Single-row lookup with image support and two extra outputs, pGroup and pOwner, read from
    /// their own columns or from GetSelectedGroup and GetSelectedOwner. It uses the same base query
    /// text as LoadItemWithModeAlt, which appends mode fragments to it.
    /// </summary>
    public int LoadItemRow(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pDonViTinh, ref String pGroup, ref String pOwner) {
        var result = -1;
        var sMaDvu = StringTable.GetString2(-1717137319);
        var sWhereT = StringTable.GetString2(-1717116582);
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed query returns -1 before the image, caption or outputs are touched.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            // pOwner is read from a different column from the one the lookups above read into
            // pMaDVT, even though both are filled from GetSelectedOwner on the picker path.
            pOwner = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729461)]);
            result = 0;
        }
        else
        {
            // The picker uses SearchMode.None and an empty filter, so its starting list depends
            // only on the prefilled code and the scope code.
            var fName = new LookupForm(true, true, true, true, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// LoadItemRow with a different query text and a narrower picker: only the first and sixth
    /// constructor flags are true. Outputs and return codes are the same as LoadItemRow's.
    /// </summary>
    public int LoadItemRowAlt(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pDonViTinh, ref String pGroup, ref String pOwner) {
        var result = -1;
        var sMaDvu = StringTable.GetString2(-1717137319);
        var sWhereT = StringTable.GetString2(-1717116873);
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // On failure -1 is returned and pGroup and pOwner keep their incoming values along with
        // the rest.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            pOwner = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729461)]);
            result = 0;
        }
        else
        {
            // With the second through fifth flags cleared, this picker's setup differs from
            // LoadItemRow's, while the getters read afterwards are identical.
            var fName = new LookupForm(true, false, false, false, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Adds pGhiChu to LoadItemRow's outputs. Its picker shows amount columns, and after a choice
    /// pGiaGoc comes from GetBaseAmount rather than the GetGrossAmount the sibling lookups use.
    /// </summary>
    public int LoadItemRowNamed(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pDonViTinh, ref String pGroup, ref String pOwner, ref String pGhiChu) {
        var result = -1;
        var sMaDvu = StringTable.GetString2(-1717137319);
        var sWhereT = StringTable.GetString2(-1717116121);
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed Fill returns -1 before pGhiChu or any other output is written.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            pOwner = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729461)]);
            pGhiChu = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606390)]);
            result = 0;
        }
        else
        {
            var fName = new LookupForm(true, false, false, true, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            // Every setter runs before ShowPicker, so the picker opens with the prefill, scope
            // filter and amount columns already applied.
            fName.SetShowAmountColumns(true);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                // GetBaseAmount, not GetGrossAmount, supplies the price here, so a caller
                // switching from LoadItemRow to this method may receive a different amount for the
                // same picked row.
                pGiaGoc = fName.GetBaseAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGhiChu = fName.GetSelectedSummary();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// LoadItemRow with a pMode parameter: the Check or Full fragment is appended to the same base
    /// query, and pMode is handed to the picker. Outputs and return codes match LoadItemRow.
    /// </summary>
    public int LoadItemWithModeAlt(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pDonViTinh, BeepPlayer.SearchMode pMode, ref String pGroup, ref String pOwner) {
        var result = -1;
        var sMaDvu = StringTable.GetString2(-1717137319);
        var sWhereT = StringTable.GetString2(-1717116582);
        if (pMode == BeepPlayer.SearchMode.Check) {
            sWhereT += StringTable.GetString2(-1717133867);
        }
        if (pMode == BeepPlayer.SearchMode.Full) {
            sWhereT += StringTable.GetString2(-1717133898);
        }
        // The mode fragment is already appended, so the flag's fragment or the empty string fills
        // format items in both parts of the query.
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // On failure -1 is returned whatever the mode; no picker opens for a failed query.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            pOwner = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729461)]);
            result = 0;
        }
        else
        {
            // Unlike LoadItemRow, the picker receives the caller's mode instead of
            // SearchMode.None; the other flags are the same.
            var fName = new LookupForm(true, true, true, true, false, true, pMode, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// pKind selects the query text: the specific StringTable value uses one query, and every other
    /// kind, including empty, uses another. After a miss a picker exists only for the empty kind
    /// and that specific value, so any third kind can still hit directly but never opens a picker.
    /// Adds pRemark and pGiaSI to the outputs.
    /// </summary>
    public int LoadItemByOrigin(String pMaDichVu, String pKind, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pRemark, ref String pDonViTinh, ref String pGroup, ref String pOwner, ref Decimal pGiaSI) {
        var result = -1;
        var sWhereT = String.Empty;
        var sMaDvu = StringTable.GetString2(-1717137319);
        // For example, pKind "" runs the else query and on a miss opens the wide picker, while an
        // unrecognised kind runs the same query and returns -1 on a miss.
        if (pKind.Equals(StringTable.GetString2(-1716731928))) {
            sWhereT = StringTable.GetString2(-1717116412);
        } else {
            sWhereT = StringTable.GetString2(-1717113624);
        }
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed query returns -1 before any kind-specific branch is reached.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            // pRemark is read from its own column between the currency-like code and the unit; its
            // picker counterpart is GetSelectedRemark.
            pRemark = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606126)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            pOwner = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729461)]);
            pGiaSI = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606408)]);
            result = 0;
        }
        else if (pKind.Equals(String.Empty))
        {
            // The empty kind's picker sets every flag except the fifth and uses SearchMode.None
            // with no filter.
            var fName = new LookupForm(true, true, true, true, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pRemark = fName.GetSelectedRemark();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        else if (pKind.Equals(StringTable.GetString2(-1716731928)))
        {
            // The specific kind's picker sets only the third and sixth flags, matching the
            // specific-kind pickers in LoadLookupByKey.
            var fName = new LookupForm(false, false, true, false, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pRemark = fName.GetSelectedRemark();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// LoadItemByOrigin with different query texts and pGhiChu added, read from its own column or
    /// from GetSelectedSummary. The kind rules are the same, including no picker for a third kind.
    /// </summary>
    public int LoadItemByOriginAlt(String pMaDichVu, String pKind, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pRemark, ref String pDonViTinh, ref String pGroup, ref String pOwner, ref Decimal pGiaSI, ref String pGhiChu) {
        var result = -1;
        var sWhereT = String.Empty;
        var sMaDvu = StringTable.GetString2(-1717137319);
        if (pKind.Equals(StringTable.GetString2(-1716731928))) {
            sWhereT = StringTable.GetString2(-1717112903);
        } else {
            sWhereT = StringTable.GetString2(-1717113230);
        }
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // On failure -1 is returned, and pGhiChu and the other twelve outputs keep the caller's
        // values.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pRemark = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606126)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            pOwner = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729461)]);
            pGiaSI = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606408)]);
            // pGhiChu comes from the same column the other pGhiChu lookups read, after pGiaSI, so
            // a direct hit fills all twelve outputs.
            pGhiChu = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606390)]);
            result = 0;
        }
        else if (pKind.Equals(String.Empty))
        {
            var fName = new LookupForm(true, true, true, true, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pRemark = fName.GetSelectedRemark();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                pGhiChu = fName.GetSelectedSummary();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        else if (pKind.Equals(StringTable.GetString2(-1716731928)))
        {
            // Both pickers here match LoadItemByOrigin's flag sets; only the extra
            // GetSelectedSummary read after the choice is new.
            var fName = new LookupForm(false, false, true, false, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pRemark = fName.GetSelectedRemark();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                pGhiChu = fName.GetSelectedSummary();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Builds its query around a column fragment picked by the two flags: pFirstSource wins when
    /// both are true, and pSecondSource is used only when the first is false. No image controls are
    /// involved, and the return codes are 0, 1 or -1.
    /// </summary>
    public int LoadItemByFlags(String pMaDichVu, Boolean pFirstSource, Boolean pSecondSource,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pDonViTinh) {
        var result = -1;
        var sWhereT = String.Empty;
        var sColumns = String.Empty;
        if (pFirstSource) {
            sColumns += StringTable.GetString2(-1716594193);
        } else if (pSecondSource) {
            sColumns += StringTable.GetString2(-1716554004);
        }
        // Substring drops the last character of the chosen fragment. At least one flag must be
        // true: with both false sColumns is empty, Length - 1 is -1, and Substring throws
        // ArgumentOutOfRangeException before any query runs.
        sColumns = sColumns.Substring(0, sColumns.Length - 1);
        // The query text is concatenated from three pieces, so the chosen fragment becomes part of
        // the query text itself while the code stays a bound parameter.
        sWhereT = StringTable.GetString2(-1717114552) + sColumns + StringTable.GetString2(-1716881181);
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed Fill returns -1 before the row count is checked, whichever fragment was used.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            result = 0;
        }
        else
        {
            // Both flags are forwarded to the picker in the first and fifth positions. With both
            // true the picker receives both, even though the query used only the first fragment.
            var fName = new LookupForm(pFirstSource, false, false, false, pSecondSource, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetShowAmountColumns(true);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Mode-aware form of LoadItemByOrigin's default query, using the same base text, with pRemark,
    /// pGroup, pOwner and pGiaSI outputs. There is no kind argument, so after a miss the picker is
    /// always the wide one, opened with the caller's mode.
    /// </summary>
    public int LoadItemWithModeAndPrice(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pRemark, ref String pDonViTinh, BeepPlayer.SearchMode pMode, ref String pGroup, ref String pOwner, ref Decimal pGiaSI) {
        var result = -1;
        var sMaDvu = StringTable.GetString2(-1717137319);
        // This base text is the one LoadItemByOrigin uses for every kind except its specific
        // value, so the two methods share a direct-hit query when no mode fragment is added.
        var sWhereT = StringTable.GetString2(-1717113624);
        if (pMode == BeepPlayer.SearchMode.Check) {
            sWhereT += StringTable.GetString2(-1717133867);
        }
        if (pMode == BeepPlayer.SearchMode.Full) {
            sWhereT += StringTable.GetString2(-1717133898);
        }
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed query returns -1 and nothing is written to the controls or outputs.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pRemark = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606126)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            pOwner = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729461)]);
            pGiaSI = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606408)]);
            result = 0;
        }
        else
        {
            // The picker always opens for a miss here; unlike LoadItemByOrigin there is no kind
            // that suppresses it.
            var fName = new LookupForm(true, true, true, true, false, true, pMode, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pRemark = fName.GetSelectedRemark();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Mode-aware form of LoadItemByOriginAlt's default query, adding pGhiChu to
    /// LoadItemWithModeAndPrice's outputs. Mode fragments, picker flags and return codes match
    /// LoadItemWithModeAndPrice.
    /// </summary>
    public int LoadItemWithModeAndPriceAlt(String pMaDichVu, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pRemark, ref String pDonViTinh, BeepPlayer.SearchMode pMode, ref String pGroup, ref String pOwner, ref Decimal pGiaSI, ref String pGhiChu) {
        var result = -1;
        var sMaDvu = StringTable.GetString2(-1717137319);
        var sWhereT = StringTable.GetString2(-1717113230);
        if (pMode == BeepPlayer.SearchMode.Check) {
            sWhereT += StringTable.GetString2(-1717133867);
        }
        if (pMode == BeepPlayer.SearchMode.Full) {
            sWhereT += StringTable.GetString2(-1717133898);
        }
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // On failure -1 is returned with pGhiChu and all other outputs unchanged.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pRemark = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606126)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            pOwner = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729461)]);
            pGiaSI = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606408)]);
            pGhiChu = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606390)]);
            result = 0;
        }
        else
        {
            // The caller's mode is passed to the picker, as in LoadItemWithModeAndPrice; pGhiChu
            // is then read from GetSelectedSummary.
            var fName = new LookupForm(true, true, true, true, false, true, pMode, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pRemark = fName.GetSelectedRemark();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                pGhiChu = fName.GetSelectedSummary();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// pAltQuery picks the query text; pKind picks which price column or picker amount goes into
    /// pGiaGoc and which picker opens on a miss. On a direct hit with an unrecognised kind, every
    /// output except pGiaGoc is filled and 0 is returned, leaving pGiaGoc as passed.
    /// </summary>
    public int LoadItemByPriceKind(String pMaDichVu, String pKind, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.LabelControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pNote, ref String pDonViTinh, ref String pGroup, ref String pOwner, ref Decimal pGiaSI, Boolean pAltQuery) {
        var result = -1;
        var sWhereT = String.Empty;
        var sMaDvu = StringTable.GetString2(-1717137319);
        if (pAltQuery) {
            sWhereT = StringTable.GetString2(-1717114832);
        } else {
            sWhereT = StringTable.GetString2(-1717114110);
        }
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed Fill returns -1 for either query choice, before pKind is looked at.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            // The query itself does not depend on pKind; only this read does. The empty kind takes
            // one price column and the specific kind another, and any other kind takes neither.
            if (pKind.Equals(String.Empty)) {
                pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            } else if (pKind.Equals(StringTable.GetString2(-1716731928))) {
                pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716604639)]);
            }
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            // pNote is read from a column of its own, distinct from the remark column the other
            // lookups read; its picker counterpart is GetSelectedNote.
            pNote = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606077)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            pOwner = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729461)]);
            pGiaSI = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606408)]);
            result = 0;
        }
        else if (pKind.Equals(String.Empty))
        {
            // The empty kind opens the wide picker with SearchMode.None, and pGiaGoc is then taken
            // from GetGrossAmount.
            var fName = new LookupForm(true, true, true, true, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pNote = fName.GetSelectedNote();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        else if (pKind.Equals(StringTable.GetString2(-1716731928)))
        {
            var fName = new LookupForm(false, false, true, false, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                // For the specific kind the picker price comes from GetAdjustmentAmount, the
                // counterpart of the different column read on a direct hit.
                pGiaGoc = fName.GetAdjustmentAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pNote = fName.GetSelectedNote();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// LoadItemByPriceKind with its own query pair and two more text outputs, pRemark and pTag. The
    /// caption target is a BaseControl rather than a LabelControl. pAltQuery and pKind play the
    /// same roles, and an unrecognised kind again leaves pGiaGoc unset on a direct hit and opens no
    /// picker on a miss.
    /// </summary>
    public int LoadItemDetailedByPriceKind(String pMaDichVu, String pKind, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.BaseControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pNote, ref String pRemark, ref String pTag, ref String pDonViTinh, ref String pGroup, ref String pOwner, ref Decimal pGiaSI, Boolean pAltQuery) {
        var result = -1;
        var sWhereT = String.Empty;
        var sMaDvu = StringTable.GetString2(-1717137319);
        if (pAltQuery) {
            sWhereT = StringTable.GetString2(-1717111349);
        } else {
            sWhereT = StringTable.GetString2(-1717111677);
        }
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // On failure -1 is returned with pNote, pRemark, pTag and every other output unchanged.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            // As in LoadItemByPriceKind, pKind only switches which price column is read; the rest
            // of the row is copied the same way for every kind.
            if (pKind.Equals(String.Empty)) {
                pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            } else if (pKind.Equals(StringTable.GetString2(-1716731928))) {
                pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716604639)]);
            }
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pNote = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606077)]);
            pRemark = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606126)]);
            // pTag is read from its own column; only the empty-kind picker below has a matching
            // GetSelectedTag read.
            pTag = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716604656)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            pOwner = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729461)]);
            pGiaSI = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606408)]);
            result = 0;
        }
        else if (pKind.Equals(String.Empty))
        {
            // The empty-kind picker fills all thirteen outputs, including pTag.
            var fName = new LookupForm(true, true, true, true, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pNote = fName.GetSelectedNote();
                pRemark = fName.GetSelectedRemark();
                pTag = fName.GetSelectedTag();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        else if (pKind.Equals(StringTable.GetString2(-1716731928)))
        {
            var fName = new LookupForm(false, false, true, false, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                // After a choice in the specific-kind picker, pTag is not assigned and keeps the
                // caller's value; only the empty-kind picker returns a tag.
                pGiaGoc = fName.GetAdjustmentAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pNote = fName.GetSelectedNote();
                pRemark = fName.GetSelectedRemark();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Adds pGhiChu to LoadItemDetailedByPriceKind with a query pair of its own. pAltQuery, pKind
    /// and the picker branches behave the same way, including the tag being set only by the
    /// empty-kind picker.
    /// </summary>
    public int LoadItemDetailedByPriceKindAlt(String pMaDichVu, String pKind, DevExpress.XtraEditors.PictureEdit imgHinh, DevExpress.XtraEditors.BaseControl lbTenDichVu,
                        ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pNote, ref String pRemark, ref String pTag, ref String pDonViTinh, ref String pGroup, ref String pOwner, ref Decimal pGiaSI, ref String pGhiChu, Boolean pAltQuery) {
        var result = -1;
        var sWhereT = String.Empty;
        var sMaDvu = StringTable.GetString2(-1717137319);
        if (pAltQuery) {
            sWhereT = StringTable.GetString2(-1717110990);
        } else {
            sWhereT = StringTable.GetString2(-1717112333);
        }
        if (Settings2.ailm) { sWhereT = String.Format(sWhereT, sMaDvu); } else { sWhereT = String.Format(sWhereT, String.Empty); }
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu.ToUpper());
        System.Data.DataTable dt = null;
        // A failed query returns -1 before any of the fourteen outputs is written.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count == 1) {
            if (Settings2.ailm) {
                imgHinh.Image = BeepPlayer.ToImage(dt.Rows[0][StringTable.GetString2(-1716633506)]);
                if (imgHinh.Image != null) {
                    lbTenDichVu.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
                }
            }
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            if (pKind.Equals(String.Empty)) {
                pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            } else if (pKind.Equals(StringTable.GetString2(-1716731928))) {
                pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716604639)]);
            }
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pNote = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606077)]);
            pRemark = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606126)]);
            pTag = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716604656)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pGroup = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716757834)]);
            pOwner = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729461)]);
            pGiaSI = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606408)]);
            // pGhiChu is read last on a direct hit, from the same column the other pGhiChu lookups
            // use.
            pGhiChu = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606390)]);
            result = 0;
        }
        else if (pKind.Equals(String.Empty))
        {
            var fName = new LookupForm(true, true, true, true, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pNote = fName.GetSelectedNote();
                pRemark = fName.GetSelectedRemark();
                pTag = fName.GetSelectedTag();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                pGhiChu = fName.GetSelectedSummary();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        else if (pKind.Equals(StringTable.GetString2(-1716731928)))
        {
            // The specific-kind picker fills pGhiChu from GetSelectedSummary but, as in the
            // sibling method, does not assign pTag.
            var fName = new LookupForm(false, false, true, false, false, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetAdjustmentAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pNote = fName.GetSelectedNote();
                pRemark = fName.GetSelectedRemark();
                pDonViTinh = fName.GetSelectedStatus();
                pGroup = fName.GetSelectedGroup();
                pOwner = fName.GetSelectedOwner();
                pGiaSI = fName.GetReserveAmount();
                pGhiChu = fName.GetSelectedSummary();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Query-only lookup: no picker and no image. The code is bound unchanged, the first row of any
    /// non-empty result fills five outputs, and the method returns only 0 or -1. pTen is read from
    /// the same column that other lookups put into pMaHang.
    /// </summary>
    public int LoadItemSummary(String pMaDichVu, ref String pTen, ref String pMaNhomHang, ref Decimal pGiaGoc, ref String pMaHangNhom, ref String pDonViTinh) {
        var result = -1;
        var sWhereT = StringTable.GetString2(-1717112662);
        // Any format item in the query text is filled with an empty string; Settings2.ailm is not
        // consulted.
        sWhereT = String.Format(sWhereT, String.Empty);
        // result stays -1 until a row is read, so a failed query and an empty result both return -1.
        result = -1;
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716603502), pMaDichVu);
        System.Data.DataTable dt;
        dt = null;
        // With no picker fallback, a failed query and an unknown code look the same to the caller,
        // and in both cases all five outputs keep their incoming values.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        // Any row count above zero is accepted; with 2 matching rows the first one's values are
        // returned and the second is ignored.
        if (dt.Rows.Count > 0) {
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            result = 0;
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// The same as LoadItemSummary, with a second bound value. It returns 0 for a hit and -1 for a
    /// miss or an error.
    /// </summary>
    public int LoadItemSummaryByKey(String pMaDichVu, String pDiaPhuongBan, ref String pTen, ref String pMaNhomHang, ref Decimal pGiaGoc,
                        ref String pMaHangNhom, ref String pDonViTinh, ref String pRemark) {
        // The second value is bound unchanged under a different parameter name from the one
        // RecordExistsByName uses, and the code is not upper-cased either. pTen again comes from
        // the column other lookups read into pMaHang, and pRemark from the same column
        // LoadItemByOrigin reads into pRemark.
        var result = -1;
        var sWhereT = StringTable.GetString2(-1717112812);
        sWhereT = String.Format(sWhereT, String.Empty);
        result = -1;
        _Dron.Prepare(sWhereT);
        _Dron.AddParameter(StringTable.GetString2(-1716603502), pMaDichVu);
        _Dron.AddParameter(StringTable.GetString2(-1716724898), pDiaPhuongBan);
        System.Data.DataTable dt;
        dt = null;
        // As in LoadItemSummary, the first non-empty row wins and a failed Fill leaves all six
        // outputs untouched.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count > 0) {
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pRemark = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606126)]);
            result = 0;
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// Like LoadLookupRow but with four more outputs read on a direct hit: pBarcode, pMaDVT,
    /// pCreator and pKind. The picker after a miss fills only the first seven outputs plus
    /// pReference, so those four keep the caller's values when 1 is returned.
    /// </summary>
    public int LoadRowDetails(String pMaDichVu, ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc,
                        ref String pMaHangNhom, ref String pDonViTinh, ref String pReference, ref String pBarcode, ref String pMaDVT, ref String pCreator, ref String pKind) {
        var result = -1;
        _Dron.Prepare(StringTable.GetString2(-1717112030));
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu);
        System.Data.DataTable dt = null;
        // A failed Fill returns -1 before the row check, so no picker opens for a database error.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        // The code is bound without upper-casing and any non-empty result counts as a hit, so the
        // first of several matching rows fills all twelve outputs.
        if (dt.Rows.Count > 0) {
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pReference = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716778506)]);
            pBarcode = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716764765)]);
            pMaDVT = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729209)]);
            pCreator = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729205)]);
            // pKind here is an output overwritten from the row, not an input selector as in the
            // kind-driven lookups above.
            pKind = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716707013)]);
            result = 0;
        }
        else
        {
            // All six constructor flags are true, the same as in LoadRowDetailsAlt; the two
            // methods differ in which getters they read after a choice.
            var fName = new LookupForm(true, true, true, true, true, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pReference = fName.GetSelectedReference();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    /// <summary>
    /// LoadRowDetails with its own query text. Here the picker path fills all twelve outputs,
    /// taking pBarcode from GetSelectedGroup and pMaDVT from GetSelectedOwner, the same pairing the
    /// image-capable lookups use.
    /// </summary>
    public int LoadRowDetailsAlt(String pMaDichVu, ref String pID, ref String pTen, ref String pMaHang, ref String pMaNhomHang, ref Decimal pGiaGoc,
                        ref String pMaHangNhom, ref String pDonViTinh, ref String pReference, ref String pBarcode, ref String pMaDVT, ref String pCreator, ref String pKind) {
        var result = -1;
        _Dron.Prepare(StringTable.GetString2(-1717112290));
        _Dron.AddParameter(StringTable.GetString2(-1716988867), pMaDichVu);
        System.Data.DataTable dt = null;
        // On failure -1 is returned and all twelve outputs keep the values the caller passed.
        if (_Dron.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return result;
        if (dt.Rows.Count > 0) {
            pID = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729436)]);
            pTen = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729418)]);
            pMaHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716748054)]);
            pMaNhomHang = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729448)]);
            pGiaGoc = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716606806)]);
            pMaHangNhom = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606064)]);
            pDonViTinh = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776633)]);
            pReference = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716778506)]);
            pBarcode = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716764765)]);
            pMaDVT = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729209)]);
            pCreator = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716729205)]);
            pKind = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716707013)]);
            result = 0;
        }
        else
        {
            var fName = new LookupForm(true, true, true, true, true, true, BeepPlayer.SearchMode.None, String.Empty);
            fName.SetPrefillText(pMaDichVu);
            fName.SetInitialFilter(_AiGhiPhieu);
            if (fName.ShowPicker() == 1) {
                pID = fName.GetSelectedId();
                pTen = fName.GetSelectedName();
                pMaHang = fName.GetSelectedDescription();
                pMaNhomHang = fName.GetSelectedUnit();
                pGiaGoc = fName.GetGrossAmount();
                pMaHangNhom = fName.GetSelectedCurrency();
                pDonViTinh = fName.GetSelectedStatus();
                pBarcode = fName.GetSelectedGroup();
                pMaDVT = fName.GetSelectedOwner();
                // pCreator and pKind are filled from the picker's own getters, so unlike
                // LoadRowDetails a picker choice leaves no output unassigned.
                pCreator = fName.GetSelectedCreator();
                pKind = fName.GetSelectedKind();
                pReference = fName.GetSelectedReference();
                result = 1;
            }
            else
            {
                result = -1;
            }
        }
        dt = null;
        return result;
    }

    #endregion
}
