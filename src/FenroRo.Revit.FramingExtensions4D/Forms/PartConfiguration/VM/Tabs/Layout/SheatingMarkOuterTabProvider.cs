/*
 * Outer-sheathing tab for sheathing mark settings. The constructor sets the tag and a localized
 * caption, then the SheathingLayout image folder and base name, and then calls SetDefaultImages,
 * which reads both.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using FenroRo.Revit.FramingExtensions4D.Classes.Utils;
using System.Text;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkOuterTabProvider: MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider()
        {
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
           
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
                // Reuses the outer layout images Sheathing_LayoutTree_Tab2_2D.png and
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
