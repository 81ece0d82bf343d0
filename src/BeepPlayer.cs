using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// The program's shared helpers: value conversions for rows read from the database, grid and editor
/// formats, the status line and progress, machine names, and the edit-state enums of the forms.
/// </summary>
public sealed partial class BeepPlayer
{
    // ---------------------------------------------------------------- nested types

    /// <summary>The edit state of an entry form. Names that callers use for the same state share its value.</summary>
    public enum EditMode
    {
        New = 0, NEW = New, Add = New, ADD = New, add = New, AddNew = New, AddNewMode = New, AddMode = New,
        AddData = New, Adding = New, Baru = New, Tambah = New, Buat = New, Insert = New, insert = New, Them = New,
        FORM_STATE_ADD = New, awe = New, 若为空 = New, 为空 = New,

        Edit = 1, EDIT = Edit, edit = Edit, Ubah = Edit, Modify = Edit, ModifyData = Edit,
        Update = Edit, UPDATE = Edit, Sua = Edit, Amend = Edit, Corr = Edit, Editing = Edit,
        FORM_STATE_EDIT = Edit, IS_EDIT = Edit, EditMode = Edit, awf = Edit, 若不为空 = Edit,

        View = 2, VIEW = View, Viewing = View, Viewed = View, Browse = View, Lihat = View, SHOW = View,
        ReadOnly = View, FORM_STATE_VIEW = View, NOT_EDIT = View, Open = View, Loaded = View, awg = View, Nav = View,
        浏览 = View,

        Saved = 3, Save = Saved, Modified = Saved, Edited = Saved, Added = Saved, Changed = Saved, Posted = Saved,
        awh = Saved,

        Delete = 4, DELETE = Delete, DEL = Delete, Xoa = Delete, DeleteMode = Delete, Deleted = Delete,

        None = 5, Idle = None, Normal = None, DEFAULT = None, Initial = None, Empty = None, Blank = None,
        Cleared = None, FORM_STATE_NONE = None, Unchanged = None, Closed = None,

        Copy = 6, Query = 7, Pending = 8, Remark = 9, Locked = 10, LimitedEdit = 11, PurchaseOrder = 12,
        PurchaseReturnOrder = 13, Transfer = 14, Review = 15, Audit = 16, Batal = 17, ActiveMode = 18, Void = 19,

        // States that forms tell apart from Edit and None in their own switches and tests; no form
        // sets them.
        END = 20, Revise = 21, UbahTransaksi = 22
    }

    /// <summary>How a lookup or search dialog searches and returns.</summary>
    public enum SearchMode
    {
        None, Default, Check, Full, All, Return, Product, Inactive, Active, Filtered, ByCode, UnitCategory,
        UnitCategoryDiscount, aevn
    }

    /// <summary>How a small dialog was closed.</summary>
    public enum SelectionResult
    {
        Ok = 0, OK = Ok, ahjf = Ok,
        Cancel = 1, CANCEL = Cancel, ahjg = Cancel
    }

    /// <summary>Which part of a document an action applies to.</summary>
    public enum EditAction
    {
        List, Summary, Detail, Edit, aeul, aeum
    }

    /// <summary>The view state of an entry screen.</summary>
    public enum ViewMode
    {
        Default = 0, DEFAULT = Default, Blank = 1, Input = 2, Add = 3, Edit = 4, EDIT = Edit, View = 5,
        ReadOnly = 6, Existing = 7, Cancel = 8, aeud = 9, Nav = 10
    }

    /// <summary>The kind of line an item lookup enters.</summary>
    public enum EntryType
    {
        None, Default, Primary, Secondary, Tertiary, Item, HangHoa, NhomHang, Debit, Credit
    }

    /// <summary>A combo box entry that shows a text and carries a value.</summary>
    private sealed class ComboItem
    {
        public ComboItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; }

        public object Value { get; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>The number formats that the editors and grid columns use.</summary>
    private enum FormatKind
    {
        Amount, Quantity, Price, Rate, Percent, Integer, Plain, Date, DateTime, Text
    }

    // ---------------------------------------------------------------- status line and progress

    /// <summary>The text of the status line.</summary>
    public static string StatusText { get; private set; } = string.Empty;

    /// <summary>The progress of the running job, 0 to 100.</summary>
    public static int ProgressValue { get; private set; }

    /// <summary>Raised when the status text or the progress changes.</summary>
    public static event EventHandler StatusChanged;

    private static int waitDepth;

    // ================================================================ conversions

    private static bool IsEmptyValue(object value)
    {
        return value == null || value is DBNull || (value is string s && s.Trim().Length == 0);
    }

