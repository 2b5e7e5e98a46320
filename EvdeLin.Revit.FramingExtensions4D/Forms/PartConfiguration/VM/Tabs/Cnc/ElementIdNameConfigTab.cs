/*
 * Element identification tab that shows the CNC_Mark_Tab images from the CNC folder. It passes
 * "Element Identification" as the default text for its localized caption.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";

            // Resolves to the folder plus CNC_Mark_Tab_2D.png and CNC_Mark_Tab_3D.png.
            SetDefaultImages();
        }

        /// <summary>
        /// Has no body, so calling it leaves the images as they are. Images change only through the
        /// base class mouse commands.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
