/*
 * Start/end connection tab for inner sheathing. It uses the same tag as the other end connection
 * tabs, a localized caption, and EndConnectionTree_Tab1 images from the Start-End-Connection-Inner
 * folder.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            // Setting the TAG.
            TAG = "PartEndConnectionSettingsTab";
            // Setting the Display name.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";

            // Produces the folder plus EndConnectionTree_Tab1_2D.png and _3D.png as the resting
            // images.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
