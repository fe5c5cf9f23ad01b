/*
 * Keeps process-wide settings as data slots on the current AppDomain, so code loaded into the same
 * domain can read what another part stored. Every getter and setter here goes through GetValue or
 * SetValue with a fixed key. GetValue falls back to the caller's default when a slot is unset or
 * reading throws, and SetValue swallows errors. InitAppDomain stores the language, help URL and
 * the product and sub-product names that ApplicationData reads to build folders; the sub-product
 * predicates also read that last slot.
 */
namespace FenroRo.Utilities.AppDomainUtils
{
	using System;
	using FenroRo.ProgressBar;
    using FenroRo.Utilities.WebUtils;
    public class ConfigAppDomain
	{
		/// <summary>
		/// Reads the LibraryPathFull key, which SetComponentLibaryPath does not write; an unset
		/// slot yields an empty string.
		/// </summary>
		public static string GetComponentLibaryPathToMetricOrImperial()
		{
			return GetValue("PelreLiaRevitBidExtentionsSip45.LibraryPathFull", "");
		}
		public static void SetComponentLibaryPath(string path)
		{
			try
			{
				SetValue("PelreLiaRevitBidExtentionsSip45.LibraryPath", path);
			}
			catch
			{
			}
		}
		public static string GetComponentLibaryPath()
		{
			return GetValue("PelreLiaRevitBidExtentionsSip45.LibraryPath", "");
		}
		public static void SetComponentLibaryPathDomain(string path)
		{
			try
			{
				SetValue("FenroRo.Domain.LibraryPath", path);
			}
			catch
			{
			}
		}
		/// <summary>
		/// GetValue already returns the default on error, so the outer try only guards the same
		/// empty-string result.
		/// </summary>
		public static string GetComponentLibaryPathDomain()
		{
			try
			{
				return GetValue("FenroRo.Domain.LibraryPath", "");
			}
			catch
			{
			}
			return "";
		}

