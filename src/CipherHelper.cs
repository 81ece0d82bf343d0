internal abstract partial class DisposableResource : System.IDisposable
{
 public abstract bool IsActive();
 public abstract void Release(long handle);
 public abstract long Acquire(long handle, int count);
 public abstract void Reset(long handle);
 protected DisposableResource() {}
 /// <summary>
 /// Dispose calls a parameterless Release overload, which is separate from the abstract
 /// Release(long) that subclasses must implement.
 /// </summary>
 public void Dispose() {Release();}
}

internal sealed partial class ConfigDefaults {public static ConfigDefaults.DefaultKind2 DefaultKind = ConfigDefaults.DefaultKind2.Standard;
		/// <summary>
		/// Each default text is fetched once, in the static initializer, from StringTable by a
		/// fixed numeric key; RemarkText, NoteText and HintText start empty instead.
		/// </summary>
		public static string HeaderText = StringTable.GetString2(-1716699353);
		public static string FooterText = StringTable.GetString2(-1716721420);
		public static string TitleText = StringTable.GetString2(-1716699349);
		public static string PrefixText = StringTable.GetString2(-1716699363);
		public static string SuffixText = StringTable.GetString2(-1716699380);
		public static string MessageText = StringTable.GetString2(-1716699399);
		public static string RemarkText = string.Empty;
		public static string NoteText = string.Empty;
		public static string HintText = string.Empty;
		public static string CaptionText = StringTable.GetString2(-1716699434);}

public sealed partial class SeedGenerator
 {static readonly System.Security.Cryptography.RandomNumberGenerator random = new System.Security.Cryptography.RNGCryptoServiceProvider();
 	private ulong seed;
	/// <summary>
	/// Only the Primary and Secondary kinds assign a fixed seed constant; any other kind leaves
	/// seed at its default.
	/// </summary>
	public SeedGenerator(SeedGenerator.SeedKind kind) {if (kind == SeedGenerator.SeedKind.Primary) {seed = 2348722232810934122uL;} else if (kind == SeedGenerator.SeedKind.Secondary) {seed = 18158797384510146255uL;}} }

