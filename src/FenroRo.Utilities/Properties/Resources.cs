namespace FenroRo.Utilities.Properties
{
	/// <summary>
	/// The default product and sub-product folder names under the user's application data.
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// Changing either value points the program at a different application data folder.
		/// </summary>
		internal const string ApplicationData_ProductSip45 = "FenroRo";
		internal const string ApplicationData_SubProductSip45 = "Sip45";
	}
}
