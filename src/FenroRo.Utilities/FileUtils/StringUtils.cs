namespace FenroRo.Utilities.FileUtils
{
	using System.IO;
	using System.Linq;
	public static class StringUtils
	{
		/// <summary>
		/// Replaces the characters that can't stand in a file name by '_'; keeps the '\' that separates sub-folders.
		/// </summary>
		public static string PrepareFileName(string fileName)
		{
			// '\' leaves the invalid set so sub-folders survive: "a\b:c" becomes "a\b_c".
			var invalidChars = Path.GetInvalidFileNameChars().Where(c => c != '\\').ToArray();
			return string.Concat(fileName.Select(c => invalidChars.Contains(c) ? '_' : c));
		}
	}
}
