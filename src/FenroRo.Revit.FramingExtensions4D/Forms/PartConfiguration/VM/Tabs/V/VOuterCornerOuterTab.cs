/*
 * Tab for the V-connection outer corner with outer sheathing. It sets the shared connection TAG, a
 * localized caption and the V image folder, then calls SetDefaultImages.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab:MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public VOuterCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
           
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
                // Reuses the L base name, so the defaults are LConnectionTree_Tab3_2D.png and
                // LConnectionTree_Tab3_3D.png from the V folder.
                BaseImageName = "LConnectionTree_Tab3";
                SetDefaultImages();
            }
        }
    }
}
