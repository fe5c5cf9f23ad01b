namespace FenroRo.Utilities.WebUtils
{
	using System.Diagnostics;
	public static class HttpLinkLauncher
	{
		/// <summary>
		/// Opens the link in the system's browser.
		/// </summary>
		public static void OpenLink(string url)
		{
			// UseShellExecute = true hands the URL to the shell; .NET Core defaults it to false.
			Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
		}
	}
}
