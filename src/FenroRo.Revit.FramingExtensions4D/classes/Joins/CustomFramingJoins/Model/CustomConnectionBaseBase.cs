namespace FenroRo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// Base of the custom framing connection layouts; the copy layout window lists them and hands back the one chosen.
    /// </summary>
    public abstract class CustomConnectionBaseBase
    {
    }
}
