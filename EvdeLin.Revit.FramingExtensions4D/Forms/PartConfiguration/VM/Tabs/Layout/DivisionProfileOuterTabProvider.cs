/*
 * Outer sheathing tab for division profile settings. It shares tag DivisionProfileTab with the
 * inner variant and shows Sheathing_LayoutTree_Tab2 images.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
        {
            // Setting the TAG.
            TAG = "DivisionProfileTab";
            // Setting the Display name.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Order matters: the Base fields must be assigned first, because the default paths are
            // built from them.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
