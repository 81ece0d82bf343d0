/*
 * Runs an import against the session and reports each stage on the owner form. RunValidation reads
 * a checked setting, stops with a message if the check fails, then passes one batch object through
 * sixteen ConfigReader calls and executes it once. Every UI effect goes through ownerForm.Invoke
 * with a holder object whose fields are filled first and read by its Show method. ValidateCode
 * runs a prepared query for one code and reports a failed fill the same way.
 */
using System;
using System.Data;
using System.Windows.Forms;
using iResLib;
using MRG.Controls;
using DevExpress.XtraEditors;
using Ionic.Zip;

internal sealed partial class ImportProcessor
{
	private XtraForm ownerForm;
	private LookupService lookupService;
	private DbConnectionHelper connectionHelper;
	private QueryBuilder queryBuilder = new QueryBuilder();
	private string importName = string.Empty;
	private SqlSession session = new SqlSession();

	/// <summary>
	/// The session passed in replaces the one created by the field initializer, and lookupService
	/// is built from the same connection helper.
	/// </summary>
	public ImportProcessor(DbConnectionHelper connectionHelper, XtraForm ownerForm, SqlSession session, string importName)
	{
		this.ownerForm = ownerForm;
		this.session = session;
		this.importName = importName;
		this.connectionHelper = connectionHelper;
		lookupService = new LookupService(this.connectionHelper);
	}

	private bool ValidateCode(string code)
	{
		// ErrorHolder carries the fill's error text to ShowError, which then runs on the form's
		// thread through Invoke.
		ErrorHolder holder = new ErrorHolder();
		holder.Owner = this;
		PostgresAccess database = new PostgresAccess(SharedState.CurrentSession);
		database.Prepare(StringTable.GetString2(-1717087194));
		database.AddParameter(StringTable.GetString2(-1717024364), code);
		DataTable table = null;
		holder.ResultText = string.Empty;
		// A positive return from Fill counts as failure: the text written into holder.ResultText
		// is shown and false returned; otherwise each row's column value is passed to
		// BeepPlayer.Play and true returned.
		if (database.Fill(StringTable.GetString2(-1716779134), ref table, out holder.ResultText, true) > 0)
		{
			ownerForm.Invoke(new UiAction(holder.ShowError));
			return false;
		}
		foreach (DataRow row in table.Rows)
		{
			BeepPlayer.Play(row[StringTable.GetString2(-1716629445)]);
		}
		return true;
	}

	public void RunValidation()
	{
		ValidationState state = new ValidationState();
		state.Owner = this;
		state.ResultMessage = string.Empty;
		state.CurrentStep = string.Empty;
		state.ErrorMessage = string.Empty;
		int failures = 0;
		state.ErrorCount = 0;
		ConfigReader reader = new ConfigReader(connectionHelper, session, importName);
		// Any non-empty error text here stops the run before a batch is created; settingValue is
		// used later by ApplyItemsWithValue.
		string settingValue = reader.ReadSettingWithCheck(StringTable.GetString2(-1716907271), out state.ErrorMessage);
		if (!state.ErrorMessage.Equals(string.Empty))
		{
			MessageHolder holder = new MessageHolder();
			holder.State = state;
			holder.Message = string.Empty;
			// Only two error texts get a message; any other leaves Message empty, and the box
			// still appears with blank text.
			if (holder.State.ErrorMessage.Equals(StringTable.GetString2(-1717083356)))
			{
				holder.Message = StringTable.GetString2(-1717086238) + settingValue + StringTable.GetString2(-1717086303);
			}
			else if (holder.State.ErrorMessage.Equals(StringTable.GetString2(-1717083329)))
			{
				holder.Message = StringTable.GetString2(-1717086326);
			}
			ownerForm.Invoke(new UiAction(holder.ShowMessage));
			return;
		}

		// Control.Invoke runs each action on the form's thread and waits for it, so each caption
		// update finishes before the next step starts.
		ownerForm.Invoke(new UiAction(state.ShowStarted));
		QueryBuilder2 batch = new QueryBuilder2();
		batch.BeginBatch();
		// All sixteen calls receive the same batch by ref and return the label shown next as
		// caption; this order is the order in which they act on the batch.
		state.CurrentStep = reader.ApplyFifthBatch(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.ApplyFirstBatch(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.ApplyFourthBatch(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.ApplySecondBatch(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.ApplyThirdBatch(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.QueueMissingRows(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.ApplyItemsWithValue(ref batch, settingValue);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.ApplyDetailBatchAlt(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.ApplyDetailBatchThird(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.ApplyDetailBatch(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.ApplyDetailBatchFourth(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.WriteHeaderRows(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.WriteRowsOne(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.WriteRowsTwo(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.WriteRowsThree(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));
		state.CurrentStep = reader.WriteRowsFour(ref batch);
		ownerForm.Invoke(new UiAction(state.ShowStep));

		// ExecuteBatch runs once after all steps; a nonzero result sets the failure caption,
		// counts one failure and leaves its error text in state.ErrorMessage for ShowCommitResult.
		if (batch.ExecuteBatch(out state.ErrorMessage) != 0)
		{
			state.CurrentStep = StringTable.GetString2(-1717086605);
			failures++;
		}
		else
		{
			state.CurrentStep = StringTable.GetString2(-1717086648);
		}
		ownerForm.Invoke(new UiAction(state.ShowCommitResult));
		// The wait cursor is restored only after any commit error box is closed, because Invoke
		// blocks until ShowCommitResult returns.
		ownerForm.Invoke(new UiAction(state.ShowFinished));

		// failures can only be 0 or 1, since the batch result is its only source.
		if (failures == 0)
		{
			state.ResultMessage = StringTable.GetString2(-1717086717);
		}
		else
		{
			state.ResultMessage = StringTable.GetString2(-1717087784);
		}
		ownerForm.Invoke(new UiAction(state.ShowResult));
	}

	private sealed partial class MessageHolder
	{
		public string Message;
		public ValidationState State;

		public void ShowMessage()
		{
			MessageBox.Show(State.Owner.ownerForm, Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	private sealed partial class ValidationState
	{
		/// <summary>
		/// RunValidation writes these fields, then each Show method reads them on the form's
		/// thread.
		/// </summary>
		public ImportProcessor Owner;
		public string ResultMessage;
		public int ErrorCount;
		public string CurrentStep;
		public string ErrorMessage;

		public void ShowStarted()
		{
			Owner.ownerForm.Cursor = Cursors.WaitCursor;
		}

		// The form's caption shows the step that has just been queued.
		public void ShowStep()
		{
			Owner.ownerForm.Text = CurrentStep;
		}

		/// <summary>
		/// Repeats the caption update with the commit step text, then shows the batch error only
		/// when one was returned.
		/// </summary>
		public void ShowCommitResult()
		{
			ShowStep();
			if (!ErrorMessage.Equals(string.Empty))
			{
				MessageBox.Show(Owner.ownerForm, ErrorMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		public void ShowFinished()
		{
			Owner.ownerForm.Cursor = Cursors.Default;
		}

		public void ShowResult()
		{
			MessageBox.Show(Owner.ownerForm, ResultMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	private sealed partial class ErrorHolder
	{
		public string ResultText;
		public ImportProcessor Owner;

		public void ShowError()
		{
			MessageBox.Show(Owner.ownerForm, ResultText, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Parameterless signature matching every Show method passed to Control.Invoke.
	/// </summary>
	private delegate void UiAction();
}
