namespace FenroRo.Utilities.FileUtils
{
	public static class FileNameUtils
	{
		/// <summary>
		/// Gets the name of a temporary file next to the given file.
		/// </summary>
		public static string GetFileTempName(string fileName)
		{
			// Appends ".tmp" to the whole name, so "a.xml" gives "a.xml.tmp" in the same folder.
			return fileName + ".tmp";
		}
	}
}
