using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

/// <summary>
/// Record locks: rows of SessionLock (DocType, DocNumber, UserCode, LockedAt). A session holds
/// the record it last saved (UpdateLock); a record held by another user cannot be saved or
/// deleted (CheckLock).
/// </summary>
internal sealed partial class SessionState
{
	private DbConnectionHelper connectionHelper;

	private SessionState.SessionMode mode;

	private string text = string.Empty;

	/// <summary>
	/// The mode starts at its enum default and the text starts empty, so neither is ever null.
	/// </summary>
	public SessionState(DbConnectionHelper connectionHelper)
	{
		this.connectionHelper = connectionHelper;
		this.mode = default(SessionState.SessionMode);
		this.text = string.Empty;
	}

	/// <summary>
	/// Result of a lock check. Every caller tests for the refused state under its own name, so those
	/// names share one value.
	/// </summary>
	public enum SessionMode
	{
		Open = 0,
		Locked = 1,
		Blocked = Locked,
		Cancelled = Locked,
		Lihat = Locked
	}

	/// <summary>
	/// Refuses (Locked, with a message over owner) when another user holds the record docType /
	/// number, or when the locks cannot be read; otherwise returns Open.
	/// </summary>
	public SessionState.SessionMode CheckLock(IWin32Window owner, string docType, BeepPlayer.EditMode editMode, string number)
	{
		PostgresAccess database = new PostgresAccess(connectionHelper);
		database.Prepare("select UserCode from SessionLock where DocType = @DocType and DocNumber = @DocNumber and UserCode <> @UserCode");
		database.AddParameter("DocType", docType);
		database.AddParameter("DocNumber", number);
		database.AddParameter("UserCode", Bootstrapper.CurrentUser);
		DataTable holders = null;
		string error;
		if (database.Fill("SessionLock", ref holders, out error, false) != 0)
			return Refuse(owner, "The record locks could not be read: " + error);
		if (holders.Rows.Count > 0)
			return Refuse(owner, "Record " + number + " is in use by " + Convert.ToString(holders.Rows[0][0]) + ".");
		this.mode = SessionState.SessionMode.Open;
		this.text = string.Empty;
		return this.mode;
	}

	private SessionState.SessionMode Refuse(IWin32Window owner, string message)
	{
		this.mode = SessionState.SessionMode.Locked;
		this.text = message;
		MessageBox.Show(owner, message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		return this.mode;
	}

	/// <summary>
	/// After a save of docType / number (previousNumber is the number it had before, empty when
	/// none) the current user's hold moves from previousNumber to number; after a delete it is
	/// released.
	/// </summary>
	public void UpdateLock(string docType, BeepPlayer.EditMode editMode, string number, string previousNumber)
	{
		PostgresAccess database = new PostgresAccess(connectionHelper);
		database.Prepare("delete from SessionLock where DocType = @DocType and DocNumber in (@DocNumber, @PreviousNumber) and UserCode = @UserCode");
		database.AddParameter("DocType", docType);
		database.AddParameter("DocNumber", number);
		database.AddParameter("PreviousNumber", previousNumber);
		database.AddParameter("UserCode", Bootstrapper.CurrentUser);
		string error;
		if (database.TryExecute(out error) != 0 || editMode == BeepPlayer.EditMode.Delete)
			return;
		database.Prepare("insert into SessionLock (DocType, DocNumber, UserCode, LockedAt) values (@DocType, @DocNumber, @UserCode, @LockedAt)");
		database.AddParameter("DocType", docType);
		database.AddParameter("DocNumber", number);
		database.AddParameter("UserCode", Bootstrapper.CurrentUser);
		database.AddParameter("LockedAt", DateTime.Now);
		database.TryExecute(out error);
	}

	/// <summary>
	/// An imported row went in: it leaves the import queue (the queue table and its id column are
	/// the ones the importer reads).
	/// </summary>
	public static void AddSuccess(DbConnectionHelper db, string id, int result, string message)
	{
		PostgresAccess database = new PostgresAccess(db);
		database.Prepare("delete from " + StringTable.GetString2(-1716689917) + " where " + StringTable.GetString2(-1716712255) + " = @id");
		database.AddParameter("id", id);
		string error;
		database.TryExecute(out error);
	}

	/// <summary>
	/// An imported row failed: it stays queued, and its result and message are written to
	/// ImportFailure (RecordId, ResultCode, Message, FailedAt).
	/// </summary>
	public static void AddFailure(DbConnectionHelper db, string id, int result, string message)
	{
		PostgresAccess database = new PostgresAccess(db);
		database.Prepare("insert into ImportFailure (RecordId, ResultCode, Message, FailedAt) values (@RecordId, @ResultCode, @Message, @FailedAt)");
		database.AddParameter("RecordId", id);
		database.AddParameter("ResultCode", result);
		database.AddParameter("Message", message);
		database.AddParameter("FailedAt", DateTime.Now);
		string error;
		database.TryExecute(out error);
	}
}
