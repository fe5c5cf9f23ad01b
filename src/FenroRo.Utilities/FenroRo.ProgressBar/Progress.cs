namespace FenroRo.ProgressBar
{
	/// <summary>
	/// What the suite's progress display shows.
	/// </summary>
	public static class Progress
	{
		/// <summary>
		/// Whether the progress display shows its cancel button.
		/// </summary>
		public static bool ShowCancelButton { get; private set; } = true;

		/// <summary>
		/// Once called, ShowCancelButton stays false: its setter is private and only set here.
		/// </summary>
		public static void HideCancelButton()
		{
			ShowCancelButton = false;
		}
	}
}