public sealed partial class ReportSearchForm2 : DevExpress.XtraEditors.XtraForm
 {
	/// <summary>
	/// The constructors create only postgresAccess; postgresAccess2 and postgresAccess3 are not
	/// assigned in them.
	/// </summary>
	private PostgresAccess postgresAccess;
	private PostgresAccess postgresAccess2;
	private PostgresAccess postgresAccess3;
	private long startId;
	private long endId;
	private bool isLoaded;
	private Bootstrapper bootstrapper;
	private LookupBinder lookupBinder;
	private PriceCalculator2 priceCalculator;
	private bool isBusy;
	private ReportSearchForm2.LoadState loadState;
	private LookupService lookupService;
	private MenuManager menuManager;
	private MenuManager menuManager2;
	/// <summary>
	/// Holds the designer-created components, which Dispose(bool) releases only when it is
	/// non-null.
	/// </summary>
	private System.ComponentModel.IContainer components;

	private DevExpress.XtraEditors.SimpleButton closeButton;
	private DevExpress.XtraEditors.PanelControl headerPanel;
	private DevExpress.XtraEditors.ComboBoxEdit reportComboBox;
	private System.Windows.Forms.Label reportLabel;
	private DevExpress.XtraEditors.SimpleButton searchButton;
	private DevExpress.XtraEditors.SimpleButton clearButton;
	private System.Windows.Forms.Label keywordLabel;
	private DevExpress.XtraEditors.TextEdit keywordTextEdit;
	private System.Windows.Forms.Label titleLabel;
	private System.Windows.Forms.Label infoLabel;
	private DevExpress.XtraGrid.GridControl resultGrid;
	private DevExpress.XtraGrid.Views.Grid.GridView resultGridView;
	private DevExpress.XtraEditors.PanelControl footerPanel;
	private System.Windows.Forms.Panel buttonPanel;
	private DevExpress.XtraEditors.SimpleButton actionButton1;
	private DevExpress.XtraEditors.SimpleButton actionButton2;
	private DevExpress.XtraEditors.SimpleButton actionButton3;
	private DevExpress.XtraEditors.SimpleButton actionButton4;
	private DevExpress.XtraEditors.SimpleButton actionButton5;
	private DevExpress.XtraEditors.SimpleButton actionButton6;
	private DevExpress.XtraEditors.PanelControl filterPanel;
	private DevExpress.XtraEditors.PanelControl optionPanel;
	private DevExpress.XtraEditors.CheckButton checkButton1;
	private DevExpress.XtraEditors.CheckButton checkButton2;
	private DevExpress.XtraEditors.ComboBoxEdit groupComboBox;
	private System.Windows.Forms.Label groupLabel;
	private System.Windows.Forms.Label modeLabel;
	private DevExpress.XtraEditors.RadioGroup modeRadioGroup;
	private System.Windows.Forms.Label sortLabel;
	private DevExpress.XtraEditors.ComboBoxEdit sortComboBox;
	private DevExpress.XtraEditors.ComboBoxEdit orderComboBox;
	private System.Windows.Forms.Label dateLabel;
	private DevExpress.XtraEditors.DateEdit startDateEdit;
	private DevExpress.XtraEditors.DateEdit endDateEdit;
	private System.Windows.Forms.Label toLabel;
	private System.Windows.Forms.Label fromLabel;
	private DevExpress.XtraEditors.DropDownButton optionsDropDownButton;
	private DevExpress.XtraEditors.SimpleButton applyButton;

	/// <summary>
	/// Created with each form instance; both constructors open its connection as their last step,
	/// after the services exist.
	/// </summary>
	private SqliteDatabase2 database = new SqliteDatabase2();
	private string reportTitle = string.Empty;
	private string reportCode = string.Empty;
	private string filterText = string.Empty;
	private string defaultText = StringTable.GetString2(-1716758612);
	/// <summary>
	/// selectedIndex and selectedRow start at -1, outside any valid zero-based index.
	/// </summary>
	private int selectedIndex = -1;
	private string selectedKey = string.Empty;
	private int selectedRow = -1;
	private string selectedName = string.Empty;
	private string lastQuery = string.Empty;
	private System.Collections.Generic.List<string> columnNames = new System.Collections.Generic.List<string>();

	private DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
	private DevExpress.XtraBars.PopupMenu popupMenu = new DevExpress.XtraBars.PopupMenu();

	private string settingsKey = StringTable.GetString2(-1716714882);
/// <summary>
/// InitializeComponent must run first so the controls exist before ApplySettings; every service
/// built here reads SharedState.CurrentSession at construction time, so later session changes do
/// not reach it.
/// </summary>
public ReportSearchForm2() {InitializeComponent();  isLoaded = false; loadState = ReportSearchForm2.LoadState.None; ApplySettings(); bootstrapper = new Bootstrapper(); lookupService = new LookupService(SharedState.CurrentSession); lookupBinder = new LookupBinder(); priceCalculator = new PriceCalculator2(SharedState.CurrentSession); postgresAccess = new PostgresAccess(SharedState.CurrentSession); database.OpenConnection();}
/// <summary>
/// Same sequence as the parameterless constructor, but reportCode and reportTitle are stored before
/// ApplySettings and the services run, where the other constructor leaves them empty.
/// </summary>
public ReportSearchForm2(string code, string title) {
 InitializeComponent();
 reportTitle = title;
 reportCode = code;
 isLoaded = false;
 loadState = ReportSearchForm2.LoadState.None;
 ApplySettings();
 bootstrapper = new Bootstrapper();
 lookupService = new LookupService(SharedState.CurrentSession);
 lookupBinder = new LookupBinder();
 priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
 postgresAccess = new PostgresAccess(SharedState.CurrentSession);
 database.OpenConnection();
 }
protected override void Dispose(bool disposing) {
 // Managed components are released only on an explicit Dispose (disposing true), not from the
 // finalizer path, and the base form is always disposed.
 if (disposing && components != null) {components.Dispose();}
 base.Dispose(disposing);
 }

}

