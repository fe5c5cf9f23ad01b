namespace FenroRo.Utilities.FileUtils
{
	using System.IO;
	public static class InputOutputUtilities
	{
		public static bool DirectoryExists(string path)
		{
			return Directory.Exists(path);
		}

		public static void CreateDirectory(string path)
		{
			// Creates any missing parent folders and does nothing if the folder already exists.
			Directory.CreateDirectory(path);
		}

		public static void DeleteFile(string fileName)
		{
			// A missing file is no error, though a missing folder throws.
			File.Delete(fileName);
		}

		/// <summary>
		/// Copies the file, overwriting the destination; the copy keeps the source's last write time.
		/// </summary>
		public static void CopyFile(string sourceFileName, string destinationFileName)
		{
			File.Copy(sourceFileName, destinationFileName, true);
		}
	}
}
