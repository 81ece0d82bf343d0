using System;
using System.Collections;
using System.Security.Cryptography;
using System.Text;

internal sealed partial class Pbkdf2KeyGenerator : DeriveBytes
{
    /// <summary>
    /// HMAC-based key derivation in the PBKDF2 style, with one HMAC output per block.
    /// </summary>
    private byte[] password;
    private byte[] salt;
    private int iterationCount;
    private readonly byte[] block;
    // This is a 4-byte big-endian block counter. It is kept across calls, so each call
    // continues from the block after the last one used.
    private readonly byte[] ib = new byte[4];
    // The bytes of the last block that the previous call did not hand out; the next call starts
    // with them, as Rfc2898DeriveBytes does.
    private byte[] rest = new byte[0];
    private readonly HmacComputer hmac = new HmacComputer();

    #region Methods and constructors

    /// <summary>
    /// The password and salt are cloned, so later changes to the caller's arrays do not affect the
    /// output. The iteration count must be at least 1.
    /// </summary>
    public Pbkdf2KeyGenerator(byte[] rgbPassword, byte[] rgbSalt, int iterations)
    {
        if (rgbPassword == null) {
            throw new ArgumentNullException("rgbPassword");
        }
        if (rgbSalt == null) {
            throw new ArgumentNullException("rgbSalt");
        }
        if (iterations < 1) {
            throw new ArgumentException("PasswordDeriveBytes need iterations > 1");
        }
        password = (byte[])rgbPassword.Clone();
        salt = (byte[])rgbSalt.Clone();
        iterationCount = iterations;
        block = new byte[hmac.GetHashSize()];
    }

    #endregion

    #region Public Methods

    public override byte[] GetBytes(int cb)
    {
        byte[] pbT;
        int hashsize = hmac.GetHashSize();
        int kept = Math.Min(cb, rest.Length);
        // This is a ceiling division of the bytes the kept ones do not cover. With a 20-byte hash
        // and nothing kept, 40 bytes need 2 blocks, 30 bytes also need 2 blocks (trimmed to 30
        // afterward), and 0 bytes need 0 blocks, giving an empty array.
        int blocks = (cb - kept + hashsize - 1) / hashsize;
        pbT = new byte[kept + blocks * hashsize];
        Buffer.BlockCopy(rest, 0, pbT, 0, kept);
        int j = kept;
        hmac.SetKey(password);
        for (int i = 1; i <= blocks; i++) {
            // Increments the counter before each block, so the very first block is numbered 1. A byte
            // that wraps to 0 carries into the next higher byte.
            for (int n = ib.Length - 1; ++ib[n] == 0; n--) {
            }
            ComputeBlock(salt, iterationCount, ib, pbT, j);
            j += hashsize;
        }
        // The output is built in whole blocks, then trimmed to the requested length; the bytes
        // trimmed off are kept for the next call.
        byte[] next = new byte[rest.Length - kept + pbT.Length - cb];
        Buffer.BlockCopy(rest, kept, next, 0, rest.Length - kept);
        Buffer.BlockCopy(pbT, cb, next, rest.Length - kept, pbT.Length - cb);
        rest = next;
        if (cb < pbT.Length) {
            byte[] final = new byte[cb];
            Buffer.BlockCopy(pbT, 0, final, 0, cb);
            pbT = final;
        }
        return pbT;
    }
    /// <summary>
    /// Reset is unsupported. The block counter and the unused bytes of the last block carry over
    /// between GetBytes calls.
    /// </summary>
    public override void Reset()
    {
        throw new NotSupportedException();
    }

    #endregion

    /// <summary>
    /// Computes one output block: the HMAC of the salt followed by the block counter, then each
    /// further iteration's HMAC of the previous one, all XORed together into output at offset.
    /// </summary>
    private void ComputeBlock(byte[] salt, int iterations, byte[] counter, byte[] output, int offset)
    {
        hmac.Update(salt, 0, salt.Length);
        hmac.Update(counter, 0, counter.Length);
        hmac.Finish(block, 0);
        Array.Copy(block, 0, output, offset, block.Length);
        for (int i = 1; i < iterations; i++)
        {
            hmac.Update(block, 0, block.Length);
            hmac.Finish(block, 0);
            for (int k = 0; k < block.Length; k++)
            {
                output[offset + k] ^= block[k];
            }
        }
    }
}
internal sealed partial class QueryBuilder2
{
    private Npgsql.NpgsqlConnection _conn;
    private Npgsql.NpgsqlCommand _cmd;
    private Npgsql.NpgsqlTransaction _trans;
    private QueryMode _mode;
    private DbConnectionHelper _sapp;
    private string _tableName;
    private System.Text.StringBuilder _StringSQL;
    private System.Collections.ArrayList _paramNames;
    private System.Collections.ArrayList _paramValues;
    private System.Collections.ArrayList _Field;
    private System.Collections.ArrayList _NewValue;
    private System.Collections.ArrayList _keyFields;
    private System.Collections.ArrayList _keyValues;
    private System.Collections.ArrayList _extraFields;
    private System.Collections.ArrayList _extraValues;
    private System.Data.DataTable _dataTable;
    private int _jlhRow;
    private int _jlhField;
    private System.Text.StringBuilder _mySQL;
    public QueryKind kind;
    private string _errorMessage = string.Empty;
    /// <summary>
    /// -1 means no row is current yet.
    /// </summary>
    private int _currentIndex = -1;

    #region Constructors and Destructors

    /// <summary>
    /// Constructor
    /// </summary>
    public QueryBuilder2()
    {
        // With no current session the constructor returns early. Every field except _currentIndex
        // and _errorMessage then stays null or zero.
        if (SharedState.CurrentSession == null) {
            return;
        }
        _sapp = SharedState.CurrentSession;
        _conn = SharedState.CurrentSession.GetConnection();
        _StringSQL = null;
        _jlhRow = 0;
        _StringSQL = new System.Text.StringBuilder();
        _Field = new  System.Collections.ArrayList();
        _NewValue = new  System.Collections.ArrayList();
        _jlhField = 0;
        _currentIndex = -1;
        _mySQL = new System.Text.StringBuilder();
        kind = QueryKind.None;
    }
    #endregion

    #region Public Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="conn"></param>
    public QueryBuilder2(DbConnectionHelper conn)
    {
        // Same setup as the parameterless constructor, but it uses the given helper. A null helper
        // fails on GetConnection.
        _sapp = conn;
        _conn = conn.GetConnection();
        _StringSQL = null;
        _jlhRow = 0;
        _StringSQL = new System.Text.StringBuilder();
        _Field = new  System.Collections.ArrayList();
        _NewValue = new  System.Collections.ArrayList();
        _jlhField = 0;
        _currentIndex = -1;
        _mySQL = new System.Text.StringBuilder();
        kind = QueryKind.None;
    }
    #endregion
}
