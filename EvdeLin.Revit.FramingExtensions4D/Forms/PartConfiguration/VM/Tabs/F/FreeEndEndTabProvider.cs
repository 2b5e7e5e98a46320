/*
 * End connection tab for free-end outer sheathing. It sets tag PartEndConnectionSettingsTab, a
 * localized caption, and EndConnectionTree_Tab4 images from the Free-End-Outer folder, then loads
 * those images.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;


namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            // Setting the TAG.
            TAG = "PartEndConnectionSettingsTab";
            // Setting the Display name.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";

            // Placed after the Base fields are set; run earlier, it would build paths from the
            // empty defaults, such as "_2D.png".
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
