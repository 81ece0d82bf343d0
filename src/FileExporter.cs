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
        form.Invoke(new FileExporter.UiAction(state.ShowStart));
		string issues = string.Empty;
		DiagnosticChecker checker = new DiagnosticChecker(this.connectionHelper);
		if (checker.Evaluate(this.filePath) != 0)
		{
			state.resultText = StringTable.GetString2(-1717103751);
            form.Invoke(new FileExporter.UiAction(state.ShowFinish));
			return;
		}
		if (checker.CollectPathIssues(out issues) != 0)
		{
			state.resultText = StringTable.GetString2(-1717103806) + issues;
			this.form.Invoke(new FileExporter.UiAction(state.ShowFinish));
			this.session.Close();
			return;
		}
		state.statusText = StringTable.GetString2(-1717082772);
        form.Invoke(new FileExporter.UiAction(state.ShowStatus));
		DatabaseQueries queries = new DatabaseQueries(this.connectionHelper, this.session);
		int status;
		state.statusText = queries.ExecuteWithStatus(Settings2.ActiveScope, ((TransferForm2)this.form).sourceCombo.EditValue.ToString(), out status);
		int failures = 0;
		if (status > 0)
		{
			failures++;
		}
        form.Invoke(new FileExporter.UiAction(state.ShowStep));
		foreach (string file in state.files)
		{
			state.statusText = queries.RunKeyedQueryAlt(file, out status);
			if (status > 0)
			{
				failures++;
			}
            form.Invoke(state.uiStep ?? (state.uiStep = new FileExporter.UiAction(state.ShowStep)));
		}
		if (failures == 0)
		{
			state.resultText = StringTable.GetString2(-1717082831);
			QueryBuilder2 builder = new QueryBuilder2();
			builder.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716746803));
			builder.AddValue(StringTable.GetString2(-1716757742), true);
			int index = 0;
			foreach (string file2 in state.files)
			{
				if (index < state.files.Count - 1)
				{
					builder.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), file2, StringTable.GetString2(-1717082853));
					index++;
				}
				else if (index == state.files.Count - 1)
				{
					builder.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), file2, string.Empty);
				}
			}
			builder.AddToBatch();
			string sql;
			builder.ExecuteBatch(out sql);
			builder = null;
			this.filePath.Substring(0, this.filePath.LastIndexOf(StringTable.GetString2(-1716767837)));
			SqliteDatabase2 database = new SqliteDatabase2();
			database.OpenConnection();
			database.UpdateValue(StringTable.GetString2(-1717082878), this.filePath);
			database.CloseConnection();
            form.Invoke(new FileExporter.UiAction(state.ShowSaved));
		}
		else
		{
			state.resultText = StringTable.GetString2(-1717082883);
			File.Delete(this.filePath);
		}
		this.form.Invoke(new FileExporter.UiAction(state.ShowFinish));
		this.session.Close();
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
        form.Invoke(new FileExporter.UiAction(state.ShowStart));
		string issues = string.Empty;
		DiagnosticChecker checker = new DiagnosticChecker(this.connectionHelper);
		if (checker.Evaluate(this.filePath) != 0)
		{
			state.resultText = StringTable.GetString2(-1717103751);
            form.Invoke(new FileExporter.UiAction(state.ShowFinish));
			return;
		}
		if (checker.CollectPathIssues(out issues) != 0)
		{
			state.resultText = StringTable.GetString2(-1717103806) + issues;
			this.form.Invoke(new FileExporter.UiAction(state.ShowFinish));
			this.session.Close();
			return;
		}
		state.statusText = StringTable.GetString2(-1717082772);
        form.Invoke(new FileExporter.UiAction(state.ShowStatus));
		DatabaseQueries queries = new DatabaseQueries(this.connectionHelper, this.session);
		state.statusText = queries.ExecuteWithStatus(Settings2.ActiveScope, ((TransferForm2)this.form).sourceCombo.EditValue.ToString(), out status);
		if (status > 0)
		{
			failures++;
		}
        form.Invoke(new FileExporter.UiAction(state.ShowStep));
		state.statusText = queries.RunKeyedQueryAlt(fileName, out status);
		if (status > 0)
		{
			failures++;
		}
        form.Invoke(new FileExporter.UiAction(state.ShowStep));
		if (failures == 0)
		{
			state.resultText = StringTable.GetString2(-1717082919);
			QueryBuilder2 builder = new QueryBuilder2();
			builder.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716746803));
			builder.AddValue(StringTable.GetString2(-1716757742), true);
			builder.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), fileName, string.Empty);
			builder.AddToBatch();
			string sql;
			builder.ExecuteBatch(out sql);
			this.filePath.Substring(0, this.filePath.LastIndexOf(StringTable.GetString2(-1716767837)));
			SqliteDatabase2 database = new SqliteDatabase2();
			database.OpenConnection();
			database.UpdateValue(StringTable.GetString2(-1717082878), this.filePath);
			database.CloseConnection();
            form.Invoke(new FileExporter.UiAction(state.ShowSaved));
		}
		else
		{
			state.resultText = StringTable.GetString2(-1717082969);
			File.Delete(this.filePath);
		}
		this.form.Invoke(new FileExporter.UiAction(state.ShowFinish));
		this.session.Close();
		this.session = null;
	}

	private XtraForm form;

	private DbConnectionHelper connectionHelper;

	private string filePath = string.Empty;

	private SqlSession session = new SqlSession();

	private delegate void UiAction();

	// The methods below run on the form's thread (through Invoke) and report to the TransferForm2
	// that started the export: its list tab shows the progress, each step's text and the result.
	private void ShowStart(int steps)
	{
		TransferForm2 view = (TransferForm2)this.form;
		view.tabControl.SelectedTabPage = view.listTab;
		view.SetBusy(true);
		view.SetCloseAllowed(false);
		view.closeButton.Enabled = false;
		view.exportButton.Visible = false;
		view.SetProgressMaximum(steps);
		view.SetProgressValue(0);
	}

	private void ShowStatus(string text)
	{
		((TransferForm2)this.form).progressLabel.Text = text;
	}

	// A step's text is empty on success and holds its error otherwise.
	private void ShowStep(int stepIndex, string text)
	{
		TransferForm2 view = (TransferForm2)this.form;
		view.SetProgressValue(stepIndex);
		if (!text.Equals(string.Empty))
		{
			view.AddItem(text);
		}
	}

	private void ShowSaved()
	{
		((TransferForm2)this.form).exportButton.Visible = true;
	}

	private void ShowFinish(string text)
	{
		TransferForm2 view = (TransferForm2)this.form;
		view.progressLabel.Text = text;
		view.AddItem(text);
		view.SetBusy(false);
		view.SetCloseAllowed(true);
		view.closeButton.Enabled = true;
	}

	private sealed partial class SingleExportState
	{
		public FileExporter owner;

		public int stepIndex;

		public string resultText;

		public string statusText;

		public void ShowStart() { owner.ShowStart(2); }

		public void ShowStatus() { owner.ShowStatus(statusText); }

		public void ShowStep() { owner.ShowStep(++stepIndex, statusText); }

		public void ShowSaved() { owner.ShowSaved(); }

		public void ShowFinish() { owner.ShowFinish(resultText); }
	}

	private sealed partial class ListExportState
	{
		public FileExporter owner;

		public ArrayList files;

		public int stepIndex;

		public string resultText;

		public string statusText;

		public FileExporter.UiAction uiStep;

		public void ShowStart() { owner.ShowStart(files.Count + 1); }

		public void ShowStatus() { owner.ShowStatus(statusText); }

		public void ShowStep() { owner.ShowStep(++stepIndex, statusText); }

		public void ShowSaved() { owner.ShowSaved(); }

		public void ShowFinish() { owner.ShowFinish(resultText); }
	}
}