		public static string GetComponentDataFolderPathDomain()
		{
			try
			{
				return GetValue("Ac.Domain.DataFolderPath", "");
			}
			catch
			{
			}
			return "";
		}
		/// <summary>
		/// Sets the value.
		/// </summary>
		/// <param name="code">The code.</param>
		/// <param name="value">The value.</param>
		public static void SetValue(string code, string value)
		{
			// The value is stored as given, null included. A failing call is swallowed and the
			// slot keeps its previous content.
			try
			{
				AppDomain.CurrentDomain.SetData(code, value);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <returns></returns>
		public static string GetValue(string code, string defaulValue)
		{
			// Non-null data is returned through ToString, so a non-string object stored under the
			// key still yields text. Null or any exception gives defaulValue.
			try
			{

				var value = AppDomain.CurrentDomain.GetData(code);

				if (value != null)
				{
					return value.ToString();
				}
				else
				{
					return defaulValue;
				}
			}
			catch
			{
			}

			return defaulValue;
		}

		/// <summary>
		/// Slot names for the SmartDock getters and the language setter below. Being public mutable
		/// fields, reassigning one redirects every later read and write.
		/// </summary>
		public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
		public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

		public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
		/// <summary>
		/// True when either the main or the CLT sub-product slot holds exactly "DOCUMENTATION"; the
		/// comparison is case-sensitive.
		/// </summary>
		public static bool IsSmartDocumentation()
		{
			if (ConfigAppDomain.GetValue(@"ApplicationData_SubProductSip45", "") == "DOCUMENTATION")
			{
				return true;
			}
			if (ConfigAppDomain.GetValue(@"ApplicationData_SubProductSip45CLT", "") == "DOCUMENTATION")
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// True only for the exact, case-sensitive sub-product values "CLT" or "OAK".
		/// </summary>
		public static bool IsWoodFramingClt()
		{
			if (ConfigAppDomain.GetValue(@"ApplicationData_SubProductSip45", "") == "CLT" || ConfigAppDomain.GetValue(@"ApplicationData_SubProductSip45", "") == "OAK")
			{
				return true;
			}
			return false;
		}
		public static bool IsWoodFramingCltOrSmartDocumentation()
		{
			if (IsWoodFramingClt())
			{
				return true;
			}
			if (IsSmartDocumentation())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Also hides the progress cancel button and clears the active function. An exception at
		/// any step silently skips the steps after it.
		/// </summary>
		public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductSip45, string ApplicationData_SubProductSip45, string HelpURL)
		{
			try
			{
				ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip45.LocalizationLanguage", LocalizationLanguage);
				ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip45.HelpURL", HelpURL);
				ConfigAppDomain.SetValue("ApplicationData_ProductSip45", ApplicationData_ProductSip45);
				ConfigAppDomain.SetValue("ApplicationData_SubProductSip45", ApplicationData_SubProductSip45);
				Progress.HideCancelButton();
				ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip45.ActiveFunction", "");
			}
			catch (Exception)
			{
			}
		}

		public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductSip45, 
			string ApplicationData_SubProductSip45, string HelpURL, string ComponentDisplayName)
		{
			// Runs the four-value initialisation first; the display name is set even if that
			// initialisation swallowed an error.
			InitAppDomain( LocalizationLanguage,  ApplicationData_ProductSip45,
			 ApplicationData_SubProductSip45,  HelpURL);

			SetComponentDisplayName(ComponentDisplayName);
		}

		/// <summary>
		/// SetComponentName name to AppDomain
		/// </summary>
		/// <param name="ComponentDisplayName"></param>
		public static void SetComponentDisplayName(string ComponentDisplayName)
		{
			ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip45.ComponentDisplayName", ComponentDisplayName);
		}
		/// <summary>
		/// SetComponentName name to AppDomain
		/// </summary>
		/// <param name="componentName">Name of the component.</param>
		public static void SetComponentName(string componentName)
		{
			ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip45.ComponentName", componentName);
		}
		/// <summary>
		/// Gets the display name of the component.
		/// </summary>
		/// <returns></returns>
		public static string GetComponentDisplayName()
		{
			return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsSip45.ComponentDisplayName", "");
		}


		/// <summary>
		/// Sets the active function in the AppDomain.
		/// </summary>
		/// <param name="value">The active function.</param>
		public static void SetActiveFunction(string value)
		{
			ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip45.ActiveFunction", value);
		}
		/// <summary>
		/// Gets the active function.
		/// </summary>
		/// <returns></returns>
		public static string GetActiveFunction()
		{
			return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsSip45.ActiveFunction", "");
		}

		/// <summary>
		/// Gets the name of the component.
		/// </summary>
		/// <value>
		/// The name of the component.
		/// </value>
		public static string GetComponentName()
		{
			// Falls back to a fixed name when no component name has been set.
			return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsSip45.ComponentName", "tools4revit");
		}

		/// <summary>
		/// Sets the display version.
		/// </summary>
		/// <param name="displayVersion">The display version.</param>
		public static void SetDisplayVersion(string displayVersion)
		{
			ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip45.DisplayVersion", displayVersion);
		}

		/// <summary>
		/// Gets the display version.
		/// </summary>
		/// <returns></returns>
		public static string GetDisplayVersion()
		{
			return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsSip45.DisplayVersion", "");
		}

		/// <summary>
		/// Sets the application data forlder.
		/// </summary>
		/// <param name="programDataForlder">The program data forlder.</param>
		public static void SetComponentProgramDataForlder(string programDataForlder)
		{
			ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip45.ProgramDataForlder", programDataForlder);
		}

		/// <summary>
		/// Gets the program data forlder.
		/// </summary>
		/// <returns></returns>
		public static string GetComponentProgramDataForlder()
		{
			return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsSip45.ProgramDataForlder", "");
		}

		/// <summary>
		/// Shows the help.
		/// </summary>
		public static void ShowHelp()
		{
			try
			{
				// Opens the stored help URL only when one is set; errors from launching are
				// swallowed.
				var helpURL = GetHelpUrl("");
				if (!string.IsNullOrEmpty(helpURL))
				{
					HttpLinkLauncher.OpenLink(helpURL);
				}
			}
			catch (Exception)
			{
			}
		}

		public static string GetHelpUrl(string defaultValue = "")
		{
			return GetValue("PelreLiaRevitBidExtentionsSip45.HelpURL", defaultValue);
		}

		/// <summary>
		/// Sets the component library unit type.
		/// </summary>
		/// <param name="unitType">Type of the unit.</param>
		public static void SetComponentLibraryUnitType(string unitType)
		{
			try
			{
				SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Gets the component library unit type.
		/// </summary>
		/// <returns></returns>
		public static string GetComponentLibraryUnitType()
		{
			try
			{
				return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
			}
			catch
			{
			}
			return "";
		}

		public static string GetHelpAdress(Ac.Products.Component component)
		{
			try
			{
				// Reads the slot named by the component's AppGuid value plus "HelpUrl", so AppGuid
				// "abc" reads key "abcHelpUrl". A missing parameter, blank values or any error
				// give an empty string.
				var prm = component.Parameters.Find(x => x.Key == "AppGuid");
				if (prm != null && !string.IsNullOrWhiteSpace(prm.Value))
				{
					var val = ConfigAppDomain.GetValue(prm.Value + "HelpUrl", "");
					if (!string.IsNullOrWhiteSpace(val))
					{
						return val;
					}
				}
			}
			catch
			{
			}
			return String.Empty;
		}

		public static void SetDesiredLanguage(string twoLetterIsoLanguage)
		{
			// Null or blank input is stored as "en", so the slot never holds an empty language.
			if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
			{
				twoLetterIsoLanguage = "en";
			}
			ConfigAppDomain.SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
		}

		public static string GetDesiredLanguage(string defaultValue = "en")
		{
			return GetValue(DesiredLanguageDomainKey, defaultValue);
		}

		public static string GetDockVendorDomainValue(string defaultValue)
		{
			return GetValue(SmartDockVendorDomainKey, defaultValue);
		}
		public static string GetPanelNameBySmartDock()
		{
			// Unset slot gives the fixed default panel name.
			return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
		}
	}
}
