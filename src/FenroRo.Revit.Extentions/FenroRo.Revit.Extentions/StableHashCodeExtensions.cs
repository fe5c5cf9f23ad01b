namespace FenroRo.Revit.Extentions
{
    public static class StableHashCodeExtensions
    {
        /// <summary>A hash code of the two texts that is the same in every run and process, unlike string.GetHashCode.</summary>
        public static int GetDeterministicStableHashCode(this (string, string) texts)
        {
            // unchecked lets the product and the sum wrap on overflow instead of throwing.
            return unchecked(GetStableHashCode(texts.Item1) * 31 + GetStableHashCode(texts.Item2));
        }

        private static int GetStableHashCode(string text)
        {
            unchecked
            {
                int hash1 = (5381 << 16) + 5381;
                int hash2 = hash1;
                // Each step takes two characters: the even-index one goes into hash1, the
                // odd-index one into hash2. The break covers an odd length. A null text throws.
                for (int i = 0; i < text.Length; i += 2)
                {
                    hash1 = ((hash1 << 5) + hash1) ^ text[i];
                    if (i == text.Length - 1) break;
                    hash2 = ((hash2 << 5) + hash2) ^ text[i + 1];
                }
                return hash1 + hash2 * 1566083941;
            }
        }
    }
}
