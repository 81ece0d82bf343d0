/*
 * Holds the state of a DevExpress form, a few small helper classes, a native interop wrapper, and
 * a cascade cipher. The form's constructors build its database access, repository, price
 * calculator, lookup and bootstrap helpers from the current session, then call InitializeData and
 * open a SQLite connection. SdxInterop declares entry points in SDX.dll and kernel32, and fills
 * ten string tables and a format string from StringTable when it is constructed. CascadeTransform
 * passes each block through a PageBlockCalculator. CascadeCipher chains several SymmetricAlgorithm
 * instances behind one key and IV, sorting them first and switching each to ECB with no padding,
 * and builds its transformer only once the key and IV sizes have been checked.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;
using Ionic.Zip;
using System.Collections;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using PosPrint;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using System.Net.Security;

public sealed partial class PageManagerForm2 : DevExpress.XtraEditors.XtraForm {

    /// <summary>
    /// Only cdbs is assigned in the constructors, from SharedState.CurrentSession.
    /// </summary>
    PostgresAccess cdbs;
    PostgresAccess cdbc;
    PostgresAccess cdbx;

    long AR = 0;
    long AR1 = 0;
    bool isOpen;
    TransactionRepository transactionRepository;
    PriceCalculator2 priceCalculator;
    Bootstrapper bootstrapper;
    LookupService lookupService;
    LookupBinder lookupBinder;
    bool optionFlag;

    /// <summary>
    /// Both constructors set displayMode back to Default, so the field initializer and the
    /// constructors agree on the starting mode.
    /// </summary>
    enum DisplayMode { Default = 0, Extended = 1 };
    DisplayMode displayMode = DisplayMode.Default;

    MenuManager menuManager1;
    MenuManager menuManager2;

    /// <summary>
    /// The SQLite wrapper is created with the form but is only connected at the end of each
    /// constructor.
    /// </summary>
    SqliteDatabase2 powerflow = new SqliteDatabase2();
    /// <summary>
    /// IP, port and CMPName start with values looked up from StringTable by numeric id; currentText
    /// starts empty.
    /// </summary>
    string currentText = string.Empty, IP = StringTable.GetString2(-1716759487), port = StringTable.GetString2(-1716828888), CMPName = StringTable.GetString2(-1717544086);
    string strSelectedTrx  = string.Empty;
    /// <summary>
    /// statusCode and exportStatus both start at -1 and are not changed by any code in these
    /// constructors.
    /// </summary>
    int statusCode = -1;
    string xAP = string.Empty, xPrice = string.Empty, xPriceLayout = string.Empty, xSearch = string.Empty;
    DiagnosticChecker diagnosticChecker = new DiagnosticChecker(SharedState.CurrentSession);
    int exportStatus = -1;
    string pendingText = string.Empty;
    string connectionText = string.Empty;
    System.Collections.Generic.List<string> pendingItems = new System.Collections.Generic.List<string>();

    /// <summary>
    /// The bar manager and popup menu are created in field initializers, so they exist before
    /// InitializeComponent runs.
    /// </summary>
    BarManager defaultBarManager = new BarManager();
    PopupMenu defaultPopupMenu = new PopupMenu();

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
    private System.Windows.Forms.Label label1;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private System.Windows.Forms.Label label2;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private System.Windows.Forms.Panel panel1;
    private DevExpress.XtraEditors.SimpleButton hiddenButton;
    private DevExpress.XtraEditors.SimpleButton simpleButton5;
    private DevExpress.XtraEditors.SimpleButton simpleButton6;
    private DevExpress.XtraEditors.SimpleButton simpleButton7;
    private DevExpress.XtraEditors.SimpleButton simpleButton8;
    private DevExpress.XtraEditors.SimpleButton simpleButton9;
    private DevExpress.XtraEditors.PanelControl panelControl3;
    private DevExpress.XtraEditors.PanelControl panelControl4;
    private DevExpress.XtraEditors.CheckButton checkButton1;
    private DevExpress.XtraEditors.CheckButton checkButton2;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private DevExpress.XtraEditors.SimpleButton simpleButton10;
    private System.Windows.Forms.Label label7;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
    private System.Windows.Forms.Label label8;
    private DevExpress.XtraEditors.DateEdit dateEdit1;
    private DevExpress.XtraEditors.DateEdit dateEdit2;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private DevExpress.XtraEditors.DropDownButton dropDownButton1;
    private DevExpress.XtraEditors.SimpleButton simpleButton11;
    private DevExpress.XtraEditors.SimpleButton simpleButton12;

    /// <summary>
    /// InitializeComponent has to come first because hiddenButton is set right after it.
    /// InitializeData runs before powerflow.OpenConnection, so anything it does happens while the
    /// SQLite connection is still unopened.
    /// </summary>
    public PageManagerForm2() {
        InitializeComponent();
        isOpen = false;
        displayMode = DisplayMode.Default;
        cdbs = new PostgresAccess(SharedState.CurrentSession);
        transactionRepository = new TransactionRepository();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        hiddenButton.Visible = false;
        InitializeData();
        powerflow.OpenConnection();
    }

    /// <summary>
    /// SetTransaction is called right after InitializeComponent, before cdbs,
    /// transactionRepository, priceCalculator and the lookup objects are created, so those fields
    /// are still null while it runs. The remaining steps match the parameterless constructor.
    /// </summary>
    public PageManagerForm2(string xtrxPar) {
        InitializeComponent();
        SetTransaction(xtrxPar);
        isOpen = false;
        displayMode = DisplayMode.Default;
        cdbs = new PostgresAccess(SharedState.CurrentSession);
        transactionRepository = new TransactionRepository();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        hiddenButton.Visible = false;
        InitializeData();
        powerflow.OpenConnection();
    }

    /// <summary>
    /// The designer container is disposed only when disposing is true and components exists; the
    /// base form then releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

#region Class

internal sealed partial class ItemList
{
    /// <summary>
    /// An untyped ArrayList starts empty; size begins at -1 and is replaced by the constructor
    /// argument.
    /// </summary>
    private System.Collections.ArrayList items;
    private int size = -1;
    public ItemList(int fl)
    {
        items = new System.Collections.ArrayList();
        size = fl;
    }

    public enum Alignment
    {
        Left = 0, Center = 1
    }
}

internal sealed partial class DefaultHelper
{
    public DefaultHelper()
    {
    }
}

/// <summary>
/// The constructor body is empty, so all setup happens in the field initializers below, including
/// one StringTable lookup for each table entry.
/// </summary>
internal sealed class SdxInterop
{
    int deviceHandle;
    int deviceStatus;
    int deviceVersion;

    private Thread workerThread;

	/// <summary>
	/// Returns whether a user-mode debugger is attached to the current process. ExactSpelling stops
	/// the marshaller from looking for A or W suffixed names.
	/// </summary>
	[DllImport("kernel32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
    internal static extern bool IsDebuggerPresent();

	[DllImport("SDX.dll")]
	private static extern int SDX_Find();

	/// <summary>
	/// The status comes back through the ref parameter, and the return value is a separate int.
	/// </summary>
	[DllImport("SDX.dll")]
	private static extern int SDX_Open(int fi, int pwd, ref int sta);

	[DllImport("SDX.dll")]
	private static extern void SDX_Close(int si);

	/// <summary>
	/// The caller allocates the byte array and the native side fills it.
	/// </summary>
	[DllImport("SDX.dll")]
	private static extern int SDX_Read(int si, int type, byte[] data);

	[DllImport("SDX.dll")]
	private static extern int SDX_Write(int si, int type, string data);

	[DllImport("SDX.dll")]
	private static extern int SDX_GetVersion(int slot_no);

	[DllImport("SDX.dll")]
	private static extern int SDX_Transform(int si, int di, byte[] data);

	/// <summary>
	/// The result length comes back through rlen by reference, and the result bytes are written
	/// into the caller-supplied res array.
	/// </summary>
	[DllImport("SDX.dll")]
	private static extern int SDX_RSAEncrypt(int si, int kid, string data, ref int rlen, byte[] res);

	[DllImport("SDX.dll")]
	private static extern int SDX_RSADecrypt(int si, int kid, byte[] data, ref int rlen, byte[] res);

	private int deviceId = 353129519;

	/// <summary>
	/// The fixed sizes are 47 bytes, a 512-byte buffer and seven ints, all zero-filled when the
	/// instance is created.
	/// </summary>
	private byte[] verifyKey = new byte[47];
	private byte[] readBuffer = new byte[512];
	private int[] passwords = new int[7];
	/// <summary>
	/// Each of the ten tables holds ten entries taken from StringTable. Several ids appear in more
	/// than one table; for example, -1716767555 occurs in codeTable1, codeTable3, codeTable5 and
	/// codeTable8.
	/// </summary>
	private string[] codeTable1 = new string[]
	{
		StringTable.GetString2(-1716767555),
		StringTable.GetString2(-1716767579),
		StringTable.GetString2(-1716767571),
		StringTable.GetString2(-1716767595),
		StringTable.GetString2(-1716767587),
		StringTable.GetString2(-1716767611),
		StringTable.GetString2(-1716767603),
		StringTable.GetString2(-1716767627),
		StringTable.GetString2(-1716767619),
		StringTable.GetString2(-1716767643)
	};
	private string[] codeTable2 = new string[]
	{
		StringTable.GetString2(-1716767635),
		StringTable.GetString2(-1716767659),
		StringTable.GetString2(-1716767651),
		StringTable.GetString2(-1716767286),
		StringTable.GetString2(-1716767247),
		StringTable.GetString2(-1716767239),
		StringTable.GetString2(-1716767675),
		StringTable.GetString2(-1716767667),
		StringTable.GetString2(-1716767691),
		StringTable.GetString2(-1716767683)
	};
	private string[] codeTable3 = new string[]
	{
		StringTable.GetString2(-1716767707),
		StringTable.GetString2(-1716767699),
		StringTable.GetString2(-1716767723),
		StringTable.GetString2(-1716767715),
		StringTable.GetString2(-1716767555),
		StringTable.GetString2(-1716767739),
		StringTable.GetString2(-1716767731),
		StringTable.GetString2(-1716766731),
		StringTable.GetString2(-1716766723),
		StringTable.GetString2(-1716766747)
	};
	private string[] codeTable4 = new string[]
	{
		StringTable.GetString2(-1716766739),
		StringTable.GetString2(-1716766763),
		StringTable.GetString2(-1716766755),
		StringTable.GetString2(-1716767739),
		StringTable.GetString2(-1716767286),
		StringTable.GetString2(-1716767247),
		StringTable.GetString2(-1716767239),
		StringTable.GetString2(-1716767675),
		StringTable.GetString2(-1716767667),
		StringTable.GetString2(-1716767691)
	};
	private string[] codeTable5 = new string[]
	{
		StringTable.GetString2(-1716767683),
		StringTable.GetString2(-1716767707),
		StringTable.GetString2(-1716767699),
		StringTable.GetString2(-1716767723),
		StringTable.GetString2(-1716767715),
		StringTable.GetString2(-1716767555),
		StringTable.GetString2(-1716767579),
		StringTable.GetString2(-1716767571),
		StringTable.GetString2(-1716767595),
		StringTable.GetString2(-1716767587)
	};
	private string[] codeTable6 = new string[]
	{
		StringTable.GetString2(-1716767611),
		StringTable.GetString2(-1716767603),
		StringTable.GetString2(-1716767627),
		StringTable.GetString2(-1716767619),
		StringTable.GetString2(-1716767643),
		StringTable.GetString2(-1716767635),
		StringTable.GetString2(-1716767659),
		StringTable.GetString2(-1716767651),
		StringTable.GetString2(-1716766739),
		StringTable.GetString2(-1716766763)
	};
	private string[] codeTable7 = new string[]
	{
		StringTable.GetString2(-1716766755),
		StringTable.GetString2(-1716767739),
		StringTable.GetString2(-1716767731),
		StringTable.GetString2(-1716766731),
		StringTable.GetString2(-1716766723),
		StringTable.GetString2(-1716766747),
		StringTable.GetString2(-1716767239),
		StringTable.GetString2(-1716767675),
		StringTable.GetString2(-1716767667),
		StringTable.GetString2(-1716767691)
	};
	private string[] codeTable8 = new string[]
	{
		StringTable.GetString2(-1716767683),
		StringTable.GetString2(-1716767707),
		StringTable.GetString2(-1716767699),
		StringTable.GetString2(-1716767723),
		StringTable.GetString2(-1716767715),
		StringTable.GetString2(-1716767555),
		StringTable.GetString2(-1716767286),
		StringTable.GetString2(-1716767247),
		StringTable.GetString2(-1716767239),
		StringTable.GetString2(-1716767675)
	};
	private string[] codeTable9 = new string[]
	{
		StringTable.GetString2(-1716767667),
		StringTable.GetString2(-1716767691),
		StringTable.GetString2(-1716767683),
		StringTable.GetString2(-1716767707),
		StringTable.GetString2(-1716767699),
		StringTable.GetString2(-1716767723),
		StringTable.GetString2(-1716767715),
		StringTable.GetString2(-1716767555),
		StringTable.GetString2(-1716767579),
		StringTable.GetString2(-1716767571)
	};
	private string[] codeTable10 = new string[]
	{
		StringTable.GetString2(-1716767595),
		StringTable.GetString2(-1716767587),
		StringTable.GetString2(-1716767611),
		StringTable.GetString2(-1716767603),
		StringTable.GetString2(-1716767627),
		StringTable.GetString2(-1716767619),
		StringTable.GetString2(-1716767643),
		StringTable.GetString2(-1716767635),
		StringTable.GetString2(-1716767659),
		StringTable.GetString2(-1716767651)
	};
	private string codeFormat = StringTable.GetString2(-1716766779);
	private CryptoConfig cryptoConfig = new CryptoConfig();

	private int timeOut = 60000;

	public SdxInterop()
	{
	}
}

/// <summary>
/// Implements IBlockTransform by handing every step to one PageBlockCalculator that is set up for
/// the chosen direction and key.
/// </summary>
internal sealed class CascadeTransform : IBlockTransform
{

	private PageBlockCalculator calculator;
	private readonly int inputBlockSize;
	private readonly int outputBlockSize;

	public CascadeTransform(bool enc, CipherParameters key)
	{
		this.calculator = new PageBlockCalculator();
		this.calculator.Initialize(enc, key);
		// The input block size is the calculator's header length and the output block size is its
		// trailer length, both fixed once the calculator is initialized.
		this.inputBlockSize = this.calculator.GetHeaderLength();
		this.outputBlockSize = this.calculator.GetTrailerLength();
	}

	[SpecialName]
	public int InputBlockSize()
	{
		return this.inputBlockSize;
	}

	[SpecialName]
	public int OutputBlockSize()
	{
		return this.outputBlockSize;
	}

	/// <summary>
	/// Wraps count bytes starting at offset in a segment, pads it, writes the result into output at
	/// outputOffset and returns whatever WriteTrailer returns.
	/// </summary>
	public int TransformBlock(byte[] input, int offset, int count, byte[] output, int outputOffset, RandomNumberGenerator random)
	{
		BufferSegment segment = this.calculator.CreateSegment(input, offset, count);
		BufferSegment padded = this.calculator.PadSegment(segment);
		return this.calculator.WriteTrailer(padded, output, outputOffset);
	}
}

internal sealed partial class CascadeCipher : SymmetricAlgorithm
{

	/// <summary>
	/// Stored in the order the comparer produced, not in the order the caller passed them.
	/// </summary>
	private readonly SymmetricAlgorithm[] algorithms;

	private readonly int ivBlockSize;

	/// <summary>
	/// The array is cloned so that sorting does not reorder the caller's array. Array.Clone is
	/// shallow, though, so setting ECB and no padding changes the caller's algorithm objects
	/// themselves. KeySize is the sum of the member key sizes, so AES-256 plus TripleDES-192 gives
	/// 448 bits and needs a 56-byte key. A null argument fails at Clone, and an empty one fails at
	/// epcc[epcc.Length - 1].
	/// </summary>
	public CascadeCipher(params SymmetricAlgorithm[] epcc)
	{
		epcc = (SymmetricAlgorithm[])epcc.Clone();
		// The comparison delegate is created on first use and cached in a static field for later
		// instances.
		Array.Sort<SymmetricAlgorithm>(epcc, CascadeCipher.ComparerHolder.comparison ?? (CascadeCipher.ComparerHolder.comparison = new Comparison<SymmetricAlgorithm>(CascadeCipher.ComparerHolder.instance.CompareAlgorithms)));
		this.algorithms = epcc;
		int num = 0;
		foreach (SymmetricAlgorithm symmetricAlgorithm in epcc)
		{
			num += symmetricAlgorithm.KeySize;
			symmetricAlgorithm.Mode = CipherMode.ECB;
			symmetricAlgorithm.Padding = PaddingMode.None;
		}
		// The outer block size comes from the last algorithm after sorting, while the IV size
		// (ivBlockSize) comes from the first.
		this.BlockSizeValue = epcc[epcc.Length - 1].BlockSize;
		this.LegalBlockSizesValue = new KeySizes[]
		{
			new KeySizes(this.BlockSizeValue, this.BlockSizeValue, 0)
		};
		this.KeySizeValue = num;
		this.LegalKeySizesValue = new KeySizes[]
		{
			new KeySizes(num, num, 0)
		};
		this.ivBlockSize = epcc[0].BlockSize;
		this.Mode = CipherMode.ECB;
		this.Padding = PaddingMode.None;
	}

	/// <summary>
	/// Returns the first algorithm's block size in bits, which CreateTransform compares with the IV
	/// length.
	/// </summary>
	public int GetBlockSize()
	{
		return this.ivBlockSize;
	}

	/// <summary>
	/// The setter stores a copy, so later changes to the caller's array have no effect. A null
	/// value throws at Clone. Because GenerateIV is not supported, reading IV before it has been
	/// set throws.
	/// </summary>
	public override byte[] IV
	{
		get
		{
			return base.IV;
		}
		set
		{
			this.IVValue = (byte[])value.Clone();
		}
	}

	public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
	{
		return this.CreateTransform(rgbKey, rgbIV, false);
	}

	public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
	{
		return this.CreateTransform(rgbKey, rgbIV, true);
	}

	/// <summary>
	/// Both lengths are checked in bits. A 56-byte key passes only when KeySize is 448, and a
	/// 16-byte IV passes only when the first algorithm's block size is 128. On a mismatch an
	/// ArgumentException is thrown before any transformer is built.
	/// </summary>
	private ICryptoTransform CreateTransform(byte[] rgbKey, byte[] rgbIV, bool encrypting)
	{
		if (rgbKey.Length * 8 != this.KeySize)
		{
			throw new ArgumentException(StringTable.GetString2(-1716772343), StringTable.GetString2(-1716769311));
		}
		if (rgbIV.Length * 8 != this.GetBlockSize())
		{
			throw new ArgumentException(StringTable.GetString2(-1716769322), StringTable.GetString2(-1716769329));
		}
		return new CascadeCipher.CascadeTransformer(this.algorithms, rgbKey, rgbIV, encrypting);
	}

	/// <summary>
	/// Keys and IVs have to be supplied explicitly; neither can be generated here.
	/// </summary>
	public override void GenerateIV()
	{
		throw new NotSupportedException();
	}

	public override void GenerateKey()
	{
		throw new NotSupportedException();
	}

	private sealed partial class CascadeTransformer : ICryptoTransform, IDisposable
	{
		private readonly byte[] key;

		private readonly byte[] iv;

		private readonly SymmetricAlgorithm[] algorithms;

		/// <summary>
		/// Created lazily by EnsureTransforms and set back to null by Dispose.
		/// </summary>
		private ICryptoTransform[] transforms;

		private readonly bool encrypting;

		private readonly int blockSize;

		/// <summary>
		/// Keeps references to the key, IV and algorithm array without copying them. blockSize is
		/// in bytes, so a 128-bit final algorithm gives 16.
		/// </summary>
		public CascadeTransformer(SymmetricAlgorithm[] algorithms, byte[] key, byte[] iv, bool encrypting)
		{
			this.key = key;
			this.iv = iv;
			this.algorithms = algorithms;
			this.encrypting = encrypting;
			this.blockSize = algorithms[algorithms.Length - 1].BlockSize / 8;
		}

		public int InputBlockSize
		{
			get
			{
				return this.blockSize;
			}
		}

		public int OutputBlockSize
		{
			get
			{
				return this.blockSize;
			}
		}

		public bool CanTransformMultipleBlocks
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Reuse is reported as allowed, so the same transformer can be called again after
		/// TransformFinalBlock.
		/// </summary>
		public bool CanReuseTransform
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Disposes each non-null inner transform and then drops the array, so a second Dispose
		/// does nothing.
		/// </summary>
		public void Dispose()
		{
			if (this.transforms != null)
			{
				ICryptoTransform[] array = this.transforms;
				for (int i = 0; i < array.Length; i++)
				{
					ICryptoTransform cryptoTransform = array[i];
					if (cryptoTransform != null)
					{
						cryptoTransform.Dispose();
					}
				}
				this.transforms = null;
			}
		}

		/// <summary>
		/// Padding is None, so the output is exactly as long as the input; a zero-length call
		/// returns an empty array.
		/// </summary>
		public byte[] TransformFinalBlock(byte[] a, int b, int c)
		{
			byte[] array = new byte[c];
			this.TransformBlock(a, b, c, array, 0);
			return array;
		}

		/// <summary>
		/// Copies the input into the output buffer first, makes sure the inner transforms exist,
		/// then encrypts or decrypts in place in the output. The input range is left untouched
		/// unless both buffers are the same array. Returns c, the number of bytes processed.
		/// </summary>
		public int TransformBlock(byte[] a, int b, int c, byte[] d, int e)
		{
			Buffer.BlockCopy(a, b, d, e, c);
			this.EnsureTransforms();
			if (this.encrypting)
			{
				this.Encrypt(d, e, c);
			}
			else
			{
				this.Decrypt(d, e, c);
			}
			return c;
		}
	}

	[Serializable]
	private sealed partial class ComparerHolder
	{
		/// <summary>
		/// Caches the comparison delegate built from instance.CompareAlgorithms so it is allocated
		/// only once.
		/// </summary>
		public static Comparison<SymmetricAlgorithm> comparison;

		public static readonly CascadeCipher.ComparerHolder instance = new CascadeCipher.ComparerHolder();

		public ComparerHolder()
		{
		}
	}
}

/// <summary>
/// Marker attribute with no members, itself marked with CustomMarker.
/// </summary>
[CustomMarker]
internal sealed class TagAttribute : Attribute
{
	public TagAttribute()
	{
	}
}
#endregion
