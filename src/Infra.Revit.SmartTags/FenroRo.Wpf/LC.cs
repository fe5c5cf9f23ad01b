using System.Collections.Generic;
using System.Globalization;

namespace FenroRo.Wpf
{
    /// <summary>The captions in the user's language; their keys are the Russian texts.</summary>
    public static class LC
    {
        /// <summary>The texts of the keys by language (two-letter name).</summary>
        private static readonly Dictionary<string, Dictionary<string, string>> Texts = new Dictionary<string, Dictionary<string, string>>
        {
            ["en"] = new Dictionary<string, string> { ["Сообщение"] = "Message" },
        };

        /// <summary>
        /// One shared instance, so callers write LC.L[key].
        /// </summary>
        public static Captions L { get; } = new Captions();

        /// <summary>
        /// The culture is read on each lookup: with an English UI LC.L["Сообщение"] gives
        /// "Message", with any language lacking a table, Russian included, the key itself.
        /// </summary>
        public class Captions
        {
            /// <summary>The text for the key in the user's language; the key itself where there is none.</summary>
            public string this[string key] =>
                Texts.TryGetValue(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, out var texts) && texts.TryGetValue(key, out var text) ? text : key;
        }
    }
}
