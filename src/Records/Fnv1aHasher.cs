namespace App.Records
{
	internal sealed class Fnv1aHasher
	{
		internal static uint ComputeFnv1aHash(string str)
		{
			uint hash = 0u;
			// Null yields 0, unlike an empty string, which keeps the FNV offset basis.
			if (str != null)
			{
				hash = 2166136261u;
				for (int i = 0; i < str.Length; i++)
				{
					// Mixes in each whole UTF-16 char, not its separate bytes.
					hash = ((uint)str[i] ^ hash) * 16777619u;
				}
			}
			return hash;
		}
	}
}
