namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The sheathing settings that a part configuration tab shows.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
