/*
 * Inner sheathing tab for additional opening offsets. It shares tag AdditionalOpeningOffsetTab
 * with the outer variant and uses Sheathing_LayoutTree_Tab1 images, while the outer tab uses Tab2.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            // Setting the TAG.
            TAG = "AdditionalOpeningOffsetTab";
            // Setting the Display name.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // Reads the SheathingLayout folder and stem set above, so it has to come last.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
