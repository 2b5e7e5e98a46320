using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// T connection tab for inner sheathing. Its TAG is shared with the corner tabs, so the TAG
    /// alone does not identify this tab.
    /// </summary>
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            // Setting the TAG.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            // Setting the Display name.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";

            // Runs after the path and name are set, because the default images are built from
            // both.
            SetDefaultImages();
        }
        /// <summary>
        /// To identify the Modification Mode of the SpForm
        /// </summary>
        public bool IsModification { get; set; }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
