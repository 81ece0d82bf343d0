/*
 * Builds a report DataSet for one document id, and provides a byte store that encodes each byte by
 * its position. DetailedDataSetBuilder follows the three-query, two-relation, header-table
 * sequence, but runs different first and second queries, adds a words column to the first table
 * and writes five header lines. ByteBuffer keeps encoded bytes in a list and pads it with encoded
 * zeros when a write lands past the end.
 */
using System;
using System.Collections.Generic;
using System.Data;

internal sealed class DetailedDataSetBuilder {
	private PostgresAccess database;

	private string documentId = string.Empty;

	private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));

	public DetailedDataSetBuilder(string documentId) {
		database = new PostgresAccess(SharedState.CurrentSession);
		this.documentId = documentId;
	}

	public DataSet BuildDataSet() {
		// Reset removes all tables and relations from the shared DataSet, so each call refills it;
		// a positive Fill result at any of the three queries returns null.
		dataSet.Reset();
		ReportRowTable headerRows;
		DataTable table;
		string sql = string.Empty;
		sql = StringTable.GetString2(-1716923581);
		database.Prepare(sql);
		database.AddParameter(StringTable.GetString2(-1716706921), documentId);
		table = null;
		if (database.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0) {
			return null;
		}
		// The first table gets an extra column from NumberToWords before it joins the DataSet and
		// before the relations are built.
		NumberToWords.AddWordsColumn(table, StringTable.GetString2(-1716916345));
		dataSet.Tables.Add(table);
		table = null;
		sql = StringTable.GetString2(-1716921196);
		database.Prepare(sql);
		database.AddParameter(StringTable.GetString2(-1716706921), documentId);
		table = null;
		if (database.Fill(StringTable.GetString2(-1716918623), ref table, true) > 0) {
			return null;
		}
		dataSet.Tables.Add(table);
		table = null;
		sql = StringTable.GetString2(-1716914979);
		database.Prepare(sql);
		database.AddParameter(StringTable.GetString2(-1716706921), documentId);
		table = null;
		if (database.Fill(StringTable.GetString2(-1716917261), ref table, true) > 0) {
			return null;
		}
		dataSet.Tables.Add(table);
		table = null;
		DataRelation masterDetailRelation, detailExtraRelation;
		// The relations join the first two tables on one shared column name and the second and
		// third on another, with constraints enforced as in DataSetBuilder.
		DataColumn masterIdColumn = dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
		DataColumn detailIdColumn = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
		DataColumn extraKeyColumn = dataSet.Tables[StringTable.GetString2(-1716917261)].Columns[StringTable.GetString2(-1716732746)];
		DataColumn detailKeyColumn = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716732746)];
		masterDetailRelation = new DataRelation(StringTable.GetString2(-1716918625), masterIdColumn, detailIdColumn);
		detailExtraRelation = new DataRelation(StringTable.GetString2(-1716917279), detailKeyColumn, extraKeyColumn);
		dataSet.Relations.Add(masterDetailRelation);
		dataSet.Relations.Add(detailExtraRelation);
		table = null;
		headerRows = new ReportRowTable();
		if (Settings2.IsHighlighted) {
			headerRows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
		} else {
			headerRows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
		}
		if (Settings2.UseCustomHeader) {
			headerRows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
			headerRows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
			headerRows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
			// Both branches write a fourth and a fifth header line, keys that DataSetBuilder never
			// sets.
			headerRows.SetValue(StringTable.GetString2(-1716543000), Settings2.HeaderLine4);
			headerRows.SetValue(StringTable.GetString2(-1716534926), Settings2.HeaderLine5);
		} else {
			headerRows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
			headerRows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
			headerRows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
			headerRows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
			headerRows.SetValue(StringTable.GetString2(-1716543000), SettingsStore.GetSetting(StringTable.GetString2(-1716685303)));
			headerRows.SetValue(StringTable.GetString2(-1716534926), SettingsStore.GetSetting(StringTable.GetString2(-1716686343)));
		}
		headerRows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
		headerRows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
		table = headerRows.GetTable();
		dataSet.Tables.Add(table);
		return dataSet;
	}
}

internal sealed partial class ByteBuffer : IByteStore, IDisposable {
	/// <summary>
	/// Bytes are held in encoded form, and ReadAt and WriteAt pass each byte's index to the decoder
	/// and encoder, so the stored value depends on where the byte sits.
	/// </summary>
	private List<byte> bytes = new List<byte>();

	public int Count {
		get {
			return bytes.Count;
		}
	}

	public void Clear() {
		bytes.Clear();
	}

	public IByteStore CreateNew() {
		return new ByteBuffer();
	}

	/// <summary>
	/// The list is set to null, so the buffer cannot be used after Dispose.
	/// </summary>
	public void Dispose() {
		Clear();
		bytes = null;
	}

	public void ReadAt(int index, out byte value) {
		// An index at or beyond Count throws ArgumentOutOfRangeException from the list indexer.
		value = DecodeByte(bytes[index], index);
	}

	/// <summary>
	/// With Count 2 and index 4, encoded zeros are appended for positions 2 and 3 and then the
	/// value is appended at 4; an index below Count overwrites in place.
	/// </summary>
	public void WriteAt(int index, ref byte value) {
		int position = bytes.Count;
		while (true) {
			if (position > index) {
				bytes[index] = EncodeByte(value, index);
				return;
			}
			if (position == index) {
				bytes.Add(EncodeByte(value, position));
				return;
			}
			bytes.Add(EncodeByte(0, position));
			position++;
		}
	}
}
