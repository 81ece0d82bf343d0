/*
 * Wraps a SQLite connection and command, with list fields for names, values, conditions, sorting
 * and statements. Both constructors create only the statement and statement-parameter lists. The
 * other lists and queryText stay null until other code creates them. Only the one-argument
 * constructor sets a connection string.
 */
using System.Collections;
using System.Data.SQLite;
using System.Text;

internal sealed partial class SqlSession
{
	public SQLiteConnection Connection;

	public SQLiteCommand Command;

	private ArrayList fieldNames;

	private ArrayList fieldValues;

	private ArrayList statements;

	private ArrayList statementParameters;

	private ArrayList conditionNames;

	private ArrayList conditionValues;

	private ArrayList sortFields;

	private ArrayList extraFields;

	private string connectionString = string.Empty;

	private string commandText = string.Empty;

	private StringBuilder queryText;

	private string lastError = string.Empty;

	private SqlSession.StatementCache statementCache;

	private int idleTimeout = 7200000;

	private int commandTimeout = 60000;

	private bool isOpen;

	private int openCount;

	public SqlSession()
	{
		this.statements = new ArrayList();
		this.statementParameters = new ArrayList();
	}

	public SqlSession(string connectionString)
	{
		this.connectionString = connectionString;
		this.statements = new ArrayList();
		this.statementParameters = new ArrayList();
	}
}
