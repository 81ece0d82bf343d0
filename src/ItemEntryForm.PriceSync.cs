/*
 * Builds the batched insert, edit and delete statements that save an item's main record and its
 * price rows, and handles the form's buttons and grid cell edits. SaveMainRecord, SyncRecords and
 * SyncAllTables each load the rows already stored for the trimmed code through postgresAccess,
 * queue a delete for every stored row whose key is missing from the matching local DataTable, then
 * walk that table and act on each row's RowFlag. "I" queues an insert and "E" an edit under a
 * freshly built key; other flags differ by method. Every statement is added to the caller's
 * QueryBuilder2 with BeginStatement, AddValue or AddCondition and then AddToBatch, and nothing
 * here runs the batch. Keys embed Settings2.ActiveScope and the code text, so LoadItemRows re-keys
 * stored price rows when the code text differs from currentCode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting; 
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


public sealed partial class ItemEntryForm : DevExpress.XtraEditors.XtraForm
{

    #region "Methods"

    /// <summary>
    /// Queues the main record statement, reconciles the stored rows against auditTable, and returns
    /// 0 on every path. The main statement is queued before the lookup, so it stays in the batch
    /// even when the lookup ends the method early.
    /// </summary>
    private int SaveMainRecord(ref QueryBuilder2 query)
    {
        string code = String.Empty;
        String rowFlag = String.Empty;
        // This increment only lasts if the method returns early, because the counter is reset to 0
        // before the row loop.
        this.currentRowNumber++;

        DataTable stockTable = this.auditTable;

        rowFlag = String.Empty;
        code = String.Empty;

        //新增
        if (this.idEdit.Text.Equals(String.Empty) == true)
        {
            // The key is scope, "S", trimmed code, "S", the current Ticks, then a fixed
            // string-table suffix: scope "X", code " A100 " and Ticks 5000 give "XSA100S5000"
            // followed by that suffix.
            code = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + "S" + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716603929);
            // An empty idEdit selects the insert form; the same column list is written in both
            // branches.
            query.BeginStatement(QueryBuilder2.QueryMode.newItem, StringTable.GetString2(-1716711200));
            query.AddValue(StringTable.GetString2(-1716777419), code);
            query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
            query.AddValue(StringTable.GetString2(-1716729448), this.statusCombo.EditValue.ToString());
            query.AddValue(StringTable.GetString2(-1716606794), this.amountEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716606789), 1);

            // A blank or whitespace-only reference is stored as DBNull instead of an empty string.
            if (this.referenceEdit.Text.Trim().Equals(String.Empty) == false)
            {
                query.AddValue(StringTable.GetString2(-1716729418), this.referenceEdit.Text);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716729418), DBNull.Value);
            }

            query.AddValue(StringTable.GetString2(-1716606806), this.ReferenceText.EditValue);
            query.AddValue(StringTable.GetString2(-1716606823), this.freightEdit.EditValue);
            query.AddValue("DispMemberLevel", "A");
            query.AddValue("UpdTime", DateTime.Now);
            query.AddToBatch();
        }
        else
        {
            // The edit branch also builds a new key and writes it. The condition below finds the
            // stored row by descriptionEdit's text, so that row's key is replaced.
            code = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + "S" + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716603929);
            query.BeginStatement(QueryBuilder2.QueryMode.editItem, StringTable.GetString2(-1716711200));
            query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
            query.AddValue(StringTable.GetString2(-1716777419), code);
            query.AddValue(StringTable.GetString2(-1716729448), this.statusCombo.EditValue.ToString());
            query.AddValue(StringTable.GetString2(-1716606794), this.amountEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716606789), 1);

            if (this.referenceEdit.Text.Trim().Equals(String.Empty) == false)
            {
                query.AddValue(StringTable.GetString2(-1716729418), this.referenceEdit.Text);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716729418), DBNull.Value);
            }

            query.AddValue(StringTable.GetString2(-1716606806), this.ReferenceText.EditValue);
            query.AddValue(StringTable.GetString2(-1716606823), this.freightEdit.EditValue);
            query.AddValue("DispMemberLevel", "A");
            query.AddValue("UpdTime", DateTime.Now);
            query.AddCondition(StringTable.GetString2(-1716777419), "=", this.descriptionEdit.Text, String.Empty);
            query.AddToBatch();
        }

        // Reads the stored rows for the trimmed code. A positive Fill result returns 0 before any
        // delete or row statement is queued.
        this.postgresAccess.Prepare("SelectStockItem");
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716603502), this.codeTextEdit.Text.Trim());
        DataTable existingTable = null;
        if (this.postgresAccess.Fill(StringTable.GetString2(-1716711200), ref existingTable, true) > 0)
        {
            return 0;
        }

        if (existingTable != null)
        {
            foreach (DataRow dr in existingTable.Rows)
            {
                string strItemCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                // A stored row whose key column value is not found in auditTable gets a delete
                // statement.
                if (BeepPlayer.FindRowIndex(stockTable, StringTable.GetString2(-1716777419), strItemCode) == -1)
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.deleteItem, StringTable.GetString2(-1716711200));
                    query.AddCondition(StringTable.GetString2(-1716777419), "=", strItemCode, String.Empty);
                    query.AddToBatch();
                }
            }
        }

        // The null check comes only after the delete pass; with no table, no row statements are
        // queued.
        if (stockTable == null)
        {
            return 0;
        }

        // Restarts the counter so the rows are numbered 1, 2, 3 in table order for the key suffix.
        this.currentRowNumber = 0;

        foreach (DataRow adr in stockTable.Rows)
        {
            rowFlag = BeepPlayer.ToText(adr["RowFlag"]);

            this.currentRowNumber++;

            if (rowFlag.Equals("I"))
            {
                // Rows handled in the same pass can read the same Ticks value, so the row number
                // is appended to keep their keys apart: rows 1 and 2 at Ticks 5000 give
                // "XSA100S5000S1" and "XSA100S5000S2".
                code = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + "S" + DateTime.Now.Ticks.ToString() + "S" + this.currentRowNumber.ToString();

                query.BeginStatement(QueryBuilder2.QueryMode.newItem, StringTable.GetString2(-1716711200));
                query.AddValue(StringTable.GetString2(-1716777419), code);
                query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(adr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716606794), BeepPlayer.ToInt(adr[StringTable.GetString2(-1716606794)]));
                // In the insert form a blank value in this column is left out of the statement,
                // while the edit form below writes DBNull for it.
                if (!BeepPlayer.ToText(adr[StringTable.GetString2(-1716729418)]).Trim().Equals(String.Empty))
                {
                    query.AddValue(StringTable.GetString2(-1716729418), BeepPlayer.ToText(adr[StringTable.GetString2(-1716729418)]));
                }
                query.AddValue(StringTable.GetString2(-1716606789), BeepPlayer.ToDecimal(adr[StringTable.GetString2(-1716606789)]));
                query.AddValue(StringTable.GetString2(-1716606806), BeepPlayer.ToDecimal(adr[StringTable.GetString2(-1716606806)]));
                query.AddValue(StringTable.GetString2(-1716606823), BeepPlayer.ToDecimal(adr[StringTable.GetString2(-1716606823)]));
                query.AddValue("DispMemberLevel", StringTable.GetString2(-1716767723));
                query.AddValue("UpdTime", DateTime.Now);
                query.AddToBatch();
            }
            else if (rowFlag.Equals("E"))
            {
                code = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + "S" + DateTime.Now.Ticks.ToString() + "S" + this.currentRowNumber.ToString();

                // The edit writes a new key and every value column, and finds the stored row by
                // the key still held in the table row.
                query.BeginStatement(QueryBuilder2.QueryMode.editItem, StringTable.GetString2(-1716711200));
                query.AddValue(StringTable.GetString2(-1716777419), code);
                query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(adr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716606794), BeepPlayer.ToInt(adr[StringTable.GetString2(-1716606794)]));
                query.AddValue(StringTable.GetString2(-1716606789), BeepPlayer.ToDecimal(adr[StringTable.GetString2(-1716606789)]));
                if (!BeepPlayer.ToText(adr[StringTable.GetString2(-1716729418)]).Trim().Equals(String.Empty))
                {
                    query.AddValue(StringTable.GetString2(-1716729418), BeepPlayer.ToText(adr[StringTable.GetString2(-1716729418)]));
                }
                else
                {
                    query.AddValue(StringTable.GetString2(-1716729418), DBNull.Value);
                }
                query.AddValue(StringTable.GetString2(-1716606806), BeepPlayer.ToDecimal(adr[StringTable.GetString2(-1716606806)]));
                query.AddValue(StringTable.GetString2(-1716606823), BeepPlayer.ToDecimal(adr[StringTable.GetString2(-1716606823)]));
                query.AddValue("DispMemberLevel", StringTable.GetString2(-1716767723));
                query.AddValue("UpdTime", DateTime.Now);
                query.AddCondition(StringTable.GetString2(-1716777419), "=", BeepPlayer.ToText(adr[StringTable.GetString2(-1716777419)]), String.Empty);
                query.AddToBatch();

            }
            else if (rowFlag.Equals("D"))
            {
                // A "D" row queues an edit that only replaces the stored key, with no other column
                // values. Rows whose flag is not "I", "E" or "D" queue nothing.
                code = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + "S" + DateTime.Now.Ticks.ToString() + "S" + this.currentRowNumber.ToString();

                query.BeginStatement(QueryBuilder2.QueryMode.editItem, StringTable.GetString2(-1716711200));
                query.AddValue(StringTable.GetString2(-1716777419), code);
                query.AddCondition(StringTable.GetString2(-1716777419), "=", BeepPlayer.ToText(adr[StringTable.GetString2(-1716777419)]), String.Empty);
                query.AddToBatch();
            }
        }
        return 0;
    }


    /// <summary>
    /// When the trimmed code text differs from currentCode, rewrites the key of every stored price
    /// row so that it embeds the new code. Returns -1 if the lookup's Fill result is positive, and
    /// 0 otherwise, including when the code is unchanged and no query runs.
    /// </summary>
    private int LoadItemRows(ref QueryBuilder2 query, string priceKind)
    {
        string queryName = string.Empty;
        int number;
        String flag, groupCode;
        String newCode = String.Empty;
        String oldCode = String.Empty;
        number = -1;

        if (this.codeTextEdit.Text.Trim().Equals(this.currentCode) == false)
        {

            // priceKind chooses which of the two named lookup queries runs; any value other than
            // the compared one uses the batch query.
            if (priceKind.Trim().Equals(StringTable.GetString2(-1716735416)))
            {
                queryName = "SelectMemberPluPrice";
            }
            else
            {
                queryName = "SelectBatchPluPrice";
            }


            // This creates a new connection object and replaces the one stored in postgresAccess,
            // so later calls on that field use this connection.
            this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
            // The lookup is parameterised with currentCode, the code before editing, so it finds
            // rows still stored under the old code.
            this.postgresAccess.Prepare(queryName);
            this.postgresAccess.AddParameter(StringTable.GetString2(-1716724850), this.currentCode);
            this.postgresAccess.AddParameter(StringTable.GetString2(-1716604272), priceKind);

            DataTable dtd = null;
            if (this.postgresAccess.Fill(StringTable.GetString2(-1716711208), ref dtd, true) > 0)
            {   
                return number;
            }

            // The counter is reset and advanced per row, but none of the three key layouts below
            // uses it.
            this.currentRowNumber = 0;
            foreach (DataRow dr in dtd.Rows)
            {
                this.currentRowNumber++;

                oldCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716732746)]);
                flag = BeepPlayer.ToText(dr[StringTable.GetString2(-1716604273)]);
                groupCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);
                decimal memberPrice = BeepPlayer.ToDecimal(dr["MemberPrice"]);
                decimal stockPrice = BeepPlayer.ToDecimal(dr["StockPrice"]);

                // The three flag values and key suffixes follow the layouts SyncAllTables writes
                // for bundleTable, pageTable and entryTable rows. The member price goes through
                // ToString under the current culture, so 12.5 becomes "12.5", while the stock
                // price is fixed to four places, so 12.5 becomes "12.5000".
                if (flag.Equals(StringTable.GetString2(-1716767611)))
                {
                    newCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + StringTable.GetString2(-1716604330) + groupCode;
                }
                else if (flag.Equals(StringTable.GetString2(-1716767715)))
                {
                    newCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + StringTable.GetString2(-1716604324) + memberPrice.ToString() + "S" + groupCode;
                }
                else if (flag.Equals(StringTable.GetString2(-1716767699)))
                {
                    // Only this layout appends Ticks, so two stock-price rows with the same price
                    // and group still get different keys.
                    newCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + StringTable.GetString2(-1716604350) + stockPrice.ToString("0.0000") + "S" + groupCode + "S" + DateTime.Now.Ticks.ToString();
                }
                else
                {
                    // A row of any other flag keeps its key and queues no update.
                    continue;
                }

                // The edit finds the stored row by its old key and changes nothing but the key
                // column.
                query.BeginStatement(QueryBuilder2.QueryMode.editItem, StringTable.GetString2(-1716711208));
                query.AddValue(StringTable.GetString2(-1716732746), newCode);
                query.AddCondition(StringTable.GetString2(-1716732746), "=", oldCode, String.Empty);
                query.AddToBatch();
            }
        }
        number = 0;
        return number;
    }


    /// <summary>
    /// Reconciles the stored rows of one price kind with the local table chosen by priceKind, then
    /// queues statements for each local row, and returns 0 on every path. A priceKind matching none
    /// of the three values leaves sourceTable null.
    /// </summary>
    private int SyncRecords(ref QueryBuilder2 query, String priceKind)
    {
        System.Data.DataTable sourceTable = null;
        if (priceKind.Equals(StringTable.GetString2(-1716773106)))
        {
            sourceTable = this.lookupTable;
        }
        else if (priceKind.Equals(StringTable.GetString2(-1716606574)))
        {
            sourceTable = this.cacheTable;
        }
        else if (priceKind.Equals(StringTable.GetString2(-1716606568)))
        {
            sourceTable = this.detailsTable;
        }

        string itemCode, linkedCode;
        string rowFlag = String.Empty;
        itemCode = String.Empty;
        linkedCode = String.Empty;
        // Both the code and priceKind are parameters, so only stored rows of this kind can be
        // deleted by the loop below.
        this.postgresAccess.Prepare(StringTable.GetString2(-1716604356));
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716603502), this.codeTextEdit.Text.Trim());
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716724885), priceKind);
        DataTable existingTable = null;
        if (this.postgresAccess.Fill(StringTable.GetString2(-1716711241), ref existingTable, true) > 0)
        {
            return 0;
        }

        if (existingTable != null)
        {
            foreach (DataRow dr in existingTable.Rows)
            {
                string strItemCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                if (BeepPlayer.FindRowIndex(sourceTable, StringTable.GetString2(-1716777419), strItemCode) == -1)
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.deleteItem, StringTable.GetString2(-1716711241));
                    query.AddCondition(StringTable.GetString2(-1716777419), "=", strItemCode, String.Empty);
                    query.AddToBatch();
                }
            }
        }


        if (sourceTable == null)
        {
            return 0;
        }

        // loadedPages is used here as a per-row counter, reset on each call. For the third row
        // with kind "K", linked code "L9" and Ticks 5000, the key is "XSA100SKSL9S5000S3".
        this.loadedPages = 0;

        foreach (DataRow dr in sourceTable.Rows)
        {
            rowFlag = BeepPlayer.ToText(dr["RowFlag"]);
            linkedCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716603617)]);

            this.loadedPages++;

            // The insert also writes priceKind into its own column, so the lookup above finds the
            // row on the next save.
            if (rowFlag.Equals("I"))
            {
                itemCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + "S" + priceKind + "S" + linkedCode + "S" + DateTime.Now.Ticks.ToString() + "S" + this.loadedPages.ToString();
                query.BeginStatement(QueryBuilder2.QueryMode.newItem, StringTable.GetString2(-1716711241));
                query.AddValue(StringTable.GetString2(-1716777419), itemCode);
                query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716603617), BeepPlayer.ToText(dr[StringTable.GetString2(-1716603617)]));
                query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]));
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]));
                query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]));
                query.AddValue("UpdTime", DateTime.Now);
                query.AddValue(StringTable.GetString2(-1716757834), priceKind);
                query.AddToBatch();
            }
            else if (rowFlag.Equals("E"))
            {
                // The new key is built first; the condition uses the key read from the row, so the
                // stored row is found under its old key and renamed.
                string newCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + "S" + priceKind + "S" + linkedCode + "S" + DateTime.Now.Ticks.ToString() + "S" + this.loadedPages.ToString();

                itemCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                query.BeginStatement(QueryBuilder2.QueryMode.editItem, StringTable.GetString2(-1716711241));
                query.AddValue(StringTable.GetString2(-1716777419), newCode);
                query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716603617), BeepPlayer.ToText(dr[StringTable.GetString2(-1716603617)]));
                query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]));
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]));
                query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]));
                query.AddValue("UpdTime", DateTime.Now);
                query.AddValue(StringTable.GetString2(-1716757834), priceKind);
                query.AddCondition(StringTable.GetString2(-1716777419), "=", itemCode, String.Empty);
                query.AddToBatch();
            }
            else
            {
                // Every row that is neither "I" nor "E", including unchanged and blank-flag rows,
                // queues a key-only edit, so after a save each row of this kind carries a fresh
                // key.
                string newCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + "S" + priceKind + "S" + linkedCode + "S" + DateTime.Now.Ticks.ToString() + "S" + this.loadedPages.ToString();

                itemCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                query.BeginStatement(QueryBuilder2.QueryMode.editItem, StringTable.GetString2(-1716711241));
                query.AddValue(StringTable.GetString2(-1716777419), newCode);
                query.AddCondition(StringTable.GetString2(-1716777419), "=", itemCode, String.Empty);
                query.AddToBatch();
            }
        }
        return 0;
    }


    /// <summary>
    /// Reconciles one stored set against three local tables, split by a kind column, then queues
    /// inserts and edits for pageTable, entryTable and bundleTable, and finally may call
    /// LoadItemRows. Returns 0 on every path, including when the lookup's Fill result is positive.
    /// </summary>
    private int SyncAllTables(ref QueryBuilder2 query)
    {
        String rowFlag = String.Empty;
        String itemCode = String.Empty;
        String newCode = String.Empty;

        // The named query is run through Fill, and its result rows are treated as the stored rows
        // for the trimmed code.
        this.postgresAccess.Prepare("DeleteStockItemByBarcode");
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716603502), this.codeTextEdit.Text.Trim());
        string existingCode, kind;
        System.Data.DataTable existingTable = null;
        if (this.postgresAccess.Fill(StringTable.GetString2(-1716711241), ref existingTable, true) > 0)
        {   
            return 0;
        }

        if (existingTable != null)
        {
            foreach(System.Data.DataRow dr in existingTable.Rows)
            {
               // The kind column decides which local table must still hold the key. Stored rows of
               // any other kind are never deleted here.
               kind = BeepPlayer.ToText(dr[StringTable.GetString2(-1716603604)]);
               existingCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
               if (kind.Equals(StringTable.GetString2(-1716767715)))
               {
                   // Deletes target a different table name than the one passed to Fill above; it
                   // is the same name LoadItemRows reads and edits.
                   if(BeepPlayer.FindRowIndex(this.pageTable, StringTable.GetString2(-1716777419), existingCode) == -1)
                   {
                       query.BeginStatement(QueryBuilder2.QueryMode.deleteItem, StringTable.GetString2(-1716711208));
                       query.AddCondition(StringTable.GetString2(-1716777419), "=", existingCode, String.Empty);
                       query.AddToBatch();
                   }
               }
               else if (kind.Equals(StringTable.GetString2(-1716767699)))
               {
                  if(BeepPlayer.FindRowIndex(this.entryTable, StringTable.GetString2(-1716777419), existingCode) == -1)
                  {
                     query.BeginStatement(QueryBuilder2.QueryMode.deleteItem, StringTable.GetString2(-1716711208));
                     query.AddCondition(StringTable.GetString2(-1716777419), "=", existingCode, String.Empty);
                     query.AddToBatch();
                  }
               }
               else if (kind.Equals(StringTable.GetString2(-1716767611)))
               {
                  if(BeepPlayer.FindRowIndex(this.bundleTable, StringTable.GetString2(-1716777419), existingCode) == -1)
                  {
                     query.BeginStatement(QueryBuilder2.QueryMode.deleteItem, StringTable.GetString2(-1716711208));
                     query.AddCondition(StringTable.GetString2(-1716777419), "=", existingCode, String.Empty);
                     query.AddToBatch();
                  }
               }
            }
        }

        // pageTable rows: pendingAdds counts each insert. The key has no Ticks, so an integer
        // value of 3 and text "G1" always give the same key, ending in "3SG1".
        foreach (DataRow dr in this.pageTable.Rows)
        {
            rowFlag = BeepPlayer.ToText(dr["RowFlag"]);
            if (rowFlag.Equals("I"))
            {
                this.pendingAdds++;
                itemCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + StringTable.GetString2(-1716604324) + BeepPlayer.ToInt(dr[StringTable.GetString2(-1716606599)]).ToString() + "S" + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);

                query.BeginStatement(QueryBuilder2.QueryMode.newItem, StringTable.GetString2(-1716711208));
                query.AddValue(StringTable.GetString2(-1716777419), itemCode);
                query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716606599), BeepPlayer.ToInt(dr[StringTable.GetString2(-1716606599)]));
                // The kind value written here is the one the reconciliation above matches to
                // pageTable, so the row is checked against that table on later saves.
                query.AddValue(StringTable.GetString2(-1716603604), StringTable.GetString2(-1716767715));
                query.AddValue(StringTable.GetString2(-1716606611), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606611)]));
                query.AddValue(StringTable.GetString2(-1716606628), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606628)]));
                query.AddValue("UpdTime", DateTime.Now);
                query.AddToBatch();

            }
            else if (rowFlag.Equals("E"))
            {
                // The edit rewrites the key from the row's current values and finds the stored row
                // by its old key.
                newCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + StringTable.GetString2(-1716604324) + BeepPlayer.ToInt(dr[StringTable.GetString2(-1716606599)]).ToString() + "S" + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
                itemCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

                query.BeginStatement(QueryBuilder2.QueryMode.editItem, StringTable.GetString2(-1716711208));
                query.AddValue(StringTable.GetString2(-1716777419), newCode);
                query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716606599), BeepPlayer.ToInt(dr[StringTable.GetString2(-1716606599)]));
                query.AddValue(StringTable.GetString2(-1716603604), StringTable.GetString2(-1716767715));
                query.AddValue(StringTable.GetString2(-1716606611), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606611)]));
                query.AddValue(StringTable.GetString2(-1716606628), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606628)]));
                query.AddValue("UpdTime", DateTime.Now);
                query.AddCondition(StringTable.GetString2(-1716777419), "=", itemCode, String.Empty);
                query.AddToBatch();

            }
        }
        // entryTable rows: pendingEdits counts each insert. The price is fixed to four places and
        // Ticks is appended, so 2.5 gives "...2.5000S" plus text, "S" and Ticks.
        foreach (DataRow dr in this.entryTable.Rows)
        {
            rowFlag = BeepPlayer.ToText(dr["RowFlag"]);

            if (rowFlag.Equals("I"))
            {
                this.pendingEdits++;
                itemCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + StringTable.GetString2(-1716604350) + BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606682)]).ToString("0.0000") + "S" + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]) + "S" + DateTime.Now.Ticks.ToString();

                query.BeginStatement(QueryBuilder2.QueryMode.newItem, StringTable.GetString2(-1716711208));
                query.AddValue(StringTable.GetString2(-1716777419), itemCode);
                query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716606682), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606682)]));
                query.AddValue(StringTable.GetString2(-1716603604), StringTable.GetString2(-1716767699));
                query.AddValue(StringTable.GetString2(-1716606611), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606611)]));
                query.AddValue(StringTable.GetString2(-1716606628), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606628)]));
                query.AddValue("UpdTime", DateTime.Now);
                query.AddToBatch();

            }
            else if (rowFlag.Equals("E"))
            {
                newCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + StringTable.GetString2(-1716604350) + BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606682)]).ToString("0.0000") + "S" + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]) + "S" + DateTime.Now.Ticks.ToString();
                itemCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

                query.BeginStatement(QueryBuilder2.QueryMode.editItem, StringTable.GetString2(-1716711208));
                query.AddValue(StringTable.GetString2(-1716777419), newCode);
                query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716606682), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606682)]));
                query.AddValue(StringTable.GetString2(-1716603604), StringTable.GetString2(-1716767699));
                query.AddValue(StringTable.GetString2(-1716606611), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606611)]));
                query.AddValue(StringTable.GetString2(-1716606628), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606628)]));
                query.AddValue("UpdTime", DateTime.Now);
                query.AddCondition(StringTable.GetString2(-1716777419), "=", itemCode, String.Empty);
                query.AddToBatch();
            }
        }
        // bundleTable rows: pendingDeletes counts each insert. The key is only the suffix plus the
        // text column, so two rows with equal text get equal keys.
        foreach (DataRow dr in this.bundleTable.Rows)
        {
            rowFlag = BeepPlayer.ToText(dr["RowFlag"]);

            if (rowFlag.Equals("I"))
            {
                this.pendingDeletes++;
                itemCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + StringTable.GetString2(-1716604330) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);

                query.BeginStatement(QueryBuilder2.QueryMode.newItem, StringTable.GetString2(-1716711208));
                query.AddValue(StringTable.GetString2(-1716777419), itemCode);
                query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716603604), StringTable.GetString2(-1716767611));
                query.AddValue(StringTable.GetString2(-1716606611), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606611)]));
                query.AddValue(StringTable.GetString2(-1716606628), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606628)]));
                query.AddValue("UpdTime", DateTime.Now);
                query.AddToBatch();

            }
            else if (rowFlag.Equals("E"))
            {
                // Rows in these three tables whose flag is neither "I" nor "E" queue no statement.
                newCode = Settings2.ActiveScope + "S" + this.codeTextEdit.Text.Trim() + StringTable.GetString2(-1716604330) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]);
                itemCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

                query.BeginStatement(QueryBuilder2.QueryMode.editItem, StringTable.GetString2(-1716711208));
                query.AddValue(StringTable.GetString2(-1716777419), newCode);
                query.AddValue(StringTable.GetString2(-1716729436), this.codeTextEdit.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716603604), StringTable.GetString2(-1716767611));
                query.AddValue(StringTable.GetString2(-1716606611), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606611)]));
                query.AddValue(StringTable.GetString2(-1716606628), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606628)]));
                query.AddValue("UpdTime", DateTime.Now);
                query.AddCondition(StringTable.GetString2(-1716777419), "=", itemCode, String.Empty);
                query.AddToBatch();
            }
        }
        int number = 0;
        // LoadItemRows runs only while isLoaded is false. Its -1 result is ignored, and it
        // replaces postgresAccess with a new connection object.
        if (this.isLoaded == false)
        {
            this.LoadItemRows(ref query, StringTable.GetString2(-1716735416));
        }
        return number;
    }
    #endregion

    #region "Events Handler"

    /// <summary>
    /// Delegates entirely to SaveRecord.
    /// </summary>
    private void HandleReloadClick(object sender, EventArgs e)
    {
        this.SaveRecord();
    }

    private void HandleCloseClick(object sender, EventArgs e)
    {
        //退出
        this.Close();
    }

    private void HandleTypeAddClick(object sender, EventArgs e)
    {
        // Without save access for this entry, the handler returns and no dialog opens.
        if (!this.accessControl.HasAccess(StringTable.GetString2(-1716601467), Bootstrapper.AccessLevel.bsave, true))
        {
            return;
        }
  
        RecordEditorForm4 editorForm = new RecordEditorForm4();

        editorForm.ShowDialog();
        // The combo is refilled after the modal dialog closes, and the edit state is restored
        // afterwards.
        this.comboFiller.FillDescriptionCombo(this.categoryComboBox);
        this.RestoreEditState();
    }

    private void HandleLookupAddClick(object sender, EventArgs e)
    {
        // Same access gate as the type dialog, checked against a different string-table entry.
        if (!this.accessControl.HasAccess(StringTable.GetString2(-1716601464), Bootstrapper.AccessLevel.bsave, true))
        {
            return;
        }
       
        ItemListForm listForm = new ItemListForm();

        listForm.ShowDialog();
        // Refills footerStatusComboBox through FillCategoryCombo after the list dialog closes.
        this.comboFiller.FillCategoryCombo(this.footerStatusComboBox);
        this.RestoreEditState();
    }

    private void HandleReportClick(object sender, EventArgs e)
    {
        // Shows the list dialog modally; nothing on this form is refreshed afterwards.
        ItemListForm3 listForm = new ItemListForm3();

        listForm.ShowDialog();
    }

    private void HandleBrowseImageClick(object sender, EventArgs e)
    {
        //导入图片
        this.imageFileDialog.FileName = String.Empty;
        // The dialog accepts a single bmp, jpg, gif or png file.
        this.imageFileDialog.Title = "选择图片";
        this.imageFileDialog.Multiselect = false;
        this.imageFileDialog.Filter = "图像(*.bmp,*.jpg,*.gif,*.png)|*.bmp;*.jpg;*.gif;*.png";
        this.imageFileDialog.ShowDialog();

        // FileName was cleared before the dialog opened, so a cancelled dialog leaves it empty and
        // the current image stays.
        if (this.imageFileDialog.FileName.Trim().Equals(String.Empty) == false)
        {
            ImageScaler scaler = new ImageScaler();
            string resultMessage = String.Empty;

            // The file is passed through ImageScaler.ResizeFile with 300, and the message it
            // returns in resultMessage is not read.
            this.photoEdit.Image = scaler.ResizeFile(this.imageFileDialog.FileName, 300, out resultMessage);
        }

        this.RestoreEditState();
    }

    private void HandleClearImageClick(object sender, EventArgs e)
    {
        //删除图片
        this.photoEdit.Image = null;

        // Restores the edit state after the image is removed, as after an import.
        this.RestoreEditState();
    }

    /// <summary>
    /// Asks for confirmation with the save prompt; "No" leaves the form untouched. string.Format
    /// with no arguments returns the prompt text unchanged.
    /// </summary>
    private void HandleDeleteClick(object sender, EventArgs e)
    {
        //保存
        if (MessageBox.Show(string.Format("你确认要保存吗?" , new object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }
        // With editMode 0 the inputs are only cleared; otherwise they are cleared and the record
        // for currentCode is loaded again, which discards unsaved changes.
        if (this.editMode == 0)
        {
            this.ResetInputs();
        }
        else
        {
            this.ResetInputs();
            this.LoadRecord(this.currentCode);
        }
        
    }

    /// <summary>
    /// Keeps RowFlag in step with grid edits so that the save methods know which rows to insert or
    /// edit.
    /// </summary>
    private void HandleCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        string strItemCode = String.Empty;
        string isExist = String.Empty;
        string strColumn = String.Empty;
        try
        {
            // Any exception in these reads is swallowed. If the key cell is null, ToString throws,
            // strItemCode and isExist stay empty, and the row is then treated as new.
            strColumn  = e.Column.FieldName;
            strItemCode = this.itemsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)).ToString();
            isExist = this.itemsGridView.GetRowCellValue(e.RowHandle, "RowFlag").ToString();
        }
        catch (Exception)
        {
        }
        // Changes to the key, RowFlag or code column are ignored; the writes below only touch the
        // code column and RowFlag, so they cause no further flag changes.
        if (strColumn == StringTable.GetString2(-1716777419) || strColumn == "RowFlag" || strColumn == StringTable.GetString2(-1716729436))
        { }
        else
        {
            // A row with no key gets "S" in the code column and flag "I". A row that already has a
            // key keeps "I" if it had it; any other flag, including "D" or blank, becomes "E".
            if (strItemCode.Equals(String.Empty))
            {
                this.itemsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436), "S");
                this.itemsGridView.SetRowCellValue(e.RowHandle, "RowFlag", "I");
            }
            else if (!isExist.Equals("I"))
            {
                this.itemsGridView.SetRowCellValue(e.RowHandle, "RowFlag", "E");
            }
        }

        // The edit state is restored after every cell change, whether or not a flag was set.
        this.RestoreEditState();
    }
    #endregion
}
