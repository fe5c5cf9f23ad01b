// Stand-in for Autodesk Revit's API (RevitAPI.dll): the built-in categories that the FenroRo parts name.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = 1,
        OST_Floors,
        OST_Roofs,
        OST_GenericModel,
        OST_Doors,
        OST_Windows,
        OST_StructuralFraming,
        OST_StructuralColumns,
        OST_StructuralTruss,
        OST_MechanicalEquipment,
        OST_MechanicalEquipmentSet,
        OST_RebarCage,
        OST_Rebar,
        OST_CeilingOpening,
        OST_Casework,
        OST_Views,
        OST_Dimensions,
        OST_Tags,
        OST_RvtLinks,
    }
}
