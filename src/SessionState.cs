using System.Runtime.CompilerServices;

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
}
