/*
 * Sets up startup state: the constructor builds a database access object from the shared current
 * session, then loads settings, and only after that initializes shared text.
 */
using System.Collections.Generic;
using System.Windows.Forms;

internal sealed partial class Bootstrapper
{
	public static string LookupKeyA = StringTable.GetString2(-1717442045);

	public static string LookupKeyB = StringTable.GetString2(-1717176890);

	private PostgresAccess database;

	private Dictionary<string, bool> featureFlags = new Dictionary<string, bool>();

	private SqliteDatabase2 localDatabase = new SqliteDatabase2();

	public Bootstrapper()
	{
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.LoadSettings();
		SharedText.Initialize();
	}
}
