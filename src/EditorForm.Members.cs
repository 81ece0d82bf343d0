using System.Data;

public sealed partial class EditorForm
{
	/// <summary>
	/// Appends one permission row to a table built by InitializeTables: the key, its caption and
	/// the number go to the columns of those names, and every flag column the table has starts
	/// unchecked.
	/// </summary>
	private void AddRow(DataTable table, string key, string caption, int number)
	{
		DataRow dataRow = table.NewRow();
		dataRow[StringTable.GetString2(-1717440440)] = key;
		dataRow[StringTable.GetString2(-1716778582)] = caption;
		foreach (DataColumn column in table.Columns)
		{
			if (column.DataType == typeof(bool))
			{
				dataRow[column] = false;
			}
		}
		dataRow[StringTable.GetString2(-1717448651)] = number;
		table.Rows.Add(dataRow);
	}

	/// <summary>
	/// Appends a ConfigTable row: which of the six flags the row with this key may have set.
	/// </summary>
	private void AddFlaggedRow(DataTable table, string key, bool first, bool second, bool third, bool fourth, bool fifth, bool sixth)
	{
		DataRow dataRow = table.NewRow();
		dataRow[StringTable.GetString2(-1717440440)] = key;
		dataRow[StringTable.GetString2(-1717439396)] = first;
		dataRow[StringTable.GetString2(-1717439474)] = second;
		dataRow[StringTable.GetString2(-1717438599)] = third;
		dataRow[StringTable.GetString2(-1717438540)] = fourth;
		dataRow[StringTable.GetString2(-1717438674)] = fifth;
		dataRow[StringTable.GetString2(-1717438702)] = sixth;
		table.Rows.Add(dataRow);
	}

	/// <summary>
	/// Shows in ResultGrid the single-flag table that ModeCombo selects: the first mode entry shows
	/// CategoryTable, the other FullRows. Until ModeCombo has a value the grid keeps its source.
	/// </summary>
	private void RefreshGrid()
	{
		if (ModeCombo.EditValue == null)
		{
			return;
		}
		if (ModeCombo.EditValue.ToString().Equals(StringTable.GetString2(-1717447487)))
		{
			ResultGrid.DataSource = CategoryTable;
		}
		else
		{
			ResultGrid.DataSource = FullRows;
		}
	}

	/// <summary>
	/// The four lookups on the options page can be changed only while ClearCheck is checked.
	/// </summary>
	private void ToggleLookups()
	{
		FirstLookup.Enabled = ClearCheck.Checked;
		SecondLookup.Enabled = ClearCheck.Checked;
		ThirdLookup.Enabled = ClearCheck.Checked;
		FourthLookup.Enabled = ClearCheck.Checked;
	}

	/// <summary>
	/// Loads the rows SaveRecords stored for the selected group back into the tables: every flag
	/// is cleared first, then each stored row sets the flags of the row with its key in the table
	/// its kind tag names (the same tags SaveRecords writes). The fixed row with number 444 holds
	/// ClearCheck.
	/// </summary>
	private void LoadData()
	{
		if (PrimaryRows == null)
		{
			return;
		}
		string keyColumn = StringTable.GetString2(-1717440440);
		string numberColumn = StringTable.GetString2(-1717448651);
		string tagColumn = StringTable.GetString2(-1716777888);
		DataTable[] tables = { PrimaryRows, TypeSevenRows, OwnerTable, PeriodTable, ScopeTable, RoleTable, OptionTable, CategoryTable, CheckRows, AltRows, FullRows };
		int[] tags = { 1, 7, 8, 9, 10, 11, 12, 3, 4, 5, 6 };
		foreach (DataTable table in tables)
		{
			foreach (DataRow row in table.Rows)
			{
				foreach (DataColumn column in table.Columns)
				{
					if (column.DataType == typeof(bool))
					{
						row[column] = false;
					}
				}
			}
		}
		ClearCheck.Checked = false;
		DataTable stored = null;
		dataLoader.Prepare("SELECT * FROM " + StringTable.GetString2(-1717420604) + " WHERE " + StringTable.GetString2(-1717440100) + " = @groupname");
		dataLoader.AddParameter("groupname", CategoryCombo.Text);
		if (dataLoader.Fill(StringTable.GetString2(-1717420604), ref stored, true) != 0)
		{
			return;
		}
		foreach (DataRow storedRow in stored.Rows)
		{
			string key = BeepPlayer.ToText(storedRow[keyColumn]);
			int tag = BeepPlayer.ToInt(storedRow[tagColumn]);
			if (tag == 4 && BeepPlayer.ToInt(storedRow[numberColumn]) == 444)
			{
				ClearCheck.Checked = BeepPlayer.ToBool(storedRow[StringTable.GetString2(-1717439396)]);
				continue;
			}
			int position = System.Array.IndexOf(tags, tag);
			if (position < 0)
			{
				continue;
			}
			DataTable table = tables[position];
			foreach (DataRow row in table.Rows)
			{
				if (!BeepPlayer.ToText(row[keyColumn]).Equals(key))
				{
					continue;
				}
				foreach (DataColumn column in table.Columns)
				{
					if (column.DataType == typeof(bool) && stored.Columns.Contains(column.ColumnName))
					{
						row[column] = BeepPlayer.ToBool(storedRow[column.ColumnName]);
					}
				}
			}
		}
	}
}
