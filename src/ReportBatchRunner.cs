/*
 * Runs one import pass over a list of keys and reports its progress to a DevExpress form. The
 * caller builds the runner, then either supplies the keys through SetItemNames or sets
 * SetRefreshRequested(true) so that LoadAll rebuilds them from a query, and then calls RunBatch.
 * RunBatch checks the import path, creates and releases a processing log, and opens a session with
 * a transaction on the file path. It runs five whole-batch reads and then thirteen reads for each
 * key, gathering their messages into a ProgressState that parameterless UiCallback methods show on
 * the form. When no read reports an error, it records the file path under a backup setting, and it
 * always clears the key list at the end.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using System.Data;
using DevExpress.XtraBars;
using System.Collections;

//导入数据类
sealed partial class ReportBatchRunner
{
    //窗体控件
    private XtraForm ParentForm = null;

    //数据库连接
    private DbConnectionHelper tran = null;

    //抬头表集合
    private ArrayList Ls_Jhd = null;

    //是否为定时导入
    private bool IsAlall = false;

    //导入文件路径
    private string strFilePath = string.Empty;

    //数据库会话
    private SqlSession utiloutlook = new SqlSession();


    /// <summary>
    /// 构造函数
    /// </summary>
    public ReportBatchRunner(DbConnectionHelper Tran, XtraForm xtraForm, SqlSession _utiloutlook, string filePath)
    {
        // Only stores references and opens nothing; the connection helper is later shared by
        // LoadAll, DiagnosticChecker and DataAccessor2, and it is closed at the end of RunBatch.
        ParentForm = xtraForm;
        utiloutlook = _utiloutlook;
        strFilePath = filePath;
        tran = Tran;
    }

    /// <summary>
    /// 导入定时导入确认数据的抬头
    /// </summary>
    /// <param name="b"></param>
    public void SetRefreshRequested(bool b)
    {
        // When true, RunBatch calls LoadAll before counting, which replaces any list given to
        // SetItemNames.
        IsAlall = b;
    }


    /// <summary>
    /// 设置
    /// </summary>
    /// <param name="_Ls_Jhd"></param>
    public void SetItemNames(ArrayList _Ls_Jhd)
    {
        // Stores the caller's ArrayList reference rather than a copy, so the Clear at the end of
        // RunBatch also empties the caller's object.
        this.Ls_Jhd = _Ls_Jhd;
    }

    /// <summary>
    /// Rebuilds Ls_Jhd with one string per returned row, in row order, keeping duplicates.
    /// </summary>
    private void LoadAll()
    {
        #region sql...
        string sql = string.Format("");
        sql += string.Format("select jh from xtjh where jh in (select jh from xtgwfd where lx = '0')");
        #endregion

        PostgresAccess clsSqlDB = new PostgresAccess(tran);
        clsSqlDB.Prepare(sql);

        DataTable dt = null;
        // A positive return from Fill is taken as failure; the method then returns and Ls_Jhd
        // keeps whatever it held before.
        if (clsSqlDB.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0) return;

        if (dt == null)
            return;

        // The old list is replaced only after the query produced a table, so a failed query never
        // leaves an empty list in its place.
        Ls_Jhd = new ArrayList();

        foreach (DataRow Dr in dt.Rows)
        {
            string jh = BeepPlayer.ToText(Dr[StringTable.GetString2(-1716708699)]);

            Ls_Jhd.Add(jh);
        }
    }

    public void RunBatch()
    {
        #region 导入去重
        // Control.Invoke waits for each callback to finish on the form's thread, so every callback
        // reads the Status and Message that were set just before it.
        ProgressState ImportCache = new ProgressState();
        ImportCache.Owner = this;
        ImportCache.Status = string.Empty;
        ImportCache.Message = string.Empty;

        string strMsgs;
        int TotOrderCount;
        // TotOrderCount counts reads that reported at least one error, not the errors themselves.
        int iErrorCount = 0;
        TotOrderCount = 0;
        //初始化
        ImportCache.Processed = 0;
        // Ls_Jhd must be non-null by the Total assignment below; a null list throws there unless
        // SetItemNames or LoadAll has filled it.
        ImportCache.Total = 0;
        //重新初始化列表
        if (IsAlall)
            LoadAll();
        //单据数
        ImportCache.Total = Ls_Jhd.Count;
        ImportCache.StepIndex = 0;

        //消息提示
        ParentForm.Invoke(new UiCallback(ImportCache.ShowStarted));

        string strMsg;

        #endregion

        #region 2：创建txt日志
        string strError = string.Empty;
        DiagnosticChecker checker = new DiagnosticChecker(tran);
        // A nonzero result ends the run before any session is opened, with ShowFinished showing
        // the directory message.
        if (checker.Evaluate(strFilePath) != 0)
        {
            strMsg = "导入目录不存在！";
            ImportCache.Status = strMsg;
            ParentForm.Invoke(new UiCallback(ImportCache.ShowFinished));
            return;
        }

        //创建日志
        if (checker.CollectIssues(out strError) != 0)
        {
            strMsg = "创建处理日志时发生错误:" + strError;
            ImportCache.Status = strMsg;
            ParentForm.Invoke(new UiCallback(ImportCache.ShowFinished));
            return;
        }

        ImportCache.Message = "创建处理日志成功！";
        ParentForm.Invoke(new UiCallback(ImportCache.ShowLogCreated));
        ///关闭日志文件
        checker.Release();
        // The checker is released before the session opens on the same path.
        checker = null;

        //打开数据库连接
        SqlSession session = new SqlSession(strFilePath);
        // The session targets the path given to the constructor, and the transaction is begun
        // before any read uses it.
        session.SetDatabaseFile(strFilePath);
        session.Open();
        session.BeginTransaction();

        //数据导入集成
        DataAccessor2 clsImport = new DataAccessor2(tran, session);

        strMsgs = string.Empty;
        // Each read returns its message, empty when there is nothing to report, plus an error
        // count; for example, if ReadHeader reports 3 errors, ReadFooter reports 1 and the rest
        // report 0, TotOrderCount rises by 2.
        ImportCache.Message = clsImport.ReadStatus(Settings2.ActiveScope, string.Empty, out iErrorCount);

        if (iErrorCount > 0)
            TotOrderCount++;

        // Messages are appended with a leading newline, so a non-empty strMsgs always begins with
        // "\n".
        if (!ImportCache.Message.Equals(string.Empty))
            strMsgs += "\n" + ImportCache.Message;

        ImportCache.Message = clsImport.ReadHeader(out iErrorCount);
        if (iErrorCount > 0)
            TotOrderCount++;

        if (!ImportCache.Message.Equals(string.Empty))
            strMsgs += "\n" + ImportCache.Message;

        ImportCache.Message = clsImport.ReadFooter(out iErrorCount);
        if (iErrorCount > 0)
            TotOrderCount++;

        if (!ImportCache.Message.Equals(string.Empty))
            strMsgs += "\n" + ImportCache.Message;

        ImportCache.Message = clsImport.ReadTrailer(out iErrorCount);
        if (iErrorCount > 0)
            TotOrderCount++;

        if (!ImportCache.Message.Equals(string.Empty))
            strMsgs += "\n" + ImportCache.Message;

        ImportCache.Message = clsImport.ReadSummary(out iErrorCount);
        if (iErrorCount > 0)
            TotOrderCount++;

        if (!ImportCache.Message.Equals(string.Empty))
            strMsgs += "\n" + ImportCache.Message;

        // Trim makes a whitespace-only collection count as success.
        if (strMsgs.Trim().Equals(string.Empty))
            ImportCache.Message = "1、本次所选基础数据导入成功完成。";
        else
            ImportCache.Message = "1、本次所选基础数据导入时的错误如下：" + strMsgs;

        ParentForm.Invoke(new UiCallback(ImportCache.ShowStep));

        //单个单据导入
        strMsgs = string.Empty;

        // Processed is reset so that item numbering in the messages starts at 1.
        ImportCache.Processed = 0;

        // Each key gets the same thirteen reads in a fixed order, and strMsgs is reset so that
        // each step message carries only that key's errors.
        foreach (string item in Ls_Jhd)
        {
            strMsgs = string.Empty;

            ImportCache.Message = clsImport.ReadItemCode(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;

            ImportCache.Message = clsImport.ReadDetailLines(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;

            ImportCache.Message = clsImport.ReadDetail(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;



            ImportCache.Message = clsImport.ReadTotal(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;

            ImportCache.Message = clsImport.ReadQuantity(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;


            ImportCache.Message = clsImport.ReadItemName(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;

            ImportCache.Message = clsImport.ReadItemPrice(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;

            ImportCache.Message = clsImport.ReadAllFields(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;

            ImportCache.Message = clsImport.ReadUnit(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;

            ImportCache.Message = clsImport.ReadDate(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;

            ImportCache.Message = clsImport.ReadReference(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;

            ImportCache.Message = clsImport.ReadTaxCode(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;

            ImportCache.Message = clsImport.ReadNotes(item, out iErrorCount);
            if (iErrorCount > 0)
                TotOrderCount++;

            if (!ImportCache.Message.Equals(string.Empty))
                strMsgs += "\n" + ImportCache.Message;

            // The count is raised before the message is built, so the third key is reported as
            // "第3张".
            ImportCache.Processed = ImportCache.Processed + 1;

            if (strMsgs.Trim().Equals(string.Empty))
                ImportCache.Message = "2、" + "第" + ImportCache.Processed.ToString() + "张" + "单据" + item + "导入成功！";
            else
                ImportCache.Message = "2、" + "第" + ImportCache.Processed.ToString() + "张" + "单据" + item + "导入发生如下错误:" + strMsgs;

            // The delegate is created on the first item and then reused for every later item.
            ParentForm.Invoke(ImportCache.ItemCallback ?? (ImportCache.ItemCallback = new UiCallback(ImportCache.ShowStep)));
        }

        //关闭数据库连接
        session.Close();
        session = null;

        // The connection helper is closed only after the file session, and both close before the
        // final status is chosen.
        tran.CloseConnection(true);

        // Only a run in which no read reported an error records the file path for backup.
        if (TotOrderCount == 0)
        {
            ImportCache.Status = "所有数据文件均已成功导入！";

            //备份数据包
            SqliteDatabase2 backupDb = new SqliteDatabase2();
            backupDb.OpenConnection();
            // Writes strFilePath under the given setting name, using a connection opened and
            // closed just for this write.
            backupDb.UpdateValue("备份FTP数据文件", strFilePath);
            backupDb.CloseConnection();
        }
        else
        {
            ImportCache.Status = StringTable.GetString2(-1717082693);
        }

        // The list is emptied, so the next run needs new keys from SetItemNames or LoadAll.
        Ls_Jhd.Clear();
        ParentForm.Invoke(new UiCallback(ImportCache.ShowFinished));
        #endregion
    }

    private sealed partial class ProgressState
    {
        /// <summary>
        /// Processed and Total are doubles holding whole counts; Total is the key count, and
        /// Processed counts keys handled in the per-key loop.
        /// </summary>
        public ReportBatchRunner Owner;
        public double Processed;
        public double Total;
        public int StepIndex;
        public string Status;
        public string Message;
        public UiCallback ItemCallback;
    }

    /// <summary>
    /// Parameterless, so the ProgressState Show methods can be passed to Invoke directly.
    /// </summary>
    private delegate void UiCallback();
}