    /// <summary>A value as a decimal: numbers as they are, true as 1 and false as 0, text read in the current
    /// culture; null, DBNull, empty or unreadable values give 0.</summary>
    public static decimal ToDecimal(object value)
    {
        if (IsEmptyValue(value))
            return 0m;
        if (value is bool b)
            return b ? 1m : 0m;
        if (value is IConvertible && !(value is string))
        {
            try
            {
                return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException || ex is FormatException)
            {
                return 0m;
            }
        }
        decimal result;
        if (decimal.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out result))
            return result;
        return 0m;
    }


    /// <summary>A value as a decimal, or null when it is null, DBNull, empty or unreadable.</summary>
    public static decimal? ToNullableNumber(object value)
    {
        if (IsEmptyValue(value))
            return null;
        decimal result;
        if (value is string s)
        {
            if (decimal.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out result))
                return result;
            return null;
        }
        try
        {
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
        }
        catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException || ex is FormatException)
        {
            return null;
        }
    }

    /// <summary>A value as a double (see <see cref="ToDecimal"/>).</summary>
    public static double ToDouble(object value) { return (double)ToDecimal(value); }

    /// <summary>A value as an int: whole numbers as they are, fractions cut off; null, DBNull, empty,
    /// unreadable or out-of-range values give 0.</summary>
    public static int ToInt(object value)
    {
        long result = ToLong(value);
        if (result > int.MaxValue || result < int.MinValue)
            return 0;
        return (int)result;
    }


    /// <summary>A value as a long (see <see cref="ToInt"/>).</summary>
    public static long ToLong(object value)
    {
        decimal number = ToDecimal(value);
        if (number > long.MaxValue || number < long.MinValue)
            return 0L;
        return (long)decimal.Truncate(number);
    }


    /// <summary>A value as a byte; values outside 0..255 give 0.</summary>
    public static byte ToByte(object value)
    {
        long number = ToLong(value);
        return number < byte.MinValue || number > byte.MaxValue ? (byte)0 : (byte)number;
    }

    /// <summary>A value as text: null and DBNull give an empty string, anything else its own text.</summary>
    public static string ToText(object value)
    {
        if (value == null || value is DBNull)
            return string.Empty;
        return value.ToString();
    }


    /// <summary>The text of a JSON token; a missing or null token gives an empty string.</summary>
    public static string JsonValue(Newtonsoft.Json.Linq.JToken token)
    {
        if (token == null || token.Type == Newtonsoft.Json.Linq.JTokenType.Null)
            return string.Empty;
        return token.ToString();
    }

    /// <summary>A value as a bool: bools as they are, numbers true when not zero, text "true"/"false" or a
    /// number; null, DBNull, empty or other text give false.</summary>
    public static bool ToBool(object value)
    {
        if (IsEmptyValue(value))
            return false;
        if (value is bool b)
            return b;
        if (value is string s)
        {
            bool parsed;
            if (bool.TryParse(s.Trim(), out parsed))
                return parsed;
        }
        return ToDecimal(value) != 0m;
    }

    /// <summary>A value as a bool (see <see cref="ToBool"/>), or null when it is null, DBNull or empty.</summary>
    public static bool? ToNullableBool(object value)
    {
        if (IsEmptyValue(value))
            return null;
        return ToBool(value);
    }


    /// <summary>A value as a date, or null when it is null, DBNull, empty or not a date.</summary>
    private static DateTime? ReadDate(object value)
    {
        if (IsEmptyValue(value))
            return null;
        if (value is DateTime d)
            return d;
        DateTime parsed;
        string text = value.ToString().Trim();
        if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed))
            return parsed;
        return null;
    }

    /// <summary>A value as a date for a query or a row: the date, or DBNull when there is none.</summary>
    public static object ToDateValue(object value)
    {
        DateTime? date = ReadDate(value);
        return date.HasValue ? (object)date.Value : DBNull.Value;
    }


    /// <summary>A value as a date; without one, <see cref="DateTime.MinValue"/>.</summary>
    public static DateTime ToDateTime(object value)
    {
        return ReadDate(value) ?? DateTime.MinValue;
    }


    /// <summary>A value as a date; without one, the given fallback.</summary>
    public static DateTime ToDateOr(object value, DateTime fallback)
    {
        return ReadDate(value) ?? fallback;
    }


    /// <summary>A value for a query or a row: null becomes DBNull, anything else stays.</summary>
    public static object ToDbValue(object value)
    {
        return value ?? DBNull.Value;
    }


    /// <summary>An image stored as bytes; null, DBNull, empty or unreadable data give null.</summary>
    public static Image ToImage(object value)
    {
        if (value is Image image)
            return image;
        byte[] bytes = value as byte[];
        if (bytes == null || bytes.Length == 0)
            return null;
        try
        {
            using (MemoryStream stream = new MemoryStream(bytes))
            using (Image loaded = Image.FromStream(stream))
            {
                return new Bitmap(loaded);
            }
        }
        catch (Exception ex) when (ex is ArgumentException || ex is OutOfMemoryException || ex is System.Runtime.InteropServices.ExternalException)
        {
            // GDI+ reports data that is no image as an invalid parameter or, for unknown formats, as out of memory.
            return null;
        }
    }


    /// <summary>An image as PNG bytes for the database; no image gives DBNull.</summary>
    public static object ImageToBytes(Image image)
    {
        if (image == null)
            return DBNull.Value;
        using (MemoryStream stream = new MemoryStream())
        {
            image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            return stream.ToArray();
        }
    }

    /// <summary>The digits of a text, or "0" when it has none.</summary>
    public static string ExtractDigits(string text)
    {
        string digits = new string((text ?? string.Empty).Where(char.IsDigit).ToArray());
        return digits.Length == 0 ? "0" : digits;
    }


    /// <summary>The number that the digits after the last separator of a key make (the whole key when
    /// it has no separator); a tail with no digits, or too many for an int, gives 0.</summary>
    public static int DigitsAfterLast(string key, string separator)
    {
        int cut = key.LastIndexOf(separator);
        int value;
        int.TryParse(ExtractDigits(cut < 0 ? key : key.Substring(cut + separator.Length)), out value);
        return value;
    }

    /// <summary>A text made safe inside single quotes of a DataTable filter.</summary>
    public static string EscapeFilter(string text)
    {
        return (text ?? string.Empty).Replace("'", "''");
    }


    /// <summary>A money amount rounded to two places, halves away from zero.</summary>
    public static decimal RoundMoney(decimal amount)
    {
        return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
    }

    /// <summary>A number as text in the amount format.</summary>
    public static string ToAmountText(int value)
    {
        return value.ToString("n0", CultureInfo.CurrentCulture);
    }

    /// <summary>The discount percent that a discount amount is of a price; a zero price gives 0.</summary>
    public static decimal DiscountPercent(decimal amount, decimal price)
    {
        if (price == 0m)
            return 0m;
        return Math.Round(amount / price * 100m, 2, MidpointRounding.AwayFromZero);
    }

    /// <summary>The discount amount that a percent of a price makes, rounded to two places.</summary>
    public static decimal DiscountAmount(decimal price, decimal percent)
    {
        return Math.Round(price * percent / 100m, 2, MidpointRounding.AwayFromZero);
    }

    /// <summary>A value as text without leading and trailing blanks (null and DBNull give an empty text).</summary>
    public static string ToTrimmedText(object value)
    {
        return ToText(value).Trim();
    }

    /// <summary>A random text of letters and digits of the given length.</summary>
    public static string RandomString(int length)
    {
        const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        StringBuilder builder = new StringBuilder(length);
        lock (random)
        {
            for (int i = 0; i < length; i++)
                builder.Append(chars[random.Next(chars.Length)]);
        }
        return builder.ToString();
    }


    /// <summary>Plays the system sound for a MessageBeep type code (16 hand, 32 question, 48 exclamation,
    /// 64 asterisk; anything else the plain beep).</summary>
    public static void Play(object soundType)
    {
        switch (ToInt(soundType))
        {
            case 16: System.Media.SystemSounds.Hand.Play(); break;
            case 32: System.Media.SystemSounds.Question.Play(); break;
            case 48: System.Media.SystemSounds.Exclamation.Play(); break;
            case 64: System.Media.SystemSounds.Asterisk.Play(); break;
            default: System.Media.SystemSounds.Beep.Play(); break;
        }
    }


    // ================================================================ table rows

    private static bool IsLive(DataRow row)
    {
        return row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached;
    }

    private static bool CellEquals(DataRow row, string column, object value)
    {
        return string.Equals(ToText(row[column]), ToText(value), StringComparison.Ordinal);
    }

    /// <summary>The zero-based index of the first live row whose column holds the value, or -1.</summary>
    public static int FindRowIndex(DataTable table, string column, object value)
    {
        if (table == null)
            return -1;
        for (int i = 0; i < table.Rows.Count; i++)
        {
            if (IsLive(table.Rows[i]) && CellEquals(table.Rows[i], column, value))
                return i;
        }
        return -1;
    }


    /// <summary>The first live row whose column holds the value, or null.</summary>
    public static DataRow FindRow(DataTable table, string column, object value)
    {
        int index = FindRowIndex(table, column, value);
        return index < 0 ? null : table.Rows[index];
    }


    /// <summary>Whether a live row's column holds the value.</summary>
    public static bool ContainsValue(DataTable table, string column, object value)
    {
        return FindRowIndex(table, column, value) >= 0;
    }


    /// <summary>How many live rows hold the value in the column.</summary>
    public static int CountMatches(DataTable table, string column, object value)
    {
        if (table == null)
            return 0;
        return table.Rows.Cast<DataRow>().Count(row => IsLive(row) && CellEquals(row, column, value));
    }


    /// <summary>Removes the first row whose column holds the value; nothing when there is none.</summary>
    public static void DeleteRowByValue(DataTable table, string column, object value)
    {
        DataRow row = FindRow(table, column, value);
        if (row != null)
            table.Rows.Remove(row);
    }


    /// <summary>The one-based position of the first live row whose three columns hold the three values, or -1.</summary>
    public static int FindMatchingRow(DataTable table, string column1, string column2, string column3, object value1, object value2, object value3)
    {
        if (table == null)
            return -1;
        for (int i = 0; i < table.Rows.Count; i++)
        {
            DataRow row = table.Rows[i];
            if (IsLive(row) && CellEquals(row, column1, value1) && CellEquals(row, column2, value2) && CellEquals(row, column3, value3))
                return i + 1;
        }
        return -1;
    }


    /// <summary>Whether a live row's two columns hold the two values.</summary>
    public static bool SearchValueInDataTableTwoColumns(DataTable table, string column1, string column2, object value1, object value2)
    {
        if (table == null)
            return false;
        return table.Rows.Cast<DataRow>().Any(row => IsLive(row) && CellEquals(row, column1, value1) && CellEquals(row, column2, value2));
    }

    /// <summary>The one-based position of the first live row whose two columns hold the two values, or -1.</summary>
    public static int FindMatchingRow(DataTable table, string column1, string column2, object value1, object value2)
    {
        if (table == null)
            return -1;
        for (int i = 0; i < table.Rows.Count; i++)
        {
            DataRow row = table.Rows[i];
            if (IsLive(row) && CellEquals(row, column1, value1) && CellEquals(row, column2, value2))
                return i + 1;
        }
        return -1;
    }


    /// <summary>How many live rows a table holds (0 for none); new lines are numbered one past it.</summary>
    public static int GetRowCount(DataTable table)
    {
        if (table == null)
            return 0;
        return table.Rows.Cast<DataRow>().Count(IsLive);
    }


    /// <summary>Whether a table holds any live row.</summary>
    public static bool HasRows(DataTable table)
    {
        return GetRowCount(table) > 0;
    }


    /// <summary>Numbers the live rows 1, 2, 3 ... in the line-number column, in table order.</summary>
    public static void RenumberRows(DataTable table)
    {
        if (table == null)
            return;
        string column = StringTable.GetString2(-1716760493);
        if (!table.Columns.Contains(column))
            return;
        int number = 0;
        foreach (DataRow row in table.Rows)
        {
            if (IsLive(row))
                row[column] = ++number;
        }
    }


    // ================================================================ status line, hints, progress

    private static void OnStatusChanged()
    {
        StatusChanged?.Invoke(null, EventArgs.Empty);
    }

    /// <summary>Shows a text in the status line (an empty text clears it).</summary>
    public static void SetStatusText(string text)
    {
        StatusText = text ?? string.Empty;
        OnStatusChanged();
    }

    public static void ClearStatus() { SetStatusText(string.Empty); }

    /// <summary>Sets the progress of the running job, kept within 0..100.</summary>
    public static void SetProgress(int percent)
    {
        ProgressValue = Math.Max(0, Math.Min(100, percent));
        OnStatusChanged();
        Application.DoEvents();
    }

    public static void HideProgress() { SetProgress(0); }

    /// <summary>Progress through a loop: done of total items fills span points from start.</summary>
    public static void ReportProgress(decimal total, decimal done, int start, int span)
    {
        int percent = start;
        if (total > 0m)
            percent = start + (int)Math.Round(done / total * span, MidpointRounding.AwayFromZero);
        SetProgress(percent);
    }


    /// <summary>Shows the wait cursor; calls nest with <see cref="EndWait"/>.</summary>
    public static void BeginWait()
    {
        waitDepth++;
        Cursor.Current = Cursors.WaitCursor;
        Application.UseWaitCursor = true;
    }

    /// <summary>Ends one <see cref="BeginWait"/>; the normal cursor returns when the last one ends.</summary>
    public static void EndWait()
    {
        if (waitDepth > 0)
            waitDepth--;
        if (waitDepth == 0)
        {
            Application.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
        }
    }


    // ================================================================ machine and user

    /// <summary>The name of this computer, as the audit log records it.</summary>
    public static string GetMachineName()
    {
        return Environment.MachineName;
    }

    public static string GetMachineId() { return GetMachineName(); }

    /// <summary>The Windows login of the current user.</summary>
    public static string GetWindowsLogin()
    {
        return Environment.UserName;
    }


    /// <summary>This computer's first IPv4 address, or the loopback address when it has none.</summary>
    public static string GetLocalAddress()
    {
        try
        {
            foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(address))
                    return address.ToString();
            }
        }
        catch (SocketException)
        {
        }
        return IPAddress.Loopback.ToString();
    }


    /// <summary>Whether another copy of this program runs on this computer.</summary>
    public static bool IsAnotherInstanceRunning()
    {
        using (Process current = Process.GetCurrentProcess())
        {
            Process[] same = Process.GetProcessesByName(current.ProcessName);
            bool other = same.Any(p => p.Id != current.Id);
            foreach (Process p in same)
                p.Dispose();
            return other;
        }
    }


    /// <summary>Whether the host answers a ping within three seconds.</summary>
    public static bool CheckAccess(string host)
    {
        try
        {
            using (Ping ping = new Ping())
            {
                return ping.Send(host, 3000).Status == IPStatus.Success;
            }
        }
        catch (Exception ex) when (ex is PingException || ex is ArgumentException || ex is InvalidOperationException)
        {
            return false;
        }
    }


    // ================================================================ files and processes

    /// <summary>Opens a file, folder or address with the program the system has for it; a failure is shown.</summary>
    public static void OpenFile(string path)
    {
        try
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
        catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is FileNotFoundException || ex is InvalidOperationException)
        {
            MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }


    /// <summary>Runs a program in a folder with arguments and waits for it; its standard output goes to
    /// output and its error output (or the reason it could not start) to error.</summary>
    public static void RunProcess(string program, string workingFolder, string arguments, ref string error, ref string output)
    {
        ProcessStartInfo info = new ProcessStartInfo(program, arguments)
        {
            WorkingDirectory = workingFolder,
            UseShellExecute = false,
            CreateNoWindow = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        };
        try
        {
            using (Process process = Process.Start(info))
            {
                System.Threading.Tasks.Task<string> errorText = process.StandardError.ReadToEndAsync();
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                error = errorText.Result;
            }
        }
        catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is InvalidOperationException || ex is FileNotFoundException)
        {
            error = ex.Message;
            output = string.Empty;
        }
    }


    // ================================================================ editor and grid formats

    private static string FormatString(FormatKind kind)
    {
        switch (kind)
        {
            case FormatKind.Amount:
            case FormatKind.Price:
            case FormatKind.Quantity:
            case FormatKind.Percent:
                return "n2";
            case FormatKind.Rate:
                return "n4";
            case FormatKind.Integer:
                return "n0";
            case FormatKind.Plain:
                return "f0";
            case FormatKind.Date:
                return "d";
            case FormatKind.DateTime:
                return "g";
            default:
                return string.Empty;
        }
    }

    private static bool IsDate(FormatKind kind)
    {
        return kind == FormatKind.Date || kind == FormatKind.DateTime;
    }

    /// <summary>Gives a grid column, repository item or editor a number, date or text format. A text
    /// argument goes to the status line; other controls and grid views get the common style.</summary>
    private static void ApplyFormat(object target, FormatKind kind, bool alignRight)
    {
        if (target is string text)
        {
            SetStatusText(text);
            return;
        }
        if (target is TextEdit edit)
        {
            ApplyFormat(edit.Properties, kind, alignRight);
            return;
        }
        string format = FormatString(kind);
        FormatType type = kind == FormatKind.Text ? FormatType.None : IsDate(kind) ? FormatType.DateTime : FormatType.Numeric;
        HorzAlignment alignment = type == FormatType.Numeric && alignRight ? HorzAlignment.Far : HorzAlignment.Near;
        if (target is GridColumn column)
        {
            column.DisplayFormat.FormatType = type;
            column.DisplayFormat.FormatString = format;
            column.AppearanceCell.TextOptions.HAlignment = alignment;
            column.AppearanceCell.Options.UseTextOptions = true;
            return;
        }
        if (target is RepositoryItem item)
        {
            item.DisplayFormat.FormatType = type;
            item.DisplayFormat.FormatString = format;
            item.EditFormat.FormatType = type;
            item.EditFormat.FormatString = format;
            item.Appearance.TextOptions.HAlignment = alignment;
            item.Appearance.Options.UseTextOptions = true;
            if (item is RepositoryItemTextEdit textItem && kind != FormatKind.Text)
            {
                textItem.Mask.MaskType = IsDate(kind) ? MaskType.DateTime : MaskType.Numeric;
                textItem.Mask.EditMask = format;
            }
            return;
        }
        ApplyStyle(target);
    }

    /// <summary>The common look: a grid column or view gets centred headers (a view also loses its group
    /// panel), an editor or repository item plain text, a button the hand cursor. A text argument goes to
    /// the status line.</summary>
    public static void ApplyStyle(object target)
    {
        if (target is string text)
        {
            SetStatusText(text);
            return;
        }
        if (target is TextEdit || target is RepositoryItem)
        {
            ApplyFormat(target, FormatKind.Text, false);
            return;
        }
        if (target is GridColumn column)
        {
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            column.AppearanceHeader.Options.UseTextOptions = true;
            return;
        }
        if (target is GridView view)
        {
            view.OptionsView.ShowGroupPanel = false;
            foreach (GridColumn viewColumn in view.Columns)
                ApplyStyle(viewColumn);
            return;
        }
        if (target is SimpleButton button)
            button.Cursor = Cursors.Hand;
    }


    /// <summary>Amount format (two places, right-aligned).</summary>
    public static void FormatAmount(object target) { ApplyFormat(target, FormatKind.Amount, true); }

    /// <summary>Amount format; the flag keeps the text right-aligned (false leaves it at the left).</summary>
    public static void FormatAmount(object target, bool alignRight) { ApplyFormat(target, FormatKind.Amount, alignRight); }


    /// <summary>Quantity format (two places, right-aligned).</summary>
    public static void FormatQuantity(object target) { ApplyFormat(target, FormatKind.Quantity, true); }
    public static void FormatQuantity(object target, bool alignRight) { ApplyFormat(target, FormatKind.Quantity, alignRight); }


    /// <summary>Price format (two places, right-aligned).</summary>
    public static void FormatPrice(object target) { ApplyFormat(target, FormatKind.Price, true); }

    public static void SetPriceFormat(object target, bool alignRight) { ApplyFormat(target, FormatKind.Price, alignRight); }

    /// <summary>Exchange-rate format (four places, right-aligned).</summary>
    public static void FormatRateEdit(object target) { ApplyFormat(target, FormatKind.Rate, true); }


    /// <summary>Percent format (two places, right-aligned).</summary>
    public static void FormatPercent(object target) { ApplyFormat(target, FormatKind.Percent, true); }

    public static void ApplyPercentFormat(object target, bool alignRight) { ApplyFormat(target, FormatKind.Percent, alignRight); }

    /// <summary>Whole-number format (no places, right-aligned).</summary>
    public static void FormatInteger(object target) { ApplyFormat(target, FormatKind.Integer, true); }

    public static void KeyPressIntegerOnly(object target, bool alignRight) { ApplyFormat(target, FormatKind.Integer, alignRight); }

    /// <summary>Number without grouping (a code or a year).</summary>
    public static void SetPlainFormat(object target) { ApplyFormat(target, FormatKind.Plain, false); }

    /// <summary>Plain text: no number or date format.</summary>
    public static void FormatTextColumn(object target) { ApplyFormat(target, FormatKind.Text, false); }


    /// <summary>Short date format.</summary>
    public static void FormatDateEdit(object target) { ApplyFormat(target, FormatKind.Date, false); }

    public static void StyleDateEditable(object target) { FormatDateEdit(target); SetReadOnly(target, false); }

    /// <summary>Date and time format.</summary>
    public static void FormatDateTimeEdit(object target) { ApplyFormat(target, FormatKind.DateTime, false); }


    /// <summary>A short-date editor that the user cannot change.</summary>
    public static void FormatReadOnlyDateEdit(object target) { FormatDateEdit(target); SetReadOnly(target, true); }


    /// <summary>Makes an editor, repository item or grid column read-only, or editable again.</summary>
    private static void SetReadOnly(object target, bool readOnly)
    {
        if (target is TextEdit edit)
            edit.Properties.ReadOnly = readOnly;
        else if (target is RepositoryItem item)
            item.ReadOnly = readOnly;
        else if (target is GridColumn column)
        {
            column.OptionsColumn.AllowEdit = !readOnly;
            column.OptionsColumn.ReadOnly = readOnly;
        }
        else if (target is Control control)
            control.Enabled = !readOnly;
    }

    /// <summary>Lets the user change the editor (true) or not (false).</summary>
    public static void SetEditable(object target, bool editable) { SetReadOnly(target, !editable); }

    public static void MakeReadOnly(object target) { SetReadOnly(target, true); }
    public static void MakeEditable(object target) { SetReadOnly(target, false); }

    /// <summary>Marks a required field: its cells are shown on a light yellow background.</summary>
    public static void SetEditorHilightRequired(object target)
    {
        Color required = Color.LightYellow;
        if (target is TextEdit edit)
            target = edit.Properties;
        if (target is RepositoryItem item)
        {
            item.Appearance.BackColor = required;
            item.Appearance.Options.UseBackColor = true;
        }
        else if (target is GridColumn column)
        {
            column.AppearanceCell.BackColor = required;
            column.AppearanceCell.Options.UseBackColor = true;
        }
    }


    /// <summary>Clears an amount editor to zero; the flag also focuses it.</summary>
    public static void ClearNumericEdit(BaseEdit edit, bool focus)
    {
        edit.EditValue = 0m;
        if (focus)
            edit.Focus();
    }

    /// <summary>Focuses an editor; the flag also selects its whole text.</summary>
    public static void FocusEditor(TextEdit edit, bool selectAll)
    {
        edit.Focus();
        if (selectAll)
            edit.SelectAll();
    }


    /// <summary>Reads a value from a window's controls on the window's own thread: through Invoke when
    /// called from a worker thread, directly otherwise.</summary>
    public static T ReadOnUi<T>(Control owner, Func<T> read)
    {
        return owner.InvokeRequired ? (T)owner.Invoke(read) : read();
    }

    /// <summary>Adds a column to a grid view: its name, data field, caption, width, whether the user may
    /// edit it, a display format ("" for none; a date format when it reads as one, else a number format),
    /// whether it shows and its place.</summary>
    public static void AddGridColumn(GridView view, string name, string fieldName, string caption, int width, bool allowEdit, string format, bool visible, int visibleIndex)
    {
        GridColumn column = new GridColumn();
        column.Name = name;
        column.FieldName = fieldName;
        column.Caption = caption;
        column.Width = width;
        column.OptionsColumn.AllowEdit = allowEdit;
        if (!string.IsNullOrEmpty(format))
        {
            bool isDate = format.IndexOfAny(new[] { 'd', 'M', 'y', 'H', 'm', 's' }) >= 0 && !format.StartsWith("n", StringComparison.OrdinalIgnoreCase);
            column.DisplayFormat.FormatType = isDate ? FormatType.DateTime : FormatType.Numeric;
            column.DisplayFormat.FormatString = format;
            if (!isDate)
            {
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                column.AppearanceCell.Options.UseTextOptions = true;
            }
        }
        view.Columns.Add(column);
        column.Visible = visible;
        if (visible)
            column.VisibleIndex = visibleIndex;
    }


    // ================================================================ forms

    /// <summary>Sets an entry form's caption: the section, the title for the mode (1 new, 2 edit ...) and,
    /// when there is one, the document number, joined with " - ".</summary>
    public static void SetFormCaption(Form form, int mode, string title, string section, string number)
    {
        string[] parts = { section, title, number };
        form.Text = string.Join(" - ", parts.Where(part => !string.IsNullOrEmpty(part)));
    }


    /// <summary>Whether a form of the same type (and, with a key, opened for the same key) is already open
    /// under the MDI parent. When it is, it is closed if closeExisting is set (and false is returned so the
    /// new one opens), else brought to the front if activate is set. A new form that will open takes the
    /// key as its Tag.</summary>
    public static bool IsFormOpen(Form form, Form mdiParent, bool closeExisting, bool activate, object key)
    {
        Form[] open = mdiParent != null ? mdiParent.MdiChildren : Application.OpenForms.Cast<Form>().ToArray();
        foreach (Form child in open)
        {
            if (child == form || child.GetType() != form.GetType())
                continue;
            if (key != null && !string.Equals(ToText(child.Tag), ToText(key), StringComparison.Ordinal))
                continue;
            if (closeExisting)
            {
                child.Close();
                break;
            }
            if (activate)
            {
                if (child.WindowState == FormWindowState.Minimized)
                    child.WindowState = FormWindowState.Normal;
                child.Activate();
            }
            return true;
        }
        if (key != null && form.Tag == null)
            form.Tag = key;
        return false;
    }

    public static bool IsFormOpen(Form form, Form mdiParent) { return IsFormOpen(form, mdiParent, false, true, null); }
    public static bool IsFormOpen(Form form, Form mdiParent, bool closeExisting, bool activate) { return IsFormOpen(form, mdiParent, closeExisting, activate, null); }
    // For a form opened from another form: the new form goes under the opener's MDI parent.
    public static bool IsFormOpenUnderOpener(Form form, Form opener) { return IsFormOpen(form, opener.MdiParent); }

    /// <summary>Whether a form with this name is open.</summary>
    public static bool IsFormNameOpen(string formName)
    {
        return Application.OpenForms.Cast<Form>().Any(form => form.Name == formName);
    }

    // ================================================================ keys

    /// <summary>Moves the focus with the arrow keys: Up to the first control, Down to the second.</summary>
    public static void MoveFocus(Keys key, Control first, Control second)
    {
        if (key == Keys.Up)
            first.Focus();
        else if (key == Keys.Down)
            second.Focus();
    }


    /// <summary>Up on a list's top row moves the focus back to its search field.</summary>
    public static void HandleTopRowKey(Keys key, Control searchField)
    {
        if (key == Keys.Up)
            searchField.Focus();
    }


    // ================================================================ combo boxes and lists

    /// <summary>Adds an entry with a text and a value to a combo box; the flag clears the list first.</summary>
    public static void AddComboItem(ComboBoxEdit combo, string text, object value, bool clearFirst)
    {
        if (clearFirst)
            combo.Properties.Items.Clear();
        combo.Properties.Items.Add(new ComboItem(text, value));
    }


    /// <summary>Selects the combo entry that carries the value; nothing changes when none does.</summary>
    public static void SelectComboItem(ComboBoxEdit combo, object value)
    {
        foreach (object item in combo.Properties.Items)
        {
            if (item is ComboItem entry && string.Equals(ToText(entry.Value), ToText(value), StringComparison.Ordinal))
            {
                combo.SelectedItem = item;
                return;
            }
        }
    }


    /// <summary>The value of the selected combo entry (the text when it carries none).</summary>
    public static string GetSelectedValue(ComboBoxEdit combo)
    {
        if (combo.SelectedItem is ComboItem entry)
            return ToText(entry.Value);
        return ToText(combo.EditValue);
    }


    /// <summary>Empties a combo box.</summary>
    public static void ClearCombo(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        combo.EditValue = null;
    }

    /// <summary>Whether a list box holds the text.</summary>
    public static bool isInList(ListBoxControl list, string text)
    {
        foreach (object item in list.Items)
        {
            if (string.Equals(ToText(item), text, StringComparison.Ordinal))
                return true;
        }
        return false;
    }


    /// <summary>Lists the installed printers.</summary>
    public static void FillPrinterList(ComboBoxEdit combo)
    {
        combo.Properties.Items.Clear();
        foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            combo.Properties.Items.Add(printer);
    }

    /// <summary>Lists the common serial-port speeds.</summary>
    public static void LoadBaudRates(ComboBoxEdit combo)
    {
        FillCombo(combo, new object[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 });
    }

    /// <summary>Lists the serial-port speeds of the older devices.</summary>
    public static void LoadAlternateBaudRates(ComboBoxEdit combo)
    {
        FillCombo(combo, new object[] { 110, 300, 600, 1200, 2400, 4800, 9600 });
    }

    private static void FillCombo(ComboBoxEdit combo, object[] items)
    {
        combo.Properties.Items.Clear();
        foreach (object item in items)
            combo.Properties.Items.Add(item);
    }

    /// <summary>Lists the currency symbols of the installed cultures, the current one first.</summary>
    public static void FillStandardCombo(ComboBoxEdit combo)
    {
        string current = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
        object[] symbols = new[] { current }
            .Concat(CultureInfo.GetCultures(CultureTypes.SpecificCultures).Select(c => c.NumberFormat.CurrencySymbol))
            .Distinct().Cast<object>().ToArray();
        FillCombo(combo, symbols);
        combo.EditValue = current;
    }

    // ================================================================ months

    /// <summary>The name of month 1..12 in the current culture; other numbers give an empty text.</summary>
    public static string GetMonthName(int month)
    {
        if (month < 1 || month > 12)
            return string.Empty;
        return CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);
    }


    /// <summary>The number 1..12 of a month name (any case), or 0 when the text names no month.</summary>
    public static int GetMonthNumber(string name)
    {
        for (int month = 1; month <= 12; month++)
        {
            if (string.Equals(GetMonthName(month), (name ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase))
                return month;
        }
        return 0;
    }


    /// <summary>Lists the twelve month names.</summary>
    public static void FillMonths(ComboBoxEdit combo)
    {
        FillCombo(combo, Enumerable.Range(1, 12).Select(month => (object)GetMonthName(month)).ToArray());
    }

}
