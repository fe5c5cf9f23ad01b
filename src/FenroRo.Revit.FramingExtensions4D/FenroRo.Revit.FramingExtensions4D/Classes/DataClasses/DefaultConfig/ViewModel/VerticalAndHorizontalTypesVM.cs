/*
 * Holds settings data with no logic: one object groups two TypeSettingsVM values, one for vertical
 * and one for horizontal elements, and neither starts initialized, so both are null until
 * assigned.
 */
namespace FenroRo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    /// <summary>
    /// Both groups share this one shape, so changing a member here changes vertical and horizontal
    /// settings alike.
    /// </summary>
    public class TypeSettingsVM
    {
        public Forms.RP.RuleParameterExtended SelectedType { get; set; }
        public Forms.RP.RuleParameterExtended Width { get; set; }
        public Forms.RP.RuleParameterExtended Depth { get; set; }
        public Forms.RP.RuleParameterExtended DepthByLayer { get; set; }
        public Forms.RP.RuleParameterExtended UseForAll { get; set; }
    }
}
