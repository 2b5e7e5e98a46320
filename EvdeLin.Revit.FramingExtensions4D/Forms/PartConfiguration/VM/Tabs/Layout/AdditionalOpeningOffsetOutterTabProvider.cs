/*
 * Outer sheathing tab for additional opening offsets. It has the same tag as the inner variant but
 * uses Sheathing_LayoutTree_Tab2 images and the outer sheathing caption.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            // Setting the TAG.
            TAG = "AdditionalOpeningOffsetTab";
            // Setting the Display name.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Gives Sheathing_LayoutTree_Tab2_2D.png and _3D.png, with the folder rewritten for
            // floor hosts or the steel tool.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
