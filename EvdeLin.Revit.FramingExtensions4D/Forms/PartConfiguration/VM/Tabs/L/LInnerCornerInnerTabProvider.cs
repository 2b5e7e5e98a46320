using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;
namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// L corner tab for inner corner and inner sheathing. The folder differs from the V tab, but
    /// the image name LConnectionTree_Tab2 is the same.
    /// </summary>
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            // Setting the TAG.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            // Setting the Display name.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";

            BaseImageName = "LConnectionTree_Tab2";

            // Runs after the path and name are set, so the defaults resolve under the L folder for
            // the current host and tool.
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
