using System;
using System.Security.Cryptography;

/// <summary>
/// The parts of CascadeCipher that PriceConfig.cs calls: the member order and the cascade's
/// transform. The cascade runs in ECB mode: encrypting passes the data through every member in
/// order, decrypting through every member in reverse order; each member takes its own slice of
/// the cascade key (the keys lie end to end in member order).
/// </summary>
internal sealed partial class CascadeCipher
{
	private sealed partial class ComparerHolder
	{
		/// <summary>
		/// Smaller block sizes first; members of equal block size by type name, so the order
		/// does not depend on the order they were passed in.
		/// </summary>
		public int CompareAlgorithms(SymmetricAlgorithm first, SymmetricAlgorithm second)
		{
			int result = first.BlockSize.CompareTo(second.BlockSize);
			if (result == 0)
			{
				result = string.CompareOrdinal(first.GetType().FullName, second.GetType().FullName);
			}
			return result;
		}
	}

	private sealed partial class CascadeTransformer
	{
		/// <summary>Builds each member's ECB transform once, keyed with its slice of the key.</summary>
		private void EnsureTransforms()
		{
			if (this.transforms != null)
			{
				return;
			}
			ICryptoTransform[] created = new ICryptoTransform[this.algorithms.Length];
			int offset = 0;
			for (int i = 0; i < this.algorithms.Length; i++)
			{
				SymmetricAlgorithm algorithm = this.algorithms[i];
				byte[] memberKey = new byte[algorithm.KeySize / 8];
				Buffer.BlockCopy(this.key, offset, memberKey, 0, memberKey.Length);
				offset += memberKey.Length;
				byte[] memberIV = new byte[algorithm.BlockSize / 8];
				created[i] = this.encrypting ? algorithm.CreateEncryptor(memberKey, memberIV) : algorithm.CreateDecryptor(memberKey, memberIV);
			}
			this.transforms = created;
		}

		/// <summary>Encrypts count bytes of data from offset in place, member after member.</summary>
		private void Encrypt(byte[] data, int offset, int count)
		{
			for (int i = 0; i < this.transforms.Length; i++)
			{
				Apply(this.transforms[i], data, offset, count);
			}
		}

		/// <summary>Undoes Encrypt: the members' decryptors in reverse order.</summary>
		private void Decrypt(byte[] data, int offset, int count)
		{
			for (int i = this.transforms.Length - 1; i >= 0; i--)
			{
				Apply(this.transforms[i], data, offset, count);
			}
		}

		private static void Apply(ICryptoTransform transform, byte[] data, int offset, int count)
		{
			byte[] output = new byte[count];
			transform.TransformBlock(data, offset, count, output, 0);
			Buffer.BlockCopy(output, 0, data, offset, count);
		}
	}
}
