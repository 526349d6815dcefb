namespace App.Records
{
	internal sealed class Fnv1aHasher
	{
		/// <summary>
		/// Null yields 0; empty string yields the FNV offset basis, so they differ.
		/// </summary>
		internal static uint ComputeFnv1aHash(string str)
		{
			uint num = 0u;
			if (str != null)
			{
				num = 2166136261u;
				for (int i = 0; i < str.Length; i++)
				{
					// Hashes UTF-16 code units, not bytes; multiplication wraps modulo 2^32
					// unchecked.
					num = ((uint)str[i] ^ num) * 16777619u;
				}
			}
			return num;
		}
	}
}
