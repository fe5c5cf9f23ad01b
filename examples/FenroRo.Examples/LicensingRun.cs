/*
 * Finds a licence check on Licenses by reflection from the feature name and runs it inside
 * Licenses.LaunchProtectedTool. Meanwhile a timer prints and closes any dialog that opens, so no
 * click is awaited, and the last line reports whether the wrapped action finished.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenroRo.Licensing;

namespace FenroRo.Examples
{
    public static class LicensingRun
    {
        /// <summary>Launches the tool of one feature (e.g. SmartWalls) behind its licence check, as a FenroRo command does.
        /// A timer prints and closes each dialog shown (Mono's MessageBox keeps its message in msgbox_text).</summary>
        public static int LaunchTool(string feature)
        {
            // Matches only a public, parameterless CheckFor{feature}License, e.g.
            // CheckForSmartWallsLicense; with no match the run ends with exit code 1.
            MethodInfo check = typeof(Licenses).GetMethod("CheckFor" + feature + "License", Type.EmptyTypes);
            if (check == null)
            {
                Console.WriteLine("no licence check for the feature " + feature);
                return 1;
            }
            var checkLicense = (Action)Delegate.CreateDelegate(typeof(Action), check);
            bool ran = false;
            // A Windows Forms timer ticks through the message loop, which a modal dialog keeps
            // running, so open dialogs are handled every 200 ms.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // The list copy matters because closing a form changes Application.OpenForms
                    // during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Console.WriteLine("dialog [" + form.Text + "] " + message?.GetValue(form));
                        form.Close();
                    }
                };
                timer.Start();
                Console.WriteLine("launching the " + feature + " tool");
                // ran becomes true only if the action is invoked and checkLicense returns without
                // throwing.
                Licenses.LaunchProtectedTool(() => { checkLicense(); ran = true; });
            }
            Console.WriteLine(ran ? "the " + feature + " tool ran" : "the " + feature + " tool did not run");
            return 0;
        }
    }
}
