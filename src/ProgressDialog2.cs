/*
 * Defines three value and helper types and a tabbed progress form. ByteValue2 and ArrayElementRef
 * are TreeNode-derived holders that can be cloned, filled from another node and read or written
 * through a boxed object. DispatchProxy2 passes each call and its arguments to the host returned
 * by EmbeddedResources.GetHost() and casts whatever comes back. ProgressDialog2 walks the user
 * from a start tab to a confirm tab and then to a progress tab, where it starts a LookupLauncher.
 * That launcher is handed the form itself, and the form's public progress, status and log members
 * are what it can update.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// Holds a single byte. Other numeric nodes convert into it through BoxedValue or CopyFrom.
/// </summary>
sealed class ByteValue2 : TreeNode
{
    private byte data;

    public ByteValue2()
        : base(12)
    {
    }

    #region Properties

    public byte GetValue()
    {
        return data;
    }

    public void SetValue(byte value)
    {
        data = value;
    }

    #endregion

    /// <summary>
    /// Builds a new node that carries the same byte and tag. Nothing else is copied.
    /// </summary>
    public override TreeNode Clone()
    {
        ByteValue2 copy = new ByteValue2();
        copy.SetValue(data);
        copy.SetTag(GetTag());
        return copy;
    }

    /// <summary>
    /// The getter boxes the stored byte. The setter narrows known numeric types with explicit casts
    /// and sends anything else to Convert.ToByte.
    /// </summary>
    public override object BoxedValue
    {
        get
        {
            return GetValue();
        }
        set
        {
            // The casts keep only the low 8 bits in an unchecked context, so an int 300 becomes 44
            // (300 - 256) and a float 3.7 becomes 3. A boxed byte, sbyte, string or decimal
            // matches none of these tests and falls to Convert.ToByte, which throws
            // OverflowException when out of range (sbyte -1, for example) and FormatException on
            // text it cannot parse.
            if (value is short) SetValue((byte)((short)value));
            else if (value is int) SetValue((byte)((int)value));
            else if (value is long) SetValue((byte)((long)value));
            else if (value is ushort) SetValue((byte)((ushort)value));
            else if (value is uint) SetValue((byte)((uint)value));
            else if (value is ulong) SetValue((byte)((ulong)value));
            else if (value is float) SetValue((byte)((float)value));
            else if (value is double) SetValue((byte)((double)value));
            else SetValue(Convert.ToByte(value));
        }
    }

    /// <summary>
    /// Picks a conversion from the source's kind and casts the source to the matching concrete
    /// class. A source whose class does not match its kind throws InvalidCastException. Returns
    /// this so calls can be chained.
    /// </summary>
    public override TreeNode CopyFrom(TreeNode value)
    {
        // The tag is copied before the switch, so a source of an unsupported kind still changes
        // this node's tag before the exception is thrown.
        SetTag(value.GetTag());
        switch ((ValueKind)value.GetKind())
        {
            case ValueKind.Byte:
                // The Byte, Enum and Object cases go through Convert.ToByte, which range-checks
                // and throws on overflow. The other cases use casts, which wrap.
                SetValue(Convert.ToByte(((ByteValue)value).GetValue()));
                break;
            case ValueKind.Byte2:
                SetValue(((ByteValue2)value).GetValue());
                break;
            case ValueKind.Date:
                SetValue((byte)((DateValue)value).GetValue());
                break;
            case ValueKind.ErrorCode:
                SetValue((byte)((ErrorCodeException)value).GetCode());
                break;
            case ValueKind.Double2:
                SetValue((byte)((DoubleValue2)value).GetValue());
                break;
            case ValueKind.Link:
                SetValue((byte)((LinkValue)value).GetValue());
                break;
            case ValueKind.Enum:
                SetValue(Convert.ToByte(((EnumWrapper)value).GetValue()));
                break;
            case ValueKind.Double:
                SetValue((byte)((DoubleValue)value).GetValue());
                break;
            case ValueKind.Single:
                SetValue((byte)((SingleValue)value).GetSingle());
                break;
            case ValueKind.IntPtr:
                // IntPtr.ToInt32 throws OverflowException on a 64-bit value outside the int range.
                // Otherwise the value is first narrowed to 32 bits and then cast to a byte.
                SetValue((byte)((IntPtrValue)value).GetValue().ToInt32());
                break;
            case ValueKind.UIntPtr:
                SetValue((byte)((NuintValue)value).Value().ToUInt32());
                break;
            case ValueKind.UShort:
                SetValue((byte)((UShortValue)value).GetValue());
                break;
            case ValueKind.Char:
                SetValue((byte)((CharValue)value).GetValue());
                break;
            case ValueKind.UInt64:
                SetValue((byte)((UInt64Value)value).Value());
                break;
            case ValueKind.Object:
                SetValue(Convert.ToByte(((ObjectCell)value).Value()));
                break;
            // Any kind not listed, including the other reference kinds, is rejected here.
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}

/// <summary>
/// Has no logic of its own. Each method puts its arguments in an object array, with this first for
/// instance methods, and passes it with a fixed string key to the host's Invoke or InvokeVoid. The
/// result is cast to the declared return type, so a host result of another type throws
/// InvalidCastException.
/// </summary>
sealed class DispatchProxy2
{
    private byte[] data;
    private byte[,] table;

    public DispatchProxy2()
    {
        // Initialize runs in the constructor, so the host is given the new instance before any
        // other method can be called on it.
        Initialize();
    }

    private static readonly Random random = new Random();
    private static readonly object syncRoot = new object();

    /// <summary>
    /// Static, so unlike the other methods it sends only min and max and no instance.
    /// </summary>
    public static int Combine(int min, int max)
    {
        object[] args = new object[] {min, max};
        return (int) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "e\\];D_ns6u", args);
    }

    public void Initialize()
    {
        object[] args = new object[] {this};
        EmbeddedResources.GetHost().InvokeVoid(EmbeddedResources.GetResourceStream(), "2T!GO_ns6r", args);
    }

    /// <summary>
    /// Encode, Render and their byte-array forms all take the same salt, iteration count and SHA256
    /// flag. Each is routed to its own key, so they are separate host operations.
    /// </summary>
    public string Encode(string saltValue, string password, int passwordIterations, bool useSHA256)
    {
        object[] e = new object[] {this,
                                   saltValue,
                                   password,
                                   passwordIterations,
                                   useSHA256};
        return (string) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "K#5LF_ns7!", e);
    }

    public string EncodeBytes(string saltValue, byte[] data, int passwordIterations, bool useSHA256)
    {
        object[] e = new object[] {this,
                                   saltValue,
                                   data,
                                   passwordIterations,
                                   useSHA256};
        return (string) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "gqq%K_ns7\"", e);
    }

    private string EncodeBytesCore(string saltValue, byte[] data, int passwordIterations, bool useSHA256)
    {
        object[] c = new object[] {this, saltValue, data, passwordIterations, useSHA256};
        return (string) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "DSjB2_ns7$", c);
    }

    public string Render(string saltValue, string password, int passwordIterations, bool useSHA256)
    {
        object[] c = new object[] {this,
                                   saltValue,
                                   password,
                                   passwordIterations,
                                   useSHA256};
        return (string) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "GJ_>;_ns7!", c);
    }

    public string Transform(string saltValue, byte[] data, int passwordIterations, bool useSHA256)
    {
        object[] b = new object[] {this,
                                   saltValue,
                                   data,
                                   passwordIterations,
                                   useSHA256};
        return (string) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), ";8U;j_ns5V", b);
    }

    private string TransformCore(string saltValue, byte[] data, int passwordIterations, bool useSHA256)
    {
        object[] b = new object[] {this,
                                   saltValue,
                                   data,
                                   passwordIterations,
                                   useSHA256};
        return (string) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "*Q#e6_ns5W", b);
    }

    private byte[] ApplyBlocks(byte[] input, object[] parts)
    {
        object[] a = new object[] {this, input, parts};
        return (byte[]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "6c-g\\_ns5_", a);
    }

    private object[] SplitBlocks(byte[] input)
    {
        object[] q = new object[] {this, input};
        return (object[]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "KYk^H_ns5b", q);
    }

    private byte[] ShiftBytes(byte[] input, int value)
    {
        object[] d = new object[] {this, input, value};
        return (byte[]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "Cr400_ns5f", d);
    }

    private byte[] MixBytes(byte[] input, byte[] value)
    {
        object[] d = new object[] {this, input, value};
        return (byte[]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "YenAt_ns5g", d);
    }

    private byte[] SliceBytes(byte[] input, int offset, int count)
    {
        object[] a = new object[] {this, input, offset, count};
        return (byte[]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), ";SpDk_ns5h", a);
    }

    private int[,] ProcessRows(int[,] input, int value)
    {
        object[] d = new object[] {this, input, value};
        return (int[,]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "NP`ZQ_ns5i", d);
    }

    private int[,] ProcessColumns(int[,] input, int value)
    {
        object[] d = new object[] {this, input, value};
        return (int[,]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "S\\i@a_ns5j", d);
    }

    private int[,] ProcessCells(int[,] input, int value)
    {
        object[] c = new object[] {this, input, value};
        return (int[,]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "q81+h_ns5m", c);
    }

    private int[,] ApplyRound(int[,] input, object[] parts, int offset, int count)
    {
        object[] a = new object[] {this, input, parts, offset, count};
        return (int[,]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "Xhr&q_ns5n", a);
    }

    private int[] TransformWord(int[] value)
    {
        object[] b = new object[] {this, value};
        return (int[]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "Wku`n_ns5o", b);
    }

    private int[] RotateWord(int[] value)
    {
        object[] b = new object[] {this, value};
        return (int[]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "2o<PP_ns5o", b);
    }

    private int[] MixWord(int[] value)
    {
        object[] b = new object[] {this, value};
        return (int[]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "8A`?a_ns5p", b);
    }

    private string BytesToText(byte[] input)
    {
        object[] c = new object[] {this, input};
        return (string) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "9Z\"ce_ns5q", c);
    }

    private byte[] TextToBytes(string input)
    {
        object[] b = new object[] {this, input};
        return (byte[]) EmbeddedResources.GetHost().Invoke(EmbeddedResources.GetResourceStream(), "3PrbR_ns5q", b);
    }
}

/// <summary>
/// Refers to a single element of an array. It stores the array and an index path and reaches the
/// element only when BoxedValue is read or written.
/// </summary>
sealed class ArrayElementRef : ComparableValue
{
    private Array elements;
    private int[] indices;

    /// <summary>
    /// The value 11 given to the base is the same number CopyFrom compares against GetKind().
    /// </summary>
    public ArrayElementRef()
        : base(11)
    {
    }

    #region Properties

    public Array GetElements()
    {
        return elements;
    }

    public void SetElements(Array value)
    {
        elements = value;
    }

    public int[] GetIndices()
    {
        return indices;
    }

    public void SetIndices(int[] value)
    {
        indices = value;
    }

    #endregion

    public override object BoxedValue
    {
        get
        {
            // Array.GetValue with an int[] path throws ArgumentException when the path length
            // differs from the array's rank, and IndexOutOfRangeException when an index is outside
            // its dimension.
            return GetElements().GetValue(GetIndices());
        }
        set
        {
            // Array.SetValue writes straight into the referenced array and throws
            // InvalidCastException if the value cannot be stored in that element type.
            GetElements().SetValue(value, GetIndices());
        }
    }

    /// <summary>
    /// The clone shares the same array and the same indices array as the original. A write through
    /// either reference changes the same element, and changing the indices array moves both
    /// references.
    /// </summary>
    public override TreeNode Clone()
    {
        ArrayElementRef copy = new ArrayElementRef();
        copy.SetElements(GetElements());
        copy.SetIndices(GetIndices());
        copy.SetTargetType(GetTargetType());
        copy.SetTag(GetTag());
        return copy;
    }

    public override TreeNode CopyFrom(TreeNode value)
    {
        SetTag(value.GetTag());
        // Only another ArrayElementRef is accepted. Its references are copied as they stand, so
        // afterwards both nodes point at the same element.
        if (value.GetKind() == 11)
        {
            ArrayElementRef source = (ArrayElementRef) value;
            SetElements(source.GetElements());
            SetIndices(source.GetIndices());
            SetTargetType(source.GetTargetType());
        }
        else throw new ArgumentOutOfRangeException();
        return this;
    }

    /// <summary>
    /// Two references are equivalent only when they hold the very same array instance (equal
    /// contents are not enough) and ArrayComparer considers their index paths equal.
    /// </summary>
    public override bool IsEquivalentTo(ComparableValue other)
    {
        // Casts without checking, so passing a ComparableValue of any other type throws
        // InvalidCastException.
        ArrayElementRef target = (ArrayElementRef) other;
        if (ReferenceEquals(GetElements(), target.GetElements()))
        {
            if (ArrayComparer.AreEqual(GetIndices(), target.GetIndices())) return true;
        }
        return false;
    }
}

public sealed class ProgressDialog2 : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess database;
    private LookupService lookupService;
    /// <summary>
    /// Closing is cancelled only when blockClose is true and allowClose is false. The caller can
    /// set blockClose while work runs and set allowClose to release the form.
    /// </summary>
    private bool allowClose;
    private bool blockClose;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage startPage;
    private DevExpress.XtraEditors.SimpleButton updateButton;
    private DevExpress.XtraTab.XtraTabPage confirmPage;
    private DevExpress.XtraEditors.LabelControl titleLabel;
    private DevExpress.XtraEditors.LabelControl noteLabel;
    private DevExpress.XtraTab.XtraTabPage progressPage;
    private DevExpress.XtraEditors.SimpleButton confirmButton;
    /// <summary>
    /// Public so that code given this form, such as the LookupLauncher, can drive the progress bar,
    /// status text, log and close button directly.
    /// </summary>
    public DevExpress.XtraEditors.ProgressBarControl progressBar;
    public DevExpress.XtraEditors.LabelControl statusLabel;
    public DevExpress.XtraEditors.ListBoxControl logList;
    public DevExpress.XtraEditors.SimpleButton closeButton;
    private ArrayList items = new ArrayList();

    public ProgressDialog2()
    {
        // Must run first, because progressBar is created inside InitializeComponent and setting
        // its value before that call would throw NullReferenceException.
        InitializeComponent();
        // Both data services are built from the session that is current when the form is
        // constructed. A later change of session does not reach this form.
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        progressBar.EditValue = 0;
    }

    public void SetProgressValue(int value)
    {
        progressBar.EditValue = value;
    }

    public void SetProgressMaximum(int value)
    {
        progressBar.Properties.Maximum = value;
    }

    public void SetAllowClose(bool value)
    {
        allowClose = value;
    }

    public void SetBlockClose(bool value)
    {
        blockClose = value;
    }

    public bool GetBlockClose()
    {
        return blockClose;
    }

    /// <summary>
    /// Appends the message, then selects and scrolls to the new last item so the newest line stays
    /// in view.
    /// </summary>
    public void AddLogMessage(string value)
    {
        logList.Items.Add(value);
        logList.SetSelected(logList.Items.Count - 1, true);
        logList.MakeItemVisible(logList.Items.Count - 1);
    }

    private void ProgressDialog2_Load(object sender, EventArgs e)
    {
        ApplyModeTexts();
    }

    /// <summary>
    /// Replaces the start tab's texts and button image only in Client mode or when no mode is set.
    /// In any other mode the designer defaults set in InitializeComponent remain.
    /// </summary>
    private void ApplyModeTexts()
    {
        if (Settings2.CurrentModeKind == Settings2.ModeKind.Client || Settings2.CurrentModeKind == Settings2.ModeKind.None)
        {
            titleLabel.Text = StringTable.GetString2(-1717061867);
            noteLabel.Text = StringTable.GetString2(-1717061894);
            updateButton.Image = iResLib.Properties.Resources.transfer_item_balik;
        }
    }

    /// <summary>
    /// Passes this form to the launcher so the launcher can report progress back through the public
    /// members while DispatchCommand runs.
    /// </summary>
    private void StartProcess()
    {
        LookupLauncher maincallback = new LookupLauncher(StringTable.GetString2(-1717098594), string.Empty, this);
        maincallback.DispatchCommand();
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        // Close still raises FormClosing, so this button does nothing while closing is blocked and
        // not allowed.
        Close();
    }

    private void updateButton_Click(object sender, EventArgs e)
    {
        tabControl.SelectedTabPage = confirmPage;
    }

    private void ProgressDialog2_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (blockClose && !allowClose)
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// The progress tab is shown before StartProcess so its controls are on screen when the
    /// launcher begins reporting.
    /// </summary>
    private void confirmButton_Click(object sender, EventArgs e)
    {
        tabControl.SelectedTabPage = progressPage;
        StartProcess();
    }

    /// <summary>
    /// Runs a parameterised query with the item code. Because each row overwrites fileName, the
    /// method returns the column value from the last row, or an empty string when the table is null
    /// or has no rows.
    /// </summary>
    public string QueryFirstValue(string itmKdBrg)
    {
        DataTable tDB = null;
        database.Prepare(StringTable.GetString2(-1717061989));
        database.AddParameter(StringTable.GetString2(-1716780076), itmKdBrg);
        // tDB is filled through the ref argument. It stays null if Fill produces no table, which
        // the null check below handles.
        database.Fill(StringTable.GetString2(-1716779134), ref tDB, true);

        string fileName = string.Empty;
        if (tDB != null)
        {
            for (int i = 0; i < tDB.Rows.Count; i++)
            {
                fileName = BeepPlayer.ToText(tDB.Rows[i][StringTable.GetString2(-1716777794)]);
            }
        }
        tDB = null;
        return fileName;
    }

    /// <summary>
    /// Disposes the designer's component container only when called from Dispose() and not from a
    /// finalizer, then lets the base form release its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Pauses layout and begins initialisation on the tab control, list and progress bar before
    /// setting their properties, then ends and resumes them in reverse order at the end. Also wires
    /// the click, Load and FormClosing handlers that drive the tab sequence.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(ProgressDialog2));
        tabControl = new DevExpress.XtraTab.XtraTabControl();
        startPage = new DevExpress.XtraTab.XtraTabPage();
        noteLabel = new DevExpress.XtraEditors.LabelControl();
        titleLabel = new DevExpress.XtraEditors.LabelControl();
        updateButton = new DevExpress.XtraEditors.SimpleButton();
        confirmPage = new DevExpress.XtraTab.XtraTabPage();
        confirmButton = new DevExpress.XtraEditors.SimpleButton();
        progressPage = new DevExpress.XtraTab.XtraTabPage();
        logList = new DevExpress.XtraEditors.ListBoxControl();
        progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        statusLabel = new DevExpress.XtraEditors.LabelControl();
        closeButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize) tabControl).BeginInit();
        tabControl.SuspendLayout();
        startPage.SuspendLayout();
        confirmPage.SuspendLayout();
        progressPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) logList).BeginInit();
        ((System.ComponentModel.ISupportInitialize) progressBar.Properties).BeginInit();
        SuspendLayout();
        tabControl.Anchor =
            ((AnchorStyles)
             (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
        tabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
        tabControl.Location = new System.Drawing.Point(12, 12);
        tabControl.Name = StringTable.GetString2(-1717066315);
        tabControl.SelectedTabPage = startPage;
        tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
        tabControl.Size = new System.Drawing.Size(649, 341);
        tabControl.TabIndex = 0;
        tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {startPage, confirmPage, progressPage});
        startPage.Controls.Add(noteLabel);
        startPage.Controls.Add(titleLabel);
        startPage.Controls.Add(updateButton);
        startPage.Name = StringTable.GetString2(-1717066310);
        startPage.Size = new System.Drawing.Size(647, 316);
        startPage.Text = StringTable.GetString2(-1717066322);
        noteLabel.Anchor = AnchorStyles.None;
        noteLabel.Appearance.Font =
            new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular,
                                    System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        noteLabel.Appearance.TextOptions.HAlignment =
            DevExpress.Utils.HorzAlignment.Center;
        noteLabel.Appearance.TextOptions.VAlignment =
            DevExpress.Utils.VertAlignment.Top;
        noteLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        noteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        noteLabel.Location = new System.Drawing.Point(52, 181);
        noteLabel.Name = StringTable.GetString2(-1717066352);
        noteLabel.Size = new System.Drawing.Size(540, 86);
        noteLabel.TabIndex = 2;
        noteLabel.Text = StringTable.GetString2(-1717066364);
        titleLabel.Anchor = AnchorStyles.None;
        titleLabel.Appearance.Font =
            new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Bold,
                                     System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        titleLabel.Appearance.TextOptions.HAlignment =
            DevExpress.Utils.HorzAlignment.Center;
        titleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        titleLabel.Location = new System.Drawing.Point(52, 15);
        titleLabel.Name = StringTable.GetString2(-1716716882);
        titleLabel.Size = new System.Drawing.Size(540, 37);
        titleLabel.TabIndex = 1;
        titleLabel.Text = StringTable.GetString2(-1717066380);
        updateButton.Anchor = AnchorStyles.None;
        updateButton.Image = (System.Drawing.Image) (resources.GetObject(StringTable.GetString2(-1717065943)));
        updateButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        updateButton.Location = new System.Drawing.Point(194, 58);
        updateButton.Name = StringTable.GetString2(-1717066376);
        updateButton.Size = new System.Drawing.Size(243, 106);
        updateButton.TabIndex = 0;
        updateButton.Click += new EventHandler(updateButton_Click);
        confirmPage.Controls.Add(confirmButton);
        confirmPage.Name = StringTable.GetString2(-1717066388);
        confirmPage.Size = new System.Drawing.Size(647, 316);
        confirmPage.Text = StringTable.GetString2(-1717066416);
        confirmButton.Anchor = AnchorStyles.None;
        confirmButton.Appearance.Font =
            new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold,
                                    System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        confirmButton.Appearance.Options.UseFont = true;
        confirmButton.Image = (System.Drawing.Image) (resources.GetObject(StringTable.GetString2(-1716597700)));
        confirmButton.Location = new System.Drawing.Point(239, 118);
        confirmButton.Name = StringTable.GetString2(-1716597738);
        confirmButton.Size = new System.Drawing.Size(183, 76);
        confirmButton.TabIndex = 8;
        confirmButton.Text = StringTable.GetString2(-1717062499);
        confirmButton.Click += new EventHandler(confirmButton_Click);
        progressPage.Controls.Add(logList);
        progressPage.Controls.Add(progressBar);
        progressPage.Controls.Add(statusLabel);
        progressPage.Name = StringTable.GetString2(-1717066101);
        progressPage.Size = new System.Drawing.Size(541, 285);
        progressPage.Text = StringTable.GetString2(-1717066113);
        logList.Anchor =
            ((AnchorStyles)
             ((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        logList.Appearance.Options.UseTextOptions = true;
        logList.Appearance.TextOptions.VAlignment =
            DevExpress.Utils.VertAlignment.Top;
        logList.Appearance.TextOptions.WordWrap =
            DevExpress.Utils.WordWrap.NoWrap;
        logList.Location = new System.Drawing.Point(21, 78);
        logList.Name = StringTable.GetString2(-1717066480);
        logList.Size = new System.Drawing.Size(494, 187);
        logList.TabIndex = 14;
        progressBar.Anchor =
            ((AnchorStyles)
             (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        progressBar.Location = new System.Drawing.Point(21, 54);
        progressBar.Name = StringTable.GetString2(-1717066484);
        progressBar.Size = new System.Drawing.Size(494, 18);
        progressBar.TabIndex = 12;
        statusLabel.Anchor = AnchorStyles.Top;
        statusLabel.Appearance.Font =
            new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular,
                                    System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        statusLabel.Appearance.TextOptions.HAlignment =
            DevExpress.Utils.HorzAlignment.Center;
        statusLabel.Appearance.TextOptions.VAlignment =
            DevExpress.Utils.VertAlignment.Top;
        statusLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        statusLabel.Location = new System.Drawing.Point(53, 32);
        statusLabel.Name = StringTable.GetString2(-1716764885);
        statusLabel.Size = new System.Drawing.Size(434, 40);
        statusLabel.TabIndex = 3;
        statusLabel.Text = StringTable.GetString2(-1717066499);
        closeButton.Anchor =
            ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
        closeButton.Image = (System.Drawing.Image) (resources.GetObject(StringTable.GetString2(-1716754737)));
        closeButton.Location = new System.Drawing.Point(578, 365);
        closeButton.Name = StringTable.GetString2(-1716754758);
        closeButton.Size = new System.Drawing.Size(84, 30);
        closeButton.TabIndex = 2;
        closeButton.Text = StringTable.GetString2(-1716754773);
        closeButton.Click += new EventHandler(closeButton_Click);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode =
            System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(675, 401);
        this.Controls.Add(closeButton);
        this.Controls.Add(tabControl);
        this.Icon = (System.Drawing.Icon) (resources.GetObject(StringTable.GetString2(-1716764968)));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(691, 440);
        this.Name = StringTable.GetString2(-1717062080);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717062106);
        FormClosing += new FormClosingEventHandler(ProgressDialog2_FormClosing);
        Load += new EventHandler(ProgressDialog2_Load);
        ((System.ComponentModel.ISupportInitialize) tabControl).EndInit();
        tabControl.ResumeLayout(false);
        startPage.ResumeLayout(false);
        confirmPage.ResumeLayout(false);
        progressPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) logList).EndInit();
        ((System.ComponentModel.ISupportInitialize) progressBar.Properties).EndInit();
        ResumeLayout(false);
    }
}
