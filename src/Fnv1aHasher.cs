/// <summary>
/// The 32-bit FNV-1a hash of a text, taken over its UTF-16 code units, that string switches
/// compare against fixed case values. A null text hashes to the offset basis.
/// </summary>
internal static class Fnv1aHasher
{
	public static uint ComputeHash(string text)
	{
		uint hash = 2166136261u;
		if (text != null)
		{
			for (int i = 0; i < text.Length; i++)
			{
				hash = (text[i] ^ hash) * 16777619u;
			}
		}
		return hash;
	}
}
