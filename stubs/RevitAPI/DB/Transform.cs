// Stand-in for Autodesk Revit's API (RevitAPI.dll): a placement in model space (a translation here; no rotation is made).
namespace Autodesk.Revit.DB
{
    public class Transform
    {
        public static Transform Identity => CreateTranslation(XYZ.Zero);

        public static Transform CreateTranslation(XYZ vector) => new Transform { Origin = vector };

        public XYZ Origin { get; private set; }

        public XYZ OfPoint(XYZ point) => point + Origin;
    }
}
