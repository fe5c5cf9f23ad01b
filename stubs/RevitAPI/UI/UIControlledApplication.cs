// Stand-in for Autodesk Revit's UI API (RevitAPIUI.dll): what Revit hands to an external application at start-up.
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }
}
