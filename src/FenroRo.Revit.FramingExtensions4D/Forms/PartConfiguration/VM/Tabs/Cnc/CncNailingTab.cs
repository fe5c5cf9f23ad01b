/*
 * Defines three nailing tabs that differ only in their tag, their captions and how those captions
 * are looked up. Each constructor sets TAG and the localized names, points BaseImagePath and
 * BaseImageName at the CNC image folder, and calls SetDefaultImages last, because that call builds
 * the image paths from those two fields.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using FenroRo.Revit.FramingExtensions4D.Classes.Utils;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Cnc;
using FenroRo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            // The same localization key feeds both the tab caption and the group box caption, with
            // an empty fallback text.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                            ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // Default images resolve to CNC_Nailing_Tab1_2D.png and CNC_Nailing_Tab1_3D.png in
            // this folder, unless GetBaseImagePath redirects the folder.
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();

        }

    }
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Callers pass the localization keys and fallback texts, so one class serves several
        /// captions; it shares its image set with the other two tabs here.
        /// </summary>
        public InteriorSheatingNailingTab(string displayNameMlCode,
            string displayNameDefault,
            string groupBoxNameMlCode,
            string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                            ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();

        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Same layout as InteriorSheatingNailingTab; only the TAG value differs.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode,
            string displayNameDefault,
            string groupBoxNameMlCode,
            string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                            ";component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();

        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
