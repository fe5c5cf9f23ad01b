using Autodesk.Revit.DB;

namespace FenroRo.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Tells whether an opening's curve is taken for framing.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        /// <summary>
        /// Returns false for a curve that framing should leave out.
        /// </summary>
        bool IsCurveValidForFrame(Curve c);
    }
}
