/*
 * Loads and shows data for an entry form backed by Postgres. Each loader builds a new
 * PostgresAccess on SharedState.CurrentSession, stores it in the shared dataCall field, fills a
 * DataTable and returns early when Fill reports a positive result; most loaders also bind
 * currentUserId as a parameter. Summary rows go into itemTable, and item rows go into one of three
 * tables picked by an index key and bound to priceGrid, draftGrid or mainGrid. Both paths set a
 * marker column whose value depends on editMode, and they raise maxRowSequence or maxItemSequence
 * to the largest sequence found. Other loaders copy settings rows into edit controls and fill the
 * status combo repository, while ApplyTypeLayout and UpdateButtonStates switch controls from
 * modeRadioGroup and editMode. Tables must exist before rows are loaded: LoadSummaryTable before
 * ReloadSummary, and CreateItemTable with an index before LoadItemRows or ResetDetailStatus use
 * that table.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;

public sealed partial class EntryForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Only in Corr mode, writes one fixed StringTable value into the column that the loaders fill
    /// with deleteflg, for every row of firstTable, secondTable and tertiaryItemsTable. In any
    /// other mode nothing changes. In Corr mode all three tables must already exist, because
    /// reading Rows of a null table throws NullReferenceException.
    /// </summary>
    private void ResetDetailStatus()
    {
        if(editMode==BeepPlayer.EditMode.Corr)
        {
            foreach(DataRow dr in firstTable.Rows)
            {
                dr[StringTable.GetString2(-1716737392)]=StringTable.GetString2(-1716734730);
            }   

            foreach(DataRow dr in secondTable.Rows)
            {
                dr[StringTable.GetString2(-1716737392)]=StringTable.GetString2(-1716734730);
            }  
            
            foreach(DataRow dr in tertiaryItemsTable.Rows)
            {
                dr[StringTable.GetString2(-1716737392)]=StringTable.GetString2(-1716734730);
            }  
        }
    }
    /// <summary>
    /// Replaces itemTable with a new, empty table of nine columns, the first four untyped (so
    /// string) and the last five decimal, under the same column keys that ReloadSummary writes.
    /// LoadStatusItems runs before the grid is bound, so the combo repository already has its items
    /// when itemGrid first shows the table. This must run before ReloadSummary, which clears
    /// itemTable's rows.
    /// </summary>
    private void LoadSummaryTable()
    {
        itemTable=null;
        itemTable=new System.Data.DataTable(StringTable.GetString2(-1716684197));
        itemTable.Columns.Add(StringTable.GetString2(-1716777419));
        itemTable.Columns.Add(StringTable.GetString2(-1716737392));
        itemTable.Columns.Add(StringTable.GetString2(-1716729436));
        itemTable.Columns.Add(StringTable.GetString2(-1716606720));
        itemTable.Columns.Add(StringTable.GetString2(-1716760397),typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716606735),typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716606746),typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716606741),typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716606768),typeof(decimal));
        
        LoadStatusItems();
        
        itemGrid.DataSource=itemTable;
    }
    /// <summary>
    /// Refills itemTable from a query keyed by currentUserId, converting each source row into a new
    /// row of text and decimal values, setting the marker column from editMode and tracking the
    /// largest row sequence.
    /// </summary>
    private void ReloadSummary()
    {
        System.Data.DataTable dt;
        int j=0;
        // The marker value starts as one StringTable value and switches to another only in New
        // mode; every row copied below gets that same value.
        string deleteflg=StringTable.GetString2(-1716734090);
        if(editMode==BeepPlayer.EditMode.New)
        {
            deleteflg=StringTable.GetString2(-1716734726);
        }
        
        // A new PostgresAccess is made on each call and stored in the shared dataCall field,
        // replacing the one left by any earlier loader.
        dataCall=new PostgresAccess(SharedState.CurrentSession);
        dataCall.Prepare(StringTable.GetString2(-1716603438));
		dataCall.AddParameter(StringTable.GetString2(-1716603502),currentUserId);
        dt=null;
        // A positive return from the query call means failure. The method then returns before itemTable
        // is cleared, so the grid keeps its previous rows rather than showing an empty list.
        if(dataCall.Fill(StringTable.GetString2(-1716711177),ref dt,true)>0)
		{
			return;
		}
        // Old rows are dropped only now, after a successful query; if dt is null the table ends up
        // empty.
        itemTable.Rows.Clear();
        if(dt!=null)
        {
            for (int cnt = 0; cnt < dt.Rows.Count; ++cnt)
			{
                DataRow dr=itemTable.NewRow();
                // j is an integer obtained from this row's first column through
                // BeepPlayer.ExtractDigits and Convert.ToInt32, and it is used only for the
                // maximum check below.
                j=System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716777419)])));
                dr[StringTable.GetString2(-1716777419)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716777419)]);
                dr[StringTable.GetString2(-1716737392)]=deleteflg;
                dr[StringTable.GetString2(-1716729436)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716729436)]);
                dr[StringTable.GetString2(-1716606720)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716606720)]);
                dr[StringTable.GetString2(-1716760397)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716760397)]);
                dr[StringTable.GetString2(-1716606735)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716606735)]);
                dr[StringTable.GetString2(-1716606746)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716606746)]);
                dr[StringTable.GetString2(-1716606741)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716606741)]);
                dr[StringTable.GetString2(-1716606768)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716606768)]);
                
                itemTable.Rows.Add(dr);
                // This method only ever raises maxRowSequence, so it keeps the largest j seen
                // across reloads: with maxRowSequence at 4 and rows giving 3, 7 and 5 it ends at
                // 7, and a later reload whose rows give 2 leaves it at 7.
                if(j>maxRowSequence)
                {
                    maxRowSequence=j;
                }
            }
        }
        // The same table object is assigned back to itemGrid.DataSource after its rows have
        // changed.
        itemGrid.DataSource=itemTable;
        
        dt=null;
    }
    /// <summary>
    /// Reads settings rows for currentUserId after filling the code list. Each row overwrites
    /// originalType, so it ends as the last row's value. Rows with one of three calc types also set
    /// codeEdit and amountEdit from the same two columns, and when several such rows exist the last
    /// one wins. Rows of any other calc type change only originalType.
    /// </summary>
    private void LoadHeaderFields()
    {
        System.Data.DataTable dt;
        string sql=string.Empty;
        
        // The code list is filled before the query, so its effect takes place even when the query fails and the
        // method returns early.
        comboFiller.FillLabelCombo(codeEdit);
        
        dataCall=new PostgresAccess(SharedState.CurrentSession);
        
        // The query text is the two StringTable parts joined directly, with nothing inserted
        // between them.
        sql=StringTable.GetString2(-1716603518);
        sql+=StringTable.GetString2(-1716603578);
            
        dataCall.Prepare(sql);
		dataCall.AddParameter(StringTable.GetString2(-1716603502),currentUserId);
        
        dt=null;
        if(dataCall.Fill(StringTable.GetString2(-1716711208),ref dt,true)>0)
		{
			return;
		}
        
        if(dt!=null)
        {
            foreach (System.Data.DataRow dr in dt.Rows) 
            {
               string calctype=BeepPlayer.ToText(dr[StringTable.GetString2(-1716604273)]);
               originalType=BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);

               // The three branches make identical assignments and differ only in the calc type
               // value they match.
               if(calctype.Equals(StringTable.GetString2(-1716767715)))
               {
                    codeEdit.EditValue=BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
                    amountEdit.EditValue=BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606611)]);
               }
                else if(calctype.Equals(StringTable.GetString2(-1716767699)))
                {
                    codeEdit.EditValue=BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
                    amountEdit.EditValue=BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606611)]);
                }
                else if(calctype.Equals(StringTable.GetString2(-1716767611)))
                {
                    codeEdit.EditValue=BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
                    amountEdit.EditValue=BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606611)]);
                }
            } 
        }
        
        dt=null;
    }
    /// <summary>
    /// Builds a fresh, empty table for one of three index keys and binds it: the first key makes
    /// firstTable for priceGrid, the second makes secondTable for draftGrid, and the third makes
    /// tertiaryItemsTable for mainGrid. Each table gets the same nine columns, six untyped and
    /// three decimal, matching what LoadItemRows copies. Any other index changes nothing. A null
    /// index throws at the first Equals call.
    /// </summary>
    private void CreateItemTable(string index)
    {
        if(index.Equals(StringTable.GetString2(-1716773106)))
        {
            firstTable=null;
            firstTable=new System.Data.DataTable(StringTable.GetString2(-1716766763));
            firstTable.Columns.Add(StringTable.GetString2(-1716777419));
            firstTable.Columns.Add(StringTable.GetString2(-1716737392));
            firstTable.Columns.Add(StringTable.GetString2(-1716729436));
            firstTable.Columns.Add(StringTable.GetString2(-1716603617));
            firstTable.Columns.Add(StringTable.GetString2(-1716748054));
            firstTable.Columns.Add(StringTable.GetString2(-1716760397),typeof(decimal));
            firstTable.Columns.Add(StringTable.GetString2(-1716729448));
            firstTable.Columns.Add(StringTable.GetString2(-1716729579),typeof(decimal));
            firstTable.Columns.Add(StringTable.GetString2(-1716738430),typeof(decimal));
            priceGrid.DataSource=firstTable;
        }
        else if(index.Equals(StringTable.GetString2(-1716606574)))
        {
            secondTable=null;
            secondTable=new System.Data.DataTable(StringTable.GetString2(-1716766763));
            secondTable.Columns.Add(StringTable.GetString2(-1716777419));
            secondTable.Columns.Add(StringTable.GetString2(-1716737392));
            secondTable.Columns.Add(StringTable.GetString2(-1716729436));
            secondTable.Columns.Add(StringTable.GetString2(-1716603617));
            secondTable.Columns.Add(StringTable.GetString2(-1716748054));
            secondTable.Columns.Add(StringTable.GetString2(-1716760397),typeof(decimal));
            secondTable.Columns.Add(StringTable.GetString2(-1716729448));
            secondTable.Columns.Add(StringTable.GetString2(-1716729579),typeof(decimal));
            secondTable.Columns.Add(StringTable.GetString2(-1716738430),typeof(decimal));
            draftGrid.DataSource=secondTable;
        }
        else if(index.Equals(StringTable.GetString2(-1716606568)))
        {
            tertiaryItemsTable=null;
            tertiaryItemsTable=new System.Data.DataTable(StringTable.GetString2(-1716766763));
            tertiaryItemsTable.Columns.Add(StringTable.GetString2(-1716777419));
            tertiaryItemsTable.Columns.Add(StringTable.GetString2(-1716737392));
            tertiaryItemsTable.Columns.Add(StringTable.GetString2(-1716729436));
            tertiaryItemsTable.Columns.Add(StringTable.GetString2(-1716603617));
            tertiaryItemsTable.Columns.Add(StringTable.GetString2(-1716748054));
            tertiaryItemsTable.Columns.Add(StringTable.GetString2(-1716760397),typeof(decimal));
            tertiaryItemsTable.Columns.Add(StringTable.GetString2(-1716729448));
            tertiaryItemsTable.Columns.Add(StringTable.GetString2(-1716729579),typeof(decimal));
            tertiaryItemsTable.Columns.Add(StringTable.GetString2(-1716738430),typeof(decimal));
            mainGrid.DataSource=tertiaryItemsTable;
        }
    }
    /// <summary>
    /// Queries rows for currentUserId and index, then refills the table that CreateItemTable made
    /// for the same index. It sets the marker column from editMode, raises maxItemSequence, calls
    /// RecalculateTotals and rebinds the grid. The query runs even when index matches none of the
    /// three keys, and then no table is touched. On a positive Fill result the table keeps its old
    /// rows.
    /// </summary>
    private void LoadItemRows(string index)
    {
        System.Data.DataTable dt;
        int cnt;
        
        int j=0;
        string deleteflg=StringTable.GetString2(-1716734090);
        if(editMode==BeepPlayer.EditMode.New)
        {
            deleteflg=StringTable.GetString2(-1716734726);
        }
        
        dataCall=new PostgresAccess(SharedState.CurrentSession);
        dataCall.Prepare(StringTable.GetString2(-1716603639));
		dataCall.AddParameter(StringTable.GetString2(-1716603502),currentUserId);
        dataCall.AddParameter(StringTable.GetString2(-1716724885),index);
        dt=null;
        if(dataCall.Fill(StringTable.GetString2(-1716711241),ref dt,true)>0)
		{
			return;
		}
        
        if(index.Equals(StringTable.GetString2(-1716773106)))
        {
            // Clear removes all rows, so firstTable must already have been created by
            // CreateItemTable with this index.
            firstTable.Clear();
        if(dt!=null)
        {
            for (cnt = 0; cnt < dt.Rows.Count; ++cnt)
			{
                DataRow dr;
                dr=firstTable.NewRow();
                // j comes from this row's first column as in ReloadSummary and is used only for
                // the maximum below.
                j=System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716777419)])));
                dr[StringTable.GetString2(-1716777419)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716777419)]);
                dr[StringTable.GetString2(-1716737392)]=deleteflg;
                dr[StringTable.GetString2(-1716729436)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716729436)]);
                dr[StringTable.GetString2(-1716603617)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716603617)]);
                dr[StringTable.GetString2(-1716748054)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716748054)]);
                dr[StringTable.GetString2(-1716760397)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716760397)]);
                dr[StringTable.GetString2(-1716729448)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716729448)]);
                dr[StringTable.GetString2(-1716729579)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716729579)]);
                dr[StringTable.GetString2(-1716738430)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716738430)]);
                firstTable.Rows.Add(dr);
                
                // maxItemSequence is one field shared by all three tables, so it ends as the
                // largest j over every index loaded. For example, if firstTable's rows give at
                // most 4 and secondTable's give 9, it is 9 in either load order.
                if(j>maxItemSequence)
                {
                    maxItemSequence=j;
                }
            }
        }
            // RecalculateTotals runs after the rows are in place and before the grid is rebound,
            // including when dt was null and the table is now empty.
            RecalculateTotals();
            priceGrid.DataSource=firstTable;
        }
        else if(index.Equals(StringTable.GetString2(-1716606574)))
        {
            // secondTable must exist from CreateItemTable with this index; its rows are copied
            // exactly as for firstTable.
            secondTable.Clear();
        if(dt!=null)
        {
            for (cnt = 0; cnt < dt.Rows.Count; ++cnt)
			{
                DataRow dr;
                dr=secondTable.NewRow();
                j=System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716777419)])));
                dr[StringTable.GetString2(-1716777419)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716777419)]);
                dr[StringTable.GetString2(-1716737392)]=deleteflg;
                dr[StringTable.GetString2(-1716729436)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716729436)]);
                dr[StringTable.GetString2(-1716603617)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716603617)]);
                dr[StringTable.GetString2(-1716748054)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716748054)]);
                dr[StringTable.GetString2(-1716760397)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716760397)]);
                dr[StringTable.GetString2(-1716729448)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716729448)]);
                dr[StringTable.GetString2(-1716729579)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716729579)]);
                dr[StringTable.GetString2(-1716738430)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716738430)]);
                secondTable.Rows.Add(dr);
                
                if(j>maxItemSequence)
                {
                    maxItemSequence=j;
                }
            }
        }
            RecalculateTotals();
            draftGrid.DataSource=secondTable;
        }
        else if(index.Equals(StringTable.GetString2(-1716606568)))
        {
            // tertiaryItemsTable must exist from CreateItemTable with this index; its rows are
            // copied exactly as for firstTable.
            tertiaryItemsTable.Clear();
        if(dt!=null)
        {
            for (cnt = 0; cnt < dt.Rows.Count; ++cnt)
			{
                DataRow dr;
                dr=tertiaryItemsTable.NewRow();
                j=System.Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716777419)])));
                dr[StringTable.GetString2(-1716777419)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716777419)]);
                dr[StringTable.GetString2(-1716737392)]=deleteflg;
                dr[StringTable.GetString2(-1716729436)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716729436)]);
                dr[StringTable.GetString2(-1716603617)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716603617)]);
                dr[StringTable.GetString2(-1716748054)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716748054)]);
                dr[StringTable.GetString2(-1716760397)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716760397)]);
                dr[StringTable.GetString2(-1716729448)]=BeepPlayer.ToText(dt.Rows[cnt][StringTable.GetString2(-1716729448)]);
                dr[StringTable.GetString2(-1716729579)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716729579)]);
                dr[StringTable.GetString2(-1716738430)]=BeepPlayer.ToDecimal(dt.Rows[cnt][StringTable.GetString2(-1716738430)]);
                tertiaryItemsTable.Rows.Add(dr);
                
                if(j>maxItemSequence)
                {
                    maxItemSequence=j;
                }
            }
        }
            RecalculateTotals();
            mainGrid.DataSource=tertiaryItemsTable;
        }
        
        dt=null;
    }
    /// <summary>
    /// Fills the edit fields from the settings rows. One calc type sets only discountPercentEdit, codeEdit and
    /// referenceEdit. Every other type also sets discountEdit, optionTextEdit2, taxEdit and optionTextEdit, and may copy discountPercentEdit into
    /// quantityEdit.
    /// </summary>
    private void LoadEditFields()
    {
        System.Data.DataTable dt;
        // deleteflg is chosen as in the loaders above, but here it reaches only optionTextEdit,
        // and only outside New mode.
        string deleteflg=StringTable.GetString2(-1716734090);
        if(editMode==BeepPlayer.EditMode.New)
        {
            deleteflg=StringTable.GetString2(-1716734726);
        }
        
        dataCall=new PostgresAccess(SharedState.CurrentSession);
        dataCall.Prepare(StringTable.GetString2(-1716588622));
		dataCall.AddParameter(StringTable.GetString2(-1716603502),currentUserId);
        dt=null;
        if(dataCall.Fill(StringTable.GetString2(-1716711200),ref dt,true)>0)
		{
			return;
		}
        if(dt!=null)
        {
            foreach (System.Data.DataRow dr in dt.Rows) 
            {
                // The calc type here is read from a different column key than the one
                // LoadHeaderFields uses.
                string calctype=BeepPlayer.ToText(dr[StringTable.GetString2(-1716776633)]);
                originalType=BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
               // This branch also leaves displayCodeEdit untouched, so afterwards it can differ
               // from codeEdit.
               if(calctype.Equals(StringTable.GetString2(-1716767723)))
               {
                   discountPercentEdit.EditValue=BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606806)]);
                   codeEdit.EditValue=BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
                   referenceEdit.EditValue=BeepPlayer.ToText(dr[StringTable.GetString2(-1716729418)]);
               }
               else
               {
                    codeEdit.EditValue=BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
                    // discountEdit gets an integer through BeepPlayer.ToInt, while the other
                    // numeric edits get decimals.
                    discountEdit.EditValue=BeepPlayer.ToInt(dr[StringTable.GetString2(-1716606794)]);
                    referenceEdit.EditValue=BeepPlayer.ToText(dr[StringTable.GetString2(-1716729418)]);
                    optionTextEdit2.EditValue=BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                    discountPercentEdit.EditValue=BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606806)]);
                    taxEdit.EditValue=BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606823)]);
                    // In New mode optionTextEdit is left empty instead of showing the flag.
                    if(editMode==BeepPlayer.EditMode.New)
                    {
                        optionTextEdit.EditValue=string.Empty;
                    }
                    else
                    {
                        optionTextEdit.EditValue=deleteflg;
                    }
                   
                    // displayCodeEdit copies codeEdit only after codeEdit has been set from this
                    // row.
                    displayCodeEdit.EditValue=codeEdit.EditValue;
                    // modeRadioGroup.EditValue must be non-null here, since ToString is called on
                    // it. Only the value that ApplyTypeLayout handles in its last branch leads to
                    // the copy below.
                    if(modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766739))||modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766755))||modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739)))
                    {       
                    if(modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739)))
                    {
                        // quantityEdit receives the decimal just loaded into discountPercentEdit
                        // from this same row; when there are several rows, the last row's value
                        // remains.
                        quantityEdit.EditValue=discountPercentEdit.EditValue;
                    }
                    }
               }
            } 
        }
        dt=null;
    }
    /// <summary>
    /// Runs a query and appends a row whose two text columns hold empty strings to the returned
    /// table. Here Fill receives the text in sql, while Prepare receives a separate StringTable
    /// value. A positive Fill result returns before any row is added.
    /// </summary>
    private void AddBlankRow()
    {
        System.Data.DataTable dt;
        string sql=StringTable.GetString2(-1716726847);
        
        dataCall=new PostgresAccess(SharedState.CurrentSession);
        
        dataCall.Prepare(StringTable.GetString2(-1716602883));
        dt=null;
        if(dataCall.Fill(sql,ref dt,true)>0)
		{
			return;
		}

        DataRow dr=dt.NewRow();
        dr[StringTable.GetString2(-1716729436)]=string.Empty;
        dr[StringTable.GetString2(-1716748054)]=string.Empty;
        
        dt.Rows.Add(dr);
        dt=null;
    }
    /// <summary>
    /// Replaces the items of itemComboRepository with one text value per result row. On a positive
    /// Fill result the old items stay in place.
    /// </summary>
    private void LoadStatusItems()
    {
        System.Data.DataTable dt;
        string sql=StringTable.GetString2(-1716708605);
            dataCall=new PostgresAccess(SharedState.CurrentSession);
            dataCall.Prepare(StringTable.GetString2(-1716602951));
        dt=null;
        if(dataCall.Fill(sql,ref dt,true)>0)
		{
			return;
		}
        
        // Clearing first keeps repeated calls from piling up duplicate entries.
        this.itemComboRepository.Items.Clear();
        foreach (System.Data.DataRow dr in dt.Rows) 
        {
            this.itemComboRepository.Items.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716708609)]));
        }
        
        dt=null;
    }
    /// <summary>
    /// Calls ReloadRecords on every open form whose Name equals the StringTable value, after
    /// casting it to RecordBrowserForm. A form with that Name but of another type throws
    /// InvalidCastException at the cast.
    /// </summary>
    private void RefreshOpenChildForms()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			System.Windows.Forms.Form frmTemp = Application.OpenForms[i];
			if (frmTemp.Name.Equals(StringTable.GetString2(-1716603005)))
			{
				((RecordBrowserForm)frmTemp).ReloadRecords();
			}
		}
    }

    /// <summary>
    /// New and Corr enable both closeButton and deleteButton, while View and Delete disable both;
    /// any other editMode value leaves them as they were.
    /// </summary>
    private void UpdateButtonStates()
    {
        switch(editMode)
        {
            case BeepPlayer.EditMode.New:
                this.closeButton.Enabled=true;
                this.deleteButton.Enabled=true;
            break;
            
            case BeepPlayer.EditMode.Corr:
                this.closeButton.Enabled=true;
                this.deleteButton.Enabled=true;
            break;

            case BeepPlayer.EditMode.View:
                this.closeButton.Enabled=false;
                this.deleteButton.Enabled=false;
            break;

            case BeepPlayer.EditMode.Delete:
                this.closeButton.Enabled=false;
                this.deleteButton.Enabled=false;
            break;
        }
    }
    /// <summary>
    /// Sets enabled and visible states for one of five types, chosen by the string of
    /// modeRadioGroup.EditValue, which must be non-null. A value matching none of the five leaves
    /// every control as it was. In all five, quantityLabel and quantityEdit are hidden and
    /// extraOptionCheck and markupEdit are enabled.
    /// </summary>
    private void ApplyTypeLayout()
    {
        if (this.modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716777903)))
        {
            // The first type enables the check boxes without setting Checked, so a check state
            // left by another type remains. It is also the only type that enables
            // discountPercentEdit, noteEdit, activeCheck, imageModeCheck and optionCheck.
            this.firstTabPage.PageVisible = true;
            this.pricesTabPage.PageVisible = false;
            this.discountPercentEdit.Enabled = true;
            this.noteEdit.Enabled = true;
            this.groupLookUp.Enabled = true;
            this.quantityLabel.Visible = false;
            this.quantityEdit.Visible = false;
            this.activeCheck.Enabled = true;
            this.imageModeCheck.Enabled = true;
            this.optionCheck.Enabled = true;
            this.extraOptionCheck.Enabled = true;
            this.unitComboBox.Enabled = true;
            this.ratioEdit.Enabled = true;
            this.categoryLookup.Enabled = true;
            this.regionLookup.Enabled = true;
            
            // categoryLookup was enabled just above. When Settings2.aioj is HO, both
            // categoryLookUp and categoryLookup end disabled; otherwise both end enabled.
            if (Settings2.aioj == Settings2.AccessLevel.HO)
            {
                this.categoryLookUp.Enabled = false;
                this.categoryLookup.Enabled = false;
            }
            else
            {
                this.categoryLookUp.Enabled = true;
                this.categoryLookup.Enabled = true;
            }

            this.branchLookUp.Enabled = false; 
            this.statusLookup.Enabled = false;
            this.customerLookUp.Enabled = false;
            this.branchLinkLookUp.Enabled = false;
            this.supplierLinkLookUp.Enabled = false;
            this.amountEdit.Enabled = true;
            this.markupEdit.Enabled = true;
            this.detailPanel.Visible = true;
            // typeComboBox can be edited only when aiok is Master. The last three types always disable it.
            if(Settings2.aiok==Settings2.ConfigMode.Master)
            {
                this.typeComboBox.Enabled=true;
            }
            else
            {
                this.typeComboBox.Enabled=false;
            }
        }
        else if(this.modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766763)))
        {
            // The second type is the only one that shows pricesTabPage and the only one that
            // enables customerLookUp.
            this.firstTabPage.PageVisible = true;
            this.pricesTabPage.PageVisible = true;
            this.discountPercentEdit.Enabled = false;
            this.noteEdit.Enabled = false;
            this.groupLookUp.Enabled = false;
            this.quantityLabel.Visible = false;
            this.quantityEdit.Visible = false;
            this.activeCheck.Enabled = false;
            // Checks and values are reset together with the disable so that hidden or locked
            // inputs do not keep stale entries. In this branch activeCheck.Checked is assigned twice.
            this.activeCheck.Checked = false;
            this.imageModeCheck.Enabled = false;
            this.optionCheck.Enabled = false;
            this.extraOptionCheck.Enabled = true;
            this.unitComboBox.Enabled = false;
            this.unitComboBox.Text = string.Empty;
            this.ratioEdit.Enabled = false;
            this.ratioEdit.EditValue = 0m;
            this.imageModeCheck.Checked = false;
            this.activeCheck.Checked = false;
            this.categoryLookup.Enabled = false;
            this.regionLookup.Enabled = true;
            this.categoryLookUp.Enabled = true;
            this.branchLookUp.Enabled = false;
            this.statusLookup.Enabled = false;
            this.customerLookUp.Enabled = true;
            this.branchLinkLookUp.Enabled = false;
            this.supplierLinkLookUp.Enabled = false;
            this.amountEdit.Enabled = true;
            this.markupEdit.Enabled = true;
            this.detailPanel.Visible = true;
            if(Settings2.aiok==Settings2.ConfigMode.Master)
            {
                this.typeComboBox.Enabled=true;
            }
            else
            {
                this.typeComboBox.Enabled=false;
            }
        }
        else if(this.modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766739)))
        {
            // The third type is the only one that enables branchLookUp. amountEdit, enabled for
            // the first two types, is disabled here and in both types after this one.
            this.firstTabPage.PageVisible = true;
            this.pricesTabPage.PageVisible = false;
            this.discountPercentEdit.Enabled = false;
            this.noteEdit.Enabled = false;
            this.groupLookUp.Enabled = false;
            this.quantityLabel.Visible = false;
            this.quantityEdit.Visible = false;
            this.activeCheck.Enabled = false;
            this.activeCheck.Checked = false;
            this.imageModeCheck.Enabled = false;
            this.optionCheck.Enabled = false;
            this.extraOptionCheck.Enabled = true;
            this.unitComboBox.Enabled = false;
            this.unitComboBox.Text = string.Empty;
            this.ratioEdit.Enabled = false;
            this.ratioEdit.EditValue = 0m;
            this.categoryLookup.Enabled = false;
            this.regionLookup.Enabled = false;
            this.categoryLookUp.Enabled = false;
            this.branchLookUp.Enabled = true;
            this.statusLookup.Enabled = false;
            this.customerLookUp.Enabled = false;
            this.branchLinkLookUp.Enabled = false;
            this.supplierLinkLookUp.Enabled = false;
            this.imageModeCheck.Checked = false;
            this.activeCheck.Checked = false;
            this.amountEdit.Enabled = false;
            this.markupEdit.Enabled = true;
            this.detailPanel.Visible = true;
            this.typeComboBox.Enabled=false;
        }
        else if(this.modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766755)))
        {
            // The fourth type is the only one that enables statusLookup. Together with the first
            // type, it is one of just two types that enable groupLookUp.
            this.firstTabPage.PageVisible = true;
            this.pricesTabPage.PageVisible = false;
            this.discountPercentEdit.Enabled = false;
            this.noteEdit.Enabled = false;
            this.groupLookUp.Enabled = true;
            this.quantityLabel.Visible = false;
            this.quantityEdit.Visible = false;
            this.activeCheck.Enabled = false;
            this.activeCheck.Checked = false;
            this.imageModeCheck.Enabled = false;
            this.optionCheck.Enabled = false;
            this.extraOptionCheck.Enabled = true;
            // This type enables unitComboBox and ratioEdit but does not clear them. Values left by an earlier
            // type stay in place.
            this.unitComboBox.Enabled = true;
            this.ratioEdit.Enabled = true;
            this.categoryLookup.Enabled = false;
            this.regionLookup.Enabled = true;
            this.categoryLookUp.Enabled = false;
            this.branchLookUp.Enabled = false;
            this.statusLookup.Enabled = true;
            this.customerLookUp.Enabled = false;
            this.branchLinkLookUp.Enabled = false;
            this.supplierLinkLookUp.Enabled = false;
            this.imageModeCheck.Checked = false;
            this.activeCheck.Checked = false;
            this.amountEdit.Enabled = false;
            this.markupEdit.Enabled = true;
            this.detailPanel.Visible = true;
            this.typeComboBox.Enabled=false;
        }
        else if(this.modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739)))
        {
            // This is the only type that hides the first tab page and the detail panel, and
            // enables branchLinkLookUp and supplierLinkLookUp instead.
            this.firstTabPage.PageVisible = false;
            this.pricesTabPage.PageVisible = false;
            this.discountPercentEdit.Enabled = false;
            this.noteEdit.Enabled = false;
            this.groupLookUp.Enabled = false;
            this.quantityLabel.Visible = false;
            this.quantityEdit.Visible = false;
            this.activeCheck.Enabled = false;
            this.activeCheck.Checked = false;
            this.imageModeCheck.Enabled = false;
            this.optionCheck.Enabled = false;
            this.extraOptionCheck.Enabled = true;
            this.unitComboBox.Enabled = false;
            this.unitComboBox.Text = string.Empty;
            this.ratioEdit.Enabled = false;
            this.ratioEdit.EditValue = 0m;
            this.categoryLookup.Enabled = false;
            this.regionLookup.Enabled = false;
            this.categoryLookUp.Enabled = false;
            this.branchLookUp.Enabled = false;
            this.statusLookup.Enabled = false;
            this.customerLookUp.Enabled = false;
            this.branchLinkLookUp.Enabled = true;
            this.supplierLinkLookUp.Enabled = true;
            this.imageModeCheck.Checked = false;
            this.activeCheck.Checked = false;
            this.amountEdit.Enabled = false;
            this.markupEdit.Enabled = true;
            this.detailPanel.Visible = false;
            this.typeComboBox.Enabled=false;
        }
    }
}
