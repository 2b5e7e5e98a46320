/*
 * Outer sheathing tab for sheathing marks. It uses the same tag as the inner variant, the outer
 * sheathing caption, and Sheathing_LayoutTree_Tab2 images.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider()
        {
            // Setting the TAG.
            TAG = "SheatingMarkTab";
            // Setting the Display name.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // A caption whose image is X makes the 2D image Sheathing_LayoutTree_Tab2_2D_X.png
            // while the mouse is over it.
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Initiallizing the images.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
