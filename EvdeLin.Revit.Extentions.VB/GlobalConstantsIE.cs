/*
 * Gathers the names that rule and model code share: configuration file names, parameter names,
 * rule keys, two fixed flags and the field order for smart hangers. Most values are compile-time
 * constants, but the flags and the list in the last region are mutable statics shared across the
 * whole process.
 */
#region Namespaces

using System.Collections.Generic;

#endregion

namespace EvdeLin.Revit.Extentions.VB
{
    /// <summary>
    /// Common variables for Imperial/English Units
    /// </summary>
    public class GlobalConstantsIE
    {
        #region Variables

        #region Version

        /// <summary>
        /// As a const, this value is copied into each compiled use, so changing it takes effect
        /// only after those callers are rebuilt.
        /// </summary>
        internal const string RulesConfigurationChangesVersion = "1.1";

        #endregion

        #region Settings

        /// <summary>
        /// These names hold no folder, so a caller must combine them with a directory or prefix
        /// before opening a file.
        /// </summary>
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";

        internal const string BeamDetailType = "Beam Detail Type";

        internal const string H3 = "H3";

        internal const string ColumnDetailType = "Column Detail Type";

        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// This is the only public constant, so other assemblies can compile this text into their
        /// own code and keep the old value until they are rebuilt.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        /// <summary>
        /// These are the two possible values of the ConnectionType rule key.
        /// </summary>
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";

        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";
        /// <summary>
        /// These statics are neither const nor readonly, so any code in the assembly can change
        /// them, and the new values apply to every later reader with no locking.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// The list repeats several rule keys as literals rather than using the constants above,
        /// and it leaves out IntersectionMaxDistance.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>
                                                                  {
                                                                      "LayoutRule",
                                                                      "LayoutRuleValue",
                                                                      "Justification",
                                                                      "SEExtension",
                                                                      "SEExtensionOption",
                                                                      "Offset",
                                                                      "ConnectionType",
                                                                      "ConnectionDirection",
                                                                      "Connect2Category",
                                                                      "IntersectionCategory",
                                                                      "IntersectionFamilyType"
                                                                  };
        #endregion

        #endregion
    }
}
