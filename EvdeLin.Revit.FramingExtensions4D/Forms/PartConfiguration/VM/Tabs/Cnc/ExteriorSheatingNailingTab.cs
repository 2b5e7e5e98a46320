/*
 * Exterior sheathing nailing tab. The caller supplies localization keys and default texts for both
 * the tab caption and the group box caption, so one class can serve several captions. The tag and
 * the CNC_Nailing_Tab1 images are fixed.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            // Each key is paired with its own default: the first pair sets DisplayName and the
            // second pair sets GroupBoxDisplayName.
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Images resolve to the folder plus CNC_Nailing_Tab1_2D.png and _3D.png, after any
            // host-type or steel rewrite of the folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
