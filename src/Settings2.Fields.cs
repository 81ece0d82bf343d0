/*
 * Holds several unrelated pieces: a large set of mutable static settings with their starting
 * values, a Win32 beep import, a tree node that stores one enum value, a byte-range holder stamped
 * with its creation time, and a block transform that builds its backing implementation on first
 * use. The static settings are plain shared fields, so every reader sees whatever was assigned
 * last. The enum node turns incoming numbers into enum values, using the type of the value it
 * already holds or else its tag's type. The block transform sizes its blocks from the key's
 * modulus when constructed, creates the real transform under a lock on the first TransformBlock
 * call, and can replace a failing native transform with a managed one.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

public sealed partial class Settings2
{
    public static int ProcessedCount;

    public static int FailedCount;

    public static string TextSlot1 = string.Empty;

    public static string TextSlot2 = string.Empty;

    public static string TextSlot3 = string.Empty;

    public static string TextSlot4 = string.Empty;

    public static string TextSlot5 = string.Empty;

    public static string TextSlot6 = string.Empty;

    public static string TextSlot7 = string.Empty;

    public static string TextSlot8 = string.Empty;

    public static string TextSlot9 = string.Empty;

    public static string TextSlot10 = string.Empty;

    public static string TextSlot11 = string.Empty;

    public static string TextSlot12 = string.Empty;

    public static string TextSlot13 = string.Empty;

    public static string TextSlot14 = string.Empty;

    public static int CountSlot1 = 10;

    /// <summary>
    /// Like every field initialized from StringTable.GetString2, this is read once during the
    /// class's static initialization, in declaration order, and keeps that string until something
    /// assigns the field.
    /// </summary>
    public static string ActiveScope = StringTable.GetString2(-1716689089);

    public static int CountSlot2 = 10;

    public static string ScopeText = StringTable.GetString2(-1716778105);

    public static int RetryLimit1 = 2;

    public static int RetryLimit2 = 2;

    public static int RetryLimit3 = 2;

    public static int DecimalPlaces = 2;

    public static int RetryLimit5 = 2;

    public static int RetryLimit6 = 2;

    /// <summary>
    /// The default size of 420 by 347 has the same height as the reference size of 312 by 347 and
    /// is 108 wider.
    /// </summary>
    public static int DefaultWidth = 420;

    public static int DefaultHeight = 347;

    public static int ReferenceWidth = 312;

    public static int ReferenceHeight = 347;

    public static bool UseLegacyLayout;

    /// <summary>
    /// TitleText, CaptionText and FooterText read the same table entry, so they start equal and
    /// differ only after one of them is reassigned.
    /// </summary>
    public static string TitleText = StringTable.GetString2(-1716726319);

    public static string CaptionText = StringTable.GetString2(-1716726319);

    public static string FooterText = StringTable.GetString2(-1716726319);

    /// <summary>
    /// MinimumAmount starts at 10, while MaximumAmount has no initializer and starts at the decimal
    /// default of zero.
    /// </summary>
    public static decimal MinimumAmount = new decimal(10);

    public static decimal MaximumAmount;

    public static int OpeningMonth = 1;

    public static int StartYear = 2011;

    public static int StartMonth = 12;

    public static int EndYear = 2011;

    public static int EndMonth = 1;

    public static string NoteFirst = string.Empty;

    public static string NoteSecond = string.Empty;

    public static bool ShowHeader = true;

    public static bool ShowFooter = true;

    public static bool ShowBorder = true;

    public static string HeaderText = string.Empty;

    public static string FooterValue = string.Empty;

    public static bool EnableSorting = true;

    public static bool EnableFiltering = true;

    public static bool EnablePaging = true;

    public static bool AllowExport = false;

    public static string ExportPath = string.Empty;

    public static string ExportName = string.Empty;

    public static string ExportFolder = string.Empty;

    public static string ExportSuffix = StringTable.GetString2(-1716772351);

    public static string Remarks = string.Empty;

    public static bool RemarksFlag = false;

    public static int DatabasePort = 0;

    public static string DatabasePassword = string.Empty;

    public static string DatabaseUser = string.Empty;

    public static string DatabaseName = string.Empty;

    public static string DatabaseHost = string.Empty;

    public static bool AutoRefresh = true;

    /// <summary>
    /// RefreshIntervalMs and SaveIntervalMs both start at 900000, which is 15 minutes when read as
    /// milliseconds.
    /// </summary>
    public static int RefreshIntervalMs = 900000;

    public static bool AutoSave = true;

    public static int SaveIntervalMs = 900000;

    public static bool ConfirmClose = true;

    public static string DateFormat = StringTable.GetString2(-1716689115);

    public static string TimeFormat = StringTable.GetString2(-1716689109);

    /// <summary>
    /// Reads the same table entry as TimeFormat.
    /// </summary>
    public static string TimeFormat2 = StringTable.GetString2(-1716689109);

    public static string Culture = string.Empty;

    public static bool IsDirty;

    public static bool IsBusy;

    public static bool IsReadOnly;

    public static string LabelSlot1 = string.Empty;

    public static string LabelSlot2 = string.Empty;

    public static string LabelSlot3 = string.Empty;

    public static string LabelSlot4 = string.Empty;

    public static string LabelSlot5 = string.Empty;

    public static string LabelSlot6 = string.Empty;

    public static string LabelSlot7 = string.Empty;

    public static string LabelSlot8 = string.Empty;

    public static string LabelSlot9 = string.Empty;

    public static string LabelSlot10 = string.Empty;

    public static string LabelSlot11 = string.Empty;

    public static string LabelSlot12 = string.Empty;

    public static string LabelSlot13 = string.Empty;

    public static string LabelSlot14 = string.Empty;

    public static string LabelSlot15 = string.Empty;

    public static string LabelSlot16 = string.Empty;

    public static bool IsPreviewMode;

    public static string ValueSlot1 = string.Empty;

    public static string ValueSlot2 = string.Empty;

    public static string ValueSlot3 = string.Empty;

    public static string ValueSlot4 = string.Empty;

    public static string ValueSlot5 = string.Empty;

    public static string ValueSlot6 = string.Empty;

    public static string ValueSlot7 = string.Empty;

    public static string ValueSlot8 = string.Empty;

    public static string ValueSlot9 = string.Empty;

    public static string ValueSlot10 = string.Empty;

    public static string ValueSlot11 = string.Empty;

    public static string ValueSlot12 = string.Empty;

    public static string ValueSlot13 = string.Empty;

    public static string ValueSlot14 = string.Empty;

    public static string ValueSlot15 = string.Empty;

    public static string ValueSlot16 = string.Empty;

    public static string ValueSlot17 = string.Empty;

    public static string ValueSlot18 = string.Empty;

    public static string ValueSlot19 = string.Empty;

    public static string ValueSlot20 = string.Empty;

    public static string ValueSlot21 = string.Empty;

    public static decimal DefaultRate;

    public static string CodeSlot1 = string.Empty;

    public static string CodeSlot2 = string.Empty;

    public static string CodeSlot3 = string.Empty;

    public static string CodeSlot4 = string.Empty;

    public static string CodeSlot5 = string.Empty;

    public static string CodeSlot6 = string.Empty;

    public static string CodeSlot7 = string.Empty;

    public static bool ShowPager = true;

    public static int PageSize = 100;

    public static bool ShowPageNumbers = true;

    public static bool IsSelectable;

    public static bool IsMultiSelect;

    public static string HintSlot1 = string.Empty;

    public static string HintSlot2 = string.Empty;

    public static string HintSlot3 = string.Empty;

    public static string HintSlot4 = string.Empty;

    /// <summary>
    /// LookupKey1 to LookupKey10 draw on only four table entries: keys 2, 3, 4 and 7 share one,
    /// keys 5, 6, 9 and 10 share another, and keys 1 and 8 each have their own.
    /// </summary>
    public static string LookupKey1 = StringTable.GetString2(-1716766739);

    public static string LookupKey2 = StringTable.GetString2(-1716772351);

    public static string LookupKey3 = StringTable.GetString2(-1716772351);

    public static string LookupKey4 = StringTable.GetString2(-1716772351);

    public static string LookupKey5 = StringTable.GetString2(-1716777903);

    public static string LookupKey6 = StringTable.GetString2(-1716777903);

    public static string LookupKey7 = StringTable.GetString2(-1716772351);

    public static string LookupKey8 = StringTable.GetString2(-1716705050);

    public static string LookupKey9 = StringTable.GetString2(-1716777903);

    public static string LookupKey10 = StringTable.GetString2(-1716777903);

    public static bool Option1;

    public static bool Option2 = true;

    public static bool Option3;

    public static bool Option4 = true;

    public static bool Option5 = true;

    public static bool ShowGrid = true;

    public static bool Option7 = true;

    public static bool Option8;

    public static bool Option9;

    public static bool Option10 = true;

    public static bool Option11;

    public static string NoteAlpha = string.Empty;

    public static string NoteBeta = string.Empty;

    public static bool StateFlag1;

    public static bool IsHighlighted;

    public static bool StateFlag3;

    public static string GroupText = string.Empty;

    public static string GroupFormat = StringTable.GetString2(-1716689121);

    public static bool IsGrouped;

    public static string GroupLabel = StringTable.GetString2(-1716772351);

    public static decimal GroupTotal;

    public static string GroupPrefix = StringTable.GetString2(-1716766739);

    public static string GroupKey = StringTable.GetString2(-1716777903);

    public static string GroupSuffix = StringTable.GetString2(-1716777903);

    /// <summary>
    /// MaxRows starts at 200, twice the PageSize default of 100.
    /// </summary>
    public static int MaxRows = 200;

    public static string IconKey = StringTable.GetString2(-1716777903);

    public static bool Flag1;

    public static bool Flag2;

    public static bool Flag3;

    public static bool Flag4;

    public static bool Flag5;

    public static bool Flag6;

    public static bool Flag7;

    public static bool Flag8;

    public static bool Flag9;

    public static bool Flag10;

    public static bool Flag11;

    public static string TitleKey = StringTable.GetString2(-1716772351);

    public static string MessageKey = StringTable.GetString2(-1716689146);

    public static string LabelKey = StringTable.GetString2(-1716689139);

    public static string CaptionKey = StringTable.GetString2(-1716772351);

    public static string HintKey = StringTable.GetString2(-1716777903);

    public static string FooterKey = StringTable.GetString2(-1716772351);

    public static string ExtraSlot1 = string.Empty;

    public static string ExtraSlot2 = string.Empty;

    public static string ExtraSlot3 = string.Empty;

    public static string ExtraSlot4 = string.Empty;

    public static string ExtraSlot5 = string.Empty;

    public static string FormatSlot1 = StringTable.GetString2(-1716689164);

    public static string FormatSlot2 = StringTable.GetString2(-1716689181);

    public static bool ExtraFlag;

    public static string KeySlot1 = StringTable.GetString2(-1716766739);

    public static string KeySlot2 = StringTable.GetString2(-1716767739);

    public static string KeySlot3 = StringTable.GetString2(-1716767739);

    public static string InfoSlot1 = string.Empty;

    public static string InfoSlot2 = string.Empty;

    public static string InfoSlot3 = string.Empty;

    public static bool InfoFlag1;

    public static bool InfoFlag2;

    public static bool InfoFlag3;

    public static string DetailSlot1 = string.Empty;

    public static string DetailSlot2 = string.Empty;

    public static string DetailSlot3 = string.Empty;

    public static string DetailSlot4 = string.Empty;

    public static string StyleSlot = StringTable.GetString2(-1716689197);

    /// <summary>
    /// Unlike the other numeric settings these are floats, and both start at 12.
    /// </summary>
    public static float SizeSlot1 = 12f;

    public static float SizeSlot2 = 12f;

    public static string MiscSlot1 = string.Empty;

    public static string MiscSlot2 = string.Empty;

    public static string MiscSlot3 = string.Empty;

    public static string MiscSlot4 = string.Empty;

    public static string MiscSlot5 = string.Empty;

    public static string MiscSlot6 = string.Empty;

    public static string MiscSlot7 = string.Empty;

    public static string MiscSlot8 = string.Empty;

    public static string MiscSlot9 = string.Empty;

    /// <summary>
    /// These enum-typed fields have no initializer, so each starts at its enum's zero value,
    /// whichever member that is.
    /// </summary>
    public static AccessLevel CurrentAccessLevel;

    public static ConfigMode CurrentConfigMode;

    public static AppMode PrimaryAppMode;

    public static AppMode SecondaryAppMode;

    public static AppMode CurrentMode;

    public static string ExtraText1 = string.Empty;

    public static string ExtraText2 = string.Empty;

    public static string LookupKey11 = StringTable.GetString2(-1716772351);

    public static string LookupKey12 = StringTable.GetString2(-1716772351);

    public static string LookupKey13 = StringTable.GetString2(-1716772351);

    public static bool LastFlag = false;
}

public sealed partial class BeepPlayer
{
    private static readonly Random random = new Random();

    /// <summary>
    /// The Win32 BOOL result arrives as a bool, and because SetLastError is false,
    /// Marshal.GetLastWin32Error says nothing reliable about a failed call.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "MessageBeep", CharSet = CharSet.Auto, SetLastError = false)]
    public static extern bool MessageBeep(uint type);
}

/// <summary>
/// Tree node of kind 19 that stores a single enum value in place of the base node's data.
/// </summary>
internal sealed class EnumWrapper : TreeNode
{
    /// <summary>
    /// Null only on nodes made by the parameterless constructor, until BoxedValue or CopyFrom sets
    /// it; the Enum constructor never leaves it null.
    /// </summary>
    private Enum wrapped;

    /// <summary>
    /// Passes kind 19 to the base node; CopyFrom relies on that number to recognize another enum
    /// node.
    /// </summary>
    public EnumWrapper() : base(19)
    {
    }

    public EnumWrapper(Enum value) : this()
    {
        // A null argument becomes FallbackKind.Value, so such a node reports that value, and any
        // number later assigned through BoxedValue is converted to FallbackKind.
        wrapped = value ?? FallbackKind.Value;
    }

    public Enum GetValue()
    {
        return wrapped;
    }

    /// <summary>
    /// An enum value is kept as it is. A number becomes a value of the enum type already held, or
    /// of the tag's type while nothing is held yet.
    /// </summary>
    public override object BoxedValue
    {
        get
        {
            return wrapped;
        }
        set
        {
            if (value is Enum)
            {
                wrapped = (Enum)value;
            }
            else
            {
                // For example, with DayOfWeek.Monday held, assigning 3 yields DayOfWeek.Wednesday.
                // The tag's type is used only while nothing is held. Enum.ToObject throws for a
                // null or non-integral value, and also when the chosen type is null.
                Type type = wrapped != null ? wrapped.GetType() : GetTag();
                wrapped = (Enum)Enum.ToObject(type, value);
            }
        }
    }

    public override TreeNode Clone()
    {
        // The parameterless constructor leaves wrapped null, so the value and the tag are copied
        // over explicitly; both nodes then hold the same boxed enum, which neither can change in
        // place.
        EnumWrapper copy = new EnumWrapper();
        copy.wrapped = wrapped;
        copy.SetTag(GetTag());
        return copy;
    }

    /// <summary>
    /// Takes another enum node's value, or an integer kind's value as a value of this node's enum
    /// type. The tag is copied first; any other kind throws ArgumentOutOfRangeException.
    /// </summary>
    public override TreeNode CopyFrom(TreeNode other)
    {
        // The tag is set before the kind is checked, so it has already changed when an unsupported
        // kind throws. Because the BoxedValue setter prefers the held value's type, a value this
        // node already holds decides the target enum type, not the tag just copied.
        SetTag(other.GetTag());
        switch (other.GetKind())
        {
            case 19:
                // The cast throws InvalidCastException if a kind-19 node is not an EnumWrapper.
                wrapped = ((EnumWrapper)other).GetValue();
                break;
            case 1:
            case 3:
            case 7:
            case 12:
            case 13:
            case 14:
            case 16:
            case 17:
            case 26:
                // Goes through the BoxedValue setter, so the other node's number becomes an enum
                // value; a boxed enum from it is kept as it is.
                BoxedValue = other.BoxedValue;
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    private enum FallbackKind
    {
        Value
    }
}

internal sealed class BufferSlice
{
    public byte[] Data;

    public int Offset;

    public int Length;

    /// <summary>
    /// Set when the instance is constructed, to the current UTC time plus one tick (100
    /// nanoseconds).
    /// </summary>
    public DateTime CreatedUtc = DateTime.UtcNow.AddTicks(1L);
}

internal sealed class FallbackTransform : IBlockTransform, IDisposable
{
    /// <summary>
    /// Block sizes are fixed here from the modulus, but no transform exists until the first
    /// TransformBlock call triggers EnsureInitialized.
    /// </summary>
    public FallbackTransform(bool encrypting, CipherParameters parameters, bool useManaged = false)
    {
        this.encrypting = encrypting;
        this.parameters = parameters;
        this.useManaged = useManaged;
        this.useManaged = true;
        int bits = parameters.GetModulus().BitLength();
        inputBlockSize = ComputeInputBlockSize(bits, encrypting);
        outputBlockSize = ComputeOutputBlockSize(bits, encrypting);
    }

    public bool IsEncrypting()
    {
        return encrypting;
    }

    public int InputBlockSize()
    {
        return inputBlockSize;
    }

    public int OutputBlockSize()
    {
        return outputBlockSize;
    }

    /// <summary>
    /// With a 2048-bit modulus, encrypting takes (2047)/8 = 255 bytes in and gives (2055)/8 = 256
    /// bytes out; decrypting swaps these to 256 in and 255 out. A 2049-bit modulus gives 256 in and
    /// 257 out when encrypting.
    /// </summary>
    private static int ComputeInputBlockSize(int bits, bool encrypting)
    {
        if (!encrypting)
        {
            return (bits + 7) / 8;
        }
        return (bits - 1) / 8;
    }

    private static int ComputeOutputBlockSize(int bits, bool encrypting)
    {
        if (!encrypting)
        {
            return (bits - 1) / 8;
        }
        return (bits + 7) / 8;
    }

    public int TransformBlock(byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset, RandomNumberGenerator rng)
    {
        EnsureInitialized();
        // Taking a local copy ties the IsNative check in the exception filter to the transform
        // that actually ran, even if another thread swaps the holder meanwhile.
        TransformHolder current = holder;
        try
        {
            return current.Transform.TransformBlock(input, inputOffset, inputCount, output, outputOffset, rng);
        }
        catch when (current.IsNative)
        {
            FallBackToManaged();
            current = holder;
            return current.Transform.TransformBlock(input, inputOffset, inputCount, output, outputOffset, rng);
        }
    }

    /// <summary>
    /// Swaps a native holder for a managed one under the lock, so concurrent failing callers
    /// replace it only once.
    /// </summary>
    private void FallBackToManaged()
    {
        lock (syncRoot)
        {
            TransformHolder current = holder;
            // Another thread may already have switched to managed; the second caller then just
            // retries with that transform.
            if (!current.IsNative)
            {
                return;
            }
            try
            {
                // Errors while disposing the native transform are swallowed so that the managed
                // replacement still gets installed.
                IDisposable disposable = current.Transform as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            catch
            {
            }
            IBlockTransform managed = CreateManagedTransform(encrypting, parameters);
            if (managed == null)
            {
                throw new InvalidOperationException();
            }
            // A new holder object is published instead of changing fields on the old one, so a
            // thread holding the old snapshot still sees a matching transform and flag.
            holder = new TransformHolder { IsNative = false, Transform = managed };
        }
    }

    /// <summary>
    /// Double-checked initialization: the fast check skips the lock once set, and the check inside
    /// the lock stops two threads from both building a transform.
    /// </summary>
    private void EnsureInitialized()
    {
        if (initialized)
        {
            return;
        }
        lock (syncRoot)
        {
            if (initialized)
            {
                return;
            }
            IBlockTransform transform;
            // A native transform is used only when useManaged is false and KeyBlobCipher.TryCreate
            // returns non-null; in every other case the managed CascadeTransform is built.
            if (!useManaged && (transform = CreateNativeTransform(encrypting, parameters)) != null)
            {
                holder = new TransformHolder { IsNative = true, Transform = transform };
            }
            else
            {
                transform = CreateManagedTransform(encrypting, parameters);
                if (transform == null)
                {
                    throw new InvalidOperationException();
                }
                holder = new TransformHolder { IsNative = false, Transform = transform };
            }
            // Set only after holder is assigned, so a thread that sees initialized as true also
            // finds a holder.
            initialized = true;
        }
    }

    protected IBlockTransform CreateManagedTransform(bool encrypting, CipherParameters parameters)
    {
        return new CascadeTransform(encrypting, parameters);
    }

    protected IBlockTransform CreateNativeTransform(bool encrypting, CipherParameters parameters)
    {
        return KeyBlobCipher.TryCreate(encrypting, parameters);
    }

    /// <summary>
    /// The holder is cleared only when its transform is disposable; otherwise it stays in place.
    /// </summary>
    public void Dispose()
    {
        IDisposable disposable = ((this.holder != null) ? (this.holder.Transform as IDisposable) : null);
        if (disposable != null)
        {
            disposable.Dispose();
            this.holder = null;
        }
    }

    private readonly CipherParameters parameters;

    private readonly bool useManaged;

    private readonly bool encrypting;

    private readonly int inputBlockSize;

    private readonly int outputBlockSize;

    /// <summary>
    /// Guards both first-time creation of the holder and its replacement in FallBackToManaged.
    /// </summary>
    private readonly object syncRoot = new object();

    private FallbackTransform.TransformHolder holder;

    private bool initialized;

    /// <summary>
    /// Keeps a transform and its native flag in one object, so both can be read through a single
    /// reference.
    /// </summary>
    private sealed class TransformHolder
    {
        public bool IsNative;

        public IBlockTransform Transform;
    }
}
