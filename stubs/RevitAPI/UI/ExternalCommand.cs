// Stand-in for Autodesk Revit's UI API (RevitAPIUI.dll): what Revit hands to an external command.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1,
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class UIApplication
    {
        public UIDocument ActiveUIDocument { get; set; }
    }

    public class ExternalCommandData
    {
        public UIApplication Application { get; set; }
    }
}

namespace Autodesk.Revit.DB
{
    public class ElementSet : List<Element>
    {
    }
}
