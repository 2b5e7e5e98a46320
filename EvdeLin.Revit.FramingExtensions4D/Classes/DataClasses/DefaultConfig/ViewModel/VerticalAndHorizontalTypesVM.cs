/*
 * Holds two parallel sets of type settings, one for vertical and one for horizontal elements, each
 * built from RuleParameterExtended values that callers read and assign directly.
 */
using EvdeLin.Revit.FramingExtensions4D.Forms.RP;


namespace EvdeLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        /// <summary>
        /// Neither property is initialized here, so both are null until assigned.
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    /// <summary>
    /// One shape serves both orientations, so a setting added here appears for vertical and
    /// horizontal elements alike.
    /// </summary>
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }


        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
