/*
 * Tab for free-end end connection sheathing settings, drawing its images from the
 * EndConnection\Free-End-Outer folder. SetDefaultImages runs after both image fields are set,
 * because it reads them.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
   public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
           
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
                // Shares its TAG with the two start-end tabs; default images are
                // EndConnectionTree_Tab4_2D.png and EndConnectionTree_Tab4_3D.png.
                BaseImageName = "EndConnectionTree_Tab4";
                SetDefaultImages();
            }
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        
    }
}
