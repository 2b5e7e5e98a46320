namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// Caption of an option group; its image names are the suffixes of the tab's 2D and 3D images.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }

        public string DisplayImageSecondary { get; set; }
    }
}
