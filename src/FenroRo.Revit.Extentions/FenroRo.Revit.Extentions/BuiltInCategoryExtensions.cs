using Autodesk.Revit.DB;

namespace FenroRo.Revit.Extentions
{
    public static class BuiltInCategoryExtensions
    {
        /// <summary>The category's name, the same in every language: "OST_StructuralFraming" is "StructuralFraming".</summary>
        public static string GetName(this BuiltInCategory category)
        {
            // Removes "OST_" wherever it occurs, not only as the prefix.
            return category.ToString().Replace("OST_", "");
        }
    }
}
