/*
 * Sheathing dimensions tab. Its tag matches its image stem, SheathingDimensionsTree_Tab1, and its
 * images come from the SheatingDimensions folder.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            // Setting the TAG.
            TAG = "SheathingDimensionsTree_Tab1";
            // Setting the Display name.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";

            // Loads SheathingDimensionsTree_Tab1_2D.png and _3D.png from the resolved folder.
            SetDefaultImages();
        }
        /// <summary>
        /// Has no body; images change only through the base mouse commands.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
