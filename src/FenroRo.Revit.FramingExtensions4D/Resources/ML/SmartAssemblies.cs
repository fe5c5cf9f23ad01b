namespace FenroRo.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// The codes of the smart assemblies' texts in the string table.
    /// </summary>
    public enum SmartAssemblies
    {
        /// <summary>
        /// The member name is the string-table key, since SmartAssembliesML looks it up with
        /// ToString(). Renaming it changes the key.
        /// </summary>
        warnSettingAssemblyViewNameFailed,
    }
}
