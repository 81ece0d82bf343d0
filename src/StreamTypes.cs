using System;
using System.Collections.Generic;
using System.Windows.Forms;
using iResLib;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using System.IO;

/// <summary>
/// Named wrappers over the list, writer and reader types; the writer also writes a list as one
/// comma-separated line.
/// </summary>
internal sealed class StreamTypes
{
	public sealed class StringList : List<String>
	{
	}

	/// <summary>
	/// The path constructor creates or overwrites the file.
	/// </summary>
	public sealed class LogWriter : StreamWriter
	{
		public LogWriter(Stream stream) : base(stream)
		{
		}

		public LogWriter(string path) : base(path)
		{
		}

		/// <summary>
		/// Writes the fields as one line, separated by commas. A field holding a comma, a quote or
		/// a line break is put in quotes, with its quotes doubled.
		/// </summary>
		public void WriteFields(StringList fields)
		{
			for (int i = 0; i < fields.Count; i++)
			{
				if (i > 0)
				{
					Write(',');
				}
				string field = fields[i] ?? string.Empty;
				if (field.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
				{
					field = "\"" + field.Replace("\"", "\"\"") + "\"";
				}
				Write(field);
			}
			WriteLine();
		}
	}

	public sealed class LogReader : StreamReader
	{
		public LogReader(Stream stream) : base(stream)
		{
		}

		public LogReader(string path) : base(path)
		{
		}
	}
}
