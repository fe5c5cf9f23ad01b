/*
 * Tab for the L-connection inner corner with outer sheathing. Its constructor sets the shared
 * connection TAG, a localized caption and the Inner-Corner-Outer-Sheating image folder, then calls
 * SetDefaultImages once both image fields hold values.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
           
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
                // Default images are LConnectionTree_Tab4_2D.png and LConnectionTree_Tab4_3D.png;
                // the V tab for the same corner uses this name too.
                BaseImageName = "LConnectionTree_Tab4";
                SetDefaultImages();
            }
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