public sealed partial class CryptoConfig
 {private CryptoConfig.CryptoSource source;
	private bool flag1;
	private bool flag2;
	private string text;
	private CryptoConfig.Hasher hasher;
	private CryptoConfig.Encryptor encryptor;
	private string name = string.Empty;
 /// <summary>
 /// Sets only the name; source keeps its default and Initialize is not called, unlike the
 /// constructor that takes a source.
 /// </summary>
 public CryptoConfig() {name = StringTable.GetString2(-1716765133);}

	/// <summary>
	/// Source and name are assigned before Initialize, so Initialize sees both.
	/// </summary>
	public CryptoConfig(CryptoConfig.CryptoSource source) {this.source = source; name = StringTable.GetString2(-1716765133);
 	Initialize();}
public sealed partial class Encryptor
 {private System.Security.Cryptography.SymmetricAlgorithm algorithm;
	public Encryptor(System.Security.Cryptography.SymmetricAlgorithm algorithm) {this.algorithm = algorithm;}
	/// <summary>
	/// Picks the algorithm by kind; a kind matching no branch leaves algorithm null. The Des, Rc2,
	/// Rijndael and TripleDes providers keep the mode, key and IV they are created with.
	/// </summary>
	public Encryptor(CipherKind kind) {if (kind == CipherKind.Des) {algorithm = new System.Security.Cryptography.DESCryptoServiceProvider();} else if (kind == CipherKind.Rc2) {algorithm = new System.Security.Cryptography.RC2CryptoServiceProvider();} else if (kind == CipherKind.Rijndael) {algorithm = new System.Security.Cryptography.RijndaelManaged();} else if (kind == CipherKind.TripleDes) {algorithm = new System.Security.Cryptography.TripleDESCryptoServiceProvider();} else if (kind == CipherKind.Export) {algorithm = new System.Security.Cryptography.RC2CryptoServiceProvider();
  // Export grade: RC2 is the cipher here that takes a 40-bit key. The Secure kind uses the program's Twofish (BlockCipher2).
  algorithm.Mode = System.Security.Cryptography.CipherMode.CBC;
  algorithm.KeySize = 40;
  algorithm.GenerateKey();
  // Mode is set before GenerateKey and GenerateIV, and the key keeps the algorithm's default size.
  algorithm.GenerateIV();} else if (kind == CipherKind.Secure) {algorithm = new BlockCipher2();
  algorithm.Mode = System.Security.Cryptography.CipherMode.CBC;
  algorithm.GenerateKey();
  algorithm.GenerateIV();}}}

public sealed partial class Hasher
 {private System.Security.Cryptography.HashAlgorithm algorithm;
	public Hasher(System.Security.Cryptography.HashAlgorithm algorithm) {this.algorithm = algorithm;}
	/// <summary>
	/// Each known kind maps to one hash provider; any other kind leaves algorithm null.
	/// </summary>
	public Hasher(HashKind kind) {if (kind == HashKind.Sha1) {algorithm = new System.Security.Cryptography.SHA1CryptoServiceProvider();} else if (kind == HashKind.Sha256) {algorithm = new System.Security.Cryptography.SHA256Managed();} else if (kind == HashKind.Sha384) {algorithm = new System.Security.Cryptography.SHA384Managed();} else if (kind == HashKind.Sha512) {algorithm = new System.Security.Cryptography.SHA512Managed();} else if (kind == HashKind.Md5) {algorithm = new System.Security.Cryptography.MD5CryptoServiceProvider();}
 }}
}

/// <summary>
/// The 16 passed to the base constructor matches case 16 in CopyFrom, the branch that reads another
/// UShortValue.
/// </summary>
internal sealed class UShortValue : TreeNode
 {
 private ushort value;

	public UShortValue() : base(16) {}

 	public ushort GetValue() {return value;}
 	public void SetValue(ushort value) {this.value = value;}


  public override object BoxedValue {get {return GetValue();}
  // Explicit numeric casts wrap in an unchecked context, so an int 70000 becomes 70000 - 65536 =
  // 4464, and a float 3.9f truncates to 3. Every other type goes through Convert.ToUInt16, which
  // rounds, throws OverflowException when out of range, and returns 0 for null.
  set {if (value is short)
   {SetValue((ushort) (short) value);} else if (value is int)
   {SetValue((ushort) (int) value);} else if (value is long)
   {SetValue((ushort) (long) value);} else if (value is uint)
   {SetValue((ushort) (uint) value);} else if (value is ulong)
   {SetValue((ushort) (ulong) value);} else if (value is float)
   {SetValue((ushort) (float) value);} else if (value is double)
   {SetValue((ushort) (double) value);} else
   {SetValue(System.Convert.ToUInt16(value));} }}

  /// <summary>
  /// The copy carries both the value and the tag, so it is independent of the original.
  /// </summary>
  public override TreeNode Clone() {UShortValue copy = new UShortValue();copy.SetValue(value);copy.SetTag(GetTag());return copy;}

  /// <summary>
  /// The tag is copied before the switch, so an unknown kind throws ArgumentOutOfRangeException
  /// after the tag has already changed. Each case casts the source to the class that its kind
  /// number stands for and narrows the value to ushort. Returning this allows calls to be chained.
  /// </summary>
  public override TreeNode CopyFrom(TreeNode source) {this.SetTag(source.GetTag()); switch (source.GetKind()) {case 15: SetValue((ushort) System.Convert.ToByte(((ByteValue) (object) source).GetValue())); break; case 12: SetValue((ushort) ((ByteValue2) (object) source).GetValue()); break; case 26: SetValue((ushort) ((DateValue) (object) source).GetValue()); break; case 1: SetValue((ushort) ((ErrorCodeException) (object) source).GetCode()); break; case 17: SetValue((ushort) ((LinkValue) (object) source).GetValue()); break; case 16: SetValue(((UShortValue) (object) source).GetValue()); break; case 3: SetValue((ushort) ((CharValue) (object) source).GetValue()); break; case 13: SetValue((ushort) ((DoubleValue2) (object) source).GetValue()); break; case 14: SetValue((ushort) ((UInt64Value) (object) source).Value()); break; case 19: SetValue(System.Convert.ToUInt16((object) ((EnumWrapper) (object) source).GetValue())); break; case 7: SetValue(System.Convert.ToUInt16(((ObjectCell) (object) source).Value())); break; case 0: SetValue((ushort) (int) (System.IntPtr) ((IntPtrValue) (object) source).GetValue()); break; case 20: SetValue((ushort) (uint) (System.UIntPtr) ((NuintValue) (object) source).Value()); break; case 22: SetValue((ushort) ((SingleValue) (object) source).GetSingle()); break; case 8: SetValue((ushort) ((DoubleValue) (object) source).GetValue()); break; default : throw new System.ArgumentOutOfRangeException();} return this;}
}

