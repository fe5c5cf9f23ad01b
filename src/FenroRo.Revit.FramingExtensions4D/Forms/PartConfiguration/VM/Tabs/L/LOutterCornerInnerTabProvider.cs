/*
 * Tab for the L-connection outer corner with inner sheathing. Its constructor sets the shared
 * connection TAG, a localized caption and the Outer-Corner-Inner-Sheating image folder, then calls
 * SetDefaultImages once both image fields hold values.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class  LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
           
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
                // Default images are LConnectionTree_Tab1_2D.png and LConnectionTree_Tab1_3D.png;
                // the V tab for the same corner uses this name too.
                BaseImageName = "LConnectionTree_Tab1";
                SetDefaultImages();
            }
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
