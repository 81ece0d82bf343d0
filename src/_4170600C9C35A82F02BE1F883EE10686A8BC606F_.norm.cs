using System;
using System.Collections.Generic;
using System.Windows.Forms;
using iResLib;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using System.IO;

/// <summary>
/// Named wrappers over the list, writer and reader types; they add no behaviour.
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
