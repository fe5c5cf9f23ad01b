/*
 * Looks up a SmartAssemblies code's text in Localization, by the enum member's name.
 */
using Ac.Mui;

namespace FenroRo.Revit.FramingExtensions4D.Resources.ML
{
    public static class SmartAssembliesML
    {
        public static string GetString(SmartAssemblies code)
        {
            return Localization.GetString(code.ToString());
        }
    }
}
