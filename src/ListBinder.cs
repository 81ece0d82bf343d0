using System;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Collections;

internal sealed partial class ListBinder
{
	private DbConnectionHelper connectionHelper;

	private ListBinder.QueryMode queryMode;

	private ArrayList items;

	/// <summary>
	/// The item list always starts empty and non-null. The query mode is fixed for the life of the
	/// binder.
	/// </summary>
	public ListBinder(DbConnectionHelper connectionHelper, ListBinder.QueryMode queryMode)
	{
		this.connectionHelper = connectionHelper;
		this.queryMode = queryMode;
		this.items = new ArrayList();
	}

	/// <summary>
	/// Builds the statement that creates targetTable (sourceTable itself when targetTable is
	/// empty) with the columns of sourceTable as the database of connectionHelper holds them, and
	/// its primary key when withPrimaryKey is set. In Default mode the statement leaves an existing
	/// table alone ("if not exists"). Returns an empty string when the layout cannot be read or the
	/// table has no columns.
	/// </summary>
	public string BuildTableScript(string sourceTable, string targetTable, bool withPrimaryKey)
	{
		if (targetTable == null || targetTable.Trim().Equals(string.Empty))
			targetTable = sourceTable;
		this.items = new ArrayList();
		PostgresAccess database = new PostgresAccess(connectionHelper);
		database.Prepare("select column_name, data_type, character_maximum_length, numeric_precision, numeric_scale, is_nullable from information_schema.columns where table_name = @table order by ordinal_position");
		database.AddParameter("table", sourceTable);
		DataTable columns = null;
		if (database.Fill("columns", ref columns, false) != 0 || columns.Rows.Count == 0)
			return string.Empty;
		foreach (DataRow column in columns.Rows)
		{
			string type = Convert.ToString(column["data_type"]);
			if (!column.IsNull("character_maximum_length"))
				type += "(" + Convert.ToString(column["character_maximum_length"]) + ")";
			else if (type.Equals("numeric") && !column.IsNull("numeric_precision"))
				type += "(" + Convert.ToString(column["numeric_precision"]) + "," + Convert.ToString(column.IsNull("numeric_scale") ? 0 : column["numeric_scale"]) + ")";
			string definition = Convert.ToString(column["column_name"]) + " " + type;
			if (Convert.ToString(column["is_nullable"]).Equals("NO"))
				definition += " not null";
			this.items.Add(definition);
		}
		if (withPrimaryKey)
		{
			database.Prepare("select k.column_name from information_schema.table_constraints c join information_schema.key_column_usage k on k.constraint_name = c.constraint_name and k.table_name = c.table_name where c.table_name = @table and c.constraint_type = 'PRIMARY KEY' order by k.ordinal_position");
			database.AddParameter("table", sourceTable);
			DataTable keys = null;
			if (database.Fill("keys", ref keys, false) != 0)
				return string.Empty;
			if (keys.Rows.Count > 0)
			{
				string[] keyColumns = new string[keys.Rows.Count];
				for (int i = 0; i < keys.Rows.Count; i++)
					keyColumns[i] = Convert.ToString(keys.Rows[i][0]);
				this.items.Add("primary key (" + string.Join(", ", keyColumns) + ")");
			}
		}
		string create = this.queryMode == ListBinder.QueryMode.Create ? "create table " : "create table if not exists ";
		return create + targetTable + " (" + string.Join(", ", (string[])this.items.ToArray(typeof(string))) + ")";
	}

	public string BuildQuery(string sourceTable, string targetTable) { return BuildTableScript(sourceTable, targetTable, true); }
}
