/*
 * Start/end connection tab for outer sheathing. It uses tag PartEndConnectionSettingsTab, a
 * localized caption, and EndConnectionTree_Tab2 images from the Start-End-Connection-Outer folder.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            // Setting the TAG.
            TAG = "PartEndConnectionSettingsTab";
            // Setting the Display name.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";

            // Must run after both Base assignments, because it composes the 2D and 3D paths from
            // them.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
