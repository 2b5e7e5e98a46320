/*
 * Outer sheathing tab for sheathing layout. It has the same tag as the inner variant and uses the
 * outer sheathing caption with Sheathing_LayoutTree_Tab2 images.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutOuterTabProvider()
        {
            // Setting the TAG.
            TAG = "SheathingLayoutTab";
            // Setting the Display name.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // With this stem, the resting 3D image is Sheathing_LayoutTree_Tab2_3D.png inside the
            // resolved SheathingLayout folder.
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Initiallizing the images.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
