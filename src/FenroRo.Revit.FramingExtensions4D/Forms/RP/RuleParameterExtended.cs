namespace FenroRo.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A rule parameter of the framing configuration, as the settings view models hold it.
    /// </summary>
    public class RuleParameterExtended
    {
    }
}
