using System;
using Autodesk.Revit.DB;

namespace FenroRo.ElementUtils
{
    public static class ViewUtils
    {
        /// <summary>
        /// Names the view; a name that Revit refuses (another view has it) leaves the view's name as it was.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            // Any exception is swallowed, not only the duplicate-name one. Callers that must know
            // whether the name changed can read GetViewName afterwards.
            try
            {
                view.Name = name;
            }
            catch (Exception)
            {
            }
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
