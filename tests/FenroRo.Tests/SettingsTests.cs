/*
 * Tests ConfigAppDomain, a store of named string values, and ApplicationData, which places,
 * renames and serializes files under an application-data folder named by two of those values. It
 * also tests the HSL conversion of ColorRGB. Before each test the constructor points
 * ApplicationData_ProductSip45 at a test-only product and ApplicationData_SubProductSip45 at Sub.
 * Afterwards Dispose deletes the whole product folder, so files written by one test never reach
 * the next. Library paths are checked on the stubbed UIControlledApplication, whose
 * ControlledApplication holds them in a dictionary the test can seed and read back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Ac.Products;
using Autodesk.Revit.UI;
using FenroRo.ProgressBar;
using FenroRo.Utilities.AppDomainUtils;
using FenroRo.Utilities.ColorUtilities;
using Xunit;

namespace FenroRo.Tests
{
    /// <summary>Each test writes under a product folder of its own in the user's application data and removes it.</summary>
    public class SettingsTests : IDisposable
    {
        private const string Product = "FenroRo.Tests.Settings";
        /// <summary>
        /// This is the expected location of every file ApplicationData names here: application
        /// data, then the product, then the sub-product.
        /// </summary>
        private readonly string _subProductFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Product, "Sub");

        /// <summary>
        /// The class is public with settable properties so XmlSerializer can write and read it.
        /// </summary>
        public class Settings
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        public SettingsTests()
        {
            // xUnit builds a new instance for each test, so these values are set again before
            // every test.
            ConfigAppDomain.SetValue("ApplicationData_ProductSip45", Product);
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip45", "Sub");
        }

        public void Dispose()
        {
            // The sub-product folder's parent is the product folder; deleting that recursively
            // also removes Sub and everything the test wrote.
            var productFolder = Path.GetDirectoryName(_subProductFolder);
            if (Directory.Exists(productFolder))
                Directory.Delete(productFolder, true);
        }

        [Fact]
        public void ConfigAppDomainValuesAreReadBack()
        {
            ConfigAppDomain.SetComponentName("Framing");
            ConfigAppDomain.SetDisplayVersion("2024.1");
            ConfigAppDomain.SetActiveFunction("Dimensioning");
            ConfigAppDomain.SetComponentLibaryPath("/library");
            ConfigAppDomain.SetComponentLibraryUnitType("Metric");
            // A blank language is expected to read back as en, not as the fr passed as the
            // fallback.
            ConfigAppDomain.SetDesiredLanguage(" ");

            Assert.Equal("Framing", ConfigAppDomain.GetComponentName());
            Assert.Equal("2024.1", ConfigAppDomain.GetDisplayVersion());
            Assert.Equal("Dimensioning", ConfigAppDomain.GetActiveFunction());
            Assert.Equal("/library", ConfigAppDomain.GetComponentLibaryPath());
            Assert.Equal("Metric", ConfigAppDomain.GetComponentLibraryUnitType());
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("fr"));
        }

        [Fact]
        public void InitAppDomainSetsItsValuesAndHidesTheCancelButton()
        {
            ConfigAppDomain.SetActiveFunction("Dimensioning");

            // InitAppDomain is expected to store the language under its localization key, clear
            // the active function set above, and turn off Progress.ShowCancelButton.
            ConfigAppDomain.InitAppDomain("de", Product, "Sub", "https://help.example/framing", "Framing 4D");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsSip45.LocalizationLanguage", ""));
            Assert.Equal("https://help.example/framing", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Framing 4D", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.False(Progress.ShowCancelButton);
        }

        [Theory]
        [InlineData("DOCUMENTATION", true, false)]
        [InlineData("CLT", false, true)]
        [InlineData("Sub", false, false)]
        public void ProductChecksFollowTheSubProduct(string subProduct, bool documentation, bool woodFramingClt)
        {
            // Only the sub-product value decides here: DOCUMENTATION marks smart documentation,
            // CLT marks wood framing CLT, and Sub marks neither.
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip45", subProduct);

            Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
            Assert.Equal(woodFramingClt, ConfigAppDomain.IsWoodFramingClt());
        }

        [Fact]
        public void GetHelpAdressFindsTheUrlStoredForTheComponentsAppGuid()
        {
            // A fresh Guid keeps this key apart from any value set by other tests; the key is the
            // AppGuid followed by HelpUrl.
            var appGuid = Guid.NewGuid().ToString();
            ConfigAppDomain.SetValue(appGuid + "HelpUrl", "https://help.example/smarttags");

            var component = new Component { Parameters = { new ComponentParameter { Key = "AppGuid", Value = appGuid } } };

            Assert.Equal("https://help.example/smarttags", ConfigAppDomain.GetHelpAdress(component));
            // A component without an AppGuid parameter gives an empty string.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
        }

        [Fact]
        public void GetFileNameLiesUnderTheProductAndSubProductFolders()
        {
            // The bool argument selects a different overload from the FileExistsAction ones used
            // below, and the call is expected to create the folder as well.
            var fileName = ApplicationData.GetFileName("settings.xml", false);

            Assert.StartsWith(_subProductFolder, fileName);
            Assert.EndsWith("settings.xml", fileName);
            Assert.True(Directory.Exists(_subProductFolder));
        }

        [Fact]
        public void FileExistsActionsDeleteTheOldFileOrNumberTheName()
        {
            var fileName = ApplicationData.GetFileName("settings.xml", false);
            File.WriteAllText(fileName, "old");

            // With the file present, AddIndex puts 1 between the base name and the extension, so
            // settings.xml becomes settings1.xml. Delete keeps the name and removes the old file.
            Assert.Equal("settings1.xml", Path.GetFileName(ApplicationData.GetFileName("settings.xml", ApplicationData.FileExistsAction.AddIndex)));
            Assert.Equal(fileName, ApplicationData.GetFileName("settings.xml", ApplicationData.FileExistsAction.Delete));
            Assert.False(File.Exists(fileName));
        }

        [Fact]
        public void RenameFileReplacesTheTargetAndAMissingFileFailsKeepingIt()
        {
            File.WriteAllText(ApplicationData.GetFileName("old.xml", false), "old");
            var target = ApplicationData.GetFileName("new.xml", false);
            File.WriteAllText(target, "kept");

            // RenameFile works on names inside the sub-product folder and overwrites an existing
            // target, so new.xml now holds the contents of old.xml.
            ApplicationData.RenameFile("old.xml", "new.xml");
            Assert.Equal("old", File.ReadAllText(target));
            Assert.False(File.Exists(ApplicationData.GetFileName("old.xml", false)));

            // Once old.xml is gone, a second rename throws FileNotFoundException and new.xml keeps
            // its contents.
            Assert.Throws<FileNotFoundException>(() => ApplicationData.RenameFile("old.xml", "new.xml"));
            Assert.Equal("old", File.ReadAllText(target));
        }

        [Fact]
        public void SerializedSettingsAreReadBack()
        {
            // SerializeXml and DeserializeXml take names relative to the sub-product folder, and
            // the result must be cast back.
            ApplicationData.SerializeXml(new Settings { Name = "Wall", Count = 3 }, "settings.xml");

            var settings = (Settings)ApplicationData.DeserializeXml(typeof(Settings), "settings.xml");

            Assert.Equal("Wall", settings.Name);
            Assert.Equal(3, settings.Count);

            File.WriteAllText(ApplicationData.GetFileName("broken.xml", false), "not xml");
            // The third argument decides what happens on failure: true yields null for unreadable
            // XML, and false is expected to throw InvalidOperationException, the type
            // XmlSerializer raises for malformed input.
            Assert.Null(ApplicationData.DeserializeXml(typeof(Settings), "broken.xml", true));
            Assert.Throws<InvalidOperationException>(() => ApplicationData.DeserializeXml(typeof(Settings), "broken.xml", false));
        }

        [Fact]
        public void SerializeXmlWithPreservedDatesKeepsTheFilesDates()
        {
            var fileName = ApplicationData.GetFileName("dated.xml", false);
            ApplicationData.SerializeXmlWithPath(new Settings { Name = "Old" }, fileName);
            // The write time is set back by hand, so a rewrite that did not restore it would read
            // back a newer time.
            var written = new DateTime(2020, 1, 2, 3, 4, 5);
            File.SetLastWriteTime(fileName, written);

            ApplicationData.SerializeXmlWithPreservedDates(new Settings { Name = "New" }, fileName);

            // The new content is written, yet the last write time read back equals the one set
            // before.
            Assert.Equal("New", ((Settings)ApplicationData.DeserializeXmlFromPath(typeof(Settings), fileName, true)).Name);
            Assert.Equal(written, File.GetLastWriteTime(fileName));
        }

        [Fact]
        public void WritePermissionsAreFoundInAWritableFolder()
        {
            // A folder made by GetFolderInApplicationDataAndToolFolder is writable; a path that
            // was never created gives false instead of throwing.
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder(ApplicationData.GetFolderInApplicationDataAndToolFolder("Permissions")));
            Assert.False(ApplicationData.CheckWritePermissionsInApplicationDataFolder(Path.Combine(_subProductFolder, "Missing")));
        }

        [Fact]
        public void LibraryPathsAreSetAndRemoved()
        {
            var application = new UIControlledApplication();
            // An unrelated Imperial entry and an old T4R Framing entry are seeded to see which
            // keys the calls touch.
            application.ControlledApplication.SetLibraryPaths(new Dictionary<string, string> { ["Imperial"] = "/imperial", ["T4R Framing"] = "/old" });

            // Setting the Framing path is expected to drop the T4R Framing key and add T4B
            // Framing, leaving Imperial alone.
            ApplicationData.SetLibraryPaths(application, "Framing", "/framing");
            Assert.Equal(new Dictionary<string, string> { ["Imperial"] = "/imperial", ["T4B Framing"] = "/framing" }, application.ControlledApplication.GetLibraryPaths());

            // Removal takes only the component name and leaves Imperial in place.
            ApplicationData.RemoveFromLibraryPath(application, "Framing");
            Assert.Equal(new Dictionary<string, string> { ["Imperial"] = "/imperial" }, application.ControlledApplication.GetLibraryPaths());
        }

        [Fact]
        public void ColorFromHslIsReadBackAsHsl()
        {
            // H, S and L each run from 0 to 1. S 0.5 and L 0.25 give a chroma of (1 - |2L - 1|)·S
            // = 0.25, so the largest channel is 0.375 and the smallest 0.125, which round to 96
            // and 32 out of 255. Hue 0.5 is cyan, so red takes the smallest value and green and
            // blue the largest.
            var colour = ColorRGB.FromHSL(0.5, 0.5, 0.25);

            Assert.Equal(Color.FromArgb(255, 32, 96, 96), (Color)colour);
            // Converting back recovers the inputs to two decimal places, despite the rounding to
            // whole bytes.
            Assert.Equal(0.5, colour.H, 2);
            Assert.Equal(0.5, colour.S, 2);
            Assert.Equal(0.25, colour.L, 2);
            // Hue 1.0 wraps round to red; full saturation at L 0.5 gives 255, 0, 0.
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), (Color)ColorRGB.FromHSL(1.0, 1.0, 0.5));
        }
    }
}
