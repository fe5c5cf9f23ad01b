/*
 * Builds and prepares file and folder paths, mostly under the per-user roaming application data
 * folder, with the product and sub-product folder names read from AppDomain slots through
 * ConfigAppDomain and resource strings as fallbacks. Path methods create missing directories one
 * level at a time. When the target file already exists they apply a FileExistsAction: leave it,
 * delete it, delete it or fall back to an indexed name, or pick the first free indexed name. The
 * XML serialize, deserialize, rename and copy helpers first resolve their path through GetFileName
 * or GetFullPath and then hand the work to Serializer or the file system. Other methods probe
 * write access with a throwaway file or edit Revit's library path table.
 */
namespace FenroRo.Utilities.AppDomainUtils
{
    using System;
    using System.IO;
    using Autodesk.Revit.UI;
    using FenroRo.Utilities.FileUtils;
    using FenroRo.Utilities.Properties;
    using FenroRo.Utilities.SerializationUtils;
    public class ApplicationData
    {

        /// <summary>
        /// Tells the path methods what to do with a file already at the resolved path. None returns
        /// the path untouched. AddIndex, and DeleteOrAddIndex when its delete throws, append 1, 2,
        /// … before the extension until no file of that name exists.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex,
        }

		/// <summary>
		/// Maps the flag to Delete or None and defers to the FileExistsAction overload, so true
		/// removes an existing file before the path is returned.
		/// </summary>
		public static string GetFileName(string FileName, bool DeleteIfExist)
		{
			return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}

		public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
		{
			return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}

		/// <summary>
		/// Combines roaming AppData with the product and sub-product names. Each name comes from
		/// the AppDomain slot of the same key when set, else from resources. A set
		/// ApplicationData_SubProductSip45_HACK slot overrides the sub-product. The folder is not
		/// created here.
		/// </summary>
		public static string GetApplicationDataAndToolFolder()
		{
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string product = Resources.ApplicationData_ProductSip45;
			string subProduct = Resources.ApplicationData_SubProductSip45;
			string productValue = ConfigAppDomain.GetValue("ApplicationData_ProductSip45", product);
			string subProductValue = ConfigAppDomain.GetValue("ApplicationData_SubProductSip45", subProduct);
			subProductValue = ConfigAppDomain.GetValue("ApplicationData_SubProductSip45_HACK", subProductValue);
			string toolFullPath = System.IO.Path.Combine(productValue, subProductValue);

			return System.IO.Path.Combine(specialFolder, toolFullPath);
		}

		/// <summary>
		/// Appends folderName to the tool folder and, unless told otherwise, creates that directory
		/// through InputOutputUtilities when it is absent.
		/// </summary>
		public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
		{

			var toolFolder = GetApplicationDataAndToolFolder();
			toolFolder = System.IO.Path.Combine(toolFolder, folderName);

			if (createIfNotExist && !InputOutputUtilities.DirectoryExists(toolFolder))
			{
				InputOutputUtilities.CreateDirectory(toolFolder);
			}

			return toolFolder;
		}

		/// <summary>
		/// Uses toolName as the sub-product folder, so the configured sub-product and its override
		/// are ignored. Creation is off by default.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
		{
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string product = Resources.ApplicationData_ProductSip45;
			string productValue = ConfigAppDomain.GetValue("ApplicationData_ProductSip45", product);
			string subProductValue = toolName;
			string toolFullPath = System.IO.Path.Combine(productValue, subProductValue);

			string applicationDataAndToolFolder = System.IO.Path.Combine(specialFolder, toolFullPath);

			if (createIfNotExist && !InputOutputUtilities.DirectoryExists(applicationDataAndToolFolder))
			{
				InputOutputUtilities.CreateDirectory(applicationDataAndToolFolder);
			}

			return applicationDataAndToolFolder;

		}

		/// <summary>
		/// Built purely from the two arguments under roaming AppData: no AppDomain lookup and no
		/// directory creation.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
		{
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			return System.IO.Path.Combine(specialFolder, t4rName, toolWithVersionName);



		}

