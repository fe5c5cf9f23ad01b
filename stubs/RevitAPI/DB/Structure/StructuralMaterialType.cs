// Stand-in for Autodesk Revit's API (RevitAPI.dll): the structural material of a framing element.
namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Revit also defines Concrete, Other and more.
    /// </summary>
    public enum StructuralMaterialType
    {
        Steel = 1,
        Wood = 3,
    }
}
