using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using FenroRo.Utilities.AppDomainUtils;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The view model of the dimension configuration window: the stored dimension configurations it lists.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        private const string ConfigurationsFolderName = "DimensionConfigurations";

        /// <summary>
        /// The names of the stored dimension configurations.
        /// </summary>
        public ObservableCollection<string> Configurations { get; } = new ObservableCollection<string>();

        /// <summary>
        /// Reads the stored dimension configurations: the xml files in the dimension configurations folder of the tool's application data.
        /// </summary>
        public void Load()
        {
            // Cleared first, so calling Load again does not duplicate names. A missing folder
            // leaves the list empty.
            Configurations.Clear();
            var folder = ApplicationData.GetFolderInApplicationDataAndToolFolder(ConfigurationsFolderName, false);
            if (!Directory.Exists(folder))
            {
                return;
            }
            // Only the folder's top level is searched. Paths are sorted with the default,
            // culture-aware string comparer.
            foreach (var file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f))
            {
                // A file "Wall A.xml" is listed as "Wall A".
                Configurations.Add(Path.GetFileNameWithoutExtension(file));
            }
        }
    }
}
