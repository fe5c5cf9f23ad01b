/*
 * Checks how the Licenses helpers behave when every licence check is refused, as the licensing
 * stubs arrange: the protected action must not run, and a message box must appear instead. Dialogs
 * runs each call on its own STA thread, where a WinForms timer records and closes every open form
 * each 100 ms. This keeps a modal MessageBox from blocking the test and lets its caption and text
 * be compared as strings. A thread that has not ended within 30 seconds, or an exception escaping
 * the call, fails the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using FenroRo.Licensing;
using Xunit;

namespace FenroRo.Tests
{
    public class LicensedToolsTests
    {
        private const string Refusal = "You don't have a license for this feature. Please check your Licensing Status.";

        /// <summary>Runs the call on a UI thread; a timer started before it reads and closes each dialog that the call shows.
        /// Returns "caption: message" per dialog. Mono's MessageBox is a Form that keeps its message in msgbox_text.</summary>
        private static List<string> Dialogs(Action call)
        {
            var shown = new List<string>();
            Exception failure = null;
            var thread = new Thread(() =>
            {
                // The timer is created on the worker thread, so its Tick runs on that thread's
                // message loop, which a modal dialog keeps pumping while the call is blocked
                // inside it.
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // The open forms are copied to a list first, because closing a form
                        // changes Application.OpenForms while the loop runs.
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            // A form without the msgbox_text field gives a null FieldInfo, so only
                            // its caption and a colon are recorded.
                            var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            shown.Add(form.Text + ": " + message?.GetValue(form));
                            form.Close();
                        }
                    };
                    timer.Start();
                    // The exception is stored and checked with Assert.Null after Join, because one
                    // thrown on this background thread would not reach xUnit as a failure of this
                    // test.
                    try { call(); }
                    catch (Exception ex) { failure = ex; }
                }
            }) { IsBackground = true };
            // MessageBox and other WinForms UI need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "a dialog stayed open");
            Assert.Null(failure);
            return shown;
        }

        [Fact]
        public void RefusedToolDoesNotRunAndShowsTheWarning()
        {
            bool ran = false;

            // The licence check is expected to throw before ran is set, and LaunchProtectedTool to
            // catch that and show exactly one refusal box captioned FenroRo.
            var shown = Dialogs(() => Licenses.LaunchProtectedTool(() => { Licenses.CheckForSmartWallsLicense(); ran = true; }));

            Assert.False(ran);
            Assert.Equal(new[] { "FenroRo: " + Refusal }, shown);
        }

        [Fact]
        public void FailingToolShowsItsErrorInTheErrorDialog()
        {
            // Any other exception is expected to show its own message under the caption Error,
            // instead of the licence text.
            var shown = Dialogs(() => Licenses.LaunchProtectedTool(() => throw new InvalidOperationException("The wall has no layers.")));

            Assert.Equal(new[] { "Error: The wall has no layers." }, shown);
        }

        [Fact]
        public void NullToolShowsNothing()
        {
            // A null tool must neither throw nor show a dialog.
            Assert.Empty(Dialogs(() => Licenses.LaunchProtectedTool(null)));
        }

        [Fact]
        public void RefusedChecksReturnFalseAndWarn()
        {
            bool launched = true, valid = true;

            var shown = Dialogs(() =>
            {
                // Both wrappers are expected to turn the refusal into false, and each shows its
                // own refusal box, so two entries are recorded in call order.
                launched = Licenses.LaunchProtectedToolFunction(() => { Licenses.CheckForSmartViewsLicense(); return true; });
                valid = Licenses.IsSpLicenceValid(Licenses.CheckForRoofLicense);
            });

            Assert.False(launched);
            Assert.False(valid);
            Assert.Equal(new[] { "FenroRo: " + Refusal, "FenroRo: " + Refusal }, shown);
        }

        [Fact]
        public void StartIfValidNeverStartsTheProtectedAction()
        {
            bool started = false;

            // The check runs first, and under refusal the action must never start.
            var shown = Dialogs(() => LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForCncExporterLicense));

            Assert.False(started);
            Assert.Equal(new[] { "FenroRo: " + Refusal }, shown);
        }

        [Fact]
        public void DistributorConfigurationReadsTheAppSettings()
        {
            string path = Path.GetTempFileName();
            // The XML mirrors an app.config appSettings block; the expected pairs keep their
            // document order.
            File.WriteAllText(path, "<configuration><appSettings><add key=\"Distributor\" value=\"FenroRo\" /><add key=\"Server\" value=\"https://licence.example\" /></appSettings></configuration>");
            try
            {
                using (var reader = File.OpenText(path))
                {
                    var configuration = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(reader);

                    Assert.Equal(new[] { "Distributor=FenroRo", "Server=https://licence.example" }, configuration.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
