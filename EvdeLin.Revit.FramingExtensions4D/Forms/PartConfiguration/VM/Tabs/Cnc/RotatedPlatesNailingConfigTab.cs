/*
 * Sets up the rotated plates nailing CNC tab the same way as the pads tab, differing only in tag,
 * caption key, fallback caption and base image name.
 */
namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using EvdeLin.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
    using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

    public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public RotatedPlatesNailingConfigTab()
        {
            this.TAG = "RotatedPlatesNailingConfigTab";
            this.BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");
            this.BaseImageName = "RotatedPlatesNailing_Tab";
            // Called last, once the tag, image folder, caption and base image name are all
            // assigned on the base.
            this.SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