internal static class TrustDetector
 {
	/// <summary>
	/// Computed once, by the static constructor, so every later call reads the same cached answer.
	/// </summary>
	private static readonly bool isPartiallyTrusted;

	static TrustDetector() {isPartiallyTrusted = Detect();} 

	/// <summary>
	/// The result is true only when the assembly containing DispatchTableBuilder carries
	/// AllowPartiallyTrustedCallersAttribute. Runtimes before major version 4 give false. Any
	/// exception during reflection also gives false.
	/// </summary>
	private static bool Detect() {
		try {
			if (System.Environment.Version.Major < 4) {
				return false;
			}

			var assembly = typeof(DispatchTableBuilder).Assembly;
			var attributes = assembly.GetCustomAttributes(false);

			var securityAssembly = typeof(System.Security.SecurityCriticalAttribute).Assembly;
			var allowsPartialTrust = false;
			foreach (var attribute in attributes) {
				if (attribute is System.Security.AllowPartiallyTrustedCallersAttribute) {
					allowsPartialTrust = true;
				} else {
					var attributeType = attribute.GetType();
					// This looks for an attribute from the assembly that defines
					// SecurityCriticalAttribute, whose full name matches a StringTable entry. Its
					// named property, read as a byte, must equal 2; any other value ends the scan
					// with false.
					if (attributeType.Assembly == securityAssembly && StringTable.GetString2(-1716769356).Equals(attributeType.FullName, System.StringComparison.Ordinal) && (byte) attributeType.GetProperty(StringTable.GetString2(-1716769401)).GetValue(attribute, null) != 2) {
						return false;
					}
				}
			}

			return allowsPartialTrust;
		} catch {
		}

		return false;
	}

	public static bool IsPartiallyTrusted() {
		return isPartiallyTrusted;
	}

}

