/*
 * Holds query parts as separate strings, each starting empty, along with a column map, a parameter
 * map and the text of the last query. The two-argument constructor keeps the session and
 * connection helper it is given. The parameterless constructor leaves both null, so any code that
 * needs them must use the other constructor.
 */
using System.Collections.Generic;

internal sealed partial class QueryBuilder
{
	private SqlSession session;

	private DbConnectionHelper connectionHelper;

	private string tableName = string.Empty;

	private string selectClause = string.Empty;

	private string whereClause = string.Empty;

	private string orderClause = string.Empty;

	private string groupClause = string.Empty;

	private string joinClause = string.Empty;

	private string limitClause = string.Empty;

	private Dictionary<string, string> columnMap = new Dictionary<string, string>();

	private Dictionary<string, object> parameterValues = new Dictionary<string, object>();

	private string havingClause = string.Empty;

	private string lastQuery = string.Empty;

	private string[] columns;

	public QueryBuilder.ParamSet Parameters;

	public QueryBuilder.ResultSet Results;

	public QueryBuilder()
	{
	}

	public QueryBuilder(SqlSession session, DbConnectionHelper connectionHelper)
	{
		this.session = session;
		this.connectionHelper = connectionHelper;
	}
}
