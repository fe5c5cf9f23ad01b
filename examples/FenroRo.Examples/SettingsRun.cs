/*
 * Puts three command-line values into a settings object, writes it through ApplicationData to
 * tool-settings.xml, reads the same file back and prints both, so a round trip can be checked by
 * eye.
 */
using System;
using FenroRo.Utilities.AppDomainUtils;

namespace FenroRo.Examples
{
    public static class SettingsRun
    {
        public class ToolSettings
        {
            public string Language { get; set; }
            public string UnitType { get; set; }
            public string LibraryPath { get; set; }

            public override string ToString() => "Language=" + Language + ", UnitType=" + UnitType + ", LibraryPath=" + LibraryPath;
        }

        /// <summary>Stores the settings given on the command line through ApplicationData and reads them back.</summary>
        public static int StoreAndReadBack(string[] values)
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductSip45", "FenroRo.Examples");
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip45", "Settings");
            // Needs at least three values, in the order language, unit type, library path; fewer
            // throws.
            var stored = new ToolSettings { Language = values[0], UnitType = values[1], LibraryPath = values[2] };

            ApplicationData.SerializeXml(stored, "tool-settings.xml");
            // The cast throws if DeserializeXml returns anything other than a ToolSettings.
            var read = (ToolSettings)ApplicationData.DeserializeXml(typeof(ToolSettings), "tool-settings.xml");

            Console.WriteLine("file:      " + ApplicationData.GetFilePath("tool-settings.xml"));
            Console.WriteLine("stored:    " + stored);
            Console.WriteLine("read back: " + read);
            return 0;
        }
    }
}
