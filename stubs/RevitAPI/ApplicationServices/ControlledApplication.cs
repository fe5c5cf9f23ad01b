// Stand-in for Autodesk Revit's API (RevitAPI.dll): the application's settings at start-up, here its library paths.
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private Dictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        /// <summary>As in Revit, a copy: a change counts only once it is set back.</summary>
        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);

        public void SetLibraryPaths(IDictionary<string, string> paths) => _libraryPaths = new Dictionary<string, string>(paths);
    }
}
