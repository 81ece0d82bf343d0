/*
 * Declares Windows CNG key storage calls from ncrypt.dll and wraps provider and key handles so
 * that they are freed with NCryptFreeObject. A caller opens a storage provider, imports a key blob
 * through that provider handle, then encrypts with the returned key handle. ThrowOnFailure turns
 * any nonzero status from these calls into an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.Win32.SafeHandles;

internal static class NativeCrypto
{
    [DllImport("ncrypt.dll", CharSet = CharSet.Unicode, SetLastError = false)]
    public static extern uint NCryptOpenStorageProvider(out NativeProviderHandle phProvider, string pszProviderName, uint dwFlags);

    [DllImport("ncrypt.dll", CharSet = CharSet.Unicode, SetLastError = false)]
    public static extern uint NCryptImportKey(NativeProviderHandle hProvider, IntPtr hImportKey, string pszBlobType, IntPtr pParameterList, out NativeKeyHandle hKey, [MarshalAs(UnmanagedType.LPArray)] byte[] pbData, int cbData, uint dwFlags);

    [DllImport("ncrypt.dll", SetLastError = false)]
    public static extern uint NCryptEncrypt(NativeKeyHandle hKey, [MarshalAs(UnmanagedType.LPArray)] byte[] pbInput, int cbInput, IntPtr pInfo, [MarshalAs(UnmanagedType.LPArray)] byte[] pbOutput, int cbOutput, out int pcbResult, int dwFlags);

    [DllImport("ncrypt.dll", SetLastError = false)]
    public static extern uint NCryptFreeObject(IntPtr hObject);

    public static void ThrowOnFailure(uint retVal)
    {
        // These calls return 0 on success; any other status throws with its value written in
        // decimal, so 0x80090026 becomes "2148073510".
        if (retVal != 0)
        {
            unchecked
            {
                var errorCode = (uint)retVal;
                throw new InvalidOperationException(errorCode.ToString());
            }
        }
    }

    #region Structs

    /// <summary>
    /// Sequential layout keeps the six 4-byte fields in their declared order, 24 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NativeKeyBlobHeader
    {
        public uint Version;
        public int KeyLength;
        public int DataOffset;
        public int DataLength;
        public int ChunkSize;
        public int Reserved;
    }

    #endregion

    [SecurityCritical]
    public sealed class NativeProviderHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        public NativeProviderHandle()
            : base(ownsHandle: true)
        {
        }

        /// <summary>
        /// Only a zero handle counts as invalid here, so a handle of -1 is treated as live.
        /// </summary>
        public override bool IsInvalid
        {
            get { return handle == IntPtr.Zero; }
        }

        /// <summary>
        /// Reports success to the runtime only when NCryptFreeObject returns 0.
        /// </summary>
        protected override bool ReleaseHandle()
        {
            return NCryptFreeObject(handle) == 0;
        }
    }

    [SecurityCritical]
    public sealed class NativeKeyHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        public NativeKeyHandle()
            : base(ownsHandle: true)
        {
        }

        public override bool IsInvalid
        {
            get { return handle == IntPtr.Zero; }
        }

        protected override bool ReleaseHandle()
        {
            return NCryptFreeObject(handle) == 0;
        }
    }
}
