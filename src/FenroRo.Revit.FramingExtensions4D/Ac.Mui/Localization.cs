/*
 * Holds one fixed table of English texts, keyed by code, and looks texts up in it.
 * SmartAssembliesML passes an enum member's name through GetString. FramingLocalizationUtils reads
 * Strings directly so that it can fall back to its own default text.
 */
using System.Collections.Generic;

namespace Ac.Mui
{
    /// <summary>
    /// The framing tool's texts by code: one English string table.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// Keys match by exact, case-sensitive comparison. A key repeated in this initializer
        /// throws when the type is first used. The warnSettingAssemblyViewNameFailed text holds a
        /// {0} placeholder for string.Format.
        /// </summary>
        internal static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            { "globalCaptionInnerSheating", "Inner Sheathing" },
            { "globalCaptionOuterSheating", "Outer Sheathing" },
            { "globalCaptionInnerInnerSheating", "Inner Corner - Inner Sheathing" },
            { "globalCaptionInnerOuterSheating", "Inner Corner - Outer Sheathing" },
            { "globalCaptionOuterInnerSheating", "Outer Corner - Inner Sheathing" },
            { "globalCaptionOuterOutterSheating", "Outer Corner - Outer Sheathing" },
            { "globalCaptionTConnectionInnerSheating", "T Connection - Inner Sheathing" },
            { "globalCaptionFreeEndEndConnectionSheathing", "Free End Connection - Sheathing" },
            { "globalCaptionStartEndConnectionInnerSheathing", "Start/End Connection - Inner Sheathing" },
            { "globalCaptionStartEndConnectionOuterSheathing", "Start/End Connection - Outer Sheathing" },
            { "globalCaptionSheatingDimensions", "Sheathing Dimensions" },
            { "globalCaptionSpecialLayout", "Special Layout" },
            { "globalCaptionSheathingCncNailing", "Sheathing CNC Nailing" },
            { "globalCaptionElementIdentification", "Element Identification" },
            { "globalCaptionMembraneNailing", "Membrane Nailing" },
            { "warnSettingAssemblyViewNameFailed", "The view name \"{0}\" could not be set: another view has it." },
        };

        /// <summary>
        /// The text of the code; the code itself when the table has no such text.
        /// </summary>
        public static string GetString(string code)
        {
            // "globalCaptionSpecialLayout" gives "Special Layout", while an unknown code such as
            // "foo" comes back as "foo". A null code throws ArgumentNullException from
            // TryGetValue.
            return Strings.TryGetValue(code, out var text) ? text : code;
        }
    }
}
