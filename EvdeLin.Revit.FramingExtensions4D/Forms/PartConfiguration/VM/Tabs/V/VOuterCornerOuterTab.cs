namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    /// <summary>
    /// V corner tab for outer corner and outer sheathing, with images from the V Outer-Corner-Outer
    /// folder.
    /// </summary>
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab()
        {
            // Setting the TAG.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            // Setting the Display name.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            // Setting the image path.
            BaseImagePath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";

            // Runs after the path and name are set, because the default images are built from
            // them.
            SetDefaultImages();
        }
        /// <summary>
        /// To identify the Modification Mode of the SpForm
        /// </summary>
        public bool IsModification { get; set; }
    }

}
