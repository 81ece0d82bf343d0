/*
 * A modal picker that moves item codes (MaHang) from an available list, built from the
 * saleDiscountItemGetted table, into a selected list, seeded from saleDiscountItems, up to soLuong
 * entries. The payment type is kept only as paymentTypeLabel.Text, and that text is the
 * LoaiThanhToan key for every table lookup. Both DataTables belong to the caller and are changed
 * in place. OK appends the selected rows to saleDiscountItems and deletes their source rows from
 * saleDiscountItemGetted. A removal changes both tables at once, so it stays even if the user then
 * cancels. SetUseSecondKey must be called before the form is shown, because the Load handler reads
 * it to seed the selected list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;


public sealed class ItemEditorForm : XtraForm {

    private PostgresAccess postgresAccess;
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// Caller's table of chosen rows. Rows are added only by SaveSelectedItems and deleted only by
    /// RemoveSelectedItem.
    /// </summary>
    private DataTable saleDiscountItems;
    /// <summary>
    /// Caller's table of candidate rows. SaveSelectedItems deletes from it and
    /// RestoreAvailableItems appends to it.
    /// </summary>
    private DataTable saleDiscountItemGetted;

    private string maNhom;
    /// <summary>
    /// Upper bound on the selected list, already rounded by the constructor.
    /// </summary>
    private decimal soLuong;
    /// <summary>
    /// Read by callers through IsAccepted. It is also set by AddSelectedItem and
    /// RemoveSelectedItem, so it can be true after a Cancel close.
    /// </summary>
    private bool accepted;
    /// <summary>
    /// When true, the selected list is seeded from, and removals are keyed on, MaNVPT instead of
    /// MaTro.
    /// </summary>
    private bool useSecondKey;

    private IContainer components = null;
    private ListBoxControl selectedListBox;
    private SimpleButton addButton;
    private SimpleButton okButton;
    private SimpleButton cancelButton;
    private LabelControl paymentTypeCaptionLabel;
    private LabelControl paymentTypeLabel;
    private LabelControl descriptionCaptionLabel;
    private LabelControl descriptionLabel;
    private SimpleButton removeButton;
    private LabelControl hintLabel;
    private ListBoxControl availableListBox;
    private TextEdit codeTextEdit;
    private LabelControl countLabel;

    private string maTro = string.Empty;
    private string maChinh = string.Empty;
    private string maNVPT = string.Empty;
    private string maChinhNhanhCungCap = string.Empty;
    private string maPhu = string.Empty;
    private string maMauIn = string.Empty;
    /// <summary>
    /// Every constructor overwrites this. Only the exact value "ON" changes which ID is written
    /// into new rows.
    /// </summary>
    private string uid = "ON";
   
    /// <summary>
    /// Leaves maChinh and maPhu empty, so LoadItems lists every candidate row whose LoaiThanhToan
    /// matches.
    /// </summary>
    public ItemEditorForm(string LoaiThanhToan, string MaTro, string MaNVPT, string MaChinhNhanhCungCap, decimal SoLuong, string MaNhom, string Uid, DataTable SaleDiscountItems, DataTable SaleDiscountItemGetted) {
        InitializeComponent();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        this.maNhom = MaNhom;
        this.paymentTypeLabel.Text = LoaiThanhToan;
        this.descriptionLabel.Text = lookupService.ReadStringByKey(LoaiThanhToan);
        saleDiscountItems = SaleDiscountItems;
        saleDiscountItemGetted = SaleDiscountItemGetted;
        this.maTro = MaTro;
        this.maNVPT = MaNVPT;
        this.maChinhNhanhCungCap = MaChinhNhanhCungCap;
        this.uid = Uid;

        // Math.Round uses banker's rounding by default: 2.5 becomes 2 and the hint reads "Chọn 2
        // món", while 3.5 becomes 4.
        SoLuong = Math.Round(SoLuong, 0);            
        this.soLuong = SoLuong;
        this.hintLabel.Text = "Chọn " + SoLuong.ToString() + " món";

        accepted = false;

    }
    /// <summary>
    /// Same as the first constructor but also sets maChinh, which switches LoadItems to its
    /// filtered branch.
    /// </summary>
    public ItemEditorForm(string LoaiThanhToan, string MaTro, string MaNVPT, string MaChinh, string MaChinhNhanhCungCap, decimal SoLuong, string MaNhom, string Uid, DataTable SaleDiscountItems, DataTable SaleDiscountItemGetted) {
        InitializeComponent();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        this.maNhom = MaNhom;
        this.paymentTypeLabel.Text = LoaiThanhToan;
        this.descriptionLabel.Text = lookupService.ReadStringByKey(LoaiThanhToan);
        saleDiscountItems = SaleDiscountItems;
        saleDiscountItemGetted = SaleDiscountItemGetted;
        this.maTro = MaTro;
        this.maChinh = MaChinh;
        this.maNVPT = MaNVPT;
        this.maChinhNhanhCungCap = MaChinhNhanhCungCap;
        this.uid = Uid;
        
        SoLuong = Math.Round(SoLuong, 0);            
        this.soLuong = SoLuong;
        this.hintLabel.Text = "Chọn " + SoLuong.ToString() + " món";

        accepted = false;

    }
    /// <summary>
    /// Also sets maPhu, which LoadItems compares with the MaPhu column when maNhom is one of the
    /// two literal group strings.
    /// </summary>
    public ItemEditorForm(string LoaiThanhToan, string MaTro, string MaNVPT, string MaChinh, string MaChinhNhanhCungCap, string MaPhu, decimal SoLuong, string MaNhom, string Uid, DataTable SaleDiscountItems, DataTable SaleDiscountItemGetted) {
        InitializeComponent();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        this.maNhom = MaNhom;
        this.paymentTypeLabel.Text = LoaiThanhToan;
        this.descriptionLabel.Text = lookupService.ReadStringByKey(LoaiThanhToan);
        saleDiscountItems = SaleDiscountItems;
        saleDiscountItemGetted = SaleDiscountItemGetted;
        this.maTro = MaTro;
        this.maChinh = MaChinh;
        this.maPhu = MaPhu;
        this.maNVPT = MaNVPT;
        this.maChinhNhanhCungCap = MaChinhNhanhCungCap;
        this.uid = Uid;

        SoLuong = Math.Round(SoLuong, 0);            
        this.soLuong = SoLuong;
        this.hintLabel.Text = "Chọn " + SoLuong.ToString() + " món";

        accepted = false;
    }
    public void SetUseSecondKey(bool isHangTang) {
        useSecondKey = isHangTang;
    }
 

    public int ItemCount() {
        return selectedListBox.Items.Count;
    }

    public bool IsAccepted() {
        return accepted;
    }

    public void SetCustomTitle(string MaMauIn) {
        this.maMauIn = MaMauIn;
    }
    /// <summary>
    /// Turns off adding, removing and confirming but leaves the code box editable.
    /// </summary>
    public void DisableButtons() {
        this.addButton.Enabled = false;
        this.removeButton.Enabled = false;
        this.okButton.Enabled = false;
    }

    /// <summary>
    /// Leaves only the remove button usable.
    /// </summary>
    public void EnableRemoveButton() {
        this.addButton.Enabled = false;
        this.removeButton.Enabled = true;
        this.okButton.Enabled = false;
    }

    /// <summary>
    /// Like DisableButtons, but also disables the code box, so Enter-to-add cannot be reached.
    /// </summary>
    public void DisableAllButtons() {
        this.addButton.Enabled = false;
        this.removeButton.Enabled = false;
        this.okButton.Enabled = false;
        this.codeTextEdit.Enabled = false;
    }

    /// <summary>
    /// Fills both list boxes from the tables. Because it only adds, it must run once per form; the
    /// Load handler calls it.
    /// </summary>
    private void LoadItems() {
        string s2;
        if (!useSecondKey) {
            foreach (DataRow item in saleDiscountItems.Rows) {
                // Reading fields of a row marked Deleted throws DeletedRowInaccessibleException,
                // so those rows are skipped here and in every loop below.
                if (item.RowState == DataRowState.Deleted) {
                    continue;
                }
                if (this.maTro.Equals(BeepPlayer.ToText(item["MaTro"])) && this.paymentTypeLabel.Text.Equals(BeepPlayer.ToText(item["LoaiThanhToan"]))) {
                    selectedListBox.Items.Add(BeepPlayer.ToText(item["MaHang"]));
                }
            }
        }
        else {
            foreach (DataRow item in saleDiscountItems.Rows) {
                if (item.RowState == DataRowState.Deleted) {
                    continue;
                }
                if (this.maNVPT.Equals(BeepPlayer.ToText(item["MaNVPT"])) && this.paymentTypeLabel.Text.Equals(BeepPlayer.ToText(item["LoaiThanhToan"]))) {
                    selectedListBox.Items.Add(BeepPlayer.ToText(item["MaHang"]));
                }
            }
        }
        
        // Builds the available list. With maChinh empty, every row of this payment type qualifies.
        // Otherwise a row must match this payment type and one of the branches below.
        foreach (DataRow item in saleDiscountItemGetted.Rows) {
            if (item.RowState == DataRowState.Deleted) {
                continue;
            }
            s2 = BeepPlayer.ToText(item["MaHang"]);
            if (!maChinh.Equals(string.Empty)) {
                string s3, s4, s5;
                s3 = BeepPlayer.ToText(item["MaChinh"]);
                s4 = BeepPlayer.ToText(item["MaPhu"]);
                s5 = BeepPlayer.ToText(item[StringTable.GetString2(-1717070210)]);
                if (this.paymentTypeLabel.Text.Equals(BeepPlayer.ToText(item["LoaiThanhToan"]))) {
                    // A row already tagged with this maChinh in MaChinhThuong qualifies regardless
                    // of maNhom.
                    if (this.maChinh.Equals(BeepPlayer.ToText(item["MaChinhThuong"]))) {
                        availableListBox.Items.Add(s2);
                    } else if (this.maNhom.Equals("TenNhomSale") || this.maNhom.Equals("MaNhom")) {
                        if (this.maChinh.Equals(s3) && this.maPhu.Equals(s4))
                            availableListBox.Items.Add(s2);
                        if (this.maChinh.Equals(s3) && (s5 == "%%" || s5 == "%"))
                            availableListBox.Items.Add(s2);
                    } else if ((this.maNhom.Equals("%%") || this.maNhom.Equals("%")) && BeepPlayer.CountMatches(saleDiscountItemGetted, "MaHang", s2) == 1) {
                        availableListBox.Items.Add(s2);
                    }
                }
            } else if (this.paymentTypeLabel.Text.Equals(BeepPlayer.ToText(item["LoaiThanhToan"]))) {
                availableListBox.Items.Add(s2);
            }
        }

        this.countLabel.Text = "Có " + selectedListBox.Items.Count.ToString() + " món";
    }

    /// <summary>
    /// Changes only the list boxes. Nothing reaches the tables until OK runs SaveSelectedItems.
    /// </summary>
    private void AddSelectedItem() {
        string MaHangCM = string.Empty;

        try {
            // With no selection, SelectedItem is null and ToString throws. The catch turns that
            // into a silent return.
            MaHangCM = this.availableListBox.SelectedItem.ToString();
        } catch (Exception) {
            return;
        }

        if (MaHangCM.Equals(string.Empty)) {
            MessageBox.Show(string.Format("Xin hãy chọn mã hàng", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.availableListBox.Focus();
            return;
        }
        if (BeepPlayer.isInList(selectedListBox, MaHangCM)) {
            MessageBox.Show(string.Format("Mã hàng Mã hàng này đã có." + Environment.NewLine + "Xin hãy chọn mã hàng khác", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.availableListBox.Focus();
            return;
        }
        // Refuses a code that saleDiscountItems already holds for this payment type, even if it is
        // not shown in the selected list.
        if (BeepPlayer.SearchValueInDataTableTwoColumns(saleDiscountItems, "MaHang", "LoaiThanhToan", MaHangCM, this.paymentTypeLabel.Text)) {
            MessageBox.Show(string.Format("Mã hàng Mã hàng này đã có." + Environment.NewLine + "Xin hãy chọn mã hàng khác", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.availableListBox.Focus();
            return;
        }
        // Checked before adding. With soLuong 3 and three codes selected, 3 <= 3 blocks a fourth
        // code.
        if (this.soLuong <= (decimal)selectedListBox.Items.Count) {
            MessageBox.Show(string.Format("Không được nhận nhiều hơn số lượng hàng được tặng" + Environment.NewLine + "Bạn có thể hoàn tất việc chọn hàng mã hàng tặng của bạn", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.okButton.Focus();
            return;
        }
        selectedListBox.Items.Add(MaHangCM);
        availableListBox.Items.Remove(this.availableListBox.SelectedItem);
        // Reaching the exact count moves focus to OK and sets accepted, even before OK is pressed.
        if (this.soLuong == (decimal)selectedListBox.Items.Count) {
            this.okButton.Focus();
            accepted = true;
        } else {
            this.availableListBox.Focus();
        }

        this.countLabel.Text = "Có " + selectedListBox.Items.Count.ToString() + " món";
    }

    /// <summary>
    /// Writes each selected code that is not yet in saleDiscountItems for this payment type. Codes
    /// seeded by LoadItems are already there and get skipped, so they are not duplicated.
    /// </summary>
    private void SaveSelectedItems() {
        if (saleDiscountItems == null) {
            return;
        }
        DataRow maHangCM;

        // Declared outside the loop, so it is reset only when a later matching candidate row is
        // found.
        decimal psaleJOB = 0;

        for (int i = 0; i < selectedListBox.Items.Count; i++) {
            if (!BeepPlayer.SearchValueInDataTableTwoColumns(saleDiscountItems, "MaHang", "LoaiThanhToan", this.selectedListBox.Items[i].ToString(), this.paymentTypeLabel.Text)) {
                // Every row is scanned without breaking, so with several matching rows the last
                // one's PSaleJOB wins.
                foreach (DataRow row in this.saleDiscountItemGetted.Rows) {
                    if (row.RowState == DataRowState.Deleted) {
                        continue;
                    }
                    if (this.paymentTypeLabel.Text.Equals(BeepPlayer.ToText(row["LoaiThanhToan"])) && this.selectedListBox.Items[i].ToString().Equals(BeepPlayer.ToText(row["MaHang"]))) {
                        psaleJOB = BeepPlayer.ToDecimal(row["PSaleJOB"]);
                    }
                }
                maHangCM = saleDiscountItems.NewRow();
                maHangCM["MaTro"] = this.maTro;
                // MaChinhThuong is set only when a maChinh was given, which lets LoadItems find
                // this row again through its MaChinhThuong test.
                if (!maChinh.Equals(string.Empty)) {
                    maHangCM["MaChinhThuong"] = this.maChinh;
                }
                maHangCM["MaNVPT"] = this.maNVPT;
                if (this.uid.Equals("ON"))
                    maHangCM["ID"] = "ON";
                else
                    maHangCM["ID"] = StringTable.GetString2(-1717131138);
                maHangCM["LoaiThanhToan"] = this.paymentTypeLabel.Text;
                maHangCM["MaHang"] = this.selectedListBox.Items[i].ToString();
                maHangCM["PSaleJOB"] = psaleJOB;
                saleDiscountItems.Rows.Add(maHangCM);
                // Removes the first matching candidate row, so the code leaves the available pool
                // for this payment type.
                DeleteRowMatchingTwo(saleDiscountItemGetted, "MaHang", "LoaiThanhToan", this.selectedListBox.Items[i].ToString(), this.paymentTypeLabel.Text);
            }
        }
    }

    /// <summary>
    /// Puts every code in the available list that is missing from saleDiscountItemGetted for this
    /// payment type back into that table. PSaleJOB is not set on these rows.
    /// </summary>
    private void RestoreAvailableItems() {
        if (saleDiscountItemGetted == null) {
            return;
        }
        DataRow newRow;
        {
            for (int i = 0; i < availableListBox.Items.Count; i++) {
                if (!BeepPlayer.SearchValueInDataTableTwoColumns(saleDiscountItemGetted, "MaHang", "LoaiThanhToan", availableListBox.Items[i].ToString(), this.paymentTypeLabel.Text)) {
                    newRow = saleDiscountItemGetted.NewRow();
                    newRow["MaTro"] = this.maTro;
                    if (!this.maChinh.Equals(string.Empty)) {
                        newRow["MaChinhThuong"] = this.maChinh;
                    }
                    newRow["MaNVPT"] = this.maNVPT;
                    if (uid.Equals("ON"))
                        newRow["ID"] = "ON";
                    else
                        newRow["ID"] = StringTable.GetString2(-1717131138);
                    newRow["LoaiThanhToan"] = this.paymentTypeLabel.Text;
                    newRow["MaHang"] = (this.availableListBox.Items[i].ToString());
                    saleDiscountItemGetted.Rows.Add(newRow);
                }
            }
        }
    }

    /// <summary>
    /// Deletes the first live row whose three columns, compared as ToString text, equal ma4, ma5
    /// and ma6.
    /// </summary>
    private void DeleteRowMatchingThree(DataTable dt, string ma1, string ma2, string ma3, string ma4, string ma5, string ma6) {
        bool MatchA = false;
        bool MatchB = false;
        bool MatchC = false;
        for (int i = 0; i < dt.Rows.Count; i++) {
            DataRow row = dt.Rows[i];
            if (row.RowState == DataRowState.Deleted) {
                continue;
            }
            MatchA = false;
            MatchB = false;
            MatchC = false;
            if ((row[ma1].ToString().Equals(ma4))) {
                MatchA = true;
            }
            if ((row[ma2].ToString().Equals(ma5))) {
                MatchB = true;
            }
            if ((row[ma3].ToString().Equals(ma6))) {
                MatchC = true;
            }
            if (MatchA & MatchB & MatchC) {
                // Delete drops a row that is still in the Added state and only marks other rows.
                // The break right after keeps the loop from running on shifted indexes.
                row.Delete();
                break;
            }
        }
    }

    /// <summary>
    /// Two-column form of DeleteRowMatchingThree: it deletes the first live row where ma1 equals
    /// ma3 and ma2 equals ma4.
    /// </summary>
    private void DeleteRowMatchingTwo(DataTable dt, string ma1, string ma2, string ma3, string ma4) {
        bool MatchA = false;
        bool MatchB = false;
        for (int i = 0; i < dt.Rows.Count; i++) {
            DataRow row = dt.Rows[i];
            if (row.RowState == DataRowState.Deleted) {
                continue;
            }
            MatchA = false;
            MatchB = false;
            if ((row[ma1].ToString().Equals(ma3))) {
                MatchA = true;
            }
            if ((row[ma2].ToString().Equals(ma4))) {
                MatchB = true;
            }
            if (MatchA & MatchB) {
                row.Delete();
                break;
            }
        }
    }

    private void addButton_Click(object sender, EventArgs e) {
        AddSelectedItem();
    }

    /// <summary>
    /// The designer also makes this the form's CancelButton with DialogResult.Cancel, so Escape
    /// closes the form the same way.
    /// </summary>
    private void cancelButton_Click(object sender, EventArgs e) {
        Close();
    }

    /// <summary>
    /// Saves first and then marks the form accepted, so callers see the tables already updated when
    /// IsAccepted returns true.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e) {
        SaveSelectedItems();
        accepted = true;
        Close();
    }

    /// <summary>
    /// Unlike adding, this updates the tables at once. It deletes the row from saleDiscountItems
    /// and re-adds candidate rows, and a later Cancel does not undo either.
    /// </summary>
    private void RemoveSelectedItem() {
        string MaHangIn = string.Empty;
        if (this.selectedListBox.SelectedIndex == -1) {
            return;
        }
        MaHangIn = this.selectedListBox.SelectedItem.ToString();
        if (MessageBox.Show(string.Format("Bạn muốn bỏ chọn\nHàng '{0}'", MaHangIn), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
            if (MaHangIn.Equals(string.Empty)) {
                MessageBox.Show(string.Format("Xin hãy chọn mã hàng", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.selectedListBox.Focus();
                return;
            }
            // Refuses the removal if the code is already available, either in the list or as a
            // candidate row for this payment type.
            if (BeepPlayer.isInList(availableListBox, MaHangIn)) {
                MessageBox.Show(string.Format("Mã hàng Mã hàng này đã có." + Environment.NewLine + "Xin hãy chọn mã hàng khác", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.selectedListBox.Focus();
                return;
            }
            if (BeepPlayer.SearchValueInDataTableTwoColumns(saleDiscountItemGetted, "MaHang", "LoaiThanhToan", MaHangIn, this.paymentTypeLabel.Text)) {
                MessageBox.Show(string.Format("Mã hàng Mã hàng này đã có." + Environment.NewLine + "Xin hãy chọn mã hàng khác", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.selectedListBox.Focus();
                return;
            }
            this.selectedListBox.Items.Remove(this.selectedListBox.SelectedItem);
            // The key column matches the one LoadItems used to seed the list, so the same row it
            // showed is the one deleted.
            if (!useSecondKey) {
                DeleteRowMatchingThree(saleDiscountItems, "MaHang", "MaTro", "LoaiThanhToan", MaHangIn, maTro, this.paymentTypeLabel.Text);
            } else {
                DeleteRowMatchingThree(saleDiscountItems, "MaHang", "MaNVPT", "LoaiThanhToan", MaHangIn, maNVPT, this.paymentTypeLabel.Text);
            }
            availableListBox.Items.Add(MaHangIn);
            accepted = true;
            // Runs after the code goes back into the available list, so the removed code gets a
            // fresh candidate row here.
            RestoreAvailableItems();
        }
    }

    private void removeButton_Click(object sender, EventArgs e) {
        RemoveSelectedItem();
    }

    private void availableListBox_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            AddSelectedItem();
            return;
        }
        // Handled stops the list box from also moving its selection on Ctrl+Up before focus jumps
        // to the code box.
        if (e.KeyCode == Keys.Up && e.Control) {
            e.Handled = true;
            this.codeTextEdit.Focus();
        }
    }

    /// <summary>
    /// Lets a typed code stand in for a list click. It only accepts codes already in the available
    /// list.
    /// </summary>
    private void AddItemByCode() {
        string Maa = this.codeTextEdit.Text.ToString().Trim();

        if (Maa.Trim().Equals(string.Empty)) {
            return;
        }
        if (!BeepPlayer.isInList(availableListBox, Maa)) {
            MessageBox.Show(string.Format("Mã hàng này không có." + Environment.NewLine + "Xin hãy chọn mã hàng chính khác", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.codeTextEdit.EditValue = string.Empty;
            this.codeTextEdit.Focus();
            return;
        }
        // Selects the typed code and reuses the add path, so the duplicate checks and the soLuong
        // cap apply the same way.
        availableListBox.SelectedValue = codeTextEdit.Text;
        addButton_Click(null, null);
        this.codeTextEdit.EditValue = string.Empty;
        // Repeats the focus choice after the add so typing can go on until the count is reached.
        if (this.soLuong == (decimal)selectedListBox.Items.Count) {
            this.okButton.Focus();
            return;
        }
        else {
            this.codeTextEdit.Focus();
        }

    }

    private void codeTextEdit_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            AddItemByCode();
            return;
        }
        // Down moves from the code box into the available list. Ctrl+Up there moves back.
        if (e.KeyCode == Keys.Down) {
            this.availableListBox.Focus();
        }
    }

    /// <summary>
    /// Runs when the form is first shown, after the constructor and any SetUseSecondKey call, so
    /// both decide what is listed.
    /// </summary>
    private void ItemEditorForm_Load(object sender, EventArgs e) {
        this.codeTextEdit.EditValue = string.Empty;
        LoadItems();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The tab order runs from the code box (4) through the available list, add,
    /// remove and selected list to OK (10) and Cancel (11). The event handlers above are wired
    /// here.
    /// </summary>
    private void InitializeComponent() {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemEditorForm));
        this.selectedListBox = new ListBoxControl();
        this.paymentTypeCaptionLabel = new LabelControl();
        this.paymentTypeLabel = new LabelControl();
        this.descriptionCaptionLabel = new LabelControl();
        this.descriptionLabel = new LabelControl();
        this.hintLabel = new LabelControl();
        this.availableListBox = new ListBoxControl();
        this.codeTextEdit = new TextEdit();
        this.cancelButton = new SimpleButton();
        this.removeButton = new SimpleButton();
        this.okButton = new SimpleButton();
        this.addButton = new SimpleButton();
        this.countLabel = new LabelControl();
        ((ISupportInitialize)this.selectedListBox).BeginInit();
        ((ISupportInitialize)this.availableListBox).BeginInit();
        ((ISupportInitialize)this.codeTextEdit.Properties).BeginInit();
        this.SuspendLayout();

        this.selectedListBox.Location = new Point(313, 63);
        this.selectedListBox.Name = StringTable.GetString2(-1717463112);
        this.selectedListBox.Size = new Size(253, 333);
        this.selectedListBox.TabIndex = 8;

        this.paymentTypeCaptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.paymentTypeCaptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.paymentTypeCaptionLabel.Location = new Point(8, 12);
        this.paymentTypeCaptionLabel.Name = StringTable.GetString2(-1716764885);
        this.paymentTypeCaptionLabel.Size = new Size(66, 13);
        this.paymentTypeCaptionLabel.TabIndex = 0;
        this.paymentTypeCaptionLabel.Text = StringTable.GetString2(-1716725067);

        this.paymentTypeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.paymentTypeLabel.Location = new Point(77, 13);
        this.paymentTypeLabel.Name = StringTable.GetString2(-1717479242);
        this.paymentTypeLabel.Size = new Size(282, 13);
        this.paymentTypeLabel.TabIndex = 1;
        this.paymentTypeLabel.Text = StringTable.GetString2(-1716780676);

        this.descriptionCaptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.descriptionCaptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.descriptionCaptionLabel.Location = new Point(8, 34);
        this.descriptionCaptionLabel.Name = StringTable.GetString2(-1716773791);
        this.descriptionCaptionLabel.Size = new Size(66, 13);
        this.descriptionCaptionLabel.TabIndex = 2;
        this.descriptionCaptionLabel.Text = StringTable.GetString2(-1716616155);

        this.descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.descriptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.descriptionLabel.Location = new Point(77, 35);
        this.descriptionLabel.Name = StringTable.GetString2(-1717479230);
        this.descriptionLabel.Size = new Size(489, 13);
        this.descriptionLabel.TabIndex = 3;
        this.descriptionLabel.Text = StringTable.GetString2(-1716780676);

        this.hintLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.hintLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.hintLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.hintLabel.Location = new Point(15, 399);
        this.hintLabel.Name = StringTable.GetString2(-1716744610);
        this.hintLabel.Size = new Size(258, 42);
        this.hintLabel.TabIndex = 9;
        this.hintLabel.Text = StringTable.GetString2(-1716780676);

        this.availableListBox.Location = new Point(15, 86);
        this.availableListBox.Name = StringTable.GetString2(-1717464751);
        this.availableListBox.Size = new Size(258, 307);
        this.availableListBox.TabIndex = 5;
        this.availableListBox.KeyDown += new KeyEventHandler(this.availableListBox_KeyDown);

        this.codeTextEdit.Location = new Point(15, 60);
        this.codeTextEdit.Name = StringTable.GetString2(-1716716264);
        this.codeTextEdit.Size = new Size(258, 20);
        this.codeTextEdit.TabIndex = 4;
        this.codeTextEdit.KeyDown += new KeyEventHandler(this.codeTextEdit_KeyDown);

        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
        this.cancelButton.Location = new Point(482, 433);
        this.cancelButton.Name = StringTable.GetString2(-1716765406);
        this.cancelButton.Size = new Size(84, 24);
        this.cancelButton.TabIndex = 11;
        this.cancelButton.Text = StringTable.GetString2(-1716773378);
        this.cancelButton.Click += new EventHandler(this.cancelButton_Click);

        this.removeButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1717486108));
        this.removeButton.ImageLocation = ImageLocation.MiddleLeft;
        this.removeButton.Location = new Point(279, 123);
        this.removeButton.Name = StringTable.GetString2(-1716734164);
        this.removeButton.Size = new Size(28, 24);
        this.removeButton.TabIndex = 7;
        this.removeButton.Click += new EventHandler(this.removeButton_Click);

        this.okButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
        this.okButton.Location = new Point(393, 433);
        this.okButton.Name = StringTable.GetString2(-1716764821);
        this.okButton.Size = new Size(84, 24);
        this.okButton.TabIndex = 10;
        this.okButton.Text = StringTable.GetString2(-1716764837);
        this.okButton.Click += new EventHandler(this.okButton_Click);

        this.addButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1717463395));
        this.addButton.ImageLocation = ImageLocation.MiddleLeft;
        this.addButton.Location = new Point(279, 91);
        this.addButton.Name = StringTable.GetString2(-1717463439);
        this.addButton.Size = new Size(28, 24);
        this.addButton.TabIndex = 6;
        this.addButton.Click += new EventHandler(this.addButton_Click);

        this.countLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.countLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.countLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.countLabel.Location = new Point(313, 399);
        this.countLabel.Name = StringTable.GetString2(-1717463180);
        this.countLabel.Size = new Size(253, 24);
        this.countLabel.TabIndex = 16;
        this.countLabel.Text = StringTable.GetString2(-1716780676);

        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(578, 466);
        this.Controls.Add(this.countLabel);
        this.Controls.Add(this.codeTextEdit);
        this.Controls.Add(this.availableListBox);
        this.Controls.Add(this.hintLabel);
        this.Controls.Add(this.removeButton);
        this.Controls.Add(this.descriptionLabel);
        this.Controls.Add(this.descriptionCaptionLabel);
        this.Controls.Add(this.paymentTypeLabel);
        this.Controls.Add(this.paymentTypeCaptionLabel);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.addButton);
        this.Controls.Add(this.selectedListBox);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717464754);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716917261);
        this.Load += new EventHandler(this.ItemEditorForm_Load);
        ((ISupportInitialize)this.selectedListBox).EndInit();
        ((ISupportInitialize)this.availableListBox).EndInit();
        ((ISupportInitialize)this.codeTextEdit.Properties).EndInit();
        this.ResumeLayout(false);
    }
}
