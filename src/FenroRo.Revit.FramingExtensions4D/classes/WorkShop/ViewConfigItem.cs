/*
 * Renames a Revit view to a prefixed name and can retry with numbered variants when the requested
 * name does not take. Failures are reported as warnings in the assembly error log. Success is
 * judged by reading the name back, not by the absence of an exception.
 */
using FenroRo.ElementUtils;
using FenroRo.Revit.FramingExtensions4D.Forms;
using FenroRo.Revit.FramingExtensions4D.Resources.ML;
using FenroRo.WorkshopDrawings.Assembly.Log;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System.Linq;
using DBView = Autodesk.Revit.DB.View;
using ML = FenroRo.Revit.FramingExtensions4D.Resources.ML.SmartAssembliesML;

namespace FenroRo.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        public bool SetViewName(DBView view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // A null view or a blank combined name skips all work, and the method returns
                // true.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        var currentName = name;
                        // strip trailing digits
                        var tmpNameToCalcWhitespaces = currentName;
                        // Trailing digits are stripped to form the base for numbered variants,
                        // keeping at least one character; for example "Plan12" gives "Plan", later
                        // padded to "Plan 1".
                        while (tmpNameToCalcWhitespaces.Length > 1 && char.IsDigit(tmpNameToCalcWhitespaces[tmpNameToCalcWhitespaces.Length - 1]))
                        {
                            tmpNameToCalcWhitespaces = tmpNameToCalcWhitespaces.Substring(0, tmpNameToCalcWhitespaces.Length - 1);
                        }

                        // The first pass tries the passed name, and each mismatch queues the next
                        // variant, so at most the original plus counters 1 to 49 are tried.
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + currentName);
                                if (view.GetViewName() == viewNamePrefix + currentName) break;
                                else
                                {
                                    // make sure a space separates the base name from the counter
                                    if (tmpNameToCalcWhitespaces[tmpNameToCalcWhitespaces.Length - 1] != ' ') tmpNameToCalcWhitespaces += " ";
                                    currentName = tmpNameToCalcWhitespaces + i;
                                }
                            }
                            catch
                            {
                                // After an exception the variant is built from the unstripped name
                                // with no space, so "Plan12" becomes "Plan121".
                                currentName = name + i;
                            }
                        }
                    }
                    else
                    {
                        view.SetViewName(viewNamePrefix + name);
                    }
                    // The check compares against the passed name, so a view left with a numbered
                    // variant still logs a warning and returns false.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog) AssemblyErrorReport.AssemblyErrorLoger.Log(ReportItemType.Warning, view, string.Format(ML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch
            {
                if (addErrorsToLog) AssemblyErrorReport.AssemblyErrorLoger.Log(ReportItemType.Warning, view, string.Format(ML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                return false;
            }
            return true;
        }
    }
}