internal static class CipherHelper
 {
	/// <summary>
	/// The salt is serialized through ToBytes as 8 big-endian bytes, and the value follows ToBytes'
	/// rules for its runtime type.
	/// </summary>
	public static byte[] EncryptObject(object value, ulong salt, IBlockTransform transform, System.Security.Cryptography.RandomNumberGenerator random) {
		return EncryptBytes(ToBytes(value), ToBytes(salt), transform, random);
	}

	/// <summary>
	/// This pads data to whole blocks, mixes it with the salt, and transforms it block by block.
	/// Empty data throws ArgumentException.
	/// </summary>
	public static byte[] EncryptBytes(byte[] data, byte[] salt, IBlockTransform transform, System.Security.Cryptography.RandomNumberGenerator random) {
		int blockSize;
		if (data.Length == 0) {
			throw new System.ArgumentException();
		}

		blockSize = transform.InputBlockSize();
		int blockCount, index, remainder;
		byte[] output, padding;

		int outputBlockSize = transform.OutputBlockSize();
		remainder = data.Length % blockSize;
		// Ceiling division: data of 20 bytes with 8-byte blocks gives remainder 4 and blockCount
		// 3.
		blockCount = (data.Length + (blockSize - 1)) / blockSize;
		byte[] bytes;
		if (remainder == 0) {
			// Copying an exact multiple keeps the in-place mix below off the caller's array.
			bytes = new byte[data.Length];
			System.Buffer.BlockCopy(data, 0, bytes, 0, data.Length);
		} else {
			var iterations = IterationCount(remainder);

			var generator = new KeyGenerator(data, salt, iterations);

			// The padding block is derived from the data and salt, so the same input always pads
			// the same way.
			padding = generator.GetBytes(blockSize);
			if (blockCount == 1) {
				bytes = padding;
			} else {
				bytes = new byte[blockSize * blockCount];
				// The padding fills the last block, then the data overwrites the front. With 20
				// bytes in a 24-byte buffer, bytes 20 to 23 keep the last 4 padding bytes.
				System.Buffer.BlockCopy(padding, 0, bytes, blockSize * (blockCount - 1), blockSize);
			}
			System.Buffer.BlockCopy(data, 0, bytes, 0, data.Length);
		}

		// The mix length is rounded down to a multiple of 4; a 24-byte buffer is mixed whole.
		ByteMixer.Mix(bytes, 0, bytes.Length / 4 * 4, salt);

		// The output holds one output block per input block, and each block is written at its own
		// offset.
		output = new byte[transform.OutputBlockSize() * blockCount];
		for (index = 0; index < blockCount; index++) {
			transform.TransformBlock(bytes, blockSize * index, blockSize, output, outputBlockSize * index, random);
		}

		return output;
	}

	/// <summary>
	/// Short remainders get 200 iterations: a remainder of 4 gives 200, while a remainder of 10
	/// with 16-byte blocks gives 1.
	/// </summary>
	private static int IterationCount(int remainder) {
		if (remainder < 8) {
			return 200;
		}
 		return 1;
	}

	/// <summary>
	/// Integers are written big-endian, and strings as UTF-16 little-endian. A byte array is
	/// returned as the same array, not copied. Any other enumerable is flattened by converting each
	/// item in turn, and nested collections recurse. String and byte[] are matched before
	/// IEnumerable, so they never take that path. Null, char and other unlisted types fall to
	/// default and throw.
	/// </summary>
	public static byte[] ToBytes(object value) {
		switch (value) {
			case sbyte signedByte:
				return new byte[] {(byte) signedByte};
			case byte singleByte:
				return new[] {singleByte};
			case short shortValue:
				return ToBytes(shortValue);
			case ushort ushortValue:
				return ToBytes(ushortValue);
			case int intValue:
				return Int32ToBytes(intValue);
			case uint uintValue:
				return ToBytes(uintValue);
			case long longValue:
				return ToBytes(longValue);
			case ulong ulongValue:
				return ToBytes(ulongValue);
			case byte[] array:
				return array;
			case string text:
				return System.Text.Encoding.Unicode.GetBytes(text);
			case System.Collections.IEnumerable items:
				var stream = new System.IO.MemoryStream();
				foreach (var item in items) {
					var bytes = ToBytes(item);
					stream.Write(bytes, 0, bytes.Length);
				}

				return stream.ToArray();
			default:
				throw new System.ArgumentOutOfRangeException(StringTable.GetString2(-1716769765)); 
		}

	}

	private static byte[] ToBytes(short value) {
		// Reinterprets the sign bits, so -2 becomes 0xFFFE and then {0xFF, 0xFE}.
		return ToBytes((ushort) value);
	}

	private static byte[] ToBytes(ushort value) {
		// High byte first: 0x1234 gives {0x12, 0x34}.
		return new[] {(byte) (value >> 8), (byte) value};
	}

	private static byte[] Int32ToBytes(int value) {
		return ToBytes((uint) value);
	}

	private static byte[] ToBytes(uint value) {
		// Four bytes, most significant first.
		return new[] {(byte) (value >> 24), (byte) (value >> 16), (byte) (value >> 8), (byte) value};
	}

	private static byte[] ToBytes(long value) {
		return ToBytes((ulong) value);
	}

	private static byte[] ToBytes(ulong value) {
		// Eight bytes, most significant first, matching the order of the other integer overloads.
		return new[] {
			(byte) (value >> 56), (byte) (value >> 48), (byte) (value >> 40), (byte) (value >> 32), (byte) (value >> 24),
			(byte) (value >> 16), (byte) (value >> 8), (byte) value
		};
	}
}
