/*
 * Holds state for changes to a SQLite table: a connection, a command, a key column and separate
 * lists for inserted, updated and deleted rows and pending commands. The constructor sets only the
 * connection string, so every list starts null.
 */
using System.Collections;
using System.Data.SQLite;

internal sealed partial class TableWriter
{
	private SQLiteConnection connection;

	private SQLiteCommand command;

	private TableWriter.WriteState state;

	private string connectionString = string.Empty;

	private string tableName;

	private string keyColumn;

	private string commandText = string.Empty;

	private string lastError = string.Empty;

	private ArrayList fieldNames;

	private ArrayList fieldValues;

	private ArrayList keyNames;

	private ArrayList keyValues;

	private ArrayList insertRows;

	private ArrayList updateRows;

	private ArrayList deleteRows;

	private ArrayList pendingCommands;

	public TableWriter(string connectionString)
	{
		this.connectionString = connectionString;
	}
}
