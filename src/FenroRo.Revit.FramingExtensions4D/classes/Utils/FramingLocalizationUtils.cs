using Ac.Mui;

namespace FenroRo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The text of the code from the string table; the default text when the table has none (the code without a default).
        /// </summary>
        public static string GetString(string code, string defaultText = null)
        {
            // ?? binds tighter than ?:, so a missing code gives defaultText, or the code itself
            // when defaultText is null. An empty defaultText is returned as it is.
            return Localization.Strings.TryGetValue(code, out var text) ? text : defaultText ?? code;
        }
    }
}
