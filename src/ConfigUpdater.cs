using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

internal sealed partial class ConfigUpdater
{
	public ConfigUpdater(DbConnectionHelper connectionHelper, XtraForm form, SqlSession session, string configPath)
	{
		this.form = form;
		this.session = session;
		this.configPath = configPath;
		this.connectionHelper = connectionHelper;
		this.lookupService = new LookupService(this.connectionHelper);
	}

	public void Run()
	{
		ConfigUpdater.StepState state = new ConfigUpdater.StepState();
		state.owner = this;
		state.summaryText = string.Empty;
		state.stepResult = string.Empty;
		state.stepStatus = string.Empty;
		int errorCount = 0;
		state.errorCount = 0;
		ConfigReader reader = new ConfigReader(this.connectionHelper, this.session, this.configPath);
		string settingValue = string.Empty;
		settingValue = reader.ReadSettingWithCheck(StringTable.GetString2(-1716907271), out state.stepStatus);
		if (!state.stepStatus.Equals(string.Empty))
		{
			ConfigUpdater.MessageState messageState = new ConfigUpdater.MessageState();
			messageState.stepState = state;
			messageState.message = string.Empty;
			if (messageState.stepState.stepStatus.Equals(StringTable.GetString2(-1717083356)))
			{
				messageState.message = StringTable.GetString2(-1717086238) + settingValue + StringTable.GetString2(-1717086303);
			}
			else if (messageState.stepState.stepStatus.Equals(StringTable.GetString2(-1717083329)))
			{
				messageState.message = StringTable.GetString2(-1717086326);
			}
			this.form.Invoke(new ConfigUpdater.UiStep(messageState.ShowStopMessage));
			return;
		}
		this.form.Invoke(new ConfigUpdater.UiStep(state.ShowWaitCursor));
		QueryBuilder2 builder = new QueryBuilder2();
		builder.BeginBatch();
		state.stepResult = reader.ApplyFifthBatch(ref builder);
		this.form.Invoke(new ConfigUpdater.UiStep(state.ShowStep));
		state.stepResult = reader.ApplyDictionaryBatch(ref builder);
		this.form.Invoke(new ConfigUpdater.UiStep(state.ShowStep));
		state.stepResult = reader.ApplyDictionaryBatchAlt(ref builder);
		this.form.Invoke(new ConfigUpdater.UiStep(state.ShowStep));
		if (builder.ExecuteBatch(out state.stepStatus) != 0)
		{
			state.stepResult = StringTable.GetString2(-1717086605);
			errorCount++;
		}
		else
		{
			state.stepResult = StringTable.GetString2(-1717086648);
		}
		this.form.Invoke(new ConfigUpdater.UiStep(state.ShowCommitResult));
		this.form.Invoke(new ConfigUpdater.UiStep(state.RestoreCursor));
		if (errorCount == 0)
		{
			state.summaryText = StringTable.GetString2(-1717087932);
		}
		else
		{
			state.summaryText = StringTable.GetString2(-1717087974);
		}
		this.form.Invoke(new ConfigUpdater.UiStep(state.ShowSummary));
	}

	private XtraForm form;

	private LookupService lookupService;

	private DbConnectionHelper connectionHelper;

	private QueryBuilder queryBuilder = new QueryBuilder();

	private string configPath = string.Empty;

	private SqlSession session = new SqlSession();

	private delegate void UiStep();

	private sealed partial class MessageState
	{
		public string message;

		public ConfigUpdater.StepState stepState;
	}

	private sealed partial class StepState
	{
		public ConfigUpdater owner;

		public string summaryText;

		public int errorCount;

		public string stepResult;

		public string stepStatus;
	}
}
