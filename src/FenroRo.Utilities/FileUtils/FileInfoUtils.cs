/*
 * Static wrappers that read and set a file's creation and last write times through System.IO.File,
 * in local time.
 */
namespace FenroRo.Utilities.FileUtils
{
	using System;
	using System.IO;
	public static class FileInfoUtils
	{
		/// <summary>
		/// For a file that does not exist, File gives a fixed default time instead of throwing.
		/// </summary>
		public static DateTime GetCreationTime(string fileName)
		{
			return File.GetCreationTime(fileName);
		}

		public static void SetCreationTime(string fileName, DateTime creationTime)
		{
			File.SetCreationTime(fileName, creationTime);
		}

		public static DateTime GetLastWriteTime(string fileName)
		{
			return File.GetLastWriteTime(fileName);
		}

		public static void SetLastWriteTime(string fileName, DateTime lastWriteTime)
		{
			File.SetLastWriteTime(fileName, lastWriteTime);
		}
	}
}