		/// <summary>
		/// Returns the product folder only, without any sub-product part, and creates nothing.
		/// </summary>
		public static string GetApplicationData()
		{
			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string product = Resources.ApplicationData_ProductSip45;
			string productValue = ConfigAppDomain.GetValue("ApplicationData_ProductSip45", product);

			return System.IO.Path.Combine(specialFolder, productValue);
		}


		/// <summary>
		/// Resolves FileName inside the configured product\sub-product folder, creates any missing
		/// folders, then applies fileExistsAction to an existing file.
		/// </summary>
		public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
		{
			FileName = StringUtils.PrepareFileName(FileName);

			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string product = Resources.ApplicationData_ProductSip45;

			string subProduct = Resources.ApplicationData_SubProductSip45;

			string productValue = ConfigAppDomain.GetValue("ApplicationData_ProductSip45", product);
			string subProductValue = ConfigAppDomain.GetValue("ApplicationData_SubProductSip45", subProduct);

			// For CLT, OAK or documentation sub-products the folder comes from the StaticFolder
			// slot instead, falling back to the resource default. The _HACK override below still
			// wins.
			if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
			{
				subProductValue = ConfigAppDomain.GetValue("ApplicationData_SubProductSip45StaticFolder", subProduct);
			}

			subProductValue = ConfigAppDomain.GetValue("ApplicationData_SubProductSip45_HACK", subProductValue);


			string toolFullPath = System.IO.Path.Combine(productValue, subProductValue);

			// FileName may carry relative subfolders. For "logs\a.xml", combining and then
			// splitting moves "logs" into the folder part so it gets created, and leaves "a.xml"
			// as the bare name.
			string fullPath = System.IO.Path.Combine(toolFullPath, FileName);
			string fileName = Path.GetFileName(fullPath);

			toolFullPath = Path.GetDirectoryName(fullPath);

			string toolPath = System.IO.Path.Combine(specialFolder, toolFullPath);

			if (!Directory.Exists(toolPath))
			{
				// Walks down from AppData creating each missing level. The split is on backslash
				// only, so the configured names are expected in Windows form.
				string[] folders = toolFullPath.Split('\\');
				var finalToolPath = specialFolder;
				foreach (var folder in folders)
				{
					finalToolPath = Path.Combine(finalToolPath, folder);
					if (!Directory.Exists(finalToolPath))
					{
						Directory.CreateDirectory(finalToolPath);
					}
				}
			}
			string finalFileName = toolPath + @"\" + fileName;
			if (File.Exists(finalFileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(finalFileName);
						break;
					// If the delete throws, for example because the file is open elsewhere,
					// indexed names are tried instead. With report.xml locked and report1.xml
					// present, the loop settles on report2.xml in the same folder.
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(finalFileName);
						}
						catch (Exception)
						{
							int i = 1;
							do
							{
								var newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i + System.IO.Path.GetExtension(FileName);
								finalFileName = Path.Combine(toolPath, newFileName);
								i++;
							} while (File.Exists(finalFileName));
						}
						break;
					// Keeps the existing file and moves to an indexed name, starting at 1 even
					// when no indexed copy exists yet.
					case FileExistsAction.AddIndex:
						{
							int i = 1;
							do
							{
								var newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i + System.IO.Path.GetExtension(FileName);
								finalFileName = Path.Combine(toolPath, newFileName);
								i++;
							} while (File.Exists(finalFileName));
						}
						break;
					default:
						break;
				}
			}
			return finalFileName;
		}

		/// <summary>
		/// Works under local (non-roaming) AppData with a caller-given relative folder, created
		/// level by level. Only Delete is acted on; any other action returns the path even if the
		/// file exists.
		/// </summary>
		public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
		{
			string localAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			string fullFolderPath = Path.Combine(localAppDataFolder, Folder);
			if (!Directory.Exists(fullFolderPath))
			{
				string[] folders = Folder.Split('\\');
				var tempFinalToolPath = localAppDataFolder;
				for (int i = 0; i < folders.Length; i++)
				{
					tempFinalToolPath = tempFinalToolPath + @"\" + folders[i];
					if (!Directory.Exists(tempFinalToolPath))
					{
						Directory.CreateDirectory(tempFinalToolPath);
					}
				}
			}

			string fullFilePath = Path.Combine(fullFolderPath, FileName);

			if (File.Exists(fullFilePath) && (fileExistsAction == FileExistsAction.Delete))
			{
				InputOutputUtilities.DeleteFile(fullFilePath);
			}
			return fullFilePath;
		}


		/// <summary>
		/// Folder is used exactly as given and created in one call when it is non-empty. With an
		/// empty Folder nothing is created and the result is a backslash followed by FileName.
		/// </summary>
		public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
		{
			string toolFullPath = Folder;

			if (!string.IsNullOrEmpty(toolFullPath) && !Directory.Exists(toolFullPath))
			{
				Directory.CreateDirectory(toolFullPath);
			}
			string finalFileName = toolFullPath + @"\" + FileName;
			if (File.Exists(finalFileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(finalFileName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(finalFileName);
						}
						catch (Exception)
						{
							int i = 1;
							do
							{
								var newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i + System.IO.Path.GetExtension(FileName);
								finalFileName = Path.Combine(toolFullPath, newFileName);
								i++;
							} while (File.Exists(finalFileName));
						}
						break;
					case FileExistsAction.AddIndex:
						{
							int i = 1;
							do
							{
								var newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i + System.IO.Path.GetExtension(FileName);
								finalFileName = Path.Combine(toolFullPath, newFileName);
								i++;
							} while (File.Exists(finalFileName));
						}
						break;
					default:
						break;
				}
			}
			return finalFileName;
		}


		/// <summary>
		/// Returns only the product folder name from the AppDomain slot or resources, not a path.
		/// </summary>
		public static string GetToolNameFolderName()
		{
			string product = Resources.ApplicationData_ProductSip45;
			return ConfigAppDomain.GetValue("ApplicationData_ProductSip45", product);
		}


		/// <summary>
		/// Creates each backslash-separated level of FolderName under Folder and returns the
		/// combined path whether or not anything was created.
		/// </summary>
		public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
		{
			string toolFullPath = System.IO.Path.Combine(Folder, FolderName);

			if (!Directory.Exists(toolFullPath))
			{
				string[] folders = FolderName.Split('\\');
				var finalToolPath = Folder;
				for (int i = 0; i < folders.Length; i++)
				{
					finalToolPath = finalToolPath + @"\" + folders[i];
					if (!Directory.Exists(finalToolPath))
					{
						Directory.CreateDirectory(finalToolPath);
					}
				}
			}

			return toolFullPath;
		}

		/// <summary>
		/// Places the file directly in the product folder, with no sub-product level, and does not
		/// split subfolders out of FileName.
		/// </summary>
		public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
		{

			string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string product = Resources.ApplicationData_ProductSip45;
			string productValue = ConfigAppDomain.GetValue("ApplicationData_ProductSip45", product);
			string toolFullPath = System.IO.Path.Combine(specialFolder, productValue);

			if (!Directory.Exists(toolFullPath))
			{

				string[] folders = productValue.Split('\\');
				var finalToolPath = specialFolder;
				for (int i = 0; i < folders.Length; i++)
				{
					finalToolPath = finalToolPath + @"\" + folders[i];
					if (!Directory.Exists(finalToolPath))
					{
						Directory.CreateDirectory(finalToolPath);
					}
				}
			}
			string finalFileName = toolFullPath + @"\" + FileName;
			if (File.Exists(finalFileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(finalFileName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(finalFileName);
						}
						catch (Exception)
						{
							int i = 1;
							do
							{
								var newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i + System.IO.Path.GetExtension(FileName);
								finalFileName = Path.Combine(toolFullPath, newFileName);
								i++;
							} while (File.Exists(finalFileName));
						}
						break;
					case FileExistsAction.AddIndex:
						{
							int i = 1;
							do
							{
								var newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i + System.IO.Path.GetExtension(FileName);
								finalFileName = Path.Combine(toolFullPath, newFileName);
								i++;
							} while (File.Exists(finalFileName));
						}
						break;
					default:
						break;
				}
			}
			return finalFileName;
		}

        /// <summary>
        /// Check Serialization class for the special Attributes for Xml serialization
        /// See: https://msdn.microsoft.com/de-de/library/83y7df3e(v=vs.110).aspx
        /// </summary>
        /// <param name="oSerializationObject"></param>
        /// <param name="sFileName"></param>
        public static void SerializeXml(object oSerializationObject, string sFileName)
		{
			// Resolving with true deletes any existing file first, so the object is written to a
			// fresh file in the tool folder.
			string fullFileName = GetFileName(sFileName, true);

			Serializer.SerializeXml(oSerializationObject, fullFileName);
		}
		/// <summary>
		/// Writes into productFolder\subProductFolder under roaming AppData, creating it level by
		/// level, and removes an existing file of the same name before serializing.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
		{
			var dirPath = System.IO.Path.Combine(productFolder, subProductFolder);
			var specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var toolPath = System.IO.Path.Combine(specialFolder, dirPath);

			if (!Directory.Exists(toolPath))
			{
				string[] folders = dirPath.Split('\\');
				var finalToolPath = specialFolder;
				for (int i = 0; i < folders.Length; i++)
				{
					finalToolPath = finalToolPath + @"\" + folders[i];
					if (!Directory.Exists(finalToolPath))
					{
						Directory.CreateDirectory(finalToolPath);
					}
				}

			}

			string fullFileName = GetFullPath(toolPath, sFileName, FileExistsAction.Delete);
			Serializer.SerializeXml(oSerializationObject, fullFileName);
		}
		/// <summary>
		/// Resolving with the delete flag set already removes an existing file and creates the
		/// folder if missing, before InputOutputUtilities is asked to delete.
		/// </summary>
		public static void DeleteFile(string sFileName)
		{
			InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
		}

		/// <summary>
		/// Returns null when the resolved file is absent. Path resolution still creates missing
		/// folders as a side effect.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName)
		{
			string fullFileName = GetFileName(sFileName, false);

			if (File.Exists(fullFileName))
			{
				return Serializer.DeserializeXml(oSerializationClass, fullFileName, false, false);
			}

			return null;
		}

		/// <summary>
		/// Unlike the overload above, this creates no folders; the file is only looked up in
		/// productFolder\subProductFolder under roaming AppData.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
		{
			var dirPath = System.IO.Path.Combine(productFolder, subProductFolder);
			var specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var toolPath = System.IO.Path.Combine(specialFolder, dirPath);
			string fullFileName = GetFullPath(toolPath, sFileName, FileExistsAction.None);

			if (File.Exists(fullFileName))
			{
				return Serializer.DeserializeXml(oSerializationClass, fullFileName, false, false);
			}
			return null;
		}
		/// <summary>
		/// Pure path building with FileExistsAction.None, so an existing file is left alone.
		/// </summary>
		public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
		{

			var dirPath = System.IO.Path.Combine(productFolder, subProductFolder);

			var specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var toolPath = System.IO.Path.Combine(specialFolder, dirPath);

			return GetFullPath(toolPath, sFileName, FileExistsAction.None);

		}

		/// <summary>
		/// Shared by the product/sub-product overloads. Joins folder and FileName with a backslash
		/// and applies the same FileExistsAction handling as GetFileName, but creates no folder.
		/// </summary>
		public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
		{

			string finalFileName = folder + @"\" + FileName;
			if (File.Exists(finalFileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(finalFileName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(finalFileName);
						}
						catch (Exception)
						{
							int i = 1;
							do
							{
								var newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i + System.IO.Path.GetExtension(FileName);
								finalFileName = Path.Combine(folder, newFileName);
								i++;
							} while (File.Exists(finalFileName));
						}
						break;
					case FileExistsAction.AddIndex:
						{
							int i = 1;
							do
							{
								var newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i + System.IO.Path.GetExtension(FileName);
								finalFileName = Path.Combine(folder, newFileName);
								i++;
							} while (File.Exists(finalFileName));
						}
						break;
					default:
						break;
				}
			}
			return finalFileName;
		}
		/// <summary>
		/// Probes by creating, writing and deleting test_Permissions.txt. If the tool folder does
		/// not exist yet, the roaming AppData root is probed instead. Any exception, not only
		/// access denial, yields false.
		/// </summary>
		public static bool CheckWritePermissionsInApplicationDataFolder()
		{
			var specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var toolPath = GetApplicationDataAndToolFolder();
			string finalFileName = toolPath + @"\" + "test_Permissions.txt";
			if (Directory.Exists(toolPath))
			{
				try
				{
					using (FileStream fs = new FileStream(finalFileName, FileMode.Create))
					{
						using (TextWriter tw = new StreamWriter(fs))
						{
							tw.WriteLine("some text");
						}
					}

					File.Delete(finalFileName);
				}
				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}
			else
			{
				finalFileName = specialFolder + @"\" + "test_Permissions.txt";
				try
				{
					using (FileStream fs = new FileStream(finalFileName, FileMode.Create))
					{
						using (TextWriter tw = new StreamWriter(fs))
						{
							tw.WriteLine("sometext");
						}
					}

					File.Delete(finalFileName);
				}
				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Runs the same probe in the given folder; a missing folder counts as not writable.
		/// </summary>
		public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
		{
			string finalFileName = folder + @"\" + "test_Permissions.txt";
			if (Directory.Exists(folder))
			{
				try
				{
					using (FileStream fs = new FileStream(finalFileName, FileMode.Create))
					{
						using (TextWriter tw = new StreamWriter(fs))
						{
							tw.WriteLine("some text");
						}
					}

					File.Delete(finalFileName);
				}
				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
		}

        /// <summary>
        /// Check Serialization class for the special Attributes for Xml serialization
        /// See: https://msdn.microsoft.com/de-de/library/83y7df3e(v=vs.110).aspx
        /// </summary>
        /// <param name="oSerializationClass"></param>
        /// <param name="sFileName"></param>
        /// <param name="catchExceptions"></param>
        /// <returns></returns>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
		{
			// With catchExceptions false, errors from path resolution or deserialization
			// propagate. With true they become null, the same result as a missing file.
			try
			{
				string fullFileName = GetFileName(sFileName, false);

				if (File.Exists(fullFileName))
				{
					return Serializer.DeserializeXml(oSerializationClass, fullFileName, false, false);
				}
				return null;
			}
			catch (Exception) when (catchExceptions)
			{
				return null;
			}
		}

		/// <summary>
		/// fullPath is used as is, with no folder resolution or creation; useCanDeserializeToCheck
		/// is passed straight to Serializer.
		/// </summary>
		public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
		{

			if (File.Exists(fullPath))
			{
				return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
			}
			return null;
		}
		public static string GetFilePath(string sFileName)
		{
			return GetFileName(sFileName, false);
		}

		/// <summary>
		/// Both names are resolved in the tool folder. Copy-with-overwrite then delete replaces an
		/// existing target. If the delete fails after the copy, both files remain and the exception
		/// is rethrown.
		/// </summary>
		public static void RenameFile(string pathOld, string pathNew)
		{
			try
			{
				string fullOldFileName = GetFileName(pathOld, false);
				string fullNewFileName = GetFileName(pathNew, false);

				File.Copy(fullOldFileName, fullNewFileName, true);
				File.Delete(fullOldFileName);
			}
			catch (Exception)
			{
				throw;

			}

		}

		public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
		{
			Serializer.SerializeXml(oSerializationObject, fullPath);
		}

		/// <summary>
		/// Serializes to a temp file, gives it the original creation and last-write times, copies
		/// it over fullPath and deletes it. If any step throws, the object is serialized straight
		/// to fullPath instead.
		/// </summary>
		public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
		{
			if (File.Exists(fullPath))
			{
				try
				{

					var tempFile = FileNameUtils.GetFileTempName(fullPath);
					var modificationTime = FileInfoUtils.GetLastWriteTime(fullPath);
					var creationTime = FileInfoUtils.GetCreationTime(fullPath);

					Serializer.SerializeXml(oSerializationObject, tempFile);

					FileInfoUtils.SetCreationTime(tempFile, creationTime);
					FileInfoUtils.SetLastWriteTime(tempFile, modificationTime);

					InputOutputUtilities.CopyFile(tempFile, fullPath);
					InputOutputUtilities.DeleteFile(tempFile);
				}
				catch
				{
					Serializer.SerializeXml(oSerializationObject, fullPath);
				}
			}
			else
			{
				Serializer.SerializeXml(oSerializationObject, fullPath);
			}

		}

		/// <summary>
		/// Path building only; nothing is created.
		/// </summary>
		public static string GetFolderPath(string productFolder, string subProductFolder)
		{
			var dirPath = System.IO.Path.Combine(productFolder, subProductFolder);

			var specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			return System.IO.Path.Combine(specialFolder, dirPath);
		}

		/// <summary>
		/// Every exception from the delete is swallowed, so callers get no signal on failure.
		/// </summary>
		public static void DeleteFileByFullPath(string fullPath)
		{
			try
			{
				File.Delete(fullPath);
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Resolves the destination in the tool folder, deleting any file already there. Returns
		/// the full path on success or an empty string if the copy throws.
		/// </summary>
		public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
		{
			string fullFileName = GetFileName(destinationFileName, true);
			try
			{
				File.Copy(sourceFullFileName, fullFileName);
				return fullFileName;
			}
			catch
			{

			}

			return string.Empty;
		}

		/// <summary>
		/// AddBrowserTab to Revit Library displayName and libraryPath
		/// </summary>
		/// <param name="application"></param>
		/// <param name="displayName"></param>
		/// <param name="libraryPath"></param>
		public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
		{
			// Strips entries under the bare name and its T4B and T4R prefixed forms first. For
			// "Doors" the entry is then stored as "T4B Doors" pointing at libraryPath.
			RemoveFromLibraryPath(application, displayName);

			var libraryPaths = application.ControlledApplication.GetLibraryPaths();
			var localDisplayName = $"T4B {displayName}";
			foreach (var entry in libraryPaths)
			{
				// A matching key with the same path is left as is and saved nothing. A different
				// path is replaced and the table written back.
				if (!entry.Key.Equals(localDisplayName)) continue;
				{
					if (!entry.Value.Equals(libraryPath))
					{
						libraryPaths.Remove(entry);
						libraryPaths.Add(localDisplayName, libraryPath);
						application.ControlledApplication.SetLibraryPaths(libraryPaths);
					}
					return;
				}
			}
			libraryPaths.Add(localDisplayName, libraryPath);
			application.ControlledApplication.SetLibraryPaths(libraryPaths);
		}

		public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
		{
		}
		/// <summary>
		/// RemoveFromLibraryPath Revit Library displayName
		/// </summary>
		/// <param name="application"></param>
		/// <param name="displayName"></param>
		public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
		{
			// Removes entries under displayName, "T4B " + displayName and "T4R " + displayName.
			// Revit is written back only when something was removed, and any error is swallowed.
			try
			{
				var libraryPaths = application.ControlledApplication.GetLibraryPaths();
				string localDisplayName = $"T4B {displayName}";
				bool changed = false;
				if (libraryPaths.ContainsKey(displayName))
				{
					libraryPaths.Remove(displayName);
					changed = true;
				}
				if (libraryPaths.ContainsKey(localDisplayName))
				{
					libraryPaths.Remove(localDisplayName);
					changed = true;
				}

				localDisplayName = $"T4R {displayName}";

				if (libraryPaths.ContainsKey(localDisplayName))
				{
					libraryPaths.Remove(localDisplayName);
					changed = true;
				}
				if (changed)
				{
					application.ControlledApplication.SetLibraryPaths(libraryPaths);
				}

			}
			catch
			{
			}

		}

	}
}
