/*
 * Tab for the T-connection inner sheathing settings. The constructor sets its tag and localized
 * caption, then points the image fields at the Tabs\T folder before SetDefaultImages composes the
 * image paths.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using Ac.Mui;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
          
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
                // Default images are TConnectionTree_Tab1_2D.png and TConnectionTree_Tab1_3D.png.
                BaseImageName = "TConnectionTree_Tab1";
                SetDefaultImages();
            }

        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
