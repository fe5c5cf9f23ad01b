// Stand-in for Autodesk Revit's UI API (RevitAPIUI.dll): the task dialog prints its title and text to the console.
using System;

namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult
    {
        Close = 8,
    }

    public class TaskDialog
    {
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Console.WriteLine("[" + title + "] " + mainInstruction);
            // Always Close; Revit returns the button that was clicked.
            return TaskDialogResult.Close;
        }
    }
}
