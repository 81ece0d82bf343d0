/*
 * Builds a report DataSet for one SO_PD key by running two parameterized view queries through
 * PostgresAccess, relating the results master-to-detail on RN, and appending a header table filled
 * from settings. Each BuildDataSet call empties and refills the same set, and a failed query
 * returns null and leaves that set only partly rebuilt.
 */
using System.Data.SqlClient;
using System.Data;
using Npgsql;

sealed class DataSetLoader
{
	PostgresAccess db;
	string sopd = string.Empty;
	/// <summary>
	/// The same set is returned from every call, so a result held from an earlier call changes when
	/// BuildDataSet runs again.
	/// </summary>
	System.Data.DataSet ds = new System.Data.DataSet("ឯកសារV៧");

	public DataSetLoader(string SO_PD)
	{
		db = new PostgresAccess(SharedState.CurrentSession);

		sopd = SO_PD;
	}

	public System.Data.DataSet BuildDataSet()
	{
		// Emptying the set first keeps repeated calls from adding a second table or relation under
		// a name already in use.
		ds.Relations.Clear();
		ds.Reset();

		#region ពត៌មានទូទៅចំណុះ
		//+++++++++ Get the ពត៌មានទូទៅចំណុះ  and add to DataSet : 1

		ReportRowTable qlins;

		System.Data.DataTable dt;

		string sql = @"SELECT * FROM VW_SO_PD_01_INFO WHERE SO_PD = @SO_PD";
		db.Prepare(sql);
		db.AddParameter("@SO_PD", sopd);
		// Nulled so the ref argument does not pass in the previous table, which the set now owns.
		dt = null;
		// A positive return from Fill is treated as failure and aborts the whole build with
		// null; callers must handle a null data set.
		if (db.Fill("ពត៌មានរបស់ការបំផ្លាញសារពើភប្ណ('ចំណុះ01ViewReport')", ref dt, true) > 0)
		{
			return null;
		}
		// Both extra columns are added before the table joins the set.
		NumberToWords.AddWordsColumn(dt, StringTable.GetString2(-1716984828));

		DataValidationHelpers.AddDerivedColumn(dt);
		ds.Tables.Add(dt);
		dt = null;

		//+++++++++ END Get the ពត៌មានទូទៅចំណុះ  and add to DataSet : 1
		#endregion

		//+++++++++ Get the បញ្ជីទ្រព្យអចលនៈចំណុះ  and add to DataSet : 2
		#region បញ្ជីទ្រព្យអចលនៈចំណុះ

		sql = @"SELECT * FROM VW_SO_PD_02_ALL LEFT JOIN SO_PD_SV ON VW_SO_PD_02_ALL.RN = SO_PD_SV.RNSV WHERE SO_PD = @SO_PD";

		db.Prepare(sql);
		db.AddParameter("@SO_PD", sopd);
		dt = null;
		if (db.Fill("បញ្ជីទ្រព្យអចលនៈចំណុះ", ref dt, true) > 0)
		{
			return null;
		}
		ds.Tables.Add(dt);
		dt = null;

		#endregion
		//+++++++++ END Get the បញ្ជីទ្រព្យអចលនៈចំណុះ  and add to DataSet : 2


		System.Data.DataRelation relation;

		// Both tables need an RN column; adding the relation makes parent RN values unique and
		// requires each non-null child RN to match a parent row, or Add throws.
		System.Data.DataColumn parentColumn =
		ds.Tables["ពត៌មានរបស់ការបំផ្លាញសារពើភប្ណ('ចំណុះ01ViewReport')"].Columns["RN"];
		System.Data.DataColumn childColumn =
			ds.Tables["បញ្ជីទ្រព្យអចលនៈចំណុះ"].Columns["RN"];
		relation = new System.Data.DataRelation("ម៉ាស្ទ័រ<-ឌីតៃល", parentColumn, childColumn);

		ds.Relations.Add(relation);


		dt = null;

		#region ReportHeader

		qlins = new ReportRowTable();


		if (Settings2.IsHighlighted)
		{
			qlins.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		}
		else
		{
			qlins.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}


		if (Settings2.UseCustomHeader)
		{
			qlins.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
			qlins.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
			qlins.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
		}
		else
		{
			// The stored-settings branch fills one more header key than the custom branch.
			qlins.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
			qlins.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
			qlins.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
			qlins.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
		}

		qlins.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
		qlins.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));

		// The header table has no relation to the other two tables.
		dt = qlins.GetTable();
		ds.Tables.Add(dt);

		#endregion


		return ds;
	}
}
