/*
 * Tab for the V-connection inner corner with inner sheathing. It sets the shared connection TAG, a
 * localized caption and the V image folder, then calls SetDefaultImages.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public VInnerCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
           
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
                // Reuses the L base name, so the defaults are LConnectionTree_Tab2_2D.png and
                // LConnectionTree_Tab2_3D.png from the V folder.
                BaseImageName = "LConnectionTree_Tab2";
                SetDefaultImages();
            }
        }
    }
}
