/*
 * Inner-sheathing tab for additional opening offset settings. The constructor sets the tag and a
 * localized caption, then the SheathingLayout image folder and base name, and only then calls
 * SetDefaultImages, since it builds paths from them.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using FenroRo.Revit.FramingExtensions4D.Classes.Utils;
using System.Text;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider:MouseMoveChangeImageTabBase
    {

        public AdditionalOpeningOffsetInnerTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
           
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
                // Same image set as the other inner layout tabs: Sheathing_LayoutTree_Tab1_2D.png
                // and Sheathing_LayoutTree_Tab1_3D.png.
                BaseImageName = "Sheathing_LayoutTree_Tab1";
                SetDefaultImages();
            }

        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
           
        }
    }
}
