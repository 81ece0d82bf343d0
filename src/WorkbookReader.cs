/*
 * Opens a spreadsheet file read-only with NPOI and uses the file extension to choose an HSSF or
 * XSSF workbook, then lists sheet names or returns a sheet by name. Open must succeed before
 * GetSheetNames or GetSheet, which otherwise set a status message and return null. Close2 releases
 * the workbook and the stream. Failures are reported as a numeric code from Open, with text that
 * GetStatusMessage returns.
 */
using System;
using System.Collections;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;

internal sealed class WorkbookReader
{
	public WorkbookReader(string filePath)
	{
		this.filePath = filePath;
		this.isReady = false;
	}

	/// <summary>
	/// Returns 0 on success, 1 when the file is missing, 2 when it has no extension, 3 when it
	/// cannot be opened, and 4 when the extension matches neither workbook type; each failure
	/// leaves isReady false and sets the message.
	/// </summary>
	public int Open()
	{
		string fileName = string.Empty;
		this.isReady = false;
		if (!File.Exists(this.filePath))
		{
			int result = 1;
			this.message = string.Format(StringTable.GetString2(-1717138576), this.filePath);
			return result;
		}
		fileName = Path.GetFileName(this.filePath);
		this.extension = Path.GetExtension(this.filePath);
		if (this.extension.Trim().Equals(string.Empty))
		{
			int result2 = 2;
			this.message = string.Format(StringTable.GetString2(-1717138608), fileName);
			return result2;
		}
		try
		{
			this.fileStream = new FileStream(this.filePath, FileMode.Open, FileAccess.Read);
		}
		catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
		{
			int result3 = 3;
			this.message = string.Format(StringTable.GetString2(-1717138625) + ex.Message, fileName);
			return result3;
		}
		// The extension is lower-cased before it is compared, and the stream stays in a field for
		// the workbook to read until Close2 closes it.
		if (this.extension.ToLower().Equals(StringTable.GetString2(-1717138688)))
		{
			this.hssfWorkbook = new HSSFWorkbook(this.fileStream);
		}
		else if (this.extension.ToLower().Equals(StringTable.GetString2(-1717138699)))
		{
			this.xssfWorkbook = new XSSFWorkbook(this.fileStream);
		}
		else
		{
			int result4 = 4;
			this.message = string.Format(StringTable.GetString2(-1717138695), fileName);
			return result4;
		}
		int result5 = 0;
		this.isReady = true;
		return result5;
	}

	/// <summary>
	/// Each release step has its own try, so a workbook that was never created, or a close that
	/// fails, does not stop the later steps.
	/// </summary>
	public void Close2()
	{
		try
		{
			this.hssfWorkbook.Close();
			this.hssfWorkbook = null;
		}
		catch (Exception)
		{
		}
		try
		{
			this.xssfWorkbook.Close();
			this.xssfWorkbook = null;
		}
		catch (Exception)
		{
		}
		try
		{
			this.fileStream.Close();
			this.fileStream = null;
		}
		catch (Exception)
		{
		}
	}

	public string GetStatusMessage()
	{
		return this.message;
	}

	public ArrayList GetSheetNames()
	{
		ArrayList arrayList = null;
		if (!this.isReady)
		{
			this.message = string.Format(StringTable.GetString2(-1717138727), new object[0]);
			return null;
		}
		int count = 0;
		if (this.extension.ToLower().Equals(StringTable.GetString2(-1717138688)))
		{
			count = this.hssfWorkbook.Count;
		}
		else if (this.extension.ToLower().Equals(StringTable.GetString2(-1717138699)))
		{
			count = this.xssfWorkbook.Count;
		}
		arrayList = new ArrayList();
		// Names are added in sheet index order, starting at 0.
		for (int i = 0; i < count; i++)
		{
			if (this.extension.ToLower().Equals(StringTable.GetString2(-1717138688)))
			{
				arrayList.Add(this.hssfWorkbook.GetSheetName(i));
			}
			else if (this.extension.ToLower().Equals(StringTable.GetString2(-1717138699)))
			{
				arrayList.Add(this.xssfWorkbook.GetSheetName(i));
			}
		}
		return arrayList;
	}

	/// <summary>A cell's text; a number typed into the cell is taken as its text.</summary>
	public static string CellText(ICell cell)
	{
		return cell.CellType == CellType.Numeric ? Convert.ToString(cell.NumericCellValue) : cell.StringCellValue;
	}

	public ISheet GetSheet(string sheetName)
	{
		ISheet sheet = null;
		if (!this.isReady)
		{
			this.message = string.Format(StringTable.GetString2(-1717138727), new object[0]);
			return null;
		}
		if (this.extension.ToLower().Equals(StringTable.GetString2(-1717138688)))
		{
			// The sheet comes from whichever workbook Open created and is returned as NPOI's
			// lookup gives it.
			sheet = this.hssfWorkbook.GetSheet(sheetName);
		}
		else if (this.extension.ToLower().Equals(StringTable.GetString2(-1717138699)))
		{
			sheet = this.xssfWorkbook.GetSheet(sheetName);
		}
		return sheet;
	}

	private XSSFWorkbook xssfWorkbook;

	private HSSFWorkbook hssfWorkbook;

	private FileStream fileStream;

	private bool isReady;

	private string filePath = string.Empty;

	private string extension = string.Empty;

	private string message = string.Empty;
}
