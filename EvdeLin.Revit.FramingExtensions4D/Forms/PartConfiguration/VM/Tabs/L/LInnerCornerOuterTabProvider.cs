using EvdeLin.Revit.FramingExtensions4D.Classes.StudManager;
namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// L corner tab for inner corner and outer sheathing, using LConnectionTree_Tab4 images.
    /// </summary>
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            // Setting the TAG.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            // Setting the Display name.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";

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
