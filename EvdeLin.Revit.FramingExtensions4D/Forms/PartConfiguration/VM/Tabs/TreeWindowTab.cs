/*
 * Plain tree tab whose caption and tag come from the caller. It derives directly from
 * TreeViewTabProviderBase, so it has none of the image swapping.
 */
using EvdeLin.CommonControls.UI.TreeConfiguration.Classes;


namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }

}
