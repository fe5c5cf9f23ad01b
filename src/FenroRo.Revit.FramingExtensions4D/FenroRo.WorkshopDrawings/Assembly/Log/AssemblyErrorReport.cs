using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace FenroRo.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// The error report of the assemblies being made: its log keeps what went wrong, for which element.
    /// </summary>
    public static class AssemblyErrorReport
    {
        /// <summary>
        /// This one logger is shared through a static property, so entries from every caller land
        /// in the same Items list.
        /// </summary>
        public static AssemblyErrorLoger AssemblyErrorLoger { get; } = new AssemblyErrorLoger();
    }

    public class AssemblyErrorLoger
    {
        public List<ReportItem> Items { get; } = new List<ReportItem>();

        /// <summary>
        /// Entries are appended, so Items keeps them in the order they were logged.
        /// </summary>
        public void Log(ReportItemType type, Element element, string text)
        {
            Items.Add(new ReportItem(type, element, text));
        }
    }

    public class ReportItem
    {
        public ReportItem(ReportItemType type, Element element, string text)
        {
            Type = type;
            Element = element;
            Text = text;
        }

        public ReportItemType Type { get; }
        public Element Element { get; }
        public string Text { get; }
    }
}
