/*
 * Writes an Excel workbook to a path fixed at construction, picking the older binary format for
 * ".xls" or the XML format for ".xlsx" from the path's extension. CreateSheet must run before
 * Save, because it both creates the workbook and records the extension that Save branches on.
 * Calling CreateSheet again replaces the workbook. Failures come back as a null sheet or a -1
 * result, and the details are kept for GetErrorMessage.
 */
using System;
using System.Windows.Forms;

using System.IO;
using NPOI;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;

internal sealed class ExcelWriter
{
    // for NPOI - .Net
    NPOI.XSSF.UserModel.XSSFWorkbook workbookX;
    NPOI.HSSF.UserModel.HSSFWorkbook workbookH;

    FileStream fileStream;

    string filePathName = string.Empty;
    string extension = string.Empty;
    string errorMessage = string.Empty;

    public ExcelWriter(string filePath)
    {
        filePathName = filePath;
    }

    /// <summary>
    /// Each resource is closed in its own try block, so one failing close does not stop the others.
    /// Each field is then set to null, so a second call does nothing.
    /// </summary>
    public void CloseAll()
    {
        try
        {
            if (workbookH != null)
            {
                workbookH.Close();
            }
            workbookH = null;
        }
        catch (Exception) { }

        try
        {
            if (workbookX != null)
            {
                workbookX.Close();
            }
            workbookX = null;
        }
        catch (Exception) { }

        try
        {
            if (fileStream != null)
            {
                fileStream.Close();
            }
            fileStream = null;
        }
        catch (Exception) { }
    }


    public string GetErrorMessage()
    {
        return errorMessage;
    }

    public ISheet CreateSheet(string sheetName)
    {
        string fileName = string.Empty;
        ISheet sheet = null;

        fileName = Path.GetFileName(filePathName);
        extension = Path.GetExtension(filePathName);

        // The extension is lowercased before comparing, so "report.XLSX" or "a.Xls" still matches.
        // Any other extension, or none, leaves sheet null and sets errorMessage.
        if (extension.ToLower().Equals(".xls"))
        {
            workbookH = new HSSFWorkbook();

            sheet = workbookH.CreateSheet(sheetName);
        }
        else if (extension.ToLower().Equals(".xlsx"))
        {
            workbookX = new XSSFWorkbook();

            sheet = workbookX.CreateSheet(sheetName);
        }
        else
        {
            errorMessage = string.Format("FILES({0}) are Unsupported Excel File Type!", fileName);
        }
        return sheet;
    }

    public int Save()
    {
        int result = -1;

        // Only CreateSheet sets extension. If it never ran, extension is empty, neither branch
        // matches, and -1 is returned with errorMessage unchanged.
        if (extension.ToLower().Equals(".xls"))
        {
            try
            {
                // FileMode.Create overwrites an existing file. result becomes 0 only after Write
                // returns, so an exception leaves it at -1.
                using (FileStream sw = new FileStream(filePathName, FileMode.Create, FileAccess.Write))
                {
                    workbookH.Write(sw);
                    result = 0;
                }
            }
            catch (Exception ex)
            {
                errorMessage = string.Format("...{0}.[{1}", filePathName, ex.ToString());
            }
        }
        else if (extension.ToLower().Equals(".xlsx"))
        {
            try
            {
                using (FileStream sw = new FileStream(filePathName, FileMode.Create, FileAccess.Write))
                {
                    workbookX.Write(sw);
                    result = 0;
                }
            }
            catch (Exception ex)
            {
                errorMessage = string.Format("...{0}.[{1}", filePathName, ex.ToString());
            }
        }
        return result;
    }
}
