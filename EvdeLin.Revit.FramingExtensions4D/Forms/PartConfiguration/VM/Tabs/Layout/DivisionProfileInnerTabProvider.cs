/*
 * Inner sheathing tab for division profile settings. It uses tag DivisionProfileTab, the inner
 * sheathing caption, and Sheathing_LayoutTree_Tab1 images.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileInnerTabProvider()
        {
            // Setting the TAG.
            TAG = "DivisionProfileTab";
            // Setting the Display name.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";


            // Runs after the Base fields so that the resting images use Sheathing_LayoutTree_Tab1.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
