/*
 * Tab for special layout split settings, with a localized caption and an English fallback. It
 * reuses the outer sheathing layout images, which are set before SetDefaultImages composes the
 * paths.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using FenroRo.Revit.FramingExtensions4D.Classes.Utils;
using System.Text;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
           
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
                // Default images resolve to Sheathing_LayoutTree_Tab2_2D.png and
                // Sheathing_LayoutTree_Tab2_3D.png.
                BaseImageName = "Sheathing_LayoutTree_Tab2";
                SetDefaultImages();
            }
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
           
        }
    }
}
