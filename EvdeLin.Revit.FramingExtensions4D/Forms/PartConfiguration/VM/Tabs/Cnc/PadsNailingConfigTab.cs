/*
 * Sets up the pads nailing CNC configuration tab, giving the shared mouse-move image tab base its
 * tag, image folder, localized caption and base image name.
 */
namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using EvdeLin.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
    using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            this.TAG = "PadsNailingConfigTab";
            // Pack URI into this assembly's CNC tab image resources; the rotated plates tab uses
            // the same folder.
            this.BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            this.BaseImageName = "PadsNailing_Tab";
            this.SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
