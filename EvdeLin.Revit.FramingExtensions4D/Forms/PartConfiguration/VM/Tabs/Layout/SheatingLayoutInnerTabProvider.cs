/*
 * Inner sheathing tab for sheathing layout. It uses tag SheathingLayoutTab and
 * Sheathing_LayoutTree_Tab1 images; the outer layout tab uses the same tag with Tab2 images.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutInnerTabProvider()
        {
            // Setting the TAG.
            TAG = "SheathingLayoutTab";
            // Setting the Display name.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // The stem gives files such as Sheathing_LayoutTree_Tab1_2D.png, or
            // Sheathing_LayoutTree_Tab1_2D_X.png for a caption image X.
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // Initiallizing the images.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
