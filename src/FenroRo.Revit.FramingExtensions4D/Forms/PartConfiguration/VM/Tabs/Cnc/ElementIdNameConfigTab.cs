/*
 * Defines three tabs for element identification and membrane nailing, each fixing its TAG, a
 * localized caption with an English fallback and a CNC image set. The inner braces only open a
 * scope, so every constructor runs its statements in order and calls SetDefaultImages after
 * BaseImagePath and BaseImageName are set.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using FenroRo.Revit.FramingExtensions4D.Classes.Utils;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Cnc;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
                // With the default host type and a tool that is not steel, the inner image becomes
                // ...\Tabs\CNC\CNC_Mark_Tab_2D.png and the outer one CNC_Mark_Tab_3D.png.
                BaseImageName = "CNC_Mark_Tab";
                SetDefaultImages();
            }

        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    /// <summary>
    /// Carries the same TAG, caption and images as ElementIdNameConfigTab; the two differ only in
    /// the settings type their RefreshTabImages accepts.
    /// </summary>
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
                BaseImageName = "CNC_Mark_Tab";
                SetDefaultImages();
            }

        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }

    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString(
                "globalCaptionMembraneNailing",
                "Membrane Nailing");
            {
                BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                                ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
                // Default images are MembraneNailing_Tab_2D.png and MembraneNailing_Tab_3D.png.
                BaseImageName = "MembraneNailing_Tab";
                SetDefaultImages();
            }

        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
