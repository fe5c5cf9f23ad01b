/*
 * Tab for start-end connection outer sheathing, with images in the Start-End-Connection-Outer
 * folder. The constructor fixes the tag and caption, then the image fields, then calls
 * SetDefaultImages, which needs both fields.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
           
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
                // Default images resolve to EndConnectionTree_Tab2_2D.png and
                // EndConnectionTree_Tab2_3D.png.
                BaseImageName = "EndConnectionTree_Tab2";
                SetDefaultImages();
            }
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
