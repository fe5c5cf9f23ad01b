/*
 * Tab for sheathing dimension settings. Its TAG equals its image base name, and the constructor
 * sets the SheatingDimensions image folder before SetDefaultImages builds the paths from it.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider: MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");
          
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
                // Default images are SheathingDimensionsTree_Tab1_2D.png and
                // SheathingDimensionsTree_Tab1_3D.png.
                BaseImageName = "SheathingDimensionsTree_Tab1";
                SetDefaultImages();
            }
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
