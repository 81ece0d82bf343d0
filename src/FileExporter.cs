using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

internal sealed partial class FileExporter
{
	public FileExporter(DbConnectionHelper connectionHelper, XtraForm form, SqlSession session, string filePath)
	{
		this.form = form;
		this.session = session;
		this.filePath = filePath;
		this.connectionHelper = connectionHelper;
	}

	public void Export(ArrayList files)
	{
		FileExporter.ListExportState state = new FileExporter.ListExportState();
		state.owner = this;
		state.files = files;
		state.resultText = string.Empty;
		state.statusText = string.Empty;
		state.stepIndex = 0;
		((Control)this.form).Invoke(new FileExporter.UiAction(state.algk));
		string issues = string.Empty;
		DiagnosticChecker checker = new DiagnosticChecker(this.connectionHelper);
		if (checker.Evaluate(this.filePath) != 0)
		{
			state.resultText = StringTable.GetString2(-1717103751);
			((Control)this.form).Invoke(new FileExporter.UiAction(state.algl));
			return;
		}
		if (checker.CollectPathIssues(out issues) != 0)
		{
			state.resultText = StringTable.GetString2(-1717103806) + issues;
			((Control)this.form).Invoke(new FileExporter.UiAction(state.algm));
			this.session.fui();
			return;
		}
		state.statusText = StringTable.GetString2(-1717082772);
		((Control)this.form).Invoke(new FileExporter.UiAction(state.algn));
		DatabaseQueries queries = new DatabaseQueries(this.connectionHelper, this.session);
		int status;
		state.statusText = queries.ExecuteWithStatus(Settings2.ActiveScope, ((TransferForm2)this.form).sourceCombo.EditValue.ToString(), out status);
		int failures = 0;
		if (status > 0)
		{
			failures++;
		}
		((Control)this.form).Invoke(new FileExporter.UiAction(state.algo));
		foreach (string file in state.files)
		{
			state.statusText = queries.RunKeyedQueryAlt(file, out status);
			if (status > 0)
			{
				failures++;
			}
			((Control)this.form).Invoke(state.uiStep ?? (state.uiStep = new FileExporter.UiAction(state.algp)));
		}
		if (failures == 0)
		{
			state.resultText = StringTable.GetString2(-1717082831);
			QueryBuilder2 builder = new QueryBuilder2();
			builder.luy(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716746803));
			builder.luz(StringTable.GetString2(-1716757742), true);
			int index = 0;
			foreach (string file2 in state.files)
			{
				if (index < state.files.Count - 1)
				{
					builder.luy(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), file2, StringTable.GetString2(-1717082853));
					index++;
				}
				else if (index == state.files.Count - 1)
				{
					builder.luy(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), file2, string.Empty);
				}
			}
			builder.lvb();
			string sql;
			builder.luy(out sql);
			builder = null;
			this.filePath.Substring(0, this.filePath.LastIndexOf(StringTable.GetString2(-1716767837)));
			SqliteDatabase2 database = new SqliteDatabase2();
			database.OpenConnection();
			database.UpdateValue(StringTable.GetString2(-1717082878), this.filePath);
			database.CloseConnection();
			((Control)this.form).Invoke(new FileExporter.UiAction(state.algq));
		}
		else
		{
			state.resultText = StringTable.GetString2(-1717082883);
			File.Delete(this.filePath);
		}
		((Control)this.form).Invoke(new FileExporter.UiAction(state.algr));
		this.session.fui();
		this.session = null;
	}

	public void Export(string fileName)
	{
		FileExporter.SingleExportState state = new FileExporter.SingleExportState();
		state.owner = this;
		state.resultText = string.Empty;
		state.statusText = string.Empty;
		int status = 0;
		int failures = 0;
		state.stepIndex = 0;
		((Control)this.form).Invoke(new FileExporter.UiAction(state.alfw));
		string issues = string.Empty;
		DiagnosticChecker checker = new DiagnosticChecker(this.connectionHelper);
		if (checker.Evaluate(this.filePath) != 0)
		{
			state.resultText = StringTable.GetString2(-1717103751);
			((Control)this.form).Invoke(new FileExporter.UiAction(state.alfx));
			return;
		}
		if (checker.CollectPathIssues(out issues) != 0)
		{
			state.resultText = StringTable.GetString2(-1717103806) + issues;
			((Control)this.form).Invoke(new FileExporter.UiAction(state.alfy));
			this.session.fui();
			return;
		}
		state.statusText = StringTable.GetString2(-1717082772);
		((Control)this.form).Invoke(new FileExporter.UiAction(state.alfz));
		DatabaseQueries queries = new DatabaseQueries(this.connectionHelper, this.session);
		state.statusText = queries.ExecuteWithStatus(Settings2.ActiveScope, ((TransferForm2)this.form).sourceCombo.EditValue.ToString(), out status);
		if (status > 0)
		{
			failures++;
		}
		((Control)this.form).Invoke(new FileExporter.UiAction(state.alga));
		state.statusText = queries.RunKeyedQueryAlt(fileName, out status);
		if (status > 0)
		{
			failures++;
		}
		((Control)this.form).Invoke(new FileExporter.UiAction(state.algb));
		if (failures == 0)
		{
			state.resultText = StringTable.GetString2(-1717082919);
			QueryBuilder2 builder = new QueryBuilder2();
			builder.luy(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716746803));
			builder.luz(StringTable.GetString2(-1716757742), true);
			builder.luy(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), fileName, string.Empty);
			builder.lvb();
			string sql;
			builder.luy(out sql);
			this.filePath.Substring(0, this.filePath.LastIndexOf(StringTable.GetString2(-1716767837)));
			SqliteDatabase2 database = new SqliteDatabase2();
			database.OpenConnection();
			database.UpdateValue(StringTable.GetString2(-1717082878), this.filePath);
			database.CloseConnection();
			((Control)this.form).Invoke(new FileExporter.UiAction(state.algc));
		}
		else
		{
			state.resultText = StringTable.GetString2(-1717082969);
			File.Delete(this.filePath);
		}
		((Control)this.form).Invoke(new FileExporter.UiAction(state.algd));
		this.session.fui();
		this.session = null;
	}

	private XtraForm form;

	private DbConnectionHelper connectionHelper;

	private string filePath = string.Empty;

	private SqlSession session = new SqlSession();

	private delegate void UiAction();

	private sealed partial class SingleExportState
	{
		public FileExporter owner;

		public int stepIndex;

		public string resultText;

		public string statusText;
	}

	private sealed partial class ListExportState
	{
		public FileExporter owner;

		public ArrayList files;

		public int stepIndex;

		public string resultText;

		public string statusText;

		public FileExporter.UiAction uiStep;
	}
}
