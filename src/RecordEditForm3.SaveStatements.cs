/*
 * Turns the form's edits into one batch of delete, insert and update statements on a QueryBuilder2
 * passed in by reference; nothing is executed here. ImportRows first queues deletes for every
 * non-blank key found in detailTable. Then, depending on the mode read from modeRadio, it either
 * writes one main record from the form's editors and returns early, or walks gridTable after
 * BuildSummaryTable and writes one main record per row plus mode-specific child records. Every
 * statement is built in the same order: BeginStatement with a mode and table, then AddValue and
 * AddCondition calls, then AddToBatch. Unless isDuplicated is set, QueueSyncRecords and
 * QueueGridRows append their statements after everything else, and both return statements return
 * 1.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed partial class RecordEditForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Queues work on query and returns 1 from both of its return statements; the number of
    /// statements added is not reported. It reads state shared with the rest of the form:
    /// detailTable, gridTable, pageCount, itemCount, isDuplicated and several editors. pageCount
    /// changes on both paths and itemCount changes in one mode, so code that reads those counters
    /// sees the values left by this call. Every key built here starts with Settings2.ActiveScope
    /// and the trimmed codeEdit2 text, so both feed into every generated key.
    /// </summary>
    private int ImportRows(ref QueryBuilder2 query)
    {
        // Pass one removes old records. Each row of detailTable can carry up to seven keys, and
        // each key that is not blank after Trim yields its own Delete statement. These deletes
        // enter the batch before any insert or update below, so they come first in the batch. A
        // detailTable with no rows queues nothing here.
        foreach (DataRow dr in detailTable.Rows)
        {
            string sttNguyenLieu = string.Empty;
            string sttNLPha = string.Empty;
            string sttMenu1 = string.Empty;
            string sttMenu2 = string.Empty;
            string sttMenu3 = string.Empty;
            string sttMenu4 = string.Empty;
            string sttMenu5 = string.Empty;

            // ToText turns each cell into a string. The Trim tests below then skip blank results,
            // so a whitespace-only key produces no delete.
            sttNguyenLieu = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609807)]);
            sttNLPha = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609822)]);

            sttMenu1 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609834)]);
            sttMenu2 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609830)]);
            sttMenu3 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609842)]);
            sttMenu4 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609870)]);
            sttMenu5 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609882)]);

            // sttNguyenLieu is the only key deleted from the table looked up with -1716711200, the
            // same table the main records are written to further down. The other six keys all
            // target the table looked up with -1716711208. Each delete matches column -1716777419
            // using the comparison -1716768230. The value passed to AddCondition is the key as
            // read, not the trimmed copy used in the test.
            if (!sttNguyenLieu.Trim().Equals(string.Empty))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711200));
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), sttNguyenLieu, string.Empty);
                query.AddToBatch();
            }
            // sttNLPha and the five sttMenu keys follow one pattern. For example, a row with only
            // sttNLPha and sttMenu3 filled adds exactly two deletes to the batch, both against
            // table -1716711208.
            if (!sttNLPha.Trim().Equals(string.Empty))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711208));
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), sttNLPha, string.Empty);
                query.AddToBatch();
            }
            if (!sttMenu1.Trim().Equals(string.Empty))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711208));
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), sttMenu1, string.Empty);
                query.AddToBatch();
            }
            if (!sttMenu2.Trim().Equals(string.Empty))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711208));
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), sttMenu2, string.Empty);
                query.AddToBatch();
            }
            if (!sttMenu3.Trim().Equals(string.Empty))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711208));
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), sttMenu3, string.Empty);
                query.AddToBatch();
            }
            if (!sttMenu4.Trim().Equals(string.Empty))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711208));
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), sttMenu4, string.Empty);
                query.AddToBatch();
            }
            if (!sttMenu5.Trim().Equals(string.Empty))
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711208));
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), sttMenu5, string.Empty);
                query.AddToBatch();
            }
        }

        // BuildSummaryTable is called before gridTable is read, so dtTam refers to whatever table
        // gridTable holds after it runs. DataTable is a reference type, so dtTam is another
        // reference to that table, not a copy.
        BuildSummaryTable();
        DataTable dtTam = gridTable;
        // bepType selects the whole path below. The value -1716726319 takes the single-record
        // branch and returns. Any other value runs the row loop, where -1716767611, -1716767715
        // and -1716767699 each add their own child records and any other value writes main records
        // only. ToString is called on EditValue directly, so it must not be null here.
        String bepType = modeRadio.EditValue.ToString();
        // chkYCChe, the four amounts and the six key strings are declared once and reassigned
        // inside the loop. Each mode block reassigns the variables it uses before reading them, so
        // values from one row do not carry into the next row in the same mode.
        string chkYCChe = string.Empty;
        Decimal preBep = 0;
        Decimal postBep = 0;
        Decimal promBep = 0;
        Decimal defaultBep = 0;
        string sqlThu = string.Empty;
        string sqlCho = string.Empty;
        string sqlCu = string.Empty;
        string sqlXN = string.Empty;
        string sqlDoi = string.Empty;
        string sqlTra = string.Empty;

        // sqlInsert holds the generated key of the record being written; in the -1716767611 update
        // branch it holds the child key instead. maHH through maHH6 hold existing child keys read
        // from the row, and an empty one means that child record has not been stored yet.
        String sqlInsert = string.Empty;
        string maHH = string.Empty;
        string maHH2 = string.Empty;
        string maHH3 = string.Empty;
        string maHH4 = string.Empty;
        string maHH5 = string.Empty;
        string maHH6 = string.Empty;
        string state = string.Empty;
        Decimal sl = 0;
        // Single-record branch. Values come from the form's editors rather than from gridTable,
        // and exactly one main statement is queued. The return at the end skips the row loop
        // entirely, but it still queues QueueSyncRecords and QueueGridRows first when isDuplicated
        // is false.
        if (bepType.Equals(StringTable.GetString2(-1716726319)))
        {
            // An empty depthEdit is treated as a new record and inserted; otherwise the existing
            // record is updated, matched on lengthEdit.Text.
            if (depthEdit.Text.Equals(string.Empty))
            {
                // In this branch pageCount is incremented only here and is not reset first, so it
                // continues from whatever value it held before. It plays no part in this branch's
                // key.
                pageCount++;
                // Key layout for the single record: ActiveScope, the separator -1716780676, the
                // trimmed codeEdit2 text, the separator again, DateTime.Now.Ticks, then the fixed
                // suffix -1716603929. Ticks count 100-nanosecond intervals, so saves made at
                // different moments produce different keys. For example, scope S, code C and ticks
                // T give S, separator, C, separator, T, suffix, joined with no spaces.
                sqlInsert = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716603929);
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711200));
                query.AddValue(StringTable.GetString2(-1716777419), sqlInsert);
                query.AddValue(StringTable.GetString2(-1716729436), codeEdit2.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716729448), mainCombo.EditValue.ToString());
                // toAmountEdit, factorEdit and fromAmountEdit pass their EditValue objects through
                // as they are, so whatever type the editor holds reaches the builder. The grid
                // path instead converts the matching cells with ToDecimal.
                query.AddValue(StringTable.GetString2(-1716606794), toAmountEdit.EditValue);
                // The field -1716606789 is fixed at 1 here; in the grid path the same field takes
                // the row's sl.
                query.AddValue(StringTable.GetString2(-1716606789), 1);
                // An empty or whitespace-only codeEdit stores DBNull.Value instead of an empty
                // string; otherwise the untrimmed text is stored.
                if (!codeEdit.Text.Trim().Equals(string.Empty))
                {
                    query.AddValue(StringTable.GetString2(-1716729418), codeEdit.Text);
                }
                else
                {
                    query.AddValue(StringTable.GetString2(-1716729418), DBNull.Value);
                }
                query.AddValue(StringTable.GetString2(-1716606806), factorEdit.EditValue);
                query.AddValue(StringTable.GetString2(-1716606823), fromAmountEdit.EditValue);
                // In this branch the flag field -1716776633 always gets -1716767675. The grid path
                // chooses between that value and -1716767723 for each row.
                query.AddValue(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716767675));
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                query.AddToBatch();
            }
            else
            {
                // The update branch builds the key the same way and also writes it into column
                // -1716777419, while the match uses lengthEdit.Text. After the update, the record
                // carries the fresh key rather than the lengthEdit.Text value, unless the two
                // happen to be equal.
                sqlInsert = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716603929);
                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711200));

                query.AddValue(StringTable.GetString2(-1716729436), codeEdit2.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716777419), sqlInsert);
                query.AddValue(StringTable.GetString2(-1716729448), mainCombo.EditValue.ToString());
                query.AddValue(StringTable.GetString2(-1716606794), toAmountEdit.EditValue);
                query.AddValue(StringTable.GetString2(-1716606789), 1);
                if (!codeEdit.Text.Trim().Equals(string.Empty))
                {
                    query.AddValue(StringTable.GetString2(-1716729418), codeEdit.Text);
                }
                else
                {
                    query.AddValue(StringTable.GetString2(-1716729418), DBNull.Value);
                }
                query.AddValue(StringTable.GetString2(-1716606806), factorEdit.EditValue);
                query.AddValue(StringTable.GetString2(-1716606823), fromAmountEdit.EditValue);
                query.AddValue(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716767675));
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                // The match value is lengthEdit.Text exactly as typed, with no Trim.
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lengthEdit.Text, string.Empty);

                query.AddToBatch();
            }
            // The trailing sync steps run only when isDuplicated is false. They are appended after
            // this branch's own statement, so they follow it in the batch. QueueSyncRecords
            // receives the same builder and the id -1716735416.
            if (!isDuplicated)
            {
                QueueSyncRecords(ref query, StringTable.GetString2(-1716735416));
                QueueGridRows(ref query);
            }
            return 1;
        }
        // Grid path. pageCount restarts at 0 and is incremented for every row before its state is
        // checked, so it equals the row's 1-based position. For example, with three rows whose
        // states are insert, unchanged and update, the keys end in 1 and 3, and 2 is used up
        // without a statement.
        pageCount = 0;
        // For each row of gridTable, the state column decides the main record: insert, update or
        // nothing. Then at most one of the three mode blocks adds child records. The mode blocks
        // run whatever the state is, so a row with any other state still gets its child statements
        // in those modes.
        foreach (DataRow dr in dtTam.Rows)
        {
            // sl feeds both the quantity field and the flag test further down. ToDecimal is used
            // for that conversion.
            sl = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716604477)]);
            // state is compared below with string.Equals, which is an ordinal, case-sensitive
            // comparison.
            state = BeepPlayer.ToText(dr[StringTable.GetString2(-1716740405)]);
            pageCount++;
            // A state equal to -1716734726 inserts a new main record, -1716734730 updates one, and
            // any other state writes no main statement.
            if (state.Equals(StringTable.GetString2(-1716734726)))
            {
                // Unlike the single-record key, this one appends a separator and pageCount after
                // the ticks. Rows handled within the same clock reading would otherwise get
                // identical keys; with ticks T, rows 2 and 5 end in T, separator, 2 and T,
                // separator, 5.
                sqlInsert = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + pageCount.ToString();
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711200));
                query.AddValue(StringTable.GetString2(-1716777419), sqlInsert);
                query.AddValue(StringTable.GetString2(-1716729436), codeEdit2.Text.Trim());
                // Values come from the row's cells, converted by BeepPlayer helpers: ToText for
                // the text column -1716729448, ToDbValue for -1716606794, and ToDecimal for
                // -1716606806 and -1716606823.
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716606794), BeepPlayer.ToDbValue(dr[StringTable.GetString2(-1716606794)]));
                // When the -1716729418 cell is blank, the insert leaves that field out of the
                // statement, whereas the update branch below writes DBNull.Value in the same case.
                if (!BeepPlayer.ToText(dr[StringTable.GetString2(-1716729418)]).Trim().Equals(string.Empty))
                    query.AddValue(StringTable.GetString2(-1716729418), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729418)]));
                query.AddValue(StringTable.GetString2(-1716606789), sl);
                query.AddValue(StringTable.GetString2(-1716606806), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606806)]));
                query.AddValue(StringTable.GetString2(-1716606823), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606823)]));
                // Flag rule: the field gets -1716767675 only when sl is exactly 1 and the
                // -1716612568 cell equals -1716591450. Any other combination, such as sl 2, or sl
                // 1 with a different cell value, stores -1716767723. The == here is ordinal string
                // equality on the ToText result.
                if (sl == 1 && BeepPlayer.ToText(dr[StringTable.GetString2(-1716612568)]) == StringTable.GetString2(-1716591450))
                    query.AddValue(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716767675));
                else
                    query.AddValue(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716767723));
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                // AddToBatch closes this row's main statement, so the mode blocks below start
                // their own statements with a fresh BeginStatement.
                query.AddToBatch();
            }
            else if (state.Equals(StringTable.GetString2(-1716734730)))
            {
                sqlInsert = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + pageCount.ToString();
                // The update writes a freshly generated key into column -1716777419 and matches on
                // the key the row currently holds in that column, so the stored record gets a new
                // key on each save.
                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711200));

                query.AddValue(StringTable.GetString2(-1716777419), sqlInsert);
                query.AddValue(StringTable.GetString2(-1716729436), codeEdit2.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716606794), BeepPlayer.ToDbValue(dr[StringTable.GetString2(-1716606794)]));
                query.AddValue(StringTable.GetString2(-1716606789), sl);
                // Here a blank cell writes DBNull.Value, clearing any value stored earlier in that
                // field.
                if (!BeepPlayer.ToText(dr[StringTable.GetString2(-1716729418)]).Trim().Equals(string.Empty))
                    query.AddValue(StringTable.GetString2(-1716729418), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729418)]));
                else
                    query.AddValue(StringTable.GetString2(-1716729418), DBNull.Value);
                query.AddValue(StringTable.GetString2(-1716606806), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606806)]));
                query.AddValue(StringTable.GetString2(-1716606823), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716606823)]));
                if (sl == 1 && BeepPlayer.ToText(dr[StringTable.GetString2(-1716612568)]) == StringTable.GetString2(-1716591450))
                    query.AddValue(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716767675));
                else
                    query.AddValue(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716767723));
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                // The match value is the row's own -1716777419 cell, not the newly built
                // sqlInsert.
                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]), string.Empty);

                query.AddToBatch();
            }
            // Mode -1716767611 keeps one child record per row in table -1716711208. It is keyed in
            // column -1716732746 and found through the row's -1716609541 cell.
            if (bepType.Equals(StringTable.GetString2(-1716767611)))
            {
                state = BeepPlayer.ToText(dr[StringTable.GetString2(-1716740405)]);
                maHH = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609541)]).Trim();

                // The Trim here means a whitespace-only key cell counts as missing and leads to an
                // insert.
                if (maHH.Equals(string.Empty))
                {
                    // itemCount grows only when a new child record is inserted; updates leave it
                    // unchanged, and this method never resets it.
                    itemCount++;

                    // The child key is ActiveScope, separator, trimmed codeEdit2, the suffix
                    // -1716604330 and the row's -1716729196 value, with no timestamp. The same row
                    // and code therefore always produce the same key; for example, scope S, code C
                    // and row value 7 give S, separator, C, suffix, 7.
                    maHH = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716604330) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);
                    query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), maHH);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    // The child's type column -1716604273 stores the mode value itself. Its two
                    // amounts come from cells -1716609713 and -1716609601.
                    query.AddValue(StringTable.GetString2(-1716604273), StringTable.GetString2(-1716767611));
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609713)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609601)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                    query.AddToBatch();
                }
                else
                {
                    // For an existing child, sqlInsert is rebuilt with the same timestamp-free
                    // layout and written into the key column. maHH is re-read from the cell and
                    // serves as the match value.
                    sqlInsert = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716604330) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);
                    maHH = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609541)]);

                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlInsert);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604273), StringTable.GetString2(-1716767611));
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609713)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609601)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);
                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH, string.Empty);

                    query.AddToBatch();
                }
            }

            // Mode -1716767715 keeps six child records per row, slots 1 to 6, with the slot number
            // stored in column -1716604302. Each slot is handled on its own: an empty key inserts
            // it and a non-empty key updates the record with that key. Every row therefore adds
            // exactly six child statements in this mode.
            if (bepType.Equals(StringTable.GetString2(-1716767715)))
            {
                // maHH through maHH6 are the slot keys read from six cells. A blank cell means
                // that slot has no stored record yet.
                chkYCChe = string.Empty;
                maHH = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609541)]).Trim();
                maHH2 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609567)]).Trim();
                maHH3 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609577)]).Trim();
                maHH4 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609571)]).Trim();
                maHH5 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609597)]).Trim();
                maHH6 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609591)]).Trim();
                // chkYCChe takes the mode value; it is stored in column -1716604273 and also
                // embedded in every slot key.
                chkYCChe = StringTable.GetString2(-1716767715);

                // Each slot key is ActiveScope, separator, code, separator, chkYCChe, a
                // slot-specific suffix and the row's -1716729196 value. The six suffixes differ,
                // so the six keys for one row differ from each other. There is no timestamp, so
                // saving the same row again yields the same six keys.
                sqlThu = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + chkYCChe + StringTable.GetString2(-1716591500) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);
                sqlCho = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + chkYCChe + StringTable.GetString2(-1716591494) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);
                sqlCu = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + chkYCChe + StringTable.GetString2(-1716591520) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);
                sqlXN = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + chkYCChe + StringTable.GetString2(-1716591530) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);
                sqlDoi = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + chkYCChe + StringTable.GetString2(-1716591524) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);
                sqlTra = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + chkYCChe + StringTable.GetString2(-1716591550) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);

                // Slot 1 pairs key maHH, key text sqlThu and amount cells -1716609713 and
                // -1716609601. Each later slot uses its own cell pair, listed the same way in its
                // insert and update halves, so a change to one half has to be repeated in the
                // other.
                if (maHH.Equals(string.Empty))
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlThu);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    // The literal 1 is the slot number. Together with the key text, it is what
                    // tells slot records of the same row apart.
                    query.AddValue(StringTable.GetString2(-1716604302), 1);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609713)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609601)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);
                    query.AddToBatch();
                }
                else
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlThu);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604302), 1);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609713)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609601)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                    // The update matches the old key and writes sqlThu into the key column. A
                    // record inserted earlier with this layout is therefore rewritten with the
                    // same key text.
                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH, string.Empty);
                    query.AddToBatch();
                }

                // Slot 2 uses maHH2, sqlCho and amount cells -1716609739 and -1716609627, with
                // slot number 2.
                if (maHH2.Equals(string.Empty))
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlCho);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604302), 2);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609739)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609627)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);
                    query.AddToBatch();
                }
                else
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlCho);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604302), 2);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609739)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609627)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH2, string.Empty);
                    query.AddToBatch();
                }

                // Slot 3 uses maHH3, sqlCu and amount cells -1716609733 and -1716609621, with slot
                // number 3.
                if (maHH3.Equals(string.Empty))
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlCu);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604302), 3);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609733)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609621)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);
                    query.AddToBatch();
                }
                else
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlCu);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604302), 3);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609733)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609621)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH3, string.Empty);
                    query.AddToBatch();
                }

                // Slot 4 uses maHH4, sqlXN and amount cells -1716609759 and -1716609647, with slot
                // number 4.
                if (maHH4.Equals(string.Empty))
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlXN);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604302), 4);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609759)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609647)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);
                    query.AddToBatch();
                }
                else
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlXN);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604302), 4);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609759)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609647)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH4, string.Empty);
                    query.AddToBatch();
                }

                // Slot 5 uses maHH5, sqlDoi and amount cells -1716609769 and -1716609657, with
                // slot number 5.
                if (maHH5.Equals(string.Empty))
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlDoi);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604302), 5);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609769)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609657)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);
                    query.AddToBatch();
                }
                else
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlDoi);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604302), 5);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609769)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609657)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH5, string.Empty);
                    query.AddToBatch();
                }

                // Slot 6 uses maHH6, sqlTra and amount cells -1716609763 and -1716609651, with
                // slot number 6.
                if (maHH6.Equals(string.Empty))
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlTra);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604302), 6);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609763)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609651)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);
                    query.AddToBatch();
                }
                else
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlTra);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604302), 6);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609763)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609651)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH6, string.Empty);
                    query.AddToBatch();
                }
            }

            // Mode -1716767699 keeps up to four child records per row, each carrying one of
            // preBep, postBep, promBep or defaultBep in column -1716604314. No slot-number column
            // is written in this mode; each record is tied to its slot only through its key cell
            // and amount.
            if (bepType.Equals(StringTable.GetString2(-1716767699)))
            {
                chkYCChe = string.Empty;
                maHH = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609541)]).Trim();
                maHH2 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609567)]).Trim();
                maHH3 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609577)]).Trim();
                maHH4 = BeepPlayer.ToText(dr[StringTable.GetString2(-1716609571)]).Trim();

                // ToDecimal turns the four amounts into decimals. The sign of each decides
                // insert, update or delete below.
                preBep = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609677)]);
                postBep = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609690)]);
                promBep = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609687)]);
                defaultBep = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609700)]);

                // Keys in this mode embed the amount, formatted with -1716604344, and
                // DateTime.Now.Ticks. Each save therefore produces new key text even when an
                // amount is unchanged, and an update gives the record that new key.
                chkYCChe = StringTable.GetString2(-1716767699);
                sqlThu = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + chkYCChe + StringTable.GetString2(-1716780676) + preBep.ToString(StringTable.GetString2(-1716604344)) + StringTable.GetString2(-1716780676) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]) + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString();
                sqlCho = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + chkYCChe + StringTable.GetString2(-1716780676) + postBep.ToString(StringTable.GetString2(-1716604344)) + StringTable.GetString2(-1716780676) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]) + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString();
                sqlCu = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + chkYCChe + StringTable.GetString2(-1716780676) + promBep.ToString(StringTable.GetString2(-1716604344)) + StringTable.GetString2(-1716780676) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]) + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString();
                sqlXN = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + chkYCChe + StringTable.GetString2(-1716780676) + defaultBep.ToString(StringTable.GetString2(-1716604344)) + StringTable.GetString2(-1716780676) + BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]) + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString();

                // Rule for each slot: no key with an amount above 0 inserts; no key with an amount
                // of 0 or less queues nothing; a key with an amount of 0 or less deletes that
                // record; a key with an amount above 0 updates it. For example, maHH K with preBep
                // 0 deletes record K, and an empty maHH with preBep 2.5 inserts a record holding
                // 2.5.
                if (maHH.Equals(string.Empty))
                {
                    if (preBep > 0)
                    {
                        query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711208));
                        query.AddValue(StringTable.GetString2(-1716732746), sqlThu);
                        query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                        query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                        query.AddValue(StringTable.GetString2(-1716604314), preBep);
                        query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                        query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609713)]));
                        query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609601)]));
                        query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                        query.AddToBatch();
                    }

                }
                else if (preBep <= 0)
                {
                    // The delete sets no values and matches only on the existing key.
                    query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711208));
                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH, string.Empty);

                    query.AddToBatch();
                }
                else
                {
                    // The update writes the new timestamped sqlThu and the current preBep,
                    // matching on the old key maHH.
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlThu);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604314), preBep);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609713)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609601)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH, string.Empty);
                    query.AddToBatch();
                }

                // The second slot applies the same four-way rule with maHH2, postBep, sqlCho and
                // amount cells -1716609739 and -1716609627.
                if (maHH2.Equals(string.Empty))
                {
                    if (postBep > 0)
                    {
                        query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711208));
                        query.AddValue(StringTable.GetString2(-1716732746), sqlCho);
                        query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                        query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                        query.AddValue(StringTable.GetString2(-1716604314), postBep);
                        query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                        query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609739)]));
                        query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609627)]));
                        query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                        query.AddToBatch();
                    }
                }
                else if (postBep <= 0)
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711208));
                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH2, string.Empty);

                    query.AddToBatch();
                }
                else
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlCho);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604314), postBep);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609739)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609627)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH2, string.Empty);
                    query.AddToBatch();
                }

                // The third slot uses maHH3, promBep, sqlCu and amount cells -1716609733 and
                // -1716609621.
                if (maHH3.Equals(string.Empty))
                {
                    if (promBep > 0)
                    {
                        query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711208));
                        query.AddValue(StringTable.GetString2(-1716732746), sqlCu);
                        query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                        query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                        query.AddValue(StringTable.GetString2(-1716604314), promBep);
                        query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                        query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609733)]));
                        query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609621)]));
                        query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                        query.AddToBatch();
                    }
                }
                else if (promBep <= 0)
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711208));
                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH3, string.Empty);

                    query.AddToBatch();
                }
                else
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlCu);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604314), promBep);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609733)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609621)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH3, string.Empty);
                    query.AddToBatch();
                }

                // The fourth slot uses maHH4, defaultBep, sqlXN and amount cells -1716609759 and
                // -1716609647.
                if (maHH4.Equals(string.Empty))
                {
                    if (defaultBep > 0)
                    {
                        query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711208));
                        query.AddValue(StringTable.GetString2(-1716732746), sqlXN);
                        query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                        query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                        query.AddValue(StringTable.GetString2(-1716604314), defaultBep);
                        query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                        query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609759)]));
                        query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609647)]));
                        query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                        query.AddToBatch();
                    }
                }
                else if (defaultBep <= 0)
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711208));
                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH4, string.Empty);

                    query.AddToBatch();
                }
                else
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                    query.AddValue(StringTable.GetString2(-1716732746), sqlXN);
                    query.AddValue(StringTable.GetString2(-1716729135), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                    query.AddValue(StringTable.GetString2(-1716604314), defaultBep);
                    query.AddValue(StringTable.GetString2(-1716604273), chkYCChe);
                    query.AddValue(StringTable.GetString2(-1716591469), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609759)]));
                    query.AddValue(StringTable.GetString2(-1716704870), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716609647)]));
                    query.AddValue(StringTable.GetString2(-1716591486), DateTime.Now);

                    query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), maHH4, string.Empty);
                    query.AddToBatch();
                }
            }
        }
        // After all rows, the same sync steps as in the single-record branch are queued once, so
        // they follow every statement from the loop.
        if (!isDuplicated)
        {
            QueueSyncRecords(ref query, StringTable.GetString2(-1716735416));
            QueueGridRows(ref query);
        }
        // Returns 1 whatever the number of rows or statements, including when gridTable has no
        // rows.
        return 1;
    }
}
