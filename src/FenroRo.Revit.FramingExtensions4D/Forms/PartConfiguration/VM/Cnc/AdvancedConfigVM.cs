namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Cnc
{
    /// <summary>
    /// The advanced (CNC) settings that a part configuration tab shows.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
