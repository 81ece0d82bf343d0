/*
 * Converts a list of pending files into a database through a SQL session and reports progress to a
 * host form. Run fills a ProgressState and passes its handlers through the form's Invoke, so the
 * form is updated on its own thread. A failed diagnostic check or connection-issues check ends the
 * run early with a finish message. Otherwise the active scope's schema is processed, then each
 * file's schema, data and extras, with a progress message after each file. Afterwards the session
 * and connection are closed, the database path is stored only when no step failed, and the pending
 * list is cleared. SetPendingFiles must be called before Run.
 */
using System;
using System.Collections;
using DevExpress.XtraEditors;

internal sealed partial class BatchProcessor
{
	/// <summary>
	/// Parameterless callback, so a ProgressState method can be passed to Control.Invoke and run on
	/// the form's UI thread.
	/// </summary>
	private delegate void ProgressCallback();
	private sealed partial class ProgressState
	{
		public BatchProcessor owner;
		public double processedCount;
		public double totalCount;
		public int currentStep;
		public string errorMessage;
		public string statusText;
		public BatchProcessor.ProgressCallback updateHandler;
	}
	private XtraForm hostForm;
	private DbConnectionHelper connectionHelper;
	private ArrayList pendingFiles;
	private string databasePath = string.Empty;
	private bool skipErrors;
	private SqlSession session = new SqlSession();
	public BatchProcessor(DbConnectionHelper connectionHelper, XtraForm hostForm, SqlSession session, string databasePath)
	{
		this.hostForm = hostForm;
		this.session = session;
		this.databasePath = databasePath;
		this.connectionHelper = connectionHelper;
	}
	public void SetSkipErrors(bool skipErrors)
	{
		this.skipErrors = skipErrors;
	}
	public void SetPendingFiles(ArrayList pendingFiles)
	{
		this.pendingFiles = pendingFiles;
	}
	public void Run()
	{
		BatchProcessor.ProgressState state = new BatchProcessor.ProgressState();
		state.owner = this;
		state.errorMessage = string.Empty;
		state.statusText = string.Empty;
		string errors = string.Empty;
		int errorCount = 0;
		SqlSession sqlSession = null;
		int itemErrors = 0;
		errorCount = 0;
		state.processedCount = 0.0;
		state.totalCount = 0.0;
		// Throws if SetPendingFiles was not called, because pendingFiles is still null.
		state.totalCount = pendingFiles.Count;
		state.currentStep = 0;
		DiagnosticChecker checker = null;
		FileProcessor processor = null;
		string issues = string.Empty;
		state.updateHandler = new BatchProcessor.ProgressCallback(state.ShowStarted);
		// Invoke blocks until the handler finishes on the UI thread, so the state can be changed
		// again right afterwards without racing the handler.
		this.hostForm.Invoke(state.updateHandler);
		checker = new DiagnosticChecker(this.connectionHelper);
		if (checker.Evaluate(this.databasePath) != 0)
		{
			state.errorMessage = StringTable.GetString2(-1717103751);
			state.updateHandler = new BatchProcessor.ProgressCallback(state.ShowFinished);
			this.hostForm.Invoke(state.updateHandler);
		}
		else
		{
			if (checker.CollectConnectionIssues(out issues) != 0)
			{
				state.errorMessage = StringTable.GetString2(-1717103806) + issues;
				state.updateHandler = new BatchProcessor.ProgressCallback(state.ShowFinished);
				this.hostForm.Invoke(state.updateHandler);
			}
			else
			{
				state.statusText = StringTable.GetString2(-1717103831);
				state.updateHandler = new BatchProcessor.ProgressCallback(state.ShowConverting);
				this.hostForm.Invoke(state.updateHandler);
				// The checker is released before the conversion session is opened.
				checker.Release();
				checker = null;
				sqlSession = new SqlSession(this.databasePath);
				sqlSession.SetDatabaseFile(this.databasePath);
				sqlSession.Open();
				sqlSession.BeginTransaction();
				processor = new FileProcessor(this.connectionHelper, sqlSession);
				errors = string.Empty;
				state.statusText = processor.ProcessSchema(Settings2.ActiveScope, string.Empty, out itemErrors);
				if (itemErrors > 0)
				{
					// errorCount counts failing steps, not files: one file whose schema, data and
					// extras steps all report errors adds 3.
					errorCount++;
				}
				if (!state.statusText.Equals(string.Empty))
				{
					errors = errors + StringTable.GetString2(-1716768566) + state.statusText;
				}
				// Clearing here keeps the scope-level text out of the per-file messages; its
				// failure still counts in errorCount.
				errors = string.Empty;
				state.processedCount = 0.0;
				foreach (string file in this.pendingFiles)
				{
					state.statusText = processor.ProcessSchema(file, out itemErrors);
					if (itemErrors > 0)
					{
						errorCount++;
					}
					if (!state.statusText.Equals(string.Empty))
					{
						errors = errors + StringTable.GetString2(-1716768566) + state.statusText;
					}
					state.statusText = processor.ProcessData(file, out itemErrors);
					if (itemErrors > 0)
					{
						errorCount++;
					}
					if (!state.statusText.Equals(string.Empty))
					{
						errors = errors + StringTable.GetString2(-1716768566) + state.statusText;
					}
					state.statusText = processor.ProcessExtras(file, out itemErrors);
					if (itemErrors > 0)
					{
						errorCount++;
					}
					if (!state.statusText.Equals(string.Empty))
					{
						errors = errors + StringTable.GetString2(-1716768566) + state.statusText;
					}
					state.processedCount = state.processedCount + 1.0;
					// errors is not cleared inside the loop, so once file 1 adds a message, the
					// status for file 2 and every later file also takes the error branch and
					// repeats that message.
					if (errors.Trim().Equals(string.Empty))
					{
						// processedCount is a double, so after the second file it formats as "2".
						state.statusText = StringTable.GetString2(-1717103897) + state.processedCount.ToString() + StringTable.GetString2(-1717103889) + file + StringTable.GetString2(-1717103929);
					}
					else
					{
						state.statusText = StringTable.GetString2(-1717103897) + state.processedCount.ToString() + StringTable.GetString2(-1717103889) + file + StringTable.GetString2(-1717096834) + errors;
					}
					state.updateHandler = new BatchProcessor.ProgressCallback(state.ShowProgress);
					this.hostForm.Invoke(state.updateHandler);
				}
				sqlSession.Close();
				sqlSession = null;
				this.connectionHelper.CloseConnection(true);
				if (errorCount == 0)
				{
					state.errorMessage = StringTable.GetString2(-1717103948);
					this.databasePath.Substring(0, this.databasePath.LastIndexOf(StringTable.GetString2(-1716767837)));
					SqliteDatabase2 database = new SqliteDatabase2();
					database.OpenConnection();
					database.UpdateValue(StringTable.GetString2(-1717103990), this.databasePath);
					database.CloseConnection();
				}
				else
				{
					state.errorMessage = StringTable.GetString2(-1717104028);
				}
				// Reached only when both checks passed. The field holds the caller's own list, so
				// the list given to SetPendingFiles is emptied as well.
				this.pendingFiles.Clear();
				state.updateHandler = new BatchProcessor.ProgressCallback(state.ShowFinished);
				this.hostForm.Invoke(state.updateHandler);
			}
		}
	}
}
