/*
 * Dialog that moves entries for one article between two list boxes, both backed by DataTables the
 * caller passes in and shares by reference, so every row change is visible to the caller. On load,
 * fillLists puts tblZF rows for the customer into lstAvailableItems, or in alternate mode rows for
 * the document type. It puts tblZFGewaehlt rows for the article into lstSelectedItems. addItem
 * moves names from lstSelectedItems into lstAvailableItems, capped at decMengeMax. Only the accept
 * button runs transferToProg, which writes them into tblZF and deletes them from tblZFGewaehlt.
 * removeItem changes both tables at once, so cancelling does not undo a removal.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

#endregion

/// .NET Forms UI Клиент формы welsaLio. 
/// Добавьте несколько Zusatzware
public sealed partial class ItemPickerForm2 : DevExpress.XtraEditors.XtraForm
{
    string sKundeNr = string.Empty;
    string sPrimKeyE = string.Empty;
    string sBelegArt = string.Empty;
    string sBelegNr = string.Empty;
    string sBelegArtTag = string.Empty;
    string sBelegTag = string.Empty;
    string sPendingValue = string.Empty;
    string sPrimKeyAufEnt = string.Empty;
    string sPrimKeyA;
    string sZusatz = StringTable.GetString2(-1716734726);
    /// <summary>
    /// Cap on the number of entries lstAvailableItems may hold; addItem and searchArtNr compare it
    /// with the list's item count.
    /// </summary>
    decimal decMengeMax;
    PostgresAccess Postgres;
    LookupService Lookup;
    PriceCalculator2 PriceCalc;
    /// <summary>
    /// Both tables belong to the caller; rows added or deleted here change the caller's tables
    /// directly.
    /// </summary>
    DataTable tblZF;
    DataTable tblZFGewaehlt;

    bool bOk = false;
    /// <summary>
    /// Chooses which tblZF column filters entries: the customer-number column when false, the
    /// document-type column when true. fillLists and removeItem both read it.
    /// </summary>
    bool bBlindGava = false;

    /// constructor
    public ItemPickerForm2(string isArtNr, string isKundeNr, string isBelegNr, string isBelegArt,
               string isBelegArtTag, decimal idecMenge, string isPrimKeyA, string isBelTyp,
               DataTable rtblZF, DataTable rtblZFGewaehlt)
    {
        InitializeComponent();
        PriceCalc = new PriceCalculator2(SharedState.CurrentSession);
        Lookup = new LookupService(SharedState.CurrentSession);
        Postgres = new PostgresAccess(SharedState.CurrentSession);
        sPrimKeyA = isPrimKeyA;

        this.lblArtNr.Text = isArtNr;
        this.lblArtName.Text = Lookup.ReadStringByKey(isArtNr);
        this.tblZF = rtblZF;
        this.tblZFGewaehlt = rtblZFGewaehlt;
        sKundeNr = isKundeNr;
        sBelegNr = isBelegNr;
        sBelegArt = isBelegArt;
        sBelegArtTag = isBelegArtTag;
        sZusatz = isBelTyp;
        // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4; the
        // cap is then a whole number.
        idecMenge = System.Math.Round(idecMenge,0);
        decMengeMax = idecMenge;
        lblSelected.Text = StringTable.GetString2(-1717466251)+idecMenge.ToString()+StringTable.GetString2(-1716768566);
        bOk = false;
    }

    /// overloaded constructor
	public ItemPickerForm2(string isArtNr, string isKundeNr, string isBelegNr, string isBelegArt, 
	           string isBelegArtTag, decimal idecMenge, string isPrimKeyA, string isBelTyp, 
	           DataTable rtblZF, DataTable rtblZFGewaehlt, string PrimKeyAufEnt) {
		InitializeComponent();
		PriceCalc = new PriceCalculator2(SharedState.CurrentSession);
		Lookup = new LookupService(SharedState.CurrentSession);
		Postgres = new PostgresAccess(SharedState.CurrentSession);
		sPrimKeyA = isPrimKeyA;
		
		this.lblArtNr.Text = isArtNr;
		this.lblArtName.Text = Lookup.ReadStringByKey(isArtNr);
		this.tblZF = rtblZF;
		this.tblZFGewaehlt = rtblZFGewaehlt;
		sKundeNr = isKundeNr;
		// This constructor assigns its parameters to the same fields as the first, so fillLists,
		// transferToProg and removeItem read the same values whichever constructor built the form.
		sBelegNr = isBelegNr;
		sBelegArt = isBelegArt;
		sBelegArtTag = isBelegArtTag;
		sPrimKeyAufEnt = PrimKeyAufEnt;
		sZusatz = isBelTyp;
		// Unlike the first constructor, the quantity is kept unrounded, so with 2.5 the check
		// decMengeMax <= count lets the list reach 3 entries (2.5 <= 2 is false, 2.5 <= 3 is
		// true).
		decMengeMax = idecMenge;
		lblSelected.Text = StringTable.GetString2(-1717466251)+idecMenge.ToString()+StringTable.GetString2(-1716768566);
		bOk = false;
	}
    
    /// <summary>
    /// Must be called before the form loads, because fillLists reads bBlindGava only once, in the
    /// Load handler.
    /// </summary>
    public void SetAlternateMode(bool bol) {
    	bBlindGava = bol;
    }
    
    public int GetItemCount() {
    	return lstAvailableItems.Items.Count;
    } 
    
    /// <summary>
    /// Only a confirmed removeItem sets this flag, so adding entries and accepting leaves it false.
    /// </summary>
    public bool IsChanged() {
    	return bOk;
    }

    public void SetPendingValue(string sValue) {
        sPendingValue = sValue;
    }

    /// disables the add, search and accept buttons
    public void DisableButtons()
    {
        cmdAdd.Enabled = false;
        cmdSearch.Enabled = false;
        cmdRemove.Enabled = false;

    }

    /// enables only the search button
    public void EnableRemoveButton()
    {
        cmdAdd.Enabled = false;
        cmdSearch.Enabled = true;
        cmdRemove.Enabled = false;
    }

    /// fills both list boxes
    void fillLists()
    {
        // The tblZF filter must match the one removeItem uses when deleting, or a displayed entry
        // would not find its row.
        if (bBlindGava == false)
        {
            foreach (DataRow row in tblZF.Rows)
            {
                if (sKundeNr.Equals(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)])))
                {
                    lstAvailableItems.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]));
                }
            }
        }
        else
        {
            foreach (DataRow row in tblZF.Rows)
            {
                if (sBelegArt.Equals(BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)])))
                {
                    lstAvailableItems.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]));
                }
            }
        }
        // The second list holds only rows for the article shown in lblArtNr, further narrowed by
        // sPrimKeyE when that key is non-empty.
        foreach (DataRow row in this.tblZFGewaehlt.Rows)
        {
            if (!sPrimKeyE.Equals(string.Empty))
            {
                if (lblArtNr.Text.Equals(BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]))
                    && sPrimKeyE.Equals(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)])))
                {
                    lstSelectedItems.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]));
                }
            }
            else
            {
                if (lblArtNr.Text.Equals(BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)])))
                {
                    lstSelectedItems.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]));
                }
            }

        }
    }

    //move 1 item
    void addItem()
    {
        string sSelect;
        try
        {
            // SelectedItem is null when nothing is selected; the resulting exception is caught and
            // the method returns without a message.
            sSelect = lstSelectedItems.SelectedItem.ToString();
        }
        catch (Exception)
        {
            return;
        }
        
        if (sSelect.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717466431)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            lstSelectedItems.Focus();
            return;
        }
        // The checks run in order: empty text, already in lstAvailableItems, already stored in
        // tblZF for this article, then the cap. The first one that fails shows its message and
        // stops.
        if (BeepPlayer.isInList(lstAvailableItems, sSelect))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717466457)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            lstSelectedItems.Focus();
            return;
        }
        if (BeepPlayer.SearchValueInDataTableTwoColumns(tblZF, StringTable.GetString2(-1717147871), StringTable.GetString2(-1716729436), sSelect, lblArtNr.Text))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717466555)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            lstSelectedItems.Focus();
            return;
        }
        // Example: with decMengeMax 3 and three entries already in the list, the add is refused;
        // with two, it goes ahead.
        if (decMengeMax <= lstAvailableItems.Items.Count) 
        {
        	MessageBox.Show(string.Format(StringTable.GetString2(-1717466583)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        	cmdRemove.Focus();
            return;
        }

        // sSelect holds the text, so the entry is added before the selected item is removed from
        // the source list.
        lstAvailableItems.Items.Add(sSelect);
        lstSelectedItems.Items.Remove(lstSelectedItems.SelectedItem);
        // When this add fills the list to the cap, focus goes to the accept button instead of back
        // to the source list.
        if (decMengeMax == lstAvailableItems.Items.Count) {
        	cmdRemove.Focus();
            return;
        }
        lstSelectedItems.Focus();
    }

    //output Programm
    void transferToProg()
    {
        if (tblZF == null)
            return;
        {
            DataRow dr;
            decimal decPrice = 0;

            //transfer to real table
            for (int iCount = 0; iCount < lstAvailableItems.Items.Count; iCount++)
            {
                // Only entries not yet in tblZF for this article produce a new row, so accepting
                // twice adds no duplicates.
                if (!BeepPlayer.SearchValueInDataTableTwoColumns(tblZF, StringTable.GetString2(-1717147871), StringTable.GetString2(-1716729436), lstAvailableItems.Items[iCount].ToString(), lblArtNr.Text))
                {

                    foreach (DataRow row in tblZFGewaehlt.Rows)
                    {
                        // Reading a field of a deleted row throws, so rows that deleteRowInList
                        // has already marked are skipped.
                        if (row.RowState == DataRowState.Deleted) continue;
                        if (lblArtNr.Text.Equals(BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)])) 
                        	&& lstAvailableItems.Items[iCount].ToString().Equals(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)])))
                        {
                            // If several rows match, the price from the last one in table order is
                            // used.
                            decPrice = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
                        }
                    }

                    dr = this.tblZF.NewRow();

                    dr[StringTable.GetString2(-1716777419)] = sKundeNr;
                    if (!sPrimKeyE.Equals(string.Empty))
                        dr[StringTable.GetString2(-1717148736)] = sPrimKeyE;
                    dr[StringTable.GetString2(-1717118314)] = sBelegArt;
                    dr[StringTable.GetString2(-1717117305)] = sBelegNr;
                    // The row gets one of two fixed values, depending on whether the document type
                    // passed to the constructor equals the first.
                    if (sZusatz.Equals(StringTable.GetString2(-1716734726)))
                        dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                    else
                        dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717131138);
                    dr[StringTable.GetString2(-1716729436)] = this.lblArtNr.Text;
                    dr[StringTable.GetString2(-1717147871)] = lstAvailableItems.Items[iCount].ToString();
                    dr[StringTable.GetString2(-1716729579)] = decPrice;
                    this.tblZF.Rows.Add(dr);
                    // After copying, the matching pool row is removed from tblZFGewaehlt with the
                    // two-column overload, so the entry exists in only one table.
                    deleteRowInList(tblZFGewaehlt, StringTable.GetString2(-1717147871), StringTable.GetString2(-1716729436), lstAvailableItems.Items[iCount].ToString(), lblArtNr.Text);
                }
            }
        }
    }

    //output verkauf
    void transferToVer()
    {
        if (tblZFGewaehlt == null)
            return;
        {
            DataRow dr;

            //transfer to real table
            for (int iCount = 0; iCount < lstSelectedItems.Items.Count; iCount++)
            {
                // Only the entry just moved back lacks a row in tblZFGewaehlt, so normally this
                // adds one row; it sets no price column.
                if (!BeepPlayer.SearchValueInDataTableTwoColumns(tblZFGewaehlt, StringTable.GetString2(-1717147871), StringTable.GetString2(-1716729436), lstSelectedItems.Items[iCount].ToString(), lblArtNr.Text))
                {
                    dr = tblZFGewaehlt.NewRow();

                    dr[StringTable.GetString2(-1716777419)] = sKundeNr;
                    dr[StringTable.GetString2(-1717118314)] = sBelegArt;
                    if (sZusatz.Equals(StringTable.GetString2(-1716734726)))
                        dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                    else
                        dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717131138);
                    dr[StringTable.GetString2(-1716729436)] = lblArtNr.Text;
                    dr[StringTable.GetString2(-1717147871)] = lstSelectedItems.Items[iCount].ToString();
                   
                    tblZFGewaehlt.Rows.Add(dr);
                }
            }
        }
    }

    /// <summary>
    /// Marks only the first row whose three columns all match as deleted; rows already marked
    /// deleted are skipped.
    /// </summary>
    void deleteRowInList(DataTable dt, string sColArt, string sColKey, string sColArtNr, string sSelect, string sKey, string sAr)
    //delete row matching all three values in tbl
    {
        bool bA = false; bool bB = false; bool bC = false;
        
        // The loop returns right after the first delete, so the index shift when an Added row
        // leaves the collection cannot skip a row.
        for (int iCount = 0;iCount < dt.Rows.Count;iCount++)
        {
            DataRow dr  = dt.Rows[iCount];
            bA = false; bB = false; bC = false;
            
            if (dr.RowState == DataRowState.Deleted) continue;
            // Each column name pairs with the value in the same position: sColArt with sSelect,
            // sColKey with sKey, sColArtNr with sAr. Values are compared as strings via ToString.
            if (dr[sColArt].ToString() == sSelect) bA = true;
            if (dr[sColKey].ToString() == sKey) bB = true;
            if (dr[sColArtNr].ToString() == sAr) bC = true;

            if (bA & bB & bC) {
                // For a row added in this session, Delete removes it from the table outright; for
                // a loaded row it only marks it deleted until changes are accepted.
                dr.Delete();
                return;
            }
        }
    }    

    /// <summary>
    /// Two-column variant: it deletes the first non-deleted row whose two columns match sSelect and
    /// sAr, then stops.
    /// </summary>
    void deleteRowInList(DataTable dt, string sColArt, string sColArtNr, string sSelect, string sAr)
    //delete row einctly in tbl
    {
        
        bool bA = false; bool bB = false;
        
        for (int iCount = 0;iCount < dt.Rows.Count;iCount++)
        {
            DataRow dr  = dt.Rows[iCount];
            bA = false; bB = false;
            
            if (dr.RowState == DataRowState.Deleted) continue;
            if (dr[sColArt].ToString() == sSelect) bA = true;
            if (dr[sColArtNr].ToString() == sAr) bB = true;
            
            if (bA & bB) {
            	dr.Delete();
                return;
            }
        }
    }


    #region Events

    /// click event handler
    void cmdAdd_Click(object sender, System.EventArgs e)
    {
        addItem();
    }

    /// cancel button event handler
    void cmdCancel_Click(object sender, System.EventArgs e)
    {
        // Closing does not call transferToProg, so additions are dropped. Removals already applied
        // by removeItem stay in both tables.
        Close();
    }

    /// accept button event handler
    void cmdRemove_Click(object sender, System.EventArgs e)
    {
        // Entries are written to tblZF before the form closes; the caller sees the rows once the
        // dialog returns.
        transferToProg();
        Close();
    }
    
    /// moves the selected item back to the other list
    void removeItem()
    {
        string sSelect = string.Empty;

        //kein Zusatz in Liste
        if (lstAvailableItems.SelectedIndex == -1)
            return;

        // The user must confirm before any check runs, so a refused removal still shows the
        // confirmation first.
        sSelect = lstAvailableItems.SelectedItem.ToString();

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1717463064), sSelect), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            if (sSelect.Equals(string.Empty))
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717464673)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                lstAvailableItems.Focus();
                return;
            }
            if (BeepPlayer.isInList(lstSelectedItems, sSelect))
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717466457)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                lstAvailableItems.Focus();
                return;
            }
            if (BeepPlayer.SearchValueInDataTableTwoColumns(tblZFGewaehlt, StringTable.GetString2(-1717147871), StringTable.GetString2(-1716729436), sSelect, lblArtNr.Text))
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717466555)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                lstAvailableItems.Focus();
                return;
            }

            lstAvailableItems.Items.Remove(lstAvailableItems.SelectedItem);

            // The delete uses the same column as fillLists used for the current mode, plus the
            // entry name and article number.
            if (!bBlindGava)
                deleteRowInList(tblZF, StringTable.GetString2(-1717147871), StringTable.GetString2(-1716777419), StringTable.GetString2(-1716729436), sSelect, sKundeNr, lblArtNr.Text);
            else
                deleteRowInList(tblZF, StringTable.GetString2(-1717147871), StringTable.GetString2(-1717118314), StringTable.GetString2(-1716729436), sSelect, sBelegArt, lblArtNr.Text);
            lstSelectedItems.Items.Add(sSelect);
            // The tables change now, not on accept, which is why this flag is set here.
            bOk = true;
            
            // Re-creates the pool row in tblZFGewaehlt for the entry that just returned to
            // lstSelectedItems.
            transferToVer();
        }
    }

    /// search button event handler: moves the selected item back
    void cmdSearch_Click(object sender, System.EventArgs e)
    {
        removeItem();
    }

    /// search field key handler: find artnr in list
    void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            searchArtNr();
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.Down)
        {
            // The Down arrow hands focus to the list, so the user can move from the search box
            // into the list with the keyboard.
            lstSelectedItems.Focus();
        }

    }

    void searchArtNr()
    {
        // The text is trimmed for the membership check, but the selection below uses the raw
        // txtSearch.Text.
        string sSearch = txtSearch.Text.ToString().Trim();

        if (sSearch.Trim().Equals(string.Empty))
            return;

        if (!BeepPlayer.isInList(lstSelectedItems, sSearch))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717464696)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtSearch.EditValue = String.Empty;
            txtSearch.Focus();
            return;
        }

        // After selecting the matching entry, the search reuses the add button's handler, so the
        // same checks and cap apply.
        lstSelectedItems.SelectedValue = txtSearch.Text;
        cmdAdd_Click(null, null);
        // clear edit
        txtSearch.EditValue = String.Empty;

        // Once the cap is reached, focus goes to the accept button; otherwise the search box keeps
        // focus for the next entry.
        if (decMengeMax == lstAvailableItems.Items.Count)
        {
            cmdRemove.Focus();
            return;
        }
        txtSearch.Focus();
    }

    /// from this die Felder ent. einsetzten
    void ItemPickerForm2_Load(object sender, System.EventArgs e)
    {
        txtSearch.EditValue = String.Empty;
        // The lists are filled at load rather than in the constructor, so a SetAlternateMode call
        // made after construction still takes effect.
        fillLists();
    }

    void lstSelectedItems_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
            cmdAdd_Click(null, null);
        else if (e.KeyCode == System.Windows.Forms.Keys.Up)
        {
            // Marking the key as handled keeps the list from also moving its selection up when
            // Ctrl+Up sends focus to the search box.
            if (e.Control)
            {
                e.Handled = true;
                txtSearch.Focus();
            }
        }
    }
    #endregion
}
