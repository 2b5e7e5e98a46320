/*
 * Tab for sheathing CNC nailing settings. It sets its tag, a localized caption used for both the
 * tab and its group box, and the CNC_Nailing_Tab1 image folder and stem, then loads the resting
 * images.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Must follow the two Base assignments because the image paths are built from them.
            SetDefaultImages();
        }
    }
}
