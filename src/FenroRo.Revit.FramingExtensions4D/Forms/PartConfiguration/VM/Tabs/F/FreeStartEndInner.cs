/*
 * Tab for start-end connection inner sheathing, with images in the Start-End-Connection-Inner
 * folder. The constructor fixes the tag and caption, then the image fields, then calls
 * SetDefaultImages, which needs both fields.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
           
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
                // Default images resolve to EndConnectionTree_Tab1_2D.png and
                // EndConnectionTree_Tab1_3D.png.
                BaseImageName = "EndConnectionTree_Tab1";
                SetDefaultImages();
            }
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
