/*
 * Runs a fixed sequence of database import steps and reports each step's outcome through
 * notifications run on an owning form's UI thread. BatchImporter is built from a connection
 * helper, the form, a SQL session and a source name. RunImport reads three settings through a
 * ConfigReader and stops at the first one that reports a non-empty state. It then checks the code
 * with LoadRows and LookupService and has the reader add its steps to one QueryBuilder2 batch.
 * That batch is executed once, and only a zero result leads to the two procedure runs and the log
 * write.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;

internal sealed class BatchImporter//T10_I0
{//T15_I0
	/// <summary>
	/// Every notification goes through this form's Invoke, so the form needs a created handle for
	/// as long as RunImport runs.
	/// </summary>
	private DevExpress.XtraEditors.XtraForm ownerForm;//T19_I0
	private LookupService lookupService = null;//T25_I0
	private DbConnectionHelper connection = null;//T28_I0
	private QueryBuilder queryBuilder = new QueryBuilder();//T30_I0
	private string source = string.Empty;//T30_I0
	/// <summary>
	/// The only constructor overwrites this initializer's instance with its argument, which is then
	/// handed to the ConfigReader that RunImport creates.
	/// </summary>
	private SqlSession session = new SqlSession();//T31_I0
	public BatchImporter(DbConnectionHelper connectionHelper, DevExpress.XtraEditors.XtraForm form, SqlSession sqlSession, string sourceName)//T38_I0
	{//T40_I0
		ownerForm = form;//T42_I0
		session = sqlSession;//T43_I0
		source = sourceName;//T44_I0
		connection = connectionHelper;//T46_I0
		// Bound to the same connection helper. RunImport uses it to confirm that the code read
		// from settings resolves to a non-empty field.
		lookupService = new LookupService(connection);//T47_I0
	}//T50_I0
	/// <summary>
	/// Runs one parameterised query for the given code. It returns false after showing an error
	/// when the fill reports failure, and true otherwise.
	/// </summary>
	private bool LoadRows(string code)//T52_I0
	{
		// The query runs on SharedState.CurrentSession rather than the session field, so it does
		// not use the session this importer was given.
		PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);//T54_I0
		access.Prepare(StringTable.GetString2(-1717087194));//T55_I0
		access.AddParameter(StringTable.GetString2(-1717024364), code);//T56_I0
		System.Data.DataTable table = null;//T58_I0
		string errorText = string.Empty;//T59_I0
		// A return above zero is treated as failure: the error text is shown and table is never
		// read. Zero or less falls through to iterating table.Rows.
		if (access.Fill(StringTable.GetString2(-1716779134), ref table, out errorText, true) > 0)//T61_I0
		{
			// Control.Invoke runs the delegate on the form's UI thread and waits for it to finish.
			// The cast to UiAction is needed because Invoke takes a Delegate, not an anonymous
			// method.
			ownerForm.Invoke((UiAction)delegate//T64_I0_Anonymous_Fun
			{
				NotificationCenter.Default.Show(errorText, StringTable.GetString2(-1717087412), true, DbConnectionHelper.MessageKind.Error);//T66_I0
			});
			return false;//T67_I0
		}
		// Each row's value in the named column is passed to BeepPlayer.Play. An empty result set
		// plays nothing and still returns true.
		foreach (DataRow dataRow in table.Rows)//T70_I0
		{
			BeepPlayer.Play(dataRow[StringTable.GetString2(-1716629445)]);//T71_I0
		}//T72_I0
		return true;//T73_I0
	}//T74_I0
	/// <summary>
	/// Nothing is returned and nothing is thrown here on purpose, so every outcome, including each
	/// abort, is visible only through notifications.
	/// </summary>
	public void RunImport()//T76_I0
	{
		// Only the failed-batch branch increments this, so it ends as 0 or 1 and picks one of the
		// two closing summary texts.
		int errorCount = 0;//T81_I0
		string firstValue;//T82_I0
		// Stays empty until near the end. The abort notices fall back to it when state matches
		// neither known value, and the two notices just before its assignment show it empty as
		// well.
		string summary = string.Empty;//T83_I0
		string state = string.Empty;//T84_I0
		string stepResult;//T85_I0
		string older;//T86_I0
		string code;//T87_I0
		ConfigReader reader = new ConfigReader(connection, session, source);//T89_I0
		firstValue = string.Empty;//T90_I0
		code = (string.Empty);//T91_I0
		older = (string.Empty);//T92_I0
		// ReadSettingWithCheck returns the setting and reports through state. An empty state means
		// the read succeeded, and any other value ends the import after one notice.
		firstValue = reader.ReadSettingWithCheck(StringTable.GetString2(-1716907271), out state);//T93_I0
		if (!state.Equals(string.Empty))//T96_I0
		{
			ownerForm.Invoke((UiAction)delegate//T99_I0_Anonymous_Fun
			{
				string message = summary;//T101_I0
				// Only two specific state values get tailored messages, and the first of them
				// embeds the value that was read.
				if (state.Equals(StringTable.GetString2(-1717083356)))//T102_I0
				{
					message = StringTable.GetString2(-1717086238) + firstValue + StringTable.GetString2(-1717086303);//T105_I0
				}
				else if (state.Equals(StringTable.GetString2(-1717083329)))//T108_I0
				{
					message = StringTable.GetString2(-1717086326);//T111_I0
				}
				NotificationCenter.Default.Show(message, StringTable.GetString2(-1717086574), false, DbConnectionHelper.MessageKind.Information);//T113_I24
			});
			return;//T114_I0
		}
		code = reader.ReadSettingWithCheck(StringTable.GetString2(-1716840845), out state);//T116_I0
		if (!state.Equals(string.Empty))//T119_I0
		{
			ownerForm.Invoke((UiAction)delegate//T122_I0_Anonymous_Fun
			{
				string message = summary;//T124_I0
				if (state.Equals(StringTable.GetString2(-1717083356)))//T125_I0
				{
					message = StringTable.GetString2(-1717084496) + code + StringTable.GetString2(-1717086303);//T128_I0
				}
				else if (state.Equals(StringTable.GetString2(-1717083329)))//T131_I0
				{
					message = StringTable.GetString2(-1717084546);//T134_I0
				}
				NotificationCenter.Default.Show(message, StringTable.GetString2(-1717086574), false, DbConnectionHelper.MessageKind.Information);//T136_I24
			});
			return;//T137_I0
		}
		// The third read uses ReadDefaultSetting under the same state rule. Its value, held in
		// older, is used only in this abort message.
		older = reader.ReadDefaultSetting(out state);//T139_I0
		if (!state.Equals(string.Empty))//T140_I0
		{
			ownerForm.Invoke((UiAction)delegate//T143_I0_Anonymous_Fun
			{
				string message = summary;//T145_I0
				if (state.Equals(StringTable.GetString2(-1717083356)))//T146_I0
				{
					message = StringTable.GetString2(-1717084948) + older + StringTable.GetString2(-1717085053);//T149_I0
				}
				else if (state.Equals(StringTable.GetString2(-1717083329)))//T152_I0
				{
					message = StringTable.GetString2(-1717085145);//T155_I0
				}
				NotificationCenter.Default.Show(message, StringTable.GetString2(-1717086574), false, DbConnectionHelper.MessageKind.Information);//T157_I24
			});
			return;//T158_I0
		}
		// A false return means LoadRows has already shown the query error, so this abort adds only
		// a notice built from the still-empty summary.
		if (!LoadRows(code))//T160_I0
		{
			ownerForm.Invoke((UiAction)delegate//T163_I0_Anonymous_Fun
			{
				NotificationCenter.Default.Show(summary, StringTable.GetString2(-1717086574), false, DbConnectionHelper.MessageKind.Information);//T165_I19
			});
			return;//T166_I0
		}
		// An empty field for the code aborts with a message that formats code into the text as its
		// {0} placeholder.
		if (lookupService.GetFieldByCode(code).Equals(string.Empty))//T169_I0
		{
			ownerForm.Invoke((UiAction)delegate//T172_I0_Anonymous_Fun
			{
				string message = string.Format(StringTable.GetString2(-1717084628), code);//T174_I0
				NotificationCenter.Default.Show(message, StringTable.GetString2(-1717086574), false, DbConnectionHelper.MessageKind.Information);//T176_I22
			});
			return;//T177_I0
		}
		// Reached only when all three settings, LoadRows and the lookup succeeded. From here on no
		// step returns early.
		ownerForm.Invoke((UiAction)delegate//T181_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(StringTable.GetString2(-1717086386), StringTable.GetString2(-1717086574), false, DbConnectionHelper.MessageKind.Information);//T183_I28
		});
		// The three-column table and rowCount are filled only by ApplyHeaderRows, which receives
		// both by ref.
		DataTable dataTable = new DataTable(StringTable.GetString2(-1716737363));//T185_I0
		dataTable.Columns.Add(StringTable.GetString2(-1717088152));//T186_I0
		dataTable.Columns.Add(StringTable.GetString2(-1716776633));//T187_I0
		dataTable.Columns.Add(StringTable.GetString2(-1716973360));//T188_I0
		int rowCount = 0;//T189_I0
		QueryBuilder2 queries = new QueryBuilder2();//T190_I0
		// Starts the batch that every following reader call receives by ref. ExecuteBatch below is
		// called once on it.
		queries.BeginBatch();//T191_I0
		// Passed to ApplyHeaderRows and PostAllRecords only.
		string aliasGroup = LocaleAliasTable.AliasGroup01Secondary;//T192_I0
		// stepResult is one variable captured by every following delegate. Because Invoke blocks,
		// each notice shows the value assigned just before it, which holds only while the notices
		// run synchronously.
		stepResult = reader.ApplyFirstBatch(ref queries);//T194_I0
		ownerForm.Invoke((UiAction)delegate//T197_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717086616), false, DbConnectionHelper.MessageKind.Information);//T199_I19
		});
		stepResult = reader.ApplyFifthBatch(ref queries);//T201_I0
		ownerForm.Invoke((UiAction)delegate//T204_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717086562), false, DbConnectionHelper.MessageKind.Information);//T206_I19
		});
		stepResult = reader.ApplySixthBatch(ref queries);//T208_I0
		ownerForm.Invoke((UiAction)delegate//T211_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717086592), false, DbConnectionHelper.MessageKind.Information);//T213_I19
		});
		stepResult = reader.QueueMissingRows(ref queries);//T215_I0
		ownerForm.Invoke((UiAction)delegate//T218_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717086561), false, DbConnectionHelper.MessageKind.Information);//T220_I19
		});
		stepResult = reader.ApplyFourthBatch(ref queries);//T222_I0
		ownerForm.Invoke((UiAction)delegate//T225_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717086535), false, DbConnectionHelper.MessageKind.Information);//T227_I19
		});
		stepResult = reader.ApplySecondBatch(ref queries);//T229_I0
		ownerForm.Invoke((UiAction)delegate//T232_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717086548), false, DbConnectionHelper.MessageKind.Information);//T234_I19
		});
		stepResult = reader.ApplyThirdBatch(ref queries);//T236_I0
		ownerForm.Invoke((UiAction)delegate//T239_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717086660), false, DbConnectionHelper.MessageKind.Information);//T241_I19
		});
		stepResult = reader.ApplyItemsWithValue(ref queries, code);//T243_I0
		ownerForm.Invoke((UiAction)delegate//T246_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717085073), false, DbConnectionHelper.MessageKind.Information);//T248_I19
		});
		stepResult = reader.ApplyDetailBatchAlt(ref queries);//T250_I0
		ownerForm.Invoke((UiAction)delegate//T253_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717085283), false, DbConnectionHelper.MessageKind.Information);//T255_I19
		});
		stepResult = reader.ApplyDetailBatchThird(ref queries);//T257_I0
		ownerForm.Invoke((UiAction)delegate//T260_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717085303), false, DbConnectionHelper.MessageKind.Information);//T262_I19
		});
		stepResult = reader.ApplyDetailBatch(ref queries);//T264_I0
		ownerForm.Invoke((UiAction)delegate//T267_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717085268), false, DbConnectionHelper.MessageKind.Information);//T269_I19
		});
		stepResult = reader.ApplyDetailBatchFourth(ref queries);//T271_I0
		ownerForm.Invoke((UiAction)delegate//T274_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717085326), false, DbConnectionHelper.MessageKind.Information);//T276_I19
		});
		stepResult = reader.ApplyHeaderRows(ref queries, ref dataTable, ref rowCount, code, aliasGroup);//T278_I0
		ownerForm.Invoke((UiAction)delegate//T281_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717085124), false, DbConnectionHelper.MessageKind.Information);//T283_I19
		});
		stepResult = reader.QueueNewItemsWithValue(ref queries, code);//T285_I0
		ownerForm.Invoke((UiAction)delegate//T288_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717085305), false, DbConnectionHelper.MessageKind.Information);//T290_I19
		});
		// PostAllRecords is added only for the Standard edition. Every other step runs for all
		// editions.
		if (Settings2.Edition == Settings2.EditionKind.Standard)//T292_I0
		{
			stepResult = reader.PostAllRecords(ref queries, code, aliasGroup);//T293_I0
			ownerForm.Invoke((UiAction)delegate//T296_I0_Anonymous_Fun
			{
				NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717085322), false, DbConnectionHelper.MessageKind.Information);//T298_I19
			});
		}
		stepResult = reader.PostJournalPairs(ref queries);//T301_I0
		ownerForm.Invoke((UiAction)delegate//T304_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(stepResult, StringTable.GetString2(-1717085238), false, DbConnectionHelper.MessageKind.Information);//T306_I19
		});
		// When the item import reports any counted rows, a notice is shown and every queued change
		// is cleared, so the ExecuteBatch call below runs an empty batch and the saves in its success
		// branch still happen.
		if (rowCount > 0)//T310_I0
		{
			ownerForm.Invoke((UiAction)delegate//T313_I0_Anonymous_Fun
			{
				NotificationCenter.Default.Show(StringTable.GetString2(-1717086680), StringTable.GetString2(-1717086594), false, DbConnectionHelper.MessageKind.Information);//T315_I23
			});
			queries.BeginBatch();//T316_I0
		}
		// A non-zero return is treated as failure. The procedure runs and the log write happen
		// only when it returns zero.
		if (queries.ExecuteBatch(out state) != 0)//T327_I0
		{
			stepResult = StringTable.GetString2(-1717086605);//T330_I0
			errorCount++;//T331_I0
		}
		else
		{
			// Runs first for firstValue and then for code, with a notice after each. Both results
			// are replaced at the end of this branch by a fixed text.
			stepResult = reader.RunMonthlyProcedure(firstValue);//T335_I0
			ownerForm.Invoke((UiAction)delegate//T338_I0_Anonymous_Fun
			{
				string message = string.Format(StringTable.GetString2(-1717087094), firstValue);//T340_I0
				NotificationCenter.Default.Show(message, StringTable.GetString2(-1717086579), false, DbConnectionHelper.MessageKind.Information);//T342_I24
			});
			stepResult = reader.RunMonthlyProcedure(code);//T344_I0
			ownerForm.Invoke((UiAction)delegate//T347_I0_Anonymous_Fun
			{
				string message = string.Format(StringTable.GetString2(-1717085043), firstValue);//T349_I0
				NotificationCenter.Default.Show(message, StringTable.GetString2(-1717086579), false, DbConnectionHelper.MessageKind.Information);//T351_I24
			});
			// This fixed text becomes the second argument of the closing notice on success.
			stepResult = StringTable.GetString2(-1717086648);//T353_I0
			// Written only after both procedure runs, so a failed batch produces no log file from
			// this method.
			reader.WriteLogFile();//T354_I0
		}
		ownerForm.Invoke((UiAction)delegate//T357_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(summary, StringTable.GetString2(-1717084442), false, DbConnectionHelper.MessageKind.Information);//T359_I19
		});
		ownerForm.Invoke((UiAction)delegate//T361_I0_Anonymous_Fun
		{
			NotificationCenter.Default.Show(summary, StringTable.GetString2(-1717086574), false, DbConnectionHelper.MessageKind.Information);//T363_I19
		});
		// Chosen after the two preceding notices have already used summary, so only the closing
		// notice shows the final text.
		if (errorCount == 0)//T365_I0
		{
			summary = StringTable.GetString2(-1717084219);//T368_I0
		}
		else
		{
			summary = StringTable.GetString2(-1717086451);//T372_I0
		}
		ownerForm.Invoke((UiAction)delegate//T375_I0_Anonymous_Fun
		{
			// Uses summary as its first argument and stepResult, either the failure text or the
			// success text, as its second.
			NotificationCenter.Default.Show(summary, stepResult, false, DbConnectionHelper.MessageKind.Information);//T377_I19
		});
		queries = null;//T379_I0
	}//T380_I0
	/// <summary>
	/// Parameterless delegate type that each anonymous method passed to Invoke is cast to.
	/// </summary>
	private delegate void UiAction();
}//T382_I0
internal sealed class ButtonEditHelper//T383_I0
{//T387_I0
	/// <summary>
	/// The body is empty, so calling Configure leaves the three editors unchanged.
	/// </summary>
	public static void Configure(DevExpress.XtraEditors.ButtonEdit first, DevExpress.XtraEditors.ButtonEdit second, DevExpress.XtraEditors.ButtonEdit third)//T389_I0
	{
	}//T390_I0
}//T391_I0
