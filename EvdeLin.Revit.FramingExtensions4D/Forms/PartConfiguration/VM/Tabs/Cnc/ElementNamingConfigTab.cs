/*
 * Element identification tab for the advanced configuration view model. It sets the same tag,
 * caption and CNC_Mark_Tab images as ElementIdNameConfigTab, so the two tabs look alike.
 */
using EvdeLin.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
          
            // Runs last because the default image paths are built from BaseImagePath and
            // BaseImageName.
            SetDefaultImages();
        }

        /// <summary>
        /// Has no body; the images here change only on mouse enter and leave.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
